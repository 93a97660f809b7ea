namespace CMUC.Form.Main
{
    partial class FrmMain
    {
		private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            //
            // xTabPresence
            //
            this.xTabPresence.Appearance.Header.Font = new System.Drawing.Font("Arial", 9F);
            this.xTabPresence.Appearance.Header.Options.UseBackColor = true;
            this.xTabPresence.Appearance.Header.Options.UseBorderColor = true;
            this.xTabPresence.Appearance.Header.Options.UseFont = true;
            this.xTabPresence.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderActive.Font = new System.Drawing.Font("Arial", 9F);
            this.xTabPresence.Appearance.HeaderActive.Options.UseBackColor = true;
            this.xTabPresence.Appearance.HeaderActive.Options.UseBorderColor = true;
            this.xTabPresence.Appearance.HeaderActive.Options.UseFont = true;
            this.xTabPresence.Appearance.HeaderDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderDisabled.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderDisabled.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Arial", 9F);
            this.xTabPresence.Appearance.HeaderDisabled.Options.UseBackColor = true;
            this.xTabPresence.Appearance.HeaderDisabled.Options.UseBorderColor = true;
            this.xTabPresence.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xTabPresence.Appearance.HeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderHotTracked.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Arial", 9F);
            this.xTabPresence.Appearance.HeaderHotTracked.Image = ((System.Drawing.Image)(resources.GetObject("xTabPresence.Appearance.HeaderHotTracked.Image")));
            this.xTabPresence.Appearance.HeaderHotTracked.Options.UseBackColor = true;
            this.xTabPresence.Appearance.HeaderHotTracked.Options.UseBorderColor = true;
            this.xTabPresence.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.xTabPresence.Appearance.HeaderHotTracked.Options.UseImage = true;
            this.xTabPresence.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.PageClient.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.PageClient.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.PageClient.Font = new System.Drawing.Font("Arial", 9F);
            this.xTabPresence.Appearance.PageClient.Image = ((System.Drawing.Image)(resources.GetObject("xTabPresence.Appearance.PageClient.Image")));
            this.xTabPresence.Appearance.PageClient.Options.UseBackColor = true;
            this.xTabPresence.Appearance.PageClient.Options.UseBorderColor = true;
            this.xTabPresence.Appearance.PageClient.Options.UseFont = true;
            this.xTabPresence.Appearance.PageClient.Options.UseImage = true;
            this.xTabPresence.AutoScroll = true;
            this.xTabPresence.Controls.Add(this.panel6);
            this.xTabPresence.Controls.Add(this.panelControl2);
            this.xTabPresence.Image = ((System.Drawing.Image)(resources.GetObject("xTabPresence.Image")));
            this.xTabPresence.ImagePadding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xTabPresence.Margin = new System.Windows.Forms.Padding(0);
            this.xTabPresence.Name = "xTabPresence";
            this.xTabPresence.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xTabPresence.Size = new System.Drawing.Size(337, 470);
            this.xTabPresence.TabPageWidth = 24;
            this.xTabPresence.Tooltip = "즐겨찾기";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.panelDetail);
            this.panel6.Controls.Add(this.panelPresenceText);
            this.panel6.Controls.Add(this.cmucPresence);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 40);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel6.Size = new System.Drawing.Size(337, 430);
            this.panel6.TabIndex = 5;
            // 
            // panelDetail
            // 
            this.panelDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.panelDetail.Controls.Add(this.picPanelDetailEMail);
            this.panelDetail.Controls.Add(this.picPanelDetailMobile);
            this.panelDetail.Controls.Add(this.picPanelDetailExtention);
            this.panelDetail.Controls.Add(this.txtPanelDetailTask);
            this.panelDetail.Controls.Add(this.lbPanelDetailTask);
            this.panelDetail.Controls.Add(this.lbPanelDetailPosition);
            this.panelDetail.Controls.Add(this.txtPanelDetailEMail);
            this.panelDetail.Controls.Add(this.txtPanelDetailMobile);
            this.panelDetail.Controls.Add(this.txtPanelDetailExtention);
            this.panelDetail.Controls.Add(this.txtPanelDetailResponsibilities);
            this.panelDetail.Controls.Add(this.btnpanelDetailX);
            this.panelDetail.Controls.Add(this.lbPanelDetailResponsibilities);
            this.panelDetail.Controls.Add(this.lbPanelDetailName);
            this.panelDetail.Controls.Add(this.panelDetailPhoto);
            this.panelDetail.Location = new System.Drawing.Point(0, 245);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(336, 186);
            this.panelDetail.TabIndex = 33;
            this.panelDetail.Visible = false;
            this.panelDetail.VisibleChanged += new System.EventHandler(this.panelDetail_VisibleChanged);
            this.panelDetail.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDetail_Paint);
            // 
            // picPanelDetailEMail
            // 
            this.picPanelDetailEMail.EditValue = global::CMUC.Properties.Resources.detail_email;
            this.picPanelDetailEMail.Location = new System.Drawing.Point(104, 81);
            this.picPanelDetailEMail.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.picPanelDetailEMail.Name = "picPanelDetailEMail";
            this.picPanelDetailEMail.Properties.AllowFocused = false;
            this.picPanelDetailEMail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPanelDetailEMail.Properties.Appearance.Options.UseBackColor = true;
            this.picPanelDetailEMail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPanelDetailEMail.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.picPanelDetailEMail.Properties.ShowMenu = false;
            this.picPanelDetailEMail.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPanelDetailEMail.Size = new System.Drawing.Size(20, 18);
            this.picPanelDetailEMail.TabIndex = 155;
            this.picPanelDetailEMail.ToolTip = "Test";
            // 
            // picPanelDetailMobile
            // 
            this.picPanelDetailMobile.EditValue = global::CMUC.Properties.Resources.detail_mobile;
            this.picPanelDetailMobile.Location = new System.Drawing.Point(104, 64);
            this.picPanelDetailMobile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.picPanelDetailMobile.Name = "picPanelDetailMobile";
            this.picPanelDetailMobile.Properties.AllowFocused = false;
            this.picPanelDetailMobile.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPanelDetailMobile.Properties.Appearance.Options.UseBackColor = true;
            this.picPanelDetailMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPanelDetailMobile.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.picPanelDetailMobile.Properties.ShowMenu = false;
            this.picPanelDetailMobile.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPanelDetailMobile.Size = new System.Drawing.Size(20, 18);
            this.picPanelDetailMobile.TabIndex = 154;
            this.picPanelDetailMobile.ToolTip = "Test";
            // 
            // picPanelDetailExtention
            // 
            this.picPanelDetailExtention.EditValue = global::CMUC.Properties.Resources.detail_call;
            this.picPanelDetailExtention.Location = new System.Drawing.Point(105, 48);
            this.picPanelDetailExtention.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
            this.picPanelDetailExtention.Name = "picPanelDetailExtention";
            this.picPanelDetailExtention.Properties.AllowFocused = false;
            this.picPanelDetailExtention.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picPanelDetailExtention.Properties.Appearance.Options.UseBackColor = true;
            this.picPanelDetailExtention.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picPanelDetailExtention.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.picPanelDetailExtention.Properties.ShowMenu = false;
            this.picPanelDetailExtention.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picPanelDetailExtention.Size = new System.Drawing.Size(19, 17);
            this.picPanelDetailExtention.TabIndex = 153;
            this.picPanelDetailExtention.ToolTip = "Test";
            // 
            // txtPanelDetailTask
            // 
            this.txtPanelDetailTask.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.txtPanelDetailTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPanelDetailTask.Appearance.Text.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPanelDetailTask.Appearance.Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPanelDetailTask.Appearance.Text.Options.UseFont = true;
            this.txtPanelDetailTask.Appearance.Text.Options.UseForeColor = true;
            this.txtPanelDetailTask.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPanelDetailTask.EnableToolTips = false;
            this.txtPanelDetailTask.Location = new System.Drawing.Point(105, 151);
            this.txtPanelDetailTask.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            this.txtPanelDetailTask.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Transparent;
            this.txtPanelDetailTask.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.txtPanelDetailTask.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtPanelDetailTask.Margin = new System.Windows.Forms.Padding(0);
            this.txtPanelDetailTask.MenuManager = this.barManager1;
            this.txtPanelDetailTask.Name = "txtPanelDetailTask";
            this.txtPanelDetailTask.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.txtPanelDetailTask.Options.HorizontalRuler.ShowLeftIndent = false;
            this.txtPanelDetailTask.Options.HorizontalRuler.ShowRightIndent = false;
            this.txtPanelDetailTask.Options.HorizontalRuler.ShowTabs = false;
            this.txtPanelDetailTask.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtPanelDetailTask.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.txtPanelDetailTask.Options.Printing.EnableCommentFillOnPrint = false;
            this.txtPanelDetailTask.ReadOnly = true;
            this.txtPanelDetailTask.Size = new System.Drawing.Size(230, 33);
            this.txtPanelDetailTask.TabIndex = 152;
            this.txtPanelDetailTask.TabStop = false;
            this.txtPanelDetailTask.Text = "Test";
            this.txtPanelDetailTask.Views.DraftView.Padding = new System.Windows.Forms.Padding(0);
            this.txtPanelDetailTask.Views.SimpleView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.txtPanelDetailTask.Views.SimpleView.Padding = new System.Windows.Forms.Padding(0);
            // 
            // lbPanelDetailTask
            // 
            this.lbPanelDetailTask.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lbPanelDetailTask.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPanelDetailTask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbPanelDetailTask.Location = new System.Drawing.Point(4, 152);
            this.lbPanelDetailTask.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.lbPanelDetailTask.MinimumSize = new System.Drawing.Size(90, 12);
            this.lbPanelDetailTask.Name = "lbPanelDetailTask";
            this.lbPanelDetailTask.Size = new System.Drawing.Size(90, 12);
            this.lbPanelDetailTask.TabIndex = 151;
            this.lbPanelDetailTask.Text = "상세업무"; this.lbPanelDetailTask.UseMnemonic = false;
            // 
            // lbPanelDetailPosition
            // 
            this.lbPanelDetailPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPanelDetailPosition.Appearance.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPanelDetailPosition.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbPanelDetailPosition.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lbPanelDetailPosition.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbPanelDetailPosition.Location = new System.Drawing.Point(107, 36);
            this.lbPanelDetailPosition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbPanelDetailPosition.Name = "lbPanelDetailPosition";
            this.lbPanelDetailPosition.Size = new System.Drawing.Size(221, 12);
            this.lbPanelDetailPosition.TabIndex = 150;
            this.lbPanelDetailPosition.Text = "부서/직급"; this.lbPanelDetailPosition.UseMnemonic = false;
            // 
            // txtPanelDetailEMail
            // 
            this.txtPanelDetailEMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.txtPanelDetailEMail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPanelDetailEMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtPanelDetailEMail.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPanelDetailEMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.txtPanelDetailEMail.Location = new System.Drawing.Point(134, 83);
            this.txtPanelDetailEMail.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.txtPanelDetailEMail.Multiline = true;
            this.txtPanelDetailEMail.Name = "txtPanelDetailEMail";
            this.txtPanelDetailEMail.ReadOnly = true;
            this.txtPanelDetailEMail.Size = new System.Drawing.Size(171, 15);
            this.txtPanelDetailEMail.TabIndex = 149;
            this.txtPanelDetailEMail.TabStop = false;
            this.txtPanelDetailEMail.Text = "user@mail.example"; this.txtPanelDetailEMail.WordWrap = false;
            this.txtPanelDetailEMail.Click += new System.EventHandler(this.txtPresenceDetailEMail_Click);
            // 
            // txtPanelDetailMobile
            // 
            this.txtPanelDetailMobile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.txtPanelDetailMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPanelDetailMobile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtPanelDetailMobile.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPanelDetailMobile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.txtPanelDetailMobile.Location = new System.Drawing.Point(134, 67);
            this.txtPanelDetailMobile.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.txtPanelDetailMobile.Multiline = true;
            this.txtPanelDetailMobile.Name = "txtPanelDetailMobile";
            this.txtPanelDetailMobile.ReadOnly = true;
            this.txtPanelDetailMobile.Size = new System.Drawing.Size(172, 14);
            this.txtPanelDetailMobile.TabIndex = 148;
            this.txtPanelDetailMobile.TabStop = false;
            this.txtPanelDetailMobile.Text = "010-0000-0000"; this.txtPanelDetailMobile.WordWrap = false;
            this.txtPanelDetailMobile.Click += new System.EventHandler(this.txtPresenceDetailMobile_Click);
            // 
            // txtPanelDetailExtention
            // 
            this.txtPanelDetailExtention.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.txtPanelDetailExtention.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPanelDetailExtention.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtPanelDetailExtention.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPanelDetailExtention.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.txtPanelDetailExtention.Location = new System.Drawing.Point(133, 51);
            this.txtPanelDetailExtention.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.txtPanelDetailExtention.Multiline = true;
            this.txtPanelDetailExtention.Name = "txtPanelDetailExtention";
            this.txtPanelDetailExtention.ReadOnly = true;
            this.txtPanelDetailExtention.Size = new System.Drawing.Size(173, 13);
            this.txtPanelDetailExtention.TabIndex = 147;
            this.txtPanelDetailExtention.TabStop = false;
            this.txtPanelDetailExtention.Text = "0000"; this.txtPanelDetailExtention.WordWrap = false;
            this.txtPanelDetailExtention.Click += new System.EventHandler(this.txtPresenceDetailExtention_Click);
            // 
            // txtPanelDetailResponsibilities
            // 
            this.txtPanelDetailResponsibilities.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.txtPanelDetailResponsibilities.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPanelDetailResponsibilities.Appearance.Text.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPanelDetailResponsibilities.Appearance.Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPanelDetailResponsibilities.Appearance.Text.Options.UseFont = true;
            this.txtPanelDetailResponsibilities.Appearance.Text.Options.UseForeColor = true;
            this.txtPanelDetailResponsibilities.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtPanelDetailResponsibilities.EnableToolTips = false;
            this.txtPanelDetailResponsibilities.Location = new System.Drawing.Point(106, 105);
            this.txtPanelDetailResponsibilities.LookAndFeel.SkinMaskColor = System.Drawing.Color.Transparent;
            this.txtPanelDetailResponsibilities.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Transparent;
            this.txtPanelDetailResponsibilities.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.txtPanelDetailResponsibilities.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtPanelDetailResponsibilities.Margin = new System.Windows.Forms.Padding(0);
            this.txtPanelDetailResponsibilities.MenuManager = this.barManager1;
            this.txtPanelDetailResponsibilities.Name = "txtPanelDetailResponsibilities";
            this.txtPanelDetailResponsibilities.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.txtPanelDetailResponsibilities.Options.HorizontalRuler.ShowLeftIndent = false;
            this.txtPanelDetailResponsibilities.Options.HorizontalRuler.ShowRightIndent = false;
            this.txtPanelDetailResponsibilities.Options.HorizontalRuler.ShowTabs = false;
            this.txtPanelDetailResponsibilities.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtPanelDetailResponsibilities.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.txtPanelDetailResponsibilities.Options.Printing.EnableCommentFillOnPrint = false;
            this.txtPanelDetailResponsibilities.ReadOnly = true;
            this.txtPanelDetailResponsibilities.Size = new System.Drawing.Size(229, 40);
            this.txtPanelDetailResponsibilities.TabIndex = 146;
            this.txtPanelDetailResponsibilities.TabStop = false;
            this.txtPanelDetailResponsibilities.Text = "Test";
            this.txtPanelDetailResponsibilities.Views.DraftView.Padding = new System.Windows.Forms.Padding(0);
            this.txtPanelDetailResponsibilities.Views.SimpleView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.txtPanelDetailResponsibilities.Views.SimpleView.Padding = new System.Windows.Forms.Padding(0);
            // 
            // btnpanelDetailX
            // 
            this.btnpanelDetailX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnpanelDetailX.BackColor = System.Drawing.Color.Transparent;
            this.btnpanelDetailX.CheckButton = false;
            this.btnpanelDetailX.Checked = false;
            this.btnpanelDetailX.Location = new System.Drawing.Point(315, 3);
            this.btnpanelDetailX.Name = "btnpanelDetailX";
            this.btnpanelDetailX.RadioButton = false;
            this.btnpanelDetailX.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnpanelDetailX.SetBackImage")));
            this.btnpanelDetailX.SetBackImageArrange = true;
            this.btnpanelDetailX.SetBackImageCut = 3;
            this.btnpanelDetailX.Size = new System.Drawing.Size(15, 15);
            this.btnpanelDetailX.TabIndex = 140;
            this.btnpanelDetailX.UseVisualStyleBackColor = false;
            this.btnpanelDetailX.Click += new System.EventHandler(this.btnpanelDetailX_Click);
            // 
            // lbPanelDetailResponsibilities
            // 
            this.lbPanelDetailResponsibilities.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lbPanelDetailResponsibilities.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPanelDetailResponsibilities.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbPanelDetailResponsibilities.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lbPanelDetailResponsibilities.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbPanelDetailResponsibilities.Location = new System.Drawing.Point(4, 106);
            this.lbPanelDetailResponsibilities.Margin = new System.Windows.Forms.Padding(13, 8, 0, 0);
            this.lbPanelDetailResponsibilities.MinimumSize = new System.Drawing.Size(90, 12);
            this.lbPanelDetailResponsibilities.Name = "lbPanelDetailResponsibilities";
            this.lbPanelDetailResponsibilities.Size = new System.Drawing.Size(90, 15);
            this.lbPanelDetailResponsibilities.TabIndex = 108;
            this.lbPanelDetailResponsibilities.Text = "담당업무"; this.lbPanelDetailResponsibilities.UseMnemonic = false;
            // 
            // lbPanelDetailName
            // 
            this.lbPanelDetailName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPanelDetailName.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.lbPanelDetailName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPanelDetailName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lbPanelDetailName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbPanelDetailName.Location = new System.Drawing.Point(107, 18);
            this.lbPanelDetailName.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbPanelDetailName.Name = "lbPanelDetailName";
            this.lbPanelDetailName.Size = new System.Drawing.Size(219, 17);
            this.lbPanelDetailName.TabIndex = 18;
            this.lbPanelDetailName.Text = "Grissom"; this.lbPanelDetailName.UseMnemonic = false;
            // 
            // panelDetailPhoto
            // 
            this.panelDetailPhoto.AutoSize = true;
            this.panelDetailPhoto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDetailPhoto.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelDetailPhoto.ContentImage")));
            this.panelDetailPhoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelDetailPhoto.Location = new System.Drawing.Point(19, 19);
            this.panelDetailPhoto.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.panelDetailPhoto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelDetailPhoto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelDetailPhoto.Margin = new System.Windows.Forms.Padding(0);
            this.panelDetailPhoto.Name = "panelDetailPhoto";
            this.panelDetailPhoto.Size = new System.Drawing.Size(74, 74);
            this.panelDetailPhoto.TabIndex = 19;
            // 
            // panelPresenceText
            // 
            this.panelPresenceText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPresenceText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelPresenceText.Appearance.Options.UseBackColor = true;
            this.panelPresenceText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPresenceText.Controls.Add(this.labelPresenceText);
            this.panelPresenceText.Location = new System.Drawing.Point(51, 180);
            this.panelPresenceText.Name = "panelPresenceText";
            this.panelPresenceText.Size = new System.Drawing.Size(235, 37);
            this.panelPresenceText.TabIndex = 32;
            this.panelPresenceText.Visible = false;
            // 
            // labelPresenceText
            // 
            this.labelPresenceText.AutoEllipsis = true;
            this.labelPresenceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPresenceText.Font = new System.Drawing.Font("돋움", 9F);
            this.labelPresenceText.Location = new System.Drawing.Point(0, 0);
            this.labelPresenceText.Name = "labelPresenceText";
            this.labelPresenceText.Size = new System.Drawing.Size(235, 37);
            this.labelPresenceText.TabIndex = 0;
            this.labelPresenceText.Text = "등록된 즐겨찾기가 없습니다.";
            this.labelPresenceText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmucPresence
            // 
            this.cmucPresence.ActiveGroup = null;
            this.cmucPresence.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmucPresence.Appearance.GroupHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.cmucPresence.Appearance.GroupHeader.Options.UseFont = true;
            this.cmucPresence.BackColor = System.Drawing.SystemColors.Control;
            this.cmucPresence.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmucPresence.CheckIndent = 0;
            this.cmucPresence.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.All;
            this.cmucPresence.Font = new System.Drawing.Font("돋움", 9F);
            this.cmucPresence.GroupEdit = null;
            this.cmucPresence.Location = new System.Drawing.Point(10, 10);
            this.cmucPresence.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cmucPresence.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmucPresence.Margin = new System.Windows.Forms.Padding(0);
            this.cmucPresence.MaxGroupCount = 20;
            this.cmucPresence.MaxMemberCountInGroup = 100;
            this.cmucPresence.Name = "cmucPresence";
            this.cmucPresence.OptionsNavPane.ExpandedWidth = 326;
            this.cmucPresence.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmucPresence.ShowGroupHint = false;
            this.cmucPresence.ShowLinkHint = false;
            this.cmucPresence.Size = new System.Drawing.Size(326, 419);
            this.cmucPresence.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.cmucPresence.StoreDefaultPaintStyleName = true;
            this.cmucPresence.TabIndex = 0;
            this.cmucPresence.Text = "cmucPresence";
            this.cmucPresence.ToolTipController = this.presenceToolTipController;
            this.cmucPresence.CallDoubleClicked += new System.EventHandler<CMUCPresence.CMUCPresenceEventArgs>(this.cmucPresence_CallDoubleClicked);
            this.cmucPresence.VideoDoubleClicked += new System.EventHandler<CMUCPresence.CMUCPresenceEventArgs>(this.cmucPresence_VideoDoubleClicked);
            this.cmucPresence.MemberDoubleClicked += new System.EventHandler<CMUCPresence.CMUCPresenceEventArgs>(this.cmucPresence_MemberDoubleClicked);
            this.cmucPresence.ViewMemberDetail += new System.EventHandler<CMUCPresence.CMUCPresenceViewMemberDetailEventArgs>(this.cmucPresence_ViewMemberDeatil);
            this.cmucPresence.MemberThumbnailDoubleClicked += new System.EventHandler<CMUCPresence.CMUCPresenceEventArgs>(this.cmucPresence_MemberThumbnailDoubleClicked);
            this.cmucPresence.CheckBoxClicked += new System.EventHandler<CMUCPresence.CMUCPresenceEventArgs>(this.cmucPresence_CheckBoxClicked);
            this.cmucPresence.GroupClick += new System.EventHandler<CMUCPresence.CMUCPresenceGroupClickEventArgs>(this.cmucPresence_GroupClick);
            this.cmucPresence.GroupCheckBoxClick += new System.EventHandler<CMUCPresence.CMUCPresenceGroupCheckBoxClickEventArgs>(this.cmucPresence_GroupCheckBoxClick);
            this.cmucPresence.GroupDragDrop += new System.EventHandler<CMUCPresence.CMUCPresenceGroupDragEventArgs>(this.cmucPresence_GroupDrag);
            this.cmucPresence.MemberClick += new System.EventHandler<CMUCPresence.CMUCPresenceMemberClickEventArgs>(this.cmucPresence_MemberClick);
            this.cmucPresence.RequestMemberGroupChange += new System.EventHandler<CMUCPresence.CMUCPresenceRequestMemberGroupChangeEventArgs>(this.cmucPresence_RequestMemberGroupChange);
            this.cmucPresence.CustomDrawBackground += new DevExpress.XtraNavBar.ViewInfo.CustomDrawObjectEventHandler(this.cmucPresence_CustomDrawBackground);
            // 
            // presenceToolTipController
            // 
            this.presenceToolTipController.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.presenceToolTipController.Appearance.Options.UseFont = true;
            this.presenceToolTipController.Appearance.Options.UseTextOptions = true;
            this.presenceToolTipController.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.presenceToolTipController.AppearanceTitle.Font = new System.Drawing.Font("돋움", 9F);
            this.presenceToolTipController.AppearanceTitle.Options.UseFont = true;
            this.presenceToolTipController.AppearanceTitle.Options.UseTextOptions = true;
            this.presenceToolTipController.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.presenceToolTipController.ShowShadow = false;
            this.presenceToolTipController.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl7);
            this.panelControl2.Controls.Add(this.sbt_list);
            this.panelControl2.Controls.Add(this.sbt_group);
            this.panelControl2.Controls.Add(this.sbt_member);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(337, 40);
            this.panelControl2.TabIndex = 4;
            // 
            // panelControl7
            // 
            this.panelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.Options.UseBorderColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.btnPresenceSearchX);
            this.panelControl7.Controls.Add(this.TextEdit_Presence_Search);
            this.panelControl7.Controls.Add(this.pictureEdit1);
            this.panelControl7.Location = new System.Drawing.Point(0, 4);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(247, 30);
            this.panelControl7.TabIndex = 28;
            // 
            // btnPresenceSearchX
            // 
            this.btnPresenceSearchX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPresenceSearchX.BackColor = System.Drawing.Color.Transparent;
            this.btnPresenceSearchX.CheckButton = false;
            this.btnPresenceSearchX.Checked = false;
            this.btnPresenceSearchX.Location = new System.Drawing.Point(226, 8);
            this.btnPresenceSearchX.Name = "btnPresenceSearchX";
            this.btnPresenceSearchX.RadioButton = false;
            this.btnPresenceSearchX.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnPresenceSearchX.SetBackImage")));
            this.btnPresenceSearchX.SetBackImageArrange = true;
            this.btnPresenceSearchX.SetBackImageCut = 3;
            this.btnPresenceSearchX.Size = new System.Drawing.Size(15, 15);
            this.btnPresenceSearchX.TabIndex = 18;
            this.btnPresenceSearchX.UseVisualStyleBackColor = false;
            this.btnPresenceSearchX.Visible = false;
            this.btnPresenceSearchX.Click += new System.EventHandler(this.btnPresenceSearchX_Click);
            // 
            // TextEdit_Presence_Search
            // 
            this.TextEdit_Presence_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEdit_Presence_Search.Location = new System.Drawing.Point(29, 6);
            this.TextEdit_Presence_Search.Name = "TextEdit_Presence_Search";
            this.TextEdit_Presence_Search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEdit_Presence_Search.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.TextEdit_Presence_Search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEdit_Presence_Search.Properties.Appearance.Options.UseBackColor = true;
            this.TextEdit_Presence_Search.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEdit_Presence_Search.Properties.Appearance.Options.UseFont = true;
            this.TextEdit_Presence_Search.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit_Presence_Search.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit_Presence_Search.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextEdit_Presence_Search.Properties.EditValueChangedDelay = 500;
            this.TextEdit_Presence_Search.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TextEdit_Presence_Search.Properties.MaxLength = 20;
            this.TextEdit_Presence_Search.Properties.NullValuePrompt = "검색어를 입력해주세요.";
            this.TextEdit_Presence_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.TextEdit_Presence_Search.Size = new System.Drawing.Size(185, 16);
            this.TextEdit_Presence_Search.TabIndex = 17;
            this.TextEdit_Presence_Search.EditValueChanged += new System.EventHandler(this.TextEdit_Presence_Search_EditValueChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(3, 1);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit1.TabIndex = 13;
            // 
            // main_tab
            // 
            this.main_tab.AllowDrop = true;
            this.main_tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.main_tab.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.main_tab.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.main_tab.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.main_tab.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.main_tab.Appearance.Options.UseBackColor = true;
            this.main_tab.Appearance.Options.UseBorderColor = true;
            this.main_tab.Appearance.Options.UseFont = true;
            this.main_tab.AppearancePage.Header.Font = new System.Drawing.Font("Arial", 9F);
            this.main_tab.AppearancePage.Header.Options.UseFont = true;
            this.main_tab.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Arial", 9F);
            this.main_tab.AppearancePage.HeaderActive.Options.UseFont = true;
            this.main_tab.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Arial", 9F);
            this.main_tab.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.main_tab.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Arial", 9F);
            this.main_tab.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.main_tab.AppearancePage.PageClient.Font = new System.Drawing.Font("Arial", 9F);
            this.main_tab.AppearancePage.PageClient.Options.UseFont = true;
            this.main_tab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.main_tab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.main_tab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.main_tab.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.main_tab.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.main_tab.Location = new System.Drawing.Point(2, 137);
            this.main_tab.LookAndFeel.SkinName = "bravolia_tab_2";
            this.main_tab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.main_tab.Margin = new System.Windows.Forms.Padding(0);
            this.main_tab.Name = "main_tab";
            this.main_tab.SelectedTabPage = xtraTempPage;
            this.main_tab.Size = new System.Drawing.Size(386, 476);
            this.main_tab.TabIndex = 8;
            this.main_tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTempPage,
            this.xTabPresence,
            this.xTabChat,
            this.xTabiPostit,
            this.xTabHistory,
            this.xTabDirectory,
            this.xTabConf,
            this.xTabSms}); this.main_tab.TabPageWidth = 10;
            this.main_tab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.main_tab.SizeChanged += new System.EventHandler(this.main_tab_SizeChanged);
            this.main_tab.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControl_Paint_bottom);
            this.main_tab.MouseClick += new System.Windows.Forms.MouseEventHandler(this.main_tab_MouseClick);
            this.main_tab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormResizing_MouseDown);
            this.main_tab.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormResizing_MouseMove);
            // 
            // xtraTempPage
            // 
            this.xtraTempPage.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xtraTempPage.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTempPage.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTempPage.Name = "xtraTempPage";
            this.xtraTempPage.PageEnabled = false;
            this.xtraTempPage.Size = new System.Drawing.Size(337, 470);
            this.xtraTempPage.TabPageWidth = 20;
            // 
            // xTabChat
            // 
            this.xTabChat.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabChat.Appearance.PageClient.Options.UseBackColor = true;
            this.xTabChat.Controls.Add(this.panel2);
            this.xTabChat.Controls.Add(this.panelControl4);
            this.xTabChat.Image = ((System.Drawing.Image)(resources.GetObject("xTabChat.Image")));
            this.xTabChat.ImagePadding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xTabChat.Margin = new System.Windows.Forms.Padding(0);
            this.xTabChat.Name = "xTabChat";
            this.xTabChat.Size = new System.Drawing.Size(337, 470);
            this.xTabChat.TabPageWidth = 24;
            this.xTabChat.Tooltip = "채팅목록";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.tabChatList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(337, 430);
            this.panel2.TabIndex = 17;
            // 
            // tabChatList
            // 
            this.tabChatList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabChatList.Appearance.BackColor = System.Drawing.Color.White;
            this.tabChatList.Appearance.Options.UseBackColor = true;
            this.tabChatList.Location = new System.Drawing.Point(0, 6);
            this.tabChatList.LookAndFeel.SkinName = "bravolia_tab";
            this.tabChatList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabChatList.Margin = new System.Windows.Forms.Padding(0);
            this.tabChatList.Name = "tabChatList";
            this.tabChatList.SelectedTabPage = this.xTabChatList;
            this.tabChatList.Size = new System.Drawing.Size(342, 421);
            this.tabChatList.TabIndex = 32;
            this.tabChatList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabChatList});
            this.tabChatList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tctrol_MouseDown);
            // 
            // xTabChatList
            // 
            this.xTabChatList.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabChatList.Appearance.Header.Options.UseFont = true;
            this.xTabChatList.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabChatList.Appearance.HeaderActive.Options.UseFont = true;
            this.xTabChatList.Appearance.HeaderDisabled.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabChatList.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xTabChatList.Controls.Add(this.panelChatText);
            this.xTabChatList.Controls.Add(this.gridControlChatHistory);
            this.xTabChatList.Margin = new System.Windows.Forms.Padding(0);
            this.xTabChatList.Name = "xTabChatList";
            this.xTabChatList.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.xTabChatList.Size = new System.Drawing.Size(336, 401);
            this.xTabChatList.Text = "채팅목록";
            // 
            // panelChatText
            // 
            this.panelChatText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelChatText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelChatText.Appearance.Options.UseBackColor = true;
            this.panelChatText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelChatText.Controls.Add(this.labelChatText);
            this.panelChatText.Location = new System.Drawing.Point(51, 180);
            this.panelChatText.Name = "panelChatText";
            this.panelChatText.Size = new System.Drawing.Size(212, 37);
            this.panelChatText.TabIndex = 31;
            this.panelChatText.Visible = false;
            // 
            // labelChatText
            // 
            this.labelChatText.AutoEllipsis = true;
            this.labelChatText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelChatText.Font = new System.Drawing.Font("돋움", 9F);
            this.labelChatText.Location = new System.Drawing.Point(0, 0);
            this.labelChatText.Name = "labelChatText";
            this.labelChatText.Size = new System.Drawing.Size(212, 37);
            this.labelChatText.TabIndex = 0;
            this.labelChatText.Text = "채팅 목록이 없습니다.";
            this.labelChatText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlChatHistory
            // 
            this.gridControlChatHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlChatHistory.Font = new System.Drawing.Font("돋움", 9F);
            this.gridControlChatHistory.Location = new System.Drawing.Point(10, 10);
            this.gridControlChatHistory.MainView = this.advBGVchatHistory;
            this.gridControlChatHistory.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlChatHistory.Name = "gridControlChatHistory";
            this.gridControlChatHistory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chatUnReadImg,
            this.chatEnterImg,
            this.chatDeleteImg,
            this.MembersImg,
            this.chatMemberCountImg,
            this.chatTextEditTime});
            this.gridControlChatHistory.Size = new System.Drawing.Size(326, 391);
            this.gridControlChatHistory.TabIndex = 16;
            this.gridControlChatHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBGVchatHistory});
            this.gridControlChatHistory.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControl_Paint_bottom);
            this.gridControlChatHistory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControlChatHistory_MouseClick);
            this.gridControlChatHistory.MouseLeave += new System.EventHandler(this.gridControl_MouseLeave);
            // 
            // advBGVchatHistory
            // 
            this.advBGVchatHistory.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBGVchatHistory.Appearance.FocusedCell.Options.UseBackColor = true;
            this.advBGVchatHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBGVchatHistory.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.advBGVchatHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBGVchatHistory.Appearance.FocusedRow.Options.UseForeColor = true;
            this.advBGVchatHistory.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBGVchatHistory.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 9F);
        }
    }
}
