/*
 * Each test calls Login, which ties a dorroTraObject to one completion event and connects to the
 * server started by the class fixture. Login then waits up to 20 seconds for either a
 * ReceiveServerInfo event or an XMPP auth-error message, and closes the connection. Server info
 * comes back as the return value and the auth failure as the out flag. The fixture's script output
 * is passed as the assertion message, so a failing login shows the server log.
 */
using System.Threading;
using Xunit;

namespace dorroTra.Tests
{
    /// <summary>
    /// Logins through dorroTraObject, as UCE's login form makes them, against the UC server stand-in.
    /// </summary>
    public class DorroTraLoginTests : IClassFixture<UcServerFixture>
    {
        private readonly UcServerFixture m_server;

        public DorroTraLoginTests(UcServerFixture server)
        {
            m_server = server;
        }

        private ReceiveServerInfo Login(string userId, string password, out bool authError)
        {
            ReceiveServerInfo serverInfo = null;
            bool failed = false;
            ManualResetEvent done = new ManualResetEvent(false);
            dorroTraObject client = new dorroTraObject("A-UCE-Rls1908-4.2.2", "2019/08/30");
            // The cast assumes this event always carries a ReceiveServerInfo; any other type would
            // throw inside the handler.
            client.ReceiveServerInfo += (sender, args) => { serverInfo = (ReceiveServerInfo)args.eventor; done.Set(); };
            client.dorroTraSetObject(userId, password, UcServerFixture.Host, m_server.Port.ToString(), "1", "41");
            client.m_Connect.xmppDelegate += (type, isNonError) =>
            {
                if (type == Connection.ENUM_XMPP_MSG_TYPE.xmpp_Fail_AuthError)
                {
                    failed = true;
                    done.Set();
                }
            };
            client.ServerConnect();
            // The wait result is ignored: on a timeout, serverInfo stays null and failed stays
            // false, so the test's own asserts report the failure.
            done.WaitOne(20000);
            client.CloseServer();
            authError = failed;
            return serverInfo;
        }

        [Fact]
        public void SeededUserLoginRaisesServerInfoWithReplyCodeZero()
        {
            bool authError;
            ReceiveServerInfo serverInfo = Login("user1", "pass1", out authError);

            Assert.False(authError, m_server.Output);
            Assert.Equal("0", serverInfo.Reply.ReplyCode);
        }

        [Fact]
        public void WrongPasswordRaisesAuthFailure()
        {
            bool authError;
            ReceiveServerInfo serverInfo = Login("user1", "wrong", out authError);

            Assert.True(authError, m_server.Output);
            // The auth-error path sets done without any server info, so no ReceiveServerInfo event
            // is expected.
            Assert.Null(serverInfo);
        }
    }
}
