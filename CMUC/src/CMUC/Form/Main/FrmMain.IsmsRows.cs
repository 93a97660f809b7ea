/*
 * Keeps the master DataSet's MA_iSMS table in step with ReceiveIsms events, and handles the
 * organizer tree (uctreeOrg), click-to-call and SIP server changes for the main form. SaveISMS
 * builds complete display rows with content, day grouping, send time, names, composite thumbnails
 * and read icons. UpdateISMS changes only the read flag of a known UUID, or appends a bare row for
 * an unknown one. DeleteISMS removes rows by UUID, or clears the table when it meets "-1". All
 * three share m_dsMaster, wrap their work in BeginLoadData/EndLoadData and finish with
 * AcceptChanges. On the tree side, uctreeOrg_MouseDown records listNode, clickOrg and the drag
 * start point, and uctreeOrg_SelectionChanged_1 later reads listNode to keep check marks matching
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using CMUC.Class.Lib;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using dorroTra;
using ProtocolTest;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Controls.Extensions;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.Form.IStart;
using CMUC.Form.Login;
using Ionic.Zip;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using System.Data.SqlClient;
using System.Data.OleDb;
using CMUC.Services;

using INI = CMUC.DefineClass.INI;
namespace CMUC.Form.Main
{
    /// <summary>
    /// 메신저 메인 폼
    /// </summary>
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        #region 리시브 이벤트
        /// <summary>
        /// Appends one new MA_iSMS row for each entry in ev.ISMSInfo without checking whether its
        /// UUID already exists. Returns false for a null event or list, or when any single entry
        /// threw. A failing entry is logged and skipped, and the remaining entries are still
        /// processed.
        /// </summary>
        private bool SaveISMS(dorroTra.ReceiveIsms ev)
        {
            if (ev == null || ev.ISMSInfo == null)
            {
                return false;
            }

            bool success = true;
            // lastISMS is stored before any entry is processed, so it holds the event even when
            // every entry later fails.
            lastISMS = ev;

            // Suspends notifications, index upkeep and constraint checks while rows are added.
            // Each entry has its own try, so the matching EndLoadData after the loop always runs.
            m_dsMaster.Tables["MA_iSMS"].BeginLoadData();

            // All user rows are taken once per event. Each member and sender lookup below scans
            // this array from the start, so the cost grows as entries × members × users.
            var users = m_dsMaster.Tables["MA_USERS"].Select();
            // iSMS Mornitor에서 data를 array로 보내기때문에 foreach 사용하여 1건씩 받는다.
            foreach (var iSMSInfo in ev.ISMSInfo)
            {
                try
                {
                    string userId = iSMSInfo.UserId;
                    // A null Member becomes an empty list, so the member branch below falls
                    // through to a single placeholder image.
                    List<string> memberIdList = iSMSInfo.Member == null ? new List<string>() : new List<string>(iSMSInfo.Member.Select(M => M.UserId));
                    string sendTime = string.IsNullOrWhiteSpace(iSMSInfo.tzDateTime) ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : ToUCEDateTime(iSMSInfo.tzDateTime);
                    string description = iSMSInfo.Description;
                    // Both images start as the same 40x40 chat_pic placeholder. userImage is the
                    // fallback for every person who has no usable thumbnail.
                    Image myImage = ResizeBitmap(CMUC.Properties.Resources.chat_pic, 40, 40);
                    Image userImage = ResizeBitmap(CMUC.Properties.Resources.chat_pic, 40, 40);
                    List<Image> memberImage = new List<Image>();
                    List<Image> userImageList = new List<Image>();
                    List<string> memberPostition = new List<string>();
                    List<string> userPostition = new List<string>();
                    string userViewName = string.Empty;

                    DataRow drNew = m_dsMaster.Tables["MA_iSMS"].NewRow();

                    drNew.SetField<string>("UUID", iSMSInfo.UUID);
                    drNew.SetField<string>("Master_UserId", iSMSInfo.UserId);
                    drNew.SetField<string>("Master_UserName", iSMSInfo.UserName);
                    // The attachment icon is shown only when Files is non-null and has at least
                    // one element; a null or empty array gets listview_state_no. The Files column
                    // itself is set only when Files is non-null.
                    if (iSMSInfo.Files != null)
                    {
                        drNew.SetField<ReceiveIsms.ucFiles[]>("Files", iSMSInfo.Files);

                        if (iSMSInfo.Files.Length > 0) // ISMS에 첨부파일이 있을때
                        {
                            drNew.SetImage("Attachment_Image", CMUC.Properties.Resources.attachment);
                        }
                        else
                        {
                            drNew.SetImage("Attachment_Image", CMUC.Properties.Resources.listview_state_no);
                        }
                    }                    
                    else
                    {
                        drNew.SetImage("Attachment_Image", CMUC.Properties.Resources.listview_state_no);
                    }
                    
                    drNew.SetField<List<string>>("Members_UserId", iSMSInfo.Member == null ? new List<string>() : new List<string>(iSMSInfo.Member.Select(M => M.UserId)));

                    // An empty or whitespace description shows the localized attachment text
                    // instead of content, since such an entry carries only files.
                    if (string.IsNullOrWhiteSpace(iSMSInfo.Description))
                    {
                        drNew.SetField<string>("Content", CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_attachFile_isms"));
                    }
                    else
                    {
                        drNew.SetField<string>("Content", contentsReplaceString(iSMSInfo.Description));
                    }

                    // A missing tzDateTime falls back to local now as "yyyy-MM-dd HH:mm:ss".
                    // DateTime.Parse on the next line reads either string back with the current
                    // culture, so ToUCEDateTime's output must be parseable that way.
                    string serverTime = string.IsNullOrWhiteSpace(iSMSInfo.tzDateTime) ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : ToUCEDateTime(iSMSInfo.tzDateTime);
                    drNew.SetField<string>("Timestamp", serverTime);
                    DateTime date = DateTime.Parse(serverTime);
                    // Only the calendar day is compared: an entry stamped earlier today gets the
                    // localized "today" text, and any other day is shown with the date_yyyy_mm_dd
                    // resource pattern in the strMultiLanguage culture.
                    if (DateTime.Now.ToString("yyyy-MM-dd").Equals(date.ToString("yyyy-MM-dd")))
                    {
                        drNew.SetField<string>("GroupDate", CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_today"));
                    }
                    else
                    {
                        drNew.SetField<string>("GroupDate", date.ToString(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new CultureInfo(strMultiLanguage)));
                    }
                    // The two spaces are appended to the format string itself. Spaces in a custom
                    // format are copied literally, so SendTime ends with two spaces.
                    drNew.SetField<string>("SendTime", date.ToString(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm") + "  ", new CultureInfo(strMultiLanguage)));

                    string memberInfo = string.Empty;
                    string fullName = string.Empty;
                    // For each member id, the first enabled user row (User_Enable "1") is used. A
                    // found member adds a position (User_Class when g_ServerinfoConfig_911,
                    // otherwise User_Position), a thumbnail and name text. A member not found adds
                    // only the placeholder image, so memberPostition has entries only for found
                    // members.
                    if (memberIdList.Count > 0)
                    {
                        DataRow dr;

                        foreach (string memberId in memberIdList)
                        {
                            dr = null;
                            foreach (DataRow userRow in users)
                            {
                                var row = userRow;
                                if (row["User_Id"].Equals(memberId) && row["User_Enable"].Equals("1"))
                                {
                                    dr = row;
                                    break;
                                }
                            }

                            if (dr != null)
                            {
                                string imageURL = dr["ThumbNailURI"].ToString();
                                if (INI.iniControl.g_ServerinfoConfig_911)
                                {
                                    memberPostition.Add(dr["User_Class"].ToString());
                                }
                                else
                                {
                                    memberPostition.Add(dr["User_Position"].ToString());
                                }
                                if (imageURL.Length > 0)
                                {
                                    // A failed load (null) falls back to the placeholder, so
                                    // memberImage always gets exactly one image per member id.
                                    Image resultImage = ImageLoading("organizer", imageURL, "");
                                    if (resultImage == null) memberImage.Add(userImage);
                                    else memberImage.Add(resultImage);
                                }
                                else
                                {
                                    memberImage.Add(userImage);
                                }
                                // Name and User_Name_Hangle_Initial are joined with no separator
                                // across all found members. For example, two members give
                                // Name1Init1Name2Init2, which is stored in UserViewFullName.
                                fullName = fullName + dr["User_Name"].ToString() + dr["User_Name_Hangle_Initial"].ToString();
                            }
                            else
                            {
                                memberImage.Add(userImage);
                            }
                        }
                    }
                    else
                    {
                        memberImage.Add(userImage);
                    }

                    memberInfo = string.Empty;
                    // When the sender is the logged-in user the entry is outgoing, and UserView
                    // describes the recipients. Otherwise it is incoming, and UserView shows the
                    // sender.
                    if (iSMSInfo.UserId.Equals(UserInfo.USER_ID))
                    {
                        // A null Member on an outgoing entry is treated like an empty member list.
                        if (iSMSInfo.Member == null || iSMSInfo.Member.Count() == 0)
                        {
                            memberInfo = "";
                        }
                        else if (iSMSInfo.Member.Count() > 1)
                        {
                            if (INI.iniControl.g_ServerinfoConfig_904 && memberPostition.Count > 0)
                            {
                                memberInfo = string.Format(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_isms_member_title"), (iSMSInfo.Member[0].UserName + " " + memberPostition[0]), (iSMSInfo.Member.Count() - 1).ToString());
                            }
                            else
                            {
                                memberInfo = string.Format(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_isms_member_title"), (iSMSInfo.Member[0].UserName), (iSMSInfo.Member.Count() - 1).ToString());
                            }
                        }
                        else
                        {
                            if (INI.iniControl.g_ServerinfoConfig_904 && memberPostition.Count > 0)
                            {
                                memberInfo = iSMSInfo.Member[0].UserName + " " + memberPostition[0];
                            }
                            else
                            {
                                memberInfo = iSMSInfo.Member[0].UserName;
                            }
                        }

                        // The composite is built from the placeholder plus every member image, but
                        // it is used only when there is at least one member; an empty list shows
                        // the plain placeholder.
                        myImage = TextInImage.MakeTextInImage_ChatMemberImg(userImage, memberImage);

                        drNew.SetField<string>("UserView", memberInfo);
                        if (iSMSInfo.Member == null || iSMSInfo.Member.Count() == 0)
                        {
                            drNew.SetImage("ThumbNailURI_Image", userImage);
                        }
                        else
                        {
                            drNew.SetImage("ThumbNailURI_Image", myImage);
                        }
                        // ob_sms marks outgoing rows, and ib_sms marks incoming rows.
                        drNew.SetImage("CallType_Image", CMUC.Properties.Resources.ob_sms);
                    }
                    else
                    {
                        // The displayed sender name comes from the event's UserName, not the user
                        // table. The table is used only for the position, the thumbnail and
                        // fullName.
                        string destName = iSMSInfo.UserName;
                        DataRow dr = null;
                        foreach (DataRow userRow in users)
                        {
                            var row = userRow;
                            if (row["User_Id"].Equals(iSMSInfo.UserId) && row["User_Enable"].Equals("1"))
                            {
                                dr = row;
                                break;
                            }
                        }
                        if (dr != null)
                        {
                            string imageURL = dr["ThumbNailURI"].ToString();
                            if (INI.iniControl.g_ServerinfoConfig_911)
                            {
                                userPostition.Add(dr["User_Class"].ToString());
                            }
                            else
                            {
                                userPostition.Add(dr["User_Position"].ToString());
                            }
                            if (imageURL.Length > 0)
                            {
                                Image resultImage = ImageLoading("organizer", imageURL, "");
                                if (resultImage == null) userImageList.Add(userImage);
                                else userImageList.Add(resultImage);
                            }
                            else
                            {
                                userImageList.Add(userImage);
                            }

                            fullName = fullName + dr["User_Name"].ToString() + dr["User_Name_Hangle_Initial"].ToString();
                        }
                        else // MemberList에 없을때
                        {
                            userImageList.Add(userImage);
                        }

                        // The position is appended only when g_ServerinfoConfig_904 is set and the
                        // sender was found as an enabled user.
                        if (INI.iniControl.g_ServerinfoConfig_904 && userPostition.Count > 0)
                        {
                            destName = destName + " " + userPostition[0];
                        }
                        // The composite starts from myImage, which is still the placeholder here,
                        // plus the sender's single image.
                        myImage = TextInImage.MakeTextInImage_ChatMemberImg(myImage, userImageList);

                        drNew.SetField<string>("UserView", destName);

                        drNew.SetImage("ThumbNailURI_Image", myImage);
                        drNew.SetImage("CallType_Image", CMUC.Properties.Resources.ib_sms);
                    }

                    drNew.SetField<string>("UserViewFullName", fullName);

                    // Only the exact string "1" counts as read; any other value, null included,
                    // marks the row unread and shows the note_new icon.
                    drNew.SetField<bool>("IsReaded", iSMSInfo.IsReaded == "1");
                    if (iSMSInfo.IsReaded != "1")
                    {
                        drNew.SetImage("UnReadiSms", CMUC.Properties.Resources.note_new);
                    }
                    else
                    {
                        drNew.SetImage("UnReadiSms", CMUC.Properties.Resources.listview_state_no);
                    }

                    // The row joins the table only after every field is set, so an exception
                    // earlier in this entry leaves no partial row behind.
                    m_dsMaster.Tables["MA_iSMS"].Rows.Add(drNew);
                }
                catch (Exception tmpE)
                {
                    LOG.Error("SaveISMS Exception", tmpE);
                    success = false;
                }
            }
            m_dsMaster.Tables["MA_iSMS"].EndLoadData();
            // Marks every row Unchanged, so RowState no longer shows which rows this event added.
            m_dsMaster.Tables["MA_iSMS"].AcceptChanges();
            return success;
        }

        /// <summary>
        /// For each entry, looks up the row by UUID. An existing row gets only its IsReaded flag
        /// changed. A missing UUID gets a minimal row with no images, GroupDate, SendTime or
        /// UserView fields. Its Content goes through contentsReplaceString even when the
        /// description is empty. Return value and per-entry error handling match SaveISMS.
        /// </summary>
        private bool UpdateISMS(dorroTra.ReceiveIsms ev)
        {
            if (ev == null || ev.ISMSInfo == null)
            {
                return false;
            }

            bool success = true;

            m_dsMaster.Tables["MA_iSMS"].BeginLoadData();

            foreach (ReceiveIsms.ucISMSInfo iSMSInfo in ev.ISMSInfo)
            {
                try
                {
                    // A linear scan runs for each entry; if a UUID appears more than once, only
                    // the first matching row is touched.
                    DataRow master_ISMSRow = m_dsMaster.Tables["MA_iSMS"].AsEnumerable().FirstOrDefault(row => row.Field<string>("UUID") == iSMSInfo.UUID);

                    if (master_ISMSRow == null)
                    {
                        string userId = iSMSInfo.UserId;
                        List<string> memberIdList = iSMSInfo.Member == null ? new List<string>() : new List<string>(iSMSInfo.Member.Select(M => M.UserId));
                        string sendTime = string.IsNullOrWhiteSpace(iSMSInfo.tzDateTime) ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : ToUCEDateTime(iSMSInfo.tzDateTime);
                        string description = iSMSInfo.Description;


                        DataRow drNew = m_dsMaster.Tables["MA_iSMS"].NewRow();

                        drNew.SetField<string>("UUID", iSMSInfo.UUID);
                        drNew.SetField<string>("Master_UserId", iSMSInfo.UserId);
                        drNew.SetField<string>("Master_UserName", iSMSInfo.UserName);
                        drNew.SetField<List<string>>("Members_UserId", iSMSInfo.Member == null ? new List<string>() : new List<string>(iSMSInfo.Member.Select(M => M.UserId)));
                        // Unlike SaveISMS, this path sets no Attachment_Image, so rows created
                        // here show no attachment icon.
                        if (iSMSInfo.Files != null)
                        {
                            drNew.SetField<ReceiveIsms.ucFiles[]>("Files", iSMSInfo.Files);
                        }
                        drNew.SetField<string>("Content", contentsReplaceString(iSMSInfo.Description));
                        drNew.SetField<string>("Timestamp", string.IsNullOrWhiteSpace(iSMSInfo.tzDateTime) ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : ToUCEDateTime(iSMSInfo.tzDateTime));
                        drNew.SetField<bool>("IsReaded", iSMSInfo.IsReaded == "1");

                        m_dsMaster.Tables["MA_iSMS"].Rows.Add(drNew);
                    }
                    else
                    {
                        // Update DataRow Read Status
                        master_ISMSRow.SetField<bool>("IsReaded", iSMSInfo.IsReaded == "1");
                        // Commits just this row at once; the AcceptChanges after the loop also
                        // commits any rows added above.
                        master_ISMSRow.AcceptChanges();
                    }
                }
                catch (Exception tmpE)
                {
                    LOG.Error("UpdateISMS Exception", tmpE);
                    success = false;
                }
            }
            m_dsMaster.Tables["MA_iSMS"].EndLoadData();
            m_dsMaster.Tables["MA_iSMS"].AcceptChanges();

            return success;
        }

        /// <summary>
        /// A single try surrounds the whole loop, so the first exception stops the remaining UUIDs.
        /// EndLoadData and AcceptChanges still run, and false is returned.
        /// </summary>
        private bool DeleteISMS(dorroTra.ReceiveIsms ev)
        {
            if (ev == null || ev.ISMSInfo == null)
            {
                return false;
            }

            bool success = true;

            m_dsMaster.Tables["MA_iSMS"].BeginLoadData();

            try
            {
                foreach (string uuid in ev.ISMSInfo.Select(ISMS => ISMS.UUID))
                {
                    // A "-1" anywhere in the list clears the whole table and stops. Rows whose
                    // UUIDs came before it have already been removed one by one. A null UUID
                    // throws on Equals and ends up in the catch.
                    if (uuid.Equals("-1"))
                    {
                        // UUID가 -1인 경우, 전체 iSMS를 삭제 한다.
                        m_dsMaster.Tables["MA_iSMS"].Clear();
                        break;
                    }

                    DataRow master_ISMSRow = m_dsMaster.Tables["MA_iSMS"].AsEnumerable().FirstOrDefault(row => row.Field<string>("UUID") == uuid);

                    if (master_ISMSRow != null)
                    {
                        // Rows.Remove takes the row out of the table at once rather than marking
                        // it Deleted, so no deleted-row state remains for AcceptChanges.
                        m_dsMaster.Tables["MA_iSMS"].Rows.Remove(master_ISMSRow);
                    }
                }
            }
            catch (Exception tmpE)
            {
                LOG.Error("DeleteISMS Exception", tmpE);
                success = false;
            }

            m_dsMaster.Tables["MA_iSMS"].EndLoadData();
            m_dsMaster.Tables["MA_iSMS"].AcceptChanges();

            return success;
        }
        #endregion

        #region 조직도 리시브 이벤트
        /// <summary>
        /// Doubles single quotes so the id forms a valid DataTable filter literal; for example, a'b
        /// becomes a''b. An unknown id returns the id followed by the localized no-information
        /// text. Otherwise it returns User_Name of the first match.
        /// </summary>
        public string GetUserName(string userId)
        {
            DataRow[] drs = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", userId == null ? null : userId.Replace("'", "''")));
            string destName = string.Empty;
            // Select returns an array, so the decision rests on its Length.
            if (drs.Length == 0 || drs == null)
            {
                destName = userId + CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_no_user_information");
            }
            else
            {
                destName = drs[0]["User_Name"].ToString();
            }
            return destName;
        }
        #endregion

        #region Receive Events

        /// <summary>
        /// Returns at once when canDoDialing(true) refuses. Otherwise sets DIALING_REQUEST, strips
        /// dashes (for example "12-34" becomes "1234") and maps the number to a user id through the
        /// master DataSet.
        /// </summary>
        public void ClickToCallEvent(string callNumber)
        {
            if (!canDoDialing(true))
                return;

            DialingStatus = DIALING_STATUS.DIALING_REQUEST;

            string dialNum = callNumber.Replace("-", "");
            string userId = UriUtility.GetUUIDFromUserDN(dialNum, m_dsMaster);

            List<string> calleeIds = new List<string>();

            FrmIStart exsitIStart = null;

            if (!string.IsNullOrWhiteSpace(userId))
            {
                calleeIds.Add(userId);

                // The window list is searched under iStartFormListLocker because it is shared. The
                // window that is found is used after the lock is released.
                lock (iStartFormListLocker)
                {
                    // Picks the first open window whose entry table contains the user id; null or
                    // blank entry ids are skipped.
                    exsitIStart = m_iStartFormList.FirstOrDefault(iStart =>
                    {
                        bool result = false;
                        List<string> entryIds = iStart.GetUserIdListFromEntryTable();
                        if (entryIds != null)
                        {
                        for (int i = 0; i < entryIds.Count; i++)
                        {
                                string id = entryIds[i];
                                if (!string.IsNullOrWhiteSpace(id))
                            {
                                    if (id.Equals(userId))
                                    {
                                    result = true;
                                        break;
                                }
                            }
                        }
                        }
                        return result;
                    });
                }

                // An existing conversation with this user is reused: its call is started and the
                // window is raised, and no new window is opened.
                if (exsitIStart != null)
                {
                    exsitIStart.CallExecute(null);
                    exsitIStart.SetForeground();
                    return;
                }
            }
            else
            {
                // A number that matches no user is passed as "<number>|other", so the new window
                // treats the callee as an external number.
                calleeIds.Add(string.Format("{0}|other", dialNum));
            }

            // The new window is registered through AddIStartForm before it is positioned and
            // shown, so the next click-to-call search can find it.
            exsitIStart = new FrmIStart(this, "1.0.1.0.0", null, calleeIds, "makeCall:" + dialNum, null, null, null);
            AddIStartForm(exsitIStart);
            position_iStart_left_Click(exsitIStart);
            exsitIStart.Show();
		}

		/// <summary>
		/// Delegate Invoke runs the handler synchronously on the thread that raised the event. Any
		/// exception escaping here, such as a null args, is discarded.
		/// </summary>
		public void ReceiveChangeSipEvent(object source, dorroTra.UCEventArgs args)
        {
            try
            {
                ReceiveDelegate deleg = new ReceiveDelegate(ReceiveChangeSipEventEvent_Thread);
                deleg.Invoke(args.eventor);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the "put" verb acts: it joins strIp and strcbPort as "ip:port" and calls
        /// LoginToSipServer with false. Other verbs are ignored. A null IP returns early, and a
        /// failed cast or a null ChangeSip is dumped by the catch.
        /// </summary>
        private void ReceiveChangeSipEventEvent_Thread(object obj)
        {
            try
            {
                ReceiveChangeSip ev = (ReceiveChangeSip)obj;

                if (ev.ChangeSip.strIp == null) return;

                switch (ev.Verb)
                {
                    case "put":
                        {
                            string ipPort = string.Empty;

                            string strIp = string.Empty;
                            string strPort = string.Empty;

                            strIp = ev.ChangeSip.strIp;
                            strPort = ev.ChangeSip.strcbPort;

                            ipPort = strIp + ":" + strPort;

                            LoginToSipServer(ipPort, false);
                        } break;
                }
            }
            catch (Exception tmpE)
            {
				dorroTra.ExceptionLog.Dump(tmpE, "ReceiveChangeSipEventEvent_Thread");
			}
        }
        #endregion

        // Organizer 에 User Image Control 기능 추가
        #region Organizer User Image

        private bool ShowUserThumbnailAtOrganizer
        {
            get
            {
                // The INI is read on every get from the UI section. A missing key defaults to "1",
                // so it reads as true, and only the exact value "1" counts as true.
                return CMUC.DefineClass.INI.iniControl.get_iniProfileString("ShowUserThumbnailAtOrganizer", "1", "UI") == "1";
            }
        }

        private bool DisplayCheckBox
        {
            get
            {
                // Defaults to "1", so check boxes show when the key is absent.
                return CMUC.DefineClass.INI.iniControl.get_iniProfileString("DISPLAY_CHECKBOX", "1", "UI") == "1";
            }
        }

        public bool DisplayQuickMenu
        {
            get
            {
                // Defaults to "0", so the quick menu stays hidden unless the key is exactly "1".
                return CMUC.DefineClass.INI.iniControl.get_iniProfileString("DISPLAY_QUICKMENU", "0", "UI") == "1";
            }
        }
        #endregion


        #region Organizer btnFind
        private void btnOrganizerPresenceRefresh_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception tmpE)
            {
                LOG.Error("OrganizerPresenceRefresh Exception", tmpE);
            }
        }
        #endregion

        #region HotTrack 
        /// <summary>
        /// Setting the same node does nothing. Otherwise both the old and the new node are redrawn,
        /// so hover drawing moves from one to the other, and any open editor is posted first so its
        /// value is committed before the repaint.
        /// </summary>
        TreeListNode HotTrackNodeOfOrganizerTree
        {
            set
            {
                if (this.hotTrackNodeOfOrganizerTree != value)
                {
                    var oldNode = this.hotTrackNodeOfOrganizerTree;
                    this.hotTrackNodeOfOrganizerTree = value;
                    if (uctreeOrg.ActiveEditor != null) uctreeOrg.PostEditor();

                    // HotTrackNodeOfOrganizerTree를 통해 hover 효과를 주고 있는 노드에 대해 
                    // 뷰 초기화(Refresh)를 해줘야함
                    uctreeOrg.RefreshNode(oldNode);
                    uctreeOrg.RefreshNode(this.hotTrackNodeOfOrganizerTree);
                }
            }
            get
            {
                return this.hotTrackNodeOfOrganizerTree;
            }
        }
        #endregion

        #region 조직도 
        public bool AllowSelectionChanged
        {
            get => ou;
            set => ou = value;
        }

        /// <summary>
        /// Keeps check marks matching the selection. Without Ctrl/Shift, when the node last pressed
        /// is an organizer node, that node is deselected and checked member nodes are reselected,
        /// and nothing else happens. Otherwise, members that are checked but not selected are
        /// unchecked, organizer nodes are deselected, and with Ctrl/Shift each selected member's
        /// check follows its Selected state.
        /// </summary>
        private void uctreeOrg_SelectionChanged_1(object sender, EventArgs e)
        {
            // Both collections are copied before the loops below change check and selection state.
            List<TreeListNode> checkedNodes = uctreeOrg.GetAllCheckedNodes().ToList();
            List<TreeListNode> seletedTreeListNode = uctreeOrg.Selection.OfType<TreeListNode>().ToList();


            // ModifierKeys is compared by equality, so holding Ctrl and Shift together counts as
            // neither.
            if ((Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift) && listNode != null)
            {
                if (listNode.IsOrganizerNode())
                {
                    // Depth Root Checkbtox clear
                    listNode.Selected = false;

                    foreach (TreeListNode node in checkedNodes)
			        {
                        TreeListNode check_item = node;
                        if (!check_item.Selected)
                        {
                            if (check_item.IsMemberNode()) check_item.Selected = true;
                        }
			        }

                    return;
                }
            }

            // For example, with members A and B checked and only B now selected, A is unchecked
            // and B keeps its check.
            foreach (TreeListNode node in checkedNodes)
            {
                TreeListNode check_item = node;
                if (seletedTreeListNode.Contains(check_item))
                {
                    // pass
                } 
                else if (check_item.IsMemberNode())
                {
                    uctreeOrg.SetNodeCheckState(check_item, CheckState.Unchecked, true); 
                }
            }

            foreach (TreeListNode selectedNode in seletedTreeListNode)
            {
                TreeListNode node = selectedNode;

                if (node.IsOrganizerNode())
                {
                    node.Selected = false;
                }

                if ((Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift))
                {
                    if (node.IsMemberNode())
                    {
                        if (node.Selected)
                        {
                            uctreeOrg.SetNodeCheckState(node, CheckState.Checked, true);
                        }
                        else
                        {
                            uctreeOrg.SetNodeCheckState(node, CheckState.Unchecked, true);
                        }
                    }
                }
            }
        }

        private void uctreeOrg_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }
        #endregion

        #region Keyboard Down
        /// <summary>
        /// Swallows Up, Down, PageDown (Next), PageUp (Prior) and Space so the keyboard cannot move
        /// focus or toggle checks in the organizer tree.
        /// </summary>
        private void uctreeOrg_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    e.Handled = true;
                    break;
                case Keys.Down:
                    e.Handled = true;
                    break;
                case Keys.Next:
                    e.Handled = true;
                    break;
                case Keys.Prior:
                    e.Handled = true;
                    break;
                case Keys.Space:
                    e.Handled = true;
                    break;
            }
        }
        #endregion

        #region TreeNode Select
        /// <summary>
        /// Records the click count in needHandleMouseClick (true for single, false for double), the
        /// drag start point, and listNode from the hit test, which uctreeOrg_SelectionChanged_1
        /// later reads.
        /// </summary>
        private void uctreeOrg_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    needHandleMouseClick = false;
                }
                else if ( e.Clicks == 1)
                {
                    needHandleMouseClick = true;
                }

                LOG.Debug("uctreeOrg_MouseDown33333333333333333333333333333333333333333333333333333333333333333333333 -> " + e.Clicks);
                // A right click returns after the click flag is set, so the drag point and
                // listNode keep their earlier values.
                if (e.Button == MouseButtons.Right) return;

                _dragStartedPointInOrganizerTree = e.Location;

                TreeListHitInfo info = uctreeOrg.CalcHitInfo(e.Location);

                listNode = info.Node;

                // Ctrl or Shift on the select image only toggles that node's check state, with no
                // selection change here.
                if (info.HitInfoType == HitInfoType.SelectImage && (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == Keys.Shift))
                {
                    if (listNode.Checked)
                    {
                        uctreeOrg.SetNodeCheckState(listNode, CheckState.Unchecked, true);

                    }
                    else
                    {
                        uctreeOrg.SetNodeCheckState(listNode, CheckState.Checked, true);
                    }

                    return;
                }

                // Clicks outside a node, outside a column or on a node with no Tag end here.
                if (listNode == null || info.Column == null || listNode.Tag == null) return;

                // Double clicks on the select image are left alone, so they do not change checks
                // or selection.
                if (info.HitInfoType == HitInfoType.SelectImage && e.Clicks == 2)
                {
                    return;
                }

                if(e.Clicks == 1)
                {
                    // A single click on an organizer node sets clickOrg and deselects the node, so
                    // such nodes never stay selected.
                    if (listNode.IsOrganizerNode())
                    {
                        clickOrg = true;
                        listNode.Selected = false;
                        LOG.Debug("uctreeOrg_MouseDown000000000000000000000000000000000000000 -> " + e.Clicks);
                        return;
					}

					clickOrg = false;

                    LOG.Debug("uctreeOrg_MouseDown22222222222222222222222222222222222 -> " + e.Clicks);

				    if (Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift)
	                {
                        // Without modifiers, only clicks in the column captioned Title_or_IM_Image
                        // change anything. An unchecked member then becomes the only selected and
                        // the only checked node.
                        if (!info.Column.Caption.Equals("Title_or_IM_Image")) return;
                        if (listNode.IsMemberNode())
                        {
                            if (!listNode.Checked)
                            {
                                uctreeOrg.Selection.Clear();
                                uctreeOrg.Selection.Add(listNode);

                                uctreeOrg.UncheckAll();
                                uctreeOrg.SetNodeCheckState(listNode, CheckState.Checked, true);
                            }
                        }
                    }
                }
            }
            catch (Exception tmpE)
            {
                dorroTra.ExceptionLog.Dump(tmpE, "uctreeOrg_MouseDown");
            }
        }

        /// <summary>
        /// Clears the drag start point that MouseDown recorded, so no drag start remains after the
        /// button is released.
        /// </summary>
        private void uctreeOrg_MouseUp(object sender, MouseEventArgs e)
        {
            _dragStartedPointInOrganizerTree = null;
        }

        #endregion
    }	
}
