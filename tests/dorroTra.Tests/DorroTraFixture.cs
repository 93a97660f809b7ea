using System.Collections.Concurrent;
using System.Threading;
using System.Xml;
using dorroTra;
using nexusXMPP;
using nexusXMPP.Tests;

namespace dorroTra.Tests
{
    /// <summary>
    /// The private prosody with a server bot (cmucsvrbot/res1) the test drives, and a
    /// dorroTraObject logged in as user "a@b.c" the way UCE logs in. The bot keeps each
    /// RequestMessage it receives.
    /// </summary>
    public class DorroTraFixture : ProsodyFixture
    {
        public const string ClientJid = "a\\40b.c@localhost/PC";

        public readonly nexusXmppClientConnection Bot;
        public readonly dorroTraObject Client;
        public readonly BlockingCollection<XmlElement> Requests = new BlockingCollection<XmlElement>();

        public DorroTraFixture()
        {
            Bot = Login("cmucsvrbot", "botpw", "res1");
            // Available, so that the requests to the bare jid reach it.
            Bot.nexusSend("<presence/>");
            Bot.nexusOnMessage += (sender, message) =>
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(message.ToString());
                Requests.Add((XmlElement)document.GetElementsByTagName("RequestMessage")[0]);
            };

            Client = new dorroTraObject("A-UCE-Rls1908-4.2.2", "2019/08/30");
            Client.dorroTraSetObject("a@b.c", "abcpw", Domain, Port.ToString(), "1", "41");
            ManualResetEvent presenceSent = new ManualResetEvent(false);
            Client.m_Connect.xmppDelegate += (type, isNonError) =>
            {
                if (type == Connection.ENUM_XMPP_MSG_TYPE.xmppMyPresenceSendToServer)
                    presenceSent.Set();
            };
            Client.ServerConnect();
            presenceSent.WaitOne(10000);
            Bot.nexusSend("<presence to='" + ClientJid + "'/>");
        }

        /// <summary>
        /// The next request the bot receives, or null after 10 seconds.
        /// </summary>
        public XmlElement NextRequest()
        {
            XmlElement request;
            return Requests.TryTake(out request, 10000) ? request : null;
        }

        /// <summary>
        /// Sends the client a server message (EventMessage or ResponseMessage) of the context.
        /// </summary>
        public void SendToClient(string messageName, string context, string reply, string payload)
        {
            Bot.nexusSend("<message to='" + ClientJid + "' type='normal'><body>uc</body><UcBody><" + messageName
                + "><Header Verb='put' Noun='payload' Context='" + context + "'><InvokeId>9</InvokeId></Header>" + reply
                + "<Payload>" + payload + "</Payload></" + messageName + "></UcBody></message>");
        }
    }
}
