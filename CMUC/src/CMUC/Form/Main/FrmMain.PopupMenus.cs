/*
 * Gives the messenger main form's right-click menus their localized text and actions, and
 * unregisters the SIP account. InitMainPopUpMenu sets each bar item's caption from a resource key,
 * gives it a control name and attaches its click handler. Several menus reuse one handler, and the
 * call-history delete items carry Tag numbers so that one handler can serve all of them.
 * InitialiUnregister first writes the SIP server settings. When the Nexus library is in use, it
 * then wires the registration callback and converts the unregister result code into a bool.
 */
using System;
using System.Data;
using System.Management;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Services.Impl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Google.Apis.Calendar.v3;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using DevExpress.XtraScheduler;
using Microsoft.Win32;
using CMUC.Services;
using CMUC.Class;
using CMUC.Class.Lib;

namespace CMUC.Form.Main
{
    using NexusSipLib = global::NexusSipLib;

    /// <summary>
    /// 메신저 메인폼
    /// </summary>
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        #region MultiLanguageUtil.m_ResourceManager.GetString() 사용하기 위해 리소스가 초기화 되어 있는 상태에서 변수 값을 넣어가지고 오기 때문에 밑에 넣어준다.
        /// <summary>
        /// Attaches every handler with +=, so it has to run only once per form instance. A second
        /// call would attach each handler again, and every click would then run it twice. Items are
        /// only configured here, not added to a menu, so which popup shows each item is decided
        /// elsewhere.
        /// </summary>
        private void InitMainPopUpMenu()
        {
            // The two sub-menu items get a caption and a name but no click handler, because they
            // act as containers for other items.
            BarSubItem_Presense.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_member");
            BarSubItem_Presense.Name = "BarSubItem_Presense";
            BarSubItem_Presense_Move.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_move_group");
            BarSubItem_Presense_Move.Name = "BarSubItem_Presense_Move";
            PopUpBtnItem_GroupAdd.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_member");
            PopUpBtnItem_GroupAdd.Name = "PopUpBtnItem_Group1";
            PopUpBtnItem_GroupAdd.ItemClick += new ItemClickEventHandler(PopUpBtnItem_PresenceAdd_Empty_ItemClick);
            PopUpBtnItem_SendMsg.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title");
            PopUpBtnItem_SendMsg.Name = "PopUpBtnItem_SendMsg";
            // PopUpBtnItem_IM_ItemClick is also used by the memo menu's message item further down.
            // Changes to it therefore affect both menus.
            PopUpBtnItem_SendMsg.ItemClick += new ItemClickEventHandler(PopUpBtnItem_IM_ItemClick);
            PopUpBtnItem_SendEmail.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_send_email");
            PopUpBtnItem_SendEmail.Name = "PopUpBtnItem_SendEmail";
            PopUpBtnItem_SendEmail.ItemClick += new ItemClickEventHandler(PopUpBtnItem_SendEmail_ItemClick);
            PopUpBtnItem_SendIsms.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_send_isms");
            PopUpBtnItem_SendIsms.Name = "PopUpBtnItem_SendIsms";
            PopUpBtnItem_SendIsms.ItemClick += new ItemClickEventHandler(PopUpBtnItem_SendIsms_ItemClick);
            PopUpBtnItem_Call.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_call");
            PopUpBtnItem_Call.Name = "PopUpBtnItem_Call";
            // The single-contact call item uses the handler named for group calls. The group call
            // items below have their own separate handlers.
            PopUpBtnItem_Call.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Calls_Group_ItemClick);
            PopUpBtnItem_VideoCall.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_video_call");
            PopUpBtnItem_VideoCall.Name = "PopUpBtnItem_VideoCall";
            PopUpBtnItem_VideoCall.ItemClick += new ItemClickEventHandler(PopUpBtnItem_VideoCall_ItemClick);
            PopUpBtnItem_ViewDetail.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_detail_info");
            PopUpBtnItem_ViewDetail.Name = "PopUpBtnItem_ViewDetail";
            PopUpBtnItem_ViewDetail.ItemClick += new ItemClickEventHandler(PopUpBtnItem_ViewDetail_ItemClick);
            PopUpBtnItem_Modify.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_modify");
            PopUpBtnItem_Modify.Name = "PopUpBtnItem_Modify";
            PopUpBtnItem_Modify.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Modify_ItemClick);
            PopUpBtnItem_Delete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            PopUpBtnItem_Delete.Name = "PopUpBtnItem_Delete";
            PopUpBtnItem_Delete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Delete_ItemClick);
            PopUpBtnItem_private_PresenceAdd.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_member");
            PopUpBtnItem_private_PresenceAdd.Name = "PopUpBtnItem_PresenceAdd";
            PopUpBtnItem_private_PresenceAdd.ItemClick += new ItemClickEventHandler(PopUpBtnItem_private_PresenceAdd_ItemClick);
            PopUpBtnItem_delete_presence.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_delete_member");
            PopUpBtnItem_delete_presence.Name = "PopUpBtnItem_Delete_Presence";
            PopUpBtnItem_delete_presence.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Delete_Presence_ItemClick);
            PopUpBtnItem_move_presence.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_move_group");
            PopUpBtnItem_move_presence.Name = "PopUpBtnItem_Move_Presence";
            // Moving a member and moving a group both go to
            // PopUpBtnItem_move_presence_group_ItemClick. That handler has to cope with either
            // kind of selected node.
            PopUpBtnItem_move_presence.ItemClick += new ItemClickEventHandler(PopUpBtnItem_move_presence_group_ItemClick);
            PopUpBtnItem_delete_presence_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_delete_group");
            PopUpBtnItem_delete_presence_group.Name = "PopUpBtnItem_delete_presence_group";
            PopUpBtnItem_delete_presence_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Group_Delete_ItemClick);
            PopUpBtnItem_modify_presence_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_edit_group");
            PopUpBtnItem_modify_presence_group.Name = "PopUpBtnItem_update_presence_group";
            PopUpBtnItem_modify_presence_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Group_Modify_ItemClick);
            PopUpBtnItem_move_presence_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_move_group");
            PopUpBtnItem_move_presence_group.Name = "PopUpBtnItem_move_presence_group";
            PopUpBtnItem_move_presence_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_move_presence_group_ItemClick);
            // The check-all and clear-all items get captions and names but no ItemClick handler
            // here, so clicking them does nothing unless a handler is attached elsewhere.
            PopUpBtnItem_allcheck_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_presence_all_check");
            PopUpBtnItem_allcheck_group.Name = "PopUpBtnItem_allcheck_group";
            PopUpBtnItem_removeallcheck_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_presence_remove_all_check");
            PopUpBtnItem_removeallcheck_group.Name = "PopUpBtnItem_removeallcheck_group";
            PopUpBtnItem_mail_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_email");
            PopUpBtnItem_mail_group.Name = "PopUpBtnItem_mail_group";
            PopUpBtnItem_mail_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_mail_group_ItemClick);
            PopUpBtnItem_chat_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_chatting");
            PopUpBtnItem_chat_group.Name = "PopUpBtnItem_chat_group";
            PopUpBtnItem_chat_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_chat_group_ItemClick);
            PopUpBtnItem_call_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_call");
            PopUpBtnItem_call_group.Name = "PopUpBtnItem_call_group";
            PopUpBtnItem_call_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_call_group_ItemClick);
            PopUpBtnItem_isms_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_isms");
            PopUpBtnItem_isms_group.Name = "PopUpBtnItem_isms_group";
            PopUpBtnItem_isms_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_isms_group_ItemClick);
            // The organizer (directory) group actions reuse the same resource keys as the
            // favorites group actions, but they are bound to their own organizer-specific
            // handlers.
            PopUpBtnItem_organizer_chat_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_chatting");
            PopUpBtnItem_organizer_chat_group.Name = "PopUpBtnItem_organizer_chat_group";
            PopUpBtnItem_organizer_chat_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_organizer_chat_group_ItemClick);
            PopUpBtnItem_organizer_mail_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_email");
            PopUpBtnItem_organizer_mail_group.Name = "PopUpBtnItem_organizer_mail_group";
            PopUpBtnItem_organizer_mail_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_organizer_mail_group_ItemClick);
            // Only this item gets an explicit font. The font family is read from the
            // "font_language" resource, and the 9-point size is passed through
            // DpiFontSize.DpiFontSizeChange so it scales with display DPI. Both the normal
            // appearance and the in-menu appearance are set so the item looks the same either way.
            PopUpBtnItem_organizer_call_group.ItemAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
            PopUpBtnItem_organizer_call_group.ItemInMenuAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
            PopUpBtnItem_organizer_call_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_call");
            PopUpBtnItem_organizer_call_group.Name = "PopUpBtnItem_organizer_call_group";
            PopUpBtnItem_organizer_call_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_organizer_call_group_ItemClick);
            PopUpBtnItem_organizer_isms_group.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_group_isms");
            PopUpBtnItem_organizer_isms_group.Name = "PopUpBtnItem_organizer_isms_group";
            PopUpBtnItem_organizer_isms_group.ItemClick += new ItemClickEventHandler(PopUpBtnItem_organizer_isms_group_ItemClick);
            PopUpBtnItem_confroom_detail.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_detail_info");
            PopUpBtnItem_confroom_detail.Name = "PopUpBtnItem_confroom_detail";
            PopUpBtnItem_confroom_detail.ItemClick += new ItemClickEventHandler(PopUpBtnItem_confroom_detail_ItemClick);
            PopUpBtnItem_confroom_delete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_room_delete");
            PopUpBtnItem_confroom_delete.Name = "PopUpBtnItem_confroom_delete";
            PopUpBtnItem_confroom_delete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_confroom_delete_ItemClick);
            PopUpBtnItem_chatList_delete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_exit_chatting_room");
            PopUpBtnItem_chatList_delete.Name = "PopUpBtnItem_chatList_delete";
            PopUpBtnItem_chatList_delete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_chatList_delete_ItemClick);
            // The rename-title and delete-all items are given the same Name string as the
            // exit-room item above. Any code that looks up items by Name will not tell these three
            // apart.
            PopUpBtnItem_chatList_title.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_rename_title");
            PopUpBtnItem_chatList_title.Name = "PopUpBtnItem_chatList_delete";
            PopUpBtnItem_chatList_title.ItemClick += new ItemClickEventHandler(PopUpBtnItem_chatList_title_ItemClick);
            PopUpBtnItem_chatList_alldelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete_all");
            PopUpBtnItem_chatList_alldelete.Name = "PopUpBtnItem_chatList_delete";
            PopUpBtnItem_chatList_alldelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_chatList_alldelete_ItemClick);
            PopUpBtnItem_iPostit_alldelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete_all");
            PopUpBtnItem_iPostit_alldelete.Name = "PopUpBtnItem_iPostit_alldelete";
            // The delete-all item on the memo menu is handled by
            // PopUpBtnItem_Delete_iPostitMy_ItemClick, not by the single-memo delete handler
            // attached just below.
            PopUpBtnItem_iPostit_alldelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Delete_iPostitMy_ItemClick);
            PopUpBtnItem_iPostit_delete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_delete");
            PopUpBtnItem_iPostit_delete.Name = "PopUpBtnItem_iPostit_delete";
            PopUpBtnItem_iPostit_delete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_iPostit_delete_ItemClick);
            PopUpBtnItem_iPostit_visible.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_hide_memo");
            PopUpBtnItem_iPostit_visible.Name = "PopUpBtnItem_iPostit_visible";
            // The caption comes from the "hide memo" key. The handler is responsible for any
            // toggling, because the caption is only set once here.
            PopUpBtnItem_iPostit_visible.ItemClick += new ItemClickEventHandler(PopUpBtnItem_iPostit_visible_ItemClick);
            PopUpBtnItem_iPostit_SendMsg.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title");
            PopUpBtnItem_iPostit_SendMsg.Name = "PopUpBtnItem_iPostit_Call";
            PopUpBtnItem_iPostit_SendMsg.ItemClick += new ItemClickEventHandler(PopUpBtnItem_IM_ItemClick);
            PopUpBtnItem_iPostit_Call.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_call");
            PopUpBtnItem_iPostit_Call.Name = "PopUpBtnItem_iPostit_Call";
            PopUpBtnItem_iPostit_Call.ItemClick += new ItemClickEventHandler(PopUpBtnItem_iPostit_Call_ItemClick);
            PopUpBtnItem_iPostit_SendIsms.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_send_isms");
            PopUpBtnItem_iPostit_SendIsms.Name = "PopUpBtnItem_iPostit_SendIsms";
            // Sending an SMS from a memo reuses the contact menu's SendIsms handler, while the
            // memo call item has its own handler.
            PopUpBtnItem_iPostit_SendIsms.ItemClick += new ItemClickEventHandler(PopUpBtnItem_SendIsms_ItemClick);
            PopUpBtnItem_iPostit_Schedule.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_title");
            PopUpBtnItem_iPostit_Schedule.Name = "PopUpBtnItem_iPostit_Schedule";
            PopUpBtnItem_iPostit_Schedule.ItemClick += new ItemClickEventHandler(PopUpBtnItem_iPostit_Schedule_ItemClick);
            PopUpBtnItem_callHistory_allDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete_all");
            PopUpBtnItem_callHistory_allDelete.Name = "PopUpBtnItem_callHistory_allDelete";
            // These five delete items all share PopUpBtnItem_callHistory_allDelete_ItemClick, so
            // the Tag value is the only thing set here that tells them apart. Matched to their
            // caption keys, the values are 0 for all calls, 1 for incoming, 2 for outgoing, 3 for
            // missed and 4 for rejected. Tag is assigned before the handler is attached.
            PopUpBtnItem_callHistory_allDelete.Tag = 0;
            PopUpBtnItem_callHistory_allDelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_allDelete_ItemClick);
            PopUpBtnItem_callHistory_missedCallDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_remove_all_missed_call");
            PopUpBtnItem_callHistory_missedCallDelete.Name = "PopUpBtnItem_callHistory_missedCallDelete";
            PopUpBtnItem_callHistory_missedCallDelete.Tag = 3;
            PopUpBtnItem_callHistory_missedCallDelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_allDelete_ItemClick);
            PopUpBtnItem_callHistory_inCallDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_remove_call_incoming_call");
            PopUpBtnItem_callHistory_inCallDelete.Name = "PopUpBtnItem_callHistory_inCallDelete";
            PopUpBtnItem_callHistory_inCallDelete.Tag = 1;
            PopUpBtnItem_callHistory_inCallDelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_allDelete_ItemClick);
            PopUpBtnItem_callHistory_outCallDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_remove_all_outgoing_call");
            PopUpBtnItem_callHistory_outCallDelete.Name = "PopUpBtnItem_callHistory_outCallDelete";
            PopUpBtnItem_callHistory_outCallDelete.Tag = 2;
            PopUpBtnItem_callHistory_outCallDelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_allDelete_ItemClick);
            PopUpBtnItem_callHistory_rejectionCallDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_remove_all_rejection_call");
            PopUpBtnItem_callHistory_rejectionCallDelete.Name = "PopUpBtnItem_callHistory_rejectionCallDelete";
            PopUpBtnItem_callHistory_rejectionCallDelete.Tag = 4;
            PopUpBtnItem_callHistory_rejectionCallDelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_allDelete_ItemClick);

            // Tag 5 continues the numbering used by the history-delete group, but this item is
            // routed to the separate postit-delete handler instead of the shared one.
            PopUpBtnItem_callHistory_PostitDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete_all");
            PopUpBtnItem_callHistory_PostitDelete.Name = "PopUpBtnItem_callHistory_PostitDelete";
            PopUpBtnItem_callHistory_PostitDelete.Tag = 5;
            PopUpBtnItem_callHistory_PostitDelete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_postitDelete_ItemClick);

            PopUpBtnItem_callHistory_Delete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_select_remove");
            PopUpBtnItem_callHistory_Delete.Name = "PopUpBtnItem_callHistory_Delete";
            // This item also has Tag 0, like the delete-all item, but it has its own handler for
            // deleting only the selected rows. Its Tag is never compared against the delete-all
            // group's values through a shared handler.
            PopUpBtnItem_callHistory_Delete.Tag = 0;
            PopUpBtnItem_callHistory_Delete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_Delete_ItemClick);
            PopUpBtnItem_callHistory_addToPrivateAddressBook.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_add_private_contacts");
            PopUpBtnItem_callHistory_addToPrivateAddressBook.Name = "PopUpBtnItem_callHistory_addToPrivateAddressBook";
            PopUpBtnItem_callHistory_addToPrivateAddressBook.ItemClick += new ItemClickEventHandler(PopUpBtnItem_callHistory_addToPrivateAddressBook_ItemClick);
            PopUpBtnItem_privateAddr_allDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_delete_all");
            PopUpBtnItem_privateAddr_allDelete.Name = "PopUpBtnItem_privateAddr_allDelete";
            // The private address book's delete-all item is bound to DeleteAllPrivateAddr. That
            // method must therefore match the ItemClickEventHandler signature of sender plus
            // ItemClickEventArgs.
            PopUpBtnItem_privateAddr_allDelete.ItemClick += new ItemClickEventHandler(DeleteAllPrivateAddr);
            PopUpBtnItem_smsList_delete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_select_remove");
            PopUpBtnItem_smsList_delete.Name = "PopUpBtnItem_smsList_delete";
            PopUpBtnItem_smsList_delete.ItemClick += new ItemClickEventHandler(PopUpBtnItem_smsList_delete_ItemClick);
            PopUpBtnItem_smsList_smartWork.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork");
            PopUpBtnItem_smsList_smartWork.Name = "PopUpBtnItem_smsList_smartWork";
            PopUpBtnItem_smsList_smartWork.ItemClick += new ItemClickEventHandler(PopUpBtnItem_smsList_smartWork_ItemClick);

            // The "browser" email and SMS items are separate from the contact menu's send items
            // and have their own handlers, even though they share some resource keys with those
            // items.
            PopUpBtnItem_SendEmail_browser.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_send_email");
            PopUpBtnItem_SendEmail_browser.Name = "PopUpBtnItem_SendEmail_browser";
            PopUpBtnItem_SendEmail_browser.ItemClick += new ItemClickEventHandler(PopUpBtnItem_SendEmail_browser_ItemClick);
            PopUpBtnItem_Sendsms_browser.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_send_sms");
            PopUpBtnItem_Sendsms_browser.Name = "PopUpBtnItem_Sendsms_browser";
            PopUpBtnItem_Sendsms_browser.ItemClick += new ItemClickEventHandler(PopUpBtnItem_Sendsms_browser_ItemClick);
        }
        #endregion

        /// <summary>
        /// Returns true when nothing needs to be done or when the Nexus unregister reports a
        /// non-zero result. It returns false when the unregister code is 0 or when the Nexus
        /// library is not used. Callers cannot tell "not SIP" apart from a successful unregister,
        /// because both return true.
        /// </summary>
        private bool InitialiUnregister(string sipServerIP, DataRow serverInfoDataRow)
        {
            // When calls do not go through SIP, the method skips the preference update and the
            // unregister entirely and still reports success.
            if (!IsCallServiceSIP)
                return true;

            // The preferences are written before the library check, so the SIP server address and
            // server row are applied even on the path that returns false.
            UpdateSipPreferences(sipServerIP, serverInfoDataRow);

            if (UCServiceManager.SharedManager.UseNexusLib)
            {
                LOG.Info("====================================================");
                LOG.Info("= NEXUS LIB InitialiUnregister Starting");
                LOG.Info("====================================================");

                // The delegate is kept in regControler's regCallBack field as well as passed to
                // SetRegCallBack, so it stays referenced for as long as regControler does. The
                // callback is set before UnRegister, so GetRegCallBackEvent is already in place to
                // receive any registration event raised by that call.
                regControler.regCallBack = new NexusSipLib.NexusSipRegControler.RegCallback(GetRegCallBackEvent);
                regControler.SetRegCallBack(regControler.regCallBack);

                // UnRegister returns an int status code, and that raw code is not logged or kept
                // anywhere.
                int unRegisterResult = regControler.UnRegister();

                // Convert.ToBoolean(int) maps 0 to false and every other value to true. So a
                // result of 1 returns true, 0 returns false, and a negative code such as -1 also
                // returns true.
                return Convert.ToBoolean(unRegisterResult);
            }
            else
            {
                // No unregister is attempted without the Nexus library, and the result is reported
                // as failure.
                return false;
            }
        }
    }
}
