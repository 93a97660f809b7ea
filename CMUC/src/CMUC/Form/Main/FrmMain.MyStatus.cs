/*
 * Drives the main form's own status and outgoing calls. Voice and video menu clicks and a hooked
 * key press dial a number. Each either reuses an idle one-to-one FrmIStart window, found in
 * m_iStartFormList under iStartFormListLocker, or builds a new window that is registered,
 * positioned and shown. Helpers map presence code strings to icons, and idle detection can raise
 * the IM presence and start a one-second auto-logout timer. Incoming presence for the signed-in
 * user enters through the ADN-aware UpdateMyStatus overload, which sets EXTENTION_MADN and passes
 * to the DND/forward overload; that overload updates menus on the UI thread and calls the base
 * overload, which refreshes the IM, call and video values and icons that changed.
 */
namespace CMUC.Form.Main
{
    #region Reference
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Timers;

    using DevExpress.XtraScheduler;

    using log4net;

    using CMUC.Controls;
    using CMUC.Controls.Extensions;
    using CMUC.DefineClass.Userinfo;
    using CMUC.DefineClass.INI;
    using CMUC.Form.IStart;
    using CMUC.Properties;
    using dorroTra;
    using CMUC.Common;
    using CMUC.Class.Lib;
    using CMUC.Services;
    using DevExpress.XtraNavBar;
    using System.ComponentModel;
    using CMUC.Services.Impl;
    using CMUC.NexusLib;
    using System.Text.RegularExpressions;
    using log4net.Config;
    using System.Threading;
    using MouseKeyboardActivityMonitor.WinApi;
    using CMUC.Class.Common;
    using CMUC.Class.DB;
    using MouseKeyboardActivityMonitor;
    using System.Threading.Tasks;
    #endregion

    #region Comments
    /// <summary>
    /// 메인 폼 클래스
    /// </summary>
    #endregion
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger,IXmppService
    {
        /// <summary>
        /// Handles a call-type menu item whose caption holds the number before the first ':'. A
        /// caption "1234:Office" dials "1234", and a caption with no ':' is dialed whole.
        /// </summary>
        private void barManagerCallType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs ev)
        {
            try
            {
                string[] arrDial = ev.Item.Caption.Split(':');

                // A blank caption returns before canDoDialing is asked, so it neither shows a
                // message nor changes DialingStatus.
                if (ev.Item.Caption.ToString().Trim() == "") return;

                // 20130411
                if (!canDoDialing(true))
                {
                    return;
                }

                #region 전화번호가 없을 때 알림 메시지
                // A blank number or a lone "-" counts as no number. The notice is shown and the
                // method returns while DialingStatus is still untouched.
                if (arrDial.Length == 0 || String.IsNullOrEmpty(arrDial[0].Trim()) || String.IsNullOrWhiteSpace(arrDial[0].Trim()) || arrDial[0].Trim().Equals("-"))
                {
                    MessageBox.Show(m_msg_main_call_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
                #endregion

                // Set before the window lookup so the catch can put it back to NONE on failure.
                // UpdateMyStatus also resets it to NONE once the call presence becomes IDLE.
                this.DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                var sessionCurrent = default(FrmIStart);

                // Looks for a window with no current session, a GroupUUID and an entry table
                // holding only m_selectedUser. The lock covers only the search, and the form found
                // is used after it is released.
                lock(this.iStartFormListLocker)
                {
                    sessionCurrent = this.m_iStartFormList.FirstOrDefault(i => i.SessionCurrent == null && !String.IsNullOrWhiteSpace(i.GroupUUID) && i.GetUserIdListFromEntryTable().Count == 1 && i.GetUserIdListFromEntryTable().FirstOrDefault() == m_selectedUser);
                }

                if (sessionCurrent != null)
                {
                    // Reusing a window sends the number to it and raises it. Unlike the new-window
                    // branch, it does not restore presence or organization.
                    sessionCurrent.CallExecute(arrDial[0].Trim());

                    sessionCurrent.SetForeground();
                }
                else
                {
                    // 통화 시도
                    FrmIStart frmIStart = new FrmIStart(this, "1.0.1.0.0", null, null, "makeCall:" + arrDial[0].Trim(), null, null, null);
                    // New windows are registered with AddIStartForm before they are positioned and
                    // shown. The voice path passes no user id list, so the window gets only the
                    // "makeCall:" command.
                    this.AddIStartForm(frmIStart);
                    position_iStart_left_Click(frmIStart);
                    frmIStart.Show();
                    frmIStart.SetForeground();
                    // These restores run here only on the new-window branch. The video handler
                    // runs them on both branches.
                    SetInitPresence();    /// 한번 보낸 presence 복원
                    SetInitOrg();    /// 한번 보낸 organization 복원
                }
            }
            catch (Exception ex)
            {
                // Any exception leaves the dial state back at NONE so a later attempt is not
                // blocked in DIALING_REQUEST, and it is logged rather than shown.
                this.DialingStatus = DIALING_STATUS.NONE;
                this.LOG.Error("barManagerCallType_ItemClick Exception : " + ex.ToString());
            }
        }
        /// <summary>
        /// Starts a video call to m_selectedUser. The target's device status decides whether
        /// anything happens and is appended to the "makeVideoCall:" command for a new window.
        /// </summary>
        private void PopUpBtnItem_VideoCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 20130411
            if (!canDoDialing(true)) return;

            // 20130613 사원을 선택하지 않고 클릭했을 때 오류방지
            if (m_selectedUser.Trim() == "") return;

            // 20130613 전화를 걸 수 있는 사원인지 판단!
            List<String> argUserIdList = new List<String>();
            // This list goes only to a newly built window; a reused window needs no user list.
            argUserIdList.Add(m_selectedUser.Trim());

            // An empty device status ends the click silently, with no message and no window.
            if (GetTargetDeviceStatus(m_selectedUser.Trim()) == "")
            {
            }
            else
            {
                var sessionCurrent = default(FrmIStart);

                lock (this.iStartFormListLocker)
                {
                    sessionCurrent = this.m_iStartFormList.FirstOrDefault(i => i.SessionCurrent == null && !String.IsNullOrWhiteSpace(i.GroupUUID) && i.GetUserIdListFromEntryTable().Count == 1 && i.GetUserIdListFromEntryTable().FirstOrDefault() == m_selectedUser);
                }

                // Same reuse rule as the voice path: an idle one-to-one window for the selected
                // user gets VideoCallExecute instead of a new window.
                if (sessionCurrent != null)
                {
                    sessionCurrent.VideoCallExecute();

                    sessionCurrent.SetForeground();
                }
                else
                {
                    // 통화 시도
                    FrmIStart frmIStart = new FrmIStart(this, "2.0.1.0.0", null, argUserIdList, "makeVideoCall:" + this.GetTargetDeviceStatus(m_selectedUser), null, null, null);
                    // The new window is registered before it is positioned and shown, as on the
                    // voice path.
                    this.AddIStartForm(frmIStart);
                    position_iStart_left_Click(frmIStart);
                    frmIStart.Show();
                    frmIStart.SetForeground();
                }

                // Unlike the voice handler, presence and organization are restored whether the
                // window was reused or newly created.
                SetInitPresence();    /// 한번 보낸 presence 복원
                SetInitOrg();    /// 한번 보낸 organization 복원
            }
        }
        /// <summary>
        /// 개인주소록을 Data Service에서 삭제 요청 합니다.
        /// </summary>
        private void PopUpBtnItem_Delete_Presence_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The menu item's Tag must carry a List<DataRow>. Any other Tag, null, or an empty
            // list ends the click without asking.
            System.Collections.Generic.List<DataRow> drs = e.Item.Tag as System.Collections.Generic.List<DataRow>;
            if (drs == null || drs.Count == 0) return;

            // One Yes/No confirmation covers every selected row.
            if (MessageBox.Show(m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    // Rows are processed in list order. An exception stops the loop, and requests
                    // already sent for earlier rows are not undone.
                    foreach (System.Data.DataRow dr in drs)
                    {
                        // "PRI" rows are private address entries deleted by user id with the
                        // "$PrivateAddr_" prefix stripped, so "$PrivateAddr_abc" becomes "abc".
                        // All other rows are deleted by their Relation_UUID.
                        if (dr["Relation_Option"].ToString().Equals("PRI"))
                        {
                            AddressBooksDeletePresence(dr["User_Id"].ToString().Replace("$PrivateAddr_", ""), "");
                        }
                        else
                        {
                            RequestUserRelationDelete(dr["Relation_UUID"].ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // One notice covers the whole failed batch, and the exception is logged at
                    // Fatal level.
                    MessageBox.Show(m_msg_main_memo_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LOG.Fatal("RequestUserRelationDelete Fail.", ex);
                }
            }
        }
        /// <summary>
        /// 개인주소록에 Presence를 관리하기 위한것입니다.
        /// </summary>
        private DataRow[] GetPresenceTargetInfo(string argField, string argUserID)
        {
            try
            {
                // Makes the filter below case-sensitive, so "Kim" does not match a stored "kim".
                // The setting stays on the shared MA_RELATIONINFO table after this call.
                m_dsMaster.Tables["MA_RELATIONINFO"].CaseSensitive = true;
                // Single quotes in the value are doubled for the DataTable filter syntax, so
                // O'Neil becomes 'O''Neil'. argField is inserted as given and must name a column.
                DataRow[] drr = m_dsMaster.Tables["MA_RELATIONINFO"].Select(argField.Trim() + " = '" + argUserID.Trim().Replace("'", "''") + "'");
                return drr;
            }
            catch
            {
                // A missing table, unknown column or bad filter yields null rather than an empty
                // array, so callers must handle both.
                return null;
            }
        }
        #region private void DeleteSelectedUserInPrivateAddressBookTree()
        private void DeleteSelectedUserInPrivateAddressBookTree()
        {
        }
        #endregion

        private void AddUserInPrivateAddressBookTree(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
        }
        /// <summary>
        /// 기업회사 사용자의 펜텀QQ의 값의 Presence의 값을 변경시킵니다.
        /// </summary>
        /// <param name="imestatus">실제적으로 변경해야하는 수치</param>
        /// <returns></returns>
        public System.Drawing.Image get_ime_image(string imestatus)
        {
            // Converts an IM presence code string to a large presence icon. An empty string maps
            // to the offline icon, text that is not a number maps to available, and any number
            // without its own case also maps to available.
            Image img = null;
            int status = (int)Commons.eIMPresence.ON_LINE;
            if (imestatus != "")
            {
                try
                {
                    status = System.Convert.ToInt32(imestatus);
                }
                catch
                {
                    // Unparseable text such as "abc" falls back to ON_LINE rather than the offline
                    // icon used for an empty string.
                    status = (int)Commons.eIMPresence.ON_LINE;
                }
            }
            else
                status = (int)Commons.eIMPresence.NO_DEFINITION;

            // Icon indexes come from PresenceList values, so imgIconBigPresence must hold an image
            // at each of those positions. AWAY and MEETING share one icon, as do BUSY, PHONE and
            // WEARING.
            switch (status)
            {
                case (int)Commons.eIMPresence.NO_DEFINITION: // 연결 실패	
                    img = imgIconBigPresence.Images[(int)Commons.PresenceList.PRESENCE_6_OFFLINE];
                    break;
                case (int)Commons.eIMPresence.DO_NOT_DISTURB:		// DND
                    img = imgIconBigPresence.Images[(int)Commons.PresenceList.PRESENCE_2_DONOTDISTURB];
                    break;
                case (int)Commons.eIMPresence.AWAY:             // AWAY 자리비움
                case (int)Commons.eIMPresence.MEETING:               // 회의 중
                    img = imgIconBigPresence.Images[(int)Commons.PresenceList.PRESENCE_3_AWAY];
                    break;
                case (int)Commons.eIMPresence.BUSY:             // BUSY (통화중)
                case (int)Commons.eIMPresence.PHONE:                 // 전화 중
                case (int)Commons.eIMPresence.WEARING:               // 람용 통화중
                    img = imgIconBigPresence.Images[(int)Commons.PresenceList.PRESENCE_4_UC];
                    break;
                case (int)Commons.eIMPresence.LOG_OUT:         // LOG_OUT (로그아웃)
                    img = imgIconBigPresence.Images[(int)Commons.PresenceList.PRESENCE_5_LOGOUT];
                    break;
                case (int)Commons.eIMPresence.ON_LINE:              // ON_LINE
                default:
                    img = imgIconBigPresence.Images[(int)Commons.PresenceList.PRESENCE_1_AVAILABLE];
                    break;
            }
            return img;
        }

        /// <summary>
        /// 상대방 캠 상태 이미지 변경
        /// </summary>
        /// <param name="imestatus"></param>
        /// <returns></returns>
        public System.Drawing.Image get_ime_image2(string imestatus)
        {
            // Same mapping as get_ime_image, but it reads imgIconBigPresence2 and has no
            // empty-string branch. So "" stays ON_LINE, and NO_DEFINITION has no case and shows
            // the available icon.
            Image img = null; ;
            int status = (int)Commons.eIMPresence.ON_LINE;
            if (imestatus != "")
            {
                try
                {
                    status = System.Convert.ToInt32(imestatus);
                }
                catch
                {
                    status = (int)Commons.eIMPresence.ON_LINE;
                }
            }

            switch (status)
            {
                case (int)Commons.eIMPresence.DO_NOT_DISTURB:		// DND
                    img = imgIconBigPresence2.Images[(int)Commons.PresenceList.PRESENCE_2_DONOTDISTURB];
                    break;
                case (int)Commons.eIMPresence.AWAY:             // AWAY 자리비움
                case (int)Commons.eIMPresence.MEETING:               // 회의 중
                    img = imgIconBigPresence2.Images[(int)Commons.PresenceList.PRESENCE_3_AWAY];	// AWAY(부재중)
                    break;
                case (int)Commons.eIMPresence.BUSY:             // BUSY (통화중)
                case (int)Commons.eIMPresence.PHONE:                 // 전화 중
                case (int)Commons.eIMPresence.WEARING:               // 람용 통화중
                    img = imgIconBigPresence2.Images[(int)Commons.PresenceList.PRESENCE_4_UC];	 // BUSY(통화중)
                    break;
                case (int)Commons.eIMPresence.LOG_OUT:         // LOG_OUT (로그아웃)
                    img = imgIconBigPresence2.Images[(int)Commons.PresenceList.PRESENCE_5_LOGOUT];	 // LOG_OUT (로그아웃)
                    break;
                case (int)Commons.eIMPresence.ON_LINE:              // ON_LINE
                default:
                    img = imgIconBigPresence2.Images[(int)Commons.PresenceList.PRESENCE_1_AVAILABLE];	 // ON_LINE
                    break;
            }
            return img;
        }

        /// <summary>
        /// 기업회사 사용자의 펜텀QQ의 값의 Presence의 값을 변경시킵니다.
        /// </summary>
        /// <param name="imestatus">실제적으로 변경해야하는 수치</param>
        /// <returns></returns>
        public System.Drawing.Image get_ime_mini_image(string imestatus)
        {
            // Same parsing and mapping as get_ime_image, but it takes icons from
            // imgIconMiniPresence; an empty string again gives the offline icon.
            Image img = null;
            int status = (int)Commons.eIMPresence.ON_LINE;
            if (imestatus != "")
            {
                try
                {
                    status = System.Convert.ToInt32(imestatus);
                }
                catch
                {
                    status = (int)Commons.eIMPresence.ON_LINE;
                }
            }
            else
                status = (int)Commons.eIMPresence.NO_DEFINITION;

            // The indexes are the PresenceList values used for the large icons, so the mini list
            // must be ordered the same way.
            switch (status)
            {
                case (int)Commons.eIMPresence.NO_DEFINITION: // 연결 실패
                    img = imgIconMiniPresence.Images[(int)Commons.PresenceList.PRESENCE_6_OFFLINE];
                    break;
                case (int)Commons.eIMPresence.DO_NOT_DISTURB:		// DND
                    img = imgIconMiniPresence.Images[(int)Commons.PresenceList.PRESENCE_2_DONOTDISTURB];
                    break;
                case (int)Commons.eIMPresence.AWAY:             // AWAY 자리비움
                case (int)Commons.eIMPresence.MEETING:               // 회의 중
                    img = imgIconMiniPresence.Images[(int)Commons.PresenceList.PRESENCE_3_AWAY];
                    break;
                case (int)Commons.eIMPresence.BUSY:             // BUSY (통화중)
                case (int)Commons.eIMPresence.PHONE:                 // 전화 중
                case (int)Commons.eIMPresence.WEARING:               // 람용 통화중
                    img = imgIconMiniPresence.Images[(int)Commons.PresenceList.PRESENCE_4_UC];
                    break;
                case (int)Commons.eIMPresence.LOG_OUT:         // LOG_OUT (로그아웃)
                    img = imgIconMiniPresence.Images[(int)Commons.PresenceList.PRESENCE_5_LOGOUT];
                    break;
                case (int)Commons.eIMPresence.ON_LINE:              // ON_LINE
                default:
                    img = imgIconMiniPresence.Images[(int)Commons.PresenceList.PRESENCE_1_AVAILABLE];
                    break;
            }
            return img;
        }

        /// <summary>
        /// 상대방의 회사사용자의 통화중에 대한 Icon변경
        /// </summary>
        /// <param name="callstatus">실제적으로 변경해야하는 수치</param>
        /// <returns></returns>
        // 20130917 Call Presence Image 변경
        public System.Drawing.Image get_call_image(string callstatus)
        {
            // Maps another user's call presence string to imgIconCall by fixed index. VIDEO_ONLY
            // gives 5, IDLE 1, BUSY 2, TRNSFER 3 and DND 4, and everything else gives 0, so the
            // list needs six images.
            System.Drawing.Image image = null;
            int status = (int)Commons.eCallPresence.N_A;//21
            if (callstatus != "")
            {
                try
                {
                    status = System.Convert.ToInt32(callstatus);
                }
                catch
                {
                    status = (int)Commons.eCallPresence.N_A;//21
                }
            }
            else
                status = (int)Commons.eCallPresence.VIDEO_ONLY;//20

            switch (status)
            {
                case (int)Commons.eCallPresence.VIDEO_ONLY:                    //20
                    image = imgIconCall.Images[5];
                    break;
                case (int)Commons.eCallPresence.IDLE:
                    image = imgIconCall.Images[1];	// 대기중
                    break;
                case (int)Commons.eCallPresence.BUSY:
                    image = imgIconCall.Images[2];	// 다른사람과 통화중
                    break;
                case (int)Commons.eCallPresence.TRNSFER:
                    image = imgIconCall.Images[3];	// 돌려주기 사용중
                    break;
                case (int)Commons.eCallPresence.DND:
                    image = imgIconCall.Images[4];	// 착신거부-DND
                    break;
                default:
                    image = imgIconCall.Images[0];	// 통화불가
                    break;
            }
            return image;
        }


        // 20130829 Call Presence Image 변경 (Call Presence Tip에서만 사용)
        /// <summary>
        /// 사용자자신에 대한 통화중에 대한 Icon변경
        /// </summary>
        /// <param name="callstatus">실제적으로 변경해야하는 수치</param>
        /// <returns></returns>
        public System.Drawing.Image get_mycall_image(string callstatus)
        {
            // Own call icon taken from Resources rather than an image list. UpdateMyStatus uses it
            // for pePrivateCallStatus.
            System.Drawing.Image image = null;
            int status = (int)Commons.eCallPresence.N_A;//21
            if (callstatus != "")
            {
                try
                {
                    status = System.Convert.ToInt32(callstatus);
                }
                catch
                {
                    status = (int)Commons.eCallPresence.N_A;//21
                }
            }

            // There is no empty-string branch and no VIDEO_ONLY case, so "" and any unlisted
            // number both show my_call_n_a.
            switch (status)
            {
                case (int)Commons.eCallPresence.IDLE:
                    image = Resources.my_call_idle; // 대기중
                    break;
                case (int)Commons.eCallPresence.BUSY:
                    image = Resources.my_call_busy; // 다른사람과 통화중
                    break;
                case (int)Commons.eCallPresence.TRNSFER:
                    image = Resources.my_call_transfer; // 돌려주기 사용중
                    break;
                case (int)Commons.eCallPresence.DND:
                    image = Resources.my_call_dnd; // 착신거부-DND
                    break;
                default:
                    image = Resources.my_call_n_a; // 통화불가
                    break;
            }
            return image;

        }

        /// <summary>
        /// 블루투스 상태값 설정
        /// </summary>
        /// <param name="isActive"></param>
        public void UpdateBluetoothActiveStatus(Boolean isActive)
        {
            // Callable from any thread. Invoke blocks the caller until the UI thread has stored
            // the flag and swapped the icon.
            if (InvokeRequired)
            {
                Invoke(new Action<Boolean>(UpdateBluetoothActiveStatus), new object[] { isActive });                
            }
            else
            {
                // The field is written before the image so the two always agree once this returns.
                this.isBluetoothActive = isActive;

                if (this.isBluetoothActive == true)
                {
                    bluetoothAct.Image = Resources.auto_location_active;
                }
                else
                {
                    bluetoothAct.Image = Resources.auto_location_inactive;
                }
            }
        }

        /// <summary>
        /// 사용자 비활성상태 여부에 따른 IM Presence값 보냄 (부재중)
        /// </summary>
        private void userActivityMonitor_UserActivity(object sender, UserActivityEventArgs e)
        {
            // Reacts only when the user did not set presence by hand and the IM presence equals
            // the ePresence.BUSY string. That is the value userActivityMonitor_NoUserActivity
            // sends on idle.
            if (!changedPresenceByUser && m_cmucUser_info.PRESENCE_IM == ((int)Commons.ePresence.BUSY).ToString())
            {
                LOG.InfoFormat("UserActivity.");

                // Cleared again so the next activity event is judged with the same flag value.
                changedPresenceByUser = false;

                Task.Factory.StartNew(() => 
                    {
                    });
            }
        }


        /// <summary>
        /// 전화번호 형식 검사
        /// </summary>
        public bool IsPhoneNumber(string number)
        {
            // The pattern is an optional '+', optional digit and bracket groups, then a run of
            // allowed characters ending in a digit. "0212345678" matches, "5" fails because at
            // least two characters are needed, and letters fail.
            var value = @"^\+?(\d[\d-. ]+)?(\([\d-. ]+\))?[\d-. ]+\d$";
            return MatchStringFromRegex(number, value);
        }

        /// <summary>
        /// regex 를 이용해서 특정표현 검사
        /// </summary>
        /// <param name="str">대상문자열</param>
        /// <param name="regexstr">정규식 패턴</param>
        public bool MatchStringFromRegex(string str, string regexstr)
        {
            // Input is trimmed first, so surrounding spaces do not affect the match. A null string
            // throws here, and a new Regex is built on every call.
            str = str.Trim();

            var regex = new Regex(regexstr);

            return regex.IsMatch(str);
        }

        /// <summary>
        /// KeyInput을 감지, 키보드 입력에 대한 값보냄
        /// </summary>
        private void userActivityMonitor_HookKeyInput(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The number comes from the clipboard text, not from the key pressed. The early-exit
            // paths and the reuse path write CallShortcutKeyStatus "true" to the user option INI;
            // the new-window path and the catch do not.
            try
            {
                string phoneNumber = string.Empty;
                // Clipboard access must run on an STA thread. Any exception here is caught below
                // and logged at Fatal level.
                phoneNumber = Clipboard.GetText().ToString().Trim();


                // The menu handlers pass true here, while this path passes false.
                if (!canDoDialing(false))
                {
                    iniControl.set_userOptionString("CALL_INFO", "CallShortcutKeyStatus", "true", userOptionINI_path);
                    return;
                }

                // Blank text, a lone "-" or text failing IsPhoneNumber shows the same no-number
                // notice as the menu dial.
                if (String.IsNullOrEmpty(phoneNumber.Trim()) || String.IsNullOrWhiteSpace(phoneNumber.Trim()) || phoneNumber.Trim().Equals("-") || !IsPhoneNumber(phoneNumber))
                {
                    MessageBox.Show(m_msg_main_call_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                    iniControl.set_userOptionString("CALL_INFO", "CallShortcutKeyStatus", "true", userOptionINI_path);
                    return;
                }

                // Resolves the number to a known user's id through m_dsMaster. When none is found,
                // the id stays blank and the number is dialed as an external party.
                var target = new
                {
                    userId = UriUtility.GetUUIDFromUserDN(phoneNumber, this.m_dsMaster),
                };

                var userIdList = new List<string>();

                var sessionCurrent = default(FrmIStart);

                if (!String.IsNullOrWhiteSpace(target.userId))
                {
                    userIdList.Add(target.userId);

                    lock (this.iStartFormListLocker)
                    {
                        // A known user with an idle one-to-one window gets the call there, using
                        // the same match rule as the menu handlers.
                        sessionCurrent = this.m_iStartFormList.FirstOrDefault(i => i.SessionCurrent == null && !String.IsNullOrWhiteSpace(i.GroupUUID) && i.GetUserIdListFromEntryTable().Count == 1 && i.GetUserIdListFromEntryTable().FirstOrDefault() == target.userId);
                    }

                    if (sessionCurrent != null)
                    {
                        sessionCurrent.CallExecute(phoneNumber);

                        sessionCurrent.SetForeground();

                        iniControl.set_userOptionString("CALL_INFO", "CallShortcutKeyStatus", "true", userOptionINI_path);

                        return;
                    }
                }
                else
                {
                    // Unknown numbers are passed as "number|other", for example
                    // "0212345678|other".
                    userIdList.Add(String.Format("{0}|other", phoneNumber));
                }

                // Unlike the voice menu handler, this new window receives the user id list. It is
                // shown without SetForeground or a presence restore.
                sessionCurrent = new FrmIStart(this, "1.0.1.0.0", null, userIdList, "makeCall:" + phoneNumber, null, null, null);

                this.AddIStartForm(sessionCurrent);

                this.position_iStart_left_Click(sessionCurrent);

                sessionCurrent.Show();

            }
            catch (Exception ex)
            {
                LOG.Fatal("userActivityMonitor_HookKeyInput Exception", ex);
            }
        }

        /// <summary>
        /// 사용자 비활성상태 여부에 따른 IM Presence값 보냄 (자리비움)
        /// </summary>
        private void userActivityMonitor_NoUserActivity(object sender, NoUserActivityEventArgs e)
        {
            // Called when the monitor reports no user input. The current IM presence is parsed by
            // name or number, and anything unparseable does nothing.
            try
            {
                Commons.eIMPresence currentIM;

                if (Enum.TryParse(m_cmucUser_info.PRESENCE_IM, out currentIM))
                {
                    // Every parseable presence is reported back through the event args, not only
                    // ON_LINE.
                    e.CurrentIMPresence = currentIM;

                    // Only ON_LINE is changed on idle. Any other state, such as DND, is left
                    // alone.
                    if (currentIM == Commons.eIMPresence.ON_LINE)
                    {
                        LOG.InfoFormat("NoUserActivity. Interval=[{0}] IM Presence Changed [{1}] => [{2}]", userActivityMonitor.Interval, currentIM, Commons.eIMPresence.AWAY);

                        changedPresenceByUser = false;

                        // The auto-logout timer starts only when the INI value is exactly "1".
                        string autoLogoutEnable = iniControl.get_userOptionString("USER_INFO", "USE_AUTO_LOGOUT", userOptionINI_path);
                        if (autoLogoutEnable == "1")
                        {
                            AutoLogoutTimerStart();
                        }

                        // This is the value userActivityMonitor_UserActivity later tests for. Call
                        // and video presence are resent unchanged so that only IM presence moves.
                        string imPresence = ((int)Commons.ePresence.BUSY).ToString();

                        RequestPresenceSet(m_cmucUser_info.EXTENTION_ID, string.Format("{0}", m_cmucUser_info.EXTENTION_MEDIA_ID),
                            m_cmucUser_info.USER_ID, m_cmucUser_info.DEVICE_TYPE, imPresence,
                            m_cmucUser_info.PRESENCE_CALL, m_cmucUser_info.PRESENCE_VIDEO);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("userActivityMonitor_NoUserActivity Exception", ex);
            }
        }

        /// <summary>
        /// 자동로그아웃 타이머를 시작하기위함
        /// </summary>
        public void AutoLogoutTimerStart()
        {
            // Baseline for OnTimedEvent's elapsed time. A System.Timers.Timer raises Elapsed on a
            // thread-pool thread, not the UI thread.
            sessionElapseTime = DateTime.Now;

            // timer 객체 생성 및 설정
            aTimer = new System.Timers.Timer(1000); // 1초에 한번 타이머 체크
            aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent); // timer로 실행하는 함수 등록
            aTimer.AutoReset = true; // 인터벌(1000ms)마다 실행
            aTimer.Enabled = true; // 타이머 동작 시작                
        }

        /// <summary>
        /// 자동로그아웃 타이머를 완전 종료 시키기위함
        /// </summary>
        public void AutoLogoutTimerStop()
        {
            // Requires a timer created by AutoLogoutTimerStart; after Dispose the next start
            // builds a fresh timer.
            aTimer.Stop();
            aTimer.Dispose();
        }

        /// <summary>
        ///  자동로그아웃 관리 타이머
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // TimeSpan.Minutes is only the minutes component (0-59), not the total minutes. The
            // limit check below therefore compares TotalMinutes.
            TimeSpan tsAutoElapse = DateTime.Now - sessionElapseTime;

            // Limit in minutes from the user INI, read on every tick with "5" as the default.
            string checkTime = iniControl.get_userOptionString("USER_INFO", "AUTO_LOGOUT_INTERVAL", "5", userOptionINI_path);

            // Logs the minutes component every second at Error level.
            LOG.Error("----------------------------------------timerAutoLogout_Tick - " + tsAutoElapse.Minutes + ", " + checkTime);

            if (!string.IsNullOrWhiteSpace(checkTime))
            {
                // With a limit of "5", the check passes on the tick about 300 seconds after the
                // start. The timer is then stopped and disposed before LogoutProcess runs on the
                // timer thread. A non-integer limit makes int.Parse throw.
                if (tsAutoElapse.TotalMinutes >= int.Parse(checkTime))
                {
                    aTimer.Stop();
                    aTimer.Dispose();
                    LogoutProcess();
                }
            }
        }

        /// <summary>
        /// Finds the signed-in user's rows in MA_USERS to set EXTENTION_MADN and both tenant CIDs.
        /// Rows of other users are skipped.
        /// </summary>
        private void SettingMADN()
        {
            // 20150410 ADN 정보 얻어오는 리스트 구조 변경 소스 수정
            foreach(DataRow drInfo in this.m_dsMaster.Tables["MA_USERS"].Rows)
            {
                var user_Id = drInfo.GetStringFieldWithTrim("User_Id");

                if(String.IsNullOrWhiteSpace(user_Id) || !user_Id.Equals(this.m_cmucUser_info.USER_ID))
                {
                    continue;
                }

                var extension_id = drInfo.GetStringFieldWithTrim("Extension_id");
                var extension_type = drInfo.GetStringFieldWithTrim("Extension_type");
                var inner_Tenant_Cid = drInfo.GetStringFieldWithTrim("Inner_Tenant_Cid");
                var outer_Tenant_Cid = drInfo.GetStringFieldWithTrim("Outer_Tenant_Cid");

                // An "2" row wins and ends the scan. For other rows, SIP clears the fields and
                // non-SIP copies them; with rows "0" then "2" the "2" values end up stored either
                // way, and with only "0" rows under SIP the fields stay empty.
                if(extension_type == "2")
                {
                    this.m_cmucUser_info.EXTENTION_MADN = extension_id;
                    this.m_cmucUser_info.INNER_TENANT_CID = inner_Tenant_Cid;
                    this.m_cmucUser_info.OUTER_TENANT_CID = outer_Tenant_Cid;

                    break;
                }
                else // SIP-ONLY(ExtType = ‘0’)가 먼저 오는 경우, SIP-ADN(ExtType = ‘2’) 설정을 위한 보완 부분.
                {
                    if(IsCallServiceSIP)
                    {
                        this.m_cmucUser_info.EXTENTION_MADN = string.Empty;
                        this.m_cmucUser_info.INNER_TENANT_CID = string.Empty;
                        this.m_cmucUser_info.OUTER_TENANT_CID = string.Empty;
                    }
                    else
                    {
                        this.m_cmucUser_info.EXTENTION_MADN = extension_id;
                        this.m_cmucUser_info.INNER_TENANT_CID = inner_Tenant_Cid;
                        this.m_cmucUser_info.OUTER_TENANT_CID = outer_Tenant_Cid;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the BLA label only when the call service is SIP; otherwise nothing changes.
        /// </summary>
        public void UpdateBtnBLACallFalse(bool boolean = false)
        {
            if (IsCallServiceSIP)
            {
                lbcBLACall.Visible = false;
                lbcBLACall.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 통화창 유/무에 따른 BLA 버튼 활성화 제어
        /// </summary>
        public void UpdateBtnBLACall()
        {
            try
            {
                // With NexusLib in use, the button is left untouched until the registration, call
                // and subscription controllers all exist.
                if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                {
                    if (regControler == null || callControler == null || subControler == null)
                    {
                        return;
                    }
                }
                // Any FrmIStart window with a current session counts as an active call window.
                var temp = this.m_iStartFormList.FirstOrDefault(b => b.SessionCurrent != null);

                // Shows the label only with no active call window, a SEIZED, ACTIVE or HELD BLA
                // state and NexusLib in use. If the state matches but NexusLib is off, visibility
                // is left as it was.
                if (temp == null && (BLA_State == BLA_STATE.SEIZED || BLA_State == BLA_STATE.ACTIVE || BLA_State == BLA_STATE.HELD))
                {
                    if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                    {
                        lbcBLACall.Visible = true;
                        lbcBLACall.Cursor = Cursors.Hand;
                    }
                }
                else
                {
                    lbcBLACall.Visible = false;
                    lbcBLACall.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "UpdateBtnBLACall");
            }
        }      

        #region void UpdateMyPresence(string imPresence, string callPresence, string videoPresence)
        /// <summary>
        /// Applies presence reported for the signed-in user; ids for anyone else are ignored after
        /// trimming. Only values that differ from m_cmucUser_info are applied.
        /// </summary>
        private void UpdateMyStatus(bool isNeedRequired, string userid, string imPresence, string callPresence, string videoPresence)
        {
            try
            {
                // 20121018 프레즌스 변경에 대한 Invoke처리
                if (string.IsNullOrWhiteSpace(this.m_cmucUser_info.USER_ID) || string.IsNullOrWhiteSpace(userid) || this.m_cmucUser_info.USER_ID.Trim() != userid.Trim() ) return;
                
                // 메시지 받는 Thread 동작을 방해하게 되어 UI가 멈추는 현상이 발생한다.
                // 그래서 Stack을 쌓고 FIFO 방식으로 처리하도록 변경
                if (isNeedRequired)
                {
                    // With isNeedRequired true, a call from a worker thread is queued with
                    // BeginInvoke and returns at once. The DND/forward overload passes false
                    // because it is already on the UI thread.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new Action<bool, string, string, string, string>(this.UpdateMyStatus), new object[] { isNeedRequired, userid, imPresence, callPresence, videoPresence });
                        return;
                    }
                }
                // A changed IM value is stored before the main icon and the open detail window are
                // refreshed from it.
                if (this.m_cmucUser_info.PRESENCE_IM != imPresence)
                {
                    this.m_cmucUser_info.PRESENCE_IM = imPresence;
                    UpdateMyIM(this.m_cmucUser_info.PRESENCE_IM);
                    if (this.frmViewDetail2 != null)
                    {
                        this.frmViewDetail2.userIM_status(this.m_cmucUser_info.PRESENCE_IM);
                    }

                }
                if (this.m_cmucUser_info.PRESENCE_CALL != callPresence)
                {
                    this.m_cmucUser_info.PRESENCE_CALL = callPresence;
                    this.pePrivateCallStatus.Image = get_mycall_image(this.m_cmucUser_info.PRESENCE_CALL);

                    // A call presence of IDLE clears DialingStatus, ending the DIALING_REQUEST
                    // state set by the dial handlers.
                    if (this.m_cmucUser_info.PRESENCE_CALL == ((int)Commons.eCallPresence.IDLE).ToString())
                    {
                        DialingStatus = DIALING_STATUS.NONE;
                    }
                }

                if (this.m_cmucUser_info.PRESENCE_VIDEO != videoPresence)
                {
                    // Video presence changes apply only when the INI value UseUpdateVideoPresence
                    // is "1", which is also the default. When it is not, PRESENCE_VIDEO keeps its
                    // old value and the comparison is repeated on the next update.
                    string strMyVideoIconStatus = iniControl.get_iniProfileString("UseUpdateVideoPresence", "1");
                    bool isUpdatePresence = strMyVideoIconStatus == "1";

                    if (isUpdatePresence == true)
                    {
                        // When the connection reports VIDEO_DISALLOW under SIP, the icon, Tag and
                        // stored value are forced to VIDEO_DISALLOW whatever value arrived.
                        if (m_dorroTra.m_Connect.VideoPresence == ((int)Commons.ePresenceVideo.VIDEO_DISALLOW).ToString())
                        {
                            if (IsCallServiceSIP)
                            {
                                this.pePrivateVideoStatus.Image = get_myvideo_image(((int)Commons.ePresenceVideo.VIDEO_DISALLOW).ToString());
                                this.pePrivateVideoStatus.Tag = ((int)Commons.ePresenceVideo.VIDEO_DISALLOW).ToString();
                                this.m_cmucUser_info.PRESENCE_VIDEO = ((int)Commons.ePresenceVideo.VIDEO_DISALLOW).ToString();
                            }
                            else
                            {
                                this.m_cmucUser_info.PRESENCE_VIDEO = videoPresence;
                                this.pePrivateVideoStatus.Image = get_myvideo_image(this.m_cmucUser_info.PRESENCE_VIDEO);
                                this.pePrivateVideoStatus.Tag = this.m_cmucUser_info.PRESENCE_VIDEO;
                            }
                        }
                        else
                        {
                            this.m_cmucUser_info.PRESENCE_VIDEO = videoPresence;
                            this.pePrivateVideoStatus.Image = get_myvideo_image(this.m_cmucUser_info.PRESENCE_VIDEO);
                            this.pePrivateVideoStatus.Tag = this.m_cmucUser_info.PRESENCE_VIDEO;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "UpdateMyStatus #1");
            }
        }

        /// <summary>
        /// IM 값을 받아서 나의 상태를 변경한다.
        /// </summary>
        private void UpdateMyStatus(string userid, string imPresence, string callPresence, string videoPresence
                                    , string dndMode, string forwardMode, string forwardDN)
        {
            // Handles DND and forwarding menu state, then hands the presence values to the base
            // overload.
            try
            {
                if (string.IsNullOrWhiteSpace(this.m_cmucUser_info.USER_ID) || string.IsNullOrWhiteSpace(userid) || this.m_cmucUser_info.USER_ID.Trim() != userid.Trim()) return;
                // This overload always moves itself to the UI thread, even when the user id check
                // would pass on the calling thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action<string, string, string, string, string, string, string>(this.UpdateMyStatus), new object[] { userid, imPresence, callPresence, videoPresence, dndMode, forwardMode, forwardDN });
                    return;
                }

                #region 추가된 call 상태에 대한 menu 컨트롤
                // "1" means DND is on and shows the release items, "0" shows the set items, and
                // any other value leaves both menus as they were.
                if (!string.IsNullOrEmpty(dndMode))
                {
                    if (dndMode == "1")
                    {
                        this.contMenuCallStatusSetDND.Visible = false;
                        this.contMenuCallStatusSetDNDTrayIcon.Visible = false;
                        this.contMenuCallStatusReleaseDND.Visible = true;
                        this.contMenuCallStatusReleaseDNDTrayIcon.Visible = true;
                    }
                    else if (dndMode == "0")
                    {
                        this.contMenuCallStatusSetDND.Visible = true;
                        this.contMenuCallStatusSetDNDTrayIcon.Visible = true;
                        this.contMenuCallStatusReleaseDND.Visible = false;
                        this.contMenuCallStatusReleaseDNDTrayIcon.Visible = false;
                    }
                }
                if (!string.IsNullOrEmpty(forwardMode))
                {
                    // "0" shows forwarding as active: the forward number is set from forwardDN,
                    // the button reads as a release action in red, and it becomes read-only. A
                    // null forwardDN throws here and is logged by the catch.
                    if (forwardMode == "0")
                    {
                        SetIntiForwardNum(forwardDN.Trim());
                        this.contMenuCallStatusSetForwardDetail.ButtonText = this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonText = MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_release");
                        this.contMenuCallStatusSetForwardDetail.ButtonTextColor = Color.Red;
                        this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonTextColor = Color.Red;

                        this.contMenuCallStatusSetForwardDetail.ReadOnly = true;
                    }
                    else if (forwardMode == "1")
                    {
                        // "1" shows forwarding as off and restores the stored ForwardDNstr. Under
                        // bIsJalbeTra a null value becomes an empty string.
                        if (bIsJalbeTra)
                        {
                            if (string.IsNullOrEmpty(this.ForwardDNstr))
                            {
                                SetIntiForwardNum("");
                            }
                            else
                            {
                                SetIntiForwardNum(this.ForwardDNstr);
                            }
                        }
                        else
                        {
                            SetIntiForwardNum(this.ForwardDNstr);
                        }
                        this.contMenuCallStatusSetForwardDetail.ButtonText = this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonText = MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_setting");
                        this.contMenuCallStatusSetForwardDetail.ButtonTextColor = Color.FromArgb(153, 153, 153);
                        this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonTextColor = Color.FromArgb(153, 153, 153);

                        this.contMenuCallStatusSetForwardDetail.ReadOnly = false;
                    }
                }
                #endregion

                // Already on the UI thread, so the base overload is called with false to apply the
                // values directly.
                this.UpdateMyStatus(false, userid, imPresence, callPresence, videoPresence);
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "UpdateMyStatus #2");
            }
        }

        /// <summary>
        /// IM 값을 받아서 나의 상태를 변경한다.(ADN정보를 포함)
        /// </summary>
        private void UpdateMyStatus(string userid, string imPresence, string callPresence, string videoPresence
                                    , string extensionId, string extensionType
                                    , string dndMode, string forwardMode, string forwardDN)
        {
            // Sets the MADN from the reported extension, then passes the rest to the DND/forward
            // overload.
            try
            {
                if (string.IsNullOrWhiteSpace(this.m_cmucUser_info.USER_ID) || string.IsNullOrWhiteSpace(userid) || this.m_cmucUser_info.USER_ID.Trim() != userid.Trim()) return;

                // A type "2" extension is stored trimmed, with null becoming "". Other types store
                // "0" under SIP, where SettingMADN stores an empty string, and otherwise store the
                // trimmed id.
                if (extensionType == "2")
                {
                    this.m_cmucUser_info.EXTENTION_MADN = (extensionId ?? string.Empty).Trim();
                }
                else
                {
                    if (this.IsCallServiceSIP)
                    {
                        m_cmucUser_info.EXTENTION_MADN = "0";
                    }
                    else
                    {
                        this.m_cmucUser_info.EXTENTION_MADN = (extensionId ?? string.Empty).Trim();
                    }
                }

                // EXTENTION_MADN is written on the calling thread before the next overload moves
                // to the UI thread.
                this.UpdateMyStatus(userid, imPresence, callPresence, videoPresence, dndMode, forwardMode, forwardDN);
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "UpdateMyStatus #3");
            }
        }
        #endregion
    }
}
