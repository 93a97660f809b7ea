/*
 * Lets the user pick favorite groups from a relation table and asks the main form to delete them.
 * The parameterless constructor builds the controls and applies localized text, skin and fonts.
 * The three-argument constructor then filters and sorts the group rows into dataSource and binds
 * it to the grid. Each row holds a "CheckBox" value of "True" or "False" as text; row clicks, cell
 * edits and the select-all box flip it, and chEditGroupSelectState keeps the select-all box in
 * step. On delete, each checked row's Relation_UUID goes to frmMain.RequestUserRelationDelete, and
 * dataSource is disposed when the form closes.
 */
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using CMUC.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CMUC.Services;



namespace CMUC.Form.Main
{
    public partial class FrmDeleteGroup : DevExpress.XtraEditors.XtraForm
    {
        #region 폼 초기화
        log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(FrmDeleteGroup));

        private FrmMain frmMain;
        /// <summary>
        /// Created by drawDataTable and bound to the grid. Its CheckBox column holds the strings
        /// "True" or "False", not booleans.
        /// </summary>
        private DataTable dataSource; 
        private IXmppService xmppService;

        /// <summary>
        /// Each font takes its family from the "font_language" resource and its size from 9 points
        /// scaled by DpiFontSize.DpiFontSizeChange, replacing the fonts set by the designer.
        /// </summary>
        private void SetAllFontChange()
        {
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"),
                DpiFontSize.DpiFontSizeChange((float)9));
            btnCancel.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9),
                FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            btnModify.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9),
                FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
            this.chEditGroupSelect.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange((float)9),
                FontStyle.Regular, GraphicsUnit.Point, (byte)(0));
        }


        /// <summary>
        /// Replaces the designer's built-in captions with resource strings. The Customize section's
        /// IsBCCard entry defaults to "0", and only the value "1" switches the icon and skin.
        /// </summary>
        private void UpdateUI()
        {
            btnCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            btnModify.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            this.gridColumn1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_group_name");
            this.chEditGroupSelect.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_select_group");
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_group_delete");


            bool bIsBC = iniControl.get_iniProfileString("IsBCCard", "0", "Customize") == "1";
            
            if (bIsBC == true)
            {
                this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            SetAllFontChange();
        }

        /// <summary>
        /// Chaining to this() means the controls exist before drawDataTable binds the grid.
        /// </summary>
        public FrmDeleteGroup(FrmMain mainFrm, DataTable userRelationTable, IXmppService xmppService)
            : this()
        {
            this.xmppService = xmppService;
            frmMain = mainFrm;
            drawDataTable(userRelationTable);
        }
        #endregion

        #region 사이드바 삭제 버튼 클릭
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // With no group rows the click does nothing.
                if (dataSource.Rows.Count > 0)
                {
                    if (MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_want_to_delete_group"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        // Each row whose CheckBox text is "True" sends one delete request. For
                        // example, three rows with two checked send two requests. The form closes
                        // after the loop even when no row is checked.
                        foreach(DataRow row in dataSource.Rows)
                        {
                            if (row["CheckBox"].ToString() == "True")
                            {
                                frmMain.RequestUserRelationDelete(row["Relation_UUID"].ToString());

                            }
                        }

                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so rows after a failing request get no
                // request and the form stays open.
                LOG.Fatal("UserRelation OrderChange Exception", ex);
            }
            finally
            {

            }
        }
        #endregion

        #region 사이드바 취소 버튼 클릭
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 폼 닫히는 이벤트
        private void FrmDeleteGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            dataSource.Dispose();
        }

        #endregion

        #region 그룹 오더 체크
        private void gridViewChangeGroupOrder_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView gridView = sender as GridView;
            DataRow data = gridView.GetDataRow(e.RowHandle);
            // Flips the stored text directly instead of using the edited value, then refreshes the
            // select-all box.
            if (data["CheckBox"].ToString() == "True")
            {
                data["CheckBox"] = "False";
            }
            else
                data["CheckBox"] = "True";

            chEditGroupSelectState();
        }

        /// <summary>
        /// The select-all box ends up checked only if no row holds "False"; the loop stops at the
        /// first "False". Rows "True", "False", "True" leave it unchecked at the second row. An
        /// empty table leaves the box unchanged.
        /// </summary>
        private void chEditGroupSelectState()
        {
            foreach (DataRow dataRow in dataSource.Rows)
            {
                if (dataRow["CheckBox"].ToString() == "False")
                {
                    chEditGroupSelect.Checked = false;
                    break;
                }
                else
                    chEditGroupSelect.Checked = true;

            }
        }

        private void gridViewChangeGroupOrder_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            var gridView = sender as GridView;
            // Only a plain left click without modifier keys toggles a row; anything else is marked
            // handled and ignored.
            if (gridView == null || ModifierKeys != Keys.None || e.Button != MouseButtons.Left)
            {
                e.Handled = true;
                return;
            }

            GridHitInfo info = gridView.CalcHitInfo(new Point(e.X, e.Y));
            // Clicks that do not land on a data cell, such as the blank area below the last row,
            // are ignored.
            if (info == null || info.Column == null || !info.InRowCell)
            {
                e.Handled = true;
                return;
            }

            DataRow data = gridView.GetDataRow(info.RowHandle);
            if (data["CheckBox"].ToString() == "True")
            {
                data["CheckBox"] = "False";
            }
            else
                data["CheckBox"] = "True";

            chEditGroupSelectState();
        }
        #endregion

        private void FrmMoveGroup_Load(object sender, EventArgs e)
        {
        }



        #region 사이드바 데이터 세팅
        /// <summary>
        /// Keeps only group rows, meaning those with both a blank target user id and a blank
        /// option. They are sorted case-insensitively by order text, then by name. When no rows
        /// match, an empty table with the source schema is used.
        /// </summary>
        public void drawDataTable(DataTable userRelationTable)
        {
            // Field<string> returns null for a missing value, and IsNullOrWhiteSpace treats that
            // as blank. Rows are ordered by Relation_Order as text, then by Relation_GroupName,
            // both using CaseInsensitiveComparer.
            var groupRows = userRelationTable.AsEnumerable()
                         .Where(D => (string.IsNullOrWhiteSpace(D.Field<string>("Relation_TargetUserId")) &&
                                         string.IsNullOrWhiteSpace(D.Field<string>("Relation_Option"))))
                            .OrderBy(D => D.Field<string>("Relation_Order"), new CaseInsensitiveComparer()).ThenBy(D => D.Field<string>("Relation_GroupName"), new CaseInsensitiveComparer()).ToList();
            // CopyToDataTable throws on an empty sequence, so no matching rows gives an empty
            // clone that keeps the source schema. The source table must have a CheckBox column for
            // the next loop.
            dataSource = groupRows.Count > 0 ? groupRows.CopyToDataTable() : userRelationTable.Clone();


            foreach (DataRow row in dataSource.Rows)
            {
                // Every row starts unchecked, whatever the source table held.
                row["CheckBox"] = "False";
            }
            gridControlUserRelationOrder.DataSource = dataSource;

        }

        #endregion
        #region 버튼 Enter/Leave/Down 이벤트
        private void MouseEnter(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            // Hover darkens the button. MouseLeave restores the designer's gray of 153, and
            // MouseDown darkens it further to 51 until the pointer leaves.
            btn.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void MouseLeave(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            LibNCB_Skin.MySimpleButton btn = (LibNCB_Skin.MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(51, 51, 51);
        }
        #endregion

      

        /// <summary>
        /// When Checked reads true at click time, every row is cleared to "False"; otherwise every
        /// row is set to "True".
        /// </summary>
        private void chEditGroupSelect_Click(object sender, EventArgs e)
        {
            if (chEditGroupSelect.Checked == true)
            {
                foreach (DataRow dataRow in dataSource.Rows)
                {
                    dataRow["CheckBox"] = "False";
                }

            }
            else
            {
                foreach (DataRow dataRow in dataSource.Rows)
                {
                    dataRow["CheckBox"] = "True";
                }
            }

        }
    }
}
