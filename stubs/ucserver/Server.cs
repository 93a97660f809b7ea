// Stand-in for the UC server that UCE talks to: the XMPP bot cmucsvrbot (resource res1) on the stand-in prosody.
// It reads each request (a RequestMessage inside a <message>), runs the handler of its Context on its own data
// and sends the replies and events the client parses (a <body>, then <UcBody> last, compact XML).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using nexusXMPP;
using nexusXMPP.nexusprotocol.nexusclient;

namespace ucserver
{
    /// <summary>
    /// One request with its namespaces removed: the sender, the header, the Request options and the payload.
    /// </summary>
    public class Request
    {
        public string From, User, Verb, Context;
        public XElement Header, Options, Payload;

        public Request(string from, XElement message)
        {
            XElement body = message.Element("UcBody").Element("RequestMessage");
            From = from;
            User = new nexusJid(from).nexusUser;
            Header = body.Element("Header");
            Options = body.Element("Request");
            Payload = body.Element("Payload");
            Verb = (string)Header.Attribute("Verb");
            Context = (string)Header.Attribute("Context");
        }

        /// <summary>The first payload element, or an empty one.</summary>
        public XElement Item { get { return Payload?.Elements().FirstOrDefault() ?? new XElement("none"); } }

        public string Option(string name) { return Named(Options, "Option", name); }

        public string Property(string name) { return Named(Header, "Properties", name); }

        private static string Named(XElement parent, string tag, string name)
        {
            return parent?.Elements(tag).FirstOrDefault(e => (string)e.Attribute("Name") == name)?.Value ?? "";
        }
    }

    public partial class Server
    {
        public const string BotUser = "cmucsvrbot";
        public readonly string Host;
        public bool Ready;
        private readonly nexusXmppClientConnection m_Connection;
        private readonly Dictionary<string, Action<Request>> m_Handlers = new Dictionary<string, Action<Request>>();
        /// <summary>Escaped user id to the full jids of its sessions.</summary>
        private readonly Dictionary<string, HashSet<string>> m_Sessions = new Dictionary<string, HashSet<string>>();
        private int m_EventId;
        /// <summary>The prosody config start wrote beside the data file copy; prosodyctl changes accounts through it.</summary>
        private readonly string m_ProsodyConfig;

        public Server(string dataFile, string host, int port, string password)
        {
            Host = host;
            m_ProsodyConfig = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(dataFile)), "prosody.cfg.lua");
            Load(dataFile);
            RegisterCore();
            RegisterChat();
            RegisterWork();
            m_Connection = new nexusXmppClientConnection(host, port) { nexusUseStartTLS = true, nexusResource = "res1" };
            m_Connection.nexusOnLogin += sender =>
            {
                Send("<presence/>");
                Ready = true;
                Console.WriteLine("cmucsvrbot@" + host + "/res1 online");
            };
            m_Connection.nexusOnAuthError += (sender, e) => Console.WriteLine("bot login refused: " + e);
            m_Connection.nexusOnError += (sender, e) => Console.WriteLine("xmpp error: " + e.Message);
            m_Connection.nexusOnClose += sender => { Console.WriteLine("xmpp closed"); Environment.Exit(1); };
            m_Connection.nexusOnPresence += (sender, p) => Locked(() => OnPresence(p));
            m_Connection.nexusOnMessage += (sender, m) => Locked(() => OnMessage(m));
            m_Connection.nexusOpen(BotUser, password);
        }

        public void Locked(Action action)
        {
            lock (this)
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }

        private void OnPresence(nexusPresence p)
        {
            nexusJid from = p.nexusFrom;
            if (from == null || from.nexusUser == BotUser || from.nexusUser == null)
                return;
            string jid = from.ToString();
            HashSet<string> sessions;
            if (!m_Sessions.TryGetValue(from.nexusUser, out sessions))
                m_Sessions[from.nexusUser] = sessions = new HashSet<string>();
            if (p.nexusType == nexusPresenceType.nexusAvailable)
            {
                if (sessions.Add(jid))
                    Send("<presence to='" + jid + "'/>");
            }
            else if (p.nexusType == nexusPresenceType.nexusUnavailable && sessions.Remove(jid) && sessions.Count == 0)
            {
                LoggedOff(from.nexusUser);
            }
        }

        private void OnMessage(nexusMessage message)
        {
            XElement root = XElement.Parse(message.ToString());
            foreach (XElement e in root.DescendantsAndSelf())
            {
                e.Name = e.Name.LocalName;
                e.Attributes().Where(a => a.IsNamespaceDeclaration || a.Name.Namespace != XNamespace.None).Remove();
            }
            if (root.Element("UcBody")?.Element("RequestMessage") == null)
                return;
            Request r = new Request((string)root.Attribute("from"), root);
            Console.WriteLine("<< " + r.User + " " + r.Verb + " " + r.Context + " " + r.Item.Name);
            Action<Request> handler;
            if (m_Handlers.TryGetValue(r.Context + "/" + r.Item.Name, out handler) || m_Handlers.TryGetValue(r.Context, out handler))
                handler(r);
            else
                Fail(r, "121002");
        }

        public bool Online(string user)
        {
            HashSet<string> sessions;
            return m_Sessions.TryGetValue(user, out sessions) && sessions.Count > 0;
        }

        public IEnumerable<string> OnlineUsers { get { return m_Sessions.Where(s => s.Value.Count > 0).Select(s => s.Key).ToList(); } }

        public static XElement X(string name, params object[] content)
        {
            return new XElement(name, content);
        }

        /// <summary>The reply to a request: its header echoed, ReplyCode 0 and the payload.</summary>
        public void Reply(Request r, params object[] payload)
        {
            Respond(r, r.Context, "0", null, null, payload);
        }

        /// <summary>A failed request: reply code 1 and the error key, with an empty payload.</summary>
        public void Fail(Request r, string error)
        {
            Respond(r, r.Context, "1", error, null);
        }

        public void Respond(Request r, string context, string code, string error, object options, params object[] payload)
        {
            XElement header = new XElement(r.Header);
            header.SetAttributeValue("Context", context);
            Send(r.From, X("ResponseMessage", header, X("Reply", X("ReplyCode", code), error == null ? null : X("Error", error), options), X("Payload", payload)));
        }

        /// <summary>
        /// Sends the items in packets of at most pack, each with the TotalDataCount and the count sent so far, and the
        /// packet number as the header's SubInvokeId. With no list name the items stand in the payload itself.
        /// </summary>
        public void ReplyPaged(Request r, string list, IEnumerable<object> all, int pack)
        {
            List<object> items = all.ToList();
            pack = Math.Max(pack, 1);
            int packet = 0;
            for (int sent = 0; sent < items.Count || packet == 0; sent += pack)
            {
                packet++;
                r.Header.Elements("Properties").Where(p => (string)p.Attribute("Name") == "SubInvokeId").Remove();
                r.Header.Add(new XElement("Properties", new XAttribute("Name", "SubInvokeId"), packet));
                object options = new[] { Option("TotalDataCount", items.Count), Option("CurrentCount", Math.Min(items.Count, sent + pack)) };
                Respond(r, r.Context, "0", null, options, list == null ? (object)items.Skip(sent).Take(pack) : X(list, items.Skip(sent).Take(pack)));
            }
        }

        public static XElement Option(string name, object value)
        {
            return new XElement("Option", new XAttribute("Name", name), value);
        }

        /// <summary>Pushes an EventMessage to every session of the user.</summary>
        public void Event(string user, string verb, string context, params object[] payload)
        {
            HashSet<string> sessions;
            if (!m_Sessions.TryGetValue(user, out sessions))
                return;
            foreach (string jid in sessions.ToList())
                EventTo(jid, user, verb, context, payload);
        }

        /// <summary>The children of a payload item named Header go into the event's header instead.</summary>
        public void EventTo(string jid, string user, string verb, string context, params object[] payload)
        {
            List<XElement> extra = payload.OfType<XElement>().Where(e => e.Name == "Header").ToList();
            XElement header = X("Header", new XAttribute("Verb", verb), new XAttribute("Noun", "master"), new XAttribute("Context", context),
                new XAttribute("Revision", "1.0"), X("InvokeId", ++m_EventId), X("UserLoginId", jid), X("UserId", user), X("Timestamp", Now()), extra.SelectMany(e => e.Elements()));
            Console.WriteLine(">> " + user + " " + verb + " " + context);
            Send(jid, X("EventMessage", header, X("Payload", payload.Except(extra))));
        }

        /// <summary>Pushes the event to every user in the list (each once) but the one given.</summary>
        public void EventAll(IEnumerable<string> users, string except, string verb, string context, params object[] payload)
        {
            foreach (string user in users.Distinct().Where(u => u != except))
                Event(user, verb, context, payload);
        }

        private void Send(string jid, XElement message)
        {
            Send("<message to='" + jid + "' type='normal'><body>uc</body>" + X("UcBody", message).ToString(SaveOptions.DisableFormatting) + "</message>");
        }

        private void Send(string xml)
        {
            lock (m_Connection)
                m_Connection.nexusSend(xml);
        }

        public static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static string NewId()
        {
            return Guid.NewGuid().ToString("N");
        }

        public static void Main(string[] args)
        {
            if (args[0] == "accounts")
            {
                foreach (string[] user in Records(args[1], "U"))
                    Console.WriteLine(nexusJid.nexusEscapeNode(user[1]) + " " + user[4] + " " + user[2]);
                return;
            }
            Server server = new Server(args[0], args[1], int.Parse(args[2]), args[3]);
            new Web(server, int.Parse(args[4]), args[5], args[6], args[0]).Start();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
