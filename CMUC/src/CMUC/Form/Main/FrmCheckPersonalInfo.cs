/*
 * Shows terms text handed over by the login form and requires the user to tick the agreement box.
 * On OK it posts the user id and terms version to the terms service and, if the server reports
 * success, lets the login form continue. Only the four-argument constructor prepares the form for
 * use, because most handlers read the login form's user id, terms service, bounds or close
 * handler. Load fills texts, fonts and the read-only terms view. Cancel, the close button and the
 * tray Exit item all share one quit confirmation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CMUC.Class.Common;
using dorroTra;
using nexusXMPP;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using System.Net;
using System.Text;
using CMUC.Form.Login;
using CMUC.Controls.Extensions;
using System.IO;
using DevExpress.XtraRichEdit;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;

namespace CMUC.Form.Main
{
    public class FrmCheckPersonalInfo : BaseForm
    {
        private log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(FrmCheckPersonalInfo));

        private Point location;
        private Size size;
        private FrmLogin frmLogin;

        private ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiGenenal;
        private System.Windows.Forms.ToolStripMenuItem tsmiServerIpChage;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotify;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private LabelControl loginTitleLabelControl;
        private ToolTipController loginToolTipController;
        private LibNCB_Skin.SkinButton btnClose;
        private Panel panel2;
        private PictureBox pictureBox1;
        private Panel panel3;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private RichEditControl txtPrivateInfoDetail;
        public DevExpress.XtraEditors.CheckEdit chkAgreeTerms;
        public LibNCB_Skin.MySimpleButton sbtnOk;
        public LibNCB_Skin.MySimpleButton sbtnCancel;
        private LabelControl labelPrivateInfoExplain;
        /// <summary>
        /// Version string received from the login form and sent back unchanged as the version field
        /// when the user agrees.
        /// </summary>
        private string termsVersion = string.Empty;
        /// <summary>
        /// First of the two terms texts; the Load handler joins both into the read-only viewer.
        /// </summary>
        private string termsTerms1 = string.Empty;
        private string termsTerms2 = string.Empty;
        private LabelControl lblLoginDescription;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds no controls and sets no login form; only the constructor below prepares the form
        /// for display.
        /// </summary>
        public FrmCheckPersonalInfo()
        {
        }

        /// <summary>
        /// InitializeComponent runs before the fields are stored so that every control exists
        /// before Load runs.
        /// </summary>
        public FrmCheckPersonalInfo(FrmLogin frmLogin, string version, string terms1, string terms2)
        {
            InitializeComponent();
            termsVersion = version;
            termsTerms1 = terms1;
            termsTerms2 = terms2;

            this.frmLogin = frmLogin;
        }

        /// <summary>
        /// Copies the login form's bounds so this form sits exactly over it; StartPosition is
        /// Manual, so the assigned Location is kept.
        /// </summary>
        public void SetLocationAndSize()
        {
            this.Location = frmLogin.Location;
            this.Size = frmLogin.Size;
        }

        /// <summary>
        /// Wired to the title label's MouseMove and handed to the base form's drag helper, so the
        /// window can be dragged by its title.
        /// </summary>
        private void FormMove_MouseMove(object sender, MouseEventArgs e)
        {
            MouseDownForFormMove(sender, e);
        }

        /// <summary>
        /// Tray menu Open: shows the form again and brings it to the front.
        /// </summary>
        private void toolStripMenuItemOpen_Click(System.Object sender, System.EventArgs e)
        {
            this.Visible = true;
            this.SetForeground();
        }

        /// <summary>
        /// Tray menu Exit reuses Cancel, so quitting from the tray asks the same Yes/No question.
        /// </summary>
        private void toolStripMenuItemExit_Click(System.Object sender, System.EventArgs e)
        {
            sbtnCancel_Click(sender, e);
        }

        private void sbtnOk_Click(object sender, EventArgs e)
        {
            // Without the tick the server is never contacted; a notice is shown and the form stays
            // as it is.
            if(!chkAgreeTerms.Checked)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("text_information_policy_desc"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Replaces the checkbox and buttons with the connecting text. The request below runs
            // synchronously on the UI thread, and on success the label stays up while the login
            // form takes over.
            DisplayLoginDescription(true);

            if (RequestTermsAgree())
            {
                frmLogin.LoginRequestMenuLevel();
            }
            else
            {
                // Brings back the checkbox and buttons so the user can try again.
                DisplayLoginDescription(false);
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_call_retry_error"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// true shows only the status label and false shows only the checkbox and both buttons. The
        /// label covers the same lower area (y 487 to 573) as those controls, so exactly one group
        /// is visible.
        /// </summary>
        private void DisplayLoginDescription(bool flag)
        {
            lblLoginDescription.Visible = flag;
            chkAgreeTerms.Visible = !flag;
            sbtnCancel.Visible = !flag;
            sbtnOk.Visible = !flag;
        }

        /// <summary>
        /// Posts a form-urlencoded body of userid and version to the service URI plus "/agree",
        /// then reads the whole reply as text. The reply is split on '|' and only the second field
        /// is checked. For example, "x|0" gives true and "x|1" gives false. A reply with no '|'
        /// throws on index 1, and that exception, like any network error, is logged and turned into
        /// false.
        /// </summary>
        private bool RequestTermsAgree()
        {
            bool result = false;
            try
            {
                string userid = nexusJid.nexusUnescapeNode(frmLogin.m_UserID);
                string strServerResult = string.Empty;
                // This assignment is process-wide, so it also applies to every later
                // HttpWebRequest in the application.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;

                string strUri;
                strUri = frmLogin.termsService.ServiceUri.Trim() + "/agree";

                StringBuilder sbParam = new StringBuilder();
                sbParam.Append("userid=" + userid);
                sbParam.Append("&version=" + termsVersion);

                // ContentLength must be the UTF-8 byte count, not the string length; the two
                // differ when the id has non-ASCII characters.
                byte[] requestBodyBuffer = Encoding.UTF8.GetBytes(sbParam.ToString());

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(strUri);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.ContentLength = requestBodyBuffer.Length;

                // The body is written and the stream closed before GetResponse, which sends the
                // request and waits for the server.
                Stream st = webRequest.GetRequestStream();
                st.Write(requestBodyBuffer, 0, requestBodyBuffer.Length);
                st.Close();

                //Get Response
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                Stream respPostStream = webResponse.GetResponseStream();
                // Decoded with Encoding.Default, the system's default code page on .NET Framework,
                // not necessarily UTF-8.
                StreamReader srr = new StreamReader(respPostStream, Encoding.Default);
                string[] responseData = srr.ReadToEnd().Split('|');

                if (responseData[1].Equals("0"))
                {
                    result = true;
                }

            }
            catch(Exception ex)
            {
                // Logged under the method's name before reporting failure to sbtnOk_Click.
                dorroTra.ExceptionLog.Dump(ex, "RequestTermsAgree");
                return false;
            }

            return result;
        }


        /// <summary>
        /// InitializeComponent makes the tray icon visible, so hiding the form alone would leave
        /// the icon in the notification area.
        /// </summary>
        public void HideFormAndTrayNotifyIcon()
        {
            this.Visible = false;
            this.notifyIcon.Visible = false;
        }

        private void FrmCheckPersonalInfo_Load(object sender, EventArgs e)
        {
            // Sets localized texts and fonts before the terms text is assigned.
            UpdateUI();

            // The three line breaks leave two blank lines between the first and second terms
            // texts.
            txtPrivateInfoDetail.Text = termsTerms1 + "\r\n\r\n\r\n" + termsTerms2;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // A zero-width or zero-height client area, for example when the window is minimized,
            // cannot be used to build a LinearGradientBrush, so painting is skipped.
            if (ClientRectangle.Height == 0 || ClientRectangle.Width == 0) return;
            // At 90 degrees the gradient runs from light blue at the top to dark blue at the
            // bottom.
            using (System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, Color.FromArgb(117, 202, 249), Color.FromArgb(5, 94, 213), 90.0F))
                e.Graphics.FillRectangle(br, this.ClientRectangle);
        }

        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            // Yes calls Application.Exit, which closes every open form. No leaves everything
            // unchanged.
            if (MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_want_quit"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Replaces each designer font with the family named by the font_language resource, scaled
        /// by DpiFontSize.DpiFontSizeChange. Body text uses 9 pt, while both buttons (bold) and the
        /// status label use 9.75 pt. This runs after the texts are set, from UpdateUI.
        /// </summary>
        private void SetAllFontChange()
        {
            this.tsmiGenenal.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.tsmiTools.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.tsmiOption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.tsmiHelp.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            this.loginTitleLabelControl.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            this.loginToolTipController.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.loginToolTipController.AppearanceTitle.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            this.txtPrivateInfoDetail.Appearance.Text.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAgreeTerms.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            this.sbtnOk.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbtnCancel.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75f), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblLoginDescription.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75f));
            this.labelPrivateInfoExplain.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));
            this.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }

        /// <summary>
        /// Overwrites the designer strings with texts from the shared resource manager. When the
        /// INI entry IsJalbeTra in section Customize reads "1" (default "0"), the icon and skin are
        /// swapped too. Fonts are applied last.
        /// </summary>
        private void UpdateUI()
        {
            labelPrivateInfoExplain.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_terms_of_use_desc");
            chkAgreeTerms.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_agreement");
            sbtnOk.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_ok");
            sbtnCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            toolStripMenuItemOpen.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_open");
            toolStripMenuItemExit.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_exit");
            lblLoginDescription.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_connecting");
            if (CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1")
            {
                this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            SetAllFontChange();
        }

        /// <summary>
        /// Forwards the close to the login form's handler, so closing this form has the same effect
        /// there as closing the login form itself.
        /// </summary>
        private void FrmCheckPersonalInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmLogin.FrmLogin_FormClosed(sender, e);
        }

        /// <summary>
        /// The title bar close button asks the same quit question as Cancel instead of closing
        /// directly.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            sbtnCancel_Click(sender, e);
        }

        /// <summary>
        /// components holds the context menus, tray icon and tooltip controller created with it, so
        /// disposing the container releases them as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. plTitleBar comes from the base form and is only
        /// configured here. The size is capped at 366x636 with a minimum of 320x380, and the tray
        /// icon starts visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCheckPersonalInfo));
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGenenal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiServerIpChage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.loginTitleLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.loginToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnClose = new LibNCB_Skin.SkinButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.txtPrivateInfoDetail = new DevExpress.XtraRichEdit.RichEditControl();
            this.chkAgreeTerms = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnOk = new LibNCB_Skin.MySimpleButton();
            this.sbtnCancel = new LibNCB_Skin.MySimpleButton();
            this.labelPrivateInfoExplain = new DevExpress.XtraEditors.LabelControl();
            this.lblLoginDescription = new DevExpress.XtraEditors.LabelControl();
            this.plTitleBar.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.contextMenuStripNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgreeTerms.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // plTitleBar
            // 
            this.plTitleBar.BackColor = System.Drawing.Color.FromArgb(25, 124, 239);
            this.plTitleBar.BackgroundImage = null;
            this.plTitleBar.Controls.Add(this.pictureBox1);
            this.plTitleBar.Controls.Add(this.btnClose);
            this.plTitleBar.Controls.Add(this.loginTitleLabelControl);
            this.plTitleBar.Location = new System.Drawing.Point(1, 0);
            this.plTitleBar.Size = new System.Drawing.Size(364, 28);
            this.plTitleBar.TabIndex = 6;
            this.plTitleBar.Controls.SetChildIndex(this.loginTitleLabelControl, 0);
            this.plTitleBar.Controls.SetChildIndex(this.btnClose, 0);
            this.plTitleBar.Controls.SetChildIndex(this.pictureBox1, 0);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGenenal,
            this.tsmiTools,
            this.tsmiHelp});
            this.contextMenu.Name = "contextMenuStrip1";
            this.contextMenu.ShowImageMargin = false;
            this.contextMenu.ShowItemToolTips = false;
            this.contextMenu.Size = new System.Drawing.Size(163, 70);
            // 
            // tsmiGenenal
            // 
            this.tsmiGenenal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiServerIpChage,
            this.tsmiClose});
            this.tsmiGenenal.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiGenenal.Name = "tsmiGenenal";
            this.tsmiGenenal.Size = new System.Drawing.Size(162, 22);
            this.tsmiGenenal.Text = "일반";
            // 
            // tsmiServerIpChage
            // 
            this.tsmiServerIpChage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmiServerIpChage.Name = "tsmiServerIpChage";
            this.tsmiServerIpChage.Size = new System.Drawing.Size(142, 22);
            this.tsmiServerIpChage.Text = "서버설정";
            this.tsmiServerIpChage.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tsmiClose
            // 
            this.tsmiClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(142, 22);
            this.tsmiClose.Text = "종료";
            this.tsmiClose.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tsmiTools
            // 
            this.tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOption});
            this.tsmiTools.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Size = new System.Drawing.Size(162, 22);
            this.tsmiTools.Text = "도구";
            // 
            // tsmiOption
            // 
            this.tsmiOption.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiOption.Name = "tsmiOption";
            this.tsmiOption.Size = new System.Drawing.Size(142, 22);
            this.tsmiOption.Text = "환경설정";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(162, 22);
            this.tsmiHelp.Text = "bravoLia UCE 정보";
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipText = "bravoLia UCE";
            this.notifyIcon.BalloonTipTitle = "bravoLia UCE";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "bravoLia UCE";
            this.notifyIcon.Visible = true;
            // 
            // contextMenuStripNotify
            // 
            this.contextMenuStripNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen,
            this.toolStripMenuItemExit});
            this.contextMenuStripNotify.Name = "contextMenuStripNotify";
            this.contextMenuStripNotify.ShowImageMargin = false;
            this.contextMenuStripNotify.ShowItemToolTips = false;
            this.contextMenuStripNotify.Size = new System.Drawing.Size(84, 52);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(83, 24);
            this.toolStripMenuItemOpen.Text = "열기";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(83, 24);
            this.toolStripMenuItemExit.Text = "종료";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // loginTitleLabelControl
            // 
            this.loginTitleLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.loginTitleLabelControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.loginTitleLabelControl.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.loginTitleLabelControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.loginTitleLabelControl.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.loginTitleLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.loginTitleLabelControl.Location = new System.Drawing.Point(3, 2);
            this.loginTitleLabelControl.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.loginTitleLabelControl.Name = "loginTitleLabelControl";
            this.loginTitleLabelControl.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.loginTitleLabelControl.Size = new System.Drawing.Size(356, 25);
            this.loginTitleLabelControl.TabIndex = 52;
            this.loginTitleLabelControl.Text = " bravoLia UCE";
            this.loginTitleLabelControl.ToolTipController = this.loginToolTipController;
            this.loginTitleLabelControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMove_MouseMove);
            // 
            // loginToolTipController
            // 
            this.loginToolTipController.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.loginToolTipController.Appearance.Options.UseFont = true;
            this.loginToolTipController.Appearance.Options.UseTextOptions = true;
            this.loginToolTipController.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.loginToolTipController.AppearanceTitle.Font = new System.Drawing.Font("돋움", 9F);
            this.loginToolTipController.AppearanceTitle.Options.UseFont = true;
            this.loginToolTipController.AppearanceTitle.Options.UseTextOptions = true;
            this.loginToolTipController.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.loginToolTipController.ShowShadow = false;
            this.loginToolTipController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.CheckButton = false;
            this.btnClose.Checked = false;
            this.btnClose.Location = new System.Drawing.Point(339, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.RadioButton = false;
            this.btnClose.SetBackImage = CMUC.Properties.Resources.window_close_icon;
            this.btnClose.SetBackImageArrange = true;
            this.btnClose.SetBackImageCut = 3;
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.TabIndex = 101;
            this.btnClose.Text = "123123123";
            this.loginToolTipController.SetToolTip(this.btnClose, "닫기");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = CMUC.Properties.Resources.Calvalin_LG_logo_70x26;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Location = new System.Drawing.Point(1, 579);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(364, 45);
            this.panel2.TabIndex = 105;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 184;
            this.pictureBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = CMUC.Properties.Resources.bravoLia_logo_104x14;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel3.Location = new System.Drawing.Point(225, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(129, 27);
            this.panel3.TabIndex = 109;
            // 
            // txtPrivateInfoDetail
            // 
            this.txtPrivateInfoDetail.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.txtPrivateInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrivateInfoDetail.Appearance.Text.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrivateInfoDetail.Appearance.Text.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtPrivateInfoDetail.Appearance.Text.Options.UseFont = true;
            this.txtPrivateInfoDetail.Appearance.Text.Options.UseForeColor = true;
            this.txtPrivateInfoDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPrivateInfoDetail.EnableToolTips = false;
            this.txtPrivateInfoDetail.Location = new System.Drawing.Point(19, 114);
            this.txtPrivateInfoDetail.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.txtPrivateInfoDetail.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtPrivateInfoDetail.Margin = new System.Windows.Forms.Padding(0);
            this.txtPrivateInfoDetail.Name = "txtPrivateInfoDetail";
            this.txtPrivateInfoDetail.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.txtPrivateInfoDetail.Options.HorizontalRuler.ShowLeftIndent = false;
            this.txtPrivateInfoDetail.Options.HorizontalRuler.ShowRightIndent = false;
            this.txtPrivateInfoDetail.Options.HorizontalRuler.ShowTabs = false;
            this.txtPrivateInfoDetail.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtPrivateInfoDetail.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.txtPrivateInfoDetail.Options.Printing.EnableCommentBackgroundOnPrint = false;
            this.txtPrivateInfoDetail.Options.Printing.EnableCommentFillOnPrint = false;
            this.txtPrivateInfoDetail.ReadOnly = true;
            this.txtPrivateInfoDetail.Size = new System.Drawing.Size(327, 363);
            this.txtPrivateInfoDetail.TabIndex = 110;
            this.txtPrivateInfoDetail.TabStop = false;
            this.txtPrivateInfoDetail.Views.DraftView.Padding = new System.Windows.Forms.Padding(0);
            this.txtPrivateInfoDetail.Views.SimpleView.Padding = new System.Windows.Forms.Padding(0);
            // 
            // chkAgreeTerms
            // 
            this.chkAgreeTerms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAgreeTerms.Location = new System.Drawing.Point(21, 490);
            this.chkAgreeTerms.Name = "chkAgreeTerms";
            this.chkAgreeTerms.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkAgreeTerms.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkAgreeTerms.Properties.Appearance.Options.UseFont = true;
            this.chkAgreeTerms.Properties.Appearance.Options.UseForeColor = true;
            this.chkAgreeTerms.Properties.AutoWidth = true;
            this.chkAgreeTerms.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkAgreeTerms.Properties.Caption = "동의함";
            this.chkAgreeTerms.Properties.LookAndFeel.SkinName = "bravolia_tab_2";
            this.chkAgreeTerms.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkAgreeTerms.Size = new System.Drawing.Size(67, 19);
            this.chkAgreeTerms.TabIndex = 112;
            // 
            // sbtnOk
            // 
            this.sbtnOk.AllowFocus = false;
            this.sbtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(55, 202, 233);
            this.sbtnOk.Appearance.BorderColor = System.Drawing.Color.FromArgb(55, 202, 233);
            this.sbtnOk.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtnOk.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtnOk.Appearance.Options.UseBackColor = true;
            this.sbtnOk.Appearance.Options.UseBorderColor = true;
            this.sbtnOk.Appearance.Options.UseFont = true;
            this.sbtnOk.Appearance.Options.UseForeColor = true;
            this.sbtnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtnOk.Location = new System.Drawing.Point(19, 524);
            this.sbtnOk.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtnOk.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtnOk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnOk.Name = "sbtnOk";
            this.sbtnOk.Size = new System.Drawing.Size(155, 31);
            this.sbtnOk.TabIndex = 111;
            this.sbtnOk.Text = "확인";
            this.sbtnOk.Click += new System.EventHandler(this.sbtnOk_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.AllowFocus = false;
            this.sbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnCancel.Appearance.BackColor = System.Drawing.Color.Silver;
            this.sbtnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(55, 202, 233);
            this.sbtnCancel.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtnCancel.Appearance.Options.UseBackColor = true;
            this.sbtnCancel.Appearance.Options.UseBorderColor = true;
            this.sbtnCancel.Appearance.Options.UseFont = true;
            this.sbtnCancel.Appearance.Options.UseForeColor = true;
            this.sbtnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtnCancel.Location = new System.Drawing.Point(191, 524);
            this.sbtnCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(155, 31);
            this.sbtnCancel.TabIndex = 114;
            this.sbtnCancel.Text = "취소";
            this.sbtnCancel.Click += new System.EventHandler(this.sbtnCancel_Click);
            // 
            // labelPrivateInfoExplain
            // 
            this.labelPrivateInfoExplain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPrivateInfoExplain.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelPrivateInfoExplain.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelPrivateInfoExplain.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelPrivateInfoExplain.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelPrivateInfoExplain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPrivateInfoExplain.Location = new System.Drawing.Point(19, 77);
            this.labelPrivateInfoExplain.Name = "labelPrivateInfoExplain";
            this.labelPrivateInfoExplain.Size = new System.Drawing.Size(327, 34);
            this.labelPrivateInfoExplain.TabIndex = 115;
            this.labelPrivateInfoExplain.Text = "서비스 이용을 위해 개인정보 수집동의를 해 주셔야 합니다.";
            // 
            // lblLoginDescription
            // 
            this.lblLoginDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoginDescription.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.lblLoginDescription.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLoginDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLoginDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblLoginDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblLoginDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoginDescription.Location = new System.Drawing.Point(2, 487);
            this.lblLoginDescription.Name = "lblLoginDescription";
            this.lblLoginDescription.Size = new System.Drawing.Size(362, 86);
            this.lblLoginDescription.TabIndex = 116;
            this.lblLoginDescription.Text = "lblLoginDescription";
            this.lblLoginDescription.Visible = false;
            // 
            // FrmCheckPersonalInfo
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseImage = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 636);
            this.Controls.Add(this.labelPrivateInfoExplain);
            this.Controls.Add(this.sbtnCancel);
            this.Controls.Add(this.chkAgreeTerms);
            this.Controls.Add(this.sbtnOk);
            this.Controls.Add(this.txtPrivateInfoDetail);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblLoginDescription);
            this.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximumSize = new System.Drawing.Size(366, 636);
            this.MinimumSize = new System.Drawing.Size(320, 380);
            this.Name = "FrmCheckPersonalInfo";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "bravoLia UCE";
            this.TitlebarIconImage = CMUC.Properties.Resources.white_logo;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCheckPersonalInfo_FormClosed);
            this.Load += new System.EventHandler(this.FrmCheckPersonalInfo_Load);
            this.Controls.SetChildIndex(this.lblLoginDescription, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.plTitleBar, 0);
            this.Controls.SetChildIndex(this.txtPrivateInfoDetail, 0);
            this.Controls.SetChildIndex(this.sbtnOk, 0);
            this.Controls.SetChildIndex(this.chkAgreeTerms, 0);
            this.Controls.SetChildIndex(this.sbtnCancel, 0);
            this.Controls.SetChildIndex(this.labelPrivateInfoExplain, 0);
            this.plTitleBar.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.contextMenuStripNotify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgreeTerms.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
