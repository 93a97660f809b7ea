/*
 * Configures SIP and VoIP for the main window and handles the bottom dial pad. The first row of
 * the MA_SERVERINFO table in m_dsMaster, together with m_cmucUser_info, drives three things: the
 * SRTP switch, codec order, and registration settings. These settings are written both to the user
 * option INI file and to regControler and callControler when UseNexusLib is set. sipRegister calls
 * UpdateSipPreferences, which runs RegisterInit and SetTransport, and only then calls Register.
 * The dial, video and BLA handlers validate the number, gate on canDoDialing or BLA state, and
 * then reuse or create FrmIStart call windows tracked in m_iStartFormList. DecryptLocalKeyFile
 * runs an external tool to produce a decrypted key file, and RemainRequestAfterMasterDownload
 * sends the follow-up data requests.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using log4net;
using System.Diagnostics;
using CMUC.NexusLib;
using System.Timers;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Skins;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Threading;
using CMUC.Form.IStart;
using CMUC.DefineClass.INI;
using nexusXMPP;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using CMUC.DefineClass.Userinfo;
using System.Collections.Concurrent;
using CMUC.Controls;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Class.DB;
using CMUC.Services;
using CMUC.Services.Impl;
using CMUC.Controls.Extensions;
using System.Linq;
using System.Globalization;
using NexusSipLib;
using NexusVoipLib;

#endregion

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// CTi Server로 부터 수신한 Security Mode 에 따른 SIP의 SRTP모드 설정
        /// </summary>
        private void SetSrtpMode()
        {
            // Only the first server row is read. With no row, nothing is changed and the libraries
            // keep their current SRTP setting.
            DataRow serverInfoDataRow = m_dsMaster.Tables["MA_SERVERINFO"].AsEnumerable().FirstOrDefault();

            if (serverInfoDataRow != null)
            {
                // Only the exact string "Y" turns SRTP on. "y", a blank value or a null field all
                // leave it off.
                bool useSrtp = serverInfoDataRow.Field<string>("VOIP_srtp_use") == "Y";
                string voipSrtpMode = serverInfoDataRow.Field<string>("VOIP_srtp_mode");

                LOG.Debug("SetSrtpMode::SetSrtpMode::useSrtp->" + useSrtp);

                if(useSrtp)
                {
                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        NexusVoipLibApi.nexusApiSetEnableSrtp(1);
                    }
                    else
                    {
                    }
                }
                else
                {
                    // When SRTP is off, both the media library switch and the SIP library SRTP
                    // mode are cleared. When it is on, only the media switch is set.
                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        NexusVoipLibApi.nexusApiSetEnableSrtp(0);
                        NexusSipLibApi.nexusApiSetSRTPEnable(UaSRTPMode.UA_SRTP_NONE);
                    }
                    else
                    {
                    }
                }
            }
        }
        /// <summary>
        /// SVC에서 내려준 우선적용 코덱의 우선순위 설정  --- 대상 코덱 : PCMU, PCMA, G729 & H264, H263
        /// </summary>
        public void SetCodecPriority()
        {
            // Rows[0] is indexed directly, so this method needs at least one MA_SERVERINFO row and
            // throws on an empty table. Each value is trimmed and upper-cased so it can match the
            // uppercase switch cases below.
            List<string> callCodecList = new List<string>();
            callCodecList.Add(m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["VOIP_preferred_codec1"].ToString().Trim().ToUpper());
            callCodecList.Add(m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["VOIP_preferred_codec2"].ToString().Trim().ToUpper());
            callCodecList.Add(m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["VOIP_preferred_codec3"].ToString().Trim().ToUpper());

            List<string> videoCodecList = new List<string>();
            videoCodecList.Add(m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["VOIP_preferred_vcodec1"].ToString().Trim().ToUpper());
            videoCodecList.Add(m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["VOIP_preferred_vcodec2"].ToString().Trim().ToUpper());

            // The INI keys callCodec1..callCodec3 receive the server order before any reordering,
            // so the file keeps the server's preference rather than the final order.
            for (int i = 0; i < callCodecList.Count; i++)
            {
                CMUC.DefineClass.INI.iniControl.set_userOptionString("CODEC_CALL", string.Format("callCodec{0}", i + 1), callCodecList[i], userOptionINI_path);
            }

            for (int i = 0; i < videoCodecList.Count; i++)
            {
                CMUC.DefineClass.INI.iniControl.set_userOptionString("CODEC_VIDEO", string.Format("videoCodec{0}", i + 1), videoCodecList[i], userOptionINI_path);
            }

            // These read the codec the user picked in options; an unset key yields an empty
            // string.
            string callCodecChecked = CMUC.DefineClass.INI.iniControl.get_userOptionString("CODEC_CHECK", "call", "", userOptionINI_path).Trim();
            string videoCodecChecked = CMUC.DefineClass.INI.iniControl.get_userOptionString("CODEC_CHECK", "video", "", userOptionINI_path).Trim();

            // IndexOf is case-sensitive and the checked value is only trimmed, so it matches only
            // when it was stored in upper case. For example, with a list of [PCMA, PCMU, G729] and
            // a checked value of "G729", the index is 2.
            int callChecked = callCodecList.IndexOf(callCodecChecked);
            int videoChecked = videoCodecList.IndexOf(videoCodecChecked);

            // Only an index above 0 moves the entry. At 0 it is already first, and -1 means it was
            // not found. In the example, G729 is moved to the front, giving [G729, PCMA, PCMU].
            if (callChecked > 0)
            {
                callCodecList.RemoveAt(callChecked);
                callCodecList.Insert(0, callCodecChecked);
            }
            if (videoChecked > 0)
            {
                videoCodecList.RemoveAt(videoChecked);
                videoCodecList.Insert(0, videoCodecChecked);
            }

            // Blank slots are dropped only after the reordering. A server list of [PCMU, "", ""]
            // becomes [PCMU], and an empty result skips the SetCodecs call entirely.
            List<string> hasCallCodecList = callCodecList.Where<string>(C => !string.IsNullOrWhiteSpace(C)).ToList<string>();
            List<string> hasVideoCodecList = videoCodecList.Where<string>(C => !string.IsNullOrWhiteSpace(C)).ToList<string>();

            // This path needs a live callControler. Without one, or when UseNexusLib is off, the
            // code falls through to the setCodecCase loop below.
            if (UCServiceManager.SharedManager.UseNexusLib && callControler != null)
            {
                if (hasCallCodecList.Count > 0)
                {
                    UaCodecType[] callCodecs = new UaCodecType[hasCallCodecList.Count];
                    for(int i = 0; i < hasCallCodecList.Count; i++)
                    {
                        // Any name not listed in the switch falls back to PCMU, so an unknown
                        // server value still produces an array entry in that position.
                        UaCodecType codec = UaCodecType.UA_PCMU;
                        switch (hasCallCodecList[i])
                        {
                            case "G729":
                                codec = UaCodecType.UA_G729;
                                break;

                            case "PCMU":                            
                                codec = UaCodecType.UA_PCMU;
                                break;

                            case "PCMA":
                                codec = UaCodecType.UA_PCMA;
                                break;
                        }
                        callCodecs[i] = codec;                        
                    }

                    callControler.SetCodecs(callCodecs);
                }

                if (hasVideoCodecList.Count > 0)
                {
                    UaCodecType[] videoCodecs = new UaCodecType[hasVideoCodecList.Count];
                    for (int i = 0; i < hasVideoCodecList.Count; i++)
                    {
                        // Unknown video codec names fall back to H264 in the same way.
                        UaCodecType codec = UaCodecType.UA_H264;
                        switch (hasVideoCodecList[i])
                        {
                            case "H264":
                                codec = UaCodecType.UA_H264;
                                break;

                            case "H263":
                                codec = UaCodecType.UA_H263;
                                break;
                        }
                        videoCodecs[i] = codec;
                    }
                    
                    callControler.SetVideoCodecs(videoCodecs);
                }
            }
            else
            {
                // Audio and video share one running priority counter. For example, 3 audio and 2
                // video codecs get priorities 0, 1 and 2, then 3 and 4.
                int totalCodecIndex = 0;
                for (int i = 0; i < hasCallCodecList.Count; i++)
                {
                    setCodecCase("call", hasCallCodecList[i], totalCodecIndex);
                    totalCodecIndex++;
                }

                for (int i = 0; i < hasVideoCodecList.Count; i++)
                {
                    setCodecCase("video", hasVideoCodecList[i], totalCodecIndex);
                    totalCodecIndex++;
                }
            }
        }

        /// <summary>
        /// Codec별 Priority Set
        /// </summary>
        /// <param name="type">call : audio, videoCall : video</param>
        /// <param name="Codec">코덱명</param>
        /// <param name="priority">우선순위</param>
        private void setCodecCase(string type, string Codec, int priority)
        {
            switch (type)
            {
                case "call":
                    switch (Codec)
                    {
                        case "G729":
                            break;

                        case "PCMU":
                            break;

                        case "PCMA":
                            break;
                    }
                    break;

                case "video":
                    switch (Codec)
                    {
                        case "H264":
                            break;

                        case "H263":
                            break;
                    }
                    break;
            }
        }

        private void StartSIPPingTimer(int period)
        {
            // A due time of 0 runs the callback immediately, and it then repeats every period
            // milliseconds on a thread-pool thread. Calling this again replaces the field without
            // stopping the earlier timer.
            sipPingTimer = new System.Threading.Timer(OnTimerCallbackSIPPing, null, 0, period);
        }

        private void StopSIPPingTimer()
        {
            try
            {
                if (sipPingTimer != null)
                {
                    // Change(-1, -1) stops further callbacks, and the using block then disposes
                    // the timer. The field is set to null so a later StartSIPPingTimer begins from
                    // a clean state.
                    using (sipPingTimer)
                    {
                        sipPingTimer.Change(-1, -1);
                    }
                }
                sipPingTimer = null;
            }
            catch (Exception ex)
            {
                LOG.Fatal("StopSIPPingTimer Exception", ex);
            }
        }

        private void OnTimerCallbackSIPPing(object state)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LOG.Fatal("OnTimerCallbackSIPPing Exception", ex);
            }
        }

        private void txtCallNumber_TextChanged(object sender, EventArgs e)
        {
            // The text is normalised on every change, with spaces removed and hyphens regrouped.
            // Assigning Text here raises TextChanged again with the already formatted value.
            txtCallNumber.Text = TelLine.MakeTelLine(txtCallNumber.Text.Trim());  // 매번 공백없이, 없애서, 3-2-4 하이픈 생성
            // Replacing Text resets the caret, so it is moved back to the end to let typing
            // continue where it left off.
            txtCallNumber.Select(txtCallNumber.Text.Length, 0);

        }

        // 숫자 및 # * - ,  EditBox 정의 함수(Call, Video Call)
        private void txtCallNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // CtrlPressed is set in KeyDown. Releasing C or V while it is set suppresses that
            // key's input in KeyUp.
            if (e.KeyCode == Keys.C && CtrlPressed)
            {
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.V && CtrlPressed)
            {
                e.SuppressKeyPress = true;
            }

            // The flag is cleared on every key release, so it only covers the key pressed together
            // with Ctrl.
            CtrlPressed = false;

            // This check runs after the key has changed the text, so pasted or typed characters
            // outside digits, #, *, - and , are caught here. The user sees a notice, and the text
            // is then stripped to the allowed set.
            if (ValidationCheck.CheckingSpecialTextInDialpad(txtCallNumber.Text))
            {
                //숫자 및 #만 입력해 주시기 바랍니다.
                MessageBox.Show(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_only_num_sharp_asterisk_bar_enter"), Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCallNumber.Text = ValidationCheck.ReplaceForDial(txtCallNumber.Text);

                //숫자 및 #* - ,  이외에는 지운다고 커서 맨뒤로 보냄
                txtCallNumber.Select(txtCallNumber.Text.Length, 0);

                //드래그 표현 강제 제거 DeselectAll();
                txtCallNumber.DeselectAll();
            }         
        }

        // 숫자 및 # * - ,  EditBox 정의 함수(Call, Video Call)
        private void txtCallNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Records Ctrl so the matching KeyUp can suppress a copy or paste keystroke.
            if (e.Control) CtrlPressed = true;
            
            ValidationCheck.CheckInputDialNumber(sender, e);

            // Ctrl+C and Ctrl+V are only let through while the current text contains no disallowed
            // characters.
            if ((e.KeyCode == Keys.C && e.Modifiers == Keys.Control) || (e.KeyCode == Keys.V && e.Modifiers == Keys.Control))
            {
                TextEdit text = (TextEdit)sender;
                if (ValidationCheck.CheckingSpecialTextInDialpad(text.Text)) e.SuppressKeyPress = true;
                else                                                         e.SuppressKeyPress = false;
            }
            // Enter behaves like the call button, with the same validation and the same reuse of
            // call windows.
            if (e.KeyCode == Keys.Return)
            {
                this.sButtonBottomCall_Click(sender, e);
            }
        }

        private void sButtonBottomCall_Click(object sender, EventArgs e)
        {
            // An empty box loads the last redial number instead of dialing, so a second press
            // places the call. With no redial number, the user is told there is nothing to dial.
            if (string.IsNullOrWhiteSpace(txtCallNumber.Text))
            {
                //m_msg_main_call_0001 = 전화번호 입력 또는 재다이얼된 번호가 없습니다. ^^
                if (string.IsNullOrWhiteSpace(m_redialNumber))
                {
                    MessageBox.Show(m_msg_main_call_0001, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    txtCallNumber.Text = ValidationCheck.ReplaceForDial(m_redialNumber);
                    // Select takes a start and a length, so starting at the text length leaves the
                    // caret at the end with nothing highlighted.
                    txtCallNumber.Select(txtCallNumber.Text.Length, txtCallNumber.Text.Length);
                }
            }
            else
            {
                // If validation fails, nothing happens and the typed number stays in the box,
                // because the clearing finally block is inside this branch.
                if (ValidationCheck.CheckDialPadCallNumber(txtCallNumber.Text, 23))
                {
                    try
                    {
                        // Returning here still runs the finally block, so a refused dial also
                        // clears the box.
                        if (!canDoDialing(true))
                            return;

                        // The dialing status is set before any window is looked up or created.
                        this.DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                        var destinationTel = txtCallNumber.Text.Trim();
                        // The number is mapped to a user id from the master data. A blank result
                        // means the number belongs to no registered user.
                        var userId = UriUtility.GetUUIDFromUserDN(destinationTel, m_dsMaster);

                        var firstDst = new List<string>();
                        FrmIStart beforeFormIStart = null;

                        if (!string.IsNullOrWhiteSpace(userId))
                        {
                            firstDst.Add(userId);

                            lock (this.iStartFormListLocker)
                            {
                                // An idle call window, one with no session, is reused for a known
                                // user when that user alone is in it, so each press does not open a
                                // new window.
                                beforeFormIStart = this.m_iStartFormList.FirstOrDefault(b => b.SessionCurrent == null && b.EqualsUsersInEntryTable(new[] { userId }));
                            }

                            if (beforeFormIStart != null)
                            {
                                // The idle window is reused for the call and brought to the front
                                // instead of a new window being opened.
                                beforeFormIStart.CallExecute(destinationTel);
                                beforeFormIStart.SetForeground();

                                return;
                            }
                        }
                        else
                        {
                            // 미등록 사용자인 경우
                            firstDst.Add(String.Format("{0}|{1}", destinationTel, "other"));
                        }

                        // The command string "makeCall:" plus the number tells the new window to
                        // place an audio call once shown.
                        var callExeForm = new IStart.FrmIStart(this, "1.0.1.0.0", null, firstDst, "makeCall:" + destinationTel, null, null, null);
                        // The window is added to m_iStartFormList before it is shown, so later
                        // presses and lookups can find it.
                        AddIStartForm(callExeForm);

                        //bottom_iStart_Left_Click 형태로도 실행하도록
                        this.position_iStart_left_Click(callExeForm);

                        callExeForm.Show();
                    }
                    finally
                    {
                        // Runs on every exit from the try, including reuse of a window and a
                        // refused dial, so the box is always empty afterwards.
                        txtCallNumber.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as sButtonBottomCall_Click but places a video call. It uses
        /// VideoCallExecute on a reused window, the "makeVideoCall:" command and a different window
        /// position.
        /// </summary>
        private void sButtonBottomVideo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCallNumber.Text))
            {
                //m_msg_main_call_0001 = 전화번호 입력 또는 재다이얼된 번호가 없습니다. ^^
                if (string.IsNullOrWhiteSpace(m_redialNumber))
                {
                    MessageBox.Show(m_msg_main_call_0001, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    txtCallNumber.Text = ValidationCheck.ReplaceForDial(m_redialNumber);
                    txtCallNumber.Select(txtCallNumber.Text.Length, txtCallNumber.Text.Length);
                }
            }
            else
            {
                if (ValidationCheck.CheckDialPadCallNumber(txtCallNumber.Text, 23))
                {
                    try
                    {
                        if (!canDoDialing(true))
                            return;

                        this.DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                        var destinationTel = txtCallNumber.Text.Trim();
                        var userId = UriUtility.GetUUIDFromUserDN(destinationTel, m_dsMaster);

                        var firstDst = new List<string>();
                        FrmIStart beforeFormIStart = null;

                        if (!string.IsNullOrWhiteSpace(userId))
                        {
                            firstDst.Add(userId);

                            lock (this.iStartFormListLocker)
                            {
                                // Matches the audio path: the window must be idle and hold exactly
                                // this user.
                                beforeFormIStart = this.m_iStartFormList.FirstOrDefault(b => b.SessionCurrent == null && b.EqualsUsersInEntryTable(new[] { userId }));
                            }

                            if (beforeFormIStart != null)
                            {
                                beforeFormIStart.VideoCallExecute(destinationTel);
                                beforeFormIStart.SetForeground();

                                return;
                            }
                        }
                        else
                        {
                            // 미등록 사용자인 경우
                            firstDst.Add(String.Format("{0}|{1}", destinationTel, "other"));
                        }

                        var callExeForm = new IStart.FrmIStart(this, "2.0.1.0.0", null, firstDst, "makeVideoCall:" + destinationTel, null, null, null);
                        AddIStartForm(callExeForm);

                        //bottom_iStart_Center_Click 형태로도 실행하도록
                        this.leftCenter_Click(callExeForm);

                        callExeForm.Show();
                    }
                    finally
                    {
                        txtCallNumber.Text = "";
                    }
                }
            }
        }

        private void lbcBLACall_Click(object sender, EventArgs e)
        {
            // If any call window already has an active session, the pickup is ignored without a
            // message.
            var beforeFormIStart = this.m_iStartFormList.FirstOrDefault(b => b.SessionCurrent != null);

            if (beforeFormIStart != null)
            {
                return;
            }

            // Pickup is only attempted in the ACTIVE, SEIZED or HELD line states; any other state
            // only writes an error log.
            if (BLA_State == BLA_STATE.ACTIVE || BLA_State == BLA_STATE.SEIZED || BLA_State == BLA_STATE.HELD)
            {
                LOG.Debug("BLA Calling...");

                if (UCServiceManager.SharedManager.UseNexusLib)
                {
                    // On the NexusLib path, all three controllers must exist before a pickup is
                    // attempted.
                    if (regControler == null || callControler == null || subControler == null)
                    {
                        LOG.Error(string.Format("UCServiceManager.SharedManager.UseNexusLib Invalid State : Call failed > BLA_STATE={0}", this.BLA_State));
                        return;
                    }
                }
                else
                {

                }

                // 오디오 장치 체크
                if (DeviceUtil.GetMixerDevicesCount() == 0)
                {
                    // With no audio mixer device, the user gets an error notice and no call window
                    // is created.
                    MessageBox.Show(this.m_msg_main_call_error_1001, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // This asks the CTI server for the current call mode and blocks until a reply
                    // arrives or CTI_CLOSESERVER_TIMEOUT passes.
                    var callModeInfo = this.RequestGetCallInfoSync(CTI_CLOSESERVER_TIMEOUT);
                    string errorDescription = null;

                    LOG.InfoFormat("Current CallMode = [{0}]", callModeInfo);

                    // A blank reply means the call cannot be taken over, and "MCU" means a
                    // conference is in progress. Any other mode continues to create the pickup
                    // window.
                    if (string.IsNullOrWhiteSpace(callModeInfo))
                    {
                        errorDescription = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_inherit");
                    }
                    else if (callModeInfo == "MCU")
                    {
                        errorDescription = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_conf_on_going_to_video_call");
                    }

                    if (!string.IsNullOrWhiteSpace(errorDescription))
                    {
                        // [인계기능 제한]
                        this.Notify("chkNotiReservation", CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_call_inherit"), errorDescription, null, false);
                    }
                    else
                    {
                        IStart.FrmIStart callExeForm = null;
                        if (UCServiceManager.SharedManager.UseNexusLib)
                        {
                            // callExeForm is only created on the NexusLib path. On the other path
                            // it stays null, and the pickup stops below.
                            callExeForm = new IStart.FrmIStart(this, "1.0.1.0.0", null, null, "BLAmakeCall:" + m_cmucUser_info.EXTENTION_ID, null, null, null);                            
                        }
                        else
                        {

                        }

                        if (callExeForm == null)
                        {
                            LOG.Error("BLA Call failed : no call window created...");
                            return;
                        }

                        // As with normal calls, the window is registered in the list before it is
                        // positioned and shown.
                        AddIStartForm(callExeForm);

                        //bottom_iStart_Left_Click 형태로도 실행하도록
                        this.position_iStart_left_Click(callExeForm);

                        callExeForm.Show();

                        // The BLA button state is updated only after the pickup window is shown.
                        UpdateBtnBLACallFalse(false);
                    }
                }
            }
            else
            {
                LOG.Error("BLA Call failed : Invalid state...");
            }
        }

        public void threadSipRegisterMonitoringWork() { }

        private bool sipRegister(string sipServerIP, int sipPingTimerPeriod, System.Data.DataRow serverInfoDataRow)
        {
            // The UI culture is applied to the current thread so that message boxes raised here
            // use the chosen language. It is set before the try, so an unknown culture name is not
            // caught below.
            CultureInfo uiCulture = new CultureInfo(CMUC.DefineClass.INI.iniControl.get_iniProfileString("SELECT_LANGUAGE", "", "UI"));
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            try
            {
                string transportMode = serverInfoDataRow.GetStringFieldWithTrim("VOIP_PC_transport_mode");

                if (UCServiceManager.SharedManager.UseNexusLib)
                {
                    // A blank extension or "0" shows status image 21 and a notice, but
                    // registration still goes ahead.
                    if (string.IsNullOrWhiteSpace(m_cmucUser_info.EXTENTION_ID) ||
                        m_cmucUser_info.EXTENTION_ID == "0")
                    {
                        int nSIP_status = 21;
                        pePrivateCallStatus.Image = get_mycall_image(nSIP_status.ToString());
                        MessageBox.Show(m_msg_main_call_0002, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    // Preferences must come first: UpdateSipPreferences runs RegisterInit and
                    // SetTransport on regControler, and only then is Register called.
                    UpdateSipPreferences(sipServerIP, serverInfoDataRow);
                    regControler.Register();
                }
                else
                {

                }

                return false;
            }
            catch (Exception ex)
            {
                // On any failure, the status icon is set to code 21 and false is returned.
                LOG.Fatal("sipRegister Exception", ex);
                int nSIP_status = 21;
                pePrivateCallStatus.Image = get_mycall_image(nSIP_status.ToString());
                return false;
            }
        }
        private void UpdateSipPreferences(string mediaIP, System.Data.DataRow serverInfoDataRow)
        {
            // Reads the transport from the server row; matching below is case-insensitive through
            // ToUpper.
            var transport = serverInfoDataRow.GetStringFieldWithTrim("VOIP_PC_transport_mode");    
            string transportPort;

            string displayName = m_cmucUser_info.EXTENTION_ID;
            // The public identity is built before the host:port split below. A combined value such
            // as "A:5070" therefore stays whole in this identity and in its INI entry.
            string publicIdentity = string.Format("sip:{0}@{1}", string.IsNullOrWhiteSpace(m_cmucUser_info.SIPUSER) ? m_cmucUser_info.EXTENTION_ID : m_cmucUser_info.SIPUSER, mediaIP);

            string privateIdentity = string.IsNullOrWhiteSpace(m_cmucUser_info.SIPID) ? m_cmucUser_info.EXTENTION_ID : m_cmucUser_info.SIPID;
            // The password falls back to "1" only when it is null or empty; a whitespace-only
            // password is passed as it is.
            string sipPassWord = string.IsNullOrEmpty(m_cmucUser_info.SIPPWD) ? "1" : m_cmucUser_info.SIPPWD;

            // Each transport has its own local port column. An unknown transport leaves the port
            // empty unless the address carries one.
            switch(transport.ToUpper())
            {
                case "TCP":
                    transportPort = serverInfoDataRow.GetStringFieldWithTrim("VOIP_local_tcp_port");
                    break;
                case "UDP":
                    transportPort = serverInfoDataRow.GetStringFieldWithTrim("VOIP_local_udp_port");
                    break;
                case "TLS":
                    transportPort = serverInfoDataRow.GetStringFieldWithTrim("VOIP_local_tls_port");
                    break;
                default :
                    transportPort = string.Empty;
                    break;
            }

            #region SIP_SERVER_IP / SIP_SERVER_PORT 가 각각 리턴되는 것이 아니라 IP로 통합되어 리턴되는 경우 처리
            // Some servers send the host and port as one value, and that port then overrides the
            // column value. For example, "A:5070" splits into ["A", "5070"], so mediaIP becomes
            // "A" and transportPort becomes "5070".
            if (mediaIP.IndexOf(':') > -1)
            {
                LOG.Fatal("Sip Ip Ip+Port --> " + mediaIP);
                // mediaIP를 분리해줌
                string[] ipPort = mediaIP.Split(':');
                // Only exactly two parts are accepted. A value with more colons, such as an IPv6
                // address, keeps its original form and port.
                if (ipPort.Length == 2)
                {
                    mediaIP = ipPort[0];
                    transportPort = ipPort[1];
                }
            }

            #endregion

            if (UCServiceManager.SharedManager.UseNexusLib)
            {

                LOG.Info("====================================================");
                LOG.Info("= NEXUS LIB Register Initialization Starting");
                LOG.Info("====================================================");
                // A MADN that is neither blank nor "0" registers the line for shared appearance:
                // it is passed to RegisterInit, and isUsingMADN is set.
                if (!string.IsNullOrWhiteSpace(m_cmucUser_info.EXTENTION_MADN) && m_cmucUser_info.EXTENTION_MADN != "0")
                {
                    regControler.RegisterInit(string.IsNullOrWhiteSpace(m_cmucUser_info.SIPUSER) ? m_cmucUser_info.EXTENTION_ID : m_cmucUser_info.SIPUSER,
                                              privateIdentity, sipPassWord, m_cmucUser_info.EXTENTION_MADN, string.Format("{0}:{1}", mediaIP, transportPort));
                    // For example, MADN 2001 and extension 1001 on host A and port 5070 give
                    // "<sip:dn2001at1001@A:5070>".
                    m_cmucUser_info.SIP_NUMBER = "<sip:dn" + m_cmucUser_info.EXTENTION_MADN + "at" + m_cmucUser_info.EXTENTION_ID + string.Format("@{0}:{1}", mediaIP, transportPort) + ">";
                    isUsingMADN = true;
                }
                else
                {
                    regControler.RegisterInit(string.IsNullOrWhiteSpace(m_cmucUser_info.SIPUSER) ? m_cmucUser_info.EXTENTION_ID : m_cmucUser_info.SIPUSER,
                                              privateIdentity, sipPassWord, "", string.Format("{0}:{1}", mediaIP, transportPort));

                    // Without a MADN, the same values give "<sip:1001@A:5070>".
                    m_cmucUser_info.SIP_NUMBER = "<sip:" + m_cmucUser_info.EXTENTION_ID+  string.Format("@{0}:{1}", mediaIP, transportPort) + ">";
                    isUsingMADN = false;
                }

                // Unknown transports register over TCP, but the port is then empty, so the realm
                // becomes "A:" unless the address supplied a port.
                switch (transport.ToUpper())
                {
                    case "TCP":
                        regControler.SetTransport(RvSipTransport.RVSIP_TRANSPORT_TCP);
                        break;
                    case "UDP":
                        regControler.SetTransport(RvSipTransport.RVSIP_TRANSPORT_UDP);
                        break;
                    case "TLS":
                        regControler.SetTransport(RvSipTransport.RVSIP_TRANSPORT_TLS);
                        break;
                    default:
                        regControler.SetTransport(RvSipTransport.RVSIP_TRANSPORT_TCP);
                        break;
                }

                // These entries mirror the identity and network settings in the user option INI.
                // The realm and proxy entries use the split host and port.
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_BLA_DN", m_cmucUser_info.EXTENTION_MADN, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_DISPLAY_NAME", displayName, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_PUBLIC_IDENTITY", publicIdentity, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_PRIVATE_IDENTITY", privateIdentity, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_PASSWORD", m_cmucUser_info.SIPPWD.Trim() == "" ? "1" : m_cmucUser_info.SIPPWD.Trim());
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_NETWORK_TRANSPORT", transport, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_NETWORK_REALM", string.Format("{0}:{1}", mediaIP, transportPort), userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_NETWORK_PCSCF_HOST", mediaIP, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_NETWORK_PCSCF_PORT", transportPort, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_NETWORK_IP_VERSION", "IPv4", userOptionINI_path);
            }
            else
            {
                // Without NexusLib, only the MADN flag and the identity entries are recorded; no
                // registration settings are applied.
                if (!string.IsNullOrWhiteSpace(m_cmucUser_info.EXTENTION_MADN) && m_cmucUser_info.EXTENTION_MADN != "0")
                {
                    isUsingMADN = true;
                }
                else
                {
                    isUsingMADN = false;
                }

                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_BLA_DN", m_cmucUser_info.EXTENTION_MADN, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_DISPLAY_NAME", displayName, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_PUBLIC_IDENTITY", publicIdentity, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_PRIVATE_IDENTITY", privateIdentity, userOptionINI_path);
                CMUC.DefineClass.INI.iniControl.set_userOptionString("SIP_INFO", "SIP_IDENTITY_PASSWORD", m_cmucUser_info.SIPPWD.Trim() == "" ? "1" : m_cmucUser_info.SIPPWD.Trim());
            }
        }

        private void SetSipTlsMethod()
        {
            string tlsTVS = CMUC.Services.Impl.UCServiceManager.SharedManager.TLSInfo.TVS;
            switch (tlsTVS)
            {
                case "TLS 1.2":
                    break;
                case "TLS 1.0":
                    break;
            }

            string tlsTAF = CMUC.Services.Impl.UCServiceManager.SharedManager.TLSInfo.TAF;
            switch (tlsTAF)
            {
                case "PEM":
                    break;
                case "DER":
                    break;
            }
        }

        private string DecryptLocalKeyFile(string localKeyFilePath)
        {
            // By default the given path is returned, which is what happens when the key is not
            // marked as encrypted.
            var localKeyFileFullPath = localKeyFilePath;

            var lkfInfo = new FileInfo(localKeyFilePath);
            // The decrypted file sits next to the original with "_dec" before the extension. For
            // example, "key.pem" becomes "key_dec.pem".
            var nkfInfo = new FileInfo(Path.Combine(lkfInfo.DirectoryName, string.Format("{0}_dec{1}", Path.GetFileNameWithoutExtension(lkfInfo.Name), lkfInfo.Extension)));

            // Decryption is attempted only when the TLS info TKE value is "1".
            if (UCServiceManager.SharedManager.TLSInfo.TKE == "1") // Encrypt Mode
            {
                try
                {
                    // Any earlier decrypted file is deleted first, so the existence check after
                    // the tool exits shows that this run produced the file.
                    if (nkfInfo.Exists)
                    {
                        nkfInfo.Delete();
                    }

                    string tlsKeyPassword = CMUC.DefineClass.INI.iniControl.get_iniProfileString("TLSKEYPASSWORD", "").Trim();
                    LOG.DebugFormat("tlsKeyPassword length=[{0}]", tlsKeyPassword.Length);
                    // The decryption tool is expected in the application's startup folder.
                    string exePath = Application.StartupPath + "\\Issueprocesskey.exe";

                    //cmd = "IssueProcessKey.exe " password length path_to_encrypted_file path_to_decrypted_file;

                    if(File.Exists(exePath))
                    {
                        var pi = new ProcessStartInfo();
                        pi.UseShellExecute = false;
                        pi.CreateNoWindow = true;
                        pi.FileName = exePath;
                        // Arguments are the INI password, its length, the source path and the
                        // target path. Spaces in both paths are replaced with "**" so each path
                        // stays a single argument.
                        pi.Arguments = string.Concat(tlsKeyPassword, " ", tlsKeyPassword.Length, " ", lkfInfo.FullName.Replace(" ", "**"), " ", nkfInfo.FullName.Replace(" ", "**"));
                        var processInfo = Process.Start(pi);
                        // Blocks the calling thread until the tool exits; its exit code is not
                        // checked.
                        processInfo.WaitForExit();

                        // The only success test is whether the target file now exists.
                        if (File.Exists(nkfInfo.FullName))
                        {
                            LOG.Info("[TLS] LocalKey DecryptKey Successed.");
                            localKeyFileFullPath = nkfInfo.FullName;
                        }
                        else
                        {
                            LOG.Error("[TLS] LocalKey DecryptKey Fail.");
                            // This is caught just below, so a failed decryption returns null
                            // rather than propagating.
                            throw new Exception("DecryptKey Fail");
                        }
                    }
                    else
                    {
                        // If the tool is missing, only an error is logged, and the original
                        // encrypted path is returned.
                        LOG.Error("[File Not Exists] Path : " + exePath);
                    }
                }
                catch (Exception ex)
                {
                    LOG.Error("DecryptLocalKey Exception", ex);

                    // Null tells the caller that decryption was attempted and failed.
                    localKeyFileFullPath = null;
                }
            }

            return localKeyFileFullPath;
        }

        /// <summary>
        /// Sends the remaining data requests once master data is loaded: call history, messages,
        /// chat groups, memos, their counts, conference rooms, notices, quick menu, and finally
        /// schedules. Each is a separate request call made in this order.
        /// </summary>
        private void RemainRequestAfterMasterDownload()
        {
            //호 기록 요청
            RequestCallHistory(false);

            //I_SMS 문자 기록 요청
            RequestIsmsGet(Class.Common.Commons.m_iSMSRequestCount.ToString(), "", "2");

            //채팅 그룹 정보 요청
            RequestChatGroupInfo("", "300");

            //전자메모 목록조회
            RequestTaskSelect(Class.Common.Commons.m_TaskRequestCount.ToString(), "2", "");

            //전자메모 Count
            RequestTaskCount("0000-00-00", "9999-99-99", "0", "0", "2");

            //문자메모 Count
            RequestiSMSCount("0000-00-00", "9999-99-99");

            //회의 채널 목록 조회
            RequestConferenceRoomList();

            //사내 공지 목록
            RequestNoticeList();

            //퀵메뉴 목록
            RequestQuickMenu();

            //일정 : 기간 설정
            var syear = DateTime.Now.Year.ToString();
            // The schedule window runs from 14 days before now to now, in local time and formatted
            // as "yyyy-MM-dd HH:mm".
            var smonth = DateTime.Now.AddDays(-System.Convert.ToInt32("14")).ToString("yyyy-MM-dd HH:mm");
            var emonth = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            // The time zone name is sent as text together with the local bounds.
            var timeZoneValue = "Asia/Seoul";

            // The same window is also sent in UTC using the sortable "s" format, for example
            // "yyyy-MM-ddTHH:mm:ss" without an offset.
            var sMax = DateTime.Now.AddDays(-System.Convert.ToInt32("14")).ToUniversalTime().ToString("s");
            var eMax = DateTime.Now.ToUniversalTime().ToString("s");

            var currentScheduleDateInParsing = string.Concat(smonth, '\u0001', emonth, '\u0001', timeZoneValue, '\u0001');

            //일정 목록 요청
            RequestSchedulerSelect("", smonth, emonth, timeZoneValue, sMax, eMax);
        }
    }
}
