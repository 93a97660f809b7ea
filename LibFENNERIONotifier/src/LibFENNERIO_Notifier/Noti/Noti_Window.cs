/*
 * Shows a small top-most notification popup that fades in, holds at full opacity and then fades
 * out. A caller creates the window, sets its position itself because the start position is manual,
 * and calls one of the show overloads. Those overloads put the text into labelMessage through
 * MakeBackGround, wire the mouse handlers and, when auto-close is on, start a 100 ms timer whose
 * tm_Tick drives the opacity. The timer and the fields appear and nSleep are shared by tm_Tick and
 * the mouse handlers: entering the window or label pauses at full opacity, and leaving resumes in
 * fade-out mode.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using LibNCB_Notifier.DefineClass.INI;

#endregion

namespace LibNCB_Notifier.Noti
{
    public class Noti_Window : XtraForm
    {
        /// <summary>
        ///     notifier form font 설정.
        /// </summary>
        public Font setFont;

        /// <summary>
        ///     다국어 수정
        ///     선택된 언어 정보
        /// </summary>
        private readonly string strSelectLanguage;

        /// <summary>
        ///     특별 메시지 이미지를 보여주기 위해.
        /// </summary>
        private PictureBox pictureBoxSpecialImg;

        private Panel panel1;
        /// <summary>
        /// Tick runs on the UI thread, so tm_Tick can set Opacity and call Close directly.
        /// </summary>
        private Timer tm = new Timer();

        /// <summary>
        /// True while fading in. It is set false once full opacity is reached or the mouse leaves,
        /// and nothing here sets it back to true.
        /// </summary>
        private bool appear = true;

        /// <summary>
        ///     메신저 : 유보
        ///     팝업 창이 유지되는 시간을 설정
        /// </summary>
        private int nSleepMax = 30;

        /// <summary>
        /// Hold counter that tm_Tick decrements on each tick at full opacity. The auto-close paths
        /// reset it to nSleepMax, so 30 gives 31 held ticks, about 3.1 s at 100 ms.
        /// </summary>
        private int nSleep = 5;
        public LabelControl labelMessage;

        private IContainer components = null;

        public Noti_Window()
        {
            InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            base.DoubleBuffered = true;
            UpdateStyles();

            // Set after InitializeComponent, so it replaces the designer's 383x346 client size. It
            // matches the 200x126 bitmap made in MakeBackGround.
            base.Size = new Size(200, 126);

            // The stored value is compared with "ko-KR" in MakeBackGround to choose the label
            // font.
            strSelectLanguage = iniControl.get_iniProfileString("SELECT_LANGUAGE", "ko-KR", "UI");
        }

        /// <summary>
        /// Sets the label font and text and returns a new blank 200x126 bitmap, which the show
        /// overloads use as BackgroundImage. The message parameter is not read here; only title
        /// reaches the label.
        /// </summary>
        public Image MakeBackGround(CUBETYPE ctype, MSGTYPE mtype, string title, string message, bool bSpecialMsg)
        {
            Image img = null;
            Image img2 = null;
            Image img3 = null;

            switch (ctype)
            {
                case CUBETYPE.m:
                    img = new Bitmap(ResourceSkin.note_bg_m);
                    img2 = new Bitmap(ResourceSkin.note_close_m);
                    break;
                case CUBETYPE.p:
                    img = new Bitmap(ResourceSkin.note_bg_p);
                    img2 = new Bitmap(ResourceSkin.note_close_p);
                    break;
                case CUBETYPE.i:
                    img = new Bitmap(ResourceSkin.note_bg_i);
                    img2 = new Bitmap(ResourceSkin.note_close_i);
                    break;
                case CUBETYPE.s:
                    img = new Bitmap(ResourceSkin.note_bg_s);
                    img2 = new Bitmap(ResourceSkin.note_close_s);
                    break;
                case CUBETYPE.a:
                    img = new Bitmap(ResourceSkin.note_bg_a);
                    img2 = new Bitmap(ResourceSkin.note_close_a);
                    break;
                // CUBETYPE.r shares the "a" skin images.
                case CUBETYPE.r:
                    img = new Bitmap(ResourceSkin.note_bg_a);
                    img2 = new Bitmap(ResourceSkin.note_close_a);
                    break;
            }

            switch (mtype)
            {
                case MSGTYPE.nomal:
                    img3 = new Bitmap(ResourceSkin.note2);
                    break;
                case MSGTYPE.chat:
                    img3 = new Bitmap(ResourceSkin.note2_talk);
                    break;
                case MSGTYPE.notice:
                    img3 = new Bitmap(ResourceSkin.note2_n1);
                    break;
                case MSGTYPE.note:
                    img3 = new Bitmap(ResourceSkin.note2_n2);
                    break;
                case MSGTYPE.warning:
                    img3 = new Bitmap(ResourceSkin.note2_i);
                    break;
            }

            var format = new StringFormat();
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.FormatFlags = StringFormatFlags.LineLimit;

            var imagebuffer = new Bitmap(200, 126);
            var graphic = Graphics.FromImage(imagebuffer);

            var arfont = new Font("Dotum", DpiFontSizeChange(9));

            // 다국어 수정.
            // ko-KR은 Dotum, 그 외의 언어는 전부다 Arial 폰트로 전환..
            if (strSelectLanguage.Equals("ko-KR"))
            {
                // Dotum only for ko-KR; every other language string gets Arial. Both are 9 pt
                // scaled by DpiFontSizeChange.
                labelMessage.Font = new Font("Dotum", DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            }
            else
            {
                labelMessage.Font = new Font("Arial", DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            }

            /*
            특별 메시지 이미지를 보여주기 위해.
            */
            if (bSpecialMsg)
            {
                pictureBoxSpecialImg.Visible = true;

                // Titles over 10 characters keep their first 9 and gain "...". A 12-character
                // title becomes 9 + 3 = 12 characters, and a 10-character title is kept whole.
                if (title.Length > 10)
                {
                    title = title.Substring(0, 9) + "...";
                }

                labelMessage.Text = "제목:" + title + "\r\n새로운 편지가 도착하였습니다.";
            }
            else
            {
                pictureBoxSpecialImg.Visible = false;
                labelMessage.Text = title;
            }

            return imagebuffer;
        }

        /// <summary>
        /// Scales a point size by 96 / DpiX, for example 9 at 120 DPI gives 9 * 96 / 120 = 7.2. At
        /// 96 DPI it returns the size unchanged. CreateGraphics needs the window handle, so it is
        /// created if it does not exist yet.
        /// </summary>
        public float DpiFontSizeChange(float fontSize)
        {
            var g = CreateGraphics();
            float size = 0;
            size = fontSize * 96.0f / g.DpiX;

            return size;
        }

        private void Noti_Window_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        public void show(string notiPopUpViewNotClose, CUBETYPE ctype, MSGTYPE mtype, string argTitle, string message, bool bSpecialMsg = false)
        {
            // message is passed in the title position, so the message, not argTitle, appears in
            // the label. argTitle only becomes the form's Text.
            BackgroundImage = MakeBackGround(ctype, mtype, message, "", bSpecialMsg);

            /*
            Notifier 팝업창 제목
            */
            Text = argTitle;

            // 마우스 이벤트 처리
            MouseEnter += Noti_Window_MouseEnter;
            MouseLeave += Noti_Window_MouseLeave;
            MouseClick += Noti_Window_MouseClick;

            // Only the exact string "false" enables fading and auto-close. "False" or any other
            // value keeps the window open at full opacity, and a null string throws here. Each
            // call adds the handlers again, so call show once per window.
            if (notiPopUpViewNotClose.Equals("false") == true)
            {
                Opacity = 0; // start from an opacity of zero so fade works
                // Restarts the hold count so each fade-in is followed by the full 31-tick hold.
                nSleep = nSleepMax;
                tm.Interval = 100;
                tm.Tick += tm_Tick;
                tm.Start();
            }
            else // false가 아닐 경우 자동 닫기 끄기
            {
                Opacity = 1;
            }

            Show();
        }

        /// <summary>
        /// Same display as the other overload, but a bool picks the mode. fix = true leaves Opacity
        /// at its default, starts no timer and adds no leave or click handlers on the form.
        /// </summary>
        public void show(CUBETYPE ctype, MSGTYPE mtype, string message, bool fix, bool bSpecialMsg = false)
        {
            BackgroundImage = MakeBackGround(ctype, mtype, message, "", bSpecialMsg);

            MouseEnter += Noti_Window_MouseEnter;

            if (fix == false)
            {
                MouseLeave += Noti_Window_MouseLeave;
                MouseClick += Noti_Window_MouseClick;

                Opacity = 0; // start from an opacity of zero so fade works
                nSleep = nSleepMax;
                tm.Interval = 100;
                tm.Tick += tm_Tick;
                tm.Start();
            }

            Show();
        }

        public void closeWinform()
        {
            Close();
        }

        private void Noti_Window_MouseLeave(object sender, EventArgs e)
        {
            Opacity = 1;
            appear = false;
            // Restarting with appear false fades out after whatever hold count remains. If nSleep
            // is already negative, the fade starts on the next tick.
            tm.Start();
        }

        private void Noti_Window_MouseEnter(object sender, EventArgs e)
        {
            Opacity = 1;

            tm.Stop();
        }

        #region Noti Event

        /// <summary>
        ///     메신저 : 유보
        ///     메시지 팝업 창 처리
        /// </summary>
        private void tm_Tick(object sender, EventArgs e)
        {
            // Phase order: fade in by 0.1 per tick (about 10 ticks), hold while nSleep counts
            // down, then fade out by 0.1 per tick.
            if (Opacity >= 1)
            {
                appear = false;
                // Post-decrement: the test uses the old value, so values 30 down to 0 all return.
                // At -1 the test fails, nSleep becomes -2 and the fade-out begins.
                if (nSleep-- >= 0)
                {
                    return;
                }
            }

            if (appear)
            {
                try
                {
                    Opacity += 0.1;
                }
                catch
                {
                }
            }
            else
            {
                // Once opacity has reached 0, the timer is stopped and the window closed.
                if (Opacity <= 0)
                {
                    tm.Stop();
                    Close();
                }
                Opacity -= 0.1;
            }
        }


        private void Noti_Window_Load(object sender, EventArgs e)
        {
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a rectangle with notched corners from one-pixel rows. For 200x126, the top row
        /// spans x 3..196, the next two rows x 1..198, and the body rows y 3..122, mirrored at the
        /// bottom.
        /// </summary>
        private Region GetRegion(Size szForm)
        {
            var myGraphicsPath = new GraphicsPath();

            //기준이 되는 폼의 모양을 정의함, 마지막으로 그림
            myGraphicsPath.AddRectangle(new Rectangle(3, 0, szForm.Width - 6, 1));
            myGraphicsPath.AddRectangle(new Rectangle(1, 1, szForm.Width - 2, 1));
            myGraphicsPath.AddRectangle(new Rectangle(1, 2, szForm.Width - 2, 1));
            myGraphicsPath.AddRectangle(new Rectangle(0, 3, szForm.Width, szForm.Height - 6));
            myGraphicsPath.AddRectangle(new Rectangle(1, szForm.Height - 3, szForm.Width - 2, 1));
            myGraphicsPath.AddRectangle(new Rectangle(1, szForm.Height - 2, szForm.Width - 2, 1));
            myGraphicsPath.AddRectangle(new Rectangle(3, szForm.Height - 1, szForm.Width - 6, 1));

            var myRegion = new Region(myGraphicsPath);
            // The path is only needed to build the region. The caller owns the returned Region.
            myGraphicsPath.Dispose();

            return myRegion;
        }


        private void labelMessage_MouseEnter(object sender, EventArgs e)
        {
            // 마우스 커서가 없는 상태에서 창이 깜박이는 현상 해결.
            Opacity = 1;

            tm.Stop();
        }

        /// <summary>
        /// The label fills most of the window, so its handlers, wired in InitializeComponent, run
        /// in both show modes. With fix = true no Tick handler is attached, so starting the timer
        /// changes nothing.
        /// </summary>
        private void labelMessage_MouseLeave(object sender, EventArgs e)
        {
            Opacity = 1;
            appear = false;
            tm.Start();
        }
        #endregion

        private void labelMessage_MouseClick(object sender, MouseEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode None turns off layout scaling, which leaves font sizing to
        /// DpiFontSizeChange. The label fills the panel beside the 31x22 docked-left picture.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBoxSpecialImg = new PictureBox();
            panel1 = new Panel();
            labelMessage = new LabelControl();
            ((ISupportInitialize)pictureBoxSpecialImg).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // pictureBoxSpecialImg
            //
            pictureBoxSpecialImg.Dock = DockStyle.Left;
            pictureBoxSpecialImg.Image = ResourceSkin.jinju;
            pictureBoxSpecialImg.Location = new Point(5, 10);
            pictureBoxSpecialImg.MaximumSize = new Size(31, 22);
            pictureBoxSpecialImg.MinimumSize = new Size(31, 22);
            pictureBoxSpecialImg.Name = "pictureBoxSpecialImg";
            pictureBoxSpecialImg.Size = new Size(31, 22);
            pictureBoxSpecialImg.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBoxSpecialImg.TabIndex = 0;
            pictureBoxSpecialImg.TabStop = false;
            //
            // panel1
            //
            panel1.Controls.Add(labelMessage);
            panel1.Controls.Add(pictureBoxSpecialImg);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5, 10, 0, 0);
            panel1.Size = new Size(383, 346);
            panel1.TabIndex = 1;
            //
            // labelMessage
            //
            labelMessage.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            labelMessage.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelMessage.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            labelMessage.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelMessage.AutoSizeMode = LabelAutoSizeMode.None;
            labelMessage.Dock = DockStyle.Fill;
            labelMessage.Location = new Point(36, 10);
            labelMessage.Name = "labelMessage";
            labelMessage.Padding = new Padding(10, 5, 10, 5);
            labelMessage.Size = new Size(347, 336);
            labelMessage.TabIndex = 3;
            labelMessage.Text = "labelControl1";
            labelMessage.MouseClick += labelMessage_MouseClick;
            labelMessage.MouseEnter += labelMessage_MouseEnter;
            labelMessage.MouseLeave += labelMessage_MouseLeave;
            //
            // Noti_Window
            //
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            Appearance.Options.UseTextOptions = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(383, 346);
            Controls.Add(panel1);
            Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Noti_Window";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Noti_Window";
            TopMost = true;
            Load += Noti_Window_Load;
            ((ISupportInitialize)pictureBoxSpecialImg).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
