/*
 * Checks an update server for a newer PC client version, downloads the installer package into a
 * per-version temp folder, and runs it with msiexec. A caller gets an UpdateCheckInfo from
 * GetUpdateCheckInfo, or a yes/no answer from IsUpdateAvailableAsync, by parsing the server's
 * pipe-separated version line. It then passes that info to UpdateFileDownloadAsync, waits for
 * UpdateFileDownloadCompleted, and hands the reported file path to Update. The Updating flag and
 * the client field are shared between starting a download, its completion handler and
 * cancellation. UpdateCheckInfo decides "newer" by comparing dot-separated numeric version parts
 * in order.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Security;
using log4net;
using System.IO;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace CMUC.Common.Update
{
    /// <summary>
    /// 응용 프로그램의 자동업데이트를 지원하는 클래스
    /// </summary>
    public class ApplicationUpdater
    {
        // Log
        ILog LOG = log4net.LogManager.GetLogger(typeof(ApplicationUpdater));

        // 갱신 서버의 버전을 위한 URL 형식
        const string VersionUrlFormat = "/xml/client/version/pc/{0}";
        string DefaultUrlFormat = "http://{0}:8080";
        const string UpdateFileUrlFormat = "http://{0}:89080/deploy3/direct/setup-file/pc/bravoLia_UCE_for_Windows.exe";
        const string UpdateFileSetupFormat = "http://{0}:8080/deploy3/direct/setup-file/pc/setup.exe";
        const string UpdateFileMsiUrlFormat = "/deploy3/direct/setup-file/pc/SetupUCE.msi";
        // 갱신 다운로드 파일명 - MSI
        public const string UPDATE_FILE_NAME = "SetupUCE.msi";

        /// <summary>
        /// Host name substituted for the "{0}" placeholder when request URLs are built.
        /// </summary>
        public string ServerAddress { get; private set; }
        public string CurrentVersion { get; private set; }
        /// <summary>
        /// Used verbatim as the URL scheme, and compared case-sensitively to "https" to decide
        /// whether extra TLS protocols are enabled; it must not be null, since Equals is called on
        /// it.
        /// </summary>
        public string WebRequestKind { get; private set; }
        public string WebRequestPort { get; private set; }

        // 갱신 중
        public bool Updating { get; private set; }
        /// <summary>
        /// Only stores the values; nothing is validated or contacted until a check or download is
        /// started.
        /// </summary>
        public ApplicationUpdater(string serverAddress, string currentVersion, string strWebRequestKind, string strWebRequestPort)
        {
            this.ServerAddress = serverAddress;
            this.CurrentVersion = currentVersion;
            this.WebRequestKind = strWebRequestKind;
            this.WebRequestPort = strWebRequestPort;
        }

        /// <summary>
        /// Synchronous check with a timeout in milliseconds; connection errors, timeouts and
        /// malformed responses (ArgumentException from UpdateCheckInfo) all propagate to the
        /// caller.
        /// </summary>
        public UpdateCheckInfo GetUpdateCheckInfo(int timeout = 3000)
        {
            string urlFormat = string.Empty;
            if (WebRequestKind.Equals("https"))
            {
                // OR-ing adds TLS 1.0 to 1.2 to the process-wide setting without removing
                // protocols already enabled, so it also affects every later request in the
                // application.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
            }
            urlFormat = WebRequestKind+"://{0}:" + WebRequestPort +string.Format(VersionUrlFormat, CurrentVersion);
            var updateCheckUri = new Uri(string.Format(urlFormat, ServerAddress));

            // IP Address
            System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            // Logs each local IPv4 address for diagnostics only; the result does not affect the
            // request.
            foreach (var ip in hostEntry.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    LOG.Info("===================m_cmucUser_info.LOCAL_IP : " + ip.ToString());
                }
            }

            LOG.Info("Application Version Update Check : Update Server URI=" + updateCheckUri.AbsoluteUri);

            var req = WebRequest.Create(updateCheckUri);
            req.Timeout = timeout;
            using (var resp = req.GetResponse() as HttpWebResponse)
            using (var sr = new StreamReader(resp.GetResponseStream()))
            {
                var content = sr.ReadToEnd();
                // The response body is parsed here, so a badly formed version line surfaces as an
                // ArgumentException from this method.
                return new UpdateCheckInfo(content, CurrentVersion);
            }
        }

        /// <summary>
        /// 업데이트 파일을 비동기식으로 다운로드한다.
        /// 꼭 UpdateFileDownloadCompleted 이벤트를 처리하라..
        /// </summary>
        /// <param name="updateCheckInfo">다운로드할 버전의 정보</param>
        /// <param name="userState">추가적으로 UpdateFileDownloadCompleted 이벤트의 UserState 속성에 포함될 객체</param>
        public void UpdateFileDownloadAsync(UpdateCheckInfo updateCheckInfo, object userState = null)
        {
            // Prevents overlapping downloads: a second call while one is in flight returns
            // silently and raises no events.
            if (Updating)
                return;

            try
            {
                if (WebRequestKind.Equals("https"))
                {
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                }
                // A new WebClient replaces the field on every started download, so
                // UpdateAsyncCancel always acts on the latest one.
                client = new WebClient();
                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadFileCompleted += client_DownloadFileCompleted;

                string urlFormat = string.Empty; 
                urlFormat = WebRequestKind + "://{0}:" + WebRequestPort + UpdateFileMsiUrlFormat;
                var FileUri = new Uri(string.Format(urlFormat, ServerAddress));
                var downloadFolder = GetFileDownloadDirectoryInfo(updateCheckInfo);
                var downloadFile = Path.Combine(downloadFolder.FullName, UPDATE_FILE_NAME);
                // The user token is an object array of {file path, caller state};
                // client_DownloadFileCompleted reads it back by these positions, so the order must
                // stay the same.
                client.DownloadFileAsync(FileUri, downloadFile, new object[] { downloadFile, userState });

                // 업데이트 시작
                Updating = true;
            }
            catch (Exception e)
            {
                // Updating is set only after DownloadFileAsync returns, so this keeps the flag
                // false when the download never started and lets a later call retry.
                Updating = false;
                throw e;
            }
        }

        /// <summary>
        /// CreateSubdirectory also succeeds when the folder already exists, so repeated downloads
        /// of one version reuse the same %temp% folder and overwrite the file. Version must be
        /// non-null, which UpdateCheckInfo guarantees only outside FMX mode.
        /// </summary>
        public DirectoryInfo GetFileDownloadDirectoryInfo(UpdateCheckInfo updateCheckInfo)
        {
            // 파일 다운로드 폴더 - %temp%\bravoLia UCE\버전번호
            var downloadFolder = new DirectoryInfo(System.IO.Path.GetTempPath())
                .CreateSubdirectory("bravoLia UCE")
                .CreateSubdirectory(updateCheckInfo.Version);

            return downloadFolder;
        }

        /// <summary>
        /// 파일의 MD5 Hash 값을 구한다.
        /// </summary>
        /// <param name="filePath">파일의 경로</param>
        /// <returns>MD5 Hash 문자열</returns>
        public static string GetMD5HashCode(string filePath)
        {
            using (var crypto = MD5.Create())
            {
                using (var stream = File.OpenRead(filePath))
                {
                    var hash = crypto.ComputeHash(stream);
                    var hashCode = BitConverter.ToString(hash);
                    // BitConverter yields dash-separated uppercase hex pairs, e.g. bytes 0x0A,0xFF
                    // give "0A-FF", which becomes "0AFF"; an MD5 hash therefore becomes 32
                    // uppercase hex characters.
                    return hashCode.Replace("-", "");
                }
            }
        }

        // MSI파일을 실행한다.
        public void Update(string updateFile)
        {
            var updateProcess = new Process();
            // /i installs the package, /passive shows only a progress bar without prompts, and
            // /norestart suppresses an automatic reboot; the path is quoted because the temp path
            // can contain spaces.
            updateProcess.StartInfo = new ProcessStartInfo("msiexec.exe", string.Format("/i \"{0}\" /passive /norestart", updateFile));
            updateProcess.StartInfo.UseShellExecute = false;
            // Without this, Exited would never fire and UpdateCompleted would never be raised.
            updateProcess.EnableRaisingEvents = true;

            if (Environment.OSVersion.Version.Major > 5)
                updateProcess.StartInfo.Verb = "runas";

            updateProcess.Exited += updateProcess_Exited;
            updateProcess.Start();
        }
        /// <summary>
        /// Raised when msiexec exits, whatever its exit code, so subscribers learn only that the
        /// installer finished, not whether it succeeded.
        /// </summary>
        void updateProcess_Exited(object sender, EventArgs e)
        {
            if (UpdateCompleted != null)
                UpdateCompleted(this, EventArgs.Empty);
        }
        /// <summary>
        /// WebClient of the most recent download; it stays null until UpdateFileDownloadAsync first
        /// runs.
        /// </summary>
        WebClient client;

        // 업데이트 파일다운로드 완료 이벤트
        public event EventHandler<UpdateFileDownloadCompletedEventArgs> UpdateFileDownloadCompleted;
        // 업데이트 파일 다운로드 진행 상황 변경 이벤트
        public event EventHandler<DownloadProgressChangedEventArgs> UpdateFileDownloadProgressChanged;
        // 업데이트 완료
        public event EventHandler UpdateCompleted;

        /// <summary>
        /// Re-raises WebClient progress with this updater as the sender.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (UpdateFileDownloadProgressChanged != null)
                UpdateFileDownloadProgressChanged(this, e);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cleared before subscribers run, so a handler may start a new download straight away.
            Updating = false;

            if (UpdateFileDownloadCompleted != null)
            {
                var args = e.UserState as object[];
                string filePath = args[0] as string;
                object userState = args[1];

                // Failed or cancelled downloads leave File null in the event args; only the
                // success constructor carries the path.
                if (e.Cancelled || e.Error != null)
                    UpdateFileDownloadCompleted(this, new UpdateFileDownloadCompletedEventArgs(e.Error, e.Cancelled, userState));
                else
                    UpdateFileDownloadCompleted(this, new UpdateFileDownloadCompletedEventArgs(filePath, userState));
            }
        }

        /// <summary>
        /// 비동기 업데이트 파일 다운로드 취소
        /// </summary>
        public void UpdateAsyncCancel()
        {
            // CancelAsync makes WebClient raise DownloadFileCompleted with Cancelled set, so
            // cancellation is still reported through UpdateFileDownloadCompleted.
            if (Updating && client != null && client.IsBusy)
                client.CancelAsync();
        }

        /// <summary>
        /// 응용프로그램의 갱신가능여부를 비동기로 체크
        /// </summary>
        /// <param name="currentVersion">현재버전</param>
        /// <param name="action">결과 반환 콜백</param>
        public void IsUpdateAvailableAsync(string currentVersion, Action<bool> action)
        {
            // Unlike GetUpdateCheckInfo, this uses the currentVersion argument instead of the
            // stored one, a 1000 ms timeout, and no TLS setup, and it reports every failure as
            // false. The callback runs on a worker thread after a response, but on the caller's
            // thread if building the request fails.
            try
            {
                var updateCheckUri = new Uri(WebRequestKind + "://" + ServerAddress + ":" + WebRequestPort + string.Format(VersionUrlFormat, currentVersion));
                var req = WebRequest.Create(updateCheckUri);
                req.Timeout = 1000;
                req.BeginGetResponse(
                    ar =>
                    {
                        try
                        {
                            // The request itself was passed as the async state, which is how the
                            // callback gets it back to call EndGetResponse.
                            var webRequest = ar.AsyncState as HttpWebRequest;
                            var resp = webRequest.EndGetResponse(ar) as HttpWebResponse;
                            using (var sr = new StreamReader(resp.GetResponseStream()))
                            {
                                var content = sr.ReadToEnd();
                                // A malformed body throws here and is caught below, so the
                                // callback receives false.
                                var info = new UpdateCheckInfo(content, currentVersion);
                                // 현재버전과 서버버전 비교
                                action(info.UpdateAvailable);
                            }
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e);

                            if (action != null)
                                action(false);
                        }
                    }, req);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);

                if (action != null)
                    action(false);
            }
        }

        public override string ToString()
        {
            return string.Format("CMUC.Common.Update.ApplicationUpdater ServerAddress=[{0}] CurrentVersion=[{1}]", ServerAddress, CurrentVersion);
        }
    }

    /// <summary>
    /// UpdateFileDownloadAsync의 완료 이벤트 인자
    /// </summary>
    public class UpdateFileDownloadCompletedEventArgs : AsyncCompletedEventArgs
    {
        // 다운로드 된 파일
        public string File { get; private set; }

        /// <summary>
        /// Failure or cancellation form: File is left null.
        /// </summary>
        public UpdateFileDownloadCompletedEventArgs(Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        { }

        /// <summary>
        /// Success form: no error, not cancelled, File holds the downloaded path.
        /// </summary>
        public UpdateFileDownloadCompletedEventArgs(string file, object userState)
            : base(null, false, userState)
        { this.File = file; }
    }

    /// <summary>
    /// 응용프로그램의 갱신가능여부 체크 결과 정보
    /// </summary>
    public class UpdateCheckInfo
    {
        private ILog LOG = log4net.LogManager.GetLogger(typeof(UpdateCheckInfo));
        /// <summary>
        /// Platform, Version and UpdateFileHashCode stay null when the server reports FMX mode.
        /// </summary>
        public string Platform { get; private set; }
        public string Version { get; private set; }
        public string UpdateFileHashCode { get; private set; }
        public bool UpdateAvailable { get; private set; }
        public bool IsFMXMode { get; private set; }
        public UpdateCheckInfo(string serverVersionString, string currentVersion)
        {
            // RemoveEmptyEntries drops empty fields, so "PC||hash" shifts the hash into the
            // version position instead of leaving an empty version.
            var versionString = serverVersionString.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries); 

            // server version string is "Platform|Version|HashCode|URL|Mode"
            if (versionString.Length < 3)
                throw new ArgumentException(string.Format("Splited Length is {0}. {1}", versionString.Length, serverVersionString), "serverVersionString");

            // PC만 있는 서버.
            if (!string.Equals(versionString[0], "PC", StringComparison.CurrentCultureIgnoreCase))
                throw new ArgumentException(string.Format("Platform is not PC. [{0}]", versionString[0]), "serverVersionString");

            // 버전이 비어있음
            if (string.IsNullOrWhiteSpace(versionString[1]))
                throw new ArgumentException("Version is empty.", "serverVersionString");


            //FMX 모드일 경우
            if ((versionString.Length > 4) && (versionString[4].Equals("FMX")))
            {
                this.IsFMXMode = true;
                this.UpdateAvailable = false;
            }
            else
            {
                this.IsFMXMode = false;
                this.Platform = versionString[0];
                this.Version = versionString[1];
                this.UpdateFileHashCode = versionString[2];
                this.UpdateAvailable = UpdateVersionCheck(currentVersion, Version);
            }
       
        }


        //버전정보 체크 (UCE버전숫자4자리로 통일할 것)
        bool UpdateVersionCheck(string currentVer, string newVer)
        {
            bool isResult = false;

            try
            {
                string[] OldVersion = currentVer.Split('-'); //현재버전 : 단말구분자-버전으로 넘어오므로
                string[] NewVersion = newVer.Split('-');

                string[] curVer = OldVersion[OldVersion.Length - 1].Split('.');
                string[] newCompareVer = NewVersion[NewVersion.Length - 1].Split('.');

                if (curVer.Length != newCompareVer.Length)
                {
                    LOG.Error("UpdateVersionCheck Version Number Digits match error" + "[Current:" + currentVer + "],[New:" + newVer + "]");
                    return false;
                }


                for (int i = 0; i < newCompareVer.Length; i++)
                {
                    int currentPart = int.Parse(curVer[i]);
                    int newPart = int.Parse(newCompareVer[i]);

                    if (currentPart < newPart)
                    {
                        isResult = true;
                        break;
                    }
                    else if ((currentPart != newPart) && (currentPart > newPart))
                    {
                        isResult = false;
                        break;
                    }
                    else
                        continue;
                }

                LOG.Info("UpdateVersionCheck" + " Current : " + currentVer + ", New : " + newVer + ", Result : " + isResult);
                return isResult;
            }
            catch (Exception ex)
            {
                LOG.Error("UpdateVersionCheck Exception" + "[Current:" + currentVer + "],[New:" + newVer + "]", ex);
                return false;
            }
        }

        public override string ToString()
        {
            return string.Format("CMUC.Common.Update.UpdateCheckInfo Platform=[{0}] Version=[{1}] UpdateFileHashCode=[{2}] IsUpdateAvailable=[{3}]",
                Platform, Version, UpdateFileHashCode, UpdateAvailable);
        }

    }
}
