namespace CMUC.Form.Common
{
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();

            this.TextEditCurrentPassword.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.TextEditCurrentPassword.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEditCurrentPassword.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEditCurrentPassword.Properties.Appearance.Options.UseFont = true;
            this.TextEditCurrentPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEditCurrentPassword.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEditCurrentPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TextEditCurrentPassword.Properties.MaxLength = 15;
            this.TextEditCurrentPassword.Properties.PasswordChar = '*';
            this.TextEditCurrentPassword.Size = new System.Drawing.Size(260, 18);
            this.TextEditCurrentPassword.TabIndex = 0;
            // 
            // TabPageCall
            // 
            this.TabPageCall.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageCall.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageCall.Appearance.Header.Options.UseFont = true;
            this.TabPageCall.Appearance.Header.Options.UseForeColor = true;
            this.TabPageCall.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageCall.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageCall.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageCall.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageCall.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageCall.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageCall.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageCall.AutoScroll = true;
            this.TabPageCall.Controls.Add(this.groupControl1);
            this.TabPageCall.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPageCall.Name = "TabPageCall";
            this.TabPageCall.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageCall.PageVisible = false;
            this.TabPageCall.Size = new System.Drawing.Size(328, 364);
            this.TabPageCall.Text = "  전화";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtCallruleVoiceMail);
            this.groupControl1.Controls.Add(this.chkCallEndAlert);
            this.groupControl1.Controls.Add(this.chEditAnswerEnterKey);
            this.groupControl1.Controls.Add(this.panelClickToCall);
            this.groupControl1.Controls.Add(this.txtCallruleNation);
            this.groupControl1.Controls.Add(this.btnNumDel);
            this.groupControl1.Controls.Add(this.btnNumAdd);
            this.groupControl1.Controls.Add(this.label11);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.dataGridNum);
            this.groupControl1.Controls.Add(this.txtCallruleKuksun);
            this.groupControl1.Controls.Add(this.txtNumSSDP);
            this.groupControl1.Controls.Add(this.txtCallruleregion);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.txtCallruleDigit);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Location = new System.Drawing.Point(6, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(457, 302);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "전화걸기 규칙";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.LineColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(15, 154);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(112, 12);
            this.labelControl8.TabIndex = 124;
            this.labelControl8.Text = "음성사서함 연결번호";
            // 
            // txtCallruleVoiceMail
            // 
            this.txtCallruleVoiceMail.Location = new System.Drawing.Point(131, 150);
            this.txtCallruleVoiceMail.Name = "txtCallruleVoiceMail";
            this.txtCallruleVoiceMail.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtCallruleVoiceMail.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtCallruleVoiceMail.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCallruleVoiceMail.Properties.Appearance.Options.UseFont = true;
            this.txtCallruleVoiceMail.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCallruleVoiceMail.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCallruleVoiceMail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCallruleVoiceMail.Properties.MaxLength = 23;
            this.txtCallruleVoiceMail.Properties.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCallruleVoiceMail_Properties_KeyUp);
            this.txtCallruleVoiceMail.Size = new System.Drawing.Size(113, 18);
            this.txtCallruleVoiceMail.TabIndex = 123;
            // 
            // chkCallEndAlert
            // 
            this.chkCallEndAlert.Location = new System.Drawing.Point(15, 193);
            this.chkCallEndAlert.Name = "chkCallEndAlert";
            this.chkCallEndAlert.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCallEndAlert.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chkCallEndAlert.Properties.Appearance.Options.UseFont = true;
            this.chkCallEndAlert.Properties.Appearance.Options.UseForeColor = true;
            this.chkCallEndAlert.Properties.AutoWidth = true;
            this.chkCallEndAlert.Properties.Caption = " 통화종료 시 알림";
            this.chkCallEndAlert.Size = new System.Drawing.Size(118, 19);
            this.chkCallEndAlert.TabIndex = 121;
            // 
            // chEditAnswerEnterKey
            // 
            this.chEditAnswerEnterKey.Location = new System.Drawing.Point(15, 174);
            this.chEditAnswerEnterKey.Name = "chEditAnswerEnterKey";
            this.chEditAnswerEnterKey.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditAnswerEnterKey.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditAnswerEnterKey.Properties.Appearance.Options.UseFont = true;
            this.chEditAnswerEnterKey.Properties.Appearance.Options.UseForeColor = true;
            this.chEditAnswerEnterKey.Properties.AutoWidth = true;
            this.chEditAnswerEnterKey.Properties.Caption = " 전화 수신 시 Enter Key 사용";
            this.chEditAnswerEnterKey.Size = new System.Drawing.Size(179, 19);
            this.chEditAnswerEnterKey.TabIndex = 120;
            // 
            // panelClickToCall
            // 
            this.panelClickToCall.Controls.Add(this.btnMondagoSearch);
            this.panelClickToCall.Controls.Add(this.chkUseCRMPopUp);
            this.panelClickToCall.Controls.Add(this.chkUseCRM);
            this.panelClickToCall.Controls.Add(this.btnClickToCallOption);
            this.panelClickToCall.Controls.Add(this.labelClickToCall);
            this.panelClickToCall.Location = new System.Drawing.Point(10, 213);
            this.panelClickToCall.Name = "panelClickToCall";
            this.panelClickToCall.Size = new System.Drawing.Size(255, 67);
            this.panelClickToCall.TabIndex = 118;
            this.panelClickToCall.Visible = false;
            // 
            // btnMondagoSearch
            // 
            this.btnMondagoSearch.AllowFocus = false;
            this.btnMondagoSearch.Appearance.BackColor = System.Drawing.Color.White;
            this.btnMondagoSearch.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnMondagoSearch.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnMondagoSearch.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnMondagoSearch.Appearance.Options.UseBackColor = true;
            this.btnMondagoSearch.Appearance.Options.UseBorderColor = true;
            this.btnMondagoSearch.Appearance.Options.UseFont = true;
            this.btnMondagoSearch.Appearance.Options.UseForeColor = true;
            this.btnMondagoSearch.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnMondagoSearch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMondagoSearch.Location = new System.Drawing.Point(174, 44);
            this.btnMondagoSearch.LookAndFeel.SkinName = "bravolia_tab";
            this.btnMondagoSearch.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnMondagoSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMondagoSearch.Name = "btnMondagoSearch";
            this.btnMondagoSearch.Size = new System.Drawing.Size(60, 20);
            this.btnMondagoSearch.TabIndex = 123;
            this.btnMondagoSearch.Text = "주소검색";
            this.btnMondagoSearch.EnabledChanged += new System.EventHandler(this.btnMondagoSearch_EnabledChanged);
            this.btnMondagoSearch.Click += new System.EventHandler(this.btnMondagoSearch_Click);
            this.btnMondagoSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.btnMondagoSearch.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.btnMondagoSearch.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // chkUseCRMPopUp
            // 
            this.chkUseCRMPopUp.Enabled = false;
            this.chkUseCRMPopUp.Location = new System.Drawing.Point(5, 44);
            this.chkUseCRMPopUp.Name = "chkUseCRMPopUp";
            this.chkUseCRMPopUp.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUseCRMPopUp.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chkUseCRMPopUp.Properties.Appearance.Options.UseFont = true;
            this.chkUseCRMPopUp.Properties.Appearance.Options.UseForeColor = true;
            this.chkUseCRMPopUp.Properties.AutoWidth = true;
            this.chkUseCRMPopUp.Properties.Caption = " CRM Pop-up 사용";
            this.chkUseCRMPopUp.Size = new System.Drawing.Size(128, 19);
            this.chkUseCRMPopUp.TabIndex = 122;
            // 
            // chkUseCRM
            // 
            this.chkUseCRM.Location = new System.Drawing.Point(5, 25);
            this.chkUseCRM.Name = "chkUseCRM";
            this.chkUseCRM.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUseCRM.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chkUseCRM.Properties.Appearance.Options.UseFont = true;
            this.chkUseCRM.Properties.Appearance.Options.UseForeColor = true;
            this.chkUseCRM.Properties.AutoWidth = true;
            this.chkUseCRM.Properties.Caption = " CRM 연동 사용";
            this.chkUseCRM.Size = new System.Drawing.Size(110, 19);
            this.chkUseCRM.TabIndex = 121;
            this.chkUseCRM.CheckedChanged += new System.EventHandler(this.chkUseCRM_CheckedChanged);
            // 
            // btnClickToCallOption
            // 
            this.btnClickToCallOption.AllowFocus = false;
            this.btnClickToCallOption.Appearance.BackColor = System.Drawing.Color.White;
            this.btnClickToCallOption.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnClickToCallOption.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnClickToCallOption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnClickToCallOption.Appearance.Options.UseBackColor = true;
            this.btnClickToCallOption.Appearance.Options.UseBorderColor = true;
            this.btnClickToCallOption.Appearance.Options.UseFont = true;
            this.btnClickToCallOption.Appearance.Options.UseForeColor = true;
            this.btnClickToCallOption.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClickToCallOption.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClickToCallOption.Enabled = false;
            this.btnClickToCallOption.Location = new System.Drawing.Point(174, 22);
            this.btnClickToCallOption.LookAndFeel.SkinName = "bravolia_tab";
            this.btnClickToCallOption.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnClickToCallOption.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClickToCallOption.Name = "btnClickToCallOption";
            this.btnClickToCallOption.Size = new System.Drawing.Size(60, 20);
            this.btnClickToCallOption.TabIndex = 118;
            this.btnClickToCallOption.Text = "옵션창";
            this.btnClickToCallOption.EnabledChanged += new System.EventHandler(this.btnClickToCallOption_EnabledChanged);
            this.btnClickToCallOption.Click += new System.EventHandler(this.btnClickToCallOption_Click);
            this.btnClickToCallOption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.btnClickToCallOption.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.btnClickToCallOption.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // labelClickToCall
            // 
            this.labelClickToCall.AutoSize = true;
            this.labelClickToCall.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelClickToCall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelClickToCall.Location = new System.Drawing.Point(2, 9);
            this.labelClickToCall.Name = "labelClickToCall";
            this.labelClickToCall.Size = new System.Drawing.Size(112, 13);
            this.labelClickToCall.TabIndex = 116;
            this.labelClickToCall.Text = "CRM Integration";
            // 
            // txtCallruleNation
            // 
            this.txtCallruleNation.Location = new System.Drawing.Point(131, 102);
            this.txtCallruleNation.Name = "txtCallruleNation";
            this.txtCallruleNation.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtCallruleNation.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtCallruleNation.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCallruleNation.Properties.Appearance.Options.UseFont = true;
            this.txtCallruleNation.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCallruleNation.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCallruleNation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCallruleNation.Properties.MaxLength = 23;
            this.txtCallruleNation.Size = new System.Drawing.Size(113, 18);
            this.txtCallruleNation.TabIndex = 113;
            this.txtCallruleNation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCallruleNation_KeyUp);
            // 
            // btnNumDel
            // 
            this.btnNumDel.AllowFocus = false;
            this.btnNumDel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNumDel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnNumDel.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnNumDel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnNumDel.Appearance.Options.UseBackColor = true;
            this.btnNumDel.Appearance.Options.UseBorderColor = true;
            this.btnNumDel.Appearance.Options.UseFont = true;
            this.btnNumDel.Appearance.Options.UseForeColor = true;
            this.btnNumDel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNumDel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNumDel.Location = new System.Drawing.Point(388, 56);
            this.btnNumDel.LookAndFeel.SkinName = "bravolia_tab";
            this.btnNumDel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNumDel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNumDel.Name = "btnNumDel";
            this.btnNumDel.Size = new System.Drawing.Size(60, 20);
            this.btnNumDel.TabIndex = 112;
            this.btnNumDel.Text = "삭제";
            this.btnNumDel.Click += new System.EventHandler(this.btnNumDel_Click);
            this.btnNumDel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.btnNumDel.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.btnNumDel.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // btnNumAdd
            // 
            this.btnNumAdd.AllowFocus = false;
            this.btnNumAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnNumAdd.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnNumAdd.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnNumAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnNumAdd.Appearance.Options.UseBackColor = true;
            this.btnNumAdd.Appearance.Options.UseBorderColor = true;
            this.btnNumAdd.Appearance.Options.UseFont = true;
            this.btnNumAdd.Appearance.Options.UseForeColor = true;
            this.btnNumAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNumAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNumAdd.Location = new System.Drawing.Point(322, 56);
            this.btnNumAdd.LookAndFeel.SkinName = "bravolia_tab";
            this.btnNumAdd.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnNumAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNumAdd.Name = "btnNumAdd";
            this.btnNumAdd.Size = new System.Drawing.Size(60, 20);
            this.btnNumAdd.TabIndex = 111;
            this.btnNumAdd.Text = "추가";
            this.btnNumAdd.Click += new System.EventHandler(this.btnNumAdd_Click);
            this.btnNumAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.btnNumAdd.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.btnNumAdd.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label11.Location = new System.Drawing.Point(12, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 13);
            this.label11.TabIndex = 106;
            this.label11.Text = "전화걸기 규칙";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl19.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.LineColor = System.Drawing.Color.Black;
            this.labelControl19.Location = new System.Drawing.Point(131, 55);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(50, 11);
            this.labelControl19.TabIndex = 10;
            this.labelControl19.Text = "(0:미설정)";
            // 
            // dataGridNum
            // 
            this.dataGridNum.AllowUserToAddRows = false;
            this.dataGridNum.AllowUserToDeleteRows = false;
            this.dataGridNum.AllowUserToResizeColumns = false;
            this.dataGridNum.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridNum.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridNum.BackgroundColor = System.Drawing.Color.White;
            this.dataGridNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridNum.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("돋움", 9F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridNum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridNum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridNum.ColumnHeadersVisible = false;
            this.dataGridNum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("돋움", 9F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridNum.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridNum.GridColor = System.Drawing.Color.White;
            this.dataGridNum.Location = new System.Drawing.Point(272, 86);
            this.dataGridNum.Name = "dataGridNum";
            this.dataGridNum.ReadOnly = true;
            this.dataGridNum.RowHeadersVisible = false;
            this.dataGridNum.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridNum.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridNum.RowTemplate.Height = 23;
            this.dataGridNum.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridNum.Size = new System.Drawing.Size(176, 208);
            this.dataGridNum.TabIndex = 2;
            this.dataGridNum.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridNum_Paint);
            // 
            // col1
            // 
            this.col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col1.DataPropertyName = "col1";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.col1.DefaultCellStyle = dataGridViewCellStyle17;
            this.col1.HeaderText = "Column1";
            this.col1.MaxInputLength = 50;
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            // 
            // txtCallruleKuksun
            // 
            this.txtCallruleKuksun.Location = new System.Drawing.Point(131, 78);
            this.txtCallruleKuksun.Name = "txtCallruleKuksun";
            this.txtCallruleKuksun.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtCallruleKuksun.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtCallruleKuksun.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCallruleKuksun.Properties.Appearance.Options.UseFont = true;
            this.txtCallruleKuksun.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCallruleKuksun.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCallruleKuksun.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCallruleKuksun.Properties.MaxLength = 23;
            this.txtCallruleKuksun.Properties.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCallruleKuksun_Properties_KeyUp);
            this.txtCallruleKuksun.Size = new System.Drawing.Size(113, 18);
            this.txtCallruleKuksun.TabIndex = 5;
            this.txtCallruleKuksun.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.optionCallNumRulesSetCheck);
            // 
            // txtNumSSDP
            // 
            this.txtNumSSDP.Location = new System.Drawing.Point(323, 32);
            this.txtNumSSDP.Name = "txtNumSSDP";
            this.txtNumSSDP.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtNumSSDP.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtNumSSDP.Properties.Appearance.Options.UseBorderColor = true;
            this.txtNumSSDP.Properties.Appearance.Options.UseFont = true;
            this.txtNumSSDP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNumSSDP.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtNumSSDP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtNumSSDP.Properties.MaxLength = 23;
            this.txtNumSSDP.Size = new System.Drawing.Size(126, 18);
            this.txtNumSSDP.TabIndex = 8;
            this.txtNumSSDP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.optionCallNumRulesSetCheck);
            this.txtNumSSDP.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNumSSDP_KeyUp);
            // 
            // txtCallruleregion
            // 
            this.txtCallruleregion.Location = new System.Drawing.Point(131, 126);
            this.txtCallruleregion.Name = "txtCallruleregion";
            this.txtCallruleregion.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtCallruleregion.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtCallruleregion.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCallruleregion.Properties.Appearance.Options.UseFont = true;
            this.txtCallruleregion.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCallruleregion.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCallruleregion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCallruleregion.Properties.MaxLength = 23;
            this.txtCallruleregion.Size = new System.Drawing.Size(113, 18);
            this.txtCallruleregion.TabIndex = 4;
            this.txtCallruleregion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.optionCallNumRulesSetCheck);
            this.txtCallruleregion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCallruleregion_KeyUp);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.LineColor = System.Drawing.Color.Black;
            this.labelControl10.Location = new System.Drawing.Point(215, 35);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 12);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "예외사항(SSDP)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.LineColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(15, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 12);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "국선번호";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl12.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.LineColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(131, 36);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 12);
            this.labelControl12.TabIndex = 6;
            this.labelControl12.Text = "자리 이상";
            // 
            // txtCallruleDigit
            // 
            this.txtCallruleDigit.Location = new System.Drawing.Point(95, 34);
            this.txtCallruleDigit.Name = "txtCallruleDigit";
            this.txtCallruleDigit.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtCallruleDigit.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtCallruleDigit.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCallruleDigit.Properties.Appearance.Options.UseFont = true;
            this.txtCallruleDigit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCallruleDigit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtCallruleDigit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCallruleDigit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCallruleDigit.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.txtCallruleDigit.Properties.MaxLength = 1;
            this.txtCallruleDigit.Size = new System.Drawing.Size(32, 18);
            this.txtCallruleDigit.TabIndex = 3;
            this.txtCallruleDigit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.optionCallNumRulesDigitCheck);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.LineColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(15, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 12);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "지역번호";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.LineColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(15, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 12);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "국가번호";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.LineColor = System.Drawing.Color.Black;
            this.labelControl11.Location = new System.Drawing.Point(15, 35);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 12);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "자릿수 설정";
            // 
            // TabPageNoti
            // 
            this.TabPageNoti.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageNoti.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageNoti.Appearance.Header.Options.UseFont = true;
            this.TabPageNoti.Appearance.Header.Options.UseForeColor = true;
            this.TabPageNoti.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageNoti.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageNoti.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageNoti.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageNoti.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageNoti.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageNoti.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageNoti.AutoScroll = true;
            this.TabPageNoti.Controls.Add(this.GroupBoxRevPopup);
            this.TabPageNoti.Controls.Add(this.GroupBoxAlramType);
            this.TabPageNoti.Controls.Add(this.GroupBoxAlramSound);
            this.TabPageNoti.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPageNoti.Name = "TabPageNoti";
            this.TabPageNoti.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageNoti.PageVisible = false;
            this.TabPageNoti.Size = new System.Drawing.Size(328, 364);
            this.TabPageNoti.Text = "  알림";
            // 
            // GroupBoxRevPopup
            // 
            this.GroupBoxRevPopup.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxRevPopup.Appearance.Options.UseFont = true;
            this.GroupBoxRevPopup.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxRevPopup.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxRevPopup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxRevPopup.Controls.Add(this.chkRevPopUpAfterAlarm);
            this.GroupBoxRevPopup.Controls.Add(this.label23);
            this.GroupBoxRevPopup.Location = new System.Drawing.Point(4, 250);
            this.GroupBoxRevPopup.Name = "GroupBoxRevPopup";
            this.GroupBoxRevPopup.Size = new System.Drawing.Size(456, 53);
            this.GroupBoxRevPopup.TabIndex = 3;
            this.GroupBoxRevPopup.Text = "알림팝업 설정";
            // 
            // chkRevPopUpAfterAlarm
            // 
            this.chkRevPopUpAfterAlarm.Location = new System.Drawing.Point(25, 30);
            this.chkRevPopUpAfterAlarm.Name = "chkRevPopUpAfterAlarm";
            this.chkRevPopUpAfterAlarm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkRevPopUpAfterAlarm.Properties.Appearance.Options.UseFont = true;
            this.chkRevPopUpAfterAlarm.Properties.Caption = "  알림 후 팝업";
            this.chkRevPopUpAfterAlarm.Size = new System.Drawing.Size(316, 19);
            this.chkRevPopUpAfterAlarm.TabIndex = 115;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label23.Location = new System.Drawing.Point(21, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 13);
            this.label23.TabIndex = 114;
            this.label23.Text = "수신 팝업 설정";
            // 
            // GroupBoxAlramType
            // 
            this.GroupBoxAlramType.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxAlramType.Appearance.Options.UseFont = true;
            this.GroupBoxAlramType.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxAlramType.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxAlramType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxAlramType.Controls.Add(this.chkNotiSms2);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiPopUpView);
            this.GroupBoxAlramType.Controls.Add(this.label13);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiScheduler);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiTask);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiReservation);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiChat);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiNotice);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiSms);
            this.GroupBoxAlramType.Controls.Add(this.chkNotiMissCall);
            this.GroupBoxAlramType.Location = new System.Drawing.Point(4, 80);
            this.GroupBoxAlramType.Name = "GroupBoxAlramType";
            this.GroupBoxAlramType.Size = new System.Drawing.Size(456, 164);
            this.GroupBoxAlramType.TabIndex = 1;
            this.GroupBoxAlramType.Text = "알림팝업 설정";
            // 
            // chkNotiSms2
            // 
            this.chkNotiSms2.Location = new System.Drawing.Point(253, 136);
            this.chkNotiSms2.Name = "chkNotiSms2";
            this.chkNotiSms2.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiSms2.Properties.Appearance.Options.UseFont = true;
            this.chkNotiSms2.Properties.Caption = "  쪽지 즉시 수신";
            this.chkNotiSms2.Size = new System.Drawing.Size(200, 19);
            this.chkNotiSms2.TabIndex = 111;
            // 
            // chkNotiPopUpView
            // 
            this.chkNotiPopUpView.Location = new System.Drawing.Point(25, 36);
            this.chkNotiPopUpView.Name = "chkNotiPopUpView";
            this.chkNotiPopUpView.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiPopUpView.Properties.Appearance.Options.UseFont = true;
            this.chkNotiPopUpView.Properties.Caption = "  알림팝업 유지";
            this.chkNotiPopUpView.Size = new System.Drawing.Size(316, 19);
            this.chkNotiPopUpView.TabIndex = 110;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label13.Location = new System.Drawing.Point(21, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 13);
            this.label13.TabIndex = 108;
            this.label13.Text = "알림팝업 설정";
            // 
            // chkNotiScheduler
            // 
            this.chkNotiScheduler.EditValue = true;
            this.chkNotiScheduler.Location = new System.Drawing.Point(25, 110);
            this.chkNotiScheduler.Name = "chkNotiScheduler";
            this.chkNotiScheduler.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiScheduler.Properties.Appearance.Options.UseFont = true;
            this.chkNotiScheduler.Properties.Caption = "  일정";
            this.chkNotiScheduler.Size = new System.Drawing.Size(166, 19);
            this.chkNotiScheduler.TabIndex = 31;
            // 
            // chkNotiTask
            // 
            this.chkNotiTask.EditValue = true;
            this.chkNotiTask.Location = new System.Drawing.Point(254, 111);
            this.chkNotiTask.Name = "chkNotiTask";
            this.chkNotiTask.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiTask.Properties.Appearance.Options.UseFont = true;
            this.chkNotiTask.Properties.Caption = "  업무";
            this.chkNotiTask.Size = new System.Drawing.Size(174, 19);
            this.chkNotiTask.TabIndex = 29;
            // 
            // chkNotiReservation
            // 
            this.chkNotiReservation.EditValue = true;
            this.chkNotiReservation.Location = new System.Drawing.Point(25, 86);
            this.chkNotiReservation.Name = "chkNotiReservation";
            this.chkNotiReservation.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiReservation.Properties.Appearance.Options.UseFont = true;
            this.chkNotiReservation.Properties.Caption = "  회의방";
            this.chkNotiReservation.Size = new System.Drawing.Size(166, 19);
            this.chkNotiReservation.TabIndex = 27;
            // 
            // chkNotiChat
            // 
            this.chkNotiChat.EditValue = true;
            this.chkNotiChat.Location = new System.Drawing.Point(254, 58);
            this.chkNotiChat.Name = "chkNotiChat";
            this.chkNotiChat.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiChat.Properties.Appearance.Options.UseFont = true;
            this.chkNotiChat.Properties.Caption = "  채팅메시지";
            this.chkNotiChat.Size = new System.Drawing.Size(174, 19);
            this.chkNotiChat.TabIndex = 25;
            // 
            // chkNotiNotice
            // 
            this.chkNotiNotice.EditValue = true;
            this.chkNotiNotice.Location = new System.Drawing.Point(254, 86);
            this.chkNotiNotice.Name = "chkNotiNotice";
            this.chkNotiNotice.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiNotice.Properties.Appearance.Options.UseFont = true;
            this.chkNotiNotice.Properties.Caption = "  공지사항";
            this.chkNotiNotice.Size = new System.Drawing.Size(166, 19);
            this.chkNotiNotice.TabIndex = 23;
            // 
            // chkNotiSms
            // 
            this.chkNotiSms.EditValue = true;
            this.chkNotiSms.Location = new System.Drawing.Point(25, 136);
            this.chkNotiSms.Name = "chkNotiSms";
            this.chkNotiSms.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.chkNotiSms.Properties.Appearance.Options.UseFont = true;
            this.chkNotiSms.Properties.Caption = "  쪽지";
        }
    }
}
