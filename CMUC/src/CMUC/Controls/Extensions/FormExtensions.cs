/*
 * Window placement and activation helpers for forms. Saved placement is read through iniControl as
 * text in the Point or Size string format, such as "{X=10,Y=20}"; braces, letters and '=' are
 * stripped and the two numbers are parsed. A saved position is applied only if
 * CanDrawFormInDesktop finds the form inside the box spanning all screens' working areas. The
 * foreground helpers use Win32 calls because Windows may refuse SetForegroundWindow from a process
 * that isn't in the foreground. SetForeground retries with short sleeps while the form is briefly
 * topmost, and ForceForegroundWindow and SetForegroundCallForm attach thread input queues before
 * raising the window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace CMUC.Controls.Extensions
{
    using Form = System.Windows.Forms.Form;

    public static class FormExtensions
    {
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(FormExtensions));

        private const int WS_SHOWNORMAL = 1;

        [DllImport("user32", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)] 
        private static extern bool SetForegroundWindow(IntPtr hwnd);

        #region 폼 포지션 저장 및 복원
        /// <summary>
        /// 폼을 그릴건데 모니터 바깥을 벗어난다 싶으면, false
        /// </summary>
        /// <param name="location"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static bool CanDrawFormInDesktop(Point location, int width, int height)
        {
            var strtX = location.X + width;
            var strtY = location.Y + height;

            var startScreenX = Screen.AllScreens.Min(S => S.WorkingArea.X);
            var endScreenX = Math.Abs(startScreenX) + Screen.AllScreens.Max(S => S.WorkingArea.X + S.WorkingArea.Width);
            var startScreenY = Screen.AllScreens.Min(S => S.WorkingArea.Y);
            var endScreenY = Math.Abs(startScreenY) + Screen.AllScreens.Max(S => S.WorkingArea.Y + S.WorkingArea.Height);
            LOG.DebugFormat("CanDrawFormInDesktop X=[{0}] Width=[{1}] Y=[{2}] Height=[{3}]", startScreenX, endScreenX, startScreenY, endScreenY);
            LOG.DebugFormat("CanDrawFormInDesktop Location.X=[{0}] Location.Y=[{1}]", location.X, location.Y);

            // When the leftmost screen starts at X 0 or less, Math.Abs above and this addition
            // cancel out, leaving the rightmost edge. For example, screens spanning -1920..1920
            // give 1920 + 1920 = 3840, then 3840 - 1920 = 1920.
            endScreenX = endScreenX + startScreenX;
            endScreenY = endScreenY + startScreenY;

            // A left or top edge outside the combined area rejects the position at once.
            if (location.X < startScreenX || location.Y < startScreenY) return false;

            // The right and bottom edges may lie exactly on the bound.
            if (strtX <= endScreenX && strtY <= endScreenY) return true;
            else return false;
        }

        /// <summary>
        /// Inifile 안에 값을 불러와서 폼의 위치를 적용
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public static bool SetLocationFromSavedPosition(this Form form)
        {
            try
            {
                // The default "{X=0,Y=0}" parses to Point.Empty, which the IsEmpty check rejects,
                // so a missing entry returns false and leaves StartPosition untouched.
                var stringPoint = CMUC.DefineClass.INI.iniControl.get_iniProfileStringINI("INITIAL_WINDOW_LOCATION", "{X=0,Y=0}", "UC");
                // The minus sign survives the replace, so "{X=-5,Y=30}" becomes "-5,30" and gives
                // (-5, 30) on a monitor left of the primary.
                var p = Regex.Replace(stringPoint, @"[\{\}a-zA-Z=]", "").Split(',');
                // Malformed text throws FormatException or IndexOutOfRangeException here, and the
                // catch turns it into false.
                Point point = new Point(int.Parse(p[0]), int.Parse(p[1]));
                var ableMakeForm = false;

                ableMakeForm = CanDrawFormInDesktop(point, form.Width, form.Height);

                if (!point.IsEmpty && ableMakeForm)
                {
                    // StartPosition must be Manual; otherwise the start position mode replaces
                    // Location when the form is first shown.
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = point;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SetLocationFromSavedPosition");
                return false;
            }
        }

        public static bool SetSizeFromSavedSize(this Form form, string strFormName)
        {
            try
            {
                string sizeStr = string.Empty;
                // Only "Main" and "Login" have saved sizes. Any other name leaves sizeStr empty,
                // so int.Parse below throws and the method returns false without resizing.
                if(strFormName.Equals("Main"))
                    sizeStr = CMUC.DefineClass.INI.iniControl.get_iniProfileStringINI("INITIAL_WINDOW_SIZE", "{Width=424, Height=698}", "UC");
                if(strFormName.Equals("Login"))
                    sizeStr = CMUC.DefineClass.INI.iniControl.get_iniProfileStringINI("INITIAL_LOGIN_WINDOW_SIZE", "{Width=368, Height=665}", "UC");

                // "{Width=424, Height=698}" becomes "424, 698", and int.Parse accepts the leading
                // space of " 698", giving Size(424, 698).
                var p = Regex.Replace(sizeStr, @"[\{\}a-zA-Z=]", "").Split(',');
                form.Size = new Size(int.Parse(p[0]), int.Parse(p[1]));
                return true;
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SetSizeFromSavedSize");
                return false;
            }
        }

        /// <summary>
        /// 주 모니터의 위치를 받아 처음에 실행되는 폼을 중앙에 위치시킨다.
        /// </summary>
        /// <param name="form"></param>
        public static void SetLocationFromCenterOfPrimaryScreen(this Form form)
        {
            try
            {
                var ControlPosition = Screen.PrimaryScreen.Bounds;
                // The primary screen's bounds start at (0,0), so (X + Width) / 2 is its centre.
                // For a 1920×1080 screen and a 400×600 form, the location is (760, 240).
                var centerOfControl = (ControlPosition.X + ControlPosition.Width) / 2;

                var xPoint = centerOfControl - (form.Width / 2);
                var yPoint = (ControlPosition.Y + ControlPosition.Height) / 2 - (form.Height / 2);

                form.Location = new Point(xPoint, yPoint);
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SetLocationFromCenterOfPrimaryScreen");
            }
        }
        #endregion

        #region API 함수 모음

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern bool SystemParametersInfo(
            uint uiAction,
            uint uiParam,
            uint pvParam,
            uint fWinIni
        );

        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.DLL")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", SetLastError = true)]
        static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

        [DllImport("user32.dll", SetLastError=true)]
        static extern bool BringWindowToTop(IntPtr hWnd);

        [DllImport("user32.dll")]
        static extern bool AttachThreadInput(uint idAttach, uint idAttachTo, bool fAttach);

        [DllImport("user32.dll")]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);

        [DllImport("kernel32.dll")]
        static extern uint GetCurrentThreadId();

        #endregion

        public static void ForceForegroundWindow(IntPtr hWnd)
        {
            // GetWindowThreadProcessId returns the thread id of the current foreground window;
            // IntPtr.Zero skips the process id.
            uint foreThread = GetWindowThreadProcessId(GetForegroundWindow(), IntPtr.Zero);
            uint appThread = GetCurrentThreadId();

            // Input is attached only when another thread owns the foreground, and it is detached
            // right after so the two queues don't stay joined.
            if (foreThread != appThread)
            {
                AttachThreadInput(foreThread, appThread, true);
                BringWindowToTop(hWnd);
                ShowWindow(hWnd, 5);
                AttachThreadInput(foreThread, appThread, false);
            }
            else
            {
                BringWindowToTop(hWnd);
                ShowWindow(hWnd, 5);
            }
        }

        public static void SetForeground(this Form form)
        {
            if (form.IsHandleCreated)
            {
                // When called from another thread, the method queues itself onto the form's thread
                // and returns without waiting.
                if(form.InvokeRequired)
                {
                    form.BeginInvoke(new Action(form.SetForeground));
                    return;
                }
                try
                {
                    if (form.WindowState == FormWindowState.Minimized)
                    {
                        form.WindowState = FormWindowState.Normal;
                    }
                    // TopMost is set only for the attempt, and finally resets it even if an
                    // exception is thrown.
                    form.TopMost = true;
                    form.BringToFront();
                    form.Activate();
                    var count = 0;
                    // Count rises after each log, so the loop gives up when the sixth
                    // SetForegroundWindow call fails. By then it has made five 100 ms sleeps that
                    // block this UI thread.
                    while (!SetForegroundWindow(form.Handle))
                    {
                        ShowWindow(form.Handle, 9);
                        LOG.WarnFormat("SetForegroundWindow Fail. Sleep 100msc and then Retry... Count=[{0}]", count++);
                        form.BringToFront();
                        if(count > 5)
                        {
                            LOG.Error("SetForeground Fail.");
                            break;
                        }
                        System.Threading.Thread.Sleep(100);
                    }
                    LOG.Debug("SetForeground Success.");
                }
                catch(Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "SetForeground");
                }
                finally
                {
                    form.TopMost = false;
                }
            }
            else
            {
                LOG.WarnFormat("Form Handle is not created. Form=[{0}]", form);
            }
        }

        #region callform 관련 foreground
        public static void SetForegroundCallForm(this Form form)
        {
            try
            {
                ShowWindowAsync(form.Handle, WS_SHOWNORMAL);
                SetForegroundWindow(form.Handle);
                var foreground = GetForegroundWindow();
                var ProcessId = IntPtr.Zero;
                // ProcessId stays IntPtr.Zero, so only thread ids are returned.
                var foreID = GetWindowThreadProcessId(foreground, ProcessId);
                var tID = GetWindowThreadProcessId(form.Handle, ProcessId);

                // Attaches the form's thread to the foreground thread; if they are the same
                // thread, AttachThreadInput returns false and this block is skipped.
                if (AttachThreadInput(tID, foreID, true))
                {
                    BringWindowToTop(form.Handle);
                    SetForegroundWindow(form.Handle);
                    AttachThreadInput(tID, foreID, false);
                }
                // Only when the form still isn't in the foreground does the method adjust a system
                // parameter through SystemParametersInfo and raise the window once more.
                if (GetForegroundWindow() != form.Handle)
                {
                    SystemParametersInfo(0x2000, 0, 0, 0 | 0);
                    SystemParametersInfo(0x2000, 0, 0, 2);

                    BringWindowToTop(form.Handle);
                    SetForegroundWindow(form.Handle);
                    SystemParametersInfo(0x2000, 0, 0, 2);
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SetForegroundCallForm");
            }
        }
        
        public static void ShowAtTargetLeft(this Form form, Form target)
        {
            form.Show();

        }
        #endregion
    }
}
