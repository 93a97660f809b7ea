/*
 * Global keyboard and mouse hooks run from construction until Dispose, while a Windows Forms timer
 * counts idle time only between Start and Stop. OnActivity ignores input whenever the timer isn't
 * running. Each input restarts the countdown, the first tick sets noActivityRaised, and the next
 * input clears it, so every idle spell gives one NoUserActivity followed by one UserActivity.
 * NoUserActivity hands out a callback that stores a presence in previousIMPresence, and
 * UserActivity passes that value back, so a handler can save a presence when the user goes idle
 * and restore it on return.
 */
using System;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.DefineClass.INI;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;

namespace CMUC.Common
{
    /// <summary>
    /// 키보드, 마우스 입력을 지켜보다가 Interval(ms) 동안 입력이 없으면 NoUserActivity 를, 그 뒤 첫 입력에 UserActivity 를 알린다.
    /// 전화걸기 단축키(Ctrl+Alt+[CALL_INFO] CallShortcutKey, chkShortcutKeyUse 가 "true" 일 때)는 HookManagerKeyBoard 로 알린다.
    /// </summary>
    public class UserActivityMonitor : IDisposable
    {
        public event EventHandler<UserActivityEventArgs> UserActivity;

        public event EventHandler<NoUserActivityEventArgs> NoUserActivity;

        public event KeyEventHandler HookManagerKeyBoard;

        public int Interval { get; private set; }

        private readonly KeyboardHookListener keyboardListener;
        private readonly MouseHookListener mouseListener;
        private readonly Timer noActivityTimer = new Timer();
        private bool noActivityRaised;
        private Commons.eIMPresence? previousIMPresence;

        public UserActivityMonitor()
        {
            keyboardListener = new KeyboardHookListener(new GlobalHooker());
            keyboardListener.KeyDown += keyboardListener_KeyDown;
            keyboardListener.Enabled = true;

            mouseListener = new MouseHookListener(new GlobalHooker());
            mouseListener.MouseMove += (sender, e) => OnActivity();
            mouseListener.Enabled = true;

            noActivityTimer.Tick += noActivityTimer_Tick;
        }

        public void Start(int interval)
        {
            Interval = interval;
            noActivityTimer.Stop();
            // Timer.Interval rejects values below 1, so Start(0) stores 0 in Interval but the
            // timer ticks after 1 ms.
            noActivityTimer.Interval = Math.Max(1, interval);
            noActivityRaised = false;
            noActivityTimer.Start();
        }

        public void Stop()
        {
            noActivityTimer.Stop();
        }

        private void keyboardListener_KeyDown(object sender, KeyEventArgs e)
        {
            OnActivity();

            // Ctrl and Alt must both be held, and the option must be exactly "true".
            // KeyCode.ToString(), such as "F5" or "D1", must then equal the trimmed INI key name,
            // ignoring case. Both INI values are read on every key press.
            if (HookManagerKeyBoard != null && e.Control && e.Alt
                && iniControl.get_userOptionString("CALL_INFO", "chkShortcutKeyUse") == "true"
                && e.KeyCode.ToString().Equals(iniControl.get_userOptionString("CALL_INFO", "CallShortcutKey").Trim(), StringComparison.OrdinalIgnoreCase))
            {
                HookManagerKeyBoard(this, e);
            }
        }

        private void OnActivity()
        {
            if (!noActivityTimer.Enabled) return;

            noActivityTimer.Stop();
            noActivityTimer.Start();

            if (noActivityRaised)
            {
                noActivityRaised = false;
                if (UserActivity != null) UserActivity(this, new UserActivityEventArgs(previousIMPresence));
            }
        }

        private void noActivityTimer_Tick(object sender, EventArgs e)
        {
            // The timer keeps ticking while the user is idle, so this guard stops later ticks from
            // raising NoUserActivity again.
            if (noActivityRaised) return;

            noActivityRaised = true;
            if (NoUserActivity != null) NoUserActivity(this, new NoUserActivityEventArgs(presence => previousIMPresence = presence));
        }

        public void Dispose()
        {
            noActivityTimer.Dispose();
            keyboardListener.Dispose();
            mouseListener.Dispose();
        }
    }
}
