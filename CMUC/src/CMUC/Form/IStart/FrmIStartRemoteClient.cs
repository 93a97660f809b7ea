/*
 * Shows a remote desktop share from a host and connects to it as soon as the form is built. The
 * host IP and port come from the owning FrmIStart. Title, button text, font and optional skin come
 * from resources and INI settings. Every close path runs FormClosing, which stops the remote
 * client and tells the owner to cancel the share.
 */
using CMUC.Class.Common;
using DevExpress.XtraEditors;
using RemoteClientController;
using RemoteClientController.Events;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CMUC.Form.IStart
{
    public partial class FrmIStartRemoteClient : XtraForm
    {
        /// <summary>
        /// Owner form: supplies the host address and receives CancelShare when this form closes.
        /// </summary>
        private FrmIStart frmIstart;
        /// <summary>
        /// Tracks whether RemoteInit last started or stopped the client.
        /// </summary>
        private bool isStart = false;

        public FrmIStartRemoteClient(FrmIStart argForm)
        {
            this.frmIstart = argForm;
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            // The port string is parsed with Convert.ToInt32, so a non-numeric port throws out of
            // the constructor.
            this.RemoteInit(frmIstart.m_IStartShareHostIP.Trim(), frmIstart.m_IStartShareHostPort.Trim());
            // Reads "IsDalteno" from the "Customize" INI section with default "0"; only the exact
            // value "1" selects the first title resource.
            bool IsDalteno = DefineClass.INI.iniControl.get_iniProfileString("IsDalteno", "0", "Customize") == "1" ? true : false;
            if (IsDalteno)
            {
                this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share");
            }
            else
            {
                this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share2");
            }
            shareCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share_end");
            // Font family comes from the language resource; the 9-point size is scaled by
            // DpiFontSizeChange.
            shareCancel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9.0f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // Same INI rule as above; UseDefaultLookAndFeel is turned off so the DevExpress
            // SkinName set here takes effect.
            bool IsJalbeTra = DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;
            if (IsJalbeTra)
            {
                this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }
        }
        
        /// <summary>
        /// Toggles: the first call sets up, wires the handler and starts; the next call stops,
        /// ignoring the arguments.
        /// </summary>
        public void RemoteInit(String argIP,String argPort)
        {
            if (isStart == false)
            {
                remoteClientControl.Setup(argIP, Convert.ToInt32(argPort));
                // Registered before Start so connection events raised during start-up reach the
                // handler.
                remoteClientControl.SetNetworkHandler(NetworkHandler);
                remoteClientControl.Start();

                isStart = true;
            }
            else
            {
                remoteClientControl.Stop();
                isStart = false;
            }
        }

        /// <summary>
        /// Takes no action on either Connected or Disconnect.
        /// </summary>
        private void NetworkHandler(NetworkArgs e)
        {
            switch (e.NetworkEvent)
            {
                case NetworkEvent.Connected:
                    break;

                case NetworkEvent.Disconnect:
                    break;
            }
        }

        private void shareCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where the actual teardown happens.
            this.Close();
        }

        private void FrmIStartRemoteClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the control directly rather than through RemoteInit, so it runs whatever
            // isStart holds.
            remoteClientControl.Stop();
            frmIstart.CancelShare();
        }

        private void FrmIStartRemoteClient_Load(object sender, EventArgs e)
        {
        }

        private void GrayMouseEnter(object sender, EventArgs e)
        {
            // The cast assumes the sender is a MySimpleButton; hover darkens it to gray 102.
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void GrayMouseLeave(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            // Restores gray 153, the designer's normal color.
            btn.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void GrayMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            // Pressed state uses the darkest gray, 51.
            btn.Appearance.BackColor = Color.FromArgb(51, 51, 51);
        }
    }
}
