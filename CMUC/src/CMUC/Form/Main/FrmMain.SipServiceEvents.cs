/*
 * Turns the call service's stack, registration and invite events into the main form's call state:
 * the line state, ring and ringback tones, iStart call windows, the missed-call list and
 * call-history refreshes. BLA_State is the shared state that most handlers read and write. It maps
 * the app's BLA_STATE either to the NexusLib controller or to the CTI service, depending on
 * IsCallServiceSIP and UseNexusLib. In CTI mode, InitCallServiceEventHandler wires the service
 * events. Registration and invite events are then handed to sc.Post and processed by the ...Thread
 * methods. Auto-dialing arms one-shot timers that alternately place and hang up calls based on
 * BLA_State.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CMUC.NexusLib;
using CMUC.Class;
using dorroTra;
using log4net;
using System.Media;
using System.Data;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using System.Diagnostics;
using DevExpress.XtraTab;
using CMUC.Call;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.Eventing;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using DevExpress.XtraRichEdit;
using CMUC.Class.Common;
using CMUC.DefineClass;
using DevExpress.XtraScheduler;
using DevExpress.XtraBars;
using CMUC.Services.Impl;
using CMUC.Services;
using CMUC.Form.Main;
using CMUC.Form.IStart;
using CMUC.Class.DB;
using CMUC.Form.Common;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using BrabeVan;
using NexusSipLib;

using INI = CMUC.DefineClass.INI;
namespace CMUC.Form.Main
{
    using System.Threading.Tasks;

    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Line state as seen by the rest of the form. SIP with NexusLib is backed by subControler.
        /// SIP without NexusLib reads as NONE and drops writes. CTI mode delegates to ctiService,
        /// or reads NONE while it is null. A round trip through NexusLib keeps the value, except
        /// that writing NONE stores UA_BLA_UNDEFINED, which the getter has no case for and so reads
        /// back as NONE.
        /// </summary>
        public BLA_STATE BLA_State
        {
            get
            {
                if (IsCallServiceSIP)
                {
                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        // NONE is the fallback for any UaBLAState without a case below, including
                        // UA_BLA_UNDEFINED.
                        BLA_STATE tempState = BLA_STATE.NONE;
                        switch (subControler.BLA_State)
                        {
                            case UaBLAState.UA_BLA_ACTIVE:
                                tempState = BLA_STATE.ACTIVE;
                                break;
                            case UaBLAState.UA_BLA_ALERTING:
                                tempState = BLA_STATE.ALERTING;
                                break;
                            case UaBLAState.UA_BLA_HELD:
                                tempState = BLA_STATE.HELD;
                                break;
                            case UaBLAState.UA_BLA_IDLE:
                                tempState = BLA_STATE.IDLE;
                                break;
                            case UaBLAState.UA_BLA_SEIZED:
                                tempState = BLA_STATE.SEIZED;
                                break;
                        }
                        return tempState;
                    }
                }
                else
                {
                    if (ctiService == null)
                    {
                        return BLA_STATE.NONE;
                    }
                    return ctiService.BLA_State;
                }
                // Only reached in SIP mode when NexusLib is not used, so that mode always reports
                // NONE.
                return BLA_STATE.NONE;
            }
            set
            {
                if (IsCallServiceSIP)
                {
                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        // Mirror of the getter mapping. Each BLA_STATE value has a case, and NONE
                        // maps to UA_BLA_UNDEFINED rather than to a missing value.
                        switch (value)
                        {
                            case BLA_STATE.NONE:
                                subControler.BLA_State = UaBLAState.UA_BLA_UNDEFINED;
                                break;
                            case BLA_STATE.ACTIVE:
                                subControler.BLA_State = UaBLAState.UA_BLA_ACTIVE;
                                break;
                            case BLA_STATE.ALERTING:
                                subControler.BLA_State = UaBLAState.UA_BLA_ALERTING;
                                break;
                            case BLA_STATE.HELD:
                                subControler.BLA_State = UaBLAState.UA_BLA_HELD;
                                break;
                            case BLA_STATE.IDLE:
                                subControler.BLA_State = UaBLAState.UA_BLA_IDLE;
                                break;
                            case BLA_STATE.SEIZED:
                                subControler.BLA_State = UaBLAState.UA_BLA_SEIZED;
                                break;
                        }
                    }
                }
                else
                {
                    // With no CTI service the write is silently dropped, so a later read returns
                    // NONE.
                    if (ctiService != null) ctiService.BLA_State = value;
                }
            }
        }

        #region Method

        private void subscribePeriodTimer_Tick(object sender, EventArgs e)
        {
            try
            {
       
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "subscribePeriodTimer_Tick");
            }
        }
        #region#region[BrabeVanEvent]
        /// <summary>
        /// Only CTI mode attaches handlers here, and ctiService must already exist or the first +=
        /// throws. Each call adds one more subscription, so calling it twice runs every handler
        /// twice per event.
        /// </summary>
        private void InitCallServiceEventHandler()
        {
            #region[CtiService]
            if (IsCallServiceSIP)
            {
                if (UCServiceManager.SharedManager.UseNexusLib)
                {

                }
            }
            else
            {
                ctiService.onStackEvent += new EventHandler<StackEventArgs>(sipService_onStackEvent);
                ctiService.onRegistrationEvent += new EventHandler<RegistrationEventArgs>(sipService_onRegistrationEvent);
                ctiService.onInviteEvent += new EventHandler<InviteEventArgs>(sipService_onInviteEvent);
            }
            #endregion
        }

        /// <summary>
        /// Runs on whatever thread raises the stack event, not through sc.Post. Its only action is
        /// scheduling a CTI reconnect in CTI mode once the stack reports STOPPED after a start or
        /// stop result.
        /// </summary>
        private void sipService_onStackEvent(object sender, StackEventArgs e)
        {
            string vqmEventStr;
LOG.DebugFormat("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
LOG.DebugFormat("onStackEventThread : {0}", e.Type);
LOG.DebugFormat("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
 
            switch (e.Type)
            {
                case StackEventTypes.START_OK:
                case StackEventTypes.START_NOK:
                case StackEventTypes.STOP_OK:
                case StackEventTypes.STOP_NOK:
                    if (IsCallServiceSIP)
                    {
                    }
                    else
                    {
                        // isCTIConnectRetry is set before the task starts. The task reads Media_IP
                        // and Media_Port from the media CTI row first, then sleeps, so the login
                        // uses the values present when the stop event arrived. This catch only
                        // covers scheduling the task; exceptions thrown inside the task body do
                        // not reach it.
                        if (ctiService.STACK_STATE == STACK_STATE.STOPPED)
                        {
                            try
                            {
                                isCTIConnectRetry = true;
                                Task.Factory.StartNew(
                                        () =>
                                        {
                                            // 180000 ms is a three-minute wait on a pool thread
                                            // before LoginToCtiServer is called.
                                            int CtiConnectTimeout = 180000;
                                            LOG.FatalFormat("Wait CtiConnectTimeout [{0}]", CtiConnectTimeout);
                                            DataRow dr = GetMediaCTI_InfoFormTable();
                                            string mediaIP = dr.GetStringFieldWithTrim("Media_IP");
                                            string mediaPort = dr.GetStringFieldWithTrim("Media_Port");
                                            Thread.Sleep(CtiConnectTimeout);
                                            LoginToCtiServer(mediaIP, mediaPort);
                                        }
                                    );
                            }
                            catch (Exception ex)
                            {
                                LOG.Fatal("sipService_onStackEvent Retry Regist Exception", ex);
                            }
                        }
                    }
                    break;

                case StackEventTypes.STACK_VQM_REPORT:
                    vqmEventStr = e.Phrase.ToString();
                    break;

                case StackEventTypes.MESSAGE_SUMMARY_NOTIFY:
                    break;
            }
        }

        /// <summary>
        /// When called off the button's thread, Invoke re-enters this method on that thread and
        /// blocks until it returns. The re-entered call then takes the direct branch and sets
        /// Visible.
        /// </summary>
        private void EnableButtonVisibility(Button btn, bool enable)
        {
            if (!btn.InvokeRequired)
            {
                btn.Visible = enable;
            }
            else
            {
                btn.Invoke(new EnableButtonVisibilityHandler(EnableButtonVisibility), new object[] { btn, enable });
            }
        }

        /// <summary>
        /// The event args are captured by the lambda, so the null state argument of Post is not
        /// needed. Processing happens in sipServiceOnRegistrationEventThread.
        /// </summary>
        private void sipService_onRegistrationEvent(object sender, RegistrationEventArgs e)
        {
            sc.Post(o => sipServiceOnRegistrationEventThread(e), null);
        }

        /// <summary>
        /// Same hand-off as registration. All invite handling lives in
        /// sipServiceOnInviteEventThread.
        /// </summary>
        private void sipService_onInviteEvent(object sender, InviteEventArgs e)
        {
            sc.Post(o => sipServiceOnInviteEventThread(e), null);
        }
        #endregion

        /// <summary>
        /// True if at least one iStart window holds a current session. An empty window list gives
        /// false.
        /// </summary>
        public bool CheckIStartSession()
        {
            return m_iStartFormList.Any(b => b.SessionCurrent != null);
        }

        /// <summary>
        /// Refreshes the call-history view in the background.
        /// isNowCallingRefreshCallHistoryFromAdmin makes a call that arrives while a refresh is
        /// pending do nothing; it is not queued.
        /// </summary>
        private void RefreshCallHistoryFromAdmin()
        {
            int cnt = GetRandomInt(100);
            Func<int, int> Fib = null;
            Fib = n => { int a = 0, b = 1; for (int i = 0; i < n; i++) { int t = a + b; a = b; b = t; } return a; };
            var args = new FibArgs();
            args.n = cnt;
            if (isNowCallingRefreshCallHistoryFromAdmin == false)
            {
                isNowCallingRefreshCallHistoryFromAdmin = true;
                Task.Factory.StartNew(
                    () =>
                    {
                        return Fib(args.n);
                    }
                    ,
                    TaskCreationOptions.LongRunning)
                        .ContinueWith(
                            x =>
                            {
                                // After the first task finishes, the continuation waits 1.5
                                // seconds and then requests the call history.
                                Thread.Sleep(1500);
                                //CallHistoryView 최신화
                                RequestCallHistory(false);
                                // Clearing the flag only after RequestCallHistory returns lets the
                                // next DISCONNECTED or transfer-completed event schedule a new
                                // refresh.
                                isNowCallingRefreshCallHistoryFromAdmin = false;
                                // A ContinueWith continuation without options runs once the
                                // antecedent is finished, whether it ran to completion, faulted or
                                // was canceled. All three states report IsCompleted, so the
                                // antecedent task is disposed here.
                                if (x.IsCompleted)
                                {
                                    LOG.Debug(string.Format("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@Cleaning up task {0}", x.Id));
                                    x.Dispose();
                                }
                            }
                        );
            }
        }

        /// <summary>
        /// Random.Next(1, top) excludes the upper bound. For example, top 100 gives 1 to 99, and
        /// top 1 gives 1. A top below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        public int GetRandomInt(int top)
        {
            Random ran = new Random();
            return ran.Next(1, top);
        }

        /// <summary>
        /// The call service's registration result: the line is idle once registered and cannot
        /// be used otherwise.
        /// </summary>
        private void sipServiceOnRegistrationEventThread(RegistrationEventArgs e)
        {
            LOG.DebugFormat("@@@@ sipServiceOnRegistrationEventThread ==> e.Type:{0}", e.Type);
            // Any type other than REGISTRATION_OK resets both registration and line state to NONE.
            // Both writes go through BLA_State, so in SIP mode without NexusLib they have no
            // lasting effect.
            if (e.Type == RegistrationEventTypes.REGISTRATION_OK)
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

        /// <summary>
        /// Central dispatcher for call events. Each case sets tones, busy buttons and, unless
        /// isUsingMADN, the BLA_State for that phase. A null event is ignored, and any exception is
        /// logged in the catch at the end instead of propagating to the poster.
        /// </summary>
        private void sipServiceOnInviteEventThread(InviteEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            try
            {
                if (IsCallServiceSIP)
                {
                }

                LOG.DebugFormat("@@@@ sipService_onInviteEventThread ==> e.SessionId:{0} e.Type:{1} BLA_State:{2}", e.SessionId, e.Type, BLA_State);

                #region 이벤트 처리
                Action actionMinimize = null;
                EventHandler eventHandlerShown = null;
                switch (e.Type)
                {
                    #region INCOMING
                    // An incoming event without a "session" extra is dropped before any sound,
                    // window or list change.
                    case InviteEventTypes.INCOMING:
                        object objSession = e.GetExtra("session");

                        if (objSession == null) return;

                        if (IsCallServiceSIP)
                        {
                        }

                        if (IsCallServiceSIP && !isUsingMADN)
                        {
                        }

                        UpdateBtnBLACallFalse(false);

                        if (IsCallServiceSIP)
                        {
                        }

                        // SIP mode rings for every incoming event. CTI mode first gates on the
                        // line state. For example, with state SEIZED and CTI_USE_SEND_FUNC absent,
                        // the default "0" fails the check and the event is dropped. In ALERTING
                        // the default for CTI_USE_RECV_FUNC is "1", so the call proceeds and
                        // rings. Other states pass without ringing.
                        if (IsCallServiceSIP)
                        {
                            LOG.Info("==================RingRingRingRingRingRingRing===============================2");
                            soundService.PlayRingTone();
                        }
                        else
                        {
                            if (BLA_State == BLA_STATE.SEIZED)
                            {
                                if (INI.iniControl.get_userOptionString("CTI_INFO", "CTI_USE_SEND_FUNC", "0", userOptionINI_path).Trim() != "1")
                                {
                                    return;
                                }
                            }
                            else if (BLA_State == BLA_STATE.ALERTING)
                            {
                                if (INI.iniControl.get_userOptionString("CTI_INFO", "CTI_USE_RECV_FUNC", "1", userOptionINI_path).Trim() != "1")
                                {
                                    return;
                                }
                            }

                            if (BLA_State == BLA_STATE.ALERTING)
                            {
                                LOG.Info("==================RingRingRingRingRingRingRing===============================3");
                                soundService.PlayRingTone();
                            }
                        }

                        // remotePartyUri stays empty in SIP mode. In CTI mode the session must be
                        // an AVSession, or the cast throws and the outer catch logs it.
                        string remotePartyUri = "";
                        if (IsCallServiceSIP)
                        {
                        }
                        else
                        {
                            remotePartyUri = ((AVSession)objSession).RemotePartyUri;
                        }

                        #region rev_294 Receiving breaks hotkeys when in call;
                        string userId = string.Empty;
                        userId = UriUtility.GetUUIDFromRemotePartyUri(remotePartyUri, m_dsMaster);
                        #endregion
                        // The first window without a session is reused. If none is free and some
                        // window already holds a session, the case ends here, with no missed-call
                        // entry and no redial number. With an empty list, a new window is created.
                        FrmIStart istart = m_iStartFormList.FirstOrDefault(b => b.SessionCurrent == null);
                        InviteEventTypes evt_type;
                        if (istart == null)
                        {
                            if (CheckIStartSession()) break;

                            istart = new FrmIStart(this, "1.0.1.0.0", objSession, null, "", null);
                            AddIStartForm(istart);
                            position_iStart_left_Click(istart);

                            // When present, the CTI_CallType extra replaces e.Type for the popup
                            // decision. INPROGRESS never triggers the notification.
                            evt_type = e.Type;
                            if (e.GetExtra("CTI_CallType") != null)
                            {
                                evt_type = (InviteEventTypes)e.GetExtra("CTI_CallType");
                            }

                            if (!evt_type.Equals(InviteEventTypes.INPROGRESS))
                            {
                                // The option must be exactly "true" (a case-sensitive string
                                // compare). When it is, the user gets a notification naming the
                                // caller's DN, and the window starts minimized.
                                if (INI.iniControl.get_userOptionString("NOTI", "chkRevPopUpAfterAlarm", "false", userOptionINI_path) == "true")
                                {
                                    Notify("chkRevPopUpAfterAlarm", MultiLanguageUtil.m_ResourceManager.GetString("text_calling"),
                                             string.Format(MultiLanguageUtil.m_ResourceManager.GetString("text_calling_from"),
                                             UriUtility.GetRemotePartyUriDN(remotePartyUri)), actionMinimize
                                             , false
                                            );
                                    istart.WindowState = FormWindowState.Minimized;
                                    istart.Shown += eventHandlerShown;
                                }
                            }

                            istart.Show();
                            istart.XButtonHideAll();
                        }

                        // In SIP mode ListCallAdd always records the caller here, because e.Type
                        // is INCOMING in this case. In CTI mode the CTI_CallType extra decides,
                        // and the same test is repeated inside ListCallAdd.
                        if (IsCallServiceSIP)
                        {
                            ListCallAdd(e, remotePartyUri);
                        }
                        else
                        {
                            evt_type = (InviteEventTypes)e.GetExtra("CTI_CallType");
                            if(evt_type == InviteEventTypes.INCOMING)
                            {
                                ListCallAdd(e, remotePartyUri);
                            }
                        }

                        UpdateIStartButtonBusySIP(false);
                        // Runs for both reused and newly created windows, so the window can redial
                        // the caller's DN.
                        istart.SetRedialNumber(UriUtility.GetUserDN(remotePartyUri));
                        break;
                    #endregion

                    #region INCOMING_2
                    case InviteEventTypes.INCOMING_2:
                        break;
                    #endregion

                    #region CONNECTED
                    // Answering clears listMissedCall, so the later disconnect does not report
                    // this call as missed. Every BLA_State write in the cases below is skipped
                    // while isUsingMADN is true.
                    case InviteEventTypes.CONNECTED:
                        DialingStatus = DIALING_STATUS.NONE;
                        soundService.StopRingTone();
                        soundService.StopRingbackTone();

                        listMissedCall.Clear();
                        UpdateIStartButtonBusySIP(false);

                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.ACTIVE;
                        }
                        break;
                    #endregion

                    #region INPROGRESS
                    // An outgoing call in progress marks the line SEIZED.
                    case InviteEventTypes.INPROGRESS:
                        if (IsCallServiceSIP)
                        {
                        }

                        UpdateIStartButtonBusySIP(false);

                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.SEIZED;
                        }
                        break;
                    #endregion

                    #region RINGING
                    // If this session already had EARLY_MEDIA, the remote side is supplying audio,
                    // so no local ringback is played. In that branch the busy buttons are also
                    // left as they are.
                    case InviteEventTypes.RINGING:
                        if (inviteEventManager.GetInviteEventTypesList(e.SessionId).Contains(InviteEventTypes.EARLY_MEDIA))
                        {
                            LOG.Info("[InviteEventManager] Exist PrevInviteEvent Type EARLY_MEDIA. not call PlayRingbackTone()");
                        }
                        else
                        {
                            LOG.Info("==================RingRingRingRingRingRingRing===============================1");
                            soundService.PlayRingbackTone();
                            UpdateIStartButtonBusySIP(false);
                        }

                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.SEIZED;
                        }
                        break;
                    #endregion
                    #region EARLY_MEDIA
                    // Stops tones and marks the line ACTIVE like CONNECTED, but keeps
                    // listMissedCall.
                    case InviteEventTypes.EARLY_MEDIA:
                        DialingStatus = DIALING_STATUS.NONE;
                        soundService.StopRingTone();
                        soundService.StopRingbackTone();

                        UpdateIStartButtonBusySIP(false);

                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.ACTIVE;
                        }
                        break;
                    #endregion

                    #region LOCAL_HOLD_OK.............
                    // Success and failure of both hold and resume all map to HELD.
                    case InviteEventTypes.LOCAL_HOLD_OK:
                    case InviteEventTypes.LOCAL_HOLD_NOK:
                    case InviteEventTypes.LOCAL_RESUME_OK:
                    case InviteEventTypes.LOCAL_RESUME_NOK:
                        DialingStatus = DIALING_STATUS.NONE;
                        UpdateIStartButtonBusySIP(false);

                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.HELD;
                        }
                        break;
                    #endregion

                    #region REMOTE_TRANSFER..
                    // Remote hold or resume, media updates and every transfer step except a
                    // completed remote transfer also report HELD.
                    case InviteEventTypes.REMOTE_HOLD:
                    case InviteEventTypes.REMOTE_RESUME:
                    case InviteEventTypes.MEDIA_UPDATED:
                    case InviteEventTypes.LOCAL_TRANSFER_TRYING:
                    case InviteEventTypes.LOCAL_TRANSFER_ACCEPTED:
                    case InviteEventTypes.LOCAL_TRANSFER_COMPLETED:
                    case InviteEventTypes.LOCAL_TRANSFER_FAILED:
                    case InviteEventTypes.LOCAL_TRANSFER_NOTIFY:
                    case InviteEventTypes.REMOTE_TRANSFER_REQUESTED:
                    case InviteEventTypes.REMOTE_TRANSFER_NOTIFY:
                    case InviteEventTypes.REMOTE_TRANSFER_INPROGESS:
                    case InviteEventTypes.REMOTE_TRANSFER_FAILED:
                        UpdateIStartButtonBusySIP(false);

                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.HELD;
                        }

                        break;
                    #endregion
                    #region REMOTE_TRANSFER COMPLETE
                    // The inner type test always holds in this case, so CTI mode always schedules
                    // a call-history refresh. The line then returns to IDLE.
                    case InviteEventTypes.REMOTE_TRANSFER_COMPLETED:
                        soundService.StopRingTone();
                        soundService.StopRingbackTone();
                        if (!IsCallServiceSIP)
                        {
                            if (e.Type == InviteEventTypes.REMOTE_TRANSFER_COMPLETED)
                                RefreshCallHistoryFromAdmin();
                        }
                        UpdateIStartButtonBusySIP(false);
                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.IDLE;
                        }

                        break;
                    #endregion

                    #region TERMWAIT..
                    // Both end states return the line to IDLE. Only DISCONNECTED logs the phrase
                    // and SIP code and refreshes the call history.
                    case InviteEventTypes.TERMWAIT:
                    case InviteEventTypes.DISCONNECTED:
                        if (!isUsingMADN)
                        {
                            BLA_State = BLA_STATE.IDLE;
                        }

                        if (e.Type == InviteEventTypes.DISCONNECTED)
                        {
                            if (!string.IsNullOrEmpty(e.Phrase))
                            {
                                LOG.InfoFormat(string.Format("terminate reason : {0}", e.Phrase));
                            }

                            // The as-cast only succeeds for a boxed short. A missing extra or a
                            // value boxed as another type, for example an int 486, gives null, and
                            // nothing is logged.
                            short? sipResp = e.GetExtra("sipcode") as short?;
                            int? sipResp2 = sipResp.HasValue ? (int)sipResp : (int?)null;
                            if (sipResp2 != null)
                            {
                                LOG.InfoFormat("DISCONNECTED SipCode=[{0}]", sipResp);
                            }

                            if (!string.IsNullOrEmpty(e.Phrase) && e.Phrase != "Call Terminated")
                            {
                                ParameterizedThreadStart pts = (args) =>
                                {
                                    Action action = null;
                                    Thread.Sleep(100);
                                    try
                                    {
                                        if (action == null)
                                            action = () =>
                                            {
                                            };
                                        BeginInvoke(action);
                                    }
                                    catch
                                    {

                                    }
                                };
                                new Thread(pts).Start(e.Phrase);
                            }
                        }

                        DialingStatus = DIALING_STATUS.NONE;

                        if (IsCallServiceSIP)
                        {
                            FrmIStart istartSessionCheck = m_iStartFormList.FirstOrDefault(b => b.SessionCurrent != null);
                            LOG.Debug("sipServiceOnInviteEventThread StopRingTone istartSessionCheck=" + istartSessionCheck);
                            LOG.Debug("sipServiceOnInviteEventThread StopRingTone e.SessionId=" + e.SessionId);
                            if (istartSessionCheck != null && e.SessionId > 0)
                            {
                                LOG.Debug("sipServiceOnInviteEventThread StopRingTone #1");
                                if (istartSessionCheck.SessionCurrent != null &&
                                    istartSessionCheck.SessionCurrent.Id == e.SessionId)
                                {
                                    LOG.Debug("sipServiceOnInviteEventThread StopRingTone #2");
                                    soundService.StopRingTone();
                                } 
                            }
                        }

                        soundService.StopRingTone();
                        soundService.StopRingbackTone();

                        // CheckMissedCall reads listMissedCall, so it is called before the list is
                        // cleared for the next call.
                        CheckMissedCall();
                        listMissedCall.Clear();

                        // Passing true asks every iStart window to reset its busy buttons after
                        // the call ends.
                        UpdateIStartButtonBusySIP(true);

                        if (e.Type == InviteEventTypes.DISCONNECTED)
                        {
                            RefreshCallHistoryFromAdmin();
                        }

                        UpdateBtnBLACall();

                        if (IsCallServiceSIP)
                        {
                        }

                        if (IsCallServiceSIP)
                        {
                        }
                        else
                        {
                            // In CTI mode the ended session is looked up by id and pre-disposed if
                            // it is still registered. Unknown ids are skipped.
                            if (AVSession.HasSession(e.SessionId))
                            {
                                AVSession session = AVSession.GetSession(e.SessionId);
                                if (session != null)
                                {
                                    session.PreDispose();
                                    session = null;
                                }
                            }
                        }

                        break;
                        #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                LOG.Fatal("sipServiceOnInviteEventThread Exception", ex);
            }
        }

        #region[관리자모드 자동 전화걸기용]
        /// <summary>
        /// Timer callback for auto-dialing. It arrives on a pool thread and re-posts itself to the
        /// form's thread with BeginInvoke. It then opens a new iStart window with a "makeCall:"
        /// argument for the configured number. Clearing autoDialingRunningTimer lets
        /// AutoDialingRunning arm the next timer.
        /// </summary>
        public void AutoDialingCalling(object state)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object>(AutoDialingCalling), new object[] { state });
            }
            else
            {
                string tempUUID = UriUtility.GetUUIDFromUserDN(FrmIDialpad.autoDialingNumber, m_dsMaster);
                List<string> listUserIDInput = new List<string>();
                listUserIDInput.Add(tempUUID);

                FrmIStart istart = new FrmIStart(this, "1.0.1.0.0", null, listUserIDInput, "makeCall:" + FrmIDialpad.autoDialingNumber, null);
                AddIStartForm(istart);
                position_iStart_left_Click(istart);
                istart.Show();
                LOG.Debug("==================>AutoDialingCalling dn=" + FrmIDialpad.autoDialingNumber);
                autoDialingRunningTimer = null;
            }
        }
        /// <summary>
        /// Hangs up the current session, and any transfer session, of the first window that has
        /// one, then counts the cycle. With no such window it returns before clearing
        /// autoDialingRunningTimer, so the field stays set.
        /// </summary>
        public void AutoDialingDisconnect(object state)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object>(AutoDialingDisconnect), new object[] { state });
            }
            else
            {
                FrmIStart istartSessionCheck = m_iStartFormList.FirstOrDefault(b => b.SessionCurrent != null);
                if (istartSessionCheck == null) return;

                istartSessionCheck.SessionCurrent.HangUpCall();
                if (istartSessionCheck.SessionTransfer != null)
                {
                    istartSessionCheck.SessionTransfer.HangUpCall();
                }
                FrmIDialpad.autoDialingCount++;
                LOG.Debug("==================>AutoDialingDisconnect DN=" + FrmIDialpad.autoDialingNumber + " Count=" + FrmIDialpad.autoDialingCount);
                autoDialingRunningTimer = null;
            }
        }
        /// <summary>
        /// Arms one timer at a time, for autoDialingInterval ms with period -1, so it fires once.
        /// IDLE arms a call. Any busy state arms a hang-up. NONE arms nothing. A pending timer
        /// makes later calls return early.
        /// </summary>
        private void AutoDialingRunning()
        {
            switch (BLA_State)
            {
                case BLA_STATE.IDLE:
                    if (autoDialingRunningTimer != null) return;
                    autoDialingRunningTimer = new System.Threading.Timer(new TimerCallback(AutoDialingCalling), this, FrmIDialpad.autoDialingInterval, -1);
                    break;
                case BLA_STATE.SEIZED:
                case BLA_STATE.ALERTING:
                case BLA_STATE.ACTIVE:
                case BLA_STATE.HELD:
                    if (autoDialingRunningTimer != null) return;
                    autoDialingRunningTimer = new System.Threading.Timer(new TimerCallback(AutoDialingDisconnect), this, FrmIDialpad.autoDialingInterval, -1);
                    break;
            }
        }
        #endregion

        #region [IStart Form Control 업데이트]
        /// <summary>
        /// Monitor.Enter with ref lockTaken means the finally releases iStartFormListLocker only if
        /// it was acquired. An exception from one window stops the loop for the remaining windows
        /// and is logged.
        /// </summary>
        public void UpdateIStartButtonBusySIP(bool isReset = false)
        {
            var lockTaken = false;
            try
            {
                Monitor.Enter(iStartFormListLocker, ref lockTaken);

                foreach (var istart in m_iStartFormList)
                {
                    istart.UpdateButtonBusySIP(isReset);
                }
            }
            catch(Exception ex)
            {
                LOG.Fatal("UpdateIStartButtonBusySIP Exception", ex);
            }
            finally
            {
                if (lockTaken) Monitor.Exit(iStartFormListLocker);
            }
        }
        #endregion

        /// <summary>
        /// Records the caller only for incoming calls. CTI mode takes the type from the
        /// CTI_CallType extra instead of e.Type. Duplicates are kept, so each ring counts toward
        /// the missed-call badge.
        /// </summary>
        private void ListCallAdd(InviteEventArgs obj, string remotePartyUri)
        {
            InviteEventTypes type = obj.Type;
            if (!IsCallServiceSIP)
            {
                type = (InviteEventTypes)obj.GetExtra("CTI_CallType");
            }

            if (type != InviteEventTypes.INCOMING) return;

            listMissedCall.Add(remotePartyUri);
        }

        /// <summary>
        /// Any RvBool value other than RV_NO is treated as incoming and recorded.
        /// </summary>
        private void ListCallAdd(RvBool isIncoming, string remotePartyUri)
        {
            if (isIncoming == RvBool.RV_NO) return;
            listMissedCall.Add(remotePartyUri);
        }

        /// <summary>
        /// Marshals to the UI thread, then reports missed calls only while the line is IDLE or
        /// ALERTING; in any other state it returns with no badge or notification. For example, with
        /// list [A, B] and state IDLE, the history tab badge shows 2 and the notification names B,
        /// the last entry. Clicking it opens the history tab. An empty list does nothing.
        /// </summary>
        private void CheckMissedCall()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(CheckMissedCall));
            }
            else
            {
                String calluri = "";
                if (listMissedCall.Count > 0)
                {
                    foreach (var uri in listMissedCall)
                    {
                        if (BLA_State != BLA_STATE.IDLE && BLA_State != BLA_STATE.ALERTING) return;
                        calluri = uri;
                    }

                    mainTabNew(MainTabTypes.CallHistory, listMissedCall.Count);

                    Notify("chkNotiMissCall", MultiLanguageUtil.m_ResourceManager.GetString("text_call_history_unanswered")
                        , string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_got_call_from_number"), UriUtility.GetRemotePartyUriDN(calluri))
                           , () => { ChangeMainTab("xTabHistory", true); }
                        , false
                        );
                }
            }
        }

        /// <summary>
        /// Does nothing while a timer already exists, so only one subscribe timer runs. The tag is
        /// stored on the timer and logged for tracing.
        /// </summary>
        public void StartSubscribeTimerInCallDisconnected(string tag)
        {
            if (subscribeTimer != null) return;

            LOG.FatalFormat("StartSubscribeTimerInCallDisconnected. subscribeTimer Create : TAG=[{0}]", tag);
            subscribeTimer = new System.Windows.Forms.Timer()
            {
                Enabled = true,
                Interval = CTI_CLOSESERVER_TIMEOUT,
                Tag = tag
            };
            subscribeTimer.Tick += new System.EventHandler(subscribeTimer_Tick);
            subscribeTimer.Start();
        }

        /// <summary>
        /// Disposing and nulling the field lets StartSubscribeTimerInCallDisconnected create a
        /// fresh timer later.
        /// </summary>
        private void StopSubscribeTimerAfterCallDisconnected()
        {
            if (subscribeTimer != null)
            {
                subscribeTimer.Enabled = false;
                subscribeTimer.Stop();
                subscribeTimer.Dispose();
                subscribeTimer = null;

                LOG.FatalFormat("StopSubscribeTimerAfterCallDisconnected. subscribeTimer Destroy");
            }
        }

        private void subscribeTimer_Tick(object sender, EventArgs e)
        {        
        }

        /// <summary>
        /// Stops the subscribe timer when one is running; with no timer it does nothing.
        /// </summary>
        private void CheckSubscribeTimer()
        {
            if (subscribeTimer != null)
            {
                StopSubscribeTimerAfterCallDisconnected();
            }
        }

        #region[Ref Return 이벤트 처리]
        /// <summary>
        /// Logs the referrer, referee and state of the refer event, then passes the event to oj
        /// when oj is not null.
        /// </summary>
        private void GetReferCallBackEvent(uaReferEv evtData)
        {
           LOG.Debug("GetReferCallBackEvent::referrerId:" + evtData.referrerId);
           LOG.Debug("GetReferCallBackEvent::referreeId:" + evtData.referreeId);
           LOG.Debug("GetReferCallBackEvent::state:" + evtData.state);
           if (oj != null)
           {
               oj(evtData);
           }
        }
        #endregion
        #endregion
    }
}
