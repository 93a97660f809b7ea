/* -------------------- Using -------------------- */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using CMUC.Class.Common;
using CMUC.Class.Lib;
using INI = CMUC.DefineClass.INI;
using CMUC.DefineClass.INI;

using System.IO;
using CMUC.Properties;
using dorroTra;

using DevExpress.XtraScheduler;
using CMUC.Net.ChatFile;

using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
#endregion

namespace CMUC.Form.Common
{
    #region FrmMemo
    public partial class FrmiSMS : DevExpress.XtraEditors.XtraForm,
        IDragDropCompleted
    {
        #region 내부변수 선언
        #region String 선언
        /// <summary>
        /// Reapplies every localized caption from the resource manager, then the fonts, then the
        /// customized icon and skin. It runs at the end of FrmiSMS_Load, so any caption set on
        /// these controls before that point is replaced. For example, labelTime goes back to the
        /// receive-date caption even if LoadISMS had switched it to the send-date caption.
        /// </summary>
        private void UpdateUI()
        {
            //체크박스
            checkEditPre.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title");
            checkEditOrg.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize");

            //수신보관함:126
            labelWithMember.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_receiver"); //수신자
            sbtReply.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_answer");  //답장
            sbtDelete.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");         //삭제

            //발신보관함:127
            labelSendMember.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_sender");
            labelDescription.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_contents"); //내용
            sbtCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");          //취소
            sbtRegister.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_send");          //보내기

            // 공통사항
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_isms");
            // The two memo editors show hint texts for the drop areas: one for members dragged
            // from favorites or the organization tree, one for attached files.
            memoEdit1.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("msg_drag_member_for_sharing_from_favorite_organization");
            memoEdit2.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("msg_drag_attached_file");
            checkEditPre.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title");
            checkEditOrg.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize");
            labelTime.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_receive_date");
            labelAttachedfile.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_attached_file");

            btnAttachedFileCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_my_pc");
            SetAllFontChange();
            // The IsJalbeTra customization setting replaces the icon and forces its own skin
            // instead of the application default.
            bool isJalbeTraType = (INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1") ? true : false;
            if (isJalbeTraType)
            {
                Icon = Resources.VelbeLio_32x32;
                // DevExpress applies a control's own SkinName only when UseDefaultLookAndFeel is
                // false. Without the next line the form would keep the application-wide skin.
                LookAndFeel.SkinName = "bravolia_tab";
                LookAndFeel.UseDefaultLookAndFeel = false;
            }
        }

        #endregion
        #endregion
        #region Event Handler

        /// <summary>
        /// iSmsFromStorageBoolean marks a form opened on a stored message, so neither recipient
        /// source may be used and both checkboxes are disabled. When composing, exactly one source
        /// is checked. "Org" selects the organization tree, and any other tab name, including an
        /// empty one, selects favorites.
        /// </summary>
        private void FrmiSMS_Load(object sender, EventArgs e)
        {
            if (iSmsFromStorageBoolean)
            {
                checkEditPre.Enabled = false;
                checkEditOrg.Enabled = false;
                checkEditPre.Checked = false;
            }
            else
            {
                checkEditPre.Enabled = true;
                checkEditOrg.Enabled = true;

                if (selectTapName.Equals("Org"))
                {
                    checkEditOrg.Checked = true;
                    checkEditPre.Checked = false;
                }
                else
                {
                    checkEditPre.Checked = true;
                    checkEditOrg.Checked = false;
                }
            }

            // UpdateUI runs last here, after the checkbox states are set, so its captions and skin
            // are what the user finally sees.
            description.Focus();
            UpdateUI();

        }

        /// <summary>
        /// Fills the form from the MA_iSMS row whose uuid matches: the sender, the recipients, the
        /// body, the attachments and the time. It then marks the message read on the server and in
        /// the local row. Any exception, including an unknown uuid, is logged and turns into false,
        /// and controls filled before the failure keep their values. Callers only see true or
        /// false.
        /// </summary>
        private bool LoadISMS(string uuid)
        {
            try
            {
                // If several rows share the uuid, the first one is used.
                DataRow row = m_mainFrm.m_dsMaster.Tables["MA_iSMS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("uuid") == uuid);
                if (row == null)
                    throw new Exception($"Not exist iSMS uuid. UUID=[{uuid}]");

                masterUserId = row.Field<string>("Master_UserId");
                // The Members_UserId and Files columns hold .NET objects (a list and an array)
                // rather than text, so Field<T> must ask for exactly those types.
                List<string> memberUserIdList = row.Field<List<string>>("Members_UserId");
                dorroTra.ReceiveIsms.ucFiles[] attachFiles = row.Field<dorroTra.ReceiveIsms.ucFiles[]>("Files");
                string bodyText = row.Field<string>("Content");
                string sendedDatetime = row.Field<string>("Timestamp");


                // The sender's display name comes from MA_USERS. If the sender is not listed
                // there, textEditSendName and masterInfoId keep their previous values.
                DataRow posRow = m_mainFrm.m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(D => D.Field<string>("User_Id") == masterUserId);

                if (posRow != null)
                {
                    textEditSendName.Text = posRow.Field<string>("User_Name");
                    masterInfoId = masterUserId;
                    // When the viewer is the sender, the time label switches to the send-date
                    // caption.
                    if (m_mainFrm.UserInfo.USER_ID == masterInfoId)
                        labelTime.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_send_date");
                }


                foreach (string mUserId in memberUserIdList)
                {
                    // AddToUserTable skips ids that are already listed or missing from MA_USERS,
                    // so unknown members are left out without any message.
                    AddToUserTable(mUserId);
                }

                // Bodies are stored with LF line breaks, and the memo editor needs CRLF to show
                // them. On sending, the lines are joined back with "\n".
                string bodyMsg = bodyText.Replace("\n", "\r\n");
                description.Text = bodyMsg;

                if (attachFiles != null)
                {
                    if (attachFiles.Length > 0)
                    {
                        bool checkBoolean = true;
                        for (int i = 0; i < attachFiles.Length; i++)
                        {
                            // GetReceivedFilePath returns null for a name that resolves outside
                            // the download root. Such a file is listed as not downloaded, with the
                            // download icon and 0%.
                            string receivedPath = GetReceivedFilePath(attachFiles[i].FileName);

                            if (receivedPath != null && File.Exists(receivedPath))
                            {
                                AddToReceiveAttachedFileTable(attachFiles[i], true);
                            }
                            else
                            {
                                AddToReceiveAttachedFileTable(attachFiles[i], false);
                                checkBoolean = false;
                            }
                        }

                        // In view mode gridBand13 is hidden. sbtReply_Click makes it visible
                        // again.
                        advGridViewAttachedFile.Bands["gridBand13"].Visible = false;

                        //첨부파일만 보낼 시 메시지가 보이지 않아서 내용이 없을 시  와 같은데 첨부파일을 붙여 주었다.
                        if (string.IsNullOrWhiteSpace(bodyText))
                            description.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_attachFile_isms"); //첨부파일
                    }
                    else
                    {
                        // With an empty attachment array, and likewise with a null one below, the
                        // whole attachment panel is hidden.
                        panelAttachedfile.Visible = false;
                    }
                }
                else
                {
                    panelAttachedfile.Visible = false;
                }

                DateTime time;

                // A blank timestamp shows a localized "no date" text instead of being parsed. A
                // text that DateTime.Parse rejects throws, and LoadISMS then returns false.
                if (string.IsNullOrWhiteSpace(sendedDatetime))
                {
                    textEditTime.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_no_date_information");
                }
                else
                {
                    time = DateTime.Parse(sendedDatetime);
                    // The display format string is itself a resource, so the date layout follows
                    // the UI language.
                    textEditTime.Text = time.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm"));
                }

                //수신한 iSMS isReaded정보를 true로 변경하고 서버에 Readed Message Notify메시지를 발송시킨다.
                if (row.Field<bool>("IsReaded") == false)
                {
                    // The server is notified first. Then the local row is marked read and
                    // AcceptChanges is called, so the edit is not left pending in the dataset.
                    m_mainFrm.RequestIsmsReaded(uuid);
                    row.SetField<bool>("IsReaded", true);
                    row.AcceptChanges();

                    //읽지않은 iSMS메시지가 하나도 없으면 bookmark icon에 boxer를 없앤다.
                    if (m_mainFrm.m_dsMaster.Tables["MA_iSMS"].AsEnumerable()
                            .Where(D => D.Field<string>("Master_UserId") != m_mainFrm.UserInfo.USER_ID )
                            .All(D => D.Field<bool>("IsReaded") == true))
                    {
                        // Only messages sent by other users count toward the check above. The tray
                        // indicator is cleared once every received message is read, and messages
                        // the user sent are ignored.
                        m_mainFrm.UpdateNotifyTrayIcon(false);
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "LoadISMS");
                return false;
            }
        }

        /// <summary>
        /// Builds the recipient table bound to the iSMS grid. It must run before AddToUserTable or
        /// LoadISMS, which select from and add to it. The two image columns are typed object so
        /// they can hold Image instances. OtherName holds the combined "name position/organization"
        /// text.
        /// </summary>
        private void iSMSTableCreate()
        {
            ismsUsersTable = new DataTable();

            ismsUsersTable.Columns.Add("User_Id", typeof(string));
            ismsUsersTable.Columns.Add("User_Name", typeof(string));
            ismsUsersTable.Columns.Add("User_OrganizerId", typeof(string));
            ismsUsersTable.Columns.Add("User_OrganizerName", typeof(string));
            ismsUsersTable.Columns.Add("User_Position", typeof(string));
            ismsUsersTable.Columns.Add("User_Class", typeof(string));
            ismsUsersTable.Columns.Add("ThumbNailURI_Image", typeof(object));
            ismsUsersTable.Columns.Add("Delete_Image", typeof(object));
            ismsUsersTable.Columns.Add("OtherName", typeof(string));
        }

        /// <summary>
        /// Builds the attachment table. FileRealSize keeps the raw byte count as text, while
        /// FileSize holds the formatted size. FilePercent is the progress text, and FileUri stays
        /// empty until an upload fills it in. RegisterAfterSendFiles reads FileUri, FileName,
        /// FileRealSize and FileFormat from the rows.
        /// </summary>
        private void AttachedFileTableCreate()
        {
            attachedFileTable = new DataTable();

            attachedFileTable.Columns.Add("FileName", typeof(string));
            attachedFileTable.Columns.Add("FileSize", typeof(string));
            attachedFileTable.Columns.Add("FileDelete", typeof(object));
            attachedFileTable.Columns.Add("FileDownLoad", typeof(object));
            attachedFileTable.Columns.Add("FilePath", typeof(string));
            attachedFileTable.Columns.Add("FileUUID", typeof(string));
            attachedFileTable.Columns.Add("FilePercent", typeof(string));
            attachedFileTable.Columns.Add("FileUri", typeof(string));
            attachedFileTable.Columns.Add("FileFormat", typeof(string));
            attachedFileTable.Columns.Add("FileRealSize", typeof(string));
        }

        private void FrmISMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unregistering stops the transfer service from raising events into a closed form.
            // Clearing m_mainFrm.frmISMS leaves the main form with no reference to this closed
            // instance.
            UnRegistFileTransferServiceEventHandler();
            m_mainFrm.frmISMS = null;
            memberString = null;
        }

        /// <summary>
        /// Turns a viewed message into a reply. This is refused while any upload or download is
        /// tracked. The view-only panels are hidden, the body is cleared and made editable, and
        /// Reply/Delete are swapped for Send/Cancel in the same places.
        /// </summary>
        private void sbtReply_Click(object sender, EventArgs e)
        {
            if (sendFileHash.Count > 0 || downLoadFileHash.Count > 0)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_file_seding_close_after_cancel"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // iSmsFromStorageBoolean stays true, so iSMSGridControl_DragEnter keeps refusing
                // dropped members. The reply's recipients come only from the loaded message.
                iSmsFromStorageBoolean = true;
                iSmsFromFileStorageBoolean = false;

                bool isProfessorType = (INI.iniControl.get_iniProfileString("IsDalteno", "0", "Customize") == "1") ? true : false;
                bool isJalbeTraType = (INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1") ? true : false;

                if (isJalbeTraType)
                {   //첨부파일 생략
                    // Under the IsJalbeTra customization a reply gets no attachment panel at all.
                    // Otherwise the panel is shown even if LoadISMS had hidden it.
                    panelAttachedfile.Visible = false;
                }
                else
                {
                    if (!panelAttachedfile.Visible)
                    {
                        panelAttachedfile.Visible = true;
                    }
                }
                btnAttachedFileCancel.Visible = true;
                // This is the same band layout that SendFileToHttp restores when a batch is
                // aborted before any transfer is running.
                gridBand13.Visible = true;
                gridBand4.Visible = false;
                gridBand3.Visible = false;

                // The received attachments are removed so they are not sent again with the reply.
                // AcceptChanges leaves no deleted rows pending.
                attachedFileTable.Clear();
                attachedFileTable.AcceptChanges();

                attachedFilePanelControlDragDropVisible();

                panelSendMemInfo.Visible = false;
                panelTimeInfo.Visible = false;

                description.Properties.ReadOnly = false;
                pcCheckEditGroup.Visible = false;

                description.Text = "";
                description.Focus();

                if (isProfessorType)
                {
                    // In the IsDalteno layout a reply goes only to the original sender, so the
                    // other members are dropped first.
                    ismsUsersTable.Clear();
                }

                // The original sender is added. If the sender is already among the loaded members,
                // AddToUserTable does not add a duplicate.
                AddToUserTable(masterInfoId);
                DataRow[] rows;
                // The current user is then removed so the reply does not come back to them. For
                // example, with loaded members "me" and B and sender A, the recipients become A
                // and B.
                rows = ismsUsersTable.Select(string.Format("User_Id = '{0}'", m_mainFrm.UserInfo.USER_ID));
                if (rows.Length > 0)
                {
                    rows[0].Delete();
                    ismsUsersTable.AcceptChanges();
                }

                // The removed buttons keep their Location values, which are read just below to
                // place Send and Cancel.
                panelDescriptionInfo.Controls.Remove(sbtReply);
                panelDescriptionInfo.Controls.Remove(sbtDelete);

                sbtRegister.Location = new System.Drawing.Point(sbtReply.Location.X, sbtReply.Location.Y);
                sbtCancel.Location = new System.Drawing.Point(sbtDelete.Location.X, sbtDelete.Location.Y);

                panelDescriptionInfo.Controls.Add(sbtRegister);
                panelDescriptionInfo.Controls.Add(sbtCancel);
            }
        }

        /// <summary>
        /// Deletes the message being viewed after a Yes/No prompt, then closes the form. This is
        /// refused while transfers are tracked. An empty uuid means the form is composing, so there
        /// is nothing to delete.
        /// </summary>
        private void sbtDelete_Click(object sender, EventArgs e)
        {
            if (sendFileHash.Count > 0 || downLoadFileHash.Count > 0)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_file_seding_close_after_cancel"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(uuid))
                    return;
                DialogResult result = MessageBox.Show(m_mainFrm.m_msg_main_iSMS_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information);   //수신한 iSMS를 삭제하시겠습니까?
                if (result == DialogResult.No)
                    return;

                m_mainFrm.RequestIsmsDelete(uuid, "FrmiSMS");
                this.Close();
            }
        }

        /// <summary>
        /// Sends the message. Without attachments it sends at once and closes. With attachments it
        /// locks the form and starts the uploads. RegisterAfterSendFiles later sends the message
        /// with the uploaded files' URIs, so memberString built here must still be set then.
        /// </summary>
        private void sbtRegister_Click(object sender, EventArgs e)
        {
            if (sendFileHash.Count > 0 || downLoadFileHash.Count > 0)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_file_seding_close_after_cancel"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A new message (no uuid) gets recipient dropping and gridBand5 back, in case an
                // earlier attempt had locked them.
                if (string.IsNullOrWhiteSpace(uuid))
                {
                    iSmsFromStorageBoolean = false;
                    advGridViewiSMS.Bands["gridBand5"].Visible = true;
                }
                iSmsFromFileStorageBoolean = false;

                description.Properties.ReadOnly = false;
                // The body is made editable again before validation, so a failed check leaves the
                // user able to type.
                ShowCaret(description.Handle);

                // An empty or whitespace-only body is accepted only when at least one attachment
                // row exists.
                if (string.IsNullOrWhiteSpace(description.Text))
                {
                    if (attachedFileTable.Select().Count() > 0)
                    {

                    }
                    else
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_memo_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                memberString = string.Empty;

                for (int i = 0; i < advGridViewiSMS.DataRowCount; i++)
                {
                    DataRow row = advGridViewiSMS.GetDataRow(i);

                    // Each recipient becomes "id", 0x02, "name", 0x02, "organization id", 0x01.
                    // For example, two rows give id1␂name1␂org1␁id2␂name2␂org2␁.
                    memberString += string.Format("{0}{1}{2}{3}{4}{5}", row["User_Id"].ToString().Trim(), (char)(0x02), row["User_Name"].ToString().Trim(), (char)(0x02), row["User_OrganizerId"].ToString().Trim(), (char)(0x01));
                }

                // An empty recipient list shows a notice and leaves the form editable.
                if (memberString.Length == 0)
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_iSMS_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // From here on the form is locked: recipient drops are refused, gridBand5 is
                    // hidden, and the body is read-only with no caret.
                    iSmsFromStorageBoolean = true;
                    iSmsFromFileStorageBoolean = true;
                    advGridViewiSMS.Bands["gridBand5"].Visible = false;
                    description.Properties.ReadOnly = true;
                    HideCaret(description.Handle);

                    // This takes the same lock as AddToAttachedFileTable and
                    // AddToReceiveAttachedFileTable, so rows are not added while the paths are
                    // collected.
                    lock (attachedFileTable)
                    {
                        if (advGridViewAttachedFile.DataRowCount > 0)
                        {
                            btnAttachedFileCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
                            gridBand13.Visible = false;
                            gridBand4.Visible = false;
                            gridBand3.Visible = true;

                            // Every row's FilePath is uploaded, in table order.
                            string[] arrfilePaths = attachedFileTable.Rows.OfType<DataRow>().Select(R => R.Field<string>("FilePath")).ToArray();
                            SendFile(arrfilePaths);
                        }
                        else
                        {
                            // The last two arguments are empty strings; RegisterAfterSendFiles
                            // passes the attachment string in the last one.
                            m_mainFrm.RequestIsmsNew(m_mainFrm.UserInfo.USER_NAME, String.Join("\n", description.Lines), DateTime.Now.ToString("s"), memberString, m_mainFrm.UserInfo.USER_NAME, "", "");

                            this.Close();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Builds one entry per attachment grid row: FileUri, FileName, FileRealSize and FileFormat
        /// separated by 0x02 and ended by 0x01, the same separators as memberString. It then sends
        /// the message with the recipient string from sbtRegister_Click and closes the form.
        /// </summary>
        private void RegisterAfterSendFiles()
        {
            string attachedFileString = string.Empty;

            for (int i = 0; i < advGridViewAttachedFile.DataRowCount; i++)
            {
                DataRow row = advGridViewAttachedFile.GetDataRow(i);

                attachedFileString += string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", row["FileUri"].ToString().Trim(), (char)(0x02), row["FileName"].ToString().Trim(), (char)(0x02), row["FileRealSize"].ToString().Trim(), (char)(0x02), row["FileFormat"].ToString().Trim(), (char)(0x01));
            }

            m_mainFrm.RequestIsmsNew(m_mainFrm.UserInfo.USER_NAME, String.Join("\n", description.Lines), DateTime.Now.ToString("s"), memberString, m_mainFrm.UserInfo.USER_NAME, "", attachedFileString);

            this.Close();
        }


        /// <summary>
        /// A null array is ignored. Otherwise the call goes straight to the HTTP upload.
        /// </summary>
        private void SendFile(params string[] fileNames)
        {
            if (fileNames == null)
                return;

            SendFileToHttp(fileNames);
        }

        /// <summary>
        /// The limit is checked against the transfer service's own list. With 9 entries one more
        /// upload is allowed; with 10 it is refused.
        /// </summary>
        private bool CanFileUpload()
        {
            if (chatFileTransferService.ChatFileTransferList.Count >= 10)
                return false;

            return true;
        }

        /// <summary>
        /// Starts one upload per path in order and records each generated id in fileInvokeHash,
        /// which is emptied first. An exception for one file is logged and the loop moves on to the
        /// next file. A failed check stops the batch, but uploads already started in the same batch
        /// are not undone here unless CancelAllFileTransfer runs.
        /// </summary>
        private void SendFileToHttp(params string[] fileNames)
        {
            if (fileNames == null)
                return;

            fileInvokeHash.Clear();
            for (int index = 0; index < fileNames.Length; index++)
            {
                string fileName = fileNames[index];

                try
                {
                    // At most 10 transfers may be active in the service. A missing file, or
                    // reaching that limit, aborts the whole batch. If transfers are already running
                    // they are cancelled; otherwise the form is unlocked back to compose mode.
                    if (CanFileUpload() == false || File.Exists(fileName) == false)
                    {                        
                        if (downLoadFileHash.Count > 0 || sendFileHash.Count > 0)
                        {
                            CancelAllFileTransfer();
                        }
                        else
                        {
                            if (string.IsNullOrWhiteSpace(uuid))
                            {
                                iSmsFromStorageBoolean = false;
                                gridBand5.Visible = true;
                            }
                            btnAttachedFileCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_my_pc");
                            gridBand13.Visible = true;
                            gridBand4.Visible = false;
                            gridBand3.Visible = false;
                            iSmsFromFileStorageBoolean = false;
                            description.Properties.ReadOnly = false;
                            ShowCaret(description.Handle);
                        }
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_problem_file"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }

                    // Each upload key is the file name plus a millisecond timestamp.
                    // fileInvokeHash.Add throws on a repeated key, and the catch below then logs
                    // it and skips that file.
                    string groupUUID = MakeInvokeId(Path.GetFileName(fileName));
                    fileInvokeHash.Add(groupUUID, groupUUID);
                    IChatFileTransfer fileTransfer = chatFileTransferService.Upload(groupUUID, fileName, m_mainFrm.UserInfo.USER_ID, m_mainFrm.UserInfo.USER_ORGANIZERID, "isms");
                    // This 100 ms pause runs on the UI thread for every file. It also means
                    // consecutive keys in one batch carry different millisecond stamps.
                    System.Threading.Thread.Sleep(100);
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "RequestFileUpload");
                }

                sendToHttpFileNames = null;

            }
        }

        /// <summary>
        /// Appends the local time to the given text down to milliseconds. For example, "a.pdf"
        /// becomes "a.pdf_" followed by 17 digits. SendFileToHttp passes a file name here, not a
        /// UUID.
        /// </summary>
        private string MakeInvokeId(string groupUUID)
        {
            return string.Format("{0}_{1}", groupUUID, DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            // Closing raises FrmISMS_FormClosed, which unregisters the transfer handlers.
            this.Close();
        }

        /// <summary>
        /// Adds one recipient row from MA_USERS. An id already in the table, or an id that MA_USERS
        /// does not contain, is ignored, so calling this twice for the same id is harmless.
        /// </summary>
        private void AddToUserTable(string addedUserId)
        {
            DataRow[] rows;
            rows = ismsUsersTable.Select(string.Format("User_Id = '{0}'", addedUserId));
            if (rows.Length > 0) return;

            var query = m_mainFrm.m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(R => R.Field<string>("User_Id") == addedUserId);
            if (query.Count() == 0) return;

            DataRow newRow = ismsUsersTable.NewRow();

            foreach (var item in query)
            {
                newRow["User_Id"] = item["User_Id"];
                newRow["User_Name"] = item["User_Name"];
                newRow["User_OrganizerId"] = item["User_OrganizerId"];
                newRow["User_OrganizerName"] = item["User_OrganizerName"];
                newRow["User_Position"] = item["User_Position"];
                newRow["User_Class"] = item["User_Class"];

                string positionOrClass = string.Empty;

                // The g_ServerinfoConfig_911 setting chooses User_Class over User_Position for the
                // display text. For example, name N, position P and organization O give "N P/O".
                if (INI.iniControl.g_ServerinfoConfig_911)
                {
                    positionOrClass = item["User_Class"].ToString();
                }
                else
                {
                    positionOrClass = item["User_Position"].ToString();
                }
                newRow["OtherName"] = item["User_Name"] + " " + positionOrClass + "/" + item["User_OrganizerName"];
                newRow["ThumbNailURI_Image"] = m_mainFrm.ImageLoading("organizer", item["ThumbNailURI"].ToString(), "");
                newRow["Delete_Image"] = Resources.delete_btn_1;
                // Only the first matching MA_USERS row is copied.
                break;
            }

            ismsUsersTable.Rows.Add(newRow);
            ismsUsersTable.AcceptChanges();
        }

        /// <summary>
        /// Adds rows for local files chosen for sending. FileInfo.Length throws for a missing file.
        /// Because the loop is inside the try, that file and all later paths are skipped, while
        /// rows already added stay. The upload-related columns start empty and at 0%.
        /// </summary>
        private void AddToAttachedFileTable(string[] filePaths)
        {
            lock (attachedFileTable)
            {
                try
                {
                    for (int i = 0; i < filePaths.Length; i++)
                    {
                        DataRow newRow = attachedFileTable.NewRow();
                        FileInfo aFile = new FileInfo(filePaths[i]);
                        string trunedFileName = Path.GetFileName(filePaths[i]);
                        newRow["FileName"] = trunedFileName;
                        newRow["FileRealSize"] = aFile.Length;
                        newRow["FileSize"] = UceLibrary.GetFileSize(aFile.Length);
                        newRow["FileDelete"] = Resources.delete_btn_1;
                        newRow["FilePath"] = filePaths[i];
                        newRow["FileUUID"] = "";
                        newRow["FilePercent"] = "0%";
                        newRow["FileUri"] = "";
                        // The format is the extension in upper case without the dot: "a.pdf" gives
                        // "PDF", and a name without an extension gives an empty string.
                        newRow["FileFormat"] = Path.GetExtension(trunedFileName).ToUpper().Replace(".", "");

                        attachedFileTable.Rows.Add(newRow);
                        attachedFileTable.AcceptChanges();
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "AddToAttachedFileTable");
                }
            }
        }

        /// <summary>
        /// Adds a row for a received attachment. A file present on disk gets its resolved path, the
        /// details icon and 100%. Otherwise the path is empty, with the download icon and 0%. The
        /// path is resolved again here, and the file is treated as present only if the caller says
        /// it exists and the path resolves.
        /// </summary>
        private void AddToReceiveAttachedFileTable(dorroTra.ReceiveIsms.ucFiles fileInfo, bool fileExists)
        {
            lock (attachedFileTable)
            {
                DataRow newRow = attachedFileTable.NewRow();
                try
                {
                    string receivedPath = GetReceivedFilePath(fileInfo.FileName);
                    if (fileExists && receivedPath != null)
                    {
                        newRow["FilePath"] = receivedPath;
                        newRow["FileDownLoad"] = Resources.detail_info;
                        newRow["FilePercent"] = "100%";
                    }
                    else
                    {
                        newRow["FilePath"] = "";
                        newRow["FileDownLoad"] = Resources.download;
                        newRow["FilePercent"] = "0%";
                    }

                    newRow["FileName"] = fileInfo.FileName;
                    newRow["FileRealSize"] = fileInfo.FileSize;
                    // FileSize arrives as text and must parse as an int. Non-numeric text or a
                    // value above int.MaxValue throws, and the row is then not added.
                    newRow["FileSize"] = UceLibrary.GetFileSize(int.Parse(fileInfo.FileSize));
                    newRow["FileDelete"] = Resources.delete_btn_1;
                    newRow["FileUUID"] = "";
                    newRow["FileUri"] = fileInfo.FileUri;
                    newRow["FileFormat"] = fileInfo.FileFormat;
                    attachedFileTable.Rows.Add(newRow);
                    attachedFileTable.AcceptChanges();
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "AddToReceiveAttachedFileTable");
                }
                finally
                {
                    newRow = null;
                }
            }
        }

        /// <summary>
        /// Resolves a received file name under the download root, or under the current directory
        /// when no root is set. It returns null when the resolved path is outside that root. For
        /// example, with root C:\Files, "a.txt" gives C:\Files\a.txt, while "..\a.txt" resolves to
        /// C:\a.txt and gives null.
        /// </summary>
        private static string GetReceivedFilePath(string fileName)
        {
            string root = UceLibrary.GetRootFileFolder();
            string rootFolder = Path.GetFullPath(string.IsNullOrEmpty(root) ? "." : root);
            string fullPath = Path.GetFullPath(Path.Combine(rootFolder, fileName));
            // The trailing separator keeps a sibling folder such as C:\FilesX from passing the
            // prefix test for C:\Files. The comparison ignores case, like Windows paths.
            string rootPrefix = rootFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? rootFolder : rootFolder + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(rootPrefix, StringComparison.OrdinalIgnoreCase))
                return null;
            return fullPath;
        }

        /// <summary>
        /// Accepts a drag of member rows only while composing. The data must be a
        /// List&lt;DataRow&gt;, which the main form restructures. A null result is refused. A
        /// single dragged user who is already a recipient is refused, but drags of several rows are
        /// not checked for duplicates here. Exceptions are logged and leave the effect unchanged.
        /// </summary>
        private void iSMSGridControl_DragEnter(Object sender, DragEventArgs ev)
        {
            try
            {
                if (iSmsFromStorageBoolean)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                List<DataRow> orgSubUserDataRows = (ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);
                orgSubUserDataRows = m_mainFrm.restructureUserDataRows(orgSubUserDataRows);

                if (orgSubUserDataRows == null)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                if (orgSubUserDataRows.Count == 1)
                {
                    string User_ID = orgSubUserDataRows[0]["User_Id"].ToString();
                    DataRow[] rows;
                    rows = ismsUsersTable.Select(string.Format("User_Id = '{0}'", User_ID));
                    if (rows.Length > 0)
                    {
                        ev.Effect = DragDropEffects.None;
                        return;
                    }
                }
                ev.Effect = DragDropEffects.Copy;
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "iSMSGridControl_DragEnter");
            }
        }

        /// <summary>
        /// Leaving the grid needs no cleanup, so the handler is empty.
        /// </summary>
        private void iSMSGridControl_DragLeave(Object sender, EventArgs e)
        {
        }
        #endregion
    }
    #endregion
}
