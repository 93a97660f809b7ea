/*
 * Turns a borderless DevExpress form into a window that the user can move and resize with the
 * mouse, and that draws its own one-pixel border. When the mouse moves over the form, the code
 * sets ResizeDirection, and the setter picks the matching resize cursor. A later left-button press
 * reads that stored direction and turns it into a Win32 hit-test code. It then hands the drag to
 * Windows by sending WM_NCLBUTTONDOWN. A press on the title bar panel does the same with the
 * caption code, which moves the window instead. A resize press therefore only works after a mouse
 * move has recorded the edge under the pointer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CMUC.Form
{
    /// <summary>
    /// << History >>
    /// Base To DevExpress.XtraEditors.XtraForm - 2012_07_09
    /// </summary>
    public partial class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        #region DllImport

        /// <summary>
        /// Sends a message to the form's own window handle, which the code uses to fake a mouse
        /// press on the window frame.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Releases the mouse capture the form took when the button went down, so Windows can start
        /// its own move or size handling for the faked press.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        #endregion

        #region Constant 들

        private const Int32 WS_CLIPCHILDREN = 0x02000000;
        private const Int32 WS_MINIMIZEBOX = 0x00020000;
        private const Int32 WS_MAXIMIZEBOX = 0x00010000;
        private const Int32 WS_SYSMENU = 0x00080000;
        private const Int32 CS_DBLCLKS = 0x8;

        /// <summary>
        /// These hit-test codes are passed as the wParam of WM_NCLBUTTONDOWN and tell Windows which
        /// part of the frame was pressed. The caption code moves the window, and each edge or
        /// corner code resizes it from that side.
        /// </summary>
        private const Int32 WM_NCLBUTTONDOWN = 0xA1;
        private const Int32 HTBORDER = 18;
        private const Int32 HTBOTTOM = 15;
        private const Int32 HTBOTTOMLEFT = 16;
        private const Int32 HTBOTTOMRIGHT = 17;
        private const Int32 HTCAPTION = 2;
        private const Int32 HTLEFT = 10;
        private const Int32 HTRIGHT = 11;
        private const Int32 HTTOP = 12;
        private const Int32 HTTOPLEFT = 13;
        private const Int32 HTTOPRIGHT = 14;

        #endregion

        #region Private Fields
        /// <summary>
        /// Backing store for ResizeDirection. None means the pointer is not within
        /// VirtualBorderThin pixels of any edge.
        /// </summary>
        AnchorStyles _resizeDirection;

        #endregion

        #region Win32 Functions

        /// <summary>
        /// Adds the minimize-box window style and the double-click class style, so the borderless
        /// window keeps minimize behaviour and its window class receives double-click messages.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= WS_MINIMIZEBOX;
                cp.ClassStyle |= CS_DBLCLKS;
                return cp;
            }
        }
        #endregion

        #region Controllers

        [Description("리사이즈 가능여부를 설정하거나 가져온다.")]
        [Category("WindowStyle")]
        public bool CanResize { get; set; }

        [Description("테두리 색깔을 설정하거나 가져온다.")]
        [Category("WindowStyle")]
        public Color BorderColor { get; set; }

        /// <summary>
        /// Width in pixels of the invisible strip along each edge that acts as a resize handle.
        /// </summary>
        [Description("가상의 테두리 두께를 설정하거나 가져온다. 기본값은 3.")]
        [Category("WindowStyle")]
        public int VirtualBorderThin { get; set; }

        [Description("타이들바의 아이콘을 표시할지를 설정하거나 가져온다.")]
        [Category("WindowStyle")]
        public bool ShowTitlebarIcon { get; set; }

        /// <summary>
        /// Reads and writes the title bar picture box's background image directly; no separate copy
        /// is kept.
        /// </summary>
        [Description("타이틀바의 아이콘을 설정하거나 가져온다.")]
        [Category("WindowStyle")]
        public Image TitlebarIconImage
        {
            get
            {
                return this.pbIcon.BackgroundImage;
            }
            set
            {
                this.pbIcon.BackgroundImage = value;
            }
        }
        #endregion

        #region Ctors

        /// <summary>
        /// WindowsFormsSettings is a static DevExpress setting, so this affects more than this
        /// form. It is set before InitializeComponent so the designer sizes are laid out without
        /// scaling.
        /// </summary>
        public BaseForm()
        {
            DevExpress.XtraEditors.WindowsFormsSettings.AllowAutoScale = DevExpress.Utils.DefaultBoolean.False;

            InitializeComponent();
            // Without a full redraw on resize, only newly exposed areas repaint, and the border
            // drawn in BaseForm_Paint would leave stale lines at the old edges.
            base.ResizeRedraw = true;

            VirtualBorderThin = 3;
            this.BorderColor = Color.FromArgb(157, 160, 170);
            this.ShowTitlebarIcon = true;
            this.CanResize = true;
        }

        #endregion

        #region MouseMove Forms

        private void plTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            this.MouseDownForFormMove(sender, e);
        }

        /// <summary>
        /// plTitleBar 마우스 무브시 커서 모양 원상복구 (2021.01.18)
        /// </summary>
        private void plTitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel covers the top of the form, so the form gets no MouseMove while the
            // pointer is over it. Clearing the direction here restores the default cursor when the
            // pointer slides from an edge onto the title bar.
            this.ResizeDirection = AnchorStyles.None;
        }

        /// <summary>
        /// 폼의 가장자리를 마우스로 리사이즈하는 기능(2021.01.18)
        /// </summary>
        private void BaseForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Relies on the ResizeDirection recorded by the preceding MouseMove. If the pointer
            // was not on an edge, ResizeForm receives None and does nothing.
            if (this.CanResize)
            {
                this.MouseDownForFormResize(sender, e);
            }
        }

        /// <summary>
        /// 폼을 마우스 무브시 커서 모양 변경(2021.01.18)
        /// </summary>
        private void BaseForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.CanResize)
            {
                this.MouseMoveForFormResize(sender, e);
            }      
        }

        public void MouseDownForFormMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && this.WindowState != FormWindowState.Maximized)
            {
                this.MoveForm();
            }
        }

        /// <summary>
        /// Setting this property also updates the cursor. A single edge gets a one-axis arrow and a
        /// corner gets a diagonal one; for example, Top|Right gives SizeNESW. Any other value,
        /// including None, restores the default cursor.
        /// </summary>
        private AnchorStyles ResizeDirection
        {
            get
            {
                return _resizeDirection;
            }
            set
            {
                _resizeDirection = value;

                switch (_resizeDirection)
                {
                    case AnchorStyles.Left:

                        this.Cursor = Cursors.SizeWE;
                        break;

                    case AnchorStyles.Top | AnchorStyles.Left:

                        this.Cursor = Cursors.SizeNWSE;
                        break;

                    case AnchorStyles.Top:

                        this.Cursor = Cursors.SizeNS;
                        break;

                    case AnchorStyles.Top | AnchorStyles.Right:

                        this.Cursor = Cursors.SizeNESW;
                        break;

                    case AnchorStyles.Right:

                        this.Cursor = Cursors.SizeWE;
                        break;

                    case AnchorStyles.Bottom | AnchorStyles.Right:

                        this.Cursor = Cursors.SizeNWSE;
                        break;

                    case AnchorStyles.Bottom:

                        this.Cursor = Cursors.SizeNS;
                        break;

                    case AnchorStyles.Bottom | AnchorStyles.Left:

                        this.Cursor = Cursors.SizeNESW;
                        break;

                    default:

                        this.Cursor = Cursors.Default;
                        break;
                }
            }
        }

        private bool IsResizing
        {
            get
            {
                // True while the last mouse move left the pointer inside an edge zone.
                return (ResizeDirection != AnchorStyles.None);
            }
        }

        public void MouseDownForFormResize(object sender, MouseEventArgs e)
        {
            if (!this.CanResize)
                return;

            // A minimized window is not resized. The direction used here must already have been
            // set by MouseMoveForFormResize.
            if (e.Button == MouseButtons.Left && this.WindowState != FormWindowState.Minimized)
                this.ResizeForm(ResizeDirection);
        }

        /// <summary>
        /// Sorts the pointer position into edge zones VirtualBorderThin pixels wide. The left and
        /// right edges are tested first and settle corners inside their own branches, so the point
        /// (2, 2) becomes Left and then Left|Top. With a 369-pixel-wide form and the default width
        /// of 3, any X of 366 or more counts as the right edge.
        /// </summary>
        public void MouseMoveForFormResize(object sender, MouseEventArgs e)
        {
            // e.Location is in client coordinates but is compared with the outer Width and Height,
            // which are equal while the form has no border.
            Point p = e.Location;

            if (p.X <= VirtualBorderThin)
            {
                ResizeDirection = AnchorStyles.Left;

                if (p.Y <= VirtualBorderThin)
                {
                    // Each |= reads the property and writes it back, so the setter runs a second
                    // time and the cursor ends up matching the combined corner value.
                    ResizeDirection |= AnchorStyles.Top;
                }
                else if (p.Y >= this.Height - VirtualBorderThin)
                {
                    ResizeDirection |= AnchorStyles.Bottom;
                }
            }
            else if (p.X >= this.Width - VirtualBorderThin)
            {
                ResizeDirection = AnchorStyles.Right;

                if (p.Y <= VirtualBorderThin)
                {
                    ResizeDirection |= AnchorStyles.Top;
                }
                else if (p.Y >= this.Height - VirtualBorderThin)
                {
                    ResizeDirection |= AnchorStyles.Bottom;
                }
            }
            else if (p.Y <= VirtualBorderThin)
            {
                ResizeDirection = AnchorStyles.Top;

                if (p.X <= VirtualBorderThin)
                {
                    ResizeDirection |= AnchorStyles.Left;
                }
                else if (p.X >= this.Width - VirtualBorderThin)
                {
                    ResizeDirection |= AnchorStyles.Right;
                }
            }
            else if (p.Y >= this.Height - VirtualBorderThin)
            {
                ResizeDirection = AnchorStyles.Bottom;

                if (p.X <= VirtualBorderThin)
                {
                    this.Cursor = Cursors.SizeNESW;
                    ResizeDirection |= AnchorStyles.Left;
                }
                else if (p.X >= this.Width - VirtualBorderThin)
                {
                    this.Cursor = Cursors.SizeNWSE;
                    ResizeDirection |= AnchorStyles.Right;
                }
            }
            else
            {
                // Away from every edge the direction is cleared, which resets the cursor and means
                // the next press will not start a resize.
                ResizeDirection = AnchorStyles.None;
            }
        }

        /// <summary>
        /// Maps a direction to its hit-test code. Any combination outside the eight handled cases
        /// leaves -1, and then no message is sent.
        /// </summary>
        protected void ResizeForm(AnchorStyles resizeDirection)
        {
            int direction = -1;

            switch (resizeDirection)
            {
                case AnchorStyles.Left:

                    direction = HTLEFT;
                    break;

                case AnchorStyles.Top | AnchorStyles.Left:

                    direction = HTTOPLEFT;
                    break;

                case AnchorStyles.Top:

                    direction = HTTOP;
                    break;

                case AnchorStyles.Top | AnchorStyles.Right:

                    direction = HTTOPRIGHT;
                    break;

                case AnchorStyles.Right:

                    direction = HTRIGHT;
                    break;

                case AnchorStyles.Bottom | AnchorStyles.Right:

                    direction = HTBOTTOMRIGHT;
                    break;

                case AnchorStyles.Bottom:

                    direction = HTBOTTOM;
                    break;

                case AnchorStyles.Bottom | AnchorStyles.Left:

                    direction = HTBOTTOMLEFT;
                    break;
            }

            if (direction != -1)
            {
                // The press is faked as if it landed on the matching border, so Windows performs
                // the resize itself with its usual drag behaviour. The cursor is reset to default
                // once SendMessage returns.
                ReleaseCapture();
                int res = SendMessage(this.Handle, WM_NCLBUTTONDOWN, direction, 0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the same technique as ResizeForm but with the caption code, so Windows drags the
        /// whole window.
        /// </summary>
        protected void MoveForm()
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }

        #endregion

        private void BaseForm_Paint(object sender, PaintEventArgs e)
        {
            // With the Solid style, DrawBorder draws a one-pixel frame on the outermost client
            // pixels; the title bar placed at (1, 1) sits just inside it.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, this.BorderColor, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// 폼을 닫음
        /// </summary>
        private void pbIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Load 이벤트

        private void BaseForm_Load(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
