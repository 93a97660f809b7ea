/*
 * Drives one conversation window that combines chat, voice or video calls, file transfer and
 * whiteboard or desktop sharing for a set of members. Events from the chat transport, the call
 * stack, the file transfer service and the option service are posted through the captured
 * SynchronizationContext, so every handler runs on the window's thread and can touch controls. The
 * dot-separated ScreenMode string is the shared layout state: handlers rewrite one field and pass
 * the result to iStartformResize, which shows or hides the panels. GroupUUID ties the window to
 * one chat room and filters incoming events, while SessionCurrent holds the single active call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Class.Lib;
using CMUC.Form.Main;
using CMUC.Net.ChatFile;
using CMUC.NexusLib;
using dorroTra;
using FFmpeg.AutoGen;
using MyChatXtraGrid;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart
    {
        #region 필드
        private bool aqc;
        private bool aqd;
        private bool aqe;
        private bool aqf;
        private bool aqg;
        private bool aqh;
        private bool aqi;
        private SharedMode aqj;
        private bool aqk;

        // 통화 이벤트는 스택 스레드에서 오므로 생성한 스레드(UI)로 넘긴다
        private SynchronizationContext sc = SynchronizationContext.Current;

        /// <summary>
        /// Constructor values kept until FrmIStart_Shown acts on them; m_Function is never null
        /// because the constructor turns null into an empty string.
        /// </summary>
        private string m_Function = string.Empty;
        private object m_FirstSession = null;
        private List<string> m_FirstUserIds = null;

        /// <summary>
        /// Tracks the microphone state set by callMuteCheck; the mute button toggles against this
        /// value.
        /// </summary>
        private bool isMicMute = false;
        #endregion

        /// <summary>
        /// 통화가 연결된 적이 있는지 (통화 종료음, 화면 정리에 사용)
        /// </summary>
        public bool IsCallConnected { get; private set; }

        [Description("드래그-드롭 작업이 완료되었을 때 발생하는 이벤트")]
        public event EventHandler DragDropCompleted;

        /// <summary>
        /// Raises DragDropCompleted with empty arguments; nothing happens when no handler is
        /// attached.
        /// </summary>
        private void RaiseDragDropCompleted()
        {
            if (this.DragDropCompleted != null)
                this.DragDropCompleted(this, EventArgs.Empty);
        }

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region 생성자
        /// <summary>
        /// screenMode : 화면 구성 ("통화.IM.멤버.공유.돌려주기"), session : 받은 통화,
        /// userIds : 대화상대, function : "IM", "IMROOM", "groupCall", "makeCall:번호", "makeVideoCall:번호"
        /// </summary>
        public FrmIStart(FrmMain argMainForm, string screenMode, object session, List<string> userIds = null, string function = "", DataRow[] dataRows = null, string groupUUID = null, ReceiveChatMessage firstChatMessage = null)
            : this(argMainForm, function, groupUUID)
        {
            // Storing null as an empty string lets the StartsWith checks in Shown run without a
            // null test.
            this.m_Function = function ?? string.Empty;
            this.m_FirstSession = session;
            this.m_FirstUserIds = userIds;
            // The first chat message is only kept here, because the chat list is created in
            // IStart_Load and AddChatRecord drops rows while the list is null; Shown adds it.
            this.m_FirstChatMessage = firstChatMessage;

            if (dataRows != null)
            {
                // Rows given by the caller enter the member table first, then each listed user id
                // is added.
                AddEntryTable(dataRows, "0");
            }
            if (userIds != null)
            {
                foreach (string userId in userIds)
                {
                    AddGridUsersEntry(userId);
                }
            }
            if (session != null)
            {
                // An incoming call is attached now, so the caller joins the members and the call
                // layout is applied before the layout call below.
                AddSession(session);
            }

            // A blank screenMode re-applies the current ScreenMode, which AddSession above may
            // already have changed.
            iStartformResize(string.IsNullOrWhiteSpace(screenMode) ? this.ScreenMode : screenMode, null);

            if (!string.IsNullOrWhiteSpace(groupUUID))
            {
                // GroupUUID is set after the layout; when present, Shown requests the room's saved
                // messages.
                this.GroupUUID = groupUUID;
            }
        }
        #endregion

        /// <summary>
        /// 대화 목록(ChatSizeCalc)이 재고 그리는 글꼴과 색
        /// </summary>
        private void InitChatFontAndBrush()
        {
            // The font family comes from the language resource so measured text matches the
            // display language; the 9 and 8 point sizes pass through DpiFontSizeChange so rows
            // scale with the screen DPI.
            string fontName = MultiLanguageUtil.m_ResourceManager.GetString("font_language");
            chatTextFont = new Font(fontName, CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            chatTextHyperLinkFont = new Font(fontName, CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), FontStyle.Underline);
            chatCountFont = new Font(fontName, CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8F));
            chatDownloadPercentFont = new Font(fontName, CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8F));
            barLineDateFont = new Font(fontName, CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8F));
            barLineMemberFont = new Font(fontName, CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(8F));

            // Each brush is parsed from a hex colour string, one per chat element: bubble
            // backgrounds for my and other messages, selection, links, percentages, counters and
            // the date and member bar lines.
            chatBulkBgBrush = ChatFontInto.HexColorToBrush("#B2C7D9");
            chatTextBrush = ChatFontInto.HexColorToBrush("#000000");
            chatTextBgBrushMe = ChatFontInto.HexColorToBrush("#FFEB33");
            chatTextBgBrushOther = ChatFontInto.HexColorToBrush("#FFFFFF");
            chatSelectedBgBrush = ChatFontInto.HexColorToBrush("#9DB4C8");
            chatTextHyperLinkBrush = ChatFontInto.HexColorToBrush("#0066CC");
            chatTextPercentBrush = ChatFontInto.HexColorToBrush("#666666");
            chatDividerByteAndHypeBrush = ChatFontInto.HexColorToBrush("#999999");
            chatCountBrush = ChatFontInto.HexColorToBrush("#FF9900");
            barLineDateBrush = ChatFontInto.HexColorToBrush("#FFFFFF");
            barLineDateBgBrush = ChatFontInto.HexColorToBrush("#8FA5B8");
            barLineMemberBrush = ChatFontInto.HexColorToBrush("#555555");
            barLineMemberBgBrush = ChatFontInto.HexColorToBrush("#C5D3DF");
        }

        #region Form 이벤트
        private void IStart_Load(object sender, EventArgs e)
        {
            // Fonts and brushes are prepared before the list exists, so rows created afterwards
            // can be measured; the list is then bound as the grid's data source, and rows added to
            // it appear after RefreshData.
            InitChatFontAndBrush();
            chatRecordList = new List<MyChatRecordList>();
            gridControlChatList.DataSource = chatRecordList;
            SetDragDropMessageHandle();
        }

        private void FrmIStart_Shown(object sender, EventArgs e)
        {
            // Marks the form as loaded before the queued invites are replayed below.
            IsFormLoaded = true;

            // 폼 로드 전에 받은 통화 이벤트 처리
            foreach (InviteEventArgs inviteEvent in inviteEventList.ToList())
            {
                // The queue is copied with ToList before replay so handling an invite cannot
                // change the sequence being enumerated; it is cleared only after all entries have
                // run.
                sipServiceOnInviteEventThread(inviteEvent);
            }
            inviteEventList.Clear();

            if (!string.IsNullOrWhiteSpace(GroupUUID))
            {
                // Asks the main form for this room's saved messages; the reply arrives through
                // ReceiveChatSavedMessage and replaces the chat list.
                m_frmMain.RequestChatSavedMessage(GroupUUID, "", "30", "-1");
            }
            if (m_FirstChatMessage != null)
            {
                AddChatMessage(m_FirstChatMessage.ChatMessage);
            }

            // m_Function selects the startup action. For "makeCall:2001", Split(':')[1] gives
            // "2001" and a voice call to that number is dialled; "groupCall" has no number part,
            // so CallExecute falls back to the first member.
            if (m_Function.StartsWith("makeCall:"))
            {
                CallExecute(m_Function.Split(':')[1]);
            }
            else if (m_Function.StartsWith("makeVideoCall:"))
            {
                VideoCallExecute(m_Function.Split(':')[1]);
            }
            else if (m_Function == "groupCall")
            {
                CallExecute();
            }
            else if (m_Function == "IM" || m_Function == "IMROOM")
            {
                // IM and IMROOM only mark the IM button active and put the caret in the input box.
                UpdateTopButton("IM", true);
                memoEditChatInput.Focus();
            }
        }

        private void IStart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 통화중에는 닫지 않는다
            if (IsSessionObjectAlloc && SessionCurrent.IsConnected && e.CloseReason == CloseReason.UserClosing)
            {
                // Only a connected call closed by the user asks for confirmation: answering no
                // cancels the close, answering yes hangs up first. Other close reasons skip the
                // prompt.
                if (!SpecialMessageBoxYesNo(MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), m_msg_call_memo_0311))
                {
                    e.Cancel = true;
                    return;
                }
                SessionHangupCall(SessionCurrent);
            }
            // Runs on every close; CancelShare returns at once when nothing is shared.
            CancelShare();
        }

        private void FrmIStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches the handlers for the active call path: with SIP over NexusLib the six Nexus
            // callbacks, otherwise the CTI invite handler. Removing a newly built delegate works
            // because delegates compare equal by target and method.
            if (m_frmMain.IsCallServiceSIP)
            {
                if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                {
                    m_frmMain.GetNexusSipEvent -= new FrmMain.NexusSipEventHandler(GetCallCallBackEvent);
                    m_frmMain.GetNexusSubNotifyEvent -= new FrmMain.NexusSubNotifyEventHandler(GetSubNotifyCallBackEvent);
                    m_frmMain.GetNexusReferEvent -= new FrmMain.NexusReferEventHandler(GetReferCallBackEvent);
                    m_frmMain.GetNexusCallMediaEvent -= new FrmMain.NexusCallMediaEventHandler(GetCallMediaCallBackEvent);
                    m_frmMain.GetNexusReInviteCallEvent -= new FrmMain.NexusReInviteCallEventHandler(GetReInviteCallBackEvent);
                    m_frmMain.GetNexusRtpReceivePacketEvent -= new FrmMain.NexusRtpReceivePacketEventHandler(GetRtpReceivePacket);
                }
            }
            else
            {
                m_frmMain.ctiService.onInviteEvent -= sipService_onInviteEvent;
            }
            // All service handlers are removed and the busy timer stopped before the main form
            // drops this window, so no later event or tick reaches a closed form.
            UnregistXmppEventHandler();
            UnRegistFileTransferServiceEventHandler();
            UnRegistOptionServiceEventHandler();
            StopBusyWaitingTimer();
            m_frmMain.RemoveIStartForm(this);
        }

        private void FrmIStart_Activated(object sender, EventArgs e)
        {
            // 창이 활성화되면 안 읽은 메시지를 읽음 처리
            SendReadNoti();
        }

        private void FrmIStart_Deactivate(object sender, EventArgs e)
        {
            // Losing focus clears any selection made in the chat list.
            ChatListSelectAllClear();
        }

        private void FrmIStart_KeyDown(object sender, KeyEventArgs e)
        {
            // 대화 목록의 Esc 는 선택 해제 (gridViewChatList_KeyDown)
            if (e.KeyCode == Keys.Escape && !IsSessionObjectAlloc && !gridControlChatList.ContainsFocus)
            {
                // Esc closes only when no call session exists and focus is outside the chat list,
                // so Esc never drops a call.
                this.Close();
            }
        }

        private void FrmIStart_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Esc 는 FrmIStart_KeyDown 에서 창을 닫는다
            if (e.KeyCode == Keys.Escape)
            {
                e.IsInputKey = true;
            }
        }

        private void FrmIStart_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the dial popup pinned to the keypad button; PointToScreen(Point.Empty) gives
            // the button's top-left corner in screen coordinates.
            if (frmiDial != null && !frmiDial.IsDisposed)
            {
                frmiDial.Location = btnKeypad.PointToScreen(Point.Empty);
            }
        }

        private void FrmIStart_Resize(object sender, EventArgs e)
        {
            // A resize can move the keypad button, so the same repositioning runs.
            FrmIStart_LocationChanged(sender, e);
        }

        /// <summary>
        /// 통화 전용 창이면 닫는다. 닫혔으면 true.
        /// </summary>
        private bool KillForm()
        {
            // The window stays when it belongs to a room, shows the IM area or lists more than one
            // member; for example a call window with one member and no room closes and returns
            // true.
            if (!string.IsNullOrWhiteSpace(GroupUUID) || HaveIMScreenMode || dt_iStartEntry.Rows.Count > 1)
            {
                return false;
            }
            this.Close();
            return true;
        }

        public void CloseByLogout()
        {
            // Any held session is hung up before the window closes.
            if (IsSessionObjectAlloc)
            {
                SessionHangupCall(SessionCurrent);
            }
            this.Close();
        }

        public void CloseBySystemError(bool isNetworkError)
        {
            // Logs the cause, then closes the same way as a logout.
            LOG.InfoFormat("CloseBySystemError isNetworkError:{0}", isNetworkError);
            CloseByLogout();
        }
        #endregion

        #region 대화상대 테이블
        private void InitEntryTable()
        {
            // Every member column is a string except the six image columns added after them.
            dt_iStartEntry = new DataTable("ISTARTENTRY");
            foreach (string column in new string[] { "Type", "User_Id", "Extension_Id", "Extension_id_Select", "User_Name", "User_OrganizerId", "User_ClassAndOrganizerName",
                "User_Today", "User_View", "Ime", "Call", "Video", "SHARE", "ClosedTelephone", "tmpClosedTelephone", "Inner_Tenant_Cid", "Outer_Tenant_Cid", "CRM_Count", "Relation_UUID" })
            {
                dt_iStartEntry.Columns.Add(column, typeof(string));
            }
            foreach (string column in new string[] { "Ime_mini_Image", "Ime_image", "Call_Image", "Video_Image", "ThumbNailURI_Image", "Delete_Image" })
            {
                dt_iStartEntry.Columns.Add(column, typeof(Image));
            }
        }

        private void InitUserTable()
        {
            // dt_iStartUsers gets one row per member from dt_iStartEntry_RowChanged, with an empty
            // CALL value.
            dt_iStartUsers.Columns.Add("Extension_id", typeof(string));
            dt_iStartUsers.Columns.Add("CALL", typeof(string));

            // Column order must match the positional Rows.Add in AddTransferSearchTable: name,
            // position, number type, number, user id.
            foreach (string column in new string[] { "UserName", "Position", "TelType", "TelNumber", "User_Id" })
            {
                dtTransferSearch.Columns.Add(column, typeof(string));
            }
        }

        private void AddTransferSearchTable(string userName, string position, string telType, string telNumber, string userId)
        {
            // Entries without a number are skipped, since a transfer target needs one.
            if (string.IsNullOrWhiteSpace(telNumber)) return;
            dtTransferSearch.Rows.Add(userName, position, telType, telNumber, userId);
        }

        /// <summary>
        /// 대화상대가 바뀌면 제목, 상단 버튼, 통화 대기 목록을 맞춘다
        /// </summary>
        private void dt_iStartEntry_RowChanged()
        {
            // Rebuilt from scratch each time, one row per member with its trimmed Extension_Id;
            // AcceptChanges leaves the new rows in the unchanged state instead of pending
            // additions.
            dt_iStartUsers.Rows.Clear();
            foreach (DataRow row in dt_iStartEntry.Rows)
            {
                dt_iStartUsers.Rows.Add(row.GetStringFieldWithTrim("Extension_Id"), "");
            }
            dt_iStartUsers.AcceptChanges();

            // A room title, when set, takes precedence over member names. Example: members A and B
            // give the title "A, B"; with no members the text_smartwork resource is used.
            if (!UseChatRoomName)
            {
                string title = string.Join(", ", dt_iStartEntry.AsEnumerable().Select(D => D.GetStringFieldWithTrim("User_Name")));
                this.Text = string.IsNullOrWhiteSpace(title) ? MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork") : title;
            }
            // Chat and call buttons need at least one member.
            bool hasMember = dt_iStartEntry.Rows.Count > 0;
            sButtonTopIM.Enabled = hasMember;
            sButtonTopCall.Enabled = hasMember;
            SetDragDropMessageHandle();
        }

        private void SetNotificationInUserWithNoRequest(DataRow dataRow, bool noti)
        {
            // Only rows whose Type is "0" are passed on to the main form; any other row is
            // ignored.
            if (dataRow.GetStringFieldWithTrim("Type") != "0") return;
            m_frmMain.SetNotificationInUserWithNoRequest(dataRow.GetStringFieldWithTrim("User_Id"), noti);
        }

        /// <summary>
        /// userId 가 groupUUID 대화방의 참여자인지 (대화방 목록 MA_CHATHISTORY 의 멤버 목록)
        /// </summary>
        private bool GetChatInMembers(string groupUUID, string userId)
        {
            // Membership is an exact id match against the list ChattingMemberList returns for the
            // given room.
            return ChattingMemberList(groupUUID).Contains(userId);
        }

        /// <summary>
        /// 대화방 참여자 목록을 대화상대 목록에 다시 채운다
        /// </summary>
        public void GetIMMembers_iStart()
        {
            // My own id is skipped so the window lists only the other members.
            foreach (string userId in ChattingMemberList(GroupUUID))
            {
                if (userId != m_frmMain.m_cmucUser_info.USER_ID)
                {
                    AddGridUsersEntry(userId);
                }
            }
            // Runs after the member table has been refilled.
            XButtonHideForMember();
        }
        #endregion

        #region 채팅
        private void RegistOptionServiceEventHandler()
        {
            // Paired with UnRegistOptionServiceEventHandler, which FrmIStart_FormClosed calls.
            this.optionService.OptionChanged += new EventHandler<CMUC.Services.OptionChangedEventArgs>(optionService_OptionChanged);
        }

        private void UnRegistOptionServiceEventHandler()
        {
            // optionService is set to null after removal, so a second call does nothing.
            if (this.optionService != null)
            {
                this.optionService.OptionChanged -= new EventHandler<CMUC.Services.OptionChangedEventArgs>(optionService_OptionChanged);
                this.optionService = null;
            }
        }

        private void optionService_OptionChanged(object sender, CMUC.Services.OptionChangedEventArgs e)
        {
            // Posted through sc so SetAllFontChange runs on the window's thread.
            sc.Post(o => SetAllFontChange(), null);
        }

        private void RegistXmppEventHandler()
        {
            // Each handler added here must be removed in UnregistXmppEventHandler, which
            // FrmIStart_FormClosed calls; both lists hold the same seven events in the same order.
            m_frmMain.m_dorroTra.ReceiveChatMessage += new UCEventHandler(m_dorroTra_ReceiveChatMessage);
            m_frmMain.m_dorroTra.ReceiveChatSavedMessage += new UCEventHandler(m_dorroTra_ReceiveChatSavedMessage);
            m_frmMain.m_dorroTra.ReceiveChatMemberIn += new UCEventHandler(m_dorroTra_ReceiveChatMemberIn);
            m_frmMain.m_dorroTra.ReceiveChatMemberOut += new UCEventHandler(m_dorroTra_ReceiveChatMemberOut);
            m_frmMain.m_dorroTra.ReceiveChatMemberOutMulti += new UCEventHandler(m_dorroTra_ReceiveChatMemberOutMulti);
            m_frmMain.m_dorroTra.ReceiveChatRoomTitleChange += new UCEventHandler(m_dorroTra_ReceiveChatRoomTitleChange);
            m_frmMain.m_dorroTra.ReceiveChatReadNoti += new UCEventHandler(m_dorroTra_ReceiveChatReadNoti);
        }

        private void UnregistXmppEventHandler()
        {
            m_frmMain.m_dorroTra.ReceiveChatMessage -= new UCEventHandler(m_dorroTra_ReceiveChatMessage);
            m_frmMain.m_dorroTra.ReceiveChatSavedMessage -= new UCEventHandler(m_dorroTra_ReceiveChatSavedMessage);
            m_frmMain.m_dorroTra.ReceiveChatMemberIn -= new UCEventHandler(m_dorroTra_ReceiveChatMemberIn);
            m_frmMain.m_dorroTra.ReceiveChatMemberOut -= new UCEventHandler(m_dorroTra_ReceiveChatMemberOut);
            m_frmMain.m_dorroTra.ReceiveChatMemberOutMulti -= new UCEventHandler(m_dorroTra_ReceiveChatMemberOutMulti);
            m_frmMain.m_dorroTra.ReceiveChatRoomTitleChange -= new UCEventHandler(m_dorroTra_ReceiveChatRoomTitleChange);
            m_frmMain.m_dorroTra.ReceiveChatReadNoti -= new UCEventHandler(m_dorroTra_ReceiveChatReadNoti);
        }

        private void m_dorroTra_ReceiveChatMessage(object source, UCEventArgs args)
        {
            // The payload is cast on the raising thread and only the typed object is posted;
            // filtering by room happens in ReceiveChatMessageThread.
            ReceiveChatMessage receive = (ReceiveChatMessage)args.eventor;
            sc.Post(o => ReceiveChatMessageThread(receive), null);
        }

        /// <summary>
        /// 이 대화방의 메시지, 또는 새 대화방(GroupUUID 없음)의 대화상대와 같은 멤버의 첫 메시지를 받는다
        /// </summary>
        private void ReceiveChatMessageThread(ReceiveChatMessage receive)
        {
            string groupUUID = receive.ChatMessage.Chat.GroupUUID;
            // A window without GroupUUID adopts the room of the first message whose members, minus
            // me, are exactly its own members. With members A and B, a message listing me, A and B
            // sets GroupUUID and turns on the IM field: ScreenMode "1.0.1.0.0" becomes
            // "1.1.1.0.0".
            if (string.IsNullOrWhiteSpace(GroupUUID))
            {
                if (receive.ChatMessage.Members.Member == null) return;
                List<string> memberIds = receive.ChatMessage.Members.Member.Select(M => M.Id).Where(ID => ID != m_frmMain.m_cmucUser_info.USER_ID).ToList();
                // Messages without other members, or with a different member set, are ignored.
                if (memberIds.Count == 0 || !EqualsUsersInEntryTable(memberIds)) return;
                GroupUUID = groupUUID;
                iStartformResize(ScreenMode.Substring(0, 1) + ".1." + ScreenMode.Substring(4), null);
            }
            else if (GroupUUID != groupUUID)
            {
                // Once bound to a room, messages for any other room are dropped here.
                return;
            }
            AddChatMessage(receive.ChatMessage);
            // A read notice is sent only when the window has focus, so unseen messages stay unread
            // until FrmIStart_Activated.
            ReceiveEvent();
            if (this.ContainsFocus)
            {
                SendReadNoti();
            }
        }

        private void m_dorroTra_ReceiveChatSavedMessage(object source, UCEventArgs args)
        {
            ReceiveChatSavedMessage receive = (ReceiveChatSavedMessage)args.eventor;
            sc.Post(o =>
            {
                // Ignored unless one saved entry belongs to this room; the list is then rebuilt
                // from the saved entries in InvokeDate order, replacing any rows already shown.
                if (receive.ChatSavedMessage.ChatInfos.ChatInfo == null) return;
                if (!receive.ChatSavedMessage.ChatInfos.ChatInfo.Any(I => I.Chat.GroupUUID == GroupUUID)) return;
                // Each accepted reply is also kept in receivedChatSavedMessages.
                receivedChatSavedMessages.Add(receive);
                chatRecordList.Clear();
                foreach (var chatInfo in receive.ChatSavedMessage.ChatInfos.ChatInfo.OrderBy(I => I.Chat.InvokeDate))
                {
                    AddChatRecord(chatInfo.Chat.UUID, chatInfo.Chat.Type, chatInfo.Chat.InOut, chatInfo.User.Id, chatInfo.User.Name, chatInfo.User.Position,
                        chatInfo.Chat.Message, chatInfo.Chat.UnreadCount, chatInfo.Chat.InvokeDate, chatInfo.FileInfo.FileURI, chatInfo.FileInfo.FileName, chatInfo.FileInfo.FileSize);
                }
                // Members are refilled from the room list, then the view scrolls to the newest row
                // and a read notice goes out.
                GetIMMembers_iStart();
                gridViewChatList.RefreshData();
                moveGotoRow(gridViewChatList, gridViewChatList.RowCount - 1);
                SendReadNoti();
            }, null);
        }

        private void m_dorroTra_ReceiveChatMemberIn(object source, UCEventArgs args)
        {
            ReceiveChatMemberIn receive = (ReceiveChatMemberIn)args.eventor;
            sc.Post(o =>
            {
                // Events for other rooms, or without members, are ignored; every joining member
                // gets a member-in bar row, but only the others join the member table.
                if (receive.ChatMemberIn.Chat.GroupUUID != GroupUUID || receive.ChatMemberIn.Members == null) return;
                foreach (var member in receive.ChatMemberIn.Members)
                {
                    if (member.Id != m_frmMain.m_cmucUser_info.USER_ID)
                    {
                        AddGridUsersEntry(member.Id);
                    }
                    // The member name doubles as the bar text; the timestamp is local time in the
                    // sortable "s" pattern, yyyy-MM-ddTHH:mm:ss.
                    AddChatRecord("", (int)ENUM_CHAT_TYPE.ENUM_MESSAGE_MEMBER_IN, "", member.Id, member.Name, "", member.Name, 0, DateTime.Now.ToString("s"), null, null, 0);
                }
                XButtonHideForMember();
                gridViewChatList.RefreshData();
            }, null);
        }

        private void m_dorroTra_ReceiveChatMemberOut(object source, UCEventArgs args)
        {
            ReceiveChatMemberOut receive = (ReceiveChatMemberOut)args.eventor;
            sc.Post(o =>
            {
                // The leaving user's table row and bar line are handled by ChatMemberOut.
                if (receive.ChatMeberOut.Chat.GroupUUID == GroupUUID) ChatMemberOut(receive.ChatMeberOut.User.Id, receive.ChatMeberOut.User.Name);
            }, null);
        }

        /// <summary>
        /// 대화방 목록에서 나간 경우 (여러 대화방을 한번에)
        /// </summary>
        private void m_dorroTra_ReceiveChatMemberOutMulti(object source, UCEventArgs args)
        {
            ReceiveChatMemberOutMulti receive = (ReceiveChatMemberOutMulti)args.eventor;
            sc.Post(o =>
            {
                // OutList.Chat may be null; the event applies when any listed room is this one.
                if (receive.OutList.Chat != null && receive.OutList.Chat.Any(C => C.GroupUUID == GroupUUID)) ChatMemberOut(receive.OutUser.Id, receive.OutUser.Name);
            }, null);
        }

        private void ChatMemberOut(string userId, string userName)
        {
            if (userId == m_frmMain.m_cmucUser_info.USER_ID)
            {
                // 내가 나간 대화방
                GroupUUID = null;
                // GroupUUID was cleared just before, so the room-filtered handlers no longer match
                // this window while it closes.
                this.Close();
                return;
            }
            // Otherwise the member leaves the table and a member-out bar row is added.
            DeleteUserFromEntryTable(userId);
            AddChatRecord("", (int)ENUM_CHAT_TYPE.ENUM_MESSAGE_MEMBER_OUT, "", userId, userName, "", userName, 0, DateTime.Now.ToString("s"), null, null, 0);
            gridViewChatList.RefreshData();
        }

        private void m_dorroTra_ReceiveChatRoomTitleChange(object source, UCEventArgs args)
        {
            ReceiveChatRoomTitleChange receive = (ReceiveChatRoomTitleChange)args.eventor;
            sc.Post(o =>
            {
                if (receive.ChatRoomTitleChange.GroupUUID != GroupUUID) return;
                // A blank title switches back to the member-name title built by
                // dt_iStartEntry_RowChanged; while UseChatRoomName is true, that method leaves the
                // room title in place.
                UseChatRoomName = !string.IsNullOrWhiteSpace(receive.ChatRoomTitleChange.Title);
                if (UseChatRoomName)
                    this.Text = receive.ChatRoomTitleChange.Title;
                else
                    dt_iStartEntry_RowChanged();
            }, null);
        }

        private void m_dorroTra_ReceiveChatReadNoti(object source, UCEventArgs args)
        {
            ReceiveChatReadNoti receive = (ReceiveChatReadNoti)args.eventor;
            sc.Post(o =>
            {
                // Ignored for other rooms, or before the list exists.
                if (receive.ChatReadNoti.Chat.GroupUUID != GroupUUID || chatRecordList == null) return;
                // 읽음 표시 : 상대가 읽은 메시지까지 안 읽은 수를 줄인다
                foreach (MyChatRecordList record in chatRecordList.Where(R => R.UnreadCount > 0))
                {
                    // Walks rows that still have an unread count, oldest first, lowering each by
                    // one, and stops after the row with the notified UUID. Example: rows u1, u2,
                    // u3 with counts 2, 1, 1 and a notice for u2 become 1, 0, 1. If the UUID is
                    // not found, every such row drops by one.
                    record.UnreadCount--;
                    // The drawing object keeps its own copy of the count, so it is updated
                    // alongside the record.
                    record.ChatSizeObject.SetUnreadCount(record.UnreadCount);
                    if (record.UUID == receive.ChatReadNoti.Chat.UUID) break;
                }
                gridViewChatList.RefreshData();
            }, null);
        }

        /// <summary>
        /// 받은 메시지 중 내가 보내지 않은 것을 읽음 처리한다
        /// </summary>
        private void SendReadNoti()
        {
            // Needs a room and a list; only the newest received message with a server UUID is
            // reported, so bar rows, local rows and my own messages are skipped.
            if (string.IsNullOrWhiteSpace(GroupUUID) || chatRecordList == null) return;
            MyChatRecordList last = chatRecordList.LastOrDefault(R => R.ChatDisplayType == (int)ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU && !string.IsNullOrWhiteSpace(R.UUID));
            if (last == null) return;
            // Room id and message id are joined by the \x02 separator character into one argument.
            m_frmMain.RequestChatReadNoti(GroupUUID + '\x02' + last.UUID);
        }

        private void AddChatMessage(ReceiveChatMessage.ucChatMessage chatMessage)
        {
            // Share control messages go to ReceiveShareMessage and never become chat rows.
            if (chatMessage.Chat.Type == (int)ENUM_CHAT_TYPE.ENUM_MESSAGE_SHARE)
            {
                ReceiveShareMessage(chatMessage);
                return;
            }
            AddChatRecord(chatMessage.Chat.UUID, chatMessage.Chat.Type, chatMessage.Chat.InOut, chatMessage.User.Id, chatMessage.User.Name, chatMessage.User.Position,
                chatMessage.Chat.Message, chatMessage.Chat.UnreadCount, chatMessage.Chat.InvokeDate, chatMessage.FileInfo.FileURI, chatMessage.FileInfo.FileName, chatMessage.FileInfo.FileSize);
            gridViewChatList.RefreshData();
            // Auto-scroll happens only when the last row was already visible or the message is
            // mine; otherwise the bottom preview shows the sender and text, and
            // gridViewChatList_TopRowChanged hides it once the end is scrolled into view.
            if (isCurrentVisibleRowAtLastPosition() || chatMessage.User.Id == m_frmMain.m_cmucUser_info.USER_ID)
            {
                moveGotoRow(gridViewChatList, gridViewChatList.RowCount - 1);
            }
            else
            {
                labelControlUserName.Text = chatMessage.User.Name;
                labelControlLastMessage.Text = chatMessage.Chat.Message;
                pDepth2Fx3BottomLastMessage.Visible = true;
            }
        }

        /// <summary>
        /// 메시지 한 줄을 대화 목록에 더한다. type 은 ENUM_CHAT_TYPE.
        /// </summary>
        private void AddChatRecord(string uuid, int type, string inOut, string userId, string name, string position, string message, int unreadCount, string invokeDate, string fileURI, string fileName, long fileSize)
        {
            // Rows arriving before IStart_Load creates the list are dropped.
            if (chatRecordList == null) return;

            bool isMe = userId == m_frmMain.m_cmucUser_info.USER_ID;
            ENUM_CHAT_DISPLAY_TYPE displayType;
            // Maps chat type and sender to a display type: member in and out become bar lines, a
            // file becomes an upload-complete row for me or a download row for others with the
            // file name as text, and anything else becomes a bubble on my side or the other side.
            switch ((ENUM_CHAT_TYPE)type)
            {
                case ENUM_CHAT_TYPE.ENUM_MESSAGE_MEMBER_IN:
                    displayType = ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN;
                    break;
                case ENUM_CHAT_TYPE.ENUM_MESSAGE_MEMBER_OUT:
                    displayType = ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT;
                    break;
                case ENUM_CHAT_TYPE.ENUM_MESSAGE_FILE:
                    displayType = isMe ? ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE : ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART;
                    message = fileName;
                    break;
                default:
                    displayType = isMe ? ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME : ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU;
                    break;
            }

            // The record carries GroupUUID; its drawing object is created and measured before the
            // record joins the list.
            MyChatRecordList record = new MyChatRecordList(false, uuid, userId, null, null, (int)displayType, message,
                fileSize, fileURI, name, position, unreadCount, invokeDate, 0, false, null, null, GroupUUID);
            record.ChatSizeObject = ChatSizeCalc.Create(this, record);
            MeasureChatRecord(record);
            chatRecordList.Add(record);
        }

        /// <summary>
        /// 목록 폭에 따라 달라지는 크기(본문, 파일, 구분선)를 잰다
        /// </summary>
        private void MeasureChatRecord(MyChatRecordList record)
        {
            // Sizes depend on the current grid width, so gridControlChatList_Resize calls this
            // again for every row; display types not listed are left unmeasured.
            int width = gridControlChatList.Width;
            ENUM_CHAT_DISPLAY_TYPE displayType = (ENUM_CHAT_DISPLAY_TYPE)record.ChatDisplayType;
            switch (displayType)
            {
                case ENUM_CHAT_DISPLAY_TYPE.MESSAGE_ME:
                case ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU:
                    record.ChatSizeObject.SetSizeText(width, displayType, record.Message);
                    break;
                case ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN:
                case ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT:
                    record.ChatSizeObject.SetSizeBarLineMember(width, record.Message);
                    break;
                case ENUM_CHAT_DISPLAY_TYPE.DATE_LINE:
                    record.ChatSizeObject.SetSizeBarLineDate(width, record.Message);
                    break;
                case ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART:
                case ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE:
                case ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART:
                case ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE:
                    record.ChatSizeObject.SetSizeDownloadFile(displayType, width, record.Message, record.FileSize, record.FileURI);
                    break;
            }
        }

        private void gridViewChatList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            MyChatRecordList record = gridViewChatList.GetRow(e.RowHandle) as MyChatRecordList;
            // Rows without a drawing object fall back to the grid's own painting; otherwise
            // Handled stops the default painting after ChatDraw.
            if (record == null || record.ChatSizeObject == null) return;
            record.ChatSizeObject.ChatDraw(this, record.Selected, (ENUM_CHAT_DISPLAY_TYPE)record.ChatDisplayType, record.UserId, record.ThumbNailURI, e);
            e.Handled = true;
        }

        private void gridViewChatList_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            MyChatRecordList record = gridViewChatList.GetRow(e.RowHandle) as MyChatRecordList;
            if (record == null || record.ChatSizeObject == null) return;
            // Height comes from the sizes MeasureChatRecord stored for the row's display type.
            e.RowHeight = record.ChatSizeObject.getRowHeight((ENUM_CHAT_DISPLAY_TYPE)record.ChatDisplayType);
        }

        private void gridControlChatList_Resize(object sender, EventArgs e)
        {
            // Re-measures every row at the new width; LayoutChanged makes the grid recalculate row
            // heights.
            if (chatRecordList == null) return;
            foreach (MyChatRecordList record in chatRecordList)
            {
                MeasureChatRecord(record);
            }
            gridViewChatList.LayoutChanged();
        }

        private void gridViewChatList_TopRowChanged(object sender, EventArgs e)
        {
            // Hides the new-message preview once the last row is visible.
            if (isCurrentVisibleRowAtLastPosition())
            {
                pDepth2Fx3BottomLastMessage.Visible = false;
            }
        }

        private void gridViewChatList_MouseDown(object sender, MouseEventArgs e)
        {
            // Selection handling runs first; the rest only applies to a click inside a
            // received-file row.
            ChatListMouseDownSelect(sender, e);

            // 받은 파일의 저장 링크 : 파일을 내려받는다
            var hit = gridViewChatList.CalcHitInfo(e.Location);
            MyChatRecordList record = hit.InRowCell ? gridViewChatList.GetRow(hit.RowHandle) as MyChatRecordList : null;
            if (record == null || record.ChatDisplayType != (int)ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART) return;
            // The link rectangle is stored relative to the cell, so it is shifted by the cell's
            // location before it is compared with the mouse point, which is in grid coordinates.
            Rectangle link = record.ChatSizeObject.axisTextHyperLinkBounds;
            link.Offset(((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)gridViewChatList.GetViewInfo()).GetGridCellInfo(hit).Bounds.Location);
            if (link.Contains(e.Location))
                DownloadChatFile(record.UUID, record.FileURI, record.Message);
        }

        private void moveGotoRow(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
        {
            // Negative handles are ignored, as when the list is empty and RowCount - 1 is -1.
            if (rowHandle < 0) return;
            view.FocusedRowHandle = rowHandle;
            view.MakeRowVisible(rowHandle);
        }

        private bool isCurrentVisibleRowAtLastPosition()
        {
            // An empty list counts as scrolled to the end.
            return gridViewChatList.RowCount == 0 || gridViewChatList.IsRowVisible(gridViewChatList.RowCount - 1) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible;
        }

        private void memoEditChatInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter : 보내기, Shift+Enter : 줄바꿈
            if (e.KeyCode == Keys.Enter && !e.Shift)
            {
                // SuppressKeyPress keeps Enter from inserting a line break before the message is
                // sent.
                e.SuppressKeyPress = true;
                simpleButtonChatSend_Click(sender, EventArgs.Empty);
            }
        }

        private void memoEditChatInput_KeyUp(object sender, KeyEventArgs e)
        {
            // Input longer than Commons.m_chatMaxLength is cut back and the caret moved to the
            // end; with a limit of 1000, pasting 1200 characters keeps the first 1000.
            if (memoEditChatInput.Text.Length > Commons.m_chatMaxLength)
            {
                memoEditChatInput.Text = memoEditChatInput.Text.Substring(0, Commons.m_chatMaxLength);
                memoEditChatInput.SelectionStart = memoEditChatInput.Text.Length;
            }
        }

        private void memoEditChatInput_EditValueChanged(object sender, EventArgs e)
        {
            // Send is enabled only for text that is not blank.
            simpleButtonChatSend.Enabled = !string.IsNullOrWhiteSpace(memoEditChatInput.Text);
        }

        private void memoEditChatInput_Properties_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            e.RestoreMenu = true;
        }

        private void gridControlChatList_DragEnter(object sender, DragEventArgs e)
        {
            // Only file lists are accepted, and only as a copy.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void gridControlChatList_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileNames = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Nothing happens when the data is not a file list or the transfer limit has been
            // reached.
            if (fileNames == null || !CanFileUpload()) return;
            // Dropping more files than MAX_TRANSFER_FILE_NO rejects the whole drop with a notice
            // that shows the limit.
            if (fileNames.Length > MAX_TRANSFER_FILE_NO)
            {
                SpecialMessageBoxOK(MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_file_max_count"), MAX_TRANSFER_FILE_NO), MessageBoxIcon.Information);
                return;
            }
            SendFile(fileNames);
        }

        private void sButtonTopIM_Click(object sender, EventArgs e)
        {
            if (HaveIMScreenMode)
            {
                // Already in IM mode, the click only focuses the input.
                memoEditChatInput.Focus();
                return;
            }
            UpdateTopButton("IM", true);
            // Turns on the IM field of ScreenMode, then loads saved messages with the same request
            // FrmIStart_Shown sends.
            iStartformResize(ScreenMode.Substring(0, 1) + ".1." + ScreenMode.Substring(4), null);
            if (!string.IsNullOrWhiteSpace(GroupUUID))
            {
                m_frmMain.RequestChatSavedMessage(GroupUUID, "", "30", "-1");
            }
            memoEditChatInput.Focus();
        }

        private void sButtonInvite_Click(object sender, EventArgs e)
        {
            // Member invitation is handled by Send_IMMembers.
            Send_IMMembers();
        }
        #endregion

        #region 파일 전송
        private void SendFile(params string[] fileNames)
        {
            if (fileNames == null)
                return;

            foreach (string fileName in fileNames)
            {
                // Stops the whole loop, not just this file, at the transfer limit or a missing
                // file; the remaining files are not sent and the list is not refreshed.
                if (CanFileUpload() == false || File.Exists(fileName) == false)
                {
                    return;
                }
                // The invoke id is the file name followed by a 17-digit yyyyMMddHHmmssfff stamp;
                // it becomes the row UUID that the transfer events use to find this row.
                string invokeId = Path.GetFileName(fileName) + DateTime.Now.ToString("yyyyMMddHHmmssfff");
                AddChatRecord(invokeId, (int)ENUM_CHAT_TYPE.ENUM_MESSAGE_FILE, "", m_frmMain.m_cmucUser_info.USER_ID, m_frmMain.m_cmucUser_info.USER_NAME, "", fileName, 0, DateTime.Now.ToString("s"), fileName, Path.GetFileName(fileName), new FileInfo(fileName).Length);
                // AddChatRecord picked the upload-complete type for my own file, so the row is
                // switched to upload-start and its drawing object rebuilt and re-measured for the
                // new type.
                chatRecordList.Last().ChatDisplayType = (int)ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADSTART;
                chatRecordList.Last().ChatSizeObject = ChatSizeCalc.Create(this, chatRecordList.Last());
                MeasureChatRecord(chatRecordList.Last());
                // Upload gets the full local path, while the row shows only the file name.
                chatFileTransferService.Upload(invokeId, fileName, m_frmMain.m_cmucUser_info.USER_ID, m_frmMain.m_cmucUser_info.USER_ORGANIZERID, "chat");
                // The one-millisecond pause means the next file's stamp is taken at a later time.
                Thread.Sleep(1);
            }
            gridViewChatList.RefreshData();
            moveGotoRow(gridViewChatList, gridViewChatList.RowCount - 1);
        }

        private bool CanFileUpload()
        {
            // Uploads are refused once the service's transfer list holds MAX_TRANSFER_FILE_NO
            // entries.
            if (chatFileTransferService.ChatFileTransferList.Count >= MAX_TRANSFER_FILE_NO)
                return false;

            return true;
        }

        private void RegistFileTransferServiceEventHandler()
        {
            // The service is fetched only when none is set;
            // UnRegistFileTransferServiceEventHandler clears it, so registering again fetches it
            // anew.
            if (this.chatFileTransferService == null)
            {
                this.chatFileTransferService = CMUC.Services.Impl.UCServiceManager.SharedManager.ChatFileTransferService;
            }

            this.chatFileTransferService.ChatFileTransferring += new EventHandler<ChatFileTransferringEventArgs>(chatFileTransferService_ChatFileTransferring);
            this.chatFileTransferService.ChatFileTransferFinished += new EventHandler<ChatFileTransferFinishedEventArgs>(chatFileTransferService_ChatFileTransferFinished);
        }

        private void UnRegistFileTransferServiceEventHandler()
        {
            if (this.chatFileTransferService != null)
            {
                this.chatFileTransferService.ChatFileTransferring -= new EventHandler<ChatFileTransferringEventArgs>(chatFileTransferService_ChatFileTransferring);
                this.chatFileTransferService.ChatFileTransferFinished -= new EventHandler<ChatFileTransferFinishedEventArgs>(chatFileTransferService_ChatFileTransferFinished);
                this.chatFileTransferService = null;
            }
        }

        private void chatFileTransferService_ChatFileTransferring(object sender, ChatFileTransferringEventArgs e)
        {
            sc.Post(o =>
            {
                // Finds the row by invoke id; transfers with no matching row in this window are
                // ignored.
                MyChatRecordList record = chatRecordList == null ? null : chatRecordList.FirstOrDefault(R => R.UUID == e.ChatFileTransfer.InvokeId);
                if (record == null) return;
                record.NowDownLoadSize = e.TransferedBytes;
                // Progress is drawn against the record's FileSize using the bytes transferred so
                // far.
                record.ChatSizeObject.SetSizeTransferPercent(record.FileSize, record.NowDownLoadSize, e.ChatFileTransfer.IsUpload);
                gridViewChatList.RefreshData();
            }, null);
        }

        /// <summary>
        /// 올리기가 끝나면 대화방에 파일 메시지를 보낸다. 받기가 끝나면 열기로 바꾼다.
        /// </summary>
        private void chatFileTransferService_ChatFileTransferFinished(object sender, ChatFileTransferFinishedEventArgs e)
        {
            sc.Post(o =>
            {
                MyChatRecordList record = chatRecordList == null ? null : chatRecordList.FirstOrDefault(R => R.UUID == e.ChatFileTransfer.InvokeId);
                if (record == null) return;
                // After an upload the row becomes upload-complete and its FileURI becomes the
                // server FileId, replacing the local path.
                if (e.ChatFileTransfer.IsUpload)
                {
                    record.ChatDisplayType = (int)ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE;
                    record.FileURI = e.ChatFileTransfer.FileId;
                    string fileName = Path.GetFileName(e.ChatFileTransfer.LocalFilePath);
                    // Each member is encoded as id, organizer id and name separated by \x02, each
                    // entry ending with \x01, for the rows GetUserDataRowsFromEntryTable(true)
                    // returns.
                    string members = string.Join("", GetUserDataRowsFromEntryTable(true).Select(D => string.Format("{0}{1}{2}{3}{4}{5}", D.GetStringFieldWithTrim("User_Id"), '\x02', D.GetStringFieldWithTrim("User_OrganizerId"), '\x02', D.GetStringFieldWithTrim("User_Name"), '\x01')));
                    // Without a room the file goes out as a new-chat request to every member id,
                    // with FileId, name and size joined by \x02; inside a room it is sent as a
                    // file message to GroupUUID.
                    if (string.IsNullOrWhiteSpace(GroupUUID))
                    {
                        m_frmMain.RequestChatMsgExtFile(string.Format("{0}{1}{2}{3}{4}", e.ChatFileTransfer.FileId, '\x02', fileName, '\x02', record.FileSize), dt_iStartEntry.AsEnumerable().Select(D => D.GetStringFieldWithTrim("User_Id")).ToArray());
                    }
                    else
                    {
                        m_frmMain.m_dorroTra.SendRequestSomeData(RequestContextEnum.ucChatSendFile,
                            new string[] { GroupUUID, fileName, ((int)ENUM_CHAT_TYPE.ENUM_MESSAGE_FILE).ToString(), members, e.ChatFileTransfer.FileId, fileName, record.FileSize.ToString() });
                    }
                }
                else
                {
                    // After a download the row becomes download-complete and remembers where the
                    // file was saved.
                    record.ChatDisplayType = (int)ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE;
                    record.LocalFilePath = e.ChatFileTransfer.LocalFilePath;
                }
                // The display type changed in both branches, so the drawing object is rebuilt and
                // measured again.
                record.ChatSizeObject = ChatSizeCalc.Create(this, record);
                MeasureChatRecord(record);
                gridViewChatList.RefreshData();
            }, null);
        }

        /// <summary>
        /// 받은 파일(이미지)의 미리보기를 내려받는다
        /// </summary>
        public void ThumbNailDownloadUploadFile(string fileURI, string fileName)
        {
            // The file URI doubles as the row UUID and the invoke id, so repeated calls for the
            // same file add nothing and progress events find this row.
            if (chatRecordList == null || chatRecordList.Any(R => R.UUID == fileURI)) return;
            // An empty user id makes AddChatRecord treat the file as someone else's, giving a
            // download row.
            AddChatRecord(fileURI, (int)ENUM_CHAT_TYPE.ENUM_MESSAGE_FILE, "", "", "", "", fileName, 0, DateTime.Now.ToString("s"), fileURI, fileName, 0);
            gridViewChatList.RefreshData();
            DownloadChatFile(fileURI, fileURI, fileName);
        }

        private void DownloadChatFile(string invokeId, string fileURI, string fileName)
        {
            // The file is saved under the root file folder by its name; the invoke id ties
            // progress back to the row.
            string localFilePath = Path.Combine(UceLibrary.GetRootFileFolder(), fileName);
            chatFileTransferService.Download(invokeId, fileURI, localFilePath, m_frmMain.m_cmucUser_info.USER_ID, m_frmMain.m_cmucUser_info.USER_ORGANIZERID, m_frmMain.m_cmucUser_info.USER_ID, "chat");
        }

        private void sButtonFile_Click(object sender, EventArgs e)
        {
            sButtonUploadFileClick(sender, e);
        }
        #endregion

        #region 통화
        private void sipService_onInviteEvent(object sender, InviteEventArgs e)
        {
            // Posted to the window's thread; the same handler also runs the invites replayed in
            // FrmIStart_Shown.
            sc.Post(o => sipServiceOnInviteEventThread(e), null);
        }

        /// <summary>
        /// 받은 통화(SIP 의 NexusSipCallSession, CTI 의 AVSession)를 이 창의 통화로 잡는다
        /// </summary>
        public void AddSession(object session)
        {
            // Ignored when there is no session or one is already held; the window holds one call
            // at a time.
            if (session == null || IsSessionObjectAlloc) return;
            SessionCurrent = new CallService.SessionImpl(session);
            // isInbound later decides whether an unanswered SIP call is declined or cancelled.
            isInbound = true;
            // The caller joins the window's members when it is a user (a window opened for the call has none).
            string callerId = UriUtility.GetUUIDFromRemotePartyUri(SessionCurrent.RemotePartyUri, m_frmMain.m_dsMaster);
            if (!string.IsNullOrWhiteSpace(callerId)) AddGridUsersEntry(callerId);
            updateSipDNInfo(SessionCurrent.RemotePartyUri, false);
            updateSipInfo(InviteEventTypes.INCOMING, SessionCurrent.MediaType.ToString());
            CheckCallBtnStatus(InviteEventTypes.INCOMING);
            // The answer and reject buttons become available for the incoming call.
            SetSkinButtonStatus(btnCallAnswer, true);
            btnCallReject.Visible = true;
            UpdateTopButton(IsVideoCall ? "VIDEO" : "CALL", true);
            // Only the first ScreenMode field changes, "2" for video and "1" for voice; for a
            // voice call "0.1.1.0.0" becomes "1.1.1.0.0".
            iStartformResize(string.Format("{0}{1}", IsVideoCall ? "2" : "1", ScreenMode.Substring(1)), null);
        }

        /// <summary>
        /// 대화상대(또는 dn)에게 음성 통화를 건다
        /// </summary>
        public void CallExecute(string dn = null)
        {
            MakeCall(dn, false);
        }

        public void VideoCallExecute(string dn = null)
        {
            MakeCall(dn, true);
        }

        private void MakeCall(string dn, bool isVideo)
        {
            // Refused while a call exists or another dial is still in progress.
            if (IsSessionObjectAlloc || isNowDialing) return;
            if (string.IsNullOrWhiteSpace(dn))
            {
                // Without a number, the first member's extension is used; with no member, no call
                // is made.
                DataRow row = GetUserDataRowsFromEntryTable(true).FirstOrDefault();
                if (row == null) return;
                dn = row.GetStringFieldWithTrim("Extension_Id");
            }
            if (string.IsNullOrWhiteSpace(dn))
            {
                SpecialMessageBoxOK(MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), m_msg_main_call_0002, MessageBoxIcon.Information);
                return;
            }

            // isNowDialing blocks re-entry and is reset in finally, also on early return or
            // exception.
            isNowDialing = true;
            try
            {
                // The dialled number is stored as the redial number before the layout changes.
                SetRedialNumber(dn);
                iStartformResize(string.Format("{0}{1}", isVideo ? "2" : "1", ScreenMode.Substring(1)), null);
                UpdateTopButton(isVideo ? "VIDEO" : "CALL", true);
                updateSipDNInfo(dn, false);
                if (m_frmMain.IsCallServiceSIP)
                {
                    // 통화 상태는 INVITING 부터 콜백(GetCallCallBackEvent)으로 온다
                    isOutbound = true;
                    // For SIP only the request is sent here; SessionCurrent is set later from the
                    // callbacks. Example: dn 2001 becomes "<sip:2001@" followed by the user's
                    // SIP_IP and ">".
                    m_frmMain.callControler.MakeCall(string.Format("<sip:{0}@{1}>", dn, m_frmMain.m_cmucUser_info.SIP_IP),
                        isVideo ? global::NexusSipLib.UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO_VIDEO : global::NexusSipLib.UaCallMediaType.SDP_CALL_MEDIATYPE_AUDIO);
                }
                else
                {
                    // The CTI path gets a session back at once; null means the call did not start
                    // and the status label is cleared.
                    BrabeVan.AVSession session = BrabeVan.AVSession.MakeCall(dn);
                    if (session == null)
                    {
                        updateSipInfo(InviteEventTypes.DISCONNECTED, "");
                        return;
                    }
                    isOutbound = true;
                    SessionCurrent = new CallService.SessionImpl(session);
                    updateSipInfo(InviteEventTypes.INPROGRESS, SessionCurrent.MediaType.ToString());
                    CheckCallBtnStatus(InviteEventTypes.INPROGRESS);
                }
            }
            finally
            {
                isNowDialing = false;
            }
        }

        public void SetRedialNumber(string dn)
        {
            // A blank number leaves the stored redial number unchanged.
            if (string.IsNullOrWhiteSpace(dn)) return;
            m_frmMain.m_redialNumber = dn;
        }

        /// <summary>
        /// 다른 창이 통화중이면 이 창의 통화 버튼을 막는다
        /// </summary>
        public void UpdateButtonBusySIP(bool isReset)
        {
            // Busy when not resetting, this window has no session and another window in the list
            // does; both buttons also need at least one member.
            bool busy = !isReset && !IsSessionObjectAlloc && m_frmMain.m_iStartFormList.Any(F => F != this && F.IsSessionObjectAlloc);
            sButtonTopCall.Enabled = !busy && dt_iStartEntry.Rows.Count > 0;
            sButtonTopVideo.Enabled = !busy && dt_iStartEntry.Rows.Count > 0;
        }

        private void callDisplayCall(string userId)
        {
            string dn = UriUtility.GetUserDN(userId, m_frmMain.m_dsMaster);
            // The number is resolved first, and the call is started later through BeginInvoke on
            // the window's thread.
            this.BeginInvoke(new Action(() => CallExecute(dn)));
        }

        private void callDisplayVideo(string userId)
        {
            string dn = UriUtility.GetUserDN(userId, m_frmMain.m_dsMaster);
            this.BeginInvoke(new Action(() => VideoCallExecute(dn)));
        }

        /// <summary>
        /// 통화 상태 문구
        /// </summary>
        private void updateSipInfo(InviteEventTypes inviteEventType, string mediaType)
        {
            // Maps call events to the status text; events not listed leave the label as it is.
            switch (inviteEventType)
            {
                case InviteEventTypes.INCOMING:
                case InviteEventTypes.INCOMING_2:
                case InviteEventTypes.INPROGRESS:
                case InviteEventTypes.RINGING:
                    labelCallInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_calling");
                    break;
                case InviteEventTypes.CONNECTED:
                case InviteEventTypes.LOCAL_RESUME_OK:
                case InviteEventTypes.REMOTE_RESUME:
                    labelCallInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call");
                    break;
                case InviteEventTypes.LOCAL_HOLD_OK:
                    labelCallInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_hold");
                    break;
                case InviteEventTypes.REMOTE_HOLD:
                    labelCallInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_remote_hold");
                    break;
                case InviteEventTypes.DISCONNECTED:
                case InviteEventTypes.SERVER_ERROR:
                    labelCallInfo.Text = string.Empty;
                    break;
            }
        }

        private void updateSipInfo(global::NexusSipLib.RvSipCallLegState state, global::NexusSipLib.UaCallMediaType mediaType)
        {
            // Translates SIP call-leg states into invite event names, so PROCEEDING shows the same
            // calling text as RINGING; other states change nothing.
            switch (state)
            {
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_INVITING:
                    updateSipInfo(InviteEventTypes.INPROGRESS, mediaType.ToString());
                    break;
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_OFFERING:
                    updateSipInfo(InviteEventTypes.INCOMING, mediaType.ToString());
                    break;
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_PROCEEDING:
                    updateSipInfo(InviteEventTypes.RINGING, mediaType.ToString());
                    break;
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_CONNECTED:
                    updateSipInfo(InviteEventTypes.CONNECTED, mediaType.ToString());
                    break;
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_DISCONNECTED:
                case global::NexusSipLib.RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED:
                    updateSipInfo(InviteEventTypes.DISCONNECTED, mediaType.ToString());
                    break;
            }
        }

        /// <summary>
        /// 통화 상대 표시. isDisplayName 이 아니면 uri 에서 번호를 꺼낸다.
        /// </summary>
        private void updateSipDNInfo(string uri, bool isDisplayName)
        {
            labelCallNumber.Text = isDisplayName ? uri : UriUtility.GetRemotePartyUriDN(uri);
        }

        /// <summary>
        /// 돌려주기 뒤 남은 통화로 창을 넘긴다
        /// </summary>
        private void turnFrmIStart(object session)
        {
            // Replaces the current session with the remaining one and shows it as connected.
            if (session == null) return;
            SessionCurrent = new CallService.SessionImpl(session);
            updateSipDNInfo(SessionCurrent.RemotePartyUri, false);
            CheckCallBtnStatus(InviteEventTypes.CONNECTED);
        }

        private void SessionHangupCall(CallService.SessionImpl session)
        {
            // For SIP the last branch depends on isInbound: an unanswered incoming call is
            // declined, an unanswered outgoing one is cancelled.
            if (session == null) return;
            // CTI clears the connection in every state; SIP ends, declines or cancels the leg
            if (!m_frmMain.IsCallServiceSIP)
                session.HangUpCall();
            else if (session.IsConnected)
                session.DisconnectCall();
            else if (isInbound == true)
                session.DeclineCall();
            else
                session.CancelCall();
        }

        /// <summary>
        /// 통화중 안내(one-digit 서비스)를 기다리는 동안 통화 버튼을 막아 둔다
        /// </summary>
        private void StartBusyWaitingTimer(int interval)
        {
            // Any earlier timer is stopped first, so only one is ever pending.
            StopBusyWaitingTimer();
            busyWaitingTimer = new System.Windows.Forms.Timer();
            busyWaitingTimer.Interval = interval;
            // One-shot: the tick stops the timer and hangs up only if the call is still
            // unconnected; StopBusyWaitingTimer also runs on close and when a one-digit item is
            // chosen.
            busyWaitingTimer.Tick += (S, E) =>
            {
                StopBusyWaitingTimer();
                if (IsSessionObjectAlloc && !SessionCurrent.IsConnected)
                {
                    SessionHangupCall(SessionCurrent);
                }
            };
            busyWaitingTimer.Start();
        }

        private void StopBusyWaitingTimer()
        {
            // Does nothing when no timer runs; the field is nulled after Dispose so the next start
            // creates a new timer.
            if (busyWaitingTimer == null) return;
            busyWaitingTimer.Stop();
            busyWaitingTimer.Dispose();
            busyWaitingTimer = null;
        }

        /// <summary>
        /// 끊기 버튼을 interval 동안 막아 연결 직후 잘못 눌리지 않게 한다
        /// </summary>
        private void StartHangupButtonEnableChangeTimer(int interval)
        {
            // The button is disabled now and re-enabled by the timer's single tick.
            SetSkinButtonStatus(btnCallHangup, false);
            hangupButtonEnableTimer = new System.Windows.Forms.Timer();
            hangupButtonEnableTimer.Interval = interval;
            hangupButtonEnableTimer.Tick += (S, E) =>
            {
                hangupButtonEnableTimer.Stop();
                hangupButtonEnableTimer.Dispose();
                SetSkinButtonStatus(btnCallHangup, true);
            };
            hangupButtonEnableTimer.Start();
        }

        public void DisplayCRMBtn(bool isVisible)
        {
            pbCrmContact.Visible = isVisible;
        }

        private void GetCallMediaCallBackEvent(global::NexusSipLib.uaCallMediaEv evtData)
        {
            sc.Post(o =>
            {
                // Media events for another call index are ignored.
                if (!IsSessionObjectAlloc || SessionCurrent.Id != evtData.callIndex) return;
                currentMediaState = evtData.mediaState;
                currentMediaType = evtData.mediaType;
                voiceLocalPort = evtData.localPort.ToString();
                voiceRemotePort = evtData.remotePort.ToString();
                VQMReport report;
                // One VQMReport per call index, created on the first media event and updated by
                // later ones.
                if (!vqmReportDic.TryGetValue(evtData.callIndex, out report))
                {
                    report = new VQMReport();
                    vqmReportDic.Add(evtData.callIndex, report);
                }
                // Only the first entry of each address array is recorded.
                report.localAddr = evtData.localAddress[0];
                report.localPort = evtData.localPort;
                report.remoteAddr = evtData.remoteAddress[0];
                report.remotePort = evtData.remotePort;
                // The start time is UTC with a literal Z, in yyyy-MM-ddTHH:mm:ss form.
                report.startTime = DateTime.Now.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
                CheckCallBtnStatus(evtData.mediaState);
            }, null);
        }

        private void GetReferCallBackEvent(global::NexusSipLib.uaReferEv evtData)
        {
            sc.Post(o =>
            {
                // A successful REFER ends the consultation session held in SessionTransfer.
                if (evtData.state == global::NexusSipLib.UaReferState.UA_REFER_OK && SessionTransfer != null)
                {
                    SessionHangupCall(SessionTransfer);
                }
            }, null);
        }

        private void GetSubNotifyCallBackEvent(global::NexusSipLib.uaSubsNotifyEv evtData)
        {
        }

        private void sButtonTopCall_Click(object sender, EventArgs e)
        {
            if (IsSessionObjectAlloc) return;
            // The menu opens just under the button, offset by the button's height.
            ctmsTopCalls.Show(sButtonTopCall, new Point(0, sButtonTopCall.Height));
        }

        private void btnVideo_Click(object sender, EventArgs e)
        {
            if (IsSessionObjectAlloc) return;
            ctmsTopVideo.Show(sButtonTopVideo, new Point(0, sButtonTopVideo.Height));
        }

        private void tsmiCalls_Click(object sender, EventArgs e)
        {
            CallExecute();
        }

        private void video_Click(object sender, EventArgs e)
        {
            VideoCallExecute();
        }

        private void VideoTransCall_Click(object sender, EventArgs e)
        {
            CallExecute();
        }

        private void tsmiTransVideo_Click(object sender, EventArgs e)
        {
            if (!IsSessionObjectAlloc) return;
            changeMedia = ENUM_CHANGE_MEDIA_TYPE.CHANGE_AUDIO_TO_VIDEO;
        }

        private void ctmsTopCalls_Opening(object sender, CancelEventArgs e)
        {
            // The call item is enabled only with no call and at least one member.
            tsmiCalls.Enabled = !IsSessionObjectAlloc && dt_iStartEntry.Rows.Count > 0;
        }

        private void ctmsTopCalls_Opened(object sender, EventArgs e)
        {
            inputDialNumber.Focus();
        }

        private void ctmsTopVideo_Opening(object sender, CancelEventArgs e)
        {
            tsmiVideo.Enabled = !IsSessionObjectAlloc && dt_iStartEntry.Rows.Count > 0;
        }

        private void ctmsTopVideo_Opened(object sender, EventArgs e)
        {
        }

        private void inputDialNumber_ButtonClick(object sender, EventArgs e)
        {
            // The menu closes before dialling; a blank entry makes MakeCall fall back to the first
            // member.
            ctmsTopCalls.Close();
            CallExecute(inputDialNumber.Text.Trim());
        }

        private void inputDialNumber_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                inputDialNumber_ButtonClick(sender, EventArgs.Empty);
            }
        }

        private void inputDialNumber_Click(object sender, EventArgs e)
        {
            inputDialNumber.Focus();
        }

        private void btnCallAnswer_MouseClick(object sender, MouseEventArgs e)
        {
            // Only an unanswered call can be answered; for SIP the ring tone stops before
            // AcceptCall.
            if (!IsSessionObjectAlloc || SessionCurrent.IsConnected) return;
            if (m_frmMain.IsCallServiceSIP)
            {
                soundService.StopRingTone();
            }
            SessionCurrent.AcceptCall();
        }

        private void btnCallAnswer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                // Enter or Space also answers; the handler never reads its mouse arguments, so
                // null is passed.
                btnCallAnswer_MouseClick(sender, null);
            }
        }

        private void btnCallHangup_MouseClick(object sender, MouseEventArgs e)
        {
            // SessionHangupCall chooses hang-up, disconnect, decline or cancel from the call path
            // and state.
            SessionHangupCall(SessionCurrent);
        }

        private void btnCallHangup_Click(object sender, EventArgs e)
        {
            // 마우스 클릭은 MouseClick 에서 처리한다
        }

        private void btnCallReject_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsSessionObjectAlloc) return;
            if (m_frmMain.IsCallServiceSIP)
            {
                // For SIP the ring tone stops before the call is declined.
                soundService.StopRingTone();
            }
            SessionCurrent.DeclineCall();
        }

        private void tsmiCallRejectMessage_Click(object sender, EventArgs e)
        {
            // The menu item's text is the message. The call is declined first, then the text goes
            // to the room, or as a new chat to all members when there is no room.
            string message = ((ToolStripMenuItem)sender).Text;
            btnCallReject_MouseClick(sender, null);
            if (string.IsNullOrWhiteSpace(GroupUUID))
            {
                m_frmMain.RequestChatMsgExtMessage(message, dt_iStartEntry.AsEnumerable().Select(D => D.GetStringFieldWithTrim("User_Id")).ToArray());
            }
            else
            {
                m_frmMain.m_dorroTra.SendRequestSomeData(RequestContextEnum.ucChatMessage, new string[] { GroupUUID, message, ((int)ENUM_CHAT_TYPE.ENUM_MESSAGE_CHAT).ToString() });
            }
        }

        private void btnCallHold_MouseClick(object sender, MouseEventArgs e)
        {
            // Hold and resume each check IsHeld, so a repeated click does nothing.
            if (!IsSessionObjectAlloc || SessionCurrent.IsHeld) return;
            SessionCurrent.HoldCall();
        }

        private void btnCallRetrieve_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsSessionObjectAlloc || !SessionCurrent.IsHeld) return;
            SessionCurrent.ResumeCall();
        }

        private void btnCallMute_MouseClick(object sender, MouseEventArgs e)
        {
            // Flips the current mute state.
            callMuteCheck(!isMicMute, "");
        }

        /// <summary>
        /// 마이크를 끄거나 켠다 (헤드셋 버튼도 여기로 온다)
        /// </summary>
        private void callMuteCheck(bool isMute, string deviceName)
        {
            // The stored flag, the device mute and the button look are set together.
            isMicMute = isMute;
            DeviceUtil.SetMicMute(isMute);
            if (isMute)
                btnCallMute.buttonClick();
            else
                btnCallMute.buttonNomal();
        }

        private void btnCallVoice_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsSessionObjectAlloc) return;
            // Flags the switch to audio and sets the first ScreenMode field to "1".
            changeMedia = ENUM_CHANGE_MEDIA_TYPE.CHANGE_VIDEO_TO_AUDIO;
            iStartformResize(string.Format("1{0}", ScreenMode.Substring(1)), null);
        }

        private void btnKeypad_Click(object sender, EventArgs e)
        {
            ctmsTopCalls.Show(btnKeypad, new Point(0, btnKeypad.Height));
        }

        private void btnCallTransfer_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsSessionObjectAlloc) return;
            // Keeps the first seven characters and sets the transfer field, so "1.0.1.0.0" becomes
            // "1.0.1.0.1".
            iStartformResize(string.Format("{0}.1", ScreenMode.Substring(0, 7)), null);
            texteditTransferSearchText.Focus();
        }

        private void tSMITRSearch_Click(object sender, EventArgs e)
        {
            btnCallTransfer_MouseClick(sender, null);
        }

        private string GetTransferNumber()
        {
            // Order of precedence: the typed direct number, then the focused search row's number,
            // then the search box text.
            if (!string.IsNullOrWhiteSpace(btnDirectInputTransfer.Text))
                return btnDirectInputTransfer.Text.Trim();
            DataRow row = gridViewTransferSearch.GetFocusedDataRow();
            return row == null ? texteditTransferSearchText.Text.Trim() : row.GetStringFieldWithTrim("TelNumber");
        }

        private void btnTransferBlind_MouseClick(object sender, MouseEventArgs e)
        {
            string number = GetTransferNumber();
            // A blind transfer needs a call and a number; the transfer-cancel handler then runs.
            if (!IsSessionObjectAlloc || string.IsNullOrWhiteSpace(number)) return;
            SessionCurrent.TransferCall(number);
            btnTransferCancel_MouseClick(sender, e);
        }

        private void btnTransferConsult_MouseClick(object sender, MouseEventArgs e)
        {
            string number = GetTransferNumber();
            if (!IsSessionObjectAlloc || string.IsNullOrWhiteSpace(number)) return;
            // isConsulting is set before the consultation call, and the OK button is enabled for
            // the later join.
            isConsulting = true;
            SessionCurrent.ConsultationCall(number);
            SetSkinButtonStatus(btnTransferOK, true, true);
        }

        private void btnTransferOK_MouseClick(object sender, MouseEventArgs e)
        {
            if (SessionTransfer == null) return;
            // Joins the consultation session to the current call by passing the current session's
            // id; with no consultation session nothing happens.
            SessionTransfer.ConsultationTransferCall((int)SessionCurrent.Id);
            btnTransferCancel_MouseClick(sender, e);
        }

        private void btnTransferVM_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsSessionObjectAlloc) return;
            // Transfers to the user's own extension, with true as the second argument.
            SessionCurrent.TransferCall(m_frmMain.m_cmucUser_info.EXTENTION_ID, true);
            btnTransferCancel_MouseClick(sender, e);
        }

        private void btnDirectInputTransferr_ButtonClick(object sender, EventArgs e)
        {
            btnTransferBlind_MouseClick(sender, null);
        }

        private void btnDirectInputTransfer_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnDirectInputTransferr_ButtonClick(sender, EventArgs.Empty);
            }
        }

        private void tsmiOneDigitServiceSubMenu_Click(object sender, EventArgs e)
        {
            // 통화중 안내 메뉴의 항목은 Tag 에 누를 번호를 갖는다
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (!IsSessionObjectAlloc || item.Tag == null) return;
            // Stopping the busy timer first keeps it from hanging up the call while the chosen
            // number is dialled through TransferCall.
            StopBusyWaitingTimer();
            SessionCurrent.TransferCall(item.Tag.ToString());
        }

        private void TimerCallVideo_Tick(object sender, EventArgs e)
        {
            // Elapsed time since sessionElapseTime; a call of 1 h 2 min 3 s shows "01:02:03", and
            // the hh pattern leaves out whole days.
            labelDuration.Text = (DateTime.Now - sessionElapseTime).ToString(@"hh\:mm\:ss");
        }

        /// <summary>
        /// 그룹 통화 번호가 바뀌면 회의 통화 화면으로 바꾼다
        /// </summary>
        public void sipModeChange(string groupNumber)
        {
            // Acts only when the current call's number equals the trimmed group number: the call
            // is marked as a group call and the first ScreenMode field becomes "5".
            if (!IsSessionObjectAlloc || UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri) != groupNumber.Trim()) return;
            SessionCurrent.IsGroupCall = true;
            iStartformResize(string.Format("5{0}", ScreenMode.Substring(1)), null);
        }

        private void pbCrmContact_Click(object sender, EventArgs e)
        {
            if (!IsSessionObjectAlloc) return;
            // Copies the number taken from the caller's URI to the clipboard.
            Clipboard.SetText(UriUtility.GetRemotePartyUriDN(SessionCurrent.RemotePartyUri));
        }

        private void presence_Click(object sender, EventArgs e)
        {
            // Both menu items switch the main window to a named tab.
            m_frmMain.ChangeMainTab("xTabPresence", true);
        }

        private void organizer_Click(object sender, EventArgs e)
        {
            m_frmMain.ChangeMainTab("xTabDirectory", true);
        }
        #endregion

        #region 영상
        /// <summary>
        /// 영상 통화 화면: 받은 영상 디코더와 보내는 영상 작업을 시작한다
        /// </summary>
        private void AttachDisplays()
        {
            // The worker is created once and reused; it starts only when not already running and
            // supports cancellation, so hiding the video area or turning video off can stop it.
            SetInitVideoRtp();
            pbSingleRemoteVideo.Visible = true;
            pbSingleLocalVideo.Visible = true;
            if (SendRtpPacketThreadAsync == null)
            {
                SendRtpPacketThreadAsync = new BackgroundWorker();
                SendRtpPacketThreadAsync.WorkerSupportsCancellation = true;
                SendRtpPacketThreadAsync.DoWork += new DoWorkEventHandler(SendRtpPacket_DoWork1);
                SendRtpPacketThreadAsync.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SendRtpPacket_RunWorkerCompleted);
            }
            if (!SendRtpPacketThreadAsync.IsBusy)
            {
                SendRtpPacketThreadAsync.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 카메라 영상의 H.264 인코더를 연다
        /// </summary>
        private unsafe void LocalVideoEncoder()
        {
            // Fixed 352 x 288 frames in YUV420P: the Y plane is 352 * 288 = 101376 bytes and each
            // chroma plane a quarter of that, 25344.
            _frameSize = new OpenCvSharp.Size(352, 288);
            _ySize = _frameSize.Width * _frameSize.Height;
            _uSize = _ySize / 4;
            _yuvFrame = new OpenCvSharp.Mat();

            _codec = ffmpeg.avcodec_find_encoder(AVCodecID.AV_CODEC_ID_H264);
            _context = ffmpeg.avcodec_alloc_context3(_codec);
            _context->width = _frameSize.Width;
            _context->height = _frameSize.Height;
            // A time base of 1/15 counts time in fifteenths of a second.
            _context->time_base = new AVRational { num = 1, den = 15 };
            _context->pix_fmt = AVPixelFormat.AV_PIX_FMT_YUV420P;
            ffmpeg.avcodec_open2(_context, _codec, null);

            _frame = ffmpeg.av_frame_alloc();
            _frame->format = (int)AVPixelFormat.AV_PIX_FMT_YUV420P;
            _frame->width = _frameSize.Width;
            _frame->height = _frameSize.Height;
            // Row strides are the full width for Y and half the width, 176, for U and V, matching
            // 4:2:0 subsampling.
            _frame->linesize[0] = _frameSize.Width;
            _frame->linesize[1] = _frameSize.Width / 2;
            _frame->linesize[2] = _frameSize.Width / 2;
        }

        private void pDepth2Fx3TopVideo_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the video panel cancels the sending worker.
            if (!pDepth2Fx3TopVideo.Visible && SendRtpPacketThreadAsync != null && SendRtpPacketThreadAsync.IsBusy)
            {
                SendRtpPacketThreadAsync.CancelAsync();
            }
        }

        private void pbSingleLocalVideoDisplay_VisibleChanged(object sender, EventArgs e)
        {
            // The menu check mirrors whether the local video display is hidden.
            tsmiHideMyVideo.Checked = !pbSingleLocalVideoDisplay.Visible;
        }

        private void pbSingleRemoteVideoDisplay_VisibleChanged(object sender, EventArgs e)
        {
            pbSingleRemoteVideo.Visible = pbSingleRemoteVideoDisplay.Visible;
        }

        private void tsmiHideMyVideo_Click(object sender, EventArgs e)
        {
            // Only the local preview is toggled; sending goes on.
            pbSingleLocalVideo.Visible = !pbSingleLocalVideo.Visible;
            tsmiHideMyVideo.Text = pbSingleLocalVideo.Visible ? HIDE_MY_VIDEO : SHOW_MY_VIDEO;
        }

        private void tsmiTurnOnOffMyVideo_Click(object sender, EventArgs e)
        {
            // Turns sending off when it runs; otherwise restarts it, but only during a video call.
            if (SendRtpPacketThreadAsync != null && SendRtpPacketThreadAsync.IsBusy)
            {
                SendRtpPacketThreadAsync.CancelAsync();
                tsmiTurnOffMyVideo.Text = TURN_ON_MY_VIDEO;
            }
            else if (IsVideoCall)
            {
                AttachDisplays();
                tsmiTurnOffMyVideo.Text = TURN_OFF_MY_VIDEO;
            }
        }
        #endregion

        #region 헤드셋
        private void AttachDevice()
        {
            // Only the flag changes here.
            deviceConnect = true;
        }

        private void DetachDevice()
        {
            deviceConnect = false;
        }
        #endregion

        #region 공유 (화이트보드, 데스크탑)
        /// <summary>
        /// Share kinds and steps travel as plain strings inside the share message, and
        /// ReceiveShareMessage compares against the same values.
        /// </summary>
        private const string SHARE_WHITEBOARD = "WBSH";
        private const string SHARE_DESKTOP = "DTSH";
        private const string SHARE_STEP_REQUEST = "request";
        private const string SHARE_STEP_ACCEPT = "accept";
        private const string SHARE_STEP_END = "end";

        private void sButtonShare_Click(object sender, EventArgs e)
        {
            // While sharing, the button stops the share instead of opening the menu.
            if (shareMode != SharedMode.None)
            {
                CancelShare();
                return;
            }
            ctmsSharing.Show(sButtonTopShare, new Point(0, sButtonTopShare.Height));
        }

        /// <summary>
        /// 빠른 메뉴로 대화방을 만든 뒤 공유를 시작한다 (WBSH : 화이트보드, DTSH : 데스크탑)
        /// </summary>
        public void SharingFunctionAfterStartChat(string sharingKind)
        {
            // The kind is remembered even without a room; sharing starts only once GroupUUID
            // exists.
            this.sharingKind = sharingKind;
            if (string.IsNullOrWhiteSpace(GroupUUID)) return;
            StartSharing();
        }

        private void tsmiWhiteBoardSharing_Click(object sender, EventArgs e)
        {
            SharingFunctionAfterStartChat(SHARE_WHITEBOARD);
        }

        private void tsmiDeskTopSharing_Click(object sender, EventArgs e)
        {
            SharingFunctionAfterStartChat(SHARE_DESKTOP);
        }

        /// <summary>
        /// 이 창이 공유를 연다(host). 대화방의 다른 참여자에게 공유 요청을 보낸다.
        /// </summary>
        private void StartSharing()
        {
            DataRow target = GetUserDataRowsFromEntryTable(true).FirstOrDefault();
            // Needs a member to invite and no share in progress; the first member row becomes the
            // target.
            if (target == null || shareMode != SharedMode.None) return;

            m_IStartShareMode = sharingKind;
            m_IStartShareHostIP = m_frmMain.m_cmucUser_info.LOCAL_IP;
            m_IStartShareHostUserID = m_frmMain.m_cmucUser_info.USER_ID;
            m_IStartShareTargetUserID = target.GetStringFieldWithTrim("User_Id");
            m_IStartShareTargetUserOrg = target.GetStringFieldWithTrim("User_OrganizerId");
            m_IStartShareTargetUserName = target.GetStringFieldWithTrim("User_Name");

            // The whiteboard uses the user's configured port and starts as server; desktop sharing
            // starts a RemoteServer and sends the port it returns.
            if (sharingKind == SHARE_WHITEBOARD)
            {
                m_IStartShareHostPort = m_frmMain.m_cmucUser_info.WHITE_PORT;
                StartWhiteBoard(true);
            }
            else
            {
                server = new libRemoteServer.RemoteServer();
                m_IStartShareHostPort = server.Start().ToString();
                shareMode = SharedMode.Desktop;
            }
            UpdateTopButton("SHARE", true);
            // The request goes out only after the local side has been started.
            SendShareMessage(SHARE_STEP_REQUEST);
        }

        private void SendShareMessage(string step)
        {
            string share = string.Join("\u0002", m_IStartShareMode, m_IStartShareHostIP, m_IStartShareHostPort, step, m_frmMain.m_cmucUser_info.USER_ID, m_frmMain.m_cmucUser_info.USER_NAME);
            string user = string.Join("\u0002", m_IStartShareTargetUserID, m_IStartShareTargetUserOrg, m_IStartShareTargetUserName);
            m_frmMain.m_dorroTra.SendRequestSomeData(RequestContextEnum.ucChatMessage,
                new string[] { GroupUUID, step, ((int)ENUM_CHAT_TYPE.ENUM_MESSAGE_SHARE).ToString(), share, user });
        }

        /// <summary>
        /// 공유 메시지 : 요청이면 수락/취소를 묻고, 끝이면 공유를 닫는다
        /// </summary>
        private void ReceiveShareMessage(ReceiveChatMessage.ucChatMessage chatMessage)
        {
            var shareInfo = chatMessage.ShareDesktopInfo;
            // My own share messages come back to me and are ignored.
            if (shareInfo.SenderID == m_frmMain.m_cmucUser_info.USER_ID) return;

            switch (shareInfo.Step)
            {
                case SHARE_STEP_REQUEST:
                    // The sender becomes the host; its details are stored so shareOk_Click can
                    // connect and SendShareMessage can reply.
                    m_IStartShareMode = shareInfo.ShareType;
                    m_IStartShareHostIP = shareInfo.TargetIP;
                    m_IStartShareHostPort = shareInfo.TargetPort;
                    m_IStartShareHostUserID = shareInfo.SenderID;
                    m_IStartShareTargetUserID = chatMessage.User.Id;
                    m_IStartShareTargetUserOrg = chatMessage.User.OrganizerId;
                    m_IStartShareTargetUserName = chatMessage.User.Name;
                    labelCShare.Text = shareInfo.Message + " : " + MultiLanguageUtil.m_ResourceManager.GetString("text_request_share");
                    pDepth2Fx3BottomShareRequest.Visible = true;
                    break;
                // Steps other than request and end, such as accept, change nothing here.
                case SHARE_STEP_END:
                    CancelShare();
                    break;
            }
        }

        private void shareOk_Click(object sender, EventArgs e)
        {
            pDepth2Fx3BottomShareRequest.Visible = false;
            // The receiver joins the whiteboard as client, or opens the remote client for a
            // desktop, and then sends accept.
            if (m_IStartShareMode == SHARE_WHITEBOARD)
            {
                StartWhiteBoard(false);
            }
            else
            {
                shareMode = SharedMode.Desktop;
                frmremoteclient = new FrmIStartRemoteClient(this);
                frmremoteclient.Show();
            }
            UpdateTopButton("SHARE", true);
            SendShareMessage(SHARE_STEP_ACCEPT);
        }

        private void shareCancel_Click(object sender, EventArgs e)
        {
            pDepth2Fx3BottomShareRequest.Visible = false;
            // Declining sends end without changing the local share state.
            SendShareMessage(SHARE_STEP_END);
        }

        /// <summary>
        /// 공유를 닫는다. 공유중이었으면 상대에게도 끝을 알린다.
        /// </summary>
        public void CancelShare()
        {
            // shareMode becomes None before anything is stopped, so any nested call returns at
            // once.
            if (shareMode == SharedMode.None) return;
            SharedMode closedMode = shareMode;
            shareMode = SharedMode.None;

            if (closedMode == SharedMode.WhiteBoard)
            {
                whiteboardControl.Stop();
                ShowWhiteBoard(false);
            }
            if (server != null)
            {
                server.Stop();
                server = null;
            }
            if (frmremoteclient != null && !frmremoteclient.IsDisposed)
            {
                // The field is cleared before Close, so it never refers to the closing form.
                FrmIStartRemoteClient remoteClient = frmremoteclient;
                frmremoteclient = null;
                remoteClient.Close();
            }
            UpdateTopButton("SHARE", false);
            // The peer is told the share has ended.
            SendShareMessage(SHARE_STEP_END);
        }

        /// <summary>
        /// 화이트보드를 보인 뒤(보드가 화면을 잡는다) 연결한다. isServer 면 이 창이 보드를 연다.
        /// </summary>
        private void StartWhiteBoard(bool isServer)
        {
            // ShowWhiteBoard also sets shareMode to WhiteBoard; the network handler is attached
            // before SetupNetwork and Start.
            ShowWhiteBoard(true);
            whiteboardControl.SetEventHandler(OnWhiteboardNetwork);
            whiteboardControl.SetupNetwork(m_IStartShareHostIP, Convert.ToInt32(m_IStartShareHostPort), isServer);
            whiteboardControl.Start();
        }

        private void OnWhiteboardNetwork(libWhiteboardControl.Events.NetworkArgs e)
        {
            // Any network event other than CONN ends the share; BeginInvoke runs CancelShare on
            // the window's thread.
            if (e.networkEvent != libWhiteboardControl.Events.NetworkEvent.CONN)
            {
                this.BeginInvoke(new Action(CancelShare));
            }
        }

        private void ShowWhiteBoard(bool isVisible)
        {
            // Writes shareMode's numeric value into the fourth ScreenMode field, index 3, and
            // re-applies the layout.
            shareMode = isVisible ? SharedMode.WhiteBoard : SharedMode.None;
            string[] modes = ScreenMode.Split('.');
            modes[3] = ((int)shareMode).ToString();
            iStartformResize(string.Join(".", modes), null);
        }

        private void shareWhiteCancel_Click(object sender, EventArgs e)
        {
            CancelShare();
        }

        private void shareWhiteCancel_MouseEnter(object sender, EventArgs e)
        {
            shareWhiteCancel.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void shareWhiteCancel_MouseLeave(object sender, EventArgs e)
        {
            shareWhiteCancel.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void shareWhiteCancel_MouseDown(object sender, MouseEventArgs e)
        {
            shareWhiteCancel.BackColor = Color.FromArgb(51, 51, 51);
        }
        #endregion

        #region 화면 구성
        /// <summary>
        /// ScreenMode 를 바꾸고 그에 맞게 영역을 보이거나 숨긴다. completed 는 배치가 끝난 뒤 실행된다.
        /// </summary>
        public void iStartformResize(string screenMode, Action completed)
        {
            // Strings with fewer than five fields are ignored and the current ScreenMode is laid
            // out again, so iStartformResize(null, null) only refreshes the panels.
            if (!string.IsNullOrWhiteSpace(screenMode) && screenMode.Split('.').Length >= 5)
            {
                this.ScreenMode = screenMode;
            }

            // Any of the four call or video layouts shows the bottom call bar.
            bool haveCall = HaveCallScreenMode || HaveVideoScreenMode || HaveCallConferenceScreenMode || HaveVideoConferenceScreenMode;

            // Layout is suspended while the panels change, so it is computed once on ResumeLayout.
            this.SuspendLayout();
            pDepth2Fx3TopVideo.Visible = HaveVideoScreenMode;
            pDepth0x1Bottom.Visible = haveCall;
            pDepth2Fx3ChatView.Visible = HaveIMScreenMode;
            pDepth2Fx3BottomChatInput.Visible = HaveIMScreenMode;
            pDepth2Tx3TopList.Visible = HaveMemberListScreenMode;
            pDepth2Fx3TopTransferSearch.Visible = HaveTransferSearchScreenMode;
            pDepth0x1Right.Visible = HaveSharedMode != SharedMode.None || HaveVideoConferenceScreenMode;
            pDepth0x1FXWhiteBoard.Visible = HaveSharedMode == SharedMode.WhiteBoard;
            pDepth0x1FXVideo.Visible = HaveVideoConferenceScreenMode;
            // The wider constant is used when the right panel, for sharing or video conference, is
            // visible; the IM layout grows the height to at least conIMHeight but never shrinks
            // it.
            this.Width = pDepth0x1Right.Visible ? conThisWidthEx : conThisWidth;
            if (HaveIMScreenMode && this.Height < conIMHeight)
            {
                this.Height = conIMHeight;
            }
            this.ResumeLayout(true);

            // completed runs synchronously after the layout.
            if (completed != null)
            {
                completed();
            }
        }

        /// <summary>
        /// 상단 버튼(IM, CALL, VIDEO, SHARE)의 사용중 표시
        /// </summary>
        public void UpdateTopButton(string buttonName, bool isActive)
        {
            LibNCB_Skin.SkinButton button = null;
            switch (buttonName)
            {
                case "IM": button = sButtonTopIM; break;
                case "CALL": button = sButtonTopCall; break;
                case "VIDEO": button = sButtonTopVideo; break;
                case "SHARE": button = sButtonTopShare; break;
            }
            // Unknown names do nothing.
            if (button == null) return;

            if (isActive)
                button.buttonClick();
            else
                button.buttonNomal();
        }

        private void SetChatAlarmImage()
        {
            // The alarm button is hidden for windows without a room; otherwise its look follows
            // the main form's setting for GroupUUID.
            if (string.IsNullOrWhiteSpace(GroupUUID))
            {
                skinButtonAlarm.Visible = false;
                return;
            }
            skinButtonAlarm.Visible = true;
            if (m_frmMain.GetChatAlarm(GroupUUID))
                skinButtonAlarm.buttonClick();
            else
                skinButtonAlarm.buttonNomal();
        }

        private void skinButtonAlarm_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(GroupUUID)) return;
            // The main form changes the room's alarm setting, then the button is redrawn from it.
            m_frmMain.SetChatAlarm(GroupUUID);
            SetChatAlarmImage();
        }

        /// <summary>
        /// Opacity runs from 1.0 at 0 down to 0.2 at 100, so the window never fully disappears; a
        /// value of 50 gives 1 - 0.5 * 0.8 = 0.6.
        /// </summary>
        private void trbTransparency_ValueChanged(object sender, EventArgs e)
        {
            // 0 ~ 100 : 투명도
            this.Opacity = 1.0 - (trbTransparency.Value / 100.0) * 0.8;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // Draws a light grey line along the panel's top edge.
            e.Graphics.DrawLine(Pens.LightGray, 0, 0, panel2.Width, 0);
        }

        private void BlueMouseEnter(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
            // Hover, leave and press use three shades of the same blue for these buttons.
            b.Appearance.BackColor = Color.FromArgb(41, 128, 205);
        }

        private void BlueMouseLeave(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
            b.Appearance.BackColor = Color.FromArgb(66, 153, 230);
        }

        private void BlueMouseDown(object sender, MouseEventArgs e)
        {
            LibNCB_Skin.MySimpleButton b = (LibNCB_Skin.MySimpleButton)sender;
            b.Appearance.BackColor = Color.FromArgb(20, 100, 170);
        }
        #endregion
    }
}
