/*
 * Saves the option dialog when the save button is clicked, working through the tabs in one fixed
 * sequence: server, startup and login, UI display, chat, audio devices, mail, password change,
 * call rules, notifications, Bluetooth, auto-away and auto-logout, codecs, CTI, language, CRM and
 * shortcut keys. Each value is read from its editor and written at once through iniControl, either
 * to the profile INI or to the per-user option file at frmMain.userOptionINI_path. Interested
 * parts of the program are told about some changes through optionService.RaiseOptionChanged.
 * Validation is spread along the way, so a failed check shows a notice and returns, but every
 * value already written stays saved. The dialog closes at the end unless the password tab is the
 * selected page.
 */
using System;
using System.Data;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using Ionic.Zip;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using CMUC.Class.Common;
using CMUC.DefineClass.INI;
using CMUC.Extensions;
using CMUC.Services;

using dorroTra;

namespace CMUC.Form.Common
{
    public partial class FrmOption : XtraForm
    {
        #region evetn

        /// <summary>
        /// Each validation failure below shows a localized notice and returns early, so the order
        /// of the blocks decides which settings are already stored when the method stops. For
        /// example, a blank port stops the method after SERVERIP has been written but before
        /// SERVERPORT is written.
        /// </summary>
        private void optionSave_Click(object sender, EventArgs e)
        {
            // Holds the server address chosen by the Customize flag below. It is validated,
            // written to SERVERIP and raised again later in the SERVERIP option event.
            string serverIp = string.Empty;

            // Customize flags choose the server input. With IsIxneFen set to "1", the address
            // comes from the combo box item's Value. Otherwise it comes from the free-text editor.
            bool IsIxneFen = iniControl.get_iniProfileString("IsIxneFen", "0", "Customize") == "1" ? true : false;
            // Read from the Customize section in the same way as IsIxneFen, with the profile
            // default "0" giving false.
            bool IsJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;

            // The combo box path casts SelectedItem to ComboBoxItem and calls ToString on its
            // Value, so it needs an item to be selected. The text editor path needs a non-null
            // EditValue.
            if (IsIxneFen)
            {
                ComboBoxItem comboItemServerIp = (ComboBoxItem)cbEditServerAddress.SelectedItem;
                serverIp = comboItemServerIp.Value.ToString().Trim();
            }
            else
            {
                serverIp = TextEditServerAddress.EditValue.ToString().Trim();
            }

            // A blank or whitespace-only address stops the save before anything is written. Focus
            // always goes to the text editor, whichever input supplied the address.
            if (string.IsNullOrWhiteSpace(serverIp))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_server_setting"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                               );
                TextEditServerAddress.Focus();
                return;
            }
            else
            {
                // SERVERIP is stored before the port is checked, so a port that fails validation
                // leaves the new address saved with the old port.
                iniControl.set_iniProfileString("SERVERIP", serverIp.Trim());
            }

            // The port editor's EditValue is converted to a string and trimmed. The trimmed text
            // is both validated and stored.
            string serverPort = TextEditServerPort.EditValue.ToString().Trim();

            if (string.IsNullOrWhiteSpace(serverPort))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_setting_input_server_port"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                               );
                TextEditServerPort.Focus();
                return;
            }
            else
            {
                // The port is stored only when IsNumeric accepts the trimmed text. Otherwise the
                // save stops and focus returns to the port editor.
                if (IsNumeric(serverPort))
                {
                    iniControl.set_iniProfileString("SERVERPORT", serverPort);
                }
                else
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_check_server_port"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk
                                   );
                    TextEditServerPort.Focus();
                    return;
                }
            }

            // An empty or whitespace-only path skips SetRootFileFolder, so the existing root
            // folder stays as it was rather than being cleared.
            string rootFolderPath = textEditFilePath.EditValue.ToString().Trim();
            if (!string.IsNullOrWhiteSpace(rootFolderPath))
            {
                Class.Lib.UceLibrary.SetRootFileFolder(rootFolderPath);
            }

            // Check boxes are stored as "1" or "0" strings. Most settings in this method use that
            // convention, but the notification, call-end and shortcut flags further down use
            // "true" and "false".
            string savePW = chEditSavePw.Checked ? "1" : "0";
            iniControl.set_iniProfileString("SAVEPASSWORD", savePW);

            // AUTOLOGIN is written before the registry step below. It stays saved even if that
            // step fails.
            string autoLogin = chEditAutoLogin.Checked ? "1" : "0";
            iniControl.set_iniProfileString("AUTOLOGIN", autoLogin);

            // Kept only for the WINDOWSAUTOSTART option event raised later. This value is not
            // written to the INI here, because set_Registry receives the check box state directly.
            string autoStart = CheckEditAutoStart.Checked ? "1" : "0";

            // A false result from set_Registry stops the whole save at this point. The retry, UI,
            // chat, device and later sections keep their previous values.
            if (set_Registry(CheckEditAutoStart.Checked) == false)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_fail_setting_for_auto_start_windows"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                               );
                return;
            }

            // RETRYLOGIN is stored before its interval is validated. A rejected interval still
            // leaves the new check box state saved.
            string retryLogin = chEditRetryLogin.Checked ? "1" : "0";
            
            iniControl.set_iniProfileString("RETRYLOGIN", retryLogin);
            // Only the exact texts "0" and "00" are rejected as a zero interval. "000" or " 0"
            // pass this check. An empty text is caught by the next branch, and any other text is
            // written unchanged.
            if (this.txtEditRetryLoginIntervalMinute.Text.Equals("0") || this.txtEditRetryLoginIntervalMinute.Text.Equals("00"))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_not_set_auto_reconnecting_interval_0"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                                );
                this.txtEditRetryLoginIntervalMinute.Select();
                return;
            }
            else if (string.IsNullOrEmpty(this.txtEditRetryLoginIntervalMinute.Text))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_set_auto_reconnecting_interval"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                                );
                this.txtEditRetryLoginIntervalMinute.Select();
                return;
            }
            // The interval is written only after both checks pass, as the raw editor text rather
            // than a parsed number.
            iniControl.set_iniProfileString("RETRYLOGIN_INTERVAL", this.txtEditRetryLoginIntervalMinute.Text);
            
            // The check box picks one of two tab names. Checked selects "xTabDirectory" and
            // unchecked selects "xTabPresence".
            string initMainTabName = chEditInitMainTab.Checked ? "xTabDirectory" : "xTabPresence";
            // The stored name is compared with the new one first, so SET_MAINTAB is raised only on
            // a real change. With nothing stored, the String.Empty default never matches either
            // name, so the first save always writes and raises it.
            if (initMainTabName != iniControl.get_iniProfileString("MainTabInitPageName", String.Empty, "UI"))
            { iniControl.set_iniProfileStringINI("MainTabInitPageName", initMainTabName, "UI");
                optionService.RaiseOptionChanged(new Option()
                                                     {
                                                         KeyName = "SET_MAINTAB",
                                                         AppName = "UI",
                                                         Value = initMainTabName
                                                     });

            }
            // This value is written on every save, and no option event is raised for it.
            string includeDetailVindowOnClickPosition = chEditPDVClickPosition.Checked ? "1" : "0";
            iniControl.set_iniProfileStringINI("ClickPositionPanelDetail", includeDetailVindowOnClickPosition, "UI");

            // The previous value is read before the write, with default "1". Reversing these two
            // steps would make the comparison always equal and the event would never fire.
            string useShowUserThumbnailNow = chEditShowPictureInOrganizer.Checked ? "1" : "0";
            string useShowUserThumbnailPrev = iniControl.get_iniProfileString("ShowUserThumbnailAtOrganizer", "1", "UI");
            iniControl.set_iniProfileStringINI("ShowUserThumbnailAtOrganizer", useShowUserThumbnailNow, "UI");
            // Example: the stored value is "1" and the box is unchecked, giving "0". The strings
            // differ, so listeners receive ShowUserThumbnailAtOrganizer with "0".
            if (useShowUserThumbnailPrev != useShowUserThumbnailNow)
            {
                optionService.RaiseOptionChanged( new Option() {
                                                                    KeyName = "ShowUserThumbnailAtOrganizer",
                                                                    AppName = "UI",
                                                                    Value = useShowUserThumbnailNow
                                                                });
            }

            // These five options are raised together on every save, whether or not they changed.
            // Unlike the UI events, they carry no AppName.
            optionService.RaiseOptionChanged( new Option() { KeyName = "SERVERIP", Value = serverIp },
                                              new Option() { KeyName = "SERVERPORT", Value = serverPort },
                                              new Option() { KeyName = "SAVEPASSWORD", Value = savePW },
                                              new Option() { KeyName = "AUTOLOGIN", Value = autoLogin },
                                              new Option() { KeyName = "WINDOWSAUTOSTART", Value = autoStart } );

            // The display position value is written unconditionally, and no option event is raised
            // for it here.
            string displayPositionNow = this.chEditDisplayPosition.Checked ? "1" : "0";
            string displayPositionPrev = iniControl.get_iniProfileString("DISPLAY_POSITION", "1", "UI");
            iniControl.set_iniProfileStringINI("DISPLAY_POSITION", displayPositionNow, "UI");

            // Uses the same read-before-write pattern as the thumbnail setting, with default "1",
            // so DISPLAY_NOTICE is raised only when the stored value actually flips.
            string displayNoticeNow = this.chEditDisplayNotice.Checked ? "1" : "0";
            string displayNoticePrev = iniControl.get_iniProfileString("DISPLAY_NOTICE", "1", "UI");
            iniControl.set_iniProfileStringINI("DISPLAY_NOTICE", displayNoticeNow, "UI");
            if (displayNoticePrev != displayNoticeNow)
            {
                optionService.RaiseOptionChanged( new Option() {
                                                                    KeyName = "DISPLAY_NOTICE",
                                                                    AppName = "UI",
                                                                    Value = displayNoticeNow
                                                                });
            }

            // Uses the same change-detection pattern as the notice setting. DISPLAY_CHECKBOX is
            // raised only when the stored value flips, and a missing value counts as "1".
            string displayCheckBoxNow = this.chEditDisplayCheckBox.Checked ? "1" : "0";
            string displayCheckBoxPrev = iniControl.get_iniProfileString("DISPLAY_CHECKBOX", "1", "UI");
            iniControl.set_iniProfileStringINI("DISPLAY_CHECKBOX", displayCheckBoxNow, "UI");
            if (displayCheckBoxPrev != displayCheckBoxNow)
            {
                optionService.RaiseOptionChanged( new Option()
                                                  { 
                                                      KeyName = "DISPLAY_CHECKBOX", 
                                                      AppName = "UI", 
                                                      Value = displayCheckBoxNow 
                                                  });
            }

            // The quick menu defaults to "0" when it has never been stored, unlike the
            // neighbouring display settings. On first save an unchecked box therefore raises no
            // event, while a checked box does.
            string displayQuickMenuNow = this.chEditDisplayQuickMenu.Checked ? "1" : "0";
            string displayQuickMenuPrev = iniControl.get_iniProfileString("DISPLAY_QUICKMENU", "0", "UI");
            iniControl.set_iniProfileStringINI("DISPLAY_QUICKMENU", displayQuickMenuNow, "UI");
            if (displayQuickMenuPrev != displayQuickMenuNow)
            {
                optionService.RaiseOptionChanged( new Option() { 
                                                                    KeyName = "DISPLAY_QUICKMENU", 
                                                                    AppName = "UI", 
                                                                    Value = displayQuickMenuNow 
                                                                });
            }

            // The Enter-key answer flag is stored without any option event.
            string AnswerEnterKeyNow = this.chEditAnswerEnterKey.Checked ? "1" : "0";
            
            iniControl.set_iniProfileStringINI("DISPLAY_ANSWERENTERKEY", AnswerEnterKeyNow, "UI");

            // Maps the combo index to a point size: 0 gives 8, 1 gives 9 and 2 gives 13. Any other
            // index, including -1 for no selection, falls through and leaves fontSize at 0.
            float fontSize = 0;
            switch(this.cbChatFontSize.SelectedIndex)
            {
                case 0 :
                    fontSize = 8;
                    break;
                case 1 :
                    fontSize = 9;
                    break;
                case 2 :
                    fontSize = 13;
                    break;
            }

            // Stored through float.ToString, so index 1 writes "9". This call passes no file path,
            // unlike the calls that name frmMain.userOptionINI_path.
            iniControl.set_userOptionString("VIEW_INFO", "ChatFontSize", fontSize.ToString());

            // UCE 채팅 창 새로운 메시지인 경우 항상 맨 앞창으로 
            iniControl.set_userOptionString("VIEW_INFO", "ShowTopMostNewChatMessage", this.chkShowTopMostNewChatMessage.Checked ? "1" : "0");
            // The value sent to listeners is the font size of the preview editor's read-only
            // appearance, not the fontSize computed above. The two can differ if the preview has
            // not been updated to match the combo box.
            optionService.RaiseOptionChanged(new Option {
                                                            AppName = "VIEW_INFO",
                                                            KeyName = "ChatFontSize",
                                                            Value = this.txtEditChatFontPreview.Properties.AppearanceReadOnly.Font.Size.ToString()
                                                        });     //채팅폰트 변경

            //디바이스
            if (this.cbSpeaker.EditValue != null)
                iniControl.set_userOptionString("AUDIO_INFO", "mixerSpeaker", this.cbSpeaker.EditValue.ToString());

            // Each audio device is written only when its combo box has a value. A null EditValue
            // skips the write and keeps whatever device was stored before.
            if (this.cbMicrophone.EditValue != null)
                iniControl.set_userOptionString("AUDIO_INFO", "mixerMicrophone", this.cbMicrophone.EditValue.ToString());

            // The ring tone output device is saved separately from the general speaker.
            if (this.ComboBoxDeviceForRingTone.EditValue != null)
                iniControl.set_userOptionString("AUDIO_INFO", "mixerSpeakerForRingTone", this.ComboBoxDeviceForRingTone.EditValue.ToString());

            // The call speaker and call microphone below are saved separately from the general
            // mixer devices above.
            if (this.ComboBoxSpeakerDeviceForCall.EditValue != null)
                iniControl.set_userOptionString("AUDIO_INFO", "mixerSpeakerForCall", this.ComboBoxSpeakerDeviceForCall.EditValue.ToString());

            // As with the other device combos, a null selection skips this write and leaves the
            // previous entry in place.
            if (this.ComboBoxMicrophoneDeviceForCall.EditValue != null)
                iniControl.set_userOptionString("AUDIO_INFO", "mixerMicrophoneForCall", this.ComboBoxMicrophoneDeviceForCall.EditValue.ToString());
            
            // Camera
            if (this.ComboBoxCam.SelectedIndex >= 0)
                iniControl.set_userOptionString("USER_INFO", "SELECT_CAMERA", ComboBoxCam.SelectedIndex.ToString(), frmMain.userOptionINI_path);

            // MAIL
            iniControl.set_userOptionString("MAIL_INFO", "GID", this.textEditGID.EditValue.ToString().Trim(), frmMain.userOptionINI_path);
            // Both mail fields call ToString on EditValue, so each editor must hold a non-null
            // value when saving.
            iniControl.set_userOptionString("MAIL_INFO", "GPass", this.textEditGPass.EditValue.ToString().Trim(), frmMain.userOptionINI_path);

            // Calendar sync is stored as "1" or "0" in MAIL_INFO.
            if (this.chkGoogle.Checked)
                iniControl.set_userOptionString("MAIL_INFO", "SyncGoogleCalendar", "1", frmMain.userOptionINI_path);  //구글사용
            else
                iniControl.set_userOptionString("MAIL_INFO", "SyncGoogleCalendar", "0", frmMain.userOptionINI_path);  //구글사용안함 

            // The password change runs only while the password tab is the selected page. The same
            // condition at the end keeps the dialog open afterwards, so the user sees the cleared
            // fields.
            if (TabPageControl.SelectedTabPage.Name.Equals("TabPagePassword"))
            {
                string tip_text = MultiLanguageUtil.m_ResourceManager.GetString("msg_input_pw_available_character");
                
                // The stored login password is decrypted before comparison. If decryption throws,
                // the error is logged and savedPassword keeps the raw stored text, which the
                // current password input is then compared against.
                string savedPassword = iniControl.get_iniProfileString("UCE_LOGINPASSWORD", "");
                
                try
                {
                    savedPassword = savedPassword.ToAesDecryptString("AES_KEY_PLACEHOLDER");
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "AesDecrypt");
                }

                // Checks run in a fixed order: the current password is present, then valid, then
                // matching. The new password is then present, valid and different from the current
                // one. Finally the confirmation is present, valid and equal to the new password.
                // The first failure returns.
                if (string.IsNullOrEmpty(TextEditCurrentPassword.Text))
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_present_pw"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditCurrentPassword.Focus();
                    return;
                }

                // The same character-rule message, tip_text, is shown for the current, new and
                // confirmation fields. ValidationCheck.IsValidPassword decides what passes.
                if (!ValidationCheck.IsValidPassword(TextEditCurrentPassword.Text))
                { 
                    MessageBox.Show(tip_text,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditCurrentPassword.Focus();
                    return;
                }

                // On a mismatch all three password fields are cleared, so the user must start
                // again.
                if (savedPassword != TextEditCurrentPassword.Text)
                {                    
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_not_matched_present_pw"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditCurrentPassword.Focus();
                    TextEditNewPassword.Text = "";
                    TextEditNewPasswordAgain.Text = "";
                    TextEditCurrentPassword.Text = "";
                    return;
                }

                if (string.IsNullOrEmpty(TextEditNewPassword.Text))
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_new"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditNewPassword.Focus();
                    return;
                }

                if (!ValidationCheck.IsValidPassword(TextEditNewPassword.Text))
                {                    
                    MessageBox.Show(tip_text,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditNewPassword.Focus();
                    return;
                }

                // Reusing the current password is refused. Only the two new-password fields are
                // cleared, and the current password is kept.
                if (TextEditCurrentPassword.Text == TextEditNewPassword.Text)
                {                    
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_same_pw"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditNewPassword.Focus();
                    TextEditNewPassword.Text = "";
                    TextEditNewPasswordAgain.Text = "";
                    return;
                }
                
                if (string.IsNullOrEmpty(TextEditNewPasswordAgain.Text))
                {                    
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_new"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditNewPasswordAgain.Focus();
                    return;
                }

                if (!ValidationCheck.IsValidPassword(TextEditNewPasswordAgain.Text))
                {                    
                    MessageBox.Show(tip_text,
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditNewPasswordAgain.Focus();
                    return;
                }

                // A mismatch here keeps both new entries so the user can correct the confirmation.
                if (TextEditNewPassword.Text != TextEditNewPasswordAgain.Text)
                {                    
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_not_matched_new_pw"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditNewPasswordAgain.Focus();
                    return;
                }

                // The finally block clears all three password fields whether the request succeeds
                // or throws. After a failure, the user must retype everything.
                try
                {
                    // The confirmation text is sent. The checks above have already ensured it
                    // equals TextEditNewPassword.Text.
                    frmMain.RequestMyPasswordChange(TextEditNewPasswordAgain.Text);
                }
                catch (Exception ex)
                {
                    // The error is logged under its own tag and the save stops here. Every section
                    // below the password block keeps its old values.
                    ExceptionLog.Dump(ex, "optionSave_Click-1");
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_failed_to_change_pw"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    TextEditNewPasswordAgain.Focus();
                    return;
                }
                finally
                {
                    TextEditNewPassword.Text = "";
                    TextEditNewPasswordAgain.Text = "";
                    TextEditCurrentPassword.Text = "";
                }
            }

            //Call     

            iniControl.set_userOptionString("CALL_INFO", "txtCallruleNation", txtCallruleNation.Text, frmMain.userOptionINI_path);
            
            // Call rule texts are stored exactly as typed, with no trimming or validation.
            iniControl.set_userOptionString("CALL_INFO", "txtCallruleregion", txtCallruleregion.Text, frmMain.userOptionINI_path);
            iniControl.set_userOptionString("CALL_INFO", "txtCallruleKuksun", txtCallruleKuksun.Text, frmMain.userOptionINI_path);
            iniControl.set_userOptionString("CALL_INFO", "txtCallruleVoiceMail", txtCallruleVoiceMail.Text, frmMain.userOptionINI_path);

            // An empty digit count is replaced with "0" in the editor itself as well as in the
            // file, so reopening shows the stored value.
            if(txtCallruleDigit.Text=="")
            {
                txtCallruleDigit.Text = "0";
            }
            // Stores the digit count, which the step above has made non-empty.
            iniControl.set_userOptionString("CALL_INFO", "txtCallruleDigit", txtCallruleDigit.Text, frmMain.userOptionINI_path);


            // Joins the first column of every call rule row, each followed by the control
            // character \x02. For example, rows "9" and "00" become "9", \x02, "00", \x02, with a
            // trailing separator after the last entry.
            StringBuilder skipPrefixes = new StringBuilder();
            foreach (DataRow row in callruleTable.Rows)
            {
                // A row whose first column cannot be read as a string is logged and left out, and
                // the remaining rows are still appended.
                try
                {
                    skipPrefixes.AppendFormat("{0}{1}", row.Field<string>(0), '\x02');
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "optionSave_Click-2");
                }
            }

            // An empty table stores an empty string, which removes all skip prefixes.
            iniControl.set_userOptionString("CALL_INFO", "txtCallruleSsdp", skipPrefixes.ToString(), frmMain.userOptionINI_path);

            //notification
            if (this.chkNotiKindPopup.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiKindPopup", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiKindPopup", "false", frmMain.userOptionINI_path);

            // Each notification check box is written as "true" or "false" under NOTI, with the
            // control name used as the key.
            if (this.chkNotiKindSound.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiKindSound", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiKindSound", "false", frmMain.userOptionINI_path);

            if (this.chkNotiPopUpView.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiPopUpView", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiPopUpView", "false", frmMain.userOptionINI_path);

            if (this.chkNotiMissCall.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiMissCall", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiMissCall", "false", frmMain.userOptionINI_path);

            if (this.chkNotiChat.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiChat", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiChat", "false", frmMain.userOptionINI_path);

            // chkNotiSms and chkNotiSms2 are stored under separate keys.
            if (this.chkNotiSms.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiSms", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiSms", "false", frmMain.userOptionINI_path);

            if (this.chkNotiSms2.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiSms2", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiSms2", "false", frmMain.userOptionINI_path);

            // The alarm popup flag is kept in the NOTI section with the other notification flags.
            if (this.chkRevPopUpAfterAlarm.Checked)
                iniControl.set_userOptionString("NOTI", "chkRevPopUpAfterAlarm", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkRevPopUpAfterAlarm", "false", frmMain.userOptionINI_path);

            if (this.chkNotiNotice.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiNotice", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiNotice", "false", frmMain.userOptionINI_path);

            // The reservation, task and scheduler flags below follow the same "true" or "false"
            // pattern.
            if (this.chkNotiReservation.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiReservation", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiReservation", "false", frmMain.userOptionINI_path);

            if (this.chkNotiTask.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiTask", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiTask", "false", frmMain.userOptionINI_path);

            if (this.chkNotiScheduler.Checked)
                iniControl.set_userOptionString("NOTI", "chkNotiScheduler", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("NOTI", "chkNotiScheduler", "false", frmMain.userOptionINI_path);

            //bluetooth
            if (menuService.MenuLevels[MenuName.설정_스마트_프레즌스_설정] == "Y" || menuService.MenuLevels[MenuName.설정_스마트_프레즌스_설정] == "H")
            {
                // This whole Bluetooth block runs only when the menu level for the smart presence
                // setting is "Y" or "H". Otherwise the stored Bluetooth values are left untouched.
                if (this.chkBlueTooth.Checked)
                {
                    // Enabling Bluetooth stores the trimmed address and "1", then hands the same
                    // address to frmMain.InitblueTooth.
                    iniControl.set_userOptionString("BLUETOOTH_INFO", "BLUETOOTH_ADDRESS", this.txtBlueTooth.EditValue.ToString().Trim(), frmMain.userOptionINI_path);
                    iniControl.set_userOptionString("BLUETOOTH_INFO", "USE_BLUETHOTH", "1", frmMain.userOptionINI_path);

                    frmMain.InitblueTooth(this.txtBlueTooth.EditValue.ToString().Trim());

                    // The rollback happens only when useBlueTooth is empty, OptionBluetoothCheck
                    // returns false and the tenth tab page (index 8) is selected. It unchecks the
                    // box and returns, skipping the away, logout, codec and later sections.
                    if (useBlueTooth == "" && !frmMain.OptionBluetoothCheck() && this.TabPageControl.SelectedTabPageIndex == 8)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_plz_connect_bluetooth_first"),
                                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk
                                        );
                        chkBlueTooth.Checked = false;
                        // This clears USE_BLUETHOTH through set_iniProfileString in the profile
                        // INI. The "1" stored above went to the BLUETOOTH_INFO section of the user
                        // option file instead.
                        iniControl.set_iniProfileString("USE_BLUETHOTH", "");
                        return;
                    }
                }
                else
                {
                    // Disabling stores an empty USE_BLUETHOTH rather than "0", then tears down
                    // Bluetooth in frmMain and reports it as inactive.
                    iniControl.set_userOptionString("BLUETOOTH_INFO", "USE_BLUETHOTH", "", frmMain.userOptionINI_path);
                    frmMain.DestroyBlueTooth();
                    
                    frmMain.UpdateBluetoothActiveStatus(false);
                }

                // A non-blank address is saved even when Bluetooth is disabled, so it is still
                // there when the feature is turned back on.
                if (this.txtBlueTooth.EditValue.ToString().Trim() != "")
                {
                    iniControl.set_userOptionString("BLUETOOTH_INFO", "BLUETOOTH_ADDRESS", this.txtBlueTooth.EditValue.ToString().Trim(), frmMain.userOptionINI_path);
                }

                // Reads both values back from the user option file and passes them to
                // setBluetoothAddr, so frmMain gets exactly what was just stored.
                if (this.chkBlueTooth.Checked && frmMain != null)
                {
                    string strBluetoothSetAddress = iniControl.get_userOptionString("BLUETOOTH_INFO", "BLUETOOTH_ADDRESS", "", frmMain.userOptionINI_path);

                    frmMain.setBluetoothAddr(iniControl.get_userOptionString("BLUETOOTH_INFO", "USE_BLUETHOTH", "", frmMain.userOptionINI_path)
                        , strBluetoothSetAddress
                    );
                }
            }


            //Away Status
            string autoAwayCheckNow = chkAutoAway.Checked ? "1" : "0";
            // The interval is kept as the raw editor text. It is validated like the retry
            // interval: exactly "0" or "00" and empty text are refused.
            string autoAwayIntevalNow = this.txtEditAutoAwayInterval.Text;
          
            // A rejected interval stops the save before USE_AUTO_AWAY is written, so the check box
            // change is lost along with the interval.
            if (autoAwayIntevalNow.Equals("0") || autoAwayIntevalNow.Equals("00"))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_not_set_away_time_on_0"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                               );
                this.txtEditAutoAwayInterval.Select();
                return;
            }
            else if (string.IsNullOrEmpty(autoAwayIntevalNow))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_set_away_time"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                               );
                this.txtEditAutoAwayInterval.Select();
                return;
            }

            // Both away values are written only after the interval checks pass, then raised
            // together as one event.
            iniControl.set_userOptionString("USER_INFO", "USE_AUTO_AWAY", autoAwayCheckNow, frmMain.userOptionINI_path);
            iniControl.set_userOptionString("USER_INFO", "AUTO_AWAY_INTERVAL", autoAwayIntevalNow, frmMain.userOptionINI_path);

            optionService.RaiseOptionChanged( new Option() {
                                                                AppName = "USER_INFO", 
                                                                KeyName = "USE_AUTO_AWAY", 
                                                                Value = autoAwayCheckNow
                                                            },

                                              new Option() {
                                                                AppName = "USER_INFO", 
                                                                KeyName = "AUTO_AWAY_INTERVAL", 
                                                                Value = autoAwayIntevalNow
                                                          });


            //Auto Logout
            string autoLogoutCheckNow = chkAutoLogout.Checked ? "1" : "0";
            // Auto-logout reuses the away-time messages and applies the same "0", "00" and empty
            // checks to its own editor.
            string autoLogoutIntevalNow = this.txtEditAutoLogoutInterval.Text;

            // A failure here leaves the auto-away values already saved and raised, while the
            // logout values and everything after them keep their old state.
            if (autoLogoutIntevalNow.Equals("0") || autoLogoutIntevalNow.Equals("00"))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_not_set_away_time_on_0"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                               );
                this.txtEditAutoLogoutInterval.Select();
                return;
            }
            else if (string.IsNullOrEmpty(autoLogoutIntevalNow))
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_set_away_time"),
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk
                               );
                this.txtEditAutoLogoutInterval.Select();
                return;
            }

            // Both logout values are stored and then raised together in one event, mirroring the
            // away settings.
            iniControl.set_userOptionString("USER_INFO", "USE_AUTO_LOGOUT", autoLogoutCheckNow, frmMain.userOptionINI_path);
            iniControl.set_userOptionString("USER_INFO", "AUTO_LOGOUT_INTERVAL", autoLogoutIntevalNow, frmMain.userOptionINI_path);

            optionService.RaiseOptionChanged( new Option() {
                                                                AppName = "USER_INFO", 
                                                                KeyName = "USE_AUTO_LOGOUT", 
                                                                Value = autoLogoutCheckNow
                                                            },

                                              new Option() {
                                                                AppName = "USER_INFO", 
                                                                KeyName = "AUTO_LOGOUT_INTERVAL", 
                                                                Value = autoLogoutIntevalNow
                                                           });

            //CODEC
            var codeckCall = this.radioCodecCallKinds.FirstOrDefault(R => R.Checked);
            // The text of the first checked call codec radio button is stored. With none checked,
            // the previous value stays.
            if (codeckCall != null)
            {
                iniControl.set_userOptionString("CODEC_CHECK", "call", codeckCall.Text, frmMain.userOptionINI_path);
            }
                      
            // The video codec uses the same rule: the first checked radio button's text is stored,
            // or nothing is written.
            var codeckVideo = this.radioCodecVideoKinds.FirstOrDefault(R => R.Checked);
            if (codeckVideo != null)
            {
                iniControl.set_userOptionString("CODEC_CHECK", "video", codeckVideo.Text, frmMain.userOptionINI_path);
            }

            // Runs after both codec values are written, so any read of CODEC_CHECK made by frmMain
            // happens after the new choice is stored.
            frmMain.SetCodecPriority();
                        
            //CTI
            iniControl.set_userOptionString("CTI_INFO", "CTI_USE_SEND_FUNC", this.chkCTIUseSendFunc.Checked ? "1" : "0", frmMain.userOptionINI_path);
            // The CTI flags are stored as "1" or "0" without any option event.
            iniControl.set_userOptionString("CTI_INFO", "CTI_USE_RECV_FUNC", this.chkCTIUseRecvFunc.Checked ? "1" : "0", frmMain.userOptionINI_path);
            iniControl.set_userOptionString("CTI_INFO", "CTI_SHOW_CALLING_TIME", this.chkCTIShowCallingTime.Checked ? "1" : "0", frmMain.userOptionINI_path);
            
            //강제 다국어 설정 변경
            string strLanguage_UI = (arrLanguages[cbMultiLanguage.SelectedIndex] as string[])[0].ToString();
            // arrLanguages holds a string array per combo entry, and element 0 of the selected
            // entry is saved. The combo box must have a selection, or the index of -1 throws.
            iniControl.set_iniProfileStringINI("SELECT_LANGUAGE", strLanguage_UI, "UI");
            // Called only after SELECT_LANGUAGE has been written with the new choice.
            MultiLanguageUtil.SetCultureInfo();

            //uce 주소록
            iniControl.set_userOptionString("USER_INFO", "USE_CONTACTS", "0", frmMain.userOptionINI_path);
            // USE_CONTACTS is written as "0" and raised on every save, whatever the dialog shows.
            optionService.RaiseOptionChanged( new Option()
                                              {
                                                  AppName = "USER_INFO",
                                                  KeyName = "USE_CONTACTS",
                                                  Value = "0"
                                              });

            //CRM 사용여부
            iniControl.set_iniProfileStringINI("USE_CRM", this.chkUseCRM.Checked ? "1" : "0", "UC");
            //CRM 팝업
            iniControl.set_iniProfileStringINI("USE_CRM_POPUP", this.chkUseCRMPopUp.Checked ? "1" : "0", "UC");

            //통화종료 notification 알림 popup
            if (this.chkCallEndAlert.Checked)
                iniControl.set_userOptionString("CALL_INFO", "chkCallEndAlert", "true", frmMain.userOptionINI_path);
            else
                iniControl.set_userOptionString("CALL_INFO", "chkCallEndAlert", "false", frmMain.userOptionINI_path);

            //shortcut key
            if (this.chkShortcutKeyUse.Checked)
            {
                // The toggle, start and stop keys are each checked on their own. An empty
                // selection shows a notice but does not return, so the remaining keys are still
                // saved and the dialog still closes.
                iniControl.set_userOptionString("CALL_INFO", "chkShortcutKeyUse", "true", frmMain.userOptionINI_path);

                // SelectedItem must be non-null here, since ToString is called on it directly. The
                // same holds for the start and stop combos below.
                string shortcutKeyToggle = this.cbShortcutKey.SelectedItem.ToString();
                if (string.IsNullOrEmpty(shortcutKeyToggle))
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_change_shortcutkey_failed"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk
                                    );
                }
                else
                {
                    iniControl.set_userOptionString("CALL_INFO", "CallShortcutKey", shortcutKeyToggle, frmMain.userOptionINI_path);
                }

                // The start key is saved under CallShortcutKeyStart unless its selection text is
                // empty.
                string shortcutKeyStart = this.cbShortcutKeyStart.SelectedItem.ToString();
                if (string.IsNullOrEmpty(shortcutKeyStart))
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_change_shortcutkey_failed"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk
                                    );
                }
                else
                {
                    iniControl.set_userOptionString("CALL_INFO", "CallShortcutKeyStart", shortcutKeyStart, frmMain.userOptionINI_path);
                }

                // The stop key is saved under CallShortcutKeyStop unless its selection text is
                // empty.
                string shortcutKeyStop = this.cbShortcutKeyStop.SelectedItem.ToString();
                if (string.IsNullOrEmpty(shortcutKeyStop))
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_change_shortcutkey_failed"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk
                                    );
                }
                else
                {
                    iniControl.set_userOptionString("CALL_INFO", "CallShortcutKeyStop", shortcutKeyStop, frmMain.userOptionINI_path);
                }
            }
            else
            {
                // Turning shortcuts off stores only the flag, so the previously saved key choices
                // remain in the file.
                iniControl.set_userOptionString("CALL_INFO", "chkShortcutKeyUse", "false", frmMain.userOptionINI_path);
            }

            // The dialog closes only when the password tab is not selected. Reaching this line
            // means no early return happened above.
            if (!TabPageControl.SelectedTabPage.Name.Equals("TabPagePassword")) this.Close();
        }
        #endregion
    }
}
