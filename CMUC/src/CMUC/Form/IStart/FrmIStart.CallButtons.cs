/*
 * Keeps the call-control buttons of the form in step with the call state, and handles the
 * re-INVITE callback, the call-duration timer, video presence and the one-digit service menu.
 * Three CheckCallBtnStatus overloads take the state from different sources: NexusLib invite
 * events, the SIP media state, and the SIP call-leg state together with a call index. Each
 * overload maps its state onto the enabled, visible and image settings of the buttons through
 * SetSkinButtonStatus. GetReInviteCallBackEvent filters re-INVITEs down to the current call. It
 * then either turns the call into a group call, which re-enters the invite-event overload with
 * CONNECTED, or uses the asserted identity to update the participant grid and the shown name. All
 * of these read shared state: SessionCurrent, SessionTransfer, the main form's service flags and
 * m_strBLATitle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CMUC.Class.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using LibNCB_Skin;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart : XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {
        /// <summary>
        /// Enables or disables a skin button and sets its cursor and face to match. Enabled gets
        /// the hand cursor and the normal face; disabled gets the default cursor and the inactive
        /// face. Visibility is not touched. The final Refresh repaints so the new face shows at
        /// once.
        /// </summary>
        public void SetSkinButtonStatus(SkinButton btn, bool status)
        {
            if (status)
            {
                btn.Enabled = true;
                btn.Cursor = Cursors.Hand;
                btn.buttonNomal();
            }
            else
            {
                btn.Enabled = false;
                btn.Cursor = Cursors.Default;
                btn.buttonInactive();
            }
            btn.Refresh();
        }
        /// <summary>
        /// Handles enabling the same way as the two-argument overload and also sets Visible from
        /// the third argument. One call can therefore enable a button but keep it hidden, as (true,
        /// false) does for btnTransferOK on connect.
        /// </summary>
        public void SetSkinButtonStatus(SkinButton btn, bool enabled, bool visible)
        {
            if (enabled)
            {
                btn.Enabled = true;
                btn.Cursor = Cursors.Hand;
                btn.buttonNomal();
            }
            else
            {
                btn.Enabled = false;
                btn.Cursor = Cursors.Default;
                btn.buttonInactive();
            }

            if (visible) btn.Visible = true;
            else btn.Visible = false;

            btn.Refresh();
        }

        /// <summary>
        /// Maps a NexusLib invite event onto the call buttons. Every event except DISCONNECTED
        /// first goes through a reset. The reset hides reject, shows transfer and hold, and shows
        /// mute only on the SIP call service. It also resolves the remote party's UUID, which only
        /// the INCOMING case uses. An event with no case below leaves the buttons as the reset set
        /// them.
        /// </summary>
        private void CheckCallBtnStatus(CMUC.NexusLib.InviteEventTypes inviteEventTypes)
        {
            LOG.Debug("--------------------------------------------CheckCallBtnStatus::Event->" + inviteEventTypes);
            string remoteUuId = string.Empty;
            if (inviteEventTypes != NexusLib.InviteEventTypes.DISCONNECTED)
            {
                this.btnCallReject.Visible = false;
                this.btnCallTransfer.Visible = true;
                this.btnCallHold.Visible = true;
                if (m_frmMain.IsCallServiceSIP)
                {
                    this.btnCallMute.Visible = true;
                }

                // Any exception from the lookup is swallowed, for example the
                // NullReferenceException when SessionCurrent is null. The layout is still updated,
                // and remoteUuId stays empty.
                try
                {
                    remoteUuId = CMUC.Class.Lib.UriUtility.GetUUIDFromRemotePartyUri(this.SessionCurrent.RemotePartyUri, this.m_frmMain.m_dsMaster);
                }
                catch { }
            }

            switch (inviteEventTypes)
            {
                case CMUC.NexusLib.InviteEventTypes.CONNECTED:
                    // Once connected, the answer button gets its default image back and is
                    // disabled.
                    this.btnCallAnswer.SetBackImage = global::CMUC.Properties.Resources.call_answer_btn;
                    SetSkinButtonStatus(btnCallAnswer, false);
                    if (m_frmMain.IsCallServiceSIP)
                    {
                        SetSkinButtonStatus(this.btnCallMute, true);
                    }

                    // In the call or video conference screen modes, hold and transfer keep their
                    // enabled state; the reset above only made them visible.
                    if (!this.HaveCallConferenceScreenMode && !this.HaveVideoConferenceScreenMode)
                    {
                        if (this.SessionTransfer != null)
                        {
                            // This tests for a consultation leg: both sessions are flagged as
                            // consultation and the transfer session's IsConsultationId equals the
                            // current id. For example, current Id 5 with IsConsultationId 5
                            // disables transfer and hold.
                            if (this.SessionCurrent.IsConsultation && this.SessionTransfer.IsConsultation && this.SessionCurrent.Id == this.SessionTransfer.IsConsultationId)
                            {
                                this.SetSkinButtonStatus(this.btnCallTransfer, false);
                                this.SetSkinButtonStatus(this.btnCallHold, false);
                            }
                        }
                        else
                        {
                            // With no transfer session, the normal connected layout applies:
                            // retrieve is hidden, hold and transfer are enabled, blind and consult
                            // transfer are enabled and shown, and OK is enabled but hidden.
                            this.SetSkinButtonStatus(this.btnCallRetrieve, false, false);
                            this.SetSkinButtonStatus(this.btnCallHold, true);
                            this.SetSkinButtonStatus(this.btnCallTransfer, true);
                            this.SetSkinButtonStatus(this.btnTransferOK, true, false);
                            this.SetSkinButtonStatus(this.btnTransferBlind, true, true);
                            this.SetSkinButtonStatus(this.btnTransferConsult, true, true);
                        }
                    }

                    btnCallReject.Visible = false;

                    // A connected call empties the one-digit service drop-down.
                    this.tsmiOneDigitService.DropDownItems.Clear();
                    break;
                // An incoming call enables answer and disables and hides hold. Transfer is
                // disabled here and enabled and shown again below. The transfer sub-buttons are
                // the reverse of the connected layout: OK is shown, blind and consult are hidden.
                case CMUC.NexusLib.InviteEventTypes.INCOMING:
                    SetSkinButtonStatus(btnCallAnswer, true);
                    SetSkinButtonStatus(btnCallTransfer, false);
                    SetSkinButtonStatus(btnCallHold, false, false);

                    // This menu-level check runs only on non-SIP services and only acts when the
                    // entry is "Y". The call right after it enables and shows transfer in every
                    // case, so the check changes nothing in the result.
                    if (!m_frmMain.IsCallServiceSIP)
                    {
                        if (menuService.MenuLevels.ContainsKey(Services.MenuName.전화_착신중_TRANSFER))
                        {
                            if (menuService.MenuLevels[Services.MenuName.전화_착신중_TRANSFER] == "Y")
                            {
                                this.SetSkinButtonStatus(this.btnCallTransfer, true, true);
                                if (!this.SessionCurrent.IsConsultation)
                                {
                                }
                            }
                        }
                    }
                    SetSkinButtonStatus(this.btnCallTransfer, true, true);
                    // Reject shows only if getUserEnable returns true for the resolved UUID, which
                    // is empty when the lookup failed.
                    btnCallReject.Visible = m_frmMain.getUserEnable(remoteUuId);
                    SetSkinButtonStatus(this.btnTransferConsult, true, false);
                    SetSkinButtonStatus(this.btnTransferBlind, true, false);
                    SetSkinButtonStatus(this.btnTransferOK, true, true);
                    break;
                case CMUC.NexusLib.InviteEventTypes.INPROGRESS:
                case CMUC.NexusLib.InviteEventTypes.RINGING:
                    // && binds tighter than ||, so the test is (non-SIP and RINGING) or (SIP and
                    // INPROGRESS). For example, a SIP service receiving RINGING skips the block,
                    // and only the reset applies.
                    if (!m_frmMain.IsCallServiceSIP && inviteEventTypes == CMUC.NexusLib.InviteEventTypes.RINGING ||
                        m_frmMain.IsCallServiceSIP && inviteEventTypes == CMUC.NexusLib.InviteEventTypes.INPROGRESS)
                    {
                        SetSkinButtonStatus(btnCallAnswer, false);
                        SetSkinButtonStatus(btnCallHangup, true);
                        SetSkinButtonStatus(btnCallTransfer, false);
                        SetSkinButtonStatus(btnCallHold, false);
                        SetSkinButtonStatus(btnCallMute, false);

                        // For a consultation leg, retrieve is enabled and shown. With no transfer
                        // session it is disabled and hidden. A transfer session that is not this
                        // consultation leaves retrieve unchanged.
                        if (this.SessionTransfer != null)
                        {
                            if (this.SessionCurrent.IsConsultation && this.SessionTransfer.IsConsultation && this.SessionCurrent.Id == this.SessionTransfer.IsConsultationId)
                            {
                                this.SetSkinButtonStatus(this.btnCallRetrieve, true, true);
                            }
                        }
                        else
                        {
                            this.SetSkinButtonStatus(this.btnCallRetrieve, false, false);
                        }

                        btnCallReject.Visible = false;
                    }
                    break;
                // Remote hold disables hold, transfer, top video, invite and alarm. REMOTE_RESUME
                // re-enables the same set.
                case CMUC.NexusLib.InviteEventTypes.REMOTE_HOLD:
                    SetSkinButtonStatus(btnCallHold, false);
                    SetSkinButtonStatus(btnCallTransfer, false);
                    sButtonTopVideo.Enabled = false;
                    sButtonInvite.Enabled = false;
                    skinButtonAlarm.Enabled = false;
                    break;
                case CMUC.NexusLib.InviteEventTypes.REMOTE_RESUME:
                    SetSkinButtonStatus(btnCallHold, true);
                    SetSkinButtonStatus(btnCallTransfer, true);
                    sButtonTopVideo.Enabled = true;
                    sButtonInvite.Enabled = true;
                    skinButtonAlarm.Enabled = true;
                    break;
                // A successful hold and a failed resume both end in the held state. Both put the
                // hold button in its clicked face and disable invite and alarm.
                case CMUC.NexusLib.InviteEventTypes.LOCAL_HOLD_OK:
                case CMUC.NexusLib.InviteEventTypes.LOCAL_RESUME_NOK:
                    btnCallHold.SetBackImage = global::CMUC.Properties.Resources.call_hold_btn;
                    btnCallHold.buttonClick();
                    btnCallHold.Refresh();
                    sButtonInvite.Enabled = false;
                    skinButtonAlarm.Enabled = false;
                    break;
                // A failed hold and a successful resume both end unheld. The hold button returns
                // to its enabled normal face, and invite, alarm and mute are enabled again.
                case CMUC.NexusLib.InviteEventTypes.LOCAL_HOLD_NOK:
                case CMUC.NexusLib.InviteEventTypes.LOCAL_RESUME_OK:
                    btnCallHold.SetBackImage = global::CMUC.Properties.Resources.call_hold_btn;
                    SetSkinButtonStatus(btnCallHold, true);
                    sButtonInvite.Enabled = true;
                    skinButtonAlarm.Enabled = true;
                    SetSkinButtonStatus(btnCallMute, true);
                    break;
                // At the end of a call the three images go back to their defaults. Answer and mute
                // are disabled, retrieve is hidden, and transfer and hold are enabled and shown.
                // The dial form is hidden if one exists. DISCONNECTED skips the reset above, so
                // reject keeps its earlier visibility.
                case CMUC.NexusLib.InviteEventTypes.TERMWAIT:
                case CMUC.NexusLib.InviteEventTypes.DISCONNECTED:
                    btnCallHold.SetBackImage = global::CMUC.Properties.Resources.call_hold_btn;
                    btnCallMute.SetBackImage = global::CMUC.Properties.Resources.call_mute_btn;
                    btnCallAnswer.SetBackImage = global::CMUC.Properties.Resources.call_answer_btn;

                    SetSkinButtonStatus(btnCallAnswer, false);
                    SetSkinButtonStatus(btnCallTransfer, true, true);
                    SetSkinButtonStatus(btnCallHold, true, true);
                    SetSkinButtonStatus(btnCallMute, false);
                    SetSkinButtonStatus(btnCallRetrieve, false, false);

                    if (this.frmiDial != null) this.frmiDial.Visible = false;
                    break;
            }
        }

        #region Call Duration Timer

        void labelDurationVisible()
        {
            labelDuration.Visible = true;
        }

        /// <summary>
        /// Starts the duration timer with callingTime as the reference held in sessionElapseTime.
        /// Unless isReset is true, a timer that is already running is left alone, so a repeated
        /// request keeps the first start time. With isReset true the reference is overwritten and
        /// Start is called again.
        /// </summary>
        void ResetCallDurationTime(bool isReset, DateTime callingTime)
        {
            if (!isReset)
            {
                if (TimerCallVideo.Enabled)
                    return;
            }

            sessionElapseTime = callingTime;
            labelDuration.Visible = true;
            TimerCallVideo.Start();


        }

        /// <summary>
        /// Reverses ResetCallDurationTime: hides the label, stops the timer and empties the label
        /// text.
        /// </summary>
        void StopCallDurationTime()
        {
            labelDuration.Visible = false;
            TimerCallVideo.Stop();
            labelDuration.Text = "";
        }

        /// <summary>
        /// Publishes the local video device state as presence. It returns early without a main
        /// form. It also returns early when the current VideoPresence string equals the numeric
        /// MARKER_VISIBLE value; in that case neither IsVideoDeviceUsed nor presence changes.
        /// IsVideoDeviceUsed becomes true only for BUSY.
        /// </summary>
        private void ChangeVideoStatus(CMUC.Class.Common.Commons.eVideoStatus videoStatus)
        {
            if (this.m_frmMain == null)
                return;

            if (this.m_frmMain.m_dorroTra.m_Connect.VideoPresence == ((int)CMUC.Class.Common.Commons.eVideoStatus.MARKER_VISIBLE).ToString())
                return;

            this.IsVideoDeviceUsed = videoStatus == CMUC.Class.Common.Commons.eVideoStatus.BUSY ? true : false;

            try
            {
                // The call status is sent as the decimal string of IGNORE, and the video status as
                // its own enum number, for example "3" for a value of 3.
                this.m_frmMain.RequestPresenceSet(this.m_frmMain.UserInfo.EXTENTION_ID,
                            String.Format("{0}", this.m_frmMain.UserInfo.EXTENTION_MEDIA_ID),
                            this.m_frmMain.UserInfo.USER_ID,
                            this.m_frmMain.UserInfo.DEVICE_TYPE,
                            this.m_frmMain.UserInfo.PRESENCE_IM,
                            ((int)CMUC.Class.Common.Commons.eCallStatus.IGNORE).ToString(),
                            ((int)videoStatus).ToString());
            }
            catch (Exception ex)
            {
                // The failure is logged and not rethrown. IsVideoDeviceUsed has already been set
                // by then.
                LOG.Fatal("ChangeVideoStatus Exception", ex);
            }
        }
        #endregion

        #region //OneDigitService
        /// <summary>
        /// Builds the menu items lazily, so nothing runs until the caller enumerates, and each
        /// enumeration builds fresh items. Text drops a leading "99", while Tag keeps the full
        /// Digit for the click handler to use. For example, Digit "995" with Name "conf" gives Text
        /// "5" and Tag "995", and a Digit of exactly "99" gives an empty Text.
        /// </summary>
        private IEnumerable<ToolStripMenuItem> GetOneDigitServiceSubMenus(IEnumerable<CMUC.Extensions.Call.SipInviteEventArgsExtensions.OneDigitServiceInfo> oneDigitServiceInfomations) //add menu item according to ServiceInfomations
        {
            foreach (var serviceInfomation in oneDigitServiceInfomations)
            {
                // Only the "nonumber" and "private" names are appended to the label in
                // parentheses. For example, Digit "991234" with Name "private" shows as
                // "1234 (private)".
                if (serviceInfomation.Name == "nonumber" || serviceInfomation.Name == "private")
                {
                    yield return new ToolStripMenuItem
                    {
                        Text =
                            serviceInfomation.Digit.StartsWith("99")
                                ? serviceInfomation.Digit.Substring(2, serviceInfomation.Digit.Length - 2) + " (" + serviceInfomation.Name + ")"
                                : serviceInfomation.Digit + " (" + serviceInfomation.Name + ")",
                        Tag = serviceInfomation.Digit
                    };
                }
                else
                {
                    yield return new ToolStripMenuItem
                    {
                        Text =
                            serviceInfomation.Digit.StartsWith("99")
                                ? serviceInfomation.Digit.Substring(2, serviceInfomation.Digit.Length - 2)
                                : serviceInfomation.Digit,
                        Tag = serviceInfomation.Digit
                    };
                }
            }
        }
        #endregion


        /// <summary>
        /// Handles the media-state update, and only while the current session is connected. It sets
        /// the call info label from a resource string and adjusts hold, transfer, mute, invite and
        /// alarm. INACTIVE media is treated the same as remote held.
        /// </summary>
        private void CheckCallBtnStatus(global::NexusSipLib.UaCallMediaState mediaState)
        {
            if (!this.SessionCurrent.IsConnected) return;

            switch (mediaState)
            {
                case global::NexusSipLib.UaCallMediaState.UA_MEDIA_REMOTE_HELD:
                case global::NexusSipLib.UaCallMediaState.UA_MEDIA_INACTIVE:
                    this.labelCallInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_remote_hold");
                    SetSkinButtonStatus(btnCallHold, false);
                    SetSkinButtonStatus(btnCallTransfer, false);
                    sButtonTopVideo.Enabled = false;
                    sButtonInvite.Enabled = false;
                    skinButtonAlarm.Enabled = false;
                    break;
                case global::NexusSipLib.UaCallMediaState.UA_MEDIA_ACTIVE:
                    this.labelCallInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_calling");
                    btnCallHold.SetBackImage = global::CMUC.Properties.Resources.call_hold_btn;
                    // Group calls, conference screen modes and video calls keep hold and transfer
                    // disabled even with active media. Mute is only re-enabled in the other
                    // branch.
                    if (this.SessionCurrent.IsGroupCall || this.HaveCallConferenceScreenMode || this.HaveVideoConferenceScreenMode ||
                        this.IsVideoCall)
                    {
                        SetSkinButtonStatus(btnCallHold, false);
                        SetSkinButtonStatus(btnCallTransfer, false);
                    }
                    else
                    {
                        SetSkinButtonStatus(btnCallHold, true);
                        SetSkinButtonStatus(btnCallTransfer, true);
                        SetSkinButtonStatus(btnCallMute, true);
                    }
                    sButtonInvite.Enabled = true;
                    skinButtonAlarm.Enabled = true;
                    break;
                // Local hold switches the hold button to its clicked face and disables invite and
                // alarm. The enabled state of hold and transfer is not changed.
                case global::NexusSipLib.UaCallMediaState.UA_MEDIA_LOCAL_HELD:
                    this.labelCallInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_hold");
                    btnCallHold.buttonClick();
                    btnCallHold.Refresh();
                    sButtonInvite.Enabled = false;
                    skinButtonAlarm.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Handles the SIP call-leg state. Events whose callIdx differs from the current session's
        /// Id are dropped; with no current session every event proceeds. It differs from the
        /// invite-event overload in several ways. Connect enables mute whatever the service type.
        /// Offering hides hold and mute and enables btnCallVoice. Outgoing setup leaves transfer
        /// visible but disabled. The end states disable hold instead of enabling it.
        /// </summary>
        private void CheckCallBtnStatus(global::NexusSipLib.RvSipCallLegState inviteEventTypes, int callIdx)
        {
            string remoteUuId = string.Empty;

            if (SessionCurrent != null)
            {
                if (callIdx != SessionCurrent.Id)
                {
                    return;
                }
            }

            if (inviteEventTypes != global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED)
            {
                this.btnCallReject.Visible = false;
                this.btnCallTransfer.Visible = true;
                this.btnCallHold.Visible = true;
                if (m_frmMain.IsCallServiceSIP)
                {
                    this.btnCallMute.Visible = true;
                }

                try
                {
                    remoteUuId = CMUC.Class.Lib.UriUtility.GetUUIDFromRemotePartyUri(this.SessionCurrent.RemotePartyUri, this.m_frmMain.m_dsMaster);
                }
                catch { }
            }

            switch (inviteEventTypes)
            {
                // For a consultation leg, transfer is hidden as well as disabled, unlike the
                // invite-event overload.
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_CONNECTED:
                    LOG.Debug("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++2->" + (this.SessionCurrent != null ? this.SessionCurrent.Id.ToString() : string.Empty));

                    this.btnCallAnswer.SetBackImage = global::CMUC.Properties.Resources.call_answer_btn;
                    SetSkinButtonStatus(btnCallAnswer, false);
                    SetSkinButtonStatus(this.btnCallMute, true);

                    if (!this.HaveCallConferenceScreenMode && !this.HaveVideoConferenceScreenMode)
                    {
                        if (this.SessionTransfer != null)
                        {
                            if (this.SessionCurrent.IsConsultation && this.SessionTransfer.IsConsultation && this.SessionCurrent.Id == this.SessionTransfer.IsConsultationId)
                            {
                                this.SetSkinButtonStatus(this.btnCallTransfer, false, false);
                                this.SetSkinButtonStatus(this.btnCallHold, false);
                            }
                        }
                        else
                        {
                            this.SetSkinButtonStatus(this.btnCallRetrieve, false, false);
                            this.SetSkinButtonStatus(this.btnCallHold, true);
                            this.SetSkinButtonStatus(this.btnCallTransfer, true, true);
                            this.SetSkinButtonStatus(this.btnTransferOK, true, false);
                            this.SetSkinButtonStatus(this.btnTransferBlind, true, true);
                            this.SetSkinButtonStatus(this.btnTransferConsult, true, true);
                        }
                    }

                    btnCallReject.Visible = false;

                    tsmiOneDigitService.DropDownItems.Clear();
                    break;
                // OFFERING is an incoming call: answer is enabled, and reject depends on
                // getUserEnable for the resolved UUID. Hold and mute are disabled and hidden,
                // while transfer, voice and the OK sub-button are shown.
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_OFFERING:
                    SetSkinButtonStatus(btnCallAnswer, true);
                    SetSkinButtonStatus(btnCallHold, false);
                    SetSkinButtonStatus(btnCallMute, false);
                    btnCallReject.Visible = m_frmMain.getUserEnable(remoteUuId);
                    btnCallHold.Visible = false;
                    btnCallMute.Visible = false;
                    SetSkinButtonStatus(btnCallTransfer, true, true);
                    SetSkinButtonStatus(btnCallVoice, true, true);
                    SetSkinButtonStatus(this.btnTransferConsult, true, false);
                    SetSkinButtonStatus(this.btnTransferBlind, true, false);
                    SetSkinButtonStatus(this.btnTransferOK, true, true);
                    break;
                // Outgoing setup: only hangup stays enabled. Retrieve is offered during a
                // consultation leg.
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_INVITING:
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_PROCEEDING:
                    SetSkinButtonStatus(btnCallAnswer, false);
                    SetSkinButtonStatus(btnCallHangup, true);
                    SetSkinButtonStatus(btnCallTransfer, false);
                    SetSkinButtonStatus(btnCallHold, false);
                    SetSkinButtonStatus(btnCallMute, false);

                    if (SessionTransfer != null)
                    {
                        if (this.SessionCurrent.IsConsultation && this.SessionTransfer.IsConsultation && this.SessionCurrent.Id == this.SessionTransfer.IsConsultationId)
                        {
                            this.SetSkinButtonStatus(this.btnCallTransfer, false, false);
                            this.SetSkinButtonStatus(this.btnCallRetrieve, true, true);
                        }
                    }
                    else
                    {
                        this.SetSkinButtonStatus(this.btnCallTransfer, false, true);
                        this.SetSkinButtonStatus(this.btnCallRetrieve, false, false);
                    }

                    btnCallReject.Visible = false;

                    break;
                // TERMINATED passes through the reset above, so hold stays visible but disabled.
                // DISCONNECTED skips the reset, so it keeps its earlier visibility.
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED:
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED:
                    LOG.Debug("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++2->" + (this.SessionCurrent != null ? this.SessionCurrent.Id.ToString() : string.Empty));

                    btnCallHold.SetBackImage = global::CMUC.Properties.Resources.call_hold_btn;
                    btnCallMute.SetBackImage = global::CMUC.Properties.Resources.call_mute_btn;
                    btnCallAnswer.SetBackImage = global::CMUC.Properties.Resources.call_answer_btn;

                    SetSkinButtonStatus(btnCallAnswer, false);
                    SetSkinButtonStatus(btnCallTransfer, true, true);
                    SetSkinButtonStatus(btnCallHold, false);
                    SetSkinButtonStatus(btnCallMute, false);
                    SetSkinButtonStatus(btnCallRetrieve, false, false);

                    if (this.frmiDial != null) this.frmiDial.Visible = false;
                    break;
                // These states change nothing beyond the reset above.
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_REDIRECTED:
                    break;
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_UNAUTHENTICATED:
                    break;
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_ACCEPTED:
                    break;
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTING:
                    break;
            }

        }

        #region SIP ReInvite CallBack

        /// <summary>
        /// Handles a SIP re-INVITE for the current call. The logging indexes element 0 of
        /// remoteParty, displayName and asserted, so each must be non-empty. The filters follow in
        /// order: no session, a terminated modify state or a call-terminated reason, a call index
        /// of 0 or a different call, a failed response, then any state other than received or
        /// remote-accepted.
        /// </summary>
        private void GetReInviteCallBackEvent(global::NexusSipLib.uaReinviteEv evtData)
        {
            this.LOG.Debug("frmIStart::GetReInviteCallBackEvent::callIndex:" + evtData.callIndex.ToString());
            this.LOG.Debug("frmIStart::GetReInviteCallBackEvent::remoteParty:" + evtData.remoteParty[0]);
            this.LOG.Debug("frmIStart::GetReInviteCallBackEvent::displayName:" + evtData.displayName[0]);
            this.LOG.Debug("frmIStart::GetReInviteCallBackEvent::asserted:" + evtData.asserted[0]);
            this.LOG.Debug("frmIStart::GetReInviteCallBackEvent::mediaState:" + evtData.mediaState.ToString());
            this.LOG.Debug("frmIStart::GetReInviteCallBackEvent::eModifyState:" + evtData.eModifyState.ToString());
            this.LOG.Debug("frmIStart::GetReInviteCallBackEvent::eReason:" + evtData.eReason.ToString());

            if (SessionCurrent == null) return;

            if (evtData.eModifyState == global::NexusSipLib.RvSipCallLegModifyState.RVSIP_CALL_LEG_MODIFY_STATE_TERMINATED || evtData.eReason == global::NexusSipLib.RvSipCallLegStateChangeReason.RVSIP_CALL_LEG_REASON_CALL_TERMINATED)
            {
                return;
            }

            if (evtData.callIndex == 0 || evtData.callIndex != SessionCurrent.Id)
            {
                return;
            }

            // A failed response to a re-INVITE matters only while isTransfering is set. The
            // handler then clears the flag, shows the "cannot hold" notice, unchecks hold and
            // resets DialingStatus to NONE. Outside a transfer the failure is ignored.
            if (evtData.eModifyState == global::NexusSipLib.RvSipCallLegModifyState.RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_RESPONSE_RCVD && evtData.eReason == global::NexusSipLib.RvSipCallLegStateChangeReason.RVSIP_CALL_LEG_REASON_REQUEST_FAILURE)
            {
                if (this.isTransfering)
                {
                    this.isTransfering = false;
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_hold"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnCallHold.Checked = false;
                    m_frmMain.DialingStatus = Form.Main.FrmMain.DIALING_STATUS.NONE;
                }
                return;
            }

            if (evtData.eModifyState != global::NexusSipLib.RvSipCallLegModifyState.RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_RCVD &&
                evtData.eModifyState != global::NexusSipLib.RvSipCallLegModifyState.RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_REMOTE_ACCEPTED &&
                evtData.eModifyState != global::NexusSipLib.RvSipCallLegModifyState.RVSIP_CALL_LEG_MODIFY_STATE_REINVITE_RCVD
                )            
            {
                return;
            }

            // Once a call is a group call, later re-INVITEs leave the grid and the shown name
            // alone.
            if (SessionCurrent.IsGroupCall) return;

            string displayName = evtData.displayName[0];
           
            #region Re-Invite with Display Name (Start)

            if (!string.IsNullOrEmpty(displayName) && displayName.Length > 0)
            {
                // A display name containing "CONF GRP" marks the call as a group call and shows
                // the group-call text. The CONNECTED layout is then applied, and hold and transfer
                // are disabled only after it. The order matters: CONNECTED's non-transfer branch
                // would otherwise re-enable them.
                if (displayName.IndexOf("CONF GRP") > -1)
                { 
                    SessionCurrent.IsGroupCall = true;
                    updateSipDNInfo(MultiLanguageUtil.m_ResourceManager.GetString("text_call_group_call"), false);

                    CheckCallBtnStatus(NexusLib.InviteEventTypes.CONNECTED);

                    SetSkinButtonStatus(btnCallHold, false);
                    SetSkinButtonStatus(btnCallTransfer, false);

                    return;
                }
            }
            #endregion

            string asserted = evtData.asserted[0];
            if (!string.IsNullOrEmpty(asserted) && asserted.Length > 0)
            {
                bool IsSwapAdd = false;

                // Splitting on ':' and '@' puts the user part at index 1. For example,
                // "sip:1234@host" gives ["sip","1234","host"]. The Length >= 2 check guarantees
                // that index exists.
                string[] sipUriInfo = asserted.Split(new char[] { ':', '@' });
                if (sipUriInfo.Length >= 2)
                {
                    // With a BLA title set, the existing grid entries are kept.
                    if (!string.IsNullOrEmpty(this.m_strBLATitle))
                    {

                    }
                    else
                    {
                        if ((this.ScreenMode.Substring(0, 7) == "1.0.1.0" || this.ScreenMode.Substring(0, 7) == "2.0.1.0") && this.dt_iStartEntry.Rows.Count == 1)
                        {
                            IsSwapAdd = true;
                            this.RemoveGridUsersEntry(0);
                        }
                    }
                                        
                    // A user part that maps to a known UUID is added by that UUID, and IsSwapAdd
                    // is cleared so the drag-drop handler below does not run. An unknown number is
                    // added as "number|other" unless it is "confroom" or a conference screen is
                    // active. Share and IM are disabled for every unknown number.
                    string nddRemoteUUID = CMUC.Class.Lib.UriUtility.GetUUIDFromUserDN(sipUriInfo[1], this.m_frmMain.m_dsMaster);
                    if (!String.IsNullOrWhiteSpace(nddRemoteUUID))
                    {
                        IsSwapAdd = false;

                        AddGridUsersEntry(nddRemoteUUID, true, false);
                        UpdateEntryTableDeleteImage(nddRemoteUUID, true);
                    }
                    else
                    {
                        if (!sipUriInfo[1].Equals("confroom") && !this.HaveCallConferenceScreenMode)
                        { 
                            AddGridUsersEntry(sipUriInfo[1] + "|other", true, false);
                            UpdateEntryTableDeleteImage(sipUriInfo[1], true);
                        }
                        sButtonTopShare.Enabled = false;                        
                        sButtonTopIM.Enabled = false;
                    }

                    //Displya Name
                    updateSipDNInfo(evtData.displayName[0].Length > 0 ? evtData.displayName[0] : sipUriInfo[1], false);

                    //BLA Voice Conference Call Title
                    if (sipUriInfo[1].Equals("confroom") && !string.IsNullOrEmpty(this.m_strBLATitle))
                    {
                        // A "confroom" user part with a BLA title set marks a BLA voice
                        // conference. This has to be checked before m_strBLATitle is cleared
                        // below.
                        this.isBLACallAndVoiceConferenceCall = true;
                    }

                }

                // This runs only when the single grid row was removed and no known UUID replaced
                // it.
                if (IsSwapAdd)
                {
                    SetDragDropMessageHandle();
                }

                // The BLA title is used by one re-INVITE and cleared. That happens even when the
                // asserted identity split into fewer than two parts.
                this.m_strBLATitle = "";
            }                                     
        }

        #endregion

    }
}
