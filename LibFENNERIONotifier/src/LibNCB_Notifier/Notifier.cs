/*
 * Shows popup notification windows stacked in columns up from the bottom-right corner of the
 * primary screen's working area. It keeps window counters in a named shared memory block, which
 * the constructors map. Each show overload creates a Noti_Window, places it by the current opened
 * count, and hooks its load, close and click events. Loading a window increments the opened
 * counter and closing one increments the closed counter, and both are reset when they become
 * equal. Clicks on a window or its message label are raised as EventNotifierWindowClick.
 */
namespace LibNCB_Notifier
{
    using LibNCB_Notifier.Noti;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class Notifier
    {
        private const int FILE_MAP_READ = 4;
        private const int FILE_MAP_WRITE = 2;
        private const int BOUNDRIGHTOFFSET = 201;
        private Point ptStart;
        /// <summary>
        /// The popup height sets both how many popups fit in one column and the vertical step
        /// between rows.
        /// </summary>
        private Size szBack = ResourceSkin.note_bg_m.Size;
        private CUBETYPE cubetype;
        private IntPtr m_hFileMapping;
        /// <summary>
        /// View of the shared block: offset 0 holds windows opened and offset 4 holds windows
        /// closed since the last reset.
        /// </summary>
        private IntPtr ptrMMF;
        /// <summary>
        /// Slots repeat once this many windows are counted, because the slot index becomes the
        /// count modulo 30.
        /// </summary>
        private int maxNoti = 30;
        /// <summary>
        /// Assigned only by the show overload that takes fix. Exit closes that window, so Exit
        /// needs that overload to have run first.
        /// </summary>
        private Noti_Window wind1 = null;

        public Notifier()
        {
            this.CreateMMF();
        }

        [DllImport("kernel32.dll", SetLastError=true)]
        private static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, PageProtection flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, string lpName);
        /// <summary>
        /// Reads, increments and writes the count without locking, on memory that other holders of
        /// the same mapping name can also change.
        /// </summary>
        public int count_add()
        {
            int num = this.count_present() + 1;
            Marshal.WriteInt32(this.ptrMMF, num);
            return num;
        }

        /// <summary>
        /// Example: opened 3, closed 1. The closed count becomes 2, which is less than 3, so 2 is
        /// stored. At the next close it becomes 3, both counters are zeroed and 0 is returned.
        /// </summary>
        public int count_delete()
        {
            int num = Marshal.ReadInt32(this.ptrMMF, 4) + 1;
            if (num == this.count_present())
            {
                Marshal.WriteInt32(this.ptrMMF, 0, 0);
                Marshal.WriteInt32(this.ptrMMF, 4, 0);
                return 0;
            }
            Marshal.WriteInt32(this.ptrMMF, 4, num);
            return num;
        }

        public int count_present()
        {
            return Marshal.ReadInt32(this.ptrMMF);
        }

        public void CreateMMF()
        {
            // The block is 8 bytes, enough for two 32-bit counters. Because the mapping is named,
            // instances that open the same name share the same counters.
            this.m_hFileMapping = CreateFileMapping(IntPtr.Zero, IntPtr.Zero, PageProtection.ReadWrite, 0, 8, "NOTIFIER_COUNT");
            if (this.m_hFileMapping != IntPtr.Zero)
            {
                // Access value 2 equals FILE_MAP_WRITE. If the mapping could not be created,
                // ptrMMF is left unset.
                this.ptrMMF = MapViewOfFile(this.m_hFileMapping, 2, 0, 0, 0);
            }
        }

        public void Exit()
        {
            this.wind1.closeWinform();
        }

        /// <summary>
        /// Converts a slot index into a 1-based column and row. Example: working-area bottom 1040
        /// and height 100 give 10 rows; n = 23 gives column 3, row 4. If the height is greater than
        /// the bottom, the division throws.
        /// </summary>
        public Point GetCount(int n)
        {
            int num = Screen.PrimaryScreen.WorkingArea.Bottom / this.szBack.Height;
            int x = (n == 0) ? 0 : (n / num);
            int y = n % num;
            return new Point(x + 1, y + 1);
        }

        public Point GetStartPoint(int n)
        {
            if (!this.ptStart.IsEmpty)
            {
                return new Point(0, 0);
            }
            // The row step is the height plus a 1-pixel gap, and the column step is
            // BOUNDRIGHTOFFSET. Continuing the example with right edge 1920: y = 1040 − 101 × 4 =
            // 636 and x = 1920 − 201 × 3 = 1317.
            int num = Screen.PrimaryScreen.WorkingArea.Bottom - ((this.szBack.Height + 1) * this.GetCount(n).Y);
            int num2 = Screen.PrimaryScreen.WorkingArea.Right - (BOUNDRIGHTOFFSET * this.GetCount(n).X);
            return new Point(num2, num);
        }

        [DllImport("kernel32.dll", SetLastError=true)]
        private static extern IntPtr MapViewOfFile(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap);

        private void wind_Load(object sender, EventArgs e)
        {
            // The window is counted when its Load event fires, not when it is created, so the
            // count reflects only windows that have loaded.
            this.count_add();
        }

        private void wind_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.count_delete();
        }

        private void wind_Click(object sender, EventArgs e)
        {
            if (this.EventNotifierWindowClick != null)
            {
                // The Notifier is passed as the sender, so handlers cannot tell which popup was
                // clicked.
                this.EventNotifierWindowClick(this, EventArgs.Empty);
            }
        }

        public void show(string notiPopUpViewNotClose, MSGTYPE mt, string argTitle, string message, bool bSpecialMsg)
        {
            Noti_Window wind = new Noti_Window();
            if (this.count_present() < this.maxNoti)
            {
                // The slot comes from the opened counter, not from the number still open. Example:
                // with 32 counted, the slot is 32 % 30 = 2.
                wind.Location = this.GetStartPoint(this.count_present());
            }
            else
            {
                wind.Location = this.GetStartPoint(this.count_present() % this.maxNoti);
            }
            wind.Load += new EventHandler(this.wind_Load);
            wind.FormClosed += new FormClosedEventHandler(this.wind_FormClosed);
            wind.Click += new EventHandler(this.wind_Click);
            // WinForms does not pass a label's Click on to its form, so the label needs its own
            // subscription.
            wind.labelMessage.Click += new EventHandler(this.wind_Click);
            wind.show(notiPopUpViewNotClose, this.cubetype, mt, argTitle, message, bSpecialMsg);
        }

        public void show(CUBETYPE ct, MSGTYPE mt, string argTitle, string message, bool bSpecialMsg)
        {
            Noti_Window wind = new Noti_Window();
            if (this.count_present() < this.maxNoti)
            {
                wind.Location = this.GetStartPoint(this.count_present());
            }
            else
            {
                wind.Location = this.GetStartPoint(this.count_present() % this.maxNoti);
            }
            wind.Load += new EventHandler(this.wind_Load);
            wind.FormClosed += new FormClosedEventHandler(this.wind_FormClosed);
            wind.Click += new EventHandler(this.wind_Click);
            wind.labelMessage.Click += new EventHandler(this.wind_Click);
            wind.show("false", this.cubetype, mt, argTitle, message, bSpecialMsg);
        }

        public void show(CUBETYPE ct, MSGTYPE mt, string argTitle, string message, Sound sd, bool bSpecialMsg)
        {
            Noti_Window wind = new Noti_Window();
            if (this.count_present() < this.maxNoti)
            {
                wind.Location = this.GetStartPoint(this.count_present());
            }
            else
            {
                wind.Location = this.GetStartPoint(this.count_present() % this.maxNoti);
            }
            wind.Load += new EventHandler(this.wind_Load);
            wind.FormClosed += new FormClosedEventHandler(this.wind_FormClosed);
            wind.Click += new EventHandler(this.wind_Click);
            wind.labelMessage.Click += new EventHandler(this.wind_Click);
            wind.show("false", this.cubetype, mt, argTitle, message, bSpecialMsg);
        }

        public void show(MSGTYPE mt, string argTitle, string message, bool fix, bool bSpecialMsg)
        {
            wind1 = new Noti_Window();
            if (this.count_present() < this.maxNoti)
            {
                wind1.Location = this.GetStartPoint(this.count_present());
            }
            else
            {
                wind1.Location = this.GetStartPoint(this.count_present() % this.maxNoti);
            }
            wind1.Load += new EventHandler(this.wind_Load);
            wind1.FormClosed += new FormClosedEventHandler(this.wind_FormClosed);
            wind1.Click += new EventHandler(this.wind_Click);
            wind1.labelMessage.Click += new EventHandler(this.wind_Click);
            // The window is kept in wind1 so that Exit can close it later.
            wind1.show(this.cubetype, mt, message, fix, bSpecialMsg);
        }

        public event EventHandler EventNotifierWindowClick;

        public Notifier(CUBETYPE ct)
        {
            // Every show overload uses this stored value for the window.
            this.cubetype = ct;
            this.CreateMMF();
        }

        [Flags]
        private enum PageProtection : uint
        {
            Execute = 0x10,
            ExecuteRead = 0x20,
            ExecuteReadWrite = 0x40,
            ExecuteWriteCopy = 0x80,
            Guard = 0x100,
            NoAccess = 1,
            NoCache = 0x200,
            Readonly = 2,
            ReadWrite = 4,
            WriteCombine = 0x400,
            WriteCopy = 8
        }

        [StructLayout(LayoutKind.Sequential, Pack=1)]
        private struct ShardMemory
        {
            public int WindowCount;
        }
    }
}
