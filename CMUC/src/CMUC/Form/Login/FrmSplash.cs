/*
 * Builds a borderless, centred start window that the logo fills, with a thin marquee bar along the
 * bottom that animates without tracking any real progress.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CMUC.Form.Login
{
    /// <summary>
    /// 시작 화면. Program 이 별도 STA 스레드에서 띄우고, FrmLogin 이 Load 를 마치면 닫는다.
    /// </summary>
    public class FrmSplash : System.Windows.Forms.Form
    {
        public FrmSplash()
        {
            PictureBox pictureBoxLogo = new PictureBox();
            pictureBoxLogo.BackgroundImage = global::CMUC.Properties.Resources.login_logo;
            pictureBoxLogo.BackgroundImageLayout = ImageLayout.Center;
            pictureBoxLogo.Dock = DockStyle.Fill;

            ProgressBar progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Height = 8;

            this.Controls.Add(pictureBoxLogo);
            // The bar is added last, so it docks first at the bottom and the logo fills what
            // remains above it.
            this.Controls.Add(progressBar);
            this.BackColor = Color.FromArgb(5, 94, 213);
            this.ClientSize = new Size(368, 200);
            this.FormBorderStyle = FormBorderStyle.None;
            // With no border and no taskbar entry, the window shows only the logo and the bar.
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Program.CMUC_PROCESS_NAME;
        }
    }
}
