/*
 * Fills the options dialog from saved settings when it loads, and keeps the server fields in step
 * with later option changes. FrmOption_Load reads the profile INI through get_iniProfileString
 * and, when a main form is attached, the per-user INI at frmMain.userOptionINI_path through
 * get_userOptionString. It sets checkboxes, text fields, codec radio buttons and audio device
 * combos from those values. It also hooks chkGoogle_CheckedChanged and
 * optionService_OptionChanged; the second handler moves onto the UI thread before copying a new
 * server address or port into the text boxes. The whole load runs in one try block that logs the
 * first exception and stops there.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CMUC.Services;
using CMUC.DefineClass.INI;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Class.Mondago;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO.Ports;

namespace CMUC.Form.Common
{
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Load handler that copies stored settings into the controls. It only reads settings,
        /// except when no call codec is stored yet; in that case it writes a default codec list.
        /// Sections that need frmMain run only when it is non-null. The audio, notice, shortcut and
        /// CRM sections run in either case.
        /// </summary>
        private void FrmOption_Load(object sender, EventArgs e)
        {
            // Any exception in this block skips every later step. Controls not yet set keep their
            // designer state, and the form still opens.
            try
            {
                // One AudioDevInfo instance is used for all five audio device lookups near the end
                // of the method. Its name fields are overwritten before each lookup.
                AudioDevInfo AudioDint = new AudioDevInfo();

                // UpdateUI runs before any stored value is applied, so the assignments below
                // override whatever it sets on the same controls.
                UpdateUI();

                // The chained assignment fills the text box and keeps a trimmed copy in
                // strServerIP. The copy is later matched against the configured IP list to
                // preselect the combo entry.
                string strServerIP = TextEditServerAddress.Text = iniControl.get_iniProfileString("SERVERIP", "").Trim();
                TextEditServerPort.Text = iniControl.get_iniProfileString("SERVERPORT", "5222").Trim();
                // Both Customize flags are on only when the stored value is exactly "1". Any other
                // value, including the "0" default, turns them off.
                bool IsIxneFen = iniControl.get_iniProfileString("IsIxneFen", "0", "Customize") == "1";
                bool IsJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";

                // With IsIxneFen on, the save-password and auto-login boxes are hidden, and the
                // free-text address is replaced by a combo of named servers.
                if (IsIxneFen)
                {
                    chEditSavePw.Visible = false;

                    if (IsIxneFen)
                    {
                        chEditAutoLogin.Visible = false;
                    }

                    TextEditServerAddress.Visible = false;
                    cbEditServerAddress.Visible = true;

                    string serverNameValue = iniControl.get_iniProfileString("IsServerName", "", "Customize");
                    string serverIpValue = iniControl.get_iniProfileString("IsServerIp", "", "Customize");

                    if (!string.IsNullOrEmpty(serverNameValue))
                    {
                        // Names and IPs are paired by position. IsServerIp needs at least as many
                        // comma-separated entries as IsServerName, because a shorter list throws
                        // on the index below and the outer catch ends the load.
                        string[] ServerNames = serverNameValue.Split(new Char[] { ',' });
                        string[] ServerIps = serverIpValue.Split(new Char[] { ',' });

                        for (int serverCnt = 0; serverCnt < ServerNames.Length; serverCnt++)
                        {
                            // Each item shows the server name and carries the IP as its value. For
                            // names "A,B" and two IPs where the stored SERVERIP equals the second,
                            // SelectedIndex becomes 1. If several IPs match, the last match wins.
                            cbEditServerAddress.Properties.Items.Add(new ImageComboBoxItem(ServerNames[serverCnt], ServerIps[serverCnt], 0));
                            if (strServerIP.Equals(ServerIps[serverCnt]))
                            {
                                cbEditServerAddress.SelectedIndex = serverCnt;
                            }
                        }
                    }
                }
                else
                {
                    TextEditServerAddress.Visible = true;
                    cbEditServerAddress.Visible = false;
                }

                // When a main form is attached, address and port are made read-only and disabled,
                // so they can't be edited here. The combo is also disabled when it is the visible
                // address control.
                if (frmMain != null)
                {
                    TextEditServerAddress.Properties.ReadOnly = true;
                    TextEditServerAddress.Enabled = false;

                    TextEditServerPort.Properties.ReadOnly = true;
                    TextEditServerPort.Enabled = false;

                    if (IsIxneFen)
                    {
                        cbEditServerAddress.Enabled = false;
                        cbEditServerAddress.AllowDrop = false;
                    }
                }

                // The save-password box is only ever checked here, never cleared, so a value other
                // than "1" leaves its designer state.
                string save_pw = iniControl.get_iniProfileString("SAVEPASSWORD", "0").Trim();
                if (save_pw == "1")
                {
                    chEditSavePw.Checked = true;
                }


                string auto_login = iniControl.get_iniProfileString("AUTOLOGIN", "0").Trim();
                if (auto_login == "1")
                {
                    chEditAutoLogin.Checked = true;
                }

                // Unlike the save-password and auto-login boxes, these checkboxes are set both
                // ways, so a value other than "1" clears them.
                string windows_autostart = iniControl.get_iniProfileString("WINDOWSAUTOSTART", "0").Trim();
                if (windows_autostart == "1")
                    CheckEditAutoStart.Checked = true;
                else
                    CheckEditAutoStart.Checked = false;

                //////////////// RETRY LOGIN ///////////////////////////////
                string retryLogin = iniControl.get_iniProfileString("RETRYLOGIN", "0");
                if (retryLogin == "1")
                    chEditRetryLogin.Checked = true;
                else
                    chEditRetryLogin.Checked = false;

                // The retry interval is copied as text without parsing. A missing key shows the
                // default "2".
                txtEditRetryLoginIntervalMinute.Text = iniControl.get_iniProfileString("RETRYLOGIN_INTERVAL", "2");
                //////////////// RETRY LOGIN //////////////////////////////

                //////////////// Init Main Tab Page ///////////////////////////
                string mainTabInitPageName = iniControl.get_iniProfileString("MainTabInitPageName", "", "UI");
                // Only the page name "xTabDirectory" checks the box. An empty or other stored page
                // name clears it.
                switch (mainTabInitPageName)
                {
                    case "xTabDirectory":
                        this.chEditInitMainTab.Checked = true;
                        break;
                    default:
                        this.chEditInitMainTab.Checked = false;
                        break;
                }
                //////////////// Init Main Tab Page ///////////////////////////

                string showUserThumbnailAtOrganizer = iniControl.get_iniProfileString("ShowUserThumbnailAtOrganizer", "1", "UI");
                if (showUserThumbnailAtOrganizer == "1")
                    chEditShowPictureInOrganizer.Checked = true;
                else
                    chEditShowPictureInOrganizer.Checked = false;

                // The path is cleared first. Only the main-form branch refills it; otherwise the
                // field is disabled further down.
                textEditFilePath.Text = "";

                // Each of these boxes is checked only for a stored "1". The defaults decide the
                // state when the key is missing: checked for notice, checkbox and enter-key,
                // unchecked for quick menu and click position.
                chEditDisplayNotice.Checked = iniControl.get_iniProfileString("DISPLAY_NOTICE", "1", "UI").Equals("1") ? true : false;
                chEditDisplayCheckBox.Checked = iniControl.get_iniProfileString("DISPLAY_CHECKBOX", "1", "UI").Equals("1") ? true : false;
                chEditDisplayQuickMenu.Checked = iniControl.get_iniProfileString("DISPLAY_QUICKMENU", "0", "UI").Equals("1") ? true : false;
                chEditAnswerEnterKey.Checked = iniControl.get_iniProfileString("DISPLAY_ANSWERENTERKEY", "1", "UI").Equals("1") ? true : false;
                chEditPDVClickPosition.Checked = iniControl.get_iniProfileString("ClickPositionPanelDetail", "0", "UI").Equals("1") ? true : false;

                if (frmMain != null)
                {
                    btnRootFileDirectoryChange.Enabled = true;

                    // The root folder is shown when GetRootFileFolder returns a value. A null
                    // result leaves the field empty.
                    if (UceLibrary.GetRootFileFolder() != null)
                    { textEditFilePath.Text = UceLibrary.GetRootFileFolder(); }
                    else
                    { textEditFilePath.Text = ""; }


                    // The DPI-scaled size of 9 points is the fallback. A ChatFontSize that parses
                    // as a float replaces it.
                    float uiTextPoint = DpiFontSize.DpiFontSizeChange(9);

                    float intPointSave;
                    if (float.TryParse(iniControl.get_userOptionString("VIEW_INFO", "ChatFontSize"), out intPointSave))
                    {
                        uiTextPoint = intPointSave;
                    }

                    // The size is truncated to an int before matching. A stored "9.75" becomes 9
                    // and selects index 1. A size such as 10 matches no case and leaves the combo
                    // selection unchanged.
                    switch ((int)uiTextPoint)
                    {
                        case 8:
                            cbChatFontSize.SelectedIndex = 0;
                            break;
                        case 9:
                            cbChatFontSize.SelectedIndex = 1;
                            break;
                        case 13:
                            cbChatFontSize.SelectedIndex = 2;
                            break;
                    }

                    string userSetting = iniControl.get_userOptionString("VIEW_INFO", "ShowTopMostNewChatMessage");
                    // The top-most option is on only for exactly "1". A missing or other value
                    // clears it.
                    bool topMost = userSetting == "1";
                    this.chkShowTopMostNewChatMessage.Checked = topMost;

                    // The SIP identity and network labels are read-only views of the per-user INI.
                    // Each value is trimmed before display.
                    lblBLA_DN.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_IDENTITY_BLA_DN", frmMain.userOptionINI_path).ToString().Trim();
                    lblDISPLAY_NAME.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_IDENTITY_DISPLAY_NAME", frmMain.userOptionINI_path).ToString().Trim();
                    lblIMPU.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_IDENTITY_PUBLIC_IDENTITY", frmMain.userOptionINI_path).ToString().Trim();
                    lblIMPI.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_IDENTITY_PRIVATE_IDENTITY", frmMain.userOptionINI_path).ToString().Trim();
                    lblTRANSPORT.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_NETWORK_TRANSPORT", frmMain.userOptionINI_path).ToString().Trim();
                    lblREALM.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_NETWORK_REALM", frmMain.userOptionINI_path).ToString().Trim();
                    lblPCSCF_HOST.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_NETWORK_PCSCF_HOST", frmMain.userOptionINI_path).ToString().Trim();
                    lblPCSCF_PORT.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_NETWORK_PCSCF_PORT", frmMain.userOptionINI_path).ToString().Trim();
                    lblIP_VERSION.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_NETWORK_IP_VERSION", frmMain.userOptionINI_path).ToString().Trim();
                    lblTimeOut.Text = "3600";

                    // The authentication code is the MAC address of the interface for the user's
                    // local IP, with colons removed and lowercased. For example, "0A:1B" becomes
                    // "0a1b".
                    string mac = NetworkUtil.GetMACAddressByIP(frmMain.m_cmucUser_info.LOCAL_IP).Replace(":", "").ToLower();
                    this.textAuthenticationCode.Text = mac;

                    //////////////////  SyncGoogleCalendar ////////////////////////////////

                    this.textEditGID.Text = iniControl.get_userOptionString("MAIL_INFO", "GID", frmMain.userOptionINI_path).ToString().Trim();
                    this.textEditGPass.Text = iniControl.get_userOptionString("MAIL_INFO", "GPass", frmMain.userOptionINI_path).ToString().Trim();

                    // The handler is attached before Checked is set below, so a change of state
                    // here already updates the label and ID field.
                    this.chkGoogle.CheckedChanged += new EventHandler(chkGoogle_CheckedChanged);
                    string syncGoogleValue = iniControl.get_userOptionString("MAIL_INFO", "SyncGoogleCalendar", "0", frmMain.userOptionINI_path).ToString().Trim();
                    // Any value other than exactly "0" turns Google sync on.
                    if (syncGoogleValue.CompareTo("0") == 0)
                    {
                        chkGoogle.Checked = false;
                    }
                    else
                        chkGoogle.Checked = true;

                    // This line covers the case where Checked did not change, because then the
                    // handler above does not fire. labelControlGoogle is not touched here.
                    textEditGID.Enabled = chkGoogle.Checked;

                    //////////////////  BluetoothUse //////////////////////////////////////

                    useBlueTooth = iniControl.get_userOptionString("BLUETOOTH_INFO", "USE_BLUETHOTH", frmMain.userOptionINI_path);
                    txtBlueTooth.Text = iniControl.get_userOptionString("BLUETOOTH_INFO", "BLUETOOTH_ADDRESS", frmMain.userOptionINI_path);

                    // txtBlueTooth is disabled only when Bluetooth is off. When it is on, the
                    // field keeps its current enabled state.
                    if (useBlueTooth == "1")
                    {
                        chkBlueTooth.Checked = true;
                    }
                    else
                    {
                        chkBlueTooth.Checked = false;
                        txtBlueTooth.Enabled = false;
                    }

                    //////////////////  Auto Away ////////////////////////////////////
                    string autoAway = iniControl.get_userOptionString("USER_INFO", "USE_AUTO_AWAY", frmMain.userOptionINI_path);        
                    if (autoAway == "1")
                    {
                        chkAutoAway.Checked = true;
                    }
                    else
                    {
                        chkAutoAway.Checked = false;
                    }

                    // The interval box keeps its designer text when the stored value is blank.
                    // Otherwise the stored text is copied unparsed. The same applies to the logout
                    // interval below.
                    string autoAwayInterval = iniControl.get_userOptionString("USER_INFO", "AUTO_AWAY_INTERVAL", "5", frmMain.userOptionINI_path);
                    if (!string.IsNullOrWhiteSpace(autoAwayInterval))
                    {
                        txtEditAutoAwayInterval.Text = autoAwayInterval;
                    }

                    //////////////////  Auto Logout /////////////////////////////////                
                    string autoLogout = iniControl.get_userOptionString("USER_INFO", "USE_AUTO_LOGOUT", frmMain.userOptionINI_path);
                    if (autoLogout == "1")
                    {
                        chkAutoLogout.Checked = true;
                    }
                    else
                    {
                        chkAutoLogout.Checked = false;
                    }

                    string autoLogoutInterval = iniControl.get_userOptionString("USER_INFO", "AUTO_LOGOUT_INTERVAL", "5", frmMain.userOptionINI_path);
                    if (!string.IsNullOrWhiteSpace(autoLogoutInterval))
                    {
                        txtEditAutoLogoutInterval.Text = autoLogoutInterval;
                    }

                    // The default national prefix comes from the master data set row with ConfigId
                    // 400. If no row matches, rows[0] throws and the outer catch ends the load
                    // before the call rules, codecs and CTI labels are set.
                    DataRow[] rows = frmMain.m_dsMaster.Tables["MA_SERVERINFO_CONFIG"].Select(string.Format("ConfigId = {0}", "400"));
                    string defaultNational = rows[0]["ConfigValue"].ToString();
                    txtCallruleNation.Text = iniControl.get_userOptionString("CALL_INFO", "txtCallruleNation", defaultNational, frmMain.userOptionINI_path).Trim();
                    txtCallruleregion.Text = iniControl.get_userOptionString("CALL_INFO", "txtCallruleregion", "", frmMain.userOptionINI_path).Trim();
                    txtCallruleVoiceMail.Text = iniControl.get_userOptionString("CALL_INFO", "txtCallruleVoiceMail", "", frmMain.userOptionINI_path).Trim();
                    // This setting is stored as the words "true"/"false", not "1"/"0", so only the
                    // exact lowercase "true" checks the box.
                    string checkshort = iniControl.get_userOptionString("CALL_INFO", "chkShortcutKeyUse", "false", frmMain.userOptionINI_path);
                    if (checkshort == "true")
                    {
                        chkShortcutKeyUse.Checked = true;
                    }
                    else
                    {
                        chkShortcutKeyUse.Checked = false;
                    }

                    cbShortcutKey.EditValue = iniControl.get_userOptionString("CALL_INFO", "CallShortcutKey", "q", frmMain.userOptionINI_path).Trim();
                    cbShortcutKeyStart.EditValue = iniControl.get_userOptionString("CALL_INFO", "CallShortcutKeyStart", "w", frmMain.userOptionINI_path).Trim();
                    cbShortcutKeyStop.EditValue = iniControl.get_userOptionString("CALL_INFO", "CallShortcutKeyStop", "e", frmMain.userOptionINI_path).Trim();
                    // A stored "-" means no user value, and the server config value
                    // g_ServerinfoConfig_401 is shown instead. Any other value, including empty,
                    // is shown as stored.
                    if (iniControl.get_userOptionString("CALL_INFO", "txtCallruleKuksun", "", frmMain.userOptionINI_path).Trim() != "-")
                        txtCallruleKuksun.Text = iniControl.get_userOptionString("CALL_INFO", "txtCallruleKuksun", "", frmMain.userOptionINI_path).Trim();
                    else
                        txtCallruleKuksun.Text = iniControl.g_ServerinfoConfig_401;
                    // The server config value is the default. It is replaced only when the user
                    // INI holds a non-empty digit rule.
                    txtCallruleDigit.Text = iniControl.g_ServerinfoConfig_402;
                    if (iniControl.get_userOptionString("CALL_INFO", "txtCallruleDigit", "", frmMain.userOptionINI_path).Trim() != "")
                        txtCallruleDigit.Text = iniControl.get_userOptionString("CALL_INFO", "txtCallruleDigit", "", frmMain.userOptionINI_path).Trim();

                    string temp = iniControl.get_userOptionString("CALL_INFO", "txtCallruleSsdp", "", frmMain.userOptionINI_path).Trim();
                    // The stored rule list is one string whose entries are separated by the 0x02
                    // control character. Empty pieces are dropped, and each remaining entry
                    // becomes one row of callruleTable. The rows are appended to whatever the
                    // table already holds.
                    foreach (var i in temp.Split(new char[] { '\x02' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        DataRow r = callruleTable.NewRow();
                        r["col1"] = i;
                        callruleTable.Rows.Add(r);
                    }

                    string callCodec1 = iniControl.get_userOptionString("CODEC_CALL", "callCodec1", frmMain.userOptionINI_path).Trim();
                    string callCodec2 = iniControl.get_userOptionString("CODEC_CALL", "callCodec2", frmMain.userOptionINI_path).Trim();
                    string callCodec3 = iniControl.get_userOptionString("CODEC_CALL", "callCodec3", frmMain.userOptionINI_path).Trim();
                    string videoCodec1 = iniControl.get_userOptionString("CODEC_VIDEO", "videoCodec1", frmMain.userOptionINI_path).Trim();
                    string videoCodec2 = iniControl.get_userOptionString("CODEC_VIDEO", "videoCodec2", frmMain.userOptionINI_path).Trim();

                    // An empty first call codec is taken to mean no codec list has been stored
                    // yet. A default order of three call codecs and two video codecs is written to
                    // the user INI, and the first radio of each group is checked. The radio texts
                    // are not refreshed from the INI in this branch.
                    if (string.IsNullOrEmpty(callCodec1))
                    {
                        iniControl.set_userOptionString("CODEC_CALL", "callCodec1", "G729", frmMain.userOptionINI_path);
                        iniControl.set_userOptionString("CODEC_CALL", "callCodec2", "PCMU", frmMain.userOptionINI_path);
                        iniControl.set_userOptionString("CODEC_CALL", "callCodec3", "PCMA", frmMain.userOptionINI_path);
                        iniControl.set_userOptionString("CODEC_VIDEO", "videoCodec1", "H263", frmMain.userOptionINI_path);
                        iniControl.set_userOptionString("CODEC_VIDEO", "videoCodec2", "H264", frmMain.userOptionINI_path);

                        radioCodecCallKind1.Checked = true;
                        radioCodecVideoKind1.Checked = true;
                    }
                    else
                    {
                        // The radio labels take the stored codec names in order, so the first
                        // stored codec always sits on the first radio.
                        radioCodecCallKind1.Text = iniControl.get_userOptionString("CODEC_CALL", "callCodec1", frmMain.userOptionINI_path).Trim();
                        radioCodecCallKind2.Text = iniControl.get_userOptionString("CODEC_CALL", "callCodec2", frmMain.userOptionINI_path).Trim();
                        radioCodecCallKind3.Text = iniControl.get_userOptionString("CODEC_CALL", "callCodec3", frmMain.userOptionINI_path).Trim();
                        radioCodecVideoKind1.Text = iniControl.get_userOptionString("CODEC_VIDEO", "videoCodec1", frmMain.userOptionINI_path).Trim();
                        radioCodecVideoKind2.Text = iniControl.get_userOptionString("CODEC_VIDEO", "videoCodec2", frmMain.userOptionINI_path).Trim();

                        string codecCheck1 = iniControl.get_userOptionString("CODEC_CHECK", "call", frmMain.userOptionINI_path).Trim();
                        string codecCheck2 = iniControl.get_userOptionString("CODEC_CHECK", "video", frmMain.userOptionINI_path).Trim();

                        // Radios with an empty codec name are hidden. The others are tagged
                        // "Visible" and checked when their name equals the stored selection, so
                        // the Tag marks which radios are usable.
                        foreach (RadioButton _rb in radioCodecCallKinds)
                        {
                            if (string.IsNullOrEmpty(_rb.Text))
                            {
                                _rb.Visible = false;
                            }
                            else
                            {
                                _rb.Tag = "Visible";
                                _rb.Checked = codecCheck1 == _rb.Text;
                            }
                        }

                        foreach (RadioButton _rb in radioCodecVideoKinds)
                        {
                            if (string.IsNullOrEmpty(_rb.Text))
                            {
                                _rb.Visible = false;
                            }
                            else
                            {
                                _rb.Tag = "Visible";
                                _rb.Checked = codecCheck2 == _rb.Text;
                            }
                        }

                        // When the stored selection matches no visible radio, the first tagged
                        // radio is checked. If no radio got a tag, meaning every call codec name
                        // is empty, First() throws and the outer catch ends the load. The video
                        // group below works the same way.
                        if (!radioCodecCallKinds.Any(R => R.Checked))
                        {
                            radioCodecCallKinds.Where(R => R.Tag != null).First().Checked = true;
                        }
                        if (!radioCodecVideoKinds.Any(R => R.Checked))
                        {
                            radioCodecVideoKinds.Where(R => R.Tag != null).First().Checked = true;
                        }


                    }

                    lblCTIServerIP.Text = iniControl.get_userOptionString("CTI_INFO", "CTI_SERVER_IP", "-", frmMain.userOptionINI_path).Trim();
                    lblCTIServerPort.Text = iniControl.get_userOptionString("CTI_INFO", "CTI_SERVER_PORT", "-", frmMain.userOptionINI_path).Trim();
                    lblCTIDN.Text = iniControl.get_userOptionString("CTI_INFO", "CTI_DN", "-", frmMain.userOptionINI_path).Trim();
                    // lblIMPI is set a second time here with "-" as the default. This value
                    // replaces the one set with the other SIP labels above.
                    lblIMPI.Text = iniControl.get_userOptionString("SIP_INFO", "SIP_IDENTITY_PRIVATE_IDENTITY", "-", frmMain.userOptionINI_path).Trim();
                    // Receiving CTI defaults to on and sending to off. The receive box also
                    // decides below whether GroupBoxRevPopup is enabled.
                    chkCTIUseSendFunc.Checked = iniControl.get_userOptionString("CTI_INFO", "CTI_USE_SEND_FUNC", "0", frmMain.userOptionINI_path).Trim() == "1";
                    chkCTIUseRecvFunc.Checked = iniControl.get_userOptionString("CTI_INFO", "CTI_USE_RECV_FUNC", "1", frmMain.userOptionINI_path).Trim() == "1";
                    chkCTIShowCallingTime.Checked = iniControl.get_userOptionString("CTI_INFO", "CTI_SHOW_CALLING_TIME", "1", frmMain.userOptionINI_path).Trim() == "1";

                    string DisplayCallandETC = iniControl.get_iniProfileString("DISPLAY_CALLANDETC", "1", "UI");
                    // The ETC tab is hidden unless DISPLAY_CALLANDETC is exactly "1". The
                    // IsJalbeTra section below can hide it again regardless.
                    if (DisplayCallandETC != "1")
                    {
                        this.TabPageETC.PageVisible = false;
                    }
                }
                else
                {
                    // Without a main form there is no user root folder, so the path field and its
                    // change button are both disabled.
                    textEditFilePath.Enabled = false;
                    btnRootFileDirectoryChange.Enabled = false;

                }
                // Each device combo is filled by its Init method before the saved device is looked
                // up in its items.
                InitAudioVolumeControls();
                // The saved device name is stored on AudioDint before each lookup. The first item
                // the given predicate accepts is selected; when none is accepted, index 0 is
                // selected. An empty item list makes index 0 out of range, which the outer catch
                // handles.
                AudioDint.strSpreaker = iniControl.get_userOptionString("AUDIO_INFO", "mixerSpeaker");
                string speakerValue = cbSpeaker.Properties.Items.OfType<string>().FirstOrDefault(AudioDint.cbp);
                if (speakerValue != null)
                {
                    cbSpeaker.SelectedItem = speakerValue;
                }
                else
                {
                    cbSpeaker.SelectedIndex = 0;
                }
                AudioDint.strMicrophone = iniControl.get_userOptionString("AUDIO_INFO", "mixerMicrophone");
                string microphoneValue = cbMicrophone.Properties.Items.OfType<string>().FirstOrDefault(AudioDint.cbq);
                if (microphoneValue != null)
                {
                    cbMicrophone.SelectedItem = microphoneValue;
                }
                else
                {
                    cbMicrophone.SelectedIndex = 0;
                }

                InitAudioForRingToneControls();
                // The ring-tone device uses its own key, mixerSpeakerForRingTone, separate from
                // the general speaker above.
                AudioDint.strSpreaker = iniControl.get_userOptionString("AUDIO_INFO", "mixerSpeakerForRingTone");
                speakerValue = ComboBoxDeviceForRingTone.Properties.Items.OfType<string>().FirstOrDefault(AudioDint.cbr);
                if (speakerValue != null)
                {
                    ComboBoxDeviceForRingTone.SelectedItem = speakerValue;
                }
                else
                {
                    ComboBoxDeviceForRingTone.SelectedIndex = 0;
                }

                InitAudioForCallControls();
                // The call speaker and call microphone use their own keys and combos, separate
                // from the general and ring-tone devices.
                AudioDint.strSpreaker = iniControl.get_userOptionString("AUDIO_INFO", "mixerSpeakerForCall");
                speakerValue = ComboBoxSpeakerDeviceForCall.Properties.Items.OfType<string>().FirstOrDefault(AudioDint.cbs);
                if (speakerValue != null)
                {
                    ComboBoxSpeakerDeviceForCall.SelectedItem = speakerValue;
                }
                else
                {
                    ComboBoxSpeakerDeviceForCall.SelectedIndex = 0;
                }
                AudioDint.strMicrophone = iniControl.get_userOptionString("AUDIO_INFO", "mixerMicrophoneForCall");
                microphoneValue = ComboBoxMicrophoneDeviceForCall.Properties.Items.OfType<string>().FirstOrDefault(AudioDint.cbt);
                if (microphoneValue != null)
                {
                    ComboBoxMicrophoneDeviceForCall.SelectedItem = microphoneValue;
                }
                else
                {
                    ComboBoxMicrophoneDeviceForCall.SelectedIndex = 0;
                }

                //////////////// Notice Display On Off  ///////////////////////
                getNoticeSetting();
                //////////////// Notice Display On Off  ///////////////////////

                //////////////// Option Service  ///////////////////////
                optionService.OptionChanged += new EventHandler<OptionChangedEventArgs>(optionService_OptionChanged);
                //////////////// Option Service  ///////////////////////

                // 체크박스 숨김 처리
                if (IsJalbeTra)
                {
                    // With IsJalbeTra on, these checkboxes and the ETC and Network tabs are hidden
                    // whatever their stored values.
                    chEditDisplayCheckBox.Visible = false;
                    chEditDisplayQuickMenu.Visible = false;
                    chEditAnswerEnterKey.Visible = false;
                    chkNotiSms2.Visible = false;
                    this.TabPageETC.PageVisible = false;
                    this.TabPageNetwork.PageVisible = false;
                }
                else
                {
                    // chEditAnswerEnterKey is not made visible here, so it keeps its designer
                    // visibility in this branch.
                    chEditDisplayCheckBox.Visible = true;
                    chEditDisplayQuickMenu.Visible = true;
                    chkNotiSms2.Visible = true;

                    // The receive-popup group is usable only while CTI receive is checked. Without
                    // a main form, that checkbox keeps its designer state.
                    if (chkCTIUseRecvFunc.Checked == true)
                    {
                        GroupBoxRevPopup.Enabled = true;
                    }
                    else
                    {
                        GroupBoxRevPopup.Enabled = false;
                    }

                    //////////////// Privacy Tab   ///////////////////////
                    this.TapPageInfoPolicy.PageVisible = false;

                    // The Outlook tab is shown whenever IsJalbeTra is off. The privacy tab is
                    // hidden first and shown below only when terms text is available.
                    this.TabPageOutlookControl.PageVisible = true;

                    // The terms come from the main form's login; without a main form the privacy
                    // tab stays hidden.
                    if (frmMain == null || frmMain.m_frmLogin.termsService.Terms2 == null)
                    {
                        this.TapPageInfoPolicy.PageVisible = false;
                    }
                    else
                    {
                        this.TapPageInfoPolicy.PageVisible = true;
                        this.txtPrivateInfoDetail.Text = frmMain.m_frmLogin.termsService.Terms2.ToString();
                    }
                    //////////////// Privacy Tab   ///////////////////////
                }

                //init shortcut key list
                cbSelectMode.SelectedIndex = 0;

                // Without a main form there is no user INI path, so the call-end alert falls back
                // to "false" and the box is cleared. The value must be the exact word "true" to
                // check it.
                string checkShortcutKey = frmMain != null ? iniControl.get_userOptionString("CALL_INFO", "chkCallEndAlert", "false", frmMain.userOptionINI_path) : "false";
                if (checkShortcutKey == "true")
                {
                    chkCallEndAlert.Checked = true;
                }
                else
                {
                    chkCallEndAlert.Checked = false;
                }

                //CRM
                try
                {
                    // Office설치여부확인
                    if (Contacts32Dll.IsInstalled() == 1)
                    {
                        // The click-to-call panel is shown only when IsInstalled returns exactly
                        // 1.
                        this.panelClickToCall.Visible = true;
                    }
                    else
                    {
                        this.panelClickToCall.Visible = false;
                    }

                    // CRM사용여부
                    string crmValue = iniControl.get_iniProfileString("USE_CRM", "0", "UC");
                    // Any CRM value other than exactly "0" checks the box. The popup flag below
                    // follows the same rule.
                    if (crmValue.Equals("0"))
                    {
                        this.chkUseCRM.Checked = false;
                    }
                    else
                    {
                        this.chkUseCRM.Checked = true;
                    }

                    // CRM 팝업 표시여부
                    string popupValue = iniControl.get_iniProfileString("USE_CRM_POPUP", "0", "UC");
                    if (popupValue.Equals("0"))
                    {
                        this.chkUseCRMPopUp.Checked = false;
                    }
                    else
                    {
                        this.chkUseCRMPopUp.Checked = true;
                    }
                }
                catch (Exception ex)
                {
                    // This inner catch keeps a CRM or Contacts32Dll failure from reaching the
                    // outer catch. Everything set before it stays in place.
                    LOG.Debug("FrmOption_Load Use CRM Exception : " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. The form opens with whatever controls were set
                // before the failure.
                LOG.Debug("FrmOption_Load Exception : " + ex.Message);
            }

        }

        /// <summary>
        /// The Google label and ID field follow the sync checkbox. The password field is not
        /// changed here.
        /// </summary>
        private void chkGoogle_CheckedChanged(object sender, EventArgs e)
        {
            labelControlGoogle.Enabled = chkGoogle.Checked;
            textEditGID.Enabled = chkGoogle.Checked;
        }

        /// <summary>
        /// Receives option changes that may arrive on another thread. Only SERVERIP and SERVERPORT
        /// update the dialog; other keys are ignored.
        /// </summary>
        private void optionService_OptionChanged(object sender, OptionChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // A call from a non-UI thread is queued onto the form's thread with the same
                // arguments and returns at once. The queued call then runs the switch below.
                this.BeginInvoke(new Action<object, OptionChangedEventArgs>(optionService_OptionChanged), new object[] { sender, e });
                return;
            }

            // Options are applied in list order, so if the same key appears twice, the later value
            // is the one left in the box.
            foreach (Option option in e.Options)
            {
                switch (option.KeyName)
                {
                    case "SERVERIP":
                        this.TextEditServerAddress.Text = option.Value;
                        continue;

                    case "SERVERPORT":
                        this.TextEditServerPort.Text = option.Value;
                        continue;

                    default:
                        continue;
                }
            }
        }

    }
}
