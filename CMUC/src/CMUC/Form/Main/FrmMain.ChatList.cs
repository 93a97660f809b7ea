using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;

using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Form.IStart;
using CMUC.Controls.Extensions;

namespace CMUC.Form.Main
{
    /// <summary>
    /// The chat list (MA_CHATHISTORY): one row per chat room with its members, its last message
    /// and the count of messages not read yet.
    /// </summary>
    public partial class FrmMain
    {
        #region Chat list rows

        /// <summary>
        /// A message or file of a room: the room's row is made or brought up to date (members,
        /// last message and its time), and the list is drawn again.
        /// </summary>
        private void RefreshChatList(string senderId, int chatType, string groupUUID, string invokeDate, IEnumerable<string> memberIds, string chatUUID, string message)
        {
            DataRow row = ChatHistoryRow(groupUUID);
            SetChatHistoryMembers(row, (memberIds ?? Enumerable.Empty<string>()).Concat(new string[] { senderId }));
            row["LastUUID"] = chatUUID;
            row["LastChatMessage"] = message;
            row["ChatLastDate"] = invokeDate;
            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();

            ContentsRedraw_ForChatting();
        }

        /// <summary>
        /// The row of a room in the chat list, added empty when the room is not listed yet.
        /// </summary>
        private DataRow ChatHistoryRow(string groupUUID)
        {
            DataTable chatHistory = m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY];
            DataRow row = chatHistory.AsEnumerable().FirstOrDefault(R => R.Field<string>("GroupUUID") == groupUUID);
            if (row != null)
                return row;

            row = chatHistory.NewRow();
            row["GroupUUID"] = groupUUID;
            row["UnreadMessage"] = "0";
            row["UnreadMessageImg"] = global::CMUC.Properties.Resources.listview_state_no;
            row["enterImg"] = global::CMUC.Properties.Resources.enter_1;
            row["deleteImg"] = global::CMUC.Properties.Resources.delete_btn_1;
            row["ChatRoomTitle"] = "";
            row["memberList"] = new List<string>();
            chatHistory.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// The member columns of a room's row: the ids (separated by \x002), the names of the
        /// others, their count and their pictures, and the title shown for the room.
        /// </summary>
        private void SetChatHistoryMembers(DataRow row, IEnumerable<string> memberIds)
        {
            List<string> memList = memberIds.Where(ID => !string.IsNullOrWhiteSpace(ID)).Select(ID => ID.Trim()).Distinct().ToList();
            string[] otherNames = memList.Where(ID => ID != m_cmucUser_info.USER_ID.Trim()).Select(SelectUserNameFromUSERS).Where(N => N != "").ToArray();
            int othersCount = Math.Max(memList.Count - 1, 0);

            row["memberList"] = memList;
            row["UserIdGroup"] = string.Concat(memList.Select(ID => ID + '\x002'));
            row["UserNameGroup"] = (otherNames.Length == 0) ? MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_not_exist_member") : string.Join(",", otherNames);
            row["UserNameCount"] = "(" + othersCount + "명)";
            row["UserNameCountImg"] = (othersCount > 1) ? TextInImage.MakeTextInImage_ChatMemberCount(global::CMUC.Properties.Resources.counting_people_bg, othersCount.ToString()) : (Image)global::CMUC.Properties.Resources.listview_state_no;
            row["MembersImg"] = ChatMeberImageLoading(memList) ?? ResizeBitmap(global::CMUC.Properties.Resources.chat_pic, 40, 40);
            row["ViewChatRoomTitle"] = string.IsNullOrEmpty(row["ChatRoomTitle"].ToString()) ? row["UserNameGroup"].ToString() : row["ChatRoomTitle"].ToString();
        }

        /// <summary>
        /// The pictures of a room's other members (four at the most) laid over one picture.
        /// </summary>
        private Image ChatMeberImageLoading(List<string> memberIds)
        {
            if (memberIds == null)
                return null;

            List<Image> memberImages = new List<Image>();
            foreach (string memberId in memberIds.Where(ID => ID != m_cmucUser_info.USER_ID.Trim()).Take(4))
            {
                DataRow user = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("User_Id") == memberId);
                memberImages.Add((user == null) ? global::CMUC.Properties.Resources.chat_pic : ImageLoading("organizer", user.Field<string>("ThumbNailURI"), memberId));
            }
            return TextInImage.MakeTextInImage_ChatMemberImg(ResizeBitmap(global::CMUC.Properties.Resources.chat_pic, 40, 40), memberImages);
        }

        /// <summary>
        /// A user's name from the organizer's users, "" for an unknown id.
        /// </summary>
        private string SelectUserNameFromUSERS(string userId)
        {
            DataRow user = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("User_Id") == userId);
            return (user == null) ? "" : user.Field<string>("User_Name");
        }

        /// <summary>
        /// The room whose members are exactly these users and me, "" when there is none yet.
        /// </summary>
        public string GetGroupUUID(IEnumerable<string> userIds)
        {
            HashSet<string> members = new HashSet<string>(userIds.Select(ID => ID.Trim()));
            members.Add(m_cmucUser_info.USER_ID.Trim());
            DataRow row = m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AsEnumerable()
                .FirstOrDefault(R => R["memberList"] is List<string> && members.SetEquals((List<string>)R["memberList"]));
            return (row == null) ? "" : row.Field<string>("GroupUUID");
        }

        /// <summary>
        /// A user can be chatted with while the user is known and not off line.
        /// </summary>
        public bool IsAvailableChatMember(string userId)
        {
            DataRow user = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("User_Id") == userId);
            return user != null && user.Field<string>("Ime") != ((int)Commons.eIMPresence.OFF_LINE).ToString();
        }

        /// <summary>
        /// One more message not read in a room.
        /// </summary>
        private void UpdateUnreadMessageInChatHistory(string groupUUID)
        {
            DataRow row = ChatHistoryRow(groupUUID);
            int unreadCount;
            int.TryParse(row.Field<string>("UnreadMessage"), out unreadCount);
            row["UnreadMessage"] = (unreadCount + 1).ToString();
            row["UnreadMessageImg"] = TextInImage.MakeTextInImage_ChatMemberCount(global::CMUC.Properties.Resources.chat_counting, (unreadCount + 1).ToString());
            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
            checkUnreadMessageChat();
        }

        /// <summary>
        /// The chat tab shows how many messages of all rooms are not read yet.
        /// </summary>
        private void checkUnreadMessageChat()
        {
            int unreadCount = m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AsEnumerable()
                .Sum(R => { int count; int.TryParse(R.Field<string>("UnreadMessage"), out count); return count; });
            SetMainTabNewCount(xTabChat, 2, unreadCount);
        }

        /// <summary>
        /// The message tab shows how many messages are not read yet.
        /// </summary>
        private void checkUnreadMessageiSMS(string unreadCount)
        {
            int count;
            int.TryParse(unreadCount, out count);
            SetMainTabNewCount(xTabSms, 7, count);
        }

        /// <summary>
        /// A main tab's icon (tab_icon{iconNumber} in its selected or plain, new or not form) with
        /// the count of new items drawn on it while there are any.
        /// </summary>
        private void SetMainTabNewCount(XtraTabPage tabPage, int iconNumber, int newCount)
        {
            string iconName = string.Format("tab_icon{0}{1}{2}{3}", iconNumber, main_tab.SelectedTabPage == tabPage ? "_click" : "", newCount > 0 ? "_new" : "", bIsJalbeTra ? "_bc" : "");
            Image icon = (Image)global::CMUC.Properties.Resources.ResourceManager.GetObject(iconName, global::CMUC.Properties.Resources.Culture);
            tabPage.Image = (newCount > 0) ? TextInImage.MakeTextInImage(icon, newCount.ToString()) : icon;
        }

        /// <summary>
        /// A room's new title, given by a member.
        /// </summary>
        private void RefreshChatRoomTitleChange(string groupUUID, string title)
        {
            DataRow row = ChatHistoryRow(groupUUID);
            row["ChatRoomTitle"] = title;
            row["ViewChatRoomTitle"] = string.IsNullOrEmpty(title) ? row["UserNameGroup"].ToString() : title;
            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
            ContentsRedraw_ForChatting();
        }

        /// <summary>
        /// Opens the window of a listed room, or brings it up when it is open.
        /// </summary>
        private void OpenChatRoom(string groupUUID)
        {
            FrmIStart chatRoom = IsExistOpenedIStartForm(groupUUID);
            if (chatRoom == null)
            {
                DataRow row = ChatHistoryRow(groupUUID);
                List<string> memberIds = ((row["memberList"] as List<string>) ?? new List<string>()).Where(ID => ID != m_cmucUser_info.USER_ID.Trim()).ToList();
                chatRoom = new FrmIStart(this, "0.1.1.0.0", null, memberIds, "IMROOM", null, groupUUID, null);
                chatRoom.UpdateTopButton("IM", true);
                AddIStartForm(chatRoom);
                position_iStart_left_Click(chatRoom);
                chatRoom.Show();
            }
            chatRoom.WindowState = FormWindowState.Normal;
            chatRoom.SetForeground();
        }

        #endregion

        #region dorroTra chat events

        /// <summary>
        /// One room of the chat list the server answered with.
        /// </summary>
        private void ReceiveChatGroupInfo_Thread(dorroTra.ReceiveChatGroupInfo ev)
        {
            if (ev == null || string.IsNullOrEmpty(ev.ChatGroup.GroupUUID))
                return;

            DataRow row = ChatHistoryRow(ev.ChatGroup.GroupUUID);
            row["ChatRoomTitle"] = ev.ChatGroup.Title ?? "";
            row["MultiUserFlag"] = ev.ChatGroup.MultiUserFlag;
            row["IsAlarmOn"] = ev.ChatGroup.NotiFlag != 0;
            row["UnreadMessage"] = ev.ChatGroup.UnreadMessage.ToString();
            row["UnreadMessageImg"] = (ev.ChatGroup.UnreadMessage > 0) ? TextInImage.MakeTextInImage_ChatMemberCount(global::CMUC.Properties.Resources.chat_counting, ev.ChatGroup.UnreadMessage.ToString()) : (Image)global::CMUC.Properties.Resources.listview_state_no;
            RefreshChatList(ev.ChatMessage.User.Id, 0, ev.ChatGroup.GroupUUID, ev.ChatMessage.InvokeDate ?? ev.ChatGroup.ModificationDate,
                            (ev.Members ?? new dorroTra.ReceiveChatEvent.ucUser[0]).Select(M => M.Id), ev.ChatMessage.UUID, ev.ChatMessage.Message);
            checkUnreadMessageChat();
        }

        /// <summary>
        /// The server's unread counts of rooms.
        /// </summary>
        private void ReceiveChatMemberCount_Thread(dorroTra.ReceiveChatMemberCount ev)
        {
            if (ev == null || ev.Chat == null)
                return;

            foreach (dorroTra.ReceiveChatMemberCount.ucChatCount chat in ev.Chat)
            {
                DataRow row = ChatHistoryRow(chat.GroupUUID);
                row["UnreadMessage"] = chat.UnreadCount.ToString();
                row["UnreadMessageImg"] = (chat.UnreadCount > 0) ? TextInImage.MakeTextInImage_ChatMemberCount(global::CMUC.Properties.Resources.chat_counting, chat.UnreadCount.ToString()) : (Image)global::CMUC.Properties.Resources.listview_state_no;
            }
            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
            checkUnreadMessageChat();
        }

        /// <summary>
        /// Members came into a room: they join its row's members.
        /// </summary>
        private void ReceiveChatMemberIn_Thread(dorroTra.ReceiveChatMemberIn ev)
        {
            if (ev == null || string.IsNullOrEmpty(ev.ChatMemberIn.Chat.GroupUUID))
                return;

            DataRow row = ChatHistoryRow(ev.ChatMemberIn.Chat.GroupUUID);
            IEnumerable<string> memberIds = ((row["memberList"] as List<string>) ?? new List<string>())
                .Concat((ev.ChatMemberIn.Members ?? new dorroTra.ReceiveChatEvent.ucUser[0]).Select(M => M.Id))
                .Concat(new string[] { ev.ChatMemberIn.User.Id });
            SetChatHistoryMembers(row, memberIds.ToList());
            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
            ContentsRedraw_ForChatting();
        }

        /// <summary>
        /// A user left several rooms at once: each is handled as that user leaving it.
        /// </summary>
        private void ReceiveChatMemberOutMulti_Thread(dorroTra.ReceiveChatMemberOutMulti ev)
        {
            if (ev == null || ev.OutList.Chat == null)
                return;

            foreach (dorroTra.ReceiveChatMemberOutMulti.ucChat chat in ev.OutList.Chat)
            {
                DataRow row = m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AsEnumerable().FirstOrDefault(R => R.Field<string>("GroupUUID") == chat.GroupUUID);
                if (row == null)
                    continue;

                if (ev.OutUser.Id == m_cmucUser_info.USER_ID)
                    m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].Rows.Remove(row);
                else
                    SetChatHistoryMembers(row, ((row["memberList"] as List<string>) ?? new List<string>()).Where(ID => ID != ev.OutUser.Id).ToList());
            }
            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
            ContentsRedraw_ForChatting();
            checkUnreadMessageChat();
        }

        /// <summary>
        /// A chat message: the room's row follows it. A room whose window is open shows it there;
        /// otherwise a message from someone else counts as not read and, with the room's alarm
        /// on, pops the notifier up, which opens the room when clicked.
        /// </summary>
        private void ReceiveChatMessage_Thread(dorroTra.ReceiveChatMessage ev)
        {
            try
            {
                if (ev == null || ev.MessageType != "EventMessage" || string.IsNullOrWhiteSpace(ev.ChatMessage.Chat.GroupUUID))
                    return;

                string groupUUID = ev.ChatMessage.Chat.GroupUUID.Trim();
                RefreshChatList(ev.ChatMessage.User.Id, ev.ChatMessage.Chat.Type, groupUUID, ev.ChatMessage.Chat.InvokeDate,
                                (ev.ChatMessage.Members.Member ?? new dorroTra.ReceiveChatMessage.ucUser[0]).Select(M => M.Id), ev.ChatMessage.Chat.UUID, ev.ChatMessage.Chat.Message);

                if (string.IsNullOrWhiteSpace(ev.ChatMessage.User.Id) || ev.ChatMessage.User.Id == this.UserInfo.USER_ID || IsExistOpenedIStartForm(groupUUID) != null)
                    return;

                UpdateUnreadMessageInChatHistory(groupUUID);
                if (GetChatAlarm(groupUUID))
                    this.Notify("chkNotiChat", MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title"), ev.ChatMessage.User.Name + "\r\n" + ev.ChatMessage.Chat.Message, () => OpenChatRoom(groupUUID), false);
            }
            catch (Exception ex)
            {
                LOG.Error("ReceiveChatMessage_Thread Exception", ex);
            }
        }

        /// <summary>
        /// The messages of a room read from the server: the newest becomes the room's last message.
        /// </summary>
        private void m_dorroTra_ReceiveChatSavedMessage(object source, dorroTra.UCEventArgs args)
        {
            this.BeginInvoke(new Action(delegate
            {
                dorroTra.ReceiveChatSavedMessage ev = args.eventor as dorroTra.ReceiveChatSavedMessage;
                if (ev == null || ev.ChatSavedMessage.ChatInfos.ChatInfo == null || ev.ChatSavedMessage.ChatInfos.ChatInfo.Length == 0)
                    return;

                dorroTra.ReceiveChatSavedMessage.ucChatInfo newest = ev.ChatSavedMessage.ChatInfos.ChatInfo.OrderBy(C => C.Chat.InvokeDate).Last();
                DataRow row = ChatHistoryRow(newest.Chat.GroupUUID);
                row["LastUUID"] = newest.Chat.UUID;
                row["LastChatMessage"] = newest.Chat.Message;
                row["ChatLastDate"] = newest.Chat.InvokeDate;
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
                ContentsRedraw_ForChatting();
            }));
        }

        #endregion

        #region Chat list grid

        /// <summary>
        /// Double click on a room (or a click on its enter picture) opens it; a click on its
        /// delete picture leaves it.
        /// </summary>
        private void advBGVchatHistory_MouseDoubleClick(object sender, EventArgs e)
        {
            DataRow row = advBGVchatHistory.GetFocusedDataRow();
            if (row != null)
                OpenChatRoom(row.Field<string>("GroupUUID"));
        }

        private void gridControlChatHistory_MouseClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = advBGVchatHistory.CalcHitInfo(e.Location);
            if (!hitInfo.InRowCell || hitInfo.Column == null)
                return;

            DataRow row = advBGVchatHistory.GetDataRow(hitInfo.RowHandle);
            if (e.Button == MouseButtons.Right)
            {
                advBGVchatHistory.FocusedRowHandle = hitInfo.RowHandle;
                popupMenu.ClearLinks();
                popupMenu.AddItem(PopUpBtnItem_chatList_title);
                popupMenu.AddItem(PopUpBtnItem_chatList_delete);
                popupMenu.AddItem(PopUpBtnItem_chatList_alldelete);
                popupMenu.ShowPopup(Control.MousePosition);
            }
            else if (hitInfo.Column.FieldName == "enterImg")
                OpenChatRoom(row.Field<string>("GroupUUID"));
            else if (hitInfo.Column.FieldName == "deleteImg")
                LeaveChatRooms(new DataRow[] { row }, m_msg_chatList_memo_0001);
        }

        /// <summary>
        /// Leaves the rooms after the user agreed to the question: the server is told, and the
        /// rows go when it answers.
        /// </summary>
        private void LeaveChatRooms(IEnumerable<DataRow> rows, string question)
        {
            string[] groupUUIDs = rows.Where(R => R != null).Select(R => R.Field<string>("GroupUUID")).ToArray();
            if (groupUUIDs.Length == 0)
                return;
            if (MessageBox.Show(question, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            RequestChatMemberOutMulti(m_cmucUser_info.USER_ID, m_cmucUser_info.USER_ORGANIZERID, m_cmucUser_info.USER_NAME, groupUUIDs);
        }

        private void PopUpBtnItem_chatList_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            LeaveChatRooms(new DataRow[] { advBGVchatHistory.GetFocusedDataRow() }, m_msg_chatList_memo_0001);
        }

        private void PopUpBtnItem_chatList_alldelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            LeaveChatRooms(m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AsEnumerable().ToList(), m_msg_chatList_memo_0002);
        }

        /// <summary>
        /// Renames the focused room.
        /// </summary>
        private void PopUpBtnItem_chatList_title_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow row = advBGVchatHistory.GetFocusedDataRow();
            if (row == null)
                return;
            FrmSettingChatroomTitle frmSettingChatroomTitle = new FrmSettingChatroomTitle(this, row.Field<string>("GroupUUID"), row.Field<string>("ViewChatRoomTitle"));
            leftCenterLine_Click(frmSettingChatroomTitle);
            frmSettingChatroomTitle.Show();
        }

        /// <summary>
        /// The room under the pointer is lit.
        /// </summary>
        private void advBGVchatHistory_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (advBandedGridViewSelected == advBGVchatHistory && e.RowHandle == hotTrackRow)
                e.Appearance.BackColor = Color.FromArgb(245, 245, 245);
        }

        /// <summary>
        /// A room with messages not read yet has its title in bold.
        /// </summary>
        private void advBGVchatHistory_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DataRow row = advBGVchatHistory.GetDataRow(e.RowHandle);
            if (row != null && e.Column.FieldName == "ViewChatRoomTitle" && row.Field<string>("UnreadMessage") != "0")
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        #endregion
    }
}
