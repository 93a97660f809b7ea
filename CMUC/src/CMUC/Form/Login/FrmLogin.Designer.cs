namespace CMUC.Form.Login
{
    partial class FrmLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.txtLoginId = new DevExpress.XtraEditors.TextEdit();
            this.txtLoginPassWord = new DevExpress.XtraEditors.TextEdit();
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
            this.btnMenu = new LibNCB_Skin.SkinButton();
            this.btnClose = new LibNCB_Skin.SkinButton();
            this.btnMini = new LibNCB_Skin.SkinButton();
            this.LogoPictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.panelHide = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbLoginState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelLoginText = new System.Windows.Forms.Panel();
            this.labelLoginID = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sbtnLogin = new LibNCB_Skin.MySimpleButton();
            this.chkAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.chkSavePassword = new DevExpress.XtraEditors.CheckEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.lblLoginDescription = new DevExpress.XtraEditors.LabelControl();
            this.plTitleBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginPassWord.Properties)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.contextMenuStripNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureEdit.Properties)).BeginInit();
            this.panelHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLoginState.Properties)).BeginInit();
            this.panelLoginText.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // plTitleBar
            // 
            this.plTitleBar.BackColor = System.Drawing.Color.FromArgb(25, 124, 239);
            this.plTitleBar.BackgroundImage = null;
            this.plTitleBar.Controls.Add(this.pictureBox1);
            this.plTitleBar.Controls.Add(this.btnMenu);
            this.plTitleBar.Controls.Add(this.btnClose);
            this.plTitleBar.Controls.Add(this.btnMini);
            this.plTitleBar.Controls.Add(this.loginTitleLabelControl);
            this.plTitleBar.Location = new System.Drawing.Point(1, 0);
            this.plTitleBar.Size = new System.Drawing.Size(364, 28);
            this.plTitleBar.TabIndex = 6;
            this.plTitleBar.Paint += new System.Windows.Forms.PaintEventHandler(this.plTitleBar_Paint);
            this.plTitleBar.Controls.SetChildIndex(this.loginTitleLabelControl, 0);
            this.plTitleBar.Controls.SetChildIndex(this.btnMini, 0);
            this.plTitleBar.Controls.SetChildIndex(this.btnClose, 0);
            this.plTitleBar.Controls.SetChildIndex(this.btnMenu, 0);
            this.plTitleBar.Controls.SetChildIndex(this.pictureBox1, 0);
            // 
            // txtLoginId
            // 
            this.txtLoginId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoginId.Location = new System.Drawing.Point(78, 5);
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLoginId.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLoginId.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(109, 110, 113);
            this.txtLoginId.Properties.Appearance.Options.UseBackColor = true;
            this.txtLoginId.Properties.Appearance.Options.UseFont = true;
            this.txtLoginId.Properties.Appearance.Options.UseForeColor = true;
            this.txtLoginId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoginId.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtLoginId.Properties.AutoHeight = false;
            this.txtLoginId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtLoginId.Properties.MaxLength = 64;
            this.txtLoginId.Size = new System.Drawing.Size(138, 19);
            this.txtLoginId.TabIndex = 0;
            this.txtLoginId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoginId_KeyDown);
            // 
            // txtLoginPassWord
            // 
            this.txtLoginPassWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoginPassWord.Location = new System.Drawing.Point(78, 5);
            this.txtLoginPassWord.Name = "txtLoginPassWord";
            this.txtLoginPassWord.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLoginPassWord.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLoginPassWord.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(109, 110, 113);
            this.txtLoginPassWord.Properties.Appearance.Options.UseBackColor = true;
            this.txtLoginPassWord.Properties.Appearance.Options.UseFont = true;
            this.txtLoginPassWord.Properties.Appearance.Options.UseForeColor = true;
            this.txtLoginPassWord.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLoginPassWord.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtLoginPassWord.Properties.AutoHeight = false;
            this.txtLoginPassWord.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtLoginPassWord.Properties.MaxLength = 15;
            this.txtLoginPassWord.Properties.PasswordChar = '*';
            this.txtLoginPassWord.Size = new System.Drawing.Size(138, 19);
            this.txtLoginPassWord.TabIndex = 1;
            this.txtLoginPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoginPassWord_KeyDown);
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
            this.contextMenu.Size = new System.Drawing.Size(141, 70);
            // 
            // tsmiGenenal
            // 
            this.tsmiGenenal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiServerIpChage,
            this.tsmiClose});
            this.tsmiGenenal.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiGenenal.Name = "tsmiGenenal";
            this.tsmiGenenal.Size = new System.Drawing.Size(140, 22);
            this.tsmiGenenal.Text = "일반";
            // 
            // tsmiServerIpChage
            // 
            this.tsmiServerIpChage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmiServerIpChage.Name = "tsmiServerIpChage";
            this.tsmiServerIpChage.Size = new System.Drawing.Size(124, 22);
            this.tsmiServerIpChage.Text = "서버설정";
            this.tsmiServerIpChage.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsmiServerIpChage.Click += new System.EventHandler(this.tsmiServerIpChage_Click);
            // 
            // tsmiClose
            // 
            this.tsmiClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(124, 22);
            this.tsmiClose.Text = "종료";
            this.tsmiClose.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // tsmiTools
            // 
            this.tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOption});
            this.tsmiTools.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Size = new System.Drawing.Size(140, 22);
            this.tsmiTools.Text = "도구";
            // 
            // tsmiOption
            // 
            this.tsmiOption.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiOption.Name = "tsmiOption";
            this.tsmiOption.Size = new System.Drawing.Size(124, 22);
            this.tsmiOption.Text = "환경설정";
            this.tsmiOption.Click += new System.EventHandler(this.tsmiOption_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(140, 22);
            this.tsmiHelp.Text = "bravoLia UCE 정보";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipText = "bravoLia UCE";
            this.notifyIcon.BalloonTipTitle = "bravoLia UCE";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "bravoLia UCE";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // contextMenuStripNotify
            // 
            this.contextMenuStripNotify.Font = new System.Drawing.Font("돋움", 9F);
            this.contextMenuStripNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen,
            this.toolStripMenuItemExit});
            this.contextMenuStripNotify.Name = "contextMenuStripNotify";
            this.contextMenuStripNotify.ShowImageMargin = false;
            this.contextMenuStripNotify.ShowItemToolTips = false;
            this.contextMenuStripNotify.Size = new System.Drawing.Size(76, 48);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(75, 22);
            this.toolStripMenuItemOpen.Text = "열기";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(75, 22);
            this.toolStripMenuItemExit.Text = "종료";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // loginTitleLabelControl
            // 
            this.loginTitleLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            // btnMenu
            // 
            this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.CheckButton = false;
            this.btnMenu.Checked = false;
            this.btnMenu.Location = new System.Drawing.Point(292, 7);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.RadioButton = false;
            this.btnMenu.SetBackImage = ((System.Drawing.Image)(CMUC.Properties.Resources.setting_icon1));
            this.btnMenu.SetBackImageArrange = true;
            this.btnMenu.SetBackImageCut = 3;
            this.btnMenu.Size = new System.Drawing.Size(16, 16);
            this.btnMenu.TabIndex = 101;
            this.btnMenu.Text = "123123123";
            this.loginToolTipController.SetToolTip(this.btnMenu, "설정");
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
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
            this.btnClose.SetBackImage = ((System.Drawing.Image)(CMUC.Properties.Resources.window_close_icon));
            this.btnClose.SetBackImageArrange = true;
            this.btnClose.SetBackImageCut = 3;
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.TabIndex = 101;
            this.btnClose.Text = "123123123";
            this.loginToolTipController.SetToolTip(this.btnClose, "닫기");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMini
            // 
            this.btnMini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMini.BackColor = System.Drawing.Color.Transparent;
            this.btnMini.CheckButton = false;
            this.btnMini.Checked = false;
            this.btnMini.Location = new System.Drawing.Point(316, 7);
            this.btnMini.Name = "btnMini";
            this.btnMini.RadioButton = false;
            this.btnMini.SetBackImage = ((System.Drawing.Image)(CMUC.Properties.Resources.window_min_icon));
            this.btnMini.SetBackImageArrange = true;
            this.btnMini.SetBackImageCut = 3;
            this.btnMini.Size = new System.Drawing.Size(16, 16);
            this.btnMini.TabIndex = 100;
            this.btnMini.Text = "123123123";
            this.loginToolTipController.SetToolTip(this.btnMini, "최소화");
            this.btnMini.UseVisualStyleBackColor = false;
            this.btnMini.Click += new System.EventHandler(this.btnMini_Click);
            // 
            // LogoPictureEdit
            // 
            this.LogoPictureEdit.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.LogoPictureEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LogoPictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LogoPictureEdit.Location = new System.Drawing.Point(64, 88);
            this.LogoPictureEdit.Name = "LogoPictureEdit";
            this.LogoPictureEdit.Properties.AllowFocused = false;
            this.LogoPictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LogoPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.LogoPictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LogoPictureEdit.Properties.InitialImage = null;
            this.LogoPictureEdit.Properties.ReadOnly = true;
            this.LogoPictureEdit.Properties.ShowMenu = false;
            this.LogoPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.LogoPictureEdit.ShowToolTips = false;
            this.LogoPictureEdit.Size = new System.Drawing.Size(240, 210);
            this.LogoPictureEdit.TabIndex = 8;
            this.LogoPictureEdit.Visible = false;
            this.LogoPictureEdit.EditValueChanged += new System.EventHandler(this.LogoPictureEdit_EditValueChanged);
            // 
            // panelHide
            // 
            this.panelHide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHide.BackColor = System.Drawing.Color.White;
            this.panelHide.Controls.Add(this.label1);
            this.panelHide.Controls.Add(this.cbLoginState);
            this.panelHide.Location = new System.Drawing.Point(74, 378);
            this.panelHide.Name = "panelHide";
            this.panelHide.Size = new System.Drawing.Size(220, 28);
            this.panelHide.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("돋움", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(109, 110, 113);
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 12);
            this.label1.TabIndex = 102;
            this.label1.Text = "내 프레즌스";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbLoginState
            // 
            this.cbLoginState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLoginState.EditValue = 2;
            this.cbLoginState.Location = new System.Drawing.Point(87, 6);
            this.cbLoginState.Name = "cbLoginState";
            this.cbLoginState.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbLoginState.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbLoginState.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 124, 239);
            this.cbLoginState.Properties.Appearance.Options.UseBackColor = true;
            this.cbLoginState.Properties.Appearance.Options.UseFont = true;
            this.cbLoginState.Properties.Appearance.Options.UseForeColor = true;
            this.cbLoginState.Properties.Appearance.Options.UseTextOptions = true;
            this.cbLoginState.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cbLoginState.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbLoginState.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9F);
            this.cbLoginState.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbLoginState.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cbLoginState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLoginState.Properties.DropDownRows = 8;
            this.cbLoginState.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbLoginState.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbLoginState.Size = new System.Drawing.Size(130, 16);
            this.cbLoginState.TabIndex = 4;
            // 
            // panelLoginText
            // 
            this.panelLoginText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLoginText.BackColor = System.Drawing.Color.White;
            this.panelLoginText.Controls.Add(this.txtLoginId);
            this.panelLoginText.Controls.Add(this.labelLoginID);
            this.panelLoginText.Location = new System.Drawing.Point(74, 314);
            this.panelLoginText.Name = "panelLoginText";
            this.panelLoginText.Size = new System.Drawing.Size(220, 28);
            this.panelLoginText.TabIndex = 10;
            this.panelLoginText.Click += new System.EventHandler(this.panelLoginText_Click);
            this.panelLoginText.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLoginText_Paint);
            // 
            // labelLoginID
            // 
            this.labelLoginID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLoginID.AutoSize = true;
            this.labelLoginID.BackColor = System.Drawing.Color.Transparent;
            this.labelLoginID.Font = new System.Drawing.Font("돋움", 9F);
            this.labelLoginID.ForeColor = System.Drawing.Color.FromArgb(109, 110, 113);
            this.labelLoginID.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLoginID.Location = new System.Drawing.Point(5, 9);
            this.labelLoginID.Margin = new System.Windows.Forms.Padding(0);
            this.labelLoginID.Name = "labelLoginID";
            this.labelLoginID.Size = new System.Drawing.Size(41, 12);
            this.labelLoginID.TabIndex = 103;
            this.labelLoginID.Text = "아이디";
            this.labelLoginID.Click += new System.EventHandler(this.labelLoginID_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.txtLoginPassWord);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(74, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(220, 28);
            this.panel1.TabIndex = 11;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("돋움", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(109, 110, 113);
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 104;
            this.label2.Text = "비밀번호";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(CMUC.Properties.Resources.Calvalin_LG_logo_70x26));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Location = new System.Drawing.Point(1, 579);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(364, 45);
            this.panel2.TabIndex = 105;
            // 
            // sbtnLogin
            // 
            this.sbtnLogin.AllowFocus = false;
            this.sbtnLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(55, 202, 233);
            this.sbtnLogin.Appearance.BorderColor = System.Drawing.Color.FromArgb(55, 202, 233);
            this.sbtnLogin.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtnLogin.Appearance.Options.UseBackColor = true;
            this.sbtnLogin.Appearance.Options.UseBorderColor = true;
            this.sbtnLogin.Appearance.Options.UseFont = true;
            this.sbtnLogin.Appearance.Options.UseForeColor = true;
            this.sbtnLogin.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtnLogin.Location = new System.Drawing.Point(74, 457);
            this.sbtnLogin.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtnLogin.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtnLogin.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnLogin.Name = "sbtnLogin";
            this.sbtnLogin.Size = new System.Drawing.Size(220, 31);
            this.sbtnLogin.TabIndex = 5;
            this.sbtnLogin.Text = "로그인";
            this.sbtnLogin.Click += new System.EventHandler(this.sbtnLogin_Click);
            this.sbtnLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sbtnLogin_MouseDown);
            this.sbtnLogin.MouseEnter += new System.EventHandler(this.sbtnLogin_MouseEnter);
            this.sbtnLogin.MouseLeave += new System.EventHandler(this.sbtnLogin_MouseLeave);
            this.sbtnLogin.MouseHover += new System.EventHandler(this.sbtnLogin_MouseHover);
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoLogin.Location = new System.Drawing.Point(74, 412);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoLogin.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkAutoLogin.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkAutoLogin.Properties.Appearance.Options.UseBackColor = true;
            this.chkAutoLogin.Properties.Appearance.Options.UseFont = true;
            this.chkAutoLogin.Properties.Appearance.Options.UseForeColor = true;
            this.chkAutoLogin.Properties.AutoWidth = true;
            this.chkAutoLogin.Properties.Caption = "자동 로그인";
            this.chkAutoLogin.Properties.LookAndFeel.SkinName = "bravolia_tab_2";
            this.chkAutoLogin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkAutoLogin.Size = new System.Drawing.Size(86, 19);
            this.chkAutoLogin.TabIndex = 107;
            this.chkAutoLogin.CheckedChanged += new System.EventHandler(this.chkAutoLogin_CheckedChanged);
            // 
            // chkSavePassword
            // 
            this.chkSavePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSavePassword.Location = new System.Drawing.Point(194, 412);
            this.chkSavePassword.Name = "chkSavePassword";
            this.chkSavePassword.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSavePassword.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.chkSavePassword.Properties.Appearance.Options.UseFont = true;
            this.chkSavePassword.Properties.Appearance.Options.UseForeColor = true;
            this.chkSavePassword.Properties.AutoWidth = true;
            this.chkSavePassword.Properties.Caption = " 비밀번호 저장";
            this.chkSavePassword.Properties.LookAndFeel.SkinName = "bravolia_tab_2";
            this.chkSavePassword.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkSavePassword.Size = new System.Drawing.Size(102, 19);
            this.chkSavePassword.TabIndex = 108;
            this.chkSavePassword.Visible = false;
            this.chkSavePassword.CheckedChanged += new System.EventHandler(this.chkSavePassword_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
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
            this.panel3.BackgroundImage = ((System.Drawing.Image)(CMUC.Properties.Resources.bravoLia_logo_104x14));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel3.Location = new System.Drawing.Point(225, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(129, 27);
            this.panel3.TabIndex = 109;
            // 
            // lblLoginDescription
            // 
            this.lblLoginDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoginDescription.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.lblLoginDescription.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLoginDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLoginDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblLoginDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblLoginDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoginDescription.Location = new System.Drawing.Point(2, 492);
            this.lblLoginDescription.Name = "lblLoginDescription";
            this.lblLoginDescription.Size = new System.Drawing.Size(362, 86);
            this.lblLoginDescription.TabIndex = 107;
            this.lblLoginDescription.Text = "lblLoginDescription";
            // 
            // FrmLogin
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseImage = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(366, 636);
            this.Controls.Add(this.lblLoginDescription);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.chkSavePassword);
            this.Controls.Add(this.chkAutoLogin);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelLoginText);
            this.Controls.Add(this.LogoPictureEdit);
            this.Controls.Add(this.sbtnLogin);
            this.Controls.Add(this.panelHide);
            this.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximumSize = new System.Drawing.Size(366, 636);
            this.MinimumSize = new System.Drawing.Size(320, 380);
            this.Name = "FrmLogin";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "bravoLia UCE";
            this.TitlebarIconImage = CMUC.Properties.Resources.white_logo;
            this.Activated += new System.EventHandler(this.FrmLogin_Activated);
            this.Deactivate += new System.EventHandler(this.FrmLogin_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLogin_FormClosed);
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.SizeChanged += new System.EventHandler(this.FrmLogin_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.FrmLogin_VisibleChanged);
            this.Move += new System.EventHandler(this.FrmLogin_Move);
            this.Controls.SetChildIndex(this.panelHide, 0);
            this.Controls.SetChildIndex(this.sbtnLogin, 0);
            this.Controls.SetChildIndex(this.LogoPictureEdit, 0);
            this.Controls.SetChildIndex(this.panelLoginText, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.chkAutoLogin, 0);
            this.Controls.SetChildIndex(this.chkSavePassword, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.lblLoginDescription, 0);
            this.Controls.SetChildIndex(this.plTitleBar, 0);
            this.plTitleBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginPassWord.Properties)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.contextMenuStripNotify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureEdit.Properties)).EndInit();
            this.panelHide.ResumeLayout(false);
            this.panelHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLoginState.Properties)).EndInit();
            this.panelLoginText.ResumeLayout(false);
            this.panelLoginText.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtLoginId;
        private DevExpress.XtraEditors.TextEdit txtLoginPassWord;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiGenenal;
        private System.Windows.Forms.ToolStripMenuItem tsmiServerIpChage;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiOption;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private LibNCB_Skin.SkinButton btnMini;
        private LibNCB_Skin.SkinButton btnClose;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotify;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private DevExpress.XtraEditors.LabelControl loginTitleLabelControl;
        private DevExpress.XtraEditors.PictureEdit LogoPictureEdit;
        private DevExpress.Utils.ToolTipController loginToolTipController;
        private System.Windows.Forms.Panel panelHide;
        private LibNCB_Skin.SkinButton btnMenu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelLoginText;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelLoginID;
        private System.Windows.Forms.Label label2;
        public LibNCB_Skin.MySimpleButton sbtnLogin;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbLoginState;
        public DevExpress.XtraEditors.CheckEdit chkAutoLogin;
        public DevExpress.XtraEditors.CheckEdit chkSavePassword;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LabelControl lblLoginDescription;
    }
}
