using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using CMUC.Common;
using CMUC.Properties;
using CMUC.Services;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;


namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Lays out the personal address book grid, search bar and call history tabs; Key and
        /// initial columns stay hidden, rows sort by name ascending.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.colTelno1.AppearanceCell.Options.UseTextOptions = true;
            this.colTelno1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTelno1.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.colTelno1.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.colTelno1.AppearanceHeader.Options.UseFont = true;
            this.colTelno1.AppearanceHeader.Options.UseForeColor = true;
            this.colTelno1.AppearanceHeader.Options.UseTextOptions = true;
            this.colTelno1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTelno1.Caption = "전화번호";
            this.colTelno1.FieldName = "MobilePhone";
            this.colTelno1.MinWidth = 60;
            this.colTelno1.Name = "colTelno1";
            this.colTelno1.OptionsColumn.AllowEdit = false;
            this.colTelno1.OptionsColumn.AllowFocus = false;
            this.colTelno1.OptionsColumn.AllowMove = false;
            this.colTelno1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTelno1.Visible = true;
            this.colTelno1.Width = 100;
            // 
            // colAddress_Key
            // 
            this.colAddress_Key.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colAddress_Key.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.colAddress_Key.AppearanceCell.Options.UseFont = true;
            this.colAddress_Key.AppearanceCell.Options.UseForeColor = true;
            this.colAddress_Key.AppearanceCell.Options.UseTextOptions = true;
            this.colAddress_Key.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAddress_Key.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.colAddress_Key.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.colAddress_Key.AppearanceHeader.Options.UseFont = true;
            this.colAddress_Key.AppearanceHeader.Options.UseForeColor = true;
            this.colAddress_Key.AppearanceHeader.Options.UseTextOptions = true;
            this.colAddress_Key.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAddress_Key.Caption = "Address_Key";
            this.colAddress_Key.FieldName = "Key";
            this.colAddress_Key.Name = "colAddress_Key";
            this.colAddress_Key.OptionsColumn.AllowEdit = false;
            this.colAddress_Key.OptionsColumn.AllowMove = false;
            this.colAddress_Key.OptionsColumn.AllowSize = false;
            this.colAddress_Key.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colAddress_Key.OptionsColumn.ReadOnly = true;
            this.colAddress_Key.Width = 46;
            // 
            // colUser_Name_Hangle_Initial1
            // 
            this.colUser_Name_Hangle_Initial1.Caption = "User_Name_Hangle_Initial";
            this.colUser_Name_Hangle_Initial1.FieldName = "User_Name_Hangle_Initial";
            this.colUser_Name_Hangle_Initial1.Name = "colUser_Name_Hangle_Initial1";

            this.repositoryItemPictureEdit15.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit15.Appearance.Image")));
            this.repositoryItemPictureEdit15.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit15.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit15.InitialImage")));
            this.repositoryItemPictureEdit15.Name = "repositoryItemPictureEdit15";
            this.repositoryItemPictureEdit15.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Object;
            // 
            // xTabPrivate
            // 
            this.xTabPrivate.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabPrivate.Appearance.Header.Options.UseFont = true;
            this.xTabPrivate.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabPrivate.Appearance.HeaderActive.Options.UseFont = true;
            this.xTabPrivate.Appearance.HeaderDisabled.Font = new System.Drawing.Font("돋움", 9F);
            this.xTabPrivate.Appearance.HeaderDisabled.Options.UseFont = true;
            this.xTabPrivate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xTabPrivate.Controls.Add(this.panelPrivateAddrText);
            this.xTabPrivate.Controls.Add(this.gridControlPrivateAddress);
            this.xTabPrivate.Margin = new System.Windows.Forms.Padding(0);
            this.xTabPrivate.Name = "xTabPrivate";
            this.xTabPrivate.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.xTabPrivate.Size = new System.Drawing.Size(335, 407);
            this.xTabPrivate.Text = "개인 주소록";
            //
            // panelPrivateAddrText
            //
            this.panelPrivateAddrText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPrivateAddrText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelPrivateAddrText.Appearance.Options.UseBackColor = true;
            this.panelPrivateAddrText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPrivateAddrText.Controls.Add(this.labelPrivateAddrText);
            this.panelPrivateAddrText.Location = new System.Drawing.Point(61, 163);
            this.panelPrivateAddrText.Name = "panelPrivateAddrText";
            this.panelPrivateAddrText.Size = new System.Drawing.Size(222, 33);
            this.panelPrivateAddrText.TabIndex = 184;
            this.panelPrivateAddrText.Visible = false;
            //
            // labelPrivateAddrText
            //
            this.labelPrivateAddrText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPrivateAddrText.Font = new System.Drawing.Font("돋움", 9F);
            this.labelPrivateAddrText.Location = new System.Drawing.Point(14, 4);
            this.labelPrivateAddrText.Name = "labelPrivateAddrText";
            this.labelPrivateAddrText.Size = new System.Drawing.Size(194, 26);
            this.labelPrivateAddrText.TabIndex = 0;
            this.labelPrivateAddrText.Text = "개인주소록 목록이 없습니다.";
            this.labelPrivateAddrText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlPrivateAddress
            // 
            this.gridControlPrivateAddress.AllowDrop = true;
            this.gridControlPrivateAddress.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlPrivateAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrivateAddress.Font = new System.Drawing.Font("굴림", 9F);
            this.gridControlPrivateAddress.Location = new System.Drawing.Point(10, 10);
            this.gridControlPrivateAddress.MainView = this.advPrivateAddressView;
            this.gridControlPrivateAddress.Name = "gridControlPrivateAddress";
            this.gridControlPrivateAddress.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit17,
            this.repositoryItemPictureEdit18});
            this.gridControlPrivateAddress.Size = new System.Drawing.Size(325, 397);
            this.gridControlPrivateAddress.TabIndex = 44;
            this.gridControlPrivateAddress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advPrivateAddressView});
            this.gridControlPrivateAddress.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControlPrivateAddress_MouseDoubleClick);
            this.gridControlPrivateAddress.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlPrivateAddress_MouseUp);
            // 
            // advPrivateAddressView
            // 
            this.advPrivateAddressView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advPrivateAddressView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advPrivateAddressView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advPrivateAddressView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advPrivateAddressView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand24,
            this.gridBand25,
            this.gridBand26,
            this.gridBand27,
            this.gridBand28});
            this.advPrivateAddressView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advPrivateAddressView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn19,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn12,
            this.bandedGridColumn16,
            this.bandedGridColumn18,
            this.bandedGridColumn20});
            this.advPrivateAddressView.FixedLineWidth = 1;
            this.advPrivateAddressView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advPrivateAddressView.GridControl = this.gridControlPrivateAddress;
            this.advPrivateAddressView.Name = "advPrivateAddressView";
            this.advPrivateAddressView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advPrivateAddressView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advPrivateAddressView.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.advPrivateAddressView.OptionsCustomization.AllowFilter = false;
            this.advPrivateAddressView.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.advPrivateAddressView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.advPrivateAddressView.OptionsFilter.AllowFilterEditor = false;
            this.advPrivateAddressView.OptionsFilter.AllowMRUFilterList = false;
            this.advPrivateAddressView.OptionsFind.AllowFindPanel = false;
            this.advPrivateAddressView.OptionsMenu.EnableColumnMenu = false;
            this.advPrivateAddressView.OptionsPrint.PrintBandHeader = false;
            this.advPrivateAddressView.OptionsPrint.PrintFooter = false;
            this.advPrivateAddressView.OptionsPrint.PrintGroupFooter = false;
            this.advPrivateAddressView.OptionsPrint.PrintHeader = false;
            this.advPrivateAddressView.OptionsPrint.PrintHorzLines = false;
            this.advPrivateAddressView.OptionsPrint.PrintVertLines = false;
            this.advPrivateAddressView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advPrivateAddressView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advPrivateAddressView.OptionsSelection.MultiSelect = true;
            this.advPrivateAddressView.OptionsSelection.UseIndicatorForSelection = false;
            this.advPrivateAddressView.OptionsView.AllowHtmlDrawHeaders = true;
            this.advPrivateAddressView.OptionsView.ColumnAutoWidth = true;
            this.advPrivateAddressView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.advPrivateAddressView.OptionsView.ShowBands = false;
            this.advPrivateAddressView.OptionsView.ShowDetailButtons = false;
            this.advPrivateAddressView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advPrivateAddressView.OptionsView.ShowGroupPanel = false;
            this.advPrivateAddressView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advPrivateAddressView.OptionsView.ShowIndicator = false;
            this.advPrivateAddressView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advPrivateAddressView.RowHeight = 40;
            this.advPrivateAddressView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.bandedGridColumn10, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.advPrivateAddressView.EndSorting += new System.EventHandler(this.advPrivateAddressView_EndSorting);
            // 
            // gridBand24
            // 
            this.gridBand24.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridBand24.AppearanceHeader.Options.UseFont = true;
            this.gridBand24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand24.Caption = "사진";
            this.gridBand24.Columns.Add(this.bandedGridColumn9);
            this.gridBand24.MinWidth = 41;
            this.gridBand24.Name = "gridBand24";
            this.gridBand24.OptionsBand.AllowHotTrack = false;
            this.gridBand24.OptionsBand.AllowMove = false;
            this.gridBand24.OptionsBand.AllowPress = false;
            this.gridBand24.OptionsBand.AllowSize = false;
            this.gridBand24.OptionsBand.FixedWidth = true;
            this.gridBand24.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand24.VisibleIndex = 0;
            this.gridBand24.Width = 41;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn9.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn9.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn9.AutoFillDown = true;
            this.bandedGridColumn9.Caption = "사진";
            this.bandedGridColumn9.ColumnEdit = this.repositoryItemPictureEdit17;
            this.bandedGridColumn9.FieldName = "ThumbNailURI_Image";
            this.bandedGridColumn9.MinWidth = 40;
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn9.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn9.OptionsColumn.AllowMove = false;
            this.bandedGridColumn9.OptionsColumn.AllowSize = false;
            this.bandedGridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn9.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 41;
            // 
            // repositoryItemPictureEdit17
            // 
            this.repositoryItemPictureEdit17.ErrorImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit17.ErrorImage")));
            this.repositoryItemPictureEdit17.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit17.InitialImage")));
            this.repositoryItemPictureEdit17.Name = "repositoryItemPictureEdit17";
            this.repositoryItemPictureEdit17.Padding = new System.Windows.Forms.Padding(-1, 0, 0, 0);
            // 
            // gridBand25
            // 
            this.gridBand25.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridBand25.AppearanceHeader.Options.UseFont = true;
            this.gridBand25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridBand25.Caption = "이름";
            this.gridBand25.Columns.Add(this.bandedGridColumn10);
            this.gridBand25.MinWidth = 60;
            this.gridBand25.Name = "gridBand25";
            this.gridBand25.OptionsBand.AllowHotTrack = false;
            this.gridBand25.OptionsBand.AllowMove = false;
            this.gridBand25.OptionsBand.AllowPress = false;
            this.gridBand25.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand25.VisibleIndex = 1;
            this.gridBand25.Width = 89;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn10.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn10.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn10.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn10.Caption = "이름";
            this.bandedGridColumn10.FieldName = "Name";
            this.bandedGridColumn10.MinWidth = 60;
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn10.OptionsColumn.AllowMove = false;
            this.bandedGridColumn10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 89;
            //
            // gridBand26
            //
            this.gridBand26.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridBand26.AppearanceHeader.Options.UseFont = true;
            this.gridBand26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridBand26.Caption = "직책";
            this.gridBand26.Columns.Add(this.bandedGridColumn12);
            this.gridBand26.Name = "gridBand26";
            this.gridBand26.OptionsBand.AllowHotTrack = false;
            this.gridBand26.OptionsBand.AllowMove = false;
            this.gridBand26.OptionsBand.AllowPress = false;
            this.gridBand26.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand26.VisibleIndex = 2;
            this.gridBand26.Width = 87;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn12.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn12.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn12.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn12.Caption = "직책";
            this.bandedGridColumn12.FieldName = "Position";
            this.bandedGridColumn12.MinWidth = 60;
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn12.OptionsColumn.AllowMove = false;
            this.bandedGridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn12.Visible = true;
            this.bandedGridColumn12.Width = 87;
            // 
            // gridBand27
            // 
            this.gridBand27.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridBand27.AppearanceHeader.Options.UseFont = true;
            this.gridBand27.Caption = "회사";
            this.gridBand27.Columns.Add(this.bandedGridColumn16);
            this.gridBand27.Name = "gridBand27";
            this.gridBand27.VisibleIndex = 3;
            this.gridBand27.Width = m_iPresenceSearchLayoutHeight;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn16.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn16.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn16.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn16.Caption = "회사";
            this.bandedGridColumn16.FieldName = "Company";
            this.bandedGridColumn16.MinWidth = 60;
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn16.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn16.OptionsColumn.AllowMove = false;
            this.bandedGridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn16.Visible = true;
            // 
            // gridBand28
            // 
            this.gridBand28.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridBand28.AppearanceHeader.Options.UseFont = true;
            this.gridBand28.Caption = "전화번호";
            this.gridBand28.Columns.Add(this.bandedGridColumn18);
            this.gridBand28.Name = "gridBand28";
            this.gridBand28.OptionsBand.AllowHotTrack = false;
            this.gridBand28.OptionsBand.AllowMove = false;
            this.gridBand28.OptionsBand.AllowPress = false;
            this.gridBand28.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand28.VisibleIndex = 4;
            this.gridBand28.Width = 100;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn18.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn18.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn18.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn18.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bandedGridColumn18.Caption = "전화번호";
            this.bandedGridColumn18.FieldName = "MobilePhone";
            this.bandedGridColumn18.MinWidth = 60;
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn18.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn18.OptionsColumn.AllowMove = false;
            this.bandedGridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn18.Visible = true;
            this.bandedGridColumn18.Width = 100;
            // 
            // bandedGridColumn19
            // 
            this.bandedGridColumn19.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn19.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn19.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.bandedGridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.bandedGridColumn19.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn19.Caption = "Address_Key";
            this.bandedGridColumn19.FieldName = "Key";
            this.bandedGridColumn19.Name = "bandedGridColumn19";
            this.bandedGridColumn19.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn19.OptionsColumn.AllowMove = false;
            this.bandedGridColumn19.OptionsColumn.AllowSize = false;
            this.bandedGridColumn19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn19.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn19.Width = 46;
            // 
            // bandedGridColumn20
            // 
            this.bandedGridColumn20.Caption = "User_Name_Hangle_Initial";
            this.bandedGridColumn20.FieldName = "User_Name_Hangle_Initial";
            this.bandedGridColumn20.Name = "bandedGridColumn20";
            // 
            // repositoryItemPictureEdit18
            // 
            this.repositoryItemPictureEdit18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit18.Appearance.Image")));
            this.repositoryItemPictureEdit18.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit18.InitialImage = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit18.InitialImage")));
            this.repositoryItemPictureEdit18.Name = "repositoryItemPictureEdit18";
            this.repositoryItemPictureEdit18.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Object;
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.panelControl12);
            this.panelControl11.Controls.Add(this.sbtPrivateAdd);
            this.panelControl11.Controls.Add(this.btnOrganizerPresenceRefresh);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(337, 40);
            this.panelControl11.TabIndex = 8;
            // 
            // panelControl12
            // 
            this.panelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl12.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.Appearance.Options.UseBorderColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.panel10);
            this.panelControl12.Controls.Add(this.btnSearchDown);
            this.panelControl12.Controls.Add(this.btnSearchUp);
            this.panelControl12.Controls.Add(this.btnOrganizerSearchX);
            this.panelControl12.Controls.Add(this.pictureEdit5);
            this.panelControl12.Location = new System.Drawing.Point(0, 4);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(299, 30);
            this.panelControl12.TabIndex = 28;
            this.panelControl12.SizeChanged += new System.EventHandler(this.panelControl12_SizeChanged);
            //
            // panel10
            //
            this.panel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel10.Controls.Add(this.txtEditOrganizerSearch);
            this.panel10.Controls.Add(this.labelSearchCount);
            this.panel10.Location = new System.Drawing.Point(29, 6);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(211, 21);
            this.panel10.TabIndex = 19;
            //
            // txtEditOrganizerSearch
            //
            this.txtEditOrganizerSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEditOrganizerSearch.Location = new System.Drawing.Point(0, 0);
            this.txtEditOrganizerSearch.Name = "txtEditOrganizerSearch";
            this.txtEditOrganizerSearch.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEditOrganizerSearch.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.txtEditOrganizerSearch.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.txtEditOrganizerSearch.Properties.Appearance.Options.UseBackColor = true;
            this.txtEditOrganizerSearch.Properties.Appearance.Options.UseBorderColor = true;
            this.txtEditOrganizerSearch.Properties.Appearance.Options.UseFont = true;
            this.txtEditOrganizerSearch.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEditOrganizerSearch.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtEditOrganizerSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtEditOrganizerSearch.Properties.MaxLength = 20;
            this.txtEditOrganizerSearch.Properties.NullValuePrompt = "검색어를 입력후 엔터를 눌러주세요.(2자이상)";
            this.txtEditOrganizerSearch.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtEditOrganizerSearch.Size = new System.Drawing.Size(148, 16);
            this.txtEditOrganizerSearch.TabIndex = 7;
            this.txtEditOrganizerSearch.EditValueChanged += new System.EventHandler(this.txtEditOrganizerSearch_EditValueChanged);
            this.txtEditOrganizerSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEditOrganizerSearch_KeyDown);
            this.txtEditOrganizerSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEditOrganizerSearch_KeyUp);
            // 
            // labelSearchCount
            // 
            this.labelSearchCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelSearchCount.Font = new System.Drawing.Font("돋움", 8F);
            this.labelSearchCount.ForeColor = System.Drawing.Color.Gray;
            this.labelSearchCount.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelSearchCount.Location = new System.Drawing.Point(148, 0);
            this.labelSearchCount.Name = "labelSearchCount";
            this.labelSearchCount.Size = new System.Drawing.Size(63, 21);
            this.labelSearchCount.TabIndex = 19;
            this.labelSearchCount.Text = "0000/0000";
            this.labelSearchCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSearchCount.Visible = false;
            //
            // btnSearchDown
            //
            this.btnSearchDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDown.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchDown.CheckButton = false;
            this.btnSearchDown.Checked = false;
            this.btnSearchDown.Location = new System.Drawing.Point(246, 11);
            this.btnSearchDown.Name = "btnSearchDown";
            this.btnSearchDown.RadioButton = false;
            this.btnSearchDown.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnSearchDown.SetBackImage")));
            this.btnSearchDown.SetBackImageArrange = true;
            this.btnSearchDown.SetBackImageCut = 3;
            this.btnSearchDown.Size = new System.Drawing.Size(11, 10);
            this.btnSearchDown.TabIndex = 17;
            this.btnSearchDown.UseVisualStyleBackColor = false;
            this.btnSearchDown.Visible = false;
            this.btnSearchDown.Click += new System.EventHandler(skinButton2_Click);
            // 
            // btnSearchUp
            // 
            this.btnSearchUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchUp.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchUp.CheckButton = false;
            this.btnSearchUp.Checked = false;
            this.btnSearchUp.Location = new System.Drawing.Point(263, 11);
            this.btnSearchUp.Name = "btnSearchUp";
            this.btnSearchUp.RadioButton = false;
            this.btnSearchUp.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnSearchUp.SetBackImage")));
            this.btnSearchUp.SetBackImageArrange = true;
            this.btnSearchUp.SetBackImageCut = 3;
            this.btnSearchUp.Size = new System.Drawing.Size(11, 10);
            this.btnSearchUp.TabIndex = 16;
            this.btnSearchUp.UseVisualStyleBackColor = false;
            this.btnSearchUp.Visible = false;
            this.btnSearchUp.Click += new System.EventHandler(skinButton1_Click);
            // 
            // btnOrganizerSearchX
            // 
            this.btnOrganizerSearchX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrganizerSearchX.BackColor = System.Drawing.Color.Transparent;
            this.btnOrganizerSearchX.CheckButton = false;
            this.btnOrganizerSearchX.Checked = false;
            this.btnOrganizerSearchX.Location = new System.Drawing.Point(278, 7);
            this.btnOrganizerSearchX.Name = "btnOrganizerSearchX";
            this.btnOrganizerSearchX.RadioButton = false;
            this.btnOrganizerSearchX.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnOrganizerSearchX.SetBackImage")));
            this.btnOrganizerSearchX.SetBackImageArrange = true;
            this.btnOrganizerSearchX.SetBackImageCut = 3;
            this.btnOrganizerSearchX.Size = new System.Drawing.Size(15, 15);
            this.btnOrganizerSearchX.TabIndex = 15;
            this.btnOrganizerSearchX.UseVisualStyleBackColor = false;
            this.btnOrganizerSearchX.Click += new System.EventHandler(this.btnOrganizerSearchX_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(3, 1);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.AllowFocused = false;
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.ShowMenu = false;
            this.pictureEdit5.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit5.TabIndex = 13;
            this.pictureEdit5.Click += new System.EventHandler(this.teSearch_directory_KeyDown2);
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemTextEdit9.MaxLength = 23;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            this.repositoryItemTextEdit9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inputNumberCheck_KeyEvent);
            //
            // repVideos
            //
            this.repVideos.Name = "repVideos";
            //
            // repThumbNailUri
            //
            this.repThumbNailUri.Name = "repThumbNailUri";
            // 
            // repCalls
            // 
            this.repCalls.Name = "repCalls";
            // 
            // imgIconMiniPresence
            // 
            this.imgIconMiniPresence.ImageSize = new System.Drawing.Size(8, 8);
            this.imgIconMiniPresence.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgIconMiniPresence.ImageStream")));
            this.imgIconMiniPresence.Images.SetKeyName(0, "presence_root.ico");
            this.imgIconMiniPresence.Images.SetKeyName(1, "presence_gray.ico");
            this.imgIconMiniPresence.Images.SetKeyName(2, "presence_green.png");
            this.imgIconMiniPresence.Images.SetKeyName(3, "presence_red.ico");
            this.imgIconMiniPresence.Images.SetKeyName(4, "presence_orange.ico");
            this.imgIconMiniPresence.Images.SetKeyName(5, "presence_dnd.png");
            this.imgIconMiniPresence.Images.SetKeyName(6, "presence_transparent.png");
            // 
            // xTabHistory
            // 
            this.xTabHistory.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xTabHistory.Appearance.PageClient.Options.UseBackColor = true;
            this.xTabHistory.Controls.Add(this.panel1);
            this.xTabHistory.Controls.Add(this.panelControl6);
            this.xTabHistory.Image = global::CMUC.Properties.Resources.tab_icon4;
            this.xTabHistory.ImagePadding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xTabHistory.Margin = new System.Windows.Forms.Padding(0);
            this.xTabHistory.Name = "xTabHistory";
            this.xTabHistory.Size = new System.Drawing.Size(337, 470);
            this.xTabHistory.TabPageWidth = 24;
            this.xTabHistory.Tooltip = "통화목록";
            //
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.xTabCallHistory);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 430);
            this.panel1.TabIndex = 16;
            // 
            // xTabCallHistory
            //
            this.xTabCallHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xTabCallHistory.Appearance.BackColor = System.Drawing.Color.White;
            this.xTabCallHistory.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTabCallHistory.Appearance.Options.UseBackColor = true;
            this.xTabCallHistory.Appearance.Options.UseFont = true;
            this.xTabCallHistory.LookAndFeel.SkinName = "bravolia_tab";
            this.xTabCallHistory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xTabCallHistory.Location = new System.Drawing.Point(0, 5);
            this.xTabCallHistory.Margin = new System.Windows.Forms.Padding(0);
            this.xTabCallHistory.Name = "xTabCallHistory";
            this.xTabCallHistory.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.xTabCallHistory.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
            this.xTabCallHistory.SelectedTabPage = this.xTabAllTypeCall;
            this.xTabCallHistory.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
            this.xTabCallHistory.Size = new System.Drawing.Size(342, 423);
            this.xTabCallHistory.TabIndex = 16;
            this.xTabCallHistory.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabAllTypeCall,
            this.xTabMissedCall,
            this.xTabInboundCall,
            this.xTabOutboundCall,
            this.xTabRejectionCall});
            this.xTabCallHistory.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xTabCallHistory_SelectedPageChanged);
            this.xTabCallHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tctrol_CallHistory_MousesDown);
            // 
            // xTabAllTypeCall
            // 
            this.xTabAllTypeCall.Controls.Add(this.panelCallHistoryPhoneAllText);
            this.xTabAllTypeCall.Controls.Add(this.panelControlAllTypeCallHistory);
            this.xTabAllTypeCall.Controls.Add(this.gridControlAllTypeCallHistory);
            this.xTabAllTypeCall.Controls.Add(this.navBarControlAllTypeCallHistory);
            this.xTabAllTypeCall.Margin = new System.Windows.Forms.Padding(0);
            this.xTabAllTypeCall.Name = "xTabAllTypeCall";
            this.xTabAllTypeCall.Padding = new System.Windows.Forms.Padding(7, 10, 0, 0);
            this.xTabAllTypeCall.Size = new System.Drawing.Size(336, 401);
            this.xTabAllTypeCall.Text = "모든전화";
            //
            // panelCallHistoryPhoneAllText
            //
            this.panelCallHistoryPhoneAllText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCallHistoryPhoneAllText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelCallHistoryPhoneAllText.Appearance.Options.UseBackColor = true;
            this.panelCallHistoryPhoneAllText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCallHistoryPhoneAllText.Controls.Add(this.labelCallHistoryPhoneAllText);
            this.panelCallHistoryPhoneAllText.Location = new System.Drawing.Point(29, 164);
            this.panelCallHistoryPhoneAllText.Name = "panelCallHistoryPhoneAllText";
            this.panelCallHistoryPhoneAllText.Size = new System.Drawing.Size(270, 30);
            this.panelCallHistoryPhoneAllText.TabIndex = 183;
            this.panelCallHistoryPhoneAllText.Visible = false;
            //
            // labelCallHistoryPhoneAllText
            //
            this.labelCallHistoryPhoneAllText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCallHistoryPhoneAllText.Font = new System.Drawing.Font("돋움", 9F);
            this.labelCallHistoryPhoneAllText.Location = new System.Drawing.Point(0, 0);
            this.labelCallHistoryPhoneAllText.Name = "labelCallHistoryPhoneAllText";
            this.labelCallHistoryPhoneAllText.Size = new System.Drawing.Size(270, 30);
            this.labelCallHistoryPhoneAllText.TabIndex = 0;
            this.labelCallHistoryPhoneAllText.Text = "모든전화 목록이 없습니다.";
            this.labelCallHistoryPhoneAllText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelControlAllTypeCallHistory
            // 
            this.panelControlAllTypeCallHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAllTypeCallHistory.Controls.Add(this.label1);
            this.panelControlAllTypeCallHistory.Location = new System.Drawing.Point(45, 121);
            this.panelControlAllTypeCallHistory.Name = "panelControlAllTypeCallHistory";
            this.panelControlAllTypeCallHistory.Size = new System.Drawing.Size(230, 26);
            this.panelControlAllTypeCallHistory.TabIndex = 30;
            this.panelControlAllTypeCallHistory.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("돋움", 9F);
            this.label1.Location = new System.Drawing.Point(20, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "통화목록 서버가 응답이 없습니다.";
        }
    }
}
