namespace CMUC.Form.IStart
{
    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, System.ComponentModel.INotifyPropertyChanged, IDragDropCompleted
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CMUC.Form.IStart.FrmIStart));
            // 
            // pDepth2Fx3TopTransferSearch
            // 
            this.pDepth2Fx3TopTransferSearch.Appearance.Options.UseBackColor = true;
            this.pDepth2Fx3TopTransferSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Fx3TopTransferSearch.Controls.Add(this.fplTransfersBottomButtons);
            this.pDepth2Fx3TopTransferSearch.Controls.Add(this.lbTransferingto);
            this.pDepth2Fx3TopTransferSearch.Controls.Add(this.panelTransferSearchText);
            this.pDepth2Fx3TopTransferSearch.Controls.Add(this.gridControlTransferSearch);
            this.pDepth2Fx3TopTransferSearch.Controls.Add(this.elementHost3);
            this.pDepth2Fx3TopTransferSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDepth2Fx3TopTransferSearch.Location = new System.Drawing.Point(0, 382);
            this.pDepth2Fx3TopTransferSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pDepth2Fx3TopTransferSearch.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Fx3TopTransferSearch.Name = "pDepth2Fx3TopTransferSearch";
            this.pDepth2Fx3TopTransferSearch.Size = new System.Drawing.Size(conThisWidth, 281);
            this.pDepth2Fx3TopTransferSearch.TabIndex = 11;
            this.pDepth2Fx3TopTransferSearch.Visible = false;
            // 
            // fplTransfersBottomButtons
            // 
            this.fplTransfersBottomButtons.BackColor = System.Drawing.Color.White;
            this.fplTransfersBottomButtons.Controls.Add(this.btnTransferCancel);
            this.fplTransfersBottomButtons.Controls.Add(this.btnTransferOK);
            this.fplTransfersBottomButtons.Controls.Add(this.btnTransferVM);
            this.fplTransfersBottomButtons.Controls.Add(this.btnTransferBlind);
            this.fplTransfersBottomButtons.Controls.Add(this.btnTransferConsult);
            this.fplTransfersBottomButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fplTransfersBottomButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.fplTransfersBottomButtons.Location = new System.Drawing.Point(0, 238);
            this.fplTransfersBottomButtons.Margin = new System.Windows.Forms.Padding(0);
            this.fplTransfersBottomButtons.Name = "fplTransfersBottomButtons";
            this.fplTransfersBottomButtons.Padding = new System.Windows.Forms.Padding(0, 0, 17, 0);
            this.fplTransfersBottomButtons.Size = new System.Drawing.Size(conThisWidth, 43);
            this.fplTransfersBottomButtons.TabIndex = 125;
            this.fplTransfersBottomButtons.Tag = "btn=5";
            this.fplTransfersBottomButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.fplTransfersBottomButtons_Paint);
            // 
            // btnTransferCancel
            // 
            this.btnTransferCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTransferCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnTransferCancel.CheckButton = false;
            this.btnTransferCancel.Checked = false;
            this.btnTransferCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferCancel.Location = new System.Drawing.Point(283, 9);
            this.btnTransferCancel.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnTransferCancel.Name = "btnTransferCancel";
            this.btnTransferCancel.RadioButton = false;
            this.btnTransferCancel.SetBackImage = global::CMUC.Properties.Resources.call_text_Cancel_btn;
            this.btnTransferCancel.SetBackImageArrange = true;
            this.btnTransferCancel.SetBackImageCut = 4;
            this.btnTransferCancel.Size = new System.Drawing.Size(68, 26);
            this.btnTransferCancel.TabIndex = 125;
            this.btnTransferCancel.UseVisualStyleBackColor = false;
            this.btnTransferCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTransferCancel_MouseClick);
            // 
            // btnTransferOK
            // 
            this.btnTransferOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTransferOK.BackColor = System.Drawing.Color.Transparent;
            this.btnTransferOK.CheckButton = false;
            this.btnTransferOK.Checked = false;
            this.btnTransferOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferOK.Location = new System.Drawing.Point(211, 9);
            this.btnTransferOK.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnTransferOK.Name = "btnTransferOK";
            this.btnTransferOK.RadioButton = false;
            this.btnTransferOK.SetBackImage = global::CMUC.Properties.Resources.call_text_ok_btn;
            this.btnTransferOK.SetBackImageArrange = true;
            this.btnTransferOK.SetBackImageCut = 4;
            this.btnTransferOK.Size = new System.Drawing.Size(68, 26);
            this.btnTransferOK.TabIndex = 124;
            this.btnTransferOK.UseVisualStyleBackColor = false;
            this.btnTransferOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTransferOK_MouseClick);
            // 
            // btnTransferVM
            // 
            this.btnTransferVM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTransferVM.BackColor = System.Drawing.Color.Transparent;
            this.btnTransferVM.CheckButton = false;
            this.btnTransferVM.Checked = false;
            this.btnTransferVM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferVM.Location = new System.Drawing.Point(139, 9);
            this.btnTransferVM.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnTransferVM.Name = "btnTransferVM";
            this.btnTransferVM.RadioButton = false;
            this.btnTransferVM.SetBackImage = global::CMUC.Properties.Resources.call_text_vm_btn;
            this.btnTransferVM.SetBackImageArrange = true;
            this.btnTransferVM.SetBackImageCut = 4;
            this.btnTransferVM.Size = new System.Drawing.Size(68, 26);
            this.btnTransferVM.TabIndex = 123;
            this.btnTransferVM.UseVisualStyleBackColor = false;
            this.btnTransferVM.Visible = false;
            this.btnTransferVM.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTransferVM_MouseClick);
            // 
            // btnTransferBlind
            // 
            this.btnTransferBlind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTransferBlind.BackColor = System.Drawing.Color.Transparent;
            this.btnTransferBlind.CheckButton = false;
            this.btnTransferBlind.Checked = false;
            this.btnTransferBlind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferBlind.Location = new System.Drawing.Point(67, 9);
            this.btnTransferBlind.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnTransferBlind.Name = "btnTransferBlind";
            this.btnTransferBlind.RadioButton = false;
            this.btnTransferBlind.SetBackImage = global::CMUC.Properties.Resources.call_text_Blind_btn;
            this.btnTransferBlind.SetBackImageArrange = true;
            this.btnTransferBlind.SetBackImageCut = 4;
            this.btnTransferBlind.Size = new System.Drawing.Size(68, 26);
            this.btnTransferBlind.TabIndex = 122;
            this.btnTransferBlind.UseVisualStyleBackColor = false;
            this.btnTransferBlind.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTransferBlind_MouseClick);
            // 
            // btnTransferConsult
            // 
            this.btnTransferConsult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTransferConsult.BackColor = System.Drawing.Color.Transparent;
            this.btnTransferConsult.CheckButton = false;
            this.btnTransferConsult.Checked = false;
            this.btnTransferConsult.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTransferConsult.Location = new System.Drawing.Point(283, 47);
            this.btnTransferConsult.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnTransferConsult.Name = "btnTransferConsult";
            this.btnTransferConsult.RadioButton = false;
            this.btnTransferConsult.SetBackImage = global::CMUC.Properties.Resources.call_text_consult_btn;
            this.btnTransferConsult.SetBackImageArrange = true;
            this.btnTransferConsult.SetBackImageCut = 4;
            this.btnTransferConsult.Size = new System.Drawing.Size(68, 26);
            this.btnTransferConsult.TabIndex = 121;
            this.btnTransferConsult.UseVisualStyleBackColor = false;
            this.btnTransferConsult.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTransferConsult_MouseClick);
            // 
            // lbTransferingto
            // 
            this.lbTransferingto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTransferingto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lbTransferingto.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.lbTransferingto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbTransferingto.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.lbTransferingto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbTransferingto.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbTransferingto.Location = new System.Drawing.Point(9, 14);
            this.lbTransferingto.Name = "lbTransferingto";
            this.lbTransferingto.Size = new System.Drawing.Size(331, 16);
            this.lbTransferingto.TabIndex = 124;
            this.lbTransferingto.Text = "Transfer to";
            // 
            // panelTransferSearchText
            // 
            this.panelTransferSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTransferSearchText.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(245)))), ((int)(((byte)(253)))));
            this.panelTransferSearchText.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.panelTransferSearchText.Appearance.Options.UseBackColor = true;
            this.panelTransferSearchText.Appearance.Options.UseBorderColor = true;
            this.panelTransferSearchText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTransferSearchText.Controls.Add(this.texteditTransferSearchText);
            this.panelTransferSearchText.Controls.Add(this.pictureEdit1);
            this.panelTransferSearchText.Location = new System.Drawing.Point(19, 31);
            this.panelTransferSearchText.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelTransferSearchText.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTransferSearchText.Name = "panelTransferSearchText";
            this.panelTransferSearchText.Size = new System.Drawing.Size(332, 28);
            this.panelTransferSearchText.TabIndex = 999;
            // 
            // texteditTransferSearchText
            // 
            this.texteditTransferSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.texteditTransferSearchText.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.texteditTransferSearchText.Location = new System.Drawing.Point(33, 3);
            this.texteditTransferSearchText.Name = "texteditTransferSearchText";
            this.texteditTransferSearchText.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(245)))), ((int)(((byte)(253)))));
            this.texteditTransferSearchText.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.texteditTransferSearchText.Properties.Appearance.Font = new System.Drawing.Font("돋움", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.texteditTransferSearchText.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.texteditTransferSearchText.Properties.Appearance.Options.UseBackColor = true;
            this.texteditTransferSearchText.Properties.Appearance.Options.UseBorderColor = true;
            this.texteditTransferSearchText.Properties.Appearance.Options.UseFont = true;
            this.texteditTransferSearchText.Properties.Appearance.Options.UseForeColor = true;
            this.texteditTransferSearchText.Properties.Appearance.Options.UseTextOptions = true;
            this.texteditTransferSearchText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.texteditTransferSearchText.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.texteditTransferSearchText.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.texteditTransferSearchText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.texteditTransferSearchText.Size = new System.Drawing.Size(247, 22);
            this.texteditTransferSearchText.TabIndex = 119;
            this.texteditTransferSearchText.EditValueChanged += new System.EventHandler(this.texteditTransferSearchText_EditValueChanged);
            this.texteditTransferSearchText.GotFocus += new System.EventHandler(this.texteditTransferSearchText_GotFocus);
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
            this.pictureEdit1.Size = new System.Drawing.Size(29, 26);
            this.pictureEdit1.TabIndex = 13;
            // 
            // gridControlTransferSearch
            // 
            this.gridControlTransferSearch.AllowDrop = true;
            this.gridControlTransferSearch.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlTransferSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTransferSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gridControlTransferSearch.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gridControlTransferSearch.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridControlTransferSearch.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.gridControlTransferSearch.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.gridControlTransferSearch.EmbeddedNavigator.Appearance.Options.UseFont = true;
            this.gridControlTransferSearch.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlTransferSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.gridControlTransferSearch.Location = new System.Drawing.Point(19, 68);
            this.gridControlTransferSearch.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridControlTransferSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlTransferSearch.MainView = this.gridViewTransferSearch;
            this.gridControlTransferSearch.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlTransferSearch.Name = "gridControlTransferSearch";
            this.gridControlTransferSearch.Size = new System.Drawing.Size(349, 160);
            this.gridControlTransferSearch.TabIndex = 120;
            this.gridControlTransferSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransferSearch,
            this.gridView9});
            this.gridControlTransferSearch.Visible = false;
            // 
            // gridViewTransferSearch
            // 
            this.gridViewTransferSearch.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridViewTransferSearch.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridViewTransferSearch.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewTransferSearch.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.gridViewTransferSearch.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridViewTransferSearch.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTransferSearch.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewTransferSearch.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridViewTransferSearch.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gridViewTransferSearch.Appearance.Row.Options.UseBackColor = true;
            this.gridViewTransferSearch.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridViewTransferSearch.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewTransferSearch.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewTransferSearch.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewTransferSearch.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand4,
            this.gridBand6,
            this.gridBand7,
            this.gridBand5});
            this.gridViewTransferSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewTransferSearch.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colUserName,
            this.colTelNumber,
            this.colTelType,
            this.colPosition});
            this.gridViewTransferSearch.DetailHeight = 50;
            this.gridViewTransferSearch.FixedLineWidth = 1;
            this.gridViewTransferSearch.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewTransferSearch.GridControl = this.gridControlTransferSearch;
            this.gridViewTransferSearch.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewTransferSearch.Name = "gridViewTransferSearch";
            this.gridViewTransferSearch.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTransferSearch.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewTransferSearch.OptionsBehavior.Editable = false;
            this.gridViewTransferSearch.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridViewTransferSearch.OptionsCustomization.AllowBandMoving = false;
            this.gridViewTransferSearch.OptionsCustomization.AllowBandResizing = false;
            this.gridViewTransferSearch.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTransferSearch.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewTransferSearch.OptionsCustomization.AllowSort = false;
            this.gridViewTransferSearch.OptionsPrint.PrintBandHeader = false;
            this.gridViewTransferSearch.OptionsPrint.PrintFooter = false;
            this.gridViewTransferSearch.OptionsPrint.PrintGroupFooter = false;
            this.gridViewTransferSearch.OptionsPrint.PrintHeader = false;
            this.gridViewTransferSearch.OptionsPrint.PrintHorzLines = false;
            this.gridViewTransferSearch.OptionsPrint.PrintVertLines = false;
            this.gridViewTransferSearch.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTransferSearch.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewTransferSearch.OptionsSelection.MultiSelect = true;
            this.gridViewTransferSearch.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewTransferSearch.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewTransferSearch.OptionsView.ColumnAutoWidth = true;
            this.gridViewTransferSearch.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewTransferSearch.OptionsView.ShowBands = false;
            this.gridViewTransferSearch.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridViewTransferSearch.OptionsView.ShowColumnHeaders = false;
            this.gridViewTransferSearch.OptionsView.ShowDetailButtons = false;
            this.gridViewTransferSearch.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTransferSearch.OptionsView.ShowGroupPanel = false;
            this.gridViewTransferSearch.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTransferSearch.OptionsView.ShowIndicator = false;
            this.gridViewTransferSearch.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTransferSearch.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTransferSearch.RowHeight = 8;
            this.gridViewTransferSearch.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewTransferSearch_CustomDrawCell);
            this.gridViewTransferSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewTransferSearch_KeyDown);
            this.gridViewTransferSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewTransferSearch_MouseDown);
            this.gridViewTransferSearch.GotFocus += new System.EventHandler(this.gridViewTransferSearch_GotFocus);
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand8";
            this.gridBand4.Columns.Add(this.colUserName);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 0;
            this.gridBand4.Width = 94;
            // 
            // colUserName
            // 
            this.colUserName.AppearanceCell.Font = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colUserName.AppearanceCell.Options.UseFont = true;
            this.colUserName.Caption = "UserName";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.Width = 94;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "gridBand6";
            this.gridBand6.Columns.Add(this.colPosition);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.OptionsBand.FixedWidth = true;
            this.gridBand6.VisibleIndex = 1;
            this.gridBand6.Width = 75;
            // 
            // colPosition
            // 
            this.colPosition.Caption = "Position";
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "gridBand7";
            this.gridBand7.Columns.Add(this.colTelType);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 75;
            // 
            // colTelType
            // 
            this.colTelType.Caption = "TelType";
            this.colTelType.FieldName = "TelType";
            this.colTelType.Name = "colTelType";
            this.colTelType.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand9";
            this.gridBand5.Columns.Add(this.colTelNumber);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 108;
            // 
            // colTelNumber
            // 
            this.colTelNumber.AppearanceCell.Font = new System.Drawing.Font("돋움", 8.25F);
            this.colTelNumber.AppearanceCell.Options.UseFont = true;
            this.colTelNumber.Caption = "TelNumber";
            this.colTelNumber.FieldName = "TelNumber";
            this.colTelNumber.Name = "colTelNumber";
            this.colTelNumber.Visible = true;
            this.colTelNumber.Width = 108;
            // 
            // gridView9
            // 
            this.gridView9.GridControl = this.gridControlTransferSearch;
            this.gridView9.Name = "gridView9";
            // 
            // elementHost3
            // 
            this.elementHost3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.elementHost3.Location = new System.Drawing.Point(0, 67);
            this.elementHost3.Name = "elementHost3";
            this.elementHost3.Size = new System.Drawing.Size(conThisWidth, 168);
            this.elementHost3.TabIndex = 999;
            this.elementHost3.Text = "elementHost1";
            this.elementHost3.Child = null;
            // 
            // pDepth0x1Bottom
            // 
            this.pDepth0x1Bottom.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth0x1Bottom.Appearance.BackColor2 = System.Drawing.Color.White;
            this.pDepth0x1Bottom.Appearance.BorderColor = System.Drawing.Color.White;
            this.pDepth0x1Bottom.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pDepth0x1Bottom.Appearance.Options.UseBackColor = true;
            this.pDepth0x1Bottom.Appearance.Options.UseBorderColor = true;
            this.pDepth0x1Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pDepth0x1Bottom.Controls.Add(this.btnKeypad);
            this.pDepth0x1Bottom.Controls.Add(this.skinButton1);
            this.pDepth0x1Bottom.Controls.Add(this.panel2);
            this.pDepth0x1Bottom.Controls.Add(this.panel1);
            this.pDepth0x1Bottom.Controls.Add(this.fplCallBottomButtons);
            this.pDepth0x1Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDepth0x1Bottom.Location = new System.Drawing.Point(0, 296);
            this.pDepth0x1Bottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pDepth0x1Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pDepth0x1Bottom.MinimumSize = new System.Drawing.Size(0, 30);
            this.pDepth0x1Bottom.Name = "pDepth0x1Bottom";
            this.pDepth0x1Bottom.Size = new System.Drawing.Size(conThisWidth, 86);
            this.pDepth0x1Bottom.TabIndex = 8;
            this.pDepth0x1Bottom.Visible = false;
            // 
            // btnKeypad
            // 
            this.btnKeypad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeypad.BackColor = System.Drawing.Color.Transparent;
            this.btnKeypad.CheckButton = true;
            this.btnKeypad.Checked = false;
            this.btnKeypad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKeypad.Location = new System.Drawing.Point(335, 49);
            this.btnKeypad.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnKeypad.Name = "btnKeypad";
            this.btnKeypad.RadioButton = false;
            this.btnKeypad.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btnKeypad.SetBackImage")));
            this.btnKeypad.SetBackImageArrange = true;
            this.btnKeypad.SetBackImageCut = 4;
            this.btnKeypad.Size = new System.Drawing.Size(26, 26);
            this.btnKeypad.TabIndex = 12;
            this.iStartToolTipController.SetToolTip(this.btnKeypad, "다이얼패드");
            this.btnKeypad.UseVisualStyleBackColor = false;
            this.btnKeypad.Click += new System.EventHandler(this.btnKeypad_Click);
            // 
            // skinButton1
            // 
            this.skinButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.CheckButton = true;
            this.skinButton1.Checked = false;
            this.skinButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton1.Location = new System.Drawing.Point(308, 48);
            this.skinButton1.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.RadioButton = false;
            this.skinButton1.SetBackImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.SetBackImage")));
            this.skinButton1.SetBackImageArrange = true;
            this.skinButton1.SetBackImageCut = 4;
            this.skinButton1.Size = new System.Drawing.Size(26, 26);
            this.skinButton1.TabIndex = 11;
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelDuration);
            this.panel2.Controls.Add(this.labelCallInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(2, 65);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(366, 21);
            this.panel2.TabIndex = 13;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // labelDuration
            // 
            this.labelDuration.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelDuration.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labelDuration.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDuration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelDuration.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDuration.Location = new System.Drawing.Point(6, 0);
            this.labelDuration.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(78, 21);
            this.labelDuration.TabIndex = 9;
            // 
            // labelCallInfo
            // 
            this.labelCallInfo.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelCallInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.labelCallInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelCallInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCallInfo.Location = new System.Drawing.Point(6, 0);
            this.labelCallInfo.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
            this.labelCallInfo.Name = "labelCallInfo";
            this.labelCallInfo.Size = new System.Drawing.Size(0, 12);
            this.labelCallInfo.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelCallNumber);
            this.panel1.Controls.Add(this.pbSRTPImageCall);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 45);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 0, 0, 3);
            this.panel1.Size = new System.Drawing.Size(366, 20);
            this.panel1.TabIndex = 14;
            // 
            // labelCallNumber
            // 
            this.labelCallNumber.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelCallNumber.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelCallNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelCallNumber.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.labelCallNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCallNumber.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelCallNumber.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCallNumber.Location = new System.Drawing.Point(20, 0);
            this.labelCallNumber.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.labelCallNumber.Name = "labelCallNumber";
            this.labelCallNumber.Size = new System.Drawing.Size(255, 17);
            this.labelCallNumber.TabIndex = 11;
            this.labelCallNumber.Text = "  ";
            // 
            // pbSRTPImageCall
            // 
            this.pbSRTPImageCall.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbSRTPImageCall.Image = ((System.Drawing.Image)(resources.GetObject("pbSRTPImageCall.Image")));
            this.pbSRTPImageCall.Location = new System.Drawing.Point(6, 0);
            this.pbSRTPImageCall.Margin = new System.Windows.Forms.Padding(0);
            this.pbSRTPImageCall.Name = "pbSRTPImageCall";
            this.pbSRTPImageCall.Size = new System.Drawing.Size(14, 17);
            this.pbSRTPImageCall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSRTPImageCall.TabIndex = 10;
            this.pbSRTPImageCall.TabStop = false;
            this.pbSRTPImageCall.Visible = false;
            // 
            // fplCallBottomButtons
            // 
            this.fplCallBottomButtons.BackColor = System.Drawing.Color.White;
            this.fplCallBottomButtons.Controls.Add(this.btnCallAnswer);
            this.fplCallBottomButtons.Controls.Add(this.btnCallHangup);
            this.fplCallBottomButtons.Controls.Add(this.btnCallReject);
            this.fplCallBottomButtons.Controls.Add(this.btnCallRetrieve);
            this.fplCallBottomButtons.Controls.Add(this.btnCallConference);
            this.fplCallBottomButtons.Controls.Add(this.btnCallTransfer);
            this.fplCallBottomButtons.Controls.Add(this.btnCallHold);
            this.fplCallBottomButtons.Controls.Add(this.btnCallMute);
            this.fplCallBottomButtons.Controls.Add(this.btnCallVoice);
            this.fplCallBottomButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.fplCallBottomButtons.Location = new System.Drawing.Point(2, 2);
            this.fplCallBottomButtons.Margin = new System.Windows.Forms.Padding(0);
            this.fplCallBottomButtons.Name = "fplCallBottomButtons";
            this.fplCallBottomButtons.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.fplCallBottomButtons.Size = new System.Drawing.Size(366, 43);
            this.fplCallBottomButtons.TabIndex = 6;
            this.fplCallBottomButtons.Tag = "btn=9";
            // 
            // btnCallAnswer
            // 
            this.btnCallAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallAnswer.BackColor = System.Drawing.Color.Transparent;
            this.btnCallAnswer.CheckButton = true;
            this.btnCallAnswer.Checked = false;
            this.btnCallAnswer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallAnswer.Location = new System.Drawing.Point(7, 9);
            this.btnCallAnswer.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallAnswer.Name = "btnCallAnswer";
            this.btnCallAnswer.RadioButton = false;
            this.btnCallAnswer.SetBackImage = global::CMUC.Properties.Resources.call_answer_btn;
            this.btnCallAnswer.SetBackImageArrange = true;
            this.btnCallAnswer.SetBackImageCut = 4;
            this.btnCallAnswer.Size = new System.Drawing.Size(68, 26);
            this.btnCallAnswer.TabIndex = 2;
            this.btnCallAnswer.UseVisualStyleBackColor = false;
            this.btnCallAnswer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnCallAnswer_KeyDown);
            this.btnCallAnswer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallAnswer_MouseClick);
            // 
            // btnCallHangup
            // 
            this.btnCallHangup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallHangup.BackColor = System.Drawing.Color.Transparent;
            this.btnCallHangup.CheckButton = false;
            this.btnCallHangup.Checked = false;
            this.btnCallHangup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallHangup.Location = new System.Drawing.Point(79, 9);
            this.btnCallHangup.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallHangup.Name = "btnCallHangup";
            this.btnCallHangup.RadioButton = false;
            this.btnCallHangup.SetBackImage = global::CMUC.Properties.Resources.call_hangup_btn;
            this.btnCallHangup.SetBackImageArrange = true;
            this.btnCallHangup.SetBackImageCut = 4;
            this.btnCallHangup.Size = new System.Drawing.Size(68, 26);
            this.btnCallHangup.TabIndex = 3;
            this.btnCallHangup.UseVisualStyleBackColor = false;
            this.btnCallHangup.Click += new System.EventHandler(this.btnCallHangup_Click);
            this.btnCallHangup.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallHangup_MouseClick);
            // 
            // btnCallReject
            // 
            this.btnCallReject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallReject.BackColor = System.Drawing.Color.Transparent;
            this.btnCallReject.CheckButton = false;
            this.btnCallReject.Checked = false;
            this.btnCallReject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallReject.Location = new System.Drawing.Point(151, 9);
            this.btnCallReject.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallReject.Name = "btnCallReject";
            this.btnCallReject.RadioButton = false;
            this.btnCallReject.SetBackImage = global::CMUC.Properties.Resources.call_reject_btn;
            this.btnCallReject.SetBackImageArrange = true;
            this.btnCallReject.SetBackImageCut = 4;
            this.btnCallReject.Size = new System.Drawing.Size(68, 26);
            this.btnCallReject.TabIndex = 4;
            this.btnCallReject.UseVisualStyleBackColor = false;
            this.btnCallReject.Visible = false;
            this.btnCallReject.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallReject_MouseClick);
            // 
            // btnCallRetrieve
            // 
            this.btnCallRetrieve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallRetrieve.BackColor = System.Drawing.Color.Transparent;
            this.btnCallRetrieve.CheckButton = false;
            this.btnCallRetrieve.Checked = false;
            this.btnCallRetrieve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallRetrieve.Enabled = false;
            this.btnCallRetrieve.Location = new System.Drawing.Point(223, 9);
            this.btnCallRetrieve.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallRetrieve.Name = "btnCallRetrieve";
            this.btnCallRetrieve.RadioButton = false;
            this.btnCallRetrieve.SetBackImage = global::CMUC.Properties.Resources.call_Retrieve_btn;
            this.btnCallRetrieve.SetBackImageArrange = true;
            this.btnCallRetrieve.SetBackImageCut = 4;
            this.btnCallRetrieve.Size = new System.Drawing.Size(68, 26);
            this.btnCallRetrieve.TabIndex = 8;
            this.btnCallRetrieve.UseVisualStyleBackColor = false;
            this.btnCallRetrieve.Visible = false;
            this.btnCallRetrieve.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallRetrieve_MouseClick);
            // 
            // btnCallConference
            // 
            this.btnCallConference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallConference.BackColor = System.Drawing.Color.Transparent;
            this.btnCallConference.CheckButton = true;
            this.btnCallConference.Checked = false;
            this.btnCallConference.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallConference.Enabled = false;
            this.btnCallConference.Location = new System.Drawing.Point(295, 9);
            this.btnCallConference.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallConference.Name = "btnCallConference";
            this.btnCallConference.RadioButton = false;
            this.btnCallConference.SetBackImage = global::CMUC.Properties.Resources.call_conference_btn;
            this.btnCallConference.SetBackImageArrange = true;
            this.btnCallConference.SetBackImageCut = 4;
            this.btnCallConference.Size = new System.Drawing.Size(68, 26);
            this.btnCallConference.TabIndex = 10;
            this.btnCallConference.UseVisualStyleBackColor = false;
            this.btnCallConference.Visible = false;
            // 
            // btnCallTransfer
            // 
            this.btnCallTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnCallTransfer.CheckButton = false;
            this.btnCallTransfer.Checked = false;
            this.btnCallTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallTransfer.Enabled = false;
            this.btnCallTransfer.Location = new System.Drawing.Point(7, 47);
            this.btnCallTransfer.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallTransfer.Name = "btnCallTransfer";
            this.btnCallTransfer.RadioButton = false;
            this.btnCallTransfer.SetBackImage = global::CMUC.Properties.Resources.call__transfer_btn;
            this.btnCallTransfer.SetBackImageArrange = true;
            this.btnCallTransfer.SetBackImageCut = 4;
            this.btnCallTransfer.Size = new System.Drawing.Size(68, 26);
            this.btnCallTransfer.TabIndex = 5;
            this.btnCallTransfer.UseVisualStyleBackColor = false;
            this.btnCallTransfer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallTransfer_MouseClick);
            // 
            // btnCallHold
            // 
            this.btnCallHold.BackColor = System.Drawing.Color.Transparent;
            this.btnCallHold.CheckButton = true;
            this.btnCallHold.Checked = false;
            this.btnCallHold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallHold.Enabled = false;
            this.btnCallHold.Location = new System.Drawing.Point(79, 47);
            this.btnCallHold.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallHold.Name = "btnCallHold";
            this.btnCallHold.RadioButton = false;
            this.btnCallHold.SetBackImage = global::CMUC.Properties.Resources.call_hold_btn;
            this.btnCallHold.SetBackImageArrange = true;
            this.btnCallHold.SetBackImageCut = 4;
            this.btnCallHold.Size = new System.Drawing.Size(68, 26);
            this.btnCallHold.TabIndex = 6;
            this.btnCallHold.UseVisualStyleBackColor = false;
            this.btnCallHold.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallHold_MouseClick);
            // 
            // btnCallMute
            // 
            this.btnCallMute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallMute.BackColor = System.Drawing.Color.Transparent;
            this.btnCallMute.CheckButton = true;
            this.btnCallMute.Checked = false;
            this.btnCallMute.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallMute.Enabled = false;
            this.btnCallMute.Location = new System.Drawing.Point(151, 47);
            this.btnCallMute.Margin = new System.Windows.Forms.Padding(2, 9, 2, 3);
            this.btnCallMute.Name = "btnCallMute";
            this.btnCallMute.RadioButton = false;
            this.btnCallMute.SetBackImage = global::CMUC.Properties.Resources.call_mute_btn;
            this.btnCallMute.SetBackImageArrange = true;
            this.btnCallMute.SetBackImageCut = 4;
            this.btnCallMute.Size = new System.Drawing.Size(68, 26);
            this.btnCallMute.TabIndex = 7;
            this.btnCallMute.UseVisualStyleBackColor = false;
            this.btnCallMute.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallMute_MouseClick);
            // 
            // btnCallVoice
            // 
            this.btnCallVoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCallVoice.BackColor = System.Drawing.Color.Transparent;
            this.btnCallVoice.CheckButton = false;
            this.btnCallVoice.Checked = false;
            this.btnCallVoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCallVoice.Enabled = false;
        }
    }
}
