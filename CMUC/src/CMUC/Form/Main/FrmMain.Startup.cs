/*
 * Turns a finished login into a running main window. The constructor, or StartMainFormSecond on an
 * existing instance, takes over the login form's named-pipe server and the connected dorroTra
 * object and attaches the XMPP connection handler before starting it. It then works out the local
 * IP, prepares the per-user INI folder and builds the master DataSet, applies the server info,
 * restores the user's own presence and normalises the EMS portal address. FrmMain_Load later reads
 * that DataSet and the INI settings to shape the tabs, the organizer tree, the call service (a SIP
 * or CTI login), the logo and link icons, the notice bar and Click To Call. userOptionINI_path
 * must be set before any user option is read, and m_dsMaster must exist before the grid is bound
 * and before Load reads its tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Common;
using CMUC.Common.Net.NamedPipe;
using CMUC.Controls;
using CMUC.Controls.Extensions;
using CMUC.DefineClass;
using CMUC.Extensions;
using CMUC.Form.Login;
using CMUC.Properties;
using CMUC.Services;
using CMUC.Services.Impl;
using CMUCPresence;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using LibNCB_Notifier;
using LibNCB_Skin;
using log4net;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using nexusXMPP;
using dorroTra;
using CMUC.Controls.OrganizerInitViewer;
using CMUC.Class.Mondago;

using INIcontrol = CMUC.DefineClass.INI.iniControl;
using CMUC.Class.Lib;
namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Builds the main window from an already completed login: reuses the login form's
        /// named-pipe server and the connected dorroTra object, then starts the XMPP connection
        /// before reading settings that depend on the user id.
        /// </summary>
        public FrmMain(FrmLogin frmLogin, dorroTra.dorroTraObject dorroTra, string userId, ReceiveServerInfo m_serverInfo, ReceivePresenceNotify presenceNotifyInfo)
            : this()
        {
            // serverInfo is stored first because SetServerInformation and the EMS portal step at
            // the end both read it.
            serverInfo = m_serverInfo;
            m_frmLogin = frmLogin;
            // Commands arriving on the login form's pipe server now reach this window's handler,
            // which shows the window and brings it to the front.
            m_frmLogin.NamedPipeServer.NamedPipeCommandReceived += NamedPipeServer_NamedPipeCommandReceived;
            m_dorroTra = dorroTra;

            // The handler is attached before ConnectionCheck and Start, so connection events
            // raised once Start runs reach XmppMainConnectionEvent.
            m_dorroTra.m_Connect.xmppDelegate += new global::dorroTra.Connection.XmppDelegate(XmppMainConnectionEvent);
            m_dorroTra.m_Connect.ConnectionCheck();
            m_dorroTra.m_Connect.Start();
            m_cmucUser_info.USER_ID = userId;
            // The local IP is resolved against the connection's server and port, plus the
            // osVersion INI value, so this step needs m_dorroTra to be assigned already.
            m_cmucUser_info.LOCAL_IP = CMUC.Class.Common.NetworkUtil.GetLocallP(m_dorroTra.m_Connect.ConnectServer, m_dorroTra.m_Connect.Port, INIcontrol.get_iniProfileString("osVersion", ""));
            LOG.Info("===================m_cmucUser_info.LOCAL_IP : " + m_cmucUser_info.LOCAL_IP);

            // The unescaped user id is the key for the per-user settings folder below.
            myUnescapeUSER_ID = nexusXMPP.nexusJid.nexusUnescapeNode(userId);

            string path;
            // When the folder cannot be created, only a fatal log is written and
            // userOptionINI_path keeps whatever value it had; the user option reads that follow
            // still use it.
            if (INIcontrol.InitUserFileFolder(myUnescapeUSER_ID, out path))
            {
                userOptionINI_path = path;
            }
            else
            {
                LOG.FatalFormat("UserIniFile Create Fail. userId=[{0}]", userId);
            }

            m_PresenceNotifyInfo = presenceNotifyInfo;  //이 파트는 로그인할때 자신의 상태정보를 요청한데 대한 답신이므로... 다시 셋팅해줌
            // A fresh master DataSet; the chat history grid is bound to its MA_CHATHISTORY table,
            // and FrmMain_Load reads MA_SERVERINFO, MA_MEDIAINFO and MA_SERVERINFO_FAVORITE from
            // it.
            m_dsMaster = MasterDataTable.CreateMasterDataTable();

            SetServerInformation(serverInfo);

            timerSchedulerAlarm.Enabled = true;

            // The alarm list is stored only when the trimmed option is non-empty; an empty value
            // leaves m_schedulerAlarmListINI unchanged.
            if (!string.IsNullOrEmpty(INIcontrol.get_userOptionString("SCHEDULE_ALARM", "schedulerAlarm", "", userOptionINI_path).ToString().Trim()))
            {
                m_schedulerAlarmListINI = INIcontrol.get_userOptionString("SCHEDULE_ALARM", "schedulerAlarm", "", userOptionINI_path).ToString().Trim();
            }
            // True only when the value is exactly "1". The default is "1", so a missing key gives
            // true and "0" or "yes" gives false.
            changedPresenceByUser = (INIcontrol.get_iniProfileString("changedPresenceByUser", "1") == "1") ? true : false;

            gridControlChatHistory.DataSource = m_dsMaster.Tables["MA_CHATHISTORY"];

            // A null presence reply skips the status restore. Despite the log text, execution goes
            // on to the portal address step.
            if (m_PresenceNotifyInfo == null)
            {
                LOG.Warn("m_PresenceNotifyInfo is Null. Return.");
            }
            else
            {
                // Only the first presence entry is read, so P must hold at least one element
                // whenever the reply is not null.
                UpdateMyStatus(m_PresenceNotifyInfo.Presences.P[0].U,
                m_PresenceNotifyInfo.Presences.P[0].I,
                m_PresenceNotifyInfo.Presences.P[0].C,
                m_PresenceNotifyInfo.Presences.P[0].V,
                m_PresenceNotifyInfo.Presences.P[0].DNDMode,
                m_PresenceNotifyInfo.Presences.P[0].ForwardMode,
                m_PresenceNotifyInfo.Presences.P[0].ForwardDN);

                // Sends a presence set built from m_cmucUser_info: the extension, the media id
                // formatted as a string, the user id, the device type and the IM, call and video
                // presence values.
                RequestPresenceSet(m_cmucUser_info.EXTENTION_ID, string.Format("{0}", m_cmucUser_info.EXTENTION_MEDIA_ID),
                    m_cmucUser_info.USER_ID, m_cmucUser_info.DEVICE_TYPE, m_cmucUser_info.PRESENCE_IM, m_cmucUser_info.PRESENCE_CALL, m_cmucUser_info.PRESENCE_VIDEO);
            }

            // EMS 서버의 포탈 address (끝에 '/'를 붙임)
            if (string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.EMSPORTAL))
            {
                // An empty or null EMSPORTAL leaves the portal address as an empty string rather
                // than null.
                emdCloudPortalAddress = "";
            }
            else
            {
                emdCloudPortalAddress = serverInfo.ServerInfo.CloudInfo.EMSPORTAL;
                // The last character is checked so that exactly one trailing slash is added:
                // "portal" becomes "portal/" and "portal/" stays as it is.
                string lastChar = emdCloudPortalAddress[emdCloudPortalAddress.Length - 1].ToString();
                if (!lastChar.Equals("/"))
                {
                    emdCloudPortalAddress += "/";
                }
            }
        }

        /// <summary>
        /// Maximize/restore window size at start  가동시 창 크기를 최대화/복원
        /// </summary>
        public void SetMax()
        {
            // Reads MainFormWindowState from the UC section. Any value other than exactly
            // "Maximized", including the default "Normal", restores a normal window.
            string sWindowState = INIcontrol.get_iniProfileStringINI("MainFormWindowState", "Normal", "UC");
            if (sWindowState.Equals("Maximized"))
            {
                Rectangle targetScreen;

                // When the form's X lies strictly between 0 and the primary screen's width, the
                // working area of the screen holding the handle is used as is. Otherwise the
                // current screen's working area is anchored at 0,0; for example, a form at X =
                // -1200 on a 1920x1040 working area gets bounds (0, 0, 1920, 1040).
                if ((this.Location.X < System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) && (this.Location.X > 0))
                    this.MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
                else
                {
                    targetScreen = Screen.FromControl(this).WorkingArea;
                    this.MaximizedBounds = new Rectangle(0, 0, targetScreen.Width, targetScreen.Height);
                }

                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                // MinimumSize is taken from Size as read right after the state change. The max
                // button then gets the restore tooltip and icon, because it now restores the
                // window.
                this.MinimumSize = new System.Drawing.Size(Size.Width, Size.Height);

                //#2021: 창 크기 복원요구사항
                mainToolTipController.SetToolTip(btnMax, MultiLanguageUtil.m_ResourceManager.GetString("text_restore_window_size"));

                // bIsJalbeTra selects a different max button icon than the default one.
                if (bIsJalbeTra)
                    btnMax.SetBackImage = Properties.Resources.window_max_icon1;
                else
                {
                    btnMax.SetBackImage = Properties.Resources.window_max_icon_bc; //#1973 크기 복원 아이콘 변경
                }

                //USER 목록보기는 체크박스 모드 사용할 수 없음
                if (DisplayCheckBox)
                    SetCheckBoxView(false);
            }
            else
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
        }

        /// <summary>
        /// 접속자 로그인시 PopUp 창에서 정보를 긁어오기 위해서 선언.
        /// </summary>
        public void StartMainFormSecond(FrmLogin frmLogin, dorroTra.dorroTraObject dorroTra, string userId, ReceiveServerInfo m_serverInfo, ReceivePresenceNotify presenceNotifyInfo)
        {
            IStart.FrmIStart fntb = new IStart.FrmIStart();
            fntb.Close();

            // Repeats the constructor's setup on an existing instance. It differs in two ways: it
            // seeds the voice mail option, and it sets IsCallServiceSIP at the end.
            serverInfo = m_serverInfo;
            m_frmLogin = frmLogin;
            m_frmLogin.NamedPipeServer.NamedPipeCommandReceived += NamedPipeServer_NamedPipeCommandReceived;
            m_dorroTra = dorroTra;
            m_dorroTra.m_Connect.xmppDelegate += new global::dorroTra.Connection.XmppDelegate(XmppMainConnectionEvent);
            m_dorroTra.m_Connect.ConnectionCheck();
            m_dorroTra.m_Connect.Start();

            m_cmucUser_info.USER_ID = userId;
            m_cmucUser_info.LOCAL_IP = CMUC.Class.Common.NetworkUtil.GetLocallP(m_dorroTra.m_Connect.ConnectServer, m_dorroTra.m_Connect.Port, INIcontrol.get_iniProfileString("osVersion", ""));
            LOG.Info("===================m_cmucUser_info.LOCAL_IP : " + m_cmucUser_info.LOCAL_IP);

            myUnescapeUSER_ID = nexusXMPP.nexusJid.nexusUnescapeNode(userId);



            string path;
            if (INIcontrol.InitUserFileFolder(myUnescapeUSER_ID, out path))
            {
                userOptionINI_path = path;
            }
            else
            {
                LOG.FatalFormat("UserIniFile Create Fail. userId=[{0}]", userId);
            }




            m_PresenceNotifyInfo = presenceNotifyInfo;

            m_dsMaster = MasterDataTable.CreateMasterDataTable();

            SetServerInformation(serverInfo);


            timerSchedulerAlarm.Enabled = true;
            if (!string.IsNullOrEmpty(INIcontrol.get_userOptionString("SCHEDULE_ALARM", "schedulerAlarm", "", userOptionINI_path).ToString().Trim()))
            {
                m_schedulerAlarmListINI = INIcontrol.get_userOptionString("SCHEDULE_ALARM", "schedulerAlarm", "", userOptionINI_path).ToString().Trim();
            }
            changedPresenceByUser = (INIcontrol.get_iniProfileString("changedPresenceByUser", "1") == "1") ? true : false;
            gridControlChatHistory.DataSource = m_dsMaster.Tables["MA_CHATHISTORY"];

            // The voice mail code is written from the server's VMCODE only when the user option is
            // empty, so a value the user already has is kept.
            string voiceMail = INIcontrol.get_userOptionString("CALL_INFO", "txtCallruleVoiceMail", "", userOptionINI_path).ToString().Trim(); ;
            if (string.IsNullOrEmpty(voiceMail))
            {
                INIcontrol.set_userOptionString("CALL_INFO", "txtCallruleVoiceMail", serverInfo.ServerInfo.CloudInfo.VMCODE, userOptionINI_path);
            }

            if (m_PresenceNotifyInfo == null)
            {
                LOG.Warn("m_PresenceNotifyInfo is Null. Return.");
            }
            else
            {
                UpdateMyStatus(m_PresenceNotifyInfo.Presences.P[0].U,
                    m_PresenceNotifyInfo.Presences.P[0].I,
                    m_PresenceNotifyInfo.Presences.P[0].C,
                    m_PresenceNotifyInfo.Presences.P[0].V,
                    m_PresenceNotifyInfo.Presences.P[0].DNDMode,
                    m_PresenceNotifyInfo.Presences.P[0].ForwardMode,
                    m_PresenceNotifyInfo.Presences.P[0].ForwardDN);

                RequestPresenceSet(m_cmucUser_info.EXTENTION_ID, string.Format("{0}", m_cmucUser_info.EXTENTION_MEDIA_ID),
                  m_cmucUser_info.USER_ID, m_cmucUser_info.DEVICE_TYPE, m_cmucUser_info.PRESENCE_IM, m_cmucUser_info.PRESENCE_CALL, m_cmucUser_info.PRESENCE_VIDEO);
            }

            // EMS 서버의 포탈 address (끝에 '/'를 붙임)
            if (string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.EMSPORTAL))
            {
                emdCloudPortalAddress = "";
            }
            else
            {
                emdCloudPortalAddress = serverInfo.ServerInfo.CloudInfo.EMSPORTAL;
                string lastChar = emdCloudPortalAddress[emdCloudPortalAddress.Length - 1].ToString();
                if (!lastChar.Equals("/"))
                {
                    emdCloudPortalAddress += "/";
                }
            }

            // True only when the basic phone menu level is "S". FrmMain_Load uses this flag to
            // choose between a SIP registration and a CTI login.
            IsCallServiceSIP = menuService.MenuLevels[CMUC.Services.MenuName.기본전화기능] == "S";
        }


        private void NamedPipeServer_NamedPipeCommandReceived(object sender, NamedPipeCommandReceivedEventArgs e)
        {
            // Pipe events can arrive on a background thread. BeginInvoke re-enters this same
            // handler on the UI thread, and the current call returns at once.
            if (InvokeRequired) { BeginInvoke(new EventHandler<NamedPipeCommandReceivedEventArgs>(NamedPipeServer_NamedPipeCommandReceived), sender, e); return; }
            LOG.InfoFormat("NamedPipeCommandReceived. [{0}]", e.Command);
            switch (e.Command)
            {
                // Both commands only show the window when it is hidden and bring it to the front.
                // Any other command is just logged.
                case NamedPipeCommand.OpenAuthUi:
                case NamedPipeCommand.ShowMainForm:
                    if (!Visible)
                    {
                        Visible = true;
                    }

                    this.SetForeground();
                    break;
            }
        }



        #region FrmMain_Event - FormResizing, MouseMove/MouseDown/MouseUp

        private void FormResizing_MouseMove(object sender, MouseEventArgs e)
        {
            // The sender may be a child control whose e.X and e.Y are relative to that control.
            // Converting the screen cursor position gives the resize helper coordinates relative
            // to the form.
            Point mupt = this.PointToClient(Control.MousePosition);
            this.MouseMoveForFormResize(sender, new MouseEventArgs(e.Button, e.Clicks, mupt.X, mupt.Y, e.Delta));
        }

        private void FormResizing_MouseDown(object sender, MouseEventArgs e)
        {
            // Same conversion as on mouse move, so the start point of a resize is also in form
            // client coordinates.
            Point mdpt = this.PointToClient(Control.MousePosition);

            this.MouseDownForFormResize(sender, new MouseEventArgs(e.Button, e.Clicks, mdpt.X, mdpt.Y, e.Delta));
        }

        private void FormMove_MouseMove(object sender, MouseEventArgs e)
        {
            this.MouseDownForFormMove(sender, e);
        }

        #endregion

        #region FrmMain_Event - Load

        private void FrmMain_Load(object sender, EventArgs e)
        {
            #region SkinStyling
            // Removes the content margins of the selected popup menu link in the bar skin. The
            // forced look-and-feel change then makes controls repaint with the edited skin
            // element.
            Skin skin = DevExpress.Skins.BarSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            SkinElement linkSelected = skin[DevExpress.Skins.BarSkins.SkinPopupMenuLinkSelected];
            linkSelected.ContentMargins.All = 0;
            LookAndFeelHelper.ForceDefaultLookAndFeelChanged(); 
            #endregion

            // Menu levels are applied first. The chat tab is hidden when the 701 server config
            // flag is off.
            InitMenuControlByMenuLevel(menuService.MenuLevels);
            if (!CMUC.DefineClass.INI.iniControl.g_ServerinfoConfig_701)
            {
                xTabChat.PageVisible = false;
            }

            #region Organizer Options

            if (!ShowUserThumbnailAtOrganizer)
            {
                cmucPresence.UnThumnailDisplay();
            }
            else
            {
                cmucPresence.ThumnailDisplay();
            }

            #region CheckBox Display

            // With bIsJalbeTra set, checkboxes are turned off in both the presence list and the
            // organizer tree, whatever DisplayCheckBox says.
            if (bIsJalbeTra)
            {
                cmucPresence.CheckBoxDisplay(false);
                uctreeOrg.OptionsView.ShowCheckBoxes = false;
            }
            else
            {
                cmucPresence.CheckBoxDisplay(DisplayCheckBox);
                uctreeOrg.OptionsView.ShowCheckBoxes = DisplayCheckBox;
            }

            #endregion

            #region Set Szukaj Caption

            // The language defaults to ko-KR from the UI section. The same value is passed to
            // SetMondago at the end of Load.
            strSelectLanguage = CMUC.DefineClass.INI.iniControl.get_iniProfileString("SELECT_LANGUAGE", "ko-KR", "UI");
            cmucPresence.LanguageSetting(
                strSelectLanguage,
                MultiLanguageUtil.m_ResourceManager.GetString("font_language"),
                MultiLanguageUtil.m_ResourceManager);

            #endregion

            // In SIP mode the video tab shows when an MCU is used or a UPrism URL is set. A
            // non-empty URL therefore always makes the tab visible, so the inner PageVisible check
            // passes whenever the URL check does. In CTI mode only the URL counts, and the voice
            // mail button is hidden.
            if (IsCallServiceSIP)
            {
                xTabVideo.PageVisible = UCServiceManager.SharedManager.UseMCU || !string.IsNullOrEmpty(UCServiceManager.SharedManager.UPrismURL);

                if (!string.IsNullOrEmpty(UCServiceManager.SharedManager.UPrismURL) && UCServiceManager.SharedManager.UPrismMethod == "1")
                {
                    if (xTabVideo.PageVisible)
                    {
                        this.tabConferenceRoom.MouseDown += tabConferenceRoom_MouseDown;
                    }
                }
            }
            else
            {
                xTabVideo.PageVisible = !string.IsNullOrEmpty(UCServiceManager.SharedManager.UPrismURL);
                if (!string.IsNullOrEmpty(UCServiceManager.SharedManager.UPrismURL) && UCServiceManager.SharedManager.UPrismMethod == "1")
                {
                    this.tabConferenceRoom.MouseDown += tabConferenceRoom_MouseDown;
                }
                if (btnVoiceMail.Visible) EnableButtonVisibility(btnVoiceMail, false);
            }
            //검색창 메세지 변경 (입력 가능한 검색정보)
            bool isObbetoCityHall = INIcontrol.get_iniProfileString("IsObbetoCityHall", "0", "Customize") == "1";
            // When the Customize key IsObbetoCityHall is "1", both search boxes get prompts that
            // also list extension numbers, and the organizer box also lists mobile numbers.
            if (isObbetoCityHall)
            {
                TextEdit_Presence_Search.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("text_search_name_init_extension");
                txtEditOrganizerSearch.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("text_search_name_init_extension_num_4_mobile");
            }

            InitCursorTypeSet();
            RegistCMUCEventHandler();

            // The order matters: the call service is initialised and started, SIP-only transport
            // and SRTP settings are applied, then codec priority and event handlers are set, and
            // only then does the line log in.
            this.InitCallService();
            this.StartCallService();

            if (IsCallServiceSIP)
            {
                // Reads the first MA_SERVERINFO row, so that table must hold at least one row in
                // SIP mode. The TLS icon shows for any casing of "TLS", such as "tls".
                DataRow dr = m_dsMaster.Tables["MA_SERVERINFO"].Rows[0];
                string transportMode = dr.GetStringFieldWithTrim("VOIP_PC_transport_mode");
                pbTLS.Visible = string.Equals(transportMode, "TLS", StringComparison.CurrentCultureIgnoreCase);
                SetSrtpMode();
            }
            SetCodecPriority();
            this.InitCallServiceEventHandler();
            // The line registers with the SIP registrar (media type 1) or opens at the CTI server (type 9).
            if (IsCallServiceSIP)
            {
                DataRow sipMedia = GetMediaInfoFormTable();
                // The SIP target is passed as Media_IP and Media_Port joined with a colon. The CTI
                // login takes the two values separately.
                LoginToSipServer(sipMedia.GetStringFieldWithTrim("Media_IP") + ":" + sipMedia.GetStringFieldWithTrim("Media_Port"), true);
            }
            else
            {
                DataRow ctiMedia = GetMediaCTI_InfoFormTable();
                LoginToCtiServer(ctiMedia.GetStringFieldWithTrim("Media_IP"), ctiMedia.GetStringFieldWithTrim("Media_Port"));
            }

            InitShareInfo();
            InitBlueTooth();
            InitMainPopUpMenu();

            #region Organizer

            try
            {
                // The viewer type comes from the OrganizerTreeInitType INI key. An unknown name
                // makes Type.GetType return null, Activator then throws, and the catch falls back
                // to MyOrganizerViewer. A type that loads but does not implement
                // IOrganizerTreeInitViewer yields null without an exception.
                var organizerTreeInitViewerType = Type.GetType(INIcontrol.get_iniProfileString("OrganizerTreeInitType", "CMUC.Controls.OrganizerInitViewer.MyOrganizerViewer", "UI"));
                organizerTreeInitViewer = Activator.CreateInstance(organizerTreeInitViewerType, this.uctreeOrg, this.UserInfo.USER_ORGANIZERID) as IOrganizerTreeInitViewer;
            }
            catch
            {
                organizerTreeInitViewer = new MyOrganizerViewer(this.uctreeOrg, this.UserInfo.USER_ORGANIZERID);
            }
            #endregion

            #region 조직 도 로고 파일 정보 다운로드
            // The master download runs first. The logo fetch is asynchronous, and only a
            // successful one writes the file name to MainLogoImg in the UC section.
            MasterDownloadGoing();

            DownloadMainLogoImageAsyc((mainLogoImgFileName, ex) =>
                {
                    if (ex == null)
                    {
                        LOG.InfoFormat("DownloadMasterLogoAsyc Completed. mainLogoImgFileName=[{0}]", mainLogoImgFileName);
                        INIcontrol.set_iniProfileStringINI("MainLogoImg", mainLogoImgFileName, "UC");
                    }
                    else
                    {
                        LOG.Error("DownloadMasterLogoAsyc Fail.", ex);
                    }
                });
            #endregion

            #region '최근통화기록'과 '채팅기록'탭 위치 변경.
            // When ShowChattingListInMainTab is "0", the page at index 1 is removed, and the page
            // that is then at index 3 is moved into index 1.
            string showChatHistoryList = INIcontrol.get_iniProfileString("ShowChattingListInMainTab", "1").ToString().Trim();
            if (showChatHistoryList.CompareTo("0") == 0)
            {
                this.main_tab.TabPages.RemoveAt(1);
                this.main_tab.TabPages.Move(1, this.main_tab.TabPages[3]);
            }
            #endregion

            #region 영상사용여부에 따른 각 UXControl 숨김/보여주기 처리
            // Any value other than "1" hides the video column, the private video status and the
            // presence list's video calls. The call status icon is then placed 50 pixels from the
            // panel's right edge, at y = 30.
            string displayVideoCall = INIcontrol.get_iniProfileString("DISPLAY_VIDEOCALL", "1", "UI");
            if (displayVideoCall != "1")
            {
                this.uctreeOrg.Columns["Video_Image"].Visible = false; //영상 사용 않함
                this.pePrivateVideoStatus.Visible = false;
                cmucPresence.UnVideoCallDisplay();
                this.pePrivateCallStatus.Location = new Point(this.panelControl1.Size.Width - 50, 30); //#2459 Merged D-204 전화버튼 위치 조정
            }
            #endregion

            // Kind 1 does not shrink the tab when the notice is shown; only kind 2 subtracts 26.
            // Hiding adds 26 whatever the kind.
            DisplayNotice(1);

            // The panel is widened by 50 pixels and its height is fixed at 30.
            this.panelControl12.Size = new Size(this.panelControl12.Width + 50, 30);

            #endregion

            ShowPasswordMessage();

            UrlLinkIconSetting();
            SetMondago(strSelectLanguage);

            //#2247: 초기 로딩 속도 개선
            SetSelectCamera();
            LOG.Error("************************************************************************Loading End");
        }

        /// <summary>
        /// Click To Call 초기화
        /// </summary>
        /// <param name="language"></param>
        private void SetMondago(string language)
        {
            try
            {
                // The install check is only logged. Setting the callback and connecting are
                // attempted either way.
                if (Contacts32Dll.IsInstalled() == 1)
                {
                    LOG.Debug("[SetMondago] :: Click To Call 사용 가능");

                }
                else
                {
                    LOG.Debug("[SetMondago] :: Mondago Set Fail");
                }

                string cbSet = string.Empty;
                cbSet = Contacts32Dll.SetCallback(CallbackEvent).ToString();
                LOG.Debug("[SetMondago] :: Mondago CallBackSet : " + cbSet);

                // Only a callback result of "0" leads to a connect. The language is "Korean" for
                // ko-KR and "English" for every other setting, and the connection string is passed
                // in empty by reference.
                if (cbSet.Equals("0"))
                {
                    string lang = "English"; // default

                    string connection = "";

                    if (language.Equals("ko-KR"))
                    {
                        lang = "Korean";
                    }

                    cbSet = Contacts32Dll.ConnectAsync(ref connection, ref lang).ToString();
                    LOG.Debug("[SetMondago] :: Mondago Connect : " + cbSet);
                }
                else
                {
                    LOG.Debug("[SetMondago] :: Mondago CallBackSet Failed : " + cbSet);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the Click To Call library is logged and does not stop the
                // load.
                LOG.Error("SetMondago Exception", ex);
            }
        }

        /// <summary>
        /// [설정] 페이지에서 선택한 TabPage를 Main 첫번째 탭 (조직도 or 개인)에 보여준다.
        /// </summary>
        public void setMainTabOrder(string mainTabInitPageName)
        {
            // Finds the tab page field by name, for example "xTabPresence". An unknown name gives
            // null, and then nothing changes.
            var mainTabInitPage = this.GetFieldValue<XtraTabPage>(mainTabInitPageName);
            if (mainTabInitPage != null)
            {
                main_tab.SelectedTabPage = mainTabInitPage;

                // With bIsDalteno set, the organizer root is not expanded and the own node is not
                // focused.
                if (bIsDalteno)
                {

                }
                else
                {
                    organizerTreeInitViewer.SetMyOrgarnizerRootExpanded();
                    organizerTreeInitViewer.SetFocusNodeVisible(m_cmucUser_info.USER_ID);
                }

                // The chosen page moves to index 1. For the two known pages, the other one of the
                // pair moves to index 6: "xTabDirectory" puts the directory at 1 and presence at
                // 6, then calls uctreeOrg_SelectedMembers(true).
                main_tab.TabPages.Move(1, mainTabInitPage);

                if (mainTabInitPageName.Equals("xTabPresence"))
                {
                    main_tab.TabPages.Move(6, this.xTabDirectory);
                    cmucPresence_SelectedMembers(false);
                }
                else if (mainTabInitPageName.Equals("xTabDirectory"))
                {
                    main_tab.TabPages.Move(6, this.xTabPresence);
                    uctreeOrg_SelectedMembers(true);
                }
            }
        }

        private void UrlLinkIconSetting()
        {
            try
            {
                // Control changes must happen on the UI thread, so a call from another thread is
                // re-posted and returns.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new Action(UrlLinkIconSetting));
                    return;
                }
                LOG.InfoFormat("UrlLinkIconSetting Start");

                // Keeps favourites whose FavoriteEnable contains "Y", ordered by FavoriteOrder
                // compared as a string in descending order, so "5" is handled before "1".
                IEnumerable<DataRow> query =
                    from S in m_dsMaster.Tables["MA_SERVERINFO_FAVORITE"].AsEnumerable()
                    orderby S.Field<string>("FavoriteOrder") descending
                    where S.Field<string>("FavoriteEnable").Contains("Y")
                    select S;

                if (query == null) return;

                foreach (DataRow dataRow in query)
                {
                    PictureEdit tempUIControl = null;
                    // Only orders "1" to "5" map to buttons. Any other value leaves tempUIControl
                    // null, and the row is skipped.
                    switch (dataRow["FavoriteOrder"].ToString())
                    {
                        case "1":
                            tempUIControl = btnLink1;
                            break;
                        case "2":
                            tempUIControl = btnLink2;
                            break;
                        case "3":
                            tempUIControl = btnLink3;
                            break;
                        case "4":
                            tempUIControl = btnLink4;
                            break;
                        case "5":
                            tempUIControl = btnLink5;
                            break;
                    }

                    if (tempUIControl == null) continue;

                    tempUIControl.Visible = true;
                    // The Tag holds the favourite's URL. The icon is loaded asynchronously from
                    // FavoriteIcon, so the button can appear before its image does.
                    tempUIControl.Tag = dataRow["FavoriteUrl"].ToString();
                    mainToolTipController.SetToolTip(tempUIControl, dataRow["FavoriteTitle"].ToString());
                    tempUIControl.LoadAsync(dataRow["FavoriteIcon"].ToString());

                    tempUIControl.Cursor = System.Windows.Forms.Cursors.Hand;                       //20150814 [설정_즐겨찾기 사용의 URL Website.마우스 커서 추가]
                    tempUIControl.ToolTip = dataRow["FavoriteTitle"].ToString();                    //20150814 [설정_즐겨찾기 사용의 URL Website.팁 email 변경요청
                }
                LOG.InfoFormat("UrlLinkIconSetting Completed");
            }
            catch (Exception ex)
            {
                // An exception stops the loop. Buttons already set stay visible, and the rest keep
                // their earlier state.
                ExceptionLog.Dump(ex, "UrlLinkIconSetting");
            }
        }

        private void UrlLinkIconDownLoad()
        {
            // Each icon download reports through its own callback, so one log line is written per
            // icon, success or failure.
            DownloadUrlLinkImageAsyc((urlLinkImgFileName, ex) =>
            {
                if (ex == null)
                {
                    LOG.InfoFormat("DownloadUrlLinkImageAsyc Completed. mainLogoImgFileName=[{0}]", urlLinkImgFileName);
                }
                else
                {
                    LOG.Error("DownloadUrlLinkImageAsyc Fail.", ex);
                }
            });
        }

 
        /// <summary>
        /// 하단 공지문
        /// </summary>
        private void DisplayNotice(int iKind)
        {
            // Any DISPLAY_NOTICE value other than "1" hides the notice and the bottom menu, stops
            // the scrolling timer and grows the tab by 26. Each such call adds another 26.
            string strDisplayNotice = CMUC.DefineClass.INI.iniControl.get_iniProfileString("DISPLAY_NOTICE", "1", "UI");
            if (!strDisplayNotice.Equals("1"))
            {
                this.lblNotice.Visible = false;
                this.pnButtomMenu.Visible = false;
                this.main_tab.Height = this.main_tab.Height + 26;
                mainBottomNoticeTextMovingTimer.Enabled = false;
            }
            else
            {
                this.pnButtomMenu.Visible = true;
                this.lblNotice.Visible = true;
                // Only kind 2 takes the 26 back when the notice is shown. For example, a tab 500
                // high that was hidden (526) returns to 500 with kind 2 but stays at 526 with kind
                // 1.
                if (iKind == 2)
                    this.main_tab.Height = this.main_tab.Height - 26;
                
                lblNotice.Text = mainBottomNoticeText;
                mainBottomNoticeTextMovingTimer.Enabled = true;
            }      
        }

        #endregion
    

        /// <summary>
        /// Shows the main window, now loaded, in its saved size and window state.
        /// </summary>
        private void MainFormDrawing()
        {
            // The saved size is applied before the window is shown. SetMax then reads Location and
            // Size after that.
            this.SetSizeFromSavedSize("Main");
            Visible = true;
            SetMax();
        }

        /// <summary>
        /// Fetches the company logo the server info names into MasterLoad\logo; the callback gets
        /// its file name, or the error.
        /// </summary>
        private void DownloadMainLogoImageAsyc(Action<string, Exception> downloadCompleted)
        {
            // Takes the first MA_MEDIAINFO row with a non-empty MainLogoImg. When there is no such
            // row, nothing is downloaded and the callback is never invoked.
            DataRow media = m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().FirstOrDefault(R => !string.IsNullOrEmpty(R.Field<string>("MainLogoImg")));
            if (media != null)
                DownloadImageAsync(media.Field<string>("MainLogoImg"), System.IO.Path.Combine(UceLibrary.GetRootFolder(), "MasterLoad", "logo"), downloadCompleted);
        }

        /// <summary>
        /// Fetches the icons of the favourite links into image\urllink, one callback per icon.
        /// </summary>
        private void DownloadUrlLinkImageAsyc(Action<string, Exception> downloadCompleted)
        {
            // Starts one independent download for each favourite with a non-empty icon. They
            // finish in any order.
            foreach (DataRow favorite in m_dsMaster.Tables["MA_SERVERINFO_FAVORITE"].AsEnumerable().Where(R => !string.IsNullOrEmpty(R.Field<string>("FavoriteIcon"))))
                DownloadImageAsync(favorite.Field<string>("FavoriteIcon"), System.IO.Path.Combine(UceLibrary.GetRootImageFolder(), "urllink"), downloadCompleted);
        }

        private void DownloadImageAsync(string imageUrl, string folder, Action<string, Exception> downloadCompleted)
        {
            // The local file name is derived from the URL. CreateDirectory does nothing when the
            // folder already exists.
            string fileName = GetPureFileName(imageUrl);
            System.IO.Directory.CreateDirectory(folder);
            System.Net.WebClient webClient = new System.Net.WebClient();
            // The client disposes itself on completion and then passes the file name to the
            // callback. That name is passed even on failure, with E.Error set; on success E.Error
            // is null.
            webClient.DownloadFileCompleted += (S, E) =>
            {
                webClient.Dispose();
                downloadCompleted(fileName, E.Error);
            };
            // A malformed URL makes new Uri throw here, to the caller, before any download starts,
            // and the callback is not invoked.
            webClient.DownloadFileAsync(new Uri(imageUrl), System.IO.Path.Combine(folder, fileName));
        }
    }
}
