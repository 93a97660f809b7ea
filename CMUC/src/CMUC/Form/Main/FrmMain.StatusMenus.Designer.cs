using System.Collections.Generic;
using CMUC.Model;
using DevExpress.XtraEditors;
using System;
using CMUC.Properties;
using CMUC.Services;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using System.Management;

using CMUC.Form.Main;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using CMUC.Common;
using DevExpress.XtraEditors.ViewInfo;

using System.Net.NetworkInformation;
using log4net;
using DevExpress.XtraNavBar;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Continues the form's designer setup. Images and icon strips load from the FrmMain
        /// resource file under each component's name, so renaming a component means renaming its
        /// resource entries too. The search box handler is buffered: it fires once, 500 ms after
        /// typing stops.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            // 
            // bandedGridColumn26
            // 
            this.bandedGridColumn26.ColumnEdit = this.repositoryItemTextEdit22;
            this.bandedGridColumn26.FieldName = "SendTime";
            this.bandedGridColumn26.MinWidth = 50;
            this.bandedGridColumn26.Name = "bandedGridColumn26";
            this.bandedGridColumn26.Visible = true;
            this.bandedGridColumn26.Width = 70;
            // 
            // bandedGridColumn27
            // 
            this.bandedGridColumn27.Caption = "UnReadiSms";
            this.bandedGridColumn27.ColumnEdit = this.repositoryItemPictureEdit21;
            this.bandedGridColumn27.FieldName = "UnReadiSms";
            this.bandedGridColumn27.Name = "bandedGridColumn27";
            this.bandedGridColumn27.RowIndex = 1;
            this.bandedGridColumn27.Visible = true;
            this.bandedGridColumn27.Width = 26;
            // 
            // repositoryItemPictureEdit21
            // 
            this.repositoryItemPictureEdit21.Name = "repositoryItemPictureEdit21";
            this.repositoryItemPictureEdit21.Padding = new System.Windows.Forms.Padding(0, 1, 10, 0);
            this.repositoryItemPictureEdit21.PictureAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // colAttachment_Image
            // 
            this.colAttachment_Image.Caption = "Attachment_Image";
            this.colAttachment_Image.ColumnEdit = this.Attachment;
            this.colAttachment_Image.FieldName = "Attachment_Image";
            this.colAttachment_Image.Name = "colAttachment_Image";
            this.colAttachment_Image.RowIndex = 2;
            this.colAttachment_Image.Width = 44;
            // 
            // Attachment
            // 
            this.Attachment.Name = "Attachment";
            this.Attachment.PictureAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bandedGridColumn28
            // 
            this.bandedGridColumn28.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn28.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn28.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn28.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn28.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.bandedGridColumn28.Caption = "Master_UserId";
            this.bandedGridColumn28.ColumnEdit = this.repositoryItemTextEdit18;
            this.bandedGridColumn28.FieldName = "Master_UserId";
            this.bandedGridColumn28.MinWidth = 150;
            this.bandedGridColumn28.Name = "bandedGridColumn28";
            this.bandedGridColumn28.RowIndex = 4;
            this.bandedGridColumn28.Width = 155;
            // 
            // bandedGridColumn29
            // 
            this.bandedGridColumn29.Caption = "OtherUser_Name_Hangle_Initial";
            this.bandedGridColumn29.ColumnEdit = this.repositoryItemTextEdit5;
            this.bandedGridColumn29.FieldName = "OtherUser_Name_Hangle_Initial";
            this.bandedGridColumn29.Name = "bandedGridColumn29";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // bandedGridColumn30
            // 
            this.bandedGridColumn30.Caption = "OtherConnectId";
            this.bandedGridColumn30.FieldName = "OtherConnectId";
            this.bandedGridColumn30.Name = "bandedGridColumn30";
            // 
            // bandedGridColumn31
            // 
            this.bandedGridColumn31.Caption = "OtherSeq";
            this.bandedGridColumn31.FieldName = "OtherSeq";
            this.bandedGridColumn31.Name = "bandedGridColumn31";
            // 
            // bandedGridColumn32
            // 
            this.bandedGridColumn32.Caption = "CallType";
            this.bandedGridColumn32.FieldName = "CallType";
            this.bandedGridColumn32.Name = "bandedGridColumn32";
            this.bandedGridColumn32.Width = 20;
            // 
            // bandedGridColumn33
            // 
            this.bandedGridColumn33.Caption = "colOtherUserId";
            this.bandedGridColumn33.FieldName = "OtherUserId";
            this.bandedGridColumn33.Name = "bandedGridColumn33";
            this.bandedGridColumn33.Width = 216;
            // 
            // bandedGridColumn34
            // 
            this.bandedGridColumn34.Caption = "UUID";
            this.bandedGridColumn34.FieldName = "UUID";
            this.bandedGridColumn34.Name = "bandedGridColumn34";
            this.bandedGridColumn34.Visible = true;
            // 
            // bandedGridColumn35
            // 
            this.bandedGridColumn35.Caption = SELECTION_CHECKED_COLUMN_NAME;
            this.bandedGridColumn35.FieldName = SELECTION_CHECKED_COLUMN_NAME;
            this.bandedGridColumn35.Name = "bandedGridColumn35";
            this.bandedGridColumn35.Visible = true;
            // 
            // bandedGridColumn36
            // 
            this.bandedGridColumn36.Caption = "Timestamp";
            this.bandedGridColumn36.FieldName = "Timestamp";
            this.bandedGridColumn36.Name = "bandedGridColumn36";
            this.bandedGridColumn36.Visible = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style16;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.PictureGrayed = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit2.PictureGrayed")));
            // 
            // repositoryItemPictureEdit26
            // 
            this.repositoryItemPictureEdit26.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit26.InitialImage")));
            this.repositoryItemPictureEdit26.Name = "repositoryItemPictureEdit26";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit3.LinesCount = 1;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // panelControl25
            // 
            this.panelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl25.Controls.Add(this.label16);
            this.panelControl25.Location = new System.Drawing.Point(56, 188);
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(206, 26);
            this.panelControl25.TabIndex = 31;
            this.panelControl25.Visible = false;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(163, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "통화목록 서버가 응답이 없습니다.";
            // 
            // navBarControlSms
            // 
            this.navBarControlSms.ActiveGroup = null;
            this.navBarControlSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlSms.ExplorerBarShowGroupButtons = false;
            this.navBarControlSms.Location = new System.Drawing.Point(7, 10);
            this.navBarControlSms.LookAndFeel.SkinName = "BRAVOLIA_UCE_NavGroupBar_Skin";
            this.navBarControlSms.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControlSms.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.navBarControlSms.Name = "navBarControlSms";
            this.navBarControlSms.OptionsNavPane.ExpandedWidth = 329;
            this.navBarControlSms.Size = new System.Drawing.Size(329, 391);
            this.navBarControlSms.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.navBarControlSms.StoreDefaultPaintStyleName = true;
            this.navBarControlSms.TabIndex = 32;
            this.navBarControlSms.Text = "navBarControl2";
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.btnSendSms);
            this.panelControl9.Controls.Add(this.panelControl10);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(337, 40);
            this.panelControl9.TabIndex = 11;
            // 
            // panelControl10
            // 
            this.panelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl10.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.Appearance.Options.UseBorderColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.btnIsmsSearchX);
            this.panelControl10.Controls.Add(this.TextEdit_Isms_Search);
            this.panelControl10.Controls.Add(this.pictureEdit4);
            this.panelControl10.Location = new System.Drawing.Point(0, 4);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(300, 30);
            this.panelControl10.TabIndex = 28;
            // 
            // btnIsmsSearchX
            // 
            this.btnIsmsSearchX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIsmsSearchX.BackColor = System.Drawing.Color.Transparent;
            this.btnIsmsSearchX.CheckButton = false;
            this.btnIsmsSearchX.Checked = false;
            this.btnIsmsSearchX.Location = new System.Drawing.Point(279, 7);
            this.btnIsmsSearchX.Name = "btnIsmsSearchX";
            this.btnIsmsSearchX.RadioButton = false;
            this.btnIsmsSearchX.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnIsmsSearchX.SetBackImage")));
            this.btnIsmsSearchX.SetBackImageArrange = true;
            this.btnIsmsSearchX.SetBackImageCut = 3;
            this.btnIsmsSearchX.Size = new System.Drawing.Size(15, 15);
            this.btnIsmsSearchX.TabIndex = 16;
            this.btnIsmsSearchX.UseVisualStyleBackColor = false;
            this.btnIsmsSearchX.Visible = false;
            this.btnIsmsSearchX.Click += new System.EventHandler(this.btnIsmsSearchX_Click);
            // 
            // TextEdit_Isms_Search
            // 
            this.TextEdit_Isms_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEdit_Isms_Search.Location = new System.Drawing.Point(29, 6);
            this.TextEdit_Isms_Search.Name = "TextEdit_Isms_Search";
            this.TextEdit_Isms_Search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEdit_Isms_Search.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.TextEdit_Isms_Search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEdit_Isms_Search.Properties.Appearance.Options.UseBackColor = true;
            this.TextEdit_Isms_Search.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEdit_Isms_Search.Properties.Appearance.Options.UseFont = true;
            this.TextEdit_Isms_Search.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit_Isms_Search.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit_Isms_Search.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextEdit_Isms_Search.Properties.EditValueChangedDelay = 500;
            this.TextEdit_Isms_Search.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TextEdit_Isms_Search.Properties.MaxLength = 20;
            this.TextEdit_Isms_Search.Properties.NullValuePrompt = "검색어를 입력해주세요.";
            this.TextEdit_Isms_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.TextEdit_Isms_Search.Size = new System.Drawing.Size(242, 16);
            this.TextEdit_Isms_Search.TabIndex = 6;
            this.TextEdit_Isms_Search.EditValueChanged += new System.EventHandler(this.TextEdit_Isms_Search_EditValueChanged);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(3, 1);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.AllowFocused = false;
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowMenu = false;
            this.pictureEdit4.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit4.TabIndex = 13;
            // 
            // repositoryItemPictureEdit11
            // 
            this.repositoryItemPictureEdit11.AccessibleRole = System.Windows.Forms.AccessibleRole.Cell;
            this.repositoryItemPictureEdit11.Name = "repositoryItemPictureEdit11";
            // 
            // repositoryItemPictureEdit12
            // 
            this.repositoryItemPictureEdit12.Name = "repositoryItemPictureEdit12";
            // 
            // repThumbNail
            // 
            this.repThumbNail.InitialImage = ((System.Drawing.Image)(resources.GetObject("repThumbNail.InitialImage")));
            this.repThumbNail.Name = "repThumbNail";
            // 
            // ThumbNail
            // 
            this.ThumbNail.AppearanceCell.Image = ((System.Drawing.Image)(resources.GetObject("ThumbNail.AppearanceCell.Image")));
            this.ThumbNail.AppearanceCell.Options.UseImage = true;
            this.ThumbNail.Caption = "ThumbNail";
            this.ThumbNail.ColumnEdit = this.repThumbNail;
            this.ThumbNail.FieldName = "ThumbNailURI";
            this.ThumbNail.MinWidth = 41;
            this.ThumbNail.Name = "ThumbNail";
            this.ThumbNail.Visible = true;
            this.ThumbNail.VisibleIndex = 2;
            this.ThumbNail.Width = 43;
            // 
            // treeListColumnCall
            // 
            this.treeListColumnCall.Caption = "treeListColumn1";
            this.treeListColumnCall.ColumnEdit = this.repositoryItemPictureEdit11;
            this.treeListColumnCall.FieldName = "Call_Image";
            this.treeListColumnCall.Name = "treeListColumnCall";
            this.treeListColumnCall.OptionsColumn.AllowFocus = false;
            this.treeListColumnCall.Visible = true;
            this.treeListColumnCall.VisibleIndex = 3;
            this.treeListColumnCall.Width = 23;
            // 
            // treeListColumnVideo
            // 
            this.treeListColumnVideo.Caption = "treeListColumn2";
            this.treeListColumnVideo.ColumnEdit = this.repositoryItemPictureEdit12;
            this.treeListColumnVideo.FieldName = "Video_Image";
            this.treeListColumnVideo.Name = "treeListColumnVideo";
            this.treeListColumnVideo.OptionsColumn.AllowFocus = false;
            this.treeListColumnVideo.Visible = true;
            this.treeListColumnVideo.VisibleIndex = 4;
            this.treeListColumnVideo.Width = 23;
            // 
            // imgIconCall
            // 
            this.imgIconCall.ImageSize = new System.Drawing.Size(24, 22);
            this.imgIconCall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgIconCall.ImageStream")));
            this.imgIconCall.Images.SetKeyName(0, "call_n_a.png");
            this.imgIconCall.Images.SetKeyName(1, "call_idle.png");
            this.imgIconCall.Images.SetKeyName(2, "call_busy.png");
            this.imgIconCall.Images.SetKeyName(3, "call_transfer.png");
            this.imgIconCall.Images.SetKeyName(4, "call_dnd.png");
            this.imgIconCall.Images.SetKeyName(5, "presence_call_no.png");
            // 
            // imgIconVideo
            // 
            this.imgIconVideo.ImageSize = new System.Drawing.Size(24, 22);
            this.imgIconVideo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgIconVideo.ImageStream")));
            this.imgIconVideo.Images.SetKeyName(0, "vedio_offline.png");
            this.imgIconVideo.Images.SetKeyName(1, "vedio_offline.png");
            this.imgIconVideo.Images.SetKeyName(2, "vedio_idle.png");
            this.imgIconVideo.Images.SetKeyName(3, "vedio_busy.png");
            this.imgIconVideo.Images.SetKeyName(4, "vedio_dnd.png");
            this.imgIconVideo.Images.SetKeyName(5, "presence_video_no.png");
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem13)});
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenu.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenu.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenu.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupMenu.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupMenu.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenu.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupMenu.Name = "popupMenu";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEditTree1
            // 
            this.repositoryItemPictureEditTree1.Name = "repositoryItemPictureEditTree1";
            // 
            // repositoryItemPictureEditTree2
            // 
            this.repositoryItemPictureEditTree2.Name = "repositoryItemPictureEditTree2";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // repositoryItemPictureEdit7
            // 
            this.repositoryItemPictureEdit7.Name = "repositoryItemPictureEdit7";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // repositoryItemPictureEdit9
            // 
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            // 
            // repositoryItemPictureEdit10
            // 
            this.repositoryItemPictureEdit10.Name = "repositoryItemPictureEdit10";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // imageCollectionHistory
            // 
            this.imageCollectionHistory.ImageSize = new System.Drawing.Size(41, 41);
            this.imageCollectionHistory.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionHistory.ImageStream")));
            // 
            // mainBottomNoticeTextMovingTimer
            // 
            this.mainBottomNoticeTextMovingTimer.Enabled = true;
            this.mainBottomNoticeTextMovingTimer.Tick += new System.EventHandler(this.mainBottomNoticeTextMovingTimer_Tick);
            // 
            // imgIconBigPresence
            // 
            this.imgIconBigPresence.ImageSize = new System.Drawing.Size(8, 40);
            this.imgIconBigPresence.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgIconBigPresence.ImageStream")));
            this.imgIconBigPresence.Images.SetKeyName(0, "list_state_gray.png");
            this.imgIconBigPresence.Images.SetKeyName(1, "list_state_gray.png");
            this.imgIconBigPresence.Images.SetKeyName(2, "list_state_green.png");
            this.imgIconBigPresence.Images.SetKeyName(3, "list_state_red.png");
            this.imgIconBigPresence.Images.SetKeyName(4, "list_state_yellow.png");
            this.imgIconBigPresence.Images.SetKeyName(5, "list_state_dnd.png");
            this.imgIconBigPresence.Images.SetKeyName(6, "list_state_transparent.png");
            // 
            // contMenuTitlebar
            // 
            this.contMenuTitlebar.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contMenuTitlebar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGenenal,
            this.tsmiTools,
            this.tsmiHelp,
            this.tsmiSmartWork});
            this.contMenuTitlebar.Name = "contextMenuStrip1";
            this.contMenuTitlebar.ShowImageMargin = false;
            this.contMenuTitlebar.ShowItemToolTips = false;
            this.contMenuTitlebar.Size = new System.Drawing.Size(145, 92);
            // 
            // tsmiGenenal
            // 
            this.tsmiGenenal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiServerIpChage,
            this.tsmiLogOut,
            this.tsmiClose});
            this.tsmiGenenal.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiGenenal.Name = "tsmiGenenal";
            this.tsmiGenenal.Size = new System.Drawing.Size(144, 22);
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
            // tsmiLogOut
            // 
            this.tsmiLogOut.Name = "tsmiLogOut";
            this.tsmiLogOut.Size = new System.Drawing.Size(124, 22);
            this.tsmiLogOut.Text = "로그아웃";
            this.tsmiLogOut.Click += new System.EventHandler(this.tsmiLogOut_Click);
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
            this.tsmiStorage,
            this.tsmiOption});
            this.tsmiTools.Font = new System.Drawing.Font("돋움", 9F);
            this.tsmiTools.Name = "tsmiTools";
            this.tsmiTools.Size = new System.Drawing.Size(144, 22);
            this.tsmiTools.Text = "도구";
            // 
            // tsmiStorage
            // 
            this.tsmiStorage.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmiStorage.Name = "tsmiStorage";
            this.tsmiStorage.Size = new System.Drawing.Size(124, 22);
            this.tsmiStorage.Text = "보관함";
            this.tsmiStorage.Click += new System.EventHandler(this.tsmiManageRecods_Click);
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
            this.tsmiHelp.Size = new System.Drawing.Size(144, 22);
            this.tsmiHelp.Text = "bravoLia UCE 정보";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // tsmiSmartWork
            // 
            this.tsmiSmartWork.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tsmiSmartWork.Name = "tsmiSmartWork";
            this.tsmiSmartWork.Size = new System.Drawing.Size(144, 22);
            this.tsmiSmartWork.Text = "스마트워크";
            this.tsmiSmartWork.Click += new System.EventHandler(this.tsmiSmartWork_Click);
            // 
            // toolStripMenuItemCall
            // 
            this.toolStripMenuItemCall.DropDown = this.contMenuCallStatusTrayIcon;
            this.toolStripMenuItemCall.Name = "toolStripMenuItemCall";
            this.toolStripMenuItemCall.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemCall.Text = "전화상태 변경";
            // 
            // contMenuCallStatusTrayIcon
            // 
            this.contMenuCallStatusTrayIcon.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contMenuCallStatusTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contMenuCallStatusSetDNDTrayIcon,
            this.contMenuCallStatusReleaseDNDTrayIcon,
            this.contMenuCallStatusSetForwardTrayIcon});
            this.contMenuCallStatusTrayIcon.Name = "contMenuCallStatusTrayIcon";
            this.contMenuCallStatusTrayIcon.OwnerItem = this.toolStripMenuItemCall;
            this.contMenuCallStatusTrayIcon.ShowImageMargin = false;
            this.contMenuCallStatusTrayIcon.Size = new System.Drawing.Size(128, 70);
            // 
            // contMenuCallStatusSetDNDTrayIcon
            // 
            this.contMenuCallStatusSetDNDTrayIcon.Name = "contMenuCallStatusSetDNDTrayIcon";
            this.contMenuCallStatusSetDNDTrayIcon.Size = new System.Drawing.Size(127, 22);
            this.contMenuCallStatusSetDNDTrayIcon.Text = "수신거부 설정";
            this.contMenuCallStatusSetDNDTrayIcon.Click += new System.EventHandler(this.contMenuCallStatusSetDND_Click);
            // 
            // contMenuCallStatusReleaseDNDTrayIcon
            // 
            this.contMenuCallStatusReleaseDNDTrayIcon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(121)))), ((int)(((byte)(32)))));
            this.contMenuCallStatusReleaseDNDTrayIcon.Name = "contMenuCallStatusReleaseDNDTrayIcon";
            this.contMenuCallStatusReleaseDNDTrayIcon.Size = new System.Drawing.Size(127, 22);
            this.contMenuCallStatusReleaseDNDTrayIcon.Text = "수신거부 해제";
            this.contMenuCallStatusReleaseDNDTrayIcon.Visible = false;
            this.contMenuCallStatusReleaseDNDTrayIcon.Click += new System.EventHandler(this.contMenuCallStatusReleaseDND_Click);
            // 
            // contMenuCallStatusSetForwardTrayIcon
            // 
            this.contMenuCallStatusSetForwardTrayIcon.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contMenuCallStatusSetForwardDetailTrayIcon});
            this.contMenuCallStatusSetForwardTrayIcon.Name = "contMenuCallStatusSetForwardTrayIcon";
            this.contMenuCallStatusSetForwardTrayIcon.Size = new System.Drawing.Size(127, 22);
            this.contMenuCallStatusSetForwardTrayIcon.Text = "착신전환 설정";
            // 
            // contMenuCallStatusSetForwardDetailTrayIcon
            // 
            this.contMenuCallStatusSetForwardDetailTrayIcon.BackColor = System.Drawing.Color.Transparent;
            this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonText = SET_FD_TEXT;
            this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.contMenuCallStatusSetForwardDetailTrayIcon.IsAutoTextClear = false;
            this.contMenuCallStatusSetForwardDetailTrayIcon.Name = "contMenuCallStatusSetForwardDetailTrayIcon";
            this.contMenuCallStatusSetForwardDetailTrayIcon.ReadOnly = false;
            this.contMenuCallStatusSetForwardDetailTrayIcon.Size = new System.Drawing.Size(149, 27);
            this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonClick += new System.EventHandler(this.contMenuCallStatusSetForwardDetail_ButtonClick);
            this.contMenuCallStatusSetForwardDetailTrayIcon.TextChanged += new System.EventHandler(this.contMenuCallStatusSetForwardDetailTrayIcon_TextChanged);
            // 
            // contMenuCallStatus
            // 
            this.contMenuCallStatus.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contMenuCallStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contMenuCallStatusSetDND,
            this.contMenuCallStatusReleaseDND,
            this.contMenuCallStatusSetForward});
            this.contMenuCallStatus.Name = "contMenuCallStatus";
            this.contMenuCallStatus.ShowImageMargin = false;
            this.contMenuCallStatus.Size = new System.Drawing.Size(128, 70);
            // 
            // contMenuCallStatusSetDND
            // 
            this.contMenuCallStatusSetDND.Name = "contMenuCallStatusSetDND";
            this.contMenuCallStatusSetDND.Size = new System.Drawing.Size(127, 22);
            this.contMenuCallStatusSetDND.Text = "수신거부 설정";
            this.contMenuCallStatusSetDND.Click += new System.EventHandler(this.contMenuCallStatusSetDND_Click);
            // 
            // contMenuCallStatusReleaseDND
            // 
            this.contMenuCallStatusReleaseDND.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(121)))), ((int)(((byte)(32)))));
            this.contMenuCallStatusReleaseDND.Name = "contMenuCallStatusReleaseDND";
            this.contMenuCallStatusReleaseDND.Size = new System.Drawing.Size(127, 22);
            this.contMenuCallStatusReleaseDND.Text = "수신거부 해제";
            this.contMenuCallStatusReleaseDND.Visible = false;
            this.contMenuCallStatusReleaseDND.Click += new System.EventHandler(this.contMenuCallStatusReleaseDND_Click);
            // 
            // contMenuCallStatusSetForward
            // 
            this.contMenuCallStatusSetForward.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contMenuCallStatusSetForwardDetail});
            this.contMenuCallStatusSetForward.Name = "contMenuCallStatusSetForward";
            this.contMenuCallStatusSetForward.Size = new System.Drawing.Size(127, 22);
            this.contMenuCallStatusSetForward.Text = "착신전환 설정";
            // 
            // contMenuCallStatusSetForwardDetail
            // 
            this.contMenuCallStatusSetForwardDetail.BackColor = System.Drawing.Color.Transparent;
            this.contMenuCallStatusSetForwardDetail.ButtonText = SET_FD_TEXT;
            this.contMenuCallStatusSetForwardDetail.ButtonTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.contMenuCallStatusSetForwardDetail.IsAutoTextClear = false;
            this.contMenuCallStatusSetForwardDetail.Name = "contMenuCallStatusSetForwardDetail";
            this.contMenuCallStatusSetForwardDetail.ReadOnly = false;
            this.contMenuCallStatusSetForwardDetail.Size = new System.Drawing.Size(149, 27);
            this.contMenuCallStatusSetForwardDetail.ButtonClick += new System.EventHandler(this.contMenuCallStatusSetForwardDetail_ButtonClick);
            this.contMenuCallStatusSetForwardDetail.TextChanged += new System.EventHandler(this.contMenuCallStatusSetForwardDetail_TextChanged);
            this.contMenuCallStatusSetForwardDetail.TextBoxKeyDown += new System.Windows.Forms.KeyEventHandler(this.contMenuCallStatusSetForwardDetail_TextBoxKeyDown);
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.Caption = "bandedGridColumn13";
            this.bandedGridColumn13.FieldName = "TaskId";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "presence_list_state_gray1.png");
            this.imageCollection1.Images.SetKeyName(1, "presence_list_state_green1.png");
            this.imageCollection1.Images.SetKeyName(2, "presence_list_state_red1.png");
            this.imageCollection1.Images.SetKeyName(3, "presence_list_state_yellow1.png");
            // 
            // barManager2
            // 
            this.barManager2.DockControls.Add(this.barDockControl5);
            this.barManager2.DockControls.Add(this.barDockControl6);
            this.barManager2.DockControls.Add(this.barDockControl7);
            this.barManager2.DockControls.Add(this.barDockControl8);
            this.barManager2.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManager2.Form = this;
            this.barManager2.Images = this.imgIconCall;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem3});
            this.barManager2.MaxItemId = 1;
            this.barManager2.TransparentEditors = true;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 640);
            this.barDockControl6.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(390, 0);
            this.barDockControl8.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "대화가능";
            this.barSubItem3.Id = 0;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // toolStripMenuItemPresence
            // 
            this.toolStripMenuItemPresence.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuIMTrayIcon1,
            this.toolStripMenuIMTrayIcon2,
            this.toolStripMenuIMTrayIcon3,
            this.toolStripMenuIMTrayIcon4,
            this.toolStripMenuIMTrayIcon5,
            this.toolStripMenuIMTrayIcon6,
            this.toolStripMenuIMTrayIcon7});
            this.toolStripMenuItemPresence.Name = "toolStripMenuItemPresence";
            this.toolStripMenuItemPresence.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItemPresence.Text = "내 프레즌스 변경";
            // 
            // toolStripMenuIMTrayIcon1
            // 
            this.toolStripMenuIMTrayIcon1.Checked = true;
            this.toolStripMenuIMTrayIcon1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuIMTrayIcon1.Name = "toolStripMenuIMTrayIcon1";
            this.toolStripMenuIMTrayIcon1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuIMTrayIcon1.Tag = "0";
            this.toolStripMenuIMTrayIcon1.Text = "대화가능";
            this.toolStripMenuIMTrayIcon1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contMenuIMPresenceItem_MouseDown);
            // 
            // toolStripMenuIMTrayIcon2
            // 
            this.toolStripMenuIMTrayIcon2.Name = "toolStripMenuIMTrayIcon2";
            this.toolStripMenuIMTrayIcon2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuIMTrayIcon2.Tag = "1";
            this.toolStripMenuIMTrayIcon2.Text = "다른 용무 중";
            this.toolStripMenuIMTrayIcon2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contMenuIMPresenceItem_MouseDown);
            // 
            // toolStripMenuIMTrayIcon3
            // 
            this.toolStripMenuIMTrayIcon3.Name = "toolStripMenuIMTrayIcon3";
            this.toolStripMenuIMTrayIcon3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuIMTrayIcon3.Tag = "2";
            this.toolStripMenuIMTrayIcon3.Text = "부재중";
            this.toolStripMenuIMTrayIcon3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contMenuIMPresenceItem_MouseDown);
            // 
            // toolStripMenuIMTrayIcon4
            // 
            this.toolStripMenuIMTrayIcon4.Name = "toolStripMenuIMTrayIcon4";
            this.toolStripMenuIMTrayIcon4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuIMTrayIcon4.Tag = "3";
            this.toolStripMenuIMTrayIcon4.Text = "곧 돌아오겠음";
            this.toolStripMenuIMTrayIcon4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contMenuIMPresenceItem_MouseDown);
            // 
            // toolStripMenuIMTrayIcon5
            // 
            this.toolStripMenuIMTrayIcon5.Name = "toolStripMenuIMTrayIcon5";
            this.toolStripMenuIMTrayIcon5.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuIMTrayIcon5.Tag = "4";
            this.toolStripMenuIMTrayIcon5.Text = "자리비움";
            this.toolStripMenuIMTrayIcon5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contMenuIMPresenceItem_MouseDown);
            // 
            // toolStripMenuIMTrayIcon6
            // 
            this.toolStripMenuIMTrayIcon6.Name = "toolStripMenuIMTrayIcon6";
            this.toolStripMenuIMTrayIcon6.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuIMTrayIcon6.Tag = "5";
            this.toolStripMenuIMTrayIcon6.Text = "약속있음";
            this.toolStripMenuIMTrayIcon6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contMenuIMPresenceItem_MouseDown);
            // 
            // toolStripMenuIMTrayIcon7
            // 
            this.toolStripMenuIMTrayIcon7.Name = "toolStripMenuIMTrayIcon7";
            this.toolStripMenuIMTrayIcon7.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuIMTrayIcon7.Tag = "6";
            this.toolStripMenuIMTrayIcon7.Text = "수신거부";
            this.toolStripMenuIMTrayIcon7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.contMenuIMPresenceItem_MouseDown);
            // 
            // imgIconCallType
            // 
            this.imgIconCallType.ImageSize = new System.Drawing.Size(21, 21);
            this.imgIconCallType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgIconCallType.ImageStream")));
            this.imgIconCallType.Images.SetKeyName(0, "ucphone_icon.png");
            this.imgIconCallType.Images.SetKeyName(1, "office_icon.png");
            this.imgIconCallType.Images.SetKeyName(2, "mobile_icon.png");
            this.imgIconCallType.Images.SetKeyName(3, "home_icon.png");
            // 
            // barManagerCallType
            // 
            this.barManagerCallType.DockControls.Add(this.barDockControl9);
            this.barManagerCallType.DockControls.Add(this.barDockControl10);
            this.barManagerCallType.DockControls.Add(this.barDockControl11);
            this.barManagerCallType.DockControls.Add(this.barDockControl12);
            this.barManagerCallType.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerCallType.Form = this;
            this.barManagerCallType.Images = this.imgIconCallType;
            this.barManagerCallType.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem4});
            this.barManagerCallType.MaxItemId = 1;
            this.barManagerCallType.TransparentEditors = true;
            // 
            // barDockControl9
            // 
            this.barDockControl9.CausesValidation = false;
            this.barDockControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl9.Location = new System.Drawing.Point(0, 0);
            this.barDockControl9.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl10
            // 
            this.barDockControl10.CausesValidation = false;
            this.barDockControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl10.Location = new System.Drawing.Point(0, 640);
            this.barDockControl10.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl11
            // 
            this.barDockControl11.CausesValidation = false;
            this.barDockControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl11.Location = new System.Drawing.Point(0, 0);
            this.barDockControl11.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl12
            // 
            this.barDockControl12.CausesValidation = false;
            this.barDockControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl12.Location = new System.Drawing.Point(390, 0);
            this.barDockControl12.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "대화가능";
            this.barSubItem4.Id = 0;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // popupPresenceStatus
            // 
            this.popupPresenceStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tSMI_PreSort_All),
            new DevExpress.XtraBars.LinkPersistInfo(this.tSMI_PreSort_On)});
            this.popupPresenceStatus.Manager = this.barManagerPresenceStatus;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupPresenceStatus.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.SideStrip.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.SideStrip.Options.UseFont = true;
            this.popupPresenceStatus.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font("돋움", 9F);
            this.popupPresenceStatus.MenuAppearance.SideStripNonRecent.Options.UseFont = true;
            this.popupPresenceStatus.Name = "popupPresenceStatus";
            // 
            // barManagerPresenceStatus
            // 
            this.barManagerPresenceStatus.DockControls.Add(this.barDockControl1);
            this.barManagerPresenceStatus.DockControls.Add(this.barDockControl2);
            this.barManagerPresenceStatus.DockControls.Add(this.barDockControl3);
            this.barManagerPresenceStatus.DockControls.Add(this.barDockControl4);
            this.barManagerPresenceStatus.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerPresenceStatus.Form = this;
            this.barManagerPresenceStatus.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tSMI_PreSort_All,
            this.tSMI_PreSort_On});
            this.barManagerPresenceStatus.MaxItemId = 2;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 640);
            this.barDockControl2.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(390, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 640);
            this.barDockControl14.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 0);
            this.barDockControl15.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(390, 0);
            this.barDockControl16.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "대화가능";
            this.barSubItem5.Id = 0;
            this.barSubItem5.Name = "barSubItem5";
            // 
            // timerSchedulerAlarm
            // 
            this.timerSchedulerAlarm.Interval = 60000;
            this.timerSchedulerAlarm.Tick += new System.EventHandler(this.timerSchedulerAlarm_Tick);
            // 
            // barManagerEmail
            // 
            this.barManagerEmail.DockControls.Add(this.barDockControl17);
            this.barManagerEmail.DockControls.Add(this.barDockControl18);
            this.barManagerEmail.DockControls.Add(this.barDockControl19);
            this.barManagerEmail.DockControls.Add(this.barDockControl20);
            this.barManagerEmail.DockWindowTabFont = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.barManagerEmail.Form = this;
            this.barManagerEmail.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem6});
            this.barManagerEmail.MaxItemId = 1;
            this.barManagerEmail.TransparentEditors = true;
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 640);
            this.barDockControl18.Size = new System.Drawing.Size(390, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 0);
            this.barDockControl19.Size = new System.Drawing.Size(0, 640);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(390, 0);
            this.barDockControl20.Size = new System.Drawing.Size(0, 640);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "대화가능";
            this.barSubItem6.Id = 0;
            this.barSubItem6.Name = "barSubItem6";
            // 
            // popupMenuGroup
            // 
            this.popupMenuGroup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.popupMenuGroup.Manager = this.barManagerGroup;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Normal.BackColor = System.Drawing.Color.Transparent;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(239)))), ((int)(((byte)(254)))));
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            this.popupMenuGroup.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenuGroup.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popupMenuGroup.MenuAppearance.MenuBar.Font = new System.Drawing.Font("돋움", 9F);
            this.popupMenuGroup.MenuAppearance.MenuBar.Options.UseFont = true;
        }
    }
}
