/*
 * Handles the end of attached-file transfers for the iSMS form and the grid clicks that start,
 * cancel, open or remove attachments. The transfer-finished callback is moved onto the UI thread,
 * looks up the transfer by its InvokeId in fileInvokeHash, sendFileHash or downLoadFileHash, and
 * then updates the matching attachedFileTable row, the grid band visibility and the cancel button
 * text. When the last upload completes it calls RegisterAfterSendFiles, and a completed download
 * is recorded through SaveFileDownloadInfoToFileStorage. The callback and the grid MouseDown
 * handler both lock attachedFileTable before touching the rows and the tracking dictionaries. The
 * rest keeps the window position, limits pasted memo text and sets button hover colours.
 */
using CMUC;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Net.ChatFile;
using CMUC.Services;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using LibNCB_Skin;
using dorroTra;
using static dorroTra.ReceiveIsms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media;
using System.Xml.Linq;

namespace CMUC.Form.Common
{
    public partial class FrmiSMS : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        #region isms전송완료 ISMS파일서비스

        /// <summary>
        /// Runs for both uploads and downloads, whether each finished or was cancelled. It acts
        /// only on transfers whose InvokeId this form still tracks, so events for other transfers
        /// fall through without changing anything.
        /// </summary>
        private void iSMSSendFileTransferService_iSMSSendFileTransferFinished(object sender, ChatFileTransferFinishedEventArgs e)
        {
            // The lock is taken before the thread check, so a background call holds it only long
            // enough to post itself to the UI thread, and the UI-thread run then locks again.
            lock (attachedFileTable)
            {
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the same handler with the same arguments and returns at
                    // once, and the return below stops the background thread from touching
                    // controls.
                    BeginInvoke(new Action<object, ChatFileTransferFinishedEventArgs>(iSMSSendFileTransferService_iSMSSendFileTransferFinished), sender, e);
                    return;
                }

                try
                {
                    if (e.IsCancel)
                    {
                        LOG.Info("chatFileTransferService_ChatFileTransferFinished(Cancel)" + e.ChatFileTransfer.LocalFilePath);
                        if (e.ChatFileTransfer.IsUpload)
                        {
                            #region 전송
                            // An empty upload map means no upload from this form is pending, so
                            // there is nothing to roll back.
                            if (fileInvokeHash.Count <= 0)
                            {
                                return;
                            }

                            if (fileInvokeHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                            {
                                // The transfer is dropped from both upload maps, so a later event
                                // with the same InvokeId is ignored.
                                sendFileHash.Remove(e.ChatFileTransfer.InvokeId);
                                fileInvokeHash.Remove(e.ChatFileTransfer.InvokeId);
                                btnAttachedFileCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_my_pc");

                                gridBand13.Visible = true;
                                gridBand4.Visible = false;

                                gridBand3.Visible = false;

                                // A blank uuid switches off the storage flag and shows gridBand5
                                // again.
                                if (string.IsNullOrWhiteSpace(this.uuid))
                                {
                                    iSmsFromStorageBoolean = false;
                                    this.advGridViewiSMS.Bands["gridBand5"].Visible = true;
                                }

                                // When the cancel carried an exception, the memo is made editable
                                // again and a notice is shown. The method then returns before the
                                // row's percentage is reset.
                                if (e.Exception != null)
                                {
                                    iSmsFromFileStorageBoolean = false;

                                    description.Properties.ReadOnly = false;
                                    ShowCaret(description.Handle);

                                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_change_file_upload_failed"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }

                                // Upload rows are keyed by FileUUID, which holds the transfer's
                                // InvokeId, and only the first match is updated.
                                DataRow[] dr = attachedFileTable.Select("FileUUID = '" + e.ChatFileTransfer.InvokeId + "'");
                                if (dr.Length == 0) return;
                                dr[0]["FilePercent"] = "0%";
                            }
                            #endregion
                        }
                        else
                        {
                            #region 수신
                            // This is the download cancel path, and it runs only while at least
                            // one download is tracked.
                            if (downLoadFileHash.Count > 0)
                            {
                                if (downLoadFileHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                                {
                                    downLoadFileHash.Remove(e.ChatFileTransfer.InvokeId);

                                    FileInfo fileInfo = null;
                                    // The partly written local file is removed, then its companion
                                    // file is removed too. For a local path ending in report.pdf,
                                    // the companion is report.pdf.dat inside the folder returned
                                    // by UceLibrary.GetRootFileDatFolder().
                                    fileInfo = new FileInfo(e.ChatFileTransfer.LocalFilePath);
                                    fileInfo.Delete();

                                    File.Delete(Path.Combine(UceLibrary.GetRootFileDatFolder(), fileInfo.Name + ".dat"));

                                    DataRow[] dr = attachedFileTable.Select("FileUUID = '" + e.ChatFileTransfer.InvokeId + "'");
                                    // With no matching row the method returns here, which also
                                    // skips the band and button updates below.
                                    if (dr.Length == 0) return;
                                    dr[0]["FilePercent"] = "0%";
                                    
                                    gridBand13.Visible = false;
                                    gridBand4.Visible = true;
                                }

                                // gridBand3 stays visible only while other downloads remain in
                                // downLoadFileHash.
                                if (downLoadFileHash.Count > 0)
                                {
                                    gridBand3.Visible = true;
                                }
                                else
                                {
                                    gridBand3.Visible = false;
                                }

                                btnAttachedFileCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_my_pc");
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // This is the success path, split by direction the same way as the cancel
                        // path above.
                        LOG.Info("chatFileTransferService_ChatFileTransferFinished" + e.ChatFileTransfer.LocalFilePath);

                        if (e.ChatFileTransfer.IsUpload)
                        {
                            #region 전송
                            if (fileInvokeHash.Count <= 0)
                            {
                                return;
                            }

                            if (fileInvokeHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                            {
                                // The row is updated only while uploads are still tracked. The
                                // percent column becomes "100%" and FileUri receives the server
                                // FileId.
                                if (sendFileHash != null && sendFileHash.Count > 0)
                                {
                                    DataRow[] dr = attachedFileTable.Select("FileUUID = '" + e.ChatFileTransfer.InvokeId + "'");
                                    if (dr.Length == 0) return;
                                    dr[0]["FilePercent"] = "100%";
                                    // Storing FileId in FileUri is what lets the download, open
                                    // and cancel logic find this row later by FileUri.
                                    dr[0]["FileUri"] = e.ChatFileTransfer.FileId.ToString();

                                    if (sendFileHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                                    {
                                        sendFileHash.Remove(e.ChatFileTransfer.InvokeId);
                                    }
                                }

                                // Registration waits for the last upload. With two files, the
                                // first completion leaves one entry and does nothing here, and the
                                // second leaves zero and triggers RegisterAfterSendFiles.
                                if (sendFileHash.Count == 0)
                                {
                                    sendFileHash.Clear();
                                    btnAttachedFileCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_my_pc");
                                    RegisterAfterSendFiles();
                                }

                                if (sendFileHash.Count > 0)
                                {
                                    gridBand3.Visible = true;
                                }
                                else
                                {
                                    gridBand3.Visible = false;
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            #region 수신
                            if (downLoadFileHash.Count > 0)
                            {
                                if (downLoadFileHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                                {
                                    if (downLoadFileHash != null && downLoadFileHash.Count > 0)
                                    {
                                        // Download rows are looked up by FileUri, which holds the
                                        // server FileId, not by FileUUID, because the row's
                                        // FileUri is what was used to start the download.
                                        DataRow[] dr2 = attachedFileTable.Select("FileUri = '" + e.ChatFileTransfer.FileId + "'");
                                        if (dr2.Length == 0) return;
                                        dr2[0]["FilePercent"] = "100%";
                                        dr2[0]["FileUri"] = e.ChatFileTransfer.FileId.ToString();

                                        if (downLoadFileHash.ContainsKey(e.ChatFileTransfer.InvokeId))
                                        {
                                            downLoadFileHash.Remove(e.ChatFileTransfer.InvokeId);
                                        }

                                        // AcceptChanges commits the edited values so the row no
                                        // longer counts as modified.
                                        attachedFileTable.AcceptChanges();
                                    }

                                    DataRow[] dr = attachedFileTable.Select("FileUri = '" + e.ChatFileTransfer.FileId + "'");
                                    if (dr.Length == 0) return;
                                    // The download column icon is switched to detail_info, marking
                                    // the row as downloaded.
                                    dr[0]["FileDownLoad"] = CMUC.Properties.Resources.detail_info;

                                    attachedFileTable.AcceptChanges();

                                    // The finished download is recorded only after the grid row is
                                    // updated. The band check below then hides gridBand3 once no
                                    // downloads remain.
                                    SaveFileDownloadInfoToFileStorage(e.ChatFileTransfer);

                                    if (downLoadFileHash.Count > 0)
                                    {
                                        gridBand3.Visible = true;
                                    }
                                    else
                                    {
                                        gridBand3.Visible = false;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and swallowed, so the grid can be left with only
                    // part of the updates made above.
                    LOG.Fatal("chatFileTransferService_ChatFileTransferFinished Exception", ex);
                }
            }
        }

        #endregion isms전송완료 ISMS파일서비스

        #region 파일다운로드 후 파일스토리지 저장

        /// <summary>
        /// Builds a download record for the finished transfer and hands it to the main form's
        /// SavingInformationToDotDat. Failures are logged and not rethrown.
        /// </summary>
        private void SaveFileDownloadInfoToFileStorage(IChatFileTransfer chatFileTransfer)
        {
            try
            {
                // The value is declared without construction and every field is set below before
                // it is passed on.
                Main.DownloadContents downloadContents;
                downloadContents.StorageType = FrmStorage.StorageTypes.File;
                downloadContents.FileName = chatFileTransfer.LocalFilePath;
                // The timestamp uses a fixed year-month-day, 24-hour pattern, formatted with the
                // culture named by strMultiLanguage.
                downloadContents.Timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new System.Globalization.CultureInfo(strMultiLanguage));
                downloadContents.Type = "inbound";
                downloadContents.Description = "";
                // The record's UUID is the transfer's InvokeId, the same key the grid rows and
                // tracking maps use.
                downloadContents.UUID = chatFileTransfer.InvokeId;

                // member is the signed-in user, and master is built from a one-element ucMember
                // array holding masterInfoId.
                downloadContents.member = m_mainFrm.InboundMember(m_mainFrm.UserInfo.USER_ID, m_mainFrm.UserInfo.USER_NAME);
                ucMember[] members = { new ucMember { UserId = masterInfoId } };
                downloadContents.master = m_mainFrm.OnboundMember(members.ToArray());

                m_mainFrm.SavingInformationToDotDat(downloadContents);
            }
            catch (Exception ex)
            {
                LOG.Fatal("SaveFileDownloadInfoToFileStorage Exception" + ex);
            }
        }

        #endregion 파일다운로드 후 파일스토리지 저장

        /// <summary>
        /// ISMS 첨부파일 취소 처리
        /// </summary>
        /// <param name="fileUUID"></param>
        private void AttachedFileCancel(string fileUUID)
        {
            try
            {
                // The argument is the row's FileUUID, that is, the InvokeId of the transfer to
                // stop.
                chatFileTransferService.Cancel(fileUUID);
            }
            catch (Exception ex)
            {
                // A cancel failure is only dumped to the exception log, and the caller still goes
                // on to reset its row icon.
                dorroTra.ExceptionLog.Dump(ex, "AttachedFileCancel");
            }
        }

        /// <summary>
        /// 첨부 파일 미리보기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advGridViewAttachedFile_DoubleClick(object sender, EventArgs e)
        {
            // The event data is cast to MouseEventArgs to get the click coordinates, and any
            // stored MouseDown hit info is cleared.
            MouseEventArgs args = e as MouseEventArgs;
            GridView target = sender as GridView;
            this.downHitInfo = null;

            GridHitInfo hi = target.CalcHitInfo(new Point(args.X, args.Y));
            // A double click with Ctrl, Shift or Alt held does nothing.
            if (Control.ModifierKeys != Keys.None) return;

            if (args.Button == MouseButtons.Left)
            {
                string FilePath = advGridViewAttachedFile.GetRowCellDisplayText(hi.RowHandle, "FilePath").ToString();
                string FilePercent = advGridViewAttachedFile.GetRowCellDisplayText(hi.RowHandle, "FilePercent").ToString();
                // A file is opened only when its percent text is exactly "100%", the value the
                // finished handler writes on a completed transfer.
                if (FilePercent.Equals("100%")) //다운로드 완료후 파일열기
                {
                    OpenFile(FilePath);
                }
            }
        }
        /// <summary>
        /// Opens a local attachment path and logs a warning when the path is null or empty.
        /// Surrounding double quotes are trimmed before the path is passed to
        /// FileHelper.ExecuteIfFailThenOpenDirectory.
        /// </summary>
        private void OpenFile(string fullFileName)
        {
            if (string.IsNullOrEmpty(fullFileName))
            {
                LOG.Warn("OpenFile fullFileName is null.");
                return;
            }

            try
            {
                FileHelper.ExecuteIfFailThenOpenDirectory(fullFileName.Trim('\"'));
            }
            catch (Exception exception)
            {
                LOG.Fatal("OpenFile fullFileName= Exception" + exception);
                // On failure the exception text is shown in an error dialog under the login form's
                // error title.
                SpecialMessageBoxOK(CMUC.Form.Login.FrmLogin.m_msg_title_error, exception.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles left clicks on attachment grid rows. A click in the FileDelete column removes
        /// the row. A click in the FileDownLoad column opens a completed file, or otherwise toggles
        /// the download between starting and cancelling.
        /// </summary>
        private void advGridViewAttachedFile_MouseDown(object sender, MouseEventArgs e)
        {
            //첨부파일 클릭 이벤트
            lock (attachedFileTable)
            {
                var target = sender as GridView;
                if (target == null) return;

                this.downHitInfo = null;

                GridHitInfo hi = target.CalcHitInfo(new Point(e.X, e.Y));
                // As with the double click, a held modifier key cancels handling, and downHitInfo
                // stays null.
                if (Control.ModifierKeys != Keys.None) return;
                if (hi == null) return;
                // Negative row handles are not data rows in a DevExpress grid, so only clicks on
                // real rows are handled.
                if (e.Button == MouseButtons.Left && hi.RowHandle >= 0)
                {
                    this.downHitInfo = hi;

                    try
                    {
                        string _fileId = advGridViewAttachedFile.GetRowCellDisplayText(hi.RowHandle, "FileUri").ToString();
                        string _filename = advGridViewAttachedFile.GetRowCellDisplayText(hi.RowHandle, "FileName").ToString();
                        string _invokeId = advGridViewAttachedFile.GetRowCellDisplayText(hi.RowHandle, "FileUUID").ToString();
                        string FilePath = advGridViewAttachedFile.GetRowCellDisplayText(hi.RowHandle, "FilePath").ToString();

                        if (this.downHitInfo.Column.Caption.Trim() == "FileDelete")
                        {
                            // Single quotes are doubled to form a valid filter literal, so a file
                            // named O'Neil.txt becomes 'O''Neil.txt'.
                            DataRow[] dr = attachedFileTable.Select("FilePath = '" + FilePath.Replace("'", "''") + "'");
                            if (dr == null || dr.Length == 0) return;
                            dr[0].Delete();
                            attachedFileTable.AcceptChanges();
                        }
                        else if (this.downHitInfo.Column.Caption.Trim() == "FileDownLoad")
                        {
                            string FilePercent = advGridViewAttachedFile.GetRowCellDisplayText(hi.RowHandle, "FilePercent").ToString();
                            if (FilePercent.Equals("100%")) //다운로드 완료후 파일열기
                            {
                                OpenFile(FilePath);
                            }
                            else
                            {
                                // If a live transfer in ChatFileTransferList has this row's
                                // FileId, the click cancels it and restores the download icon.
                                if (chatFileTransferService.ChatFileTransferList.Any(p => p.FileId.ToString() == _fileId))
                                {
                                    AttachedFileCancel(_invokeId);
                                    advGridViewAttachedFile.SetRowCellValue(hi.RowHandle, "FileDownLoad", CMUC.Properties.Resources.download);
                                }
                                else
                                {
                                    // Otherwise a download starts for the row's FileId and file
                                    // name from masterUserId, and the icon changes to delete_btn_1
                                    // so the next click cancels it.
                                    FileDownLoad(_fileId, _filename, this.masterUserId, "");

                                    advGridViewAttachedFile.SetRowCellValue(hi.RowHandle, "FileDownLoad", CMUC.Properties.Resources.delete_btn_1);
                                }

                                attachedFileTable.AcceptChanges();
                            }
                        }
                        // The drag-and-drop panel visibility is refreshed after every handled left
                        // click on a row, whichever column was hit.
                        attachedFilePanelControlDragDropVisible();
                    }
                    catch (Exception ex)
                    {
                        dorroTra.ExceptionLog.Dump(ex, "advGridViewAttachedFile_MouseDown");
                    }
                }
            }
        }
        /// <summary>
        /// Paint handler with no body.
        /// </summary>
        private void panelTimeInfo_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// MySimpleButton에 마우스가 들어갔을 경우
        /// 일반적으로 마우스가 컨트롤에 들어가면 글씨가 Bold 처리 되는데 사각형의 Button에 대한 처리
        /// </summary>
        /// <param name="sender">이벤트가 발생한 MySimpleButton</param>
        /// <param name="e"></param>
        private void WhiteMouseEnter(object sender, EventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            // A light grey background (237, 234, 234) marks the hovered button.
            btn.Appearance.BackColor = System.Drawing.Color.FromArgb(237, 234, 234);
        }

        /// <summary>
        /// MySimpleButton에 마우스가 나왔을 경우
        /// 일반적으로 마우스가 컨트롤에 들어가면 글씨가 Bold 처리 되는데 사각형의 Button에 대한 처리
        /// </summary>
        /// <param name="sender">이벤트가 발생한 MySimpleButton</param>
        /// <param name="e"></param>
        private void WhiteMouseLeave(object sender, EventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            // Leaving the button restores its white background.
            btn.Appearance.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// MySimpleButton에 마우스를 눌렀을 경우
        /// 일반적으로 마우스가 컨트롤에 들어가면 글씨가 Bold 처리 되는데 사각형의 Button에 대한 처리
        /// </summary>
        /// <param name="sender">이벤트가 발생한 MySimpleButton</param>
        /// <param name="e"></param>
        private void WhiteMouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            // Pressing the button also resets it to white, clearing the hover grey.
            btn.Appearance.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Click handler whose try block is empty, so it has no effect.
        /// </summary>
        private void iSMSAttachedfileGridControl_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LOG.DebugFormat("##################################iSMSAttachedfileGridControl_Click############################ " + ex.ToString());
            }
        }

        /// <summary>
        /// Stores the restore position without moving the form. A negative Y is rejected and the
        /// stored values are left as they were.
        /// </summary>
        private void FrmISms_SetPosition(int locationX, int locationY)
        {
            if (locationY < 0) return;

            restorePositionX = locationX;
            restorePositionY = locationY;
        }

        /// <summary>
        /// Unlike the private overload, this stores any point, including a negative Y, and moves
        /// the form there.
        /// </summary>
        public void FrmISms_SetPosition(System.Drawing.Point point)
        {
            restorePositionX = point.X;
            restorePositionY = point.Y;

            this.Location = point;
        }


        /// <summary>
        /// Returns the current location only when its Y is positive. At (100, 50) it returns (100,
        /// 50), while at (100, 0) or a negative Y it returns the stored restore position instead.
        /// </summary>
        public void FrmISms_GetPosition(out int locationX, out int locationY)
        {
            if (this.Location.Y > 0)
            {
                locationX = this.Location.X;
                locationY = this.Location.Y;
            }
            else
            {
                locationX = restorePositionX;
                locationY = restorePositionY;
            }
        }
        private void description_Properties_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            // Goes through the editor's context menu items to find the Paste entry.
            foreach (DevExpress.Utils.Menu.DXMenuItem item in ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items)
            {
                // The '&' mnemonic markers are removed so a caption such as "&Paste" matches
                // "Paste".
                if (item.Caption.ToString().Replace("&", "").Equals("Paste"))
                {
                    item.Click += new EventHandler(PasteItem_Click);
                }
            }
        }
        /// <summary>
        /// Runs after a menu paste. When the memo exceeds Commons.m_memoEditMaxLength, it shows the
        /// limit in a notice and then cuts the text down with ValidationCheck.CheckTextMaxLength.
        /// </summary>
        private void PasteItem_Click(object sender, EventArgs e)
        {
            if (this.description.Text.Length > CMUC.Class.Common.Commons.m_memoEditMaxLength)
            {
                MessageBox.Show(string.Format(m_mainFrm.m_msg_main_memo_0017, CMUC.Class.Common.Commons.m_memoEditMaxLength), CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.description.Text = ValidationCheck.CheckTextMaxLength(this.description.Text, CMUC.Class.Common.Commons.m_memoEditMaxLength);
                // After the cut the caret is placed at the end of the text, any selection is
                // cleared and the view scrolls to the caret.
                this.description.Select(this.description.Text.Length, 0);
                this.description.DeselectAll();
                this.description.ScrollToCaret();
            }
        }

        /// <summary>
        /// Disposes the designer components container only when called with disposing true, then
        /// lets the base form release the rest.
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
