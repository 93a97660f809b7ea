using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Media;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using CMUC.Common;
using CMUC.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Ionic.Zip;
using log4net;
using MouseKeyboardActivityMonitor;
using Newtonsoft.Json;



namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {


        /// <summary>
        /// Lays out the voice room columns and the video room tab. The order of Controls.Add
        /// matters: the empty-list notice panel is added first, so it sits above the docked nav bar
        /// and the grid. The hidden video grid sorts newest first by ReservedDate_VideoConf, which
        /// is in Columns but in no band, so it orders rows without being shown. Image keys must
        /// match entries in the FrmMain resources.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.colMakeConfroomInfo.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.colMakeConfroomInfo.AppearanceCell.Options.UseFont = true;
            this.colMakeConfroomInfo.AppearanceCell.Options.UseForeColor = true;
            this.colMakeConfroomInfo.AppearanceCell.Options.UseTextOptions = true;
            this.colMakeConfroomInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMakeConfroomInfo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMakeConfroomInfo.Caption = "MakeConfroomInfo";
            this.colMakeConfroomInfo.FieldName = "MakeConfroomInfo";
            this.colMakeConfroomInfo.MinWidth = 50;
            this.colMakeConfroomInfo.Name = "colMakeConfroomInfo";
            this.colMakeConfroomInfo.OptionsColumn.AllowEdit = false;
            this.colMakeConfroomInfo.OptionsColumn.AllowFocus = false;
            this.colMakeConfroomInfo.OptionsColumn.AllowMove = false;
            this.colMakeConfroomInfo.OptionsColumn.AllowSize = false;
            this.colMakeConfroomInfo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMakeConfroomInfo.RowIndex = 1;
            this.colMakeConfroomInfo.Visible = true;
            this.colMakeConfroomInfo.Width = 189;
            // 
            // gridBand18
            // 
            this.gridBand18.Caption = "gridBand18";
            this.gridBand18.Columns.Add(this.colMakeConfroomTime);
            this.gridBand18.Columns.Add(this.confStatus);
            this.gridBand18.Name = "gridBand18";
            this.gridBand18.OptionsBand.FixedWidth = true;
            this.gridBand18.VisibleIndex = 1;
            this.gridBand18.Width = 100;
            // 
            // colMakeConfroomTime
            // 
            this.colMakeConfroomTime.AppearanceCell.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colMakeConfroomTime.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.colMakeConfroomTime.AppearanceCell.Options.UseFont = true;
            this.colMakeConfroomTime.AppearanceCell.Options.UseForeColor = true;
            this.colMakeConfroomTime.AppearanceCell.Options.UseTextOptions = true;
            this.colMakeConfroomTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMakeConfroomTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.colMakeConfroomTime.Caption = "MakeConfroomTime";
            this.colMakeConfroomTime.FieldName = "MakeConfroomTime";
            this.colMakeConfroomTime.Name = "colMakeConfroomTime";
            this.colMakeConfroomTime.OptionsColumn.AllowEdit = false;
            this.colMakeConfroomTime.OptionsColumn.AllowFocus = false;
            this.colMakeConfroomTime.OptionsColumn.AllowMove = false;
            this.colMakeConfroomTime.OptionsColumn.AllowSize = false;
            this.colMakeConfroomTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMakeConfroomTime.Visible = true;
            this.colMakeConfroomTime.Width = 100;
            // 
            // confStatus
            // 
            this.confStatus.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confStatus.AppearanceCell.Options.UseFont = true;
            this.confStatus.AppearanceCell.Options.UseTextOptions = true;
            this.confStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.confStatus.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.confStatus.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.confStatus.AppearanceHeader.Options.UseFont = true;
            this.confStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.confStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.confStatus.Caption = "상태";
            this.confStatus.FieldName = "Usage_Name";
            this.confStatus.MinWidth = 35;
            this.confStatus.Name = "confStatus";
            this.confStatus.OptionsColumn.AllowEdit = false;
            this.confStatus.OptionsColumn.AllowFocus = false;
            this.confStatus.OptionsColumn.AllowMove = false;
            this.confStatus.OptionsColumn.AllowSize = false;
            this.confStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.confStatus.OptionsColumn.ReadOnly = true;
            this.confStatus.RowIndex = 1;
            this.confStatus.Visible = true;
            this.confStatus.Width = 100;
            // 
            // GroupNumber
            // 
            this.GroupNumber.AppearanceCell.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GroupNumber.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.GroupNumber.AppearanceCell.Options.UseFont = true;
            this.GroupNumber.AppearanceCell.Options.UseForeColor = true;
            this.GroupNumber.AppearanceCell.Options.UseTextOptions = true;
            this.GroupNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GroupNumber.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupNumber.AppearanceHeader.Options.UseFont = true;
            this.GroupNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.GroupNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GroupNumber.Caption = "번호";
            this.GroupNumber.FieldName = "GroupNumber";
            this.GroupNumber.MinWidth = 40;
            this.GroupNumber.Name = "GroupNumber";
            this.GroupNumber.OptionsColumn.AllowEdit = false;
            this.GroupNumber.OptionsColumn.AllowFocus = false;
            this.GroupNumber.OptionsColumn.AllowMove = false;
            this.GroupNumber.OptionsColumn.AllowSize = false;
            this.GroupNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.GroupNumber.OptionsColumn.ReadOnly = true;
            this.GroupNumber.RowIndex = 1;
            this.GroupNumber.Visible = true;
            this.GroupNumber.Width = 40;
            //
            // memCount
            //
            this.memCount.AppearanceCell.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memCount.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.memCount.AppearanceCell.Options.UseFont = true;
            this.memCount.AppearanceCell.Options.UseForeColor = true;
            this.memCount.AppearanceCell.Options.UseTextOptions = true;
            this.memCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memCount.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.memCount.AppearanceHeader.Options.UseFont = true;
            this.memCount.AppearanceHeader.Options.UseTextOptions = true;
            this.memCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memCount.Caption = "참여수";
            this.memCount.FieldName = "ParticipantCount";
            this.memCount.MinWidth = 50;
            this.memCount.Name = "memCount";
            this.memCount.OptionsColumn.AllowMove = false;
            this.memCount.OptionsColumn.AllowSize = false;
            this.memCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.memCount.OptionsColumn.ReadOnly = true;
            this.memCount.RowIndex = 1;
            this.memCount.Visible = true;
            this.memCount.Width = 97;
            // 
            // Usage_Image
            // 
            this.Usage_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Usage_Image.AppearanceCell.Options.UseFont = true;
            this.Usage_Image.AppearanceCell.Options.UseTextOptions = true;
            this.Usage_Image.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Usage_Image.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.Usage_Image.AppearanceHeader.Options.UseFont = true;
            this.Usage_Image.AppearanceHeader.Options.UseTextOptions = true;
            this.Usage_Image.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Usage_Image.Caption = "참여";
            this.Usage_Image.ColumnEdit = this.repEnter;

            this.Usage_Image.FieldName = "Usage_Image";
            this.Usage_Image.ImageAlignment = StringAlignment.Center;
            this.Usage_Image.MinWidth = 35;
            this.Usage_Image.Name = "Usage_Image";
            this.Usage_Image.OptionsColumn.AllowEdit = false;
            this.Usage_Image.OptionsColumn.AllowMove = false;
            this.Usage_Image.OptionsColumn.AllowSize = false;
            this.Usage_Image.Visible = true;
            this.Usage_Image.Width = 35;
            // 
            // repEnter
            // 
            this.repEnter.InitialImage = ((System.Drawing.Image)(resources.GetObject("repEnter.InitialImage")));
            this.repEnter.Name = "repEnter";
            // 
            // Detail_Image
            // 
            this.Detail_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Detail_Image.AppearanceCell.Options.UseFont = true;
            this.Detail_Image.AppearanceCell.Options.UseTextOptions = true;
            this.Detail_Image.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Detail_Image.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.Detail_Image.AppearanceHeader.Options.UseFont = true;
            this.Detail_Image.AppearanceHeader.Options.UseTextOptions = true;
            this.Detail_Image.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Detail_Image.Caption = "상세";

            this.Detail_Image.ColumnEdit = this.repView;
            this.Detail_Image.FieldName = "Detail_Image";
            this.Detail_Image.MinWidth = 35;
            this.Detail_Image.Name = "Detail_Image";
            this.Detail_Image.OptionsColumn.AllowEdit = false;
            this.Detail_Image.OptionsColumn.AllowMove = false;
            this.Detail_Image.OptionsColumn.AllowSize = false;
            this.Detail_Image.Visible = true;
            this.Detail_Image.Width = 35;
            // 
            // repView
            // 
            this.repView.InitialImage = ((System.Drawing.Image)(resources.GetObject("repView.InitialImage")));
            this.repView.Name = "repView";
            // 
            // colCreateWay
            // 
            this.colCreateWay.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colCreateWay.AppearanceCell.Options.UseFont = true;
            this.colCreateWay.Caption = "CreateWay";
            this.colCreateWay.FieldName = "CreateWay";
            this.colCreateWay.Name = "colCreateWay";
            this.colCreateWay.OptionsColumn.AllowEdit = false;
            this.colCreateWay.OptionsColumn.AllowFocus = false;
            this.colCreateWay.OptionsColumn.AllowMove = false;
            this.colCreateWay.OptionsColumn.AllowShowHide = false;
            this.colCreateWay.OptionsColumn.AllowSize = false;
            this.colCreateWay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCreateWay.OptionsColumn.ReadOnly = true;
            this.colCreateWay.OptionsFilter.AllowAutoFilter = false;
            this.colCreateWay.OptionsFilter.AllowFilter = false;
            // Delete_Image
            // 
            this.Delete_Image.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Delete_Image.AppearanceCell.Options.UseFont = true;
            this.Delete_Image.AppearanceCell.Options.UseTextOptions = true;
            this.Delete_Image.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Delete_Image.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.Delete_Image.AppearanceHeader.Options.UseFont = true;
            this.Delete_Image.AppearanceHeader.Options.UseTextOptions = true;
            this.Delete_Image.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Delete_Image.Caption = "삭제";

            this.Delete_Image.ColumnEdit = this.repDelete;
            this.Delete_Image.FieldName = "Delete_Image";
            this.Delete_Image.MinWidth = 35;
            this.Delete_Image.Name = "Delete_Image";
            this.Delete_Image.Visible = true;
            this.Delete_Image.Width = 36;
            // 
            // repDelete
            // 
            this.repDelete.InitialImage = ((System.Drawing.Image)(resources.GetObject("repDelete.InitialImage")));
            this.repDelete.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repDelete.Name = "repDelete";
            // 
            // ReservedDate_VoiceConf
            // 
            this.ReservedDate_VoiceConf.AppearanceCell.Options.UseTextOptions = true;
            this.ReservedDate_VoiceConf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ReservedDate_VoiceConf.Caption = "ReservedDate_VoiceConf";
            this.ReservedDate_VoiceConf.FieldName = "ReservedDate";
            this.ReservedDate_VoiceConf.Name = "ReservedDate_VoiceConf";
            this.ReservedDate_VoiceConf.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.ReservedDate_VoiceConf.Visible = true;
            this.ReservedDate_VoiceConf.Width = 122;
            // 
            // colConSelectionChecked
            // 
            this.colConSelectionChecked.Caption = SELECTION_CHECKED_COLUMN_NAME;
            this.colConSelectionChecked.FieldName = SELECTION_CHECKED_COLUMN_NAME;
            this.colConSelectionChecked.Name = "colConSelectionChecked";
            this.colConSelectionChecked.Visible = true;
            // 
            // colTimestamp_Conf
            // 
            this.colTimestamp_Conf.Caption = "Timestamp";
            this.colTimestamp_Conf.FieldName = "Timestamp";
            this.colTimestamp_Conf.Name = "colTimestamp_Conf";
            this.colTimestamp_Conf.Visible = true;
            // 
            // colMakeUserId
            // 
            this.colMakeUserId.Caption = "MakeUserId";
            this.colMakeUserId.FieldName = "MakeUserId";
            this.colMakeUserId.Name = "colMakeUserId";
            this.colMakeUserId.Visible = true;
            // 
            // navBarControlConfVoice
            // 
            this.navBarControlConfVoice.ActiveGroup = null;
            this.navBarControlConfVoice.Dock = System.Windows.Forms.DockStyle.Fill;

            this.navBarControlConfVoice.ExplorerBarShowGroupButtons = false;
            this.navBarControlConfVoice.Location = new System.Drawing.Point(10, 10);
            this.navBarControlConfVoice.LookAndFeel.SkinName = "BRAVOLIA_UCE_NavGroupBar_Skin";
            this.navBarControlConfVoice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControlConfVoice.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.navBarControlConfVoice.Name = "navBarControlConfVoice";
            this.navBarControlConfVoice.OptionsNavPane.ExpandedWidth = 326;
            this.navBarControlConfVoice.Size = new System.Drawing.Size(326, 394);
            this.navBarControlConfVoice.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.navBarControlConfVoice.StoreDefaultPaintStyleName = true;
            this.navBarControlConfVoice.TabIndex = 29;
            this.navBarControlConfVoice.Text = "navBarControlConfVoice";

            // 

            // xTabVideo
            // 
            this.xTabVideo.Appearance.Header.Font = new System.Drawing.Font("돋움", 9.0f);
            this.xTabVideo.Appearance.Header.Options.UseFont = true;
            this.xTabVideo.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9.0f);
            this.xTabVideo.Appearance.HeaderActive.Options.UseFont = true;
            this.xTabVideo.Appearance.HeaderDisabled.Font = new System.Drawing.Font("돋움", 9.0f);
            this.xTabVideo.Appearance.HeaderDisabled.Options.UseFont = true;

            this.xTabVideo.Controls.Add(this.panelConfVideoText);
            this.xTabVideo.Controls.Add(this.navBarControlConfVideo);
            this.xTabVideo.Controls.Add(this.GridControlConfVideo);
            this.xTabVideo.Margin = new System.Windows.Forms.Padding(0);
            this.xTabVideo.Name = "xTabVideo";
            this.xTabVideo.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.xTabVideo.Size = new System.Drawing.Size(336, 404);
            this.xTabVideo.Text = "화상회의";

            // 
            // panelConfVideoText
            // 
            this.panelConfVideoText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelConfVideoText.Appearance.BackColor = Color.Transparent;
            this.panelConfVideoText.Appearance.Options.UseBackColor = true;
            this.panelConfVideoText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelConfVideoText.Controls.Add(this.labelConfVideoText);
            this.panelConfVideoText.Location = new System.Drawing.Point(16, 180);
            this.panelConfVideoText.Name = "panelConfVideoText";
            this.panelConfVideoText.Size = new System.Drawing.Size(302, 37);
            this.panelConfVideoText.TabIndex = 29;
            // 
            // labelConfVideoText
            // 
            this.labelConfVideoText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelConfVideoText.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfVideoText.Location = new System.Drawing.Point(17, 7);
            this.labelConfVideoText.Name = "labelConfVideoText";
            this.labelConfVideoText.Size = new System.Drawing.Size(266, 20);
            this.labelConfVideoText.TabIndex = 0;
            this.labelConfVideoText.Text = "개설된 회의방이 없습니다.";
            this.labelConfVideoText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // navBarControlConfVideo
            // 
            this.navBarControlConfVideo.ActiveGroup = null;
            this.navBarControlConfVideo.Dock = System.Windows.Forms.DockStyle.Fill;

            this.navBarControlConfVideo.ExplorerBarShowGroupButtons = false;
            this.navBarControlConfVideo.Location = new System.Drawing.Point(10, 10);
            this.navBarControlConfVideo.LookAndFeel.SkinName = "BRAVOLIA_UCE_NavGroupBar_Skin";
            this.navBarControlConfVideo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControlConfVideo.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.navBarControlConfVideo.Name = "navBarControlConfVideo";
            this.navBarControlConfVideo.OptionsNavPane.ExpandedWidth = 326;
            this.navBarControlConfVideo.Size = new System.Drawing.Size(326, 394);
            this.navBarControlConfVideo.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.navBarControlConfVideo.StoreDefaultPaintStyleName = true;
            this.navBarControlConfVideo.TabIndex = 30;
            this.navBarControlConfVideo.Text = "navBarControl1";

            // 
            // GridControlConfVideo
            // 
            this.GridControlConfVideo.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GridControlConfVideo.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.GridControlConfVideo.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GridControlConfVideo.Location = new System.Drawing.Point(4, 300);
            this.GridControlConfVideo.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.GridControlConfVideo.MainView = this.advBGVconfVideo;
            this.GridControlConfVideo.Name = "GridControlConfVideo";
            this.GridControlConfVideo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repEnterVideo,
            this.repDetailVideo,
            this.reDeleteVideo});
            this.GridControlConfVideo.Size = new System.Drawing.Size(115, 101);
            this.GridControlConfVideo.TabIndex = 28;
            this.GridControlConfVideo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBGVconfVideo});
            this.GridControlConfVideo.Visible = false;
            // 
            // advBGVconfVideo
            // 
            this.advBGVconfVideo.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBGVconfVideo.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.advBGVconfVideo.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advBGVconfVideo.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBGVconfVideo.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.advBGVconfVideo.Appearance.FocusedRow.Options.UseFont = true;
            this.advBGVconfVideo.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.videoConfRoomNo,
            this.videoConfTitle,
            this.videoConfStatus,
            this.videoConfEnter,
            this.videoConfDetail,
            this.videoConfDelete});
            this.advBGVconfVideo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.advBGVconfVideo.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.Usage_ConfVedio,
            this.Detail_ConfVedio,
            this.Status_ConfVedio,
            this.bandedGridColumn1,
            this.Delete_ConfVedio,
            this.ReservedDate_VideoConf});
           
            this.advBGVconfVideo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBGVconfVideo.GridControl = this.GridControlConfVideo;
            this.advBGVconfVideo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBGVconfVideo.Name = "advBGVconfVideo";
            this.advBGVconfVideo.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVideo.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVideo.OptionsBehavior.Editable = false;
            this.advBGVconfVideo.OptionsCustomization.AllowBandMoving = false;
            this.advBGVconfVideo.OptionsCustomization.AllowBandResizing = false;
            this.advBGVconfVideo.OptionsCustomization.AllowColumnMoving = false;
            this.advBGVconfVideo.OptionsCustomization.AllowColumnResizing = false;
            this.advBGVconfVideo.OptionsCustomization.AllowFilter = false;
            this.advBGVconfVideo.OptionsCustomization.AllowGroup = false;
            this.advBGVconfVideo.OptionsCustomization.AllowSort = false;
            this.advBGVconfVideo.OptionsDetail.AllowZoomDetail = false;
            this.advBGVconfVideo.OptionsFilter.AllowFilterEditor = false;
            this.advBGVconfVideo.OptionsMenu.EnableColumnMenu = false;
            this.advBGVconfVideo.OptionsMenu.EnableFooterMenu = false;
            this.advBGVconfVideo.OptionsMenu.EnableGroupPanelMenu = false;
            this.advBGVconfVideo.OptionsNavigation.AutoMoveRowFocus = false;
            this.advBGVconfVideo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBGVconfVideo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBGVconfVideo.OptionsSelection.UseIndicatorForSelection = false;
            this.advBGVconfVideo.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBGVconfVideo.OptionsView.ColumnAutoWidth = true;
            this.advBGVconfVideo.OptionsView.ShowColumnHeaders = false;
            this.advBGVconfVideo.OptionsView.ShowDetailButtons = false;
            this.advBGVconfVideo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBGVconfVideo.OptionsView.ShowGroupPanel = false;
            this.advBGVconfVideo.OptionsView.ShowIndicator = false;
            this.advBGVconfVideo.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVideo.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGVconfVideo.RowHeight = 30;
            this.advBGVconfVideo.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.advBGVconfVideo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ReservedDate_VideoConf, DevExpress.Data.ColumnSortOrder.Descending)});
            this.advBGVconfVideo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advBGVconfVideo_MouseMove);
            this.advBGVconfVideo.MouseLeave += new System.EventHandler(this.advBGVconfVideo_MouseLeave);
            this.advBGVconfVideo.DoubleClick += new System.EventHandler(this.advBGVconfVideo_MouseDoubleClick);
            // 
            // videoConfRoomNo
            // 
            this.videoConfRoomNo.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.videoConfRoomNo.AppearanceHeader.Options.UseFont = true;
            this.videoConfRoomNo.AppearanceHeader.Options.UseTextOptions = true;
            this.videoConfRoomNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoConfRoomNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.videoConfRoomNo.Caption = "번호";
            this.videoConfRoomNo.Columns.Add(this.gridColumn1);
            this.videoConfRoomNo.Name = "videoConfRoomNo";
            this.videoConfRoomNo.OptionsBand.AllowHotTrack = false;
            this.videoConfRoomNo.OptionsBand.AllowMove = false;
            this.videoConfRoomNo.OptionsBand.AllowPress = false;
            this.videoConfRoomNo.OptionsBand.AllowSize = false;
            this.videoConfRoomNo.OptionsBand.FixedWidth = true;
            this.videoConfRoomNo.OptionsBand.ShowInCustomizationForm = false;
            this.videoConfRoomNo.VisibleIndex = 0;
            this.videoConfRoomNo.Width = 50;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "번호";
            this.gridColumn1.FieldName = "GroupNumber";
            this.gridColumn1.MinWidth = 50;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.Width = 50;
            // 
            // videoConfTitle
            // 
            this.videoConfTitle.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.videoConfTitle.AppearanceHeader.Options.UseFont = true;
            this.videoConfTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.videoConfTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoConfTitle.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.videoConfTitle.Caption = "제목";
            this.videoConfTitle.Columns.Add(this.gridColumn2);
            this.videoConfTitle.Name = "videoConfTitle";
            this.videoConfTitle.OptionsBand.AllowHotTrack = false;
            this.videoConfTitle.OptionsBand.AllowMove = false;
            this.videoConfTitle.OptionsBand.AllowPress = false;
            this.videoConfTitle.OptionsBand.AllowSize = false;
            this.videoConfTitle.OptionsBand.ShowInCustomizationForm = false;
            this.videoConfTitle.VisibleIndex = 1;
            this.videoConfTitle.Width = 180;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "제목";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.MinWidth = 150;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 180;
            // 
            // videoConfStatus
            // 
            this.videoConfStatus.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.videoConfStatus.AppearanceHeader.Options.UseFont = true;
            this.videoConfStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.videoConfStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoConfStatus.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.videoConfStatus.Caption = "상태";
            this.videoConfStatus.Columns.Add(this.Status_ConfVedio);
            this.videoConfStatus.Name = "videoConfStatus";
            this.videoConfStatus.OptionsBand.AllowHotTrack = false;
            this.videoConfStatus.OptionsBand.AllowMove = false;
            this.videoConfStatus.OptionsBand.AllowPress = false;
            this.videoConfStatus.OptionsBand.AllowSize = false;
            this.videoConfStatus.OptionsBand.ShowInCustomizationForm = false;
            this.videoConfStatus.VisibleIndex = 2;
            this.videoConfStatus.Width = 35;
            // 
            // Status_ConfVedio
            // 
            this.Status_ConfVedio.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Status_ConfVedio.AppearanceCell.Options.UseFont = true;
            this.Status_ConfVedio.AppearanceCell.Options.UseTextOptions = true;
            this.Status_ConfVedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status_ConfVedio.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.Status_ConfVedio.AppearanceHeader.Options.UseFont = true;
            this.Status_ConfVedio.AppearanceHeader.Options.UseTextOptions = true;
            this.Status_ConfVedio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Status_ConfVedio.Caption = "상태";
            this.Status_ConfVedio.FieldName = "Usage_Name";
            this.Status_ConfVedio.MinWidth = 35;
            this.Status_ConfVedio.Name = "Status_ConfVedio";
            this.Status_ConfVedio.Visible = true;
            this.Status_ConfVedio.Width = 35;
            // 
            // videoConfEnter
            // 
            this.videoConfEnter.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.videoConfEnter.AppearanceHeader.Options.UseFont = true;
            this.videoConfEnter.AppearanceHeader.Options.UseTextOptions = true;
            this.videoConfEnter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoConfEnter.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.videoConfEnter.Caption = "참여";
            this.videoConfEnter.Columns.Add(this.Usage_ConfVedio);
            this.videoConfEnter.Name = "videoConfEnter";
            this.videoConfEnter.OptionsBand.AllowHotTrack = false;
            this.videoConfEnter.OptionsBand.AllowMove = false;
            this.videoConfEnter.OptionsBand.AllowPress = false;
            this.videoConfEnter.OptionsBand.AllowSize = false;
            this.videoConfEnter.OptionsBand.ShowInCustomizationForm = false;
            this.videoConfEnter.VisibleIndex = 3;
            this.videoConfEnter.Width = 35;
            // 
            // Usage_ConfVedio
            // 
            this.Usage_ConfVedio.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Usage_ConfVedio.AppearanceCell.Options.UseFont = true;
            this.Usage_ConfVedio.AppearanceCell.Options.UseTextOptions = true;
            this.Usage_ConfVedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Usage_ConfVedio.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.Usage_ConfVedio.AppearanceHeader.Options.UseFont = true;
            this.Usage_ConfVedio.AppearanceHeader.Options.UseTextOptions = true;
            this.Usage_ConfVedio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Usage_ConfVedio.Caption = "참여";
            this.Usage_ConfVedio.ColumnEdit = this.repEnterVideo;
            this.Usage_ConfVedio.FieldName = "Usage_Image";
            this.Usage_ConfVedio.ImageAlignment = StringAlignment.Center;
            this.Usage_ConfVedio.MinWidth = 35;
            this.Usage_ConfVedio.Name = "Usage_ConfVedio";
            this.Usage_ConfVedio.OptionsColumn.AllowEdit = false;
            this.Usage_ConfVedio.OptionsColumn.AllowMove = false;
            this.Usage_ConfVedio.OptionsColumn.AllowSize = false;
            this.Usage_ConfVedio.Visible = true;
            this.Usage_ConfVedio.Width = 35;
            // 
            // repEnterVideo
            // 
            this.repEnterVideo.InitialImage = ((System.Drawing.Image)(resources.GetObject("repEnterVideo.InitialImage")));
            this.repEnterVideo.Name = "repEnterVideo";
            // 
            // videoConfDetail
            // 
            this.videoConfDetail.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.videoConfDetail.AppearanceHeader.Options.UseFont = true;
            this.videoConfDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.videoConfDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoConfDetail.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.videoConfDetail.Caption = "상세";
            this.videoConfDetail.Columns.Add(this.Detail_ConfVedio);
            this.videoConfDetail.Name = "videoConfDetail";
            this.videoConfDetail.OptionsBand.AllowHotTrack = false;
            this.videoConfDetail.OptionsBand.AllowMove = false;
            this.videoConfDetail.OptionsBand.AllowPress = false;
            this.videoConfDetail.OptionsBand.AllowSize = false;
            this.videoConfDetail.OptionsBand.ShowInCustomizationForm = false;
            this.videoConfDetail.VisibleIndex = 4;
            this.videoConfDetail.Width = 35;
            // 
            // Detail_ConfVedio
            // 
            this.Detail_ConfVedio.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Detail_ConfVedio.AppearanceCell.Options.UseFont = true;
            this.Detail_ConfVedio.AppearanceCell.Options.UseTextOptions = true;
            this.Detail_ConfVedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Detail_ConfVedio.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.Detail_ConfVedio.AppearanceHeader.Options.UseFont = true;
            this.Detail_ConfVedio.AppearanceHeader.Options.UseTextOptions = true;
            this.Detail_ConfVedio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Detail_ConfVedio.Caption = "상세";
            this.Detail_ConfVedio.ColumnEdit = this.repDetailVideo;
            this.Detail_ConfVedio.FieldName = "Detail_Image";
            this.Detail_ConfVedio.MinWidth = 35;
            this.Detail_ConfVedio.Name = "Detail_ConfVedio";
            this.Detail_ConfVedio.OptionsColumn.AllowEdit = false;
            this.Detail_ConfVedio.OptionsColumn.AllowMove = false;
            this.Detail_ConfVedio.OptionsColumn.AllowSize = false;
            this.Detail_ConfVedio.Visible = true;
            this.Detail_ConfVedio.Width = 35;
            // 
            // repDetailVideo
            // 
            this.repDetailVideo.InitialImage = ((System.Drawing.Image)(resources.GetObject("repDetailVideo.InitialImage")));
            this.repDetailVideo.Name = "repDetailVideo";
            // 
            // videoConfDelete
            // 
            this.videoConfDelete.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.videoConfDelete.AppearanceHeader.Options.UseFont = true;
            this.videoConfDelete.AppearanceHeader.Options.UseTextOptions = true;
            this.videoConfDelete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.videoConfDelete.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.videoConfDelete.Caption = "삭제";
            this.videoConfDelete.Columns.Add(this.Delete_ConfVedio);
            this.videoConfDelete.Name = "videoConfDelete";
            this.videoConfDelete.VisibleIndex = 5;
            this.videoConfDelete.Width = 36;
            // 
            // Delete_ConfVedio
            // 
            this.Delete_ConfVedio.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.Delete_ConfVedio.AppearanceCell.Options.UseFont = true;
            this.Delete_ConfVedio.AppearanceCell.Options.UseTextOptions = true;
            this.Delete_ConfVedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Delete_ConfVedio.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.Delete_ConfVedio.AppearanceHeader.Options.UseFont = true;
            this.Delete_ConfVedio.AppearanceHeader.Options.UseTextOptions = true;
            this.Delete_ConfVedio.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Delete_ConfVedio.Caption = "삭제";
            this.Delete_ConfVedio.ColumnEdit = this.reDeleteVideo;
            this.Delete_ConfVedio.FieldName = "Delete_Image";
            this.Delete_ConfVedio.MinWidth = 35;
            this.Delete_ConfVedio.Name = "Delete_ConfVedio";
            this.Delete_ConfVedio.Visible = true;
            this.Delete_ConfVedio.Width = 36;
            // 
            // reDeleteVideo
            // 
            this.reDeleteVideo.InitialImage = ((System.Drawing.Image)(resources.GetObject("reDeleteVideo.InitialImage")));
            this.reDeleteVideo.Name = "reDeleteVideo";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "참여수";
            this.gridColumn3.FieldName = "memCount";
            this.gridColumn3.MinWidth = 50;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Width = 50;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn1.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn1.Caption = "CreateWay";
            this.bandedGridColumn1.FieldName = "CreateWay";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            // 
            // ReservedDate_VideoConf
            // 
            this.ReservedDate_VideoConf.Caption = "ReservedDate_VideoConf";
            this.ReservedDate_VideoConf.FieldName = "ReservedDate";
            this.ReservedDate_VideoConf.Name = "ReservedDate_VideoConf";
        }
    }
}
