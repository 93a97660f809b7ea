/*
 * Drives FrmMain's handlers directly, without the client process or servers: each test builds a
 * window with NewMainWindow, calls a handler or public method, then reads the window's master
 * DataSet or a control. Non-public handlers and fields are reached by reflection through Call and
 * Field. Prepare must run before any window is made, and it runs once per test, because xUnit
 * makes a new instance of the class for each test. The windows share
 * UCServiceManager.SharedManager, so NewMainWindow resets the menu levels that one test writes.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Class.Lib;
using CMUC.DefineClass.Userinfo;
using CMUC.Form.Main;
using CMUC.Services.Impl;
using dorroTra;
using Xunit;

namespace UCE.Tests
{
    /// <summary>
    /// The main window's jobs through its own handlers: favourites groups, presence, a user's
    /// detail, the search and logout. The window is built as FrmLogin builds it, with the master
    /// tables holding user1 (me) and user2.
    /// </summary>
    public class MainWindowTests : IClassFixture<UceFixture>
    {
        public MainWindowTests(UceFixture fixture)
        {
            // Runs in the constructor, so setup.ini, the folders and the culture are in place
            // before each test makes its window.
            Prepare(fixture);
        }

        /// <summary>What a main window needs before it is made: setup.ini, the data folders, the language.</summary>
        internal static void Prepare(UceFixture fixture)
        {
            fixture.WriteSetup();
            // UceLibrary first: iniControl's path is read from it.
            UceLibrary.GetRootFolder();
            // iniControl is reached by name through FrmMain's assembly, and its static
            // InitFileFolder is called with no arguments to create the data folders.
            typeof(FrmMain).Assembly.GetType("CMUC.DefineClass.INI.iniControl").GetMethod("InitFileFolder").Invoke(null, null);
            // Sets the culture before any window is made, so text taken from the resources, such
            // as text_dir_private, is in that language.
            MultiLanguageUtil.SetCultureInfo();
        }

        /// <summary>
        /// Throws if no method matches. Any exception the handler throws comes back wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            // Matches on name and parameter count only, over public and non-public instance
            // methods of FrmMain, so among overloads with the same count the first one returned
            // wins.
            MethodInfo method = typeof(FrmMain).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(M => M.Name == name && M.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            // Only fields declared on FrmMain are found; a wrong name gives null from GetField and
            // so a NullReferenceException here.
            return (T)typeof(FrmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static FrmMain NewMainWindow()
        {
            new Control().Dispose();
            // Built as FrmLogin builds it, then given the logged-in user, the protocol object and
            // empty master tables by hand.
            FrmMain main = new FrmMain();
            // user1 is "me"; the handlers compare incoming ids against this.
            main.m_cmucUser_info = new CUserinfo { USER_ID = "user1", USER_NAME = "User One" };
            main.m_dorroTra = new dorroTraObject("1.0", "2026-01-01");
            main.m_dsMaster = MasterDataTable.CreateMasterDataTable();
            // The menu service comes from the shared manager, so each window starts from a new
            // empty MenuLevels of the property's own type rather than the levels an earlier test
            // wrote.
            object menuService = UCServiceManager.SharedManager.MenuService;
            PropertyInfo menuLevels = menuService.GetType().GetProperty("MenuLevels");
            menuLevels.SetValue(menuService, Activator.CreateInstance(menuLevels.PropertyType));
            // Row order matters: user1 is row 0 and user2 row 1, which the presence and
            // notification checks index by.
            AddUser(main, "user1", "User One");
            AddUser(main, "user2", "User Two");
            return main;
        }

        private static void AddUser(FrmMain main, string id, string name)
        {
            DataRow row = main.m_dsMaster.Tables["MA_USERS"].NewRow();
            row["User_Id"] = id;
            row["User_Name"] = name;
            // Every user sits under organizer "1.1", the id the tree tests add as "Sales".
            row["User_OrganizerId"] = "1.1";
            main.m_dsMaster.Tables["MA_USERS"].Rows.Add(row);
        }

        private static object AsEnumerable(DataTable table)
        {
            // Calls DataTableExtensions.AsEnumerable through reflection, giving the row sequence
            // that OrganizerTreeMake takes as an argument.
            return Type.GetType("System.Data.DataTableExtensions, System.Data.DataSetExtensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                .GetMethod("AsEnumerable").Invoke(null, new object[] { table });
        }

        private static ReceiveUserRelationInfos GroupCreated(string uuid, string groupName)
        {
            // A "post" reply listing one relation: user1 keeps user2 in groupName under the given
            // UUID.
            ReceiveUserRelationInfos ev = new ReceiveUserRelationInfos { Verb = "post" };
            ReceiveUserRelationInfos.ucUserRelationInfo info = new ReceiveUserRelationInfos.ucUserRelationInfo();
            info.userRelation.UUID = uuid;
            info.userRelation.UserId = "user1";
            info.userRelation.TargetUserId = "user2";
            info.userRelation.GroupName = groupName;
            info.user.Id = "user2";
            info.user.Name = "User Two";
            ev.UserRelationInfos.userRelationInfo = new[] { info };
            return ev;
        }

        /// <summary>
        /// A single relation change; the handler finds the existing row by UUID, so the UUID must
        /// match one made by GroupCreated.
        /// </summary>
        private static ReceiveUserRelation RelationEvent(string verb, string uuid, string groupName)
        {
            ReceiveUserRelation ev = new ReceiveUserRelation { Verb = verb };
            ev.UserRelation.UUID = uuid;
            ev.UserRelation.TargetUserId = "user2";
            ev.UserRelation.GroupName = groupName;
            return ev;
        }

        private static string[] Groups(FrmMain main)
        {
            // One group name per MA_RELATIONINFO row, in row order.
            return main.m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Cast<DataRow>().Select(R => R["Relation_GroupName"].ToString()).ToArray();
        }

        [Fact]
        public void GroupAdded_ShowsInFavourites()
        {
            FrmMain main = NewMainWindow();

            // The _Thread handler takes the event itself, with no sender or UCEventArgs.
            Call(main, "ReceiveUserRelationInfosEvent_Thread", GroupCreated("r-1", "Team"));

            Assert.Equal(new[] { "Team" }, Groups(main));
            // The group's grid is filled with the rows of that group.
            Assert.Equal("user2", main.CopyRelationInfoDataTable(main.m_dsMaster.Tables["MA_RELATIONINFO"], "Team").Rows[0]["Relation_TargetUserId"]);
        }

        [Fact]
        public void FavouritesListedWithADepartmentNoLongerInTheOrganizer_KeepsTheOtherEntries()
        {
            FrmMain main = NewMainWindow();
            ReceiveUserRelationInfos ev = GroupCreated("r-2", "Team");
            // Reply code "0" is set, since this goes through the event entry point and not the
            // _Thread handler.
            ev.Reply.ReplyCode = "0";
            ReceiveUserRelationInfos.ucUserRelationInfo department = new ReceiveUserRelationInfos.ucUserRelationInfo();
            department.userRelation.UUID = "r-1";
            department.userRelation.UserId = "user1";
            department.userRelation.TargetUserId = "9.9";
            department.userRelation.GroupName = "Team";
            department.userRelation.Option = "DEP";
            // The department entry comes first, with target "9.9", which no MA_ORGANIZER row
            // holds, so the user entry after it must still be added.
            ev.UserRelationInfos.userRelationInfo = new[] { department, ev.UserRelationInfos.userRelationInfo[0] };

            // Sender null and the event wrapped in UCEventArgs, as the protocol object raises it.
            Call(main, "ReceiveUserRelationInfos", null, new UCEventArgs(ev));

            Assert.Equal(new[] { "user2" }, main.m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Cast<DataRow>().Select(R => R["Relation_TargetUserId"].ToString()).ToArray());
        }

        [Fact]
        public void MemberMovedToAnotherGroup_ChangesItsGroup()
        {
            FrmMain main = NewMainWindow();
            Call(main, "ReceiveUserRelationInfosEvent_Thread", GroupCreated("r-1", "Team"));

            Call(main, "ReceiveUserRelationEvent_Thread", RelationEvent("put", "r-1", "Friends"));

            Assert.Equal(new[] { "Friends" }, Groups(main));
        }

        [Fact]
        public void GroupDeleted_LeavesFavourites()
        {
            FrmMain main = NewMainWindow();
            Call(main, "ReceiveUserRelationInfosEvent_Thread", GroupCreated("r-1", "Team"));

            Call(main, "ReceiveUserRelationEvent_Thread", RelationEvent("delete", "r-1", "Team"));

            Assert.Empty(Groups(main));
        }

        [Fact]
        public void PrivateContactsAddedWithOneAlreadyInFavourites_AddOnlyTheNewOne()
        {
            FrmMain main = NewMainWindow();
            // The private group's name is the localised resource text, so the test matches
            // whatever culture Prepare set.
            string privateGroup = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private");
            foreach (string key in new[] { "k1", "k2" })
            {
                DataRow contact = main.m_dsMaster.Tables["ucAddressBookType_Private"].NewRow();
                contact["Key"] = key;
                contact["Name"] = "Contact " + key;
                contact["MobilePhone"] = "";
                contact["ThumbNailURI"] = "";
                contact["User_Name_Hangle_Initial"] = "";
                main.m_dsMaster.Tables["ucAddressBookType_Private"].Rows.Add(contact);
            }
            // First call adds k1 alone; the second lists k1 again with k2, and only k2 should be
            // added, giving one row each with the $PrivateAddr_ prefix.
            main.AddressBooksAddPresence(new System.Collections.Generic.List<string> { "k1" }, privateGroup);

            main.AddressBooksAddPresence(new System.Collections.Generic.List<string> { "k1", "k2" }, privateGroup);

            Assert.Equal(new[] { "$PrivateAddr_k1", "$PrivateAddr_k2" }, main.m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Cast<DataRow>().Select(R => R["User_Id"].ToString()).ToArray());
        }

        [Fact]
        public void PresenceOfAnotherUser_IsShown()
        {
            FrmMain main = NewMainWindow();
            ReceivePresenceNotify ev = new ReceivePresenceNotify();
            ev.Presences.P = new[] { new ReceivePresenceNotify.ucP { U = "user2", I = "6", C = "22", V = "42" } };

            Call(main, "ReceivePresenceNotify_Thread", ev);

            Assert.Equal("6", main.m_dsMaster.Tables["MA_USERS"].Rows[1]["Ime"]);
        }

        [Fact]
        public void MyPicture_DoubleClicked_OpensMyDetail()
        {
            FrmMain main = NewMainWindow();

            Call(main, "mUser_userimg_DoubleClick", main, EventArgs.Empty);

            // frmViewDetail2 is a non-public field, read as a Form to test its visibility.
            Assert.True(Field<Form>(main, "frmViewDetail2").Visible);
        }

        [Fact]
        public void SearchByName_FindsTheUserInTheOrganizerTree()
        {
            FrmMain main = NewMainWindow();
            main.m_dsMaster.Tables["MA_ORGANIZER"].Rows.Add("1.1", "Sales");
            // Builds the tree from the current tables with "1.1" as its root, so user2 appears
            // under Sales.
            Call(main, "OrganizerTreeMake", AsEnumerable(main.m_dsMaster.Tables["MA_ORGANIZER"]), AsEnumerable(main.m_dsMaster.Tables["MA_USERS"]), "1.1");
            // "Two" matches only "User Two", so the count label reads "1/1", the first of one
            // match.
            Field<Control>(main, "txtEditOrganizerSearch").Text = "Two";

            Call(main, "txtEditOrganizerSearch_KeyDown", main, new KeyEventArgs(Keys.Enter));

            Assert.Equal("1/1", Field<Control>(main, "labelSearchCount").Text);
        }

        [Fact]
        public void UserRightClickedInTheOrganizerTree_ShowsTheMenuWithChat()
        {
            FrmMain main = NewMainWindow();
            // Marks user2 enabled before the tree is built from the users table.
            main.m_dsMaster.Tables["MA_USERS"].Rows[1]["User_Enable"] = "1";
            main.m_dsMaster.Tables["MA_ORGANIZER"].Rows.Add("1.1", "Sales");
            Call(main, "OrganizerTreeMake", AsEnumerable(main.m_dsMaster.Tables["MA_ORGANIZER"]), AsEnumerable(main.m_dsMaster.Tables["MA_USERS"]), "1.1");
            DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(main, "uctreeOrg");
            DevExpress.XtraTreeList.Nodes.TreeListNode user2 = tree.FindNodeByFieldValue("TreeKey", "user2");
            tree.Selection.Add(user2);
            // As uctreeOrg_MouseClick does before it hands the right-click on.
            typeof(FrmMain).GetField("m_selectedUser", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, "user2");
            UCServiceManager.SharedManager.MenuService.MenuLevels[CMUC.Services.MenuName.즐겨찾기_iSMS_보내기] = "Y";

            // A right click on user2's node; the send-message item's Tag then holds the selected
            // ids as an array.
            Call(main, "ClickMember", null, user2, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));

            DevExpress.XtraBars.PopupMenu menu = Field<DevExpress.XtraBars.PopupMenu>(main, "popupMenu");
            Assert.True(menu.Visible);
            Assert.Equal(new[] { "user2" }, Field<DevExpress.XtraBars.BarItem>(main, "PopUpBtnItem_SendMsg").Tag);
            // Closed so the popup does not stay open over later tests.
            menu.HidePopup();
        }

        [Fact]
        public void DepartmentAddedToAFavouritesGroup_SendsTheDepartment()
        {
            FrmMain main = NewMainWindow();
            // Gives the protocol object a user, server address and port, so PresenceAddGroup can
            // build a request.
            main.m_dorroTra.dorroTraSetObject("user1", "pass1", "127.0.0.1", "5222", "1", "41");
            main.m_dorroTra.m_Connect.Domain = "127.0.0.1";
            main.m_dsMaster.Tables["MA_ORGANIZER"].Rows.Add("1.1", "Sales");
            // Limits of 100 group members and 1000 presence members, well above the one department
            // added here.
            main.m_iMaxGroupMemberCount = 100;
            main.m_iMaxPresneceMemberCount = 1000;
            // A log4net memory appender that DialogTests.Sent reads the outgoing "ucUserRelation"
            // request from.
            log4net.Appender.MemoryAppender requests = DialogTests.Requests();

            // The department id goes out as the relation's target, as the XML check below shows.
            main.PresenceAddGroup("1.1", "Team");

            Assert.Contains("<TargetUserId>1.1</TargetUserId>", DialogTests.Sent(requests, "ucUserRelation"));
        }

        [Fact]
        public void DepartmentCheckedAloneAndClicked_ShowsTheQuickMenu()
        {
            FrmMain main = NewMainWindow();
            // A fresh ReceiveServerInfo in the non-public serverInfo field, set before the click
            // handler runs.
            typeof(FrmMain).GetField("serverInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, new ReceiveServerInfo());
            main.m_dsMaster.Tables["MA_ORGANIZER"].Rows.Add("1.1", "Sales");
            // Built with an empty root id, unlike the other tree tests.
            Call(main, "OrganizerTreeMake", AsEnumerable(main.m_dsMaster.Tables["MA_ORGANIZER"]), AsEnumerable(main.m_dsMaster.Tables["MA_USERS"]), "");
            dorroTra.ResponseClass.ReceiveOrganizerNotifiers notifiers = new dorroTra.ResponseClass.ReceiveOrganizerNotifiers { MessageType = "EventMessage", Data = new ProtocolTest.protocol.ucOrganizerNotifiers() };
            // One notifier for "1.1" with one subscriber, two members and one logged in.
            notifiers.Data.List.Add(new ProtocolTest.protocol.ucOrganizerPresence { OId = "1.1", Sub = "1", Total = "2", Login = "1" });
            Call(main, "m_dorroTra_ReceiveOrganizerNotifiers", null, new UCEventArgs(notifiers));
            // Processes pending window messages before the flag is checked.
            Application.DoEvents();
            Assert.Equal(1, main.m_dsMaster.Tables["MA_ORGANIZER"].Rows[0]["Organizer_Notification"]);
            DevExpress.XtraTreeList.TreeList tree = Field<DevExpress.XtraTreeList.TreeList>(main, "uctreeOrg");
            // A size and a created control give the nodes real bounds, which the click point below
            // is taken from.
            tree.Size = new System.Drawing.Size(300, 300);
            tree.CreateControl();
            // Sales is the only checked node, the case in which the click opens the quick menu.
            tree.FindNodeByFieldValue("TreeKey", "1.1").Checked = true;
            System.Drawing.Rectangle sales = ((TreeView)tree).Nodes[0].Bounds;

            // Clicks two pixels inside Sales' bounds so the hit test lands on that node.
            Call(main, "uctreeOrg_MouseClick", tree, new MouseEventArgs(MouseButtons.Left, 1, sales.Left + 2, sales.Top + 2, 0));

            Form quickMenu = Field<Form>(main, "frmQuickMenu");
            Assert.True(quickMenu.Visible);
            // Closed so it does not stay open while later tests run.
            quickMenu.Close();
        }

        [Fact]
        public void OrganizerNotifierReply_SetsItsUsersNotificationFlags()
        {
            FrmMain main = NewMainWindow();
            main.m_dsMaster.Tables["MA_ORGANIZER"].Rows.Add("1.1", "Sales");
            // The reply's payload as dorroTra parses it: under the message's namespace.
            System.Xml.XmlDocument message = new System.Xml.XmlDocument();
            // Two users are listed under "1.1"; both must get their Notification flag.
            message.LoadXml("<message xmlns='jabber:client'><ucOrganizerNotifiers><OP><OId>1.1</OId><Sub>1</Sub><Total>2</Total><Login>2</Login>" +
                "<List><USERID>user1</USERID></List><List><USERID>user2</USERID></List></OP></ucOrganizerNotifiers></message>");
            ProtocolTest.protocol.ucOrganizerNotifiers data = new ProtocolTest.protocol.ucOrganizerNotifiers();
            // Parses the ucOrganizerNotifiers element, the message's first child.
            data.Parsing((System.Xml.XmlElement)message.DocumentElement.FirstChild);

            // MessageType "ResponseMessage", the reply path, unlike the "EventMessage" used above.
            Call(main, "m_dorroTra_ReceiveOrganizerNotifiers", null, new UCEventArgs(new dorroTra.ResponseClass.ReceiveOrganizerNotifiers { MessageType = "ResponseMessage", Data = data }));
            Application.DoEvents();

            Assert.Equal(new object[] { true, true }, main.m_dsMaster.Tables["MA_USERS"].Rows.Cast<DataRow>().Select(R => R["Notification"]).ToArray());
        }

        [Fact]
        public void ExtensionFileRowWithSeveralFields_AddsOneExtension()
        {
            FrmMain main = NewMainWindow();
            // Maps user2 to its row, so the loader can match the extension's user_id to a known
            // user.
            typeof(FrmMain).GetField("userDictionary", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(main, new System.Collections.Generic.Dictionary<string, DataRow> { { "user2", main.m_dsMaster.Tables["MA_USERS"].Rows[1] } });
            // A new folder per run, named with a GUID, so no earlier extension file is read.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "uce-extension-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            // One row carrying three fields: id 2002, user user2, type 1. They must give a single
            // extension, not one per field.
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, FrmMain.MASTER_FILE_EXTENSION), "<table name=\"uc_extension\"><row count=\"1\">" +
                "<field name=\"extension_id\">2002</field><field name=\"user_id\">user2</field><field name=\"extension_type\">1</field></row></table>");

            // Reads the extension file from the folder given; the second argument is left empty.
            Assert.True((bool)Call(main, "ExtensionLoader_New", folder, ""));

            DataRow extension = Assert.Single(main.m_dsMaster.Tables["MA_EXTENSION"].Rows.Cast<DataRow>());
            Assert.Equal(new object[] { "2002", "1", "user2" }, new[] { extension["Extension_Id"], extension["Extension_Type"], extension["User_Id"] });
        }

        [Fact]
        public void ScheduleWithoutUtcBounds_IsListedOnItsDate()
        {
            FrmMain main = NewMainWindow();
            main.frmSchedule = new CMUC.Form.Schedule.FrmScheduleManager(main);
            // An empty schedule event list, set before the reply is handled.
            typeof(FrmMain).GetField("SchedulEvents", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, new System.Collections.Generic.List<ReceiveSchedule>());
            // A "get" reply holding one entry that has a date period and a time period.
            ReceiveSchedule ev = new ReceiveSchedule { MessageType = "ResponseMessage", Verb = "get", scheduleCount = "1" };
            ev.Reply.ReplyCode = "0";
            ev.Reply.Option.CurrentCount = "1";
            ev.Reply.Option.TotalDataCount = "1";
            ReceiveSchedule.ucScheduleInfo entry = new ReceiveSchedule.ucScheduleInfo();
            entry.master.UserId = "user1";
            entry.scheduleData.scheduleUUID = "s-1";
            entry.scheduleData.title = "Review";
            entry.scheduleData.wholeDayFlag = "0";
            entry.scheduleData.datePeriod = new ReceiveSchedule.ucPeriodDate { From = "2030-05-06", To = "2030-05-06" };
            entry.scheduleData.timePeriod = new ReceiveSchedule.ucPeriodDate { From = "10:00:00", To = "11:00:00" };
            entry.scheduleData.alarmCount = "1";
            // Alarm time type 2 with time 1: one hour, so a 10:00 start gives the 09:00 alarm
            // checked below.
            entry.scheduleData.alarm = new[] { new ReceiveSchedule.ucAlarm { alarmType = "1", alarmTimeType = "2", alarmTime = "1" } };
            ev.scheduleList = new[] { entry };

            Call(main, "ReceiveSchedule_Thread", ev);

            DataRow row = Assert.Single(main.m_dsMaster.Tables["MA_SCHEDULE"].Rows.Cast<DataRow>());
            // Start and end are the date joined to each time, with no UTC conversion.
            Assert.Equal(new object[] { "2030-05-06 10:00:00", "2030-05-06 11:00:00" }, new[] { row["StartTime"], row["EndTime"] });
            Assert.Equal("2030-05-06 09:00", Assert.Single(main.m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Rows.Cast<DataRow>())["ALARM_TIME_CAL"]);
        }

        [Fact]
        public void ServerAlarmsStoredInTheSettings_FireAtTheirOffsets()
        {
            FrmMain main = NewMainWindow();
            // A new settings file per run, named with a GUID, so no earlier alarms are read.
            main.userOptionINI_path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "uce-alarms-" + Guid.NewGuid().ToString("N") + ".ini");
            DateTime start = new DateTime(2030, 5, 6, 10, 0, 0);

            // Minutes, hours, days and weeks, as the server's alarms number them.
            main.insertAlarmListToIni("2030-05-06 10:00", new System.Collections.Generic.List<string> { "1\u00011\u000130", "1\u00012\u00012", "1\u00013\u00011", "1\u00014\u00011" });

            // Each alarm is its start minus the offset, in DateTime.ToString's current culture
            // format, followed by char 1; for example the "1,2,2" alarm gives 08:00 for a 10:00
            // start.
            Assert.Equal(string.Concat(new[] { start.AddMinutes(-30), start.AddHours(-2), start.AddDays(-1), start.AddDays(-7) }.Select(T => T.ToString() + (char)1)), main.m_schedulerAlarmListINI);
        }

        [Fact]
        public void Logout_ArmsTheCloseByLogout()
        {
            FrmMain main = NewMainWindow();

            // Sets the logout flag and arms timer2 to close the window.
            main.LogoutProcess();

            Assert.True(Field<bool>(main, "bLogoutflag"));
            // timer2's Tag is an object array whose second item names the close action it runs.
            Assert.Equal("CloseByLogout", ((object[])Field<Timer>(main, "timer2").Tag)[1]);
            // Disarmed, so that its tick does not end the test process while later tests run.
            Field<Timer>(main, "timer2").Stop();
        }
    }
}
