/*
 * Loads Outlook contacts into a DataTable shown in a banded grid, and turns mouse clicks on that
 * grid into checkbox-based row selection. TabPageOutlookControlEnter rebuilds the table, fills it
 * through AddOutlookData with a row cap, and reports the returned code. A mouse-down on the grid
 * queues DoAction, which keeps tempselectedMemberList and ctrlSelectDataRow as selection state
 * across clicks, unchecks the visible rows and then checks each row in that list. RowCellStyle
 * paints checked rows with the focused-row colour, and the two sync checkboxes are kept from both
 * being on.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CMUC.Form.Common
{
    partial class FrmOption
    {
        /// <summary>
        /// Replaces outlookImportData with a new empty table on each call, so rows loaded earlier
        /// are dropped; CheckBox is the only non-string column and is what selection and row
        /// colouring read.
        /// </summary>
        private void CreateOutlookDatatable()
        {
            outlookImportData = new System.Data.DataTable();
            outlookImportData.Columns.Add("CheckBox", typeof(System.Boolean));
            outlookImportData.Columns.Add("Key", typeof(System.String));
            outlookImportData.Columns.Add("Name", typeof(System.String));
            outlookImportData.Columns.Add("User_Name_Hangle_Initial", typeof(System.String));
            outlookImportData.Columns.Add("Company", typeof(System.String));
            outlookImportData.Columns.Add("OrganizerName", typeof(System.String));
            outlookImportData.Columns.Add("Position", typeof(System.String));
            outlookImportData.Columns.Add("OfficePhone", typeof(System.String));
            outlookImportData.Columns.Add("MobilePhone", typeof(System.String));
            outlookImportData.Columns.Add("HomePhone", typeof(System.String));
            outlookImportData.Columns.Add("FaxNumber", typeof(System.String));
            outlookImportData.Columns.Add("OfficeAddress", typeof(System.String));
            outlookImportData.Columns.Add("HomeAddress", typeof(System.String));
            outlookImportData.Columns.Add("Email", typeof(System.String));
            outlookImportData.Columns.Add("Description", typeof(System.String));
            outlookImportData.Columns.Add("PictureURI", typeof(System.String));
            outlookImportData.Columns.Add("ThumbNailURI", typeof(System.String));
        }

        private void chkDeleteContactsBeforeSync_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking a box leaves the other one alone, so both may be off, but these two
            // handlers never leave both on.
            if( chkDeleteContactsBeforeSync.Checked == true )
            {
                chkCheckContactsBeforeSync.Checked = false;
            }
        }

        private void chkCheckContactsBeforeSync_CheckedChanged(object sender, EventArgs e)
        {
            if( chkCheckContactsBeforeSync.Checked == true )
            {
                chkDeleteContactsBeforeSync.Checked = false;
            }
        }

        //outlook group controls
        public void TabPageOutlookControlEnter()
        {
            try
            {
                int result = 0;
                // The wait form is closed on the success path and again in the catch, so an
                // exception while loading does not leave it open.
                splashScreenManager2.ShowWaitForm();
                CreateOutlookDatatable();
                // The return code picks the message below: 0 shows nothing, 1 shows the failure
                // text, 2 shows the limit text formatted with MaxDataLink_RowCount; any other
                // value shows nothing.
                result = CMUC.Class.OutlookContacts.AddOutlookContactsToPricateAddr.AddOutlookData(outlookImportData,MaxDataLink_RowCount);
                setOutlookContacts();
                // Closed before the switch, so no message box opens while the wait form is still
                // up.
                splashScreenManager2.CloseWaitForm();

                switch( result)
                {
                    case 0://합격
                        break;
                    case 1://불합격
                        System.Windows.Forms.MessageBox.Show(this, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("s_failed"), CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        break;

                    case 2:
                        System.Windows.Forms.MessageBox.Show(this, string.Format(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_datalink_max_contacts"), MaxDataLink_RowCount), CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        break;
                }
            }
            catch (Exception ex)
            {
                splashScreenManager2.CloseWaitForm();
                dorroTra.ExceptionLog.Dump(ex, "TabPageOutlookControlEnter");
            }
        }   
            	

        private void cbSelectMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means checkbox selection and 1 means plain row selection; any other index
            // leaves the current mode unchanged.
            switch (cbSelectMode.SelectedIndex)
            {
                case 0:

                    if (gridView2.OptionsSelection.MultiSelectMode != DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect)

                        gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

                    break;
                case 1:
                    if (gridView2.OptionsSelection.MultiSelectMode != DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect)
                        gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                    break;
            }
        }

        private void setOutlookContacts()
        {
            try
            {
                System.Data.DataRow[] rows;
                // Select() with no filter returns every row; on an empty table the load pair below
                // is skipped.
                rows = outlookImportData.Select();
                if (rows.Length > 0)
                {
                    // The pair suspends and then restores notifications, index upkeep and
                    // constraint checks on the table.
                    outlookImportData.BeginLoadData();
                    outlookImportData.EndLoadData();
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "setOutlookContacts");
            }

        }

        /// <summary>
        /// Rebuilds the selection after a click: plain click selects one row, Ctrl toggles a row,
        /// and Shift selects the range from an anchor to the clicked row. The result lives in
        /// tempselectedMemberList, and the grid is updated by rewriting the CheckBox column.
        /// </summary>
        private void DoAction(System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.gridView2.CalcHitInfo(e.Location);
                System.Data.DataRow rowData = this.gridView2.GetDataRow(hi.RowHandle);
                // This is the state before the click, and it decides whether a Ctrl click adds or
                // removes the row.
                bool bChechked = rowData.Field<bool>("CheckBox");

                // 사용자가 Row를 선택중인가 확인하는 코드
                if (hi.InRowCell == true)
                {
                    if (hi.Column.RealColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)
                    {
                        // Checkbox를 클릭했을 경우에는 Grid Event CellValueChanged 이벤트가 발생함
                    }
                    else
                    {

                        // The comparison is exact, so Ctrl+Shift matches neither branch and is
                        // handled as a plain click.
                        if (Control.ModifierKeys == Keys.Control)
                        {
                            // The last Ctrl-clicked row becomes the anchor for the next Shift
                            // click.
                            ctrlSelectDataRow = rowData;
                            if (bChechked == false)
                            {
                                if (!tempselectedMemberList.Contains(rowData))
                                    tempselectedMemberList.Add(rowData);
                            }
                            else
                            {
                                if (tempselectedMemberList.Contains(rowData))
                                    tempselectedMemberList.Remove(rowData);
                            }
                        }
                        else if (Control.ModifierKeys == Keys.Shift)
                        {
                            // With nothing selected a Shift click does nothing and returns before
                            // AcceptChanges.
                            if (tempselectedMemberList.Count() == 0)
                                return;
                            var allRows = GetAllDataRows().ToList();
                            System.Data.DataRow tempFirst = null;
                            if (ctrlSelectDataRow != null)
                            {
                                // The list is non-empty here, so its first element is always
                                // contained and the test holds; after a Ctrl click the list is
                                // therefore cut down to the Ctrl-clicked row alone.
                                if (tempselectedMemberList.Contains(tempselectedMemberList.FirstOrDefault()))
                                {
                                    tempselectedMemberList.Clear();
                                    tempselectedMemberList.Add(ctrlSelectDataRow);
                                }
                            }

                            tempFirst = tempselectedMemberList.FirstOrDefault();
                            // IndexOf gives -1 if the anchor is not among the rows the view
                            // currently shows, and the click is then ignored.
                            int firstIndex = allRows.ToList().IndexOf(tempFirst);
                            if (firstIndex < 0)
                                return;
                            int secondIndex = allRows.ToList().IndexOf(rowData);
                            // Keeps only the anchor before the range is added, so an earlier range
                            // is replaced rather than extended.
                            if (tempselectedMemberList.Count() > 1)
                                tempselectedMemberList.RemoveRange(1, tempselectedMemberList.Count() - 1);
                            // Example: anchor at index 5 and click at index 2 gives
                            // Skip(2).Take(3), adding rows 2 to 4 next to the anchor; anchor at 2
                            // and click at 5 gives Skip(2).Take(4), adding rows 2 to 5. Equal
                            // indexes add nothing beyond the anchor.
                            if (firstIndex > secondIndex)
                            {
                                foreach (var item in allRows.Skip(secondIndex).Take(firstIndex - secondIndex))
                                {
                                    var tempRow = item as System.Data.DataRow;
                                    if (!tempselectedMemberList.Contains(tempRow))
                                        tempselectedMemberList.Add(tempRow);
                                }
                            }
                            else if (firstIndex < secondIndex)
                            {
                                foreach (var item in allRows.Skip(firstIndex).Take(secondIndex - firstIndex + 1))
                                {
                                    var tempRow = item as System.Data.DataRow;
                                    if (!tempselectedMemberList.Contains(tempRow))
                                        tempselectedMemberList.Add(tempRow);
                                }
                            }
                            // The anchor is used up, so the next Shift click extends from the
                            // first row left in the list.
                            ctrlSelectDataRow = null;
                        }
                        else
                        {
                            // A plain click drops the anchor and makes the clicked row the only
                            // selection.
                            ctrlSelectDataRow = null;
                            tempselectedMemberList.Clear();
                            tempselectedMemberList.Add(rowData);
                        }

                        // Every visible row is unchecked first, so tempselectedMemberList is the
                        // only source of which rows end up checked.
                        this.ClearSelectedMembers();

                        foreach (var item in tempselectedMemberList)
                        {
                            var et = item as System.Data.DataRow;
                            et.SetField<bool>("CheckBox", true);
                        }
                    }
                    // Commits the CheckBox edits so the rows do not stay marked as modified; this
                    // also runs when the click landed on the checkbox column.
                    outlookImportData.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                LOG.Error("DoAction Exception", ex);
            }
        }

        private void ClearSelectedMembers()
        {
            var allRows = GetAllDataRows();
            foreach (var item in allRows)
            {
                if (item.Field<bool>("CheckBox"))
                {
                    item.SetField<bool>("CheckBox", false);
                }
            }
            outlookImportData.AcceptChanges();
        }

        private System.Collections.Generic.IEnumerable<System.Data.DataRow> GetAllDataRows()
        {
            // If the main view is not an AdvBandedGridView the method yields nothing. The loop
            // passes 0 to RowCount-1 as row handles, so only rows the view holds are returned, and
            // that is why IndexOf in DoAction can give -1.
            var gridView = gridControlOutlookContacts.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            if (gridView != null)
            {
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    yield return gridView.GetDataRow(i);
                }
            }
        }

        /// <summary>
        /// 선택/해제(grid의 항목)
        /// </summary>
        /// <param name="isChecked"></param>
        private void ChangeSelectionState(bool isChecked)
        {
            // Works on the grid's own selected rows instead of tempselectedMemberList. It writes
            // through the DataRowView and, unlike DoAction, does not call AcceptChanges.
            int[] selectedRows = this.gridView2.GetSelectedRows();
            foreach (int handle in selectedRows)
            {
                var rowData = gridView2.GetRow(handle) as System.Data.DataRowView;
                rowData["CheckBox"] = isChecked;
            }

            this.gridView2.RefreshData();
        }

        void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            bool isCheck = true;
            DevExpress.XtraEditors.CheckEdit checkBox = sender as DevExpress.XtraEditors.CheckEdit;
            bool isChecked = checkBox.Checked;

            if (isChecked == false)
            {
            }
            else if (isChecked == isCheck)
            {
            }
        }
        private void gridControlOutlookContacts_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void advBandedGridView2_MouseDown(object sender, MouseEventArgs e)
        {
            //새로운 함수로 추가 
            this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() => DoAction(e)));
        }

        private void advBandedGridView2_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }

        private void advBandedGridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Called for each cell being drawn; checked rows get the focused-row back colour, and
        /// Color.Empty returns the others to the default appearance.
        /// </summary>
        private void advBandedGridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            System.Data.DataRow rowData = view.GetDataRow(e.RowHandle);
            try
            {

                if (rowData.Field<bool>("CheckBox"))
                {
                    e.Appearance.BackColor = gridView2.Appearance.FocusedRow.BackColor;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.Empty;
                }


            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so drawing the remaining cells goes on.
                LOG.Error("advBandedGridView2_RowCellStyle Exception", ex);
            }
        }

    }
}

#pragma warning restore 1591
