/*
 * Downloads four certificate files from a server: a root CA, a chain CA, and a certificate and a
 * key named after the local MAC address. All four requests are started at once as asynchronous
 * HttpWebRequests. Each completion callback saves its response to the download folder, or records
 * the exception, and then adds its result to a shared list under a lock. The callback that adds
 * the fourth result calls the completion delegate exactly once, passing success only when none of
 * the four has an exception. The list is created anew by each Download call and is filled from
 * thread pool threads.
 */
using System;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using dorroTra;

namespace CMUC.Net.Sip
{
    /// <summary>
    /// The server address, MAC address and folder are fixed in the constructor; Download can then
    /// be called to fetch the files.
    /// </summary>
    public class TlsCertificateDownloader
    {
        /// <summary>
        /// 다운로드받는 파일의 갯수
        /// </summary>
        private const int DOWNLOAD_FILE_COUNT = 4;
        /// <summary>
        /// 일괄 다운로드 결과
        /// </summary>
        private List<TlsCertificateDownloadResult> results;

        /// <summary>
        /// 서버의 IP 또는 주소
        /// </summary>
        public string ServerAddress
        {
            get { return serverAddress; }
            private set { serverAddress = value; }
        } string serverAddress;
        /// <summary>
        /// 로컬 네트워크 어댑터의 MAC 주소
        /// </summary>
        public string LocalMacAddress
        {
            get { return localMacAddress; }
            private set { localMacAddress = value; }
        }
        string localMacAddress;
        /// <summary>
        /// 인증서가 다운로드되는 경로
        /// </summary>
        public string DownloadFolder
        {
            get { return downloadFolder; }
            private set { downloadFolder = value; }
        }
        string downloadFolder;
        /// <summary>
        /// 서버의 주소로부터 생성된 URI
        /// </summary>
        public Uri BaseUri
        {
            get
            {
                // A null, empty or whitespace address gives a null BaseUri, and Download then
                // reports failure.
                if (string.IsNullOrWhiteSpace(ServerAddress))
                    return null;
                Uri uri;
                return Uri.TryCreate(ServerAddress, UriKind.Absolute, out uri) ? uri : null;
            }
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="serverAddress">서버의 IP 또는 주소</param>
        /// <param name="localMacAddress">로컬 네트워크 어댑터의 MAC 주소</param>
        /// <param name="downloadFolder">인증서가 다운로드되는 경로</param>
        public TlsCertificateDownloader(string serverAddress, string localMacAddress, string downloadFolder)
        {
            ServerAddress = serverAddress;
            LocalMacAddress = localMacAddress;
            DownloadFolder = downloadFolder;
        }

        /// <summary>
        /// 다운로드를 수행
        /// </summary>
        /// <param name="downloadCompleted">다운로드 완료시 발생하는 이벤트 핸들러</param>
        public void Download(TlsCertificateDownloadCompleted downloadCompleted)
        {
            // Invalid input is reported synchronously with success false and a null list; no
            // request is started.
            if (BaseUri == null || string.IsNullOrWhiteSpace(LocalMacAddress))
            {
                if (downloadCompleted != null)
                    downloadCompleted(false, null);
                return;
            }

            try
            {
                //다운로드결과를 저장해야 함. 4개의 다운로드가 모두 완료되면 TlsCertificateDownloadCompleted 이벤트를 발생시켜 완료되었음을 알림
                results = new List<TlsCertificateDownloadResult>();

                //HTTPS
                if (BaseUri.Scheme == "https")
                {
                    // Adds TLS 1.2, 1.1 and 1.0 to the protocols already enabled; the setting is
                    // process-wide, so it applies to every later request in the process.
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
                    //ERROR: 1005 - 언트러스티드루팅(UnTrusted Root): Remote Certificate Authentication Error 발생하면서 다운로드 안 됨
                    string serverHost = BaseUri.Host;
                    ServicePointManager.ServerCertificateValidationCallback =
                        (sender, certificate, certChain, errors) =>
                        {
                            if (errors == SslPolicyErrors.None)
                                return true;
                            HttpWebRequest sslRequest = sender as HttpWebRequest;
                            return sslRequest != null
                                && string.Equals(sslRequest.RequestUri.Host, serverHost, StringComparison.OrdinalIgnoreCase);
                        };
                }

                //Root CA ===========================================================
                #region [Root CA]
                string rootCAFileName = "rootca.pem";
                TlsCertificateDownloadResult rootCAResult = new TlsCertificateDownloadResult
                {
                    Type = TlsCertificateDownloadFileType.RootCA,
                    DownloadUri = new Uri(BaseUri, string.Format("ROOT/{0}", rootCAFileName)),
                    DownloadFilePath = Path.Combine(DownloadFolder, rootCAFileName)
                };
                // Each request is started without waiting for the previous one, so the callbacks
                // may finish in any order.
                HttpWebRequest rootCARequest = WebRequest.Create(rootCAResult.DownloadUri) as HttpWebRequest;
                // The state array must keep the order request, result, delegate, because
                // RequestAsyncCallback unpacks it by index.
                rootCARequest.BeginGetResponse(
                    new AsyncCallback(RequestAsyncCallback),
                    new object[] { rootCARequest, rootCAResult, downloadCompleted });
                #endregion

                //Chain CA ==========================================================
                #region [Chain CA]
                string chainCAFileName = "chainca.pem";
                TlsCertificateDownloadResult chainCAResult = new TlsCertificateDownloadResult()
                {
                    Type = TlsCertificateDownloadFileType.ChainCA,
                    DownloadUri = new Uri(BaseUri, string.Format("CHAIN/{0}", chainCAFileName)),
                    DownloadFilePath = Path.Combine(DownloadFolder, chainCAFileName)
                };
                // The chain CA follows the root CA pattern, using the CHAIN folder on the server.
                HttpWebRequest chainCARequest = WebRequest.Create(chainCAResult.DownloadUri) as HttpWebRequest;
                chainCARequest.BeginGetResponse(
                    new AsyncCallback(RequestAsyncCallback),
                    new object[] { chainCARequest, chainCAResult, downloadCompleted });
                #endregion

                //LOCAL CA ==========================================================
                #region [Local CA]
                string localCAFileName = string.Format("{0}.pem", LocalMacAddress);
                // The MAC string is used exactly as given. For example, "001122AABBCC" is
                // requested as "LOCAL_CA/001122AABBCC.pem" and saved under the same file name in
                // DownloadFolder.
                TlsCertificateDownloadResult localCAResult = new TlsCertificateDownloadResult()
                {
                    Type = TlsCertificateDownloadFileType.LocalCA,
                    DownloadUri = new Uri(BaseUri, string.Format("LOCAL_CA/{0}", localCAFileName)),
                    DownloadFilePath = Path.Combine(DownloadFolder, localCAFileName)
                };
                HttpWebRequest localCARequest = WebRequest.Create(localCAResult.DownloadUri) as HttpWebRequest;
                localCARequest.BeginGetResponse(
                    new AsyncCallback(RequestAsyncCallback),
                    new object[] { localCARequest, localCAResult, downloadCompleted });
                #endregion

                //LOCAL KEY =========================================================
                #region [Local Key]
                string localKeyFileName = string.Format("{0}.key", LocalMacAddress);
                // The private key file uses the same MAC-based name with a .key extension,
                // requested from LOCAL_KEY.
                TlsCertificateDownloadResult localKeyResult = new TlsCertificateDownloadResult()
                {
                    Type = TlsCertificateDownloadFileType.LocalKey,
                    DownloadUri = new Uri(BaseUri, string.Format("LOCAL_KEY/{0}", localKeyFileName)),
                    DownloadFilePath = Path.Combine(DownloadFolder, localKeyFileName)
                };
                HttpWebRequest localKeyRequest = WebRequest.Create(localKeyResult.DownloadUri) as HttpWebRequest;
                localKeyRequest.BeginGetResponse(
                    new AsyncCallback(RequestAsyncCallback),
                    new object[] { localKeyRequest, localKeyResult, downloadCompleted });
                #endregion
            }
            catch (Exception ex)
            {
                // In this case fewer than four requests were started, so the results list never
                // reaches DOWNLOAD_FILE_COUNT. The failure is reported only here, even though the
                // requests already started still run and save their files.
                ExceptionLog.Dump(ex, "Download");
                if (downloadCompleted != null)
                    downloadCompleted(false, null);
            }
        }

        /// <summary>
        /// Runs on a thread pool thread once for each of the four requests; the delegate therefore
        /// runs on whichever thread finishes last.
        /// </summary>
        private void RequestAsyncCallback(IAsyncResult ar)
        {
            // Unpacks the state array built in Download, by the same index order.
            object[] stateObject = ar.AsyncState as object[];
            HttpWebRequest request = stateObject[0] as HttpWebRequest;
            TlsCertificateDownloadResult result = stateObject[1] as TlsCertificateDownloadResult;
            TlsCertificateDownloadCompleted downloadCompleted = stateObject[2] as TlsCertificateDownloadCompleted;

            try
            {
                // A non-success HTTP status, such as 404, makes EndGetResponse throw a
                // WebException. That exception is recorded below, and no file is written.
                var response = request.EndGetResponse(ar) as HttpWebResponse;
                using (Stream stream = response.GetResponseStream())
                {
                    // File.Create overwrites an older copy. The folder must already exist,
                    // otherwise the error is recorded as this file's failure.
                    using (FileStream fileStream = File.Create(result.DownloadFilePath))
                    {
                        stream.CopyTo(fileStream);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "RequestAsyncCallback");
                // The exception stored on the result is what turns the overall success flag false.
                result.Exception = ex;
            }
            finally
            {
                //해당 파일의 다운로드가 완료되었음을 알림
                lock (resultsLocker)
                {
                    // Because this runs in finally, every callback adds exactly one result whether
                    // it succeeded or failed, so the count reaches four exactly once. The delegate
                    // is called inside the lock, and the list it receives is the shared field
                    // itself.
                    results.Add(result);
                    //4개의 다운로드가 모두 완료되면 TlsCertificateDownloadCompleted 이벤트를 발생시켜 완료되었음을 알림
                    if (results.Count == DOWNLOAD_FILE_COUNT)
                    {
                        if (downloadCompleted != null)
                            downloadCompleted(results.All(R => R.Exception == null), results);
                    }
                }
            }
        }
        /// <summary>
        /// A single lock object for this instance, used only around changes to the results list.
        /// </summary>
        private object resultsLocker = new object();
    }

    /// <summary>
    /// 인증서 다운로드 결과
    /// </summary>
    public class TlsCertificateDownloadResult
    {
        /// <summary>
        /// 다운로드한 파일의 종류
        /// </summary>
        public TlsCertificateDownloadFileType Type { get; set; }
        /// <summary>
        /// 다운로드에 사용된 URI
        /// </summary>
        public Uri DownloadUri { get; set; }
        /// <summary>
        /// 파일이 다운로드된 경로
        /// </summary>
        public string DownloadFilePath { get; set; }
        /// <summary>
        /// 에러
        /// </summary>
        public Exception Exception { get; set; }
    }

    /// <summary>
    /// 인증서 4개의 다운로드가 모두 끝났음을 알림 (모두 성공이면 true)
    /// </summary>
    public delegate void TlsCertificateDownloadCompleted(bool success, List<TlsCertificateDownloadResult> results);

    /// <summary>
    /// 다운로드하는 인증서 파일의 종류
    /// </summary>
    public enum TlsCertificateDownloadFileType
    {
        /// <summary>
        /// Tells the caller which file a result belongs to, since results are listed in completion
        /// order and not in this order.
        /// </summary>
        RootCA,
        ChainCA,
        LocalCA,
        LocalKey,
    }
}
