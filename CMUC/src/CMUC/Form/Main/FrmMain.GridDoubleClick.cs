/*
 * Turns mouse actions on the main window's banded grids into actions, and builds nodes for the
 * organization tree. A double-click is routed by the selected main tab and its sub-tab to a
 * handler. That handler reads the first selected row and opens the matching window: a call window,
 * an SMS form, a task detail form, or a conference call or web page. Mouse-down keeps a boolean
 * selection column in step with Ctrl and Shift clicks and then rebuilds SelectedMemberList.
 * SetSelectNavBarControl picks the nav bar for the current tabs so SetNavbarGroupSelected can show
 * the focused row only in the active group. The dialing paths share BLA_State, canDoDialing,
 * DialingStatus and m_iStartFormList, which is guarded by iStartFormListLocker.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Controls.Extensions;
using CMUC.DefineClass;
using CMUC.Form.Conference;
using CMUC.Form.IStart;
using CMUC.Form.Sms;
using CMUC.Services;
using CMUC.Services.Impl;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DirectShowLib;
using log4net;
using nexusXMPP;
using dorroTra;
using ucUserInfos = dorroTra.ReceiveConference.ucUserInfos;
using MouseKeyboardActivityMonitor;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Requests;
using Google.Apis.Requests.Parameters;
using Google.Apis.Util.Store;
using Google.Apis.Download;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text;


using INI = CMUC.DefineClass.INI;
namespace CMUC.Form.Main
{
	public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Maps the selected main tab and its sub-tab to the nav bar that holds that tab's grids.
        /// The history, SMS and conference tabs are matched by name, and every other main tab is
        /// treated as the task tab.
        /// </summary>
        private NavbarControlUCE SetSelectNavBarControl()
        {
            // When no case matches, the caller gets this fresh, empty control rather than null, so
            // a loop over its groups simply finds none.
            NavbarControlUCE navControl = new NavbarControlUCE();

            if (this.SelectedMainTab.Equals("xTabHistory"))
            {
                switch (this.xTabCallHistory.SelectedTabPage.Name)
                {
                    case "xTabAllTypeCall":
                        navControl = this.navBarControlAllTypeCallHistory;
                        break;
                    case "xTabMissedCall":
                        navControl = this.navBarControlMissedCallHistory;
                        break;
                    case "xTabInboundCall":
                        navControl = this.navBarControlInboundCallHistory;
                        break;
                    case "xTabOutboundCall":
                        navControl = this.navBarControlOutboundCallHistory;
                        break;
                    case "xTabRejectionCall":
                        navControl = this.navBarControlCallRejectionHistory;
                        break;
                }
            }
            else if (this.SelectedMainTab.Equals("xTabSms"))
            {
                switch (this.xTabSmsHistory.SelectedTabPage.Name)
                {
                    case "xTabAllSms":
                        navControl = this.navBarControlSms;
                        break;
                }
            }
            else if (this.SelectedMainTab.Equals("xTabConf"))
            {
                switch (this.tabConferenceRoom.SelectedTabPage.Name)
                {
                    case "xTabAudio":
                        navControl = this.navBarControlConfVoice;
                        break;
                    case "xTabVideo":
                        navControl = this.navBarControlConfVideo;
                        break;
                }
            }
            else
            {
                // Any main tab other than history, SMS or conference lands here, so the task
                // sub-tab names decide the result.
                switch (this.xTabTaskiPostit.SelectedTabPage.Name)
                {
                    case "xTabMyiPostit":
                        navControl = this.navBarControlTaskMy;
                        break;
                    case "xTabOtheriPostit":
                        navControl = this.navBarControlTaskOther;
                        break;
                }
           
            }
            return navControl;
        }

        #region DoubleClick

		/// <summary>
		/// Shared double-click handler for the banded grid views; the sender is the view that was
		/// clicked. Its branches follow the same tab order as SetSelectNavBarControl, and any
		/// exception is logged rather than shown to the user.
		/// </summary>
		private void advBandedGridView_DoubleClick(object sender, EventArgs e)
		{
			MouseEventArgs me = e as MouseEventArgs;
			try
			{
				// A right-button double-click does nothing, so a context menu can open without
				// also starting a call or opening a form.
				if (me.Button == MouseButtons.Right)
					return;

                DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView adv = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;

                if (SelectedMainTab.Equals("xTabHistory"))
				{
					//히스토리 통화
					SetDoubleClickCallHistoryPopup(adv);
                }
                else if (SelectedMainTab.Equals("xTabSms"))
                { 
                    //Sms메신저
					SetDoubleClickSmsPopup(adv);
                }
				else if (SelectedMainTab.Equals("xTabConf"))
				{
					//컨퍼런스
					switch (this.tabConferenceRoom.SelectedTabPage.Name)
					{
						// Only the audio and video sub-tabs are handled; any other conference
						// sub-tab name matches no case and nothing opens.
						case "xTabAudio":
							//음성
							SetDoubleClickConfVoicePopup(adv);
							break;
						case "xTabVideo":
							//화상
							SetDoubleClickConfVideoPopup(adv);
							break;
					}
				}
				else
				{
                    //TaskiPostit
					SetDoubleClickPostitPopup(adv);
                }
            }
            catch (Exception exc)
            {
                LOG.Error("advBandedGridView_DoubleClick", exc);
            }
        }

        /// <summary>
        /// Reopens the SMS conversation for the first selected row. The row's UUID identifies the
        /// conversation, and the direction depends on who sent the first message.
        /// </summary>
        private void SetDoubleClickSmsPopup(DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView)
        {
            try
            {
                // GetSelectedRows()[0] throws when no row is selected; the catch below logs that
                // as a warning and nothing opens.
                int iSelectedRow = advBandedGridView.GetSelectedRows()[0];
                var masterUserId = advBandedGridView.GetRowCellDisplayText(iSelectedRow, "Master_UserId").ToString();
                var uuid = advBandedGridView.GetRowCellDisplayText(iSelectedRow, "UUID").ToString();
                // A row whose Master_UserId equals the current user's id was sent by this user.
                // For example, Master_UserId "u1" with USER_ID "u1" gives "outbound", so isIncome
                // is false; any other id gives "inbound" and true.
                var type = masterUserId == UserInfo.USER_ID ? "outbound" : "inbound";
                var isIncome = type == "inbound";
                CreateISmsForm(null, null, uuid, isIncome);
            }
            catch (Exception exc)
            {
                LOG.Warn("SetDoubleClickPostitPopup", exc);
            }
        }


        /// <summary>
        /// Opens the task detail form for the first selected row and marks the task as read first
        /// if needed.
        /// </summary>
        private void SetDoubleClickPostitPopup(DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView)
        {
            try
            {
                int iSelectedRow = advBandedGridView.GetSelectedRows()[0];
                string sTaskId = advBandedGridView.GetRowCellDisplayText(iSelectedRow, "TaskId").ToString();
                string sIsReaded = advBandedGridView.GetRowCellDisplayText(iSelectedRow, "IsReaded").ToString();

                // Loads the full task record from the MA_TASK table by TaskId. The id is placed
                // inside quotes in the DataTable filter expression.
                System.Data.DataRow[] drSelectTasks = this.m_dsMaster.Tables["MA_TASK"].Select(string.Format("TaskId = '{0}'", sTaskId));

                // 외부 일정 확인 하지 않은 항목 확인중이면....읽었다는 이벤트 발생 및 상대방 서버에 알림   
                if (!string.IsNullOrEmpty(sIsReaded.Trim()) )
                {
                    // A blank IsReaded value is left alone; any other value except "1" counts as
                    // unread. In that case the grid cell is set to "1" and RequestTaskIsReaded
                    // sends the read flag. This happens before the MA_TASK lookup is checked, so a
                    // task with no record is still marked read.
                    if (!sIsReaded.Equals("1"))
                    {
                        advBandedGridView.SetRowCellValue(iSelectedRow, "IsReaded", "1");
                        RequestTaskIsReaded(sTaskId, 1);
                    }
                }

                // With no matching MA_TASK row there is nothing to pass to the form, so none
                // opens.
                if (drSelectTasks.Length == 0)
                    return;

                // Only one task detail form is kept, in frmIPostitDetail, so an open one is closed
                // before it is replaced.
                if (frmIPostitDetail != null)
                    frmIPostitDetail.Close();

                frmIPostitDetail = new CMUC.Form.Task.FrmTask(this, drSelectTasks[0]);
                // Ending a drag-and-drop in the task form clears the presence and organization
                // state in this window.
                frmIPostitDetail.DragDropCompleted += (S, E) => this.PresenceAndOrgClear();
                leftCenterLine_Click(frmIPostitDetail);
                // Setting TopMost to true and then back to false brings the form above other
                // windows once, without keeping it pinned on top.
                frmIPostitDetail.TopMost = true;
                frmIPostitDetail.TopMost = false;
                frmIPostitDetail.Show();

            }
            catch (Exception exc)
            {
                LOG.Error("SetDoubleClickPostitPopup", exc);
            }
        }

        /// <summary>
        /// Redials the other party of the selected call-history row, either through an existing
        /// call window for that user or through a new one.
        /// </summary>
        private void SetDoubleClickCallHistoryPopup(DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView)
        {
            try
            {
                int iSelectedRow = advBandedGridView.GetSelectedRows()[0];

                // Dialing is allowed only while the line state is IDLE. NONE means the extension
                // cannot be used and shows message 0997; any other state is treated as a call in
                // progress and shows 0990.
                if (
                    !(BLA_State == NexusLib.BLA_STATE.IDLE)
                    )
                {
                    if (BLA_State == NexusLib.BLA_STATE.NONE)
                    {
                        LOG.Fatal("############## 내선번호를 사용할 수 없습니다. ##############");
                        LOG.Fatal(string.Format("############## CallHistory this.BLA_State : " + BLA_State + " ##############"));
                        MessageBox.Show(m_msg_main_call_error_0997, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        LOG.Fatal("############## 현재 통화중이여서 발신이 불가능 합니다. ##############");
                        LOG.Fatal(string.Format("############## CallHistory this.BLA_State : " + BLA_State + " ##############"));
                        MessageBox.Show(m_msg_main_call_error_0990, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
                // OtherParty is the number that gets dialed. OtherUserId identifies the peer so an
                // open call window for that peer can be found.
                string CallingNumber = advBandedGridView.GetRowCellDisplayText(iSelectedRow, "OtherParty");
                string strOtherUserId = advBandedGridView.GetRowCellDisplayText(iSelectedRow, "OtherUserId");

                // An id containing "@" is passed through nexusEscapeNode before it is used for the
                // window lookup and as the call target.
                if (strOtherUserId.Contains("@"))
                {
                    strOtherUserId = nexusJid.nexusEscapeNode(strOtherUserId);
                }

                // Rows for conferences, video conferences or hidden numbers cannot be redialed,
                // and neither can rows with a blank number. The matches ignore case, and the
                // hidden label comes from the localized resources.
                if (string.IsNullOrWhiteSpace(CallingNumber) ||
                    CallingNumber.Equals("Conference", StringComparison.CurrentCultureIgnoreCase) ||
                    CallingNumber.Equals("Video Conference", StringComparison.CurrentCultureIgnoreCase) ||
                    CallingNumber.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_hidden"), StringComparison.CurrentCultureIgnoreCase)
                    )
                {
                    return;
                }

                List<string> number = new List<string>();

                // When OtherUserId is blank, the target list stays empty and the call relies only
                // on the number in the makeCall command.
                if (!string.IsNullOrEmpty(strOtherUserId.Trim()))
                {
                    number.Add(strOtherUserId.Trim());
                }

                // canDoDialing is checked only after all the row checks pass. DialingStatus is set
                // to DIALING_REQUEST only once that check allows dialing.
                if (!this.canDoDialing(true))
                    return;

                DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                CMUC.Form.IStart.FrmIStart preForm;

                // m_iStartFormList is read under iStartFormListLocker, because other paths add
                // call windows to it. The first window whose entry table holds exactly this user
                // is reused.
                lock (iStartFormListLocker)
                {
                    preForm = this.m_iStartFormList.FirstOrDefault(
                        a =>
                        a.EqualsUsersInEntryTable(new[] { strOtherUserId.Trim() })
                        );
                }

                if (preForm != null)
                {
                    // An existing window for the same user redials with CallExecute and is brought
                    // to the front, instead of a second window being opened.
                    preForm.CallExecute();
                    preForm.SetForeground();
                }
                else
                {
                    // The command is "makeCall:" followed by the trimmed number; for example,
                    // "1234 " becomes "makeCall:1234". AddIStartForm registers the window in the
                    // shared list before it is positioned and shown.
                    FrmIStart call = new FrmIStart(this, "1.0.1.0.0", null, number, "makeCall:" + CallingNumber.Trim(), null, null, null);

                    AddIStartForm(call);
                    position_iStart_left_Click(call);
                    call.Show();
                }

            }
            catch (Exception exc)
            {
                LOG.Error("SetDoubleClickHistoryPopup", exc);
            }
        }

        /// <summary>
        /// Handles a double-click on a video conference room row. Depending on the UPrismMethod
        /// setting, it either opens a web page for the room or places a conference call to the
        /// room's members.
        /// </summary>
        private void SetDoubleClickConfVideoPopup(DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView)
        {
            try
            {
                int iSelectedRow = advBandedGridView.GetSelectedRows()[0];
                DataRow pRow = advBandedGridView.GetDataRow(iSelectedRow);
                // The group number is read by position, from column index 3 of the row's DataRow,
                // so reordering the table's columns changes which value is used.
                string pGroupNumber = pRow[3].ToString();
                // Video rooms are the MA_CONFROOM rows with CreateWay '2'; the voice handler uses
                // '1' for the same group number.
                DataRow[] drGetGroupNumber = m_dsMaster.Tables["MA_CONFROOM"].Select(
                    string.Format("GroupNumber = '{0}' And CreateWay = '2'", pGroupNumber));

                // A setting of "2" opens the room in a browser. This branch skips the line-state
                // check, because no call is placed.
                if (UCServiceManager.SharedManager.UPrismMethod == "2") //url open type
                {
                    if (drGetGroupNumber.Length == 0)
                        return;

                    string confNum = drGetGroupNumber[0]["GroupNumber"].ToString().Trim();
                    string confPwd = drGetGroupNumber[0]["Password"].ToString().Trim();

                    // A room with a blank password, or with Usage "2", shows notice 0001 and
                    // nothing opens.
                    if (confPwd == "" || drGetGroupNumber[0]["Usage"].ToString().Trim() == "2")
                    {
                        MessageBox.Show(m_msg_main_conf_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    string uPrismUrl = string.Format("{0}/AutoLogin.jsp?GMTOffset=-540&confNum={1}&userId={2}",
                        UCServiceManager.SharedManager.UPrismURL, confPwd, m_cmucUser_info.USER_ID);

                    // The room password, not the group number, is sent as confNum, together with
                    // the user id and UPrismCertCode as certKey.
                    uPrismUrl = string.Format("{0}/AutoLogin.jsp?GMTOffset=-540&confNum={1}&userId={2}&certKey={3}",
                        UCServiceManager.SharedManager.UPrismURL, confPwd, m_cmucUser_info.USER_ID, UCServiceManager.SharedManager.UPrismCertCode);

                    Uri result;
                    // The page opens only when the string parses as an absolute URI with the http
                    // scheme. Any other result, such as an https base URL, means nothing opens and
                    // no message is shown.
                    bool success = Uri.TryCreate(uPrismUrl, UriKind.Absolute, out result) && result.Scheme == Uri.UriSchemeHttp;
                    if (success)
                    {
                        UPrismUtil.OpenWithStartInfo(uPrismUrl);
                    }
                }
                else
                {
                    // Call mode applies the same IDLE and NONE line-state checks as the
                    // call-history redial before the room is looked up.
                    if (
                        !(BLA_State == NexusLib.BLA_STATE.IDLE)
                        )
                    {
                        if (BLA_State == NexusLib.BLA_STATE.NONE)
                        {
                            LOG.Fatal("############## 내선번호를 사용할 수 없습니다. ##############");
                            LOG.Fatal(string.Format("############## Conf_Video this.BLA_State : " + BLA_State + " ##############"));
                            MessageBox.Show(m_msg_main_call_error_0997, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            LOG.Fatal("############## 현재 통화중이여서 발신이 불가능 합니다. ##############");
                            LOG.Fatal(string.Format("############## Conf_Video this.BLA_State : " + BLA_State + " ##############"));
                            MessageBox.Show(m_msg_main_call_error_0990, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return;
                    }

                    if (drGetGroupNumber.Length == 0)
                        return;

                    string Password = drGetGroupNumber[0]["Password"].ToString().Trim();

                    if (Password == "" || drGetGroupNumber[0]["Usage"].ToString().Trim() == "2")
                    {
                        MessageBox.Show(m_msg_main_conf_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The ucUserInfo column stores a ucUserInfos object whose UserInfo array lists
                    // the room members; a room with no members ends here.
                    ucUserInfos getMembers = (ucUserInfos)drGetGroupNumber[0]["ucUserInfo"];

                    if (getMembers.UserInfo.Length == 0)
                        return;

                    List<string> myNumber = new List<string>();

                    // The current user, taken from User_Id in the first MA_SERVERINFO row, is left
                    // out after trimming. For example, members "a", "me" and "b" give ["a", "b"].
                    foreach (var member in getMembers.UserInfo)
                    {
                        if (member.UserId.Trim() == m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Id"].ToString().Trim())
                        {
                            continue;
                        }
                        else
                        {
                            myNumber.Add(member.UserId.Trim());
                        }
                    }

                    // A room whose only member is the current user has no one to call.
                    if (myNumber.Count == 0)
                        return;

                    // A SIP call service sends "makeVideoCall:" plus the password; otherwise
                    // "makeCall:" is used. Both pass the room rows to the call window.
                    if (IsCallServiceSIP)
                    {
                        CMUC.Form.IStart.FrmIStart call = new CMUC.Form.IStart.FrmIStart(this, "6.0.1.0.0",
                            null, myNumber, "makeVideoCall:" + Password, drGetGroupNumber, null, null);

                        AddIStartForm(call);
                        position_iStart_left_Click(call);
                        call.Show();
                    }
                    else
                    {
                        CMUC.Form.IStart.FrmIStart call = new CMUC.Form.IStart.FrmIStart(this, "6.0.1.0.0",
                        null, myNumber, "makeCall:" + Password, drGetGroupNumber, null, null);

                        AddIStartForm(call);
                        position_iStart_left_Click(call);
                        call.Show();
                    }
                }
            }
            catch (Exception exc)
            {
                LOG.Error("SetDoubleClickConfVideoPopup", exc);
            }
        }

        /// <summary>
        /// Handles a double-click on a voice conference room row. The line state is checked before
        /// the room lookup, and canDoDialing is checked after the member list is built.
        /// </summary>
        private void SetDoubleClickConfVoicePopup(DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView)
        {
            try
            {
                int iSelectedRow = advBandedGridView.GetSelectedRows()[0];
                DataRow pRow = advBandedGridView.GetDataRow(iSelectedRow);
                string pGroupNumber = pRow[3].ToString();

                if (
                    !(BLA_State == NexusLib.BLA_STATE.IDLE)
                    )
                {
                    if (BLA_State == NexusLib.BLA_STATE.NONE)
                    {
                        LOG.Fatal("############## 내선번호를 사용할 수 없습니다. ##############");
                        LOG.Fatal(string.Format("############## Conf_Audio this.BLA_State : " + BLA_State + " ##############"));
                        MessageBox.Show(m_msg_main_call_error_0997, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        LOG.Fatal("############## 현재 통화중이여서 발신이 불가능 합니다. ##############");
                        LOG.Fatal(string.Format("############## Conf_Audio this.BLA_State : " + BLA_State + " ##############"));
                        MessageBox.Show(m_msg_main_call_error_0990, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }

                // Voice rooms are the MA_CONFROOM rows with CreateWay '1' for the group number
                // found in column index 3.
                DataRow[] drGetGroupNumber = m_dsMaster.Tables["MA_CONFROOM"].Select(
                    string.Format("GroupNumber = '{0}' And CreateWay = '1'", pGroupNumber));

                if (drGetGroupNumber.Length == 0)
                    return;

                string Password = drGetGroupNumber[0]["Password"].ToString().Trim();

                // A blank password or Usage "2" shows notice 0001 and ends the handler, as in the
                // video path.
                if (Password == "" || drGetGroupNumber[0]["Usage"].ToString().Trim() == "2")
                {
                    MessageBox.Show(m_msg_main_conf_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                ucUserInfos getMembers = (ucUserInfos)drGetGroupNumber[0]["ucUserInfo"];

                if (getMembers.UserInfo.Length == 0)
                    return;

                List<string> myNumber = new List<string>();

                foreach (var member in getMembers.UserInfo)
                {
                    // Every member is checked against the current user's User_Id from
                    // MA_SERVERINFO, so only the other participants are dialed.
                    if (member.UserId.Trim() == m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Id"].ToString().Trim())
                    {
                        continue;
                    }
                    else
                    {
                        myNumber.Add(member.UserId.Trim());
                    }
                }

                if (myNumber.Count == 0)
                    return;

                // The dialing check runs only once there is someone to call; DialingStatus is set
                // only after it passes.
                if (!this.canDoDialing(true))
                    return;

                DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                // The password is the dial target. For example, password "7788" gives the command
                // "makeCall:7788", with the remaining members as entries.
                CMUC.Form.IStart.FrmIStart call = new CMUC.Form.IStart.FrmIStart(this, "5.0.1.0.0",
                    null, myNumber, "makeCall:" + Password, drGetGroupNumber, null, null);

                AddIStartForm(call);
                position_iStart_left_Click(call);
                call.Show();
            }
            catch (Exception exc)
            {
                LOG.Error("SetDoubleClickConfVoicePopup", exc);
            }
        }
        #endregion

        #region CheckboxEvent
        /// <summary>
        /// Tells whether checkbox selection may change. It returns false for the five call-history
        /// sub-tabs and true for every other tab.
        /// </summary>
        private bool MultiSelect()
        {
            if (this.SelectedMainTab.Equals("xTabHistory"))
            {
                if(this.xTabCallHistory.SelectedTabPage.Name.Equals("xTabAllTypeCall")
                    || this.xTabCallHistory.SelectedTabPage.Name.Equals("xTabMissedCall")
                    || this.xTabCallHistory.SelectedTabPage.Name.Equals("xTabInboundCall")
                    || this.xTabCallHistory.SelectedTabPage.Name.Equals("xTabOutboundCall")
                    || this.xTabCallHistory.SelectedTabPage.Name.Equals("xTabRejectionCall"))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Keeps the boolean SELECTION_CHECKED_COLUMN_NAME column in step with left and middle
        /// clicks. Ctrl toggles one row, Shift checks a range, and a plain click makes the clicked
        /// row the only checked one.
        /// </summary>
        private void advBandedGridView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                var gridView = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
                var eventArgs = e as DevExpress.Utils.DXMouseEventArgs;

                // Only DXMouseEventArgs carry the coordinates used for hit testing; right clicks
                // are ignored so they don't change the selection.
                if ((gridView == null) || (eventArgs == null) || (e.Button == MouseButtons.Right)) return;

                var hitInfo = gridView.CalcHitInfo(new Point(eventArgs.X, eventArgs.Y));

                // Clicks that land on no column, such as empty space in the view, change nothing.
                if (hitInfo == null || hitInfo.Column == null)
                    return;

                var rowHandle = hitInfo.RowHandle;

                var row = gridView.GetDataRow(rowHandle);
                var currentSelected = row.Field<bool>(SELECTION_CHECKED_COLUMN_NAME);

                // When MultiSelect is false, no row is changed, but SelectedMemberList is still
                // rebuilt from the current checks.
                if (MultiSelect())
                {
                    // Ctrl with the left button flips only the clicked row. AcceptChanges commits
                    // the change so the row is not left marked as modified.
                    if (e.Button == MouseButtons.Left && Control.ModifierKeys == Keys.Control)
                    {
                        if (currentSelected)
                        {
                            row.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, false);
                        }
                        else
                        {
                            row.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, true);
                        }
                        row.AcceptChanges();
                    }
                    else if (Control.ModifierKeys == Keys.Shift)
                    {
                        // With Shift, the anchor is the first checked visible row in the view last
                        // pointed at. If no row is checked, the rows above the clicked one are
                        // checked instead.
                        var firstSelected = GetVisibleDataRows().FirstOrDefault(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME));
                        var dataRows = GetVisibleDataRows().ToList();
                        int i = 0;
                        var index = dataRows.IndexOf(row);
                        DataRow tempRow;

                        if (firstSelected != null)
                        {
                            i = dataRows.IndexOf(firstSelected);

                            if (i < index)
                            {
                                // Clicking below the anchor checks the anchor through the clicked
                                // row, inclusive. For example, anchor 2 and click 5 give
                                // Skip(2).Take(4), which checks rows 2 to 5.
                                foreach (DataRow r in dataRows.Skip(i).Take(index - i + 1))
                                {
                                    tempRow = r;
                                    tempRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, true);
                                }
                            }
                            else
                            {
                                // Clicking above the anchor checks from the clicked row up to, but
                                // not including, the anchor, which is already checked. For
                                // example, click 1 and anchor 4 check rows 1 to 3.
                                foreach (DataRow r in dataRows.Skip(index).Take(i - index))
                                {
                                    tempRow = r;
                                    tempRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, true);
                                }
                            }
                        }
                        else
                        {
                            // With no anchor, Take(index) checks the rows before the clicked one.
                            // For example, a click on row 3 checks rows 0 to 2.
                            foreach (DataRow r in dataRows.Take(index))
                            {
                                tempRow = r;
                                tempRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, true);

                                tempRow.AcceptChanges();
                            }
                        }
                    }
                    else
                    {
                        // A plain click on a row that is already checked leaves the current
                        // multi-row selection as it is.
                        if (currentSelected == true)
                            return;

                        // Every data row, including rows hidden by filtering, is cleared except
                        // the clicked one, so exactly one row stays checked.
                        foreach (var data in GetAllDataRows())
                        {
                            DataRow tempRow = data;
                            if (tempRow == row)
                            {
                                tempRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, true);
                            }
                            else
                            {
                                tempRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, false);
                            }
                            tempRow.AcceptChanges();
                        }
                    }
                }

                // The shared member list holds only the checked rows that are visible in the
                // last-pointed view, in view order.
                SelectedMemberList = GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();
            }
            catch (Exception exc)
            {
                LOG.Error("advBandedGridView_Click", exc);
            }
        }

        /// <summary>
        /// The banded list the user last pointed at; null before any, or when lastPointed is not
        /// set.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView Get_AdvBandedGridView(bool lastPointed)
        {
            return lastPointed ? advBandedGridViewSelected : null;
        }

        /// <summary>
        /// Yields a DataRow for each row handle from 0 to DataRowCount - 1 of the last-pointed
        /// view. The sequence is lazy, so the view is read each time it is enumerated, and it is
        /// empty when no view has been pointed at.
        /// </summary>
        private IEnumerable<DataRow> GetAllDataRows()
        {
            var adv = Get_AdvBandedGridView(true);

            if (adv != null)
            {
                for (var i = 0; i < adv.DataRowCount; ++i)
                {
                    var row = adv.GetDataRow(i);
                    yield return row;
                }
            }
        }

        /// <summary>
        /// Bounded by RowCount rather than DataRowCount, so it covers the rows the view currently
        /// shows, where GetAllDataRows covers all data rows.
        /// </summary>
        private IEnumerable<DataRow> GetVisibleDataRows()
        {
            var adv = Get_AdvBandedGridView(true);

            if (adv != null)
            {
                for (var i = 0; i < adv.RowCount; ++i)
                {
                    var row = adv.GetDataRow(i);
                    yield return row;
                }
            }
        }

        /// <summary>
        /// Shows the focused-row highlight only in the view whose Tag matches a group's container
        /// name and turns it off in every other group's grid. Each other group is expected to hold
        /// a GridControl with a banded main view; otherwise the error is logged and the remaining
        /// groups are skipped.
        /// </summary>
        private void SetNavbarGroupSelected(DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView)
        {
            try
            {
                NavbarControlUCE navControl = SetSelectNavBarControl();
                if (navControl != null)
                {
                    foreach (NavBarGroup group in navControl.Groups.OfType<NavBarGroup>())
                    {
                        if (!group.ControlContainer.Name.Equals(advBandedGridView.Tag))
                        {
                            DevExpress.XtraGrid.GridControl grid = group.ControlContainer.Controls[0] as DevExpress.XtraGrid.GridControl;
                            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = grid.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
                            view.OptionsSelection.EnableAppearanceFocusedRow = false;
                        }
                        else
                        {
                            advBandedGridView.OptionsSelection.EnableAppearanceFocusedRow = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LOG.Error("SetNavbarGroupSelected", exc);
            }
        }

		private void advBandedGridView_RowCellClick(object sender, RowCellClickEventArgs e)
		{
            var gridView = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;

			// Anything other than an unmodified left double-click is marked handled and goes no
			// further.
			if ((gridView == null) || (Control.ModifierKeys != Keys.None) || (e.Button != MouseButtons.Left) || (e.Clicks != 2))
            {
                e.Handled = true;
                return;
            }

            var hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo == null || hitInfo.Column == null || !hitInfo.InRowCell)
            {
                e.Handled = true;
                return;
            }

            // Every path ends with Handled set to true, so the view does not process a cell click
            // itself.
            e.Handled = true;
		}

        #endregion

        /// <summary>
        /// Appends a 17-value node to uctreeOrg and returns it, or returns null if anything throws,
        /// since exceptions are swallowed. The value order follows the tree's columns: key, type,
        /// three nulls, display name, null, empty, parent id, today message, initial, and so on,
        /// with closedTelephone last.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode add_node_data(DevExpress.XtraTreeList.Nodes.TreeListNode parentnode,
            string parentId,
            string treeName,
            string treeKey,
            string nodeName,
            string todayMessage,
            string hangleInitial,
            bool nodeEnable,
            string treeNodeType, string position, int iUserCount, string closedTelephone = "N")
        {
            TreeListNode rootnode = null;
            try
            {
                string tname = string.Empty;

                // With g_ServerinfoConfig_904 set, the position follows the trimmed name after two
                // spaces. For example, " Sales " and "Lead" become "Sales  Lead".
                if (INI.iniControl.g_ServerinfoConfig_904)
                {
                    tname = treeName.Trim() + "  " + position;
                }
                else
                {
                    tname = treeName.Trim();
                }

                var n = new object[17]{
                            treeKey.Trim(), treeNodeType, null, null, null, tname, null,
                            "", parentId, todayMessage, hangleInitial, "", "", "", "0", "", closedTelephone

                        };
                // A null parent appends the node at root level, using -1 as the parent id;
                // otherwise it goes under parentnode.Id.
                if (null == parentnode)
                {
                    rootnode = uctreeOrg.AppendNode(n, -1);
                }
                else
                {
                    rootnode = uctreeOrg.AppendNode(n, parentnode.Id);
                }

                rootnode.Visible = nodeEnable;

                // An organizer node with at least one user is marked as having children, so it can
                // be expanded before any child nodes are added.
                if (treeNodeType.Equals("Organizer"))
                {
                    if (iUserCount > 0)
                    {
                        rootnode.HasChildren = true;
                    }
                }
            }
            catch (Exception)
            {   
            }

            return rootnode;
        }

        //부서조직인 경우는 이것으로 사용함
        private DevExpress.XtraTreeList.Nodes.TreeListNode add_node_data(DevExpress.XtraTreeList.Nodes.TreeListNode parentnode,
            string parentId,
            string treeName,
            string treeKey,
            string nodeName,
            string todayMessage,
            string hangleInitial,
            bool nodeEnable,
            string treeNodeType, string position)
        {
            // The department overload builds only the first 11 values, with no user count or
            // closedTelephone column. It wraps the append in an unbound-load pair and logs
            // failures as warnings.
            TreeListNode rootnode = null;
            uctreeOrg.BeginUnboundLoad();
            try
            {
                string tname = string.Empty;

                if (INI.iniControl.g_ServerinfoConfig_904)
                {
                    tname = treeName.Trim() + "  " + position;
                }
                else
                {
                    tname = treeName.Trim();
                }

                var n = new object[11]{
                            treeKey.Trim(), treeNodeType, null, null, null, tname, null,
                            "", parentId, todayMessage, hangleInitial  

                        };
                if (null == parentnode)
                {
                    rootnode = uctreeOrg.AppendNode(n, -1);
                }
                else
                {
                    rootnode = uctreeOrg.AppendNode(n, parentnode.Id);
                }

                rootnode.Visible = nodeEnable;
            }
            catch (Exception exc)
            {
                LOG.Warn("add_node_data Exception.", exc);
            }
            // EndUnboundLoad sits after the catch, so it runs even when the append throws and the
            // tree never stays in loading mode; the caller then gets null.
            uctreeOrg.EndUnboundLoad();
            return rootnode;
        }
    }
}
