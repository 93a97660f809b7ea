/*
 * Runs the login window: it restores saved credentials, window geometry and options from the INI
 * profile, listens on a named pipe for show and login commands, and runs each login attempt
 * through a new dorroTraObject connection. An attempt starts in UCELogin only while IsIdle is
 * true, and SetLoginStatus(false) locks the inputs until a failure handler or the hand-off
 * releases them. Success needs two replies, the server info and this user's own PC presence; once
 * both are stored, the flow goes through TermsCheck, RequestTerms and LoginRequestMenuLevel, which
 * starts the shared FrmMain with the live connection. Every failure path ends in LoginFail, which
 * disposes the connection, clears both replies, unlocks the form, and may arm the one-shot retry
 * timer or, after a socket error, try the next address in connectServerIpsQueue.
 * SetConnectServerIp must refill that queue before UCELogin, because UCELogin takes one address
 * from it per attempt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
using CMUC.Services.Impl;
using CMUC.Services;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Common.Update;
using CMUC.Common.Model;
using CMUC.Common.Net.NamedPipe;
using CMUC.DefineClass.INI;
using CMUC.DefineClass.Versioninfo;
using CMUC.Form.Main;
using CMUC.Common;
using CMUC.Class.Login;
using CMUC.Controls.Extensions;
using CMUC.Extensions;
using CMUC.Form.Common;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using nexusXMPP;
using dorroTra;
using CMUC.ErrorCode;
using CMUC.Properties;
using INI = CMUC.DefineClass.INI;

namespace CMUC.Form.Login
{
    public partial class FrmLogin : BaseForm
    {
        #region 변수 선언
        log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(FrmLogin));

        /// <summary>
        /// Connection for the current attempt only. UCELogin creates a new one each time,
        /// DisposeCMUC detaches it, closes it and sets it back to null, and LoginRequestMenuLevel
        /// hands the live instance to the main form.
        /// </summary>
        private dorroTraObject m_dorroTra = null;

        /// <summary>
        /// Taken from UCServiceManager.SharedManager in the constructor. These fields are null
        /// until then, so nothing that runs before the constructor may touch them.
        /// </summary>
        private IOptionService optionService;
        private IMenuService menuService;
        public ITermsService termsService;

        /// <summary>
        /// The two replies a login waits for. IsLoginCompleted needs both to be non-null, and both
        /// failure handlers reset them to null so the next attempt starts clean.
        /// </summary>
        private ReceiveServerInfo m_ReceiveServerInfo = null;
        private ReceivePresenceNotify m_ReceivePresenceNotify = null;

        /// <summary>
        /// Loaded from SERVERIP/SERVERPORT. m_ServerIP is overwritten in UCELogin whenever
        /// connectServerIpsQueue has an entry, so it holds the address actually used by the last
        /// attempt.
        /// </summary>
        private String m_ServerIP = "";
        private String m_ServerPort = "";

        /// <summary>
        /// Set by UCELogin from the text boxes: the ID is trimmed and lower-cased, while the
        /// password is kept exactly as typed.
        /// </summary>
        public String m_UserID = "";
        private String m_UserPass = "";

        /// <summary>
        /// INI flags read in LoadIniData; they are "1" or "0" after Trim. m_strAutoStart decides
        /// whether FrmLogin_Load starts a login by itself.
        /// </summary>
        private String m_strSavePw = "";
        private String m_strAutoStart = "";

        /// <summary>
        /// When true, sbtnLogin_Click only shows m_msg_login_memo_2003 and does not log in, and
        /// RequestTerms asks the terms service before the menu request. CheckVersionInfo overwrites
        /// it with the server's answer.
        /// </summary>
        private bool isFMXMode = false;

        /// <summary>
        /// Static, so every FrmLogin in the process shares one main form. The constructor replaces
        /// it, and the form is started and shown only from LoginRequestMenuLevel.
        /// </summary>
        private static CMUC.Form.Main.FrmMain mainForm = null;

        /// <summary>
        /// Set when the form was opened after a logout. It stops FrmLogin_Load from honouring
        /// AUTOLOGIN.
        /// </summary>
        private bool isLogoutRestart = false;
        /// <summary>
        /// When true, each LoginFail arms loginRetryTimer, and FrmLogin_Load logs in at once if
        /// both fields are filled.
        /// </summary>
        private bool needLoginRetry = false;
        /// <summary>
        /// One-shot timer: it is built with no due time and is armed only by LoginFail through
        /// Change(interval, -1).
        /// </summary>
        private System.Threading.Timer loginRetryTimer;

        /// <summary>
        /// Created and started in FrmLogin_Load and disposed in FrmLogin_FormClosed.
        /// LoginRequestMenuLevel detaches the command handler so that a logged-in session ignores
        /// further pipe commands.
        /// </summary>
        private NamedPipeServer namedPipeServer;

        private static HttpWebRequest loginFailedHttpWebRequest = null;

        /// <summary>
        /// Set by the constructor when it receives credentials, then consumed exactly once by
        /// FrmLogin_Load to start a login.
        /// </summary>
        private bool hasCommmandLineAuthInfo = false;

        /// <summary>
        /// Read once when the form is built, from the Customize section. When it is "1", it
        /// switches the icons, colours and layout in JalbeTraCMZ, OnPaintBackground, the button
        /// hover handlers and the activation handlers.
        /// </summary>
        bool bIsJalbeTra = INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;

        /// <summary>
        /// Static message box captions, resolved from the resource manager when the class is first
        /// used.
        /// </summary>
        public static string m_msg_title_info = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice");
        public static string m_msg_title_error = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_error");
        public static string m_msg_title_warning = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_warning");

        /// <summary>
        /// Status texts chosen by XmppConnectionEvent, one per failure type. Many of them resolve
        /// to the same resource string, so different failures can show the same text.
        /// </summary>
        public string m_msg_login_memo_1001 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1002 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1003 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1004 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1005 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_fail_to_connect_server"); //CMUC 서버 접속에 실패 했습니다.
        public string m_msg_login_memo_1006 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1007 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1008 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_uce_connection_failed"); //bravoLia UCE SERVER에 접속할 수 없습니다 수고스럽겠지만 입력한 정보를 확인하신 후 다시 시도해보시기 바랍니다. ( Error Code을 확인해 보시기바랍니다.)
        public string m_msg_login_memo_1009 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1010 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1011 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_fail_to_auth_login");  //서버에서 인증 실패의 응답이 도착했습니다. 아이디와 패스워드의 대소문자 등을 확인하여 입력해 주시기 바랍니다. (Error Code을 확인해 보시기바랍니다.)
        public string m_msg_login_memo_1012 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1013 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1014 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_connecting_server");
        public string m_msg_login_memo_1015 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_no_uce_server_response"); //서버로 부터 응답이 잘못됨.
        public string m_msg_login_memo_1016 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_create_configuration_file"); //Configuration File을 만들수 없습니다.

        /// <summary>
        /// Progress texts written to lblLoginDescription while an attempt runs. 2002 is used for
        /// retries, and 2003 is used when the server reports FMX mode.
        /// </summary>
        public string m_msg_login_memo_2001 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_connecting");//접속을 시도중입니다.
        public string m_msg_login_memo_2002 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_reconnecting_attempt");  //재접속을 시도중입니다.
        public string m_msg_login_memo_2003 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_server_not_supproted");  //사용할 수 없는 서버에 접속하였습니다.

        /// <summary>
        /// Literal text, not taken from the resource manager, so it does not follow the selected
        /// language.
        /// </summary>
        public string m_msg_login_memo_0003 = "잘못된 접근입니다. 종료됩니다.";

        /// <summary>
        /// Prompts shown by UCELogin for a missing ID, password or server, and the quit
        /// confirmation used by both exit menu items.
        /// </summary>
        public string m_msg_login_memo_0004 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_input_id"); //사용자ID를 입력해 주시기 바랍니다.
        public string m_msg_login_memo_0005 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_input_pw"); //사용자의 암호를 입력해 주시기 바랍니다.
        public string m_msg_login_memo_0006 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_server_setting"); //서버설정에서 IP를 입력해 주시기 바랍니다.
        public string m_msg_login_memo_0007 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_want_quit"); //bravoLia UCE를 종료하시겠습니까?

        /// <summary>
        /// Splash window passed in by the caller. FrmLogin_Load closes it on its own thread and
        /// drops the reference.
        /// </summary>
        private FrmSplash frmSplash = null; // 스플래쉬

        /// <summary>
        /// Consent form created by SetTermsList when the terms have no agree date.
        /// HideFormAndTrayNotifyIcon forwards the hide to it.
        /// </summary>
        private FrmCheckPersonalInfo frmCheckPersonalInfo = null;
        private CMUC.Common.Model.TermsList termsList = null;

        /// <summary>
        /// Sub-forms opened from the menus. CloseSubForms closes any of them that are open before
        /// each login attempt.
        /// </summary>
        public FrmServerIpSetting frmServerIpSetting = null;
        public CMUC.Class.Common.FormLocation formLocation = null;
        public FrmHelp frmHelp = null;
        public FrmOption frmOption = null;

        /// <summary>
        /// Holds the server addresses from CONNECT_SERVER_IPS. Each UCELogin call takes one from
        /// the front, and a socket failure while entries remain makes LoginFail retry at once with
        /// the next one.
        /// </summary>
        public Queue connectServerIpsQueue = new Queue();
        /// <summary>
        /// Reset to false at the start of each attempt and set true by the first failure.
        /// XmppConnectionEvent reports only the first connection error of an attempt.
        /// </summary>
        public bool boolFirstMessage = false;

        /// <summary>
        /// False while a login attempt is running. It can only be changed through SetLoginStatus,
        /// which also enables or disables the inputs to match.
        /// </summary>
        private bool isIdle = false;
        public bool IsIdle
        {
            get { return isIdle; }
            private set { isIdle = value; }
        }

        /// <summary>
        /// True only after both the server info and this user's own presence have arrived for the
        /// current attempt.
        /// </summary>
        private bool IsLoginCompleted
        {
            get { return m_ReceiveServerInfo != null && m_ReceivePresenceNotify != null; }
        }

        public NamedPipeServer NamedPipeServer
        {
            get { return namedPipeServer; }
        }

        /// <summary>
        /// Write-only property that shows a status line below the login button. It marshals the
        /// write to the UI thread with a synchronous Invoke, so timer and network callbacks can set
        /// it directly; any exception, such as a disposed form, is only logged.
        /// </summary>
        private string LoginDescription
        {
            set
            {
                try
                {
                    if (InvokeRequired)
                    {
                        Invoke(new Action<string>(text => lblLoginDescription.Text = text), value);
                    }
                    else
                    {
                        lblLoginDescription.Text = value;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "LoginDescription");
                }
            }
        }

        /// <summary>
        /// Signature matching callBack_Function, which takes a main form and stores it in the
        /// shared mainForm field.
        /// </summary>
        public delegate void Return_CallBack(FrmMain main);

        #endregion

        #region 선언자
        /// <summary>
        /// Order matters here. The main form exists before any login can attach its
        /// ReceiveChangeSipEvent. The retry timer is built but not started. Command-line
        /// credentials are written to the INI before FrmLogin_Load reads them back through
        /// LoadIniData.
        /// </summary>
        public FrmLogin(bool isLogoutRestart, bool needLoginRetry, string userId, string userPw, bool isFMXMode = false, FrmSplash frmsplash = null)
        {
            LOG.InfoFormat("FrmLogin isLogoutRestart=[{0}] needLoginRetry=[{1}] userId=[{2}]", isLogoutRestart, needLoginRetry, userId);
            frmSplash = frmsplash;
            mainForm = new FrmMain();
            LOG.InfoFormat("FrmLogin isLogoutRestart=[{0}] needLoginRetry=[{1}] userId=[{2}]--1", isLogoutRestart, needLoginRetry, userId);

            this.isLogoutRestart = isLogoutRestart;
            this.needLoginRetry = needLoginRetry;
            this.isFMXMode = isFMXMode;

            // Both INI flags are written inverted: a retry start stores "0" for
            // changedPresenceByUser, and a normal start stores "1".
            INI.iniControl.set_iniProfileString("changedPresenceByUser", this.needLoginRetry ? "0" : "1");
            INI.iniControl.set_iniProfileString("changedLogoutRestart", this.isLogoutRestart ? "0" : "1");

            // Runs on a thread-pool thread when LoginFail arms it. It refills the server address
            // queue, shows the reconnect text and calls UCELogin, which does nothing unless the
            // form is idle.
            loginRetryTimer = new System.Threading.Timer(delegate(object arg)
            {
                if (Versioninfo.PC_VERSION >= 3.0)
                {
                    SetConnectServerIp();
                }

                // This value is only logged. For example, a stored "3" gives 3 * 1000 * 60 =
                // 180000 ms. The real delay is whatever LoginFail passed to Change.
                int interval = int.Parse(INI.iniControl.get_iniProfileString("RETRYLOGIN_INTERVAL", "3")) * 1000 * 60;
                LOG.InfoFormat("loginRetryTimer Expired. UCELogin Start. Interval=[{0}]", interval);
                LoginDescription = m_msg_login_memo_2002;

                UCELogin();
            });

            // The controls exist only after this call, so UceLibrary.ContextMenuStripImageDisable
            // and anything else that uses them must come after it.
            InitializeComponent();

            UceLibrary.ContextMenuStripImageDisable(contextMenu);

            // Credentials are accepted only when the ID is not blank and the password is not
            // empty. The ID is stored and save-password is switched on, so LoadIniData fills both
            // boxes in FrmLogin_Load.
            if (!string.IsNullOrWhiteSpace(userId) && !string.IsNullOrEmpty(userPw))
            {
                INI.iniControl.set_iniProfileString("UCE_LOGINID", userId);
                INI.iniControl.set_iniProfileString("SAVEPASSWORD", "1");

                try
                {
                    // The command-line value is decrypted with the fixed key and stored between
                    // double quotes in the UC section. If decryption throws, the exception is
                    // logged and the flag below is still set, so the login is attempted with
                    // whatever the INI holds.
                    INI.iniControl.set_iniProfileStringINI("UCE_LOGINPASSWORD", string.Format("\"{0}\"", userPw.ToAesDecryptString("AES_KEY_PLACEHOLDER")), "UC");
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "AesDecrypt");
                }

                hasCommmandLineAuthInfo = true;
            }

            // Must be written before PrintVersionInfo, which reads osVersion back from the INI for
            // its banner.
            INI.iniControl.set_iniProfileString("osVersion", Environment.OSVersion.Version.Major.ToString());

            PrintVersionInfo();

            optionService = UCServiceManager.SharedManager.OptionService;
            menuService = UCServiceManager.SharedManager.MenuService;
            termsService = UCServiceManager.SharedManager.TermsService;

            // Both process-wide handlers log the exception and end the process with exit code
            // -100, so no unhandled exception leaves the application running.
            Application.ThreadException += Application_ThreadException;

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            ChangeLoadingPicture();

        }

        /// <summary>
        /// Replaces the shared main form with the one passed in. Later logins attach events to it
        /// and show it.
        /// </summary>
        private void callBack_Function(FrmMain main)
        {
            LOG.Error("----------------callBack_Function");
            mainForm = main;
        }

        /// <summary>
        /// Exits with -100 even when e.IsTerminating is false, so an unhandled exception on any
        /// thread ends the whole process.
        /// </summary>
        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LOG.FatalFormat("===========================================================");
            LOG.FatalFormat("CurrentDomain_UnhandledException : {0}", e.ExceptionObject);
            LOG.FatalFormat("Runtime terminating: {0}", e.IsTerminating);
            LOG.FatalFormat("===========================================================");
            Environment.Exit(-100);
        }

        private void ChangeLoadingPicture()
        {

        }

        /// <summary>
        /// Rebuilds each control's font from the family named by the font_language resource, at the
        /// size returned by DpiFontSize.DpiFontSizeChange for the designer size. The login button
        /// and the status label use 9.75, the rest use 9.
        /// </summary>
        private void SetAllFontChange()
        {
            //폰트 변경 바인딩 
            this.txtLoginId.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoginPassWord.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiGenenal.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.tsmiTools.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.tsmiOption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.tsmiHelp.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.loginTitleLabelControl.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.loginToolTipController.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.loginToolTipController.AppearanceTitle.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.label1.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.cbLoginState.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLoginState.Properties.AppearanceDropDown.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.labelLoginID.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.label2.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.lblLoginDescription.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F));
            this.sbtnLogin.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoLogin.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.chkSavePassword.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStripNotify.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.contextMenu.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
        }

        /// <summary>
        /// Called first in FrmLogin_Load because LoadIniData selects the saved presence from these
        /// items. Without them, no stored presence could be matched and the designer default of 2
        /// would remain.
        /// </summary>
        private void UpdateUI()
        {
            // Each item's value and image index are the same number, from 2 to 8. That number is
            // the text passed to dorroTraSetObject as the presence and matched against
            // UCE_LOGINPRESENCE.
            cbLoginState.Properties.Items.AddRange(new object[]
            {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_im_online"), 2, 2),   // Available
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_im_busy"), 3, 3),           //busy
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_im_out_of_office"), 4, 4),    //Extended Away
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_im_be_right_back"), 5, 5),    //Be right back
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_im_away"), 6, 6),            //Away
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_im_in_a_meeting"), 7, 7),    //In a meeting
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_im_dnd"), 8, 8)             //In DND
            });
            chkAutoLogin.Properties.Caption = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_auto_login");        
            tsmiGenenal.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_general");        
            tsmiServerIpChage.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_setting_setting_server");
            tsmiClose.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_exit");
            tsmiTools.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_tools");
            tsmiOption.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_configuration");
            tsmiHelp.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_about_uce");
            sbtnLogin.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_login");
            toolStripMenuItemOpen.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_open");
            toolStripMenuItemExit.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_exit");
            label1.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_my_presence");
            label2.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_pw");                 
            labelLoginID.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_id");                
            // The leading space keeps the caption spaced as in the designer text.
            chkSavePassword.Properties.Caption = " " + CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_saved_pw");

            loginToolTipController.SetToolTip(btnMenu, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_setting_title"));
            loginToolTipController.SetToolTip(btnClose, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_close"));
            loginToolTipController.SetToolTip(btnMini, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_minimize"));

            // The alternate branding runs before SetAllFontChange, so the fonts are still applied
            // to the controls it moves.
            if (bIsJalbeTra) JalbeTraCMZ();

            SetAllFontChange();
        }

        /// <summary>
        /// Moves and recolours the controls for the alternate branding. The logo shift is relative
        /// (22 px up from its current position), so calling this twice would move it twice.
        /// </summary>
        private void JalbeTraCMZ()
        {
            this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(CMUC.Properties.Resources.BC_TopLeft));
            this.notifyIcon.Icon = CMUC.Properties.Resources.BC_off;
            this.panelHide.Visible = false;
            this.LookAndFeel.SkinName = "bravolia_tab";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.loginTitleLabelControl.Visible = false;
            this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(72, 72, 72);
            this.chkAutoLogin.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblLoginDescription.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chkAutoLogin.Location = new System.Drawing.Point(74, 380);
            this.sbtnLogin.Location = new System.Drawing.Point(74, 412);
            this.lblLoginDescription.Location = new System.Drawing.Point(2, 470);

            this.btnMenu.SetBackImage = ((System.Drawing.Image)(CMUC.Properties.Resources.setting_icon_bc));
            this.btnClose.SetBackImage = ((System.Drawing.Image)(CMUC.Properties.Resources.window_close_icon_bc));
            this.btnMini.SetBackImage = ((System.Drawing.Image)(CMUC.Properties.Resources.window_min_icon_bc));

            this.chkAutoLogin.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.LogoPictureEdit.Location = new System.Drawing.Point(this.LogoPictureEdit.Location.X, this.LogoPictureEdit.Location.Y - 22);
        }

        /// <summary>
        /// Writes the startup banner at Fatal level, so it appears in the log whatever level
        /// threshold is set. The doubled braces in the format produce literal braces, giving a line
        /// such as "{&lt;last write time&gt;}". Failures are only dumped.
        /// </summary>
        private void PrintVersionInfo()
        {
            try
            {
                Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                var version = thisExe.GetName().Version;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(thisExe.Location);
                string osVersion = INI.iniControl.get_iniProfileString("osVersion", string.Empty);

                LOG.FatalFormat("===============================================");
                LOG.FatalFormat("= bravoLia UCE v{0}, {{<{1}>}} {2}({3})",version, fileInfo.LastWriteTime, "A-UCE-Rls1908-4.2.2", "2019/08/30");
                LOG.FatalFormat("= OsVersion {0}", osVersion);
                LOG.FatalFormat("===============================================");
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "PrintVersionInfo");
            }
        }

        /// <summary>
        /// Paints the whole client area with a vertical gradient (angle 90 runs from top to
        /// bottom). The alternate branding uses the same colour at both ends, which gives a flat
        /// grey.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // LinearGradientBrush throws for an empty rectangle, so a zero-width or zero-height
            // client area, as when the form is minimised, skips painting.
            if (this.ClientRectangle.Height == 0 || this.ClientRectangle.Width == 0)
                return;

            if (bIsJalbeTra)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush
                    (this.ClientRectangle, Color.FromArgb(242, 242, 242), Color.FromArgb(242, 242, 242), 90))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            else
            {
                using (LinearGradientBrush brush = new LinearGradientBrush
                   (this.ClientRectangle, Color.FromArgb(117, 202, 249), Color.FromArgb(5, 94, 213), 90))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
        }

        /// <summary>
        /// Last-chance handler for UI-thread exceptions. It logs one line per stack frame and ends
        /// the process with -100.
        /// </summary>
        void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Restores monitor power-down first if it was disabled, so the process does not exit
            // with that setting still held.
            if (!CMUC.Class.Common.SleepModeControl.isAllowSleepMode)
            {
                CMUC.Class.Common.SleepModeControl.AllowMonitorPowerdown();
            }

            LOG.FatalFormat("===========================================================");
            LOG.FatalFormat("Application_ThreadException : {0}", e.Exception);
            LOG.FatalFormat("===========================================================");

            try
            {
                // The file info flag asks for file and line data where symbols allow it. A failure
                // while walking the frames is only logged, so the exit below still happens.
                StackTrace trace = new StackTrace(e.Exception, true);
                StackFrame frame;
                StackFrame[] frames = trace.GetFrames();
                for (int i = 0; i < frames.Length; i++)
                {
                    frame = (StackFrame)(frames[i]);

                    LOG.FatalFormat("===== {0}", frame);

                }
            }
            catch(Exception ex)
            {
                LOG.Warn("Application_ThreadException", ex);
            }

            Environment.Exit(-100);
        }


        /// <summary>
        /// Deletes, with everything inside them, the per-user application data folders whose names
        /// contain this method's marker text. UCELogin calls it when a different ID logs in. The
        /// first folder that cannot be deleted stops the loop, and the error is logged.
        /// </summary>
        private void GoogleCalendarInfoDelete()
        {
            try
            {
                string subdir = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(subdir);

                System.IO.DirectoryInfo[] dirInfo = di.GetDirectories();

                for (int i = 0; i < dirInfo.Length; i++)
                {
                    if (dirInfo[i].Name.Contains("Google."))
                    {
                        dirInfo[i].Delete(true);                       
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "GoogleCalendarInfoDelete");
            }
        }

        /// <summary>
        /// Startup order: labels and presence items, then the pipe server, then the option
        /// listener, then the saved values, then the window geometry. After that, at most one
        /// automatic login path is taken, before the final visual settings.
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            UpdateUI();

            tsmiTools.Visible = false;

            ContextMenu menu = new ContextMenu();
            if (menu != null && menu.MenuItems.Count > 0)
            {
                this.components.Add(menu);
                this.txtLoginId.Properties.ContextMenu = menu;
                this.txtLoginPassWord.Properties.ContextMenu = menu;

            }

            // Started before any login so that a second process launch can send ShowForm or
            // UCELogin to this window.
            namedPipeServer = new NamedPipeServer();
            namedPipeServer.ExceptionThrown += new EventHandler<ExceptionThrownEventArgs>(namedPipeServer_ExceptionThrown);
            namedPipeServer.NamedPipeCommandReceived += new EventHandler<NamedPipeCommandReceivedEventArgs>(namedPipeServer_NamedPipeCommandReceived);
            namedPipeServer.Start();

            LOG.DebugFormat("namedPipeServer.Start() [{0}]", namedPipeServer.IsStarted);
            LoginDescription = string.Empty;

            // Subscribed before LoadIniData. Setting chkAutoLogin.Checked there to true raises its
            // change handler, which also ticks chkSavePassword and publishes both options back
            // through this listener.
            optionService.OptionChanged += optionService_OptionChanged;
            LoadIniData();
            // IsIdle starts false, and UCELogin returns at once unless this call has made the form
            // idle.
            SetLoginStatus(true);

            this.SetSizeFromSavedSize("Login");

            // Falls back to the centre of the primary screen only when no saved position was
            // applied.
            bool doSetLocationFromSavedPosition = this.SetLocationFromSavedPosition();
            if (!doSetLocationFromSavedPosition)
            {
                this.SetLocationFromCenterOfPrimaryScreen();
            }

            this.SetForeground();

            // The splash lives on its own thread, so it is closed there through Invoke before it
            // is disposed here.
            if (frmSplash != null)
            {
                frmSplash.Invoke(new System.Action(frmSplash.Close));
                frmSplash.Dispose();  
                frmSplash = null;
            }

            // In retry mode the login starts only when both boxes are filled, meaning an ID that
            // is not blank and a password that is not empty. This path does not refill the server
            // address queue first.
            if (needLoginRetry)
            {
                if (!string.IsNullOrWhiteSpace(txtLoginId.Text) && !string.IsNullOrEmpty(txtLoginPassWord.Text))
                {
                    LoginDescription = m_msg_login_memo_2002;

                    UCELogin();
                }
            }
            else
            {
                // Auto-login runs only for a normal start. After a logout restart, the user must
                // press the button even if AUTOLOGIN is "1".
                if (m_strAutoStart == "1" && !isLogoutRestart)
                {

                    if (Versioninfo.PC_VERSION >= 3.0)
                    {
                        SetConnectServerIp();
                    }

                    LoginDescription = m_msg_login_memo_2001;

                    UCELogin();
                }
            }

            // UCELogin returns early while the form is busy, so this trigger starts a login only
            // if neither branch above left an attempt running.
            if (hasCommmandLineAuthInfo)
            {
                hasCommmandLineAuthInfo = false;

                if (Versioninfo.PC_VERSION >= 3.0)
                {
                    SetConnectServerIp();
                }

                LoginDescription = m_msg_login_memo_2001;

                UCELogin();
            }

            //프레즌스 보이기/숨기기
            string strShowMyPresence = INI.iniControl.get_iniProfileString("ShowHideMyPresenceInLogin", "1").ToString().Trim();
            // When ShowHideMyPresenceInLogin is "0", panelHide is brought to the top of the
            // z-order. Any other value, including the default "1", leaves the designer order
            // unchanged.
            if (strShowMyPresence.CompareTo("0") == 0)
            {
                this.panelHide.BringToFront();
                this.panelHide.BackColor = System.Drawing.Color.White;
            }

            LogoPictureEdit.Visible = true;

            this.txtLoginId.Select();

            // Any value other than "1" hides both logo panels. FrmLogin_SizeChanged then leaves
            // panel3 alone because it checks the same key.
            string displayUceLogo = INI.iniControl.get_iniProfileString("DISPLAY_UCELOGO", "1", "UI");
            if (!displayUceLogo.Equals("1"))
            {
                panel2.Visible = false;
                panel3.Visible = false;
            }
        }

        /// <summary>
        /// Handles commands from another launch of the program. The handler is re-posted to the UI
        /// thread with BeginInvoke, so the pipe thread never waits for the form.
        /// </summary>
        private void namedPipeServer_NamedPipeCommandReceived(object sender, NamedPipeCommandReceivedEventArgs e)
        {
            // BeginInvoke queues the same call on the UI thread and returns at once. The real work
            // happens in the re-entered call, where InvokeRequired is false.
            if (InvokeRequired) { BeginInvoke(new EventHandler<NamedPipeCommandReceivedEventArgs>(namedPipeServer_NamedPipeCommandReceived), sender, e); return; }
            LOG.InfoFormat("NamedPipeCommandReceived. [{0}]", e.Command);

            switch (e.Command)
            {
                case NamedPipeCommand.ShowForm:
                    if (!Visible)
                    {
                        Visible = true;
                    }
                    this.SetForeground();
                    break;
                case NamedPipeCommand.UCELogin:
                    if (!Visible)
                    {
                        Visible = true;
                    }
                    this.SetForeground();

                    // A login command is ignored while an attempt is running or after one has
                    // completed; the window is still brought forward.
                    if (!IsIdle || IsLoginCompleted)
                    {
                        break;
                    }

                    try
                    {
                        // The payload is UTF-8 text split on single spaces, so a value that
                        // contains a space reaches ParseCommandArgs as two arguments.
                        string args = Encoding.UTF8.GetString(e.Data);

                        LOG.DebugFormat("NamedPipeCommandReceived Data Length=[{0}]", args.Length);
                        bool login, debug;
                        string userId, password;

                        // ParseCommandArgs is the same parser used for the command line, so the
                        // pipe accepts the same arguments.
                        Program.ParseCommandArgs(args.Split(' '), out login, out debug, out userId, out password);

                        // As in the constructor, credentials are stored only when the ID is not
                        // blank and the password is not empty. Without them, the login uses
                        // whatever the INI already holds.
                        if (!string.IsNullOrWhiteSpace(userId) && !string.IsNullOrEmpty(password))
                        {
                            INI.iniControl.set_iniProfileString("UCE_LOGINID", userId);
                            INI.iniControl.set_iniProfileString("SAVEPASSWORD", "1");

                            try
                            {
                                if (password != null)
                                {
                                    password = password.ToEscapeCharactorString();
                                    password = password.ToAesEncryptString("AES_KEY_PLACEHOLDER");
                                }

                                INI.iniControl.set_iniProfileStringINI("UCE_LOGINPASSWORD", string.Format("\"{0}\"", password.ToAesDecryptString("AES_KEY_PLACEHOLDER")), "UC");
                            }
                            catch(Exception ex)
                            {
                                LOG.Warn("namedPipeServer_NamedPipeCommandReceived AesDecrypt Exception", ex);
                            }
                        }

                        // Reloads the boxes and checkboxes from the INI, so the stored credentials
                        // replace whatever was typed before UCELogin reads them. Any exception in
                        // this block is swallowed.
                        LoadIniData();

                        LoginDescription = m_msg_login_memo_2001;

                        UCELogin();
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Pipe failures are only logged. The login window keeps running without the pipe.
        /// </summary>
        void namedPipeServer_ExceptionThrown(object sender, ExceptionThrownEventArgs e)
        {
            LOG.Fatal("namedPipeServer_ExceptionThrown", e.Exception);
        }

        /// <summary>
        /// The event coordinates are relative to the control that raised the event, so the cursor
        /// is re-read and converted to this form's client coordinates before being passed to the
        /// base resize logic.
        /// </summary>
        private void FormResizing_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousePoint = this.PointToClient(Control.MousePosition);
            MouseMoveForFormResize(sender, new MouseEventArgs(e.Button, e.Clicks, mousePoint.X, mousePoint.Y, e.Delta));
        }

        private void FormResizing_MouseDown(object sender, MouseEventArgs e)
        {
            Point mousePoint = this.PointToClient(Control.MousePosition);
            MouseDownForFormResize(sender, new MouseEventArgs(e.Button, e.Clicks, mousePoint.X, mousePoint.Y, e.Delta));
        }

        /// <summary>
        /// Attached to the title label's MouseMove. Every move over the label is passed unchanged
        /// to the base form's move routine.
        /// </summary>
        private void FormMove_MouseMove(object sender, MouseEventArgs e)
        {
            MouseDownForFormMove(sender, e);
        }

        /// <summary>
        /// Keeps the two checkboxes in step with option changes raised anywhere in the program.
        /// Calls from other threads are re-posted with BeginInvoke. Keys other than AUTOLOGIN and
        /// SAVEPASSWORD are ignored.
        /// </summary>
        void optionService_OptionChanged(object sender, OptionChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<object, OptionChangedEventArgs>(optionService_OptionChanged), sender, e);
            }
            else
            {
                foreach (Option item in e.Options)
                {
                    switch (item.KeyName)
                    {
                        case "AUTOLOGIN":
                            {
                                // The handler is detached around the assignment. Otherwise the
                                // change would raise RaiseOptionChanged again and come straight
                                // back here. While it is detached, the auto-login handler also
                                // does not tick or clear chkSavePassword.
                                this.chkAutoLogin.CheckedChanged -= chkAutoLogin_CheckedChanged;
                                this.chkAutoLogin.Checked = item.Value == "1";
                                this.chkAutoLogin.CheckedChanged += chkAutoLogin_CheckedChanged;
                                break;
                            }
                        case "SAVEPASSWORD":
                            {
                                this.chkSavePassword.CheckedChanged -= chkSavePassword_CheckedChanged;
                                this.chkSavePassword.Checked = item.Value == "1";
                                this.chkSavePassword.CheckedChanged += chkSavePassword_CheckedChanged;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Used before the consent form is shown. It hides the window and the tray icon but leaves
        /// the main form hidden.
        /// </summary>
        public void HideFormAndTrayNotifyIcon2()
        {
            if (Versioninfo.PC_VERSION >= 9.0)
                splashScreenManager1.CloseWaitForm();

            Visible = false;
            this.notifyIcon.Visible = false;
            // With the handler detached, a later Close really closes the form instead of being
            // cancelled and turned into a hide.
            this.FormClosing -= FrmLogin_FormClosing;
        }

        /// <summary>
        /// Hides the login window and the consent form and shows the main form, which
        /// LoginRequestMenuLevel left created but hidden. Detaching FormClosing lets a later Close
        /// end this form.
        /// </summary>
        public void HideFormAndTrayNotifyIcon()
        {
            if (Versioninfo.PC_VERSION >= 9.0)
                splashScreenManager1.CloseWaitForm();

            Visible = false;

            if (frmCheckPersonalInfo != null)
            {
                frmCheckPersonalInfo.HideFormAndTrayNotifyIcon();
            }

            if (!mainForm.Visible)
            {
                mainForm.Visible = true;
            }
            this.notifyIcon.Visible = false;
            this
                .FormClosing -= FrmLogin_FormClosing;
        }


        /// <summary>
        /// Starts one login attempt. It validates the input, resolves the server address and
        /// cluster ID, builds a new connection, attaches the reply handlers and connects. The
        /// outcome arrives later through Login_ReceiveUCServerInfo, Login_ReceivePresenceNotify,
        /// Login_ReceiveLogin and XmppConnectionEvent.
        /// </summary>
        private void UCELogin()
        {
            // Stops concurrent attempts. The timer, the pipe, FrmLogin_Load and the button can all
            // call this method.
            if (!IsIdle) return;

            SetLoginStatus(false);
            this.boolFirstMessage = false;

            // The ID is trimmed and lower-cased, so " User " logs in as "user". The password is
            // used exactly as typed, spaces included.
            m_UserID = txtLoginId.Text.Trim().ToLower();
            m_UserPass = txtLoginPassWord.Text;

            //초기화 확인
            try
            {
                // An ID that is blank or only spaces is rejected. The password check below rejects
                // only an empty one, so a password made of spaces is allowed through.
                if (string.IsNullOrWhiteSpace(m_UserID))
                {
                    LoginDescription = string.Empty;

                    MessageBox.Show(this.m_msg_login_memo_0004, m_msg_title_info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SetLoginStatus(true);
                    txtLoginId.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(m_UserPass))
                {
                    LoginDescription = string.Empty;

                    MessageBox.Show(this.m_msg_login_memo_0005, m_msg_title_info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    SetLoginStatus(true);
                    txtLoginPassWord.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("UCELogin Exception Error : ", ex);
            }

            // Both values are read fresh from the INI on each attempt. A missing port falls back
            // to "5222", but a stored blank port still fails the check below.
            m_ServerIP = INI.iniControl.get_iniProfileString("SERVERIP", "").Trim();
            m_ServerPort = INI.iniControl.get_iniProfileString("SERVERPORT", "5222").ToString().Trim();

            if (string.IsNullOrWhiteSpace(m_ServerIP) || string.IsNullOrWhiteSpace(m_ServerPort))
            {
                LoginDescription = string.Empty;

                MessageBox.Show(this.m_msg_login_memo_0006, m_msg_title_info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SetLoginStatus(true);
                // Opens the server settings only if this form has not already created one. The
                // form stays idle, so the user can try again after saving.
                if (frmServerIpSetting == null)
                {
                    frmServerIpSetting = new FrmServerIpSetting("login", this);
                    frmServerIpSetting.Show();
                }
            }
            else
            {
                
                // Places the wait form 28 px below the window's top edge, which is the title bar
                // height in the designer layout. FrmLogin_Move keeps it there while the window
                // moves.
                if (Versioninfo.PC_VERSION >= 9.0)
                {
                    if (!splashScreenManager1.IsSplashFormVisible)
                    {
                        Point loc = new Point(this.Location.X, this.Location.Y + 28);

                        splashScreenManager1.SplashFormStartPosition = SplashFormStartPosition.Manual;
                        splashScreenManager1.SplashFormLocation = loc;

                        // The wait form receives the window size as "width,height" text, for
                        // example "366,636" at the designer size.
                        String val = this.Size.Width + "," + this.Size.Height;
                        splashScreenManager1.ShowWaitForm();
                        splashScreenManager1.SetWaitFormDescription(val);
                    }
                }


                // Sub-forms are closed before connecting, so a settings dialog cannot change the
                // server while an attempt is running.
                CloseSubForms();

                // A new connection is built for every attempt. Earlier ones are released by
                // DisposeCMUC in the failure path or handed to the main form on success.
                m_dorroTra = new dorroTraObject("A-UCE-Rls1908-4.2.2", "2019/08/30");

                m_dorroTra.ReceiveServerInfo += new UCEventHandler(Login_ReceiveUCServerInfo);

                // Server address change events go straight to the main form's handler, which is
                // why the constructor creates the main form first.
                m_dorroTra.ReceiveChangeSip += new UCEventHandler(mainForm.ReceiveChangeSipEvent);
                m_dorroTra.ReceiveLogin += new UCEventHandler(Login_ReceiveLogin);

                m_dorroTra.ReceivePresenceNotify += new UCEventHandler(Login_ReceivePresenceNotify);

                // The priority text is "41" unless UseUpdateVideoPresence is "1", in which case
                // the video device status from DeviceUtil is sent instead.
                String Priority = 41.ToString();
                bool currentlocationview = INI.iniControl.get_iniProfileString("UseUpdateVideoPresence", "1") == "1" ? true : false;
                if (currentlocationview) Priority = DeviceUtil.GetVideoDeviceStatus().ToString();
                
                
                // A queued address overrides SERVERIP for this attempt. For example, with
                // CONNECT_SERVER_IPS set to "A,B", the first attempt uses A; a socket error then
                // leaves B for the immediate retry in LoginFail.
                if (connectServerIpsQueue.Count > 0)
                {
                    m_ServerIP = this.connectServerIpsQueue.Dequeue().ToString().Trim();
                    LoginDescription = m_msg_login_memo_2001;

                    LOG.Info("UCELogin() - " + m_ServerIP);
                }

                string clusterID = string.Empty;
                // When IsIxneFen is "1", the cluster ID is looked up by position: the index of the
                // current server in the IsServerIp list selects the entry at the same index in
                // IsServerLocal. Otherwise the cluster ID is always "1".
                bool boolPlusClusterID = (INI.iniControl.get_iniProfileString("IsIxneFen", "0", "Customize") == "1") ? true : false;
                if (boolPlusClusterID == true)
                {
                    string environmentSetting = INI.iniControl.get_iniProfileString("IsServerLocal", "1", "Customize");
                    string signalingIPs = INI.iniControl.get_iniProfileString("IsServerIp", string.Empty, "Customize");

                    if (!string.IsNullOrEmpty(signalingIPs))
                    {
                        var arrayIps = signalingIPs.Split(',');
                        var arrayEnvironmentSettings = environmentSetting.Split(',');

                        // Example: IsServerIp "A,B" and IsServerLocal "1,2", with the server set
                        // to B, gives the cluster ID "2". If nothing matches, the ID stays empty,
                        // and if an address appears twice, the last match wins. The two lists must
                        // have matching lengths.
                        for (int i = 0; i < arrayIps.Length; i++)
                        {
                            if (m_ServerIP.Equals(arrayIps[i]))
                            {
                                clusterID = arrayEnvironmentSettings[i];
                            }
                        }
                    }
                }
                else
                {
                    clusterID = "1";
                }

                // The presence sent is the value of the selected combo item, from 2 to 8 as built
                // in UpdateUI.
                m_dorroTra.dorroTraSetObject(m_UserID, m_UserPass, m_ServerIP.Trim(), m_ServerPort.Trim(), cbLoginState.EditValue.ToString(), Priority, clusterID);
                m_dorroTra.m_Connect.xmppDelegate += new Connection.XmppDelegate(XmppConnectionEvent);

                bool nowLogin = m_dorroTra.ServerConnect();

                // A failure raised while connecting runs LoginFail, and its DisposeCMUC sets the
                // connection to null, so the rest of the setup is skipped.
                if (m_dorroTra == null) return;
                m_dorroTra.m_Connect.ConnectionLoginCheck();
                m_dorroTra.m_Connect.LoginStart();

                // The typed text is compared untrimmed and in its original case with the stored
                // ID. The ID is stored lower-cased below, so typing "User" after a login as "user"
                // also counts as a different user and clears the cached folders.
                if (!txtLoginId.Text.Equals(INI.iniControl.get_iniProfileString("UCE_LOGINID", "")))
                {
                    LOG.Info(String.Format("Different Login ID Before : {0}, After : {1}", txtLoginId.Text, INI.iniControl.get_iniProfileString("UCE_LOGINID", "")));
                    GoogleCalendarInfoDelete();
                }

                // These values are saved as soon as the connection has started, before the server
                // has accepted the login, so a failed attempt still changes the remembered ID and
                // server.
                INI.iniControl.set_iniProfileStringINI("UCE_LOGINID", m_UserID, "UC");
                INI.iniControl.set_iniProfileStringINI("SERVERIP", m_ServerIP, "UC");
                INI.iniControl.set_iniProfileStringINI("SERVERPORT", m_ServerPort, "UC");
            }
        }

        /// <summary>
        /// Closes whichever of the help, option and server settings forms this window opened. The
        /// call is marshalled with a synchronous Invoke, so they are closed before the new
        /// connection is built.
        /// </summary>
        private void CloseSubForms()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(CloseSubForms));
            }
            else
            {
                if (frmHelp != null) frmHelp.Close();
                if (frmOption != null) frmOption.Close();
                if (frmServerIpSetting != null) frmServerIpSetting.Close();
            }
        }

        /// <summary>
        /// A reply code other than "0" is treated as a failure. The server's error message is
        /// mapped through ErrorCode.GetErrorCode and shown, and boolFirstMessage stops
        /// XmppConnectionEvent from reporting a second error.
        /// </summary>
        private void Login_ReceiveLogin(object source, UCEventArgs args)
        {
            ReceiveLogin receiveUC = args.eventor as ReceiveLogin;

            // The check is for null or a non-"0" reply. Only a reply of exactly "0" after trimming
            // passes, and a successful reply needs no further action here.
            if (receiveUC == null || receiveUC.Reply.ReplyCode.Trim() != "0")
            {
                this.LoginFail(ErrorCode.ErrorCode.GetErrorCode(receiveUC.Reply.ErrorMessage));
                boolFirstMessage = true;
            }
        }

        /// <summary>
        /// Stores the server info reply once it arrives. Whichever of the two required replies
        /// arrives second moves the login on: here it calls TermsCheck directly, while the presence
        /// handler goes through GoMain.
        /// </summary>
        private void Login_ReceiveUCServerInfo(object source, UCEventArgs args)
        {
            //Set 'UI' language enviroment
            System.Resources.ResourceManager rm = new ResourceManager("CMUC.MultiLanguage.MultiLanguage", System.Reflection.Assembly.GetExecutingAssembly());
            // Applies the language chosen in the UI section to the thread that delivers the reply.
            // An empty setting gives the invariant culture.
            System.Globalization.CultureInfo ci = new CultureInfo(INI.iniControl.get_iniProfileString("SELECT_LANGUAGE", "", "UI"));
            Thread.CurrentThread.CurrentUICulture = ci;


            ReceiveServerInfo receiveUC = args.eventor as ReceiveServerInfo;

            if (receiveUC == null || receiveUC.Reply.ReplyCode.Trim() != "0")
            {
                this.LoginFail(ErrorCode.ErrorCode.GetErrorCode(receiveUC.Reply.ErrorMessage));
                boolFirstMessage = true;
            }
            else if (receiveUC.MessageType.Trim() == "ResponseMessage")
            {
                // Only a "ResponseMessage" reply counts. LoginStop is called on the connection
                // before the reply is kept, and other message types are ignored.
                if (m_dorroTra == null) return;
                m_dorroTra.m_Connect.LoginStop();

                m_ReceiveServerInfo = receiveUC;
                LOG.Debug("[ReceiveServerInfo] :: 서버 정보 정상 ");
                // Moves on only if the presence reply is already stored. Otherwise
                // Login_ReceivePresenceNotify moves on when the presence arrives.
                if (IsLoginCompleted)
                {
                    TermsCheck();
                }
            }
        }

        /// <summary>
        /// Accepts only the presence event that belongs to this user's own PC session. Presences of
        /// other users or other devices are ignored without failing the login.
        /// </summary>
        private void Login_ReceivePresenceNotify(object source, UCEventArgs args)
        {
            ReceivePresenceNotify receiveUC = args.eventor as ReceivePresenceNotify;

            // A reply that is not a presence notify fails the login with the authentication
            // message.
            if (receiveUC == null)
            {
                LOG.Debug("[ReceivePresenceNotify] :: 서버로 부터 응답이 잘못됨. ");
                this.LoginFail(m_msg_login_memo_1011);
                boolFirstMessage = true;
            }
            else if (receiveUC.MessageType.Trim() == "EventMessage")
            {
                // The first presence entry must belong to the user who is logging in, compared
                // after nexusJid.nexusEscapeNode, because the server reports escaped node names.
                if (receiveUC.Presences.P == null) return;

                if (receiveUC.Presences.P[0].U != nexusJid.nexusEscapeNode(m_UserID)) return;

                // The sender is split on '@' and '/'. For example, "user@host/PC" gives ["user",
                // "host", "PC"]. Anything that does not give exactly three parts, such as a sender
                // without a resource, is ignored.
                string[] multiDeviceCheck = receiveUC.JaberIdAndResource.Split(new Char[] { '@', '/' });

                // Only the "PC" resource is accepted, so a presence from the same user on another
                // device, such as "user@host/Mobile", does not complete this login.
                if (multiDeviceCheck.Length != 3) return;

                if (multiDeviceCheck[0] != nexusJid.nexusEscapeNode(m_UserID.Trim()) || multiDeviceCheck[2] != "PC") return;

                m_ReceivePresenceNotify = receiveUC;
                LOG.Debug("[ReceivePresenceNotify] :: 프레즌스 정보 정상 ");

                // As in the server info handler, only the second of the two replies moves the
                // login on, here through GoMain.
                if (IsLoginCompleted)
                {
                    GoMain();
                }
            }
        }

        /// <summary>
        /// Entry point for the post-connect steps. It simply starts the terms request.
        /// </summary>
        public void TermsCheck()
        {
            RequestTerms();
        }

        /// <summary>
        /// In FMX mode the terms are fetched first, and the callback routes to SetTermsList or,
        /// when the request fails, straight to the menu request. In other modes the terms step is
        /// skipped. Synchronous exceptions are only logged, which leaves the form busy.
        /// </summary>
        public void RequestTerms()
        {
            try
            {
                if (isFMXMode)
                {
                    termsService.RequestTerms(new Action<CMUC.Common.Model.TermsList, Exception>((list, error) =>
                    {
                        // A terms request failure does not block the login. It continues to the
                        // menu request and logs the error.
                        if (error != null)
                        {
                            LoginRequestMenuLevel();
                            LOG.Fatal("RequestTerms Exception", error);
                        }
                        else
                        {
                            SetTermsList(list);
                        }
                    }));
                }
                else
                {
                    LoginRequestMenuLevel();
                }
            }
            catch (Exception ex)
            {
                LOG.Error("RequestTerms", ex);
            }
        }

        /// <summary>
        /// Decides whether the user still has to agree to the terms. Calls from other threads are
        /// re-posted to the UI thread with BeginInvoke.
        /// </summary>
        public void SetTermsList(CMUC.Common.Model.TermsList termsList)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<CMUC.Common.Model.TermsList>(SetTermsList), termsList);
            }
            else if (string.IsNullOrEmpty(termsList.Agreedate))
            {
                // An empty agree date means the user has not agreed yet. The login window and its
                // tray icon are hidden, and the consent form takes over the rest of the flow.
                HideFormAndTrayNotifyIcon2();
                frmCheckPersonalInfo = new FrmCheckPersonalInfo(this, termsList.Version, termsList.Terms1, termsList.Terms2);
                frmCheckPersonalInfo.SetLocationAndSize();
                // Mono 에서는 모달 창 안의 Application.Exit 가 그 모달 루프만 끝내므로 (동의하지 않고 종료해도 프로세스가 남는다), 모달 없이 띄운다.
                frmCheckPersonalInfo.Show();
            }
            else
            {
                LoginRequestMenuLevel();
            }
        }

        private void LoginFailedHttpResponseCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                FrmLogin frmLogin = (FrmLogin)asynchronousResult.AsyncState;

                HttpWebResponse response = (HttpWebResponse)loginFailedHttpWebRequest.EndGetResponse(asynchronousResult);
                Stream responseStream = response.GetResponseStream();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reports connection failures for the current attempt. Success notifications are ignored,
        /// and only the first failure after UCELogin is reported, because boolFirstMessage is set
        /// before anything else.
        /// </summary>
        private void XmppConnectionEvent(Connection.ENUM_XMPP_MSG_TYPE xmppMessageType, bool isNonError)
        {
            try
            {
                if (isNonError) return;
                if (this.boolFirstMessage) return;

                boolFirstMessage = true;

                LOG.Debug("XmppConnectionEvent :: Connection.ENUM_XMPP_MSG_TYPE : " + xmppMessageType);
                string msg = "";

                // Maps the failure type to its status text. A type that is not listed leaves the
                // text empty, so LoginFail clears the status line.
                switch (xmppMessageType)
                {
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_ErrorOccurs:
                        msg = m_msg_login_memo_1001;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_Error:
                        msg = m_msg_login_memo_1002;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_Disconnected:
                        msg = m_msg_login_memo_1003;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_SessionFail:
                        msg = m_msg_login_memo_1004;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_SocketError:
                        msg = m_msg_login_memo_1005;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_Close:
                        msg = m_msg_login_memo_1006;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_ResourceNullOrEmpty:
                        msg = m_msg_login_memo_1007;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerFail:
                        msg = m_msg_login_memo_1008;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_ServerInfoNull:
                        msg = m_msg_login_memo_1009;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_JabberInfoNull:
                        msg = m_msg_login_memo_1010;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_AuthError:
                        msg = m_msg_login_memo_1011;

                        // An authentication error also reports the failed login to the server
                        // through RequestLoginFail. That request is synchronous, so this handler
                        // waits for it.
                        RequestLoginFail();
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_AuthenticatedFail:
                        msg = m_msg_login_memo_1012;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_RegisterError:
                        msg = m_msg_login_memo_1013;
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_DuplicateLogin:
                        msg = m_msg_login_memo_1014;            //서버에서 BIND가 없음
                        break;
                    case Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_UceServerNoResponse:
                        msg = m_msg_login_memo_1015;
                        break;
                }

                // With addresses still queued, the two-argument LoginFail is used, so a socket
                // error can move on to the next server.
                if (connectServerIpsQueue.Count > 0)
                {
                    this.LoginFail(msg, xmppMessageType);
                }
                else
                {
                    this.LoginFail(msg);
                }
                
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "XmppConnectionEvent");
            }
        }

        /// <summary>
        /// Reports a failed authentication to the server: it sends a form-encoded POST with the
        /// unescaped user ID and the typed password to port 9443 of the current server. The call
        /// blocks until the response arrives, the body is read and ignored, and any error is only
        /// dumped.
        /// </summary>
        private void RequestLoginFail()
        {
            try
            {
                string userID = nexusJid.nexusUnescapeNode(m_UserID);
                string ipAddress = string.Empty;

                // This setting is process-wide, so it also applies to every later HttpWebRequest
                // in the program.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                ipAddress = "https://" + m_ServerIP.Trim() + ":9443/xml/user/loginfailed";
                StringBuilder paramData = new StringBuilder();
                // Each value is percent-encoded, so "a b&c" is sent as "a%20b%26c" and cannot
                // break the form fields. A null value is sent as empty.
                paramData.Append("user_id=" + Uri.EscapeDataString(userID ?? string.Empty));
                paramData.Append("&password=" + Uri.EscapeDataString(m_UserPass ?? string.Empty));

                byte[] data = Encoding.UTF8.GetBytes(paramData.ToString());

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ipAddress);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = data.Length;

                System.IO.Stream sendStream = request.GetRequestStream();
                sendStream.Write(data, 0, data.Length);
                sendStream.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                System.IO.Stream recieveStream = response.GetResponseStream();

                System.IO.StreamReader sr = new System.IO.StreamReader(recieveStream, Encoding.Default);

                string returnMessage = sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "RequestLoginFail");
            }
        }

        // 로그인에 대한 서버 응답을 받으면, 메인 창으로 전이 시킨다.
        private void GoMain()
        {
            // Calls from other threads are re-posted to the UI thread with BeginInvoke, and the
            // work runs in the re-entered call.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(GoMain));
            }
            else
            {
                LOG.Info("GoMain");

                // Detaches the login handlers, so messages that arrive later on the connection no
                // longer reach this form before the main form takes the connection over.
                if (m_dorroTra != null)
                {
                    m_dorroTra.ReceiveServerInfo -= new UCEventHandler(Login_ReceiveUCServerInfo);
                    m_dorroTra.ReceiveLogin -= new UCEventHandler(Login_ReceiveLogin);
                    m_dorroTra.ReceivePresenceNotify -= new UCEventHandler(Login_ReceivePresenceNotify);
                    m_dorroTra.m_Connect.xmppDelegate -= new Connection.XmppDelegate(XmppConnectionEvent);
                }
                
                // Forces the flag to "1" and reads it back, so the value passed to Initialize is
                // exactly what the INI now holds.
                INI.iniControl.set_iniProfileStringINI("USE_NEXUS_LIB", "1", "LIB");
                string nexusLibValue = INI.iniControl.get_iniProfileStringINI("USE_NEXUS_LIB", "1", "LIB");

                // Sets up the shared services with both replies and the ID. It must run before
                // TermsCheck, because the terms and menu requests use those services.
                UCServiceManager.SharedManager.Initialize(m_ReceiveServerInfo, m_ReceivePresenceNotify, m_UserID, nexusLibValue);

                if (Versioninfo.PC_VERSION >= 3.0)
                {
                    // Saves the server address list for the next login's failover queue. For
                    // example, the addresses A and B build "A,B," and the trailing comma is cut
                    // off to give "A,B". An empty or missing list leaves the old value unchanged.
                    if (m_ReceiveServerInfo.ServerInfo.Servers.IP != null && m_ReceiveServerInfo.ServerInfo.Servers.IP.Count > 0)
                    {
                        string ipsAppendString = string.Empty;
                        for (int i = 0; i < m_ReceiveServerInfo.ServerInfo.Servers.IP.Count; i++)
                        {
                            ipsAppendString += m_ReceiveServerInfo.ServerInfo.Servers.IP[i] + ",";
                        }
                        INI.iniControl.set_iniProfileString("CONNECT_SERVER_IPS", ipsAppendString.Substring(0, ipsAppendString.Length - 1));
                    }
                }

                // Continues with the same terms step that Login_ReceiveUCServerInfo uses.
                TermsCheck();
            }
        }

        /// <summary>
        /// Last step of a login. It requests the menu levels and, in the callback, saves the
        /// credentials and options, starts the main form with the live connection and places it. A
        /// failed request fails the whole login with m_msg_login_memo_1008.
        /// </summary>
        public void LoginRequestMenuLevel()
        {
            menuService.RequestGetMenuLevelsAsync(new Action<Dictionary<MenuName, string>, Exception>((MLevels, E) =>
            {
                // The return after LoginFail keeps the main form from starting with a connection
                // that LoginFail has already disposed.
                if (E != null)
                {
                    LoginFail(m_msg_login_memo_1008);
                    LOG.Fatal("RequestGetMenuLevelsAsync Exception", E);
                    return;
                }

                try
                {
                    // The password is always saved encrypted with the fixed key, between quotes.
                    // Whether it is filled in at the next start depends only on SAVEPASSWORD,
                    // written below. An encryption error is logged and the login continues.
                    INI.iniControl.set_iniProfileStringINI("UCE_LOGINPASSWORD", string.Format("\"{0}\"", m_UserPass.ToAesEncryptString("AES_KEY_PLACEHOLDER")), "UC");
                }
                catch(Exception ex)
                {
                    LOG.Warn("LoginRequestMenuLevel AesDecrypt Exception", ex);
                }

                // SAVEPASSWORD is written to the UC section, while AUTOLOGIN goes through the
                // default section writer; LoadIniData reads both through get_iniProfileString.
                INI.iniControl.set_iniProfileStringINI("SAVEPASSWORD", this.chkSavePassword.Checked ? "1" : "0", "UC");
                INI.iniControl.set_iniProfileString("AUTOLOGIN", this.chkAutoLogin.Checked ? "1" : "0");
                //메인을 띄웠으니, 로그인창을 숨긴다.
                this.notifyIcon.Visible = false;
                // After the hand-off, pipe commands no longer reach this form, so a second launch
                // cannot start another login.
                namedPipeServer.NamedPipeCommandReceived -= new EventHandler<NamedPipeCommandReceivedEventArgs>(namedPipeServer_NamedPipeCommandReceived);
                // The main form receives this form, the connection and both replies. It takes over
                // the connection, and this form keeps no further use of it.
                mainForm.StartMainFormSecond(this, m_dorroTra, m_dorroTra.m_Connect.Username.Trim(), m_ReceiveServerInfo, m_ReceivePresenceNotify);
                

                mainForm.StartPosition = FormStartPosition.Manual;
                //로그인창이 최소화되어있는 상태였으면 최소화 위치로 창띄우기
                string strINI_INITIAL_WINDOW_LOCATION = string.Empty;
                // A minimised window has no useful position, so the saved one is used. For
                // example, "{X=10,Y=20}" loses its braces, letters and '=' to become "10,20",
                // giving the point (10, 20). A minus sign is kept, so "{X=-8,Y=-8}" gives (-8,
                // -8).
                if (this.WindowState == FormWindowState.Minimized)
                {
                    strINI_INITIAL_WINDOW_LOCATION = INI.iniControl.get_iniProfileStringINI("INITIAL_WINDOW_LOCATION", "{X=0,Y=0}", "UC");
                    // The regex expects the format written by Point.ToString in
                    // FrmLogin_FormClosed. Text in any other format can make int.Parse throw.
                    string[] coordinate = System.Text.RegularExpressions.Regex.Replace(strINI_INITIAL_WINDOW_LOCATION, "[\\{\\}a-zA-Z=]", "").Split(',');
                    System.Drawing.Point loc = new System.Drawing.Point(int.Parse(coordinate[0]), int.Parse(coordinate[1]));
                    mainForm.Location = loc;
                }
                else
                {
                    mainForm.Location = this.Location;
                }

                // Show then hide creates the main form's window without displaying it. It becomes
                // visible later through HideFormAndTrayNotifyIcon.
                mainForm.Show();
                mainForm.Visible = false;
                LOG.Debug("[FrmLogin][mainForm.Show()]");

            }));
        }

        /// <summary>
        /// Common end of every failed attempt. It shows the reason, releases the connection, clears
        /// the stored replies so IsLoginCompleted is false again, unlocks the form, optionally arms
        /// the retry timer and closes the wait form.
        /// </summary>
        private void LoginFail(string errorMessage)
        {
            System.Resources.ResourceManager rm = new ResourceManager("CMUC.MultiLanguage.MultiLanguage", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = new CultureInfo(INI.iniControl.get_iniProfileString("SELECT_LANGUAGE", "", "UI"));
            // Applies the language chosen in the UI section to the calling thread, which may be a
            // network thread. An empty setting gives the invariant culture.
            Thread.CurrentThread.CurrentUICulture = ci;

            // The reason is shown first and then replaced below, with the retry notice added, when
            // retry is enabled.
            LoginDescription = errorMessage;
            DisposeCMUC();

            // Both replies must be cleared. Otherwise a reply left from this attempt could combine
            // with one from the next attempt and count as a completed login.
            m_ReceivePresenceNotify = null;
            m_ReceiveServerInfo = null;
            // Going back to idle before anything else runs is what allows the retry timer, or a
            // new click, to pass the UCELogin guard.
            SetLoginStatus(true);

            if (needLoginRetry)
            {
                LoginDescription = errorMessage + "\n" + string.Format(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_reconnect_attempt_after_minutes"), INI.iniControl.get_iniProfileString("RETRYLOGIN_INTERVAL", "2"));
                // The interval is given in minutes. For example, the default "2" gives 2 * 1000 *
                // 60 = 120000 ms.
                int interval = int.Parse(INI.iniControl.get_iniProfileString("RETRYLOGIN_INTERVAL", "2")) * 1000 * 60;

                // A period of -1 makes the timer fire once. Each later failure arms it again, so
                // retries continue until a login succeeds or retry mode is off.
                loginRetryTimer.Change(interval, -1);
            }

            // The wait form is closed only for version 9.0 and above, the same versions that open
            // it in UCELogin.
            if (Versioninfo.PC_VERSION >= 9.0)
                splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Same as LoginFail(string), with one addition: after a socket error with addresses still
        /// queued, it starts the next attempt at once instead of closing the wait form.
        /// </summary>
        private void LoginFail(string errorMessage, Connection.ENUM_XMPP_MSG_TYPE xmppMessageType)
        {
            System.Resources.ResourceManager rm = new ResourceManager("CMUC.MultiLanguage.MultiLanguage", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = new CultureInfo(INI.iniControl.get_iniProfileString("SELECT_LANGUAGE", "", "UI"));
            Thread.CurrentThread.CurrentUICulture = ci;

            LoginDescription = errorMessage;
            DisposeCMUC();

            m_ReceivePresenceNotify = null;
            m_ReceiveServerInfo = null;
            SetLoginStatus(true);

            if (needLoginRetry)
            {
                LoginDescription = errorMessage + "\n" + string.Format(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_reconnect_attempt_after_minutes"), INI.iniControl.get_iniProfileString("RETRYLOGIN_INTERVAL", "2"));
                int interval = int.Parse(INI.iniControl.get_iniProfileString("RETRYLOGIN_INTERVAL", "2")) * 1000 * 60;

                loginRetryTimer.Change(interval, -1);
            }

            // The form is idle again at this point, so UCELogin passes its guard and takes the
            // next queued address. With needLoginRetry set, the timer is also armed, and its
            // attempt runs only if the form is idle when it fires.
            if (connectServerIpsQueue.Count > 0 && xmppMessageType == Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_SocketError)
            {
                UCELogin();
            }
            else
            {
                if (Versioninfo.PC_VERSION >= 9.0)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Switches the form between idle, with inputs enabled and the default cursor, and busy,
        /// with inputs disabled and the wait cursor. IsIdle is written here only.
        /// </summary>
        private void SetLoginStatus(bool isIdle)
        {
            if (InvokeRequired)
            {
                // A synchronous Invoke is used, so IsIdle has its new value when a caller on
                // another thread continues.
                this.Invoke(new Action<bool>(SetLoginStatus), isIdle);
            }
            else
            {
                IsIdle = isIdle;
                btnMenu.Enabled = isIdle;

                txtLoginId.Enabled = isIdle;
                txtLoginPassWord.Enabled = isIdle;
                chkSavePassword.Enabled = isIdle;
                cbLoginState.Enabled = isIdle;
                sbtnLogin.Enabled = isIdle;

                btnMenu.Enabled = isIdle;
                btnMini.Enabled = isIdle;
                btnClose.Enabled = isIdle;

                // The cursor change covers the form itself. Controls with their own cursor, such
                // as the hand cursor on the login button, keep it.
                if (isIdle)
                {
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                }
            }
        }
        #endregion

        #region Button_Click & KeyDown

        /// <summary>
        /// Rebuilds connectServerIpsQueue from the comma-separated CONNECT_SERVER_IPS value. Any
        /// queue left from an earlier attempt is discarded first. An empty value leaves the queue
        /// empty, so UCELogin uses SERVERIP.
        /// </summary>
        private void SetConnectServerIp()
        {
            string ipsString = INI.iniControl.get_iniProfileString("CONNECT_SERVER_IPS", string.Empty).Trim();
            if (connectServerIpsQueue.Count > 0)
            {
                connectServerIpsQueue.Clear();
            }

            // For example, "A,B" queues A and then B. Entries are not trimmed here; UCELogin trims
            // each one when it takes it from the queue.
            if (!string.IsNullOrEmpty(ipsString))
            {
                String[] ips = ipsString.Split(',');
                for (int i = 0; i < ips.Length; i++)
                {
                    connectServerIpsQueue.Enqueue(ips[i]);
                }
            }
        }

        /// <summary>
        /// Button path, also used by Enter in either text box. It refills the address queue, saves
        /// the window size, checks the server mode and then logs in.
        /// </summary>
        private void sbtnLogin_Click(object sender, EventArgs e)
        {
            // Ignores the click while an attempt is running. The button is also disabled then, but
            // the Enter key handlers call this method directly.
            if (!IsIdle) return;

            if (Versioninfo.PC_VERSION >= 3.0)
            {
                SetConnectServerIp();
            }

            // Size.ToString writes text such as "{Width=366, Height=636}".
            INI.iniControl.set_iniProfileStringINI("INITIAL_LOGIN_WINDOW_SIZE", this.Size.ToString(), "UC");

            // The server mode found by an earlier click blocks this one. Because CheckVersionInfo
            // runs only in the other branch, a form that has entered FMX mode stays in it until it
            // is recreated.
            if (isFMXMode)
            {
                LoginDescription = m_msg_login_memo_2003;
            }
            else
            {
                LoginDescription = m_msg_login_memo_2001;

                // Runs before UCELogin, so the server mode it finds decides this attempt's terms
                // step in RequestTerms. The call blocks the UI thread while the update check runs.
                CheckVersionInfo();

                UCELogin();
            }
        }

        /// <summary>
        /// Asks the configured server for update information and copies its FMX flag into
        /// isFMXMode. On any error the earlier value is kept and the exception is dumped.
        /// </summary>
        private void CheckVersionInfo()
        {
            try
            {
                string webRequestKind = INI.iniControl.get_iniProfileStringINI("WebRequestKind", "https", "UC");
                string webRequestPort = INI.iniControl.get_iniProfileStringINI("WebRequestPort", "9443", "UC");
                string serverIP = INI.iniControl.get_iniProfileString("SERVERIP", "").Trim();
                // The scheme and port come from the UC section, with "https" and "9443" as
                // defaults. The server is the stored SERVERIP, not a queued failover address.
                ApplicationUpdater appUpdater = new ApplicationUpdater(serverIP, "", webRequestKind, webRequestPort);

                LOG.Info("CheckVersionInfo -> " + appUpdater);

                // 5000 is passed to GetUpdateCheckInfo as its limit, so the click can wait on this
                // call.
                UpdateCheckInfo updateCheckInfo = appUpdater.GetUpdateCheckInfo(5000);

                LOG.Info(updateCheckInfo);

                isFMXMode = updateCheckInfo.IsFMXMode;


            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "CheckVersionInfo");
            }
        }

        private void tsmiServerIpChage_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one server settings window may be open. The check uses the form's Name, so
                // a settings form opened from anywhere in the program blocks a new one.
                foreach (System.Windows.Forms.Form form in Application.OpenForms)
                {
                    if (form.Name == "FrmServerIpSetting")
                    {
                        return;
                    }
                }

                frmServerIpSetting = new FrmServerIpSetting("login", this);
                frmServerIpSetting.Show();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Asks before ending the whole application. Application.Exit closes this form with
        /// CloseReason.ApplicationExitCall, which FrmLogin_FormClosing does not cancel.
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this.m_msg_login_memo_0007, m_msg_title_info, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                Application.Exit();
        }

        /// <summary>
        /// Enter submits only when both boxes contain text. A blank ID still reaches UCELogin here
        /// and is rejected there with a prompt.
        /// </summary>
        private void txtLoginId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // sbtnLogin_Click does not use its arguments, so passing null as the event
                // arguments is harmless.
                if (txtLoginPassWord.Text.Length != 0 && txtLoginId.Text.Length != 0)
                {
                    sbtnLogin_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Same Enter handling as the ID box, so Enter works from either field.
        /// </summary>
        private void txtLoginPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtLoginPassWord.Text.Length != 0 && txtLoginId.Text.Length != 0)
                {
                    sbtnLogin_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Opens the help form only if this form has not created one yet. FormLocation places it
        /// centred at the top of this window.
        /// </summary>
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            if (frmHelp != null)
                return;

            frmHelp = new FrmHelp("login", this);
            formLocation = new CMUC.Class.Common.FormLocation(this);
            formLocation.position_centerTop_Click(frmHelp);
            frmHelp.Show();
        }

        /// <summary>
        /// When the option form exists, setting TopMost on and straight off brings it to the front
        /// without leaving it on top for good.
        /// </summary>
        private void tsmiOption_Click(object sender, EventArgs e)
        {
            if (frmOption != null)
            {
                frmOption.TopMost = true; // set it to top most
                frmOption.TopMost = false; // set back to not top most, so it doesn't remain top most
            }
            else
            {
                frmOption = new FrmOption(this, null);
                formLocation = new CMUC.Class.Common.FormLocation(this);
                frmOption.TopMost = true; // set it to top most
                frmOption.TopMost = false; // set back to not top most, so it doesn't remain top most
                formLocation.position_centerTop_Click(frmOption);
                frmOption.Show();
            }
        }

        /// <summary>
        /// Publishes the checkbox state as "1" or "0". optionService_OptionChanged receives it back
        /// and sets the same value with its handler detached, so the loop ends there.
        /// </summary>
        private void chkSavePassword_CheckedChanged(object sender, EventArgs e)
        {
            string value = chkSavePassword.Checked ? "1" : "0";
            optionService.RaiseOptionChanged(new Option { KeyName = "SAVEPASSWORD", Value = value });
        }

        /// <summary>
        /// Ties save-password to auto-login: ticking auto-login also ticks save-password, and
        /// clearing it also clears save-password. Setting chkSavePassword raises its own handler
        /// first, so SAVEPASSWORD is published before AUTOLOGIN.
        /// </summary>
        private void chkAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            string value = chkAutoLogin.Checked ? "1" : "0";

            // Auto-login cannot work without a saved password, which is why the two boxes are kept
            // in step.
            if (chkAutoLogin.Checked)
            {
                chkSavePassword.Checked = true;
            }
            else
            {
                chkSavePassword.Checked = false;
            }
            optionService.RaiseOptionChanged(new Option { KeyName = "AUTOLOGIN", Value = value });
        }
        #endregion

        #region pictureBox Click

        /// <summary>
        /// Minimises the window. The tray icon stays available.
        /// </summary>
        private void btnMini_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Only hides the window, so the tray icon's Open item or a ShowForm pipe command can bring
        /// it back.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Opens the settings menu directly below the button, at its left edge.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e)
        {
            contextMenu.Show(btnMenu, 0, btnMenu.Size.Height);
        }

        #endregion

        #region function

        /// <summary>
        /// Releases the current connection. It does nothing when none exists, so every failure path
        /// can call it more than once without harm.
        /// </summary>
        private void DisposeCMUC()
        {
            if (m_dorroTra != null)
            {
                // The handlers are detached before stopping, so events raised while the connection
                // shuts down cannot call LoginFail again for this attempt.
                m_dorroTra.ReceiveServerInfo -= new UCEventHandler(Login_ReceiveUCServerInfo);
                m_dorroTra.ReceiveLogin -= new UCEventHandler(Login_ReceiveLogin);
                m_dorroTra.ReceivePresenceNotify -= new UCEventHandler(Login_ReceivePresenceNotify);
                m_dorroTra.m_Connect.xmppDelegate -= new Connection.XmppDelegate(XmppConnectionEvent);

                // The connection is stopped and the login is stopped before the server link is
                // closed.
                m_dorroTra.m_Connect.Stop();
                m_dorroTra.m_Connect.LoginStop();
                m_dorroTra.CloseServer();

                // Clearing the field is what UCELogin checks after ServerConnect to detect that a
                // failure ran in the meantime.
                m_dorroTra = null;
            }
        }

        /// <summary>
        /// Draws b stretched to exactly nWidth by nHeight, without keeping its aspect ratio. The
        /// caller owns both bitmaps and must dispose them.
        /// </summary>
        public Bitmap ResizeLogoBitmap(Bitmap b, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);

            using (Graphics g = Graphics.FromImage((Image)result))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return result;
        }

        /// <summary>
        /// Fits an image inside the given box while keeping its aspect ratio, using whole
        /// percentages. The image passed in is disposed on return. A null image, or one that is not
        /// a Bitmap, gives a blank bitmap of the full box size.
        /// </summary>
        private Bitmap ResizeLogoBitmap(System.Drawing.Image imagePrivate, int changeWith, int changeHeight)
        {
            using (imagePrivate)
            {

                Bitmap bm = new Bitmap(changeWith, changeHeight);
                if (imagePrivate != null)
                {
                    // 이미지의 원래 사이즈 값을 할당 한다.
                    int changeheight = imagePrivate.Height;
                    // Example: a 480x300 image fitted into 240x210 gives percentw = 24000/480 = 50
                    // and percenth = 21000/300 = 70. The smaller value, 50, is used, which gives
                    // 240x150. Integer division truncates, so the result can be a pixel or two
                    // smaller than the box.
                    int changewith = imagePrivate.Width;

                    // 맥스 사이즈에 따른 이미지의 퍼센트 값.
                    int percentw = changeWith * 100 / imagePrivate.Width;
                    int percenth = changeHeight * 100 / imagePrivate.Height;

                    // 퍼센트 비교후 변경할 이미지의 사이즈를 계산 한다.
                    if (percentw > percenth)
                    {
                        // The smaller of the two percentages is applied to both sides, so the
                        // image fits in both directions.
                        changewith = changewith * percenth / 100;
                        changeheight = changeheight * percenth / 100;
                    }
                    else
                    {
                        changewith = changewith * percentw / 100;
                        changeheight = changeheight * percentw / 100;
                    }

                    // The cast to Bitmap fails for images of other types, such as metafiles. The
                    // failure is swallowed and the blank bitmap is returned.
                    try
                    {
                        // 이미지를 변경 한다.
                        bm = this.ResizeLogoBitmap((Bitmap)imagePrivate, changewith, changeheight);
                    }
                    catch
                    { }
                }

                // The returned bitmap is a new copy, which is why the caller may dispose both the
                // source image and its stream straight after.
                return bm;
            }
        }

        /// <summary>
        /// Fills the form from the INI profile: title, logo, ID, password, the two checkboxes,
        /// presence and server. FrmLogin_Load and the pipe login command both call it, and in both
        /// cases any text typed by the user is replaced.
        /// </summary>
        private void LoadIniData()
        {
            // The same key is used for both the title text and its tooltip, so a long title that
            // is cut off can still be read in full.
            if (!string.IsNullOrEmpty(INI.iniControl.get_iniProfileString("MainTitle", "")))
            {
                loginTitleLabelControl.Text = INI.iniControl.get_iniProfileString("MainTitle", "");
                loginTitleLabelControl.ToolTip  = INI.iniControl.get_iniProfileString("MainTitle", "");
            }
 
            bool bIsJalbeTra = INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;

            // A custom logo name first sets the built-in logo, so it remains visible if the file
            // is missing, cannot be read or has no exact name match.
            if (!string.IsNullOrEmpty(INI.iniControl.get_iniProfileString("MainLogoImg", "")))
            {
                // The logo folder is MasterLoad\logo under the application's root folder.
                String path = UceLibrary.GetRootFolder() + @"\MasterLoad\logo";

                LogoPictureEdit.Visible = true;
                if (bIsJalbeTra)
                {
                    this.LogoPictureEdit.EditValue = (object)CMUC.Properties.Resources.JalbeTra_logo;
                }
                else
                {
                    this.LogoPictureEdit.EditValue = (object)CMUC.Properties.Resources.login_logo;
                }

                try
                {
                    DirectoryInfo di = new DirectoryInfo(path);
                    if (di.Exists)
                    {
                        FileInfo[] fi = di.GetFiles();
                        foreach (FileInfo fileInfo in fi)
                        {
                            // The name must match exactly, including case, because String.Equals
                            // is used.
                            if (!fileInfo.Name.Equals(INI.iniControl.get_iniProfileString("MainLogoImg", "")))
                            {
                                continue;
                            }

                            // Image.FromStream needs its stream for as long as the image is used.
                            // The resized copy is made inside both using blocks, so disposing them
                            // afterwards is fine.
                            using (System.IO.FileStream fileStreamLogo = new System.IO.FileStream(fileInfo.FullName, System.IO.FileMode.Open))
                            {
                                using (System.Drawing.Image image = System.Drawing.Image.FromStream(fileStreamLogo))
                                {
                                    this.LogoPictureEdit.EditValue = ResizeLogoBitmap(image, this.LogoPictureEdit.Size.Width, this.LogoPictureEdit.Height);
                                }

                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal(string.Format("Login Logo Load fail. Path=[{0}]", path), ex);
                }
            }
            else
            {
                if (bIsJalbeTra)
                {
                    this.LogoPictureEdit.EditValue = (object)CMUC.Properties.Resources.JalbeTra_logo;
                }
                else
                {
                    this.LogoPictureEdit.EditValue = (object)CMUC.Properties.Resources.login_logo;
                }
            }

            // The ID comes from the default section, while UCELogin writes it to the UC section;
            // both calls use the same key.
            txtLoginId.Text = INI.iniControl.get_iniProfileString("UCE_LOGINID", "");
            m_strSavePw = INI.iniControl.get_iniProfileString("SAVEPASSWORD", "0").Trim();
            // Only "1" fills the password box. Any other value, including the default "0", clears
            // the box and unticks save-password.
            if (m_strSavePw == "1")
            {
                string LoginPassword = INI.iniControl.get_iniProfileString("UCE_LOGINPASSWORD", "");
                try
                {
                    // A stored empty value stays empty. If decryption throws, the stored text
                    // stays unchanged and is placed in the box as it is.
                    if (LoginPassword != "")
                        LoginPassword = LoginPassword.ToAesDecryptString("AES_KEY_PLACEHOLDER");
                    else
                        LoginPassword = string.Empty;
                }
                catch(Exception ex)
                {
                    LOG.Warn("LoadIniData AesDecrypt Exception", ex);
                }


                txtLoginPassWord.Text = LoginPassword;
                chkSavePassword.Checked = true;
            }
            else
            {
                txtLoginPassWord.Text = string.Empty;
                chkSavePassword.Checked = false;
            }

            // Setting the checkbox here raises chkAutoLogin_CheckedChanged when the value changes.
            // A stored "1" therefore also ticks save-password and publishes both options.
            m_strAutoStart = INI.iniControl.get_iniProfileString("AUTOLOGIN", "0").Trim();
            chkAutoLogin.Checked = m_strAutoStart == "1";
            string loginPresence = INI.iniControl.get_iniProfileString("UCE_LOGINPRESENCE", "2");
            // The stored value is matched against each item's value as text. For example, "3"
            // selects the second item. If nothing matches, the current selection is kept.
            var item = this.cbLoginState.Properties.Items.OfType<ComboBoxItem>().FirstOrDefault(I => I.Value.ToString().Equals(loginPresence));
            if (item != null)
            {
                this.cbLoginState.SelectedItem = item;
            }

            // The stored presence is used only once: it is reset to "2" straight after being read.
            // CloseByLogout writes the current presence before exiting, so the next start picks it
            // up.
            INI.iniControl.set_iniProfileString("UCE_LOGINPRESENCE", "2");

            // The server is cached here, but UCELogin reads it again from the INI on every
            // attempt.
            m_ServerIP = INI.iniControl.get_iniProfileString("SERVERIP", "").Trim();
            m_ServerPort = INI.iniControl.get_iniProfileString("SERVERPORT", "5222").ToString().Trim();
        }

        #endregion

        /// <summary>
        /// Saves the window position and size when the form closes without completing a login, then
        /// releases the tray icon and the pipe. The saved position uses Point.ToString, the format
        /// LoginRequestMenuLevel parses.
        /// </summary>
        public void FrmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            optionService.OptionChanged -= optionService_OptionChanged;

            // After a completed login the main form owns the window, so the login window's
            // geometry is not saved.
            if (!IsLoginCompleted)
            {
                // A minimised window reports a position off screen, so RestoreBounds supplies the
                // last normal position. A maximised window saves its restore size instead of the
                // full-screen size.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    //최소화 창의 Location을 초기화함.
                    INI.iniControl.set_iniProfileStringINI("INITIAL_WINDOW_LOCATION", this.RestoreBounds.Location.ToString(), "UC");
                    INI.iniControl.set_iniProfileStringINI("INITIAL_LOGIN_WINDOW_SIZE", this.Size.ToString(), "UC");
                }
                else if (this.WindowState == FormWindowState.Maximized)
                {
                    INI.iniControl.set_iniProfileStringINI("INITIAL_WINDOW_LOCATION", this.Location.ToString(), "UC");
                    INI.iniControl.set_iniProfileStringINI("INITIAL_LOGIN_WINDOW_SIZE", this.RestoreBounds.Size.ToString(), "UC");
                }
                else
                {
                    INI.iniControl.set_iniProfileStringINI("INITIAL_WINDOW_LOCATION", this.Location.ToString(), "UC");
                    INI.iniControl.set_iniProfileStringINI("INITIAL_LOGIN_WINDOW_SIZE", this.Size.ToString(), "UC");
                }
            }

            // Disposing the icon removes it from the tray at once. The pipe is closed so that a
            // later instance can take it over.
            notifyIcon.Dispose();
            namedPipeServer.Dispose();
        }


        /// <summary>
        /// Ends the process after a logout. Before exiting, it makes sure the launcher process is
        /// running, starting it with a "Logout" or "RetryLogin" argument if needed. The exit code
        /// depends on the reason and the result, and some reasons first store the current presence.
        /// </summary>
        public void CloseByLogout(LogoutReason logoutReason, LogoutResults logoutResult, string currentIMPresence, string errorMessage = null, bool changedPresenceByUser = true)
        {
            // Retry defaults to on. The interval defaults to "2" minutes and is only logged here.
            bool retryLogin = INI.iniControl.get_iniProfileString("RETRYLOGIN", "1") == "1";
            int retryLoginInterval = int.Parse(INI.iniControl.get_iniProfileString("RETRYLOGIN_INTERVAL", "2"));

            LOG.FatalFormat("CloseByLogout. LogoutReason=[{0}] LogoutResult=[{1}] RetryLogin=[{2}] RetryLoginInterval=[{3}] ErrorMessage=[{4}]", logoutReason, logoutResult, retryLogin, retryLoginInterval, errorMessage);

            try
            {
                // The message is shown only when no automatic retry will follow: retry is off, or
                // the reason is a duplicate login or a SIP error. A blank message shows nothing.
                if (!retryLogin || logoutReason == LogoutReason.DuplicateLogin || logoutReason == LogoutReason.SipError)
                {
                    if (!string.IsNullOrWhiteSpace(errorMessage))
                    {
                        MessageBox.Show(errorMessage, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                

                // The loop ends only when the launcher is found or its executable is missing.
                // After each start it waits 5 seconds and checks again, so a launcher that keeps
                // failing to start is relaunched every 5 seconds.
                while (true)
                {

                    // The launcher is looked for by name before starting a new one, so an instance
                    // that is already running is not duplicated.
                    bool exists = LauncherProgramProcessCheck();

                    if (exists)
                    {
                        LOG.FatalFormat("CloseByLogout. Alive bravoLia UCE Process");
                        break;
                    }

                    LOG.FatalFormat("CloseByLogout. Not Alive bravoLia UCE Process");

                    string appBasePath = ApplicationArguments.GetExecutePath();
                    string exePath = Path.Combine(appBasePath, "bravoLia UCE.exe");
                    string retryLoginString = string.Empty;

                    // If the executable is missing, the method stops trying to start it and goes
                    // on to exit.
                    if (!File.Exists(exePath))
                    {
                        LOG.FatalFormat("CloseByLogout. File Not Exists(bravoLia UCE.exe)");
                        break;
                    }

                    LOG.FatalFormat("CloseByLogout. File Exists(bravoLia UCE.exe)");

                    // Only a logout chosen by the user passes "Logout". Every other reason asks
                    // the launcher for "RetryLogin".
                    if (logoutReason == LogoutReason.User) retryLoginString = "Logout";
                    else retryLoginString = "RetryLogin";

                    ProcessStartInfo startInfo = new ProcessStartInfo(exePath, retryLoginString);

                    Process.Start(startInfo);

                    // Gives the new process 5 seconds to appear before the next check.
                    Thread.Sleep(5000);
                }


                // Retry is handled by the exit code: error, network and CTI logouts store the
                // current presence and the presence-change flag, then exit with 110. Every other
                // case exits with 100 for success or 101 for failure.
                if (retryLogin)
                {
                    LOG.FatalFormat("CloseByLogout : " + logoutReason);

                    switch (logoutReason)
                    {
                        // These three reasons share one exit path with 110, after writing the
                        // presence so the next start's LoadIniData restores it once.
                        case LogoutReason.Error:
                        case LogoutReason.NetworkError:
                        case LogoutReason.CtiError:

                            {
                                INI.iniControl.set_iniProfileString("UCE_LOGINPRESENCE", currentIMPresence);
                                INI.iniControl.set_iniProfileString("changedPresenceByUser", changedPresenceByUser ? "1" : "0");

                                Environment.Exit(110);
                                break;
                            }
                        case LogoutReason.SipError:
                        // A SIP error shares the default exit path, so it is never handled with
                        // the 110 code even when retry is on.
                        default:
                            Environment.Exit((logoutResult == LogoutResults.Success) ? 100 : 101);
                            break;
                    }
                }
                else
                {
                    Environment.Exit((logoutResult == LogoutResults.Success) ? 100 : 101);
                }
            }
            catch (Exception ex)
            {
                // Any exception on the way still ends the process, with 101.
                LOG.Fatal("CloseByLogout Exception", ex);
                Environment.Exit(101);
            }
        }

        /// <summary>
        /// Returns true when at least one process matching the launcher's name or executable name
        /// is found, and false otherwise.
        /// </summary>
        private bool LauncherProgramProcessCheck()
        {
            bool exists = false;

            //필요 함수 변수 선언부
            // Mono 이 실행한 프로세스의 이름은 런타임(mono)이므로, /proc 의 명령줄로도 런처를 찾는다.
            Process[] processes = ApplicationArguments.GetProcessesByName("bravoLia UCE", "bravoLia UCE.exe");

            // Only whether the array is empty matters, so the loop stops at the first process.
            foreach (Process process in processes)
            {
                exists = true;
                break;
            }

            return exists;
        }
        /// <summary>
        /// Closes the login form for good. If closing throws, the exception is logged and the
        /// process exits with code 0.
        /// </summary>
        public void CloseByExit(LogoutReason logoutReason, LogoutResults logoutResult)
        {
            LOG.FatalFormat("CloseByExit. LogoutReason=[{0}] LogoutResult=[{1}]", logoutReason, logoutResult);

            try
            {
                // Close from code counts as CloseReason.UserClosing, which FrmLogin_FormClosing
                // would cancel and turn into a hide. Detaching that handler first makes the close
                // go through.
                this.FormClosing -= FrmLogin_FormClosing;

                Close();
            }
            catch (Exception ex)
            {
                LOG.Fatal("Exception CloseByExit", ex);
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// The tray icon delivers its double click as a MouseEventArgs, so the cast tells which
        /// button was used. Only a left-button double click restores the window.
        /// </summary>
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs args = e as MouseEventArgs;
            if (args == null)
                return;

            if (args.Button == MouseButtons.Left)
            {
                Visible = true;
                this.SetForeground();
            }
        }

        /// <summary>
        /// Shows the hidden window again and brings it to the foreground.
        /// </summary>
        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            Visible = true;
            this.SetForeground();
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(this.m_msg_login_memo_0007, m_msg_title_info, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                Application.Exit();
        }

        /// <summary>
        /// When the user closes the window, it is hidden instead, keeping the tray icon and pipe
        /// alive. Application exit, Windows shutdown and other close reasons go ahead.
        /// </summary>
        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseReason closeReason = e.CloseReason;

            switch (closeReason)
            {
                // Close called from code also reports UserClosing, which is why CloseByExit and
                // the two hide methods detach this handler first.
                case CloseReason.UserClosing:
                    e.Cancel = true;
                    Hide();
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hover colours for the login button: red in the alternate branding, a darker blue
        /// otherwise.
        /// </summary>
        private void sbtnLogin_MouseEnter(object sender, EventArgs e)
        {
            if (bIsJalbeTra)
            {
                this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 0, 0);
                this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(230, 0, 0);
            }
            else
            {
                this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(55, 160, 233);
                this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(55, 160, 233);
            }
        }

        /// <summary>
        /// Restores the resting colours. They must match those set by the designer and by
        /// JalbeTraCMZ, or the button would change colour after the first hover.
        /// </summary>
        private void sbtnLogin_MouseLeave(object sender, EventArgs e)
        {
            if (bIsJalbeTra)
            {
                this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(72, 72, 72);
                this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(72, 72, 72);
            }
            else
            {
                this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(55, 202, 233);
                this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(55, 202, 233);
            }
        }

        /// <summary>
        /// Pressed colour. No mouse-up handler exists, so the colour stays until the mouse leaves
        /// the button.
        /// </summary>
        private void sbtnLogin_MouseDown(object sender, MouseEventArgs e)
        {
            if (bIsJalbeTra)
            {
                this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 0, 0);
                this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(230, 0, 0);
            }
            else
            {
                this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(6, 99, 163);
                this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(6, 99, 163);
            }
        }

        private void sbtnLogin_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws a 1-pixel top border across the title bar in the base form's BorderColor.
        /// </summary>
        private void plTitleBar_Paint(object sender, PaintEventArgs e)
        {
            using (System.Drawing.Pen pen = new System.Drawing.Pen(BorderColor, 1))
            {
                e.Graphics.DrawLine(pen, 0, 0, plTitleBar.Width - 1, 0);
            }
        }

        /// <summary>
        /// Draws a 1-pixel grey outline at the panel's edges. Width - 1 and Height - 1 keep the
        /// lines inside the panel; at 220 wide, the right edge is drawn at x = 219.
        /// </summary>
        private void panelLoginText_Paint(object sender, PaintEventArgs e)
        {
            using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(204, 204, 204), 1))
            {
                e.Graphics.DrawLine(pen, 0, 0, panelLoginText.Width - 1, 0);
                e.Graphics.DrawLine(pen, panelLoginText.Width - 1, 0, panelLoginText.Width - 1, panelLoginText.Height - 1);
                e.Graphics.DrawLine(pen, panelLoginText.Width - 1, panelLoginText.Height - 1, 0, panelLoginText.Height - 1);
                e.Graphics.DrawLine(pen, 0, panelLoginText.Height - 1, 0, 0);
            }
        }

        /// <summary>
        /// Draws the same outline around the password panel, using panelLoginText's dimensions.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(204, 204, 204), 1))
            {
                e.Graphics.DrawLine(pen, 0, 0, panelLoginText.Width - 1, 0);
                e.Graphics.DrawLine(pen, panelLoginText.Width - 1, 0, panelLoginText.Width - 1, panelLoginText.Height - 1);
                e.Graphics.DrawLine(pen, panelLoginText.Width - 1, panelLoginText.Height - 1, 0, panelLoginText.Height - 1);
                e.Graphics.DrawLine(pen, 0, panelLoginText.Height - 1, 0, 0);
            }
        }

        private void LogoPictureEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enables or disables the three title bar buttons. Activation enables them, so activating
        /// the window during a login re-enables what SetLoginStatus disabled.
        /// </summary>
        private void EnableTopButtom(bool bFlag)
        {
            this.btnMenu.Enabled = bFlag;
            this.btnMini.Enabled = bFlag;
            this.btnClose.Enabled = bFlag;
        }

        /// <summary>
        /// Active state: title buttons enabled, and the title bar coloured per branding.
        /// </summary>
        private void FrmLogin_Activated(object sender, EventArgs e)
        {
            EnableTopButtom(true);

            if (bIsJalbeTra)
                this.plTitleBar.BackColor = System.Drawing.Color.FromArgb(86, 86, 86);
            else
                this.plTitleBar.BackColor = Color.FromArgb(25, 124, 239);
        }

        /// <summary>
        /// Inactive state: title buttons disabled and the title bar greyed, in the tint of the
        /// current branding.
        /// </summary>
        private void FrmLogin_Deactivate(object sender, EventArgs e)
        {
            EnableTopButtom(false);

            if (bIsJalbeTra)
                this.plTitleBar.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            else
                this.plTitleBar.BackColor = Color.FromArgb(147, 159, 174);
        }

        /// <summary>
        /// When the login window hides while the main form is not yet visible, the UI thread pauses
        /// for 100 ms, in version 3.0 and above only.
        /// </summary>
        private void FrmLogin_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                if (mainForm != null && !mainForm.Visible)
                {
                    if (Versioninfo.PC_VERSION >= 3.0)
                        Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Clicking the label or its panel focuses the matching text box, so the whole bordered row
        /// acts as the input field.
        /// </summary>
        private void labelLoginID_Click(object sender, EventArgs e)
        {
            this.txtLoginId.Focus();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            this.txtLoginPassWord.Focus();
        }

        private void panelLoginText_Click(object sender, EventArgs e)
        {
            this.txtLoginId.Focus();
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            this.txtLoginPassWord.Focus();
        }

        /// <summary>
        /// Hides the top-right logo panel when the window is shorter than 400 px and shows it again
        /// from 400 px, but only when DISPLAY_UCELOGO is "1".
        /// </summary>
        private void FrmLogin_SizeChanged(object sender, EventArgs e)
        {
            string displayUceLogo = CMUC.DefineClass.INI.iniControl.get_iniProfileString("DISPLAY_UCELOGO", "1", "UI");
            if (displayUceLogo.Equals("1"))
            {
                if (this.Height < 400)
                {
                    if (panel3.Visible) panel3.Visible = false;
                }
                else
                {
                    if (!panel3.Visible) panel3.Visible = true;
                }
            }

            // The panels stretch with the form, so their outlines are repainted at the new width.
            this.panelLoginText.Refresh();
            this.panel1.Refresh();
        }

        private void FrmLogin_Move(object sender, EventArgs e)
        {
            if (Versioninfo.PC_VERSION >= 9.0)
            {
                // Keeps the wait form 28 px below the window's top edge while the window moves,
                // the same offset UCELogin used to place it.
                Point p = new Point(this.Location.X, this.Location.Y + 28);
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.SendCommand(WaitForm1.WaitFormCommand.Move, p);
            }
        }
    }
}
