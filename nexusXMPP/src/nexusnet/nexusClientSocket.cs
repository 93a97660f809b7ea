using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;

namespace nexusXMPP.nexusnet {
    /// <summary>
    /// The TCP connection of an XMPP stream, optionally switched to TLS.
    /// </summary>
    public class nexusClientSocket {
        private TcpClient m_client;
        private Stream m_stream;
        private readonly object m_writeLock = new object();

        /// <summary>
        /// Milliseconds nexusConnect waits for the TCP connection.
        /// </summary>
        public int nexusConnectTimeout { get; set; } = 20000;

        public void nexusConnect(string nexushost, int nexusport) {
            m_client = new TcpClient();
            IAsyncResult nexusresult = m_client.BeginConnect(nexushost, nexusport, null, null);
            if (!nexusresult.AsyncWaitHandle.WaitOne(nexusConnectTimeout)) {
                m_client.Close();
                throw new TimeoutException("connect to " + nexushost + ":" + nexusport + " timed out");
            }
            m_client.EndConnect(nexusresult);
            m_stream = m_client.GetStream();
        }

        /// <summary>
        /// Switches the connection to TLS. The server's certificate is taken as it is.
        /// </summary>
        public void nexusStartTls(string nexushost) {
            SslStream nexusssl = new SslStream(m_stream, false, (sender, certificate, chain, errors) => true);
            nexusssl.AuthenticateAsClient(nexushost, null, SslProtocols.Tls12, false);
            m_stream = nexusssl;
        }

        public void nexusWrite(byte[] nexusdata) {
            lock (m_writeLock) {
                m_stream.Write(nexusdata, 0, nexusdata.Length);
                m_stream.Flush();
            }
        }

        /// <summary>
        /// Reads what has arrived; 0 when the server closed the connection.
        /// </summary>
        public int nexusRead(byte[] nexusbuffer) {
            return m_stream.Read(nexusbuffer, 0, nexusbuffer.Length);
        }

        public void nexusDisconnect() {
            if (m_client != null)
                m_client.Close();
        }
    }
}
