namespace CMUC.Form.Main
{
    partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.mainTitleLabelControl.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.mainTitleLabelControl.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.mainTitleLabelControl.Location = new System.Drawing.Point(-1, -1);
            this.mainTitleLabelControl.Margin = new System.Windows.Forms.Padding(0);
            this.mainTitleLabelControl.Name = "mainTitleLabelControl";
            this.mainTitleLabelControl.Padding = new System.Windows.Forms.Padding(29, 0, 0, 0);
            this.mainTitleLabelControl.Size = new System.Drawing.Size(390, 26);
            this.mainTitleLabelControl.TabIndex = 1;
            this.mainTitleLabelControl.Text = "bravoLia UCE";
            this.mainTitleLabelControl.ToolTipController = this.mainToolTipController;
            this.mainTitleLabelControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mainTitleLabelControl_MouseDoubleClick);
            this.mainTitleLabelControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMove_MouseMove);
            // 
            // mainToolTipController
            // 
            this.mainToolTipController.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.mainToolTipController.Appearance.Options.UseFont = true;
            this.mainToolTipController.Appearance.Options.UseTextOptions = true;
            this.mainToolTipController.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainToolTipController.AppearanceTitle.Font = new System.Drawing.Font("돋움", 9F);
            this.mainToolTipController.AppearanceTitle.Options.UseFont = true;
            this.mainToolTipController.AppearanceTitle.Options.UseTextOptions = true;
            this.mainToolTipController.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainToolTipController.ShowShadow = false;
            this.mainToolTipController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // sbt_makeroom
            // 
            this.sbt_makeroom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbt_makeroom.BackColor = System.Drawing.Color.Transparent;
            this.sbt_makeroom.CheckButton = false;
            this.sbt_makeroom.Checked = false;
            this.sbt_makeroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbt_makeroom.Location = new System.Drawing.Point(305, 7);
            this.sbt_makeroom.Name = "sbt_makeroom";
            this.sbt_makeroom.RadioButton = false;
            this.sbt_makeroom.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbt_makeroom.SetBackImage")));
            this.sbt_makeroom.SetBackImageArrange = true;
            this.sbt_makeroom.SetBackImageCut = 3;
            this.sbt_makeroom.Size = new System.Drawing.Size(26, 26);
            this.sbt_makeroom.TabIndex = 9;
            this.mainToolTipController.SetToolTip(this.sbt_makeroom, "회의방 개설");
            this.sbt_makeroom.UseVisualStyleBackColor = false;
            this.sbt_makeroom.Click += new System.EventHandler(this.sbt_makeroom_Click);
            // 
            // sbt_refresh
            // 
            this.sbt_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbt_refresh.BackColor = System.Drawing.Color.Transparent;
            this.sbt_refresh.CheckButton = false;
            this.sbt_refresh.Checked = false;
            this.sbt_refresh.Location = new System.Drawing.Point(305, 7);
            this.sbt_refresh.Name = "sbt_refresh";
            this.sbt_refresh.RadioButton = false;
            this.sbt_refresh.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbt_refresh.SetBackImage")));
            this.sbt_refresh.SetBackImageArrange = true;
            this.sbt_refresh.SetBackImageCut = 3;
            this.sbt_refresh.Size = new System.Drawing.Size(33, 30);
            this.sbt_refresh.TabIndex = 10;
            this.mainToolTipController.SetToolTip(this.sbt_refresh, "새로고침");
            this.sbt_refresh.UseVisualStyleBackColor = false;
            this.sbt_refresh.Visible = false;
            this.sbt_refresh.Click += new System.EventHandler(this.sbt_refresh_Click);
            // 
            // sbtPrivateAdd
            // 
            this.sbtPrivateAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtPrivateAdd.BackColor = System.Drawing.Color.Transparent;
            this.sbtPrivateAdd.CheckButton = false;
            this.sbtPrivateAdd.Checked = false;
            this.sbtPrivateAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtPrivateAdd.Location = new System.Drawing.Point(305, 7);
            this.sbtPrivateAdd.Name = "sbtPrivateAdd";
            this.sbtPrivateAdd.RadioButton = false;
            this.sbtPrivateAdd.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbtPrivateAdd.SetBackImage")));
            this.sbtPrivateAdd.SetBackImageArrange = true;
            this.sbtPrivateAdd.SetBackImageCut = 3;
            this.sbtPrivateAdd.Size = new System.Drawing.Size(26, 26);
            this.sbtPrivateAdd.TabIndex = 8;
            this.mainToolTipController.SetToolTip(this.sbtPrivateAdd, "개인 주소록 추가");
            this.sbtPrivateAdd.UseVisualStyleBackColor = false;
            this.sbtPrivateAdd.Visible = false;
            this.sbtPrivateAdd.Click += new System.EventHandler(this.sbt_member_org_Click);
            // 
            // btnOrganizerPresenceRefresh
            // 
            this.btnOrganizerPresenceRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrganizerPresenceRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnOrganizerPresenceRefresh.CheckButton = false;
            this.btnOrganizerPresenceRefresh.Checked = false;
            this.btnOrganizerPresenceRefresh.Location = new System.Drawing.Point(305, 7);
            this.btnOrganizerPresenceRefresh.Name = "btnOrganizerPresenceRefresh";
            this.btnOrganizerPresenceRefresh.RadioButton = false;
            this.btnOrganizerPresenceRefresh.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnOrganizerPresenceRefresh.SetBackImage")));
            this.btnOrganizerPresenceRefresh.SetBackImageArrange = true;
            this.btnOrganizerPresenceRefresh.SetBackImageCut = 3;
            this.btnOrganizerPresenceRefresh.Size = new System.Drawing.Size(26, 26);
            this.btnOrganizerPresenceRefresh.TabIndex = 29;
            this.mainToolTipController.SetToolTip(this.btnOrganizerPresenceRefresh, "새로고침");
            this.btnOrganizerPresenceRefresh.UseVisualStyleBackColor = false;
            this.btnOrganizerPresenceRefresh.Visible = false;
            this.btnOrganizerPresenceRefresh.Click += new System.EventHandler(this.btnOrganizerPresenceRefresh_Click);
            // 
            // sbt_memoWrite
            // 
            this.sbt_memoWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbt_memoWrite.BackColor = System.Drawing.Color.Transparent;
            this.sbt_memoWrite.CheckButton = false;
            this.sbt_memoWrite.Checked = false;
            this.sbt_memoWrite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbt_memoWrite.Location = new System.Drawing.Point(305, 7);
            this.sbt_memoWrite.Margin = new System.Windows.Forms.Padding(1, 3, 2, 1);
            this.sbt_memoWrite.Name = "sbt_memoWrite";
            this.sbt_memoWrite.RadioButton = false;
            this.sbt_memoWrite.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbt_memoWrite.SetBackImage")));
            this.sbt_memoWrite.SetBackImageArrange = true;
            this.sbt_memoWrite.SetBackImageCut = 3;
            this.sbt_memoWrite.Size = new System.Drawing.Size(26, 26);
            this.sbt_memoWrite.TabIndex = 6;
            this.mainToolTipController.SetToolTip(this.sbt_memoWrite, "업무 추가");
            this.sbt_memoWrite.UseVisualStyleBackColor = false;
            this.sbt_memoWrite.Click += new System.EventHandler(this.sbt_write_Click);
            // 
            // sbt_memoList
            // 
            this.sbt_memoList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbt_memoList.BackColor = System.Drawing.Color.Transparent;
            this.sbt_memoList.CheckButton = false;
            this.sbt_memoList.Checked = false;
            this.sbt_memoList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbt_memoList.Location = new System.Drawing.Point(305, 7);
            this.sbt_memoList.Margin = new System.Windows.Forms.Padding(1, 3, 1, 1);
            this.sbt_memoList.Name = "sbt_memoList";
            this.sbt_memoList.RadioButton = false;
            this.sbt_memoList.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbt_memoList.SetBackImage")));
            this.sbt_memoList.SetBackImageArrange = true;
            this.sbt_memoList.SetBackImageCut = 3;
            this.sbt_memoList.Size = new System.Drawing.Size(26, 26);
            this.sbt_memoList.TabIndex = 30;
            this.mainToolTipController.SetToolTip(this.sbt_memoList, "숨김업무");
            this.sbt_memoList.UseVisualStyleBackColor = false;
            this.sbt_memoList.Visible = false;
            this.sbt_memoList.Click += new System.EventHandler(this.sbt_memoList_Click);
            // 
            // sbt_group
            // 
            this.sbt_group.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbt_group.BackColor = System.Drawing.Color.Transparent;
            this.sbt_group.CheckButton = false;
            this.sbt_group.Checked = false;
            this.sbt_group.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbt_group.Location = new System.Drawing.Point(278, 6);
            this.sbt_group.Name = "sbt_group";
            this.sbt_group.RadioButton = false;
            this.sbt_group.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbt_group.SetBackImage")));
            this.sbt_group.SetBackImageArrange = true;
            this.sbt_group.SetBackImageCut = 3;
            this.sbt_group.Size = new System.Drawing.Size(26, 26);
            this.sbt_group.TabIndex = 3;
            this.mainToolTipController.SetToolTip(this.sbt_group, "그룹 추가");
            this.sbt_group.UseVisualStyleBackColor = false;
            this.sbt_group.Click += new System.EventHandler(this.sbt_group_Click);
            // 
            // sbt_member
            // 
            this.sbt_member.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbt_member.BackColor = System.Drawing.Color.Transparent;
            this.sbt_member.CheckButton = false;
            this.sbt_member.Checked = false;
            this.sbt_member.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbt_member.Location = new System.Drawing.Point(250, 5);
            this.sbt_member.Name = "sbt_member";
            this.sbt_member.RadioButton = false;
            this.sbt_member.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sbt_member.SetBackImage")));
            this.sbt_member.SetBackImageArrange = true;
            this.sbt_member.SetBackImageCut = 3;
            this.sbt_member.Size = new System.Drawing.Size(26, 26);
            this.sbt_member.TabIndex = 2;
            this.mainToolTipController.SetToolTip(this.sbt_member, "즐겨찾기 멤버추가");
            this.sbt_member.UseVisualStyleBackColor = false;
            this.sbt_member.Click += new System.EventHandler(this.sbt_member_Click);
            // 
            // btnMakeChat
            // 
            this.btnMakeChat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakeChat.BackColor = System.Drawing.Color.Transparent;
            this.btnMakeChat.CheckButton = false;
            this.btnMakeChat.Checked = false;
            this.btnMakeChat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMakeChat.Location = new System.Drawing.Point(304, 7);
            this.btnMakeChat.Name = "btnMakeChat";
            this.btnMakeChat.RadioButton = false;
            this.btnMakeChat.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnMakeChat.SetBackImage")));
            this.btnMakeChat.SetBackImageArrange = true;
            this.btnMakeChat.SetBackImageCut = 3;
            this.btnMakeChat.Size = new System.Drawing.Size(26, 26);
            this.btnMakeChat.TabIndex = 30;
            this.mainToolTipController.SetToolTip(this.btnMakeChat, "채팅방 개설");
            this.btnMakeChat.UseVisualStyleBackColor = false;
            this.btnMakeChat.Click += new System.EventHandler(this.skinButton_iStart_Click);
            // 
            // btnKeypad
            // 
            this.btnKeypad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeypad.BackColor = System.Drawing.Color.Transparent;
            this.btnKeypad.CheckButton = false;
            this.btnKeypad.Checked = false;
            this.btnKeypad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKeypad.Location = new System.Drawing.Point(305, 7);
            this.btnKeypad.Name = "btnKeypad";
            this.btnKeypad.RadioButton = false;
            this.btnKeypad.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnKeypad.SetBackImage")));
            this.btnKeypad.SetBackImageArrange = true;
            this.btnKeypad.SetBackImageCut = 4;
            this.btnKeypad.Size = new System.Drawing.Size(26, 26);
            this.btnKeypad.TabIndex = 29;
            this.mainToolTipController.SetToolTip(this.btnKeypad, "다이얼패드");
            this.btnKeypad.UseVisualStyleBackColor = false;
            this.btnKeypad.Click += new System.EventHandler(this.btnKeypad_Click);
            // 
            // btnDial
            // 
            this.btnDial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btnDial.BackColor = System.Drawing.Color.Transparent;
            this.btnDial.CheckButton = false;
            this.btnDial.Checked = false;
            this.btnDial.Location = new System.Drawing.Point(7, 0);
            this.btnDial.Name = "btnDial";
            this.btnDial.RadioButton = false;
            this.btnDial.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnDial.SetBackImage")));
            this.btnDial.SetBackImageArrange = true;
            this.btnDial.SetBackImageCut = 3;
            this.btnDial.Size = new System.Drawing.Size(30, 26);
            this.btnDial.TabIndex = 28;
            this.mainToolTipController.SetToolTip(this.btnDial, "다이얼패드");
            this.btnDial.UseVisualStyleBackColor = false;
            this.btnDial.Visible = false;
            this.btnDial.Click += new System.EventHandler(this.btnDial_Click);
            // 
            // sButtonBottomCall
            // 
            this.sButtonBottomCall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.sButtonBottomCall.BackColor = System.Drawing.Color.Transparent;
            this.sButtonBottomCall.CheckButton = false;
            this.sButtonBottomCall.Checked = false;
            this.sButtonBottomCall.Location = new System.Drawing.Point(289, 0);
            this.sButtonBottomCall.Name = "sButtonBottomCall";
            this.sButtonBottomCall.RadioButton = false;
            this.sButtonBottomCall.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonBottomCall.SetBackImage")));
            this.sButtonBottomCall.SetBackImageArrange = true;
            this.sButtonBottomCall.SetBackImageCut = 3;
            this.sButtonBottomCall.Size = new System.Drawing.Size(27, 26);
            this.sButtonBottomCall.TabIndex = 0;
            this.mainToolTipController.SetToolTip(this.sButtonBottomCall, "음성통화");
            this.sButtonBottomCall.UseVisualStyleBackColor = false;
            this.sButtonBottomCall.Visible = false;
            this.sButtonBottomCall.Click += new System.EventHandler(this.sButtonBottomCall_Click);
            // 
            // sButtonBottomVideo
            // 
            this.sButtonBottomVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.sButtonBottomVideo.BackColor = System.Drawing.Color.Transparent;
            this.sButtonBottomVideo.CheckButton = false;
            this.sButtonBottomVideo.Checked = false;
            this.sButtonBottomVideo.Location = new System.Drawing.Point(319, 0);
            this.sButtonBottomVideo.Name = "sButtonBottomVideo";
            this.sButtonBottomVideo.RadioButton = false;
            this.sButtonBottomVideo.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonBottomVideo.SetBackImage")));
            this.sButtonBottomVideo.SetBackImageArrange = true;
            this.sButtonBottomVideo.SetBackImageCut = 3;
            this.sButtonBottomVideo.Size = new System.Drawing.Size(30, 26);
            this.sButtonBottomVideo.TabIndex = 0;
            this.mainToolTipController.SetToolTip(this.sButtonBottomVideo, "화상통화");
            this.sButtonBottomVideo.UseVisualStyleBackColor = false;
            this.sButtonBottomVideo.Visible = false;
            this.sButtonBottomVideo.Click += new System.EventHandler(this.sButtonBottomVideo_Click);
            // 
            // btnChangeView
            // 
            this.btnChangeView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnChangeView.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeView.CheckButton = false;
            this.btnChangeView.Checked = false;
            this.btnChangeView.Location = new System.Drawing.Point(352, 0);
            this.btnChangeView.Name = "btnChangeView";
            this.btnChangeView.RadioButton = false;
            this.btnChangeView.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnChangeView.SetBackImage")));
            this.btnChangeView.SetBackImageArrange = true;
            this.btnChangeView.SetBackImageCut = 3;
            this.btnChangeView.Size = new System.Drawing.Size(30, 26);
            this.btnChangeView.TabIndex = 29;
            this.mainToolTipController.SetToolTip(this.btnChangeView, "공지사항");
            this.btnChangeView.UseVisualStyleBackColor = false;
            this.btnChangeView.Visible = false;
            this.btnChangeView.Click += new System.EventHandler(this.btnChangeView_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.CheckButton = false;
            this.btnMenu.Checked = false;
            this.btnMenu.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnMenu.Location = new System.Drawing.Point(292, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.RadioButton = false;
            this.btnMenu.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnMenu.SetBackImage")));
            this.btnMenu.SetBackImageArrange = true;
            this.btnMenu.SetBackImageCut = 3;
            this.btnMenu.Size = new System.Drawing.Size(16, 16);
            this.btnMenu.TabIndex = 187;
            this.mainToolTipController.SetToolTip(this.btnMenu, "설정");
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // btnMax
            // 
            this.btnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMax.BackColor = System.Drawing.Color.Transparent;
            this.btnMax.CheckButton = false;
            this.btnMax.Checked = false;
            this.btnMax.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnMax.Location = new System.Drawing.Point(340, 5);
            this.btnMax.Name = "btnMax";
            this.btnMax.RadioButton = false;
            this.btnMax.SetBackImage = global::CMUC.Properties.Resources.window_max_to_min_icon;
            this.btnMax.SetBackImageArrange = true;
            this.btnMax.SetBackImageCut = 3;
            this.btnMax.Size = new System.Drawing.Size(16, 16);
            this.btnMax.TabIndex = 186;
            this.mainToolTipController.SetToolTip(this.btnMax, "최대화");
            this.btnMax.UseVisualStyleBackColor = false;
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.CheckButton = false;
            this.btnClose.Checked = false;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnClose.Location = new System.Drawing.Point(362, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.RadioButton = false;
            this.btnClose.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnClose.SetBackImage")));
            this.btnClose.SetBackImageArrange = true;
            this.btnClose.SetBackImageCut = 3;
            this.btnClose.Size = new System.Drawing.Size(16, 16);
            this.btnClose.TabIndex = 185;
            this.mainToolTipController.SetToolTip(this.btnClose, "닫기");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMini
            // 
            this.btnMini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMini.BackColor = System.Drawing.Color.Transparent;
            this.btnMini.CheckButton = false;
            this.btnMini.Checked = false;
            this.btnMini.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnMini.Location = new System.Drawing.Point(m_iMainLoadingHeight, 5);
            this.btnMini.Name = "btnMini";
            this.btnMini.RadioButton = false;
            this.btnMini.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnMini.SetBackImage")));
            this.btnMini.SetBackImageArrange = true;
            this.btnMini.SetBackImageCut = 3;
            this.btnMini.Size = new System.Drawing.Size(16, 16);
            this.btnMini.TabIndex = 184;
            this.mainToolTipController.SetToolTip(this.btnMini, "최소화");
            this.btnMini.UseVisualStyleBackColor = false;
            this.btnMini.Click += new System.EventHandler(this.btnMini_Click);
            // 
            // btnSms
            // 
            this.btnSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSms.BackColor = System.Drawing.Color.Transparent;
            this.btnSms.CheckButton = false;
            this.btnSms.Checked = false;
            this.btnSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSms.Location = new System.Drawing.Point(37, 6);
            this.btnSms.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnSms.Name = "btnSms";
            this.btnSms.RadioButton = false;
            this.btnSms.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnSms.SetBackImage")));
            this.btnSms.SetBackImageArrange = true;
            this.btnSms.SetBackImageCut = 4;
            this.btnSms.Size = new System.Drawing.Size(23, 18);
            this.btnSms.TabIndex = 54;
            this.mainToolTipController.SetToolTip(this.btnSms, "문자전송");
            this.btnSms.UseVisualStyleBackColor = false;
            this.btnSms.Visible = false;
            this.btnSms.Click += new System.EventHandler(this.btnSms_Click);
            // 
            // btnNotice
            // 
            this.btnNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNotice.BackColor = System.Drawing.Color.Transparent;
            this.btnNotice.CheckButton = false;
            this.btnNotice.Checked = false;
            this.btnNotice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNotice.Location = new System.Drawing.Point(64, 6);
            this.btnNotice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnNotice.Name = "btnNotice";
            this.btnNotice.RadioButton = false;
            this.btnNotice.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnNotice.SetBackImage")));
            this.btnNotice.SetBackImageArrange = true;
            this.btnNotice.SetBackImageCut = 4;
            this.btnNotice.Size = new System.Drawing.Size(23, 18);
            this.btnNotice.TabIndex = 51;
            this.mainToolTipController.SetToolTip(this.btnNotice, "공지사항");
            this.btnNotice.UseVisualStyleBackColor = false;
            this.btnNotice.Click += new System.EventHandler(this.lblNotice_Click);
            // 
            // btnSchedual
            // 
            this.btnSchedual.BackColor = System.Drawing.Color.Transparent;
            this.btnSchedual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSchedual.CheckButton = false;
            this.btnSchedual.Checked = false;
            this.btnSchedual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSchedual.Location = new System.Drawing.Point(2, 0);
            this.btnSchedual.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnSchedual.Name = "btnSchedual";
            this.btnSchedual.RadioButton = false;
            this.btnSchedual.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnSchedual.SetBackImage")));
            this.btnSchedual.SetBackImageArrange = true;
            this.btnSchedual.SetBackImageCut = 4;
            this.btnSchedual.Size = new System.Drawing.Size(26, 21);
            this.btnSchedual.TabIndex = 44;
            this.mainToolTipController.SetToolTip(this.btnSchedual, "일정");
            this.btnSchedual.UseVisualStyleBackColor = false;
            this.btnSchedual.Click += new System.EventHandler(this.btnSchedual_Click);
            // 
            // btnMail
            // 
            this.btnMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMail.BackColor = System.Drawing.Color.Transparent;
            this.btnMail.CheckButton = false;
            this.btnMail.Checked = false;
            this.btnMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMail.Location = new System.Drawing.Point(123, 6);
            this.btnMail.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnMail.Name = "btnMail";
            this.btnMail.RadioButton = false;
            this.btnMail.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnMail.SetBackImage")));
            this.btnMail.SetBackImageArrange = true;
            this.btnMail.SetBackImageCut = 4;
            this.btnMail.Size = new System.Drawing.Size(23, 18);
            this.btnMail.TabIndex = 45;
            this.mainToolTipController.SetToolTip(this.btnMail, "메일");
            this.btnMail.UseVisualStyleBackColor = false;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnFile
            // 
            this.btnFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFile.BackColor = System.Drawing.Color.Transparent;
            this.btnFile.CheckButton = false;
            this.btnFile.Checked = false;
            this.btnFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFile.Location = new System.Drawing.Point(150, 6);
            this.btnFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnFile.Name = "btnFile";
            this.btnFile.RadioButton = false;
            this.btnFile.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnFile.SetBackImage")));
            this.btnFile.SetBackImageArrange = true;
            this.btnFile.SetBackImageCut = 4;
            this.btnFile.Size = new System.Drawing.Size(23, 18);
            this.btnFile.TabIndex = 46;
            this.mainToolTipController.SetToolTip(this.btnFile, "보관함");
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnVoiceMail
            // 
            this.btnVoiceMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoiceMail.BackColor = System.Drawing.Color.Transparent;
            this.btnVoiceMail.CheckButton = false;
            this.btnVoiceMail.Checked = false;
            this.btnVoiceMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoiceMail.Location = new System.Drawing.Point(312, 6);
            this.btnVoiceMail.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnVoiceMail.Name = "btnVoiceMail";
            this.btnVoiceMail.RadioButton = false;
            this.btnVoiceMail.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnVoiceMail.SetBackImage")));
            this.btnVoiceMail.SetBackImageArrange = true;
            this.btnVoiceMail.SetBackImageCut = 4;
            this.btnVoiceMail.Size = new System.Drawing.Size(23, 18);
            this.btnVoiceMail.TabIndex = 45;
            this.btnVoiceMail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mainToolTipController.SetToolTip(this.btnVoiceMail, "음성사서함");
            this.btnVoiceMail.UseVisualStyleBackColor = false;
            this.btnVoiceMail.Visible = false;
            this.btnVoiceMail.Click += new System.EventHandler(this.btnVoiceMail_Click);
            // 
            // btnVoiceRec
            // 
            this.btnVoiceRec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoiceRec.BackColor = System.Drawing.Color.Transparent;
            this.btnVoiceRec.CheckButton = false;
            this.btnVoiceRec.Checked = false;
            this.btnVoiceRec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoiceRec.Location = new System.Drawing.Point(339, 6);
            this.btnVoiceRec.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.btnVoiceRec.Name = "btnVoiceRec";
            this.btnVoiceRec.RadioButton = false;
            this.btnVoiceRec.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnVoiceRec.SetBackImage")));
            this.btnVoiceRec.SetBackImageArrange = true;
            this.btnVoiceRec.SetBackImageCut = 4;
            this.btnVoiceRec.Size = new System.Drawing.Size(23, 18);
            this.btnVoiceRec.TabIndex = 45;
            this.mainToolTipController.SetToolTip(this.btnVoiceRec, "녹취기록");
            this.btnVoiceRec.UseVisualStyleBackColor = false;
            this.btnVoiceRec.Visible = false;
            this.btnVoiceRec.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSms.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSms.CheckButton = false;
            this.btnSendSms.Checked = false;
            this.btnSendSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendSms.Location = new System.Drawing.Point(305, 7);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.RadioButton = false;
            this.btnSendSms.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnSendSms.SetBackImage")));
            this.btnSendSms.SetBackImageArrange = true;
            this.btnSendSms.SetBackImageCut = 3;
            this.btnSendSms.Size = new System.Drawing.Size(26, 26);
            this.btnSendSms.TabIndex = 31;
            this.mainToolTipController.SetToolTip(this.btnSendSms, "신규 쪽지");
            this.btnSendSms.UseVisualStyleBackColor = false;
            this.btnSendSms.Click += new System.EventHandler(this.btnSendSms_Click);
            // 
            // scheLoading
            // 
            this.scheLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.scheLoading.EditValue = resources.GetObject("scheLoading.EditValue");
            this.scheLoading.Location = new System.Drawing.Point(2, -4);
            this.scheLoading.MenuManager = this.barManager1;
            this.scheLoading.Name = "scheLoading";
            this.scheLoading.Properties.AllowFocused = false;
            this.scheLoading.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.scheLoading.Properties.Appearance.Options.UseBackColor = true;
            this.scheLoading.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scheLoading.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.scheLoading.Properties.ShowMenu = false;
            this.scheLoading.Size = new System.Drawing.Size(26, 26);
            this.scheLoading.TabIndex = 50;
            this.scheLoading.Visible = false;
            // 
            // xTabConf
            // 
            this.xTabConf.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(231, 232, 237);
            this.xTabConf.Appearance.PageClient.Options.UseBackColor = true;
            this.xTabConf.Controls.Add(this.panel5);
            this.xTabConf.Controls.Add(this.panelControl13);
            this.xTabConf.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.xTabConf.Image = ((System.Drawing.Image)(resources.GetObject("xTabConf.Image")));
            this.xTabConf.ImagePadding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xTabConf.Margin = new System.Windows.Forms.Padding(0);
            this.xTabConf.Name = "xTabConf";
            this.xTabConf.Size = new System.Drawing.Size(337, 470);
            this.xTabConf.TabPageWidth = 24;
            this.xTabConf.Tooltip = "회의";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.tabConferenceRoom);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 40);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(337, 430);
            this.panel5.TabIndex = 30;
            // 
            // tabConferenceRoom
            // 
            this.tabConferenceRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabConferenceRoom.Appearance.BackColor = System.Drawing.Color.White;
            this.tabConferenceRoom.Appearance.Options.UseBackColor = true;
            this.tabConferenceRoom.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tabConferenceRoom.Location = new System.Drawing.Point(0, 6);
            this.tabConferenceRoom.LookAndFeel.SkinName = "bravolia_tab";
            this.tabConferenceRoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabConferenceRoom.Name = "tabConferenceRoom";
            this.tabConferenceRoom.SelectedTabPage = this.xTabAudio;
            this.tabConferenceRoom.Size = new System.Drawing.Size(342, m_iMainLoadingEndWidth);
            this.tabConferenceRoom.TabIndex = 0;
            this.tabConferenceRoom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabAudio,
            this.xTabVideo});
            this.tabConferenceRoom.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.conf_SelectPageChanged);
            // 
            // xTabAudio
            // 
            this.xTabAudio.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabAudio.Appearance.Header.Options.UseFont = true;
            this.xTabAudio.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabAudio.Appearance.HeaderActive.Options.UseFont = true;
            this.xTabAudio.Appearance.HeaderDisabled.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabAudio.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xTabAudio.Controls.Add(this.panelConfVoiceText);
            this.xTabAudio.Controls.Add(this.GridControlConference);
            this.xTabAudio.Controls.Add(this.navBarControlConfVoice);
            this.xTabAudio.Margin = new System.Windows.Forms.Padding(0);
            this.xTabAudio.Name = "xTabAudio";
            this.xTabAudio.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.xTabAudio.Size = new System.Drawing.Size(336, 404);
            this.xTabAudio.Text = "음성회의";
            // 
            // panelConfVoiceText
            // 
            this.panelConfVoiceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelConfVoiceText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelConfVoiceText.Appearance.Options.UseBackColor = true;
            this.panelConfVoiceText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelConfVoiceText.Controls.Add(this.label6);
            this.panelConfVoiceText.Location = new System.Drawing.Point(16, 180);
            this.panelConfVoiceText.Name = "panelConfVoiceText";
            this.panelConfVoiceText.Size = new System.Drawing.Size(302, 37);
            this.panelConfVoiceText.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(302, 37);
            this.label6.TabIndex = 0;
            this.label6.Text = "개설된 회의방이 없습니다.";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GridControlConference
            // 
            this.GridControlConference.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GridControlConference.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.GridControlConference.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GridControlConference.Location = new System.Drawing.Point(4, 122);
            this.GridControlConference.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.GridControlConference.MainView = this.advBGVconfVoice;
            this.GridControlConference.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.GridControlConference.Name = "GridControlConference";
            this.GridControlConference.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repEnter,
            this.repView,
            this.repDelete});
            this.GridControlConference.Size = new System.Drawing.Size(180, 279);
            this.GridControlConference.TabIndex = 27;
            this.GridControlConference.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBGVconfVoice});
            this.GridControlConference.Visible = false;
            // 
            // advBGVconfVoice
            // 
            this.advBGVconfVoice.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 233, 255);
            this.advBGVconfVoice.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(196, 196, 196);
            this.advBGVconfVoice.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advBGVconfVoice.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBGVconfVoice.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand17,
            this.gridBand18});
            this.advBGVconfVoice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBGVconfVoice.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.GroupNumber,
            this.NameConf,
            this.memCount,
            this.Usage_Image,
            this.Detail_Image,
            this.confStatus,
            this.colCreateWay,
            this.Delete_Image,
            this.ReservedDate_VoiceConf,
            this.colMakeConfroomInfo,
            this.colMakeConfroomTime,
            this.colConSelectionChecked,
            this.colTimestamp_Conf,
            this.colMakeUserId});
            this.advBGVconfVoice.FixedLineWidth = 1;
            this.advBGVconfVoice.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBGVconfVoice.GridControl = this.GridControlConference;
            this.advBGVconfVoice.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBGVconfVoice.Name = "advBGVconfVoice";
            this.advBGVconfVoice.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVoice.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVoice.OptionsBehavior.Editable = false;
            this.advBGVconfVoice.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.advBGVconfVoice.OptionsBehavior.ReadOnly = true;
            this.advBGVconfVoice.OptionsCustomization.AllowBandMoving = false;
            this.advBGVconfVoice.OptionsCustomization.AllowBandResizing = false;
            this.advBGVconfVoice.OptionsCustomization.AllowColumnMoving = false;
            this.advBGVconfVoice.OptionsCustomization.AllowColumnResizing = false;
            this.advBGVconfVoice.OptionsCustomization.AllowFilter = false;
            this.advBGVconfVoice.OptionsCustomization.AllowGroup = false;
            this.advBGVconfVoice.OptionsCustomization.AllowSort = false;
            this.advBGVconfVoice.OptionsDetail.AllowZoomDetail = false;
            this.advBGVconfVoice.OptionsFilter.AllowFilterEditor = false;
            this.advBGVconfVoice.OptionsFind.AllowFindPanel = false;
            this.advBGVconfVoice.OptionsHint.ShowColumnHeaderHints = false;
            this.advBGVconfVoice.OptionsMenu.EnableColumnMenu = false;
            this.advBGVconfVoice.OptionsMenu.EnableFooterMenu = false;
            this.advBGVconfVoice.OptionsMenu.EnableGroupPanelMenu = false;
            this.advBGVconfVoice.OptionsNavigation.AutoMoveRowFocus = false;
            this.advBGVconfVoice.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBGVconfVoice.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBGVconfVoice.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBGVconfVoice.OptionsSelection.UseIndicatorForSelection = false;
            this.advBGVconfVoice.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBGVconfVoice.OptionsView.ColumnAutoWidth = true;
            this.advBGVconfVoice.OptionsView.ShowBands = false;
            this.advBGVconfVoice.OptionsView.ShowColumnHeaders = false;
            this.advBGVconfVoice.OptionsView.ShowDetailButtons = false;
            this.advBGVconfVoice.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBGVconfVoice.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.advBGVconfVoice.OptionsView.ShowGroupPanel = false;
            this.advBGVconfVoice.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVoice.OptionsView.ShowIndicator = false;
            this.advBGVconfVoice.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVoice.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVoice.RowHeight = 25;
            this.advBGVconfVoice.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.advBGVconfVoice.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ReservedDate_VoiceConf, DevExpress.Data.ColumnSortOrder.Descending)});
            this.advBGVconfVoice.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBGVconfVoice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advBGVconfVoice_MouseMove);
            this.advBGVconfVoice.MouseLeave += new System.EventHandler(this.advBGVconfVoice_MouseLeave);
            this.advBGVconfVoice.DoubleClick += new System.EventHandler(this.advBGVconfVoice_MouseDoubleClick);
            // 
            // gridBand17
            // 
            this.gridBand17.Caption = "gridBand17";
            this.gridBand17.Columns.Add(this.NameConf);
            this.gridBand17.Columns.Add(this.colMakeConfroomInfo);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 0;
            this.gridBand17.Width = 189;
            // 
            // NameConf
            // 
            this.NameConf.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.NameConf.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.NameConf.AppearanceCell.Options.UseFont = true;
            this.NameConf.AppearanceCell.Options.UseForeColor = true;
            this.NameConf.AppearanceCell.Options.UseTextOptions = true;
            this.NameConf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NameConf.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.NameConf.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.NameConf.AppearanceHeader.Options.UseFont = true;
            this.NameConf.AppearanceHeader.Options.UseTextOptions = true;
            this.NameConf.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NameConf.Caption = "제목";
            this.NameConf.FieldName = "Name";
            this.NameConf.MinWidth = 150;
            this.NameConf.Name = "NameConf";
            this.NameConf.OptionsColumn.AllowEdit = false;
            this.NameConf.OptionsColumn.AllowFocus = false;
            this.NameConf.OptionsColumn.AllowMove = false;
            this.NameConf.OptionsColumn.AllowSize = false;
            this.NameConf.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.NameConf.OptionsColumn.ReadOnly = true;
            this.NameConf.Visible = true;
            this.NameConf.Width = 189;
            // 
            // colMakeConfroomInfo
            // 
            this.colMakeConfroomInfo.AppearanceCell.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        }
    }
}
