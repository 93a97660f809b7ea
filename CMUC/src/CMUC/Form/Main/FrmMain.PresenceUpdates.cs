/*
 * Keeps the presence shown in the main window in step with server notifications, and opens chat,
 * e-mail and SMS actions for selected contacts. ReceivePresenceNotify moves each notification onto
 * the UI thread. Each entry then goes to UpdateMyStatus, into the shared MA_USERS table through
 * UpdateUsersStatus, which passes real changes on to the organizer view, and into every matching
 * MA_RELATIONINFO row through UpdatePresenceStatus, which picks row images with the get_*_image
 * helpers. Chat creation reuses an open FrmIStart when its group key or member set matches, using
 * iStartFormListLocker around m_iStartFormList, and otherwise builds a new one. The browser
 * handlers collect name^value pairs from the selected rows and post them to a cloud page inside
 * webBrowser1.
 */
using INI = CMUC.DefineClass.INI;

namespace CMUC.Form.Main {
    using CMUC.DefineClass;
    using CMUC.DefineClass.INI;
    using CMUC.DefineClass.Userinfo;
    using CMUC.Form;
    using CMUC.Form.IStart;
    using CMUC.Services;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Timers;
    using System.Web;
    using System.Windows.Forms;
    using CMUC.Properties;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraNavBar;
    using CMUC.Class.Common;
    using System.Collections;
    using DevExpress.XtraTreeList;
    using dorroTra;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Net.NetworkInformation;
    using Microsoft.Win32;

    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService {

        #region Private Methods

        /// <summary>
        /// 나의 선호도를 표시한다.
        /// </summary>
        /// <param name="imestatus"></param>
        private void UpdateMyIM(string imestatus)
        {
            // Any exception, including one raised while the call is being marshalled, is logged
            // rather than rethrown, so callers get no signal when the display was not updated.
            try
            {
                // Controls may only be touched on the thread that created them. A call from
                // another thread re-enters this method through a blocking Invoke, and the original
                // call then returns so the work is not done twice.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<string>(UpdateMyIM), new object[] { imestatus });
                    return;
                }
                // Each recognised code sets the status icon, replaces the combo's items with one
                // localised label at index 0, and stores an index in m_myLoginPresence. For
                // example, "7" gives the red icon, the in-a-meeting label and index 5. Several
                // codes share an icon ("4", "5" and "6" are all yellow), so only the label and the
                // index tell them apart.
                switch (imestatus)
                {
                    // Code "1" changes only the icon. The combo and m_myLoginPresence keep their
                    // previous values, and the menu check below is refreshed from that old index.
                    case "1":
                        this.pEPresence.Image = Resources.presence_state_gray;
                        break;

                    case "2":
                        this.pEPresence.Image = Resources.presence_state_green;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_online"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 0;
                        break;

                    case "3":
                        this.pEPresence.Image = Resources.presence_state_red;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_busy"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 1;
                        break;

                    case "4":
                        this.pEPresence.Image = Resources.presence_state_yellow;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_out_of_office"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 2;
                        break;

                    case "5":
                        this.pEPresence.Image = Resources.presence_state_yellow;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_be_right_back"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 3;
                        break;

                    case "6":
                        this.pEPresence.Image = Resources.presence_state_yellow;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_away"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 4;
                        break;

                    case "7":
                        this.pEPresence.Image = Resources.presence_state_red;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_in_a_meeting"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 5;
                        break;

                    case "8":
                        this.pEPresence.Image = Resources.presence_state_dnd;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_dnd"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 6;
                        break;

                    // "99" shows the offline label but stores index 0, so
                    // UpdateMyIMPresenceMenuChecked receives the same index as for "2".
                    case "99":
                        this.pEPresence.Image = Resources.presence_state_gray;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_offline"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 0;
                        break;
                    // Any other code, including null or an empty string, shows the gray icon with
                    // the online label and index 0.
                    default:
                        this.pEPresence.Image = Resources.presence_state_gray;
                        this.cboBoxEdit_Presence.Properties.Items.Clear();
                        this.cboBoxEdit_Presence.Properties.Items.Insert(0, MultiLanguageUtil.m_ResourceManager.GetString("text_im_online"));
                        this.cboBoxEdit_Presence.SelectedIndex = 0;
                        this.m_myLoginPresence = 0;
                        break;
                }
                // Runs after every branch, so the menu's checked item follows the index just set,
                // or the unchanged one for "1".
                this.UpdateMyIMPresenceMenuChecked(this.m_myLoginPresence);
            }
            catch (Exception exception)
            {
                ExceptionLog.Dump(exception, "UpdateMyIM");
            }
        }

        /// <summary>
        /// 지정한 사용자의 회의 상태를 표시한다
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="imestatus"></param>
        /// <param name="callstatus"></param>
        /// <param name="todayMessage"></param>
        private void UpdatePresenceStatus(string userid, string imestatus, string callstatus, string videostatus, string todayMessage, string Extenstion_id = null, string Extenstion_type = null)
        {
            // Updates the contact-list copy of one user: every MA_RELATIONINFO row the filter
            // matches receives the new codes and images and is then passed to
            // UpdateGroupPresenceStatus. It has no InvokeRequired check.
            // ReceivePresenceNotify_Thread calls it after BeginInvoke has already moved the work
            // onto the UI thread.
            try
            {
                // With CaseSensitive set, the filter below treats ids that differ only in letter
                // case as different users.
                this.m_dsMaster.Tables["MA_RELATIONINFO"].CaseSensitive = true;
                // The id is trimmed and its single quotes are doubled, so it stays one string
                // literal in the filter expression; for example " ab'c " becomes 'ab''c'.
                DataRow[] dataRowArray = this.m_dsMaster.Tables["MA_RELATIONINFO"].Select(string.Format("User_Id = '{0}'", userid.Trim().Replace("'", "''")));
                // An id with no contact rows is ignored, and load mode is never entered for it.
                if (dataRowArray.Length == 0)
                {
                    return;
                }
                // BeginLoadData suspends notifications, index maintenance and constraints while
                // several columns of each row change. AcceptChanges and EndLoadData after the loop
                // commit the rows and restore normal behaviour.
                this.m_dsMaster.Tables["MA_RELATIONINFO"].BeginLoadData();
                foreach (DataRow row2 in dataRowArray)
                {
                    row2["User_Today"] = todayMessage;
                    row2["Ime"] = imestatus;
                    // Both image columns are derived from the same IM code, so the full and mini
                    // icons always agree.
                    row2["Ime_Image"] = this.get_ime_image(imestatus);
                    row2["Ime_Mini_Image"] = this.get_ime_mini_image(imestatus);

                    row2["Call"] = callstatus;
                    row2["Call_Image"] = this.get_call_image(callstatus);

                    #region 상태 변경 안하기.
                    // The INI switch is read again for every row. With the default "1" the video
                    // columns follow the notification; any other value leaves the previous video
                    // code and image in place.
                    bool isUseUpdateVideoPresence = INI.iniControl.get_iniProfileString("UseUpdateVideoPresence", "1") == "1" ? true : false;
                    if (isUseUpdateVideoPresence)
                    {
                        row2["Video"] = videostatus;
                        row2["Video_Image"] = this.get_video_image(videostatus);
                    }
                    #endregion

                    // For a contact whose ClosedTelephone is "Y", the call and video images just
                    // set are replaced with the images for codes "21" and "41", while the Call and
                    // Video columns keep the real codes. The user's own rows are never overridden.
                    if(row2["ClosedTelephone"] != null && row2["ClosedTelephone"].ToString().Equals("Y") && !userid.Equals(UserInfo.USER_ID) )
                    {
                        row2["Call_Image"] = this.get_call_image("21");
                        row2["Video_Image"] = this.get_video_image("41");
                    }

                    #region Extension
                    // Extension Image
                    if (Extenstion_id != null)
                        row2["Extension_id"] = Extenstion_id;

                    // Like Extension_id above, Extension_type is written only when a value is
                    // passed, so callers that omit both, such as the notification handler, leave
                    // the stored extension data untouched.
                    if (Extenstion_type != null)
                        row2["Extension_type"] = Extenstion_type;
                    #endregion

                    #region
                    string relationUUID = row2["Relation_UUID"].ToString();
                    bool isChecked = cmucPresence.GetSelectedMember(relationUUID);
                    #endregion

                    #region 명함 통화중 텍스트 표시
                    // This block runs only when the IsBCCard key in the Customize section is "1".
                    // In this mode Int32.Parse requires callstatus to be a number.
                    if (INI.iniControl.get_iniProfileString("IsBCCard", "0", "Customize") == "1")
                    {
                        string userName = row2["User_View"].ToString();

                        if (Int32.Parse(callstatus) == (int)CallState.OutsideCalling) // 외부통화(24)
                        {
                            // The arrow marks a suffix that was already appended, so repeated
                            // outside-call notifications do not stack it. For example, "A" with
                            // MobilePhone "123" becomes "A [→123]".
                            if (userName.IndexOf("→") <= -1)
                            {
                                // 외부연결중 텍스트를 표시한다.
                                row2["User_View"] = userName + " [→" + row2["MobilePhone"].ToString() + "]";
                            }
                        }
                        else
                        {
                            // When the call is no longer an outside call, any appended suffix is
                            // removed again.
                            if (userName.IndexOf("→") > -1)
                            {
                                // Cutting two characters before the arrow also drops the space and
                                // the bracket. In "A [→123]" the arrow is at index 3, so
                                // Substring(0, 1) leaves "A".
                                userName = userName.Substring(0, userName.IndexOf("→") - 2);
                                // 외부연결 텍스트를 제거후 변경처리한다.
                                row2["User_View"] = userName;
                            }
                        }
                    }
                    #endregion

                    // Called once per row, after all of its columns are set, so the group level
                    // sees the final values.
                    this.UpdateGroupPresenceStatus(row2);
                }
                this.m_dsMaster.Tables["MA_RELATIONINFO"].AcceptChanges();
                this.m_dsMaster.Tables["MA_RELATIONINFO"].EndLoadData();
            }
            catch (Exception exception)
            {
                ExceptionLog.Dump(exception, "UpdatePresenceStatus");
            }
        }

        /// <summary>
        /// Presence of the users this client subscribed to, as a reply or pushed on each change:
        /// my own entry sets my state, every entry updates the organizer tree and the favourites.
        /// </summary>
        private void ReceivePresenceNotify(object source, dorroTra.UCEventArgs args)
        {
            // BeginInvoke queues the handler on the UI thread and returns at once, so the event
            // thread is not blocked. Only args.eventor is passed on.
            this.BeginInvoke(new nxCMUCdelegate(ReceivePresenceNotify_Thread), new object[] { args.eventor });
        }

        private void ReceivePresenceNotify_Thread(object obj)
        {
            try
            {
                // The cast expects a dorroTra.ReceivePresenceNotify. Any other payload throws, and
                // the catch below logs it.
                dorroTra.ReceivePresenceNotify ev = (dorroTra.ReceivePresenceNotify)obj;
                // A notification without presence entries is ignored.
                if (ev.Presences.P == null)
                    return;

                foreach (dorroTra.ReceivePresenceNotify.ucP presence in ev.Presences.P)
                {
                    // UpdateMyStatus receives every entry, including entries for other users,
                    // together with the DND and forward fields that the two table updates below do
                    // not take.
                    UpdateMyStatus(presence.U, presence.I, presence.C, presence.V, presence.DNDMode, presence.ForwardMode, presence.ForwardDN);

                    // The user's existing User_Today is looked up and passed back in because both
                    // updates overwrite that column and the notification carries no message. A
                    // user missing from MA_USERS gets an empty message.
                    DataRow userRow = this.m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("User_Id") == presence.U);
                    string todayMessage = (userRow == null) ? "" : userRow.Field<string>("User_Today");
                    // Both tables receive the same codes and message, so the organizer data and
                    // the contact list show the same state.
                    UpdateUsersStatus(presence.U, presence.I, presence.C, presence.V, todayMessage);
                    UpdatePresenceStatus(presence.U, presence.I, presence.C, presence.V, todayMessage);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ReceivePresenceNotify_Thread");
            }
        }

        /// <summary>
        /// 지정한 사용자의 회의 ,상태를 표시한다
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="imestatus"></param>
        /// <param name="callstatus"></param>
        /// <param name="todayMessage"></param>
        public void UpdateUsersStatus(string userId, string imestatus, string callstatus, string videostatus, string todayMessage, string Extenstion_id = null, string Extenstion_type = null)
        {
            // Updates the organizer copy of one user in MA_USERS and reports real changes to the
            // organizer view and to the detail window. It can be called from a worker thread
            // because it marshals itself to the UI thread.
            try
            {
                if (this.InvokeRequired)
                {
                    // All seven arguments, including the optional extension ones, are forwarded
                    // explicitly, since a delegate invocation does not apply the parameters'
                    // default values.
                    this.Invoke(new Action<string, string, string, string, string, string, string>(UpdateUsersStatus), new object[] { userId, imestatus, callstatus, videostatus, todayMessage, Extenstion_id, Extenstion_type });
                    return;
                }

                // Null, empty or blank ids are logged and ignored before any table access.
                if (string.IsNullOrWhiteSpace(userId))
                {
                    LOG.Warn("UpdateUsersStatus User Id is null or empty");
                    return;
                }
                // Stored ids are trimmed before comparing but userId is not. So "abc" matches a
                // stored "abc ", while " abc" matches nothing. Only the first match is updated.
                var row = this.m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(x => x.Field<string>("User_Id") != null && x.Field<string>("User_Id").Trim() == userId);

                
                // A user who is not in MA_USERS is skipped without a log entry.
                if (row == null) return;

                // bchange records whether Ime, Call or Video actually changed. A new User_Today
                // alone does not count.
                bool bchange = false;
                this.m_dsMaster.Tables["MA_USERS"].BeginLoadData();

                row["User_Today"] = todayMessage;

                // ToString turns DBNull into an empty string, so a row without a status counts as
                // changed for any non-empty code. The detail window is told only about IM changes.
                if (!row["Ime"].ToString().Equals(imestatus))
                {
                    bchange = true;
                    row["Ime"] = imestatus; 

                    if (this.frmViewDetail != null)
                    {
                        frmViewDetail.UserIMStatusUpdate(userId.Trim(),imestatus);
                    }
                }
                
                if (!row["Call"].ToString().Equals(callstatus))
                {
                    bchange = true;
                    row["Call"] = callstatus;
                }

                #region 상태 변경 안하기.
                // With the INI switch off, the Video column is neither written nor counted as a
                // change.
                bool isUseUpdateVideoPresence = INI.iniControl.get_iniProfileString("UseUpdateVideoPresence", "1") == "1" ? true : false;
                if (isUseUpdateVideoPresence)
                {
                    if (!row["Video"].ToString().Equals(videostatus))
                    {
                        bchange = true;
                        row["Video"] = videostatus;
                    }
                }
                #endregion

                #region Extension Image
                // Extension fields are overwritten only when supplied, and they never set bchange.
                if (Extenstion_id != null)
                    row["Extension_id"] = Extenstion_id;

                if (Extenstion_type != null)
                    row["Extension_type"]  = Extenstion_type;

                #endregion
                // AcceptChanges marks the row unchanged, so the edit is not kept as a pending
                // DataSet change.
                this.m_dsMaster.Tables["MA_USERS"].AcceptChanges();
                this.m_dsMaster.Tables["MA_USERS"].EndLoadData();
                // A changed IM, call or video code always refreshes the organizer entry with the
                // row's thumbnail URI, mobile number and message.
                if (bchange)
                {
                    //조직도에 표기
                    UpdateOrganizerUserStatus(userId, row.Field<string>("ThumbNailURI"), imestatus, callstatus, videostatus, row["MobilePhone"].ToString(), row["User_Today"].ToString());
                }
                else
                {
                    // Without a status change, the organizer entry is still refreshed while the
                    // thumbnail is not complete. ThumbNailComplete "0", empty or DBNull (which
                    // ToString turns into "") causes another call with the same data.
                    if (row["ThumbNailComplete"].ToString().Equals("0") || String.IsNullOrEmpty(row["ThumbNailComplete"].ToString()))
                    {
                        UpdateOrganizerUserStatus(userId, row.Field<string>("ThumbNailURI"), imestatus, callstatus, videostatus, row["MobilePhone"].ToString(), row["User_Today"].ToString());
                    }
                }
            }
            catch (Exception er)
            {
                LOG.Error("UpdateUsersStatus Exception", er);
                
            }
        }

        /// <summary>
        /// 나의 동영상 상태 이미지.
        /// </summary> 
        /// <param name="videostatus"></param>
        /// <returns></returns>
        public Image get_myvideo_image(string videostatus)
        {
            // Maps a video code to the user's own video icon from Resources. It returns null only
            // when an exception has been logged.
            Image imgVideo = null;
            try
            {
                // 41 is the fallback for an empty string and for text that Convert.ToInt32 cannot
                // parse, so "abc" gives 41. A null argument passes the != "" test, and
                // Convert.ToInt32 returns 0 for it, which also ends in the default branch.
                int nVideoState = 41;
                if (videostatus != "")
                {
                    try
                    {
                        nVideoState = Convert.ToInt32(videostatus);
                    }
                    catch
                    {
                        nVideoState = 41;
                    }
                }

                // Codes 41 and 42 and any unknown value all show the offline image. Only 43, 44
                // and 45 show a different one.
                switch (nVideoState)
                {
                    case 42:
                        imgVideo = Resources.my_vedio_offline;
                        break;
                    case 43:
                        imgVideo = Resources.my_vedio_idle;
                        break;
                    case 44:
                        imgVideo = Resources.my_vedio_busy;
                        break;
                    case 45:
                        imgVideo = Resources.my_vedio_dnd;
                        break;
                    case 41:
                    default:
                        imgVideo = Resources.my_vedio_offline;
                        break;
                }
            } catch (Exception er)
            {
                LOG.Error("get_myvideo_image Exception", er);
                
            }
            return imgVideo;
        }

        /// <summary>
        /// 상태아이콘을 반환
        /// </summary>
        /// <param name="videostatus"></param>
        /// <returns></returns>
        public Image get_video_image(string videostatus)
        {
            // Picks a contact's video icon by index from the imgIconVideo image list, so the list
            // needs at least six images. With a shorter list the indexer throws inside the try,
            // the error is logged and null is returned.
            Image imgVideo = null;
            try { 
                int nVideoState = 41;
                if (videostatus != "")
                {
                    try
                    {
                        nVideoState = Convert.ToInt32(videostatus);
                    }
                    catch
                    {
                        nVideoState = 41;
                    }
                }
                else
                {
                    // Unlike in get_myvideo_image, an empty code is not treated as 41 here: it
                    // becomes 40 and selects image 5.
                    nVideoState = 40; // IM 상태와 Video 상태 다른상태 존재
                }

                // Codes 42 to 45 select images 1 to 4 in order, so "44" gives Images[3]. 41, null
                // (converted to 0), unparsable text and any other number fall to image 0.
                switch (nVideoState)
                {
                    case 40:
                        imgVideo = imgIconVideo.Images[5];
                        break;
                    case 42:
                        imgVideo = imgIconVideo.Images[1];
                        break;
                    case 43:
                        imgVideo = imgIconVideo.Images[2];
                        break;
                    case 44:
                        imgVideo = imgIconVideo.Images[3];
                        break;
                    case 45:
                        imgVideo = imgIconVideo.Images[4];
                        break;
                    default:
                        imgVideo = imgIconVideo.Images[0];
                        break;
                }
            }
            catch (Exception er)
            {
                LOG.Error("get_video_image Exception", er);
                
            }
            return imgVideo;
        }

        /// <summary>
        /// 선택된 사용자들과 채팅방을 연다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopUpBtnItem_IM_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item's Tag carries the selected user ids. A Tag of any other type ends the
            // handler.
            var selectedUserIdList = e.Item.Tag as IEnumerable<string>;

            if (selectedUserIdList == null) return;

            //선택된 모든 사용자 presence와 정보 체크. (모두 로그인되어있는상태인지 체크.) 
            if (selectedUserIdList.Any(ID => !IsAvailableChatMember(ID)))
            {
                // Reached when at least one selected id fails IsAvailableChatMember. Nothing is
                // opened, even if every other id is available.
                MessageBox.Show(m_msg_chatList_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Copied into a List because GreateChatRoom takes a List<string>.
            List<string> lstIDList = new List<string>(selectedUserIdList); 

            // The limit counts the current user as a member. With m_chatMemberMaxCount 5, up to 4
            // ids may be selected and a fifth is refused.
            if (selectedUserIdList.Count() > Commons.m_chatMemberMaxCount - 1)
            {
                MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_max_num_addirional_chat_possible_member_include_me"), Commons.m_chatMemberMaxCount), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            // GreateChatRoom may activate an existing window, refresh a matching one, show a
            // notice or open a new one.
            this.GreateChatRoom(lstIDList);
            
            #region Init Presence
            // SetInitOrg and SetInitPresence run after every outcome of GreateChatRoom, including
            // its early returns.
            this.SetInitOrg();
            this.SetInitPresence();
            #endregion 
        }

        public void QuickMenuCreateChatRoom( List<string> selectedUserIdList, string sharingKind)
        {
            // GetGroupUUID gives the group key for this member list. When the key is non-empty and
            // a window with that GroupUUID is open, that window is restored and activated instead
            // of scanning or creating.
            string groupUUID = GetGroupUUID(selectedUserIdList);

            IStart.FrmIStart frmProcess = IsExistOpenedIStartForm(groupUUID);

            // Both conditions are needed: with an empty key, IsExistOpenedIStartForm could match a
            // window whose GroupUUID is just as empty.
            if (!string.IsNullOrWhiteSpace(groupUUID) && frmProcess != null)
            {
                frmProcess.WindowState = FormWindowState.Normal;
                frmProcess.Activate();
            }
            else
            {
                // Holding iStartFormListLocker for both the scan and the creation keeps the
                // duplicate check and the registration together for any code that takes the same
                // lock.
                lock (iStartFormListLocker)
                {
                    try
                    {
                        foreach (FrmIStart imStartForm in this.m_iStartFormList)
                        {
                            // A window with the same members is reused unless it is in a call or
                            // video conference screen. In that case break leaves the loop and a
                            // new window is created.
                            if (imStartForm.EqualsUsersInEntryTable(selectedUserIdList))
                            {
                                if (imStartForm.IsSessionObjectAlloc)
                                {
                                    if (imStartForm.HaveCallConferenceScreenMode || imStartForm.HaveVideoConferenceScreenMode)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // The reused window refreshes its members and starts
                                        // sharing itself. The method then returns, so the sharing
                                        // call at the end is not repeated for it.
                                        imStartForm.GetIMMembers_iStart();
                                        imStartForm.SharingFunctionAfterStartChat(sharingKind);
                                        
                                    }
                                }
                                else //PRESENCE 또는 SOCKET 연결했을때 초기화가 안될때 DB를 통해 넘어옴.
                                {
                                    // A matching window without a session object only shows the
                                    // notice. The method still returns, and nothing is created.
                                    MessageBox.Show(m_msg_istart_memo_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                return;
                            }
                        }

                        // A group key creates an "IMROOM" window bound to that key. Without a key
                        // an "IM" window is built, and SearchSameIStartForm may reject it; a
                        // rejected window is neither registered nor shown.
                        if (!string.IsNullOrWhiteSpace(groupUUID))
                        {
                            frmProcess = new IStart.FrmIStart(this, "0.1.1.0.0", null, selectedUserIdList.ToList(), "IMROOM", null, groupUUID);
                        }
                        else
                        {
                            frmProcess = new IStart.FrmIStart(this, "0.1.1.0.0", null, selectedUserIdList.ToList(), "IM", null);
                            if (!SearchSameIStartForm(frmProcess, selectedUserIdList)) return;
                        }

                        // The window is registered before it is positioned and shown, while the
                        // lock is still held.
                        AddIStartForm(frmProcess);
                        position_iStart_left_Click(frmProcess);
                        frmProcess.Show();


                    }
                    catch (Exception err)
                    {
                        ExceptionLog.Dump(err, "PopUpBtnItem_IM_ItemClick");
                    }
                }
            }

            // This runs for an activated window and a new one; a window reused in the loop above
            // starts the requested sharing mode there.
            if (frmProcess != null)
                frmProcess.SharingFunctionAfterStartChat(sharingKind);

        }
        public void GreateChatRoom(List<string> selectedUserIdList)
        {
            // Only a one-person selection is checked against open windows. A selection of two or
            // more always builds a new "IM" window, subject to SearchSameIStartForm.
            FrmIStart frmProcess = null;
            if (selectedUserIdList.Count() == 1)
            {
                string groupUUID = GetGroupUUID(selectedUserIdList);

                frmProcess = IsExistOpenedIStartForm(groupUUID);

                // An open window for the group key is restored and activated, and nothing else
                // happens.
                if (!string.IsNullOrWhiteSpace(groupUUID) && frmProcess != null)
                {
                    frmProcess.WindowState = FormWindowState.Normal;
                    frmProcess.Activate();
                    return;
                }

                else
                {
                    // Unlike QuickMenuCreateChatRoom, only the scan runs under the lock here; the
                    // new window is created after the lock is released.
                    lock (iStartFormListLocker)
                    {
                        try
                        {
                            //1:1 채팅 되있으면체크안되게
                            foreach (FrmIStart imStartForm in this.m_iStartFormList)
                            {
                                // A matching window outside conference mode only refreshes its
                                // members. In conference mode, break falls through to create
                                // another window. Without a session object a notice is shown. The
                                // first and last cases return.
                                if (imStartForm.EqualsUsersInEntryTable(selectedUserIdList))
                                {
                                    if (imStartForm.IsSessionObjectAlloc)
                                    {
                                        if (imStartForm.HaveCallConferenceScreenMode || imStartForm.HaveVideoConferenceScreenMode)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            imStartForm.GetIMMembers_iStart();
                                            return;                                            
                                        }
                                    }
                                    else //PRESENCE 또는 SOCKET 연결했을때 초기화가 안될때 DB를 통해 넘어옴.
                                    {
                                        MessageBox.Show(this.m_msg_istart_memo_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    return;
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            // An exception during the scan is logged, and the creation below still
                            // goes ahead.
                            LOG.Fatal("PopUpBtnItem_IM_ItemClick Exception", er);
                        }
                    }

                    // Picks the window type the same way as QuickMenuCreateChatRoom, but with no
                    // sharing step afterwards.
                    if (!string.IsNullOrWhiteSpace(groupUUID))
                    {
                        frmProcess = new FrmIStart(this, "0.1.1.0.0", null, selectedUserIdList.ToList(), "IMROOM", null, groupUUID);
                    }
                    else
                    {
                        frmProcess = new FrmIStart(this, "0.1.1.0.0", null, selectedUserIdList.ToList(), "IM", null);
                        if (!SearchSameIStartForm(frmProcess, selectedUserIdList)) return;
                    }

                    AddIStartForm(frmProcess);
                    this.position_iStart_left_Click(frmProcess);
                    frmProcess.Show();
                }
            }
            else
            {   

                // No group key is looked up for several users, so every such request yields an
                // "IM" window.
                frmProcess = new FrmIStart(this, "0.1.1.0.0", null, selectedUserIdList.ToList(), "IM", null);
                if (!SearchSameIStartForm(frmProcess, selectedUserIdList)) return;

                AddIStartForm(frmProcess);
                this.position_iStart_left_Click(frmProcess);
                frmProcess.Show();
            }
        }
        public FrmIStart IsExistOpenedIStartForm(string groupUUID)
        {
            // Monitor.Enter with lockTaken is the expanded form of a lock statement. The lock is
            // released only if it was actually acquired, and also when the query throws.
            bool lockTaken = false;

            try
            {
                Monitor.Enter(this.iStartFormListLocker, ref lockTaken);

                // Returns the first registered window whose GroupUUID equals the argument by
                // ordinal string comparison, or null. A null argument matches a window whose
                // GroupUUID is null.
                return this.m_iStartFormList.FirstOrDefault(x => x.GroupUUID == groupUUID);
            }
            finally
            {
                if (lockTaken) Monitor.Exit(this.iStartFormListLocker);
            }
        }
        /// <summary>
        /// 이메일 보내기 버튼 처리.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PopUpBtnItem_SendEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Tag must be a List<string> of receivers. Anything else ends the handler.
            List<string> receivers = e.Item.Tag as List<string>;
            if (receivers == null)
            {
                return;
            }

            try
            {
                // Uses the same member limit as chat: at most m_chatMemberMaxCount - 1 receivers.
                if (receivers.Count() > Commons.m_chatMemberMaxCount - 1)
                {
                    MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"), Commons.m_chatMemberMaxCount), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // An empty list opens nothing. Otherwise each receiver is followed by a semicolon,
                // so ["a", "b"] becomes "a;b;" with a trailing separator.
                if (receivers.Count() > 0)
                {
                    string mailReceivers = string.Empty;
                    for (int i = 0; i < receivers.Count(); i++)
                    {
                        mailReceivers = mailReceivers + receivers[i] + ";";
                    }
                    EmailProvider.Open(mailReceivers);
                }
            }
            catch (Exception er)
            {
                LOG.Fatal("PopUpBtnItem_Email_ItemClick", er);
            }
        }

        public void PopUpBtnItem_SendEmail_browser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds a list of name^email pairs from the selected rows and posts it to the cloud
            // mail page loaded in webBrowser1.
            var dataRows = e.Item.Tag as IEnumerable<DataRow>;
            if (dataRows == null) { return; }

            try
            {
                // The target page comes from CloudInfo.MAIL. The form sends the current user's id
                // as sabun and "mail" as gubun.
                string smsURL = serverInfo.ServerInfo.CloudInfo.MAIL;

                string CMUC_user_sabun = m_cmucUser_info.USER_ID;
                string sabun_gubun = "mail";

                String mailReceivers = String.Empty;

                // On the presence tab, each row's Relation_Option decides where its addresses come
                // from. On any other tab, each row's own User_Email is used.
                if (((XtraTabPage)this.main_tab.SelectedTabPage).Name.Equals("xTabPresence"))
                {
                    string sUserName = string.Empty;
                    string sEmail = string.Empty;

                    foreach (DataRow rowTmp in dataRows)
                    {
                        // "PRI" rows take their address from GetPrivateUserEmailInfo rather than
                        // from the row itself.
                        if (rowTmp["Relation_Option"].ToString().Equals("PRI"))
                        {
                            sUserName = rowTmp.Field<String>("User_Name");
                            // Only the last address returned is kept. If none is returned, sEmail
                            // stays empty and this contact is skipped.
                            sEmail = string.Empty;
                            foreach(string strTemp in GetPrivateUserEmailInfo(rowTmp.Field<String>("User_Id")))
                            {
                                sEmail = strTemp;
                            }

                            if (string.IsNullOrEmpty(sEmail))
                            {
                                continue;
                            }

                            mailReceivers += sUserName + "^" + sEmail + ";";
                        }
                        else if (rowTmp["Relation_Option"].ToString().Equals("DEP")) // 조직도에서 Email 보낼경우 하위조직까지 확인하여 Email 보내기
                        {
                            // A "DEP" row is expanded by userIdsInOrganizer into member rows. Each
                            // member with an email is added, and members without one are skipped.
                            foreach(DataRow orgchartmp in userIdsInOrganizer(rowTmp["User_Id"].ToString()))
                            {
                                sUserName = orgchartmp.Field<String>("User_Name");
                                sEmail = orgchartmp.Field<String>("User_Email");
                                if (string.IsNullOrEmpty(sEmail))
                                {
                                    continue;
                                }
                                mailReceivers += sUserName + "^" + sEmail + ";";
                            }

                        }
                        else
                        {
                            // Any other relation type uses the row's own name and email.
                            sUserName = rowTmp.Field<String>("User_Name");
                            sEmail = rowTmp.Field<String>("User_Email");
                            if (string.IsNullOrEmpty(sEmail))
                            {
                                continue;
                            }
                            mailReceivers += sUserName + "^" + sEmail + ";";
                        }
                    }   
                }
                else
                {
                    if (dataRows.Count() > 0)
                    {
                        String strUserName = String.Empty;
                        String strEmail = String.Empty;

                        foreach (var row in dataRows)
                        {
                            strUserName = row.Field<String>("User_Name");
                            strEmail = row.Field<String>("User_Email");

                            if (string.IsNullOrEmpty(strEmail))
                            {
                                continue;
                            }

                            mailReceivers += strUserName + "^" + strEmail + ";";
                        }
                    }
                }

                // Nothing is posted when no selected row produced an address.
                if (string.IsNullOrEmpty(mailReceivers)) return;

                // Each entry has the form name^email followed by ';', so two users give
                // receive=A^a;B^b; after the sabun and gubun fields.
                string postData = string.Format("sabun={0}&gubun={1}&receive={2}",
                    CMUC_user_sabun, sabun_gubun, mailReceivers);

                Encoding encoding = Encoding.UTF8;

                // The body is sent as UTF-8 bytes.
                byte[] postDataBytes = encoding.GetBytes(postData);

                byte[] postDataBytesEnc = Encoding.Default.GetBytes(postData);

                #region SendEmailCloud Operator(mailReceivers name Split)
                string additionalHeaders = "Content-Type: application/x-www-form-urlencoded";
                // Navigate with a byte array performs a POST. The Content-Type header tells the
                // server to read the body as form fields, and the response replaces the page in
                // webBrowser1.
                webBrowser1.Navigate(smsURL, "_SELF", postDataBytes, additionalHeaders);
                #endregion

                

                // The URL, body and headers go to the debug log after the request has been
                // started.
                LOG.DebugFormat("PopUpBtnItem_SendEmail_browser_ItemClick URL=[{0}]", smsURL);
                LOG.DebugFormat("PopUpBtnItem_SendEmail_browser_ItemClick PostData=[{0}]", postData);
                LOG.DebugFormat("PopUpBtnItem_SendEmail_browser_ItemClick AdditionalHeaders=[{0}]", additionalHeaders);

            }
            catch (Exception er)
            {
                LOG.Fatal("PopUpBtnItem_SendEmail_browser_ItemClick", er);
            }
        }

        public void PopUpBtnItem_Sendsms_browser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mirrors the e-mail handler but collects name^phone pairs, sends gubun "sms" and
            // posts to CloudInfo.SMS.
            var dataRows = e.Item.Tag as IEnumerable<DataRow>;
            if (dataRows == null) { return; }

            try
            {
                string smsURL = serverInfo.ServerInfo.CloudInfo.SMS;

                string CMUC_user_sabun = m_cmucUser_info.USER_ID;
                string sabun_gubun = "sms";

                String strRecieve = String.Empty;

                if (((XtraTabPage)this.main_tab.SelectedTabPage).Name.Equals("xTabPresence"))
                {
                    foreach (var row in dataRows)
                    {
                        string sUserName = string.Empty;
                        string sTelePhone = string.Empty;

                        // For "PRI" contacts the number comes from the Extension_Id column. "DEP"
                        // members and all other rows use MobilePhone.
                        if (row["Relation_Option"].ToString().Equals("PRI"))
                        {
                            sUserName = row.Field<String>("User_Name");
                            sTelePhone = row.Field<String>("Extension_Id");

                            if (string.IsNullOrEmpty(sTelePhone))
                            {
                                continue;
                            }

                            strRecieve = strRecieve + sUserName + "^" + sTelePhone + ";";
                        }
                        else if (row["Relation_Option"].ToString().Equals("DEP")) // 조직도에서 SMS 보낼경우 하위조직까지 확인하여 SMS 보내기
                        {
                            // Members of the expanded organisation without a mobile number are
                            // skipped.
                            foreach (DataRow orgchartmp in userIdsInOrganizer(row["User_Id"].ToString()))
                            {

                                sUserName = orgchartmp.Field<String>("User_Name");
                                sTelePhone = orgchartmp.Field<String>("MobilePhone");
                                if (string.IsNullOrEmpty(sTelePhone))
                                {
                                    continue;
                                }
                                strRecieve = strRecieve + sUserName + "^" + sTelePhone + ";";
                            }
                        }
                        else
                        {
                            sUserName = row.Field<String>("User_Name");
                            sTelePhone = row.Field<String>("MobilePhone");
                            if (string.IsNullOrEmpty(sTelePhone))
                            {
                                continue;
                            }
                            strRecieve = strRecieve + sUserName + "^" + sTelePhone + ";";
                        }
                    }
                }else{

                    // Outside the presence tab, every row is read directly, whatever its
                    // Relation_Option.
                    if (dataRows.Count() > 0)
                    {
                        String strUserName = String.Empty;
                        String strTelePhone = String.Empty;

                        foreach (var row in dataRows)
                        {
                            strUserName = row.Field<String>("User_Name");
                            strTelePhone = row.Field<String>("MobilePhone");

                            if (string.IsNullOrEmpty(strTelePhone))
                            {
                                continue;
                            }

                            strRecieve = strRecieve + strUserName + "^" + strTelePhone + ";";
                        }
                    }
                }

                // No request is made when no row had a number.
                if (string.IsNullOrEmpty(strRecieve)) return;

                string postData = string.Format("sabun={0}&gubun={1}&receive={2}",
                    CMUC_user_sabun, sabun_gubun, strRecieve);

                Encoding encoding = Encoding.UTF8;

                byte[] postDataBytes = encoding.GetBytes(postData);
                byte[] postDataBytesEnc = Encoding.Default.GetBytes(postData);

                #region SendEmailCloud Operator(mailReceivers name Split)
                string additionalHeaders = "Content-Type: application/x-www-form-urlencoded";
                // Uses the same POST as the e-mail handler; only the URL and the gubun value
                // differ.
                webBrowser1.Navigate(smsURL, "_SELF", postDataBytes, additionalHeaders);
                #endregion


                LOG.DebugFormat("PopUpBtnItem_Sendsms_browser_ItemClick URL=[{0}]", smsURL);
                LOG.DebugFormat("PopUpBtnItem_Sendsms_browser_ItemClick PostData=[{0}]", postData);
                LOG.DebugFormat("PopUpBtnItem_Sendsms_browser_ItemClick AdditionalHeaders=[{0}]", additionalHeaders);

            }
            catch (Exception er)
            {
                LOG.Fatal("PopUpBtnItem_Sendsms_browser_ItemClick", er);
            }
        }
        #endregion
    }
}
