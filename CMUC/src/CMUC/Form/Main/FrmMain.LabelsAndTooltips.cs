/*
 * Gives the main form's controls their visible text by looking up keys in
 * MultiLanguageUtil.m_ResourceManager and assigning the results to labels, tab pages, menu items,
 * bar items, grid columns and bands, search-box prompts and tooltips. A few strings are fixed
 * literals rather than lookups: the product title, placeholder labels and one Korean caption.
 * UpdateUI also creates four bar sub-items against their bar managers, lets bIsJalbeTra choose how
 * panelDetail is placed, forces the rejection-call tab visible, and ends by calling
 * SetAllFontChange once every text has been assigned. Many keys are shared by several controls, so
 * editing one resource entry changes every control that uses it.
 */
using CMUC.Services;
using DevExpress.XtraBars;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using CMUC.Class.Common;

using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Text;
using DevExpress.XtraScheduler.Outlook;
using log4net.Core;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        #region 로딩 전에 라벨 및 툴팁 설정해주는 부분 [ UpdateUI() ]
        /// <summary>
        /// Label, Tooltip 설정
        /// </summary>
        private void UpdateUI()
        {
            // Each call builds a new BarSubItem with a localized caption and assigns it to the
            // field. The first two use barManager1, then barManager2 and barManagerEmail. If
            // UpdateUI runs again, these fields point at fresh objects, and nothing here re-links
            // the old ones.
            this.barSubItemAddMemberToGroup = new DevExpress.XtraBars.BarSubItem(this.barManager1, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_member"));
            this.barSubItemMoveMemberToGroup = new DevExpress.XtraBars.BarSubItem(this.barManager1, MultiLanguageUtil.m_ResourceManager.GetString("text_move"));
            this.barSubItemCalls = new DevExpress.XtraBars.BarSubItem(this.barManager2, MultiLanguageUtil.m_ResourceManager.GetString("text_call"));
            this.barSubItemEmail = new DevExpress.XtraBars.BarSubItem(this.barManagerEmail, MultiLanguageUtil.m_ResourceManager.GetString("text_send_email"));
            // The extension label gets four spaces instead of a resource string, so it takes up
            // width without showing text. The number itself is not set in this method.
            lblMyExtNumber.Text = "    ";
            // ResourceManager.GetString returns null when a key is not found in any fallback
            // culture, so a misspelled key gives a null text rather than an exception.
            lbcBLACall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_inherit");
            // The product title is a literal and does not change with language. The same literal
            // is used for the tray icon and the form caption further down.
            mainTitleLabelControl.Text = "bravoLia UCE";

            #region Tab 별 컨트롤
            // Conf 탭
            xTabAudio.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_voice_conference");
            // label6 gets the same "no opened room" message key that labelConfVideoText uses for
            // the video tab, so the audio and video tabs show identical empty-state text.
            label6.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_conf_not_exist_opened_room");
            xTabVideo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_video_conference");
            labelConfVideoText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_conf_not_exist_opened_room");

            // Directory 탭 코드 부분
            xTabOrg.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize");
            xTabPublic.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_public");
            labelPublicAddrText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_public_contact_list");
            xTabPrivate.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private");
            labelPrivateAddrText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_private_contact_list");
            // The search counter starts as the literal "0000/0000" rather than a localized string;
            // this method does not update it.
            labelSearchCount.Text = "0000/0000";

            //III. History 탭 코드 부분
            xTabAllTypeCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("all");
            labelCallHistoryPhoneAllText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_all_call_list");
            // label1 through label4 all show the same server-not-responding message, one each for
            // the all, missed, inbound and outbound history sub-tabs. The rejection sub-tab gets
            // no such label here.
            label1.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_history_server_not_response");
            xTabMissedCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_missed_call");
            labelCallHistoryPhoneMissedText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_missed_call_list");
            // The rejection empty-list text is set before its tab caption, which comes two lines
            // later. Order does not matter because each assignment is independent.
            labelCallHistoryPhoneRejectionText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_rejection_call_list");
            label2.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_history_server_not_response");
            xTabInboundCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_inbound_call");
            xTabRejectionCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_rejection_call");
            labelCallHistoryPhoneIncomingText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_inbound_call_list");
            label3.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_history_server_not_response");
            xTabOutboundCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_outbound_call");
            labelCallHistoryPhoneOutgoingText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_outbound_call_list");
            label4.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_history_server_not_response");
            // A "(0)" count suffix is added to the localized caption. For example, a resource
            // value of "All messages" becomes "All messages(0)". The suffix is always zero at this
            // point.
            xTabAllSms.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_all_message") + "(0)";
            labelCallHistorySMSText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_all_message_list");

            //IV. iPostit 탭 코드 부분
            xTabMyiPostit.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_mine");
            // The mine and not-mine memo tabs share the same "no memo" message key.
            labelMyIPostitText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_memo_not_exist_memo");
            xTabOtheriPostit.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_tab_not_mine");
            labelOtherIPostitText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_memo_not_exist_memo");

            //V. Presence 탭 코드 부분
            labelPresenceText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_regi_favorte");

            //VI. Chat List 탭 코드 부분
            xTabChatList.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_list_title");
            labelChatText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_chatting_list");
            #endregion

            #region tsmi
            //메뉴버튼
            this.tsmiGenenal.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_general");
            this.tsmiServerIpChage.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_setting_server");
            this.tsmiLogOut.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_logout");
            this.tsmiClose.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_exit");
            this.tsmiTools.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_tools");
            this.tsmiStorage.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_title");
            this.tsmiOption.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_configuration");
            this.tsmiHelp.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_about_uce");
            this.tsmiSmartWork.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork");
            #endregion

            #region contextMenuStrip - toolStripMenuItemCall
            // 통화 상태 변경 우클릭시 서브 메뉴 부분
            this.toolStripMenuItemCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_status_change");
            // The tray-icon menu items and their non-tray counterparts use the same three keys
            // (set DND, release DND, set forward). A wording change has to keep both sets of names
            // in step.
            this.contMenuCallStatusSetDNDTrayIcon.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_setting_dnd");
            this.contMenuCallStatusReleaseDNDTrayIcon.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_dnd_off");
            this.contMenuCallStatusSetForwardTrayIcon.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_setting_forward");
            this.contMenuCallStatusSetDND.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_setting_dnd");
            this.contMenuCallStatusReleaseDND.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_dnd_off");
            this.contMenuCallStatusSetForward.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_setting_forward");
            #endregion

            #region contextMenuStrip - toolStripMenuItemPresence
            // IM 사무실 설정변경 우클릭시 서브메뉴 부분
            this.toolStripMenuItemPresence.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_my_presence_changes");
            // Seven IM presence states are set in a fixed order: online, busy, out of office, be
            // right back, away, in a meeting, DND. toolStripMenuItem1–7 below repeat the same keys
            // in the same order.
            this.toolStripMenuIMTrayIcon1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");
            this.toolStripMenuIMTrayIcon2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_busy");
            this.toolStripMenuIMTrayIcon3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_out_of_office");
            this.toolStripMenuIMTrayIcon4.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_be_right_back");
            this.toolStripMenuIMTrayIcon5.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_away");
            this.toolStripMenuIMTrayIcon6.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_in_a_meeting");
            this.toolStripMenuIMTrayIcon7.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_dnd");
            #endregion

            // 알림센터 부분
            this.notifyIcon.Text = "bravoLia UCE";

            #region contextMenu - toolStripMenuItemOpen
            // The tray context menu only offers open, logout and exit. toolStripMenuItem8 and 9
            // reuse the logout and exit keys.
            this.toolStripMenuItemOpen.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_open");
            this.toolStripMenuItemLogout.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_logout");
            this.toolStripMenuItemExit.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_exit");
            #endregion

            // 하단 공지사항 부분
            this.lbNotice.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_notice_bar_title");

            //I. iPostit 
            this.MenuItemTask.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_not_mine");

            //III. Presence 관련 
            this.MenuItemPresence.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_login_user");

            // contextmenu presence 부분
            this.toolStripMenuItem1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");
            // This presence menu copies the tray presence menu above item for item. If a state is
            // added, both lists need it.
            this.toolStripMenuItem2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_busy");
            this.toolStripMenuItem3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_out_of_office");
            this.toolStripMenuItem4.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_be_right_back");
            this.toolStripMenuItem5.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_away");
            this.toolStripMenuItem6.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_in_a_meeting");
            this.toolStripMenuItem7.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_im_dnd");

            // contextmenu logout exit 부분
            this.toolStripMenuItem8.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_logout");
            this.toolStripMenuItem9.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_exit");

            // The form caption is the same literal as mainTitleLabelControl and notifyIcon, so all
            // three always match.
            this.Text = "bravoLia UCE";

            // 타이틀바 원클릭 프레즌스 컨트롤
            this.barSubItem1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");
            this.barHeaderItem1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            // WhiteBoard 컨트롤
            this.NameConf.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_title");
            this.confStatus.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_status");
            this.IsComplete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_completed");
            this.barSubItem3.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            // UserListPanel
            this.Delete_Image.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");

            //부재중메세지컨트롤
            this.videoConfRoomNo.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_picture_abbre");
            this.gridBand16.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_picture_abbre");

            this.gridBand24.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_picture_abbre");
            // viewDetail is captioned with the modify key, not a details key.
            this.viewDetail.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_modify");

            // iPostitControl
            this.TaskName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            this.GroupNumber.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_picture_abbre");
            this.memCount.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_participation_num");
            this.Usage_Image.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_member_join");
            this.Detail_Image.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_details");

            // ConfControl
            gridColumn1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_picture_abbre");
            videoConfTitle.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_title");
            gridColumn2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_title");
            videoConfStatus.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_status");
            Status_ConfVedio.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_status");
            videoConfEnter.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_member_join");
            Usage_ConfVedio.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_member_join");
            videoConfDetail.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_details");
            Detail_ConfVedio.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_details");
            videoConfDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            Delete_ConfVedio.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            gridColumn3.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_participation_num");

            // 메시지를전달할담당자컨트롤
            colAddress_ThumbNailURI_Image.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_picture_abbre");
            gridBand21.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            colAddress_Name.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            gridBand22.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position");
            colAddress_Position.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position");
            gridBand23.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_company");
            colAddress_Company.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_company");
            iStartCall.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_phone_number");
            colTelno1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_phone_number");

            // AddressControl
            bandedGridColumn9.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_picture_abbre");
            gridBand25.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            bandedGridColumn10.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            gridBand26.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position");
            bandedGridColumn12.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position");
            gridBand27.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_company");
            bandedGridColumn16.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_company");
            gridBand28.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_phone_number");
            bandedGridColumn18.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_phone_number");
            colUpdateDate.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_date");
            IsHidden.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_hiding");

            // Presence
            this.barSubItem4.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");
            this.barSubItem5.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");
            this.barSubItem6.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");
            this.barSubItem7.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            //TabIM3
            this.barSubItem2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            //TabIM4
            this.barSubItem8.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            // Call
            this.barSubItem9.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_setting_forward");
            this.barEditItem1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_call_forward_number");
            this.barButtonItem1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_setting");
            this.barButtonItem2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_release");
            this.barSubItem10.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_incomming_release");
            this.barButtonItem3.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dnd_off");
            this.barButtonItem4.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_setting_dnd");

            // barSubItem11 is one more presence item that starts with the online caption.
            this.barSubItem11.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            #region Search NullValuePrompt - All
            // NullValuePrompt is the grey hint a DevExpress editor shows while its value is empty.
            // Every search box except the organization one uses the same hint key.
            this.TextEdit_Conf_Search.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_search_word");
            // The organization search uses a different prompt key from the other search boxes,
            // asking the user to press enter after typing a keyword.
            this.txtEditOrganizerSearch.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_after_input_searching_keyword");
            this.TextEdit_CallHistory_Search.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_search_word");
            this.TextEdit_iPostit_Search.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_search_word");
            this.TextEdit_Presence_Search.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_search_word");
            this.TextEdit_Chat_Search.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_search_word");
            this.TextEdit_Isms_Search.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_search_word");
            #endregion

            // Parts
            this.contMenuCallStatusSetForwardDetail.ButtonText = MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_setting");
            this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonText = MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_setting");

            #region Tooltip
            // Buttons get their tooltips through mainToolTipController. The controls further down
            // set their own ToolTip property instead.
            this.mainToolTipController.SetToolTip(this.sbt_list, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_set_member_view"));
            this.mainToolTipController.SetToolTip(this.sbt_makeroom, MultiLanguageUtil.m_ResourceManager.GetString("text_conf_room_open")); //회의실개설
            this.mainToolTipController.SetToolTip(this.sbt_refresh, MultiLanguageUtil.m_ResourceManager.GetString("text_refresh"));
            this.mainToolTipController.SetToolTip(this.sbtPrivateAdd, MultiLanguageUtil.m_ResourceManager.GetString("text_add_private_contacts"));
            this.mainToolTipController.SetToolTip(this.btnOrganizerPresenceRefresh, MultiLanguageUtil.m_ResourceManager.GetString("text_refresh"));
            this.mainToolTipController.SetToolTip(this.sbt_memoWrite, MultiLanguageUtil.m_ResourceManager.GetString("text_add_work"));
            this.mainToolTipController.SetToolTip(this.sbt_memoList, MultiLanguageUtil.m_ResourceManager.GetString("text_hide_task"));
            this.mainToolTipController.SetToolTip(this.sbt_group, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_group"));
            this.mainToolTipController.SetToolTip(this.sbt_member, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_member"));
            this.mainToolTipController.SetToolTip(this.btnSchedual, MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_title"));
            this.mainToolTipController.SetToolTip(this.btnMail, MultiLanguageUtil.m_ResourceManager.GetString("text_mail"));
            this.mainToolTipController.SetToolTip(this.btnFile, MultiLanguageUtil.m_ResourceManager.GetString("text_storage_title"));
            this.mainToolTipController.SetToolTip(this.btnNotice, MultiLanguageUtil.m_ResourceManager.GetString("text_notice_title"));
            this.mainToolTipController.SetToolTip(this.btnMakeChat, MultiLanguageUtil.m_ResourceManager.GetString("text_chat_make_room"));
            this.mainToolTipController.SetToolTip(this.btnSendSms, MultiLanguageUtil.m_ResourceManager.GetString("text_new_isms"));
            this.mainToolTipController.SetToolTip(this.btnKeypad, MultiLanguageUtil.m_ResourceManager.GetString("text_dialpad"));
            // btnKeypad and btnDial share the dialpad tooltip.
            this.mainToolTipController.SetToolTip(this.btnDial, MultiLanguageUtil.m_ResourceManager.GetString("text_dialpad"));
            this.mainToolTipController.SetToolTip(this.sButtonBottomCall, MultiLanguageUtil.m_ResourceManager.GetString("text_voice_call"));
            this.mainToolTipController.SetToolTip(this.sButtonBottomVideo, MultiLanguageUtil.m_ResourceManager.GetString("text_video_call"));
            // btnChangeView reuses the notice title key, the same tooltip as btnNotice.
            this.mainToolTipController.SetToolTip(this.btnChangeView, MultiLanguageUtil.m_ResourceManager.GetString("text_notice_title")); 
            this.mainToolTipController.SetToolTip(this.btnVoiceRec, MultiLanguageUtil.m_ResourceManager.GetString("text_record")); 
            this.mainToolTipController.SetToolTip(this.btnVoiceMail, MultiLanguageUtil.m_ResourceManager.GetString("text_voice_mailbox")); 
            this.mainToolTipController.SetToolTip(this.btnMenu, MultiLanguageUtil.m_ResourceManager.GetString("text_setting_title")); 
            // The window maximize, close and minimize buttons get their tooltips from resource
            // keys like every other button.
            this.mainToolTipController.SetToolTip(this.btnMax, MultiLanguageUtil.m_ResourceManager.GetString("text_maximize"));
            this.mainToolTipController.SetToolTip(this.btnClose, MultiLanguageUtil.m_ResourceManager.GetString("text_close"));
            this.mainToolTipController.SetToolTip(this.btnMini, MultiLanguageUtil.m_ResourceManager.GetString("text_minimize"));

            // From here on, tooltips go straight into each control's ToolTip property instead of
            // through mainToolTipController.
            this.lblMyExtNumber.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_extension");
            this.bluetoothAct.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_bluetooth");
            this.textEdit_today.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_today_message");
            // The today-message editor gets both a tooltip and an empty-value hint, each from its
            // own key.
            this.textEdit_today.Properties.NullValuePrompt = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_today_msg");
            // The two private status icons take tooltips for video-call status and for the
            // DND/forward setting.
            this.pePrivateVideoStatus.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_video_call_status_info");
            this.pePrivateCallStatus.ToolTip = MultiLanguageUtil.m_ResourceManager.GetString("text_dnd_forward_setting");
            #region 탭컨트롤 툴팁
            // These Tooltip values appear when the pointer rests on the main tab headers. The chat
            // tab shares its key with xTabChatList's caption.
            this.xTabConf.Tooltip = MultiLanguageUtil.m_ResourceManager.GetString("text_conference");
            this.xTabDirectory.Tooltip = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_title");
            this.xTabHistory.Tooltip = MultiLanguageUtil.m_ResourceManager.GetString("text_call_history");
            this.xTabiPostit.Tooltip = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_tap_title");
            this.xTabPresence.Tooltip = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title");
            this.xTabChat.Tooltip = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_list_title");
            this.xTabSms.Tooltip = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_isms");
            #endregion
            #endregion

            // The detail panel's task, responsibilities and name captions come from keys. The name
            // key is shared with the grid name columns.
            this.lbPanelDetailTask.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_job_description");
            // This caption is a fixed Korean literal rather than a resource lookup, so it stays
            // the same whatever language the resources provide.
            this.lbPanelDetailPosition.Text = "부서/직급";
            this.lbPanelDetailResponsibilities.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_responsibilities");
            this.lbPanelDetailName.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");

            // For the bIsJalbeTra variant, JalbeTraCMZ takes over the customer-specific layout, so
            // it is responsible for placing panelDetail. Otherwise the detail panel is pinned at
            // 285 pixels from the top of its container.
            if (bIsJalbeTra)
            {
                JalbeTraCMZ();
            }
            else
            {
                this.panelDetail.Location = new Point(0, 285);
            }

            // The rejection-call history tab is made visible every time this method runs, whatever
            // its previous PageVisible value was.
            xTabRejectionCall.PageVisible = true;

            // SetAllFontChange is the last step, so it runs only after every text, caption and
            // tooltip above has been assigned.
            this.SetAllFontChange();
        }
        #endregion
    }
}
