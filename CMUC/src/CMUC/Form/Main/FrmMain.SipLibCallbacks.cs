/*
 * Turns events from the SIP library (call states, registration, subscriptions, notifications,
 * media changes, re-invites and received RTP packets) into changes to the main form's UI and the
 * user's presence. Registration drives the rest. When a registration succeeds in SIP call service
 * mode, the handler installs the call, refer, subscription, notify, media, re-invite and RTP
 * callbacks once and starts call-info subscriptions. When a registration ends, it either registers
 * again or logs in to another server address. Call events play or stop tones, open or reuse iStart
 * windows for incoming calls, and refresh buttons and history, while notify events track the BLA
 * line state and the voice mail count. BLA_REG_State, BLA_State and DialingStatus are written here
 * and read by canDoDialing, and most handlers finish by passing the raw event data to an optional
 * listener field.
 */
using System; 
using System.Collections.Generic; 
using System.Text; 
using System.Data; 
using System.Windows.Forms; 
using System.Diagnostics; 
using System.Runtime.InteropServices; 
using System.Management; 
using System.Net.NetworkInformation; 
using System.Linq; 
using dorroTra; 
using DevExpress.XtraNavBar; 
using DevExpress.XtraEditors.ViewInfo; 
using DevExpress.XtraEditors; 
using CMUC.Class.Common; 
using CMUC.Class.Lib; 
using CMUC.DefineClass.INI; 
using CMUC.DefineClass.Userinfo; 
using CMUC.NexusLib; 
using CMUC.NexusSipLib.SessionService; 
using CMUC.Form.Login; 
using CMUC.Form.IStart; 
using DevExpress.XtraEditors.Controls; 
using DevExpress.XtraEditors.DXErrorProvider; 
using System.Xml.Linq; 
using System.Xml.XPath; 
using CMUC.Services; 
using CMUC.Services.Impl; 
using PresenceDefine = CMUC.Class.Common.Commons; 
using UA_WAITING_STATE = NexusSipLib.NexusSipRegControler.NEXUS_UA_WAITING_STATE; 

using log4net;

namespace CMUC.Form.Main
{
    using NexusSipLib = global::NexusSipLib;

    public partial class FrmMain : BaseForm
    {
        #region 콜백 함수

        /** 
 * \fn           GetCallCallBackEvent
 * \brief       Sip Call Callback Function
 * \details    Desc : Nexus lib 에서 CallBack 호출하여 UI 에 할당
 * \param       uaCallEv :  CallBack Event Data
 * \return      none
 * \ingroup   Main 화면
 *
 * \date        2013-01-24
 * \version   Ver 1.0 
 */
        void GetCallCallBackEvent(NexusSipLib.uaCallEv evtData)
        {

            // The whole handler sits in one try block, so a malformed event, such as an empty
            // callId array, is logged as fatal and swallowed instead of being thrown back to the
            // caller.
            try
            {
                // The raw fields are logged before any state change, so the sequence of call-leg
                // states can be followed in the log. callId, remoteParty and the other string
                // fields are arrays, and only their first element is used throughout.
                LOG.Debug("GetCallCallBackEvent::callIndex:" + evtData.callIndex);
                LOG.Debug("GetCallCallBackEvent::bInComing:" + evtData.bInComing);
                LOG.Debug("GetCallCallBackEvent::state:" + evtData.state);
                LOG.Debug("GetCallCallBackEvent::callId:" + evtData.callId[0]);


                // The native string pointers are converted before the switch. mixerDevice comes
                // from the diversion pointer and is handed to the session built for an incoming
                // offer. Marshal.PtrToStringAnsi returns null for a zero pointer.
                string mixerDevice = Marshal.PtrToStringAnsi(evtData.diversion);
                string busyService = Marshal.PtrToStringAnsi(evtData.busyService);

                // Only PROCEEDING_TIMEOUT, OFFERING, CONNECTED, DISCONNECTED, TERMINATED and
                // PROCEEDING do work here; every other state goes straight on to the listener call
                // after the switch.
                switch (evtData.state)
                {
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_PROCEEDING_TIMEOUT:
                        #region RVSIP_CALL_LEG_STATE_PROCEEDING_TIMEOUT
                        // Only this one response code raises the notice box; any other timeout
                        // code leads only to the listener call below.
                        if (evtData.responseCode == 68)
                        {
                            //수신측 전화기가 등록되지 않음
                            TopMostMessageBox.TopMostMessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_call_push_not_response"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_UNDEFINED:
                        #region RVSIP_CALL_LEG_STATE_UNDEFINED
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_IDLE:
                        #region RVSIP_CALL_LEG_STATE_IDLE
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_INVITING:
                        #region RVSIP_CALL_LEG_STATE_INVITING
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_REDIRECTED:
                        #region RVSIP_CALL_LEG_STATE_REDIRECTED
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_UNAUTHENTICATED:
                        #region RVSIP_CALL_LEG_STATE_UNAUTHENTICATED
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_OFFERING:
                        #region RVSIP_CALL_LEG_STATE_OFFERING

                        LOG.Info("====================================================");
                        LOG.Info("= NEXUS LIB GetCallCallBackEvent Offering");
                        LOG.Info("====================================================");

                        // Only incoming offers are handled; an outgoing leg that reports OFFERING
                        // does nothing in this branch.
                        if (evtData.bInComing == NexusSipLib.RvBool.RV_YES)
                        {
                            #region 수신발신
                            // The session is built from the event fields together with
                            // callControler, and is later either placed in a new iStart window or
                            // added to the one already open for the same user.
                            NexusSipCallSession session = new NexusSipCallSession(evtData.bInComing,
                                                                                   evtData.state,
                                                                                   evtData.callIndex,
                                                                                   evtData.callId[0],
                                                                                   evtData.responseCode,
                                                                                   evtData.remoteParty[0],
                                                                                   evtData.user[0],
                                                                                   evtData.displayName[0],
                                                                                   evtData.asserted[0],
                                                                                   evtData.busyService,
                                                                                   evtData.mediaType,
                                                                                   mixerDevice,
                                                                                   this.callControler);

                            object obj = session;
                            if (obj == null) return;

                            if (this.IsCallServiceSIP)
                            {
                                string remoteParty = string.Empty;
                                if (session != null)
                                {
                                    remoteParty = session.RemotePartyUri;
                                    // If the DN taken from the remote party URI equals
                                    // UserInfo.EXTENTION_MADN, the method returns at once. No ring
                                    // tone, window or history entry is produced, and unlike the
                                    // break paths, the oi listener after the switch is not called.
                                    string dn = UriUtility.GetRemotePartyUriDN(remoteParty);
                                    if (dn == UserInfo.EXTENTION_MADN)
                                    {
                                        return;
                                    }
                                }

                                UpdateBtnBLACallFalse();

                                //벨소리 설정
                                LOG.Info("GetCallCallBackEvent::PlayRingTone");
                                this.soundService.PlayRingTone();


                                // While an incoming call rings, the call-status icon loses its
                                // tooltip and hand cursor; the TERMINATED branch restores both in
                                // SIP call service mode.
                                pePrivateCallStatus.ToolTip = null;
                                pePrivateCallStatus.Cursor = Cursors.Default;


                                // A remote party containing "CONF GRP" marks the session as a
                                // conference call; the flag is written under a lock on the session
                                // object.
                                if (evtData.remoteParty[0].IndexOf("CONF GRP") > -1)
                                {
                                    lock (session)
                                        session.isGroupCall = NexusSipLib.RvBool.RV_YES;     //컨퍼런스콜 지시자
                                }


                                FrmIStart istart = null;
                                string remoteUserId = string.Empty;
                                // Group calls are never matched to an existing window, so they
                                // always take the new-window path. For other calls, the remote URI
                                // is mapped to a user id through m_dsMaster, and the first iStart
                                // form whose entry table holds that id is reused.
                                if (session.isGroupCall == NexusSipLib.RvBool.RV_YES)
                                {
                                    istart = null;
                                }
                                else
                                {
                                    remoteUserId = UriUtility.GetUUIDFromRemotePartyUri(remoteParty, this.m_dsMaster);
                                    istart = m_iStartFormList.FirstOrDefault(b => b.EqualsUsersInEntryTable(new[] { remoteUserId }));
                                }

                                if (istart == null)
                                {
                                    #region Iststart 화면이 없는 경우
                                    // When CheckIStartSession returns true, break leaves the
                                    // switch. No window is opened and the notification, call list
                                    // and redial steps are skipped, but the oi listener still
                                    // receives the event.
                                    if (CheckIStartSession())
                                    {
                                        break;
                                    }

                                    // A new window is registered with AddIStartForm before it is
                                    // positioned and shown, so the lookup above can find it for
                                    // later calls from the same user.
                                    istart = new FrmIStart(this, "1.0.1.0.0", obj);
                                    this.AddIStartForm(istart);
                                    position_iStart_left_Click(istart);

                                    // With the user option NOTI/chkRevPopUpAfterAlarm set to
                                    // "true" in the user INI file, the window starts minimized and
                                    // MinimizeFirstShowen is attached to its Shown event. The same
                                    // option is read again below to raise a notification whose
                                    // action brings the window to the front.
                                    if (CMUC.DefineClass.INI.iniControl.get_userOptionString("NOTI", "chkRevPopUpAfterAlarm", "false",
                                        this.userOptionINI_path) == "true")
                                    {
                                        istart.WindowState = FormWindowState.Minimized;
                                        istart.Shown += this.MinimizeFirstShowen;
                                    }

                                    istart.Show();
                                    istart.XButtonHideAll();
                                    #endregion
                                }
                                else
                                {
                                    // An existing window receives the new session instead of a
                                    // second window being opened for the same user.
                                    istart.AddSession(obj);
                                }

                                //	전화,화상 수신을 바탕화면 교체와 경고창으로 알려준다
                                if (CMUC.DefineClass.INI.iniControl.get_userOptionString("NOTI", "chkRevPopUpAfterAlarm", "false",
                                    this.userOptionINI_path) == "true")
                                {
                                    this.Notify("chkRevPopUpAfterAlarm",
                                        MultiLanguageUtil.m_ResourceManager.GetString("text_calling"),
                                        string.Format(MultiLanguageUtil.m_ResourceManager.GetString("text_calling_from"),
                                            UriUtility.GetRemotePartyUriDN(remoteParty)),
                                        () => { istart.BringToFront(); }, false);
                                }

                                // These steps run for both new and reused windows. The call is
                                // added to the call list, the busy state of the buttons is
                                // refreshed, and the window's redial number is set to the DN taken
                                // from the remote URI.
                                this.ListCallAdd(session.isIncoming, remoteParty);
                                //전화버튼을 비지 상태로 변경한다
                                this.UpdateIStartButtonBusySIP();
                                istart.SetRedialNumber(UriUtility.GetUserDN(remoteParty));
                            }
                            #endregion 수신발신
                        }
                        #endregion
                        break;
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_ACCEPTED:
                        #region RVSIP_CALL_LEG_STATE_ACCEPTED
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_CONNECTED:
                        #region RVSIP_CALL_LEG_STATE_CONNECTED
                        // CONNECTED ends any outgoing dial attempt, which lets canDoDialing pass
                        // its first check again. Ring and ringback tones are both stopped,
                        // whichever one was playing, and the missed-call list is cleared.
                        DialingStatus = DIALING_STATUS.NONE;

                        this.soundService.StopRingTone();
                        this.soundService.StopRingbackTone();

                        this.listMissedCall.Clear();
                        this.UpdateIStartButtonBusySIP();

                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTING:
                        #region RVSIP_CALL_LEG_STATE_DISCONNECTING
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED:
                        #region RVSIP_CALL_LEG_STATE_DISCONNECTED
                        this.soundService.StopRingTone();
                        this.soundService.StopRingbackTone(); 

                        // DISCONNECTED only stops the tones and refreshes the call history;
                        // resetting DialingStatus, clearing the missed-call list and the button
                        // and tooltip cleanup wait for TERMINATED.
                        this.RefreshCallHistoryFromAdmin();
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED:

                        #region RVSIP_CALL_LEG_STATE_TERMINATED
                        // DialingStatus is reset here as well, so an outgoing call that never
                        // connects still frees canDoDialing.
                        DialingStatus = DIALING_STATUS.NONE;


                        string sessionId_1 = evtData.callId[0];

                        if (this.IsCallServiceSIP)
                        {
                            // Only the first iStart form that has a current session is inspected,
                            // and the ring tone is stopped there only when that session's CallID
                            // equals the terminated call id. Both tones are then stopped again
                            // without any condition, so they end even when no form matches.
                            var istartSessionCheck =
                                    this.m_iStartFormList.FirstOrDefault(
                                        b => b.SessionCurrent != null);


                            this.LOG.Debug($"GetCallCallBackEvent StopRingTone istartSessionCheck={istartSessionCheck}");
                            this.LOG.Debug($"GetCallCallBackEvent StopRingTone e.SessionId={sessionId_1}");

                            if (istartSessionCheck != null && sessionId_1.Length > 0)
                            {
                                this.LOG.Debug($"GetCallCallBackEvent StopRingTone #1");

                                if (istartSessionCheck.SessionCurrent != null && istartSessionCheck.SessionCurrent.CallID.Equals(sessionId_1))
                                {
                                    this.LOG.Debug($"GetCallCallBackEvent StopRingTone #2");
                                    this.soundService.StopRingTone();
                                }
                            }
                        }

                        this.soundService.StopRingTone();
                        this.soundService.StopRingbackTone();
                        // CheckMissedCall runs while listMissedCall still holds its entries. The
                        // list is then cleared, the busy state is released through
                        // UpdateIStartButtonBusySIP(true), and the BLA call button is refreshed.
                        this.CheckMissedCall();
                        this.listMissedCall.Clear();
                        this.UpdateIStartButtonBusySIP(true);
                        this.UpdateBtnBLACall();

                        if (this.IsCallServiceSIP)
                        {
                            // Restores the tooltip and hand cursor that were removed when the
                            // incoming call was offered.
                            this.pePrivateCallStatus.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_dnd_forward_setting");
                            this.pePrivateCallStatus.Cursor = Cursors.Hand;
                        }


                        #endregion

                        break;
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_REMOTE_ACCEPTED:
                        #region RVSIP_CALL_LEG_STATE_REMOTE_ACCEPTED
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_CANCELLED:
                        #region RVSIP_CALL_LEG_STATE_CANCELLED
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_CANCELLING:
                        #region RVSIP_CALL_LEG_STATE_CANCELLING
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_PROCEEDING:
                        #region RVSIP_CALL_LEG_STATE_PROCEEDING
                        // PROCEEDING starts the ringback tone. It is stopped again by CONNECTED,
                        // DISCONNECTED, TERMINATED or an active media event.
                        this.soundService.PlayRingbackTone();
                        break;
                        #endregion
                    case NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_MSG_SEND_FAILURE:
                        #region RVSIP_CALL_LEG_STATE_MSG_SEND_FAILURE
                        break;
                        #endregion
                }

                // The oi listener receives every call event after the switch, except when the
                // OFFERING branch returned early.
                if (this.oi != null)
                {
                    this.oi(evtData);
                }
            }
            catch (Exception ex)
            {
                this.LOG.Fatal("GetCallCallBackEvent Exception", ex);
            }

        }



        /// <summary>
        /// Waits MS milliseconds while pumping the window message loop with Application.DoEvents,
        /// so other queued UI events keep running during the wait. The loop repeats while the
        /// target time is at or after the current time: MS of 0 makes at least one pass, and a
        /// negative MS returns without pumping. The value returned is the time at exit.
        /// </summary>
        private static DateTime Delay(int MS)

        {

            DateTime ThisMoment = DateTime.Now;

            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);

            DateTime AfterWards = ThisMoment.Add(duration);



            while (AfterWards >= ThisMoment)

            {

                Application.DoEvents();

                ThisMoment = DateTime.Now;

            }

            return DateTime.Now;

        }

        /** 
         * \fn           GetRegCallBackEvent
         * \brief       Sip Regist Callback Function
         * \details    
         * \param       uaCallEv :  CallBack Event Data
         * \return      none
         * \ingroup   Main 화면
         *
         * \date        2013-01-24
         * \version   Ver 1.0 
         */
        void GetRegCallBackEvent(NexusSipLib.uaRegEv evtData)
        {
            this.LOG.Debug("GetRegCallBackEvent::objType:" + evtData.objType);
            this.LOG.Debug("GetRegCallBackEvent::isUnRegister:" + evtData.isUnRegister);
            this.LOG.Debug("GetRegCallBackEvent::expires:" + evtData.expires);
            this.LOG.Debug("GetRegCallBackEvent::state:" + evtData.state);
            this.LOG.Debug("GetRegCallBackEvent::eReason:" + evtData.eReason);

            // When isUsingMADN is false, the BLA flags follow this event directly. REGISTERED sets
            // BLA_DN_REG and IDLE, and every other state, including intermediate ones, sets both
            // flags to NONE. canDoDialing reads these flags, so any non-registered state blocks
            // outgoing calls.
            if (!this.isUsingMADN)
            {
                if (evtData.state.Equals(NexusSipLib.RvSipRegClientState.RVSIP_REG_CLIENT_STATE_REGISTERED))
                {
                    this.BLA_REG_State = BLA_REG_STATE.BLA_DN_REG;
                    this.BLA_State = BLA_STATE.IDLE;
                }
                else
                {
                    this.BLA_REG_State = BLA_REG_STATE.NONE;
                    this.BLA_State = BLA_STATE.NONE;
                }
            }
            
            switch (evtData.state)
            {
                // On failure, the error box appears only when an extension id exists, the client
                // is not in SIP call service mode and no CTI reconnect retry is running. Presence
                // is reported offline in every case.
                case NexusSipLib.RvSipRegClientState.RVSIP_REG_CLIENT_STATE_FAILED:
                    #region RVSIP_REG_CLIENT_STATE_FAILED
                    if (!string.IsNullOrWhiteSpace(this.m_cmucUser_info.EXTENTION_ID))
                    {
                        if (!this.IsCallServiceSIP)
                        {
                            if (!this.isCTIConnectRetry)
                            {
                                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("text_error_phone_regi"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }

                    this.RequestPresenceSet(this.m_cmucUser_info.EXTENTION_ID,
                    this.m_cmucUser_info.EXTENTION_MEDIA_ID.ToString(), this.m_cmucUser_info.USER_ID,
                    this.m_cmucUser_info.DEVICE_TYPE, this.m_cmucUser_info.PRESENCE_IM,
                    Convert.ToInt32(PresenceDefine.eChange.EVENT_CHANGE_CLIENT_STATE).ToString(),
                    Convert.ToInt32(PresenceDefine.eVideoStatus.OFFLINE).ToString());

                    break;
                #endregion RVSIP_REG_CLIENT_STATE_FAILED
                case NexusSipLib.RvSipRegClientState.RVSIP_REG_CLIENT_STATE_REGISTERED:
                    #region RVSIP_REG_CLIENT_STATE_REGISTERED
                    // A REGISTERED event that belongs to an unregister request is ignored.
                    if (evtData.isUnRegister == NexusSipLib.RvBool.RV_NO)
                    {
                        // The video status sent with presence depends on the Tag of
                        // pePrivateVideoStatus. When the Tag is empty or holds the OFFLINE number,
                        // SIP mode asks DeviceUtil for the current device status; otherwise SIP
                        // mode reuses the Tag. Outside SIP mode, ONLINE is sent either way.
                        string pc_video_status = PresenceDefine.eVideoStatus.OFFLINE.ToString();
                        if (string.IsNullOrEmpty(this.pePrivateVideoStatus.Tag.ToString()) || this.pePrivateVideoStatus.Tag.ToString() == Convert.ToInt32(PresenceDefine.eVideoStatus.OFFLINE).ToString())
                        {
                            pc_video_status = this.IsCallServiceSIP ? DeviceUtil.GetVideoDeviceStatus() : Convert.ToInt32(PresenceDefine.eVideoStatus.ONLINE).ToString();
                        }
                        else
                        {
                            pc_video_status = this.IsCallServiceSIP ? this.pePrivateVideoStatus.Tag.ToString() : Convert.ToInt32(PresenceDefine.eVideoStatus.ONLINE).ToString();
                        }

                        // Presence is then reported as connected with EVENT_CHANGE_CONNECTED and
                        // the chosen video status.
                        this.RequestPresenceSet(this.m_cmucUser_info.EXTENTION_ID,
                        string.Format("{0}", this.m_cmucUser_info.EXTENTION_MEDIA_ID),
                        this.m_cmucUser_info.USER_ID, this.m_cmucUser_info.DEVICE_TYPE,
                        this.m_cmucUser_info.PRESENCE_IM,
                        Convert.ToInt32(PresenceDefine.eChange.EVENT_CHANGE_CONNECTED).ToString(),
                        pc_video_status);

                        // Each library callback is created, stored on its controller field and
                        // passed to the library only while that field is still null, so repeated
                        // REGISTERED events do not install the handlers a second time.
                        if (IsCallServiceSIP)
                        {
                            if (this.callControler.callCallBack == null)
                            {
                                this.callControler.callCallBack = new NexusSipLib.NexusSipCallControler.CallCallback(GetCallCallBackEvent);
                                this.callControler.SetCallCallBack(this.callControler.callCallBack);
                            }

                            if (this.callControler.referCallBack == null)
                            {
                                this.callControler.referCallBack = new NexusSipLib.NexusSipCallControler.ReferCallback(GetReferCallBackEvent);
                                this.callControler.SetReferCallBack(callControler.referCallBack);
                            }

                            if (this.subControler.subCallBack == null)
                            {
                                this.subControler.subCallBack = new NexusSipLib.NexusSipSubControler.SubCallback(GetSubCallBackEvent);
                                this.subControler.SetSubCallBack(this.subControler.subCallBack);
                            }
                            if (this.subControler.subNotifyCallBack == null)
                            {
                                this.subControler.subNotifyCallBack = new NexusSipLib.NexusSipSubControler.SubNotifyCallback(GetSubNotifyCallBackEvent);
                                this.subControler.SetSubNotifyCallBack(this.subControler.subNotifyCallBack);
                            }

                            if (this.callControler.callMediaCallBack == null)
                            {
                                this.callControler.callMediaCallBack = new NexusSipLib.NexusSipCallControler.CallMediaCallback(GetCallMediaCallBackEvent);
                                this.callControler.SetMediaCallBack(this.callControler.callMediaCallBack);
                            }
                            if (this.callControler.reinviteCallBack == null)
                            {
                                this.callControler.reinviteCallBack = new NexusSipLib.NexusSipCallControler.ReinviteCallback(GetReInviteCallBackEvent);
                                this.callControler.SetReinviteCallBack(this.callControler.reinviteCallBack);
                            }
                            if (this.callControler.rtpReceiveCallBack == null)
                            {
                                this.callControler.rtpReceiveCallBack = new NexusSipLib.NexusSipCallControler.RtpReceiveCallback(GetRtpReceivePacket);
                                this.callControler.SetRtpReceiveCallBack(this.callControler.rtpReceiveCallBack);
                            }

                            // A BLA DN registration subscribes to call info with both flags
                            // RV_YES. A default registration subscribes with the second flag
                            // RV_NO, and only when MADN is not in use. Any other registration type
                            // subscribes to nothing.
                            if (evtData.objType == NexusSipLib.UaRegType.UA_REG_BLA_DN)
                            {
                                this.LOG.Debug("GetRegCallBackEvent::Subscription::isUsingMADN(true)");

                                this.subControler.SubscriptionCallInfo(NexusSipLib.RvBool.RV_YES, NexusSipLib.RvBool.RV_YES);
                            }
                            else
                            {
                                if (!this.isUsingMADN && evtData.objType == NexusSipLib.UaRegType.UA_REG_DEFALUT)
                                {
                                    this.LOG.Debug("GetRegCallBackEvent::Subscription::isUsingMADN(false)");
                                    this.subControler.SubscriptionCallInfo(NexusSipLib.RvBool.RV_YES, NexusSipLib.RvBool.RV_NO);
                                }
                            }
                        }
                    }
                    break;
                #endregion RVSIP_REG_CLIENT_STATE_REGISTERED
                case NexusSipLib.RvSipRegClientState.RVSIP_REG_CLIENT_STATE_UNAUTHENTICATED:
                    #region RVSIP_REG_CLIENT_STATE_UNAUTHENTICATED
                    // An unauthenticated registration reports offline presence without showing any
                    // message.
                    this.RequestPresenceSet(this.m_cmucUser_info.EXTENTION_ID,
                    this.m_cmucUser_info.EXTENTION_MEDIA_ID.ToString(), this.m_cmucUser_info.USER_ID,
                    this.m_cmucUser_info.DEVICE_TYPE, this.m_cmucUser_info.PRESENCE_IM,
                    Convert.ToInt32(PresenceDefine.eChange.EVENT_CHANGE_CLIENT_STATE).ToString(),
                    Convert.ToInt32(PresenceDefine.eVideoStatus.OFFLINE).ToString());
                    break;
                #endregion RVSIP_REG_CLIENT_STATE_UNAUTHENTICATED
                case NexusSipLib.RvSipRegClientState.RVSIP_REG_CLIENT_STATE_TERMINATED:
                    #region RVSIP_REG_CLIENT_STATE_TERMINATED
                    // Termination sets both the local status display and the server presence to
                    // offline before any retry is tried.
                    this.UpdateMyStatus(true, this.m_cmucUser_info.USER_ID, this.m_cmucUser_info.PRESENCE_IM,
                    Convert.ToInt32(PresenceDefine.eChange.EVENT_CHANGE_CLIENT_STATE).ToString(),
                    Convert.ToInt32(PresenceDefine.eVideoStatus.OFFLINE).ToString());
                    this.RequestPresenceSet(this.m_cmucUser_info.EXTENTION_ID,
                    this.m_cmucUser_info.EXTENTION_MEDIA_ID.ToString(), this.m_cmucUser_info.USER_ID,
                    this.m_cmucUser_info.DEVICE_TYPE, this.m_cmucUser_info.PRESENCE_IM,
                    Convert.ToInt32(PresenceDefine.eChange.EVENT_CHANGE_CLIENT_STATE).ToString(),
                    Convert.ToInt32(PresenceDefine.eVideoStatus.OFFLINE).ToString());

                    // isUnRegister RV_NO means the registration ended without a deregister
                    // request, so the client moves to another SIP server address. A termination
                    // after an unregister only registers the default registration again, and only
                    // while bLogoutflag shows that no logout is under way.
                    if (evtData.isUnRegister == NexusSipLib.RvBool.RV_NO)
                    {
                        try
                        {
                            // Server rotation example: with three SIPFarmIP entries, a try count
                            // of 1 picks index 0, 2 picks index 1 and 4 wraps back to index 0. An
                            // empty list makes the modulo throw, and the catch below logs it.
                            int idIP =
                                (int)((long)(sipServiceRegistTryCount - 1u) %
                                UCServiceManager.SharedManager.SIPFarmIP.Count);
                            // The chosen address replaces Media_IP in the media info row, and
                            // AcceptChanges commits it, so later reads of that row see the new
                            // server before LoginToSipServer is called with it.
                            var row = GetMediaInfoFormTable();
                            var target_ip = row.Field<string>("Media_IP");
                            var to_ip = UCServiceManager.SharedManager.SIPFarmIP[idIP];
                            row.SetField<string>("Media_IP", to_ip); row.AcceptChanges();

                            LOG.FatalFormat("Change Sip Server IP({2}) [{0}] -> [{1}]", target_ip, to_ip, idIP);

                            this.LoginToSipServer(to_ip, false);
                        }
                        catch (Exception ex)
                        {
                            LOG.Fatal("GetRegCallBackEvent Retry Regist Exception", ex);
                        }
                    }
                    else
                    {
                        if (evtData.objType == NexusSipLib.UaRegType.UA_REG_DEFALUT)
                        {
                            if (!this.bLogoutflag)
                            {
                                this.regControler.Register();
                            }
                        }
                    }
                    break;
                #endregion RVSIP_REG_CLIENT_STATE_TERMINATED
                default:
                    break;
            }
        }
        /// <summary>
        /// Subscription state events are only logged; nothing else reacts to them.
        /// </summary>
        void GetSubCallBackEvent(NexusSipLib.uaSubsEv evtData)
        {
            this.LOG.Debug("GetSubCallBackEvent::subEvent:" + evtData.subEvent[0]);
            this.LOG.Debug("GetSubCallBackEvent::reason:" + evtData.reason);
            this.LOG.Debug("GetSubCallBackEvent::state:" + evtData.state);
        }


        /// <summary>
        /// Received RTP packets are passed to op when it is set, with no other handling.
        /// </summary>
        void GetRtpReceivePacket(NexusSipLib.uaRtpReceiveEv evtData)
        {
            if (this.op != null)
            {
                this.op(evtData);
            }
        }

        /// <summary>
        /// Re-invite events are logged and then passed to oo when it is set.
        /// </summary>
        void GetReInviteCallBackEvent(NexusSipLib.uaReinviteEv evtData)
        {
            this.LOG.Debug("GetReInviteCallBackEvent::callIndex:" + evtData.callIndex);
            this.LOG.Debug("GetReInviteCallBackEvent::remoteParty:" + evtData.remoteParty[0]);

            if (this.oo != null)
            {
                this.oo(evtData);
            }
        }

        /// <summary>
        /// An active media stream stops both the ring and ringback tones. Every media event, active
        /// or not, is then passed to ol when it is set.
        /// </summary>
        void GetCallMediaCallBackEvent(NexusSipLib.uaCallMediaEv evtData)
        {

            this.LOG.Debug("GetCallMediaCallBackEvent::callIndex:" + evtData.callIndex);
            this.LOG.Debug("GetCallMediaCallBackEvent::mediaState:" + evtData.mediaState);
            this.LOG.Debug("GetCallMediaCallBackEvent::mediaType:" + evtData.mediaType);

            switch (evtData.mediaState)
            {
                case NexusSipLib.UaCallMediaState.UA_MEDIA_ACTIVE:
                    #region UA_MEDIA_ACTIVE
                    this.soundService.StopRingTone();
                    this.soundService.StopRingbackTone();
                    break;
                #endregion
                default:
                    break;
            }

            if (this.ol != null)
            {
                this.ol(evtData);
            }
        }

        /// <summary>
        /// The event is passed to ok before the switch updates subControler.BLA_State, so that
        /// listener still sees the previous BLA state.
        /// </summary>
        void GetSubNotifyCallBackEvent(NexusSipLib.uaSubsNotifyEv evtData)
        {
            // 수신 부재 중 버튼 이미지 및 미확인된 메시지 개수 표시
            this.LOG.Debug("GetSubNotifyCallBackEvent::eventName:" + evtData.eventName[0]);
            this.LOG.Debug("GetSubNotifyCallBackEvent::body:" + evtData.body[0]);
            this.LOG.Debug("GetSubNotifyCallBackEvent::blaState:" + evtData.blaState);

            if (this.ok != null)
            {
                this.ok(evtData);
            }

            // Each named BLA state is copied into subControler.BLA_State, and all of them except
            // ALERTING also refresh the BLA call button. UNDEFINED instead carries message-summary
            // bodies, which are parsed for the voice mail count.
            switch (evtData.blaState)
            {
                case NexusSipLib.UaBLAState.UA_BLA_IDLE:
                    #region UA_BLA_IDLE
                    this.subControler.BLA_State = NexusSipLib.UaBLAState.UA_BLA_IDLE;
                    this.UpdateBtnBLACall();
                    break;
                #endregion
                case NexusSipLib.UaBLAState.UA_BLA_ACTIVE:
                    #region UA_BLA_ACTIVE
                    // Moving from HELD to ACTIVE clears DialingStatus; any other move to ACTIVE
                    // leaves it unchanged.
                    if (this.subControler.BLA_State == NexusSipLib.UaBLAState.UA_BLA_HELD)
                    {
                        DialingStatus = DIALING_STATUS.NONE;
                    }
                    this.subControler.BLA_State = NexusSipLib.UaBLAState.UA_BLA_ACTIVE;
                    this.UpdateBtnBLACall();
                    break;
                #endregion
                case NexusSipLib.UaBLAState.UA_BLA_ALERTING:
                    #region UA_BLA_ALERTING
                    this.subControler.BLA_State = NexusSipLib.UaBLAState.UA_BLA_ALERTING;
                    break;
                #endregion
                case NexusSipLib.UaBLAState.UA_BLA_HELD:
                    #region UA_BLA_HELD
                    this.subControler.BLA_State = NexusSipLib.UaBLAState.UA_BLA_HELD;
                    DialingStatus = DIALING_STATUS.NONE;
                    // A held line clears DialingStatus and calls UpdateIStartButtonBusySIP(false)
                    // before the BLA button is refreshed.
                    this.UpdateIStartButtonBusySIP(false);
                    this.UpdateBtnBLACall();
                    break;
                #endregion
                case NexusSipLib.UaBLAState.UA_BLA_SEIZED:
                    #region UA_BLA_SEIZED
                    this.subControler.BLA_State = NexusSipLib.UaBLAState.UA_BLA_SEIZED;
                    this.UpdateBtnBLACall();
                    break;
                #endregion
                case NexusSipLib.UaBLAState.UA_BLA_UNDEFINED:
                    #region UA_BLA_UNDEFINED
                    try
                    {
                        LOG.Debug("************************************************************************VoiceMail Count Drawing Start");
                        // The body is split on Environment.NewLine and needs at least three lines.
                        // The second line must contain "Voice-Message" and exactly one colon; any
                        // other shape leaves the count and the button as they were.
                        string[] lines = evtData.body[0].Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                        if (lines.Length < 3) break;

                        string _unreadedVoiceMailMessage = string.Empty;
                        string _unreadedCVoiceMailMessage = string.Empty;

                        int bracketCount = 0;
                        if (lines[1].IndexOf("Voice-Message") > -1)
                        {
                            var cCount = lines[1].Split(':');
                            if (cCount.Length == 2)
                            {
                                _unreadedCVoiceMailMessage = cCount[1].Trim();
                                LOG.Debug($"************************************************************************unreadedCVoiceMailMessage : {_unreadedCVoiceMailMessage}");
                                
                                // Worked example: "Voice-Message: 2/5 (1/0)" gives "2/5 (1/0)"
                                // after the colon. The text between the first "(" and the last ")"
                                // is "1/0", whose first number, 1, becomes bracketCount, and the
                                // value is cut to "2/5".
                                int lindex = _unreadedCVoiceMailMessage.IndexOf("(");
                                int rindex = _unreadedCVoiceMailMessage.LastIndexOf(")");

                                if (lindex > -1 && rindex > -1)
                                {
                                    string subMsg = _unreadedCVoiceMailMessage.Substring(lindex + 1, rindex - (lindex + 1));
                                    var gg = subMsg.Split('/');
                                    int bcount = 0;
                                    bool bCheck = Int32.TryParse(gg[0], out bcount);
                                    if (bCheck)
                                        bracketCount = bcount;
                                    
                                    _unreadedCVoiceMailMessage = _unreadedCVoiceMailMessage.Remove(lindex).Trim();
                                }
                                else
                                {
                                    _unreadedCVoiceMailMessage = _unreadedCVoiceMailMessage;
                                }

                                LOG.Debug($"************************************************************************bracketCount : {bracketCount}");
                            }
                        }
                        else break;

                        // The remaining value needs at least two slash-separated parts: the first
                        // is the base count, and a third part, when present, is added to it.
                        // Continuing the example, "2/5" gives 2, and the bracket adds 1 for a
                        // total of 3; "2/5/1" without brackets also gives 3.
                        var counts = _unreadedCVoiceMailMessage.Split('/');
                        if (counts.Length < 2) break;

                        int totalcount = 0;
                        bool b = Int32.TryParse(counts[0], out totalcount);
                        if (b) this.voiceMainCount = totalcount;

                        if (counts.Length == 3)
                        {
                            int newMsgCount = 0;
                            bool mb = Int32.TryParse(counts[2], out newMsgCount);
                            if (mb) this.voiceMainCount += newMsgCount;
                        }

                        LOG.Debug($"************************************************************************voiceMainCount : {voiceMainCount}");

                        this.voiceMainCount += bracketCount;

                        // A total of zero resets the button image and hides the button if it is
                        // visible. Any other total is drawn into the new-message icon, and the
                        // button is shown.
                        if (this.voiceMainCount == 0)
                        {
                            if (this.btnVoiceMail.Visible)
                            {
                                this.btnVoiceMail.SetBackImage = CMUC.Properties.Resources.top_icon_vm;
                                this.EnableButtonVisibility(this.btnVoiceMail, false);
                                LOG.Debug("************************************************************************this.btnVoiceMail.Visible == false");
                            }
                                
                        }
                        else
                        {
                            this.btnVoiceMail.SetBackImage = TextInImage.MakeTextInImage_MidMenu(CMUC.Properties.Resources.top_icon_vm_new, this.voiceMainCount.ToString());
                            this.btnVoiceMail.Refresh();

                            if (!this.btnVoiceMail.Visible)
                            {
                                this.EnableButtonVisibility(this.btnVoiceMail, true);
                            }
                        }
                        LOG.Debug("************************************************************************voiceMainCount Total : " + this.voiceMainCount);
                    }
                    catch (Exception ex)
                    {
                        // Parsing and drawing errors are logged and swallowed, so a bad notify
                        // body never reaches the library.
                        if (this.LOG != null) this.LOG.Fatal("GetSubNotifyCallBackEvent Exception", ex);
                    }
                    break;
                    #endregion
            }
        }
        #endregion 콜백 함수
        #region /메서드/
        #region 다이얼 함수

        /// <summary>
        /// DialingStatus wraps dialingStatus with no checks. The callbacks above reset it to NONE
        /// on CONNECTED, TERMINATED, BLA HELD and a move from HELD to ACTIVE, and canDoDialing
        /// refuses a new call while it is anything else.
        /// </summary>
        public DIALING_STATUS DialingStatus
        {
            get { return dialingStatus; }
            set { dialingStatus = value; }
        }

        /// <summary>
        /// Decides whether a new outgoing call may start, checking in order: no dial in progress;
        /// then, in SIP mode, the three controllers (when UseNexusLib is set) and at least one
        /// mixer device, or outside SIP mode a BLA registration; and finally BLA_State equal to
        /// IDLE. The first failed check returns false, and displayMsg false suppresses only the
        /// message boxes, not the logging.
        /// </summary>
        public bool canDoDialing(bool displayMsg = true)
        {
            if (DialingStatus != DIALING_STATUS.NONE)
            {
                this.LOG.Fatal("############## 현재 발신중이어서 신규 발신이 불가능합니다. ##############");
                this.LOG.Fatal("############## SIP Function canDoDialing() this.DialingStatus : " + this.DialingStatus + " ##############");
                if (displayMsg)
                {
                    MessageBox.Show(this.m_msg_main_call_error_0993, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return false;
            }
            //SIP 사용 불가상태
            if (this.IsCallServiceSIP)
            {
                if (UCServiceManager.SharedManager.UseNexusLib)
                {
                    if (this.regControler == null || this.callControler == null || this.subControler == null)
                    {
                        if (displayMsg)
                        {
                            MessageBox.Show(this.m_msg_main_call_error_0992, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return false;
                    }
                }

                if (DeviceUtil.GetMixerDevicesCount() == 0)
                {
                    if (displayMsg)
                    {
                        MessageBox.Show(this.m_msg_main_call_error_1001,
                            MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
            }
            else
            {
                if (BLA_REG_State == BLA_REG_STATE.NONE)
                {
                    if (displayMsg)
                    {
                        MessageBox.Show(this.m_msg_main_call_error_0999, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return false;
                }
            }


            // BLA_State NONE shows the extension-unavailable message, and any other non-idle value
            // shows the busy message; both return false.
            if (this.BLA_State != BLA_STATE.IDLE)
            {
                if (this.BLA_State == BLA_STATE.NONE)
                {
                    this.LOG.Fatal("############## 내선번호를 사용할 수 없습니다. ##############");
                    this.LOG.Fatal("############## SIP Function canDoDialing() this.BLA_State : " + this.BLA_State + " ##############");
                    if (displayMsg)
                    {
                        MessageBox.Show(this.m_msg_main_call_error_0997, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    this.LOG.Fatal("############## 현재 통화중이여서 발신이 불가능 합니다. ##############");
                    this.LOG.Fatal("############## SIP Function canDoDialing() this.BLA_State : " + this.BLA_State + " ##############");
                    if (displayMsg)
                    {
                        MessageBox.Show(this.m_msg_main_call_error_0990, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                return false;
            }
            return true;
        }

        #endregion
        #endregion /메서드/
        #region

        /// <summary>
        /// Returns true only when the first MA_USERS row for userId has ClosedTelephone exactly
        /// "Y"; no row, any other value or any exception gives false.
        /// </summary>
        public bool GetCloseTelPhone(string userId)
        {
            try
            {
                
                // Single quotes are doubled for the DataTable.Select filter, so an id such as a'b
                // becomes 'a''b'. A null userId produces the filter User_Id = '' and so matches
                // only rows with an empty id.
                DataRow[] member = this.m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", userId?.Replace("'", "''")));

                if (member.Count() < 1) return false;

                if(member[0]["ClosedTelephone"].ToString().Equals("Y"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
                

            }
            catch(Exception ex)
            {
                LOG.Error("GetCloseTelPhone Exception", ex);
                return false;
            }
        }
        #endregion
    }
}
