namespace CMUC.Form.Common
{
    public partial class FrmOption
    {
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.cbEditServerAddress.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbEditServerAddress.Size = new System.Drawing.Size(190, 18);
            this.cbEditServerAddress.TabIndex = 16;
            // 
            // TextEditServerPort
            // 
            this.TextEditServerPort.Location = new System.Drawing.Point(111, 49);
            this.TextEditServerPort.Name = "TextEditServerPort";
            this.TextEditServerPort.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEditServerPort.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.TextEditServerPort.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEditServerPort.Properties.Appearance.Options.UseBackColor = true;
            this.TextEditServerPort.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEditServerPort.Properties.Appearance.Options.UseFont = true;
            this.TextEditServerPort.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEditServerPort.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEditServerPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TextEditServerPort.Properties.Mask.EditMask = "\\d+";
            this.TextEditServerPort.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TextEditServerPort.Size = new System.Drawing.Size(78, 18);
            this.TextEditServerPort.TabIndex = 15;
            // 
            // TextEditServerAddress
            // 
            this.TextEditServerAddress.Location = new System.Drawing.Point(111, 27);
            this.TextEditServerAddress.Name = "TextEditServerAddress";
            this.TextEditServerAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEditServerAddress.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.TextEditServerAddress.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEditServerAddress.Properties.Appearance.Options.UseBackColor = true;
            this.TextEditServerAddress.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEditServerAddress.Properties.Appearance.Options.UseFont = true;
            this.TextEditServerAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEditServerAddress.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEditServerAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TextEditServerAddress.Properties.Mask.EditMask = "\\d{0,3}\\.\\d{0,3}\\.\\d{0,3}\\.\\d{0,3}";
            this.TextEditServerAddress.Size = new System.Drawing.Size(190, 18);
            this.TextEditServerAddress.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "계정";
            // 
            // chEditDisplayNotice
            // 
            this.chEditDisplayNotice.Location = new System.Drawing.Point(19, 161);
            this.chEditDisplayNotice.Name = "chEditDisplayNotice";
            this.chEditDisplayNotice.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditDisplayNotice.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditDisplayNotice.Properties.Appearance.Options.UseFont = true;
            this.chEditDisplayNotice.Properties.Appearance.Options.UseForeColor = true;
            this.chEditDisplayNotice.Properties.AutoWidth = true;
            this.chEditDisplayNotice.Properties.Caption = " 공지사항 표시";
            this.chEditDisplayNotice.Size = new System.Drawing.Size(102, 19);
            this.chEditDisplayNotice.TabIndex = 12;
            // 
            // chEditDisplayPosition
            // 
            this.chEditDisplayPosition.Location = new System.Drawing.Point(324, 29);
            this.chEditDisplayPosition.Name = "chEditDisplayPosition";
            this.chEditDisplayPosition.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditDisplayPosition.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditDisplayPosition.Properties.Appearance.Options.UseFont = true;
            this.chEditDisplayPosition.Properties.Appearance.Options.UseForeColor = true;
            this.chEditDisplayPosition.Properties.AutoWidth = true;
            this.chEditDisplayPosition.Properties.Caption = " 통화목록 직급 표시";
            this.chEditDisplayPosition.Size = new System.Drawing.Size(130, 19);
            this.chEditDisplayPosition.TabIndex = 11;
            this.chEditDisplayPosition.Visible = false;
            // 
            // chEditShowPictureInOrganizer
            // 
            this.chEditShowPictureInOrganizer.Location = new System.Drawing.Point(19, 143);
            this.chEditShowPictureInOrganizer.Name = "chEditShowPictureInOrganizer";
            this.chEditShowPictureInOrganizer.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditShowPictureInOrganizer.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditShowPictureInOrganizer.Properties.Appearance.Options.UseFont = true;
            this.chEditShowPictureInOrganizer.Properties.Appearance.Options.UseForeColor = true;
            this.chEditShowPictureInOrganizer.Properties.AutoWidth = true;
            this.chEditShowPictureInOrganizer.Properties.Caption = " 사진 표시(조직도, 즐겨찾기)";
            this.chEditShowPictureInOrganizer.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.chEditShowPictureInOrganizer.Size = new System.Drawing.Size(180, 19);
            this.chEditShowPictureInOrganizer.TabIndex = 10;
            // 
            // chEditInitMainTab
            // 
            this.chEditInitMainTab.Location = new System.Drawing.Point(19, 125);
            this.chEditInitMainTab.Name = "chEditInitMainTab";
            this.chEditInitMainTab.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditInitMainTab.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditInitMainTab.Properties.Appearance.Options.UseFont = true;
            this.chEditInitMainTab.Properties.Appearance.Options.UseForeColor = true;
            this.chEditInitMainTab.Properties.AutoWidth = true;
            this.chEditInitMainTab.Properties.Caption = " 로그인 후 조직도 화면으로 이동";
            this.chEditInitMainTab.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.chEditInitMainTab.Size = new System.Drawing.Size(198, 19);
            this.chEditInitMainTab.TabIndex = 9;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl23.Location = new System.Drawing.Point(423, 108);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(12, 12);
            this.labelControl23.TabIndex = 8;
            this.labelControl23.Text = "분";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(284, 109);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(100, 12);
            this.labelControl21.TabIndex = 7;
            this.labelControl21.Text = "재접속 시도 간격";
            // 
            // txtEditRetryLoginIntervalMinute
            // 
            this.txtEditRetryLoginIntervalMinute.EditValue = "2";
            this.txtEditRetryLoginIntervalMinute.Enabled = false;
            this.txtEditRetryLoginIntervalMinute.Location = new System.Drawing.Point(389, 105);
            this.txtEditRetryLoginIntervalMinute.Name = "txtEditRetryLoginIntervalMinute";
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.Options.UseBorderColor = true;
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.Options.UseFont = true;
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.Options.UseForeColor = true;
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEditRetryLoginIntervalMinute.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtEditRetryLoginIntervalMinute.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtEditRetryLoginIntervalMinute.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEditRetryLoginIntervalMinute.Properties.Mask.EditMask = "\\d+";
            this.txtEditRetryLoginIntervalMinute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEditRetryLoginIntervalMinute.Properties.Mask.ShowPlaceHolders = false;
            this.txtEditRetryLoginIntervalMinute.Properties.MaxLength = 2;
            this.txtEditRetryLoginIntervalMinute.Size = new System.Drawing.Size(32, 18);
            this.txtEditRetryLoginIntervalMinute.TabIndex = 6;
            this.txtEditRetryLoginIntervalMinute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEditRetryLoginIntervalMinute_KeyPress);
            // 
            // chEditRetryLogin
            // 
            this.chEditRetryLogin.Enabled = false;
            this.chEditRetryLogin.Location = new System.Drawing.Point(19, 107);
            this.chEditRetryLogin.Name = "chEditRetryLogin";
            this.chEditRetryLogin.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditRetryLogin.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditRetryLogin.Properties.Appearance.Options.UseFont = true;
            this.chEditRetryLogin.Properties.Appearance.Options.UseForeColor = true;
            this.chEditRetryLogin.Properties.AutoWidth = true;
            this.chEditRetryLogin.Properties.Caption = " 자동 재접속 (네트워크 오류시 자동 로그인)";
            this.chEditRetryLogin.Size = new System.Drawing.Size(260, 19);
            this.chEditRetryLogin.TabIndex = 5;
            this.chEditRetryLogin.CheckedChanged += new System.EventHandler(this.chEditRetryLogin_CheckedChanged);
            // 
            // chEditSavePw
            // 
            this.chEditSavePw.Location = new System.Drawing.Point(324, 7);
            this.chEditSavePw.Name = "chEditSavePw";
            this.chEditSavePw.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditSavePw.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditSavePw.Properties.Appearance.Options.UseFont = true;
            this.chEditSavePw.Properties.Appearance.Options.UseForeColor = true;
            this.chEditSavePw.Properties.AutoWidth = true;
            this.chEditSavePw.Properties.Caption = " 비밀번호 저장";
            this.chEditSavePw.Size = new System.Drawing.Size(102, 19);
            this.chEditSavePw.TabIndex = 4;
            this.chEditSavePw.Visible = false;
            // 
            // chEditAutoLogin
            // 
            this.chEditAutoLogin.Location = new System.Drawing.Point(19, 71);
            this.chEditAutoLogin.Name = "chEditAutoLogin";
            this.chEditAutoLogin.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditAutoLogin.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditAutoLogin.Properties.Appearance.Options.UseFont = true;
            this.chEditAutoLogin.Properties.Appearance.Options.UseForeColor = true;
            this.chEditAutoLogin.Properties.AutoWidth = true;
            this.chEditAutoLogin.Properties.Caption = " 자동 로그인 (시작 시 자동 로그인)";
            this.chEditAutoLogin.Size = new System.Drawing.Size(212, 19);
            this.chEditAutoLogin.TabIndex = 3;
            this.chEditAutoLogin.CheckedChanged += new System.EventHandler(this.chEditAutoLogin_CheckedChanged);
            // 
            // CheckEditAutoStart
            // 
            this.CheckEditAutoStart.Location = new System.Drawing.Point(19, 89);
            this.CheckEditAutoStart.Name = "CheckEditAutoStart";
            this.CheckEditAutoStart.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CheckEditAutoStart.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.CheckEditAutoStart.Properties.Appearance.Options.UseFont = true;
            this.CheckEditAutoStart.Properties.Appearance.Options.UseForeColor = true;
            this.CheckEditAutoStart.Properties.AutoWidth = true;
            this.CheckEditAutoStart.Properties.Caption = " 자동 시작 (Windows 부팅 시 자동시작)";
            this.CheckEditAutoStart.Size = new System.Drawing.Size(239, 19);
            this.CheckEditAutoStart.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl7.Location = new System.Drawing.Point(19, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 12);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "포트설정";
            // 
            // lblServerAddress
            // 
            this.lblServerAddress.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblServerAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblServerAddress.Location = new System.Drawing.Point(19, 33);
            this.lblServerAddress.Name = "lblServerAddress";
            this.lblServerAddress.Size = new System.Drawing.Size(54, 12);
            this.lblServerAddress.TabIndex = 2;
            this.lblServerAddress.Text = "서버설정2";
            // 
            // chEditDisplayQuickMenu
            // 
            this.chEditDisplayQuickMenu.Enabled = false;
            this.chEditDisplayQuickMenu.Location = new System.Drawing.Point(19, 198);
            this.chEditDisplayQuickMenu.Name = "chEditDisplayQuickMenu";
            this.chEditDisplayQuickMenu.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditDisplayQuickMenu.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditDisplayQuickMenu.Properties.Appearance.Options.UseFont = true;
            this.chEditDisplayQuickMenu.Properties.Appearance.Options.UseForeColor = true;
            this.chEditDisplayQuickMenu.Properties.AutoWidth = true;
            this.chEditDisplayQuickMenu.Properties.Caption = " 퀵메뉴 항상 표시";
            this.chEditDisplayQuickMenu.Size = new System.Drawing.Size(118, 19);
            this.chEditDisplayQuickMenu.TabIndex = 18;
            // 
            // TabPageChat
            // 
            this.TabPageChat.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageChat.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageChat.Appearance.Header.Options.UseFont = true;
            this.TabPageChat.Appearance.Header.Options.UseForeColor = true;
            this.TabPageChat.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageChat.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageChat.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageChat.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageChat.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageChat.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageChat.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageChat.AutoScroll = true;
            this.TabPageChat.Controls.Add(this.groupControl6);
            this.TabPageChat.Controls.Add(this.groupControl2);
            this.TabPageChat.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPageChat.Name = "TabPageChat";
            this.TabPageChat.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageChat.PageEnabled = false;
            this.TabPageChat.PageVisible = false;
            this.TabPageChat.Size = new System.Drawing.Size(328, 364);
            this.TabPageChat.Text = "  채팅/글자크기";
            // 
            // groupControl6
            // 
            this.groupControl6.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.groupControl6.Appearance.Options.UseFont = true;
            this.groupControl6.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.groupControl6.AppearanceCaption.Options.UseFont = true;
            this.groupControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl6.Controls.Add(this.chkShowTopMostNewChatMessage);
            this.groupControl6.Location = new System.Drawing.Point(5, 81);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(458, 129);
            this.groupControl6.TabIndex = 14;
            this.groupControl6.TabStop = true;
            // 
            // chkShowTopMostNewChatMessage
            // 
            this.chkShowTopMostNewChatMessage.Location = new System.Drawing.Point(23, 11);
            this.chkShowTopMostNewChatMessage.Name = "chkShowTopMostNewChatMessage";
            this.chkShowTopMostNewChatMessage.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowTopMostNewChatMessage.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkShowTopMostNewChatMessage.Properties.Appearance.Options.UseFont = true;
            this.chkShowTopMostNewChatMessage.Properties.Appearance.Options.UseForeColor = true;
            this.chkShowTopMostNewChatMessage.Properties.Caption = "  신규 채팅창 최상위로 표시";
            this.chkShowTopMostNewChatMessage.Size = new System.Drawing.Size(426, 19);
            this.chkShowTopMostNewChatMessage.TabIndex = 19;
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.groupControl2.Appearance.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl2.Controls.Add(this.label3);
            this.groupControl2.Controls.Add(this.cbChatFontSize);
            this.groupControl2.Controls.Add(this.txtEditChatFontPreview);
            this.groupControl2.Controls.Add(this.labelControl31);
            this.groupControl2.Location = new System.Drawing.Point(5, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(458, 73);
            this.groupControl2.TabIndex = 13;
            this.groupControl2.TabStop = true;
            this.groupControl2.Text = "글자 크기설정";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label3.Location = new System.Drawing.Point(20, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 32;
            this.label3.Text = "글자 크기설정";
            // 
            // cbChatFontSize
            // 
            this.cbChatFontSize.EditValue = "보통";
            this.cbChatFontSize.Location = new System.Drawing.Point(91, 32);
            this.cbChatFontSize.Name = "cbChatFontSize";
            this.cbChatFontSize.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbChatFontSize.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.cbChatFontSize.Properties.Appearance.Options.UseBorderColor = true;
            this.cbChatFontSize.Properties.Appearance.Options.UseFont = true;
            this.cbChatFontSize.Properties.Appearance.Options.UseTextOptions = true;
            this.cbChatFontSize.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbChatFontSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbChatFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbChatFontSize.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbChatFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbChatFontSize.Size = new System.Drawing.Size(74, 18);
            this.cbChatFontSize.TabIndex = 31;
            this.cbChatFontSize.SelectedIndexChanged += new System.EventHandler(this.cbChatFontSize_SelectedIndexChanged);
            // 
            // txtEditChatFontPreview
            // 
            this.txtEditChatFontPreview.EditValue = "미리보기";
            this.txtEditChatFontPreview.Location = new System.Drawing.Point(182, 21);
            this.txtEditChatFontPreview.Name = "txtEditChatFontPreview";
            this.txtEditChatFontPreview.Properties.AllowFocused = false;
            this.txtEditChatFontPreview.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.txtEditChatFontPreview.Properties.Appearance.Font = new System.Drawing.Font("돋움", 10F);
            this.txtEditChatFontPreview.Properties.Appearance.Options.UseBorderColor = true;
            this.txtEditChatFontPreview.Properties.Appearance.Options.UseFont = true;
            this.txtEditChatFontPreview.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEditChatFontPreview.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEditChatFontPreview.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtEditChatFontPreview.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtEditChatFontPreview.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("돋움", 9F);
            this.txtEditChatFontPreview.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditChatFontPreview.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtEditChatFontPreview.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtEditChatFontPreview.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtEditChatFontPreview.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtEditChatFontPreview.Properties.AutoHeight = false;
            this.txtEditChatFontPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtEditChatFontPreview.Properties.ReadOnly = true;
            this.txtEditChatFontPreview.Size = new System.Drawing.Size(129, 40);
            this.txtEditChatFontPreview.TabIndex = 2;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl31.Location = new System.Drawing.Point(23, 35);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(32, 12);
            this.labelControl31.TabIndex = 28;
            this.labelControl31.Text = "크기 :";
            // 
            // TabPageAudio
            // 
            this.TabPageAudio.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageAudio.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageAudio.Appearance.Header.Options.UseFont = true;
            this.TabPageAudio.Appearance.Header.Options.UseForeColor = true;
            this.TabPageAudio.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageAudio.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageAudio.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageAudio.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageAudio.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageAudio.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageAudio.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageAudio.AutoScroll = true;
            this.TabPageAudio.Controls.Add(this.GroupBoxDevieForCall);
            this.TabPageAudio.Controls.Add(this.GroupBoxDeviceForRingTone);
            this.TabPageAudio.Controls.Add(this.GroupBoxVolume);
            this.TabPageAudio.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.TabPageAudio.Name = "TabPageAudio";
            this.TabPageAudio.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageAudio.PageEnabled = false;
            this.TabPageAudio.PageVisible = false;
            this.TabPageAudio.Size = new System.Drawing.Size(328, 364);
            this.TabPageAudio.Text = "  오디오장치";
            // 
            // GroupBoxDevieForCall
            // 
            this.GroupBoxDevieForCall.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxDevieForCall.Appearance.Options.UseFont = true;
            this.GroupBoxDevieForCall.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxDevieForCall.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxDevieForCall.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxDevieForCall.Controls.Add(this.label6);
            this.GroupBoxDevieForCall.Controls.Add(this.ComboBoxMicrophoneDeviceForCall);
            this.GroupBoxDevieForCall.Controls.Add(this.labelControl18);
            this.GroupBoxDevieForCall.Controls.Add(this.ComboBoxSpeakerDeviceForCall);
            this.GroupBoxDevieForCall.Controls.Add(this.labelControl16);
            this.GroupBoxDevieForCall.Location = new System.Drawing.Point(6, 189);
            this.GroupBoxDevieForCall.Name = "GroupBoxDevieForCall";
            this.GroupBoxDevieForCall.Size = new System.Drawing.Size(457, 95);
            this.GroupBoxDevieForCall.TabIndex = 2;
            this.GroupBoxDevieForCall.TabStop = true;
            this.GroupBoxDevieForCall.Text = "통화를 위한 장치";
            this.GroupBoxDevieForCall.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label6.Location = new System.Drawing.Point(11, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "통화를 위한 장치";
            // 
            // ComboBoxMicrophoneDeviceForCall
            // 
            this.ComboBoxMicrophoneDeviceForCall.Enabled = false;
            this.ComboBoxMicrophoneDeviceForCall.Location = new System.Drawing.Point(104, 57);
            this.ComboBoxMicrophoneDeviceForCall.Name = "ComboBoxMicrophoneDeviceForCall";
            this.ComboBoxMicrophoneDeviceForCall.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.ComboBoxMicrophoneDeviceForCall.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.ComboBoxMicrophoneDeviceForCall.Properties.Appearance.Options.UseBorderColor = true;
            this.ComboBoxMicrophoneDeviceForCall.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxMicrophoneDeviceForCall.Properties.Appearance.Options.UseTextOptions = true;
            this.ComboBoxMicrophoneDeviceForCall.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ComboBoxMicrophoneDeviceForCall.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ComboBoxMicrophoneDeviceForCall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxMicrophoneDeviceForCall.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.ComboBoxMicrophoneDeviceForCall.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxMicrophoneDeviceForCall.Size = new System.Drawing.Size(247, 18);
            this.ComboBoxMicrophoneDeviceForCall.TabIndex = 22;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(19, 62);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(70, 12);
            this.labelControl18.TabIndex = 23;
            this.labelControl18.Text = "마이크";
            // 
            // ComboBoxSpeakerDeviceForCall
            // 
            this.ComboBoxSpeakerDeviceForCall.Enabled = false;
            this.ComboBoxSpeakerDeviceForCall.Location = new System.Drawing.Point(104, 33);
            this.ComboBoxSpeakerDeviceForCall.Name = "ComboBoxSpeakerDeviceForCall";
            this.ComboBoxSpeakerDeviceForCall.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.ComboBoxSpeakerDeviceForCall.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.ComboBoxSpeakerDeviceForCall.Properties.Appearance.Options.UseBorderColor = true;
            this.ComboBoxSpeakerDeviceForCall.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxSpeakerDeviceForCall.Properties.Appearance.Options.UseTextOptions = true;
            this.ComboBoxSpeakerDeviceForCall.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ComboBoxSpeakerDeviceForCall.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ComboBoxSpeakerDeviceForCall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxSpeakerDeviceForCall.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.ComboBoxSpeakerDeviceForCall.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxSpeakerDeviceForCall.Size = new System.Drawing.Size(247, 18);
            this.ComboBoxSpeakerDeviceForCall.TabIndex = 0;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(19, 36);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(70, 12);
            this.labelControl16.TabIndex = 21;
            this.labelControl16.Text = "스피커";
            // 
            // GroupBoxDeviceForRingTone
            // 
            this.GroupBoxDeviceForRingTone.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxDeviceForRingTone.Appearance.Options.UseFont = true;
            this.GroupBoxDeviceForRingTone.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxDeviceForRingTone.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxDeviceForRingTone.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxDeviceForRingTone.Controls.Add(this.label5);
            this.GroupBoxDeviceForRingTone.Controls.Add(this.ComboBoxDeviceForRingTone);
            this.GroupBoxDeviceForRingTone.Controls.Add(this.labelControl17);
            this.GroupBoxDeviceForRingTone.Location = new System.Drawing.Point(6, 124);
            this.GroupBoxDeviceForRingTone.Name = "GroupBoxDeviceForRingTone";
            this.GroupBoxDeviceForRingTone.Size = new System.Drawing.Size(457, 61);
            this.GroupBoxDeviceForRingTone.TabIndex = 1;
            this.GroupBoxDeviceForRingTone.TabStop = true;
            this.GroupBoxDeviceForRingTone.Text = "링/톤을 위한 장치";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label5.Location = new System.Drawing.Point(11, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "링/톤을 위한 장치";
            // 
            // ComboBoxDeviceForRingTone
            // 
            this.ComboBoxDeviceForRingTone.Location = new System.Drawing.Point(104, 33);
            this.ComboBoxDeviceForRingTone.Name = "ComboBoxDeviceForRingTone";
            this.ComboBoxDeviceForRingTone.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.ComboBoxDeviceForRingTone.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.ComboBoxDeviceForRingTone.Properties.Appearance.Options.UseBorderColor = true;
            this.ComboBoxDeviceForRingTone.Properties.Appearance.Options.UseFont = true;
            this.ComboBoxDeviceForRingTone.Properties.Appearance.Options.UseTextOptions = true;
            this.ComboBoxDeviceForRingTone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ComboBoxDeviceForRingTone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ComboBoxDeviceForRingTone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBoxDeviceForRingTone.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.ComboBoxDeviceForRingTone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboBoxDeviceForRingTone.Size = new System.Drawing.Size(247, 18);
            this.ComboBoxDeviceForRingTone.TabIndex = 0;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(19, 36);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(70, 12);
            this.labelControl17.TabIndex = 21;
            this.labelControl17.Text = "스피커";
            // 
            // GroupBoxVolume
            // 
            this.GroupBoxVolume.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxVolume.Appearance.Options.UseFont = true;
            this.GroupBoxVolume.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxVolume.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxVolume.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxVolume.Controls.Add(this.label4);
            this.GroupBoxVolume.Controls.Add(this.trackBarMicrophone);
            this.GroupBoxVolume.Controls.Add(this.cbMicrophone);
            this.GroupBoxVolume.Controls.Add(this.cbSpeaker);
            this.GroupBoxVolume.Controls.Add(this.trackBar);
            this.GroupBoxVolume.Controls.Add(this.lblMicrophone);
            this.GroupBoxVolume.Controls.Add(this.lblSpeaker);
            this.GroupBoxVolume.Location = new System.Drawing.Point(6, 8);
            this.GroupBoxVolume.Name = "GroupBoxVolume";
            this.GroupBoxVolume.Size = new System.Drawing.Size(457, 110);
            this.GroupBoxVolume.TabIndex = 0;
            this.GroupBoxVolume.TabStop = true;
            this.GroupBoxVolume.Text = "볼륨조절";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label4.Location = new System.Drawing.Point(11, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "볼륨조절";
            // 
            // trackBarMicrophone
            // 
            this.trackBarMicrophone.EditValue = null;
            this.trackBarMicrophone.Location = new System.Drawing.Point(305, 54);
            this.trackBarMicrophone.Name = "trackBarMicrophone";
            this.trackBarMicrophone.Properties.AllowFocused = false;
            this.trackBarMicrophone.Properties.LargeChange = 10000;
            this.trackBarMicrophone.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.trackBarMicrophone.Properties.Maximum = 65535;
            this.trackBarMicrophone.Properties.SmallChange = 6553;
            this.trackBarMicrophone.Properties.TickFrequency = 6553;
            this.trackBarMicrophone.Size = new System.Drawing.Size(136, 45);
            this.trackBarMicrophone.TabIndex = 3;
            this.trackBarMicrophone.EditValueChanged += new System.EventHandler(this.TrackBarControlVolumeControl_EditValueChanged);
            // 
            // cbMicrophone
            // 
            this.cbMicrophone.Location = new System.Drawing.Point(303, 28);
            this.cbMicrophone.Name = "cbMicrophone";
            this.cbMicrophone.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbMicrophone.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.cbMicrophone.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMicrophone.Properties.Appearance.Options.UseFont = true;
            this.cbMicrophone.Properties.Appearance.Options.UseTextOptions = true;
            this.cbMicrophone.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbMicrophone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMicrophone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMicrophone.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbMicrophone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMicrophone.Size = new System.Drawing.Size(139, 18);
            this.cbMicrophone.TabIndex = 2;
            this.cbMicrophone.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVolumeControl_SelectedIndexChanged);
            // 
            // cbSpeaker
            // 
            this.cbSpeaker.Location = new System.Drawing.Point(81, 28);
            this.cbSpeaker.Name = "cbSpeaker";
            this.cbSpeaker.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbSpeaker.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.cbSpeaker.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSpeaker.Properties.Appearance.Options.UseFont = true;
            this.cbSpeaker.Properties.Appearance.Options.UseTextOptions = true;
            this.cbSpeaker.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbSpeaker.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbSpeaker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSpeaker.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbSpeaker.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSpeaker.Size = new System.Drawing.Size(139, 18);
            this.cbSpeaker.TabIndex = 0;
            this.cbSpeaker.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVolumeControl_SelectedIndexChanged);
            // 
            // trackBar
            // 
            this.trackBar.EditValue = null;
            this.trackBar.Location = new System.Drawing.Point(83, 54);
        }
    }
}
