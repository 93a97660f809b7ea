/*
 * Processes call-signalling (invite) events for the call window; it runs with the event boxed as
 * an object and keeps the window in step with the underlying call sessions. Events that arrive
 * before the form is loaded are only queued in inviteEventList. After load, each event first
 * passes a gate on SessionCurrent: with no session, only an INCOMING event for the single entry
 * user can adopt one, and otherwise events for other session ids are dropped. A surviving event
 * refreshes the status text through updateSipInfo, then a switch on its type updates session
 * flags, buttons, the entry grid, timers and m_frmMain's BLA and dialing state. SessionCurrent and
 * SessionTransfer are shared state: consultation swaps move sessions between them through
 * turnFrmIStart, and teardown disposes them and closes or shrinks the form through KillForm.
 */
namespace CMUC.Form.IStart
{
    using CMUC.Class.Common;
    using CMUC.Class.Lib;
    using CMUC.Controls.Extensions;
    using CMUC.Form.Main;
    using CMUC.NexusLib;
    using DevExpress.XtraEditors;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FrmIStart : XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {
        /// <summary>
        /// The parameter is typed object so the method can serve as a callback that takes one
        /// untyped argument; any value that is not an InviteEventArgs makes the cast on the next
        /// lines throw InvalidCastException.
        /// </summary>
        private void sipServiceOnInviteEventThread(object obj)
        {
            // ip is only ever assigned as the target of the lock statements below, so each lock
            // holds whatever object SessionCurrent referenced when that lock was entered.
            CallService.SessionImpl ip;
            InviteEventArgs e = (InviteEventArgs) obj;
            if (!IsFormLoaded)
            {
                // Buffering keeps this call from touching any control before load; the event is
                // not processed here at all.
                inviteEventList.Add((InviteEventArgs) obj);
            }
            else
            {
                // The second value logged is "N" when no session is held, so the log shows whether
                // the event arrived on an idle window.
                LOG.DebugFormat("@@@@ FrmIStart:sipServiceOnInviteEventThread Starting ==> e.SessionId:{0}-{1} e.Type:{2} BLA_State:{3}", new object[] { e.SessionId, (SessionCurrent == null) ? "N" : SessionCurrent.Id.ToString(), e.Type, m_frmMain.BLA_State });
                if (SessionCurrent == null)
                {
                    // With no active session, only INCOMING can start one; every other event type
                    // returns before any status text or button is updated.
                    switch (e.Type)
                    {
                        case InviteEventTypes.INCOMING:
                        {
                            // BLA gating: a SEIZED line is accepted only when UseSendFunction is
                            // set, and an ALERTING line only when UseRecvFunction is set; any
                            // other BLA state passes.
                            if ((m_frmMain.BLA_State == BLA_STATE.SEIZED) && !this.UseSendFunction)
                            {
                                return;
                            }

                            if ((m_frmMain.BLA_State == BLA_STATE.ALERTING) && !this.UseRecvFunction)
                            {
                                return;
                            }

                            // The "session" extra carries the underlying session object that gets
                            // wrapped below; without it there is nothing to adopt.
                            object session = e.GetExtra("session");
                            if (session == null)
                            {
                                return;
                            }
                            string uri = "";
                            // On the SIP service uri stays empty; only the non-SIP path reads
                            // RemotePartyUri, and that cast throws if the object is not a
                            // BrabeVan.AVSession.
                            if (!m_frmMain.IsCallServiceSIP)
                            {
                                uri = ((BrabeVan.AVSession) session).RemotePartyUri;
                            }

                            string uuid = UriUtility.GetUUIDFromRemotePartyUri(uri, m_frmMain.m_dsMaster);
                            List<string> userId = this.GetUserIdListFromEntryTable();
                            // The invite is accepted only when the window is not empty, the entry
                            // table holds exactly one user, and that user equals the uuid resolved
                            // from the caller's URI; for example, two entries or a different
                            // caller both discard it.
                            if (this.IsEmptyIStart || (userId.Count != 1) || (uuid != userId.FirstOrDefault<string>()))
                            {
                                return;
                            }

                            // Assigning here makes SessionCurrent non-null, which the INCOMING
                            // case of the main switch relies on when it reads MediaType and
                            // RemotePartyUri.
                            this.SessionCurrent = new CallService.SessionImpl(session);
                            break;
                        }
                        default:
                            return;
                    }
                }
                else
                {
                    // A server error on a connected call marks the AV session disconnected and
                    // closes the window at once; none of the DISCONNECTED teardown below runs for
                    // this event.
                    if ((e.Type == InviteEventTypes.SERVER_ERROR) && SessionCurrent.IsConnected)
                    {
                        LOG.Debug("@@@@ FrmIStart:sipServiceOnInviteEventThread Server Error");
                        ((BrabeVan.AVSession) SessionCurrent.SessionObject).IsConnected = false;
                        Close();
                        return;
                    }

                    // Events for a different session id are dropped, except transfer-in-progress
                    // notices and any event while the current session is a consultation, so the
                    // second leg of a consultation still reaches the switch.
                    if ((SessionCurrent.Id != e.SessionId) && (e.Type != InviteEventTypes.REMOTE_TRANSFER_INPROGESS) && !SessionCurrent.IsConsultation)
                    {
                        return;
                    }
                }
            LOG.Debug("#############" + e.Type.ToString() + " iStart");
            if (m_frmMain.IsCallServiceSIP)
            {
                // The SRTP icon follows the first MA_SERVERINFO row: it is shown only when
                // VOIP_srtp_use is exactly "Y", and with no row its visibility is left as it was.
                DataRow srvRow = m_frmMain.m_dsMaster.Tables["MA_SERVERINFO"].AsEnumerable().FirstOrDefault<DataRow>();
                if (srvRow != null)
                {
                    bool SRTP_enabled = srvRow.Field<string>("VOIP_srtp_use") == "Y";
                    pbSRTPImageCall.Visible = SRTP_enabled;
                }
            }


            // TERMWAIT is shown as DISCONNECTED, EARLY_MEDIA gets no status update, and every
            // other type is passed through; the media-type text is empty when no session is held.
            if (e.Type == InviteEventTypes.TERMWAIT)
            {
                updateSipInfo(InviteEventTypes.DISCONNECTED, (SessionCurrent != null) ? SessionCurrent.MediaType.ToString().Trim() : "");
            }
            else if (e.Type != InviteEventTypes.EARLY_MEDIA)
            {
                updateSipInfo(e.Type, (SessionCurrent != null) ? SessionCurrent.MediaType.ToString().Trim() : "");
            }

            if (SessionCurrent != null)
            {
                LOG.DebugFormat("#### FrmIstart sipServiceOnInviteEventThread : SessionCurrent - SessionCurrent.Id:{0}, SessionCurrent.CallID:{1}, SessionCurrent.IsActive:{2}, SessionCurrent.IsConnected:{3}", new object[] { SessionCurrent.Id, SessionCurrent.CallID, SessionCurrent.IsActive, SessionCurrent.IsConnected });
                LOG.DebugFormat("#### FrmIstart sipServiceOnInviteEventThread : SessionCurrent - SessionCurrent.IsConsultation:{0}, SessionCurrent.IsConsultationId:{1}, SessionCurrent.IsHeld:{2}, SessionCurrent.IsRemoteHeld:{3}", new object[] { SessionCurrent.IsConsultation, SessionCurrent.IsConsultationId, SessionCurrent.IsHeld, SessionCurrent.IsRemoteHeld });
            }
            if (this.SessionTransfer != null)
            {
                LOG.DebugFormat("#### FrmIstart sipServiceOnInviteEventThread : SessionTransfer - SessionTransfer.Id:{0}, SessionTransfer.CallID:{1}, SessionTransfer.IsActive:{2}, SessionTransfer.IsConnected:{3}", new object[] { this.SessionTransfer.Id, this.SessionTransfer.CallID, this.SessionTransfer.IsActive, this.SessionTransfer.IsConnected });
                LOG.DebugFormat("#### FrmIstart sipServiceOnInviteEventThread : SessionTransfer - SessionTransfer.IsConsultation:{0}, SessionTransfer.IsConsultationId:{1}, SessionTransfer.IsHeld:{2}, SessionTransfer.IsRemoteHeld:{3}", new object[] { this.SessionTransfer.IsConsultation, this.SessionTransfer.IsConsultationId, this.SessionTransfer.IsHeld, this.SessionTransfer.IsRemoteHeld });
            }
            switch (e.Type)
            {
                case InviteEventTypes.INCOMING:
                    // A new INCOMING consultation leg whose IsConsultationId equals the current
                    // session's id parks the current session in SessionTransfer and switches the
                    // window to the new session, shown as ringing.
                    if ((this.SessionCurrent.IsConsultation && ((BrabeVan.AVSession) e.GetExtra("session")).IsConsultation) && (SessionCurrent.Id == ((BrabeVan.AVSession) e.GetExtra("session")).IsConsultationId))
                    {
                        this.SessionTransfer = this.SessionCurrent;
                        LOG.DebugFormat("#### FrmIstart sipServiceOnInviteEventThread : turnFrmIstart - Original SessionCurrent.Id:{0}, SessionCurrent.CallID:{1}, SessionCurrent.IsConsultation:{2}, SessionCurrent.IsConsultationId:{3}", new object[] { this.SessionTransfer.Id, this.SessionTransfer.CallID, this.SessionTransfer.IsConsultation, this.SessionTransfer.IsConsultationId });
                        this.turnFrmIStart(e.GetExtra("session"));
                        updateSipInfo(InviteEventTypes.RINGING, SessionCurrent.MediaType.ToString());
                    }
                    else
                    {
                        updateSipInfo(e.Type, SessionCurrent.MediaType.ToString());
                    }
                    // A group call is recognised either by its flag or by a remote URI whose DN is
                    // literally "group_call"; the localised group label then replaces the number.
                    if (this.SessionCurrent.IsGroupCall || (UriUtility.GetRemotePartyUriDN(this.SessionCurrent.RemotePartyUri) == "group_call"))
                    {
                        updateSipDNInfo(MultiLanguageUtil.m_ResourceManager.GetString("text_call_group_call"), false);
                    }
                    else
                    {
                        // The label still holds the previous text because updateSipDNInfo runs
                        // only afterwards; the redial number is stored unless that text equals the
                        // localised hidden marker.
                        if (!this.labelCallNumber.Text.Trim().Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_hidden")))
                        {
                            m_frmMain.m_redialNumber = UriUtility.GetRemotePartyUriDN(this.SessionCurrent.RemotePartyUri);
                        }
                        updateSipDNInfo(this.SessionCurrent.RemotePartyUri, false);
                    }
                    // Consultation legs always get the ringing button set; for an ordinary
                    // audio-only call the layout is switched, the CALL top button set, and
                    // ReceiveEvent invoked.
                    if (this.SessionCurrent.IsConsultation)
                    {
                        CheckCallBtnStatus(InviteEventTypes.RINGING);
                    }
                    else
                    {
                        CheckCallBtnStatus(e.Type);
                        if (!this.IsVideoCall && this.IsAudioCall)
                        {
                            // Only the first character of ScreenMode is replaced, e.g. "0.0.1.0.0"
                            // becomes "1.0.1.0.0"; Substring(1) throws if ScreenMode is empty.
                            iStartformResize(string.Format("1{0}", this.ScreenMode.Substring(1)), null);
                            this.UpdateTopButton("CALL", true);
                            this.ReceiveEvent();
                        }
                    }
                    break;

                case InviteEventTypes.INCOMING_ACK:
                    break;

                case InviteEventTypes.INCOMING_2:
                    break;

                case InviteEventTypes.INPROGRESS:
                {
                    // Top button follows the media kind; a call that is neither video nor audio
                    // leaves both top buttons unchanged.
                    if (this.IsVideoCall)
                    {
                        this.UpdateTopButton("VIDEO", true);
                    }
                    else if (this.IsAudioCall)
                    {
                        this.UpdateTopButton("CALL", true);
                    }
                    // A group call is given the connected button set already at this stage and
                    // skips the number handling below.
                    if (SessionCurrent.IsGroupCall)
                    {
                        this.updateSipDNInfo(MultiLanguageUtil.m_ResourceManager.GetString("text_call_group_call"), false);
                        this.CheckCallBtnStatus(InviteEventTypes.CONNECTED);
                        break;
                    }
                    // A non-empty BLA title takes precedence over the remote number, and the
                    // redial number is filled only while it is still empty, so a number set
                    // earlier is kept.
                    if (this.m_strBLATitle != "")
                    {
                        this.updateSipDNInfo(this.m_strBLATitle, false);
                    }
                    else if (m_frmMain.m_redialNumber == "")
                    {
                        m_frmMain.m_redialNumber = UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri);
                    }
                    this.CheckCallBtnStatus(e.Type);


                    break;
                }

                case InviteEventTypes.RINGING:
                    // Only the non-SIP service handles RINGING here; on SIP the status text
                    // updated above is the sole effect.
                    if (!m_frmMain.IsCallServiceSIP)
                    {
                        string uri = ((BrabeVan.AVSession) SessionCurrent.SessionObject).RemotePartyUri;
                        if (string.IsNullOrWhiteSpace(uri))
                        {
                            break;
                        }
                        string uuid = UriUtility.GetUUIDFromUserDN(uri, m_frmMain.m_dsMaster);
                        if (string.IsNullOrWhiteSpace(uuid))
                        {
                            break;
                        }
                        // The logged-in user is never added to the grid; any other resolved user
                        // replaces all existing entries, leaving the ringing party as the only
                        // row.
                        if (uuid.Trim() != m_frmMain.m_cmucUser_info.USER_ID)
                        {
                            if (this.dt_iStartEntry.Rows.Count > 0)
                            {
                                this.dt_iStartEntry.Rows.Clear();
                            }
                            this.AddGridUsersEntry(uuid.Trim(), true, false);
                        }
                        this.CheckCallBtnStatus(e.Type);
                    }
                    break;

                case InviteEventTypes.EARLY_MEDIA:
                    break;

                case InviteEventTypes.MEDIA_UPDATING:
                    // A media update in progress brings the window to the front.
                    this.SetForeground();
                    break;

                case InviteEventTypes.MEDIA_UPDATED:
                {
                    // The duration label is always shown on SIP, otherwise only when
                    // ShowCallingTime is set.
                    if (m_frmMain.IsCallServiceSIP || this.ShowCallingTime)
                    {
                        this.labelDurationVisible();
                    }
                    // Video calls keep their layout; the rest of this case applies only to audio.
                    if (this.IsVideoCall)
                    {
                        break;
                    }
                    this.iStartformResize(string.Format("1{0}", this.ScreenMode.Substring(1)), null);
                    // Without conference rows the CALL top button is set; when the first
                    // conference row's CreateWay is "2" VIDEO is set and CALL cleared; any other
                    // CreateWay leaves both as they are.
                    if (this.m_confDataRows == null)
                    {
                        this.UpdateTopButton("CALL", true);
                    }
                    else if (this.m_confDataRows[0]["CreateWay"].ToString().Trim() == "2")
                    {
                        this.UpdateTopButton("VIDEO", true);
                        this.UpdateTopButton("CALL", false);
                    }
                    this.ChangeVideoStatus(Commons.eVideoStatus.IDLE);
                    // Hold and transfer buttons are set to true only for calls without conference
                    // rows.
                    if (this.m_confDataRows == null)
                    {
                        this.SetSkinButtonStatus(this.btnCallHold, true);
                        this.SetSkinButtonStatus(this.btnCallTransfer, true);
                    }
                    break;
                }
                case InviteEventTypes.CONNECTED:
                {
                    // Screen and sleep are suppressed during the call only when isAllowSleepMode
                    // is set.
                    if (SleepModeControl.isAllowSleepMode)
                    {
                        SleepModeControl.PreventScreenAndSleep();
                    }
                    // This flag is read again on disconnect to decide whether the end-of-call
                    // sound plays, so it must be set before any early break below.
                    this.IsCallConnected = true;
                    if (this.ShowCallingTime)
                    {
                        // The duration counts from the moment CONNECTED is handled, whichever
                        // service is in use.
                        if (m_frmMain.IsCallServiceSIP)
                        {
                            this.ResetCallDurationTime(true, DateTime.Now);
                        }
                        else
                        {
                            this.ResetCallDurationTime(true, DateTime.Now);
                        }
                    }
                    // Buttons are updated before the null check, so they change even if no session
                    // remains.
                    this.CheckCallBtnStatus(e.Type);
                    if (SessionCurrent == null)
                    {
                        break;
                    }
                    if (SessionCurrent.IsGroupCall)
                    {
                        // Group calls get hold and transfer set to false, the reverse of the audio
                        // MEDIA_UPDATED case.
                        this.SetSkinButtonStatus(this.btnCallHold, false);
                        this.SetSkinButtonStatus(this.btnCallTransfer, false);
                    }
                    else if (this.m_strBLATitle != "")
                    {
                        this.updateSipDNInfo(this.m_strBLATitle, false);
                    }
                    else
                    {
                        bool checkDn;
                        // Only the out flag of GetSipCID is used: when set, the display is
                        // refreshed from the remote URI; otherwise IsCommandPage is cleared and
                        // the display is left as it is.
                        UriUtility.GetSipCID(SessionCurrent.FromUri, out checkDn);
                        if (checkDn)
                        {
                            this.updateSipDNInfo(SessionCurrent.RemotePartyUri, false);
                        }
                        else
                        {
                            SessionCurrent.IsCommandPage = false;
                        }
                    }
                    // On the non-SIP service the connected party is resolved to a user id and
                    // placed in the entry grid; an empty URI or unresolved id skips the grid and
                    // the later contact-list and foreground steps.
                    if (!m_frmMain.IsCallServiceSIP)
                    {
                        string uri = ((BrabeVan.AVSession) SessionCurrent.SessionObject).RemotePartyUri;
                        if (uri == "")
                        {
                            break;
                        }
                        string uuid = UriUtility.GetUUIDFromUserDN(uri, m_frmMain.m_dsMaster);
                        if ((uuid == null) || (uuid.Trim() == ""))
                        {
                            break;
                        }
                        if ((ScreenMode.Substring(0, 7) == "1.0.1.0") && (dt_iStartEntry.Rows.Count == 1) && (uuid != Enumerable.FirstOrDefault<string>(Enumerable.Select<DataRow, string>(Enumerable.OfType<DataRow>(dt_iStartEntry.Rows), R => R.Field<string>("User_Id")))))
                        {
                            this.RemoveGridUsersEntry(0);
                        }
                        // Runs whether or not the remaining entry already is this user.
                        AddGridUsersEntry(uuid.Trim(), true, false);
                    }
                    // The contact list row matching the remote extension gets CALL status "call";
                    // the full-teardown paths below reset it to an empty value.
                    this.UpdateUserListStatus("Extension_id", UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri), "CALL", "call");
                    this.XButtonHideAll();
                    this.SetForeground();
                    break;
                }
                // TERMWAIT and DISCONNECTED share one teardown with three outcomes: drop a parked
                // non-consultation transfer leg, return from a consultation, or end the call
                // entirely.
                case InviteEventTypes.TERMWAIT:
                case InviteEventTypes.DISCONNECTED:
                {
                    // AllowMonitorPowerdown is called only when isAllowSleepMode is not set.
                    if (!SleepModeControl.isAllowSleepMode)
                    {
                        SleepModeControl.AllowMonitorPowerdown();
                    }
                    // Mic unmute applies only to SIP, and any exception is just logged so the rest
                    // of the teardown still runs.
                    try
                    {
                        if (m_frmMain.IsCallServiceSIP)
                        {
                            DeviceUtil.SetMicMute(false);
                        }
                    }
                    catch (Exception exception)
                    {
                        LOG.Debug("DeviceUtil.SetMicMute() Exception : " + exception);
                    }
                    // When a non-consultation transfer session is parked and the ending event is
                    // for the current session, only the parked leg is hung up and disposed;
                    // SessionCurrent and the window are kept.
                    if ((this.SessionTransfer != null) && (!this.SessionTransfer.IsConsultation && (SessionCurrent.Id == e.SessionId)))
                    {
                        this.SessionTransfer.HangUpCall();
                        this.SessionTransfer.Dispose();
                        this.SessionTransfer = null;
                        this.DisplayCRMBtn(false);
                        this.IsCallConnected = false;
                    }
                    else if (((this.SessionTransfer != null) && this.SessionTransfer.IsConsultation) && SessionCurrent.IsConsultation)
                    {
                        if (SessionCurrent.Id == e.SessionId)
                        {
                            // The held original is resumed unless a reconnect is pending;
                            // LOCAL_RESUME_OK clears bReconnectCall, so the next consultation
                            // teardown resumes again.
                            if (this.SessionTransfer.IsHeld && !this.bReconnectCall)
                            {
                                this.SessionTransfer.ResumeCall();
                            }
                            LOG.DebugFormat("#### FrmIstart sipServiceOnInviteEventThread : turnFrmIstart - Original SessionCurrent.Id:{0}, SessionCurrent.CallID:{1}, SessionCurrent.IsConsultation:{2}, SessionCurrent.IsConsultationId:{3}", new object[] { SessionCurrent.Id, SessionCurrent.CallID, SessionCurrent.IsConsultation, SessionCurrent.IsConsultationId });
                            this.turnFrmIStart(this.SessionTransfer.SessionObject);
                        }
                        // -1 marks the session as no longer tied to a consultation; this runs
                        // whichever leg the event belonged to.
                        SessionCurrent.IsConsultation = false;
                        SessionCurrent.IsConsultationId = -1L;
                        this.SessionTransfer.Dispose();
                        this.SessionTransfer = null;
                        // Resulting state: a session that is active but not connected is shown as
                        // ringing with BLA SEIZED; otherwise it shows remote hold or resumed, with
                        // BLA ACTIVE and the connected button set.
                        if (SessionCurrent.IsActive && !SessionCurrent.IsConnected)
                        {
                            updateSipInfo(InviteEventTypes.RINGING, SessionCurrent.MediaType.ToString());
                            m_frmMain.BLA_State = BLA_STATE.SEIZED;
                            this.CheckCallBtnStatus(InviteEventTypes.RINGING);
                        }
                        else
                        {
                            if (SessionCurrent.IsConnected && SessionCurrent.IsRemoteHeld)
                            {
                                updateSipInfo(InviteEventTypes.REMOTE_HOLD, SessionCurrent.MediaType.ToString());
                            }
                            else
                            {
                                updateSipInfo(InviteEventTypes.LOCAL_RESUME_OK, SessionCurrent.MediaType.ToString());
                            }
                            m_frmMain.BLA_State = BLA_STATE.ACTIVE;
                            this.CheckCallBtnStatus(InviteEventTypes.CONNECTED);
                        }
                    }
                    else
                    {
                        // Full end of call: direction flags, group rows, the one-digit menu, busy
                        // and duration timers, dialing status and the SRTP icon are all reset.
                        this.isOutbound = null;
                        this.isInbound = null;
                        this.m_groupcallDataRows.Clear();
                        this.tsmiOneDigitService.DropDownItems.Clear();
                        this.StopBusyWaitingTimer();
                        this.StopCallDurationTime();
                        m_frmMain.DialingStatus = FrmMain.DIALING_STATUS.NONE;
                        this.pbSRTPImageCall.Visible = false;
                        if (SessionCurrent != null)
                        {
                            // The contact status is cleared before Dispose because it still needs
                            // the session's RemotePartyUri.
                            this.UpdateUserListStatus("Extension_id", UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri.ToString()), "CALL", "");
                            SessionCurrent.Dispose();
                            SessionCurrent = null;
                        }
                        this.UpdateTopButton("CALL", false);
                        this.UpdateTopButton("VIDEO", false);
                        if (this.IsVideoDeviceUsed)
                        {
                            this.ChangeVideoStatus(Commons.eVideoStatus.IDLE);
                        }
                        this.CheckCallBtnStatus(e.Type);
                        // The end sound plays only when the user option is exactly "true" (default
                        // "false") and the call had connected; IsCallConnected is still set here
                        // because it is cleared only at the end of this branch.
                        string chkCallEndAlert = CMUC.DefineClass.INI.iniControl.get_userOptionString("CALL_INFO", "chkCallEndAlert", "false", m_frmMain.userOptionINI_path);
                        if ((chkCallEndAlert == "true") && IsCallConnected)
                        {
                            soundService.PlayCallEnd();
                        }
                        bool Killed = this.KillForm();
                        if (!Killed)
                        {
                            // If KillForm did not close the form, the layout is collapsed: the
                            // first character becomes "0", characters 1 to 8 are kept and a single
                            // "0" replaces the rest, e.g. "1234567890ab" becomes "0234567890";
                            // ScreenMode needs at least nine characters.
                            iStartformResize(string.Format("0{0}0", this.ScreenMode.Substring(1, 8)), null);
                        }
                        if (!string.IsNullOrWhiteSpace(this.GroupUUID))
                        {
                            // In a group context, every entry that GetChatInMembers reports for
                            // GroupUUID gets its delete image flag set to true.
                            foreach (DataRow row in this.dt_iStartEntry.Rows)
                            {
                                if (this.GetChatInMembers(this.GroupUUID, row["User_Id"].ToString().Trim()))
                                {
                                    this.UpdateEntryTableDeleteImage(row["User_Id"].ToString().Trim(), true);
                                }
                            }
                        }
                        this.DisplayCRMBtn(false);
                        this.IsCallConnected = false;
                    }
                    break;
                }
                case InviteEventTypes.LOCAL_HOLD_OK:
                    // IsHeld is written under a lock on the current session object; the button
                    // update that follows runs only when no transfer session is parked, so a
                    // consultation's buttons are left alone.
                    lock (ip = SessionCurrent)
                    {
                        SessionCurrent.IsHeld = true;
                    }
                    if (this.SessionTransfer == null)
                    {
                        this.SetSkinButtonStatus(this.btnCallHold, true);
                        this.CheckCallBtnStatus(e.Type);
                    }
                    // A confirmed hold ends any pending transfer step.
                    if (this.isTransfering)
                    {
                        this.isTransfering = false;
                    }
                    break;

                case InviteEventTypes.LOCAL_HOLD_NOK:
                    // A refused hold reverts IsHeld, cancels the pending transfer step and shows a
                    // modal notice, which blocks this handler until dismissed.
                    lock (ip = SessionCurrent)
                    {
                        SessionCurrent.IsHeld = false;
                    }
                    this.isTransfering = false;
                    this.CheckCallBtnStatus(e.Type);
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_hold"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;

                case InviteEventTypes.LOCAL_RESUME_OK:
                    // A resume with an empty phrase, where both sessions are consultation legs and
                    // the current session's id equals the transfer session's IsConsultationId,
                    // switches the window back to the transfer session; only the event for the
                    // current session triggers the switch.
                    if (((this.SessionTransfer != null) && SessionCurrent.IsConsultation) && this.SessionTransfer.IsConsultation && (SessionCurrent.Id == this.SessionTransfer.IsConsultationId) && (e.Phrase == ""))
                    {
                        if (SessionCurrent.Id == e.SessionId)
                        {
                            LOG.DebugFormat("#### FrmIstart sipServiceOnInviteEventThread : turnFrmIstart - Original SessionCurrent.Id:{0}, SessionCurrent.CallID:{1}, SessionCurrent.IsConsultation:{2}, SessionCurrent.IsConsultationId:{3}", new object[] { SessionCurrent.Id, SessionCurrent.CallID, SessionCurrent.IsConsultation, SessionCurrent.IsConsultationId });
                            this.turnFrmIStart(this.SessionTransfer.SessionObject);
                            updateSipInfo(e.Type, this.SessionTransfer.MediaType.ToString());
                        }
                        this.CheckCallBtnStatus(e.Type);
                    }
                    else
                    {
                        this.isTransfering = false;
                        lock (ip = SessionCurrent)
                        {
                            SessionCurrent.IsHeld = false;
                        }
                        // The phrase "ctmpEK_Confernced" marks a conference: the window is rebound
                        // to the current session and given the remote-hold button set; otherwise
                        // buttons are updated only when no transfer session is parked.
                        if (e.Phrase == "ctmpEK_Confernced")
                        {
                            this.turnFrmIStart(SessionCurrent.SessionObject);
                            updateSipInfo(e.Type, SessionCurrent.MediaType.ToString());
                            this.CheckCallBtnStatus(InviteEventTypes.REMOTE_HOLD);
                        }
                        else if (this.SessionTransfer == null)
                        {
                            this.CheckCallBtnStatus(e.Type);
                        }
                    }
                    // Resuming restarts the duration count from now, and bReconnectCall is cleared
                    // so a later consultation teardown resumes the held call again.
                    if (this.ShowCallingTime)
                    {
                        this.ResetCallDurationTime(true, DateTime.Now);
                    }
                    this.bReconnectCall = false;
                    break;

                case InviteEventTypes.LOCAL_RESUME_NOK:
                    this.isTransfering = false;
                    // A refused resume leaves the call on hold and ends the pending transfer step.
                    lock (ip = SessionCurrent)
                    {
                        SessionCurrent.IsHeld = true;
                    }
                    this.SetSkinButtonStatus(this.btnCallHold, true);
                    this.CheckCallBtnStatus(e.Type);
                    break;

                case InviteEventTypes.REMOTE_HOLD:
                    lock (ip = SessionCurrent)
                    {
                        // A remote hold is ignored while a retrieve request is pending or the call
                        // is already held locally; break leaves both the lock and the switch.
                        if ((SessionCurrent != null) && ((m_frmMain.DialingStatus == FrmMain.DIALING_STATUS.HOLDING_RETRIEVE_REQUEST) || SessionCurrent.IsHeld))
                        {
                            break;
                        }
                        SessionCurrent.IsRemoteHeld = true;
                    }
                    if (this.SessionTransfer == null)
                    {
                        this.CheckCallBtnStatus(e.Type);
                    }
                    break;

                case InviteEventTypes.REMOTE_RESUME:
                    // The remote-hold flag is cleared in every case, but buttons change only for a
                    // plain call that is neither parked for transfer nor a consultation.
                    lock (ip = SessionCurrent)
                    {
                        SessionCurrent.IsRemoteHeld = false;
                    }
                    if ((this.SessionTransfer == null) && !SessionCurrent.IsConsultation)
                    {
                        this.CheckCallBtnStatus(e.Type);
                    }
                    break;

                case InviteEventTypes.LOCAL_TRANSFER_TRYING:
                    break;

                case InviteEventTypes.LOCAL_TRANSFER_FAILED:
                    break;

                case InviteEventTypes.LOCAL_TRANSFER_ACCEPTED:
                    break;

                case InviteEventTypes.LOCAL_TRANSFER_COMPLETED:
                {
                    // Only the non-SIP service handles a completed local transfer; a missing
                    // session or empty URI stops here.
                    if (m_frmMain.IsCallServiceSIP)
                    {
                        break;
                    }
                    if (SessionCurrent == null)
                    {
                        break;
                    }
                    string uri = ((BrabeVan.AVSession) SessionCurrent.SessionObject).RemotePartyUri;
                    if (uri == "")
                    {
                        break;
                    }
                    this.updateSipDNInfo(uri, false);
                    // The phrase "ctmpES_Altering" keeps the transfer-completed status text; any
                    // other phrase shows the call as connected.
                    if (e.Phrase == "ctmpES_Altering")
                    {
                        updateSipInfo(e.Type, SessionCurrent.MediaType.ToString());
                    }
                    else
                    {
                        updateSipInfo(InviteEventTypes.CONNECTED, SessionCurrent.MediaType.ToString());
                    }
                    string uuid = UriUtility.GetUUIDFromUserDN(uri, m_frmMain.m_dsMaster);
                    if (string.IsNullOrWhiteSpace(uuid))
                    {
                        break;
                    }
                    if ((ScreenMode.Substring(0, 7) == "1.0.1.0") && (dt_iStartEntry.Rows.Count == 1))
                    {
                        this.RemoveGridUsersEntry(0);
                    }
                    this.AddGridUsersEntry(uuid.Trim(), true, false);
                    break;
                }
                case InviteEventTypes.LOCAL_TRANSFER_NOTIFY:
                case InviteEventTypes.REMOTE_TRANSFER_NOTIFY:
                {
                    // The "sipcode" extra is read as short?, so a missing extra or one boxed as
                    // another numeric type gives null; a code of 300 or more (e.g. 486) resumes a
                    // locally held call, while 200 or null changes nothing.
                    short? sipcode = e.GetExtra("sipcode") as short?;
                    if (sipcode.HasValue && (sipcode.Value >= 300))
                    {
                        if ((SessionCurrent != null) && SessionCurrent.IsHeld)
                        {
                            SessionCurrent.ResumeCall();
                        }
                    }
                    break;
                }
                case InviteEventTypes.REMOTE_TRANSFER_REQUESTED:
                    // An incoming transfer request is accepted automatically, but only when
                    // IsSessionObjectAlloc is true.
                    if (this.IsSessionObjectAlloc)
                    {
                        SessionCurrent.AcceptCallTransfer();
                    }
                    break;

                case InviteEventTypes.REMOTE_TRANSFER_INPROGESS:
                    break;

                case InviteEventTypes.REMOTE_TRANSFER_FAILED:
                {
                    // When a transfer session exists and the failure is for the current session,
                    // both sessions are hung up and disposed and the window is reset much like a
                    // full disconnect, without the end sound.
                    if ((this.SessionTransfer != null) && (SessionCurrent.Id == e.SessionId))
                    {
                        this.SessionTransfer.HangUpCall();
                        this.SessionTransfer.Dispose();
                        this.SessionTransfer = null;
                        this.isOutbound = null;
                        this.isInbound = null;
                        this.tsmiOneDigitService.DropDownItems.Clear();
                        m_frmMain.DialingStatus = FrmMain.DIALING_STATUS.NONE;
                        this.StopCallDurationTime();
                        if (SessionCurrent != null)
                        {
                            this.UpdateUserListStatus("Extension_id", UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri), "CALL", "");
                            SessionCurrent.HangUpCall();
                            SessionCurrent.Dispose();
                            SessionCurrent = null;
                            if (this.SessionTransfer != null)
                            {
                                this.SessionTransfer.HangUpCall();
                                this.SessionTransfer.Dispose();
                                this.SessionTransfer = null;
                            }
                        }
                        this.UpdateTopButton("CALL", false);
                        this.UpdateTopButton("VIDEO", false);
                        if (this.IsVideoDeviceUsed)
                        {
                            this.ChangeVideoStatus(Commons.eVideoStatus.IDLE);
                        }
                        this.SetSkinButtonStatus(this.btnCallHold, true);
                        this.SetSkinButtonStatus(this.btnCallTransfer, true);
                        bool bKilled = this.KillForm();
                        if (!bKilled)
                        {
                            // Here only the first character of ScreenMode is replaced, e.g.
                            // "1.0.1.0.0" becomes "0.0.1.0.0".
                            iStartformResize(string.Format("0{0}", ScreenMode.Substring(1)), null);
                        }
                        if (!string.IsNullOrWhiteSpace(this.GroupUUID))
                        {
                            foreach (DataRow row in this.dt_iStartEntry.Rows)
                            {
                                if (this.GetChatInMembers(this.GroupUUID, row["User_Id"].ToString().Trim()))
                                {
                                    this.UpdateEntryTableDeleteImage(row["User_Id"].ToString().Trim(), true);
                                }
                            }
                        }
                    }
                    else
                    {
                        // In every other case both sessions are hung up and disposed with no UI
                        // reset; SessionCurrent must be non-null or this throws.
                        if (this.SessionTransfer != null)
                        {
                            this.SessionTransfer.HangUpCall();
                            this.SessionTransfer.Dispose();
                            this.SessionTransfer = null;
                        }
                        SessionCurrent.HangUpCall();
                        SessionCurrent.Dispose();
                        SessionCurrent = null;
                    }
                    break;
                }
                case InviteEventTypes.REMOTE_TRANSFER_COMPLETED:
                    // A completed remote transfer with no session left just closes the form via
                    // KillForm.
                    if (SessionCurrent == null)
                    {
                        this.KillForm();
                    }
                    else if (m_frmMain.IsCallServiceSIP)
                    {
                        // On SIP the current wrapper is disposed and then pointed at the transfer
                        // session's object, and SessionTransfer is cleared; with no transfer
                        // session nothing changes.
                        if (this.SessionTransfer != null)
                        {
                            SessionCurrent.Dispose();
                            SessionCurrent.SessionObject = this.SessionTransfer.SessionObject;
                            this.SessionTransfer = null;
                        }
                    }
                    else
                    {
                        BrabeVan.AVSession session;
                        // On the non-SIP service each AV session still registered under the
                        // current and transfer ids gets PreDispose before its wrapper is disposed
                        // and its reference cleared.
                        if (BrabeVan.AVSession.HasSession(SessionCurrent.Id))
                        {
                            session = BrabeVan.AVSession.GetSession(SessionCurrent.Id);
                            if (session != null)
                            {
                                session.PreDispose();
                                session = null;
                            }
                            SessionCurrent.Dispose();
                            SessionCurrent = null;
                        }
                        if (this.sessionTransfer != null)
                        {
                            if (BrabeVan.AVSession.HasSession(this.sessionTransfer.Id))
                            {
                                session = BrabeVan.AVSession.GetSession(this.sessionTransfer.Id);
                                if (session != null)
                                {
                                    session.PreDispose();
                                    session = null;
                                }
                                this.SessionTransfer.Dispose();
                                this.SessionTransfer = null;
                            }
                        }
                        // If KillForm leaves the form open, the timer, CALL button, layout and
                        // buttons are reset and the transfer-cancel handler is invoked with null
                        // sender and args, so that handler must accept nulls.
                        bool bKilled = this.KillForm();
                        if (!bKilled)
                        {
                            this.StopCallDurationTime();
                            this.UpdateTopButton("CALL", false);
                            iStartformResize(string.Format("0{0}", this.ScreenMode.Substring(1)), null);
                            this.CheckCallBtnStatus(InviteEventTypes.DISCONNECTED);
                            this.btnTransferCancel_MouseClick(null, null);
                        }
                    }
                    break;
            }
            }
        }
    }
}
