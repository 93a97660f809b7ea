/*
 * Sends a local file to an HTTP endpoint as one multipart/form-data POST body and turns the reply
 * into transfer events. The body has three parts: a byte header built from the ids and the file
 * name, then the raw file bytes, then a closing boundary. Because the body length is declared
 * before any byte is written, the header and footer arrays are built first and added to the file
 * length. Execute writes the file in a blocking loop inside the request-stream callback, while
 * Execute2 chains asynchronous file reads. Both then read an XML reply whose root "status"
 * attribute decides between success and failure. Cancel only sets a flag that the write loops
 * check between chunks.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Xml.Linq;
using System.Windows.Forms;
using nexusXMPP;

namespace CMUC.Net.ChatFile
{
    /// <summary>
    /// Each instance sends one file: Execute or Execute2 stores the ids and path in the properties,
    /// and the outcome is reported through the three events. Every event is raised only after a
    /// null check, and handlers attached after the transfer has begun still see the later events.
    /// </summary>
    public class ChatFileUploader : IChatFileTransfer
    {
        /// <summary>
        /// Number of bytes asked for in each file read in both write paths, and the threshold the
        /// synchronous loop uses to spot the last chunk.
        /// </summary>
        private const int BUFFER_SIZE = 409400;
        /// <summary>
        /// The boundary is declared in the Content-Type header as given. Every delimiter in the
        /// body puts a further "--" in front of it, and the closing one also adds "--" after it.
        /// </summary>
        private const string BOUNDARY = "--A23k4m3";

        public event EventHandler<ChatFileTransferStartedEventArgs> ChatFileTransferStarted = null;

        public event EventHandler<ChatFileTransferringEventArgs> ChatFileTransferring = null;

        public event EventHandler<ChatFileTransferFinishedEventArgs> ChatFileTransferFinished = null;

        private log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(ChatFileUploader));

        public string InvokeId { get; private set; }

        public string SendUserId { get; private set; }

        public string FileId { get; private set; }

        public string LocalFilePath { get; private set; }

        public string UserId { get; private set; }

        public string OrganizerId { get; private set; }

        public ChatFileTransferStatus Status { get; internal set; }

        public bool IsDownload { get { return false; } }

        public bool IsUpload { get { return true; } }

        private string serviceUri = null;
        /// <summary>
        /// Set by Cancel and also by every failure path. Its value goes into
        /// ChatFileTransferFinishedEventArgs, so a failed upload is reported with the cancel flag
        /// true even if Cancel was never called. The flag is never reset.
        /// </summary>
        private bool cancel = false;
        private IAsyncResult asyncResult = null;

        /// <summary>
        /// Internal, so uploaders are only built inside this assembly. The service address is
        /// stored here and read again by Execute and Execute2 when they build the request.
        /// </summary>
        internal ChatFileUploader(string serviceUri, string invokeId, string sendUserId)
        {
            this.serviceUri = serviceUri;
            this.InvokeId = invokeId;
            this.SendUserId = sendUserId;
        }

        /// <summary>
        /// Builds a POST request whose body is streamed rather than buffered. For an https address
        /// this changes the process-wide ServicePointManager.SecurityProtocol, so every later
        /// connection in the process uses the same protocol set.
        /// </summary>
        private HttpWebRequest CreateRequest(string serviceUri, string invokeId)
        {
            if (serviceUri.StartsWith("https") == true)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
            }

            Uri url = new Uri(serviceUri);
            UriBuilder uri = new UriBuilder(url);
            HttpWebRequest request = WebRequest.Create(uri.Uri) as HttpWebRequest;
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:8.0) Gecko/20100101 Firefox/8.0";
            request.PreAuthenticate = true;

            // http://social.msdn.microsoft.com/Forums/eu/netfxnetcom/thread/7ab41c07-5d50-4074-bfb5-ef40d97f8cd4
            request.ProtocolVersion = HttpVersion.Version10;
            // With write buffering off and HTTP/1.0, which cannot send chunked bodies, the
            // ContentLength set by the caller must match exactly the number of bytes written to
            // the request stream. Otherwise closing the stream fails.
            request.AllowAutoRedirect = false;
            request.AllowWriteStreamBuffering = false;
            request.KeepAlive = true;
            request.Method = "POST";

            // 2013.3.26 FileId가 payload를 구성하는 순서가 마지막이 되므로 서버에서 읽을 때의 처리로직도 수정되어야 한다.
            // 현재는 payload의 multipart/form-data 기준으로 구성되는 데이터 순서가 달라져서는 안 된다.
            request.ContentType = string.Format("multipart/form-data; boundary={0}", BOUNDARY);

            return request;
        }

        /// <summary>
        /// The StreamWriter ends each part with "\r\n". Part four ends in its own "\r\n", so its
        /// WriteLine adds the blank line that separates the part headers from the file bytes that
        /// the caller writes next. The part order set here is the order the server reads.
        /// </summary>
        private byte[] CreateMultipartHeaderData(Encoding encoding, string invokeId, string userId, string organizerId, FileInfo localFileInfo)
        {
            string part1 = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"invokeId\"\r\n\r\n{1}", BOUNDARY, invokeId);
            string part2 = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"userId\"\r\n\r\n{1}", BOUNDARY, userId);
            string part3 = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"organizerId\"\r\n\r\n{1}", BOUNDARY, organizerId);
            string part4 = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"fileId\"; filename=\"{1}\";\r\nContent-Type: application/octet-stream\r\n", BOUNDARY, localFileInfo.Name);
            using (MemoryStream m = new MemoryStream())
            {
                using (StreamWriter sr = new StreamWriter(m, encoding) { NewLine = "\r\n" })
                {
                    sr.WriteLine(part1);
                    sr.WriteLine(part2);
                    sr.WriteLine(part3);
                    sr.WriteLine(part4);
                    sr.Flush();
                }

                // Disposing the writer also closes the MemoryStream, but MemoryStream.ToArray
                // still returns the written bytes after the stream is closed.
                return m.ToArray();
            }
        }

        /// <summary>
        /// Builds the closing delimiter. Its leading "\r\n" ends the file data, so the raw file
        /// bytes need no terminator of their own.
        /// </summary>
        private byte[] CreateMultipartFooterData(Encoding encoding)
        {
            using (MemoryStream m = new MemoryStream())
            {
                using (StreamWriter sr = new StreamWriter(m) { NewLine = "\r\n" })
                {
                    sr.WriteLine("\r\n--{0}--", BOUNDARY);
                    sr.Flush();
                }

                return m.ToArray();
            }
        }

        /// <summary>
        /// Blocking variant: the file-write loop runs on the thread that completes
        /// BeginGetRequestStream. Exceptions raised before the asynchronous call starts, such as a
        /// bad URI or a missing file (FileInfo.Length throws), fall to the outer catch and become a
        /// Finished event.
        /// </summary>
        public void Execute(string fileId, string localFilePath, string userId, string organizerId)
        {
            this.FileId = fileId;
            this.LocalFilePath = localFilePath;
            // The unescaped value stored here, not the raw argument, is what goes into the
            // "userId" form field.
            this.UserId = nexusXMPP.nexusJid.nexusUnescapeNode(userId);
            this.OrganizerId = organizerId;
            try
            {
                HttpWebRequest request = CreateRequest(this.serviceUri, this.InvokeId);

                FileInfo localFileInfo = new FileInfo(this.LocalFilePath);
                byte[] multipartHeaderData = CreateMultipartHeaderData(Encoding.UTF8, this.InvokeId, this.UserId, this.OrganizerId, localFileInfo);
                byte[] multipartFooterData = CreateMultipartFooterData(Encoding.UTF8);
                // The body length is fixed from the file size at this moment. For example, a
                // 200-byte header, a 1,000,000-byte file and a 17-byte footer give 1,000,217. The
                // file loop below is capped at the file size taken here.
                long contentLength = multipartHeaderData.LongLength + localFileInfo.Length + multipartFooterData.LongLength;
                request.ContentLength = contentLength;

                // Runs on an I/O callback thread, so events raised inside it reach handlers off
                // the caller's thread.
                this.asyncResult = request.BeginGetRequestStream(requestIR =>
                    {
                        // Set when a failure has already been reported, so the outer catch below
                        // does not raise Finished a second time. For example, disposing a stream
                        // that got fewer bytes than ContentLength can throw after the early
                        // return.
                        bool reported = false;
                        try
                        {
                            using (Stream requestStream = request.EndGetRequestStream(requestIR))
                            {
                                long totalWriteBytes = 0;
                                // The first progress event counts only the header bytes, against
                                // the full body length.
                                requestStream.Write(multipartHeaderData, 0, multipartHeaderData.Length);
                                totalWriteBytes += multipartHeaderData.LongLength;
                                if (this.ChatFileTransferring != null)
                                {
                                    this.ChatFileTransferring(this, new ChatFileTransferringEventArgs(this, totalWriteBytes, request.ContentLength));
                                }

                                Exception ex = null;
                                long totalFileWriteBytes = 0;

                                // 파일 데이터를 스트림에 쓴다.
                                if (WriteFileDataToStream(localFileInfo, requestStream, ref totalFileWriteBytes, localFileInfo.Length, ref ex) == false)
                                {
                                    // A false result means a write error (ex set) or a cancel. For
                                    // a cancel, WriteFileDataToStream has already raised Finished,
                                    // so Finished is raised again here only when there is an
                                    // exception.
                                    this.cancel = true;
                                    reported = true;
                                    if (ex != null && this.ChatFileTransferFinished != null)
                                    {
                                        this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex));
                                    }
                                    return;
                                }
                                // Progress after this point counts header, file and footer. When
                                // the file is fully sent, the second event reports a total equal
                                // to ContentLength.
                                totalWriteBytes += totalFileWriteBytes;
                                requestStream.Write(multipartFooterData, 0, multipartFooterData.Length);
                                totalWriteBytes += multipartFooterData.LongLength;
                                if (this.ChatFileTransferring != null)
                                {
                                    this.ChatFileTransferring(this, new ChatFileTransferringEventArgs(this, totalWriteBytes, request.ContentLength));
                                }
                            }

                            // The response is only requested after the using block has closed the
                            // request stream, which completes the declared body.
                            this.asyncResult = request.BeginGetResponse(responseIR =>
                                {
                                    try
                                    {
                                        HttpWebResponse response = request.EndGetResponse(responseIR) as HttpWebResponse;
                                        using (Stream responseStream = response.GetResponseStream())
                                        {
                                            using (StreamReader reader = new StreamReader(responseStream))
                                            {
                                                // The reply must be XML whose root carries "status"
                                                // and "statusMsg". A missing attribute or a
                                                // non-numeric status throws here and is reported
                                                // through the catch below.
                                                XDocument xResult = XDocument.Load(reader);

                                                int status = int.Parse(xResult.Root.Attribute("status").Value);
                                                string statusMessage = xResult.Root.Attribute("statusMsg").Value;

                                                this.LOG.DebugFormat("ChatFileUploader UploadCompleted. InvokeId=[{0}] File=[{1}] Result=[{2}]", this.InvokeId, this.LocalFilePath, xResult);
                                                this.LOG.DebugFormat("ChatFileUploader UploadCompleted. status=[{0}] statusMessage=[{1}]", status, statusMessage);

                                                // Zero is the only success value. On success the
                                                // server's fileId replaces the id passed to Execute,
                                                // so callers read FileId after Finished to get the
                                                // stored id.
                                                if (status == 0)
                                                {
                                                    this.FileId = xResult.Root.Attribute("fileId").Value;
                                                    string fileName = xResult.Root.Attribute("fileName").Value;

                                                    if (this.ChatFileTransferFinished != null)
                                                    {
                                                        this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, null));
                                                    }
                                                }
                                                else
                                                {
                                                    this.LOG.DebugFormat("ChatFileUploader throw ChatFileTransferException");
                                                    // Thrown only so the catch below reports the server
                                                    // status and message through the same Finished path
                                                    // as transport errors.
                                                    throw new ChatFileTransferException(status, statusMessage);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        dorroTra.ExceptionLog.Dump(ex, "ChatFileUploader EndGetResponse Exception");

                                        if (this.ChatFileTransferFinished != null)
                                        {
                                            // The cancel flag is set only when a Finished handler
                                            // is attached, so with no handler a failure leaves it
                                            // unchanged.
                                            this.cancel = true;
                                            this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex));
                                        }
                                    }
                                }, this);
                        }
                        catch (Exception ex)
                        {
                            dorroTra.ExceptionLog.Dump(ex, "BeginGetRequestStream Exception");
                            // Covers EndGetRequestStream failures, header or footer write errors,
                            // and file read errors, which WriteFileDataToStream does not catch.
                            if (reported == false && this.ChatFileTransferFinished != null)
                            {
                                this.cancel = true;
                                this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex));
                            }
                        }
                    }, this);

                // Raised on the calling thread after the asynchronous request has been started, so
                // Transferring or Finished from the callback thread may already have run.
                if (ChatFileTransferStarted != null)
                {
                    this.ChatFileTransferStarted(this, new ChatFileTransferStartedEventArgs(this));
                }
            }
            catch (Exception ex)
            {
                // Failures before the asynchronous call starts end here and are reported with the
                // cancel flag set, just like later failures.
                dorroTra.ExceptionLog.Dump(ex, "Execute #4");

                if (this.ChatFileTransferFinished != null)
                {
                    this.cancel = true;
                    this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex));
                }
            }
        }

        /// <summary>
        /// Asynchronous variant: file chunks are read with BeginRead, and each read's callback
        /// writes the chunk and starts the next read. The body is finished and the response
        /// requested from the completion callback passed to WriteFileDataToStreamAsync.
        /// </summary>
        public void Execute2(string fileId, string localFilePath, string userId, string organizerId)
        {
            this.FileId = fileId;
            this.LocalFilePath = localFilePath;
            this.UserId = nexusXMPP.nexusJid.nexusUnescapeNode(userId);
            this.OrganizerId = organizerId;

            try
            {
                #region ContentLength 계산을 위해 파일을 별도로 연다던가와 같은 일 없이, async 방식의 파일 데이터 채움만으로 구성한 방식. 
                HttpWebRequest request = CreateRequest(this.serviceUri, this.InvokeId);

                FileInfo localFileInfo = new FileInfo(this.LocalFilePath);
                byte[] multipartHeaderData = CreateMultipartHeaderData(Encoding.UTF8, this.InvokeId, this.UserId, this.OrganizerId, localFileInfo);
                byte[] multipartFooterData = CreateMultipartFooterData(Encoding.UTF8);
                long contentLength = multipartHeaderData.LongLength + localFileInfo.Length + multipartFooterData.LongLength;
                request.ContentLength = contentLength;

                // Request setup and length calculation are the same as in Execute, so the same
                // rule on exact body length applies.
                this.asyncResult = request.BeginGetRequestStream(requestIR =>
                    {
                        try
                        {
                            // Not wrapped in using, because the stream has to stay open across the
                            // chained read callbacks. Each branch of the completion callback
                            // closes it.
                            Stream requestStream = request.EndGetRequestStream(requestIR);
                            long totalWriteBytes = 0;

                            // 파일 헤더 데이터를 스트림에 쓴다.
                            requestStream.Write(multipartHeaderData, 0, multipartHeaderData.Length);
                            totalWriteBytes += multipartHeaderData.LongLength;
                            if (this.ChatFileTransferring != null)
                            {
                                this.ChatFileTransferring(this, new ChatFileTransferringEventArgs(this, totalWriteBytes, request.ContentLength));
                            }

                            // 파일 데이터를 스트림에 쓴다.
                            this.WriteFileDataToStreamAsync(localFileInfo, requestStream, ref totalWriteBytes, contentLength, (ex) =>
                                {
                                    // A cancel is reported with a null exception and no response
                                    // is requested. The body is shorter than ContentLength, so
                                    // closing the stream may throw, and that is ignored.
                                    if (this.cancel == true)
                                    {
                                        try
                                        {
                                            requestStream.Close();
                                        }
                                        catch { }
                                        if (this.ChatFileTransferFinished != null)
                                        {
                                            this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, null));
                                        }
                                    }
                                    else if (ex != null)
                                    {
                                        // A read or write error in the chain: the stream is closed
                                        // without the footer and the exception is passed on as it
                                        // is.
                                        try
                                        {
                                            requestStream.Close();
                                        }
                                        catch { }
                                        if (this.ChatFileTransferFinished != null)
                                        {
                                            this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex));
                                        }
                                    }
                                    else
                                    {
                                        // 파일 푸터 데이터를 스트림에 쓴다.
                                        requestStream.Write(multipartFooterData, 0, multipartFooterData.Length);

                                        // Reports ContentLength as both done and total, so a
                                        // progress display ends at 100% even though the footer
                                        // bytes were never added to the running count.
                                        if (this.ChatFileTransferring != null)
                                        {
                                            this.ChatFileTransferring(this, new ChatFileTransferringEventArgs(this, request.ContentLength, request.ContentLength));
                                        }

                                        // Closing the stream completes the body. GetResponse must
                                        // not be requested before this.
                                        requestStream.Close();

                                        // Same XML reply handling as in Execute: status 0 updates
                                        // FileId, any other status throws and is reported through
                                        // the catch.
                                        this.asyncResult = request.BeginGetResponse(responseIR =>
                                            {
                                                try
                                                {
                                                    HttpWebResponse response = request.EndGetResponse(responseIR) as HttpWebResponse;
                                                    using (Stream responseStream = response.GetResponseStream())
                                                    {
                                                        using (StreamReader reader = new StreamReader(responseStream))
                                                        {
                                                            XDocument xResult = XDocument.Load(reader);

                                                            int status = int.Parse(xResult.Root.Attribute("status").Value);
                                                            string statusMessage = xResult.Root.Attribute("statusMsg").Value;

                                                            this.LOG.DebugFormat("ChatFileUploader UploadCompleted. InvokeId=[{0}] File=[{1}] Result=[{2}]", this.InvokeId, this.LocalFilePath, xResult);

                                                            if (status == 0)
                                                            {
                                                                this.FileId = xResult.Root.Attribute("fileId").Value;
                                                                string fileName = xResult.Root.Attribute("fileName").Value;

                                                                if (this.ChatFileTransferFinished != null)
                                                                {
                                                                    this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, null));
                                                                }
                                                            }
                                                            else
                                                            {
                                                                throw new ChatFileTransferException(status, statusMessage);
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception ex2)
                                                {
                                                    dorroTra.ExceptionLog.Dump(ex2, "Execute2 #1");

                                                    if (this.ChatFileTransferFinished != null)
                                                    {
                                                        // As in Execute, the cancel flag is set only when a
                                                        // handler is attached.
                                                        this.cancel = true;
                                                        this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex2));
                                                    }
                                                }
                                            }, this);
                                    }
                                });
                        }
                        catch (Exception ex)
                        {
                            // Catches failures from EndGetRequestStream, the header write, or
                            // starting the first file read.
                            dorroTra.ExceptionLog.Dump(ex, "Execute2 #2");

                            if (this.ChatFileTransferFinished != null)
                            {
                                this.cancel = true;
                                this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex));
                            }
                        }

                    }, this);

                // Raised on the calling thread after the request has been started, so
                // callback-thread events may come first.
                if (ChatFileTransferStarted != null)
                {
                    this.ChatFileTransferStarted(this, new ChatFileTransferStartedEventArgs(this));
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Setup failures such as an invalid URI or a missing file are reported here.
                dorroTra.ExceptionLog.Dump(ex, "Execute2 #3");

                if (this.ChatFileTransferFinished != null)
                {
                    this.cancel = true;
                    this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, ex));
                }
            }
        }

        /// <summary>
        /// Only sets the flag. A write loop sees it at its next chunk boundary, and a transfer
        /// already waiting for the response is not stopped.
        /// </summary>
        public void Cancel()
        {
            this.cancel = true;
        }

        /// <summary>
        /// Copies the file to the request stream in BUFFER_SIZE chunks and raises Transferring
        /// after each chunk. It returns true when the file is done, and false on a write error (ex
        /// set) or a cancel (ex null, with Finished already raised). Read errors are not caught
        /// here.
        /// </summary>
        private bool WriteFileDataToStream(FileInfo localFileInfo, Stream requestStream, ref long totalWriteBytes, long contentLength, ref Exception ex)
        {
            ex = null;
            
            // FileShare.ReadWrite lets other processes keep writing the file during the upload,
            // which is why each chunk is capped below.
            using (FileStream fReader = localFileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                int readBytesLength = 0;
                do
                {
                    // 버퍼 크기만큼 데이터를 읽어 들인다.
                    byte[] buffer = new byte[BUFFER_SIZE];
                    readBytesLength = fReader.Read(buffer, 0, buffer.Length);
                    // Keeps the total from passing the declared length if the file grew after its
                    // size was taken. For example, with contentLength 1,000 and a read of 1,200
                    // bytes, only 1,000 bytes are sent.
                    if (totalWriteBytes + readBytesLength > contentLength)
                    {
                        long realLength = contentLength - totalWriteBytes;
                        readBytesLength = (int)realLength;
                    }

                    // Counts file bytes only. Execute passes in 0 and the file size, so the values
                    // in the events here do not include the header.
                    totalWriteBytes += readBytesLength;

                    // 실제 읽혀 들어온 바이트 수만큼만 flush한다.
                    byte[] writeBytes = buffer.Take<byte>(readBytesLength).ToArray();
                    try
                    {
                        // The copy made just above holds exactly the bytes read, so the unused
                        // tail of a short buffer is never sent.
                        requestStream.Write(writeBytes, 0, writeBytes.Length);
                    }
                    catch (Exception e)
                    {
                        // Only write errors are turned into a false result. The caller raises
                        // Finished with this exception.
                        LOG.Error("Exception Occurs : ", e);
                        ex = e;
                        return false;
                    }

                    if (this.ChatFileTransferring != null)
                    {
                        this.ChatFileTransferring(this, new ChatFileTransferringEventArgs(this, totalWriteBytes, contentLength));
                    }

                    // A short read is taken as end of file. For example, a 1,000,000-byte file is
                    // read as 409,400, 409,400 and 181,200 bytes, and the third read ends the
                    // loop. A file of exactly 818,800 bytes needs a further zero-byte read, which
                    // still raises one Transferring event.
                    if (BUFFER_SIZE != readBytesLength)  // 파일 읽기가 끝
                    {
                        return true;
                    }

                    // The cancel check comes after the end-of-file test, so a cancel during the
                    // last chunk does not stop the upload.
                    System.Threading.Thread.Sleep(1);
                    if (this.cancel == true)
                    {
                        if (this.ChatFileTransferFinished != null)
                        {
                            this.ChatFileTransferFinished(this, new ChatFileTransferFinishedEventArgs(this, this.cancel, null));
                        }
                        // False with ex still null tells Execute that Finished was already raised
                        // for the cancel.
                        return false;
                    }
                }
                while (readBytesLength > 0);
                // Reached only if a zero-byte read is the exit condition without the short-read
                // return above, which happens for an empty file.
                return true;
            }
        }

        /// <summary>
        /// Starts the read chain. The ref total is only copied into the state array, so the
        /// caller's variable is not updated later, and the running count lives only in the array
        /// passed from read to read. It starts at the header length, so progress is measured
        /// against the whole body.
        /// </summary>
        private void WriteFileDataToStreamAsync(FileInfo localFileInfo, Stream requestStream, 
            ref long totalWriteBytes, long contentLength, Action<Exception> completedCallback)
        {
            // OpenRead allows other readers only, so unlike the synchronous path the file cannot
            // be written while the upload runs.
            FileStream fReader = localFileInfo.OpenRead();
            byte[] buffer = new byte[BUFFER_SIZE];
            // State array layout that WriteFileDataToStreamAsyncCallback unpacks by position:
            // reader, buffer, request stream, boxed running total, total length, completion
            // callback.
            fReader.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(WriteFileDataToStreamAsyncCallback),
                new object[] { fReader, buffer, requestStream, totalWriteBytes, contentLength, completedCallback });
        }

        /// <summary>
        /// One step of the read chain. It writes the chunk just read and issues the next read, or
        /// closes the reader and calls the completion callback with null at end of file or on
        /// cancel, or with the exception on failure.
        /// </summary>
        private void WriteFileDataToStreamAsyncCallback(IAsyncResult ar)
        {
            object[] states = ar.AsyncState as object[];
            FileStream fReader = states[0] as FileStream;
            byte[] buffer = states[1] as byte[];
            Stream requestStream = states[2] as Stream;
            // The total comes in boxed and is re-packed with its new value for the next read,
            // because each step gets a new state array.
            long totalWriteBytes = (long)states[3];
            long contentLength = (long)states[4];
            Action<Exception> callback = states[5] as Action<Exception>;

            try
            {
                int readBytesLength = fReader.EndRead(ar);
                // A cancel is checked after each read finishes, and the chunk just read is
                // dropped.
                if (this.cancel == true)
                {
                    fReader.Close();
                    if (callback != null)
                    {
                        callback(null);
                    }
                    return;
                }

                // Unlike the synchronous loop, only a zero-byte read ends the chain. Chunks are
                // not capped against contentLength.
                if (readBytesLength > 0)
                {
                    // The one buffer serves every read. The chunk is copied and written before the
                    // next BeginRead, so the next read cannot overwrite data that has not been
                    // sent yet.
                    byte[] writeBytes = buffer.Take<byte>(readBytesLength).ToArray();
                    totalWriteBytes += readBytesLength;
                    requestStream.Write(writeBytes, 0, writeBytes.Length);
                    Console.WriteLine("[1] WriteFileDataToStreamAsyncCallback TotalWriteBytes=[{0}]", totalWriteBytes, DateTime.Now.ToString("s"));
                    if (this.ChatFileTransferring != null)
                    {
                        this.ChatFileTransferring(this, new ChatFileTransferringEventArgs(this, totalWriteBytes, contentLength));
                    }

                    // The next read passes a new state array carrying the updated total. The
                    // buffer, streams and callback are the same objects as before.
                    fReader.BeginRead(buffer, 0, buffer.Length, new AsyncCallback(WriteFileDataToStreamAsyncCallback), new object[] { fReader, buffer, requestStream, totalWriteBytes, contentLength, callback });
                }
                else
                {
                    // End of file: the completion callback then writes the footer and requests the
                    // response.
                    fReader.Close();
                    if (callback != null)
                    {
                        callback(null);
                    }
                }
            }
            catch (Exception ex)
            {
                // Read or write failures close the reader and pass the exception to the completion
                // callback. That callback closes the request stream and raises Finished.
                dorroTra.ExceptionLog.Dump(ex, "WriteFileDataToStreamAsyncCallback");
                fReader.Close();
                if (callback != null)
                {
                    callback(ex);
                }
            }
        }
    }
}
