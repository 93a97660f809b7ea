using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using CMUC.Common;
using CMUC.Extensions;
using Xunit;

namespace UCE.Tests
{
    /// <summary>
    /// A login through FrmLogin's own path against the stand-in servers: UCE.exe logs in automatically with the
    /// id and password saved as FrmLogin saves them.
    /// </summary>
    public class LoginTests : IClassFixture<UceFixture>
    {
        private const string SeededUserId = "user3";
        private const string SeededUserPassword = "pass3";
        private const string MainWindowLoaded = "Loading End";
        private const string MainWindowShown = "[FrmLogin][mainForm.Show()]";
        private const string AuthenticationRefused = "ENUM_XMPP_MSG_TYPE : xmpp_Fail_AuthError";
        private const string SipRegistered = "GetRegCallBackEvent::state:RVSIP_REG_CLIENT_STATE_REGISTERED";
        private readonly UceFixture fixture;

        public LoginTests(UceFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The seeded user's login shows the main window once its loading ends.
        /// </summary>
        [Fact]
        public void SeededUserOpensTheMainWindow()
        {
            RunSavedLogin(SeededUserPassword, MainWindowShown);
            Assert.Contains(MainWindowLoaded, fixture.ReadLog());
            Assert.Contains(MainWindowShown, fixture.ReadLog());
        }

        /// <summary>
        /// The seeded user's login registers its extension with the SIP registrar the server info names.
        /// </summary>
        [Fact]
        public void SeededUserRegistersItsExtension()
        {
            RunSavedLogin(SeededUserPassword, SipRegistered);
            Assert.Contains(SipRegistered, fixture.ReadLog());
        }

        /// <summary>
        /// A wrong password is refused by the server's authentication (FrmLogin shows msg_fail_to_auth_login for
        /// it) and no main window is shown.
        /// </summary>
        [Fact]
        public void WrongPasswordIsRefusedAndNoMainWindowOpens()
        {
            RunSavedLogin("wrong" + SeededUserPassword, AuthenticationRefused);
            Assert.Contains(AuthenticationRefused, fixture.ReadLog());
            Assert.DoesNotContain(MainWindowShown, fixture.ReadLog());
        }

        /// <summary>
        /// A login with the password saved but no automatic login (as a link's login starts UCE.exe) keeps the
        /// password saved for the next start.
        /// </summary>
        [Fact]
        public void LoginWithoutAutomaticLoginKeepsThePasswordSaved()
        {
            fixture.WriteSetup();
            File.Delete(fixture.LogFile);
            string setup = string.Empty;
            using (Process uce = Process.Start(new ProcessStartInfo("mono", "UCE.exe /id:" + SeededUserId + " /pw:" + SeededUserPassword)
                { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false }))
            {
                WaitForLog(MainWindowShown);
                // The client rewrites setup.ini as it saves each setting: read it while it runs, until the setting
                // stands there, rather than after a kill that may fall into a rewrite.
                for (int i = 0; i < 100 && !setup.Contains("SAVEPASSWORD=1"); i++, Thread.Sleep(100))
                    try { setup = File.ReadAllText(Path.Combine(fixture.RootFolder, "INI", "setup.ini")); } catch (IOException) { }
                if (!uce.HasExited)
                    uce.Kill();
            }
            Assert.Contains(MainWindowShown, fixture.ReadLog());
            Assert.Contains("SAVEPASSWORD=1", setup);
        }

        /// <summary>
        /// A ucecall link given to a second launcher while the first one's UCE shows its login window reaches that
        /// window over the named pipe, and it logs in as the link's user.
        /// </summary>
        [Fact]
        public void LinkGivenToASecondLauncherLogsTheRunningClientIn()
        {
            RunLinkLogin(() => WaitForLog("namedPipeServer.Start() [True]"));
        }

        /// <summary>
        /// A login window hidden with its close button is brought back by a second launcher over the named pipe, and
        /// the pipe then takes a link from a third launcher, which logs it in as the link's user.
        /// </summary>
        [Fact]
        public void HiddenLoginWindowBroughtBackByASecondLauncherTakesALinkFromAThird()
        {
            RunLinkLogin(() =>
            {
                Xdotool("search --sync --onlyvisible --name \"bravoLia UCE\" mousemove 804 196 click 1");
                for (int i = 0; i < 50 && Xdotool("search --onlyvisible --name \"bravoLia UCE\"") == 0; i++)
                    Thread.Sleep(100);
                Launch(string.Empty);
                WaitForLog("NamedPipeCommandReceived. [Message]");
            });
            Assert.Contains("NamedPipeCommandReceived. [Message]", fixture.ReadLog());
        }

        /// <summary>
        /// Starts the launcher, does before while its UCE runs, then gives a ucecall link for user2 to another
        /// launcher and checks that UCE logged in with it.
        /// </summary>
        private void RunLinkLogin(Action before)
        {
            fixture.WriteSetup();
            File.Delete(fixture.LogFile);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (Process first = Process.Start(new ProcessStartInfo("mono", "\"bravoLia UCE.exe\"") { WorkingDirectory = folder, UseShellExecute = false }))
            {
                try
                {
                    before();
                    Launch("\"ucecall:///id=user2&pw=pass2\"");
                    WaitForLog(MainWindowShown);
                }
                finally
                {
                    foreach (Process uce in ApplicationArguments.GetProcessesByName("UCE", Path.Combine(folder, "UCE.exe")))
                        uce.Kill();
                    first.WaitForExit(10000);
                }
            }
            Assert.Contains("NamedPipeCommandReceived. [UCELogin]", fixture.ReadLog());
            Assert.Contains("UserID=user2 ", fixture.ReadLog());
            Assert.Contains(MainWindowShown, fixture.ReadLog());
        }

        private static void Launch(string args)
        {
            Process.Start(new ProcessStartInfo("mono", "\"bravoLia UCE.exe\" " + args) { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false }).WaitForExit();
        }

        private static int Xdotool(string args)
        {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                xdotool.WaitForExit(60000);
                return xdotool.ExitCode;
            }
        }

        private void WaitForLog(string text)
        {
            for (int i = 0; i < 600 && !fixture.ReadLog().Contains(text); i++)
                Thread.Sleep(100);
        }

        private void RunSavedLogin(string password, string until)
        {
            fixture.WriteSetup(login: string.Format("AUTOLOGIN=1\nUCE_LOGINID={0}\nSAVEPASSWORD=1\nUCE_LOGINPASSWORD=\"{1}\"\n",
                SeededUserId, password.ToAesEncryptString("AES_KEY_PLACEHOLDER")));
            fixture.RunUce(() => fixture.ReadLog().Contains(until));
        }
    }
}
