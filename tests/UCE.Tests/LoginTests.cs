using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Extensions;
using CMUC.Form.Login;
using Xunit;

namespace UCE.Tests
{
    /// <summary>
    /// A login through FrmLogin's own path against the stand-in servers: the saved id and password of an automatic
    /// login in UCE.exe, and the login button in this process.
    /// </summary>
    public class LoginTests : IClassFixture<UceFixture>
    {
        private const string SeededUserId = "user3";
        private const string SeededUserPassword = "pass3";
        private const string MainWindowLoaded = "Loading End";
        private const string MainWindowShown = "[FrmLogin][mainForm.Show()]";
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        private readonly UceFixture fixture;

        public LoginTests(UceFixture fixture)
        {
            this.fixture = fixture;
            fixture.WriteSetup();
        }

        /// <summary>
        /// UCE.exe logs in with the saved id and password (stored as FrmLogin stores them), shows the main window
        /// and the main window's loading ends.
        /// </summary>
        [Fact]
        public void SeededUserOpensTheMainWindow()
        {
            fixture.WriteSetup(login: string.Format("AUTOLOGIN=1\nUCE_LOGINID={0}\nSAVEPASSWORD=1\nUCE_LOGINPASSWORD=\"{1}\"\n",
                SeededUserId, SeededUserPassword.ToAesEncryptString("AES_KEY_PLACEHOLDER")));
            fixture.RunUce(() => fixture.ReadLog().Contains(MainWindowShown));
            Assert.Contains(MainWindowLoaded, fixture.ReadLog());
            Assert.Contains(MainWindowShown, fixture.ReadLog());
        }

        [Fact]
        public void WrongPasswordShowsTheErrorOnTheLoginForm()
        {
            string expected = MultiLanguageUtil.m_ResourceManager.GetString("msg_fail_to_auth_login");
            RunLogin(SeededUserId, "wrong" + SeededUserPassword, login =>
                login.Visible && ((Control)Get(login, "lblLoginDescription")).Text == expected);
        }

        /// <summary>
        /// Opens the login window on a UI thread of its own, types the id and password, presses the login
        /// button and waits up to a minute for the outcome.
        /// </summary>
        private static void RunLogin(string userId, string password, Func<FrmLogin, bool> outcome)
        {
            FrmLogin login = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread uiThread = new Thread(() =>
            {
                typeof(FrmLogin).Assembly.GetType("CMUC.DefineClass.INI.iniControl").GetMethod("InitFileFolder").Invoke(null, null);
                MultiLanguageUtil.SetCultureInfo();
                login = new FrmLogin(false, false, null, null);
                login.Shown += (sender, e) => shown.Set();
                Application.Run(login);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            try
            {
                Assert.True(shown.WaitOne(60000), "the login window did not open");
                login.Invoke(new Action(() =>
                {
                    ((Control)Get(login, "txtLoginId")).Text = userId;
                    ((Control)Get(login, "txtLoginPassWord")).Text = password;
                    typeof(FrmLogin).GetMethod("sbtnLogin_Click", Members).Invoke(login, new object[] { null, EventArgs.Empty });
                }));

                bool reached = false;
                for (int i = 0; i < 600 && !reached; i++)
                {
                    Thread.Sleep(100);
                    reached = (bool)login.Invoke(new Func<bool>(() => outcome(login)));
                }
                Assert.True(reached, "the login did not end as expected: " + login.Invoke(new Func<string>(() => ((Control)Get(login, "lblLoginDescription")).Text)));
            }
            finally
            {
                // FrmLogin's own closing work (its option handler, tray icon and pipe server), then its thread ends.
                login.BeginInvoke(new Action(() =>
                {
                    login.FrmLogin_FormClosed(login, new FormClosedEventArgs(CloseReason.ApplicationExitCall));
                    Application.ExitThread();
                }));
                uiThread.Join(10000);
            }
        }

        private static object Get(object target, string fieldName)
        {
            return target.GetType().GetField(fieldName, Members).GetValue(target);
        }
    }
}
