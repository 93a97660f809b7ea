/*
 * Applies localized text to the options form and builds its language picker. UpdateUI goes through
 * the form's tab pages one group at a time and gives each tab title, group caption, label,
 * check-box caption, combo list and grid header a string fetched by key from
 * MultiLanguageUtil.m_ResourceManager, then calls SetAllFontChange. SelectLanguage asks that same
 * resource manager, once for each culture the runtime reports, whether it holds a resource set. It
 * fills arrLanguages and cbMultiLanguage side by side, then preselects the entry that matches the
 * thread's current UI culture. Both methods work on state shared across the partial class: the
 * resource manager, the iniControl profile reader, arrLanguages and selectLanguageIndex.
 */
using CMUC.Common;
using CMUC.Class.Common;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace CMUC.Form.Common
{
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reassigns every visible string on the form from resource keys, so the texts follow
        /// whatever culture the resource manager resolves at the time of the call. Most group boxes
        /// come in pairs with a label, and both get the same key, so a change to one key's text
        /// shows in both places. The method ends by calling SetAllFontChange, so that call runs
        /// after all captions have been assigned.
        /// </summary>
        private void UpdateUI()
        {
            // General tab: the file-location group and its label share the "text_file_setting"
            // key, and the path caption is likewise set on two controls.
            TabPageGeneral.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_general");
            groupControl5.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_file_setting");
            label2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_file_setting");
            btnRootFileDirectoryChange.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_change");
            labelControl5.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_path");
            label21.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_path");
            // Account group: captions for the login, reconnection and server/port settings.
            GroupBoxAccount.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_account");
            label1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_account");
            labelControl23.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_minute");
            labelControl21.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_reconnection_attempt_interval");
            // These account check-box captions get a one-space prefix, while most check boxes
            // further down get two spaces. Keep the prefix of the surrounding group when adding a
            // caption here, so the spacing stays alike.
            chEditRetryLogin.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_automatic_reconnection");
            chEditSavePw.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_saved_pw");
            chEditAutoLogin.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_automatic_login");
            CheckEditAutoStart.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_automatic_start");
            labelControl7.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_setting_port");
            lblServerAddress.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_setting_server");
            // Chat tab: font-size settings and the preview text box.
            TabPageChat.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_chatting_font_size");
            groupControl2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_font_size_setting");
            label3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_font_size_setting");
            // The default shown value is set to the "normal" text before the list is filled. It
            // therefore matches the second item added below only if both lookups return the same
            // string.
            cbChatFontSize.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_set_chat_font_size_normal");
            // AddRange appends to the existing items and does not replace them. The list reads
            // small, normal, big at indexes 0, 1, 2 only when it starts empty. A second call to
            // UpdateUI on the same form adds three more entries.
            cbChatFontSize.Properties.Items.AddRange(new object[]{
			MultiLanguageUtil.m_ResourceManager.GetString("text_setting_set_chat_font_size_small"),
			MultiLanguageUtil.m_ResourceManager.GetString("text_setting_set_chat_font_size_normal"),
			MultiLanguageUtil.m_ResourceManager.GetString("text_setting_set_chat_font_size_big")
});
            txtEditChatFontPreview.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("text_preview");
            labelControl31.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_size");
            // Audio tab: separate device groups for calls and for the ringtone, plus volume
            // labels. The speaker caption key is reused for three different labels.
            TabPageAudio.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_audio_device");
            GroupBoxDevieForCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_device_for_call");
            label6.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_device_for_call");
            labelControl18.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_mic");
            labelControl16.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_speaker");
            GroupBoxDeviceForRingTone.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_device_for_ringtone");
            label5.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_device_for_ringtone");
            labelControl17.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_speaker");
            GroupBoxVolume.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_volume_control");
            label4.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_volume_control");
            lblMicrophone.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_mic");
            lblSpeaker.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_speaker");
            // Video tab: camera selection and the camera option button.
            TabPageVideo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_video_device");
            GroupBoxVideoDivce.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_video_device");
            label7.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_video_device");
            btnCameraOption.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_option");
            lblCamSelect.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_choose_cam_for_video_call");

            // Linked-account tab: the password label, the synchronized-account group and the
            // Google calendar check box.
            TabPageETC.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_linked_account");
            labelControl9.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_pw");
            GroupBoxGoogleId.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_set_syncronized_account");
            label8.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_set_syncronized_account");
            chkGoogle.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_syncronize_google_calendar");
            // This check box sits on the linked-account page in code order but uses the two-space
            // caption prefix.
            chkShowTopMostNewChatMessage.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_new_chat_room_show_top");

            // SIP server tab: the tab title, the group and its label all use one key.
            TabPageNetwork.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_sip_server_info");
            GroupBoxSIPSet.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_sip_server_info");
            label9.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_sip_server_info");

            // Password-change tab: three field labels for the current, new and confirmed password.
            TabPagePassword.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_change_my_password");
            GroupBoxPassword.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_change_my_password");
            label10.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_change_my_password");
            lblNewPasswordAgain.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_confirmed_new_pw");
            lblNewPassword.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_new_pw");
            lblCurrentPassword.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_present_pw");

            // Call tab: dialing rules, with add/delete buttons for the number list and labels for
            // the country, area, public and voice-mail numbers.
            TabPageCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_title");
            groupControl1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_calling_rule");
            label11.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_calling_rule");
            labelControl19.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_0_not_set");
            btnNumDel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            btnNumAdd.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_add");
            labelControl10.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_exception_ssdp");
            labelControl3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_public_number");
            labelControl2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_area_number");
            labelControl8.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_voice_mailbox_addreviation");
            labelControl1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_country_number");
            labelControl11.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_digit_setting");

            // Notification tab: the popup-type group and the notification-sound group, each with a
            // matching label.
            TabPageNoti.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_alarm");
            GroupBoxAlramType.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_notification_popup_setting");
            label13.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_notification_popup_setting");

            GroupBoxAlramSound.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_notice_sound");
            label12.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_notice_sound");

            // Presence tab: the Bluetooth-based presence group and the away group, with their
            // check boxes.
            TabPageBluetooth.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_presence");
            GroupBoxBluetooth.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_smart_presence");
            label14.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_smart_presence");
            GroupBoxAway.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_away");
            label15.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_away");
            chkAutoAway.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_away_setting");
            chkBlueTooth.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_use_bluetooth");

            // Codec tab, plus the language caption and the language selector label.
            TabPageCodec.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_codec");
            groupControl4.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_video_codec");
            groupControl3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_video_codec");
            label16.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_voice_codec");
            label17.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_video_codec");
            labelControlLanguage.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_language");
            labelSelectLanguage.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_select_language");

            // Call-control, information-policy and Outlook-import tab titles, followed by the
            // call-control groups.
            TabPageCTI.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_control");
            TapPageInfoPolicy.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_information_policy");
            TabPageOutlookControl.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_addr_import_outlook_tab");
            groupCTIConfig.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_call_control_funtion");
            label18.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_call_control_funtion");
            groupCTIInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_control_information");
            label19.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_control_information");
            labelInformationPolicy.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_information_policy");

            // Dialog buttons and the window title. The form's own Text comes from
            // "text_configuration".
            sbtSave.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_ok");
            sbtCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_configuration");
            // Notification-kind check boxes: each caption gets a two-space prefix.
            chkNotiKindSound.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_setting_message_notice_sound");

            chkNotiSms.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_storage_isms");
            chkNotiChat.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_chatting_message");
            chkNotiNotice.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_notice_title");
            chkNotiTask.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_memo_tap_title");
            // The conference-room text is stored with a " {0}" formatting slot. Replace removes
            // that slot, including its leading space, so the caption shows only the fixed part. A
            // slot written without the preceding space would stay in the caption.
            chkNotiReservation.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_conference_room").Replace(" {0}", "");
            chkNotiScheduler.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_title");
            chEditDisplayNotice.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_notice_display");
            chkNotiMissCall.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_call_history_unanswered");
            labelControl12.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_over_digit");
            chEditInitMainTab.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("txt_move_organization_after_login");
            chEditShowPictureInOrganizer.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("txt_display_photo_organi_favorite");
            labelPresenceMin.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_minute");
            labelControl25.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_away_from_keyboard_after_setting_minutes");
            chkNotiPopUpView.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_keep_notice_popup");
            chkCTIUseSendFunc.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_use_called_popup");
            chkCTIUseRecvFunc.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_use_received_popup");
            chkCTIShowCallingTime.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_show_calling_time");
            // The password-policy warning is a "msg_" key and not a "text_" key, but it is read
            // from the same resource manager.
            lblPasswordWarning.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_password_security_policy");
            labelAuthenticationCode.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_device_uuid");
            labelDISPLAY_NAME.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_display_name");
            labelTRANSPORT.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_transport");

            // Address import/export tab and its Excel selection button.
            TapPageExcelControl.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_addr_import_export_tab");
            labelExcelControl.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_addr_import_export");
            chkAutoLogout.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_log_out_after_setting_away");

            btnClickToCallOption.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_title");
            btnSelectExcel.Text = MultiLanguageUtil.m_ResourceManager.GetString("choice");

            // Organizer display options and the click-to-call label.
            chEditDisplayCheckBox.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("txt_display_checkbox_organi_favorite");
            labelClickToCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_click_to_call_integration");
            chEditDisplayQuickMenu.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_always_show_quick");
            chEditPDVClickPosition.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_pdv_click_position");

            // Immediate-receive ISMS option and the receive-popup settings.
            chkNotiSms2.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_immediately_receive_isms");
            label23.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_receive_popup_setting");
            chkRevPopUpAfterAlarm.Properties.Caption = " " + MultiLanguageUtil.m_ResourceManager.GetString("text_receive_popup_after_alarm");

            // Customization switch read from the INI profile through iniControl. Only the exact
            // string "1" turns it on; any other value, including the supplied "0", leaves it off.
            bool bIsUseBCCustomizing = "1".Equals(iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize"));
            if (bIsUseBCCustomizing == true)
            {
                // When the switch is on, the form takes the alternate icon and the named skin.
                // There is no else branch, so otherwise the icon and skin already on the form stay
                // in place.
                this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            }

            // Set on every call, after the customization branch, whichever way that branch went.
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            // The language group is made visible unconditionally, so SelectLanguage's combo is
            // always shown.
            GroupBoxLanguage.Visible = true;
            // The incoming-call Enter-key option gets a two-space prefix like the notification
            // check boxes.
            chEditAnswerEnterKey.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_incoming_call_use_enter_key");

            // Multi-select mode combo: as with the chat font size, the default text is set before
            // the items are appended. The checkbox-row mode is index 0 and plain row selection is
            // index 1 when the list starts empty.
            cbSelectMode.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("text_checkbox_row_select");
            cbSelectMode.Properties.Items.AddRange(new object[]{
			 MultiLanguageUtil.m_ResourceManager.GetString("text_checkbox_row_select"),
			MultiLanguageUtil.m_ResourceManager.GetString("text_row_select")
});
            labelMultiSelectMode.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_multi_select_mode");
            // CRM integration check boxes and the address search button.
            chkUseCRM.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_use_crm_integration");
            chkUseCRMPopUp.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_use_crm_popup");
            btnMondagoSearch.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_search_addr");


            gridBand1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name"); //이름
            gridBand2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_select_mobile_phone"); //핸드폰 번호
            gridBand3.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position"); //직위
            gridBand4.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_number"); //직통번호
            gridBand7.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_company"); //회사
            // Export button for the private address grid whose bands are captioned just above.
            btnPrivateAddrExport.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_addr_export");

            // Outlook 설정
            label22.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_outlook_contacts_synchonize");
            // Outlook contact sync: the start button and the two pre-sync options, one to check
            // contacts and one to delete old contacts.
            sbtDoDataLink.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_outlook_contacts_sync_start");
            chkCheckContactsBeforeSync.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_sync_after_verifying_outlook_contacts");
            chkDeleteContactsBeforeSync.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_sync_delete_old_contacts_when_sync_contacts");

            // Column headers of the second contact grid. They reuse the same name, company,
            // position and phone keys as the banded grid above, plus the mail key.
            colName2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            colCompany2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_company");
            colPosition2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position");
            colMobilePhone2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_select_mobile_phone");
            colEmail2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_mail");
            colOfficePhone2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_number");

            // Hang-up alert and the shortcut-key settings. Start, stop and call shortcuts each
            // have their own label.
            chkCallEndAlert.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_setting_hangup_notice");
            labelShortcutKey.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_set_shortcut_key");
            chkShortcutKeyUse.Properties.Caption = "  " + MultiLanguageUtil.m_ResourceManager.GetString("text_use_shortcut_key");
            labelShortcutKeyStart.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_start_shortcut_key");
            labelShortcutKeyStop.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_stop_shortcut_key");
            labelShortKey.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_shortcut_key");

            // Click-to-call tab title, set last among the captions.
            TabPageClickToCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_click_to_call");

            // Runs only after every caption above has been assigned, so it works on the localized
            // texts.
            SetAllFontChange();
        }
        /// <summary>
        /// Fills the language combo with every culture for which the resource manager has its own
        /// resource set, then selects the current UI culture's entry. arrLanguages gets one string
        /// array {culture.Name, culture.NativeName} for each item added to cbMultiLanguage, in the
        /// same order. An index into the combo therefore addresses the same entry in arrLanguages,
        /// provided both started with the same count.
        /// </summary>
        private void SelectLanguage()
        {
            // AllCultures returns neutral, specific and invariant cultures alike. Each one is
            // probed below.
            System.Globalization.CultureInfo[] cultureList = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures);


            foreach (System.Globalization.CultureInfo culture in cultureList)
            {
                // The arguments are createIfNotExists = true and tryParents = false. A culture is
                // listed only if it has resources of its own. A culture that would merely fall
                // back to a parent's or the neutral resources gets null here and is skipped.
                ResourceSet set1 = MultiLanguageUtil.m_ResourceManager.GetResourceSet(culture, true, false);

                if (set1 != null)
                {
                    // The Name goes into arrLanguages for matching later, and the NativeName goes
                    // into the combo for display. These two adds must stay together so the indexes
                    // keep lining up.
                    arrLanguages.Add(new string[] { culture.Name, culture.NativeName });
                    cbMultiLanguage.Properties.Items.Add(culture.NativeName);

                }

            }
            // Second pass over the collected entries. For example, if the thread's UI culture is
            // "en-US" and its entry was the third one added, both selectLanguageIndex and the
            // combo's SelectedIndex become 2. If no entry matches, neither value is changed by
            // this loop.
            foreach (object item in arrLanguages)
            {
                // Compares by culture Name and not by NativeName, so the match does not depend on
                // how the name is displayed. The ToString call on the stored string returns the
                // same text.
                if ((item as string[])[0].ToString() == System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
                {
                    // IndexOf finds this exact array object, because each entry was created as a
                    // new array. selectLanguageIndex keeps the starting index, and the combo is
                    // set to that same index.
                    this.selectLanguageIndex = arrLanguages.IndexOf(item);
                    cbMultiLanguage.SelectedIndex = arrLanguages.IndexOf(item);

                }
            }
        }
    }
}
