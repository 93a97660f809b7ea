/*
 * Drives a client login as a chain of replies. Each features element names the next step; the
 * proceed, success and failure answers and the bind and session iq results move it on, while m_tls
 * and nexusAuthenticated record how far it has gone. A TLS upgrade and a SASL success each reopen
 * the stream, so a full StartTLS login sees features three times. The ids in m_bindId, m_sessionId
 * and m_rosterId match iq answers to this class's requests. Once logged in, incoming messages,
 * presences and iqs go to their events.
 */
using System;
using System.Text;
using System.Threading;
using nexusXMPP.nexusprotocol.nexusclient;
using nexusXMPP.nexusprotocol.nexusiq.nexusagent;
using nexusXMPP.nexusprotocol.nexusiq.nexusregister;
using nexusXMPP.nexusprotocol.nexusiq.nexusroster;
using nexusXMPP.nexussasl;
using nexusXMPP.nexusXml.nexusDom;

namespace nexusXMPP {
    public delegate void nexusIqHandler(object sender, nexusIQ iq);
    public delegate void nexusMessageHandler(object sender, nexusMessage msg);
    public delegate void nexusPresenceHandler(object sender, nexusPresence pres);

    /// <summary>
    /// A client's XMPP login: stream, StartTLS, SASL PLAIN, resource bind and session, then the
    /// roster, presence, message and iq traffic of the session.
    /// </summary>
    public class nexusXmppClientConnection : nexusXmppConnection {
        private const string nexusTlsNamespace = "urn:ietf:params:xml:ns:xmpp-tls";
        private const string nexusSaslNamespace = "urn:ietf:params:xml:ns:xmpp-sasl";

        private bool m_tls;
        private bool m_session;
        private string m_bindId;
        private string m_sessionId;
        private string m_rosterId;
        private nexusPresence m_myPresence;

        public string nexusConnectServer { get; set; }
        public string nexusUsername { get; set; }
        public string nexusPassword { get; set; }
        public string nexusResource { get; set; }
        public bool nexusUseStartTLS { get; set; }
        public bool nexusUseSSL { get; set; }
        public bool nexusAuthenticated { get; private set; }

        public event nexusObjectHandler nexusOnLogin;
        public event nexusObjectHandler nexusOnBinded;
        public event nexusObjectHandler nexusOnRosterStart;
        public event nexusObjectHandler nexusOnRosterEnd;
        public event nexusObjectHandler nexusOnSaslEnd;
        public event nexusObjectHandler nexusOnAgentStart;
        public event nexusObjectHandler nexusOnAgentEnd;
        public event nexusObjectHandler nexusOnPasswordChanged;
        public event nexusObjectHandler nexusOnRegistered;
        public event nexusElementHandler nexusOnAuthError;
        public event nexusElementHandler nexusOnRegisterError;
        public event nexusIqHandler nexusOnIq;
        public event nexusMessageHandler nexusOnMessage;
        public event nexusPresenceHandler nexusOnPresence;
        public event nexusSaslEventHandler nexusOnSaslStart;
        public event nexusRosterHandler nexusOnRosterItem;
        public event nexusAgentHandler nexusOnAgentItem;
        public event nexusRegisterEventHandler nexusOnRegisterInformation;

        public nexusXmppClientConnection(string nexusserver, int nexusport) {
            nexusServer = nexusserver;
            nexusPort = nexusport;
        }

        /// <summary>
        /// Logs in on a new thread; the outcome arrives through the events. The user id is
        /// escaped into the account's node.
        /// </summary>
        public void nexusOpen(string nexususer, string nexuspassword) {
            nexusUsername = nexusJid.nexusEscapeNode(nexususer);
            nexusPassword = nexuspassword;
            // Starting m_tls from nexusUseSSL means a connection that is encrypted from the start
            // never asks for StartTLS.
            m_tls = nexusUseSSL;
            m_session = false;
            nexusAuthenticated = false;
            // nexusOpen returns at once. Exceptions thrown while opening the socket on this
            // background thread go to nexusRaiseSocketError instead of the caller.
            new Thread(() => {
                try {
                    nexusOpenSocket(string.IsNullOrEmpty(nexusConnectServer) ? nexusServer : nexusConnectServer, nexusUseSSL);
                }
                catch (Exception nexusex) {
                    nexusRaiseSocketError(nexusex);
                }
            }) { IsBackground = true }.Start();
        }

        public void nexusSend(nexusElement nexuselement) {
            // The presence object itself is kept for nexusSendMyPresence.
            if (nexuselement is nexusPresence)
                m_myPresence = (nexusPresence)nexuselement;
            nexusSend(nexuselement.ToString());
        }

        public void nexusRequestRoster() {
            // The id is kept so nexusIq can tell the answer to this request apart from a server's
            // roster push.
            m_rosterId = nexusNextId();
            nexusSend("<iq type='get' id='" + m_rosterId + "'><query xmlns='jabber:iq:roster'/></iq>");
        }

        /// <summary>
        /// Sends the last presence sent again.
        /// </summary>
        public void nexusSendMyPresence() {
            if (m_myPresence != null)
                nexusSend(m_myPresence);
        }

        protected override void nexusStreamElement(nexusElement nexuselement) {
            switch (nexuselement.nexusTagName) {
                case "features":
                    nexusFeatures(nexuselement);
                    break;
                case "proceed":
                    // The socket switches to TLS before the new stream is opened, since XMPP
                    // requires a fresh stream over the encrypted channel.
                    nexusClientSocket.nexusStartTls(nexusServer);
                    m_tls = true;
                    nexusOpenStream();
                    break;
                case "success":
                    // XMPP requires a fresh stream after SASL success; its features then lead to
                    // bind.
                    nexusAuthenticated = true;
                    nexusOnSaslEnd?.Invoke(this);
                    nexusOpenStream();
                    break;
                case "failure":
                    // A refused login closes the connection after the handler has run.
                    nexusOnAuthError?.Invoke(this, nexuselement);
                    nexusClose();
                    break;
                case "iq":
                    nexusIq(new nexusIQ(nexuselement.nexusXmlElement));
                    break;
                case "message":
                    nexusOnMessage?.Invoke(this, new nexusMessage(nexuselement.nexusXmlElement));
                    break;
                case "presence":
                    nexusOnPresence?.Invoke(this, new nexusPresence(nexuselement.nexusXmlElement));
                    break;
            }
        }

        /// <summary>
        /// Takes the next login step the stream features offer: StartTLS, SASL PLAIN or bind.
        /// </summary>
        private void nexusFeatures(nexusElement nexusfeatures) {
            // StartTLS is requested only when it is wanted, offered and not yet in place.
            // Otherwise authentication comes next, and once authenticated the resource is bound.
            if (!m_tls && nexusUseStartTLS && nexusfeatures.nexusSelectSingleElement("starttls") != null) {
                nexusSend("<starttls xmlns='" + nexusTlsNamespace + "'/>");
            }
            else if (!nexusAuthenticated) {
                nexusSetState(nexusXmppConnectionState.Authenticating);
                nexusOnSaslStart?.Invoke(this, new nexusSaslEventArgs());
                // SASL PLAIN sends an empty authorization id, the user and the password, each
                // after a zero byte, as Base64 of UTF-8. For user ann and password pw the bytes
                // are 0 a n n 0 p w and the text is AGFubgBwdw==.
                string nexusplain = Convert.ToBase64String(Encoding.UTF8.GetBytes("\0" + nexusUsername + "\0" + nexusPassword));
                nexusSend("<auth xmlns='" + nexusSaslNamespace + "' mechanism='PLAIN'>" + nexusplain + "</auth>");
            }
            else {
                nexusSetState(nexusXmppConnectionState.Authenticated);
                // Whether the server offers a session feature decides, after bind, between sending
                // an extra session iq and starting at once.
                m_session = nexusfeatures.nexusSelectSingleElement("session") != null;
                m_bindId = nexusNextId();
                // The resource is escaped, so characters such as < or & cannot break the iq's XML.
                nexusSend("<iq type='set' id='" + m_bindId + "'><bind xmlns='urn:ietf:params:xml:ns:xmpp-bind'><resource>"
                    + System.Security.SecurityElement.Escape(nexusResource) + "</resource></bind></iq>");
            }
        }

        /// <summary>
        /// Answers of the login's bind and session, the roster, roster pushes; every iq raises nexusOnIq.
        /// </summary>
        private void nexusIq(nexusIQ nexusiq) {
            string nexusid = nexusiq.nexusGetAttribute("id");
            string nexustype = nexusiq.nexusGetAttribute("type");
            nexusElement nexusquery = nexusiq.nexusSelectSingleElement("query");
            // nexusOnIq sees every iq first, before the login and roster handling below.
            nexusOnIq?.Invoke(this, nexusiq);

            // An error answer to bind or session stops the login through nexusRaiseError, and
            // nexusOnLogin is not raised.
            if (nexustype == "error" && (nexusid == m_bindId || nexusid == m_sessionId)) {
                nexusRaiseError(new Exception("login refused: " + nexusiq));
            }
            else if (nexusid == m_bindId) {
                nexusOnBinded?.Invoke(this);
                if (m_session) {
                    m_sessionId = nexusNextId();
                    nexusSend("<iq type='set' id='" + m_sessionId + "'><session xmlns='urn:ietf:params:xml:ns:xmpp-session'/></iq>");
                }
                else
                    nexusStartSession();
            }
            else if (nexusid == m_sessionId) {
                nexusStartSession();
            }
            else if (nexusquery != null && nexusquery.nexusXmlElement.NamespaceURI == "jabber:iq:roster" && (nexusid == m_rosterId || nexustype == "set")) {
                if (nexusid == m_rosterId)
                    nexusOnRosterStart?.Invoke(this);
                foreach (nexusElement nexusitem in nexusquery.nexusSelectElements("item"))
                    nexusOnRosterItem?.Invoke(this, new nexusRosterItem(nexusitem.nexusXmlElement));
                // This class's own request ends with nexusOnRosterEnd. A push needs a result reply
                // carrying the push's id, which is escaped because it comes from the server.
                if (nexusid == m_rosterId)
                    nexusOnRosterEnd?.Invoke(this);
                else
                    nexusSend("<iq type='result' id='" + System.Security.SecurityElement.Escape(nexusid) + "'/>");
            }
        }

        /// <summary>
        /// The last login step, reached with or without the session iq.
        /// </summary>
        private void nexusStartSession() {
            nexusSetState(nexusXmppConnectionState.SessionStarted);
            nexusOnLogin?.Invoke(this);
        }
    }
}
