/*
 * Downloads a chat file over HTTP into a local file, and fetches thumbnails either blocking or
 * through a callback. Every request is built by CreateRequest, which replaces the URL's query with
 * the invoke, user, organizer and file ids. Execute begins an asynchronous request and returns at
 * once. Its callback streams the body to disk chunk by chunk, raising Transferring after each
 * chunk and Finished at the end. The cancel flag is shared between Cancel, the callback and the
 * error handlers. It decides who reports Finished, so one cancel is not reported from two places.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using log4net;
using dorroTra;
using nexusXMPP;

namespace CMUC.Net.ChatFile {

    public class ChatFileDownloader : IChatFileTransfer {

        /// <summary>
        /// Upper bound for one Read; a server may return fewer bytes per call, so Transferring can
        /// fire more often than size divided by this.
        /// </summary>
        private const int BUFFER_SIZE = 409400;

        private static readonly ILog LOG = LogManager.GetLogger(typeof(ChatFileDownloader));

        /// <summary>
        /// Base URL; Execute appends FileId with Path.Combine, which joins them directly only when
        /// this ends with '/' or a directory separator.
        /// </summary>
        private string serviceUri;
        public event EventHandler<ChatFileTransferStartedEventArgs> ChatFileTransferStarted;
        public event EventHandler<ChatFileTransferringEventArgs> ChatFileTransferring;
        public event EventHandler<ChatFileTransferFinishedEventArgs> ChatFileTransferFinished;

        /// <summary>
        /// Set by Cancel and by both error handlers, and polled by the response callback after each
        /// chunk; once true, the error handlers stop raising Finished.
        /// </summary>
        private bool cancel;
        /// <summary>
        /// Pending request handle; Cancel reads IsCompleted to know whether the response callback
        /// has taken over reporting Finished.
        /// </summary>
        private IAsyncResult asyncResult;

        public string InvokeId { get; private set; }
        public string SendUserId { get; private set; }

        public string FileId { get; private set; }
        public string LocalFilePath { get; private set; }

        public string UserId { get; private set; }
        public string OrganizerId { get; private set; }
        public ChatFileTransferStatus Status { get; internal set; }

        public bool IsDownload {
            get {
                return true;
            }
        }

        public bool IsUpload {
            get {
                return false;
            }
        }

        /// <summary>
        /// Only the service endpoint and sender are fixed here; the file, path and user ids arrive
        /// later through Execute.
        /// </summary>
        internal ChatFileDownloader(string serviceUri, string invokeId, string sendUserId) {
            this.serviceUri = serviceUri;
            InvokeId = invokeId;
            SendUserId = sendUserId;
        }

        /// <summary>
        /// Blocking; the caller gets the raw response stream and must dispose it, and any HTTP or
        /// timeout error propagates as an exception.
        /// </summary>
        public static Stream DownloadThumbnail(string thumbnailUri, string invokeId, string userId, string organizerId) {
            var req = CreateRequest(
                        thumbnailUri,
                        invokeId,
                        userId,
                        organizerId);
            // Timeout limits waiting for the response and ReadWriteTimeout limits each stream
            // read, both 2000 ms.
            req.Timeout = req.ReadWriteTimeout = 2000;
            LOG.DebugFormat("DownloadThumbnail Url=[{0}]", req.RequestUri);
            return req.GetResponse().GetResponseStream();
        }
        /// <summary>
        /// The callback gets the whole body as a MemoryStream plus the request URL, or null on
        /// failure. An exception thrown by the callback itself is caught too, so it is then called
        /// a second time with null.
        /// </summary>
        public static void DownloadThumbnailAsync(string thumbnailUri, string invokeId, string userId, string organizerId, Action<MemoryStream, string> callback) {
            string decodeUserId = nexusJid.nexusUnescapeNode(userId);
            var req = CreateRequest(
                        thumbnailUri,
                        invokeId,
                        decodeUserId,
                        organizerId);
            req.Timeout = req.ReadWriteTimeout = 2000;
            LOG.DebugFormat("DownloadThumbnailAsync Url=[{0}]", req.RequestUri);
            req.BeginGetResponse((ar) => {
                try {
                    using (var stream = req.EndGetResponse(ar).GetResponseStream()) {
                        var resultStream = new MemoryStream();
                        stream.CopyTo(resultStream);                        
                        // CopyTo leaves the MemoryStream positioned at its end, so the receiver
                        // must seek to 0 before reading.
                        callback(resultStream, req.RequestUri.ToString());
                    }
                }
                catch (Exception exception) {
                    dorroTra.ExceptionLog.Dump(exception, "DownloadThumbnailAsync");
                    callback(null, req.RequestUri.ToString());
                }
            }, req);
        }

        private static HttpWebRequest CreateRequest(string fileUrl, string invokeId, string sendUserId, string sendUserOrganizerId) {
            var decodeUserId = nexusJid.nexusUnescapeNode(sendUserId);

            // Changes the process-wide protocol setting for all later connections; the check is
            // case-sensitive, so an "HTTPS" scheme skips it.
            if (fileUrl.StartsWith("https")) {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
            }

            var uri = new Uri(fileUrl);
            // The cast yields null for schemes that WebRequest does not map to HttpWebRequest.
            return WebRequest.Create(
                new UriBuilder(uri) {
                    Query = string.Format("invokeId={0}&userId={1}&organizerId={2}&fileId={3}",
                    invokeId,
                    decodeUserId,
                    sendUserOrganizerId,
                    uri.Segments.LastOrDefault())
                }.Uri) as HttpWebRequest;
        }

        /// <summary>
        /// Stores the ids and begins the request without waiting for it. Failures while building or
        /// beginning it are caught below and reported through Finished with the exception.
        /// </summary>
        public void Execute(string fileId, string localFilePath, string userId, string organizerId) {
            FileId = fileId;
            LocalFilePath = localFilePath;
            UserId = nexusJid.nexusUnescapeNode(userId);
            OrganizerId = organizerId;

            try {
                var request = CreateRequest(
                                    Path.Combine(this.serviceUri, FileId),
                                    this.InvokeId,
                                    UserId,
                                    OrganizerId
                                );

                // DefaultConnectionLimit is global and applies to service points created after
                // this call. HttpWebRequest's Timeout does not apply to BeginGetResponse, so only
                // the 10 s per-read limit bounds the transfer.
                ServicePointManager.DefaultConnectionLimit = 100;
                request.ReadWriteTimeout = 10000;
                request.KeepAlive = false;

                // Runs on a thread-pool thread, so Transferring and Finished raised from here
                // arrive on that thread.
                asyncResult = request.BeginGetResponse((requestIR) => {
                    try {
                        var response = request.EndGetResponse(requestIR) as HttpWebResponse;
                        if (cancel) {
                            // Cancel already reported Finished before the response arrived.
                            response.Close();
                            return;
                        }
                        var contentLength = response.ContentLength;

                        // ContentLength is -1 when the header is absent. The body is then read as
                        // an XML error document and thrown as ChatFileTransferException, which the
                        // catch below turns into Finished. A missing attribute throws
                        // NullReferenceException into the same path.
                        if (contentLength < 0) {
                            using (var stream = response.GetResponseStream())
                            using (var reader = new StreamReader(stream)) {
                                var xml = XDocument.Load(reader);
                                var status = int.Parse(xml.Root.Attribute("status").Value);
                                var statusMsg = xml.Root.Attribute("statusMsg").Value;

                                LOG.DebugFormat("ChatFileDownloader DownloadCompleted. InvokeId=[{0}] File=[{1}] Result=[{2}]", InvokeId, LocalFilePath, xml);
                                throw new ChatFileTransferException(status, statusMsg);
                            }
                        }

                        // FileMode.Create truncates any existing file at the path.
                        using (var remoteStream = response.GetResponseStream())
                        using (var localStream = new FileStream(localFilePath, FileMode.Create)) {
                            var totalBytes = 0;
                            var buffer = new Byte[BUFFER_SIZE];
                            // Stops when the byte count reaches Content-Length; a stream that ends
                            // early is reported as an error.
                            while (contentLength > totalBytes) {
                                var bytes = remoteStream.Read(buffer, 0, buffer.Length);
                                if (bytes == 0) {
                                    throw new EndOfStreamException();
                                }
                                totalBytes += bytes;
                                localStream.Write(buffer, 0, bytes);

                                if (ChatFileTransferring != null) {
                                    // Cumulative counts; for a 1,000,000-byte body read in
                                    // full-buffer chunks the events report 409400, 818800, then
                                    // 1000000.
                                    ChatFileTransferring(this, new ChatFileTransferringEventArgs(this, totalBytes, contentLength));
                                }

                                System.Threading.Thread.Sleep(1);
                                // Cancel does not report here once the response has arrived, so
                                // this branch does. With a subscriber, the partial file is kept
                                // for it to handle; without one, the partial file is deleted.
                                if (cancel) {
                                    localStream.Close();
                                    if (ChatFileTransferFinished != null) {
                                        ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, cancel, null));
                                    }
                                    else {
                                        FileInfo fileInfo = null;
                                        fileInfo = new FileInfo(localFilePath);
                                        fileInfo.Delete();
                                    }
                                    return;
                                }
                            }
                        }

                        // Also reached at once for a zero-length body, leaving an empty file;
                        // IsCancel is true if Cancel ran after the last in-loop check.
                        if (ChatFileTransferFinished != null) {
                            ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, cancel, null));
                        }
                    }
                    catch (Exception e) {
                        dorroTra.ExceptionLog.Dump(e, "Execute");
                        // Skipped if a cancel was already reported, e.g. when the request fails
                        // after Cancel, so Finished is not raised twice for that case.
                        if (!cancel && ChatFileTransferFinished != null) {
                            cancel = true;
                            ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, cancel, e));
                        }
                    }
                }, this);

                // Raised on the caller's thread after the request is begun, so the callback may
                // already be raising Transferring or Finished on another thread.
                if (ChatFileTransferStarted != null) {
                    ChatFileTransferStarted(this, new ChatFileTransferStartedEventArgs(this));
                }
            }
            catch (Exception e) {
                dorroTra.ExceptionLog.Dump(e, "Execute #2");
                if (!cancel && ChatFileTransferFinished != null) {
                    cancel = true;
                    ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, cancel, e));
                }
            }
        }

        /// <summary>
        /// Does not abort the HTTP request. Before the response arrives it reports Finished itself
        /// and the callback later closes the response. Afterwards, the copy loop notices the flag
        /// at its next chunk and reports.
        /// </summary>
        public void Cancel() {
            cancel = true;

            if (asyncResult == null || !asyncResult.IsCompleted) {
                if (ChatFileTransferFinished != null) {
                    ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, cancel, null));
                }
            }
        }
    }
}
