using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Form.Main;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using LibNCB_Skin;
using dorroTra;

namespace CMUC.Form.Common
{
    public partial class FrmOption : XtraForm
    {
        #region - UploadAddr - 연락처업로드(BackgroundWorker)

        /// <summary>
        /// Runs as the worker's DoWork, so the splash form is shown and closed here. Rows are read
        /// from the banded grid's main view by column name, and each kept row goes out as its own
        /// frmMain.RequestAddressBooksCreate call.
        /// </summary>
        private void UploadAddr_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm2));
                LOG.Error("----------------------------------------------------------------- UploadAddr_DoWork Start");

                BandedGridView view = (BandedGridView)this.gridControlExcelData.MainView;

                for (int i = 0; i < view.DataRowCount; i++)
                {
                    DataRow row = view.GetDataRow(i);

                    // Example: a row with a Name and only OfficePhone is sent, but a row with a
                    // Name and both phones empty is skipped. DBNull cells become empty strings
                    // through ToString, so they count as empty here.
                    if (string.IsNullOrEmpty(row["Name"].ToString()) || (string.IsNullOrEmpty(row["MobilePhone"].ToString()) && string.IsNullOrEmpty(row["OfficePhone"].ToString())))
                        continue;

                    // The field order here is fixed and differs from the column order in
                    // CreateExcelDatatable, so fields are picked by name and never by index. The
                    // string ends with one extra empty field. Unlike the Outlook sync record, it
                    // has no PictureURI or group number.
                    string rowdata = row["Name"].ToString() + '\u0001'
                                   + row["Position"] + '\u0001'
                                   + row["Company"] + '\u0001'
                                   + row["OrganizerName"] + '\u0001'
                                   + row["MobilePhone"] + '\u0001'
                                   + row["OfficePhone"] + '\u0001'
                                   + row["FaxNumber"] + '\u0001'
                                   + row["HomePhone"] + '\u0001'
                                   + row["Email"] + '\u0001'
                                   + row["OfficeAddress"] + '\u0001'
                                   + row["HomeAddress"] + '\u0001'
                                   + '\u0001';
                    frmMain.RequestAddressBooksCreate(rowdata);
                }

            }
            catch (Exception ex)
            {
                // An exception stops the loop. Rows sent before it stay sent, and the rest are not
                // sent.
                ExceptionLog.Dump(ex, "UploadAddr_DoWork");
            }
            finally
            {
                // Closes the splash form both after a full run and after a caught exception.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }

        /// <summary>
        /// Empty handler: DoWork reports no progress.
        /// </summary>
        private void UploadAddr_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void UploadAddr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Disposes the worker after every run, including runs whose exception DoWork caught.
            this.UploadAddrThreadAsync.Dispose();
        }

        #endregion

        #region -- Excel Export To DataTable -- 연락처업로드(EXCEL -> DataTable)
        /// <summary>
        /// Replaces excelImportData with a new empty table on each call, so any earlier imported
        /// rows are dropped. Every column is a string.
        /// </summary>
        private void CreateExcelDatatable()
        {
            excelImportData = new DataTable();

            // excelImportData columns
            excelImportData.Columns.Add("Name", typeof(System.String));
            // These column names must match the keys UploadAddr_DoWork reads. Renaming one here
            // makes the indexer there throw for that name.
            excelImportData.Columns.Add("Company", typeof(System.String));
            excelImportData.Columns.Add("OrganizerName", typeof(System.String));
            excelImportData.Columns.Add("Position", typeof(System.String));
            excelImportData.Columns.Add("OfficePhone", typeof(System.String));
            excelImportData.Columns.Add("MobilePhone", typeof(System.String));
            excelImportData.Columns.Add("HomePhone", typeof(System.String));
            excelImportData.Columns.Add("FaxNumber", typeof(System.String));
            excelImportData.Columns.Add("OfficeAddress", typeof(System.String));
            excelImportData.Columns.Add("HomeAddress", typeof(System.String));
            excelImportData.Columns.Add("Email", typeof(System.String));
        }

        #endregion
        #region -- 연락처 내보내기 --

        /// <summary>
        /// Upload controls are turned off through UploadingAddr(false) while
        /// ExcelControl.ExportFile runs on this thread. They are turned back on once it returns.
        /// </summary>
        private void btnPrivateAddrExport_Click(object sender, EventArgs e)
        {
            UploadingAddr(false);
            CMUC.Class.Common.ExcelControl.ExportFile(frmMain, splashScreenManager2);
            UploadingAddr(true);
        }

        /// <summary>
        /// Ties the interval editor to the checkbox. Unchecking only disables the editor and leaves
        /// its value unchanged.
        /// </summary>
        private void chkAutoLogout_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoLogout.Checked == true)
            {
                txtEditAutoLogoutInterval.Enabled = true;
            }
            else
            {
                txtEditAutoLogoutInterval.Enabled = false;
            }

        }

        #endregion
        /// <summary>
        /// The title is "CRM " plus the localized "text_configuration" string and is passed by ref
        /// to Contacts32Dll.Configure. The returned integer is only logged at debug level.
        /// </summary>
        private void btnClickToCallOption_Click(object sender, EventArgs e)
        {
            try
            {
                string title = "CRM " + Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_configuration");

                int result = Class.Mondago.Contacts32Dll.Configure(ref title);
                if (LOG.IsDebugEnabled) LOG.Debug("btnClickToCallOption_Click -> 환경설정" + result);
            }

            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "btnClickToCallOption_Click");
            }
        }

        /// <summary>
        /// Unchecking disables the quick menu option and also clears its check, so it never stays
        /// on without the display checkbox. Checking again only re-enables it and does not restore
        /// the old check.
        /// </summary>
        private void chEditDisplayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (chEditDisplayCheckBox.Checked == true)
            {
                chEditDisplayQuickMenu.Enabled = true;
            }
            else
            {
                chEditDisplayQuickMenu.Enabled = false;

                if (chEditDisplayQuickMenu.Checked == true)
                {
                    chEditDisplayQuickMenu.Checked = false;
                }
            }
        }

        /// <summary>
        /// Unchecking disables both CRM buttons and the popup option, and clears the popup check.
        /// Checking re-enables all three but leaves the popup unchecked.
        /// </summary>
        private void chkUseCRM_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseCRM.Checked == true)
            {
                btnMondagoSearch.Enabled = true;
                chkUseCRMPopUp.Enabled = true;
                btnClickToCallOption.Enabled = true;
            }
            else
            {
                chkUseCRMPopUp.Enabled = false;
                btnMondagoSearch.Enabled = false;

                chkUseCRMPopUp.Checked = false; ;
                btnClickToCallOption.Enabled = false;
            }
        }

        /// <summary>
        /// Shows White when enabled and a light grey (237, 234, 234) when disabled.
        /// btnClickToCallOption_EnabledChanged uses the same two colours.
        /// </summary>
        private void btnMondagoSearch_EnabledChanged(object sender, EventArgs e)
        {
            if (this.btnMondagoSearch.Enabled)
                btnMondagoSearch.Appearance.BackColor = Color.White;
            else
                btnMondagoSearch.Appearance.BackColor = Color.FromArgb(237, 234, 234);
        }

        private void btnClickToCallOption_EnabledChanged(object sender, EventArgs e)
        {
            if (this.btnClickToCallOption.Enabled)
                btnClickToCallOption.Appearance.BackColor = Color.White;
            else
                btnClickToCallOption.Appearance.BackColor = Color.FromArgb(237, 234, 234);
        }

        /// <summary>
        /// Passes a localized "CRM " title and an empty reserved string by ref to
        /// Contacts32Dll.AddressBook. The result is only logged.
        /// </summary>
        private void btnMondagoSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string title = "CRM " + CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_dir_title");
                string reserved = "";

                int result = Class.Mondago.Contacts32Dll.AddressBook(ref title, ref reserved);

                LOG.Debug("[SetMondago] :: Mondago Addr Search(FrmOption) : " + result);
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "btnMondagoSearch_Click");
            }
        }

        /// <summary>
        /// Syncs only the selected Outlook grid rows. Records are queued on frmMain, and only the
        /// first one is handed to frmMain here.
        /// </summary>
        private void sbtDoDataLink_Click(object sender, EventArgs e)
        {
            GridView gridviewOutlook = (GridView)this.gridControlOutlookContacts.MainView;
            int[] selectedRowIndexes = gridviewOutlook.GetSelectedRows();

            // Returns before any delete request when nothing is selected, so existing contacts are
            // never removed by an empty sync.
            if (selectedRowIndexes.Count() <= 0)
            {
                System.Windows.Forms.MessageBox.Show(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_outlook_selected_contacts"), CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            if (this.chkDeleteContactsBeforeSync.Checked == true)
            {
                // 아웃룩 연락처 동기화 전, 기존 연락처 지우기
                try
                {
                    // If this delete request throws, the whole sync is abandoned without a message
                    // and nothing is queued.
                    frmMain.RequestAddressBooksDelete("-1", "1");
                }
                catch
                {
                    return;
                }

            }

            // The queue is shared with frmMain and is created only when it is still null. Records
            // left in it from earlier are kept and sit ahead of the new ones.
            if (frmMain.addressBookQueue == null)
            {
                frmMain.addressBookQueue = new Queue();
            }

            if (gridviewOutlook.DataRowCount > 0)
            {
                try
                {
                    this.UploadingAddr(false);

                    // The description counts "done/total". With 3 selected rows it shows 0/3, 1/3,
                    // 2/3, 3/3. A skipped row leaves no update, so if the second row is skipped
                    // the display jumps from 1/3 to 3/3.
                    splashScreenManager2.ShowWaitForm();
                    splashScreenManager2.SetWaitFormDescription(String.Format("{0}/{1}", 0, selectedRowIndexes.Length));

                    for (int i = 0; i < selectedRowIndexes.Length; i++)
                    {
                        DataRow drow = gridviewOutlook.GetDataRow(selectedRowIndexes[i]);

                        if (string.IsNullOrEmpty(drow["Name"].ToString()) || (string.IsNullOrEmpty(drow["MobilePhone"].ToString()) && string.IsNullOrEmpty(drow["OfficePhone"].ToString())))
                            continue;

                        // Same field order as the Excel upload, plus PictureURI and a group number
                        // fixed at "1", then a trailing empty field.
                        string addr = drow["Name"].ToString() + '\u0001'//name
                                    + drow["Position"] + '\u0001'//position
                                    + drow["Company"] + '\u0001'//companyName
                                    + drow["OrganizerName"] + '\u0001'//OrganizerName
                                    + drow["MobilePhone"] + '\u0001'//PhoneNo
                                    + drow["OfficePhone"] + '\u0001'//Tel
                                    + drow["FaxNumber"] + '\u0001'//faxNumber
                                    + drow["HomePhone"] + '\u0001'//Home Phone
                                    + drow["Email"] + '\u0001'//EMAIL
                                    + drow["OfficeAddress"] + '\u0001'//COMPADD
                                    + drow["HomeAddress"] + '\u0001'//EXADD
                                    + drow["PictureURI"] + '\u0001'//PictureURI
                                    + "1" + '\u0001'//Group Num
                                    + '\u0001';
                        frmMain.addressBookQueue.Enqueue(addr);

                        splashScreenManager2.SetWaitFormDescription(String.Format("{0}/{1}", i + 1, selectedRowIndexes.Length));
                    }
                    // Only the first queued record is dequeued and passed to
                    // PrivateAddressBookParsing. The others remain in frmMain.addressBookQueue. If
                    // every selected row was skipped, nothing is parsed and the splash description
                    // is set to "Stop" instead.
                    if (frmMain.addressBookQueue.Count > 0)
                        frmMain.PrivateAddressBookParsing((string)frmMain.addressBookQueue.Dequeue());
                    else
                        SetSplashScreenManagerDesc("Stop");
                    if (LOG.IsDebugEnabled) LOG.Debug("sbtDoDataLink_Click :: addressBookQueue Count " + frmMain.addressBookQueue.Count.ToString());
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "sbtDoDataLink_Click");
                }
            }
        }

        #region - Form Event  -

        /// <summary>
        /// Empty handler: activation changes nothing on this form.
        /// </summary>
        private void FrmOption_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler: deactivation changes nothing either.
        /// </summary>
        private void FrmOption_Deactivate(object sender, EventArgs e)
        {
        }
        #endregion

        #region - 단축키 -

        /// <summary>
        /// The three shortcut combo boxes are enabled and disabled together. Their selections stay
        /// as they are.
        /// </summary>
        private void chkShortcutKeyUse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShortcutKeyUse.Checked == true)
            {
                cbShortcutKeyStop.Enabled = true;
                cbShortcutKeyStart.Enabled = true;
                cbShortcutKey.Enabled = true;
            }
            else
            {
                cbShortcutKeyStop.Enabled = false;
                cbShortcutKeyStart.Enabled = false;
                cbShortcutKey.Enabled = false;
            }
        }

        /// <summary>
        /// A change in one combo rebuilds the item lists of the other two. The changed combo's own
        /// list is left alone so its selection stays valid.
        /// </summary>
        private void cbShortcutKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbShortcutKeyStart.Properties.Items.Clear();
            cbShortcutKeyStop.Properties.Items.Clear();

            cbShortcutKeyStart.Properties.Items.AddRange(SetShortCutComboBoxItems());
            cbShortcutKeyStop.Properties.Items.AddRange(SetShortCutComboBoxItems());

        }

        /// <summary>
        /// Same pattern for the start key: cbShortcutKey and cbShortcutKeyStop are rebuilt without
        /// the keys now selected.
        /// </summary>
        private void cbShortcutKeyStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbShortcutKey.Properties.Items.Clear();
            cbShortcutKeyStop.Properties.Items.Clear();

            cbShortcutKey.Properties.Items.AddRange(SetShortCutComboBoxItems());
            cbShortcutKeyStop.Properties.Items.AddRange(SetShortCutComboBoxItems());
        }

        /// <summary>
        /// Same pattern for the stop key: cbShortcutKeyStart and cbShortcutKey are rebuilt.
        /// </summary>
        private void cbShortcutKeyStop_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbShortcutKeyStart.Properties.Items.Clear();
            cbShortcutKey.Properties.Items.Clear();

            cbShortcutKeyStart.Properties.Items.AddRange(SetShortCutComboBoxItems());
            cbShortcutKey.Properties.Items.AddRange(SetShortCutComboBoxItems());
        }

        /// <summary>
        /// Returns shortkeyItems as strings, leaving out any item equal to the current selection of
        /// any of the three combos. A null or empty selection leaves nothing out. Example: items A,
        /// B, C, D with Start = A, Key = C and no Stop selection gives B, D.
        /// </summary>
        private object[] SetShortCutComboBoxItems()
        {
            ArrayList array = new ArrayList();

            // Callers build a new array for each target combo. The selections do not change in
            // between, so both rebuilt lists match.
            for (int i = 0; i < this.shortkeyItems.Length; i++)
            {
                if (this.cbShortcutKeyStart.SelectedItem != null && !string.IsNullOrEmpty((this.cbShortcutKeyStart.SelectedItem.ToString())) && this.shortkeyItems[i].ToString().Equals((this.cbShortcutKeyStart.SelectedItem.ToString())))
                {
                    continue;
                }
                else if (this.cbShortcutKey.SelectedItem != null && !string.IsNullOrEmpty((this.cbShortcutKey.SelectedItem.ToString())) && this.shortkeyItems[i].ToString().Equals((this.cbShortcutKey.SelectedItem.ToString())))
                {
                    continue;
                }
                else if (this.cbShortcutKeyStop.SelectedItem != null && !string.IsNullOrEmpty((this.cbShortcutKeyStop.SelectedItem.ToString())) && this.shortkeyItems[i].ToString().Equals((this.cbShortcutKeyStop.SelectedItem.ToString())))
                {
                    continue;
                }
                array.Add(this.shortkeyItems[i].ToString());
            }
            return array.ToArray();
        }

        #endregion

        /// <summary>
        /// Enables the receive popup group box only while the receive function checkbox is checked.
        /// </summary>
        private void chkCTIUseRecvFunc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCTIUseRecvFunc.Checked == true)
            {
                GroupBoxRevPopup.Enabled = true;
            }
            else
            {
                GroupBoxRevPopup.Enabled = false;
            }

        }

        /// <summary>
        /// Standard designer dispose: the components container is disposed only on an explicit
        /// Dispose call, and the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
