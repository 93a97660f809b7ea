// Stand-in for MouseKeyboardActivityMonitor (mouse and keyboard hook listeners, not served): the keyboard
// and mouse listeners UserActivityMonitor uses. This host has no system-wide input hooks, so a listener
// sees the input of its own application: it reads the Windows Forms message loop through a message filter.
using System;
using System.Windows.Forms;
using MouseKeyboardActivityMonitor.WinApi;

namespace MouseKeyboardActivityMonitor.WinApi
{
    public abstract class Hooker
    {
    }

    public class AppHooker : Hooker
    {
    }

    public class GlobalHooker : Hooker
    {
    }
}

namespace MouseKeyboardActivityMonitor
{
    public abstract class BaseHookListener : IMessageFilter, IDisposable
    {
        private bool enabled;

        /// <summary>
        /// The hooker is ignored here, while the real library uses it to choose between an
        /// application hook and a global hook.
        /// </summary>
        protected BaseHookListener(Hooker hooker)
        {
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (enabled) Application.AddMessageFilter(this);
                else Application.RemoveMessageFilter(this);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            ProcessMessage(m);
            // Returning false lets every message pass on, so a handler's Handled flag never
            // suppresses input here, unlike the real hooks.
            return false;
        }

        protected abstract void ProcessMessage(Message m);

        public void Dispose()
        {
            Enabled = false;
        }
    }

    public class KeyboardHookListener : BaseHookListener
    {
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;

        public event KeyEventHandler KeyDown;

        public KeyboardHookListener(Hooker hooker) : base(hooker)
        {
        }

        protected override void ProcessMessage(Message m)
        {
            if ((m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN) && KeyDown != null)
                KeyDown(this, new KeyEventArgs((Keys)m.WParam.ToInt32() | Control.ModifierKeys));
        }
    }

    public class MouseHookListener : BaseHookListener
    {
        private const int WM_MOUSEMOVE = 0x0200;

        public event MouseEventHandler MouseMove;

        public MouseHookListener(Hooker hooker) : base(hooker)
        {
        }

        protected override void ProcessMessage(Message m)
        {
            if (m.Msg == WM_MOUSEMOVE && MouseMove != null)
                MouseMove(this, new MouseEventArgs(Control.MouseButtons, 0, Control.MousePosition.X, Control.MousePosition.Y, 0));
        }
    }
}
