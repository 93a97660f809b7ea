/*
 * Event handlers for the options dialog. They handle the result of a password change, an IPv4
 * format check, the Windows auto-start entry, linked checkboxes, the list of dial-number rules,
 * input filters, and hover colours for the flat buttons. A language switch saves the options and
 * logs out. The Excel address-book import runs in three steps that all live in
 * btnSelectExcel_Click, and the button's own localized caption records which step comes next:
 * choose a file, load and preview it, then upload. The upload turns each previewed row into a
 * delimited string on the shared frmMain.addressBookQueue, locks the form, and hands the first
 * entry to frmMain. SetSplashScreenManagerDesc later receives progress text and unlocks the form
 * when it gets "Stop".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using LibNCB_Skin;
using Microsoft.Win32;
using dorroTra;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Ionic.Zip;
using System.Drawing.Imaging;
using Image = System.Drawing.Image;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Text;
namespace CMUC.Form.Common
{
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        #region 저장 실패/성공 처리 / Registry / IP / 닫기 버튼 클릭

        /// <summary>
        /// 비밀번호 변경 완료되었을 때 처리
        /// </summary>
        public void PasswordChangeSuccess(string strErrorCode, string strMessage)
        {
            // An error code of "0" is the only value treated as success; any other code shows the
            // message supplied by the caller and keeps the form open for another try.
            if (strErrorCode == "0")
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_success_changed_pw"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Closing right after the success notice ends the dialog, so any other unsaved
                // edits on the form are not saved by this path.
                this.Close();
            }
            else
            {
                // Focus goes back to the current-password box so the user can correct the entry
                // and resubmit.
                MessageBox.Show(strMessage, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.TextEditCurrentPassword.Focus();
            }
        }

        public bool IsAvaliableIP(string argIP)
        {
            if (argIP.Trim() == "") return false;
            // IP4의 길이를 벗어나면 잘못된 IP입니다.
            if (argIP.Length > 15 || argIP.Length < 7) return false;
            // cNPos counts the digits in the current group and goes back to zero at every dot;
            // nDotCnt counts the dots in the whole string.
            int cNPos = 0;			// 숫자의 자릿수
            int nDotCnt = 0;		// IP 구성시 '.'의 갯수

            for (int i = 0; i < argIP.Length; i++)
            {
                if (argIP[i] < '0' || argIP[i] > '9')
                {
                    if ('.' == argIP[i])
                    {
                        ++nDotCnt;
                        cNPos = 0;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // A fourth digit in a row, as in "1234.1.1.1", makes the address invalid right
                    // away.
                    if (++cNPos > 3) return false;
                }
            }
            if (nDotCnt != 3) return false;
            return true;
        }

        /// <summary>
        /// 레지스트리 처리를 해준다.
        /// true : 레지스트리에 추가
        /// false : 레지스트리에서 삭제
        /// </summary>
        private bool set_Registry(bool argType)
        {
            // CreateSubKey opens the per-user Run key, or creates it if it is missing, so the
            // write below does not need the key to exist already.
            RegistryKey IEkey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            try
            {
                if (argType)
                {
                    // Any existing value under the product name is removed before it is rewritten,
                    // so the entry always ends up holding the current executable path.
                    if (IEkey.GetValue(Application.ProductName) != null)
                    {
                        IEkey.DeleteValue(Application.ProductName, false);
                    }
                    // The path is wrapped in double quotes so that an install folder containing
                    // spaces still launches as one command.
                    IEkey.SetValue(Application.ProductName, "\"" + Application.ExecutablePath + "\"");
                    // The INI flag is written only after the registry change succeeds, so the two
                    // stay in step; if the registry call throws, the flag is not written.
                    iniControl.set_iniProfileString("WINDOWSAUTOSTART", "1");
                }
                else
                {
                    // Passing false to DeleteValue means a missing value is ignored instead of
                    // raising an exception, so turning auto-start off twice is harmless.
                    IEkey.DeleteValue(Application.ProductName, false);
                    iniControl.set_iniProfileString("WINDOWSAUTOSTART", "0");
                }
                return true;

            }
            catch (Exception ex)
            {
                // Any registry or INI failure is logged and reported to the caller as false rather
                // than being rethrown.
                ExceptionLog.Dump(ex, "set_Registry");
                return false;
            }
        }

        /// <summary>
        /// 닫기 버튼을 클릭했을 때
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 단말 ,Auto Away

        private void chkBlueTooth_CheckedChanged(object sender, EventArgs e)
        {
            // The Bluetooth option and Auto Away are mutually exclusive: turning Bluetooth on
            // unchecks Auto Away. If Auto Away was checked, this raises its CheckedChanged event.
            if (chkBlueTooth.Checked)
            {
                txtBlueTooth.Enabled = true;
                // 둘다 선택안됨
                chkAutoAway.Checked = false;
            }
            else
            {
                txtBlueTooth.Enabled = false;
            }
        }
        private void chkAutoAway_CheckedChanged(object sender, EventArgs e)
        {
            // The IsJalbeTra flag in the Customize section of the INI file, default "0", decides
            // whether the auto-logout panel is shown or hidden along with Auto Away.
            bool isJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
            if (chkAutoAway.Checked)
            {
                txtEditAutoAwayInterval.Enabled = true;
                // Auto Away in turn clears the Bluetooth option, which keeps the exclusion
                // symmetric.
                chkBlueTooth.Checked = false;

                if (isJalbeTra)
                {
                    panelAutoLogout.Visible = true;
                }
            }
            else
            {
                // Auto logout depends on Auto Away, so turning Auto Away off disables the logout
                // interval and unchecks chkAutoLogout whether or not the IsJalbeTra panel is in
                // use.
                txtEditAutoAwayInterval.Enabled = false;
                txtEditAutoLogoutInterval.Enabled = false;
                // 자동 로그아웃 Off 패치
                chkAutoLogout.Checked = false;

                if (isJalbeTra)
                {
                    panelAutoLogout.Visible = false;
                }
            }
        }
        #endregion
        #region 다이얼 규칙 관련
        /// <summary>
        /// 번호 규칙을 추가해 준다.
        /// </summary>
        private void btnNumAdd_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input adds nothing; the box is still cleared and refocused
            // below.
            if (txtNumSSDP.Text.ToString().Trim() != "")
            {
                // At most ten rules are allowed, and the count is taken from the grid's rows.
                if (dataGridNum.Rows.Count >= 10)
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_setting_ssdp_max"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Single quotes are doubled because DataTable.Select parses its argument as a
                // filter expression, where a lone quote would end the string literal. Input such
                // as 0'1 becomes col1='0''1'. A match means the rule is already in the list.
                var row = callruleTable.Select(string.Format("col1='{0}'", txtNumSSDP.Text.ToString().Replace("'", "''"))).FirstOrDefault();
                if (row != null)
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_setting_already_exist_ssdp"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The new rule is stored in callruleTable, and only column col1 is set.
                DataRow newRow = callruleTable.NewRow();
                newRow["col1"] = txtNumSSDP.Text.ToString();
                callruleTable.Rows.Add(newRow);
                // AcceptChanges marks the added row as unchanged, so the table does not report it
                // as a pending insert.
                callruleTable.AcceptChanges();
            }
            // The input box is cleared and refocused in every case except the two rejections
            // above, which return early and keep the text.
            txtNumSSDP.Text = "";
            txtNumSSDP.Focus();
        }

        /// <summary>
        /// 번호 규칙을 제거 해준다.
        /// </summary>
        private void btnNumDel_Click(object sender, EventArgs e)
        {
            // Removes the row that owns each selected cell, so selecting any cell of a row is
            // enough to delete that row.
            foreach (DataGridViewCell cell in this.dataGridNum.SelectedCells)
            {
                this.dataGridNum.Rows.Remove(cell.OwningRow);
            }
        }

        public bool IsNumeric(string txt)
        {
            // OK starts as false, so an empty string returns false. It becomes true only after at
            // least one character has been checked: "012" gives true, "" gives false, and "1a"
            // gives false at 'a'. Only the ASCII digits 0 to 9 are accepted.
            bool OK = false;
            char[] charset = txt.ToCharArray();
            foreach (char chr in charset)
            {
                if (!(chr >= '0' && chr <= '9'))
                    return false;
                else
                    OK = true;
            }
            return OK;
        }
        #endregion
        #region 숫자만 입력
        private void optionCallNumRulesDigitCheck(object sender, KeyPressEventArgs e)
        {
            ValidationCheck.CheckInputNumber(e);
        }
        #endregion

        #region GID 체크
        private void textEditGID_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidationCheck.CheckInputEmail(e);
        }
        #endregion

        #region 포터 체크
        private void textEditServerPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidationCheck.CheckInputNumber(e);
        }
        #endregion

        #region 그리드 외각 Line 색상 정의
        private void dataGridNum_Paint(object sender, PaintEventArgs e)
        {
            // The grid line colour is set again on every paint, which keeps the grid at this light
            // gray.
            dataGridNum.GridColor = Color.FromArgb(196, 196, 196);
        }
        #endregion

        #region 폴더 선택
        private void btnRootFileDirectoryChange_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = MultiLanguageUtil.m_ResourceManager.GetString("msg_select_path_for_saving");

                // Browsing starts at the desktop. A new folder can be created from the dialog.
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;

                folderBrowserDialog.ShowNewFolderButton = true;
                // Cancelling the dialog leaves the current path in textEditFilePath unchanged.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    textEditFilePath.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }
        #endregion

        #region 자동 로그인

        private void chEditSavePw_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chEditRetryLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (chEditRetryLogin.Checked)
            {
                // The retry-interval editor can be used only while automatic retry is checked.
                txtEditRetryLoginIntervalMinute.Enabled = true;
            }
            else
            {
                txtEditRetryLoginIntervalMinute.Enabled = false;
            }
        }
        #endregion

        private void GroupControl_EnabledChanged(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl == null) return;

            if (!ctrl.Enabled)
            {
                // Only direct children that are DevExpress BaseStyleControl items are grayed.
                // Nothing here restores their colour when the group is enabled again.
                foreach (var ctrl2 in ctrl.Controls.OfType<BaseStyleControl>())
                    ctrl2.ForeColor = Color.LightGray;
            }
        }

        private void tbChatFontSize_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cbChatFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index to a point size: 0 gives 8, 1 gives 9, and 2 gives 13. Each
            // size goes through DpiFontSize.DpiFontSizeChange and uses the font family named by
            // the font_language resource. Any other index leaves the preview font unchanged.
            switch (cbChatFontSize.SelectedIndex)
            {
                case 0:
                    // Both the read-only and the normal appearance get the same font, so the
                    // preview looks the same whether or not the editor is read-only.
                    txtEditChatFontPreview.Properties.AppearanceReadOnly.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
                    txtEditChatFontPreview.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
                    break;
                case 1:
                    txtEditChatFontPreview.Properties.AppearanceReadOnly.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
                    txtEditChatFontPreview.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
                    break;
                case 2:
                    txtEditChatFontPreview.Properties.AppearanceReadOnly.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(13));
                    txtEditChatFontPreview.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(13));
                    break;
            }
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }
        
        private void GrayMouseEnter(object sender, System.EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;
            // The gray button style darkens step by step: 153 at rest, 102 on hover, and 51 while
            // pressed. The sender must be a MySimpleButton, or the cast throws.
            button.Appearance.BackColor = System.Drawing.Color.FromArgb((int)((byte)(102)), (int)((byte)(102)), (int)((byte)(102)));
        }

        private void GrayMouseLeave(object sender, System.EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;
            button.Appearance.BackColor = System.Drawing.Color.FromArgb((int)((byte)(153)), (int)((byte)(153)), (int)((byte)(153)));
        }

        private void GrayMouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;
            button.Appearance.BackColor = System.Drawing.Color.FromArgb((int)((byte)(51)), (int)((byte)(51)), (int)((byte)(51)));
        }

        private void WhiteMouseEnter(object sender, System.EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;
            // The white button style turns a light warm gray on hover and goes back to white when
            // the pointer leaves or the button is pressed.
            button.Appearance.BackColor = System.Drawing.Color.FromArgb((int)((byte)(237)), (int)((byte)(234)), (int)((byte)(234)));
        }

        private void WhiteMouseLeave(object sender, System.EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;
            button.Appearance.BackColor = System.Drawing.Color.White;
        }

        private void WhiteMouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;
            button.Appearance.BackColor = System.Drawing.Color.White;
        }

        void optionCallNumRulesSetCheck(object sender, KeyPressEventArgs e)
        {
        }


        private void txtNumSSDP_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after the key is released, when the text already includes the new character. If
            // ValidationCheck.CheckingSpecialTextInDialpad2 reports disallowed characters, the
            // user is warned and the text is replaced by its ReplaceSpecialTextForDial form.
            if (ValidationCheck.CheckingSpecialTextInDialpad2(txtNumSSDP.Text))
            {
                MessageBox.Show(frmMain.m_msg_main_memo_0018, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNumSSDP.Text = ValidationCheck.ReplaceSpecialTextForDial(txtNumSSDP.Text);
                // After the text is replaced, the caret is placed at the end and nothing is left
                // selected, so typing goes on after the cleaned text.
                txtNumSSDP.Select(txtNumSSDP.Text.Length, 0);
                txtNumSSDP.DeselectAll();
            }
        }

        private void txtCallruleKuksun_Properties_KeyUp(object sender, KeyEventArgs e)
        {
            // Same check-and-clean step as txtNumSSDP_KeyUp, applied to the Kuksun field.
            if (ValidationCheck.CheckingSpecialTextInDialpad2(txtCallruleKuksun.Text))
            {
                MessageBox.Show(frmMain.m_msg_main_memo_0018, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCallruleKuksun.Text = ValidationCheck.ReplaceSpecialTextForDial(txtCallruleKuksun.Text);
                txtCallruleKuksun.Select(txtCallruleKuksun.Text.Length, 0);
                txtCallruleKuksun.DeselectAll();
            }
        }

        private void txtCallruleNation_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtCallruleVoiceMail_Properties_KeyUp(object sender, KeyEventArgs e)
        {
            // Same check-and-clean step, applied to the voice-mail number.
            if (ValidationCheck.CheckingSpecialTextInDialpad2(txtCallruleVoiceMail.Text))
            {
                MessageBox.Show(frmMain.m_msg_main_memo_0018, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCallruleVoiceMail.Text = ValidationCheck.ReplaceSpecialTextForDial(txtCallruleVoiceMail.Text);
                txtCallruleVoiceMail.Select(txtCallruleVoiceMail.Text.Length, 0);
                txtCallruleVoiceMail.DeselectAll();
            }
        }

        private void txtCallruleregion_KeyUp(object sender, KeyEventArgs e)
        {
            // Same check-and-clean step, applied to the region prefix.
            if (ValidationCheck.CheckingSpecialTextInDialpad2(txtCallruleregion.Text))
            {
                MessageBox.Show(frmMain.m_msg_main_memo_0018, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCallruleregion.Text = ValidationCheck.ReplaceSpecialTextForDial(txtCallruleregion.Text);
                txtCallruleregion.Select(txtCallruleregion.Text.Length, 0);
                txtCallruleregion.DeselectAll();
            }
        }

        private void txtCallruleNation_KeyUp(object sender, KeyEventArgs e)
        {
            // Same check-and-clean step, applied to the nation prefix.
            if (ValidationCheck.CheckingSpecialTextInDialpad2(txtCallruleNation.Text))
            {
                MessageBox.Show(frmMain.m_msg_main_memo_0018, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCallruleNation.Text = ValidationCheck.ReplaceSpecialTextForDial(txtCallruleNation.Text);
                txtCallruleNation.Select(txtCallruleNation.Text.Length, 0);
                txtCallruleNation.DeselectAll();
            }
        }

        /// <summary>
        /// 자동 재접속 간격은 숫자만 입력
        /// </summary>
        private void txtEditRetryLoginIntervalMinute_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidationCheck.CheckInputNumber(e);
        }
        
        private void chEditAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            // Auto login needs a stored password, so checking it also checks Save Password and
            // enables automatic retry.
            if (chEditAutoLogin.Checked)
            {
                chEditSavePw.Enabled = true;
                chEditRetryLogin.Enabled = true;
                chEditSavePw.Checked = true;
            }
            else
            {
                // Turning auto login off clears Save Password and unchecks and disables retry.
                // Save Password itself stays enabled.
                chEditSavePw.Checked = false;
                chEditRetryLogin.Enabled = false;
                chEditRetryLogin.Checked = false;
            }
        }

        private void cbMultiLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // selectLanguageIndex holds the active language. Putting the combo back to that index
            // raises this event again, but the comparison then finds no change, so the revert does
            // not loop.
            if (selectLanguageIndex != cbMultiLanguage.SelectedIndex)
            {
                string msg = string.Empty;
                // If frmMain reports that its iStart list cannot close now, the selection is
                // reverted without asking the user; the message returned by the check is not used.
                if (!frmMain.CheckForiStartListCanClose(out msg))
                {
                    cbMultiLanguage.SelectedIndex = selectLanguageIndex;
                }
                else
                {
                    if (MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_change_language_want_restart"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
						// The options are saved first, so the new language choice is stored before
						// the logout that follows.
						optionSave_Click(sender, e);
                        frmMain.LogoutProcess();
                    }
                    else
                    {
                        cbMultiLanguage.SelectedIndex = selectLanguageIndex;
                    }
                }
            }
        }

        private void textAuthenticationCode_MouseDown(object sender, MouseEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // HideCaret takes the box's window handle, which keeps the caret from showing when the
            // authentication-code box is clicked.
            HideCaret(tb.Handle);
        }

        #region 주소록 연동
        public void TapPageExcelControlEnter()
        {
            // Puts the import tab back at its first step: no file path, the button showing the
            // "choice" caption, and an empty preview grid.
            txtFilePath.Text = "";
            btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("choice");
            gridControlExcelData.DataSource = null;
        }

        private void btnSelectExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's caption is the state of the import. "choice" opens the file picker,
                // "text_ok" loads and previews the file, and "text_addr_import" uploads the
                // preview. Each step either changes the caption to the next step or resets it to
                // "choice".
                if (btnSelectExcel.Text.Equals(MultiLanguageUtil.m_ResourceManager.GetString("choice")))
                {
                    using (System.Windows.Forms.OpenFileDialog dlgOpenFile = new System.Windows.Forms.OpenFileDialog())
                    {
                        dlgOpenFile.Title = MultiLanguageUtil.m_ResourceManager.GetString("text_file_selection");
                        dlgOpenFile.Filter = "All Files (*.xls;*.xlsx)|*.xls;*.xlsx";
                        // Several files can be selected, but only the first one chosen is used.
                        dlgOpenFile.Multiselect = true;

                        if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                        {
                            txtFilePath.Text = dlgOpenFile.FileNames[0];
                        }

                        dlgOpenFile.Dispose();
                    }
                    // The caption moves on to the load step whenever the path box is not empty,
                    // which includes a path left over from an earlier choice when the dialog was
                    // cancelled.
                    if (txtFilePath.Text.Length > 0)
                    {
                        btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_ok");
                    }
                }
                else if (btnSelectExcel.Text.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_ok")))
                {
                    // A null result from ExcelControl.ImportFile means the file could not be read.
                    // The user is told, and the caption goes back to "choice".
                    DataTable dtExcel = (DataTable)ExcelControl.ImportFile(txtFilePath.Text);
                    if (dtExcel == null)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_cant_import_excel_files"));
                        btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("choice");
                        return;
                    }
                    var data = from dataRow in dtExcel.AsEnumerable() select dataRow;

                    // The sheet needs at least two rows, otherwise it is rejected with the same
                    // notice used when nothing valid was found.
                    if (data == null || data.Count() < 2)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_more_than_one_private_contacts"));
                        btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("choice");
                        return;
                    }
                    // The wait form is shown here and closed in both outcome branches below. The
                    // catch block also closes it if an exception happens while it is visible.
                    splashScreenManager2.ShowWaitForm();

                    CreateExcelDatatable();
                    // BeginLoadData suspends change notifications and constraint checks during the
                    // bulk insert, and EndLoadData turns them back on.
                    excelImportData.BeginLoadData();

                    foreach (DataRow dataRow in data)
                    {
                        // Stops once MaxDataLink_RowCount contacts have been kept. Later rows are
                        // dropped, and the user is warned after the preview appears.
                        if (excelImportData.Rows.Count >= MaxDataLink_RowCount)
                            break;

                        // A row is kept only if the mobile phone (column 4) or the office phone
                        // (column 5) is non-blank and passes ValidationCheck.IsNumber after
                        // hyphens are removed. For example "010-1234-5678" is tested as
                        // "01012345678", and a row with both phone cells empty is skipped.
                        if ((string.IsNullOrWhiteSpace(dataRow[4].ToString()) || !ValidationCheck.IsNumber(dataRow[4].ToString().Replace("-", ""))) && (string.IsNullOrWhiteSpace(dataRow[5].ToString()) || !ValidationCheck.IsNumber(dataRow[5].ToString().Replace("-", ""))))
                            continue;

                        // Columns are read by position, from 0 to 10: name, company, organizer,
                        // position, mobile, office, fax, home phone, office address, home address
                        // and email. A sheet with fewer than eleven columns throws here and ends
                        // in the catch block's message.
                        DataRow row = excelImportData.NewRow();
                        row["Name"] = dataRow[0].ToString();
                        row["Company"] = dataRow[1].ToString();
                        row["OrganizerName"] = dataRow[2].ToString();
                        row["Position"] = dataRow[3].ToString();
                        // All four phone columns are stored without hyphens, so the upload sends
                        // digits only.
                        row["MobilePhone"] = dataRow[4].ToString().Replace("-", "");
                        row["OfficePhone"] = dataRow[5].ToString().Replace("-", "");
                        row["FaxNumber"] = dataRow[6].ToString().Replace("-", "");
                        row["HomePhone"] = dataRow[7].ToString().Replace("-", "");
                        row["OfficeAddress"] = dataRow[8].ToString();
                        row["HomeAddress"] = dataRow[9].ToString();
                        row["Email"] = dataRow[10].ToString();
                        excelImportData.Rows.Add(row);
                    }
                    excelImportData.EndLoadData();

                    // If every row was filtered out, the preview is not shown and the flow returns
                    // to the "choice" step.
                    if (excelImportData.Rows.Count > 0)
                    {
                        gridControlExcelData.DataSource = excelImportData;
                        btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_addr_import");
                        splashScreenManager2.CloseWaitForm();
                        // The row limit was reached, so the user is told that only
                        // MaxDataLink_RowCount contacts were taken.
                        if (excelImportData.Rows.Count >= MaxDataLink_RowCount)
                        {
                            MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_datalink_max_contacts"), MaxDataLink_RowCount), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_more_than_one_private_contacts"));
                        btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("choice");
                        splashScreenManager2.CloseWaitForm();
                        return;
                    }
                }
                else if (btnSelectExcel.Text.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_addr_import")))
                {
                    // The upload starts only when the preview view still holds rows. Either way
                    // the tab is reset to the "choice" step afterwards.
                    var gridView = gridControlExcelData.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;

                    if (gridView.DataRowCount > 0)
                    {
                        UploadAddr2();
                    }

                    txtFilePath.Text = "";
                    btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("choice");
                    gridControlExcelData.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ImportFile");
                // The wait form may or may not be open when an exception happens, so it is closed
                // only if it is visible.
                if (splashScreenManager2.IsSplashFormVisible)
                    splashScreenManager2.CloseWaitForm();
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_cant_import_excel_files"));
            }
        }

        public void splashscreen_Click(object sender, EventArgs e)
        {

        }

        public void SetSplashScreenManagerDesc(string description)
        {
            try
            {
                var dataView = gridControlOutlookContacts.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // "Stop" is the signal that the upload is finished: the form is unlocked, the wait
                // form closes, the Outlook contacts grid loses its selection, and a completion
                // notice appears. Any other string becomes the wait form's description.
                if (description.Equals("Stop"))
                {
                    UploadingAddr(true);
                    splashScreenManager2.CloseWaitForm();

                    // The selected row handles are copied into an array first, and the rows are
                    // then unselected one by one from that array.
                    int[] selectedRows = dataView.GetSelectedRows();
                    for (int i = 0; i < selectedRows.Length; i++)
                    {
                        int selectedRow = selectedRows[i];
                        dataView.UnselectRow(selectedRow);
                    }
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_private_address_sync_is_completed"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    splashScreenManager2.SetWaitFormDescription(description);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "SetSplashScreenManagerDesc"); 
            }
        }

        /// <summary>
        /// 주소록 등록 중에는 하위 컨트롤을 못하게 처리해준다.
        /// </summary>
        private void UploadingAddr(bool bFlag)
        {
            // false locks the form during an upload: it stays on top and ignores input. true
            // releases both. Every lock needs a later call with true, which comes from the "Stop"
            // signal or from the empty-queue branch of UploadAddr2.
            if (!bFlag)
                this.TopMost = true;
            else
                this.TopMost = false;
            this.Enabled = bFlag;
        }

        private void UploadAddr2()
        {
            try
            {
                var dataView = gridControlExcelData.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
                // frmMain.addressBookQueue is shared with the main form, so it is created here
                // only if it does not exist yet. Entries already in it stay in front of the new
                // ones.
                if (frmMain.addressBookQueue == null)
                {
                    frmMain.addressBookQueue = new Queue();
                }

                // If the view has no rows, nothing is locked or shown and the method does nothing.
                if (dataView.DataRowCount > 0)
                {
                    UploadingAddr(false);
                    splashScreenManager2.ShowWaitForm();
                    // Progress is shown as "done/total" and starts at "0/N", where N is the view's
                    // row count.
                    splashScreenManager2.SetWaitFormDescription(string.Format("{0}/{1}", 0, dataView.DataRowCount));

                    for (int i = 0; i < dataView.DataRowCount; i++)
                    {
                        // Rows without a name, or with neither a mobile nor an office phone, are
                        // skipped, but the progress counter still moves past them.
                        DataRow row = dataView.GetDataRow(i);
                        if (string.IsNullOrEmpty(row["Name"].ToString()) || (string.IsNullOrEmpty(row["MobilePhone"].ToString()) && string.IsNullOrEmpty(row["OfficePhone"].ToString())))
                            continue;
                        // Builds one record with fields separated by the character with code 1, in
                        // this order: name, position, company, organizer, mobile, office, fax,
                        // home phone, email, office address, home address. That order differs from
                        // the Excel column order. Each field is followed by a separator and one
                        // more is added at the end, so a record carries twelve separators and ends
                        // with two in a row.
                        string result = row["Name"].ToString()
                                        + (char)1
                                        + row["Position"].ToString()
                                        + (char)1
                                        + row["Company"].ToString()
                                        + (char)1
                                        + row["OrganizerName"].ToString()
                                        + (char)1
                                        + row["MobilePhone"].ToString()
                                        + (char)1
                                        + row["OfficePhone"].ToString()
                                        + (char)1
                                        + row["FaxNumber"].ToString()
                                        + (char)1
                                        + row["HomePhone"].ToString()
                                        + (char)1
                                        + row["Email"].ToString()
                                        + (char)1
                                        + row["OfficeAddress"].ToString()
                                        + (char)1
                                        + row["HomeAddress"].ToString()
                                        + (char)1
                                        + (char)1;
                        // Each record goes onto the shared queue. Only the first entry is dequeued
                        // here and passed to frmMain.PrivateAddressBookParsing, while the rest
                        // stay in the queue.
                        frmMain.addressBookQueue.Enqueue(result);
                        splashScreenManager2.SetWaitFormDescription(string.Format("{0}/{1}", i + 1, dataView.DataRowCount));
                    }

                    // OPR 실행
                    if (frmMain.addressBookQueue.Count > 0)
                        frmMain.PrivateAddressBookParsing((string)frmMain.addressBookQueue.Dequeue());
                    else
                    {
                        // When no record qualified, nothing is sent, so the form is unlocked and
                        // the wait form closed here.
                        UploadingAddr(true);
                        splashScreenManager2.CloseWaitForm();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "UploadAddr2");
            }
        }

        private void UploadAddr()
        {
            // A new BackgroundWorker is created on every call and stored in UploadAddrThreadAsync,
            // which replaces the reference to any earlier worker.
            UploadAddrThreadAsync = new BackgroundWorker();
            UploadAddrThreadAsync.WorkerReportsProgress = true;
            UploadAddrThreadAsync.WorkerSupportsCancellation = true;
            UploadAddrThreadAsync.DoWork += new DoWorkEventHandler(UploadAddr_DoWork);
            UploadAddrThreadAsync.ProgressChanged += new ProgressChangedEventHandler(UploadAddr_ProgressChanged);
            UploadAddrThreadAsync.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UploadAddr_RunWorkerCompleted);
            // RunWorkerAsync starts UploadAddr_DoWork on a worker thread. Progress and completion
            // come back through the two handlers wired above.
            UploadAddrThreadAsync.RunWorkerAsync();
        }
        #endregion
    }
}
