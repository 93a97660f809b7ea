/*
 * Drives the chat window FrmIStart through its private handlers, calling them by reflection with
 * Call and reading its state back with Field. NewChatWindow builds the FrmMain the window needs
 * without running its constructor, fills only the fields the window reads, runs the window's table
 * setup and load handler, and adds one member, "you". Incoming events are built as Receive*
 * objects and passed to the handlers as if they had arrived. Outgoing requests are checked through
 * a log4net MemoryAppender obtained from DialogTests. The last tests run
 * ChatFileTransferServiceImpl against one-shot TCP servers to cover a cut-short download, a
 * cancelled download and a cancelled upload.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CMUC.DefineClass.Userinfo;
using CMUC.Form.IStart;
using CMUC.Form.Main;
using CMUC.Net.ChatFile;
using CMUC.Services.Impl;
using dorroTra;
using log4net.Appender;
using MyChatXtraGrid;
using Xunit;

namespace UCE.Tests
{
    /// <summary>
    /// The chat jobs of the chat window, through its own handlers. The main window is an empty
    /// FrmMain holding only the user and the protocol object the chat window reads; a file goes to
    /// the stand-in's web server.
    /// </summary>
    public class ChatTests : IClassFixture<UceFixture>
    {
        /// <summary>
        /// This is the GroupUUID of the window under test; lines for any other room are not shown.
        /// </summary>
        private const string Room = "room-1";

        private static object Call(object target, string name, params object[] args)
        {
            // Methods are matched only by name and argument count, so with two same-sized
            // overloads the first one listed is taken. The arguments must fit that method's
            // parameter types.
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(M => M.Name == name && M.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            // The field is looked up by exact name among instance fields; if no field matches,
            // GetField returns null and the call throws.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static FrmIStart NewChatWindow(string groupUUID)
        {
            // The first control of the thread installs the context the window posts its events to.
            new Control().Dispose();
            // GetUninitializedObject skips FrmMain's constructor and field initializers, so every
            // field the chat window reads must be set by hand below; all others stay null.
            FrmMain main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            main.m_cmucUser_info = new CUserinfo { USER_ID = "me", USER_NAME = "Me" };
            // Not connected: each request is built and logged, then finds no stream to go to.
            main.m_dorroTra = new dorroTraObject("1.0", "2026-01-01");
            main.m_dorroTra.dorroTraSetObject("me", "pass", "127.0.0.1", "5222", "1", "41");
            main.m_dorroTra.m_Connect.Domain = "127.0.0.1";
            // Option reads and writes go to an ini file in the temp folder.
            main.userOptionINI_path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "uce-chat-tests.ini");
            // The master data set supplies the MA_CHATHISTORY and MA_USERS tables that later tests
            // fill.
            main.m_dsMaster = CMUC.Class.DB.MasterDataTable.CreateMasterDataTable();

            FrmIStart form = new FrmIStart();
            form.m_frmMain = main;
            // Both tables must exist before the grid is bound to dt_iStartEntry and before the
            // load handler runs.
            Call(form, "InitEntryTable");
            Call(form, "InitUserTable");
            form.gridUsers.DataSource = form.dt_iStartEntry;
            Call(form, "IStart_Load", form, EventArgs.Empty);
            // Values go in dt_iStartEntry's column order. The sixth column, User_OrganizerId, is
            // left out here and set where a test needs it.
            form.dt_iStartEntry.Rows.Add("0", "you", "2002", "2002", "You");
            // GroupUUID is set after loading and decides which incoming events belong to this
            // window.
            form.GroupUUID = groupUUID;
            return form;
        }

        private static ReceiveChatMessage ChatLine(string groupUUID, string userId, string message)
        {
            ReceiveChatMessage receive = new ReceiveChatMessage();
            receive.ChatMessage.Chat.GroupUUID = groupUUID;
            receive.ChatMessage.Chat.UUID = Guid.NewGuid().ToString();
            receive.ChatMessage.Chat.Type = 1;
            receive.ChatMessage.Chat.Message = message;
            // An unread count of 1 lets the read-notice test watch it drop to 0.
            receive.ChatMessage.Chat.UnreadCount = 1;
            receive.ChatMessage.Chat.InvokeDate = "2026-12-15T04:00:00";
            receive.ChatMessage.User.Id = userId;
            receive.ChatMessage.User.Name = userId;
            return receive;
        }

        private static List<MyChatRecordList> Lines(FrmIStart form)
        {
            // chatRecordList holds one MyChatRecordList per line shown, carrying its message,
            // display type, unread count and file fields.
            return Field<List<MyChatRecordList>>(form, "chatRecordList");
        }

        [Fact]
        public void LineTypedInRoom_IsSentAndInputCleared()
        {
            FrmIStart form = NewChatWindow(Room);
            form.memoEditChatInput.Text = "hello";

            Call(form, "simpleButtonChatSend_Click", form, EventArgs.Empty);

            // Sending clears the input even though the request finds no connection to go out on.
            Assert.Equal("", form.memoEditChatInput.Text);
        }

        [Fact]
        public void EmptyMessage_IsNotSent()
        {
            FrmIStart form = NewChatWindow(Room);
            form.memoEditChatInput.Text = "   ";

            Call(form, "simpleButtonChatSend_Click", form, EventArgs.Empty);

            // Whitespace alone is not sent, and the input is left unchanged.
            Assert.Equal("   ", form.memoEditChatInput.Text);
        }

        [Fact]
        public void LineOfThisRoom_IsShown()
        {
            FrmIStart form = NewChatWindow(Room);

            // The handler runs on the test thread; a line from "you" is shown as MESSAGE_YOU.
            Call(form, "ReceiveChatMessageThread", ChatLine(Room, "you", "hi"));

            MyChatRecordList line = Lines(form).Single();
            Assert.Equal("hi", line.Message);
            Assert.Equal((int)FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MESSAGE_YOU, line.ChatDisplayType);
        }

        [Fact]
        public void LineOfAnotherRoom_IsNotShown()
        {
            FrmIStart form = NewChatWindow(Room);

            Call(form, "ReceiveChatMessageThread", ChatLine("room-2", "you", "hi"));

            Assert.Empty(Lines(form));
        }

        [Fact]
        public void ReadNotice_LowersUnreadCount()
        {
            FrmIStart form = NewChatWindow(Room);
            // The line comes from "me", the window's own user, and is the one whose unread count
            // the notice lowers.
            ReceiveChatMessage line = ChatLine(Room, "me", "hi");
            Call(form, "ReceiveChatMessageThread", line);
            ReceiveChatReadNoti read = new ReceiveChatReadNoti();
            read.ChatReadNoti.Chat.GroupUUID = Room;
            // The notice finds its line by chat UUID within the room.
            read.ChatReadNoti.Chat.UUID = line.ChatMessage.Chat.UUID;

            Call(form, "m_dorroTra_ReceiveChatReadNoti", null, new UCEventArgs(read));
            // DoEvents runs the work the handler posts to the window's thread before the list is
            // read.
            Application.DoEvents();

            Assert.Equal(0, Lines(form).Single().UnreadCount);
        }

        [Fact]
        public void MemberJoining_IsShownInTheRoom()
        {
            // The appender is set up before the window is built so that the handler's log lines
            // are caught.
            MemoryAppender log = DialogTests.Requests();
            FrmIStart form = NewChatWindow(Room);
            ReceiveChatMemberIn memberIn = new ReceiveChatMemberIn();
            memberIn.ChatMemberIn.Chat.GroupUUID = Room;
            memberIn.ChatMemberIn.Members = new[] { new ReceiveChatEvent.ucUser { Id = "other", Name = "Other" } };

            Call(form, "m_dorroTra_ReceiveChatMemberIn", null, new UCEventArgs(memberIn));
            Application.DoEvents();

            MyChatRecordList line = Lines(form).Single();
            Assert.Equal((int)FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_IN, line.ChatDisplayType);
            Assert.Equal("Other", line.Message);
            // The one who came in joins the window's members (this main window draws no member rows).
            Assert.Contains(log.GetEvents(), E => E.RenderedMessage == "AddGridUsersEntry uuid: other");
        }

        [Fact]
        public void MemberLeaving_IsRemovedFromMembers()
        {
            FrmIStart form = NewChatWindow(Room);
            // Leaving from the chat list tells the others with ucChatMemberOutMulti.
            ReceiveChatMemberOutMulti memberOut = new ReceiveChatMemberOutMulti();
            // OutList.Chat can name several rooms; here it names only this one.
            memberOut.OutList.Chat = new[] { new ReceiveChatMemberOutMulti.ucChat { GroupUUID = Room } };
            memberOut.OutUser.Id = "you";
            memberOut.OutUser.Name = "You";

            Call(form, "m_dorroTra_ReceiveChatMemberOutMulti", null, new UCEventArgs(memberOut));
            Application.DoEvents();

            // The leaving member's row is gone from dt_iStartEntry, and a MEMBER_OUT line has been
            // added.
            Assert.Equal(0, form.dt_iStartEntry.Rows.Count);
            Assert.Equal((int)FrmIStart.ENUM_CHAT_DISPLAY_TYPE.MEMBER_OUT, Lines(form).Single().ChatDisplayType);
        }

        [Fact]
        public void TitleChange_OfThisRoom_SetsTitle()
        {
            FrmIStart form = NewChatWindow(Room);
            ReceiveChatRoomTitleChange title = new ReceiveChatRoomTitleChange();
            title.ChatRoomTitleChange.GroupUUID = Room;
            title.ChatRoomTitleChange.Title = "Project";

            Call(form, "m_dorroTra_ReceiveChatRoomTitleChange", null, new UCEventArgs(title));
            Application.DoEvents();

            // The window's Text takes the new room title.
            Assert.Equal("Project", form.Text);
        }

        [Fact]
        public void WhiteboardShareRequest_KeepsTheHostToJoin()
        {
            FrmIStart form = NewChatWindow(Room);
            ReceiveChatMessage share = ChatLine(Room, "you", "request");
            share.ChatMessage.Chat.Type = 5;
            share.ChatMessage.ShareDesktopInfo.ShareType = "WBSH";
            share.ChatMessage.ShareDesktopInfo.TargetIP = "127.0.0.2";
            share.ChatMessage.ShareDesktopInfo.TargetPort = "60001";
            share.ChatMessage.ShareDesktopInfo.Step = "request";
            share.ChatMessage.ShareDesktopInfo.SenderID = "you";

            // A Type 5 message with ShareType WBSH and Step request stores the target IP and port
            // and adds no chat line.
            Call(form, "ReceiveChatMessageThread", share);

            Assert.Equal("127.0.0.2", form.m_IStartShareHostIP);
            Assert.Equal("60001", form.m_IStartShareHostPort);
            Assert.Empty(Lines(form));
        }

        [Fact]
        public void SavedMessages_AreShownOnArrival()
        {
            FrmIStart form = NewChatWindow(Room);
            // A MA_CHATHISTORY row for the room, with its member list, is in place before the
            // saved messages arrive.
            System.Data.DataTable history = form.m_frmMain.m_dsMaster.Tables["MA_CHATHISTORY"];
            System.Data.DataRow room = history.NewRow();
            room["GroupUUID"] = Room;
            room["memberList"] = new List<string> { "me", "you" };
            history.Rows.Add(room);
            ReceiveChatSavedMessage saved = new ReceiveChatSavedMessage();
            // The element is written in place right after the array is created. This works only
            // because ucChatInfo is a value type; a reference-type element would still be null
            // there.
            saved.ChatSavedMessage.ChatInfos.ChatInfo = new ReceiveChatSavedMessage.ucChatInfo[1];
            saved.ChatSavedMessage.ChatInfos.ChatInfo[0].Chat.GroupUUID = Room;
            saved.ChatSavedMessage.ChatInfos.ChatInfo[0].Chat.UUID = "saved-1";
            saved.ChatSavedMessage.ChatInfos.ChatInfo[0].Chat.Type = 1;
            saved.ChatSavedMessage.ChatInfos.ChatInfo[0].Chat.Message = "saved";
            saved.ChatSavedMessage.ChatInfos.ChatInfo[0].Chat.InvokeDate = "2026-12-15T04:00:00";
            saved.ChatSavedMessage.ChatInfos.ChatInfo[0].User.Id = "you";

            Call(form, "m_dorroTra_ReceiveChatSavedMessage", null, new UCEventArgs(saved));
            Application.DoEvents();

            // The check counts rows in the chat grid's view rather than entries in chatRecordList.
            Assert.Equal(1, Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewChatList").RowCount);
        }

        [Fact]
        public void MemberAddedToRoom_IsInvited()
        {
            MemoryAppender requests = DialogTests.Requests();
            FrmIStart form = NewChatWindow(Room);
            // The room already has "me" and "you" as members, and MA_USERS gets a row for "other".
            System.Data.DataRow room = form.m_frmMain.m_dsMaster.Tables["MA_CHATHISTORY"].NewRow();
            room["GroupUUID"] = Room;
            room["memberList"] = new List<string> { "me", "you" };
            form.m_frmMain.m_dsMaster.Tables["MA_CHATHISTORY"].Rows.Add(room);
            System.Data.DataRow user = form.m_frmMain.m_dsMaster.Tables["MA_USERS"].NewRow();
            user["User_Id"] = "other";
            form.m_frmMain.m_dsMaster.Tables["MA_USERS"].Rows.Add(user);
            // "other" is added with 1.1 as its organizer id, the sixth column.
            form.dt_iStartEntry.Rows.Add("0", "other", "2003", "2003", "Other", "1.1");

            Call(form, "sButtonInvite_Click", form, EventArgs.Empty);

            // Sent returns the logged text of the named request, or null if none was logged.
            string sent = DialogTests.Sent(requests, "ucChatMemberInPut");
            Assert.Contains("<GroupUUID>" + Room + "</GroupUUID>", sent);
            // Only "other", the member not yet in the room, goes into the request; "you" is
            // already in memberList and is left out.
            Assert.Contains("<Id>other</Id><OrganizerId>1.1</OrganizerId><Name>Other</Name>", sent);
            Assert.DoesNotContain("<Id>you</Id>", sent);
        }

        [Fact]
        public void FileDroppedInRoom_IsUploadedAndSent_AndShownWhereReceived()
        {
            MemoryAppender requests = DialogTests.Requests();
            // The shared transfer service is pointed at loopback port 9443 for both of its URLs.
            UCServiceManager.SharedManager.ChatFileTransferService.SetUrlInfo("http://127.0.0.1:9443/chatfile", "http://127.0.0.1:9443/ismsfile");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-plan.txt");
            File.WriteAllText(file, "the plan");
            FrmIStart form = NewChatWindow(Room);
            form.dt_iStartEntry.Rows[0]["User_OrganizerId"] = "1.1";
            // Registering the window on the transfer service lets upload progress and completion
            // reach it.
            Call(form, "RegistFileTransferServiceEventHandler");

            // A DragEventArgs carrying a FileDrop data object imitates dropping the file on the
            // chat list.
            Call(form, "gridControlChatList_DragDrop", form, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            // The upload finishes asynchronously. The loop waits up to about 10 s (100 × 100 ms)
            // for ucChatSendFile to be logged, pumping messages so posted updates can run.
            for (int i = 0; i < 100 && DialogTests.Sent(requests, "ucChatSendFile") == null; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }

            // The file id is read from the FileURI element just before this file's FileName; an
            // empty match means no such request was sent.
            string fileId = Regex.Match(DialogTests.Sent(requests, "ucChatSendFile") ?? "", "<FileURI>([^<]+)</FileURI><FileName>" + Regex.Escape(Path.GetFileName(file)) + "</FileName>").Groups[1].Value;
            Assert.NotEqual("", fileId);
            Assert.Equal((int)FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEUPLOADCOMPLETE, Lines(form).Single().ChatDisplayType);
            // A second window, built the same way, acts as the receiving side.
            FrmIStart receiver = NewChatWindow(Room);
            // The resize call and Show give this window's chat grid a real size for laying out the
            // line.
            receiver.iStartformResize("0.1.1.0.0", null);
            receiver.Show();
            ReceiveChatMessage received = ChatLine(Room, "you", Path.GetFileName(file));
            received.ChatMessage.Chat.Type = 4; // a file line
            received.ChatMessage.FileInfo.FileURI = fileId;
            received.ChatMessage.FileInfo.FileName = Path.GetFileName(file);
            // The file line arrives as FILEDOWNLOADSTART, with the file name as its message and
            // the id as its FileURI.
            Call(receiver, "ReceiveChatMessageThread", received);
            MyChatRecordList line = Lines(receiver).Single();
            Assert.Equal((int)FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADSTART, line.ChatDisplayType);
            Assert.Equal(Path.GetFileName(file), line.Message);
            Assert.Equal(fileId, line.FileURI);

            // A click on the line's save link downloads the file.
            Call(receiver, "RegistFileTransferServiceEventHandler");
            // userPhoto is null on the uninitialized FrmMain, so it is set before the click.
            receiver.m_frmMain.userPhoto = new CMUC.Form.Common.UserPhoto();
            MyChatGridControl grid = Field<MyChatGridControl>(receiver, "gridControlChatList");
            // Drawing the grid to a bitmap makes it lay out the line, which fills in the save
            // link's bounds in ChatSizeObject.
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(grid.Width, grid.Height))
                grid.DrawToBitmap(shot, grid.ClientRectangle);
            System.Drawing.Rectangle link = line.ChatSizeObject.axisTextHyperLinkBounds;
            // The link bounds are relative to the cell, so they are offset by the location of cell
            // (0,0); the click then lands one pixel inside the link.
            link.Offset(grid.GetCellDisplayRectangle(0, 0, false).Location);
            Call(receiver, "gridViewChatList_MouseDown", Field<DevExpress.XtraGrid.Views.Grid.GridView>(receiver, "gridViewChatList"), new MouseEventArgs(MouseButtons.Left, 1, link.X + 1, link.Y + 1, 0));
            // The loop waits up to about 10 s for the line to become FILEDOWNLOADCOMPLETE, after
            // which LocalFilePath holds the downloaded text.
            for (int i = 0; i < 100 && line.ChatDisplayType != (int)FrmIStart.ENUM_CHAT_DISPLAY_TYPE.FILEDOWNLOADCOMPLETE; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            Assert.Equal("the plan", File.ReadAllText(line.LocalFilePath));
            receiver.Hide();
        }

        /// <summary>
        /// A web server for one request: it reads the request, waits until answer is true, then sends
        /// the head and body given and closes the connection. Returns the service URL.
        /// </summary>
        private static string OneReply(string head, string body, Func<bool> answer)
        {
            // Port 0 lets the system choose a port; it is read back after Start to build the
            // returned URL.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The thread is a background thread, so a server still waiting cannot keep the test
            // process alive.
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    string request = "";
                    byte[] buffer = new byte[4096];
                    // Reading stops at the blank line that ends the headers; any request body
                    // after it is not waited for.
                    while (!request.Contains("\r\n\r\n"))
                        request += System.Text.Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
                    // answer is polled every 100 ms up to 100 times, about 10 s; after that the
                    // reply is sent regardless.
                    for (int i = 0; i < 100 && !answer(); i++)
                        Thread.Sleep(100);
                    // head is given without a final CRLF; the blank line between head and body is
                    // added here.
                    byte[] reply = System.Text.Encoding.ASCII.GetBytes(head + "\r\n\r\n" + body);
                    stream.Write(reply, 0, reply.Length);
                }
                // The listener stops after its single connection, so the URL serves exactly one
                // request.
                listener.Stop();
            }) { IsBackground = true }.Start();
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/chatfile/";
        }

        private static List<ChatFileTransferFinishedEventArgs> Finishes(ChatFileTransferServiceImpl service)
        {
            List<ChatFileTransferFinishedEventArgs> finishes = new List<ChatFileTransferFinishedEventArgs>();
            // The event can be raised on a transfer thread, so each add happens under a lock.
            service.ChatFileTransferFinished += (s, e) => { lock (finishes) finishes.Add(e); };
            return finishes;
        }

        [Fact]
        public void FileCutShortByTheServer_EndsTheDownloadWithAnError()
        {
            ChatFileTransferServiceImpl service = new ChatFileTransferServiceImpl();
            List<ChatFileTransferFinishedEventArgs> finishes = Finishes(service);
            // The server closes the connection after 8 of the 100 bytes its header announces.
            service.SetUrlInfo(OneReply("HTTP/1.1 200 OK\r\nContent-Length: 100", "the plan", () => true), null);

            service.Download("d-1", "f-1", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-plan.txt"), "me", "1.1", "you", "chat");
            for (int i = 0; i < 100 && finishes.Count == 0; i++)
                Thread.Sleep(100);

            // There is exactly one finish, it carries an exception, and the transfer no longer
            // appears in ChatFileTransferList.
            Assert.NotNull(finishes.Single().Exception);
            Assert.Empty(service.ChatFileTransferList);
        }

        [Fact]
        public void DownloadCancelledBeforeTheReply_FinishesOnce()
        {
            ChatFileTransferServiceImpl service = new ChatFileTransferServiceImpl();
            List<ChatFileTransferFinishedEventArgs> finishes = Finishes(service);
            // The server answers only once the cancel has been reported.
            service.SetUrlInfo(OneReply("HTTP/1.1 200 OK\r\nContent-Length: 8", "the plan", () => finishes.Count > 0), null);

            service.Download("d-2", "f-2", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-plan.txt"), "me", "1.1", "you", "chat");
            // The cancel comes right after Download, before any reply. The 2 s sleep leaves time
            // for a second finish to show up, which Single would then reject.
            service.Cancel("d-2");
            Thread.Sleep(2000);

            Assert.True(finishes.Single().IsCancel);
        }

        [Fact]
        public void UploadCancelled_FinishesOnce()
        {
            ChatFileTransferServiceImpl service = new ChatFileTransferServiceImpl();
            List<ChatFileTransferFinishedEventArgs> finishes = Finishes(service);
            service.SetUrlInfo("http://127.0.0.1:9443/chatfile", null);
            // The user cancels at the first progress report; the file is longer than one buffer.
            service.ChatFileTransferring += (s, e) => service.Cancel(e.ChatFileTransfer.InvokeId);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-photo.jpg");
            // The file is 1,000,000 zero bytes, enough to span more than one buffer.
            File.WriteAllBytes(file, new byte[1000000]);

            service.Upload("u-1", file, "me", "1.1", "chat");
            for (int i = 0; i < 100 && finishes.Count == 0; i++)
                Thread.Sleep(100);
            // The extra 2 s after the first finish gives any second finish time to arrive before
            // Single checks there was only one.
            Thread.Sleep(2000);

            Assert.True(finishes.Single().IsCancel);
        }
    }
}
