namespace CMUC.Form.Common
{
    partial class FrmServerIpSetting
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

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmServerIpSetting));
            this.textEditIPInfo = new DevExpress.XtraEditors.TextEdit();
            this.lblServerIp = new DevExpress.XtraEditors.LabelControl();
            this.textEditPortInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTLSKeyPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new LibNCB_Skin.MySimpleButton();
            this.save = new LibNCB_Skin.MySimpleButton();
            this.cbEditIPInfo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPortInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTLSKeyPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEditIPInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditIPInfo
            // 
            this.textEditIPInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditIPInfo.Location = new System.Drawing.Point(129, 16);
            this.textEditIPInfo.Name = "textEditIPInfo";
            this.textEditIPInfo.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditIPInfo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.textEditIPInfo.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditIPInfo.Properties.Appearance.Options.UseFont = true;
            this.textEditIPInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditIPInfo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditIPInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditIPInfo.Properties.MaxLength = 30;
            this.textEditIPInfo.Size = new System.Drawing.Size(127, 20);
            this.textEditIPInfo.TabIndex = 0;
            this.textEditIPInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serverIpEnter);
            this.textEditIPInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEditIPInfo_KeyPress);
            // 
            // lblServerIp
            // 
            this.lblServerIp.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblServerIp.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblServerIp.Location = new System.Drawing.Point(16, 21);
            this.lblServerIp.Name = "lblServerIp";
            this.lblServerIp.Size = new System.Drawing.Size(48, 12);
            this.lblServerIp.TabIndex = 3;
            this.lblServerIp.Text = "서버설정";
            // 
            // textEditPortInfo
            // 
            this.textEditPortInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditPortInfo.Location = new System.Drawing.Point(129, 50);
            this.textEditPortInfo.Name = "textEditPortInfo";
            this.textEditPortInfo.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditPortInfo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.textEditPortInfo.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditPortInfo.Properties.Appearance.Options.UseFont = true;
            this.textEditPortInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPortInfo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditPortInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditPortInfo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPortInfo.Properties.Mask.EditMask = "\\d+";
            this.textEditPortInfo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditPortInfo.Properties.MaxLength = 6;
            this.textEditPortInfo.Size = new System.Drawing.Size(127, 20);
            this.textEditPortInfo.TabIndex = 1;
            this.textEditPortInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serverIpEnter);
            this.textEditPortInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEditPortInfo_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelControl1.Location = new System.Drawing.Point(16, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 12);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "포트설정";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelControl2.Location = new System.Drawing.Point(16, 89);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(98, 12);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "TLS Key 비밀번호";
            // 
            // textEditTLSKeyPassword
            // 
            this.textEditTLSKeyPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditTLSKeyPassword.Location = new System.Drawing.Point(129, 84);
            this.textEditTLSKeyPassword.Name = "textEditTLSKeyPassword";
            this.textEditTLSKeyPassword.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditTLSKeyPassword.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.textEditTLSKeyPassword.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditTLSKeyPassword.Properties.Appearance.Options.UseFont = true;
            this.textEditTLSKeyPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTLSKeyPassword.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditTLSKeyPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditTLSKeyPassword.Properties.PasswordChar = '*';
            this.textEditTLSKeyPassword.Size = new System.Drawing.Size(127, 20);
            this.textEditTLSKeyPassword.TabIndex = 5;
            this.textEditTLSKeyPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditTLSKeyPassword_KeyUp);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(186, 122);
            this.btnCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 31);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.btnCancel.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // save
            // 
            this.save.AllowFocus = false;
            this.save.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.save.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.save.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.save.Appearance.ForeColor = System.Drawing.Color.White;
            this.save.Appearance.Options.UseBackColor = true;
            this.save.Appearance.Options.UseBorderColor = true;
            this.save.Appearance.Options.UseFont = true;
            this.save.Appearance.Options.UseForeColor = true;
            this.save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.save.Location = new System.Drawing.Point(106, 122);
            this.save.LookAndFeel.SkinName = "bravolia_tab";
            this.save.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.save.LookAndFeel.UseDefaultLookAndFeel = false;
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(70, 31);
            this.save.TabIndex = 18;
            this.save.Text = "확인";
            this.save.Click += new System.EventHandler(this.save_Click);
            this.save.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.save.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.save.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // cbEditIPInfo
            // 
            this.cbEditIPInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbEditIPInfo.EditValue = 2;
            this.cbEditIPInfo.Location = new System.Drawing.Point(129, 17);
            this.cbEditIPInfo.Name = "cbEditIPInfo";
            this.cbEditIPInfo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbEditIPInfo.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.cbEditIPInfo.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cbEditIPInfo.Properties.Appearance.Options.UseBackColor = true;
            this.cbEditIPInfo.Properties.Appearance.Options.UseFont = true;
            this.cbEditIPInfo.Properties.Appearance.Options.UseForeColor = true;
            this.cbEditIPInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.cbEditIPInfo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbEditIPInfo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F);
            this.cbEditIPInfo.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbEditIPInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEditIPInfo.Properties.DropDownRows = 8;
            this.cbEditIPInfo.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbEditIPInfo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbEditIPInfo.Size = new System.Drawing.Size(127, 18);
            this.cbEditIPInfo.TabIndex = 20;
            this.cbEditIPInfo.SelectedIndexChanged += new System.EventHandler(this.cbEditIPInfo_SelectedIndexChanged);
            // 
            // FrmServerIpSetting
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(274, 172);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.save);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditTLSKeyPassword);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblServerIp);
            this.Controls.Add(this.textEditPortInfo);
            this.Controls.Add(this.cbEditIPInfo);
            this.Controls.Add(this.textEditIPInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmServerIpSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "서버설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmServerIpSetting_FormClosing);
            this.Load += new System.EventHandler(this.FrmServerIpSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditIPInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPortInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTLSKeyPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEditIPInfo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit textEditIPInfo;
        private DevExpress.XtraEditors.LabelControl lblServerIp;
        private DevExpress.XtraEditors.TextEdit textEditPortInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditTLSKeyPassword;
        public LibNCB_Skin.MySimpleButton btnCancel;
        public LibNCB_Skin.MySimpleButton save;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbEditIPInfo;
    }
}
