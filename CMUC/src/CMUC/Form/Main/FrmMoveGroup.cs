/*
 * Shows a dialog for reordering groups. It keeps only rows whose Relation_TargetUserId and
 * Relation_Option are blank, sorts them and binds them to a one-column grid. The up and down
 * buttons move the focused row by removing it and inserting a copy one place higher or lower. On
 * confirm the rows are renumbered in their on-screen order and sent as a flat string array through
 * xmppService. The state they share is dataSource: drawDataTable must fill it before the move,
 * confirm or close handlers run, and FormClosed disposes it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using log4net;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using CMUC.Services;

namespace CMUC.Form.Main
{
    /// <summary>
    /// Compares ordinally, ignoring case, so "group" and "GROUP" compare equal and other strings
    /// sort by character code; drawDataTable uses it for both sort keys.
    /// </summary>
    public class CaseInsensitiveComparer : System.Collections.Generic.IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class FrmMoveGroup : XtraForm
    {
        #region Memeber

        ILog LOG = LogManager.GetLogger(typeof(FrmMoveGroup));

        /// <summary>
        /// The filtered, sorted table bound to the grid. The move buttons rearrange its rows in
        /// place, and btnModify reads their final order.
        /// </summary>
        DataTable dataSource;

        /// <summary>
        /// Set only by the two-argument constructor; btnModify sends the new order through it.
        /// </summary>
        IXmppService xmppService;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.Views.Grid.GridView gridViewChangeGroupOrder;
        private DevExpress.XtraGrid.GridControl gridControlUserRelationOrder;
        private LabelControl labelPrivateImg;
        private GridColumn gridColumn1;
        private LibNCB_Skin.SkinButton btnMoveUp;
        private LibNCB_Skin.SkinButton btnMoveDown;
        public LibNCB_Skin.MySimpleButton btnCancel;
        public LibNCB_Skin.MySimpleButton btnModify;

        #endregion

        #region UI

        /// <summary>
        /// Uses the localized font family name and a DPI-scaled 9-point size, overriding the fixed
        /// fonts set in InitializeComponent.
        /// </summary>
        void SetAllFontChange()
        {
            //그리드뷰 속성변경
            gridColumn1.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

            //라벨 속성변경
            labelPrivateImg.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            //버튼변경
            btnCancel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnModify.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }

        /// <summary>
        /// 다국어 언어팩처리
        /// </summary>
        void UpdateUI()
        {
            btnCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            btnModify.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_modify");
            gridColumn1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_group_name");
            labelPrivateImg.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_select_group");
            Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_group_move");

            // The alternate icon and skin apply only when the Customize section of the profile has
            // IsJalbeTra set to exactly "1". A missing key defaults to "0".
            bool isJalbeTra = (iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1");

            if (isJalbeTra)
            {
                this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            //언어팩처리 시 폰트 재정의
            SetAllFontChange();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls and applies localized text, but leaves dataSource and xmppService
        /// unset.
        /// </summary>
        public FrmMoveGroup()
        {
            InitializeComponent();

            //UI업데이트
            UpdateUI();
        }

        /// <summary>
        /// Chains to this() so the controls exist before drawDataTable binds the grid.
        /// </summary>
        public FrmMoveGroup(DataTable userRelationTable, IXmppService xmppService)
            : this()
        {
            this.xmppService = xmppService;

            drawDataTable(userRelationTable);
        }

        public void drawDataTable(DataTable userRelationTable)
        {
            // A row is kept only when both fields are null, empty or whitespace. Relation_Order is
            // compared as text, so "2" sorts after "10" unless values are zero-padded like "002".
            // Ties are broken by group name. CopyToDataTable throws when no row matches, and it
            // builds a new table, so moves do not touch the caller's table.
            dataSource = userRelationTable.AsEnumerable().Where(D => string.IsNullOrWhiteSpace(D.Field<string>("Relation_TargetUserId")) &&
                                                                                   string.IsNullOrWhiteSpace(D.Field<string>("Relation_Option")))
                                                                            .OrderBy(D => D.Field<string>("Relation_Order"), new CaseInsensitiveComparer())
                                                                                   .ThenBy(D => D.Field<string>("Relation_GroupName"), new CaseInsensitiveComparer()).CopyToDataTable();
             gridControlUserRelationOrder.DataSource = dataSource;
        }
        #endregion

        #region Normal Method

        /// <summary>
        /// 그룹 위로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            // The focused row handle is used directly as the position in dataSource.Rows.
            int currIndex = gridViewChangeGroupOrder.FocusedRowHandle;
            DataRow currRow = gridViewChangeGroupOrder.GetFocusedDataRow();
            DataRow newRow = currRow.Copy();
            // Example: with rows A, B, C and B focused (handle 1), B is removed and its copy is
            // inserted at 0, giving B, A, C.
            int newIndex = currIndex - 1;

            // Load mode suspends notifications and constraint checks during the remove and insert.
            // The finally block ends it even if the insert throws.
            dataSource.BeginLoadData();

            try
            {
                dataSource.Rows.Remove(currRow);
                dataSource.Rows.InsertAt(newRow, newIndex);
                dataSource.AcceptChanges();
            }
            catch (Exception ex)
            {
                LOG.Error("btnMoveUp_Click Exception", ex);
            }
            finally
            {
                dataSource.EndLoadData();

                // Refocusing the moved row keeps it selected and raises FocusedRowChanged, which
                // updates the enabled state of both arrow buttons.
                gridViewChangeGroupOrder.FocusedRowHandle = newIndex;
            }
        }

        /// <summary>
        /// 그룹 아래로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            int currIndex = gridViewChangeGroupOrder.FocusedRowHandle;
            DataRow currRow = gridViewChangeGroupOrder.GetFocusedDataRow();
            DataRow newRow = currRow.Copy();
            // Removal shortens the list first, so inserting at currIndex + 1 puts the row below
            // its old neighbour: A, B, C with B focused becomes A, C, B.
            int newIndex = currIndex + 1;

            dataSource.BeginLoadData();

            try
            {
                dataSource.Rows.Remove(currRow);
                dataSource.Rows.InsertAt(newRow, newIndex);
                dataSource.AcceptChanges();
            }
            catch (Exception ex)
            {
                LOG.Error("btnMoveDown_Click Exception", ex);
            }
            finally
            {
                dataSource.EndLoadData();

                gridViewChangeGroupOrder.FocusedRowHandle = newIndex;
            }
        }

        /// <summary>
        /// 확인 (즐겨찾기 그룹 순서 변경)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.Generic.List<string> imgList = new System.Collections.Generic.List<string>();

                // Numbers start at 1 and are formatted with at least three digits: the first row
                // gets "001" and the twelfth gets "012".
                for (int count = 0; count < dataSource.Rows.Count; count++)
                {
                    dataSource.Rows[count].SetField("Relation_Order", string.Format("{0:d3}", (count + 1)));

                    // Each row adds three strings in the fixed order UUID, group name, order, so
                    // the array holds three entries per row.
                    imgList.Add(dataSource.Rows[count].Field<string>("Relation_UUID"));
                    imgList.Add(dataSource.Rows[count].Field<string>("Relation_GroupName"));
                    imgList.Add(dataSource.Rows[count].Field<string>("Relation_Order"));
                }

                xmppService.RequestUserRelationUpdateRelationOrder(imgList.ToArray());
            }
            catch (System.Exception ex)
            {
                // A failure is only logged; the finally block still closes the form.
                LOG.Fatal("UserRelation OrderChange Exception", ex);
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// 폼 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmMoveGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the copied table when the form closes.
            dataSource.Dispose();
        }

        #endregion

        #region Event Method
        private void gridViewChangeGroupOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Up is enabled only when a row below the first is focused. Down is enabled only for a
            // valid handle that is not the last row; with 5 rows, handle 4 disables it. A negative
            // handle, meaning no row is focused, disables both.
            btnMoveUp.Enabled = gridViewChangeGroupOrder.FocusedRowHandle > 0;
            btnMoveDown.Enabled = (gridViewChangeGroupOrder.FocusedRowHandle >= 0) && (gridViewChangeGroupOrder.FocusedRowHandle < (gridViewChangeGroupOrder.DataRowCount - 1));
        }

        private void FrmMoveGroup_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hover darkens the button to 102 gray. Leaving restores 153, the designer's default, and
        /// pressing darkens it to 51.
        /// </summary>
        private void MouseEnter(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            btn.Appearance.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
        }

        private void MouseLeave(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            btn.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            btn.Appearance.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures a read-only grid with hidden headers and a single column bound to
        /// Relation_GroupName. btnModify returns DialogResult.OK and btnCancel returns
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridViewChangeGroupOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new GridColumn();
            this.gridControlUserRelationOrder = new DevExpress.XtraGrid.GridControl();
            this.labelPrivateImg = new LabelControl();
            this.btnMoveUp = new LibNCB_Skin.SkinButton();
            this.btnMoveDown = new LibNCB_Skin.SkinButton();
            this.btnCancel = new LibNCB_Skin.MySimpleButton();
            this.btnModify = new LibNCB_Skin.MySimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChangeGroupOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserRelationOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewChangeGroupOrder
            // 
            this.gridViewChangeGroupOrder.Appearance.FocusedRow.BackColor = Color.FromArgb(210, 233, 255);
            this.gridViewChangeGroupOrder.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewChangeGroupOrder.Columns.AddRange(new GridColumn[] { this.gridColumn1 });
            this.gridViewChangeGroupOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewChangeGroupOrder.GridControl = this.gridControlUserRelationOrder;
            this.gridViewChangeGroupOrder.Name = "gridViewChangeGroupOrder";
            this.gridViewChangeGroupOrder.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridViewChangeGroupOrder.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridViewChangeGroupOrder.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewChangeGroupOrder.OptionsBehavior.Editable = false;
            this.gridViewChangeGroupOrder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewChangeGroupOrder.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewChangeGroupOrder.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewChangeGroupOrder.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewChangeGroupOrder.OptionsView.ShowColumnHeaders = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowDetailButtons = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewChangeGroupOrder.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gridViewChangeGroupOrder.OptionsView.ShowIndicator = false;
            this.gridViewChangeGroupOrder.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gridViewChangeGroupOrder.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewChangeGroupOrder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewChangeGroupOrder_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new Font("돋움", 9f);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.gridColumn1.Caption = "그룹명";
            this.gridColumn1.FieldName = "Relation_GroupName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridControlUserRelationOrder
            // 
            this.gridControlUserRelationOrder.Location = new Point(9, 32);
            this.gridControlUserRelationOrder.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.gridControlUserRelationOrder.MainView = this.gridViewChangeGroupOrder;
            this.gridControlUserRelationOrder.Name = "gridControlUserRelationOrder";
            this.gridControlUserRelationOrder.Size = new Size(251, 296);
            this.gridControlUserRelationOrder.TabIndex = 0;
            this.gridControlUserRelationOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewChangeGroupOrder });
            // 
            // labelPrivateImg
            // 
            this.labelPrivateImg.Appearance.Font = new Font("돋움", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.labelPrivateImg.Appearance.ForeColor = Color.FromArgb(51, 51, 51);
            this.labelPrivateImg.Location = new Point(8, 12);
            this.labelPrivateImg.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.labelPrivateImg.Name = "labelPrivateImg";
            this.labelPrivateImg.Size = new Size(48, 12);
            this.labelPrivateImg.TabIndex = 16;
            this.labelPrivateImg.Text = "그룹선택";
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.BackColor = Color.Transparent;
            this.btnMoveUp.CheckButton = false;
            this.btnMoveUp.Checked = false;
            this.btnMoveUp.Cursor = Cursors.Hand;
            this.btnMoveUp.Location = new Point(249, 13);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.RadioButton = false;
            this.btnMoveUp.SetBackImage = CMUC.Properties.Resources.up;
            this.btnMoveUp.SetBackImageArrange = true;
            this.btnMoveUp.SetBackImageCut = 3;
            this.btnMoveUp.Size = new Size(11, 10);
            this.btnMoveUp.TabIndex = 17;
            this.btnMoveUp.UseVisualStyleBackColor = false;
            this.btnMoveUp.Click += new EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.BackColor = Color.Transparent;
            this.btnMoveDown.CheckButton = false;
            this.btnMoveDown.Checked = false;
            this.btnMoveDown.Cursor = Cursors.Hand;
            this.btnMoveDown.Location = new Point(232, 13);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.RadioButton = false;
            this.btnMoveDown.SetBackImage = CMUC.Properties.Resources.down;
            this.btnMoveDown.SetBackImageArrange = true;
            this.btnMoveDown.SetBackImageCut = 3;
            this.btnMoveDown.Size = new Size(11, 10);
            this.btnMoveDown.TabIndex = 18;
            this.btnMoveDown.UseVisualStyleBackColor = false;
            this.btnMoveDown.Click += new EventHandler(this.btnMoveDown_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Appearance.BackColor = Color.FromArgb(153, 153, 153);
            this.btnCancel.Appearance.BorderColor = Color.FromArgb(153, 153, 153);
            this.btnCancel.Appearance.Font = new Font("돋움", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Appearance.ForeColor = Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(190, 338);
            this.btnCancel.LookAndFeel.SkinName = "bravolia_tab";
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 31);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new MouseEventHandler(this.MouseDown);
            this.btnCancel.MouseEnter += new EventHandler(this.MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.MouseLeave);
            // 
            // btnModify
            // 
            this.btnModify.AllowFocus = false;
            this.btnModify.Appearance.BackColor = Color.FromArgb(153, 153, 153);
            this.btnModify.Appearance.BorderColor = Color.FromArgb(153, 153, 153);
            this.btnModify.Appearance.Font = new Font("돋움", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Appearance.ForeColor = Color.White;
            this.btnModify.Appearance.Options.UseBackColor = true;
            this.btnModify.Appearance.Options.UseBorderColor = true;
            this.btnModify.Appearance.Options.UseFont = true;
            this.btnModify.Appearance.Options.UseForeColor = true;
            this.btnModify.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnModify.Cursor = Cursors.Hand;
            this.btnModify.DialogResult = DialogResult.OK;
            this.btnModify.Location = new Point(114, 338);
            this.btnModify.LookAndFeel.SkinName = "bravolia_tab";
            this.btnModify.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnModify.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(70, 31);
            this.btnModify.TabIndex = 20;
            this.btnModify.Text = "확인";
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.btnModify.MouseDown += new MouseEventHandler(this.MouseDown);
            this.btnModify.MouseEnter += new EventHandler(this.MouseEnter);
            this.btnModify.MouseLeave += new EventHandler(this.MouseLeave);
            // 
            // FrmMoveGroup
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(269, 377);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.labelPrivateImg);
            this.Controls.Add(this.gridControlUserRelationOrder);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMoveGroup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "즐겨찾기 그룹 이동";
            this.FormClosed += new FormClosedEventHandler(this.FrmMoveGroup_FormClosed);
            this.Load += new EventHandler(this.FrmMoveGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChangeGroupOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserRelationOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
