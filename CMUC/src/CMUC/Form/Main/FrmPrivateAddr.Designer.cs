namespace CMUC.Form.Main
{
    partial class FrmPrivateAddr
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrivateAddr));
            this.labelEmail1 = new DevExpress.XtraEditors.LabelControl();
            this.labelPosition = new DevExpress.XtraEditors.LabelControl();
            this.labelHomePhone = new DevExpress.XtraEditors.LabelControl();
            this.labelOfficePhone = new DevExpress.XtraEditors.LabelControl();
            this.labelMobilePhone = new DevExpress.XtraEditors.LabelControl();
            this.labelFax = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtMobilePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtOfficePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtHomePhone = new DevExpress.XtraEditors.TextEdit();
            this.txtPosition = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail1 = new DevExpress.XtraEditors.TextEdit();
            this.labelOfficeAddr = new DevExpress.XtraEditors.LabelControl();
            this.txtOfficeAddr = new DevExpress.XtraEditors.TextEdit();
            this.labelHomeAddr = new DevExpress.XtraEditors.LabelControl();
            this.txtHomeAddr = new DevExpress.XtraEditors.TextEdit();
            this.labelDivision = new DevExpress.XtraEditors.LabelControl();
            this.txtOrganizerName = new DevExpress.XtraEditors.TextEdit();
            this.labelPrivateImg = new DevExpress.XtraEditors.LabelControl();
            this.txtPrivateImg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbtPrivateImg = new LibNCB_Skin.MySimpleButton();
            this.sbtCancel = new LibNCB_Skin.MySimpleButton();
            this.sbtSubmit = new LibNCB_Skin.MySimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrivateImg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEmail1
            // 
            this.labelEmail1.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelEmail1.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelEmail1.Location = new System.Drawing.Point(15, 298);
            this.labelEmail1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelEmail1.Name = "labelEmail1";
            this.labelEmail1.Size = new System.Drawing.Size(24, 12);
            this.labelEmail1.TabIndex = 26;
            this.labelEmail1.Text = "메일";
            // 
            // labelPosition
            // 
            this.labelPosition.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelPosition.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelPosition.Location = new System.Drawing.Point(15, 125);
            this.labelPosition.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(24, 12);
            this.labelPosition.TabIndex = 19;
            this.labelPosition.Text = "직책";
            // 
            // labelHomePhone
            // 
            this.labelHomePhone.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelHomePhone.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelHomePhone.Location = new System.Drawing.Point(15, 224);
            this.labelHomePhone.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelHomePhone.Name = "labelHomePhone";
            this.labelHomePhone.Size = new System.Drawing.Size(36, 12);
            this.labelHomePhone.TabIndex = 23;
            this.labelHomePhone.Text = "집전화";
            // 
            // labelOfficePhone
            // 
            this.labelOfficePhone.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelOfficePhone.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelOfficePhone.Location = new System.Drawing.Point(15, 174);
            this.labelOfficePhone.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelOfficePhone.Name = "labelOfficePhone";
            this.labelOfficePhone.Size = new System.Drawing.Size(48, 12);
            this.labelOfficePhone.TabIndex = 21;
            this.labelOfficePhone.Text = "회사전화";
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelMobilePhone.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelMobilePhone.Location = new System.Drawing.Point(15, 149);
            this.labelMobilePhone.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(48, 12);
            this.labelMobilePhone.TabIndex = 20;
            this.labelMobilePhone.Text = "휴대전화";
            // 
            // labelFax
            // 
            this.labelFax.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelFax.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelFax.Location = new System.Drawing.Point(15, 199);
            this.labelFax.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(48, 12);
            this.labelFax.TabIndex = 22;
            this.labelFax.Text = "회사팩스";
            // 
            // labelName
            // 
            this.labelName.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelName.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelName.Location = new System.Drawing.Point(15, 50);
            this.labelName.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(24, 12);
            this.labelName.TabIndex = 16;
            this.labelName.Text = "이름";
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelCompanyName.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelCompanyName.Location = new System.Drawing.Point(15, 75);
            this.labelCompanyName.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(36, 12);
            this.labelCompanyName.TabIndex = 17;
            this.labelCompanyName.Text = "회사명";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(124, 45);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.Properties.Appearance.Options.UseBorderColor = true;
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtName.Properties.MaxLength = 32;
            this.txtName.Size = new System.Drawing.Size(176, 18);
            this.txtName.TabIndex = 0;
            this.txtName.ToolTipTitle = "한글최대16자/영문최대32자";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompanyName.EditValue = "";
            this.txtCompanyName.Location = new System.Drawing.Point(124, 70);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCompanyName.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtCompanyName.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtCompanyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyName.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCompanyName.Properties.Appearance.Options.UseFont = true;
            this.txtCompanyName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCompanyName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCompanyName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCompanyName.Properties.MaxLength = 32;
            this.txtCompanyName.Size = new System.Drawing.Size(176, 18);
            this.txtCompanyName.TabIndex = 1;
            // 
            // txtFax
            // 
            this.txtFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFax.EditValue = "";
            this.txtFax.Location = new System.Drawing.Point(124, 194);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtFax.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.Appearance.Options.UseBorderColor = true;
            this.txtFax.Properties.Appearance.Options.UseFont = true;
            this.txtFax.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFax.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtFax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFax.Properties.MaxLength = 23;
            this.txtFax.Size = new System.Drawing.Size(176, 18);
            this.txtFax.TabIndex = 6;
            this.txtFax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.privateAddrNumCheck);
            this.txtFax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouserBtRight_MouseDown);
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobilePhone.EditValue = "";
            this.txtMobilePhone.Location = new System.Drawing.Point(124, 144);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobilePhone.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtMobilePhone.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtMobilePhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobilePhone.Properties.Appearance.Options.UseBorderColor = true;
            this.txtMobilePhone.Properties.Appearance.Options.UseFont = true;
            this.txtMobilePhone.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMobilePhone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtMobilePhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMobilePhone.Properties.MaxLength = 23;
            this.txtMobilePhone.Size = new System.Drawing.Size(176, 18);
            this.txtMobilePhone.TabIndex = 4;
            this.txtMobilePhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.privateAddrNumCheck);
            this.txtMobilePhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouserBtRight_MouseDown);
            // 
            // txtOfficePhone
            // 
            this.txtOfficePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOfficePhone.EditValue = "";
            this.txtOfficePhone.Location = new System.Drawing.Point(124, 169);
            this.txtOfficePhone.Name = "txtOfficePhone";
            this.txtOfficePhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOfficePhone.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtOfficePhone.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtOfficePhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtOfficePhone.Properties.Appearance.Options.UseBorderColor = true;
            this.txtOfficePhone.Properties.Appearance.Options.UseFont = true;
            this.txtOfficePhone.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOfficePhone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOfficePhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtOfficePhone.Properties.MaxLength = 23;
            this.txtOfficePhone.Size = new System.Drawing.Size(176, 18);
            this.txtOfficePhone.TabIndex = 5;
            this.txtOfficePhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.privateAddrNumCheck);
            this.txtOfficePhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouserBtRight_MouseDown);
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHomePhone.EditValue = "";
            this.txtHomePhone.Location = new System.Drawing.Point(124, 219);
            this.txtHomePhone.Name = "txtHomePhone";
            this.txtHomePhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHomePhone.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtHomePhone.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtHomePhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtHomePhone.Properties.Appearance.Options.UseBorderColor = true;
            this.txtHomePhone.Properties.Appearance.Options.UseFont = true;
            this.txtHomePhone.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHomePhone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtHomePhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHomePhone.Properties.MaxLength = 23;
            this.txtHomePhone.Size = new System.Drawing.Size(176, 18);
            this.txtHomePhone.TabIndex = 7;
            this.txtHomePhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.privateAddrNumCheck);
            this.txtHomePhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouserBtRight_MouseDown);
            // 
            // txtPosition
            // 
            this.txtPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPosition.EditValue = "";
            this.txtPosition.Location = new System.Drawing.Point(124, 120);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPosition.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtPosition.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtPosition.Properties.Appearance.Options.UseBackColor = true;
            this.txtPosition.Properties.Appearance.Options.UseBorderColor = true;
            this.txtPosition.Properties.Appearance.Options.UseFont = true;
            this.txtPosition.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPosition.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPosition.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPosition.Properties.MaxLength = 32;
            this.txtPosition.Size = new System.Drawing.Size(176, 18);
            this.txtPosition.TabIndex = 3;
            // 
            // txtEmail1
            // 
            this.txtEmail1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail1.EditValue = "";
            this.txtEmail1.Location = new System.Drawing.Point(124, 293);
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtEmail1.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtEmail1.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail1.Properties.Appearance.Options.UseBorderColor = true;
            this.txtEmail1.Properties.Appearance.Options.UseFont = true;
            this.txtEmail1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEmail1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtEmail1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEmail1.Properties.MaxLength = 128;
            this.txtEmail1.Size = new System.Drawing.Size(176, 18);
            this.txtEmail1.TabIndex = 10;
            // 
            // labelOfficeAddr
            // 
            this.labelOfficeAddr.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelOfficeAddr.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelOfficeAddr.Location = new System.Drawing.Point(15, 249);
            this.labelOfficeAddr.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelOfficeAddr.Name = "labelOfficeAddr";
            this.labelOfficeAddr.Size = new System.Drawing.Size(48, 12);
            this.labelOfficeAddr.TabIndex = 24;
            this.labelOfficeAddr.Text = "회사주소";
            // 
            // txtOfficeAddr
            // 
            this.txtOfficeAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOfficeAddr.EditValue = "";
            this.txtOfficeAddr.Location = new System.Drawing.Point(124, 244);
            this.txtOfficeAddr.Name = "txtOfficeAddr";
            this.txtOfficeAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOfficeAddr.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtOfficeAddr.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtOfficeAddr.Properties.Appearance.Options.UseBackColor = true;
            this.txtOfficeAddr.Properties.Appearance.Options.UseBorderColor = true;
            this.txtOfficeAddr.Properties.Appearance.Options.UseFont = true;
            this.txtOfficeAddr.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOfficeAddr.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOfficeAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtOfficeAddr.Properties.MaxLength = 100;
            this.txtOfficeAddr.Size = new System.Drawing.Size(176, 18);
            this.txtOfficeAddr.TabIndex = 8;
            // 
            // labelHomeAddr
            // 
            this.labelHomeAddr.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelHomeAddr.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelHomeAddr.Location = new System.Drawing.Point(15, 274);
            this.labelHomeAddr.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelHomeAddr.Name = "labelHomeAddr";
            this.labelHomeAddr.Size = new System.Drawing.Size(36, 12);
            this.labelHomeAddr.TabIndex = 25;
            this.labelHomeAddr.Text = "집주소";
            // 
            // txtHomeAddr
            // 
            this.txtHomeAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHomeAddr.EditValue = "";
            this.txtHomeAddr.Location = new System.Drawing.Point(124, 269);
            this.txtHomeAddr.Name = "txtHomeAddr";
            this.txtHomeAddr.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHomeAddr.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtHomeAddr.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtHomeAddr.Properties.Appearance.Options.UseBackColor = true;
            this.txtHomeAddr.Properties.Appearance.Options.UseBorderColor = true;
            this.txtHomeAddr.Properties.Appearance.Options.UseFont = true;
            this.txtHomeAddr.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHomeAddr.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtHomeAddr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHomeAddr.Properties.MaxLength = 100;
            this.txtHomeAddr.Size = new System.Drawing.Size(176, 18);
            this.txtHomeAddr.TabIndex = 9;
            // 
            // labelDivision
            // 
            this.labelDivision.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelDivision.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelDivision.Location = new System.Drawing.Point(15, 100);
            this.labelDivision.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelDivision.Name = "labelDivision";
            this.labelDivision.Size = new System.Drawing.Size(48, 12);
            this.labelDivision.TabIndex = 18;
            this.labelDivision.Text = "부서이름";
            // 
            // txtOrganizerName
            // 
            this.txtOrganizerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrganizerName.EditValue = "";
            this.txtOrganizerName.Location = new System.Drawing.Point(124, 95);
            this.txtOrganizerName.Name = "txtOrganizerName";
            this.txtOrganizerName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOrganizerName.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtOrganizerName.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtOrganizerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrganizerName.Properties.Appearance.Options.UseBorderColor = true;
            this.txtOrganizerName.Properties.Appearance.Options.UseFont = true;
            this.txtOrganizerName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOrganizerName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOrganizerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtOrganizerName.Properties.MaxLength = 32;
            this.txtOrganizerName.Size = new System.Drawing.Size(176, 18);
            this.txtOrganizerName.TabIndex = 2;
            // 
            // labelPrivateImg
            // 
            this.labelPrivateImg.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelPrivateImg.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelPrivateImg.Location = new System.Drawing.Point(15, 24);
            this.labelPrivateImg.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelPrivateImg.Name = "labelPrivateImg";
            this.labelPrivateImg.Size = new System.Drawing.Size(24, 12);
            this.labelPrivateImg.TabIndex = 15;
            this.labelPrivateImg.Text = "사진";
            // 
            // txtPrivateImg
            // 
            this.txtPrivateImg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrivateImg.EditValue = "";
            this.txtPrivateImg.Location = new System.Drawing.Point(124, 19);
            this.txtPrivateImg.Name = "txtPrivateImg";
            this.txtPrivateImg.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrivateImg.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.txtPrivateImg.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtPrivateImg.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrivateImg.Properties.Appearance.Options.UseBorderColor = true;
            this.txtPrivateImg.Properties.Appearance.Options.UseFont = true;
            this.txtPrivateImg.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrivateImg.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPrivateImg.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPrivateImg.Properties.ReadOnly = true;
            this.txtPrivateImg.Size = new System.Drawing.Size(110, 18);
            this.txtPrivateImg.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(113, 49);
            this.labelControl1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 13);
            this.labelControl1.TabIndex = 103;
            this.labelControl1.Text = "*";
            // 
            // sbtPrivateImg
            // 
            this.sbtPrivateImg.AllowFocus = false;
            this.sbtPrivateImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtPrivateImg.Appearance.BackColor = System.Drawing.Color.White;
            this.sbtPrivateImg.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 195, 195);
            this.sbtPrivateImg.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.sbtPrivateImg.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtPrivateImg.Appearance.Options.UseBackColor = true;
            this.sbtPrivateImg.Appearance.Options.UseBorderColor = true;
            this.sbtPrivateImg.Appearance.Options.UseFont = true;
            this.sbtPrivateImg.Appearance.Options.UseForeColor = true;
            this.sbtPrivateImg.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.sbtPrivateImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtPrivateImg.Location = new System.Drawing.Point(240, 18);
            this.sbtPrivateImg.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtPrivateImg.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtPrivateImg.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtPrivateImg.Name = "sbtPrivateImg";
            this.sbtPrivateImg.Size = new System.Drawing.Size(60, 20);
            this.sbtPrivateImg.TabIndex = 110;
            this.sbtPrivateImg.Text = "파일";
            this.sbtPrivateImg.Click += new System.EventHandler(this.clickPrivateImg);
            this.sbtPrivateImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.sbtPrivateImg.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.sbtPrivateImg.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // sbtCancel
            // 
            this.sbtCancel.AllowFocus = false;
            this.sbtCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sbtCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtCancel.Appearance.Options.UseBackColor = true;
            this.sbtCancel.Appearance.Options.UseBorderColor = true;
            this.sbtCancel.Appearance.Options.UseFont = true;
            this.sbtCancel.Appearance.Options.UseForeColor = true;
            this.sbtCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtCancel.Location = new System.Drawing.Point(230, 323);
            this.sbtCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtCancel.MinimumSize = new System.Drawing.Size(70, 20);
            this.sbtCancel.Name = "sbtCancel";
            this.sbtCancel.Size = new System.Drawing.Size(70, 31);
            this.sbtCancel.TabIndex = 106;
            this.sbtCancel.Text = "취소";
            this.sbtCancel.Click += new System.EventHandler(this.sbtCancel_Click);
            this.sbtCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtCancel.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtCancel.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // sbtSubmit
            // 
            this.sbtSubmit.AllowFocus = false;
            this.sbtSubmit.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sbtSubmit.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtSubmit.Appearance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.sbtSubmit.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtSubmit.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbtSubmit.Appearance.Options.UseBackColor = true;
            this.sbtSubmit.Appearance.Options.UseBorderColor = true;
            this.sbtSubmit.Appearance.Options.UseFont = true;
            this.sbtSubmit.Appearance.Options.UseForeColor = true;
            this.sbtSubmit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sbtSubmit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtSubmit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbtSubmit.Location = new System.Drawing.Point(154, 323);
            this.sbtSubmit.LookAndFeel.SkinName = "bravolia_tab";
            this.sbtSubmit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.sbtSubmit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtSubmit.MinimumSize = new System.Drawing.Size(70, 20);
            this.sbtSubmit.Name = "sbtSubmit";
            this.sbtSubmit.Size = new System.Drawing.Size(70, 31);
            this.sbtSubmit.TabIndex = 105;
            this.sbtSubmit.Text = "등록";
            this.sbtSubmit.Click += new System.EventHandler(this.save_Click);
            this.sbtSubmit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GrayMouseDown);
            this.sbtSubmit.MouseEnter += new System.EventHandler(this.GrayMouseEnter);
            this.sbtSubmit.MouseLeave += new System.EventHandler(this.GrayMouseLeave);
            // 
            // FrmPrivateAddr
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(314, 366);
            this.Controls.Add(this.sbtPrivateImg);
            this.Controls.Add(this.sbtCancel);
            this.Controls.Add(this.sbtSubmit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtPrivateImg);
            this.Controls.Add(this.labelPrivateImg);
            this.Controls.Add(this.txtOrganizerName);
            this.Controls.Add(this.labelDivision);
            this.Controls.Add(this.txtEmail1);
            this.Controls.Add(this.txtPosition);
            this.Controls.Add(this.txtHomePhone);
            this.Controls.Add(this.txtOfficePhone);
            this.Controls.Add(this.txtMobilePhone);
            this.Controls.Add(this.txtHomeAddr);
            this.Controls.Add(this.txtOfficeAddr);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelEmail1);
            this.Controls.Add(this.labelPosition);
            this.Controls.Add(this.labelHomePhone);
            this.Controls.Add(this.labelHomeAddr);
            this.Controls.Add(this.labelOfficePhone);
            this.Controls.Add(this.labelOfficeAddr);
            this.Controls.Add(this.labelMobilePhone);
            this.Controls.Add(this.labelFax);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelCompanyName);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(230, 404);
            this.Name = "FrmPrivateAddr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "개인주소록 추가";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPrivateAddr_FormClosed);
            this.Load += new System.EventHandler(this.FrmPrivateAddr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrivateImg.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelEmail1;
        private DevExpress.XtraEditors.LabelControl labelPosition;
        private DevExpress.XtraEditors.LabelControl labelHomePhone;
        private DevExpress.XtraEditors.LabelControl labelOfficePhone;
        private DevExpress.XtraEditors.LabelControl labelMobilePhone;
        private DevExpress.XtraEditors.LabelControl labelFax;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtMobilePhone;
        private DevExpress.XtraEditors.TextEdit txtOfficePhone;
        private DevExpress.XtraEditors.TextEdit txtHomePhone;
        private DevExpress.XtraEditors.TextEdit txtPosition;
        private DevExpress.XtraEditors.TextEdit txtEmail1;
        private DevExpress.XtraEditors.LabelControl labelOfficeAddr;
        private DevExpress.XtraEditors.TextEdit txtOfficeAddr;
        private DevExpress.XtraEditors.LabelControl labelHomeAddr;
        private DevExpress.XtraEditors.TextEdit txtHomeAddr;
        private DevExpress.XtraEditors.LabelControl labelDivision;
        private DevExpress.XtraEditors.TextEdit txtOrganizerName;
        private DevExpress.XtraEditors.LabelControl labelPrivateImg;
        private DevExpress.XtraEditors.TextEdit txtPrivateImg;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public LibNCB_Skin.MySimpleButton sbtSubmit;
        public LibNCB_Skin.MySimpleButton sbtCancel;
        public LibNCB_Skin.MySimpleButton sbtPrivateImg;
    }
}
