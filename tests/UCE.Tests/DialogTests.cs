/*
 * Drives the client's dialogs and main-window handlers through reflection, mostly without showing
 * them. The constructor rebuilds the ini files and an unshown main window with two users and an
 * unconnected protocol object. Call and Field reach private members, and Answering closes message
 * boxes from a timer and collects their texts. Requests and Sent pick out the request packets the
 * protocol layer logs. Each fact fills a dialog's fields, runs one handler, and then checks the
 * ini values, the last logged packet of a context, the main window's tables or what a window
 * lists. The polling loops pump Application.DoEvents so that work posted to this thread is
 * handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Extensions;
using CMUC.DefineClass.Userinfo;
using dorroTra;
using CMUC.Services;
using CMUC.Services.Impl;
using CMUC.Form.Common;
using CMUC.Form.Conference;
using CMUC.Form.Main;
using CMUC.Form.Notice;
using CMUC.Form.Schedule;
using CMUC.Form.Task;
using DevExpress.XtraScheduler;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Xunit;

namespace UCE.Tests
{
    /// <summary>
    /// The dialogs' jobs through their own handlers: server address and settings saved to the ini
    /// files, notices listed from the stand-in, iSMS, conference rooms and tasks sent to the server,
    /// tasks hidden, conference rooms listed by date, searched and removed, the storage box listing
    /// what was saved, and saves with an empty required field refused.
    /// </summary>
    public class DialogTests : IClassFixture<UceFixture>
    {
        /// <summary>
        /// With private, public, static and instance members all included, Call, Field and Ini can
        /// reach event handlers and designer fields whatever their access.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// xUnit makes a new class instance for each fact, so every fact gets its own main window
        /// and master tables.
        /// </summary>
        private readonly FrmMain main;

        /// <summary>
        /// A fresh setup.ini, and an empty main window holding what the dialogs read of it: user1, the
        /// master tables with user2, the protocol object and the notice address of the stand-in.
        /// </summary>
        public DialogTests(UceFixture fixture)
        {
            fixture.WriteSetup();
            // iniControl is internal, so its folder setup is reached by name, and it runs before
            // any profile string below is read or written.
            Ini("InitFileFolder");
            // The assertions compare window texts with resource strings, so the culture has to be
            // set before either is looked up.
            MultiLanguageUtil.SetCultureInfo();
            // The screen's DPI the fonts are scaled by, as Program.Main sets it at start.
            using (System.Drawing.Graphics screen = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                typeof(FrmMain).Assembly.GetType("CMUC.Class.Lib.DpiFontSize").GetMethod("SetDpiX").Invoke(null, new object[] { screen.DpiX });
            // The first control of the thread installs the context the windows post their events to.
            new Control().Dispose();
            // The window is never shown; the dialogs read only the fields assigned below.
            main = new FrmMain();
            // The user id here is the one the task, schedule and note helpers below use as the
            // current user.
            main.m_cmucUser_info = new CUserinfo { USER_ID = "user1", USER_NAME = "User One", USER_ORGANIZERID = "1.1" };
            // Not connected: each request is built and logged, then finds no stream to go to.
            main.m_dorroTra = new dorroTraObject("1.0", "2026-01-01");
            main.m_dorroTra.dorroTraSetObject("user1", "pass1", "127.0.0.1", "5222", "1", "41");
            main.m_dorroTra.m_Connect.Domain = "127.0.0.1";
            // The rows below assume the tables this builds, MA_USERS and MA_SERVERINFO among them.
            main.m_dsMaster = MasterDataTable.CreateMasterDataTable();
            // Both users share user1's organizer id, so user2 counts as a member of the same
            // organization.
            foreach (string[] user in new[] { new[] { "user1", "User One" }, new[] { "user2", "User Two" } })
            {
                System.Data.DataRow row = main.m_dsMaster.Tables["MA_USERS"].NewRow();
                row["User_Id"] = user[0];
                row["User_Name"] = user[1];
                row["User_OrganizerId"] = "1.1";
                main.m_dsMaster.Tables["MA_USERS"].Rows.Add(row);
            }
            // MA_SERVERINFO gets one row with every column left at its default, so code that reads
            // the first row finds one.
            main.m_dsMaster.Tables["MA_SERVERINFO"].Rows.Add(main.m_dsMaster.Tables["MA_SERVERINFO"].NewRow());
            // Reflection writes an out or ref argument back into the argument array, so the path
            // that InitUserFileFolder sets is read from userFile[1] afterwards.
            object[] userFile = { "user1", null };
            Ini("InitUserFileFolder", userFile);
            main.userOptionINI_path = (string)userFile[1];
            // NoticeWindow_ListsTheServersNotice depends on this notice URL, which it polls until
            // the list has rows.
            main.noticeURL = "http://127.0.0.1:9443/xml";
            IMenuService menu = UCServiceManager.SharedManager.MenuService;
            // Another test class may have left the shared menu service with no levels.
            if (menu.MenuLevels == null || menu.MenuLevels.Count == 0)
            {
                // The callback ignores the result; the loop below only waits for MenuLevels to
                // fill.
                menu.SetUrlInfo("http://127.0.0.1:9443/xml/getMenuLevel", "user1");
                menu.RequestGetMenuLevelsAsync((levels, error) => { });
                // This waits at most ten seconds (100 rounds of 100 ms) and pumps messages in case
                // the reply is handled through this thread's message loop.
                for (int i = 0; i < 100 && (menu.MenuLevels == null || menu.MenuLevels.Count == 0); i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
            }
        }

        internal static object Call(object target, string name, params object[] args)
        {
            // The method is chosen by name and argument count only, so with two overloads of the
            // same count the first found is called; a null argument passes for any reference
            // parameter, which is how handlers get a null sender.
            return target.GetType().GetMethods(Members).First(M => M.Name == name && M.GetParameters().Length == args.Length).Invoke(target, args);
        }

        internal static T Field<T>(object target, string name)
        {
            // The field is looked up on the object's runtime type and not on T; T is only the type
            // the value is cast to.
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        /// <summary>A call of UCE's iniControl (internal to UCE.exe).</summary>
        internal static object Ini(string name, params object[] args)
        {
            // The methods are static, so Invoke gets null as the target, and the same
            // name-and-count rule as in Call picks the overload.
            Type iniControl = typeof(FrmMain).Assembly.GetType("CMUC.DefineClass.INI.iniControl");
            return iniControl.GetMethods(Members).First(M => M.Name == name && M.GetParameters().Length == args.Length).Invoke(null, args);
        }

        /// <summary>
        /// Runs a handler, answering each message box it shows; returns their texts.
        /// </summary>
        private static List<string> Answering(Action handler, DialogResult answer = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            // A WinForms timer ticks on this thread, and a modal message box pumps messages, so
            // every tick runs inside the handler's own modal loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot so that closing boxes cannot change OpenForms while the
                // loop walks it; forms of any other type are left open.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(F => F.GetType().Name == "MessageBoxForm").ToList())
                {
                    // msgbox_text is the box form's private text field; the texts are collected in
                    // the order the boxes are answered.
                    shown.Add(Field<string>(box, "msgbox_text"));
                    // Setting DialogResult on a modal form ends its ShowDialog with that result,
                    // so the handler continues as if the user had clicked.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            // The timer is disposed even when the handler throws, so no tick can reach a later
            // fact; when no box appears, the returned list is empty.
            try { handler(); }
            finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>Keeps the requests the client writes to the server from here on (dorroTra logs each).</summary>
        internal static MemoryAppender Requests()
        {
            // Each call attaches a new appender, and earlier ones stay attached, so a fact reads
            // only the events logged after it called Requests.
            MemoryAppender requests = new MemoryAppender();
            Hierarchy hierarchy = (Hierarchy)log4net.LogManager.GetRepository(typeof(dorroTra.Connection).Assembly);
            hierarchy.Root.AddAppender(requests);
            // With Level.All and Configured set, log4net passes the packet lines through even
            // though no configuration file was loaded.
            hierarchy.Root.Level = Level.All;
            hierarchy.Configured = true;
            return requests;
        }

        internal static string Sent(MemoryAppender requests, string context)
        {
            // Example: for context ucISMS the line has to start with "PACKET ucISMS >>>>> Request
            // :: <", and the space after the context keeps ucISMSIsRead lines out. The last match
            // wins, and null means no such request was logged, which is what the refusal facts
            // assert.
            return requests.GetEvents().Select(E => E.RenderedMessage).LastOrDefault(M => M.StartsWith("PACKET " + context + " >>>>> Request :: <"));
        }

        [Fact]
        public void ServerAddress_IsSavedToSetup()
        {
            FrmServerIpSetting form = new FrmServerIpSetting("login", null);
            // The same two fields are filled in each server-address fact; only their values decide
            // whether save_Click accepts them.
            Field<Control>(form, "textEditIPInfo").Text = "127.0.0.1";
            Field<Control>(form, "textEditPortInfo").Text = "5222";

            Answering(() => Call(form, "save_Click", null, EventArgs.Empty));

            // Reading the values back through iniControl shows that save_Click wrote them to
            // setup.ini and did not just keep them in the form.
            Assert.Equal("127.0.0.1", Ini("get_iniProfileString", "SERVERIP", ""));
            Assert.Equal("5222", Ini("get_iniProfileString", "SERVERPORT", ""));
        }

        [Fact]
        public void ServerPortWithALetter_IsRefused()
        {
            FrmServerIpSetting form = new FrmServerIpSetting("login", null);
            Field<Control>(form, "textEditIPInfo").Text = "127.0.0.1";
            // The port contains a letter, so save_Click shows exactly one box and the saved port
            // stays at 5222.
            Field<Control>(form, "textEditPortInfo").Text = "52a2";

            List<string> shown = Answering(() => Call(form, "save_Click", null, EventArgs.Empty));

            Assert.Single(shown);
            Assert.Equal("5222", Ini("get_iniProfileString", "SERVERPORT", ""));
        }

        [Fact]
        public void ServerAddressFromTheCustomerListWithNoPick_IsRefused()
        {
            Ini("set_iniProfileString", "SERVERIP", "10.0.0.9");
            // With the customer list turned on, the names and the server addresses are paired by
            // position in their comma-separated lists.
            Ini("set_iniProfileStringINI", "IsIxneFen", "1", "Customize");
            Ini("set_iniProfileStringINI", "IsServerName", "Seoul,Busan", "Customize");
            Ini("set_iniProfileStringINI", "IsServerIp", "10.0.0.1,10.0.0.2", "Customize");
            FrmServerIpSetting form = new FrmServerIpSetting("login", null);
            // What Load puts in the hidden box: the saved address, which no list entry holds.
            Field<Control>(form, "textEditIPInfo").Text = "10.0.0.9";
            Field<Control>(form, "textEditPortInfo").Text = "5222";

            List<string> shown = Answering(() => Call(form, "save_Click", null, EventArgs.Empty));

            Assert.Single(shown);
            // The saved address matches no entry of the list, so the save shows one box and the
            // saved value stays as it was.
            Assert.Equal("10.0.0.9", Ini("get_iniProfileString", "SERVERIP", ""));
        }

        [Fact]
        public void Options_AreSavedAndReadBackOnReopening()
        {
            FrmOption form = new FrmOption(null, main);
            // The form is never shown, so Load is called by hand, through Answering in case it
            // raises a box.
            Answering(() => Call(form, "FrmOption_Load", form, EventArgs.Empty));
            Field<Control>(form, "txtEditRetryLoginIntervalMinute").Text = "7";
            DevExpress.XtraEditors.ComboBoxEdit fontSize = Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbChatFontSize");
            Control preview = Field<Control>(form, "txtEditChatFontPreview");
            // Index 2 against index 0: the preview's font has to be larger at the later entry,
            // which the assertion below checks.
            fontSize.SelectedIndex = 2;
            float big = preview.Font.Size;
            fontSize.SelectedIndex = 0;
            Assert.True(big > preview.Font.Size);

            Answering(() => Call(form, "optionSave_Click", null, EventArgs.Empty));

            Assert.Equal("7", Ini("get_iniProfileString", "RETRYLOGIN_INTERVAL", ""));
            // A second form reads the ini file again in its own Load, so the 7 it shows proves the
            // value was written to the file.
            FrmOption reopened = new FrmOption(null, main);
            Answering(() => Call(reopened, "FrmOption_Load", reopened, EventArgs.Empty));
            Assert.Equal("7", Field<Control>(reopened, "txtEditRetryLoginIntervalMinute").Text);
        }

        [Fact]
        public void SavedShortcutKeys_AreShownByTheOptionsWindow()
        {
            main.m_dsMaster.Tables["MA_SERVERINFO_CONFIG"].Rows.Add("400", null, null, "82");
            string[] boxes = { "cbShortcutKey", "cbShortcutKeyStart", "cbShortcutKeyStop" }, keys = { "q", "w", "e" };
            // Each key is saved under CALL_INFO as Call plus the box name without its cb prefix;
            // cbShortcutKeyStart, for example, becomes CallShortcutKeyStart with the value w.
            for (int i = 0; i < boxes.Length; i++)
                Ini("set_userOptionString", "CALL_INFO", "Call" + boxes[i].Substring(2), keys[i], main.userOptionINI_path);
            FrmOption form = new FrmOption(null, main);

            Answering(() => Call(form, "FrmOption_Load", form, EventArgs.Empty));

            // The texts are compared in box order, so each key has to land in its own box.
            Assert.Equal(keys, boxes.Select(b => Field<Control>(form, b).Text));
        }

        [Fact]
        public void OptionsOpenedFromTheLoginWindow_AreLoaded()
        {
            // The options window is opened with no main window, as from the login window, and the
            // CRM flag saved here has to come out checked in its check box.
            Ini("set_iniProfileString", "USE_CRM_POPUP", "1");
            FrmOption form = new FrmOption(null, null);

            Answering(() => Call(form, "FrmOption_Load", form, EventArgs.Empty));

            // The last steps of the load: the shortcut key list and the CRM settings.
            Assert.Equal(0, Field<DevExpress.XtraEditors.ComboBoxEdit>(form, "cbSelectMode").SelectedIndex);
            Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(form, "chkUseCRMPopUp").Checked);
        }

        private FrmOption PasswordTab(string current, string changed)
        {
            // The encrypted login password stands for pass1; the two password facts show that
            // pass1 is accepted as the current password and pass2 is refused.
            Ini("set_iniProfileString", "UCE_LOGINPASSWORD", "pass1".ToAesEncryptString("AES_KEY_PLACEHOLDER"));
            FrmOption form = new FrmOption(null, main);
            Answering(() => Call(form, "FrmOption_Load", form, EventArgs.Empty));
            // The password page is selected before its three fields are filled; the new password
            // goes in twice, once for each confirmation box.
            form.TabPageControl.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "TabPagePassword");
            Field<Control>(form, "TextEditCurrentPassword").Text = current;
            Field<Control>(form, "TextEditNewPassword").Text = changed;
            Field<Control>(form, "TextEditNewPasswordAgain").Text = changed;
            return form;
        }

        [Fact]
        public void Password_IsChanged()
        {
            MemoryAppender requests = Requests();
            FrmOption form = PasswordTab("pass1", "pass3");

            Answering(() => Call(form, "optionSave_Click", null, EventArgs.Empty));

            // The new password appears in the logged ucUserInfoChange request, so the change was
            // sent to the server.
            Assert.Contains("pass3", Sent(requests, "ucUserInfoChange"));
        }

        [Fact]
        public void PasswordChangeWithAWrongCurrentPassword_IsRefused()
        {
            MemoryAppender requests = Requests();
            FrmOption form = PasswordTab("pass2", "pass3");

            List<string> shown = Answering(() => Call(form, "optionSave_Click", null, EventArgs.Empty));

            // The refusal shows exactly one box with the resource text for a mismatched current
            // password, and no change request is logged.
            Assert.Equal(new[] { MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_not_matched_present_pw") }, shown);
            Assert.Null(Sent(requests, "ucUserInfoChange"));
        }

        [Fact]
        public void NoticeWindow_ListsTheServersNotice()
        {
            FrmNotice form = new FrmNotice(main.UserInfo.USER_ID, main);
            // Showing the form is what gets tableNotice filled here; the loop below polls it for
            // up to ten seconds.
            form.Show();

            System.Data.DataTable notices = Field<System.Data.DataTable>(form, "tableNotice");
            for (int i = 0; i < 100 && notices.Rows.Count == 0; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }

            // The subject is trimmed before it is compared, so padding around it does not matter.
            Assert.Contains(notices.Rows.Cast<System.Data.DataRow>(), R => R["subject"].ToString().Trim() == "Welcome");
        }

        [Fact]
        public void ISmsNote_IsSentToItsRecipient()
        {
            MemoryAppender requests = Requests();
            // The recipients passed to the constructor are what the sent ucISMS request has to
            // name.
            FrmiSMS form = new FrmiSMS(main, new List<string> { "user2" });
            Field<Control>(form, "description").Text = "meeting at three";

            Answering(() => Call(form, "sbtRegister_Click", null, EventArgs.Empty));

            string sent = Sent(requests, "ucISMS");
            Assert.Contains("meeting at three", sent);
            Assert.Contains("user2", sent);
        }

        [Fact]
        public void ISmsNoteWithAttachment_IsSentOnceTheFileIsUploaded()
        {
            MemoryAppender requests = Requests();
            // Both upload addresses are set before the form is built. The attachment is uploaded
            // first and the ucISMS request is logged only after that, so the loop below waits for
            // the request.
            UCServiceManager.SharedManager.ChatFileTransferService.SetUrlInfo("http://127.0.0.1:9443/chatfile", "http://127.0.0.1:9443/ismsfile");
            // A GUID in the name keeps runs apart, and the assertion looks for this file name in
            // the request.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + "-minutes.txt");
            System.IO.File.WriteAllText(file, "minutes of the meeting");
            FrmiSMS form = new FrmiSMS(main, new List<string> { "user2" });
            // The string array is wrapped in an object array so that it reaches the method as its
            // one argument instead of being taken as the params array itself.
            Call(form, "AddToAttachedFileTable", new object[] { new[] { file } });
            Field<Control>(form, "description").Text = "minutes attached";

            Answering(() => Call(form, "sbtRegister_Click", null, EventArgs.Empty));
            for (int i = 0; i < 100 && Sent(requests, "ucISMS") == null; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }

            Assert.Contains(System.IO.Path.GetFileName(file), Sent(requests, "ucISMS"));
        }

        [Fact]
        public void ISmsNoteWithoutText_IsRefused()
        {
            MemoryAppender requests = Requests();
            FrmiSMS form = new FrmiSMS(main, new List<string> { "user2" });

            // The text is left empty, so the handler shows one box and sends nothing.
            List<string> shown = Answering(() => Call(form, "sbtRegister_Click", null, EventArgs.Empty));

            Assert.Single(shown);
            Assert.Null(Sent(requests, "ucISMS"));
        }

        [Fact]
        public void ConferenceRoom_IsCreatedWithItsMembers()
        {
            MemoryAppender requests = Requests();
            FrmCreateConfRoom form = new FrmCreateConfRoom(main, "VoiceConf");
            // The member list is set through the form's own method before the title and password
            // are typed.
            form.SetConfMemeber(new List<string> { "user2" });
            Field<Control>(form, "txtConfTitle").Text = "Weekly";
            Field<Control>(form, "tEPasswrod").Text = "1234";

            Answering(() => Call(form, "sBtnRegister_Click", null, EventArgs.Empty));

            string sent = Sent(requests, "ucConferenceRoomCreate");
            Assert.Contains("Weekly", sent);
            Assert.Contains("user2", sent);
        }

        [Fact]
        public void ConferenceRoomWithoutTitle_IsRefused()
        {
            MemoryAppender requests = Requests();
            FrmCreateConfRoom form = new FrmCreateConfRoom(main, "VoiceConf");
            form.SetConfMemeber(new List<string> { "user2" });
            // Only the title is missing here, so the refusal can come from that field alone.
            Field<Control>(form, "tEPasswrod").Text = "1234";

            List<string> shown = Answering(() => Call(form, "sBtnRegister_Click", null, EventArgs.Empty));

            Assert.Single(shown);
            Assert.Null(Sent(requests, "ucConferenceRoomCreate"));
        }

        [Fact]
        public void Task_IsCreated()
        {
            MemoryAppender requests = Requests();
            // With no row the form creates a new task; the edit and delete facts pass a row from
            // MyTask instead.
            FrmTask form = new FrmTask(main, null);
            Field<Control>(form, "textSubject").Text = "Report";
            Field<Control>(form, "description").Text = "send the report";

            Answering(() => Call(form, "sbtRegister_Click", null, EventArgs.Empty));

            Assert.Contains("send the report", Sent(requests, "ucTaskCreate"));
        }

        /// <summary>A task of user1's own, as the main window keeps the tasks it listed.</summary>
        private System.Data.DataRow MyTask()
        {
            // Columns are filled with strings and not DBNull, and the time uses the sortable "s"
            // format.
            System.Data.DataRow task = main.m_dsMaster.Tables["MA_TASK"].NewRow();
            task["TaskId"] = Guid.NewGuid().ToString();
            task["TaskName"] = "Report";
            task["Description"] = "send the report";
            task["IsComplete"] = "";
            task["Master_UserId"] = "user1";
            task["Master_UserName"] = "User One";
            task["Master_OrganizerId"] = "1.1";
            task["Member_UserId"] = "";
            task["UpdateDateTime"] = DateTime.Now.ToString("s");
            main.m_dsMaster.Tables["MA_TASK"].Rows.Add(task);
            return task;
        }

        [Fact]
        public void Task_IsUpdated()
        {
            MemoryAppender requests = Requests();
            FrmTask form = new FrmTask(main, MyTask());
            // The register button is clicked once before the description changes; the second click
            // then sends the new text as ucTaskUpdate.
            Call(form, "sbtRegister_Click", null, EventArgs.Empty);
            Field<Control>(form, "description").Text = "send it today";

            Answering(() => Call(form, "sbtRegister_Click", null, EventArgs.Empty));

            Assert.Contains("send it today", Sent(requests, "ucTaskUpdate"));
        }

        [Fact]
        public void Task_IsDeleted()
        {
            MemoryAppender requests = Requests();
            System.Data.DataRow task = MyTask();
            FrmTask form = new FrmTask(main, task);

            // Closing an existing task raises a question; answering Yes leads to a ucTaskDelete
            // request carrying the task's id.
            Answering(() => Call(form, "sbtClose_Click", null, EventArgs.Empty), DialogResult.Yes);

            Assert.Contains(task["TaskId"].ToString(), Sent(requests, "ucTaskDelete"));
        }

        [Fact]
        public void NewMemo_IsCreatedFromTheRegisterWindow()
        {
            MemoryAppender requests = Requests();
            FrmTaskRegister form = new FrmTaskRegister(main, null, false, "");
            Field<Control>(form, "textSubject").Text = "Plan";
            Field<Control>(form, "description").Text = "plan the week";

            Answering(() => Call(form, "sbtRegister_Click", null, EventArgs.Empty));

            Assert.Contains("plan the week", Sent(requests, "ucTaskCreate"));
        }

        [Fact]
        public void TaskWithoutSubject_IsRefused()
        {
            MemoryAppender requests = Requests();
            FrmTask form = new FrmTask(main, null);
            Field<Control>(form, "description").Text = "send the report";

            List<string> shown = Answering(() => Call(form, "sbtRegister_Click", null, EventArgs.Empty));

            Assert.Single(shown);
            Assert.Null(Sent(requests, "ucTaskCreate"));
        }

        /// <summary>A memo user2 shares with user1, as the main window lists it on the shared memo tab.</summary>
        private System.Data.DataRow SharedTask()
        {
            // A shared memo is the own task with master and member swapped, and IsHidden holds the
            // display text for a shown memo, not a flag.
            System.Data.DataRow task = MyTask();
            task["Master_UserId"] = "user2";
            task["Master_UserName"] = "User Two";
            task["Member_UserId"] = "user1";
            task["IsHidden"] = MultiLanguageUtil.m_ResourceManager.GetString("text_view");
            return task;
        }

        [Fact]
        public void SharedTask_IsHidden()
        {
            MemoryAppender requests = Requests();
            System.Data.DataRow task = SharedTask();
            DevExpress.XtraBars.BarItem hide = Field<DevExpress.XtraBars.BarItem>(main, "PopUpBtnItem_iPostit_visible");
            // The item carries the rows it acts on in its Tag, as the popup sets them before the
            // click.
            hide.Tag = new List<System.Data.DataRow> { task };

            Call(main, "PopUpBtnItem_iPostit_visible_ItemClick", hide, new DevExpress.XtraBars.ItemClickEventArgs(hide, null));

            // This matches on Contains and not through Sent, so any logged line naming
            // ucTaskIsHidden counts; IsFlag 1 in it asks for hiding.
            string sent = requests.GetEvents().Select(E => E.RenderedMessage).LastOrDefault(M => M.Contains("ucTaskIsHidden"));
            Assert.Contains(task["TaskId"].ToString(), sent);
            Assert.Contains("<IsFlag>1</IsFlag>", sent);
        }

        [Fact]
        public void TaskHiddenAnswer_MarksTheTaskHidden()
        {
            System.Data.DataRow task = SharedTask();
            ProtocolTest.protocol.ucTaskIsHidden data = new ProtocolTest.protocol.ucTaskIsHidden();
            // The answer flags this task's id with IsFlag 1, the same value the hide request
            // carries.
            data.IsHiddenFlags.FlagInfos.Add(new ProtocolTest.protocol.FlagInfo { UUID = task["TaskId"].ToString(), IsFlag = 1 });
            dorroTra.ResponseClass.ReceiveTaskIsHidden answer = new dorroTra.ResponseClass.ReceiveTaskIsHidden { MessageType = "EventMessage", Data = data };

            Call(main, "m_dorroTra_ReceiveTaskIsHidden", null, new UCEventArgs(answer));
            // The row's display text is checked for up to five seconds (50 rounds of 100 ms) while
            // messages are pumped, in case the change is applied through the message loop.
            for (int i = 0; i < 50 && task["IsHidden"].ToString() != MultiLanguageUtil.m_ResourceManager.GetString("text_hiding"); i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }

            Assert.Equal(MultiLanguageUtil.m_ResourceManager.GetString("text_hiding"), task["IsHidden"]);
        }

        [Fact]
        public void ListedTaskTheServerKeepsHidden_IsShownAsHidden()
        {
            dorroTra.ReceiveTask list = new dorroTra.ReceiveTask();
            dorroTra.ReceiveTask.ucTaskInfo task = new dorroTra.ReceiveTask.ucTaskInfo { TaskId = Guid.NewGuid().ToString(), TaskName = "Report", Description = "send the report", IsHidden = "true", IsReaded = "1", UpdateDateTime = DateTime.Now.ToString("s") };
            task.Master.UserId = "user2";
            list.Task.TaskInfos.TaskInfo = new[] { task };

            // The list handler is called directly on this thread; the IsHidden value "true" ends
            // up in MA_TASK as the display text for hiding.
            Call(main, "ReceiveTask_Thread", list);

            Assert.Equal(MultiLanguageUtil.m_ResourceManager.GetString("text_hiding"), main.m_dsMaster.Tables["MA_TASK"].Select("TaskId = '" + task.TaskId + "'")[0]["IsHidden"]);
        }

        [Fact]
        public void ListedCompletedTask_ShowsItsStateText()
        {
            dorroTra.ReceiveTask list = new dorroTra.ReceiveTask();
            dorroTra.ReceiveTask.ucTaskInfo task = new dorroTra.ReceiveTask.ucTaskInfo { TaskId = Guid.NewGuid().ToString(), TaskName = "Report", Description = "send the report", IsComplete = "true", IsHidden = "false", IsReaded = "1", UpdateDateTime = DateTime.Now.ToString("s") };
            task.Master.UserId = "user2";
            list.Task.TaskInfos.TaskInfo = new[] { task };

            Call(main, "ReceiveTask_Thread", list);

            // A completed task has its IsComplete column turned into the display text for
            // completed memos, not kept as "true".
            Assert.Equal(MultiLanguageUtil.m_ResourceManager.GetString("text_memo_completed"), main.m_dsMaster.Tables["MA_TASK"].Select("TaskId = '" + task.TaskId + "'")[0]["IsComplete"]);
        }

        [Fact]
        public void SharedTask_IsListed()
        {
            dorroTra.ReceiveTask received = new dorroTra.ReceiveTask { MessageType = "EventMessage", Verb = "post" };
            dorroTra.ReceiveTask.ucTaskInfo task = new dorroTra.ReceiveTask.ucTaskInfo { TaskId = Guid.NewGuid().ToString(), TaskName = "Report", Description = "send the report", IsHidden = "false", IsReaded = "0", UpdateDateTime = DateTime.Now.ToString("s") };
            task.Master.UserId = "user2";
            received.Task.TaskInfos.TaskInfo = new[] { task };

            Call(main, "ReceiveTask_Thread", received);

            // A memo whose master is user2 lands in the shared memo bar, which ends up with
            // exactly one group.
            Assert.Single(Field<DevExpress.XtraNavBar.NavBarControl>(main, "navBarControlTaskOther").Groups);
        }

        [Fact]
        public void DeletedSharedTask_LeavesTheList()
        {
            string id = SharedTask()["TaskId"].ToString();
            dorroTra.ReceiveTask deleted = new dorroTra.ReceiveTask { MessageType = "EventMessage", Verb = "delete" };
            deleted.Task.TaskInfos.TaskInfo = new[] { new dorroTra.ReceiveTask.ucTaskInfo { TaskId = id, TaskName = "Report", UpdateDateTime = DateTime.Now.ToString("s") } };

            // A delete event with the task's id removes its MA_TASK row.
            Call(main, "ReceiveTask_Thread", deleted);

            Assert.Empty(main.m_dsMaster.Tables["MA_TASK"].Select("TaskId = '" + id + "'"));
        }

        /// <summary>The server's list of conference rooms: a voice room opened now and one reserved for tomorrow.</summary>
        private void ListedConferenceRooms()
        {
            // A response to the room list request with reply code 0; the first room has only a
            // local reserved date and the second only a UTC time.
            ReceiveConference list = new ReceiveConference { MessageType = "ResponseMessage", PacketType = "ucConfGetRoomTotal" };
            list.Reply.ReplyCode = "0";
            list.Conference.RoomInfos.RoomInfo = new[]
            {
                new ReceiveConference.ucRoomInfo { CreateWay = "1", Usage = "1", GroupNumber = "7001", Name = "Weekly", Password = "1234", ReservedDate = DateTime.Now.ToString("s"), UTCTime = "" },
                new ReceiveConference.ucRoomInfo { CreateWay = "1", Usage = "2", GroupNumber = "7002", Name = "Budget", Password = "1234", ReservedDate = "", UTCTime = DateTime.UtcNow.AddDays(1).ToString("s") },
            };
            Call(main, "ReceiveConference_Thread", list);
        }

        /// <summary>The voice rooms as the main window shows them: the rows of each date group of its nav bar.</summary>
        private string[] ListedRooms()
        {
            // Each date group holds one grid whose DataSource is a DataTable, and the rows come
            // out in group order as Name|GroupDate.
            return Field<NavbarControlUCE>(main, "navBarControlConfVoice").Groups
                .SelectMany(G => ((System.Data.DataTable)((DevExpress.XtraGrid.GridControl)G.ControlContainer.Controls[0]).DataSource).Rows.Cast<System.Data.DataRow>())
                .Select(R => R["Name"] + "|" + R["GroupDate"]).ToArray();
        }

        [Fact]
        public void ConferenceRooms_AreListedByDate()
        {
            ListedConferenceRooms();

            // Tomorrow's group is named by the date formatted with the resource's date pattern
            // under the current culture, while today's group uses the text_today string; the
            // expected order puts Budget's group first.
            string tomorrow = DateTime.Now.AddDays(1).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(MultiLanguageUtil.GetCultureInfo()));
            Assert.Equal(new[] { "Budget|" + tomorrow, "Weekly|" + MultiLanguageUtil.m_ResourceManager.GetString("text_today") }, ListedRooms());
        }

        [Fact]
        public void ConferenceRooms_AreSearchedByName()
        {
            ListedConferenceRooms();

            Field<Control>(main, "TextEdit_Conf_Search").Text = "Week";
            // The handler is called directly after the text is set; "Week" keeps Weekly and drops
            // Budget.
            Call(main, "TextEdit_Conf_Search_EditValueChanged", null, EventArgs.Empty);

            Assert.Equal(new[] { "Weekly|" + MultiLanguageUtil.m_ResourceManager.GetString("text_today") }, ListedRooms());
        }

        [Fact]
        public void ListedConferenceRoom_OpensItsMenu()
        {
            ListedConferenceRooms();
            // What the server sends after the list: the room's members, the maker first.
            ReceiveConference members = new ReceiveConference { MessageType = "EventMessage", PacketType = "ucConfEventMember" };
            members.Conference.GroupNumber = "7002";
            members.Conference.UserInfos.UserInfo = new[] { new ReceiveConference.ucUserInfo { UserId = "user1" }, new ReceiveConference.ucUserInfo { UserId = "user2" } };
            // The member event for 7002 arrives after the list, with user1 as the maker.
            Call(main, "ReceiveConference_Thread", members);
            Field<DevExpress.XtraTab.XtraTabControl>(main, "main_tab").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(main, "xTabConf");
            DevExpress.XtraGrid.GridControl grid = Field<NavbarControlUCE>(main, "navBarControlConfVoice").Groups
                .Select(G => (DevExpress.XtraGrid.GridControl)G.ControlContainer.Controls[0]).First(G => ((System.Data.DataTable)G.DataSource).Rows[0]["Name"].Equals("Budget"));
            // The grid is sized and created so that row 0 has a display rectangle, and the click
            // lands two pixels inside it.
            grid.Size = new System.Drawing.Size(300, 200);
            grid.CreateControl();
            System.Drawing.Rectangle row = grid.GetRowDisplayRectangle(0, false);

            // A right click on the row opens the room menu, whose items get the room's group
            // number in their Tag.
            Call(main, "advBandedGridView_Click", grid.MainView, new MouseEventArgs(MouseButtons.Right, 1, row.Left + 2, row.Top + 2, 0));

            DevExpress.XtraBars.PopupMenu menu = Field<DevExpress.XtraBars.PopupMenu>(main, "popupMenuIPostit");
            Assert.True(menu.Visible);
            Assert.Equal(new object[] { "7002", "7002" }, menu.ItemLinks.Select(L => L.Item.Tag));
            Assert.Equal(new[] { Field<DevExpress.XtraBars.BarItem>(main, "PopUpBtnItem_confroom_detail"), Field<DevExpress.XtraBars.BarItem>(main, "PopUpBtnItem_confroom_delete") }, menu.ItemLinks.Select(L => L.Item));
            // The popup is hidden so that it stays closed for later facts.
            menu.HidePopup();
        }

        private void ConferenceRoomEvent(string groupNumber, string usage)
        {
            ReceiveConference room = new ReceiveConference { MessageType = "EventMessage", PacketType = "ucConfEventRoom" };
            room.Conference.CreateWay = "1";
            room.Conference.Usage = usage;
            room.Conference.GroupNumber = groupNumber;
            room.Conference.Name = "Standup";
            room.Conference.Password = "1234";
            room.Conference.ReservedDate = DateTime.Now.ToString("s");
            room.Conference.UTCTime = "";
            // The usage value decides the outcome: OpenedConferenceRoom shows that usage 1 lists
            // the room today and usage 0 removes it.
            Call(main, "ReceiveConference_Thread", room);
        }

        [Fact]
        public void OpenedConferenceRoom_IsRemovedWhenItCloses()
        {
            ConferenceRoomEvent("7003", "1");
            Assert.Contains("Standup|" + MultiLanguageUtil.m_ResourceManager.GetString("text_today"), ListedRooms());

            ConferenceRoomEvent("7003", "0");

            Assert.DoesNotContain(ListedRooms(), R => R.StartsWith("Standup|"));
        }

        [Fact]
        public void CallInfo_IsWaitedForPastAnotherConferenceEvent()
        {
            ReceiveConference room = new ReceiveConference { MessageType = "EventMessage", PacketType = "ucConfEventRoom" };
            ReceiveConference reply = new ReceiveConference { MessageType = "ResponseMessage", PacketType = "ucCallInfo" };
            reply.Reply.ReplyCode = "0";
            reply.Conference.CallMode = "1";
            // What the server sends while the main window waits: a room event, then the reply.
            Thread server = new Thread(() =>
            {
                // The thread first waits up to five seconds (100 rounds of 50 ms) for a subscriber
                // on ReceiveConference, then raises the room event and the reply 300 ms apart.
                for (int i = 0; i < 100 && Field<UCEventHandler>(main.m_dorroTra, "ReceiveConference") == null; i++)
                    Thread.Sleep(50);
                foreach (ReceiveConference conf in new[] { room, reply })
                {
                    // The event is raised through its backing field, and ?. skips the raise when
                    // there is still no subscriber.
                    Field<UCEventHandler>(main.m_dorroTra, "ReceiveConference")?.Invoke(main.m_dorroTra, new UCEventArgs(conf));
                    Thread.Sleep(300);
                }
            });
            server.Start();

            // The blocking request returns the reply's CallMode, "1", so the room event that came
            // first has not been taken as the reply.
            Assert.Equal("1", main.RequestGetCallInfoSync());
            // Join makes the thread finish before the fact ends.
            server.Join();
        }

        /// <summary>A file received from user2, recorded as FrmMain records each download for the storage box.</summary>
        private string ReceivedFile()
        {
            // The local is used without new, which compiles only if DownloadContents is a struct
            // whose fields are all assigned before use.
            DownloadContents contents;
            contents.StorageType = FrmStorage.StorageTypes.File;
            contents.FileName = "/tmp/report.txt";
            contents.Timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            contents.Type = "inbound";
            contents.Description = "";
            contents.UUID = Guid.NewGuid().ToString();
            contents.member = main.InboundMember(main.UserInfo.USER_ID, main.UserInfo.USER_NAME);
            contents.master = main.InboundMember("user2", null);
            // The returned name gets .dat appended, so it matches the datFileName column and names
            // the file that the delete fact expects to be gone.
            return main.SavingInformationToDotDat(contents) + ".dat";
        }

        private static System.Data.DataRow[] Listed(FrmStorage form, string datFile)
        {
            return Field<System.Data.DataTable>(form, "storageDataTable").Rows.Cast<System.Data.DataRow>().Where(R => R["datFileName"].ToString() == datFile).ToArray();
        }

        [Fact]
        public void StorageBox_ListsAReceivedFile()
        {
            string datFile = ReceivedFile();

            FrmStorage form = new FrmStorage(main);
            // The file button fills storageDataTable with the saved records; sender and arguments
            // are null.
            Call(form, "sbtFile_MouseClick", null, null);

            Assert.Single(Listed(form, datFile));
        }

        [Fact]
        public void StorageBox_DeletesACheckedFile()
        {
            string datFile = ReceivedFile();
            FrmStorage form = new FrmStorage(main);
            Call(form, "sbtFile_MouseClick", null, null);
            // Ticking deleteCheck marks the row, and the Yes answer confirms the delete that
            // removes both the file and the row.
            Listed(form, datFile)[0]["deleteCheck"] = true;

            Answering(() => Call(form, "sbtDelete_MouseClick", null, null), DialogResult.Yes);

            Assert.False(System.IO.File.Exists(datFile));
            Assert.Empty(Listed(form, datFile));
        }

        private FrmSetAppointment OpenScheduleEntry(Appointment entry)
        {
            FrmScheduleManager manager = new FrmScheduleManager(main);
            // The manager's own factory builds the entry form, passing its scheduler control, the
            // entry and false.
            FrmSetAppointment form = (FrmSetAppointment)Call(manager, "CreateFrmSetAppointment", Field<SchedulerControl>(manager, "schedulerControlMain"), entry, false);
            Answering(() => Call(form, "FrmSetAppointment_Load", form, EventArgs.Empty));
            return form;
        }

        private FrmSetAppointment NewScheduleEntry(string subject)
        {
            // The entry runs from 10 to 11 tomorrow, and ScheduleEntry_IsCreated expects the start
            // as From 10:00:00.
            FrmSetAppointment form = OpenScheduleEntry(new Appointment { Start = DateTime.Today.AddDays(1).AddHours(10), End = DateTime.Today.AddDays(1).AddHours(11) });
            Field<Control>(form, "txSubject").Text = subject;
            return form;
        }

        /// <summary>An entry of user1's own on the schedule server, as the schedule manager lists it.</summary>
        private Appointment MyScheduleEntry()
        {
            DateTime start = DateTime.Today.AddDays(1).AddHours(10);
            System.Data.DataRow row = main.m_dsMaster.Tables["MA_SCHEDULE"].NewRow();
            row["UUID"] = Guid.NewGuid().ToString();
            row["Title"] = "Review";
            row["SCHEDULE_SERVER"] = "uc";
            row["Status"] = "1";
            row["OPEN_FLAG"] = "1";
            row["StartTime"] = start.ToString("yyyy-MM-dd HH:mm:ss");
            row["EndTime"] = start.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
            // Members holds a list object, not a string, and UUID is the link that CustomFields
            // carries to this row.
            row["Members"] = new List<string>();
            row["MasterUserId"] = "user1";
            main.m_dsMaster.Tables["MA_SCHEDULE"].Rows.Add(row);
            Appointment entry = new Appointment { Start = start, End = start.AddHours(1), Subject = "Review" };
            // The appointment has to carry the row's UUID, which the edit and delete facts find in
            // the sent request.
            entry.CustomFields["UUID"] = row["UUID"];
            return entry;
        }

        [Fact]
        public void ScheduleEntry_IsCreated()
        {
            MemoryAppender requests = Requests();
            FrmSetAppointment form = NewScheduleEntry("Review");

            Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty));

            Assert.Contains("Review", Sent(requests, "ucSchedule"));
            Assert.Contains("<From>10:00:00</From>", Sent(requests, "ucSchedule"));
        }

        [Fact]
        public void ScheduleEntryWithoutSubject_IsRefused()
        {
            MemoryAppender requests = Requests();
            FrmSetAppointment form = NewScheduleEntry("");

            List<string> shown = Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty));

            Assert.Single(shown);
            Assert.Null(Sent(requests, "ucSchedule"));
        }

        /// <summary>An unread note from user2 to user1, as the main window keeps the notes it received.</summary>
        private string ReceivedNote()
        {
            string uuid = Guid.NewGuid().ToString();
            System.Data.DataRow note = main.m_dsMaster.Tables["MA_iSMS"].NewRow();
            note["UUID"] = uuid;
            note["Master_UserId"] = "user2";
            note["Master_UserName"] = "User Two";
            // Members_UserId holds a list object, as the note handlers read it.
            note["Members_UserId"] = new List<string> { "user1" };
            note["Content"] = "see you at three";
            note["Timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            main.m_dsMaster.Tables["MA_iSMS"].Rows.Add(note);
            return uuid;
        }

        [Fact]
        public void ReceivedISmsNote_IsMarkedReadWhenOpened()
        {
            MemoryAppender requests = Requests();
            string uuid = ReceivedNote();

            // The note is opened with true and is never shown; building the form alone fills the
            // text and sends the read mark.
            FrmiSMS form = new FrmiSMS(main, null, uuid, true);

            Assert.Equal("see you at three", Field<Control>(form, "description").Text);
            Assert.Contains(uuid, Sent(requests, "ucISMSIsRead"));
        }

        [Fact]
        public void ReceivedISmsNote_IsListed()
        {
            ReceiveIsms received = new ReceiveIsms { MessageType = "EventMessage", Verb = "post" };
            received.ISMSInfo = new[] { new ReceiveIsms.ucISMSInfo { UUID = Guid.NewGuid().ToString(), UserId = "user2", UserName = "User Two", Description = "see you at three", IsReaded = "0" } };

            Call(main, "ReceiveIsms_Thread", received);

            // The tab title ends in the unread count in brackets, (1) for this one note.
            Assert.EndsWith("(1)", Field<Control>(main, "xTabAllSms").Text);
        }

        [Fact]
        public void ReceivedISmsNote_IsDeleted()
        {
            MemoryAppender requests = Requests();
            string uuid = ReceivedNote();
            FrmiSMS form = new FrmiSMS(main, null, uuid, true);

            // Deleting asks for a Yes, which leads to a ucISMS request carrying delete and the
            // note's UUID.
            Answering(() => Call(form, "sbtDelete_Click", null, EventArgs.Empty), DialogResult.Yes);

            string sent = Sent(requests, "ucISMS");
            Assert.Contains("delete", sent);
            Assert.Contains(uuid, sent);
        }

        [Fact]
        public void StorageBox_ListsISmsNotes()
        {
            string uuid = ReceivedNote();

            FrmStorage form = new FrmStorage(main);
            Call(form, "sbtiSMS_MouseClick", null, null);

            System.Data.DataTable rows = Field<System.Data.DataTable>(form, "storageDataTable");
            // Some cell of the listed row holds the note's UUID; the delete fact below shows that
            // for notes it is the datFileName column.
            Assert.Contains(rows.Rows.Cast<System.Data.DataRow>(), R => R.ItemArray.Contains(uuid));
        }

        [Fact]
        public void StorageBox_DeletesTheSelectedISmsNote()
        {
            MemoryAppender requests = Requests();
            string uuid = ReceivedNote();
            FrmStorage form = new FrmStorage(main);
            Call(form, "sbtiSMS_MouseClick", null, null);
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)Field<DevExpress.XtraGrid.GridControl>(form, "gridControlStorage").MainView;
            // The row is picked by its UUID and selected, so the popup item deletes that note
            // alone.
            view.SelectRow(Enumerable.Range(0, view.DataRowCount).First(h => view.GetDataRow(h)["datFileName"].ToString() == uuid));
            DevExpress.XtraBars.BarItem delete = Field<DevExpress.XtraBars.BarItem>(form, "PopUpBtnItem_SelectedDelete");
            // The item gets the grid view in its Tag, as the popup sets it before the click.
            delete.Tag = view;

            Answering(() => Call(form, "PopUpBtnItem_SelectedDelete_ItemClick", delete, new DevExpress.XtraBars.ItemClickEventArgs(delete, null)), DialogResult.Yes);

            string sent = Sent(requests, "ucISMS");
            Assert.Contains("delete", sent);
            Assert.Contains(uuid, sent);
        }

        [Fact]
        public void ContactsImportedFromExcel_LeaveOutRowsWithoutAPhone()
        {
            FrmOption form = ExcelLoaded(
                new[] { "Name", "Company", "OrganizerName", "Position", "MobilePhone", "OfficePhone", "FaxNumber", "HomePhone", "OfficeAddress", "HomeAddress", "Email" },
                new[] { "Kim", "UCE", "Sales", "Staff", "010-1234-5678", "", "", "", "", "", "kim@uce.example" },
                new[] { "Lee", "UCE", "Sales", "Staff", "", "", "", "", "", "", "lee@uce.example" }
            );

            System.Data.DataTable imported = Field<System.Data.DataTable>(form, "excelImportData");
            // A contact without any phone is left out, and the mobile number keeps only its
            // digits: 010-1234-5678 becomes 01012345678.
            Assert.Equal(new[] { "Kim|01012345678" }, imported.Rows.Cast<System.Data.DataRow>().Select(R => R["Name"] + "|" + R["MobilePhone"]));
        }

        [Fact]
        public void ContactsFromExcelWithoutNames_LeaveTheOptionsWindowUsable()
        {
            FrmOption form = ExcelLoaded(
                new[] { "Name", "Company", "OrganizerName", "Position", "MobilePhone", "OfficePhone", "FaxNumber", "HomePhone", "OfficeAddress", "HomeAddress", "Email" },
                new[] { "", "UCE", "Sales", "Staff", "010-1234-5678", "", "", "", "", "", "" },
                new[] { "", "UCE", "Sales", "Staff", "", "02-123-4567", "", "", "", "", "" }
            );
            // Rows without a name are still read, because each of them has a phone.
            Assert.Equal(2, Field<System.Data.DataTable>(form, "excelImportData").Rows.Count);

            // The upload leaves out rows without a name, so there is nothing to send.
            Answering(() => Call(form, "btnSelectExcel_Click", null, EventArgs.Empty));

            // After the upload finds nothing to send, the form has to be enabled again and its
            // splash screen closed.
            Assert.True(form.Enabled);
            Assert.False(Field<DevExpress.XtraSplashScreen.SplashScreenManager>(form, "splashScreenManager2").IsSplashFormVisible);
        }

        /// <summary>The options window with the given sheet (a header line, then contacts) read from an Excel file.</summary>
        private FrmOption ExcelLoaded(params string[][] lines)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            NPOI.XSSF.UserModel.XSSFWorkbook book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("contacts");
            for (int r = 0; r < lines.Length; r++)
                for (int c = 0; c < lines[r].Length; c++)
                    (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(lines[r][c]);
            using (System.IO.FileStream file = System.IO.File.Create(path))
                book.Write(file);
            FrmOption form = new FrmOption(null, main);
            Field<Control>(form, "txtFilePath").Text = path;
            // The button is given the OK text before the click, and with that text the click loads
            // the file named in txtFilePath.
            Field<Control>(form, "btnSelectExcel").Text = MultiLanguageUtil.m_ResourceManager.GetString("text_ok");
            Answering(() => Call(form, "btnSelectExcel_Click", null, EventArgs.Empty));
            return form;
        }

        [Fact]
        public void ScheduleEntry_IsEdited()
        {
            MemoryAppender requests = Requests();
            FrmSetAppointment form = OpenScheduleEntry(MyScheduleEntry());
            // Modify is pressed before the subject changes, and the changed entry is then sent
            // with Verb='put'.
            Answering(() => Call(form, "btnModify_Click", null, EventArgs.Empty));
            Field<Control>(form, "txSubject").Text = "Review moved";

            Answering(() => Call(form, "btnOK_Click", null, EventArgs.Empty));

            string sent = Sent(requests, "ucSchedule");
            Assert.Contains("Review moved", sent);
            Assert.Contains("Verb='put'", sent);
        }

        [Fact]
        public void ScheduleEntry_IsDeleted()
        {
            MemoryAppender requests = Requests();
            Appointment entry = MyScheduleEntry();
            FrmSetAppointment form = OpenScheduleEntry(entry);

            // Delete sends the entry's UUID with Verb='delete'.
            Answering(() => Call(form, "btnDelete_Click", null, EventArgs.Empty));

            string sent = Sent(requests, "ucSchedule");
            Assert.Contains(entry.CustomFields["UUID"].ToString(), sent);
            Assert.Contains("Verb='delete'", sent);
        }
    }
}
