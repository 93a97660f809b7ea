/*
 * Connects the main window to its call back ends and handles its start-up and runtime reactions. A
 * login reads server and media rows from the shared m_dsMaster data set. In SIP mode it sets up
 * SRTP, VQM and TLS on the Nexus SIP library and then unregisters or registers. Otherwise it
 * stores CTI settings in the user option INI and opens the CTI service; IsCallServiceSIP decides
 * which path can succeed. FrmMainLoadingEnd does the one-time window setup, option batches and
 * chat failures are handled at runtime, and the popup handlers open iSMS, detail and group call
 * windows based on the organizer tree selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Resources;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTab;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

using CMUC.Class;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.DefineClass.INI;
using CMUC.Class.Login;

using CMUC.Form.Main;
using CMUC.Form.IStart;


using dorroTra;

using NexusVoipLib;
using CMUC.Controls;
using CMUC.Controls.Extensions;
using System.ServiceProcess;
using System.Web;
using DevExpress.XtraScheduler;
using System.Security.Policy;
using System.Reflection.Emit;
using System.Timers;
using CMUC.Services;
using System.IO.Compression;
using Ionic.Zip;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Grid;


using DevExpress.XtraWaitForm;
using System.Web.UI.WebControls;
using Google.Apis.Calendar.v3.Data;
using ProtocolTest;
using CMUC.Services.Impl;
using System.Net.Sockets;
using System.IO.Pipes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Web.UI.Design;

using INI = CMUC.DefineClass.INI;

namespace CMUC.Form.Main
{
    using NexusSipLib = global::NexusSipLib;

    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {

        #region LoginToSipServer / loginToCtiServer
        /// <summary>
        /// Sets up the Nexus SIP library from the first MA_SERVERINFO row, then registers to
        /// serverIP, or only unregisters on an initial call. Returns false at once outside SIP
        /// mode. It also returns false when the TLS certificates are rejected, when the Nexus
        /// library is not in use on the non-TLS path, or when any step throws, for example when
        /// MA_SERVERINFO has no rows or the VQM port is not a number.
        /// </summary>
        private bool LoginToSipServer(string serverIP, bool isInitial = false)
        {
            if (!this.IsCallServiceSIP)
            {
                return false;
            }

            try
            {
                // Rows[0] throws on an empty table, and the catch at the end turns that into a
                // false return.
                DataRow serverInfo = m_dsMaster.Tables["MA_SERVERINFO"].Rows[0];

                // Both settings are trimmed; transport_mode is later compared to "TLS" ignoring
                // case, and srtpCrypto is only searched when SRTP is switched on.
                string transport_mode = serverInfo.GetStringFieldWithTrim("VOIP_PC_transport_mode");
                string srtpCrypto = serverInfo.GetStringFieldWithTrim("VOIP_srtp_crypto");

                LOG.FatalFormat("LoginToSipServer [{0}]", serverIP);

                // Counts every attempt, including ones that later fail or throw, because it is
                // increased before any library call.
                sipServiceRegistTryCount++;

                // SRTP is only set up when the field is exactly "Y"; the string comparison is
                // case-sensitive, so "y" skips every nexusApiSetSRTPEnable call here.
                if (serverInfo.Field<string>("VOIP_srtp_use") == "Y")
                {
                    LOG.InfoFormat("Srtp Crypto [{0}]", srtpCrypto);

                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        // The AES check comes first, so a crypto list holding both
                        // "AES_CM_128_HMAC_SHA1_80" and "ARIA_CM_128_HMAC_SHA1_80" selects AES. A
                        // list with neither switches SRTP off explicitly with UA_SRTP_NONE.
                        if (srtpCrypto.Contains("AES_CM_128_HMAC_SHA1_80"))
                        {
                            NexusSipLib.NexusSipLibApi.nexusApiSetSRTPEnable(NexusSipLib.UaSRTPMode.UA_SRTP_AES_128);
                        }
                        else
                        {
                            if (srtpCrypto.Contains("ARIA_CM_128_HMAC_SHA1_80"))
                            {
                                NexusSipLib.NexusSipLibApi.nexusApiSetSRTPEnable(NexusSipLib.UaSRTPMode.UA_SRTP_ARIA_128);
                            }
                            else
                            {
                                NexusSipLib.NexusSipLibApi.nexusApiSetSRTPEnable(NexusSipLib.UaSRTPMode.UA_SRTP_NONE);
                            }
                        }
                    }
                    else
                    {
                        // not support
                    }
                }
                else
                {
                    // not srtp
                }

                /*********************************************************************************/
                /*            set VQM RvBool.RV_YES / RvBool.RV_NO                               */
                /*********************************************************************************/

                DataRow drMediaVQM = m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().
                                                    FirstOrDefault(D => D.Field<int>("Media_Type") == 43);
                // VQM depends on the MA_MEDIAINFO row whose Media_Type is 43; when no such row
                // exists, VQM is switched off instead.
                if (drMediaVQM != null)
                {
                    string vqmMediaIp = drMediaVQM.GetStringFieldWithTrim("Media_IP");
                    string vqmMediaPort = drMediaVQM.GetStringFieldWithTrim("Media_Port");

                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        // Both IP and port must be non-empty. A non-numeric port makes Int32.Parse
                        // throw, which ends the whole login with false before any register call.
                        if (!string.IsNullOrEmpty(vqmMediaIp) && !string.IsNullOrEmpty(vqmMediaPort))
                        {
                            LOG.Debug("nexusApiSetVQMEnable");

                            NexusSipLib.NexusSipLibApi.nexusApiSetVQMEnable(NexusSipLib.RvBool.RV_YES);

                            LOG.Debug("nexusApiSetVQMHost");

                            NexusSipLib.NexusSipLibApi.nexusApiSetVQMHost(vqmMediaIp, Int32.Parse(vqmMediaPort));

                            LOG.Debug("nexusApiVQMInitialize");

                            // The enable flag and the host are set on the SIP library before the
                            // VoIP library's VQM is initialized.
                            NexusVoipLib.NexusVoipLibApi.nexusApiVQMInitialize();
                        }
                    }
                    else
                    {
                        // not support
                    }

                }
                else
                {
                    NexusSipLib.NexusSipLibApi.nexusApiSetVQMEnable(NexusSipLib.RvBool.RV_NO);
                }

                /*********************************************************************************/
                /*             get MediaInfo                                                     */
                /*********************************************************************************/
                DataRow drMediaSIP = GetMediaInfoFormTable();

                // The expiry is scaled only when parsing succeeds: a field value of 60 becomes 60
                // * BLUE_THREAD_SLEEP. An empty or non-numeric field falls back to a fixed 60000,
                // which is not multiplied.
                int expires = 0;

                if (Int32.TryParse(serverInfo.GetStringFieldWithTrim("VOIP_PC_timer_register_expires"), out expires))
                {
                    expires *= BLUE_THREAD_SLEEP;
                }
                else
                {
                    expires = 60000;
                }

                // The comparison ignores case, so "tls" also takes the certificate path.
                if (String.Equals(transport_mode, "TLS", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        // Four PEM paths under the certify folder are passed together. A return
                        // value of 0 continues the login; any other value is logged, shown to the
                        // user, and the login ends with false.
                        string certifyFolder = Class.Lib.UceLibrary.GetCertifyFolder();
                        string localKey = certifyFolder + "\\local_key_macaddr.key.pem";
                        string calCert = certifyFolder + "\\local_ca_macaddr.pem";

                        string rootcCert = certifyFolder + "\\rootca.pem";
                        string chainCert = certifyFolder + "\\chain.pem";

                        int result = NexusSipLib.NexusSipLibApi.nexusApiSetTLSCerts(localKey, calCert, rootcCert, chainCert);

                        if (result == 0)
                        {
                            LOG.Fatal("LoginToSipServer on TLS isInitial=" + isInitial);

                            // On the TLS path the initial login only unregisters and reports
                            // success; later calls register with the computed expiry.
                            if (isInitial)
                            {
                                LOG.Fatal("Nexus Lib LoginToSipServer before InitialiUnregister on TLS");

                                this.InitialiUnregister(serverIP, serverInfo);

                                LOG.Fatal("Nexus Lib LoginToSipServer after InitialiUnregister on TLS");
                                return true;
                            }
                            // The result of sipRegister becomes the result of this method.
                            return this.sipRegister(serverIP, expires, serverInfo);
                        }
                        else
                        {
                            LOG.Fatal("TlsCertificate Fail Result -> " + result.ToString());

                            MessageBox.Show(m_msg_main_sip_tls_0001, m_msg_main_title_info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    else
                    {
                        // not support
                    }

                    // Reached only when the Nexus library is not in use on the TLS path; in that
                    // case true is returned without any register call.
                    return true;
                }
                else
                {
                    if (UCServiceManager.SharedManager.UseNexusLib)
                    {
                        LOG.Fatal("LoginToSipServer on Non-TLS isInitial=" + isInitial);

                        // Works like the TLS branch without certificates: an initial call
                        // unregisters and reports true, and any other call registers with the
                        // computed expiry.
                        if (isInitial)
                        {
                            LOG.Fatal("Nexus Lib LoginToSipServer before InitialiUnregister on Non-TLS");

                            this.InitialiUnregister(serverIP, serverInfo);

                            LOG.Fatal("Nexus Lib LoginToSipServer after InitialiUnregister on Non-TLS");
                            return true;
                        }
                        return this.sipRegister(serverIP, expires, serverInfo);
                    }
                    else
                    {
                        // not support
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and reported as a failed login instead of being passed
                // on.
                LOG.Fatal("LoginToSipServer Exception", e);
                return false;
            }
        }

        /// <summary>
        /// Opens the CTI connection with the user's extension and MADN, and returns false at once
        /// in SIP mode. The server IP, port and extension are written to the CTI_INFO section of
        /// the user option INI before OpenServer runs, so they are stored even when the connection
        /// fails.
        /// </summary>
        private bool LoginToCtiServer(string serverIP, string serverPort)
        {
            if (this.IsCallServiceSIP)
            {
                return false;
            }

            try
            {
                LOG.FatalFormat("LoginToCtiServer [{0}:{1}]", serverIP, serverPort);

                INI.iniControl.set_userOptionString("CTI_INFO", "CTI_SERVER_IP", serverIP, userOptionINI_path);
                INI.iniControl.set_userOptionString("CTI_INFO", "CTI_SERVER_PORT", serverPort, userOptionINI_path);
                INI.iniControl.set_userOptionString("CTI_INFO", "CTI_DN", m_cmucUser_info.EXTENTION_ID, userOptionINI_path);

                // The OpenServer result is logged together with the endpoint and extension and
                // returned as is. Exceptions are logged and become false.
                bool connectResult = ctiService.OpenServer(false, serverIP, serverPort, m_cmucUser_info.EXTENTION_ID, m_cmucUser_info.EXTENTION_MADN);

                LOG.InfoFormat("CTI Service OpenServer IP:{0} Port:{1} DN:{2} MADN={3} ==> Result:[{4}]", serverIP, serverPort, m_cmucUser_info.EXTENTION_ID, m_cmucUser_info.EXTENTION_MADN, connectResult);

                return connectResult;
            }
            catch (Exception e)
            {
                LOG.Fatal("LoginToCtiServer Exception", e);
                return false;
            }
        }

        /// <summary>
        /// Returns the first MA_MEDIAINFO row with Media_Type 1, or null. As a side effect it
        /// copies that row's trimmed Media_IP into m_cmucUser_info.SIP_IP; when no row matches,
        /// SIP_IP keeps its old value. LoginToSipServer calls it before registering.
        /// </summary>
        private DataRow GetMediaInfoFormTable()
        {
            DataRow drMedia = m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().
                                    FirstOrDefault(D => D.Field<int>("Media_Type") == 1);
            if (drMedia != null)
            {
                m_cmucUser_info.SIP_IP = drMedia.GetStringFieldWithTrim("Media_IP");
            }
            return drMedia;
        }

        /// <summary>
        /// Returns the first MA_MEDIAINFO row whose Media_Type is 9, or null, without changing any
        /// state.
        /// </summary>
        private DataRow GetMediaCTI_InfoFormTable()
        {
            DataRow drCtiMedia = m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().
                                    FirstOrDefault(D => D.Field<int>("Media_Type") == 9);
            return drCtiMedia;
        }
        #endregion

        #region FrmMainLoadingEnd / OptionService_OptionChanged / XmppMainConnectionEvent / PutConferenceModeChange / CheckGroupCountUpdateETC
        /// <summary>
        /// 메인화면 Loading
        /// </summary>
        public void FrmMainLoadingEnd()
        {
            // Tooltips are set on every call, before the bLoadingCheck guard, so repeated calls
            // still update the text. An empty or whitespace g_ServerinfoDetail_6 falls back to the
            // localized extension label.
            if (string.IsNullOrWhiteSpace(INI.iniControl.g_ServerinfoDetail_6))
                picPanelDetailExtention.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("extensionNumber");
            else
                picPanelDetailExtention.ToolTip = INI.iniControl.g_ServerinfoDetail_6;
            picPanelDetailMobile.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_phone_number");
            picPanelDetailEMail.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_mail");

            // Everything below runs once. The flag is set before any setup step, so every later
            // call returns here, even if an earlier setup step threw.
            if (bLoadingCheck) return;

            bLoadingCheck = true;

            //close 실행시 자동 오프라인 상태 변경해서 실제 mouseMove event 발생시 UcePresenceType.ON_LINE 으로 변경되는것을 방지하기 위해
            INI.iniControl.set_iniProfileString("UCE_LOGINPRESENCE", Commons.eIMPresence.ON_LINE.ToString());

            // Private info and the title are set before MainFormDrawing. m_PresenceSort is read in
            // between, and its value "1" later turns the online/offline toggle on.
            PrivateInfoSetting();
            mainTitleSet();

            m_PresenceSort = INI.iniControl.get_userOptionString("USER_INFO", "UCE_PRESENCE_OPTION", "0", userOptionINI_path);

            MainFormDrawing();

            // A missing saved start tab becomes "xTabPresence". If setMainTabOrder throws, the
            // error is logged and loading goes on with the remaining steps.
            String LastStartTab = INI.iniControl.get_iniProfileString("MainTabInitPageName", "", "UI");

            try
            {
                if (string.IsNullOrWhiteSpace(LastStartTab))
                {
                    LastStartTab = "xTabPresence";
                }

                setMainTabOrder(LastStartTab);
            }
            catch (Exception ex)
            {
                LOG.Error("setMainTabOrder Fail.", ex);
            }

            TogglePresenceUserOnlineOfflineButton(m_PresenceSort == "1" ? true : false);

            mainTabNewLoginCheck();

            notifyIcon.Visible = true;

            // The main form's tray icon is switched on before the login form hides itself and its
            // own tray icon.
            m_frmLogin.HideFormAndTrayNotifyIcon();

            BringToFront();

            SetNotificationInFavorites(false);

            // Auto-away only starts when USE_AUTO_AWAY is "1". The interval defaults to "5", so by
            // default the monitor gets 5 * BLUE_THREAD_SLEEP * 60. A non-numeric interval skips
            // the start.
            bool bUseAutoAway = INI.iniControl.get_userOptionString("USER_INFO", "USE_AUTO_AWAY", userOptionINI_path) == "1";
            if (bUseAutoAway)
            {
                int nInterval = 0;
                if (Int32.TryParse(INI.iniControl.get_userOptionString("USER_INFO", "AUTO_AWAY_INTERVAL", "5", userOptionINI_path), out nInterval))
                {
                    userActivityMonitor.Start(nInterval * BLUE_THREAD_SLEEP * 60);
                }
            }
            //최초 로그인시 화면 적용

            if (DisplayQuickMenu)
            {
                // The quick menu is pinned on the presence tab and only shown on the directory
                // tab; other start tabs leave it as it is.
                if (LastStartTab.Equals("xTabPresence"))
                {
                    AlwaysShowQuickMenu(DisplayQuickMenu);
                }
                else if (LastStartTab.Equals("xTabDirectory"))
                {
                    ShowQuickMenu(DisplayQuickMenu);
                }
            }

            // 화면크기 기억하기.
            string FormState = INI.iniControl.get_iniProfileStringINI("MainFormWindowState", "Normal", "UC");
            // Only the exact value "Maximized" opens the window maximized; anything else,
            // including the default "Normal", opens it in normal state.
            if (FormState.Equals("Maximized"))
            {
                // Default Screen이 시작화면이 아닌 경우..
                if (this.Location.X < Screen.PrimaryScreen.Bounds.Width && this.Location.X > 0)
                {
                    // Used when the window's X lies strictly between 0 and the primary screen
                    // width. Otherwise the screen found from the control supplies only width and
                    // height, and the bounds are placed at 0,0.
                    this.MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
                }
                else
                {
                    Rectangle r = Screen.FromControl(this).WorkingArea;
                    this.MaximizedBounds = new Rectangle(0, 0, r.Width, r.Height);
                }

                this.WindowState = FormWindowState.Maximized;
                // MinimumSize is taken from the size after the switch to maximized, and the max
                // button then gets the restore tooltip and an icon chosen by bIsJalbeTra.
                this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
                mainToolTipController.SetToolTip(btnMax, MultiLanguageUtil.m_ResourceManager.GetString("text_restore_window_size"));
                if(bIsJalbeTra)
                {
                    this.btnMax.SetBackImage = CMUC.Properties.Resources.window_max_icon_bc;
                }
                else
                {
                    this.btnMax.SetBackImage = CMUC.Properties.Resources.window_max_icon1;
                }
                
                if(DisplayCheckBox)
                {
                    SetCheckBoxView(false);
                }
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }

            if (bIsDalteno)
            {
                AllExpandedGroups(false);
            }

            LOG.Error(@"************************************************************************FrmMainLoadingEnd End");

        }

        /// <summary>
        /// Applies a batch of changed options in order. Most keys act on the UI at once. The
        /// auto-away keys only collect values, which are applied after the loop, so USE_AUTO_AWAY
        /// and AUTO_AWAY_INTERVAL in the same batch work together in either order. Unknown keys are
        /// ignored. An exception ends the rest of the batch and is logged.
        /// </summary>
        private void optionService_OptionChanged(Object sender, OptionChangedEventArgs e)
        {
            // 자동 부재중 설정
            bool bUseAutoAway = false;
            bool bUseCallToClick = false;
            int nAutoAwayInterval = 0;
            bool bUseAutoLogout = false;
            int nAutoLogoutInterval = 0;
            try
            {
                foreach (CMUC.Services.Option option in e.Options)
                {

                    switch (option.KeyName)
                    {
                        case "USE_CONTACTS":
                            // The filter shows only contacts of the chosen kind, and adding a
                            // private contact is enabled only for kind "0".
                            advPrivateAddressView.ActiveFilterString = "[Contacts_Kind] = '" + option.Value + "'";
                            if (option.Value.Equals("0"))
                            {
                                sbtPrivateAdd.Enabled = true;
                            }
                            else
                            {
                                sbtPrivateAdd.Enabled = false;
                            }
                            ContentsRedraw_ForPrivateAddress(false);
                            break;
                        //전체 Timer 설정
                        case "USE_AUTO_AWAY":
                            bUseAutoAway = (option.Value == "1");
                            break;
                        case "USE_CLICK_TO_CALL":
                            bUseCallToClick = (option.Value == "1");
                            break;
                        case "USE_AUTO_LOGOUT":
                            bUseAutoLogout = (option.Value == "1");
                            break;
                        case "AUTO_AWAY_INTERVAL":
                            // A non-numeric value leaves the interval at 0, because TryParse
                            // writes 0 when it fails.
                            Int32.TryParse(option.Value, out nAutoAwayInterval);
                            break;
                        case "AUTO_LOGOUT_INTERVAL":
                            Int32.TryParse(option.Value, out nAutoLogoutInterval);
                            break;
                        case "DISPLAY_NOTICE":
                            DisplayNotice(2);
                            break;
                        case "DISPLAY_CHECKBOX":
                            {
                                // The tree options are changed through Invoke, so the change runs
                                // on the UI thread even when the event comes from another thread.
                                this.Invoke(new Action(() =>
                                {
                                    bool selected = option.Value == "1";

                                    // Turning checkboxes on allows multi-select with a 30-wide
                                    // selector column. Turning them off first clears the selection
                                    // and every check, then disables multi-select and sets the
                                    // selector width to 0.
                                    if (selected)
                                    {
                                        uctreeOrg.OptionsSelection.MultiSelect = true;
                                        uctreeOrg.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
                                    }
                                    else
                                    {
                                        uctreeOrg.Selection.Clear();
                                        uctreeOrg.UncheckAll();
                                        uctreeOrg.OptionsSelection.MultiSelect = false;
                                        uctreeOrg.OptionsSelection.CheckBoxSelectorColumnWidth = 0;
                                    }
                                }));

                                break;
                            }
                        case "DISPLAY_QUICKMENU":
                            bool isUse = option.Value == "1";
                            ShowQuickMenu(isUse);
                            PresenceAndOrgClear();
                            break;
                        case "DISPLAY_POSITION":
                            DisplayNotice(2);
                            break;
                        case "ShowUserThumbnailAtOrganizer":
                            {
                                // Rebuilds the organizer tree from MA_ORGANIZER and MA_USERS
                                // between BeginUpdate and EndUpdate, after stopping organizer
                                // notifications. EndUpdate and Refresh sit in finally, so a failed
                                // rebuild is logged and the tree still leaves update mode.
                                Action changeUserThumbnail = () =>
                                {
                                    uctreeOrg.BeginUpdate();
                                    try
                                    {
                                        this.StopOrgaizerNotification();

                                        uctreeOrg.ClearNodes();
                                        OrganizerTreeMake(m_dsMaster.Tables["MA_ORGANIZER"].AsEnumerable(), m_dsMaster.Tables["MA_USERS"].AsEnumerable(), this.UserInfo.USER_ORGANIZERID);

                                        // With bIsDalteno the viewer's InitView runs. Otherwise
                                        // the user's own organizer root is expanded and the tree
                                        // scrolls to the node of m_cmucUser_info.USER_ID.
                                        if (bIsDalteno)
                                        {
                                            organizerTreeInitViewer.InitView();
                                        }
                                        else
                                        {
                                            organizerTreeInitViewer.SetMyOrgarnizerRootExpanded();
                                            // 내 사용자까지 스크롤 되도록 한다
                                            organizerTreeInitViewer.SetFocusNodeVisible(m_cmucUser_info.USER_ID);
                                        }
                                        // Presence thumbnails follow the new
                                        // ShowUserThumbnailAtOrganizer value, and the presence
                                        // groups are rebuilt afterwards.
                                        if (!this.ShowUserThumbnailAtOrganizer)
                                        {
                                            cmucPresence.UnThumnailDisplay();
                                        }
                                        else
                                        {
                                            cmucPresence.ThumnailDisplay();
                                        }

                                        this.PresenceAllGroupMaking();
                                    }
                                    catch (Exception ex)
                                    {
                                        LOG.Error("ShowUserThumbnailAtOrganizer Exception", ex);
                                    }
                                    finally
                                    {
                                        uctreeOrg.EndUpdate();

                                        uctreeOrg.Refresh();
                                    }
                                };
                                this.Invoke(changeUserThumbnail);
                                break;
                            }
                        case "SET_MAINTAB":
                            {
                                setMainTabOrder(option.Value);
                                break;
                            }
                    }
                }

                // Auto-away changes only when the batch carries USE_AUTO_AWAY. If the batch has it
                // without AUTO_AWAY_INTERVAL, the interval stays 0 and Start receives 0.
                if (e.Options.Any(O => O.KeyName == "USE_AUTO_AWAY"))
                {
                    if (bUseAutoAway)
                    {
                        userActivityMonitor.Start(nAutoAwayInterval * BLUE_THREAD_SLEEP * 60);
                    }
                    else
                    {
                        userActivityMonitor.Stop();
                    }
                }
            }
            catch (Exception g)
            {
                LOG.Error("SelectTabPageSearch Exception", g);
            }
        }

        /// <summary>
        /// Handles chat connection events. Success events are ignored. Each of the listed
        /// connection failures sets the user's IM state to "99" and status to "1". After that, the
        /// first failure event of any type leads to CloseBySystemError, with a message and logout
        /// reason chosen by event type.
        /// </summary>
        private void XmppMainConnectionEvent(dorroTra.Connection.ENUM_XMPP_MSG_TYPE xmppMessageType, bool isNonError)
        {
            try
            {
                if (isNonError)
                    return;
                LOG.FatalFormat("[XmppMainConnectionEvent] : {0}", xmppMessageType);

                switch (xmppMessageType)
                {
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_SocketError:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerNoResponse:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerFail:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_ErrorOccurs:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_Disconnected:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_JabberInfoNull:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_AuthenticatedFail:
                        UpdateMyIM("99");
                        UpdateUsersStatus(m_cmucUser_info.USER_ID, "1", m_cmucUser_info.PRESENCE_CALL, m_cmucUser_info.PRESENCE_VIDEO, "");
                        break;
                    default:
                        break;
                }

                

                // The flag is set here and never cleared in this method, so only the first failure
                // reaches CloseBySystemError; later failures only update presence.
                if (doXmppMainConnectionEventHandliing)
                {
                    return;
                }

                doXmppMainConnectionEventHandliing = true;

                // In SIP mode, for every type except a duplicate login, the handler blocks and
                // polls every 2000 ms. It waits until no call window has an allocated and
                // connected session, so calls in progress are left to end before the close.
                if (xmppMessageType != dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_DuplicateLogin)
                {
                    if (IsCallServiceSIP)
                    {
                        while (m_iStartFormList.Any(IS => IS.IsSessionObjectAlloc && IS.SessionCurrent.IsConnected == true))
                        {
                            LOG.Debug("Xmpp Disconnceted. Wait for call Disconnected...");

                            Thread.Sleep(2000);
                        }
                    }
                }

                // A duplicate login gets its own message; every other type uses the general logout
                // message.
                string processDownMessage = "";

                switch (xmppMessageType)
                {
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_DuplicateLogin:
                        processDownMessage = m_msg_main_loginout_0002;
                        break;
                    default:
                        processDownMessage = m_msg_main_loginout_0001;
                        break;
                }

                // Network-type failures close with NetworkError and a duplicate login with
                // DuplicateLogin. Every other type, including an authentication failure, closes
                // with Error.
                switch (xmppMessageType)
                {
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_SocketError:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerNoResponse:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerFail:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_ErrorOccurs:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_Disconnected:
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_JabberInfoNull:
                        this.CloseBySystemError(LogoutReason.NetworkError, processDownMessage);
                        break;
                    case dorroTra.Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_DuplicateLogin:
                        this.CloseBySystemError(LogoutReason.DuplicateLogin, processDownMessage);
                        break;
                    default:
                        this.CloseBySystemError(LogoutReason.Error, processDownMessage);
                        break;
                }
            }
            catch (Exception e)
            {
                LOG.Fatal("XmppMainConnectionEvent Exception", e);
            }
        }

        /// <summary>
        /// Passes a conference mode group number to each open call window while holding
        /// iStartFormListLocker, so the enumeration is serialized with other code that takes that
        /// lock. Monitor.Enter with lockTaken releases the lock only if it was acquired. An
        /// exception from one window is logged and skips the remaining windows, but the lock is
        /// still released.
        /// </summary>
        private void putConferenceModeChange(String argGroupNum)
        {
            bool lockTaken = false;
            object lockObject = null;
            try
            {
                Monitor.Enter(lockObject = iStartFormListLocker, ref lockTaken);
                try
                {
                    foreach (Form.IStart.FrmIStart iStart in m_iStartFormList)
                    {
                        // A blank or whitespace group number skips every window; the check gives
                        // the same answer for each window.
                        if ((argGroupNum.Trim().ToString()) != "")
                        {
                            // 아이스타트 폼에서 conferenceMode 값 변경
                            iStart.sipModeChange(argGroupNum);
                        }
                    }
                }
                catch (Exception e)
                {
                    LOG.Fatal("putConferenceModeChange Exception", e);
                }
            }
            finally
            {
                if (lockTaken) Monitor.Exit(lockObject);
            }
        }

        /// <summary>
        /// When presenceGroupCount() returns 0, sends a ucUserRelation request through m_dorroTra
        /// with "post", two empty fields and DEFAULT_FAVORITE_GROUP_NAME.
        /// </summary>
        private void CheckGroupCountUpdateETC()
        {
            if (presenceGroupCount() == 0)
            {
                string[] resultArr = new string[] { "post", "", "", DEFAULT_FAVORITE_GROUP_NAME };

                m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserRelation, resultArr);
            }
        }
        #endregion

        #region PopUpBtnItem_SendIsms_ItemClick / EventHandler / PopUpBtnItem_Calls_Group_ItemClick
        /// <summary>
        /// popup button ( iSMS )
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopUpBtnItem_SendIsms_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The popup item's Tag carries the user ids; a Tag of any other type ends the click
            // silently.
            IEnumerable<String> users = e.Item.Tag as IEnumerable<String>;
            if (users == null)
                return;

            List<String> ltUsers = new List<String>(users);
            // At most m_iSMSMemberMaxCount - 1 users are accepted. With a limit of 10, nine users
            // pass and ten are refused with a notice.
            if (ltUsers.Count > Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Once the iSMS form is created, the presence and organizer selections are reset.
            CreateISmsForm(null, ltUsers, null, false);
            SetInitPresence();
            SetInitOrg();
        }
       
        /// <summary>
        /// Opens the detail window for m_selectedUser. The active main tab and the item's Tag pick
        /// the data table, the key column and the mini tree type: "0" for users, "1" for public and
        /// "2" for private addresses. Other tabs use the organizer tab index. No window opens when
        /// no row matches.
        /// </summary>
        private void PopUpBtnItem_ViewDetail_ItemClick(Object sender, ItemClickEventArgs ev)
        {
            try
            {
                string pMainTreetype = "";
                string pMainCondition = "";
                string pMiniTreeType = "";
                if (main_tab.SelectedTabPage.Name.Equals("xTabPresence"))
                {
                    string pConditionType = ev.Item.Tag as string ?? "";
                    if (pConditionType.Equals("PRI"))
                    {
                        pMainTreetype = "ucAddressBookType_Private";
                        pMainCondition = "Key";
                        pMiniTreeType = "2";

                        // Private presence entries carry the "$PrivateAddr_" prefix. It is
                        // stripped so the id matches the private address key, and m_selectedUser
                        // itself keeps the stripped value.
                        m_selectedUser = m_selectedUser.Replace("$PrivateAddr_", "");
                    }
                    else
                    {
                        pMainTreetype = "MA_USERS";
                        pMainCondition = "User_Id";
                        pMiniTreeType = "0";
                    }

                }
                else if (main_tab.SelectedTabPage.Name.Equals("xTabHistory"))
                {
                    string pConditionType = ev.Item.Tag as string ?? "";
                    if (pConditionType.Equals("PUB"))
                    {
                        string[] pParam = null;
                        // Only the part before the first '|' is kept, and m_selectedUser is
                        // overwritten with it; for example "abc|x" becomes "abc".
                        pParam = m_selectedUser.Split('|');
                        m_selectedUser = pParam[0].ToString();
                        pMainTreetype = "ucAddressBookType_Public";
                        pMainCondition = "Key";
                        pMiniTreeType = "1";
                    }
                    else if(pConditionType.Equals("PRI"))
                    {
                        string[] pParam = null;
                        pParam = m_selectedUser.Split('|');
                        m_selectedUser = pParam[0].ToString();
                        pMainTreetype = "ucAddressBookType_Private";
                        pMainCondition = "Key";
                        pMiniTreeType = "2";
                    }
                    else
                    {
                        pMainTreetype = "MA_USERS";
                        pMainCondition = "User_Id";
                        pMiniTreeType = "0";
                    }
                }
                else
                {
                    switch (organizer_tab.SelectedTabPageIndex)
                    {
                        case 0:
                            pMainTreetype = "MA_USERS";
                            pMainCondition = "User_Id";
                            pMiniTreeType = "0";
                            break;
                        case 1:
                            pMainTreetype = "ucAddressBookType_Public";
                            pMainCondition = "Key";
                            pMiniTreeType = "1";
                            break;
                        case 2:
                            pMainTreetype = "ucAddressBookType_Private";
                            pMainCondition = "Key";
                            pMiniTreeType = "2";
                            break;
                    }
                }
                DataView foundRow = new DataView(m_dsMaster.Tables[pMainTreetype]);
                // Single quotes are doubled for the RowFilter expression, so an id a'b is matched
                // as 'a''b'. A null m_selectedUser filters on an empty string.
                foundRow.RowFilter = string.Format(" {0} = '{1}'", pMainCondition, (m_selectedUser ?? "").Replace("'", "''"));

                if (foundRow.Count == 0)
                {
                    return;
                }

                string source = "";

                // The source joins table, column and id with '\x2' separators, for example
                // MA_USERS, User_Id and u1 joined by that character, and goes to the detail form
                // with the mini tree type.
                source = pMainTreetype + '\x2' + pMainCondition + '\x2' + m_selectedUser;
                string[] pInnerParam = { pMiniTreeType, source };

                if (pMainTreetype.Equals("MA_USERS"))
                {
                    SetNotificationInUsers(true, foundRow[0].Row.Field<string>("User_Id"));
                }

                // Address book details and user details are kept in separate fields, so one window
                // of each kind can be open. An existing window of the same kind is closed before
                // the new one replaces it.
                if (pMiniTreeType.Equals("1") || pMiniTreeType.Equals("2"))
                {
                    if (frmViewDetailAddr != null)
                        frmViewDetailAddr.Close();
                    frmViewDetailAddr = new FrmViewDetailAddr(this, pInnerParam);
                    if (pMainTreetype.Equals("MA_USERS"))
                    {
                        frmViewDetailAddr.Userid = foundRow[0].Row.Field<string>("User_Id");
                    }
                    leftCenterLine_Click(frmViewDetailAddr);
                    // Setting TopMost to true and then false raises the window above the others
                    // once, without leaving it always on top.
                    frmViewDetailAddr.TopMost = true;
                    frmViewDetailAddr.TopMost = false;
                    frmViewDetailAddr.Show();
                }
                else
                {
                    if (frmViewDetail != null)
                        frmViewDetail.Close();
                    frmViewDetail = new FrmViewDetailAddr(this, pInnerParam);
                    if (pMainTreetype.Equals("MA_USERS"))
                    {
                        frmViewDetail.Userid = foundRow[0].Row.Field<string>("User_Id");
                    }
                    leftCenterLine_Click(frmViewDetail);
                    frmViewDetail.TopMost = true;
                    frmViewDetail.TopMost = false;
                    frmViewDetail.Show();
                    frmViewDetail.SettingFormSize();
                }

                // After the window opens, a check or selection of more than one node in the
                // organizer tree is reduced to the focused node, and only if that node is a member
                // node.
                if(uctreeOrg.GetAllCheckedNodes().Count > 1)
                {
                    uctreeOrg.UncheckAll();
                    if (uctreeOrg.FocusedNode.IsMemberNode())
                    {
                        uctreeOrg.SetNodeCheckState(uctreeOrg.FocusedNode, CheckState.Checked, true);
                    }
                }

                if (uctreeOrg.Selection.Count > 1)
                {
                    uctreeOrg.Selection.Clear();
                    if (uctreeOrg.FocusedNode.IsMemberNode())
                    {
                        uctreeOrg.Selection.Add(uctreeOrg.FocusedNode);
                    }
                }

            }
            catch (Exception exMake)
            {
                LOG.Fatal("PopUpBtnItem_ViewDetail_ItemClick", exMake);
            }
        }

        /// <summary>
        /// 그룹통화 -> 시작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopUpBtnItem_Calls_Group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag must hold the selected rows. The count limit is the same as for iSMS, and
            // canDoDialing(true) can still stop the call before anything is created.
            IEnumerable<DataRow> selectedUsers = e.Item.Tag as IEnumerable<DataRow>;
            if (selectedUsers == null)
                return;

            if (selectedUsers.Count() > Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!canDoDialing(true))
            {
                return;
            }

            try
            {
                List<string> callUserIds = new List<string>();

                foreach (DataRow dr in selectedUsers)
                {
                    // Private address rows are rewritten, for example "$PrivateAddr_42" becomes
                    // "42|private"; other ids are passed on unchanged.
                    if(dr.Field<string>("User_Id").IndexOf("$PrivateAddr_") > -1)
                    {
                        string callGroupPrivateId = dr.Field<string>("User_Id").Replace("$PrivateAddr_", "");
                        callGroupPrivateId += "|private";
                        callUserIds.Add(callGroupPrivateId);
                    }
                    else
                    {
                        callUserIds.Add(dr.Field<string>("User_Id"));
                    }
                }
                // DialingStatus is set to DIALING_REQUEST before the call window exists. The
                // window is registered through AddIStartForm before it is positioned and shown,
                // and the selections are reset afterwards.
                DialingStatus = DIALING_STATUS.DIALING_REQUEST;
                FrmIStart iStart = new FrmIStart(this, "1.0.1.0.0", null, callUserIds, "groupCall");
                AddIStartForm(iStart);
                position_iStart_left_Click(iStart);
                iStart.Show();
                iStart.SetForeground();

                SetInitPresence();
                SetInitOrg();
            }
            catch (Exception ex)
            {
                LOG.Fatal("PopUpBtnItem_Calls_Group_ItemClick", ex);
            }
        }
        #endregion
    }
}
