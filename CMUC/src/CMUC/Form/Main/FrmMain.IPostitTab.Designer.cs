namespace CMUC.Form.Main
{
    partial class FrmMain
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            //
            // pictureEdit3
            //
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.AllowFocused = false;
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit3.TabIndex = 13;


            //
            // labelCallHistorySMSText
            //
            this.labelCallHistorySMSText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCallHistorySMSText.Font = new System.Drawing.Font("돋움", 9F);
            this.labelCallHistorySMSText.Location = new System.Drawing.Point(0, 0);
            this.labelCallHistorySMSText.Name = "labelCallHistorySMSText";
            this.labelCallHistorySMSText.Size = new System.Drawing.Size(270, 30);
            this.labelCallHistorySMSText.TabIndex = 0;
            this.labelCallHistorySMSText.Text = "모든쪽지 목록이 없습니다.";
            this.labelCallHistorySMSText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xTabiPostit
            // 
            this.xTabiPostit.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabiPostit.Appearance.PageClient.Options.UseBackColor = true;
            this.xTabiPostit.Controls.Add(this.panel3);
            this.xTabiPostit.Controls.Add(this.panelControl3);
            this.xTabiPostit.Image = ((System.Drawing.Image)(resources.GetObject("xTabiPostit.Image")));
            this.xTabiPostit.ImagePadding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.xTabiPostit.Margin = new System.Windows.Forms.Padding(0);
            this.xTabiPostit.Name = "xTabiPostit";
            this.xTabiPostit.Size = new System.Drawing.Size(337, 470);
            this.xTabiPostit.TabPageWidth = 24;
            this.xTabiPostit.Tooltip = "업무";

            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.xTabTaskiPostit);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(337, 430);
            this.panel3.TabIndex = 16;
            // 
            // xTabTaskiPostit
            // 
            this.xTabTaskiPostit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xTabTaskiPostit.Appearance.BackColor = System.Drawing.Color.White;
            this.xTabTaskiPostit.Appearance.Options.UseBackColor = true;
            this.xTabTaskiPostit.Location = new System.Drawing.Point(0, 6);
            this.xTabTaskiPostit.LookAndFeel.SkinName = "bravolia_tab";
            this.xTabTaskiPostit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xTabTaskiPostit.Margin = new System.Windows.Forms.Padding(0);
            this.xTabTaskiPostit.Name = "xTabTaskiPostit";
            this.xTabTaskiPostit.SelectedTabPage = this.xTabMyiPostit;
            this.xTabTaskiPostit.Size = new System.Drawing.Size(342, m_iMainLoadingEndWidth);
            this.xTabTaskiPostit.TabIndex = 14;
            this.xTabTaskiPostit.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabMyiPostit,
            this.xTabOtheriPostit});
            this.xTabTaskiPostit.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.iPostitTab_SelectPageChanged);
            this.xTabTaskiPostit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tctrol_MouseDown);
            // 
            // xTabMyiPostit
            // 
            this.xTabMyiPostit.Controls.Add(this.gridControlTaskMy);
            this.xTabMyiPostit.Controls.Add(this.panelMyIPostitText);
            this.xTabMyiPostit.Controls.Add(this.navBarControlTaskMy);
            this.xTabMyiPostit.Name = "xTabMyiPostit";
            this.xTabMyiPostit.Padding = new System.Windows.Forms.Padding(7, 10, 0, 0);
            this.xTabMyiPostit.Size = new System.Drawing.Size(336, 402);
            this.xTabMyiPostit.Text = "나의 업무";
            // 

            // gridControlTaskMy
            // 
            this.gridControlTaskMy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTaskMy.Font = new System.Drawing.Font("돋움", 9F);
            this.gridControlTaskMy.Location = new System.Drawing.Point(7, 210);
            this.gridControlTaskMy.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridControlTaskMy.MainView = this.advBGViPostitMy;
            this.gridControlTaskMy.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.gridControlTaskMy.Name = "gridControlTaskMy";
            this.gridControlTaskMy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxTaskSharing1,
            this.iPostitDeleteImg,
            this.iPostitModifyImg,
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControlTaskMy.Size = new System.Drawing.Size(279, 193);
            this.gridControlTaskMy.TabIndex = 13;
            this.gridControlTaskMy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBGViPostitMy});
            this.gridControlTaskMy.Visible = false;
            this.gridControlTaskMy.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControl_Paint_bottom);
            // 
            // advBGViPostitMy
            // 
            this.advBGViPostitMy.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBGViPostitMy.Appearance.FocusedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advBGViPostitMy.Appearance.FocusedRow.Options.UseFont = true;
            this.advBGViPostitMy.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBGViPostitMy.Appearance.SelectedRow.Font = new System.Drawing.Font("돋움", 9F);
            this.advBGViPostitMy.Appearance.SelectedRow.Options.UseBackColor = true;
            this.advBGViPostitMy.Appearance.SelectedRow.Options.UseFont = true;
            this.advBGViPostitMy.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand5});
            this.advBGViPostitMy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBGViPostitMy.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colName,
            this.colTimestamp2,
            this.colDate,
            this.colModify,
            this.colDelete,
            this.colIsComplete,
            this.colTaskId,
            this.colMaster_UserId,
            this.colSelectionCheck,
            this.colIsReaded,
            this.colDescription,
            this.colShowDescription});
            this.advBGViPostitMy.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBGViPostitMy.GridControl = this.gridControlTaskMy;
            this.advBGViPostitMy.Name = "advBGViPostitMy";
            this.advBGViPostitMy.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.OptionsBehavior.Editable = false;
            this.advBGViPostitMy.OptionsBehavior.FocusLeaveOnTab = true;
            this.advBGViPostitMy.OptionsBehavior.ReadOnly = true;
            this.advBGViPostitMy.OptionsCustomization.AllowBandMoving = false;
            this.advBGViPostitMy.OptionsCustomization.AllowBandResizing = false;
            this.advBGViPostitMy.OptionsCustomization.AllowColumnMoving = false;
            this.advBGViPostitMy.OptionsCustomization.AllowColumnResizing = false;
            this.advBGViPostitMy.OptionsCustomization.AllowFilter = false;
            this.advBGViPostitMy.OptionsCustomization.AllowSort = false;
            this.advBGViPostitMy.OptionsDetail.AllowZoomDetail = false;
            this.advBGViPostitMy.OptionsFilter.AllowFilterEditor = false;
            this.advBGViPostitMy.OptionsFind.AllowFindPanel = false;
            this.advBGViPostitMy.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBGViPostitMy.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.advBGViPostitMy.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBGViPostitMy.OptionsSelection.UseIndicatorForSelection = false;
            this.advBGViPostitMy.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBGViPostitMy.OptionsView.ColumnAutoWidth = true;
            this.advBGViPostitMy.OptionsView.ShowBands = false;
            this.advBGViPostitMy.OptionsView.ShowColumnHeaders = false;
            this.advBGViPostitMy.OptionsView.ShowDetailButtons = false;
            this.advBGViPostitMy.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBGViPostitMy.OptionsView.ShowGroupPanel = false;
            this.advBGViPostitMy.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.OptionsView.ShowIndicator = false;
            this.advBGViPostitMy.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitMy.RowHeight = 25;
            this.advBGViPostitMy.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.advBGViPostitMy.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBGViPostitMy_CustomDrawCell);
            this.advBGViPostitMy.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.advBGViPostitMy_CustomColumnDisplayText);
            this.advBGViPostitMy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advBandedGridView_MouseMove);
            this.advBGViPostitMy.MouseLeave += new System.EventHandler(this.advBandedGridViewHotTrack_MouseLeave);
            this.advBGViPostitMy.DoubleClick += new System.EventHandler(this.advBGViPostit_MouseDoubleClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colName);
            this.gridBand1.Columns.Add(this.colShowDescription);
            this.gridBand1.Columns.Add(this.colDescription);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 187;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colName.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseForeColor = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.colName.Caption = "Name";
            this.colName.FieldName = "TaskName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowSize = false;
            this.colName.Visible = true;
            this.colName.Width = 187;
            // 
            // colShowDescription
            // 
            this.colShowDescription.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colShowDescription.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.colShowDescription.AppearanceCell.Options.UseFont = true;
            this.colShowDescription.AppearanceCell.Options.UseForeColor = true;
            this.colShowDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colShowDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colShowDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colShowDescription.Caption = "ShowDescription";
            this.colShowDescription.FieldName = "ShowDescription";
            this.colShowDescription.Name = "colShowDescription";
            this.colShowDescription.OptionsColumn.AllowSize = false;
            this.colShowDescription.RowIndex = 1;
            this.colShowDescription.Visible = true;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colDescription.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.colDescription.AppearanceCell.Options.UseFont = true;
            this.colDescription.AppearanceCell.Options.UseForeColor = true;
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.colDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowSize = false;
            this.colDescription.RowIndex = 2;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand5";
            this.gridBand5.Columns.Add(this.colIsComplete);
            this.gridBand5.Columns.Add(this.colTaskId);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.FixedWidth = true;
            this.gridBand5.VisibleIndex = 1;
            this.gridBand5.Width = m_iPresenceNodeHeight;
            // 
            // colIsComplete
            // 
            this.colIsComplete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colIsComplete.AppearanceCell.Options.UseFont = true;
            this.colIsComplete.AppearanceCell.Options.UseTextOptions = true;
            this.colIsComplete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIsComplete.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIsComplete.AutoFillDown = true;
            this.colIsComplete.Caption = "IsComplete";
            this.colIsComplete.FieldName = "IsComplete";
            this.colIsComplete.Name = "colIsComplete";
            this.colIsComplete.OptionsColumn.AllowSize = false;
            this.colIsComplete.Visible = true;
            this.colIsComplete.Width = m_iPresenceNodeHeight;
            // 
            // colTaskId
            // 
            this.colTaskId.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colTaskId.AppearanceCell.Options.UseFont = true;
            this.colTaskId.Caption = "TaskId";
            this.colTaskId.FieldName = "TaskId";
            this.colTaskId.Name = "colTaskId";
            this.colTaskId.RowIndex = 1;
            // 
            // colTimestamp2
            // 
            this.colTimestamp2.Caption = "Timestamp";
            this.colTimestamp2.FieldName = "Timestamp";
            this.colTimestamp2.Name = "colTimestamp2";
            this.colTimestamp2.Visible = true;
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colDate.AppearanceCell.Options.UseFont = true;
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDate.Caption = "Date";
            this.colDate.FieldName = "UpdateDateTime";
            this.colDate.Name = "colDate";
            this.colDate.RowIndex = 1;
            this.colDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDate.Width = 309;
            // 
            // colModify
            // 
            this.colModify.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.colModify.AppearanceCell.Options.UseFont = true;
            this.colModify.AppearanceCell.Options.UseTextOptions = true;
            this.colModify.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModify.AutoFillDown = true;
            this.colModify.Caption = "Modify";
            this.colModify.ColumnEdit = this.iPostitModifyImg;
            this.colModify.FieldName = "MyTaskViewImg";
            this.colModify.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colModify.Name = "colModify";
            this.colModify.Width = 23;
            // 
            // iPostitModifyImg
            // 
            this.iPostitModifyImg.Name = "iPostitModifyImg";
            // 
            // colDelete
            // 
            this.colDelete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colDelete.AppearanceCell.Options.UseFont = true;
            this.colDelete.AppearanceCell.Options.UseTextOptions = true;
            this.colDelete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDelete.AutoFillDown = true;
            this.colDelete.Caption = "Delete";
            this.colDelete.ColumnEdit = this.iPostitDeleteImg;
            this.colDelete.FieldName = "TaskDeleteImg";
            this.colDelete.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colDelete.Name = "colDelete";
            this.colDelete.Width = 28;
            // 
            // iPostitDeleteImg
            // 
            this.iPostitDeleteImg.Name = "iPostitDeleteImg";
            // 
            // colMaster_UserId
            // 
            this.colMaster_UserId.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colMaster_UserId.AppearanceCell.Options.UseFont = true;
            this.colMaster_UserId.Caption = "Master_UserId";
            this.colMaster_UserId.FieldName = "Master_UserId";
            this.colMaster_UserId.Name = "colMaster_UserId";
            // 
            // colSelectionCheck
            // 
            this.colSelectionCheck.Caption = SELECTION_CHECKED_COLUMN_NAME;
            this.colSelectionCheck.FieldName = SELECTION_CHECKED_COLUMN_NAME;
            this.colSelectionCheck.Name = "colSelectionCheck";
            this.colSelectionCheck.Visible = true;
            // 
            // colIsReaded
            // 
            this.colIsReaded.Caption = "IsReaded";
            this.colIsReaded.FieldName = "IsReaded";
            this.colIsReaded.Name = "colIsReaded";
            this.colIsReaded.Visible = true;
            // 
            // repositoryItemImageComboBoxTaskSharing1
            // 
            this.repositoryItemImageComboBoxTaskSharing1.AutoHeight = false;
            this.repositoryItemImageComboBoxTaskSharing1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxTaskSharing1.Name = "repositoryItemImageComboBoxTaskSharing1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ValidateOnEnterKey = true;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            this.panelMyIPostitText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMyIPostitText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMyIPostitText.Controls.Add(this.labelMyIPostitText);
            this.panelMyIPostitText.Location = new System.Drawing.Point(28, 180);
            this.panelMyIPostitText.Name = "panelMyIPostitText";
            this.panelMyIPostitText.Size = new System.Drawing.Size(279, 38);
            this.panelMyIPostitText.TabIndex = 29;
            // 
            // labelMyIPostitText
            // 
            this.labelMyIPostitText.AutoEllipsis = true;
            this.labelMyIPostitText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMyIPostitText.Font = new System.Drawing.Font("돋움", 9F);
            this.labelMyIPostitText.Location = new System.Drawing.Point(0, 0);
            this.labelMyIPostitText.Name = "labelMyIPostitText";
            this.labelMyIPostitText.Size = new System.Drawing.Size(279, 38);
            this.labelMyIPostitText.TabIndex = 0;
            this.labelMyIPostitText.Text = "등록된 업무가 없습니다.";
            this.labelMyIPostitText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // navBarControlTaskMy
            // 
            this.navBarControlTaskMy.ActiveGroup = null;
            this.navBarControlTaskMy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlTaskMy.ExplorerBarShowGroupButtons = false;
            this.navBarControlTaskMy.Location = new System.Drawing.Point(7, 10);
            this.navBarControlTaskMy.LookAndFeel.SkinName = "BRAVOLIA_UCE_NavGroupBar_Skin";
            this.navBarControlTaskMy.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControlTaskMy.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.navBarControlTaskMy.Name = "navBarControlTaskMy";
            this.navBarControlTaskMy.OptionsNavPane.ExpandedWidth = 329;
            this.navBarControlTaskMy.Size = new System.Drawing.Size(329, 392);
            this.navBarControlTaskMy.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ItemFixedHeight;
            this.navBarControlTaskMy.StoreDefaultPaintStyleName = true;
            this.navBarControlTaskMy.TabIndex = 32;
            this.navBarControlTaskMy.Text = "navBarControl1";
            // 
            // xTabOtheriPostit
            // 
            this.xTabOtheriPostit.Controls.Add(this.panelOtherIPostitText);
            this.xTabOtheriPostit.Controls.Add(this.gridControlTaskOther);
            this.xTabOtheriPostit.Controls.Add(this.navBarControlTaskOther);
            this.xTabOtheriPostit.Name = "xTabOtheriPostit";
            this.xTabOtheriPostit.Padding = new System.Windows.Forms.Padding(7, 10, 0, 0);
            this.xTabOtheriPostit.Size = new System.Drawing.Size(336, 402);
            this.xTabOtheriPostit.Text = "공유 업무";
            // 
            // panelOtherIPostitText
            // 
            this.panelOtherIPostitText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOtherIPostitText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelOtherIPostitText.Controls.Add(this.labelOtherIPostitText);
            this.panelOtherIPostitText.Location = new System.Drawing.Point(23, 180);
            this.panelOtherIPostitText.Name = "panelOtherIPostitText";
            this.panelOtherIPostitText.Size = new System.Drawing.Size(279, 39);
            this.panelOtherIPostitText.TabIndex = 30;
            // 
            // labelOtherIPostitText
            // 
            this.labelOtherIPostitText.AutoEllipsis = true;
            this.labelOtherIPostitText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOtherIPostitText.Font = new System.Drawing.Font("돋움", 9F);
            this.labelOtherIPostitText.Location = new System.Drawing.Point(0, 0);
            this.labelOtherIPostitText.Name = "labelOtherIPostitText";
            this.labelOtherIPostitText.Size = new System.Drawing.Size(279, 39);
            this.labelOtherIPostitText.TabIndex = 0;
            this.labelOtherIPostitText.Text = "등록된 업무가 없습니다.";
            this.labelOtherIPostitText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlTaskOther
            // 
            this.gridControlTaskOther.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTaskOther.Font = new System.Drawing.Font("돋움", 9F);
            this.gridControlTaskOther.Location = new System.Drawing.Point(7, 188);
            this.gridControlTaskOther.LookAndFeel.SkinName = "bravolia_tab";
            this.gridControlTaskOther.MainView = this.advBGViPostitOther;
            this.gridControlTaskOther.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.gridControlTaskOther.Name = "gridControlTaskOther";
            this.gridControlTaskOther.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.otherIPostitVeiwImg,
            this.otherIPostitHiddenImg});
            this.gridControlTaskOther.Size = new System.Drawing.Size(176, 217);
            this.gridControlTaskOther.TabIndex = 14;
            this.gridControlTaskOther.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBGViPostitOther});
            this.gridControlTaskOther.Visible = false;
            this.gridControlTaskOther.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControl_Paint_bottom);
            // 
            // advBGViPostitOther
            // 
            this.advBGViPostitOther.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.advBGViPostitOther.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBGViPostitOther.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand11,
            this.gridBand12});
            this.advBGViPostitOther.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBGViPostitOther.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.TaskName,
            this.colUpdateDate,
            this.viewDetail,
            this.IsComplete,
            this.colTaskId1,
            this.colMaster_UserId1,
            this.IsHidden});
            this.advBGViPostitOther.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.advBGViPostitOther.GridControl = this.gridControlTaskOther;
            this.advBGViPostitOther.Name = "advBGViPostitOther";
            this.advBGViPostitOther.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitOther.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitOther.OptionsBehavior.Editable = false;
            this.advBGViPostitOther.OptionsBehavior.ReadOnly = true;
            this.advBGViPostitOther.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBGViPostitOther.OptionsSelection.EnableAppearanceHideSelection = false;
            this.advBGViPostitOther.OptionsSelection.UseIndicatorForSelection = false;
            this.advBGViPostitOther.OptionsView.AllowHtmlDrawHeaders = true;
            this.advBGViPostitOther.OptionsView.ColumnAutoWidth = true;
            this.advBGViPostitOther.OptionsView.ShowBands = false;
            this.advBGViPostitOther.OptionsView.ShowColumnHeaders = false;
            this.advBGViPostitOther.OptionsView.ShowDetailButtons = false;
            this.advBGViPostitOther.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBGViPostitOther.OptionsView.ShowGroupPanel = false;
            this.advBGViPostitOther.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitOther.OptionsView.ShowIndicator = false;
            this.advBGViPostitOther.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBGViPostitOther.RowHeight = 25;
            this.advBGViPostitOther.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colUpdateDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.advBGViPostitOther.MouseMove += new System.Windows.Forms.MouseEventHandler(this.advBandedGridView_MouseMove);
            this.advBGViPostitOther.MouseLeave += new System.EventHandler(this.advBandedGridViewHotTrack_MouseLeave);
            this.advBGViPostitOther.DoubleClick += new System.EventHandler(this.advBGViPostit_MouseDoubleClick);
            // 
            // gridBand11
            // 
            this.gridBand11.Caption = "gridBand4";
            this.gridBand11.Columns.Add(this.TaskName);
            this.gridBand11.Columns.Add(this.colUpdateDate);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 0;
            this.gridBand11.Width = 321;
            // 
            // TaskName
            // 
            this.TaskName.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TaskName.AppearanceCell.Options.UseFont = true;
            this.TaskName.AppearanceCell.Options.UseTextOptions = true;
            this.TaskName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.TaskName.Caption = "이름";
            this.TaskName.FieldName = "TaskName";
            this.TaskName.Name = "TaskName";
            this.TaskName.Visible = true;
            this.TaskName.Width = 321;
            // 
            // colUpdateDate
            // 
            this.colUpdateDate.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colUpdateDate.AppearanceCell.Options.UseFont = true;
            this.colUpdateDate.AppearanceCell.Options.UseTextOptions = true;
            this.colUpdateDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUpdateDate.Caption = "날짜";
            this.colUpdateDate.FieldName = "UpdateDateTime";
            this.colUpdateDate.Name = "colUpdateDate";
            this.colUpdateDate.RowIndex = 1;
            this.colUpdateDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colUpdateDate.Visible = true;
            this.colUpdateDate.Width = 321;
            // 
            // gridBand12
            // 
            this.gridBand12.Caption = "gridBand5";
            this.gridBand12.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand13});
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.OptionsBand.FixedWidth = true;
            this.gridBand12.VisibleIndex = 1;
            this.gridBand12.Width = 51;
            // 
            // gridBand13
            // 
            this.gridBand13.Caption = "gridBand6";
            this.gridBand13.Columns.Add(this.viewDetail);
            this.gridBand13.Columns.Add(this.IsHidden);
            this.gridBand13.Columns.Add(this.IsComplete);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.OptionsBand.FixedWidth = true;
            this.gridBand13.VisibleIndex = 0;
            this.gridBand13.Width = 51;
            // 
            // viewDetail
            // 
            this.viewDetail.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.viewDetail.AppearanceCell.Options.UseFont = true;
            this.viewDetail.AutoFillDown = true;
            this.viewDetail.Caption = "수정";
            this.viewDetail.ColumnEdit = this.otherIPostitVeiwImg;
            this.viewDetail.FieldName = "OtherTaskViewImg";
            this.viewDetail.Name = "viewDetail";
            this.viewDetail.Visible = true;
            this.viewDetail.Width = 28;
            // 
            // otherIPostitVeiwImg
            // 
            this.otherIPostitVeiwImg.Name = "otherIPostitVeiwImg";
            // 
            // IsHidden
            // 
            this.IsHidden.Caption = "숨김";
            this.IsHidden.ColumnEdit = this.otherIPostitHiddenImg;
            this.IsHidden.FieldName = "OtherTaskHiddenImg";
            this.IsHidden.Name = "IsHidden";
            this.IsHidden.Visible = true;
            this.IsHidden.Width = 23;
            // 
            // otherIPostitHiddenImg
            // 
            this.otherIPostitHiddenImg.Name = "otherIPostitHiddenImg";
            // 
            // IsComplete
            // 
            this.IsComplete.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.IsComplete.AppearanceCell.Options.UseFont = true;
            this.IsComplete.AppearanceCell.Options.UseTextOptions = true;
            this.IsComplete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsComplete.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.IsComplete.Caption = "완료";
            this.IsComplete.FieldName = "IsComplete";
            this.IsComplete.Name = "IsComplete";
            this.IsComplete.RowIndex = 1;
            this.IsComplete.Visible = true;
            this.IsComplete.Width = 51;
            // 
            // colTaskId1
            // 
            this.colTaskId1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colTaskId1.AppearanceCell.Options.UseFont = true;
            this.colTaskId1.Caption = "TaskId";
            this.colTaskId1.FieldName = "TaskId";
            this.colTaskId1.Name = "colTaskId1";
            // 
            // colMaster_UserId1
            // 
            this.colMaster_UserId1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colMaster_UserId1.AppearanceCell.Options.UseFont = true;
            this.colMaster_UserId1.Caption = "Master_UserId";
            this.colMaster_UserId1.FieldName = "Master_UserId";
            this.colMaster_UserId1.Name = "colMaster_UserId1";
            // 
            // navBarControlTaskOther
            // 
            this.navBarControlTaskOther.ActiveGroup = null;
            this.navBarControlTaskOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControlTaskOther.ExplorerBarShowGroupButtons = false;
            this.navBarControlTaskOther.Location = new System.Drawing.Point(7, 10);
            this.navBarControlTaskOther.LookAndFeel.SkinName = "BRAVOLIA_UCE_NavGroupBar_Skin";
            this.navBarControlTaskOther.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControlTaskOther.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.navBarControlTaskOther.Name = "navBarControlTaskOther";
            this.navBarControlTaskOther.OptionsNavPane.ExpandedWidth = 329;
            this.navBarControlTaskOther.Size = new System.Drawing.Size(329, 392);
            this.navBarControlTaskOther.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ItemFixedHeight;
            this.navBarControlTaskOther.StoreDefaultPaintStyleName = true;
            this.navBarControlTaskOther.TabIndex = 33;
            this.navBarControlTaskOther.Text = "navBarControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.sbt_memoList);
            this.panelControl3.Controls.Add(this.sbt_memoWrite);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(337, 40);
            this.panelControl3.TabIndex = 15;
            // 
            // panelControl5
            // 
            this.panelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl5.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Appearance.Options.UseBorderColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btniPostitSearchX);
            this.panelControl5.Controls.Add(this.TextEdit_iPostit_Search);
            this.panelControl5.Controls.Add(this.pictureEdit2);
            this.panelControl5.Location = new System.Drawing.Point(0, 4);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(300, 30);
            this.panelControl5.TabIndex = 29;
            // 
            // btniPostitSearchX
            // 
            this.btniPostitSearchX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btniPostitSearchX.BackColor = System.Drawing.Color.Transparent;
            this.btniPostitSearchX.CheckButton = false;
            this.btniPostitSearchX.Checked = false;
            this.btniPostitSearchX.Location = new System.Drawing.Point(279, 7);
            this.btniPostitSearchX.Name = "btniPostitSearchX";
            this.btniPostitSearchX.RadioButton = false;
            this.btniPostitSearchX.SetBackImage = ((System.Drawing.Image)(resources.GetObject("btniPostitSearchX.SetBackImage")));
            this.btniPostitSearchX.SetBackImageArrange = true;
            this.btniPostitSearchX.SetBackImageCut = 3;
            this.btniPostitSearchX.Size = new System.Drawing.Size(15, 15);
            this.btniPostitSearchX.TabIndex = 15;
            this.btniPostitSearchX.UseVisualStyleBackColor = false;
            this.btniPostitSearchX.Visible = false;
            this.btniPostitSearchX.Click += new System.EventHandler(this.btniPostitSearchX_Click);
            // 
            // TextEdit_iPostit_Search
            // 
            this.TextEdit_iPostit_Search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TextEdit_iPostit_Search.Location = new System.Drawing.Point(29, 6);
            this.TextEdit_iPostit_Search.Name = "TextEdit_iPostit_Search";
            this.TextEdit_iPostit_Search.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TextEdit_iPostit_Search.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.TextEdit_iPostit_Search.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.TextEdit_iPostit_Search.Properties.Appearance.Options.UseBackColor = true;
            this.TextEdit_iPostit_Search.Properties.Appearance.Options.UseBorderColor = true;
            this.TextEdit_iPostit_Search.Properties.Appearance.Options.UseFont = true;
            this.TextEdit_iPostit_Search.Properties.Appearance.Options.UseTextOptions = true;
            this.TextEdit_iPostit_Search.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TextEdit_iPostit_Search.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TextEdit_iPostit_Search.Properties.EditValueChangedDelay = 500;
            this.TextEdit_iPostit_Search.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TextEdit_iPostit_Search.Properties.MaxLength = 20;
            this.TextEdit_iPostit_Search.Properties.NullValuePrompt = "검색어를 입력해주세요.";
            this.TextEdit_iPostit_Search.Properties.NullValuePromptShowForEmptyValue = true;
            this.TextEdit_iPostit_Search.Size = new System.Drawing.Size(242, 16);
            this.TextEdit_iPostit_Search.TabIndex = 11;
            this.TextEdit_iPostit_Search.EditValueChanged += new System.EventHandler(this.TextEdit_iPostit_Search_EditValueChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(3, 1);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(27, 27);
            this.pictureEdit2.TabIndex = 13;
            // 
            // ImageCollectionTaskSharing
            // 
            this.ImageCollectionTaskSharing.ImageSize = new System.Drawing.Size(41, 41);
            this.ImageCollectionTaskSharing.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollectionTaskSharing.ImageStream")));
            // 
            // xTabPresence
            // 
            this.xTabPresence.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.Header.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));
            this.xTabPresence.Appearance.Header.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(232)))), ((int)(((byte)(237)))));

        }

        #endregion
    }
}
