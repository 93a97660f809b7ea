/*
 * Runs one XMPP client stream. nexusOpenSocket connects, can start TLS, sends the stream header
 * and starts a background reader. The reader decodes each read as UTF-8, lets m_parser cut the
 * text into whole elements, loads each one into a nexusDocument and passes its root to the
 * subclass through nexusStreamElement. nexusOpenStream resets the parser and the decoder for every
 * new stream. When reading ends for any reason, the socket is disconnected, the state falls to
 * Disconnected and nexusOnClose is raised.
 */
using System;
using System.Text;
using System.Threading;
using nexusXMPP.nexusnet;
using nexusXMPP.nexusXml;
using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP {
    public enum nexusXmppConnectionState {
        Disconnected,
        Connected,
        Authenticating,
        Authenticated,
        SessionStarted
    }

    public delegate void nexusObjectHandler(object sender);
    public delegate void nexusElementHandler(object sender, nexusElement e);
    public delegate void nexusErrorHandler(object sender, Exception ex);
    public delegate void nexusSocketDataHandler(object sender, byte[] data, int count);
    public delegate void nexusXmlHandler(object sender, string xml);
    public delegate void nexusXmppConnectionStateHandler(object sender, nexusXmppConnectionState state);

    /// <summary>
    /// One XMPP stream over nexusClientSocket: opens it, reads it on its own thread, cuts it into
    /// elements and hands each to nexusStreamElement. Events are raised on the reading thread.
    /// </summary>
    public abstract class nexusXmppConnection {
        private readonly nexusStreamParser m_parser = new nexusStreamParser();
        /// <summary>
        /// The decoder keeps state between reads, so a character split across two reads is still
        /// decoded. For example, é takes two bytes, and a read that ends after the first byte
        /// yields no char until the second byte arrives.
        /// </summary>
        private Decoder m_decoder = Encoding.UTF8.GetDecoder();
        /// <summary>
        /// nexusClose sets this before it disconnects, so an exception the reader gets after a
        /// local close is not raised as nexusOnSocketError. Each open clears it again.
        /// </summary>
        private bool m_closing;
        private int m_id;

        public nexusClientSocket nexusClientSocket { get; } = new nexusClientSocket();
        public string nexusServer { get; set; }
        public int nexusPort { get; set; } = 5222;
        /// <summary>
        /// Changes only through nexusSetState, which raises the change event.
        /// </summary>
        public nexusXmppConnectionState nexusXmppConnectionState { get; private set; }

        public event nexusXmlHandler nexusOnReadXml;
        public event nexusXmlHandler nexusOnWriteXml;
        public event nexusSocketDataHandler nexusOnReadSocketData;
        public event nexusSocketDataHandler nexusOnWriteSocketData;
        public event nexusErrorHandler nexusOnError;
        public event nexusErrorHandler nexusOnSocketError;
        public event nexusObjectHandler nexusOnClose;
        public event nexusXmppConnectionStateHandler nexusOnXmppConnectionStateChanged;

        /// <summary>
        /// Connects to the host and port, opens the stream and starts the reading thread.
        /// </summary>
        protected void nexusOpenSocket(string nexushost, bool nexususeSsl) {
            m_closing = false;
            nexusClientSocket.nexusConnect(nexushost, nexusPort);
            if (nexususeSsl)
                nexusClientSocket.nexusStartTls(nexusServer);
            nexusOpenStream();
            // The thread is a background thread, so an open connection does not keep the process
            // alive. All incoming events are raised on this thread.
            Thread nexusreader = new Thread(nexusReadLoop) { IsBackground = true, Name = "nexusXMPP reader" };
            nexusreader.Start();
        }

        /// <summary>
        /// Starts a new stream on the socket, as at the opening and after StartTLS and SASL.
        /// </summary>
        protected void nexusOpenStream() {
            // Reset before the new header is sent, so text or partial bytes left from the previous
            // stream cannot join the new one.
            m_parser.nexusReset();
            m_decoder = Encoding.UTF8.GetDecoder();
            nexusSend("<?xml version='1.0'?><stream:stream to='" + nexusServer + "' xmlns='jabber:client' xmlns:stream='http://etherx.jabber.org/streams' version='1.0'>");
        }

        /// <summary>
        /// Writes the text into the open stream unchanged.
        /// </summary>
        public void nexusSend(string nexusxml) {
            byte[] nexusdata = Encoding.UTF8.GetBytes(nexusxml);
            nexusClientSocket.nexusWrite(nexusdata);
            // These events come only after nexusWrite returns, so a write that fails raises
            // neither of them.
            nexusOnWriteXml?.Invoke(this, nexusxml);
            nexusOnWriteSocketData?.Invoke(this, nexusdata, nexusdata.Length);
        }

        /// <summary>
        /// Ends the stream and the connection.
        /// </summary>
        public void nexusClose() {
            m_closing = true;
            // The finally block disconnects the socket even when sending the closing tag throws,
            // and that exception still reaches the caller.
            try {
                nexusSend("</stream:stream>");
            }
            finally {
                nexusClientSocket.nexusDisconnect();
            }
        }

        protected string nexusNextId() {
            // Interlocked gives concurrent callers distinct ids: the first is nexus_1, the next is
            // nexus_2.
            return "nexus_" + Interlocked.Increment(ref m_id);
        }

        protected void nexusSetState(nexusXmppConnectionState nexusstate) {
            // Setting the same state again raises no event.
            if (nexusXmppConnectionState == nexusstate)
                return;
            nexusXmppConnectionState = nexusstate;
            nexusOnXmppConnectionStateChanged?.Invoke(this, nexusstate);
        }

        protected void nexusRaiseError(Exception nexusex) {
            nexusOnError?.Invoke(this, nexusex);
        }

        protected void nexusRaiseSocketError(Exception nexusex) {
            nexusOnSocketError?.Invoke(this, nexusex);
        }

        /// <summary>
        /// Handles one element of the stream; the raw text has already gone to nexusOnReadXml.
        /// </summary>
        protected abstract void nexusStreamElement(nexusElement nexuselement);

        private void nexusReadLoop() {
            byte[] nexusbuffer = new byte[8192];
            try {
                int nexuscount;
                while ((nexuscount = nexusClientSocket.nexusRead(nexusbuffer)) > 0) {
                    nexusOnReadSocketData?.Invoke(this, nexusbuffer, nexuscount);
                    // GetCharCount does not advance the decoder. GetChars then consumes the bytes
                    // and keeps any cut-off character for the next read.
                    char[] nexuschars = new char[m_decoder.GetCharCount(nexusbuffer, 0, nexuscount)];
                    m_decoder.GetChars(nexusbuffer, 0, nexuscount, nexuschars, 0);
                    foreach (string nexusxml in m_parser.nexusPush(new string(nexuschars)))
                        nexusReadElement(nexusxml);
                }
            }
            catch (Exception nexusex) {
                if (!m_closing)
                    nexusRaiseSocketError(nexusex);
            }
            // Runs after a normal end of reading and after an exception alike. The state event is
            // raised before nexusOnClose.
            nexusClientSocket.nexusDisconnect();
            nexusSetState(nexusXmppConnectionState.Disconnected);
            nexusOnClose?.Invoke(this);
        }

        private void nexusReadElement(string nexusxml) {
            // A closing tag from the server makes this side close too. m_closing then keeps any
            // exception from the next read unreported.
            if (nexusxml.StartsWith("</stream:stream")) {
                nexusClose();
                return;
            }

            nexusDocument nexusdocument = new nexusDocument();
            nexusdocument.nexusLoadXml(nexusxml);
            nexusElement nexuselement = nexusdocument.nexusRootElement;
            // Only a root named stream sets Connected, and only from Disconnected, so this check
            // never pulls a later state back.
            if (nexuselement != null && nexuselement.nexusTagName == "stream" && nexusXmppConnectionState == nexusXmppConnectionState.Disconnected)
                nexusSetState(nexusXmppConnectionState.Connected);
            // Raised before the null check, so text that gives no root element still reaches
            // nexusOnReadXml.
            nexusOnReadXml?.Invoke(this, nexusxml);

            if (nexuselement == null) {
                // When the load gives no root element, the text is reported through nexusOnError
                // and skipped, and the reader goes on with the next element.
                nexusRaiseError(new System.Xml.XmlException("not XML: " + nexusxml));
                return;
            }
            nexusStreamElement(nexuselement);
        }
    }
}
