/*
 * Handles conference and chat packets from the dorroTra integration service inside the main form.
 * Conference events and responses add, replace, remove or fill in rows of the MA_CONFROOM table in
 * m_dsMaster. They also raise notifications, update the conference tab badge, push member changes
 * to open conference windows, and finish by rebinding the room list. The chat entry points pass
 * incoming events to the UI thread with BeginInvoke, and the file and title handlers drop events
 * while bLoadingCheck is false. A file event goes to a matching open chat window when one exists;
 * otherwise, after notifying, it opens a new window, with m_iStartFormList read under
 * iStartFormListLocker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CMUC.DefineClass;
using CMUC.Class.DB;
using CMUC.Form.IStart;
using CMUC.Properties;
using CMUC.Class.Common;
using System.Data;
using CMUC.Class.Lib;
using System.Diagnostics;


using dorroTra;
using System.IO;


using CMUC.ErrorCode;
using DevExpress.XtraGrid.Columns;
using nexusXMPP;
using DevExpress.XtraGrid;
using CMUC.Controls;
using log4net;
using CMUC.Controls.Extensions;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm
    {
        #region ### dorroTra 수신 IntegrationService ###

        #region ### 회의실 ###
        #region ## 회의실 쓰레드 ##
        /// <summary>
        /// Handles one conference packet passed as object and cast to dorroTra.ReceiveConference; a
        /// wrong type throws InvalidCastException, which the catch at the end logs. Event messages
        /// change the room table directly, and response messages first check the reply code. Every
        /// path ends at BindConferenceData except two: a failed reply returns early, and a thrown
        /// exception skips the rebind.
        /// </summary>
        private void ReceiveConference_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveConference conference = (dorroTra.ReceiveConference)obj;
                DataRow[] rows = null;    //where구문에서 필터링할 문
                DataRow row = null;

                // Reads IsJalbeTra from the Customize section with "0" as default. Only the exact
                // string "1" sets bBankUseCustom, and that flag is read only when a full room list
                // arrives, to pick the alternate tab icon.
                string strIsJalbeTra = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize");
                bool bBankUseCustom = false;

                if (strIsJalbeTra == "1")
                {
                    bBankUseCustom = true;
                }

                // EventMessage packets are server pushes and ResponseMessage packets answer a
                // request made earlier. A packet with any other MessageType changes nothing here
                // and only triggers the rebind.
                if (conference.MessageType == "EventMessage")
                {
                    switch (conference.PacketType)
                    {
                        case "ucConfEventRoom": //회의실 생성 및 회의실정보 변경 통보 이벤트

                            // 화상회의 알림창 띄지지 않도록 수정
                            if (conference.Conference.CreateWay == ((int)Constants.ENUM_CREATEWAY.CREATEWAY_VIDEO_CONFERENCE).ToString())
                            {
                                // This break leaves the PacketType switch, not the usage switch,
                                // so a video-created room event changes no row and raises no
                                // notification; control goes straight to the rebind.
                                break;
                            }

                            // Usage and CreateWay arrive as numeric strings. int.Parse throws
                            // FormatException on anything else, which the outer catch logs, so the
                            // table stays as it was and is not rebound. A numeric Usage that
                            // matches none of the cases below also leaves the table alone.
                            Constants.ENUM_USAGE_STATUS type = (Constants.ENUM_USAGE_STATUS)int.Parse(conference.Conference.Usage);
                            Constants.ENUM_CREATEWAY conf_type = (Constants.ENUM_CREATEWAY)int.Parse(conference.Conference.CreateWay);

                            switch (type)
                            {
                                case Constants.ENUM_USAGE_STATUS.ENUM_USAGE_STATUS_IDLE:
                                    // The filter compares GroupNumber as a quoted string, so the
                                    // room must have been listed under exactly the same text.
                                    rows = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}'", conference.Conference.GroupNumber));
                                    // Only the first row with this GroupNumber is removed; the
                                    // delete is accepted so the list redraw reads no deleted row.
                                    // rows.Length then goes to mainTabNew as 1 if the room was
                                    // listed and 0 if it was not.
                                    if (rows.Length > 0) rows[0].Delete();
                                    m_dsMaster.Tables["MA_CONFROOM"].AcceptChanges();

                                    // Closing notice under the chkNotiReservation key. The title
                                    // formats text_conference_room with the close word. The body
                                    // fills msg_do_something_confer_room with the group number, a
                                    // media label and the close word. The label is the voice text
                                    // only when CreateWay equals the voice value; every other
                                    // CreateWay gets the video text. No click action is attached.
                                    this.Notify("chkNotiReservation",  //instance
                                        string.Format(MultiLanguageUtil.m_ResourceManager.GetString("text_conference_room"), MultiLanguageUtil.m_ResourceManager.GetString("txt_confer_close")), //Title
                                        string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_do_something_confer_room"), conference.Conference.GroupNumber
                                        , conference.Conference.CreateWay == ((int)Constants.ENUM_CREATEWAY.CREATEWAY_VOICE_CONFERENCE).ToString() ? MultiLanguageUtil.m_ResourceManager.GetString("text_conf_voice") : MultiLanguageUtil.m_ResourceManager.GetString("text_video")
                                        , MultiLanguageUtil.m_ResourceManager.GetString("txt_confer_close")),
                                        null  //ActionWhenReceived
                                        , false);

                                    //회의탭 색상 변경
                                    this.mainTabNew(MainTabTypes.Conference, rows.Length);
                                    break;

                                case Constants.ENUM_USAGE_STATUS.ENUM_USAGE_STATUS_USING:
                                case Constants.ENUM_USAGE_STATUS.ENUM_CONF_ROOM_RESERVED:
                                    // Video rooms get no list row. They only switch this client
                                    // into conference mode when the local user is in the member
                                    // list with the entered status.
                                    if (conf_type == Constants.ENUM_CREATEWAY.CREATEWAY_VIDEO_CONFERENCE)
                                    {
                                        string strOwnerID = "";
                                        string strUser = "";
                                        for (int i = 0; i < conference.Conference.UserInfos.UserInfo.Length; i++)
                                        {
                                            //회의실 개최자 ID를 구하자
                                            strOwnerID = conference.Conference.UserInfos.UserInfo[i].UserId;
                                            strUser = conference.Conference.UserInfos.UserInfo[i].UserStatus;

                                            if ((this.m_cmucUser_info.USER_ID.Trim() == conference.Conference.UserInfos.UserInfo[i].UserId.Trim())
                                                && (conference.Conference.UserInfos.UserInfo[i].UserStatus.Trim() == ((int)Constants.ENUM_MEMBER_STATUS.ENUM_MEMBER_ENTERED).ToString()))
                                            {
                                                putConferenceModeChange(conference.Conference.Password.ToString());
                                            }
                                        }
                                    }
                                    else
                                    {

                                        // The new row is built in full before the old one is
                                        // removed, so the list keeps the old entry if building
                                        // fails partway, for example on a date parse exception.
                                        row = m_dsMaster.Tables["MA_CONFROOM"].NewRow();
                                        row[MA_CONFROOM.Usage] = conference.Conference.Usage;
                                        // Usage is compared as a string here but was parsed as an
                                        // int above. A value such as a zero-padded number can
                                        // reach this case yet match neither string, and the else
                                        // below then leaves without adding the row.
                                        if (conference.Conference.Usage == ((int)Constants.ENUM_USAGE_STATUS.ENUM_USAGE_STATUS_USING).ToString())
                                        {
                                            // Both usage labels carry two trailing spaces. The
                                            // notification body below trims them off, while the
                                            // title and the grid keep them.
                                            row[MA_CONFROOM.Usage_Name] = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_create") + "  ";
                                        }
                                        else if (conference.Conference.Usage == ((int)Constants.ENUM_USAGE_STATUS.ENUM_CONF_ROOM_RESERVED).ToString())
                                        {
                                            row[MA_CONFROOM.Usage_Name] = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_reservation") + "  ";
                                        }
                                        else
                                        {
                                            break;
                                        }
                                        row[MA_CONFROOM.CreateWay] = conference.Conference.CreateWay;
                                        row[MA_CONFROOM.GroupNumber] = conference.Conference.GroupNumber;
                                        row[MA_CONFROOM.ReservedDate] = conference.Conference.ReservedDate;
                                        row[MA_CONFROOM.UTCTime] = conference.Conference.UTCTime;

                                        // ReservedDate is the fallback time source. Replacing "T"
                                        // turns an ISO form such as yyyy-MM-ddTHH:mm:ss into
                                        // yyyy-MM-dd HH:mm:ss, which Convert.ToDateTime parses
                                        // with the current culture.
                                        string strDate = conference.Conference.ReservedDate.Replace("T", " ");
                                        // 예약 일때
                                        if (!String.IsNullOrEmpty(conference.Conference.UTCTime))
                                        {
                                            // When UTCTime is present it replaces ReservedDate.
                                            // The parsed value has Kind Unspecified, which
                                            // ToLocalTime treats as UTC, so the stored times are
                                            // shifted to the machine's local zone.
                                            strDate = conference.Conference.UTCTime.Replace("T", " ");
                                            if (strDate.Length > 0)
                                            {
                                                DateTime date = System.Convert.ToDateTime(strDate);
                                                date = date.ToLocalTime();
                                                // Timestamp keeps a fixed sortable format.
                                                // MakeConfroomTime uses the date_tt_hh_mm resource
                                                // format in the strMultiLanguage culture plus two
                                                // spaces.
                                                row[MA_CONFROOM.Timestamp] = date.ToString("yyyy-MM-dd HH:mm:ss");

                                                row[MA_CONFROOM.MakeConfroomTime] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + "  "; //space

                                                // 오늘 일자면 Today, 아니면 날짜로 출력
                                                if (DateTime.Now.ToString("yyyy-MM-dd").Equals(date.ToString("yyyy-MM-dd")))
                                                {
                                                    row[MA_CONFROOM.GroupDate] = MultiLanguageUtil.m_ResourceManager.GetString("text_today");
                                                }
                                                else
                                                {
                                                    row[MA_CONFROOM.GroupDate] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(strMultiLanguage));
                                                }

                                            }
                                        }
                                        // 즉시 일때
                                        else
                                        {
                                            // If ReservedDate is also empty, Timestamp,
                                            // MakeConfroomTime and GroupDate are left unset in the
                                            // new row.
                                            if (strDate.Length > 0)
                                            {
                                                // ReservedDate is used without ToLocalTime, so it is
                                                // taken as already being in local time.
                                                DateTime date = System.Convert.ToDateTime(strDate);
                                                row[MA_CONFROOM.Timestamp] = date.ToString("yyyy-MM-dd HH:mm:ss");

                                                row[MA_CONFROOM.MakeConfroomTime] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + "  ";

                                                // 오늘 일자면 Today, 아니면 날짜로 출력
                                                if (DateTime.Now.ToString("yyyy-MM-dd").Equals(date.ToString("yyyy-MM-dd")))
                                                {
                                                    row[MA_CONFROOM.GroupDate] = MultiLanguageUtil.m_ResourceManager.GetString("text_today");
                                                }
                                                else
                                                {
                                                    row[MA_CONFROOM.GroupDate] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(strMultiLanguage));
                                                }

                                            }
                                        }
                                        row[MA_CONFROOM.Name] = conference.Conference.Name;
                                        row[MA_CONFROOM.Password] = conference.Conference.Password;

                                        // The usage icon depends on the Usage string. The detail
                                        // and exit icons are fixed, and the exit icon always
                                        // starts as out_room_over here; member events may switch
                                        // it later.
                                        row.SetImage(MA_CONFROOM.Usage_Image, GetConferenceRoomUsageImage(conference.Conference.Usage));
                                        row.SetImage(MA_CONFROOM.Detail_Image, CMUC.Properties.Resources.detail_info);
                                        row.SetImage(MA_CONFROOM.Delete_Image, CMUC.Properties.Resources.out_room_over);

                                        // An update is modelled as deleting the first existing row
                                        // for the group and adding the new one. rows.Length then
                                        // goes to mainTabNew as 1 for a changed room and 0 for a
                                        // new one.
                                        rows = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}'", conference.Conference.GroupNumber));
                                        if (rows.Length > 0) rows[0].Delete();


                                        m_dsMaster.Tables["MA_CONFROOM"].Rows.Add(row);
                                        // AcceptChanges removes the deleted row and marks the
                                        // added row unchanged, so later Select calls see only the
                                        // new version.
                                        m_dsMaster.Tables["MA_CONFROOM"].AcceptChanges();

                                        //회의탭 색상 변경
                                        this.mainTabNew(MainTabTypes.Conference, rows.Length);

                                        string strText = MultiLanguageUtil.m_ResourceManager.GetString("text_conference_room");

                                        // The title shows the untrimmed usage label and the body
                                        // the trimmed one. Clicking the notification switches the
                                        // main form to xTabConf.
                                        this.Notify("chkNotiReservation",  //instance
                                            String.Format(strText, row.Field<string>(MA_CONFROOM.Usage_Name)), //Title
                                            string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_do_something_confer_room"), conference.Conference.GroupNumber
                                            , conference.Conference.CreateWay == ((int)Constants.ENUM_CREATEWAY.CREATEWAY_VOICE_CONFERENCE).ToString() ? MultiLanguageUtil.m_ResourceManager.GetString("text_conf_voice") : MultiLanguageUtil.m_ResourceManager.GetString("text_video")
                                            , row.Field<string>(MA_CONFROOM.Usage_Name).Trim()),
                                            delegate { this.ChangeMainTab("xTabConf", true); }  //ActionWhenReceived
                                            , false);
                                    }
                                    break;
                            }
                            break;
                        // Member changes are applied only to rooms already in the list; an event
                        // for an unknown group number changes nothing and only triggers the
                        // rebind.
                        case "ucConfEventMember": //회의실별 참가자정보 변경통보 이벤트

                            rows = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}'", conference.Conference.GroupNumber));

                            if (rows.Length > 0)
                            {
                                // The whole ucUserInfos object is stored in the ucUserInfo column,
                                // so that column holds objects rather than text. It is read back
                                // and cast below.
                                rows[0]["ucUserInfo"] = conference.Conference.UserInfos;

                                // The first UserInfo entry is taken as the room's maker. An empty
                                // UserInfo array throws IndexOutOfRangeException here, which the
                                // outer catch logs, leaving the row only partly updated and not
                                // rebound.
                                string strOwnerID = conference.Conference.UserInfos.UserInfo[0].UserId.ToString();
                                DataRow[] rsUser = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", conference.Conference.UserInfos.UserInfo[0].UserId.ToString()));
                                string strUserName = string.Empty;

                                // A maker missing from MA_USERS is shown as the raw user id
                                // followed by the text_no_user_information resource.
                                if (rsUser.Length == 0)
                                {
                                    strUserName = conference.Conference.UserInfos.UserInfo[0].UserId.ToString() + MultiLanguageUtil.m_ResourceManager.GetString("text_no_user_information");
                                }
                                else
                                {
                                    strUserName = rsUser[0]["User_Name"].ToString();
                                }

                                rows[0]["MakeUserId"] = conference.Conference.UserInfos.UserInfo[0].UserId.ToString();
                                // Builds "group / maker (n)", where n is the member count minus
                                // one. For example, four UserInfo entries for group 1234 give
                                // "1234 / maker (3)".
                                rows[0]["MakeConfroomInfo"] = conference.Conference.GroupNumber + " / " + strUserName + " (" + (conference.Conference.UserInfos.UserInfo.Length - 1).ToString() + ")";


                                m_dsMaster.Tables["MA_CONFROOM"].AcceptChanges();

                                dorroTra.ReceiveConference.ucUserInfos ui = (dorroTra.ReceiveConference.ucUserInfos)rows[0]["ucUserInfo"];



                                //회의 관련 윈도에서 처리해줄 수 있도록 이벤트를 보내준다.
                                if (confRoom != null)
                                {
                                    // confRoom, when open, is told the new member list for this
                                    // group number.
                                    confRoom.changeConfUserStatus(ui, conference.Conference.GroupNumber);
                                }

                                // The form list is shared with other handlers, so it is walked
                                // under iStartFormListLocker. Only m_confDataRows[0] of each
                                // window is compared, after trimming, with the event's group
                                // number.
                                lock (this.iStartFormListLocker)
                                {
                                    foreach (var istart in m_iStartFormList)
                                    {
                                        if (istart.m_confDataRows != null)
                                        {
                                            if (istart.m_confDataRows[0]["GroupNumber"].ToString().Trim() == conference.Conference.GroupNumber.Trim())
                                            {
                                                // Matching windows get the new member status, and
                                                // then their IM, share, upload, hold and transfer
                                                // controls are disabled on every member event.
                                                istart.changeConfUserStatus(ui);

                                                // Change Detail 이벤트 수신때도 기능을 막아놓자
                                                istart.sButtonTopIM.Enabled = false;
                                                istart.sButtonTopShare.Enabled = false;
                                                istart.sButtonUploadFile.Enabled = false;
                                                istart.SetSkinButtonStatus(istart.btnCallHold, false);
                                                istart.SetSkinButtonStatus(istart.btnCallTransfer, false);

                                            }
                                        }
                                    }
                                }

                                // Each text panel is shown only while its nav bar has no groups,
                                // and hidden as soon as a group exists.
                                if (navBarControlConfVoice.Groups.Count > 0)
                                {
                                    this.panelConfVoiceText.Visible = false;
                                }
                                else
                                {
                                    this.panelConfVoiceText.Visible = true;
                                }

                                if (navBarControlConfVideo.Groups.Count > 0)
                                {
                                    this.panelConfVideoText.Visible = false;
                                }
                                else
                                {
                                    this.panelConfVideoText.Visible = true;
                                }

                                //예약 회의실의 개최자는 나갈 수 없다.
                                if ((rows[0]["Usage"].ToString() == ((int)Constants.ENUM_USAGE_STATUS.ENUM_CONF_ROOM_RESERVED).ToString())
                                            && (m_cmucUser_info.USER_ID == ui.UserInfo[0].UserId))
                                {
                                    rows[0].SetImage(MA_CONFROOM.Delete_Image, CMUC.Properties.Resources.out_room_nomal);
                                }
                                else
                                {
                                    rows[0].SetImage(MA_CONFROOM.Delete_Image, CMUC.Properties.Resources.out_room_over);
                                }

                                // rows.Length is at least 1 inside this block.
                                this.mainTabNew(MainTabTypes.Conference, rows.Length);

                                // A second AcceptChanges commits the icon change made after the
                                // first one.
                                m_dsMaster.Tables["MA_CONFROOM"].AcceptChanges();
                            }
                            break;
                    }
                }
                else if (conference.MessageType == "ResponseMessage")
                {
                    // ReplyCode is compared as a string with the numeric SUCCESS code. Any other
                    // value raises the opening-error notification, whatever the packet type, with
                    // text looked up from ErrorMessage. It then returns before the rebind.
                    if (conference.Reply.ReplyCode.ToString() != ((int)ErrorCode.ErrorCode.CODE.SUCCESS).ToString())
                    {
                        this.Notify("chkNotiReservation",  //instance
                            MultiLanguageUtil.m_ResourceManager.GetString("text_conference_room_opening_error"), //Title
                            ErrorCode.ErrorCode.GetErrorCode(conference.Reply.ErrorMessage),
                            null  //ActionWhenReceived
                            , false);
                        return;
                    }

                    switch (conference.PacketType)
                    {
                        // A successful usage change needs no table work here; the list is
                        // refreshed only by the rebind at the end.
                        case "ucConfSetRoomUsage":  // 회의실 정보 변경 요청 ACP->UC
                            //회의실 수정//회의실 삭제 -> 응답받아서 UI 갱신


                            break;

                        // A full room list replaces the table. Clear empties it first, so rooms
                        // left out of the response vanish from the list. A null RoomInfos or
                        // RoomInfo throws NullReferenceException, which is caught and logged after
                        // the table has already been cleared.
                        case "ucConfGetRoomTotal":  //회의실 전체 정보 요청 UC->ACP
                            //회의실 조회 -> 응답받아서 UI 갱신

                            m_dsMaster.Tables["MA_CONFROOM"].Clear();


                            if (conference.Conference.RoomInfos.RoomInfo.Length > 0)
                            {
                                // The "N" badge goes on the tab only when the server sent at least
                                // one room. The IsJalbeTra=1 setting selects the alternate base
                                // icon.
                                if (bBankUseCustom == true)
                                {
                                    xTabConf.Image = TextInImage.MakeTextInImage(CMUC.Properties.Resources.tab_icon6_new_bc ,"N");
                                }
                                else
                                {
                                    xTabConf.Image = TextInImage.MakeTextInImage(CMUC.Properties.Resources.tab_icon6_new, "N");
                                }
                            }


                            // Each room goes through the same time and label steps as the event
                            // path. Unlike that path, rows are added without a delete, since the
                            // table was just cleared, and without AcceptChanges.
                            foreach (var roominfo in conference.Conference.RoomInfos.RoomInfo)
                            {
                                row = m_dsMaster.Tables["MA_CONFROOM"].NewRow();
                                row["Usage"] = roominfo.Usage;
                                if (row["Usage"].ToString() == ((int)Constants.ENUM_USAGE_STATUS.ENUM_USAGE_STATUS_USING).ToString()) row["Usage_Name"] = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_create") + "  "; //개설
                                else if (row["Usage"].ToString() == ((int)Constants.ENUM_USAGE_STATUS.ENUM_CONF_ROOM_RESERVED).ToString()) row["Usage_Name"] = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_reservation") + "  "; //예약
                                else continue;
                                row["CreateWay"] = roominfo.CreateWay;
                                row["GroupNumber"] = roominfo.GroupNumber;
                                row["ReservedDate"] = roominfo.ReservedDate;
                                row["UTCTime"] = roominfo.UTCTime;

                                string strDate = roominfo.ReservedDate.Replace("T", " ");
                                // 예약 일때
                                if (!String.IsNullOrEmpty(roominfo.UTCTime))
                                {
                                    strDate = roominfo.UTCTime.Replace("T", " ");
                                    if (strDate.Length > 0)
                                    {
                                        DateTime date = System.Convert.ToDateTime(strDate);
                                        date = date.ToLocalTime();
                                        row["Timestamp"] = date.ToString("yyyy-MM-dd HH:mm:ss");
                                        row["MakeConfroomTime"] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + "  "; //space

                                        // 오늘 일자면 Today, 아니면 날짜로 출력
                                        if (DateTime.Now.ToString("yyyy-MM-dd").Equals(date.ToString("yyyy-MM-dd")))
                                        {
                                            row["GroupDate"] = MultiLanguageUtil.m_ResourceManager.GetString("text_today");
                                        }
                                        else
                                        {
                                            row["GroupDate"] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(strMultiLanguage));
                                        }

                                    }
                                }
                                // 즉시 일때
                                else
                                {
                                    if (strDate.Length > 0)
                                    {
                                        DateTime date = System.Convert.ToDateTime(strDate);
                                        row["Timestamp"] = date.ToString("yyyy-MM-dd HH:mm:ss");

                                        row["MakeConfroomTime"] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + "  ";

                                        // 오늘 일자면 Today, 아니면 날짜로 출력
                                        if (DateTime.Now.ToString("yyyy-MM-dd").Equals(date.ToString("yyyy-MM-dd")))
                                        {
                                            row["GroupDate"] = MultiLanguageUtil.m_ResourceManager.GetString("text_today");
                                        }
                                        else
                                        {
                                            row["GroupDate"] = date.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(strMultiLanguage));
                                        }
                                    }
                                }
                                row[MA_CONFROOM.Name] = roominfo.Name;
                                row[MA_CONFROOM.Password] = roominfo.Password;
                                row.SetImage(MA_CONFROOM.Usage_Image, GetConferenceRoomUsageImage(roominfo.Usage));
                                row.SetImage(MA_CONFROOM.Detail_Image, CMUC.Properties.Resources.detail_info);
                                row.SetImage(MA_CONFROOM.Delete_Image, CMUC.Properties.Resources.out_room_over);
                                m_dsMaster.Tables["MA_CONFROOM"].Rows.Add(row);
                            }
                            break;
                        // A detail response only stores the member object on the listed row. It
                        // does not update MakeConfroomInfo or notify any window, and an unknown
                        // group is ignored.
                        case "ucConfGetRoomDetail":  //회의실 상세 정보 요청 UC->ACP
                            rows = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}'", conference.Conference.GroupNumber));

                            if (rows.Length > 0)
                            {
                                rows[0]["ucUserInfo"] = conference.Conference.UserInfos;
                                m_dsMaster.Tables["MA_CONFROOM"].AcceptChanges();
                            }

                            break;

                        // CallInfo replies are only logged with their CallMode.
                        case "ucCallInfo":
                            LOG.Debug("@@@@@@@@@@@@@############### CallInfo에 대한 응답 CallMode :" + conference.Conference.CallMode);
                            break;

                    }
                }


                //회의실 바인딩
                BindConferenceData();

            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the conference list is not rebound for
                // the packet that failed.
                LOG.ErrorFormat("ReceiveConference_Thread Exception {0}", ex.Message);
            }
        }
        #endregion
        #endregion



        #region ### 채팅 ###
        #region ## 채팅 읽음확인 ##
        //-------------------------------------------------------
        //dorroTra 수신 채팅 - 채팅 읽음 확인통보 이벤트

        private void ReceiveChatReadNoti(object source, UCEventArgs args)
        {
            // Posts the event object to ReceiveChatReadNoti_Thread on the form's UI thread without
            // waiting. Unlike the file and title handlers, this one is not gated by bLoadingCheck.
            this.BeginInvoke(new nxCMUCdelegate(ReceiveChatReadNoti_Thread), args.eventor);
        }
        #endregion
        #region ## 채팅 전송 파일 ##
        /// <summary>
        /// 수신 채팅 - 채팅 전송 파일 이벤트
        /// </summary>
        /// <param name="source"></param>
        /// <param name="args"></param>
        private void ReceiveChatSendFile(object source, UCEventArgs args)
        {
            // Events arriving before loading has finished are dropped, not queued.
            if (!bLoadingCheck) return;

            // The "as" cast yields null when eventor is some other type, and the handler then
            // returns on its null check.
            this.BeginInvoke(new Action<dorroTra.ReceiveChatSendFile>(ReceiveChatSendFile_Thread), args.eventor as dorroTra.ReceiveChatSendFile);
        }

        #endregion
        #region ## 채팅방제목 변경 ##
        //-------------------------------------------------------
        // dorroTra 수신 채팅 - 채팅방 제목 변경 이벤트

        private void ReceiveChatRoomTitleChange(object source, UCEventArgs args)
        {
            // Title changes arriving before loading has finished are dropped in the same way.
            if (!bLoadingCheck) return;

            this.BeginInvoke(new Action<dorroTra.ReceiveChatRoomTitleChange>(ReceiveChatRoomTitleChange_Thread), //수신 쓰레드
                             args.eventor as dorroTra.ReceiveChatRoomTitleChange);
        }
        //-------------------------------------------------------
        // 수신 채팅 - 채팅방 제목 변경 쓰레드

        private void ReceiveChatRoomTitleChange_Thread(dorroTra.ReceiveChatRoomTitleChange ev)
        {
            try
            {

                // Events with a blank GroupUUID are ignored. A null ChatRoomTitleChange throws
                // here and is caught below.
                if (ev == null || string.IsNullOrWhiteSpace(ev.ChatRoomTitleChange.GroupUUID)) return;

                if (ev.MessageType.Equals("ResponseMessage"))
                {  // 응답메시지
                    // A failed title change shows a modal message box on the UI thread with text
                    // looked up from ErrorMessage. A successful reply does nothing more, since the
                    // change comes back as an event as well.
                    if (ev.Reply.ReplyCode != ((int)ErrorCode.ErrorCode.CODE.SUCCESS).ToString())
                    {  //실패!!
                        MessageBox.Show(ErrorCode.ErrorCode.GetErrorCode(ev.Reply.ErrorMessage), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {  //채팅방 변경 이벤트 통보
                    // Pushed title changes go to RefreshChatRoomTitleChange with the group id and
                    // the new title.
                    RefreshChatRoomTitleChange(ev.ChatRoomTitleChange.GroupUUID, ev.ChatRoomTitleChange.Title);
                }
            }
            catch (Exception ex)
            {
                LOG.ErrorFormat("ReceiveNotice_Thread Exception {0}", ex.Message);
            }
        }
        #endregion
        #region ## 채팅 파일전송 ##
        /// <summary>
        /// Runs on the UI thread. It first refreshes the chat list, then looks for an open window
        /// to receive the file. Only when none matches does it notify and open a new chat window.
        /// </summary>
        private void ReceiveChatSendFile_Thread(dorroTra.ReceiveChatSendFile ev)
        {
            try
            {
                // Only pushed events with a non-blank group id are handled; responses to this
                // client's own requests are ignored.
                if (ev == null || ev.MessageType != "EventMessage" || string.IsNullOrWhiteSpace(ev.ChatSendFile.Chat.GroupUUID)) return;

                // The chat list is refreshed for every accepted event, including files the local
                // user sent and events with no sender id.
                RefreshChatList(ev.ChatSendFile.User.Id,
                                ev.ChatSendFile.Chat.Type,
                                ev.ChatSendFile.Chat.GroupUUID,
                                ev.ChatSendFile.Chat.InvokeDate,
                                ev.ChatSendFile.Members.Member.Select(M => M.Id),
                                ev.ChatSendFile.Chat.UUID,
                                ev.ChatSendFile.Chat.Message
                    );

                if (string.IsNullOrWhiteSpace(ev.ChatSendFile.User.Id))
                    return;    // 발신자ID 무시!


                // The trimmed group id is used for all window matching and requests. Windows are
                // compared with it as stored, untrimmed.
                var groupUUID = ev.ChatSendFile.Chat.GroupUUID.Trim();
                FrmIStart fInstance = null;

                lock (this.iStartFormListLocker)
                {
                    foreach (var istart in m_iStartFormList)
                    {

                        // IM버튼을 통해 실행된 창인 경우..
                        if (string.IsNullOrWhiteSpace(istart.GroupUUID))
                        {
                            if (istart.IsSessionObjectAlloc && ev.ChatSendFile.Members.Member.Length == 2)  //2 인방일 경우 (1:1)
                            {
                                // The remote party's id is derived from the session's
                                // RemotePartyUri with the help of m_dsMaster.
                                string targetid = UriUtility.GetUUIDFromRemotePartyUri(istart.SessionCurrent.RemotePartyUri, m_dsMaster);

                                if (targetid == ev.ChatSendFile.User.Id)
                                {
                                    if (istart.GetUserIdListFromEntryTable().Count == 1 && istart.GetUserIdListFromEntryTable().FirstOrDefault() == targetid)
                                    {
                                        fInstance = istart;
                                        fInstance.GroupUUID = groupUUID;
                                        // Adopting the group rebuilds ScreenMode from its first
                                        // character, ".1." and the part from index 4 on, which
                                        // sets the second field to 1. For example, "0.0.1.0.0"
                                        // becomes "0.1.1.0.0". A ScreenMode shorter than four
                                        // characters throws. Saved messages for the group are
                                        // requested right after.
                                        fInstance.iStartformResize(string.Format("{0}.1.{1}", fInstance.ScreenMode.Substring(0, 1), fInstance.ScreenMode.Substring(4)), null);
                                        //초기화 메시지...

                                        RequestChatSavedMessage(groupUUID, "", "30", "-1");

                                        if (ev.ChatSendFile.User.Id != this.UserInfo.USER_ID)
                                            this.UpdateUnreadMessageInChatHistory(groupUUID);

                                        // Returning inside the lock leaves the whole method, and
                                        // the lock statement releases the locker on the way out.
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {

                            // A window already bound to this group takes the file. The unread mark
                            // is skipped for the local user's own files, the thumbnail is fetched
                            // from FileURI and FileName, and no notification or new window
                            // follows.
                            if (istart.GroupUUID == groupUUID)
                            {  //열려 있는 IM화면

                                if (ev.ChatSendFile.User.Id != this.UserInfo.USER_ID) this.UpdateUnreadMessageInChatHistory(groupUUID);

                                istart.ThumbNailDownloadUploadFile(ev.ChatSendFile.FileInfo.FileURI.ToString(), ev.ChatSendFile.FileInfo.FileName.ToString());
                                return;
                            }
                        }
                    }
                }


                // With no matching window, files sent by the local user or with a missing sender
                // stop here without a notification.
                if (string.IsNullOrWhiteSpace(ev.ChatSendFile.User.Id) || ev.ChatSendFile.User.Id == this.UserInfo.USER_ID)
                    return;   // 본인 or 발신자ID 누락인 경우 통지창 출현 안함!!

                // The unread mark is set before the presence and alarm checks, so it is recorded
                // even when no window or notification follows.
                UpdateUnreadMessageInChatHistory(groupUUID);

                // While PRESENCE_IM is "8", the unread mark is kept but no notification or window
                // appears.
                if (m_cmucUser_info.PRESENCE_IM == "8")
                {
                    return;
                }


                #region ### 창 자동처리 ###


                // GetChatAlarm is asked per group; a false result stops here, so that group's file
                // gets no notification and no new window.
                bool ChatAlarm = GetChatAlarm(groupUUID);

                if (!ChatAlarm) return;

                // The lambda captures the fInstance variable, not its current null value. It
                // therefore acts on the window assigned below when the user clicks the
                // notification.
                Action act = () =>
                {
                    fInstance.WindowState = FormWindowState.Normal;
                    fInstance.SetForeground();
                };
                // The notification shows the sender's name over the text_chat_new_chat_file
                // message and runs act on click.
                this.Notify("chkNotiChat", MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title"), ev.ChatSendFile.User.Name + "\r\n" + MultiLanguageUtil.m_ResourceManager.GetString("text_chat_new_chat_file"), act, false); //받은 파일이 있습니다.

                List<string> lstMemberId = new List<string>();

                if(ev.ChatSendFile.Members.Member != null)
                {
                    // The new window's members exclude the local user and blank ids. A null Member
                    // array leaves the list empty.
                    lstMemberId = ev.ChatSendFile.Members.Member.Where(U => U.Id != this.m_cmucUser_info.USER_ID && !string.IsNullOrWhiteSpace(U.Id)).Select(U => U.Id).ToList();
                }


                // Opens a chat window in mode "0.1.1.0.0" of type IMROOM, bound to the group id.
                // It is registered through AddIStartForm and positioned before it is shown.
                fInstance = new FrmIStart(this, "0.1.1.0.0", null, lstMemberId, "IMROOM", null, groupUUID, null);
                fInstance.UpdateTopButton("IM", true);
                AddIStartForm(fInstance);

                position_iStart_left_Click(fInstance);

                // The VIEW_INFO option ShowTopMostNewChatMessage decides how the window appears.
                // With "1" it opens normally and is brought to the front; with any other value it
                // opens minimized and MinimizeFirstShowen is attached to Shown.
                bool value = CMUC.DefineClass.INI.iniControl.get_userOptionString("VIEW_INFO", "ShowTopMostNewChatMessage") == "1";

                if (!value)
                {
                    // WindowState is set before Show, so the window is created minimized rather
                    // than being minimized after it appears.
                    fInstance.WindowState = FormWindowState.Minimized;
                    fInstance.Shown += new EventHandler(MinimizeFirstShowen);
                }

                fInstance.Show();

                if (value)
                {
                    fInstance.SetForeground();
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; a failure after the notification can leave
                // the notification without a shown window.
                LOG.ErrorFormat("ReceiveNotice_Thread Exception {0}", ex.Message);
            }
        }

        #endregion

        #endregion

        #region ### 정보 수신 ###

        #region ## ISMS(실시간 검색 정보 통지) ##
        private void ReceiveIsms(object source, UCEventArgs args)
        {
            // Posts the ISMS event object to ReceiveIsms_Thread on the UI thread. No bLoadingCheck
            // gate applies here.
            this.BeginInvoke(new nxCMUCdelegate(ReceiveIsms_Thread), args.eventor);
        }

        #endregion
        #endregion
        #endregion
    }
}
