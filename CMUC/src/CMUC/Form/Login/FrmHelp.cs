/*
 * Shows the product name, version and build date in a small window with a close button, and names
 * the window after openType, such as "FrmHelp_login". However the window is closed, it clears the
 * frmHelp reference on whichever of the login or main window was passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Form.Main;

namespace CMUC.Form.Login
{
    /// <summary>
    /// 프로그램 정보 창. 로그인 창("login") 또는 메인 창("main")의 메뉴에서 열리고, 닫히면 연 창의 frmHelp 를 비운다.
    /// </summary>
    public class FrmHelp : BaseForm
    {
        private readonly FrmLogin frmLogin;
        private readonly FrmMain frmMain;

        public FrmHelp(string openType, FrmLogin frmLogin, FrmMain frmMain = null)
        {
            this.frmLogin = frmLogin;
            this.frmMain = frmMain;

            Label lblVersion = new Label();
            lblVersion.AutoSize = false;
            lblVersion.Dock = DockStyle.Fill;
            lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblVersion.Text = string.Format("bravoLia UCE\r\n{0}\r\n{1}", Program.UCAppVersion, Program.UCAppDate);

            Button btnClose = new Button();
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_close");
            btnClose.Click += (sender, e) => this.Close();

            this.Controls.Add(lblVersion);
            // Added after the filled label, the button is docked first, so the label takes only
            // the space left above it.
            this.Controls.Add(btnClose);
            this.ClientSize = new Size(300, 160);
            this.Name = "FrmHelp_" + openType;
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_about_uce");
            this.FormClosed += FrmHelp_FormClosed;
        }

        private void FrmHelp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // frmMain defaults to null, so each reference is cleared only when one was given.
            if (frmLogin != null) frmLogin.frmHelp = null;
            if (frmMain != null) frmMain.frmHelp = null;
        }
    }
}
