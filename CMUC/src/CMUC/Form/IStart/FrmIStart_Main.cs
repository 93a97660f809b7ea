/*
 * Handles SIP call-leg state events for the call form and maintains the form's participant grid.
 * GetCallCallBackEvent switches on the reported leg state. Outgoing and incoming legs create or
 * swap the current and transfer sessions. A connected leg resizes the form, fills the grid and
 * opens a quality report. A disconnected or terminated leg publishes that report through
 * MakeVqmPacket and tears down media, timers and UI. SessionCurrent, SessionTransfer,
 * IsCallConnected and vqmReportDic carry state from one event to the next, so the result depends
 * on event order; the drag-drop handlers cap additions by a per-mode member limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using log4net;

using CMUC.Class;
using CMUC.DefineClass.INI;
using System.Drawing.Imaging;
using CMUC.Class.Common;
using DevExpress.Utils;
using Ionic.Zip;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Linq;
using NexusSipLib;
using NexusVoipLib;
using NAudio.Dsp;
using NAudio.Wave;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using CMUC.Class.Lib;
using CMUC.NexusSipLib;
using CMUC.NexusSipLib.SessionService;
using CMUC.NexusLib;
using CMUC.Extensions.Call;
using System.Web;
using dorroTra;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart
    {
        #region Call Event Handler

        /// <summary>
        /// Entry point for every call-leg state change from the SIP library. Only the first element
        /// of each string array in evtData is read. Exceptions are dumped to the exception log and
        /// not rethrown, so one failing event never stops later events. The early returns inside
        /// the switch also skip the updateSipInfo call after it.
        /// </summary>
        private void GetCallCallBackEvent(global::NexusSipLib.uaCallEv evtData)
        {
            try
            {
                #region debug log

                LOG.Debug("frmIStart::GetCallCallBackEvent::callIndex:" + evtData.callIndex);
                LOG.Debug("frmIStart::GetCallCallBackEvent::bInComing:" + evtData.bInComing);
                LOG.Debug("frmIStart::GetCallCallBackEvent::state:" + evtData.state);
                LOG.Debug("frmIStart::GetCallCallBackEvent::callId:" + evtData.callId[0]);
                LOG.Debug("frmIStart::GetCallCallBackEvent::responseCode:" + evtData.responseCode);
                LOG.Debug("frmIStart::GetCallCallBackEvent::remoteParty:" + evtData.remoteParty[0]);
                LOG.Debug("frmIStart::GetCallCallBackEvent::user:" + evtData.user[0]);
                LOG.Debug("frmIStart::GetCallCallBackEvent::displayName:" + evtData.displayName[0]);
                LOG.Debug("frmIStart::GetCallCallBackEvent::asserted:" + evtData.asserted[0]);

                // busyService arrives as a native pointer and is copied to a managed string here.
                // It is read again by the PROCEEDING case to build the one-digit menu and to
                // decide whether to start the busy-waiting timer.
                string busyService = Marshal.PtrToStringAnsi(evtData.busyService);
                LOG.Debug("fr-IStart::GetCallCallBackEvent::busyService:" + busyService);

                LOG.Debug("frmIStart::GetCallCallBackEvent::mediaType:" + evtData.mediaType);

                // The diversion pointer is converted once here so the same string can be logged
                // and also handed to the new session object in the INVITING case.
                string divertion = Marshal.PtrToStringAnsi(evtData.diversion);
                LOG.Debug("frmIStart::GetCallCallBackEvent::diversion:" + divertion);

                #endregion debug log

                // Button state is refreshed for every state, including the ones the switch
                // ignores, and before any session bookkeeping happens.
                CheckCallBtnStatus(evtData.state, evtData.callIndex);

                string strSipDN = string.Empty;

                switch (evtData.state)
                {
                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_UNDEFINED:
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_IDLE:
                        break;

                    // Outgoing leg. If a session already exists, it is kept as SessionTransfer and
                    // the new leg becomes SessionCurrent. This is what later lets a second leg
                    // serve as a consultation call.
                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_INVITING: //거는 사람 OUT
                        if (!m_frmMain.isUsingMADN)
                        {
                            m_frmMain.BLA_State = BLA_STATE.SEIZED;
                        }

                        // isOutbound is nullable, so both null and false pass this test. With no
                        // outbound flag and no connected call, the leg is ignored: no session is
                        // created and the updateSipInfo step after the switch is skipped.
                        if ((isOutbound != true) && IsCallConnected == false)
                        {
                            return;
                        }

                        var nexusSipSessionCall = new NexusSipCallSession(evtData.bInComing, evtData.state, evtData.callIndex, evtData.callId[0], evtData.responseCode, evtData.remoteParty[0], evtData.user[0], evtData.displayName[0], evtData.asserted[0], evtData.busyService, evtData.mediaType, divertion, m_frmMain.callControler);

                        if (nexusSipSessionCall == null)
                        {
                            return;
                        }

                        if (SessionCurrent != null)
                        {
                            SessionTransfer = SessionCurrent;
                            SessionCurrent = new CallService.SessionImpl(nexusSipSessionCall);

                            // During a consultation, the two sessions point at each other's Id.
                            // The DISCONNECTED handling uses these links to decide whether to hang
                            // up or to return to the held leg. The running call clock is stopped
                            // here.
                            if (isConsulting == true)
                            {
                                isConsulting = false;

                                SessionTransfer.IsConsultation = true;
                                SessionTransfer.IsConsultationId = SessionCurrent.Id;

                                sessionTransfer.CallingTime = sessionElapseTime - DateTime.Now;

                                SessionCurrent.IsConsultation = true;
                                SessionCurrent.IsConsultationId = SessionTransfer.Id;

                                StopCallDurationTime();
                            }
                        }
                        else
                        {
                            SessionCurrent = new CallService.SessionImpl(nexusSipSessionCall);
                        }

                        // A call counts as a group call either by the session flag or by the
                        // remote DN being literally group_call. In that case the localized
                        // group-call label replaces the caller name.
                        if (SessionCurrent.IsGroupCall || UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri) == "group_call")
                        {
                            updateSipDNInfo(MultiLanguageUtil.m_ResourceManager.GetString("text_call_group_call"), false);
                        }
                        else
                        {
                            // An empty display name leaves the shown caller info unchanged.
                            if (0 < evtData.displayName[0].Length)
                            {
                                updateSipDNInfo(evtData.displayName[0], true);
                            }
                        }

                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_REDIRECTED:
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_UNAUTHENTICATED:
                        break;

                    // Incoming leg. The caller info shown prefers the group-call label when the
                    // existing session is a group call; otherwise it shows the display name when
                    // one is present.
                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_OFFERING: //받는 사람 IN
                        if (!m_frmMain.isUsingMADN)
                        {
                            m_frmMain.BLA_State = BLA_STATE.ALERTING; // 착신음 상태
                        }

                        if (SessionCurrent == null)
                        {
                            if (0 < evtData.displayName[0].Length)
                            {
                                updateSipDNInfo(evtData.displayName[0], true);
                            }
                        }
                        else
                        {
                            if (SessionCurrent.IsGroupCall)
                            {
                                updateSipDNInfo(MultiLanguageUtil.m_ResourceManager.GetString("text_call_group_call"), true);
                            }
                            else
                            {
                                if (0 < evtData.displayName[0].Length)
                                {
                                    updateSipDNInfo(evtData.displayName[0], true);
                                }
                            }
                        }

                        if (IsVideoCall == true)
                        {
                            iStartformResize(string.Format("2{0}", this.ScreenMode.Substring(1)), () => { this.AttachDisplays(); });
                            UpdateTopButton("VIDEO", true);
                        }
                        else if (IsAudioCall == true)
                        {
                            iStartformResize(string.Format("1{0}", this.ScreenMode.Substring(1)), null);
                            UpdateTopButton("CALL", true);
                        }
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_ACCEPTED:
                        break;

                    // Connected leg. This sets IsCallConnected, which the disconnect branch later
                    // checks before publishing VQM data and before playing the call-end sound.
                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_CONNECTED: //받는 사람과 거는 사람 모두 상태 전환한다.
                        if (!m_frmMain.isUsingMADN)
                        {
                            m_frmMain.BLA_State = BLA_STATE.ACTIVE; // 통화중 상태
                        }

                        if (SleepModeControl.isAllowSleepMode == true)
                        // access control in windows, sleep mode prevention.
                        {
                            SleepModeControl.PreventScreenAndSleep();
                        }

                        // The session is cast only when a current session exists; otherwise
                        // the connected flag on the session is skipped. The cast also assumes
                        // SessionObject is always a NexusSipCallSession.
                        var nexusSipCallSession = (SessionCurrent != null) ? (NexusSipCallSession)SessionCurrent.SessionObject : null;
                        IsCallConnected = true;
                        if (nexusSipCallSession != null)
                            nexusSipCallSession.IsConnected = true;

                        if (ShowCallingTime == true)
                        {
                            // The duration clock restarts from now only when calling time is
                            // shown. It starts even if no current session exists, because the null
                            // check comes after it.
                            ResetCallDurationTime(true, DateTime.Now);
                        }

                        if (SessionCurrent == null)
                            break;

                        if (SessionCurrent.IsGroupCall)
                        {
                            SetSkinButtonStatus(btnCallHold, false);
                            SetSkinButtonStatus(btnCallTransfer, false);
                        }
                        else
                        {
                            // A pending BLA title takes priority for the shown name. Otherwise the
                            // From URI decides: a caller-ID URI shows the remote party URI, and
                            // anything else clears IsCommandPage.
                            if (m_strBLATitle != "")
                            {
                                updateSipDNInfo(m_strBLATitle, false);
                            }
                            else
                            {
                                bool bIsCid;
                                UriUtility.GetSipCID(SessionCurrent.FromUri, out bIsCid);

                                if (bIsCid == true)
                                {
                                    updateSipDNInfo(SessionCurrent.RemotePartyUri, false);
                                }
                                else
                                {
                                    SessionCurrent.IsCommandPage = false;
                                }
                            }
                        }

                        if (m_frmMain.IsCallServiceSIP)
                        {
                            bool bCall = false;

                            if (false == string.IsNullOrEmpty(evtData.asserted[0]))
                            {
                                nexusSipCallSession.asserted = evtData.asserted[0];

                                // The asserted identity is split on colons and at signs, so a
                                // value like sip:1234@host gives sip, 1234 and host. The DN is
                                // then sArr[1].
                                string[] sArr = nexusSipCallSession.asserted.Split(new char[] { ':', '@' });
                                if (2 <= sArr.Length)
                                {
                                    if (String.IsNullOrEmpty(m_strBLATitle))
                                    {
                                        // Substring(0, 7) needs ScreenMode to have at least seven
                                        // characters. In the two single-call modes with exactly
                                        // one grid entry and no BLA title, that entry is removed
                                        // so the asserted party can take its place.
                                        if (((ScreenMode.Substring(0, 7) == "1.0.1.0") || (ScreenMode.Substring(0, 7) == "2.0.1.0")) && (dt_iStartEntry.Rows.Count == 1))
                                        {
                                            bCall = true;
                                            RemoveGridUsersEntry(0);
                                        }
                                    }

                                    // When the DN maps to a known user, that user is added with
                                    // AddGridUsersEntry, which refreshes the drag-drop handle
                                    // itself. For that reason bCall is reset and the extra refresh
                                    // below is skipped.
                                    strSipDN = UriUtility.GetUUIDFromUserDN(sArr[1], m_frmMain.m_dsMaster);
                                    if (string.IsNullOrWhiteSpace(strSipDN) == false)  // DN is exist in DB.
                                    {
                                        bCall = false;
                                        AddGridUsersEntry(strSipDN, true);
                                        this.UpdateEntryTableDeleteImage(strSipDN, true);
                                    }
                                    else
                                    {
                                        // Unknown parties other than confroom are added under the
                                        // DN with an |other suffix, unless a call conference
                                        // screen mode is active. Share and IM are disabled for
                                        // every unknown party either way.
                                        if (!sArr[1].Equals("confroom") && HaveCallConferenceScreenMode == false)
                                        {
                                            AddGridUsersEntry(sArr[1] + "|other", true);
                                            UpdateEntryTableDeleteImage(sArr[1], true);
                                        }
                                        // 외부자는 기능사용 불가 ++
                                        sButtonTopShare.Enabled = false;
                                        sButtonTopIM.Enabled = false;
                                        // 외부자는 기능사용 불가 --
                                    }

                                    if (0 < evtData.displayName[0].Length)
                                    {
                                        updateSipDNInfo(evtData.displayName[0], true);
                                    }
                                    else
                                    {
                                        updateSipDNInfo(sArr[1], false);
                                    }

                                    // A BLA call whose asserted DN is confroom is flagged as a
                                    // combined BLA and voice conference call.
                                    if (sArr[1].Equals("confroom") && (string.IsNullOrEmpty(m_strBLATitle) == false))
                                    {
                                        isBLACallAndVoiceConferenceCall = true;
                                    }
                                }

                                // bCall stays true only when the single entry was removed and
                                // nothing was added in its place. RemoveGridUsersEntry(int) does
                                // not refresh the drag-drop handle, so that refresh is done here.
                                if (bCall == true)
                                {
                                    SetDragDropMessageHandle();
                                }

                                // The BLA title is used for one connected event and then cleared,
                                // but only when an asserted identity was present.
                                m_strBLATitle = "";
                            }
                        }

                        if (evtData.mediaType == UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO_VIDEO)
                        {
                            SetSkinButtonStatus(btnCallHold, false);
                            SetSkinButtonStatus(btnCallTransfer, false);

                            if (HaveVideoConferenceScreenMode == false)
                            {
                                iStartformResize(string.Format("2{0}", this.ScreenMode.Substring(1)), () => { this.AttachDisplays(); });
                            }
                            else
                            {
                                AttachDisplays();
                            }

                            // For video calls, hang-up is disabled at connect.
                            // StartHangupButtonEnableChangeTimer is started with 5000.
                            btnCallHangup.Enabled = false;
                            btnCallHangup.Refresh();

                            StartHangupButtonEnableChangeTimer(5000);

                            UpdateTopButton("VIDEO", true);
                            ChangeVideoStatus(Commons.eVideoStatus.BUSY);
                            SetSkinButtonStatus(btnCallHold, false);
                            SetSkinButtonStatus(btnCallTransfer, false);
                        }
                        else
                        {
                            // 전화 단독 시 창 크기 조절
                            if (HaveCallConferenceScreenMode == false)
                            {
                                iStartformResize(string.Format("1{0}", this.ScreenMode.Substring(1)), null);
                            }

                            UpdateTopButton("CALL", true);
                            ChangeVideoStatus(Commons.eVideoStatus.IDLE);
                        }

                        // Marks the remote extension as being in a call. The disconnect branch
                        // clears the same field back to an empty value.
                        UpdateUserListStatus("Extension_id", UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri), "CALL", "call");

                        // The From: and To: header prefixes are stripped so the report holds only
                        // the party value. One report is kept per call index, and a repeated
                        // connect just overwrites its remoteID.
                        string sip_alias_id = evtData.remoteParty[0].Replace("From: ", "").Replace("To: ", "");

                        if (this.vqmReportDic.ContainsKey(evtData.callIndex) == false)
                        {
                            VQMReport report = new VQMReport();
                            report.remoteID = sip_alias_id;
                            vqmReportDic.Add(evtData.callIndex, report);
                        }
                        else
                        {
                            VQMReport report = vqmReportDic[evtData.callIndex];
                            report.remoteID = sip_alias_id;
                        }

                        string strUUID = UriUtility.GetUUIDFromRemotePartyUri(SessionCurrent.RemotePartyUri, m_frmMain.m_dsMaster);
                        if (string.IsNullOrWhiteSpace(strUUID) == false) UpdateEntryTableDeleteImage(strUUID, true);
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTING:
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED:
                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED:
                        #region #SIPCall Disconnecting
                        if (SessionCurrent == null)
                            return;

                        if (!m_frmMain.isUsingMADN)
                        {
                            m_frmMain.BLA_State = BLA_STATE.IDLE; // IDLE
                        }

                        long callIdx = evtData.callIndex;

                        // The VQM update timer is disposed on both DISCONNECTED and TERMINATED. It
                        // is nulled so a later event cannot dispose it twice.
                        if (this.vqmUpdateTimer != null)
                        {
                            this.vqmUpdateTimer.Dispose();
                            this.vqmUpdateTimer = null;
                        }

                        // VQM Publish
                        if (evtData.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED)
                        {
                            // Quality data is published only for a DISCONNECTED leg that actually
                            // connected. A leg that never connected just drops its pending report.
                            // TERMINATED alone publishes nothing.
                            if (this.IsCallConnected == true)
                            {
                                RvBool vqmEnable = NexusSipLibApi.nexusApiGetVQMEnable();
                                if (vqmEnable == RvBool.RV_YES)
                                {
                                    // The VoIP library is addressed by the call index modulo
                                    // Constant.MAGIC_NUMBERS.TEN, while the SIP publish below uses
                                    // the full call index.
                                    NexusVoipLibApi.nexusApiVQMCallEnd((uint)(evtData.callIndex % Constant.MAGIC_NUMBERS.TEN));
                                    IntPtr p = NexusVoipLibApi.nexusApiVQMCallGetVqmData((uint)(evtData.callIndex % Constant.MAGIC_NUMBERS.TEN));

                                    var item = Marshal.PtrToStringAnsi(p);
                                    LOG.Debug("---------------> VQM DATA1 -> \r\n" + item.ToString());

                                    // MakeVqmPacket fills the library text with the stored report
                                    // fields and removes the report. A second call for the same
                                    // index therefore yields an empty string.
                                    item = MakeVqmPacket(evtData.callId[0], evtData.callIndex, item);
                                    LOG.Debug("---------------> VQM DATA2 -> \r\n" + item);

                                    NexusSipLibApi.nexusApiVQMPublish(evtData.callIndex, item);
                                }
                            }
                            else
                            {
                                if (vqmReportDic.ContainsKey(evtData.callIndex) == true)
                                {
                                    vqmReportDic.Remove(evtData.callIndex);
                                }
                            }
                        }

                        // The transfer leg ended. If it was not a consultation, the current call
                        // is hung up as well. If it was, the current call is returned to normal
                        // with transfer re-enabled and retrieve disabled. Either way the transfer
                        // session is disposed and the handler returns.
                        if (evtData.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED && SessionTransfer != null && callIdx == SessionTransfer.Id)
                        {
                            if (!SessionTransfer.IsConsultation)
                            {
                                SessionHangupCall(SessionCurrent);
                            }
                            else
                            {
                                SetSkinButtonStatus(btnCallTransfer, true, true);
                                SetSkinButtonStatus(btnCallRetrieve, false, false);

                                SessionCurrent.IsConsultation = false;
                                SessionCurrent.CallingTime = TimeSpan.MinValue;
                                SessionCurrent.IsConsultationId = -1;
                            }

                            SessionTransfer.Dispose();
                            SessionTransfer = null;

                            return;
                        }

                        // Only events for the current call's index reach the teardown. Disconnects
                        // for any other index that is not the transfer leg fall through with no
                        // action.
                        if (SessionCurrent.Id == callIdx)
                        {
                            // The consultation leg ended while the original call is still held.
                            // That call is resumed unless bReconnectCall is set, and the clock
                            // goes on from the time saved when the consultation began. A
                            // TimeSpan.MinValue marker means no time was saved, so the clock
                            // restarts from zero.
                            if (evtData.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED && SessionTransfer != null && SessionTransfer.IsConsultation)
                            {
                                if (SessionTransfer.IsHeld == true)
                                {
                                    if (bReconnectCall == false)
                                    {
                                        SessionTransfer.ResumeCall();
                                    }
                                }

                                StopCallDurationTime();

                                if (SessionCurrent.CallingTime == TimeSpan.MinValue)
                                {
                                    ResetCallDurationTime(true, DateTime.Now);
                                }
                                else
                                {
                                    bool bStart = true;
                                    DateTime dtRunning = DateTime.Now;

                                    // The total seconds of the stored TimeSpan are used. Because
                                    // CallingTime was stored as a negative value, the total is
                                    // zero or negative, so the clock goes on from the time the call
                                    // had run when the consultation began.
                                    ResetCallDurationTime(bStart, dtRunning.AddSeconds((int)SessionTransfer.CallingTime.TotalSeconds));
                                }

                                // The form is switched to the original session. The transfer
                                // session is then disposed, so SessionCurrent keeps its object
                                // with its consultation fields reset.
                                turnFrmIStart(SessionTransfer.SessionObject);
                                SessionCurrent.IsConsultation = false;
                                SessionCurrent.IsConsultationId = -1;
                                SessionCurrent.CallingTime = TimeSpan.MinValue;

                                SessionTransfer.Dispose();
                                SessionTransfer = null;

                                return;
                            }

                            // Video previews go back to the placeholder picture when the ending
                            // call carried video. The media type is then cleared for the next
                            // call.
                            if (currentMediaType == UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO_VIDEO ||
                                currentMediaType == UaCallMediaType.SDP_CALL_MEDIATYPE_VIDEO)
                            {
                                pbSingleRemoteVideo.Image = Properties.Resources.my_pic;
                                pbSingleLocalVideo.Image = Properties.Resources.my_pic;
                            }
                            
                            currentMediaType = UaCallMediaType.SDP_CALL_MEDIATYPE_NOTSET;

                            if (SendRtpPacketThreadAsync != null)
                            {
                                SendRtpPacketThreadAsync.CancelAsync();
                            }

                            NexusVoipLibApi.nexusApiSetAudioDemoConversationDelete();

                            if (SleepModeControl.isAllowSleepMode != true)
                            // access control in windows, sleep mode prevention is already allowed? 
                            // No! then allow the operating system go to sleep mode. 
                            {
                                SleepModeControl.AllowMonitorPowerdown();
                            }

                            // A failure to unmute is only logged, so the rest of the teardown
                            // still runs.
                            try
                            {
                                if (m_frmMain.IsCallServiceSIP)
                                {
                                    // Un-mute microphone
                                    DeviceUtil.SetMicMute(false);
                                }
                            }
                            catch (Exception ex)
                            {
                                LOG.Debug("DeviceUtil.SetMicMute() Exception : " + ex);
                            }

                            // Per-call state is reset here: direction flags back to null,
                            // group-call rows and the one-digit service menu emptied, and the
                            // busy-waiting and duration timers stopped.
                            isOutbound = null;
                            isInbound = null;
                            m_groupcallDataRows.Clear();
                            tsmiOneDigitService.DropDownItems.Clear();

                            StopBusyWaitingTimer();
                            StopCallDurationTime();
                            m_frmMain.DialingStatus = CMUC.Form.Main.FrmMain.DIALING_STATUS.NONE;

                            pbSRTPImageCall.Visible = false;
                            if (SessionCurrent != null)
                            {
                                UpdateUserListStatus("Extension_id", UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri.ToString()), "CALL", "");

                                if (IsVideoCall)
                                    VideoRtpCleanUp();

                                SessionCurrent.Dispose();
                                SessionCurrent = null;
                            }
                            UpdateTopButton("CALL", false);
                            UpdateTopButton("VIDEO", false);

                            if (IsVideoDeviceUsed == true)
                            {
                                ChangeVideoStatus(Commons.eVideoStatus.IDLE);
                            }

                            // The call-end sound is played only when the user option is the string
                            // true and the call had connected. This check must stay ahead of the
                            // line that clears IsCallConnected further down.
                            string strPlayWaveCallStart = iniControl.get_userOptionString("CALL_INFO", "chkCallEndAlert", "false", m_frmMain.userOptionINI_path);
                            if (strPlayWaveCallStart == "true")
                            {
                                if (IsCallConnected == true) //통화중일때만 통화종료 플레이 한다.
                                {
                                    soundService.PlayCallEnd();
                                }
                            }

                            // For a group chat, entry rows whose users are still members get their
                            // delete image shown again.
                            if (!string.IsNullOrWhiteSpace(GroupUUID))
                            {
                                foreach (DataRow row in dt_iStartEntry.Rows)
                                {
                                    if (this.GetChatInMembers(GroupUUID, row["User_Id"].ToString().Trim()))
                                    {
                                        this.UpdateEntryTableDeleteImage(row["User_Id"].ToString().Trim(), true);
                                    }
                                }
                            }

                            iniControl.set_userOptionString("CALL_INFO", "CallShortcutKeyStatus", "true", m_frmMain.userOptionINI_path);

                            DisplayCRMBtn(false);
                            this.IsCallConnected = false;

                            // If KillForm returns false, the form stays open and is resized with
                            // the first ScreenMode field set to 0.
                            bool b = KillForm();

                            if (b == false)
                            {
                                iStartformResize(string.Format("0{0}", this.ScreenMode.Substring(1)), null);
                            }
                        }
                        #endregion
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_REMOTE_ACCEPTED:
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_CANCELLED:
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_CANCELLING:
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_PROCEEDING:
                        // The one-digit service submenu is cleared before it is rebuilt, so
                        // repeated PROCEEDING events do not stack items. It is rebuilt even when
                        // no session exists.
                        if (m_frmMain.IsCallServiceSIP)
                        {
                            tsmiOneDigitService.DropDownItems.Clear();
                            tsmiOneDigitService.DropDownItems.AddRange(GetOneDigitServiceSubMenus(
                                busyService.GetOneDigitServices()).ToArray());

                            if (SessionCurrent == null)
                                break;

                            // A non-empty busy-service string starts the busy-waiting timer with
                            // 90000. A proceeding consultation leg also switches the form to that
                            // leg.
                            if (string.IsNullOrWhiteSpace(busyService) == false)
                            {
                                StartBusyWaitingTimer(90000);
                            }

                            if (SessionCurrent.IsConsultation)
                            {
                                turnFrmIStart(SessionCurrent.SessionObject);
                            }
                        }
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_PROCEEDING_TIMEOUT:
                        break;

                    case RvSipCallLegState.RVSIP_CALL_LEG_STATE_MSG_SEND_FAILURE:
                        break;
                }

                // Every case above falls through to here, including the ones that set
                // SessionCurrent to null or returned early only on some paths. After the
                // DISCONNECTED/TERMINATED branch clears the current session, SessionCurrent is
                // null at this point, and the state update still runs for that ended call. Any new
                // step that must run after a hang-up has to go inside the switch, not here.
                if ((SessionCurrent == null) ? (evtData.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED || evtData.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED) : (SessionCurrent.Id == evtData.callIndex))
                {
                    if (evtData.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED)
                    {
                        // When the state is TERMINATED, that same state is passed on unchanged.
                        // The null checks on SessionCurrent in both calls cover the case where
                        // the session was cleared by the hang-up handling above.
                        updateSipInfo(RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED, (SessionCurrent != null) ? SessionCurrent.NexusSipMediaType : UaCallMediaType.SDP_CALL_MEDIATYPE_NOTSET);
                    }
                    else
                    {
                        updateSipInfo(evtData.state, (SessionCurrent != null) ? SessionCurrent.NexusSipMediaType : UaCallMediaType.SDP_CALL_MEDIATYPE_NOTSET);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "GetCallCallBackEvent #1");
            }
        }

        /// <summary>
        /// Builds the VQM publish text by using vqmData as a composite format string. Its
        /// placeholders 0 to 8 receive, in order: the call id, the local address and port, the
        /// remote address and port, the report start time, the current UTC time, the own SIP
        /// number, and the remote id. Returns an empty string when no report exists for callIdx.
        /// </summary>
        public string MakeVqmPacket(string callID, int callIdx, string vqmData)
        {
            if (this.vqmReportDic.ContainsKey(callIdx) == true)
            {
                StringBuilder sb = new StringBuilder();
                VQMReport report = this.vqmReportDic[callIdx];

                sb.AppendFormat(vqmData,
                                callID,
                                report.localAddr,
                                report.localPort,
                                report.remoteAddr,
                                report.remotePort,
                                report.startTime,
                                DateTime.Now.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'"),
                                m_frmMain.m_cmucUser_info.SIP_NUMBER,
                                report.remoteID);

                // The report is consumed here, so a call index is published at most once.
                this.vqmReportDic.Remove(callIdx);

                return sb.ToString();
            }
            else return "";
        }

        /// <summary>
        /// Maps the first ScreenMode field to a member limit and a notice prefix. 5 gives the
        /// voice-conference limit, 6 gives the video-conference limit, and any other value gives
        /// the chat limit.
        /// </summary>
        private void GetMaxMemberCountAndMessagePrefix(string screenModeFirst, out string messagePrefix, out int maxMemberCount)
        {
            switch (screenModeFirst)
            {
                case "5":
                    maxMemberCount = Commons.m_voiceConferenceMemberMaxCount;
                    messagePrefix = MultiLanguageUtil.m_ResourceManager.GetString("text_voice_conference_room");

                    break;

                case "6":
                    maxMemberCount = Commons.m_videoConferenceMemberMaxCount;
                    messagePrefix = MultiLanguageUtil.m_ResourceManager.GetString("text_video_conference_room");

                    break;

                default:
                    maxMemberCount = Commons.m_chatMemberMaxCount;
                    messagePrefix = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_or_call");
                    break;
            }
        }

        /// <summary>
        /// Accepts a drop as a copy unless the payload is not a list of user rows, or it is one
        /// user who is already in the entry table. A multi-user drag is always accepted, and
        /// duplicates are filtered at drop time.
        /// </summary>
        private void gridCtlIStart_DragEnter(object sender, DragEventArgs ev)
        {
            try
            {
                List<DataRow> list = m_frmMain.restructureUserDataRows(ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);
                if (null == list)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                // Check Exception case. 
                // if (only "One" user selected && That user is selected user) then can not drag.
                if (list.Count == 1)
                {
                    string strUserId = list[0]["User_Id"].ToString();
                    List<string> myList = (from D in dt_iStartEntry.AsEnumerable()
                                           select D.Field<string>("User_Id")).ToList();

                    foreach (string strCurrentUUID in myList)
                    {
                        if (strCurrentUUID.Equals(strUserId))
                        {
                            ev.Effect = DragDropEffects.None;
                            return;
                        }
                    }
                }

                ev.Effect = DragDropEffects.Copy;
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "gridCtlIStart_DragEnter");
            }
        }

        private void gridUsers_DragLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds the dropped users to the entry table up to the member limit for the current screen
        /// mode. It then runs the customize option and raises the completion event.
        /// </summary>
        private void gridCtlIStart_DragDrop(object sender, DragEventArgs e)
        {
            //Add user_id in Idle state
            List<DataRow> list = m_frmMain.restructureUserDataRows(e.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);

            if (list == null) return;

            if (string.IsNullOrWhiteSpace(this.ScreenMode)) return;

            List<string> myList = (from D in dt_iStartEntry.AsEnumerable()
                                   select D.Field<string>("User_Id")).ToList();

            // The own user is added to the exclusion list so dragging oneself adds nothing. Users
            // already in the table are skipped by the Except call below.
            myList.Add(m_frmMain.UserInfo.USER_ID);  // 프로그램 사용자를 목록에 추가한다.

            AdvBandedGridView gv = gridUsers.MainView as AdvBandedGridView;

            string messagePrefix;
            int maxMemberCount;

            GetMaxMemberCountAndMessagePrefix(ScreenMode.Split('.').First(),
                                                out messagePrefix,
                                                out maxMemberCount);

            foreach (string uuid in (from D in list.Select(D => D.Field<string>("User_Id"))
                                     select D).Except(myList).Distinct())
            {
                try
                {
                    // The local user has no grid row, so the grid may hold maxMemberCount minus
                    // one rows. With a limit of 5, users are added until the grid holds 4 rows.
                    // The next user triggers the notice, and the loop stops.
                    if (gv.DataRowCount < (maxMemberCount - 1)) //자기자신의 Row는 카운트하지 않는다.
                    {
                        //Get DN from user_id
                        AddGridUsersEntry(uuid, true);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(m_msg_im_memo_0200, maxMemberCount),
                                                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                        break;
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal("gridCtlIStart_DragDrop Exception", ex);
                }

                Thread.Sleep(0);
            }

            // 초대시 메신저실행
            bool bJalbeTra = (iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1");
            if (bJalbeTra == true)
            {
                if (this.ScreenMode.Substring(0, 7) == "0.1.1.0")
                {
                    sButtonTopIM_Click(new object(), new EventArgs());
                }
                else
                {
                    string[] screenMode = this.ScreenMode.Split('.');
                    if (screenMode[1].Equals("1"))
                    {
                        /* 모드가 변경되면, 안내 메시지 보여주기 */
                        MessageBox.Show("채팅 외 기능을 사용중임으로,\r\n신규추가맴버는 채팅버튼을 눌러야 채팅이 가능합니다.");
                    }
                }
            }

            RaiseDragDropCompleted();
        }

        /// <summary>
        /// Syncs the entry grid with a conference member list. Blank ids and the own user are
        /// skipped, users already in the table get their delete image shown, and any others are
        /// added.
        /// </summary>
        public void changeConfUserStatus(dorroTra.ReceiveConference.ucUserInfos confUserInfo)
        {
            if (confUserInfo.UserInfo == null || confUserInfo.UserInfo.Length == 0) return;
            DataRow dr;

            foreach (var userId in confUserInfo.UserInfo.Where(U => !string.IsNullOrWhiteSpace(U.UserId)).Select(U => U.UserId))
            {
                if (userId == m_frmMain.UserInfo.USER_ID) continue; // 본인 정보 무시..

                dr = dt_iStartEntry.AsEnumerable().FirstOrDefault(D => D.Field<string>("User_Id") == userId);
                if (dr != null)
                {
                    UpdateEntryTableDeleteImage(userId, true);
                }
                else
                {
                    AddGridUsersEntry(userId, true);
                }
            }
        }

        #endregion

 
        #region iStart UI

        /// <summary>
        /// The notification is sent before the lock is taken. The row removal and AcceptChanges run
        /// under iStartEntrylocker, and the grid refresh and drag-drop handle run after the lock is
        /// released.
        /// </summary>
        public void RemoveGridUsersEntry(DataRow dataRow)
        {
            SetNotificationInUserWithNoRequest(dataRow, false);

            try
            {
                Monitor.Enter(iStartEntrylocker);

                dt_iStartEntry.Rows.Remove(dataRow);
                dt_iStartEntry.AcceptChanges();

            }
            finally
            {
                Monitor.Exit(iStartEntrylocker);
            }

            dt_iStartEntry_RowChanged();
            SetDragDropMessageHandle();
        }

        /// <summary>
        /// Unlike the DataRow overload, this overload does not refresh the drag-drop handle. The
        /// connected-call handler does that itself when needed.
        /// </summary>
        public void RemoveGridUsersEntry(int index)
        {
            if (dt_iStartEntry.Rows.Count > index)
            {
                SetNotificationInUserWithNoRequest(dt_iStartEntry.Rows[index], false);
            }

            try
            {
                Monitor.Enter(iStartEntrylocker);

                dt_iStartEntry.Rows.RemoveAt(index);
                dt_iStartEntry.AcceptChanges();
            }
            finally
            {
                Monitor.Exit(iStartEntrylocker);
            }

            dt_iStartEntry_RowChanged();
        }

        /// <summary>
        /// Inserts the user through AddGridUsersEntryTableInsert and refreshes the drag-drop handle
        /// whether or not the insert succeeded. It returns the insert result.
        /// </summary>
        public bool AddGridUsersEntry(string uuid, bool showDeleteBtn = true, bool bClosedTelephone = false)
        {
            bool b =  AddGridUsersEntryTableInsert(uuid, showDeleteBtn, bClosedTelephone);
            SetDragDropMessageHandle();
            return b;
        }

        #endregion
    }
}
