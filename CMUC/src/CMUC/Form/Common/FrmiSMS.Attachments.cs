/*
 * Handles the iSMS form's drag-and-drop, attachments and file transfers. Users dropped from a tree
 * list become recipient rows. Files dropped or picked become attachment rows after a count, size
 * and duplicate check. Downloads get a free file name and are passed to the shared chat file
 * transfer service. The service's start and progress events are matched to attachment rows by
 * invoke id, and are tracked in sendFileHash and downLoadFileHash. Those two maps keep the form
 * from closing while a transfer is under way.
 */
#define USE_TRY

using CMUC.Class;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Net.ChatFile;
using CMUC.Services;
using CMUC.Services.Impl;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using LibNCB_Skin;
using log4net;
using nexusXMPP;
using dorroTra;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CMUC.Form.Common
{
    public partial class FrmiSMS : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        public event EventHandler DragDropCompleted;

        #region Drag&Drop이벤트

        /// <summary>
        /// Adds each dropped user as an iSMS recipient. The drop is ignored while
        /// iSmsFromStorageBoolean is set, and DragDropCompleted is not raised in that case. Any
        /// exception is swallowed without logging. The finally block still raises
        /// DragDropCompleted, including when the restructured list is null.
        /// </summary>
        private void iSMSGridControl_DragDrop(object sender, DragEventArgs ev)
        {
            if (iSmsFromStorageBoolean) return;

            AdvBandedGridView gridView = iSMSGridControl.MainView as AdvBandedGridView;
            try
            {
                List<DataRow> treelistUserDRes = m_mainFrm.restructureUserDataRows(ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);
                if (treelistUserDRes == null) return;

                // Skips the signed-in user's own id and blank ids, so only other real users reach
                // AddToUserTable.
                foreach (string userId in treelistUserDRes.Select(D => D.Field<string>("User_Id")).Where(userId => userId != m_mainFrm.UserInfo.USER_ID && string.IsNullOrWhiteSpace(userId) == false))
                {
                    // Adding stops once the grid holds m_iSMSMaxCount - 1 rows. With a max of 5,
                    // the loop shows the notice and breaks when the fourth row is already present,
                    // so further users in the same drop are dropped.
                    if (gridView.DataRowCount >= m_iSMSMaxCount - 1)
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    AddToUserTable(userId);

                    // Sleep(0) gives up the rest of the thread's time slice between rows.
                    Thread.Sleep(0);
                }

                // Refreshed after the loop so the drop hint hides once at least one recipient row
                // exists.
                iSMSPanelControlDragDropVisible();
            }
            catch
            { return; }
            finally
            { RaiseDragDropCompleted(); }
        }

        /// <summary>
        /// The "drag here" hint panel is visible only while the recipient grid has no data rows.
        /// </summary>
        private void iSMSPanelControlDragDropVisible()
        {
            if (advGridViewiSMS.DataRowCount > 0)
            {
                panelControlDragDrop.Visible = false;
            }
            else
            {
                panelControlDragDrop.Visible = true;
            }
        }

        /// <summary>
        /// Shows a hand cursor over the FileDelete column of the attachment grid. Off a data cell,
        /// the form's own cursor is reset instead of the grid's.
        /// </summary>
        private void advGridViewAttachedFile_MouseMove(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || hitInfo.Column == null)
            {
                Cursor = Cursors.Default;
                return;
            }

            if (hitInfo.Column.FieldName == "FileDelete")
                iSMSAttachedfileGridControl.Cursor = Cursors.Hand;
            else
                iSMSAttachedfileGridControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A plain left click on a row's Delete column removes that recipient. downHitInfo is
        /// cleared on every press, so it is set only by an unmodified left click on a data row.
        /// Exceptions in the removal are logged rather than thrown.
        /// </summary>
        private void adviSMS_MouseDown(object sender, MouseEventArgs e)
        {

            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView == null)
                return;

            downHitInfo = null;

            GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));
            // Any held modifier key (Shift, Ctrl, Alt) cancels the click handling after
            // downHitInfo has been cleared.
            if (ModifierKeys != Keys.None)
                return;

            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
            {
                downHitInfo = hitInfo;

                try
                {
                    if (downHitInfo.Column.Caption.Trim() == "Delete")
                    {
                        string userSeq = advGridViewiSMS.GetRowCellDisplayText(hitInfo.RowHandle, "User_Id").ToString();

                        // Single quotes in the id are doubled so the value stays one string
                        // literal in the DataTable filter expression.
                        DataRow[] removeRows = ismsUsersTable.Select(string.Format("User_Id = '{0}'", userSeq.Replace("'", "''")));
                        if (removeRows.Length == 0) return;

                        // AcceptChanges after Delete removes the row from the table for good,
                        // rather than leaving it in the Deleted state.
                        removeRows[0].Delete();

                        ismsUsersTable.AcceptChanges();
                    }

                    iSMSPanelControlDragDropVisible();
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "adviSMS_MouseDown");
                }
            }
        }

        /// <summary>
        /// Starts a download through the shared service, unless a started, non-upload transfer with
        /// the same fileId already exists. With no saveFilePath, the file goes to the root file
        /// folder under a name that avoids an existing file. Errors are logged, not thrown.
        /// </summary>
        private void FileDownLoad(string fileId, string fileName, string sendUserId, string saveFilePath = "")
        {
            try
            {
                if (chatFileTransferService.ChatFileTransferList.Any(cl => cl.Status == ChatFileTransferStatus.Started && cl.IsUpload == false && cl.FileId == fileId))
                {
                    SpecialMessageBoxOK(MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MultiLanguageUtil.m_ResourceManager.GetString("msg_selected_file_already_downloading"), MessageBoxIcon.Information);
                    return;
                }

                FileInfo fileinfo = null;
                string targetFileName = string.Empty;

                if (string.IsNullOrWhiteSpace(saveFilePath))
                {
                    string targetPath = Path.Combine(UceLibrary.GetRootFileFolder(), fileName);
                    fileinfo = new FileInfo(targetPath);

                    var filenameWithoutExt = Path.GetFileNameWithoutExtension(fileName);
                    var fileExtName = Path.GetExtension(fileName);

                    targetFileName = fileinfo.FullName;

                    if (fileinfo.Exists)
                    {
                        // Greedy ".*" makes the match land on the last "(digits)" in the path. For
                        // example, "report (2).pdf" gives Num "2", so num is 3 and the name
                        // becomes "report (3).pdf".
                        Regex regex = new Regex(@".*\((?<Num>\d*)\)");

                        Match match = regex.Match(targetPath);
                        if (match.Success)
                        {
                            string countStr = match.Groups["Num"].Value;
                            int num = int.Parse(countStr) + 1;

                            int preParenthesisIndex = targetPath.LastIndexOf("(" + countStr + ")");
                            targetPath = string.Format("{0}({1}){2}", targetPath.Substring(0, preParenthesisIndex), num, fileExtName);
                        }
                        else
                        {
                            // A name with no "(n)" part gets " (2)" added before the extension, so
                            // an existing "report.pdf" becomes "report (2).pdf".
                            targetPath = Path.Combine(UceLibrary.GetRootFileFolder(), filenameWithoutExt + " (2)" + fileExtName);
                        }

                        var customFileInfo = new FileInfo(targetPath);

                        targetFileName = targetPath;
                        // fileName is replaced with the new name so the service receives the same
                        // name that is written to disk.
                        fileName = customFileInfo.Name;
                    }
                }
                else
                {
                    // An explicit save path is used as given, with no renaming even if the file
                    // already exists.
                    fileinfo = new FileInfo(saveFilePath);
                    targetFileName = fileinfo.FullName;
                }

                IChatFileTransfer cFile = chatFileTransferService.Download(fileName, fileId, targetFileName, m_mainFrm.UserInfo.USER_ID, m_mainFrm.UserInfo.USER_ORGANIZERID, sendUserId, "isms");
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "FileDownLoad");
            }
        }

        /// <summary>
        /// Shows the box on a thread-pool task with no owner window. The calling thread blocks
        /// until the user dismisses it.
        /// </summary>
        private void SpecialMessageBoxOK(string title, string message, MessageBoxIcon icon)
        {
            System.Threading.Tasks.Task showMessageBox = System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                MessageBox.Show(message, title, MessageBoxButtons.OK, icon);
            });
            System.Threading.Tasks.Task.WaitAll(showMessageBox);
        }

        /// <summary>
        /// Works the same way as SpecialMessageBoxOK, blocking until the box closes. Returns true
        /// only when the user picks Yes.
        /// </summary>
        private bool SpecialMessageBoxYesNo(string title, string message)
        {
            System.Threading.Tasks.Task<DialogResult> showMessageBox = System.Threading.Tasks.Task.Factory.StartNew<DialogResult>(() =>
            {
                return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            });
            System.Threading.Tasks.Task.WaitAll(showMessageBox);

            return (showMessageBox.Result == DialogResult.Yes);
        }


        #endregion

        #region Form 이벤트

        /// <summary>
        /// Closing is cancelled while either transfer map holds an entry. Otherwise fileInvokeHash
        /// is cleared and the main window goes back to the tab that was selected before this form.
        /// </summary>
        private void form_closing(object sender, FormClosingEventArgs e)
        {
            if (sendFileHash.Count > 0 || downLoadFileHash.Count > 0)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_file_seding_close_after_cancel"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            else
            {
                fileInvokeHash.Clear();
                m_mainFrm.ChangeMainTab(prevSelectedMainTab, false);
            }
        }

        private void checkEditPre_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the main window to the presence tab only when the box becomes checked;
            // unchecking does nothing here.
            if (checkEditPre.Checked) m_mainFrm.ChangeMainTab("xTabPresence", true);
        }

        private void checkEditOrg_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditOrg.Checked) m_mainFrm.ChangeMainTab("xTabDirectory", true);
        }

        private void checkEditPre_MouseClick(object sender, MouseEventArgs e)
        {
            // If a click leaves the box unchecked, it is set back to checked; the CheckedChanged
            // handler then switches the tab.
            if (!checkEditPre.Checked) checkEditPre.Checked = true;
        }

        private void checkEditOrg_MouseClick(object sender, MouseEventArgs e)
        {
            if (!checkEditOrg.Checked) checkEditOrg.Checked = true;
        }

        #endregion

        #region 이벤트핸들러

        /// <summary>
        /// Raised from the finally blocks of both drop handlers, so listeners hear about every drop
        /// that got past the early guards.
        /// </summary>
        private void RaiseDragDropCompleted()
        {
            if (DragDropCompleted != null)
                DragDropCompleted(this, EventArgs.Empty);
        }

        private void description_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three Gray handlers give hover, normal and pressed shades. Each casts sender to
        /// MySimpleButton, so they must only be attached to that control type.
        /// </summary>
        private void GrayMouseEnter(object sender, EventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void GrayMouseLeave(object sender, EventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void GrayMouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(51, 51, 51);
        }

        /// <summary>
        /// Shows a hand cursor over the Delete_Image column of the recipient grid, mirroring the
        /// attachment grid handler.
        /// </summary>
        private void advGridViewiSMS_MouseMove(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || hitInfo.Column == null)
            {
                Cursor = Cursors.Default;
                return;
            }

            if (hitInfo.Column.FieldName == "Delete_Image")
                iSMSGridControl.Cursor = Cursors.Hand;
            else
                iSMSGridControl.Cursor = Cursors.Default;
        }

        /// <summary>
        /// When the text goes past Commons.m_memoEditMaxLength, shows the limit and cuts the text
        /// with CheckTextMaxLength. It then moves the caret to the end and scrolls to it, since
        /// replacing Text would otherwise leave the caret at the start.
        /// </summary>
        private void description_KeyUp(object sender, KeyEventArgs e)
        {

            if (description.Text.Length > Commons.m_memoEditMaxLength)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(m_mainFrm.m_msg_main_memo_0017, Commons.m_memoEditMaxLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                description.Text = ValidationCheck.CheckTextMaxLength(description.Text, Commons.m_memoEditMaxLength);
                description.Select(description.Text.Length, 0);
                description.DeselectAll();
                description.ScrollToCaret();
            }
        }

        /// <summary>
        /// Validates a batch of file paths and adds them all, or none, to the attachment table. The
        /// limits are checked before duplicates, so a batch breaking both shows only the limit
        /// message. A single path already in the table rejects the whole batch. A path that cannot
        /// be read (FileInfo.Length throws) ends in the catch, which logs it.
        /// </summary>
        private void iSMSAttachedFileControl(string[] fileNames)
        {
            try
            {
                bool bCheck = false;
                // Summed in bytes across the new files only, then compared with
                // m_MAX_IMAGE_FILE_BYTE below.
                double AllFileByteSize = 0;
                for (int i = 0; i < fileNames.Length; i++)
                {
                    var selectRows = attachedFileTable.Select(string.Format("FilePath = '{0}'", fileNames[i].Replace("'", "''")));
                    if (selectRows.Length > 0)
                        bCheck = true;

                    var fileInfo = new FileInfo(fileNames[i]);
                    AllFileByteSize += fileInfo.Length;
                }

                // The file-count limit counts the grid rows plus the newly chosen files, so the
                // total never goes over 10. The size limit is checked
                // against the total of the newly chosen files only, not against files already
                // attached.
                if (advGridViewAttachedFile.DataRowCount + fileNames.Length > 10 || fileNames.Length > 10 || AllFileByteSize > m_mainFrm.m_MAX_IMAGE_FILE_BYTE)
                {
                    LOG.InfoFormat("File Count : {0}, File Size : {1}", (advGridViewAttachedFile.DataRowCount + 1).ToString(), AllFileByteSize.ToString());

                    MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_attachFile_limit_desc"), UceLibrary.GetFileSize(m_mainFrm.m_MAX_IMAGE_FILE_BYTE)), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (bCheck)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_setting_already_exist_file"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        AddToAttachedFileTable(fileNames);

                        // Refreshed after adding so the attachment drop hint hides once rows
                        // exist.
                        attachedFilePanelControlDragDropVisible();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "iSMSAttachedFileControl");
            }
        }

        /// <summary>
        /// Ignored while iSmsFromFileStorageBoolean is set, or when the drop carries no file paths;
        /// neither case raises DragDropCompleted.
        /// </summary>
        private void iSMSAttachedfileGridControl_DragDrop(object sender, DragEventArgs e)
        {
            if (iSmsFromFileStorageBoolean) return;

            string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);

            if (fileNames == null || fileNames.Length == 0)
            {
                return;
            }

            try
            {
                iSMSAttachedFileControl(fileNames);
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "iSMSAttachedfileGridControl_DragDrop");
            }
            finally
            { RaiseDragDropCompleted(); }
        }

        /// <summary>
        /// The button has two roles chosen by its current text. When the text is the "my PC"
        /// resource, it opens a multi-select file picker feeding iSMSAttachedFileControl. Otherwise
        /// it leaves file-storage mode and cancels every attachment.
        /// </summary>
        private void btnAttachedFileCancel_Click(object sender, EventArgs e)
        {
            if (btnAttachedFileCancel.Text.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_my_pc")))
            {
                using (OpenFileDialog od = new OpenFileDialog())
                {
                    od.Title = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_function_use");

                    od.Filter = "All Files (*.*)|*.*";

                    od.Multiselect = true;

                    if (od.ShowDialog() == DialogResult.OK)
                    {
                        iSMSAttachedFileControl(od.FileNames);
                    }

                    od.Dispose();
                }
            }
            else
            {
                // Recipient editing (gridBand5 and the storage flag) is restored only when uuid is
                // blank. File-storage mode is always cleared.
                if (string.IsNullOrWhiteSpace(uuid))
                {
                    advGridViewiSMS.Bands["gridBand5"].Visible = true;

                    iSmsFromStorageBoolean = false;
                }

                iSmsFromFileStorageBoolean = false;
                description.Properties.ReadOnly = false;

                ShowCaret(description.Handle);

                // Select() returns a separate array, so the loop keeps working even if
                // AttachedFileCancel changes the table's rows.
                var attachedFileRows = attachedFileTable.Select();
                if (attachedFileRows.Length > 0)
                {
                    for (int i = 0; i < attachedFileRows.Length; i++)
                    {
                        AttachedFileCancel(attachedFileRows[i]["FileUUID"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Calls AttachedFileCancel with the FileUUID of every attachment row, iterating a snapshot
        /// array taken before any cancel runs.
        /// </summary>
        private void CancelAllFileTransfer()
        {
            var attachedFileRows = attachedFileTable.Select();
            if (attachedFileRows.Length > 0)
            {
                for (int i = 0; i < attachedFileRows.Length; i++)
                {
                    AttachedFileCancel(attachedFileRows[i]["FileUUID"].ToString());
                }
            }
        }

        /// <summary>
        /// Allows a copy effect only for a real file drop, and only when the form is not in
        /// file-storage mode; this matches the guards in the drop handler.
        /// </summary>
        private void iSMSAttachedfileGridControl_DragEnter(object sender, DragEventArgs e)
        {
            string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);

            if (fileNames == null || fileNames.Length == 0)
            {
                e.Effect = DragDropEffects.None;
            }
            else if (iSmsFromFileStorageBoolean)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// The attachment drop hint is visible only while the attachment grid has no data rows.
        /// </summary>
        private void attachedFilePanelControlDragDropVisible()
        {
            if (advGridViewAttachedFile.DataRowCount > 0)
            {
                panelControlDragDropAttachFile.Visible = false;
            }
            else
            {
                panelControlDragDropAttachFile.Visible = true;
            }
        }

        #endregion

        #region Send & Recieve
        /// <summary>
        /// Gets the shared transfer service on first use and subscribes the three handlers. Each
        /// call adds the handlers again, so it should be paired with
        /// UnRegistFileTransferServiceEventHandler.
        /// </summary>
        private void RegistFileTransferServiceEventHandler()
        {
            if (this.chatFileTransferService == null)
            {
                this.chatFileTransferService = UCServiceManager.SharedManager.ChatFileTransferService;
            }

            this.chatFileTransferService.ChatFileTransferStarted += new EventHandler<ChatFileTransferStartedEventArgs>(iSMSSendFileTransferService_iSMSSendFileTransferStarted);
            this.chatFileTransferService.ChatFileTransferring += new EventHandler<ChatFileTransferringEventArgs>(iSMSSendFileTransferService_iSMSSendFileTransferring);
            this.chatFileTransferService.ChatFileTransferFinished += new EventHandler<ChatFileTransferFinishedEventArgs>(iSMSSendFileTransferService_iSMSSendFileTransferFinished);
        }

        private void UnRegistFileTransferServiceEventHandler()
        {
            if (this.chatFileTransferService != null)
            {
                // Unsubscribing with new delegates works because delegate equality compares target
                // and method.
                this.chatFileTransferService.ChatFileTransferStarted -= new EventHandler<ChatFileTransferStartedEventArgs>(iSMSSendFileTransferService_iSMSSendFileTransferStarted);
                this.chatFileTransferService.ChatFileTransferring -= new EventHandler<ChatFileTransferringEventArgs>(iSMSSendFileTransferService_iSMSSendFileTransferring);
                this.chatFileTransferService.ChatFileTransferFinished -= new EventHandler<ChatFileTransferFinishedEventArgs>(iSMSSendFileTransferService_iSMSSendFileTransferFinished);
                // Cleared so the next register call fetches the shared service again.
                this.chatFileTransferService = null;
            }
        }

        //파일 업로드/다운로드 시작했을 때
        private void iSMSSendFileTransferService_iSMSSendFileTransferStarted(object sender, ChatFileTransferStartedEventArgs e)
        {
            // Locks attachedFileTable, the same lock the progress handler takes, so start and
            // progress updates to rows and maps never interleave.
            lock (attachedFileTable)
            {
                try
                {
                    LOG.Info("chatFileTransferService_ChatFileTransferStarted" + e.ChatFileTransfer.LocalFilePath);

                    // Resetting firstStart on every start lets the next download progress event
                    // commit table changes once.
                    if (firstStart != 0)
                    {
                        firstStart = 0;
                    }

                    if (e.ChatFileTransfer.IsUpload)
                    {
                        // Uploads are tracked only when their invoke id is in fileInvokeHash. The
                        // row is found by local path and its FileUUID is set to the invoke id,
                        // which is the key the progress handler searches on.
                        if (fileInvokeHash.Count > 0)
                        {
                            if (fileInvokeHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                            {
                                var matchingRows1 = attachedFileTable.Select(String.Format(@"FilePath = '{0}'", e.ChatFileTransfer.LocalFilePath.Replace("'", "''")));
                                if (matchingRows1.Length == 0)
                                    return;

                                matchingRows1[0]["FileUUID"] = e.ChatFileTransfer.InvokeId;
                                sendFileHash.Add(e.ChatFileTransfer.InvokeId, e.ChatFileTransfer.LocalFilePath);
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // A download row is found by FileUri equal to the transfer's FileId. It
                        // then receives the local path and invoke id, and the id is recorded in
                        // downLoadFileHash.
                        var matchingRows2 = attachedFileTable.Select(String.Format(@"FileUri = '{0}'", e.ChatFileTransfer.FileId));
                        if (matchingRows2.Length == 0)
                            return;

                        matchingRows2[0]["FilePath"] = e.ChatFileTransfer.LocalFilePath;
                        matchingRows2[0]["FileUUID"] = e.ChatFileTransfer.InvokeId;

                        downLoadFileHash.Add(e.ChatFileTransfer.InvokeId, e.ChatFileTransfer.FileId);
                    }

                    // gridBand3 is shown while either map has an entry and hidden once both are
                    // empty. This runs for untracked uploads too, while fileInvokeHash is
                    // non-empty.
                    if (sendFileHash.Count > 0 || downLoadFileHash.Count > 0)
                    {
                        gridBand3.Visible = true;
                    }
                    else
                    {
                        gridBand3.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal("chatFileTransferService_ChatFileTransferStarted Exception", ex);
                }
            }
        }

        //파일 업로드/다운로드 진행상황.
        private void iSMSSendFileTransferService_iSMSSendFileTransferring(object sender, ChatFileTransferringEventArgs e)
        {
            // Writes a whole-number percent into the row whose FileUUID equals the invoke id.
            // Events for transfers that are not in the matching map, or whose row is not mapped
            // yet, return without changes.
            lock (attachedFileTable)
            {
                try
                {
                    LOG.Debug("1" + e.ChatFileTransfer.InvokeId + " ->  " + e.TotalTransferBytes.ToString() + ", " + e.TransferedBytes.ToString());

                    if (e.ChatFileTransfer.IsUpload)
                    {
                        if (fileInvokeHash.Count > 0)
                        {
                            if (fileInvokeHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                            {
                                var matchingRows1 = attachedFileTable.Select(String.Format(@"FileUUID = '{0}'", e.ChatFileTransfer.InvokeId));

                                if (matchingRows1 == null)
                                    return;

                                if (matchingRows1.Length == 0)
                                    return;

                                // The ratio is truncated toward zero. For example, 512 of 2048
                                // bytes gives 25.0, written as "25%", and 2047 of 2048 gives
                                // "99%".
                                string filePercent = (((int)((e.TransferedBytes * 100.0d) / (e.TotalTransferBytes))).ToString() + "%");
                                matchingRows1[0]["FilePercent"] = filePercent;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (downLoadFileHash.Count > 0)
                        {
                            if (downLoadFileHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                            {
                                var matchingRows2 = attachedFileTable.Select(String.Format(@"FileUUID = '{0}'", e.ChatFileTransfer.InvokeId));

                                if (matchingRows2 == null)
                                    return;

                                if (matchingRows2.Length == 0)
                                    return;

                                string filePercent = (((int)((e.TransferedBytes * 100.0d) / (e.TotalTransferBytes))).ToString() + "%");
                                matchingRows2[0]["FilePercent"] = filePercent;

                                // Only on the download path, the first progress event after a
                                // start commits the table's pending changes; firstStart then
                                // blocks further commits until the next start.
                                if (firstStart == 0)
                                {
                                    attachedFileTable.AcceptChanges();
                                    firstStart++;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal("chatFileTransferService_ChatFileTransferring Exception", ex);
                }
            }
        }
        #endregion
    }
}
