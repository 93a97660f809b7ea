/*
 * Tests nexusXmppClientConnection against the prosody server started by ProsodyFixture. It covers
 * login with a roster read, message delivery between two accounts, a wrong password and a closed
 * port. It also checks node escaping and the parsing of a stream header and a ping. Events arrive
 * from the connection, so each test records them into locals and waits on a ManualResetEvent with
 * a timeout before asserting.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using nexusXMPP;
using nexusXMPP.nexusXml.nexusDom;
using Xunit;

namespace nexusXMPP.Tests
{
    public class NexusXmppTests : IClassFixture<ProsodyFixture>
    {
        private readonly ProsodyFixture m_prosody;

        public NexusXmppTests(ProsodyFixture prosody)
        {
            m_prosody = prosody;
        }

        [Fact]
        public void OpenWithValidAccountLogsInAndReadsTheRoster()
        {
            // StartTLS is on because the fixture's configuration requires encryption for client
            // connections.
            nexusXmppClientConnection connection = new nexusXmppClientConnection(ProsodyFixture.Domain, m_prosody.Port) { nexusUseStartTLS = true, nexusResource = "PC" };
            List<string> events = new List<string>();
            ManualResetEvent rosterEnd = new ManualResetEvent(false);
            // The roster is requested inside the login handler, which fixes the recorded order as
            // login, rosterStart, rosterEnd.
            connection.nexusOnLogin += sender => { events.Add("login"); connection.nexusRequestRoster(); };
            connection.nexusOnRosterStart += sender => events.Add("rosterStart");
            connection.nexusOnRosterEnd += sender => { events.Add("rosterEnd"); rosterEnd.Set(); };
            connection.nexusOpen("alice", "alicepw");

            Assert.True(rosterEnd.WaitOne(10000));
            Assert.Equal(new[] { "login", "rosterStart", "rosterEnd" }, events);
            Assert.True(connection.nexusAuthenticated);
            Assert.Equal(nexusXmppConnectionState.SessionStarted, connection.nexusXmppConnectionState);
            connection.nexusClose();
        }

        [Fact]
        public void MessageSentOnOneConnectionArrivesOnTheOtherWithItsBody()
        {
            nexusXmppClientConnection sender = m_prosody.Login("alice", "alicepw", "one");
            // This account's id contains @, so its JID node is the escaped form, which the message
            // below addresses with the default resource PC.
            nexusXmppClientConnection receiver = m_prosody.Login("a@b.c", "abcpw");
            string body = null;
            string from = null;
            ManualResetEvent received = new ManualResetEvent(false);
            receiver.nexusOnMessage += (s, message) => { body = message.nexusBody; from = message.nexusAttributes["from"].ToString(); received.Set(); };

            // The body is raw XML containing &amp;, so the receiver is expected to hand over the
            // decoded text.
            sender.nexusSend("<message to='a\\40b.c@localhost/PC' type='chat'><body>fish &amp; chips</body></message>");

            Assert.True(received.WaitOne(10000));
            Assert.Equal("fish & chips", body);
            // The sender's JID carries the resource "one" that was given to Login.
            Assert.Equal("alice@localhost/one", from);
            sender.nexusClose();
            receiver.nexusClose();
        }

        [Fact]
        public void WrongPasswordGivesAuthError()
        {
            nexusXmppClientConnection connection = new nexusXmppClientConnection(ProsodyFixture.Domain, m_prosody.Port) { nexusUseStartTLS = true, nexusResource = "PC" };
            nexusElement error = null;
            ManualResetEvent closed = new ManualResetEvent(false);
            bool loggedIn = false;
            // The auth-error handler only records the element; the test waits for the close that
            // follows the failed authentication.
            connection.nexusOnAuthError += (sender, e) => error = e;
            connection.nexusOnLogin += sender => loggedIn = true;
            connection.nexusOnClose += sender => closed.Set();
            connection.nexusOpen("alice", "wrong");

            Assert.True(closed.WaitOne(10000));
            // The recorded element is the SASL failure element.
            Assert.Equal("failure", error.nexusTagName);
            Assert.False(loggedIn);
            Assert.False(connection.nexusAuthenticated);
        }

        [Fact]
        public void ConnectToAClosedPortGivesSocketError()
        {
            // Nothing is expected to listen on port 1, so the connection attempt is refused or
            // times out; the wait allows up to 25 seconds.
            nexusXmppClientConnection connection = new nexusXmppClientConnection(ProsodyFixture.Domain, 1);
            Exception error = null;
            ManualResetEvent failed = new ManualResetEvent(false);
            connection.nexusOnSocketError += (sender, ex) => { error = ex; failed.Set(); };
            connection.nexusOpen("alice", "alicepw");

            Assert.True(failed.WaitOne(25000));
            Assert.IsAssignableFrom<System.Net.Sockets.SocketException>(error);
            Assert.Equal(nexusXmppConnectionState.Disconnected, connection.nexusXmppConnectionState);
        }

        [Fact]
        public void EscapedUserIdWithAtComesBackUnescaped()
        {
            // Escaping writes @ in the node as \40, and unescaping restores it.
            string node = nexusJid.nexusEscapeNode("kim@corp.example");

            Assert.Equal("kim\\40corp.example", node);
            Assert.Equal("kim@corp.example", nexusJid.nexusUnescapeNode(node));
        }

        [Fact]
        public void StreamHeaderAndPingReadAsTheClientComparesThem()
        {
            nexusDocument header = new nexusDocument();
            // The header is a stream start tag that is never closed, yet it loads with root tag
            // name stream, without its prefix.
            header.nexusLoadXml("<stream:stream id='1' version='1.0' xmlns:stream='http://etherx.jabber.org/streams' xmlns='jabber:client' from='uc.example'>");
            nexusDocument ping = new nexusDocument();
            ping.nexusLoadXml("<iq from='uc.example' id='p1' type='get'><ping xmlns='urn:xmpp:ping'/></iq>");

            Assert.Equal("stream", header.nexusRootElement.nexusTagName);
            Assert.Equal("uc.example", header.nexusRootElement.nexusAttributes["from"].ToString());
            // Inner XML comes back with double quotes and a space before />, so text comparisons
            // must use that form.
            Assert.Equal("<ping xmlns=\"urn:xmpp:ping\" />", ping.nexusRootElement.nexusInnerXml);
        }
    }
}
