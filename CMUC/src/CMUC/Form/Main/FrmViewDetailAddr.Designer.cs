namespace CMUC.Form.Main
{
    partial class FrmViewDetailAddr
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmViewDetailAddr));
            this.barManagerDetail = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.popupMenuDetail = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManagerImg = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.labeldepartmentName = new DevExpress.XtraEditors.LabelControl();
            this.labelClass = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelMobilePhone = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.panelInfo = new DevExpress.XtraEditors.PanelControl();
            this.sbt_member = new LibNCB_Skin.SkinButton();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl_photo = new DevExpress.XtraEditors.PanelControl();
            this.lblExtNumber = new DevExpress.XtraEditors.LabelControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblDivisionName = new System.Windows.Forms.TextBox();
            this.lblMobilePhone = new System.Windows.Forms.TextBox();
            this.lblOfficeFax = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCompanyName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblOfficePhone = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.memoCompanyEmail = new System.Windows.Forms.TextBox();
            this.lblOfficeAddr = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfo)).BeginInit();
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_photo)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManagerDetail
            // 
            this.barManagerDetail.DockControls.Add(this.barDockControlTop);
            this.barManagerDetail.DockControls.Add(this.barDockControlBottom);
            this.barManagerDetail.DockControls.Add(this.barDockControlLeft);
            this.barManagerDetail.DockControls.Add(this.barDockControlRight);
            this.barManagerDetail.Form = this;
            this.barManagerDetail.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1});
            this.barManagerDetail.MaxItemId = 1;
            this.barManagerDetail.TransparentEditors = true;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(284, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 290);
            this.barDockControlBottom.Size = new System.Drawing.Size(284, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 290);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(284, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 290);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "대화가능";
            this.barSubItem1.Id = 0;
            this.barSubItem1.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.MenuBar.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.SideStrip.Options.UseFont = true;
            this.barSubItem1.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.barSubItem1.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // popupMenuDetail
            // 
            this.popupMenuDetail.Manager = this.barManagerDetail;
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupMenuDetail.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuDetail.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupMenuDetail.Name = "popupMenuDetail";
            // 
            // barManagerImg
            // 
            this.barManagerImg.DockControls.Add(this.barDockControl1);
            this.barManagerImg.DockControls.Add(this.barDockControl2);
            this.barManagerImg.DockControls.Add(this.barDockControl3);
            this.barManagerImg.DockControls.Add(this.barDockControl4);
            this.barManagerImg.Form = this;
            this.barManagerImg.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem2});
            this.barManagerImg.MaxItemId = 1;
            this.barManagerImg.TransparentEditors = true;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(284, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 290);
            this.barDockControl2.Size = new System.Drawing.Size(284, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 290);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(284, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 290);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "대화가능";
            this.barSubItem2.Id = 0;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // labeldepartmentName
            // 
            this.labeldepartmentName.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labeldepartmentName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labeldepartmentName.Location = new System.Drawing.Point(13, 7);
            this.labeldepartmentName.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labeldepartmentName.MinimumSize = new System.Drawing.Size(90, 12);
            this.labeldepartmentName.Name = "labeldepartmentName";
            this.labeldepartmentName.Size = new System.Drawing.Size(90, 15);
            this.labeldepartmentName.TabIndex = 114;
            this.labeldepartmentName.Text = "부서이름";
            // 
            // labelClass
            // 
            this.labelClass.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelClass.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelClass.Location = new System.Drawing.Point(13, 7);
            this.labelClass.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labelClass.MinimumSize = new System.Drawing.Size(90, 12);
            this.labelClass.Name = "labelClass";
            this.labelClass.Size = new System.Drawing.Size(90, 15);
            this.labelClass.TabIndex = 112;
            this.labelClass.Text = "직책";
            // 
            // labelCompanyEmail
            // 
            this.labelCompanyEmail.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelCompanyEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelCompanyEmail.Location = new System.Drawing.Point(13, 7);
            this.labelCompanyEmail.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labelCompanyEmail.MinimumSize = new System.Drawing.Size(90, 12);
            this.labelCompanyEmail.Name = "labelCompanyEmail";
            this.labelCompanyEmail.Size = new System.Drawing.Size(90, 15);
            this.labelCompanyEmail.TabIndex = 106;
            this.labelCompanyEmail.Text = "회사전화";
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelMobilePhone.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelMobilePhone.Location = new System.Drawing.Point(13, 7);
            this.labelMobilePhone.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labelMobilePhone.MinimumSize = new System.Drawing.Size(90, 12);
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(90, 15);
            this.labelMobilePhone.TabIndex = 101;
            this.labelMobilePhone.Text = "휴대전화";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Appearance.BackColor = System.Drawing.Color.White;
            this.labelCompanyName.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelCompanyName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelCompanyName.Location = new System.Drawing.Point(13, 7);
            this.labelCompanyName.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labelCompanyName.MinimumSize = new System.Drawing.Size(90, 12);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(90, 15);
            this.labelCompanyName.TabIndex = 97;
            this.labelCompanyName.Text = "회사명";
            // 
            // panelInfo
            // 
            this.panelInfo.Appearance.BackColor = System.Drawing.Color.White;
            this.panelInfo.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelInfo.Appearance.Options.UseBackColor = true;
            this.panelInfo.Appearance.Options.UseBorderColor = true;
            this.panelInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInfo.Controls.Add(this.sbt_member);
            this.panelInfo.Controls.Add(this.lblName);
            this.panelInfo.Controls.Add(this.panelControl_photo);
            this.panelInfo.Controls.Add(this.lblExtNumber);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.panelInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(284, 80);
            this.panelInfo.TabIndex = 10;
            this.panelInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.panelInfo_Paint);
            // 
            // sbt_member
            // 
            this.sbt_member.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbt_member.BackColor = System.Drawing.Color.Transparent;
            this.sbt_member.CheckButton = false;
            this.sbt_member.Checked = false;
            this.sbt_member.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbt_member.Location = new System.Drawing.Point(260, 9);
            this.sbt_member.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.sbt_member.Name = "sbt_member";
            this.sbt_member.RadioButton = false;
            this.sbt_member.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbt_member.SetBackImage")));
            this.sbt_member.SetBackImageArrange = true;
            this.sbt_member.SetBackImageCut = 3;
            this.sbt_member.Size = new System.Drawing.Size(18, 17);
            this.sbt_member.TabIndex = 118;
            this.sbt_member.Text = "z";
            this.sbt_member.UseVisualStyleBackColor = false;
            this.sbt_member.Click += new System.EventHandler(this.sbt_member_Click);
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblName.Location = new System.Drawing.Point(108, 27);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblName.MinimumSize = new System.Drawing.Size(150, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(150, 33);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "이름";
            this.lblName.UseMnemonic = false;
            // 
            // panelControl_photo
            // 
            this.panelControl_photo.AutoSize = true;
            this.panelControl_photo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_photo.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl_photo.ContentImage")));
            this.panelControl_photo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelControl_photo.Location = new System.Drawing.Point(13, 10);
            this.panelControl_photo.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.panelControl_photo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl_photo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl_photo.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl_photo.Name = "panelControl_photo";
            this.panelControl_photo.Size = new System.Drawing.Size(60, 60);
            this.panelControl_photo.TabIndex = 17;
            // 
            // lblExtNumber
            // 
            this.lblExtNumber.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblExtNumber.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.lblExtNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExtNumber.Location = new System.Drawing.Point(88, 35);
            this.lblExtNumber.Margin = new System.Windows.Forms.Padding(3, 7, 1, 3);
            this.lblExtNumber.Name = "lblExtNumber";
            this.lblExtNumber.Size = new System.Drawing.Size(0, 15);
            this.lblExtNumber.TabIndex = 102;
            this.lblExtNumber.UseMnemonic = false;
            this.lblExtNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblExtNumber_MouseClick);
            // 
            // lblDivisionName
            // 
            this.lblDivisionName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDivisionName.BackColor = System.Drawing.Color.White;
            this.lblDivisionName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDivisionName.ForeColor = System.Drawing.Color.DimGray;
            this.lblDivisionName.Location = new System.Drawing.Point(108, 4);
            this.lblDivisionName.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.lblDivisionName.Multiline = true;
            this.lblDivisionName.Name = "lblDivisionName";
            this.lblDivisionName.ReadOnly = true;
            this.lblDivisionName.Size = new System.Drawing.Size(169, 19);
            this.lblDivisionName.TabIndex = 115;
            this.lblDivisionName.TabStop = false;
            this.lblDivisionName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMobilePhone.BackColor = System.Drawing.Color.White;
            this.lblMobilePhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMobilePhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMobilePhone.Font = new System.Drawing.Font("돋움", 9F);
            this.lblMobilePhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.lblMobilePhone.Location = new System.Drawing.Point(108, 4);
            this.lblMobilePhone.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.lblMobilePhone.Multiline = true;
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.ReadOnly = true;
            this.lblMobilePhone.Size = new System.Drawing.Size(169, 19);
            this.lblMobilePhone.TabIndex = 113;
            this.lblMobilePhone.TabStop = false;
            this.lblMobilePhone.WordWrap = false;
            this.lblMobilePhone.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMobilePhone_MouseClick);
            this.lblMobilePhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // lblOfficeFax
            // 
            this.lblOfficeFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOfficeFax.BackColor = System.Drawing.Color.White;
            this.lblOfficeFax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblOfficeFax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblOfficeFax.ForeColor = System.Drawing.Color.DimGray;
            this.lblOfficeFax.Location = new System.Drawing.Point(108, 4);
            this.lblOfficeFax.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.lblOfficeFax.Multiline = true;
            this.lblOfficeFax.Name = "lblOfficeFax";
            this.lblOfficeFax.ReadOnly = true;
            this.lblOfficeFax.Size = new System.Drawing.Size(169, 19);
            this.lblOfficeFax.TabIndex = 112;
            this.lblOfficeFax.TabStop = false;
            this.lblOfficeFax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // lblPosition
            // 
            this.lblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosition.BackColor = System.Drawing.Color.White;
            this.lblPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPosition.ForeColor = System.Drawing.Color.DimGray;
            this.lblPosition.Location = new System.Drawing.Point(108, 4);
            this.lblPosition.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.lblPosition.Multiline = true;
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.ReadOnly = true;
            this.lblPosition.Size = new System.Drawing.Size(169, 19);
            this.lblPosition.TabIndex = 114;
            this.lblPosition.TabStop = false;
            this.lblPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCompanyName);
            this.panel1.Controls.Add(this.labelCompanyName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 26);
            this.panel1.TabIndex = 147;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompanyName.BackColor = System.Drawing.Color.White;
            this.lblCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCompanyName.ForeColor = System.Drawing.Color.DimGray;
            this.lblCompanyName.Location = new System.Drawing.Point(108, 4);
            this.lblCompanyName.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.lblCompanyName.Multiline = true;
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.ReadOnly = true;
            this.lblCompanyName.Size = new System.Drawing.Size(169, 19);
            this.lblCompanyName.TabIndex = 118;
            this.lblCompanyName.TabStop = false;
            this.lblCompanyName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labeldepartmentName);
            this.panel2.Controls.Add(this.lblDivisionName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 106);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(284, 26);
            this.panel2.TabIndex = 149;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelClass);
            this.panel4.Controls.Add(this.lblPosition);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 132);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(284, 26);
            this.panel4.TabIndex = 151;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.labelMobilePhone);
            this.panel6.Controls.Add(this.lblMobilePhone);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 158);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(284, 26);
            this.panel6.TabIndex = 153;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblOfficePhone);
            this.panel7.Controls.Add(this.labelCompanyEmail);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 184);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(284, 26);
            this.panel7.TabIndex = 154;
            // 
            // lblOfficePhone
            // 
            this.lblOfficePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOfficePhone.BackColor = System.Drawing.Color.White;
            this.lblOfficePhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblOfficePhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOfficePhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.lblOfficePhone.Location = new System.Drawing.Point(108, 4);
            this.lblOfficePhone.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.lblOfficePhone.Multiline = true;
            this.lblOfficePhone.Name = "lblOfficePhone";
            this.lblOfficePhone.ReadOnly = true;
            this.lblOfficePhone.Size = new System.Drawing.Size(169, 19);
            this.lblOfficePhone.TabIndex = 113;
            this.lblOfficePhone.TabStop = false;
            this.lblOfficePhone.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblOfficePhone_MouseClick);
            this.lblOfficePhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.labelControl1);
            this.panel8.Controls.Add(this.lblOfficeFax);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 210);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(284, 26);
            this.panel8.TabIndex = 163;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelControl1.Location = new System.Drawing.Point(13, 7);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labelControl1.MinimumSize = new System.Drawing.Size(90, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 15);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "회사팩스";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.labelControl5);
            this.panel10.Controls.Add(this.memoCompanyEmail);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 236);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(284, 26);
            this.panel10.TabIndex = 165;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelControl5.Location = new System.Drawing.Point(13, 7);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labelControl5.MinimumSize = new System.Drawing.Size(90, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 15);
            this.labelControl5.TabIndex = 106;
            this.labelControl5.Text = "메일";
            // 
            // memoCompanyEmail
            // 
            this.memoCompanyEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memoCompanyEmail.BackColor = System.Drawing.Color.White;
            this.memoCompanyEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.memoCompanyEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.memoCompanyEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.memoCompanyEmail.Location = new System.Drawing.Point(108, 5);
            this.memoCompanyEmail.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.memoCompanyEmail.Multiline = true;
            this.memoCompanyEmail.Name = "memoCompanyEmail";
            this.memoCompanyEmail.ReadOnly = true;
            this.memoCompanyEmail.Size = new System.Drawing.Size(169, 19);
            this.memoCompanyEmail.TabIndex = 112;
            this.memoCompanyEmail.TabStop = false;
            this.memoCompanyEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.memoCompanyEmail_MouseClick);
            this.memoCompanyEmail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // lblOfficeAddr
            // 
            this.lblOfficeAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOfficeAddr.BackColor = System.Drawing.Color.White;
            this.lblOfficeAddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblOfficeAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lblOfficeAddr.ForeColor = System.Drawing.Color.DimGray;
            this.lblOfficeAddr.Location = new System.Drawing.Point(108, 5);
            this.lblOfficeAddr.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.lblOfficeAddr.Multiline = true;
            this.lblOfficeAddr.Name = "lblOfficeAddr";
            this.lblOfficeAddr.ReadOnly = true;
            this.lblOfficeAddr.Size = new System.Drawing.Size(169, 19);
            this.lblOfficeAddr.TabIndex = 114;
            this.lblOfficeAddr.TabStop = false;
            this.lblOfficeAddr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBox_MouseDown_ForHideCaret);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelControl3.Location = new System.Drawing.Point(13, 7);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.labelControl3.MinimumSize = new System.Drawing.Size(90, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 15);
            this.labelControl3.TabIndex = 106;
            this.labelControl3.Text = "회사주소";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Controls.Add(this.lblOfficeAddr);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 262);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(284, 26);
            this.panel3.TabIndex = 175;
            // 
            // FrmViewDetailAddr
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 290);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelInfo);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 328);
            this.Name = "FrmViewDetailAddr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "상세정보";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmViewDetail_FormClosed);
            this.Load += new System.EventHandler(this.FrmViewDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfo)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_photo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.BarManager barManagerDetail;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarManager barManagerImg;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.PanelControl panelInfo;
        private DevExpress.XtraEditors.LabelControl lblExtNumber;
        private DevExpress.XtraEditors.PanelControl panelControl_photo;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl labelMobilePhone;  
        private DevExpress.XtraEditors.LabelControl labelCompanyEmail;
        private DevExpress.XtraEditors.LabelControl labeldepartmentName;
        private DevExpress.XtraEditors.LabelControl labelClass;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox lblOfficeFax;
        private System.Windows.Forms.TextBox lblMobilePhone;
        private System.Windows.Forms.TextBox lblPosition;
        private System.Windows.Forms.TextBox lblDivisionName;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox lblCompanyName;
        private System.Windows.Forms.TextBox memoCompanyEmail;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TextBox lblOfficePhone;
        private System.Windows.Forms.TextBox lblOfficeAddr;
        private LibNCB_Skin.SkinButton sbt_member;
        private DevExpress.XtraBars.PopupMenu popupMenuDetail;

    }
}
