namespace CMUC.Form.Notice
{
    partial class FrmNotice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotice));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelPageNum = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.peNoticePrevious = new LibNCB_Skin.SkinButton();
            this.peNoticeForward = new LibNCB_Skin.SkinButton();
            this.panelControlNotice = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.GridControlNotice = new DevExpress.XtraGrid.GridControl();
            this.advBandedViewNotice = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.subject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.datetime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.content = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.IsReaded = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnNoticeSearchX = new LibNCB_Skin.SkinButton();
            this.TextEdit_Notice_Search = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pcNoticeDescription = new DevExpress.XtraEditors.PanelControl();
            this.memoContents = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNotice)).BeginInit();
            this.panelControlNotice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedViewNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_Notice_Search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNoticeDescription)).BeginInit();
            this.pcNoticeDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelPageNum);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(398, 454);
            this.panelControl1.TabIndex = 71;
            // 
            // labelPageNum
            // 
            this.labelPageNum.Appearance.BackColor = System.Drawing.Color.White;
            this.labelPageNum.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelPageNum.Location = new System.Drawing.Point(29, 430);
            this.labelPageNum.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelPageNum.Name = "labelPageNum";
            this.labelPageNum.Size = new System.Drawing.Size(18, 12);
            this.labelPageNum.TabIndex = 32;
            this.labelPageNum.Text = "0/0";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.peNoticePrevious);
            this.panelControl4.Controls.Add(this.peNoticeForward);
            this.panelControl4.Controls.Add(this.panelControlNotice);
            this.panelControl4.Controls.Add(this.GridControlNotice);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 45);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Padding = new System.Windows.Forms.Padding(10, 0, 10, 30);
            this.panelControl4.Size = new System.Drawing.Size(398, 409);
            this.panelControl4.TabIndex = 1;
            // 
            // peNoticePrevious
            // 
            this.peNoticePrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peNoticePrevious.BackColor = System.Drawing.Color.Transparent;
            this.peNoticePrevious.CheckButton = false;
            this.peNoticePrevious.Checked = false;
            this.peNoticePrevious.Location = new System.Drawing.Point(54, 384);
            this.peNoticePrevious.Name = "peNoticePrevious";
            this.peNoticePrevious.RadioButton = false;
            this.peNoticePrevious.SetBackImage = CMUC.Properties.Resources.dropdown_right;
            this.peNoticePrevious.SetBackImageArrange = true;
            this.peNoticePrevious.SetBackImageCut = 3;
            this.peNoticePrevious.Size = new System.Drawing.Size(12, 13);
            this.peNoticePrevious.TabIndex = 109;
            this.peNoticePrevious.Text = "123123123";
            this.peNoticePrevious.UseVisualStyleBackColor = false;
            this.peNoticePrevious.Click += new System.EventHandler(this.peNoticePrevious_Click);
            // 
            // peNoticeForward
            // 
            this.peNoticeForward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peNoticeForward.BackColor = System.Drawing.Color.Transparent;
            this.peNoticeForward.CheckButton = false;
            this.peNoticeForward.Checked = false;
            this.peNoticeForward.Location = new System.Drawing.Point(10, 384);
            this.peNoticeForward.Name = "peNoticeForward";
            this.peNoticeForward.RadioButton = false;
            this.peNoticeForward.SetBackImage = CMUC.Properties.Resources.dropdown_left;
            this.peNoticeForward.SetBackImageArrange = true;
            this.peNoticeForward.SetBackImageCut = 3;
            this.peNoticeForward.Size = new System.Drawing.Size(12, 13);
            this.peNoticeForward.TabIndex = 108;
            this.peNoticeForward.Text = "123123123";
            this.peNoticeForward.UseVisualStyleBackColor = false;
            this.peNoticeForward.Click += new System.EventHandler(this.peNoticeForward_Click);
            // 
            // panelControlNotice
            // 
            this.panelControlNotice.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlNotice.Appearance.Options.UseBackColor = true;
            this.panelControlNotice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlNotice.Controls.Add(this.label3);
            this.panelControlNotice.Location = new System.Drawing.Point(84, 133);
            this.panelControlNotice.Name = "panelControlNotice";
            this.panelControlNotice.Size = new System.Drawing.Size(209, 26);
            this.panelControlNotice.TabIndex = 33;
            this.panelControlNotice.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(191, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "공지사항 서버가 응답이 없습니다.";
            // 
            // GridControlNotice
            // 
            this.GridControlNotice.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GridControlNotice.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.GridControlNotice.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GridControlNotice.Location = new System.Drawing.Point(12, 0);
            this.GridControlNotice.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.GridControlNotice.MainView = this.advBandedViewNotice;
            this.GridControlNotice.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.GridControlNotice.Name = "GridControlNotice";
            this.GridControlNotice.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.GridControlNotice.Size = new System.Drawing.Size(386, 381);
            this.GridControlNotice.TabIndex = 29;
            this.GridControlNotice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedViewNotice});
            this.GridControlNotice.Paint += new System.Windows.Forms.PaintEventHandler(this.GridControlNotice_Paint);
            // 
            // advBandedViewNotice
            // 
            this.advBandedViewNotice.Appearance.BandPanel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advBandedViewNotice.Appearance.BandPanel.Options.UseFont = true;
            this.advBandedViewNotice.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBandedViewNotice.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.advBandedViewNotice.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advBandedViewNotice.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBandedViewNotice.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.advBandedViewNotice.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand5});
            this.advBandedViewNotice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBandedViewNotice.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.id,
            this.subject,
            this.datetime,
            this.content,
            this.IsReaded});
            this.advBandedViewNotice.FixedLineWidth = 1;
            this.advBandedViewNotice.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBandedViewNotice.GridControl = this.GridControlNotice;
            this.advBandedViewNotice.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.advBandedViewNotice.Name = "advBandedViewNotice";
            this.advBandedViewNotice.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedViewNotice.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedViewNotice.OptionsBehavior.Editable = false;
            this.advBandedViewNotice.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.advBandedViewNotice.OptionsBehavior.ReadOnly = true;
            this.advBandedViewNotice.OptionsCustomization.AllowBandMoving = false;
            this.advBandedViewNotice.OptionsCustomization.AllowBandResizing = false;
            this.advBandedViewNotice.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedViewNotice.OptionsCustomization.AllowColumnResizing = false;
            this.advBandedViewNotice.OptionsCustomization.AllowFilter = false;
            this.advBandedViewNotice.OptionsCustomization.AllowGroup = false;
            this.advBandedViewNotice.OptionsCustomization.AllowSort = false;
            this.advBandedViewNotice.OptionsDetail.AllowZoomDetail = false;
            this.advBandedViewNotice.OptionsFilter.AllowColumnMRUFilterList = false;
            this.advBandedViewNotice.OptionsFilter.AllowFilterEditor = false;
            this.advBandedViewNotice.OptionsFind.AllowFindPanel = false;
            this.advBandedViewNotice.OptionsMenu.EnableColumnMenu = false;
            this.advBandedViewNotice.OptionsMenu.EnableFooterMenu = false;
            this.advBandedViewNotice.OptionsMenu.EnableGroupPanelMenu = false;
            this.advBandedViewNotice.OptionsNavigation.AutoMoveRowFocus = false;
            this.advBandedViewNotice.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedViewNotice.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBandedViewNotice.OptionsSelection.UseIndicatorForSelection = false;
            this.advBandedViewNotice.OptionsView.ColumnAutoWidth = true;
            this.advBandedViewNotice.OptionsView.ShowColumnHeaders = false;
            this.advBandedViewNotice.OptionsView.ShowDetailButtons = false;
            this.advBandedViewNotice.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBandedViewNotice.OptionsView.ShowGroupPanel = false;
            this.advBandedViewNotice.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedViewNotice.OptionsView.ShowIndicator = false;
            this.advBandedViewNotice.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedViewNotice.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedViewNotice.RowHeight = 30;
            this.advBandedViewNotice.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.advBandedViewNotice.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridViewNotice_RowCellClick);
            this.advBandedViewNotice.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedViewNotice_CustomDrawCell);
            this.advBandedViewNotice.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.advBandedViewNotice_RowCellStyle);
            this.advBandedViewNotice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.advBandedViewNotice_FocusedRowChanged);
            this.advBandedViewNotice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advBandedViewNotice_MouseMove);
            this.advBandedViewNotice.MouseLeave += new System.EventHandler(this.advBandedViewNotice_MouseLeave);
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.gridBand4.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridBand4.AppearanceHeader.Options.UseFont = true;
            this.gridBand4.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand4.Caption = "제목";
            this.gridBand4.Columns.Add(this.subject);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowHotTrack = false;
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.OptionsBand.AllowPress = false;
            this.gridBand4.OptionsBand.AllowSize = false;
            this.gridBand4.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand4.VisibleIndex = 0;
            this.gridBand4.Width = 287;
            // 
            // subject
            // 
            this.subject.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.subject.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.subject.AppearanceCell.Options.UseFont = true;
            this.subject.AppearanceCell.Options.UseForeColor = true;
            this.subject.AppearanceCell.Options.UseTextOptions = true;
            this.subject.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.subject.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.subject.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.subject.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.subject.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.subject.AppearanceHeader.Options.UseBackColor = true;
            this.subject.AppearanceHeader.Options.UseFont = true;
            this.subject.AppearanceHeader.Options.UseTextOptions = true;
            this.subject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.subject.Caption = "제목";
            this.subject.FieldName = "subject";
            this.subject.MinWidth = 200;
            this.subject.Name = "subject";
            this.subject.Visible = true;
            this.subject.Width = 287;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBand5.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridBand5.AppearanceHeader.Options.UseFont = true;
            this.gridBand5.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand5.Caption = "등록일";
            this.gridBand5.Columns.Add(this.datetime);
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowHotTrack = false;
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.OptionsBand.AllowPress = false;
            this.gridBand5.OptionsBand.AllowSize = false;
            this.gridBand5.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand5.VisibleIndex = 1;
            this.gridBand5.Width = 99;
            // 
            // datetime
            // 
            this.datetime.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.datetime.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.datetime.AppearanceCell.Options.UseFont = true;
            this.datetime.AppearanceCell.Options.UseForeColor = true;
            this.datetime.AppearanceCell.Options.UseTextOptions = true;
            this.datetime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.datetime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.datetime.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.datetime.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.datetime.AppearanceHeader.Options.UseBackColor = true;
            this.datetime.AppearanceHeader.Options.UseFont = true;
            this.datetime.AppearanceHeader.Options.UseTextOptions = true;
            this.datetime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.datetime.Caption = "날짜";
            this.datetime.FieldName = "datetime";
            this.datetime.MinWidth = 80;
            this.datetime.Name = "datetime";
            this.datetime.OptionsColumn.FixedWidth = true;
            this.datetime.Visible = true;
            this.datetime.Width = 99;
            // 
            // id
            // 
            this.id.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.id.AppearanceCell.Options.UseFont = true;
            this.id.AppearanceCell.Options.UseTextOptions = true;
            this.id.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.id.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.id.AppearanceHeader.Options.UseBackColor = true;
            this.id.AppearanceHeader.Options.UseTextOptions = true;
            this.id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.id.Caption = "번호";
            this.id.FieldName = "id";
            this.id.MinWidth = 40;
            this.id.Name = "id";
            this.id.Width = 40;
            // 
            // content
            // 
            this.content.Caption = "content";
            this.content.FieldName = "content";
            this.content.Name = "content";
            // 
            // IsReaded
            // 
            this.IsReaded.Caption = "읽음";
            this.IsReaded.FieldName = "IsReaded";
            this.IsReaded.Name = "IsReaded";
            this.IsReaded.Visible = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl7);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(398, 45);
            this.panelControl3.TabIndex = 0;
            // 
            // panelControl7
            // 
            this.panelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl7.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.Appearance.Options.UseBorderColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl7.Controls.Add(this.btnNoticeSearchX);
            this.panelControl7.Controls.Add(this.TextEdit_Notice_Search);
            this.panelControl7.Controls.Add(this.pictureEdit1);
            this.panelControl7.Location = new System.Drawing.Point(12, 13);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(385, 24);
            this.panelControl7.TabIndex = 29;
            // 
            // btnNoticeSearchX
            // 
            this.btnNoticeSearchX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNoticeSearchX.BackColor = System.Drawing.Color.Transparent;
            this.btnNoticeSearchX.CheckButton = false;
            this.btnNoticeSearchX.Checked = false;
            this.btnNoticeSearchX.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNoticeSearchX.Location = new System.Drawing.Point(364, 5);
            this.btnNoticeSearchX.Name = "btnNoticeSearchX";
            this.btnNoticeSearchX.RadioButton = false;
            this.btnNoticeSearchX.SetBackImage = CMUC.Properties.Resources.search_x_icon;
            this.btnNoticeSearchX.SetBackImageArrange = true;
            this.btnNoticeSearchX.SetBackImageCut = 3;
            this.btnNoticeSearchX.Size = new System.Drawing.Size(15, 15);
            this.btnNoticeSearchX.TabIndex = 14;
            this.btnNoticeSearchX.UseVisualStyleBackColor = false;
            this.btnNoticeSearchX.Visible = false;
            this.btnNoticeSearchX.Click += new System.EventHandler(this.btnNoticeSearchX_Click);
            // 
            // TextEdit_Notice_Search
            // 
            this.TextEdit_Notice_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEdit_Notice_Search.EditValue = "";
            this.TextEdit_Notice_Search.Location = new System.Drawing.Point(31, 3);
            this.TextEdit_Notice_Search.Name = "TextEdit_Notice_Search";
            this.TextEdit_Notice_Search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEdit_Notice_Search.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.TextEdit_Notice_Search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEdit_Notice_Search.Properties.Appearance.Options.UseBackColor = true;
            this.TextEdit_Notice_Search.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEdit_Notice_Search.Properties.Appearance.Options.UseFont = true;
            this.TextEdit_Notice_Search.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit_Notice_Search.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit_Notice_Search.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextEdit_Notice_Search.Properties.MaxLength = 20;
            this.TextEdit_Notice_Search.Properties.NullValuePrompt = "검색어를 입력 후 엔터를 눌러주세요";
            this.TextEdit_Notice_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.TextEdit_Notice_Search.Size = new System.Drawing.Size(333, 16);
            this.TextEdit_Notice_Search.TabIndex = 1;
            this.TextEdit_Notice_Search.EditValueChanged += new System.EventHandler(this.TextEdit_Notice_Search_EditValueChanged);
            this.TextEdit_Notice_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextEdit_Notice_Search_KeyDown);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = CMUC.Properties.Resources.search_icon;
            this.pictureEdit1.Location = new System.Drawing.Point(3, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit1.TabIndex = 13;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pcNoticeDescription);
            this.panelControl2.Location = new System.Drawing.Point(397, 12);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(424, 442);
            this.panelControl2.TabIndex = 72;
            // 
            // pcNoticeDescription
            // 
            this.pcNoticeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcNoticeDescription.Appearance.BackColor = System.Drawing.Color.White;
            this.pcNoticeDescription.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.pcNoticeDescription.Appearance.Options.UseBackColor = true;
            this.pcNoticeDescription.Appearance.Options.UseBorderColor = true;
            this.pcNoticeDescription.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pcNoticeDescription.Controls.Add(this.memoContents);
            this.pcNoticeDescription.Location = new System.Drawing.Point(7, 0);
            this.pcNoticeDescription.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pcNoticeDescription.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pcNoticeDescription.Name = "pcNoticeDescription";
            this.pcNoticeDescription.Size = new System.Drawing.Size(405, 430);
            this.pcNoticeDescription.TabIndex = 34;
            // 
            // memoContents
            // 
            this.memoContents.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.memoContents.Appearance.Text.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.memoContents.Appearance.Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.memoContents.Appearance.Text.Options.UseFont = true;
            this.memoContents.Appearance.Text.Options.UseForeColor = true;
            this.memoContents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoContents.EnableToolTips = false;
            this.memoContents.Location = new System.Drawing.Point(2, 2);
            this.memoContents.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.memoContents.LookAndFeel.UseDefaultLookAndFeel = false;
            this.memoContents.Name = "memoContents";
            this.memoContents.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.memoContents.Options.HorizontalRuler.ShowLeftIndent = false;
            this.memoContents.Options.HorizontalRuler.ShowRightIndent = false;
            this.memoContents.Options.HorizontalRuler.ShowTabs = false;
            this.memoContents.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.memoContents.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.memoContents.Options.Printing.EnableCommentBackgroundOnPrint = false;
            this.memoContents.Options.Printing.EnableCommentFillOnPrint = false;
            this.memoContents.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.memoContents.ReadOnly = true;
            this.memoContents.Size = new System.Drawing.Size(401, 426);
            this.memoContents.TabIndex = 37;
            this.memoContents.Views.DraftView.Padding = new System.Windows.Forms.Padding(15);
            this.memoContents.Views.SimpleView.Padding = new System.Windows.Forms.Padding(15, 15, 15, 20);
            // 
            // FrmNotice
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(821, 454);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("돋움", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNotice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "공지사항";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmNotice_FormClosed);
            this.Load += new System.EventHandler(this.FrmNotice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlNotice)).EndInit();
            this.panelControlNotice.ResumeLayout(false);
            this.panelControlNotice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedViewNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit_Notice_Search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNoticeDescription)).EndInit();
            this.pcNoticeDescription.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelPageNum;
        private DevExpress.XtraGrid.GridControl GridControlNotice;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedViewNotice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn subject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn datetime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn id;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn content;
        private DevExpress.XtraEditors.PanelControl panelControlNotice;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl pcNoticeDescription;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private LibNCB_Skin.SkinButton btnNoticeSearchX;
        private DevExpress.XtraEditors.TextEdit TextEdit_Notice_Search;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private LibNCB_Skin.SkinButton peNoticePrevious;
        private LibNCB_Skin.SkinButton peNoticeForward;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn IsReaded;
        private DevExpress.XtraRichEdit.RichEditControl memoContents;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
    }
}
