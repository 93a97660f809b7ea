namespace CMUC.Form.Main
{
    partial class FrmDeleteGroup
    {
        /// <summary>
        ///  필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        ///  디자이너 지원에 필요한 메서드입니다.
        ///  이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridViewChangeGroupOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlUserRelationOrder = new DevExpress.XtraGrid.GridControl();
            this.btnCancel = new LibNCB_Skin.MySimpleButton();
            this.btnModify = new LibNCB_Skin.MySimpleButton();
            this.chEditGroupSelect = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChangeGroupOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserRelationOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditGroupSelect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewChangeGroupOrder
            // 
            this.gridViewChangeGroupOrder.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.gridViewChangeGroupOrder.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewChangeGroupOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1});
            this.gridViewChangeGroupOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewChangeGroupOrder.GridControl = this.gridControlUserRelationOrder;
            this.gridViewChangeGroupOrder.Name = "gridViewChangeGroupOrder";
            this.gridViewChangeGroupOrder.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChangeGroupOrder.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChangeGroupOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewChangeGroupOrder.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewChangeGroupOrder.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewChangeGroupOrder.OptionsView.ShowColumnHeaders = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowDetailButtons = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewChangeGroupOrder.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChangeGroupOrder.OptionsView.ShowIndicator = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChangeGroupOrder.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewChangeGroupOrder.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewChangeGroupOrder_RowCellClick);
            this.gridViewChangeGroupOrder.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewChangeGroupOrder_CellValueChanging);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "체크박스";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.FieldName = "CheckBox";
            this.gridColumn2.MinWidth = 10;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemCheckEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "그룹명";
            this.gridColumn1.FieldName = "Relation_GroupName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 212;
            // 
            // gridControlUserRelationOrder
            // 
            this.gridControlUserRelationOrder.Location = new System.Drawing.Point(9, 32);
            this.gridControlUserRelationOrder.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridControlUserRelationOrder.MainView = this.gridViewChangeGroupOrder;
            this.gridControlUserRelationOrder.Name = "gridControlUserRelationOrder";
            this.gridControlUserRelationOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlUserRelationOrder.Size = new System.Drawing.Size(251, 296);
            this.gridControlUserRelationOrder.TabIndex = 0;
            this.gridControlUserRelationOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewChangeGroupOrder});
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 338);
            this.btnCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 31);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.btnCancel.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // btnModify
            // 
            this.btnModify.AllowFocus = false;
            this.btnModify.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnModify.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnModify.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnModify.Appearance.Options.UseBackColor = true;
            this.btnModify.Appearance.Options.UseBorderColor = true;
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.Appearance.Options.UseForeColor = true;
            this.btnModify.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModify.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnModify.Location = new System.Drawing.Point(114, 338);
            this.btnModify.LookAndFeel.SkinName = "bravolia_tab";
            this.btnModify.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnModify.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(70, 31);
            this.btnModify.TabIndex = 20;
            this.btnModify.Text = "삭제";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            this.btnModify.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.btnModify.MouseEnter += new System.EventHandler(this.MouseEnter);
            this.btnModify.MouseLeave += new System.EventHandler(this.MouseLeave);
            // 
            // chEditGroupSelect
            // 
            this.chEditGroupSelect.Location = new System.Drawing.Point(8, 7);
            this.chEditGroupSelect.Name = "chEditGroupSelect";
            this.chEditGroupSelect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.chEditGroupSelect.Properties.Appearance.Options.UseFont = true;
            this.chEditGroupSelect.Properties.Caption = "그룹선택";
            this.chEditGroupSelect.Size = new System.Drawing.Size(207, 25);
            this.chEditGroupSelect.TabIndex = 22;
            this.chEditGroupSelect.Click += new System.EventHandler(this.chEditGroupSelect_Click);
            // 
            // FrmDeleteGroup
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(269, 377);
            this.Controls.Add(this.chEditGroupSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.gridControlUserRelationOrder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeleteGroup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "즐겨찾기 그룹 삭제";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDeleteGroup_FormClosed);
            this.Load += new System.EventHandler(this.FrmMoveGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChangeGroupOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserRelationOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditGroupSelect.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewChangeGroupOrder;
        private DevExpress.XtraGrid.GridControl gridControlUserRelationOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        public LibNCB_Skin.MySimpleButton btnCancel;
        public LibNCB_Skin.MySimpleButton btnModify;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit chEditGroupSelect;
    }
}
