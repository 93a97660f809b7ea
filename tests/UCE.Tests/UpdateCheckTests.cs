using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace UCE.Tests
{
    /// <summary>
    /// UCE.exe started as the launcher starts it, with the update check answered on this machine: the answer
    /// decides whether FrmUpdate opens (it then asks for the setup file) or the start goes on to FrmLogin.
    /// </summary>
    public class UpdateCheckTests : IClassFixture<UceFixture>
    {
        private const string SetupFilePath = "/deploy3/direct/setup-file/pc/SetupUCE.msi";
        private readonly UceFixture fixture;

        public UpdateCheckTests(UceFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void NewerVersionOpensFrmUpdate()
        {
            ConcurrentQueue<string> requests = Start("PC|A-UCE-Rls1908-4.2.10|0A1B|http://127.0.0.1/SetupUCE.msi|NORMAL",
                () => false);
            Assert.Contains(SetupFilePath, requests);
        }

        [Fact]
        public void SameVersionGoesOnToTheLoginWindow()
        {
            ConcurrentQueue<string> requests = Start("PC|A-UCE-Rls1908-4.2.2|0A1B|http://127.0.0.1/SetupUCE.msi|NORMAL",
                () => fixture.ReadLog().Contains("FrmLogin isLogoutRestart"));
            Assert.DoesNotContain(SetupFilePath, requests);
            Assert.Contains("FrmLogin isLogoutRestart", fixture.ReadLog());
        }

        /// <summary>
        /// Answers the update check with the given text on a port of its own, runs UCE.exe until it asks for the
        /// setup file or started is true, and returns the paths it asked for.
        /// </summary>
        private ConcurrentQueue<string> Start(string updateCheckAnswer, Func<bool> started)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            fixture.WriteSetup(port.ToString());

            ConcurrentQueue<string> requests = new ConcurrentQueue<string>();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                listener.BeginGetContext(Answer, Tuple.Create(listener, requests, updateCheckAnswer));

                fixture.RunUce(() => requests.Contains(SetupFilePath) || started());
                listener.Stop();
            }
            return requests;
        }

        private static void Answer(IAsyncResult result)
        {
            var state = (Tuple<HttpListener, ConcurrentQueue<string>, string>)result.AsyncState;
            HttpListenerContext context;
            try
            {
                context = state.Item1.EndGetContext(result);
                state.Item1.BeginGetContext(Answer, state);
            }
            catch (Exception)
            {
                return;
            }
            string path = context.Request.Url.AbsolutePath;
            state.Item2.Enqueue(path);
            byte[] body = path.StartsWith("/xml/client/version/pc/") ? Encoding.UTF8.GetBytes(state.Item3) : new byte[0];
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
