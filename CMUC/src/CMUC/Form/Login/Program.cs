/*
 * Starts the desktop client. It configures logging, prepares the configuration files, and applies
 * the screen DPI and UI language. Only one instance is allowed, enforced by a named mutex, an
 * instance lock file and a process-name count. A duplicate instance asks the running one over a
 * named pipe to maximize its window, then stops. The first instance parses its restart and
 * credential arguments and may run an update check that hands the whole run to the update form.
 * Otherwise a splash form runs on its own STA thread while the login form runs on the main thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CMUC.Class.Common;
using Ionic.Zip;
using CMUC.Extensions;
using System.Linq;
using log4net;
using System.Threading;
using System.IO;
using System.Diagnostics;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using log4net.Config;
using ArtisanCode.Log4NetMessageEncryptor;
using CMUC.Common.Net.NamedPipe;
using CMUC.DefineClass;
using System.Reflection;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraScheduler;  
using CMUC.Common.Update;
using CMUC.Form.Common;
using System.Text;
using System.Configuration;

namespace CMUC.Form.Login
{
    static class Program
    {
        public const string UCAppVersion = "A-UCE-Rls1908-4.2.2";
        public const string UCAppDate = "2019/08/30";

        public const string MutexKey = "bravoLia-UCE";
        public const string CMUC_PROCESS_NAME = "UCE";
        public const string CMUC_FILE_NAME = "UCE.exe";

        private static ThreadStart bcp;

        /// <summary>
        /// Created in Main, run on the splash thread, and also passed to the login form.
        /// </summary>
        public static FrmSplash splashForm = null;

        /// <summary>
        /// Held in a static field and never closed, so the byte lock taken on it lasts until the
        /// process ends.
        /// </summary>
        private static FileStream instanceLockFile;

        public static ILog LOG = log4net.LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs first so that every later step, including the configuration file check, can
            // log.
            LogConfigure();

            bool createdNew;

            // A false result does not stop startup; the notice is shown only after the culture is
            // set, so its text comes from the right resource language.
            bool isPass= iniControl.InitFileFolder();
            LOG.DebugFormat("[환경파일생성] result : {0}", isPass);

            #region ##DPI Value 적용
            // DPI 값에 대해 Font 크기 수정 적용
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                // A zero window handle gives the screen's device context, so this records the
                // desktop DPI used for font scaling.
                DpiFontSize.SetDpiX(g.DpiX);
            }
            #endregion

            #region ##MultiLanguage Font 변경##
            MultiLanguageUtil.SetCultureInfo();
            // The font family name is a per-culture resource, so this must follow SetCultureInfo.
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), 9);
            #endregion
            ///////////////////////////////////환경 파일 생성 및 확인
            if (!isPass)
                System.Windows.Forms.MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_create_configuration_file"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);


            Mutex mutex = new Mutex(true, MutexKey, out createdNew);
            // Because of the short-circuit, the file lock is tried only when this process created
            // the mutex; both must succeed for createdNew to stay true.
            createdNew = createdNew && LockInstanceFile();

            //중복 실행 방지
            if (createdNew)
            {
                try
                {
                    string ProcName = Process.GetCurrentProcess().ProcessName;
                    Process[] processes = Process.GetProcessesByName(ProcName);
                    // A second check by process name: with two or more processes of the same name,
                    // including this one, the new one signals the running one and returns without
                    // opening a form.
                    if (processes.Length >= 2)
                    {
                        using (NamedPipeClient pClient = new NamedPipeClient())
                        {
                            pClient.Send(NamedPipeCommand.MaximizeWindow, null); 
                        }

                        return;
                    }

                    #region----자동업데이트-------
                    /*0603 Update관련 적용*/
                    bool isLogoutRestart = false;
                    bool needLoginRetry = false;
                    string userId = null;
                    string userPw = null;
                    bool isFmxMode = false;

                    try
                    {
                        string[] args = Environment.GetCommandLineArgs();
                        // The first element of args is the executable path, so ParseCommandArgs
                        // always sees at least one element.
                        ParseCommandArgs(args, out isLogoutRestart, out needLoginRetry, out userId, out userPw);

                        // The password is passed through the escape extension and then the AES
                        // extension, and only that result reaches the login form.
                        if (userPw != null)
                        {
                            userPw = userPw.ToEscapeCharactorString();
                            userPw = userPw.ToAesEncryptString("AES_KEY_PLACEHOLDER");
                        }

                        // Any argument starting with /pw is logged as /pw:**** so the password
                        // never reaches the log.
                        LOG.InfoFormat("Main::Argument : [{0}]", string.Join(" ", args.Select(a => a.StartsWith("/pw") ? "/pw:****" : a)));
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex);
                    }


                    //새로 자동 업데이트
                    System.Windows.Forms.Application.EnableVisualStyles();
                    System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

                    #region Initialize Skin
                    DevExpress.Skins.SkinManager.EnableFormSkins();
                    DevExpress.Skins.SkinManager.EnableMdiFormSkins();
                    DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(IPECSUCEskin1).Assembly);
                    DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
                    #endregion

                    // Set before any Application.Run in this method, so UI-thread exceptions are
                    // routed to the thread exception event instead of the default dialog.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

                    // The update check runs only when the AutoUpdate setting reads "1" and a
                    // server IP is configured.
                    if (iniControl.get_iniProfileString("AutoUpdate", "1", "DEBUG") == "1")
                    {
                        //서버 업데이트.
                        string serverIp = iniControl.get_iniProfileString("SERVERIP", "").Trim();
                        
                        if (string.IsNullOrWhiteSpace(serverIp) == false)
                        {
                            try
                            {
                                string updateInqueryProtocol = iniControl.get_iniProfileStringINI("WebRequestKind", "https", "UC");
                                string updatePort = iniControl.get_iniProfileStringINI("WebRequestPort", "9443", "UC");
                                ApplicationUpdater appUpdater = new ApplicationUpdater(serverIp, 
                                    UCAppVersion, updateInqueryProtocol, updatePort);

                                LOG.Info(appUpdater); //로그 출력

                                UpdateCheckInfo lastestUpdateCheckInfo = appUpdater.GetUpdateCheckInfo(5000);
                                LOG.Info(lastestUpdateCheckInfo); //로그 출력

                                // Taken from the server answer whether or not an update exists,
                                // then handed to the login form.
                                isFmxMode = lastestUpdateCheckInfo.IsFMXMode;

                                if (lastestUpdateCheckInfo.UpdateAvailable ==true)
                                {
                                    string ClientZipMD5 = string.Empty;
                                    var dirInfo = appUpdater.GetFileDownloadDirectoryInfo(lastestUpdateCheckInfo);
                                    // Hashes the installer already in the download folder. If it
                                    // is absent, the client hash stays empty and differs from any
                                    // non-empty server hash, so the update form runs.
                                    FileInfo sMsiInfo = dirInfo.GetFiles("SetupUCE.msi").FirstOrDefault();
                                    if (sMsiInfo != null)
                                    {
                                        ClientZipMD5 = ApplicationUpdater.GetMD5HashCode(sMsiInfo.FullName);
                                    }
                                    
                                    // The comparison ignores case, so a server hash "AB12" matches
                                    // a local "ab12" and no update is started.
                                    bool hashCodeCompare = string.Equals(lastestUpdateCheckInfo.UpdateFileHashCode, ClientZipMD5, StringComparison.CurrentCultureIgnoreCase);

                                    LOG.InfoFormat("HashCode Compare=[{0}].  Server=[{1}] == Client=[{2}]",
                                        hashCodeCompare, lastestUpdateCheckInfo.UpdateFileHashCode.ToLower(),
                                        ClientZipMD5.ToLower());

                                    if (!hashCodeCompare)
                                    {
                                        // The update form replaces the login form for this run;
                                        // Main returns when it closes.
                                        Application.Run(new CMUC.Form.Common.FrmUpdate(appUpdater, lastestUpdateCheckInfo));
                                        return;
                                    } // if end
                                } //if end
                            }
                            catch (System.Exception ex)
                            {
                                // Any failure in the check, including a null server hash at
                                // ToLower, is logged, and startup continues to login.
                                LOG.Warn("ApplicationUpdater Exception [can not verify Version of PC]\n" + ex);
                            } //try ~ catch end
                        } //if end
                    }

                    splashForm = new FrmSplash();
                    Thread splashThread = new Thread(new ThreadStart(() => {
                        Application.Run(splashForm);
                    }));

                    // WinForms needs an STA thread, and the apartment state must be set before
                    // Start.
                    splashThread.SetApartmentState(ApartmentState.STA);
                    splashThread.Start();

                    Application.Run(new FrmLogin(isLogoutRestart, needLoginRetry, userId, userPw, isFmxMode, splashForm));
                    #endregion //----자동업데이트-------
                }
                catch (System.Exception ex)
                {
                    // Any startup exception that reaches here is logged, and the process exits
                    // with code -100.
                    LOG.ErrorFormat("Main Exception : {0}", ex.Message);
                    Environment.Exit(-100);
                }
            }
            else  //중복 실행 방지
            {

                using (NamedPipeClient pClient = new NamedPipeClient())
                {
                    pClient.Send(NamedPipeCommand.MaximizeWindow, null);
                }
                // Exit code -2 marks a run refused because another instance already holds the
                // mutex or lock.
                Environment.Exit(-2);
            }
        }

        /// <summary>
        /// Mono 의 이름 있는 Mutex 는 그 프로세스 안에서만 보이므로, UCE 폴더의 파일 잠금으로 다른 UCE 가 실행 중인지 확인한다.
        /// 잠금은 프로세스가 끝날 때까지 유지된다. 런처가 로그아웃/재로그인으로 다시 띄운 경우(/logout, /loginRetry)에는
        /// 끝나고 있는 이전 UCE 를 10초까지 기다린다 (Windows 에서는 런처가 이전 UCE 를 먼저 끝낸다).
        /// </summary>
        private static bool LockInstanceFile()
        {
            // On a restart, a locked file is retried while tries < 100, sleeping 100 ms each time.
            // So up to 101 attempts are made over about 10 s, and the 101st failure falls to the
            // plain catch and returns false.
            bool isRestart = Environment.GetCommandLineArgs().Any(arg => arg == "/logout" || arg == "/loginRetry");
            // FileShare.ReadWrite lets other instances open the file; exclusion comes only from
            // locking byte 0 (length 1).
            instanceLockFile = new FileStream(Path.Combine(UceLibrary.GetRootFolder(), MutexKey + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            for (int tries = 0; ; tries++)
            {
                try
                {
                    instanceLockFile.Lock(0, 1);
                    return true;
                }
                catch (IOException) when (isRestart && tries < 100)
                {
                    Thread.Sleep(100);
                }
                catch (IOException)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Copies log4net.xml from the current working directory to the root folder, replacing any
        /// old copy, then loads it with the LOG folder path filled in.
        /// </summary>
        private static void LogConfigure()
        {
            try
            {
                string LOG_FILE_NAME = "log4net.xml";
                string rootFolder = UceLibrary.GetRootFolder();
                // UCE/LOG/*.log :  만약, LOG 폴더가 없으면 LOG 폴더를 생성하고 LOG 하위에 *.log 파일을 생성.
                string logFolder =  Directory.CreateDirectory(@Path.Combine(rootFolder, "LOG")).FullName;

                if (File.Exists(@Path.Combine(rootFolder, LOG_FILE_NAME)) == true)
                {
                    File.Delete(@Path.Combine(rootFolder, LOG_FILE_NAME));
                }

                File.Copy(@Path.Combine(Directory.GetCurrentDirectory(), LOG_FILE_NAME),
                    @Path.Combine(rootFolder, LOG_FILE_NAME));

                string log4netConfig = File.ReadAllText(@Path.Combine(rootFolder, "log4net.xml"));
                // The template's {0} becomes the full LOG folder path. Any literal brace in the
                // template must be doubled, or Format throws and the catch below takes over.
                string xml = string.Format(log4netConfig, logFolder);

                byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
                using (Stream stream = new MemoryStream(xmlBytes))
                {
                    XmlConfigurator.Configure(stream);
                    Log4NetMessageEncryptorConfiguration section = (Log4NetMessageEncryptorConfiguration)ConfigurationManager.GetSection("Log4NetMessageEncryption");
                }
            }
            catch (Exception ex)
            {
                // Failures go to the exception dump, because log4net may not be configured at this
                // point.
                dorroTra.ExceptionLog.Dump(ex, "LogConfigure");
            }
        }

        /// <summary>
        /// 0603 Update관련 적용
        /// </summary>
        /// <param name="args"></param>
        /// <param name="isLogoutRestart"></param>
        /// <param name="needLoginRetry"></param>
        /// <param name="userId"></param>
        /// <param name="userPw"></param>
        public static void ParseCommandArgs(string[] args,
            out bool isLogoutRestart, out bool needLoginRetry, out string userId, out string userPw)
        {
            // Defaults are assigned first, so every out parameter is set even when no flag or
            // credential is present.
            isLogoutRestart = false;
            needLoginRetry = false;
            userId = null;
            userPw = null;

            if (args.Length > 0)
            {
                // Flags must match exactly; "/logout" and "/loginRetry" are case-sensitive whole
                // arguments.
                isLogoutRestart = args.Contains("/logout");
                needLoginRetry =  args.Contains("/loginRetry");
                
                string curArg;
                int curArgNameLength;
                
                foreach (var arg in args)
                {
                    curArg = arg;

                    if (curArg.StartsWith("/id"))
                    {
                        // Strips the four-character prefix "/id:", so "/id:user1" gives "user1".
                        // Any argument starting with /id matches, so "/idx" gives "x", and a bare
                        // "/id" throws at Substring. A later /id argument overwrites an earlier
                        // one.
                        curArgNameLength = ("/id" + ':').Length;
                        userId = curArg.Substring(curArgNameLength,
                            curArg.Length - (curArgNameLength));
                    }

                    if (curArg.StartsWith("/pw"))
                    {
                        // Same four-character strip for "/pw:"; the last /pw argument wins.
                        curArgNameLength = ("/pw" + ':').Length;
                        userPw = curArg.Substring(curArgNameLength,
                            curArg.Length - (curArgNameLength));
                    }
                }
            } //if end
        } //func end
    } //class end
}
