/*
 * Builds a private prosody server in a temp folder named after the current process. It makes a
 * self-signed certificate with openssl and writes a configuration that requires TLS and allows
 * only client connections. It registers Accounts through prosodyctl, then starts prosody in the
 * foreground and polls the port until it accepts connections. Dispose kills the server and deletes
 * the folder. FreePort and Login are also used by the dorroTra test fixtures.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using nexusXMPP;

namespace nexusXMPP.Tests
{
    /// <summary>
    /// A private prosody for the tests: its own configuration, data, certificate and port in a
    /// folder under the temp folder, with the accounts of Accounts.
    /// </summary>
    public class ProsodyFixture : IDisposable
    {
        public const string Domain = "localhost";
        /// <summary>
        /// Each row is an id and its password. Ids are escaped before registration, so an id
        /// containing @ is stored under its \40 form.
        /// </summary>
        public static readonly string[,] Accounts = { { "alice", "alicepw" }, { "a@b.c", "abcpw" }, { "cmucsvrbot", "botpw" } };

        public readonly int Port;
        private readonly string m_folder;
        private readonly Process m_prosody;

        public ProsodyFixture()
        {
            m_folder = Path.Combine(Path.GetTempPath(), "nexusXMPP.Tests." + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(Path.Combine(m_folder, "data"));
            Directory.CreateDirectory(Path.Combine(m_folder, "certs"));
            Port = FreePort();

            // Writes an unencrypted key and a certificate for the domain into the working folder,
            // where the ssl setting of the configuration points.
            Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=" + Domain + " -keyout key.pem -out cert.pem");
            // Doubled braces are needed so string.Format leaves single Lua table braces. The
            // placeholders are {0} folder, {1} port and {2} domain.
            File.WriteAllText(Path.Combine(m_folder, "prosody.cfg.lua"), string.Format(
                "run_as_root = true\npidfile = \"{0}/prosody.pid\"\ndata_path = \"{0}/data\"\ncertificates = \"{0}/certs\"\n" +
                "modules_enabled = {{ \"roster\"; \"saslauth\"; \"tls\"; \"ping\"; \"posix\" }}\nmodules_disabled = {{ \"s2s\" }}\n" +
                "c2s_ports = {{ {1} }}\ns2s_ports = {{ }}\nauthentication = \"internal_plain\"\nc2s_require_encryption = true\n" +
                "log = {{ warn = \"{0}/prosody.log\" }}\nssl = {{ certificate = \"{0}/cert.pem\"; key = \"{0}/key.pem\" }}\nVirtualHost \"{2}\"\n",
                m_folder, Port, Domain));
            // Mono splits the arguments as a shell does: the quotes keep the escape's backslash.
            for (int i = 0; i < Accounts.GetLength(0); i++)
                Run("prosodyctl", "--config prosody.cfg.lua register '" + nexusJid.nexusEscapeNode(Accounts[i, 0]) + "' " + Domain + " " + Accounts[i, 1]);

            m_prosody = Process.Start(new ProcessStartInfo("prosody", "--config prosody.cfg.lua -F") { WorkingDirectory = m_folder, UseShellExecute = false });
            // Retries every 100 ms. The exception filter stops catching after 100 tries (about ten
            // seconds), so the SocketException then escapes and the fixture fails.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient(Domain, Port).Close();
                    break;
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public static int FreePort()
        {
            // Binding to port 0 makes the system choose a port, and stopping the listener releases
            // it for the caller.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Opens a connection with the account's id and password and waits for its login; null
        /// when the login did not complete.
        /// </summary>
        public nexusXmppClientConnection Login(string userId, string password, string resource = "PC")
        {
            nexusXmppClientConnection connection = new nexusXmppClientConnection(Domain, Port) { nexusUseStartTLS = true, nexusResource = resource };
            ManualResetEvent loggedIn = new ManualResetEvent(false);
            connection.nexusOnLogin += sender => loggedIn.Set();
            connection.nexusOpen(userId, password);
            // On timeout the connection is left as it is and null is returned, so callers get a
            // NullReferenceException on first use.
            return loggedIn.WaitOne(10000) ? connection : null;
        }

        private void Run(string program, string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = m_folder, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // The output streams are drained before waiting, so the child process is not blocked
            // on full pipes.
            process.StandardOutput.ReadToEnd();
            process.StandardError.ReadToEnd();
            process.WaitForExit();
        }

        public void Dispose()
        {
            // The process is killed and waited for, so the folder is no longer in use when it is
            // deleted.
            m_prosody.Kill();
            m_prosody.WaitForExit();
            Directory.Delete(m_folder, true);
        }
    }
}
