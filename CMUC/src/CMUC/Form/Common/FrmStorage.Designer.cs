namespace CMUC.Form.Common
{
    partial class FrmStorage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStorage));
            this.toolTipControllerStorage = new DevExpress.Utils.ToolTipController(this.components);
            this.sbtiSMS = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlStorage = new DevExpress.XtraGrid.GridControl();
            this.advGridViewStorage = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.typeKor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_fileName = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.fileName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_userInfo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.memName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.timestamp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.callImg = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.storageCallImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.callNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.deleteCheck = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.memOrganizerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.memPosition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.iStart = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.storageIStartImg = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.fullFileName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.masterInfo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.type = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.datFileName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.sbtFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbtDelete = new DevExpress.XtraEditors.SimpleButton();
            this.sbtVideo = new DevExpress.XtraEditors.SimpleButton();
            this.sbtVoice = new DevExpress.XtraEditors.SimpleButton();
            this.flowlplMainTab = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStripStorge = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemSmartWork = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSelectedDel = new System.Windows.Forms.ToolStripMenuItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelStrogeText = new DevExpress.XtraEditors.PanelControl();
            this.labelStorgeText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGridViewStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageCallImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageIStartImg)).BeginInit();
            this.flowlplMainTab.SuspendLayout();
            this.contextMenuStripStorge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStrogeText)).BeginInit();
            this.panelStrogeText.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipControllerStorage
            // 
            this.toolTipControllerStorage.Appearance.Font = new System.Drawing.Font("Dotum", 9F);
            this.toolTipControllerStorage.Appearance.Options.UseFont = true;
            this.toolTipControllerStorage.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_StorageGridControl);
            // 
            // sbtiSMS
            // 
            this.sbtiSMS.AllowFocus = false;
            this.sbtiSMS.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.sbtiSMS.Appearance.Font = new System.Drawing.Font("Dotum", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtiSMS.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.sbtiSMS.Appearance.Options.UseBorderColor = true;
            this.sbtiSMS.Appearance.Options.UseFont = true;
            this.sbtiSMS.Appearance.Options.UseForeColor = true;
            this.sbtiSMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtiSMS.Location = new System.Drawing.Point(75, 3);
            this.sbtiSMS.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.sbtiSMS.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtiSMS.Name = "sbtiSMS";
            this.sbtiSMS.Size = new System.Drawing.Size(69, 27);
            this.sbtiSMS.TabIndex = 3;
            this.sbtiSMS.Text = "쪽지";
            this.sbtiSMS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sbtiSMS_MouseClick);
            // 
            // gridControlStorage
            // 
            this.gridControlStorage.Location = new System.Drawing.Point(12, 12);
            this.gridControlStorage.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridControlStorage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlStorage.MainView = this.advGridViewStorage;
            this.gridControlStorage.Name = "gridControlStorage";
            this.gridControlStorage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3,
            this.storageCallImg,
            this.storageIStartImg});
            this.gridControlStorage.Size = new System.Drawing.Size(469, 389);
            this.gridControlStorage.TabIndex = 4;
            this.gridControlStorage.ToolTipController = this.toolTipControllerStorage;
            this.gridControlStorage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advGridViewStorage});
            // 
            // advGridViewStorage
            // 
            this.advGridViewStorage.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advGridViewStorage.Appearance.FocusedRow.Font = new System.Drawing.Font("Dotum", 9F);
            this.advGridViewStorage.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advGridViewStorage.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advGridViewStorage.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advGridViewStorage.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand7,
            this.gridBand_fileName,
            this.gridBand_userInfo,
            this.gridBand3,
            this.gridBand4});
            this.advGridViewStorage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advGridViewStorage.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.deleteCheck,
            this.typeKor,
            this.fileName,
            this.memName,
            this.memOrganizerName,
            this.memPosition,
            this.callNumber,
            this.timestamp,
            this.callImg,
            this.iStart,
            this.fullFileName,
            this.masterInfo,
            this.type,
            this.datFileName});
            this.advGridViewStorage.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advGridViewStorage.GridControl = this.gridControlStorage;
            this.advGridViewStorage.Name = "advGridViewStorage";
            this.advGridViewStorage.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewStorage.OptionsBehavior.Editable = false;
            this.advGridViewStorage.OptionsBehavior.ReadOnly = true;
            this.advGridViewStorage.OptionsCustomization.AllowColumnMoving = false;
            this.advGridViewStorage.OptionsCustomization.AllowColumnResizing = false;
            this.advGridViewStorage.OptionsCustomization.AllowFilter = false;
            this.advGridViewStorage.OptionsCustomization.AllowGroup = false;
            this.advGridViewStorage.OptionsCustomization.AllowQuickHideColumns = false;
            this.advGridViewStorage.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.advGridViewStorage.OptionsDetail.AllowZoomDetail = false;
            this.advGridViewStorage.OptionsFilter.AllowFilterEditor = false;
            this.advGridViewStorage.OptionsFind.AllowFindPanel = false;
            this.advGridViewStorage.OptionsMenu.EnableColumnMenu = false;
            this.advGridViewStorage.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advGridViewStorage.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advGridViewStorage.OptionsSelection.MultiSelect = true;
            this.advGridViewStorage.OptionsSelection.UseIndicatorForSelection = false;
            this.advGridViewStorage.OptionsView.ColumnAutoWidth = true;
            this.advGridViewStorage.OptionsView.ShowBands = false;
            this.advGridViewStorage.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advGridViewStorage.OptionsView.ShowGroupPanel = false;
            this.advGridViewStorage.OptionsView.ShowIndicator = false;
            this.advGridViewStorage.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advGridViewStorage.RowHeight = 28;
            this.advGridViewStorage.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.timestamp, DevExpress.Data.ColumnSortOrder.Descending)});
            this.advGridViewStorage.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.advGridViewStorage.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.advGridViewStorage_RowCellClick);
            this.advGridViewStorage.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.advGridViewStorage_CustomDrawColumnHeader);
            this.advGridViewStorage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advGridViewStorage_MouseDown);
            this.advGridViewStorage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.advGridViewStorage_MouseUp);
            this.advGridViewStorage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advGridViewStorage_MouseMove);
            this.advGridViewStorage.MouseLeave += new System.EventHandler(this.advGridViewStorage_MouseLeave);
            this.advGridViewStorage.DoubleClick += new System.EventHandler(this.advGridViewStorage_DoubleClick);
            // 
            // gridBand7
            // 
            this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.gridBand7.AppearanceHeader.Options.UseFont = true;
            this.gridBand7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.gridBand7.Caption = "타입";
            this.gridBand7.Columns.Add(this.typeKor);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.OptionsBand.AllowHotTrack = false;
            this.gridBand7.OptionsBand.AllowMove = false;
            this.gridBand7.OptionsBand.AllowPress = false;
            this.gridBand7.OptionsBand.AllowSize = false;
            this.gridBand7.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand7.VisibleIndex = 0;
            this.gridBand7.Width = 58;
            // 
            // typeKor
            // 
            this.typeKor.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.typeKor.AppearanceCell.Options.UseFont = true;
            this.typeKor.AppearanceCell.Options.UseTextOptions = true;
            this.typeKor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typeKor.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.typeKor.AppearanceHeader.Options.UseFont = true;
            this.typeKor.AppearanceHeader.Options.UseTextOptions = true;
            this.typeKor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.typeKor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.typeKor.AutoFillDown = true;
            this.typeKor.Caption = "타입";
            this.typeKor.FieldName = "typeKor";
            this.typeKor.MinWidth = 55;
            this.typeKor.Name = "typeKor";
            this.typeKor.OptionsColumn.AllowEdit = false;
            this.typeKor.Visible = true;
            this.typeKor.Width = 58;
            // 
            // gridBand_fileName
            // 
            this.gridBand_fileName.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.gridBand_fileName.AppearanceHeader.Options.UseFont = true;
            this.gridBand_fileName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_fileName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridBand_fileName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand_fileName.Caption = "파일이름";
            this.gridBand_fileName.Columns.Add(this.fileName);
            this.gridBand_fileName.Name = "gridBand_fileName";
            this.gridBand_fileName.OptionsBand.AllowHotTrack = false;
            this.gridBand_fileName.OptionsBand.AllowMove = false;
            this.gridBand_fileName.OptionsBand.AllowPress = false;
            this.gridBand_fileName.OptionsBand.AllowSize = false;
            this.gridBand_fileName.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand_fileName.ToolTip = "False";
            this.gridBand_fileName.VisibleIndex = 1;
            this.gridBand_fileName.Width = 212;
            // 
            // fileName
            // 
            this.fileName.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.fileName.AppearanceCell.Options.UseFont = true;
            this.fileName.AppearanceCell.Options.UseTextOptions = true;
            this.fileName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fileName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.fileName.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.fileName.AppearanceHeader.Options.UseFont = true;
            this.fileName.AppearanceHeader.Options.UseTextOptions = true;
            this.fileName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.fileName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.fileName.AutoFillDown = true;
            this.fileName.Caption = "파일이름";
            this.fileName.FieldName = "fileName";
            this.fileName.MinWidth = 100;
            this.fileName.Name = "fileName";
            this.fileName.OptionsColumn.AllowEdit = false;
            this.fileName.Visible = true;
            this.fileName.Width = 212;
            // 
            // gridBand_userInfo
            // 
            this.gridBand_userInfo.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridBand_userInfo.AppearanceHeader.Options.UseFont = true;
            this.gridBand_userInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand_userInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridBand_userInfo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand_userInfo.Caption = "보낸사람";
            this.gridBand_userInfo.Columns.Add(this.memName);
            this.gridBand_userInfo.MinWidth = 80;
            this.gridBand_userInfo.Name = "gridBand_userInfo";
            this.gridBand_userInfo.OptionsBand.AllowHotTrack = false;
            this.gridBand_userInfo.OptionsBand.AllowMove = false;
            this.gridBand_userInfo.OptionsBand.AllowPress = false;
            this.gridBand_userInfo.OptionsBand.AllowSize = false;
            this.gridBand_userInfo.OptionsBand.FixedWidth = true;
            this.gridBand_userInfo.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand_userInfo.VisibleIndex = 2;
            this.gridBand_userInfo.Width = 80;
            // 
            // memName
            // 
            this.memName.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.memName.AppearanceCell.Options.UseFont = true;
            this.memName.AppearanceCell.Options.UseTextOptions = true;
            this.memName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.memName.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.memName.AppearanceHeader.Options.UseFont = true;
            this.memName.AppearanceHeader.Options.UseTextOptions = true;
            this.memName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.memName.Caption = "보낸사람";
            this.memName.FieldName = "memName";
            this.memName.MinWidth = 80;
            this.memName.Name = "memName";
            this.memName.OptionsColumn.AllowEdit = false;
            this.memName.Visible = true;
            this.memName.Width = 80;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.gridBand3.AppearanceHeader.Options.UseFont = true;
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "날짜";
            this.gridBand3.Columns.Add(this.timestamp);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowHotTrack = false;
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.OptionsBand.AllowPress = false;
            this.gridBand3.OptionsBand.AllowSize = false;
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand3.VisibleIndex = 3;
            this.gridBand3.Width = 102;
            // 
            // timestamp
            // 
            this.timestamp.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.timestamp.AppearanceCell.Options.UseFont = true;
            this.timestamp.AppearanceCell.Options.UseTextOptions = true;
            this.timestamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.timestamp.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timestamp.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.timestamp.AppearanceHeader.Options.UseFont = true;
            this.timestamp.AppearanceHeader.Options.UseTextOptions = true;
            this.timestamp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.timestamp.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.timestamp.AutoFillDown = true;
            this.timestamp.Caption = "날짜";
            this.timestamp.FieldName = "timestamp";
            this.timestamp.MinWidth = 102;
            this.timestamp.Name = "timestamp";
            this.timestamp.OptionsColumn.AllowEdit = false;
            this.timestamp.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.timestamp.Visible = true;
            this.timestamp.Width = 102;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "전화";
            this.gridBand4.Columns.Add(this.callImg);
            this.gridBand4.Columns.Add(this.callNumber);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowHotTrack = false;
            this.gridBand4.OptionsBand.AllowSize = false;
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 50;
            // 
            // callImg
            // 
            this.callImg.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.callImg.AppearanceCell.Options.UseFont = true;
            this.callImg.AppearanceCell.Options.UseTextOptions = true;
            this.callImg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.callImg.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.callImg.AppearanceHeader.Options.UseFont = true;
            this.callImg.AppearanceHeader.Options.UseTextOptions = true;
            this.callImg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.callImg.AutoFillDown = true;
            this.callImg.Caption = "전화";
            this.callImg.ColumnEdit = this.storageCallImg;
            this.callImg.FieldName = "callImg";
            this.callImg.MinWidth = 50;
            this.callImg.Name = "callImg";
            this.callImg.Visible = true;
            this.callImg.Width = 50;
            // 
            // storageCallImg
            // 
            this.storageCallImg.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.storageCallImg.Name = "storageCallImg";
            // 
            // callNumber
            // 
            this.callNumber.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.callNumber.AppearanceCell.Options.UseFont = true;
            this.callNumber.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.callNumber.AppearanceHeader.Options.UseFont = true;
            this.callNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.callNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.callNumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.callNumber.AutoFillDown = true;
            this.callNumber.Caption = "전화번호";
            this.callNumber.FieldName = "callNumber";
            this.callNumber.MinWidth = 50;
            this.callNumber.Name = "callNumber";
            this.callNumber.Width = 100;
            // 
            // deleteCheck
            // 
            this.deleteCheck.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteCheck.AppearanceCell.Options.UseFont = true;
            this.deleteCheck.AppearanceCell.Options.UseTextOptions = true;
            this.deleteCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deleteCheck.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.deleteCheck.AppearanceHeader.Options.UseFont = true;
            this.deleteCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.deleteCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deleteCheck.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.deleteCheck.AutoFillDown = true;
            this.deleteCheck.Caption = " ";
            this.deleteCheck.ColumnEdit = this.repositoryItemCheckEdit3;
            this.deleteCheck.FieldName = "deleteCheck";
            this.deleteCheck.Name = "deleteCheck";
            this.deleteCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.deleteCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.deleteCheck.Visible = true;
            this.deleteCheck.Width = 55;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.Caption = "";
            this.repositoryItemCheckEdit3.FullFocusRect = true;
            this.repositoryItemCheckEdit3.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // memOrganizerName
            // 
            this.memOrganizerName.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.memOrganizerName.AppearanceCell.Options.UseFont = true;
            this.memOrganizerName.AppearanceCell.Options.UseTextOptions = true;
            this.memOrganizerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memOrganizerName.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.memOrganizerName.AppearanceHeader.Options.UseFont = true;
            this.memOrganizerName.AppearanceHeader.Options.UseTextOptions = true;
            this.memOrganizerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memOrganizerName.Caption = "조직";
            this.memOrganizerName.FieldName = "memOrganizerName";
            this.memOrganizerName.MinWidth = 50;
            this.memOrganizerName.Name = "memOrganizerName";
            this.memOrganizerName.RowIndex = 1;
            this.memOrganizerName.Width = 375;
            // 
            // memPosition
            // 
            this.memPosition.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.memPosition.AppearanceCell.Options.UseFont = true;
            this.memPosition.AppearanceCell.Options.UseTextOptions = true;
            this.memPosition.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memPosition.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.memPosition.AppearanceHeader.Options.UseFont = true;
            this.memPosition.AppearanceHeader.Options.UseTextOptions = true;
            this.memPosition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.memPosition.AutoFillDown = true;
            this.memPosition.Caption = "직급";
            this.memPosition.FieldName = "memPosition";
            this.memPosition.MinWidth = 50;
            this.memPosition.Name = "memPosition";
            this.memPosition.RowIndex = 1;
            this.memPosition.Width = 80;
            // 
            // iStart
            // 
            this.iStart.AppearanceCell.Font = new System.Drawing.Font("Dotum", 9F);
            this.iStart.AppearanceCell.Options.UseFont = true;
            this.iStart.AppearanceCell.Options.UseTextOptions = true;
            this.iStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.iStart.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.iStart.AppearanceHeader.Font = new System.Drawing.Font("Dotum", 9F);
            this.iStart.AppearanceHeader.Options.UseFont = true;
            this.iStart.AppearanceHeader.Options.UseTextOptions = true;
            this.iStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.iStart.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.iStart.Caption = "스마트워크";
            this.iStart.ColumnEdit = this.storageIStartImg;
            this.iStart.FieldName = "IStartImg";
            this.iStart.Name = "iStart";
            this.iStart.Visible = true;
            this.iStart.Width = 74;
            // 
            // storageIStartImg
            // 
            this.storageIStartImg.Name = "storageIStartImg";
            // 
            // fullFileName
            // 
            this.fullFileName.Caption = "fullFileName";
            this.fullFileName.FieldName = "fullFileName";
            this.fullFileName.Name = "fullFileName";
            this.fullFileName.Visible = true;
            // 
            // masterInfo
            // 
            this.masterInfo.Caption = "masterInfo";
            this.masterInfo.FieldName = "masterInfo";
            this.masterInfo.Name = "masterInfo";
            this.masterInfo.Visible = true;
            // 
            // type
            // 
            this.type.Caption = "type";
            this.type.FieldName = "type";
            this.type.Name = "type";
            // 
            // datFileName
            // 
            this.datFileName.Caption = "datFileName";
            this.datFileName.FieldName = "datFileName";
            this.datFileName.Name = "datFileName";
            this.datFileName.Visible = true;
            // 
            // sbtFile
            // 
            this.sbtFile.AllowFocus = false;
            this.sbtFile.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.sbtFile.Appearance.Font = new System.Drawing.Font("Dotum", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtFile.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.sbtFile.Appearance.Options.UseBorderColor = true;
            this.sbtFile.Appearance.Options.UseFont = true;
            this.sbtFile.Appearance.Options.UseForeColor = true;
            this.sbtFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtFile.Location = new System.Drawing.Point(0, 3);
            this.sbtFile.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.sbtFile.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtFile.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.sbtFile.Name = "sbtFile";
            this.sbtFile.Size = new System.Drawing.Size(69, 27);
            this.sbtFile.TabIndex = 2;
            this.sbtFile.Text = "파일";
            this.sbtFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sbtFile_MouseClick);
            // 
            // sbtDelete
            // 
            this.sbtDelete.AllowFocus = false;
            this.sbtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.sbtDelete.Appearance.Font = new System.Drawing.Font("Dotum", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.sbtDelete.Appearance.Options.UseBorderColor = true;
            this.sbtDelete.Appearance.Options.UseFont = true;
            this.sbtDelete.Appearance.Options.UseForeColor = true;
            this.sbtDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtDelete.Location = new System.Drawing.Point(412, 15);
            this.sbtDelete.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.sbtDelete.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtDelete.Name = "sbtDelete";
            this.sbtDelete.Size = new System.Drawing.Size(69, 27);
            this.sbtDelete.TabIndex = 5;
            this.sbtDelete.Text = "삭제";
            this.sbtDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sbtDelete_MouseClick);
            // 
            // sbtVideo
            // 
            this.sbtVideo.AllowFocus = false;
            this.sbtVideo.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.sbtVideo.Appearance.Font = new System.Drawing.Font("Dotum", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtVideo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.sbtVideo.Appearance.Options.UseBorderColor = true;
            this.sbtVideo.Appearance.Options.UseFont = true;
            this.sbtVideo.Appearance.Options.UseForeColor = true;
            this.sbtVideo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtVideo.Location = new System.Drawing.Point(225, 3);
            this.sbtVideo.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.sbtVideo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtVideo.Name = "sbtVideo";
            this.sbtVideo.Size = new System.Drawing.Size(69, 27);
            this.sbtVideo.TabIndex = 0;
            this.sbtVideo.Text = "화상";
            this.sbtVideo.Visible = false;
            // 
            // sbtVoice
            // 
            this.sbtVoice.AllowFocus = false;
            this.sbtVoice.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.sbtVoice.Appearance.Font = new System.Drawing.Font("Dotum", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.sbtVoice.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.sbtVoice.Appearance.Options.UseBorderColor = true;
            this.sbtVoice.Appearance.Options.UseFont = true;
            this.sbtVoice.Appearance.Options.UseForeColor = true;
            this.sbtVoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbtVoice.Location = new System.Drawing.Point(150, 3);
            this.sbtVoice.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.sbtVoice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtVoice.Name = "sbtVoice";
            this.sbtVoice.Size = new System.Drawing.Size(69, 27);
            this.sbtVoice.TabIndex = 1;
            this.sbtVoice.Text = "음성";
            this.sbtVoice.Visible = false;
            // 
            // flowlplMainTab
            // 
            this.flowlplMainTab.Controls.Add(this.sbtFile);
            this.flowlplMainTab.Controls.Add(this.sbtiSMS);
            this.flowlplMainTab.Controls.Add(this.sbtVoice);
            this.flowlplMainTab.Controls.Add(this.sbtVideo);
            this.flowlplMainTab.Location = new System.Drawing.Point(12, 137);
            this.flowlplMainTab.Name = "flowlplMainTab";
            this.flowlplMainTab.Size = new System.Drawing.Size(305, 33);
            this.flowlplMainTab.TabIndex = 6;
            this.flowlplMainTab.Visible = false;
            // 
            // contextMenuStripStorge
            // 
            this.contextMenuStripStorge.Font = new System.Drawing.Font("Dotum", 9F);
            this.contextMenuStripStorge.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSmartWork,
            this.ToolStripMenuItemSelectedDel});
            this.contextMenuStripStorge.Name = "contextMenuStripStorge";
            this.contextMenuStripStorge.Size = new System.Drawing.Size(137, 48);
            // 
            // ToolStripMenuItemSmartWork
            // 
            this.ToolStripMenuItemSmartWork.Name = "ToolStripMenuItemSmartWork";
            this.ToolStripMenuItemSmartWork.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItemSmartWork.Text = "스마트워크";
            this.ToolStripMenuItemSmartWork.Click += new System.EventHandler(this.ToolStripMenuItemSmartWork_Click);
            // 
            // ToolStripMenuItemSelectedDel
            // 
            this.ToolStripMenuItemSelectedDel.Name = "ToolStripMenuItemSelectedDel";
            this.ToolStripMenuItemSelectedDel.Size = new System.Drawing.Size(136, 22);
            this.ToolStripMenuItemSelectedDel.Text = "선택삭제";
            this.ToolStripMenuItemSelectedDel.Click += new System.EventHandler(this.ToolStripMenuItemSelectedDel_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(494, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 413);
            this.barDockControlBottom.Size = new System.Drawing.Size(494, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 413);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(494, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 413);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Dotum", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Dotum", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Dotum", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Dotum", 9F);
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
            this.popupMenu.Name = "popupMenu";
            // 
            // panelStrogeText
            // 
            this.panelStrogeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStrogeText.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelStrogeText.Appearance.Options.UseBackColor = true;
            this.panelStrogeText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelStrogeText.Controls.Add(this.labelStorgeText);
            this.panelStrogeText.Location = new System.Drawing.Point(141, 187);
            this.panelStrogeText.Name = "panelStrogeText";
            this.panelStrogeText.Size = new System.Drawing.Size(213, 38);
            this.panelStrogeText.TabIndex = 33;
            this.panelStrogeText.Visible = false;
            // 
            // labelStorgeText
            // 
            this.labelStorgeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStorgeText.AutoEllipsis = true;
            this.labelStorgeText.Font = new System.Drawing.Font("Dotum", 9F);
            this.labelStorgeText.Location = new System.Drawing.Point(3, 7);
            this.labelStorgeText.Name = "labelStorgeText";
            this.labelStorgeText.Size = new System.Drawing.Size(206, 31);
            this.labelStorgeText.TabIndex = 0;
            this.labelStorgeText.Text = "다운로드 파일이 없습니다.";
            this.labelStorgeText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmStorage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(494, 413);
            this.Controls.Add(this.panelStrogeText);
            this.Controls.Add(this.flowlplMainTab);
            this.Controls.Add(this.gridControlStorage);
            this.Controls.Add(this.sbtDelete);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Dotum", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 441);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 438);
            this.Name = "FrmStorage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "보관함";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStorage_FormClosed);
            this.Load += new System.EventHandler(this.FrmStorage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGridViewStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageCallImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storageIStartImg)).EndInit();
            this.flowlplMainTab.ResumeLayout(false);
            this.contextMenuStripStorge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelStrogeText)).EndInit();
            this.panelStrogeText.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ToolTipController toolTipControllerStorage;
        private DevExpress.XtraEditors.SimpleButton sbtiSMS;
        private DevExpress.XtraGrid.GridControl gridControlStorage;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advGridViewStorage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn deleteCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn typeKor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn fileName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn memName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn memOrganizerName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn memPosition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn timestamp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn callNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn callImg;
        private DevExpress.XtraEditors.SimpleButton sbtFile;
        private DevExpress.XtraEditors.SimpleButton sbtDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit storageCallImg;
        private DevExpress.XtraEditors.SimpleButton sbtVideo;
        private DevExpress.XtraEditors.SimpleButton sbtVoice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn iStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit storageIStartImg;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn fullFileName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn masterInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn type;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn datFileName;
        private System.Windows.Forms.FlowLayoutPanel flowlplMainTab;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripStorge;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSmartWork;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSelectedDel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_fileName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_userInfo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraEditors.PanelControl panelStrogeText;
        private System.Windows.Forms.Label labelStorgeText;
    }
}
