using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using LibNCB_Notifier;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Media;

namespace CMUC.Form.IStart
{
	public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, INotifyPropertyChanged, IDragDropCompleted
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIStart));
			
			// colVideoStatus
			// 
			this.colVideoStatus.Name = "colVideoStatus";
			this.colVideoStatus.Visible = true;
			// 
            // OrganizerId
            // 
            this.OrganizerId.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.OrganizerId.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.OrganizerId.AppearanceCell.Options.UseBackColor = true;
            this.OrganizerId.AppearanceCell.Options.UseFont = true;
            this.OrganizerId.Caption = "OrganizerId";
            this.OrganizerId.FieldName = "User_OrganizerId";
            this.OrganizerId.Name = "OrganizerId";
            // 
            // colType
            // 
            this.colType.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colType.AppearanceCell.Options.UseBackColor = true;
            this.colType.Caption = "타입";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
		    // 
			// gridView8
			// 
			this.gridView8.GridControl = this.gridUsers;
			this.gridView8.Name = "gridView8";
			// 
			// bandedGridView1
			// 
			this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
			this.bandedGridView1.GridControl = this.gridUsers;
			this.bandedGridView1.Name = "bandedGridView1";
			this.bandedGridView1.OptionsFind.AllowFindPanel = false;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "gridBand1";
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			// 
			// advBandedGridView1
			// 
			this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
			this.advBandedGridView1.GridControl = this.gridUsers;
			this.advBandedGridView1.Name = "advBandedGridView1";
			this.advBandedGridView1.OptionsFind.AllowFindPanel = false;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "gridBand2";
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 0;
			// 
			// gridView6
			// 
			this.gridView6.GridControl = this.gridUsers;
			this.gridView6.Name = "gridView6";
			// 
			// pDepth2Tx3Top
			// 
			this.pDepth2Tx3Top.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pDepth2Tx3Top.Appearance.Options.UseBackColor = true;
			this.pDepth2Tx3Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pDepth2Tx3Top.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.pDepth2Tx3Top.Controls.Add(this.sButtonFile);
			this.pDepth2Tx3Top.Controls.Add(this.sButtonTopShare);
			this.pDepth2Tx3Top.Controls.Add(this.sButtonTopVideo);
			this.pDepth2Tx3Top.Controls.Add(this.sButtonTopCall);
			this.pDepth2Tx3Top.Controls.Add(this.sButtonTopIM);
			this.pDepth2Tx3Top.Controls.Add(this.skinButtonAlarm);
            this.pDepth2Tx3Top.Controls.Add(this.sButtonInvite);
			this.pDepth2Tx3Top.Controls.Add(this.plFlowTopButtons);
			this.pDepth2Tx3Top.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pDepth2Tx3Top.Location = new System.Drawing.Point(0, 77);
			this.pDepth2Tx3Top.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pDepth2Tx3Top.Margin = new System.Windows.Forms.Padding(0);
			this.pDepth2Tx3Top.Name = "pDepth2Tx3Top";
            this.pDepth2Tx3Top.Size = new System.Drawing.Size(conThisWidth, 31);
			this.pDepth2Tx3Top.TabIndex = 2;
			// 
			// sButtonFile
			// 
			this.sButtonFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sButtonFile.BackColor = System.Drawing.Color.Transparent;
			this.sButtonFile.CheckButton = false;
			this.sButtonFile.Checked = false;
			this.sButtonFile.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sButtonFile.Location = new System.Drawing.Point(313, 5);
			this.sButtonFile.Margin = new System.Windows.Forms.Padding(2, 3, 2, 0);
			this.sButtonFile.Name = "sButtonFile";
			this.sButtonFile.RadioButton = false;
			this.sButtonFile.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonFile.SetBackImage")));
			this.sButtonFile.SetBackImageArrange = true;
			this.sButtonFile.SetBackImageCut = 4;
			this.sButtonFile.Size = new System.Drawing.Size(26, 26);
			this.sButtonFile.TabIndex = 101;
			this.sButtonFile.TabStop = false;
			this.sButtonFile.UseVisualStyleBackColor = false;
            this.sButtonFile.Click += new System.EventHandler(sButtonFile_Click);
			// 
			// sButtonTopShare
			// 
			this.sButtonTopShare.BackColor = System.Drawing.Color.Transparent;
			this.sButtonTopShare.CheckButton = false;
			this.sButtonTopShare.Checked = false;
			this.sButtonTopShare.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sButtonTopShare.Dock = System.Windows.Forms.DockStyle.Left;
			this.sButtonTopShare.Font = new System.Drawing.Font("돋움", 9F);
			this.sButtonTopShare.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopShare.Location = new System.Drawing.Point(177, 0);
			this.sButtonTopShare.Margin = new System.Windows.Forms.Padding(0);
			this.sButtonTopShare.Name = "sButtonTopShare";
			this.sButtonTopShare.RadioButton = false;
			this.sButtonTopShare.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sButtonTopShare.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonTopShare.SetBackImage")));
			this.sButtonTopShare.SetBackImageAlign = false;
			this.sButtonTopShare.SetBackImageArrange = true;
			this.sButtonTopShare.SetBackImageCut = 4;
			this.sButtonTopShare.SetBackText = "공유";
			this.sButtonTopShare.SetBackTextColor = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("sButtonTopShare.SetBackTextColor")));
			this.sButtonTopShare.Size = new System.Drawing.Size(59, 31);
			this.sButtonTopShare.TabIndex = 8;
			this.sButtonTopShare.TabStop = false;
			this.sButtonTopShare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopShare.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.sButtonTopShare.UseVisualStyleBackColor = false;
			this.sButtonTopShare.Click += new System.EventHandler(this.sButtonShare_Click);
			// 
			// sButtonTopVideo
			// 
			this.sButtonTopVideo.BackColor = System.Drawing.Color.Transparent;
			this.sButtonTopVideo.CheckButton = false;
			this.sButtonTopVideo.Checked = false;
			this.sButtonTopVideo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sButtonTopVideo.Dock = System.Windows.Forms.DockStyle.Left;
			this.sButtonTopVideo.Font = new System.Drawing.Font("돋움", 9F);
			this.sButtonTopVideo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopVideo.Location = new System.Drawing.Point(118, 0);
			this.sButtonTopVideo.Margin = new System.Windows.Forms.Padding(0);
			this.sButtonTopVideo.Name = "sButtonTopVideo";
			this.sButtonTopVideo.RadioButton = false;
			this.sButtonTopVideo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sButtonTopVideo.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonTopVideo.SetBackImage")));
			this.sButtonTopVideo.SetBackImageAlign = false;
			this.sButtonTopVideo.SetBackImageArrange = true;
			this.sButtonTopVideo.SetBackImageCut = 4;
			this.sButtonTopVideo.SetBackText = "화상";
			this.sButtonTopVideo.SetBackTextColor = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("sButtonTopVideo.SetBackTextColor")));
			this.sButtonTopVideo.Size = new System.Drawing.Size(59, 31);
			this.sButtonTopVideo.TabIndex = 6;
			this.sButtonTopVideo.TabStop = false;
			this.sButtonTopVideo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopVideo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.sButtonTopVideo.UseVisualStyleBackColor = false;
			this.sButtonTopVideo.Click += new System.EventHandler(this.btnVideo_Click);
			// 
			// sButtonTopCall
			// 
			this.sButtonTopCall.BackColor = System.Drawing.Color.Transparent;
			this.sButtonTopCall.CheckButton = false;
			this.sButtonTopCall.Checked = false;
			this.sButtonTopCall.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sButtonTopCall.Dock = System.Windows.Forms.DockStyle.Left;
			this.sButtonTopCall.Font = new System.Drawing.Font("돋움", 9F);
			this.sButtonTopCall.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopCall.Location = new System.Drawing.Point(59, 0);
			this.sButtonTopCall.Margin = new System.Windows.Forms.Padding(0);
			this.sButtonTopCall.Name = "sButtonTopCall";
			this.sButtonTopCall.RadioButton = false;
			this.sButtonTopCall.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sButtonTopCall.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonTopCall.SetBackImage")));
			this.sButtonTopCall.SetBackImageAlign = false;
			this.sButtonTopCall.SetBackImageArrange = true;
			this.sButtonTopCall.SetBackImageCut = 4;
			this.sButtonTopCall.SetBackText = "통화";
			this.sButtonTopCall.SetBackTextColor = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("sButtonTopCall.SetBackTextColor")));
			this.sButtonTopCall.Size = new System.Drawing.Size(59, 31);
			this.sButtonTopCall.TabIndex = 5;
			this.sButtonTopCall.TabStop = false;
			this.sButtonTopCall.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopCall.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.sButtonTopCall.UseVisualStyleBackColor = false;
			this.sButtonTopCall.Click += new System.EventHandler(this.sButtonTopCall_Click);
			// 
			// sButtonTopIM
			// 
			this.sButtonTopIM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.sButtonTopIM.CheckButton = false;
			this.sButtonTopIM.Checked = false;
			this.sButtonTopIM.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sButtonTopIM.Dock = System.Windows.Forms.DockStyle.Left;
			this.sButtonTopIM.Font = new System.Drawing.Font("돋움", 9F);
			this.sButtonTopIM.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopIM.Location = new System.Drawing.Point(0, 0);
			this.sButtonTopIM.Margin = new System.Windows.Forms.Padding(0);
			this.sButtonTopIM.Name = "sButtonTopIM";
			this.sButtonTopIM.RadioButton = false;
			this.sButtonTopIM.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sButtonTopIM.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonTopIM.SetBackImage")));
			this.sButtonTopIM.SetBackImageAlign = false;
			this.sButtonTopIM.SetBackImageArrange = true;
			this.sButtonTopIM.SetBackImageCut = 4;
			this.sButtonTopIM.SetBackText = "채팅";
			this.sButtonTopIM.SetBackTextColor = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("sButtonTopIM.SetBackTextColor")));
			this.sButtonTopIM.Size = new System.Drawing.Size(59, 31);
			this.sButtonTopIM.TabIndex = 4;
			this.sButtonTopIM.TabStop = false;
			this.sButtonTopIM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.sButtonTopIM.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.sButtonTopIM.UseVisualStyleBackColor = false;
			this.sButtonTopIM.Click += new System.EventHandler(this.sButtonTopIM_Click);
			// 
			// skinButtonAlarm
			// 
			this.skinButtonAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.skinButtonAlarm.BackColor = System.Drawing.Color.Transparent;
			this.skinButtonAlarm.CheckButton = false;
			this.skinButtonAlarm.Checked = false;
			this.skinButtonAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.skinButtonAlarm.Location = new System.Drawing.Point(287, 2);
			this.skinButtonAlarm.Name = "skinButtonAlarm";
			this.skinButtonAlarm.RadioButton = false;
			this.skinButtonAlarm.SetBackImage = global::CMUC.Properties.Resources.alram_on;
			this.skinButtonAlarm.SetBackImageArrange = true;
			this.skinButtonAlarm.SetBackImageCut = 3;
			this.skinButtonAlarm.Size = new System.Drawing.Size(26, 26);
			this.skinButtonAlarm.TabIndex = 3;
			this.skinButtonAlarm.TabStop = false;
			this.skinButtonAlarm.Text = "skinButton1";
			this.iStartToolTipController.SetToolTip(this.skinButtonAlarm, "채팅알람");
			this.skinButtonAlarm.UseVisualStyleBackColor = false;
			this.skinButtonAlarm.Visible = false;
			this.skinButtonAlarm.Click += new System.EventHandler(this.skinButtonAlarm_Click);
			// 
			// sButtonInvite
			// 
			this.sButtonInvite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sButtonInvite.BackColor = System.Drawing.Color.Transparent;
			this.sButtonInvite.CheckButton = false;
			this.sButtonInvite.Checked = false;
			this.sButtonInvite.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sButtonInvite.Location = new System.Drawing.Point(339, 2);
			this.sButtonInvite.Name = "sButtonInvite";
			this.sButtonInvite.RadioButton = false;
			this.sButtonInvite.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonInvite.SetBackImage")));
			this.sButtonInvite.SetBackImageArrange = true;
			this.sButtonInvite.SetBackImageCut = 3;
			this.sButtonInvite.Size = new System.Drawing.Size(26, 26);
			this.sButtonInvite.TabIndex = 100;
			this.sButtonInvite.TabStop = false;
			this.sButtonInvite.Text = "skinButton1";
			this.iStartToolTipController.SetToolTip(this.sButtonInvite, "초대");
			this.sButtonInvite.UseVisualStyleBackColor = false;
            this.sButtonInvite.Click += new System.EventHandler(sButtonInvite_Click);
			// 
			// plFlowTopButtons
			// 
			this.plFlowTopButtons.AutoSize = true;
			this.plFlowTopButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.plFlowTopButtons.Controls.Add(this.pictureBoxButtonEndLine);
			this.plFlowTopButtons.Location = new System.Drawing.Point(0, 0);
			this.plFlowTopButtons.Margin = new System.Windows.Forms.Padding(0);
			this.plFlowTopButtons.Name = "plFlowTopButtons";
			this.plFlowTopButtons.Size = new System.Drawing.Size(1, 31);
			this.plFlowTopButtons.TabIndex = 2;
			// 
			// pictureBoxButtonEndLine
			// 
			this.pictureBoxButtonEndLine.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxButtonEndLine.Image")));
			this.pictureBoxButtonEndLine.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxButtonEndLine.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBoxButtonEndLine.Name = "pictureBoxButtonEndLine";
			this.pictureBoxButtonEndLine.Size = new System.Drawing.Size(1, 31);
			this.pictureBoxButtonEndLine.TabIndex = 2;
			this.pictureBoxButtonEndLine.TabStop = false;
			// 
			// pDepth2Tx3Buttom
			// 
			this.pDepth2Tx3Buttom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.pDepth2Tx3Buttom.Appearance.Options.UseBackColor = true;
			this.pDepth2Tx3Buttom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pDepth2Tx3Buttom.Controls.Add(this.pbCrmContact);
			this.pDepth2Tx3Buttom.Controls.Add(this.trbTransparency);
			this.pDepth2Tx3Buttom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pDepth2Tx3Buttom.Location = new System.Drawing.Point(0, 839);
			this.pDepth2Tx3Buttom.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
			this.pDepth2Tx3Buttom.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pDepth2Tx3Buttom.Margin = new System.Windows.Forms.Padding(0);
			this.pDepth2Tx3Buttom.Name = "pDepth2Tx3Buttom";
			this.pDepth2Tx3Buttom.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pDepth2Tx3Buttom.Size = new System.Drawing.Size(conThisWidth, 26);
			this.pDepth2Tx3Buttom.TabIndex = 3;
			// 
			// pbCrmContact
			// 
			this.pbCrmContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pbCrmContact.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbCrmContact.Image = global::CMUC.Properties.Resources.crm_btn;
			this.pbCrmContact.Location = new System.Drawing.Point(9, 4);
			this.pbCrmContact.Name = "pbCrmContact";
			this.pbCrmContact.Size = new System.Drawing.Size(64, 18);
			this.pbCrmContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbCrmContact.TabIndex = 4;
			this.pbCrmContact.TabStop = false;
			this.pbCrmContact.Visible = false;
			this.pbCrmContact.Click += new System.EventHandler(this.pbCrmContact_Click);
			// 
			// trbTransparency
			// 
			this.trbTransparency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.trbTransparency.EditValue = 100;
			this.trbTransparency.Location = new System.Drawing.Point(291, 0);
            this.trbTransparency.MaximumSize = new System.Drawing.Size(conShowChatLineHeight, 45);
			this.trbTransparency.MenuManager = this.barManagerTran;
			this.trbTransparency.Name = "trbTransparency";
			this.trbTransparency.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
			this.trbTransparency.Properties.Appearance.Options.UseFont = true;
			this.trbTransparency.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.trbTransparency.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.trbTransparency.Properties.Maximum = 100;
			this.trbTransparency.Properties.Minimum = 20;
			this.trbTransparency.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trbTransparency.Size = new System.Drawing.Size(conShowChatLineHeight, 45);
			this.trbTransparency.TabIndex = 9;
			this.trbTransparency.TabStop = false;
			this.trbTransparency.ToolTip = "투명도:100";
			this.trbTransparency.Value = 100;
			this.trbTransparency.ValueChanged += new System.EventHandler(this.trbTransparency_ValueChanged);
			// 
			// pDepth0x1Right
			// 
			this.pDepth0x1Right.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pDepth0x1Right.Appearance.Options.UseBackColor = true;
			this.pDepth0x1Right.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pDepth0x1Right.Controls.Add(this.pDepth0x1FXWhiteBoard);
			this.pDepth0x1Right.Controls.Add(this.pDepth0x1FXVideo);
			this.pDepth0x1Right.Dock = System.Windows.Forms.DockStyle.Right;
			this.pDepth0x1Right.Location = new System.Drawing.Point(361, 0);
			this.pDepth0x1Right.MaximumSize = new System.Drawing.Size(400, 0);
			this.pDepth0x1Right.MinimumSize = new System.Drawing.Size(400, 0);
			this.pDepth0x1Right.Name = "pDepth0x1Right";
			this.pDepth0x1Right.Size = new System.Drawing.Size(400, 865);
			this.pDepth0x1Right.TabIndex = 3;
			this.pDepth0x1Right.Visible = false;
			// 
			// pDepth0x1FXWhiteBoard
			// 
			this.pDepth0x1FXWhiteBoard.AutoSize = true;
			this.pDepth0x1FXWhiteBoard.Controls.Add(this.panelControl3);
			this.pDepth0x1FXWhiteBoard.Location = new System.Drawing.Point(18, 30);
			this.pDepth0x1FXWhiteBoard.Margin = new System.Windows.Forms.Padding(0);
			this.pDepth0x1FXWhiteBoard.Name = "pDepth0x1FXWhiteBoard";
			this.pDepth0x1FXWhiteBoard.Size = new System.Drawing.Size(373, 442);
			this.pDepth0x1FXWhiteBoard.TabIndex = 3;
			this.pDepth0x1FXWhiteBoard.Visible = false;
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.shareWhiteCancel);
			this.panelControl3.Controls.Add(this.whiteboardControl);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(2, 2);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(369, 438);
			this.panelControl3.TabIndex = 1;
			// 
			// shareWhiteCancel
			// 
			this.shareWhiteCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.shareWhiteCancel.BackColor = System.Drawing.Color.White;
			this.shareWhiteCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.shareWhiteCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
			this.shareWhiteCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.shareWhiteCancel.Location = new System.Drawing.Point(205, 33);
			this.shareWhiteCancel.Name = "shareWhiteCancel";
			this.shareWhiteCancel.Size = new System.Drawing.Size(153, 14);
			this.shareWhiteCancel.TabIndex = 5;
			this.shareWhiteCancel.Text = "보드접기";
			this.shareWhiteCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.shareWhiteCancel.Click += new System.EventHandler(this.shareWhiteCancel_Click);
			this.shareWhiteCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.shareWhiteCancel_MouseDown);
			this.shareWhiteCancel.MouseEnter += new System.EventHandler(this.shareWhiteCancel_MouseEnter);
			this.shareWhiteCancel.MouseLeave += new System.EventHandler(this.shareWhiteCancel_MouseLeave);
			// 
			// whiteboardControl
			// 
			this.whiteboardControl.BackColor = System.Drawing.Color.White;
			this.whiteboardControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.whiteboardControl.Location = new System.Drawing.Point(0, 0);
			this.whiteboardControl.Name = "whiteboardControl";
			this.whiteboardControl.Size = new System.Drawing.Size(369, 438);
			this.whiteboardControl.TabIndex = 0;
			// 
			// pDepth0x1FXVideo
			// 
			this.pDepth0x1FXVideo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.pDepth0x1FXVideo.Appearance.Options.UseBackColor = true;
			this.pDepth0x1FXVideo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pDepth0x1FXVideo.Controls.Add(this.pDepth0x1FXVideoMain);
			this.pDepth0x1FXVideo.Controls.Add(this.pDepth0x1FXVideoTop);
			this.pDepth0x1FXVideo.Location = new System.Drawing.Point(97, 0);
			this.pDepth0x1FXVideo.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pDepth0x1FXVideo.Margin = new System.Windows.Forms.Padding(0);
			this.pDepth0x1FXVideo.Name = "pDepth0x1FXVideo";
			this.pDepth0x1FXVideo.Size = new System.Drawing.Size(452, 334);
			this.pDepth0x1FXVideo.TabIndex = 2;
			this.pDepth0x1FXVideo.Visible = false;
			// 
			// pDepth0x1FXVideoMain
			// 
			this.pDepth0x1FXVideoMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
			this.pDepth0x1FXVideoMain.Appearance.Options.UseBackColor = true;
			this.pDepth0x1FXVideoMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pDepth0x1FXVideoMain.Controls.Add(this.pbMultiRemoteVideoDisplay);
			this.pDepth0x1FXVideoMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDepth0x1FXVideoMain.Location = new System.Drawing.Point(0, 31);
			this.pDepth0x1FXVideoMain.Margin = new System.Windows.Forms.Padding(0);
			this.pDepth0x1FXVideoMain.Name = "pDepth0x1FXVideoMain";
			this.pDepth0x1FXVideoMain.Size = new System.Drawing.Size(452, 303);
			this.pDepth0x1FXVideoMain.TabIndex = 6;
			this.pDepth0x1FXVideoMain.Tag = "상단메뉴";
			// 
			// pbMultiRemoteVideoDisplay
			// 
			this.pbMultiRemoteVideoDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbMultiRemoteVideoDisplay.Location = new System.Drawing.Point(0, 0);
			this.pbMultiRemoteVideoDisplay.Name = "pbMultiRemoteVideoDisplay";
			this.pbMultiRemoteVideoDisplay.Size = new System.Drawing.Size(452, 303);
			this.pbMultiRemoteVideoDisplay.TabIndex = 1;
			this.pbMultiRemoteVideoDisplay.Text = "elementHost1";
			this.pbMultiRemoteVideoDisplay.Child = null;
			// 
			// pDepth0x1FXVideoTop
			// 
			this.pDepth0x1FXVideoTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
			this.pDepth0x1FXVideoTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pDepth0x1FXVideoTop.Appearance.Image")));
			this.pDepth0x1FXVideoTop.Appearance.Options.UseBackColor = true;
			this.pDepth0x1FXVideoTop.Appearance.Options.UseImage = true;
			this.pDepth0x1FXVideoTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pDepth0x1FXVideoTop.Controls.Add(this.skinButton3);
			this.pDepth0x1FXVideoTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pDepth0x1FXVideoTop.Location = new System.Drawing.Point(0, 0);
			this.pDepth0x1FXVideoTop.Margin = new System.Windows.Forms.Padding(0);
			this.pDepth0x1FXVideoTop.Name = "pDepth0x1FXVideoTop";
			this.pDepth0x1FXVideoTop.Size = new System.Drawing.Size(452, 31);
			this.pDepth0x1FXVideoTop.TabIndex = 5;
			this.pDepth0x1FXVideoTop.Tag = "상단메뉴";
			// 
			// skinButton3
			// 
			this.skinButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.skinButton3.BackColor = System.Drawing.Color.Transparent;
			this.skinButton3.CheckButton = false;
			this.skinButton3.Checked = false;
			this.skinButton3.Location = new System.Drawing.Point(419, 2);
			this.skinButton3.Name = "skinButton3";
			this.skinButton3.RadioButton = false;
			this.skinButton3.SetBackImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.SetBackImage")));
			this.skinButton3.SetBackImageArrange = true;
			this.skinButton3.SetBackImageCut = 4;
			this.skinButton3.Size = new System.Drawing.Size(30, 30);
			this.skinButton3.TabIndex = 2;
			this.skinButton3.Text = "skinButton1";
			this.skinButton3.UseVisualStyleBackColor = false;
			this.skinButton3.Visible = false;
			// 
			// ctmsCall
			// 
			this.ctmsCall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSMIInputTR,
            this.tSMITRSearch});
			this.ctmsCall.Name = "ctmsCall";
			this.ctmsCall.ShowImageMargin = false;
			this.ctmsCall.Size = new System.Drawing.Size(136, 48);
			// 
			// tSMIInputTR
			// 
			this.tSMIInputTR.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDirectInputTransfer});
			this.tSMIInputTR.Font = new System.Drawing.Font("돋움", 9F);
			this.tSMIInputTR.Name = "tSMIInputTR";
			this.tSMIInputTR.Size = new System.Drawing.Size(135, 22);
			this.tSMIInputTR.Text = "번호입력";
			// 
			// btnDirectInputTransfer
			// 
			this.btnDirectInputTransfer.BackColor = System.Drawing.Color.Transparent;
			this.btnDirectInputTransfer.ButtonText = "전환하기";
			this.btnDirectInputTransfer.ButtonTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.btnDirectInputTransfer.IsAutoTextClear = true;
			this.btnDirectInputTransfer.Name = "btnDirectInputTransfer";
			this.btnDirectInputTransfer.ReadOnly = false;
			this.btnDirectInputTransfer.Size = new System.Drawing.Size(149, 27);
			this.btnDirectInputTransfer.ButtonClick += new System.EventHandler(this.btnDirectInputTransferr_ButtonClick);
			this.btnDirectInputTransfer.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.btnDirectInputTransfer_TextBoxKeyDown);
			// 
			// tSMITRSearch
			// 
			this.tSMITRSearch.Font = new System.Drawing.Font("돋움", 9F);
			this.tSMITRSearch.Name = "tSMITRSearch";
			this.tSMITRSearch.Size = new System.Drawing.Size(135, 22);
			this.tSMITRSearch.Text = "주소록에서 검색";
			this.tSMITRSearch.Click += new System.EventHandler(this.tSMITRSearch_Click);
			// 
			// ctmsSharing
			// 
			this.ctmsSharing.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWhiteBoardSharing,
            this.tsmiDeskTopSharing});
			this.ctmsSharing.Name = "ctmsSharing";
			this.ctmsSharing.ShowImageMargin = false;
			this.ctmsSharing.Size = new System.Drawing.Size(136, 48);
			// 
			// tsmiWhiteBoardSharing
			// 
			this.tsmiWhiteBoardSharing.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiWhiteBoardSharing.Name = "tsmiWhiteBoardSharing";
			this.tsmiWhiteBoardSharing.Size = new System.Drawing.Size(135, 22);
			this.tsmiWhiteBoardSharing.Text = "화이트보드 공유";
			this.tsmiWhiteBoardSharing.Click += new System.EventHandler(this.tsmiWhiteBoardSharing_Click);
			// 
			// tsmiDeskTopSharing
			// 
			this.tsmiDeskTopSharing.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiDeskTopSharing.Name = "tsmiDeskTopSharing";
			this.tsmiDeskTopSharing.Size = new System.Drawing.Size(135, 22);
			this.tsmiDeskTopSharing.Text = "데스크탑 공유";
			this.tsmiDeskTopSharing.Click += new System.EventHandler(this.tsmiDeskTopSharing_Click);
			// 
			// gridView2
			// 
			this.gridView2.Name = "gridView2";
			// 
			// gridView3
			// 
			this.gridView3.Name = "gridView3";
			// 
			// gridView4
			// 
			this.gridView4.Name = "gridView4";
			// 
			// gridView5
			// 
			this.gridView5.Name = "gridView5";
			// 
			// gridView7
			// 
			this.gridView7.Name = "gridView7";
			// 
			// popupMenuTran
			// 
			this.popupMenuTran.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2)});
			this.popupMenuTran.Manager = this.barManagerTran;
			this.popupMenuTran.Name = "popupMenuTran";
			// 
			// ctmsUsersView
			// 
			this.ctmsUsersView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.presence,
            this.organizer,
            this.directNumberInput});
			this.ctmsUsersView.Name = "ctmsUsersView";
			this.ctmsUsersView.ShowImageMargin = false;
			this.ctmsUsersView.Size = new System.Drawing.Size(96, 70);
			// 
			// presence
			// 
			this.presence.Font = new System.Drawing.Font("돋움", 9F);
			this.presence.Name = "presence";
			this.presence.Size = new System.Drawing.Size(95, 22);
			this.presence.Text = "즐겨찾기";
			this.presence.Click += new System.EventHandler(this.presence_Click);
			// 
			// organizer
			// 
			this.organizer.Font = new System.Drawing.Font("돋움", 9F);
			this.organizer.Name = "organizer";
			this.organizer.Size = new System.Drawing.Size(95, 22);
			this.organizer.Text = "조직도";
			this.organizer.Click += new System.EventHandler(this.organizer_Click);
			// 
			// directNumberInput
			// 
			this.directNumberInput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputDialNumber});
			this.directNumberInput.Font = new System.Drawing.Font("돋움", 9F);
			this.directNumberInput.Name = "directNumberInput";
			this.directNumberInput.Size = new System.Drawing.Size(95, 22);
			this.directNumberInput.Text = "번호입력";
			// 
			// inputDialNumber
			// 
			this.inputDialNumber.BackColor = System.Drawing.Color.Transparent;
			this.inputDialNumber.ButtonText = "추가";
			this.inputDialNumber.ButtonTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.inputDialNumber.IsAutoTextClear = true;
			this.inputDialNumber.Name = "inputDialNumber";
			this.inputDialNumber.ReadOnly = false;
			this.inputDialNumber.Size = new System.Drawing.Size(149, 27);
			this.inputDialNumber.ButtonClick += new System.EventHandler(this.inputDialNumber_ButtonClick);
			this.inputDialNumber.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.inputDialNumber_TextBoxKeyDown);
			this.inputDialNumber.Click += new System.EventHandler(this.inputDialNumber_Click);
			// 
			// ctmsTopCalls
			// 
			this.ctmsTopCalls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCalls,
            this.tsmiVideoTransCall,
            this.tsmiDTMF,
            this.tsmiOneDigitService});
			this.ctmsTopCalls.Name = "ctmsTopCalls";
			this.ctmsTopCalls.ShowImageMargin = false;
			this.ctmsTopCalls.Size = new System.Drawing.Size(120, 92);
			this.ctmsTopCalls.Opening += new System.ComponentModel.CancelEventHandler(this.ctmsTopCalls_Opening);
			this.ctmsTopCalls.Opened += new System.EventHandler(this.ctmsTopCalls_Opened);
			// 
			// tsmiCalls
			// 
			this.tsmiCalls.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiCalls.Name = "tsmiCalls";
			this.tsmiCalls.Size = new System.Drawing.Size(119, 22);
			this.tsmiCalls.Text = "음성통화";
			this.tsmiCalls.Click += new System.EventHandler(this.tsmiCalls_Click);
			// 
			// tsmiVideoTransCall
			// 
			this.tsmiVideoTransCall.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiVideoTransCall.Name = "tsmiVideoTransCall";
			this.tsmiVideoTransCall.Size = new System.Drawing.Size(119, 22);
			this.tsmiVideoTransCall.Text = "음성전환";
			this.tsmiVideoTransCall.Visible = false;
			this.tsmiVideoTransCall.Click += new System.EventHandler(VideoTransCall_Click);
			// 
			// tsmiDTMF
			// 
			this.tsmiDTMF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSTBDTMF,
            this.CallPark});
			this.tsmiDTMF.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiDTMF.Name = "tsmiDTMF";
			this.tsmiDTMF.Size = new System.Drawing.Size(119, 22);
			this.tsmiDTMF.Text = "번호지정보류";
			this.tsmiDTMF.Visible = false;
			// 
			// tSTBDTMF
			// 
			this.tSTBDTMF.Name = "tSTBDTMF";
			this.tSTBDTMF.Size = new System.Drawing.Size(100, 23);
			// 
			// CallPark
			// 
			this.CallPark.Font = new System.Drawing.Font("돋움", 9F);
			this.CallPark.Name = "CallPark";
			this.CallPark.Size = new System.Drawing.Size(182, 22);
			this.CallPark.Text = "번호지정보류(실행)";
			// 
			// tsmiOneDigitService
			// 
			this.tsmiOneDigitService.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiOneDigitService.Name = "tsmiOneDigitService";
			this.tsmiOneDigitService.Size = new System.Drawing.Size(119, 22);
			this.tsmiOneDigitService.Text = "통화중기능";
			// 
			// tSMICallBack
			// 
			this.tSMICallBack.Name = "tSMICallBack";
			this.tSMICallBack.Size = new System.Drawing.Size(162, 22);
			this.tSMICallBack.Text = "내선예약";
			this.tSMICallBack.Click += new System.EventHandler(this.tsmiOneDigitServiceSubMenu_Click);
			// 
			// tSMICampOn
			// 
			this.tSMICampOn.Name = "tSMICampOn";
			this.tSMICampOn.Size = new System.Drawing.Size(162, 22);
			this.tSMICampOn.Text = "연결대기";
			this.tSMICampOn.Click += new System.EventHandler(this.tsmiOneDigitServiceSubMenu_Click);
			// 
			// tSMICallWait
			// 
			this.tSMICallWait.Name = "tSMICallWait";
			this.tSMICallWait.Size = new System.Drawing.Size(162, 22);
			this.tSMICallWait.Text = "호대기요청";
			this.tSMICallWait.Click += new System.EventHandler(this.tsmiOneDigitServiceSubMenu_Click);
			// 
			// tSMIOHVO
			// 
			this.tSMIOHVO.Name = "tSMIOHVO";
			this.tSMIOHVO.Size = new System.Drawing.Size(162, 22);
			this.tSMIOHVO.Text = "음성 호대기 요청";
			this.tSMIOHVO.Click += new System.EventHandler(this.tsmiOneDigitServiceSubMenu_Click);
			// 
			// tSMICallIntrusion
			// 
			this.tSMICallIntrusion.Name = "tSMICallIntrusion";
			this.tSMICallIntrusion.Size = new System.Drawing.Size(162, 22);
			this.tSMICallIntrusion.Text = "끼어들기";
			this.tSMICallIntrusion.Click += new System.EventHandler(this.tsmiOneDigitServiceSubMenu_Click);
			// 
			// tSMICallOverride
			// 
			this.tSMICallOverride.Name = "tSMICallOverride";
			this.tSMICallOverride.Size = new System.Drawing.Size(162, 22);
			this.tSMICallOverride.Text = "가로채기";
			this.tSMICallOverride.Click += new System.EventHandler(this.tsmiOneDigitServiceSubMenu_Click);
			// 
			// tSMIHunt
			// 
			this.tSMIHunt.Name = "tSMIHunt";
			this.tSMIHunt.Size = new System.Drawing.Size(162, 22);
			this.tSMIHunt.Text = "인접 호출";
			this.tSMIHunt.Click += new System.EventHandler(this.tsmiOneDigitServiceSubMenu_Click);
			// 
			// ctmsTopVideo
			// 
			this.ctmsTopVideo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVideo , 
            this.tsmiTransVideo,
            this.tsmiTurnOffMyVideo,
            this.tsmiHideMyVideo});
			this.ctmsTopVideo.Name = "ctmsTopVideo";
			this.ctmsTopVideo.ShowImageMargin = false;
			this.ctmsTopVideo.Size = new System.Drawing.Size(112, 92);
			this.ctmsTopVideo.Opening += new System.ComponentModel.CancelEventHandler(this.ctmsTopVideo_Opening);
			this.ctmsTopVideo.Opened += new System.EventHandler(this.ctmsTopVideo_Opened);
			// 
			// tsmiVideo
			// 
			this.tsmiVideo.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiVideo.Name = "tsmiVideo";
			this.tsmiVideo.Size = new System.Drawing.Size(111, 22);
			this.tsmiVideo.Text = "화상통화";
			this.tsmiVideo.Click += new System.EventHandler(this.video_Click);
			// 
			// tsmiTransVideo
			// 
			this.tsmiTransVideo.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiTransVideo.Name = "tsmiTransVideo";
			this.tsmiTransVideo.Size = new System.Drawing.Size(111, 22);
			this.tsmiTransVideo.Text = "화상전환";
			this.tsmiTransVideo.Click += new System.EventHandler(this.tsmiTransVideo_Click);
			// 
			// tsmiTurnOffMyVideo
			// 
			this.tsmiTurnOffMyVideo.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiTurnOffMyVideo.Name = "tsmiTurnOffMyVideo";
			this.tsmiTurnOffMyVideo.Size = new System.Drawing.Size(111, 22);
			this.tsmiTurnOffMyVideo.Text = "내화상 끄기";
			this.tsmiTurnOffMyVideo.Visible = false;
			this.tsmiTurnOffMyVideo.Click += new System.EventHandler(this.tsmiTurnOnOffMyVideo_Click);
			// 
			// tsmiHideMyVideo
			// 
			this.tsmiHideMyVideo.Font = new System.Drawing.Font("돋움", 9F);
			this.tsmiHideMyVideo.Name = "tsmiHideMyVideo";
		}
	}
}
