/*
 * Signs a user into a web page at cloudUrl through a two-step POST exchange. Construction, and
 * Start, post the user id to SloKey.do. The static callback checks that the reply is "success" and
 * passes the returned uo to HashMake, which combines hashes of the id, the password and uo and
 * posts the result to SloAuth.do. That reply's callback hands the returned ul to OpenLogin, which
 * opens the page. Both callbacks run off the caller's thread, get their instance from a tuple in
 * AsyncState, and report every failure with a message box.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography;
using log4net;
using CMUC.DefineClass;

namespace CMUC.LordaTia
{
    class CloudVoiceMailHandler
    {
        /// <summary>
        /// Static, so every instance shares it. Each request method stores its request here and
        /// each callback sets it back to null, while the callback itself uses the request carried
        /// in the state tuple.
        /// </summary>
        static HttpWebRequest httpWebRequest = null;
        private string cloudUrl;
        private string userId;
        private string userIdUrl;
        private string userPassword;

        /// <summary>
        /// These fields hold HashMake's intermediate results; only the final SHA-1 over their hex
        /// text is sent.
        /// </summary>
        private byte[] userIdHash;
        private byte[] userPasswordHash;
        private byte[] userIdAndPasswordXORHash;
        private byte[] otpHash;
        private string authHashStr;

        private ILog LOG = LogManager.GetLogger(typeof(CloudVoiceMailHandler));

        public CloudVoiceMailHandler(string cloudUrl, string loginId, string userPassword)
        {
            // Splits "name@host" into userId "name" and userIdUrl "host". With no '@', userIdUrl
            // is empty, and with several only the first two parts are used, so "a@b@c" gives "a"
            // and "b".
            string[] strs = loginId.Split('@');
            if (strs.Length == 0)
            {
                MessageBox.Show("" + userId + " is Invalid", "UserId Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.cloudUrl = cloudUrl;
            this.userId = strs[0];
            if (strs.Length == 1)
            {
                this.userIdUrl = "";
            }
            else
                this.userIdUrl = strs[1];
            // The password is kept for HashMake. The key request that follows starts at once, so
            // creating the object begins the whole exchange.
            this.userPassword = userPassword;

            //OTP 요청
            HttpRequestForOtpGet();
        }

        public void Start()
        {
            // The constructor has already sent a key request, so calling Start runs the exchange a
            // second time.
            HttpRequestForOtpGet();
        }

        /*
         * We are generating an one time password and send it to the server.
         * With this one time password, the encrypted password will be checked at the server.
         */
        private void HttpRequestForOtpGet()
        {
            // cloudUrl is joined without a separator, so it must end with '/' for the path to
            // form.
            string uri = cloudUrl + "slo/SloKey.do";
            LOG.Debug("[HttpRequestForOtpGet] URI=" + uri);
            httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
            // Both limits are 5000 ms and cover getting the request stream and reading or writing
            // the streams.
            httpWebRequest.Timeout = httpWebRequest.ReadWriteTimeout = 5000;

            //송신 스트림 생성(요청)
            string ss = "";
            // When the login had a host part, the uid is rebuilt as "name@host", the same text
            // that HashMake hashes.
            if (String.IsNullOrEmpty(this.userIdUrl))
            {
                ss = "{\"uid\":\""
                    + this.userId
                    + "\"}";
            }
            else
            {
                ss = "{\"uid\":\""
                    + this.userId
                    + "@"
                    + this.userIdUrl
                    + "\"}";
            }

            byte[] byteArry = UTF8Encoding.UTF8.GetBytes(ss);

            httpWebRequest.ContentType = "text/plain; charset=UTF-8";
            httpWebRequest.Method = "POST";
            // ContentLength is the UTF-8 byte count, not the string length, so ids with multi-byte
            // characters still send the whole body.
            httpWebRequest.ContentLength = byteArry.Length;

            Stream newStream = httpWebRequest.GetRequestStream();
            newStream.Write(byteArry, 0, byteArry.Length);
            newStream.Close();

            // The callback is static, so the instance and the request travel in the AsyncState
            // tuple. The body has already been written and closed, and the caller doesn't block.
            IAsyncResult result = httpWebRequest.BeginGetResponse(new AsyncCallback(HttpResponseForOtpGet),
                           Tuple.Create(this, httpWebRequest));
        }

        /// <summary>
        /// Runs on a thread-pool thread when the key reply arrives. Any exception lands in the one
        /// catch below and shows the same "404" message. That includes a non-success HTTP status
        /// raised by EndGetResponse and anything thrown later in HashMake or in sending the auth
        /// request.
        /// </summary>
        private static void HttpResponseForOtpGet(IAsyncResult asynchronousResult)
        {
            try
            {
                Tuple<CloudVoiceMailHandler, HttpWebRequest> state = (Tuple<CloudVoiceMailHandler, HttpWebRequest>)asynchronousResult.AsyncState;
                CloudVoiceMailHandler httpMsgControl = state.Item1;
                //진행중인 요청에 대한 응답을 처리함(비동기)
                HttpWebResponse webResponse = (HttpWebResponse)state.Item2.EndGetResponse(asynchronousResult);

                //응답 수신 스트림
                Stream streamResponse = webResponse.GetResponseStream();     //수신 스트림 가져옴
                StreamReader streamReader = new StreamReader(streamResponse, Encoding.UTF8);
                string responseString = streamReader.ReadToEnd();

                asynchronousResult.AsyncWaitHandle.Close();
                webResponse.Close();
                streamReader.Close();

                httpWebRequest = null;

                // Json.NET returns null for an empty body. The exchange continues only if result
                // is exactly "success", compared ordinally and case-sensitively.
                JasonOtpObject obj = JsonConvert.DeserializeObject<JasonOtpObject>(responseString);
                if (obj == null)
                {
                    MessageBox.Show("OTP code can not get", "OTP Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!"success".Equals(obj.result))
                {
                    MessageBox.Show("OTP code can not get", "OTP Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                httpMsgControl.HashMake(obj.uo);
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "HttpResponseForOtpGet");
                MessageBox.Show("OTP Page 404 not found", "OTP Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void HashMake(string uo)
        {
            SHA1 sha1 = new SHA1CryptoServiceProvider();
            byte[] compute;
            if (String.IsNullOrEmpty(this.userIdUrl))
            {
                compute = UTF8Encoding.UTF8.GetBytes(userId);
                userIdHash = sha1.ComputeHash(compute);
            }
            else
            {
                compute = UTF8Encoding.UTF8.GetBytes(userId+"@"+userIdUrl);
                userIdHash = sha1.ComputeHash(compute);
            }

            // A null password makes GetBytes throw, and the exception reaches the catch in
            // HttpResponseForOtpGet.
            compute = UTF8Encoding.UTF8.GetBytes(userPassword);
            userPasswordHash = sha1.ComputeHash(compute);

            // Both inputs are 20-byte SHA-1 outputs, so indexing userPasswordHash by
            // userIdHash.Length stays in range.
            userIdAndPasswordXORHash = new byte[userIdHash.Length];
            for (int i = 0; i < userIdHash.Length; i++)
            {
                userIdAndPasswordXORHash[i] = (byte)(userIdHash[i] ^ userPasswordHash[i]);
            }

            MD5 md5 = MD5.Create();
            compute = UTF8Encoding.UTF8.GetBytes(uo);
            otpHash = md5.ComputeHash(compute);
      
            StringBuilder sb = new StringBuilder(ByteArrayToString(userIdAndPasswordXORHash));
            sb.Append(":");
            sb.Append(ByteArrayToString(otpHash));
            compute = UTF8Encoding.UTF8.GetBytes(sb.ToString());
            byte[] auth = sha1.ComputeHash(compute);

            HttpRequestForAuthentification(ByteArrayToString(auth));
        }

        private void HttpRequestForAuthentification(string authHashStr)
        {
            // The body matches the key request plus "ua". No timeouts are set here, so the
            // HttpWebRequest defaults apply.
            string uri = cloudUrl + "slo/SloAuth.do";
            LOG.Debug("[HttpRequestForAuthentification] URI=" + uri);
            httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
            //송신 스트림 생성(요청)

            string ss = "";
            if (String.IsNullOrEmpty(this.userIdUrl))
            {
                ss = "{\"uid\":\""
                    + this.userId
                    + "\",\"ua\":\""
                    + authHashStr
                    + "\"}";
            }
            else
            {
                ss = "{\"uid\":\""
                    + this.userId
                    + "@"
                    + this.userIdUrl
                    + "\",\"ua\":\""
                    + authHashStr
                    + "\"}";
            }
            byte[] byteArry = UTF8Encoding.UTF8.GetBytes(ss);

            httpWebRequest.ContentType = "text/plain; charset=UTF-8";
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentLength = byteArry.Length;

            Stream newStream = httpWebRequest.GetRequestStream();
            newStream.Write(byteArry, 0, byteArry.Length);
            newStream.Close();

            IAsyncResult result = httpWebRequest.BeginGetResponse(new AsyncCallback(HttpResponseForAuthentification),
                           Tuple.Create(this, httpWebRequest));
        }

        /// <summary>
        /// JasonAuthentificationObject has no result property, so success is judged only by a
        /// non-empty ul. Failures reach the same catch-all as the key callback.
        /// </summary>
        private static void HttpResponseForAuthentification(IAsyncResult asynchronousResult)
        {
            try
            {
                Tuple<CloudVoiceMailHandler, HttpWebRequest> state = (Tuple<CloudVoiceMailHandler, HttpWebRequest>)asynchronousResult.AsyncState;
                CloudVoiceMailHandler httpMsgControl = state.Item1;
                //진행중인 요청에 대한 응답을 처리함(비동기)
                HttpWebResponse webResponse = (HttpWebResponse)state.Item2.EndGetResponse(asynchronousResult);

                //응답 수신 스트림
                Stream streamResponse = webResponse.GetResponseStream();     //수신 스트림 가져옴
                StreamReader streamReader = new StreamReader(streamResponse, Encoding.UTF8);
                string responseString = streamReader.ReadToEnd();

                asynchronousResult.AsyncWaitHandle.Close();
                webResponse.Close();
                streamReader.Close();

                httpWebRequest = null;

                JasonAuthentificationObject obj = JsonConvert.DeserializeObject<JasonAuthentificationObject>(responseString);
                if (obj == null)
                {
                    MessageBox.Show("Authentification fail", "Authentification Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (String.IsNullOrEmpty(obj.ul))
                {
                    MessageBox.Show("Authentification fail", "Authentification Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                httpMsgControl.OpenLogin(obj.ul);
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "HttpResponseForAuthentification");
                MessageBox.Show("Authentification 404 not found", "Authentification Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /*
         * SloAuth 값이 success 이면 사용자 계정 인증이 완료되었다.
         * success 이면 응답메시지에 ul 이라는 값이 추가되는데 이 ul 값은 실제 관리 웹페이지에 접속하기 위해 사용하는 URL 이다.
         * 해당 URL 을 자동으로 오픈 시켜준다.
         */
        public void OpenLogin(string ul)
        {
            // ul becomes the path tail, so ul "abc" gives cloudUrl + "slo/login/abc".
            string uri = cloudUrl + "slo/login/" + ul;
            LOG.Debug("[OpenLogin] URI=" + uri);
            // Process.Start with a URL passes it to the shell, which opens it with the default
            // handler, normally the browser.
            System.Diagnostics.Process.Start(uri);
        }
        public string ByteArrayToString(byte[] binary)
        {
            // Gives lowercase hex, two characters per byte, so {0x0A, 0xFF} becomes "0aff".
            StringBuilder sb = new StringBuilder(binary.Length * 2);
            foreach (byte b in binary)
                sb.AppendFormat("{0:x2}", b);
            return sb.ToString();
        }

        /// <summary>
        /// OTP Json object
        /// </summary>
        public class JasonOtpObject
        {
            string _result;
            string _uo;
            /// <summary>
            /// Json.NET fills result and uo from the matching JSON keys, and any key absent from
            /// the body leaves its property null.
            /// </summary>
            public string result
            {
                get
                {
                    return this._result;
                }
                set
                {
                    this._result = value;
                }
            }
            public string uo
            {
                get
                {
                    return this._uo;
                }
                set
                {
                    this._uo = value;
                }
            }
        }

        /// <summary>
        /// Authentification Json object
        /// </summary>
        public class JasonAuthentificationObject
        {
            string _ul;
            /// <summary>
            /// Receives the "ul" key, which OpenLogin appends to the login path.
            /// </summary>
            public string ul
            {
                get
                {
                    return this._ul;
                }
                set
                {
                    this._ul = value;
                }
            }
        }
    }
}
