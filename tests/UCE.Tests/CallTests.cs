using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrabeVan;
using CMUC.Class.Common;
using CMUC.Form.IStart;
using CMUC.Form.Main;
using CMUC.Services.Impl;
using CMUC.NexusLib;
using NexusSipLib;
using Xunit;

namespace UCE.Tests
{
    /// <summary>
    /// A call from the chat window to its member over each call path, through the window's own
    /// handlers: it rings, the member answers and the window hangs up. The member is this same
    /// client's own number, so the native stand-ins carry both legs.
    /// </summary>
    public class CallTests : IClassFixture<UceFixture>
    {
        public CallTests(UceFixture fixture)
        {
            MainWindowTests.Prepare(fixture);
        }

        private static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
            }
            Assert.True(condition());
        }

        private static FrmIStart NewCallWindow()
        {
            FrmIStart form = ChatTests.NewChatWindow(null);
            typeof(FrmIStart).GetProperty("IsFormLoaded").SetValue(form, true);
            return form;
        }

        private static MethodInfo Handler(string name)
        {
            return typeof(FrmIStart).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
        }

        [Fact]
        public void CtiCall_RingsIsAnsweredAndHungUp()
        {
            FrmIStart form = NewCallWindow();
            form.m_frmMain.ctiService = new CtiService();
            form.m_frmMain.ctiService.onInviteEvent += (EventHandler<InviteEventArgs>)Handler("sipService_onInviteEvent").CreateDelegate(typeof(EventHandler<InviteEventArgs>), form);
            Assert.True(form.m_frmMain.ctiService.OpenServer(false, "127.0.0.1", "1", "2001", ""));

            form.CallExecute("2001");
            // The member's leg rings once the CTI thread has added it: the line is then alerting.
            WaitFor(() => form.SessionCurrent != null && form.m_frmMain.ctiService.BLA_State == BLA_STATE.ALERTING);
            AVSession.GetSession(2).AcceptCall();
            WaitFor(() => form.IsCallConnected);
            Handler("btnCallHangup_MouseClick").Invoke(form, new object[] { form, null });
            WaitFor(() => form.SessionCurrent == null);
            // The call kept the screen and the system awake; its end lets them sleep again.
            Assert.True(SleepModeControl.isAllowSleepMode);

            form.m_frmMain.ctiService.CloseServer();
        }

        [Fact]
        public void SipCall_RingsIsAnsweredAndHungUp()
        {
            FrmIStart form = NewCallWindow();
            typeof(CMUC.Form.Main.FrmMain).GetProperty("IsCallServiceSIP").GetSetMethod(true).Invoke(form.m_frmMain, new object[] { true });
            // The stack reports each call event on the thread that set the callback, as the main window hands it to the chat window.
            MethodInfo onCall = Handler("GetCallCallBackEvent");
            form.m_frmMain.callControler = new NexusSipCallControler();
            calledLeg = 0;
            form.m_frmMain.callControler.SetCallCallBack(E => { NoteCalledLeg(E); onCall.Invoke(form, new object[] { E }); });
            NexusSipRegControler registration = new NexusSipRegControler();
            registration.RegisterInit("1001", "", "", "", "127.0.0.1:5060");
            Assert.Equal(0, registration.Register());

            form.CallExecute("1001");
            // The called leg rings once the stand-in has delivered the invite.
            WaitFor(() => form.SessionCurrent != null && calledLeg != 0);
            Assert.Equal(0, NexusSipLibApi.nexusApiAcceptCall(calledLeg));
            WaitFor(() => form.IsCallConnected);
            // The call's state line, set while the call rings and lasts, goes blank once it ends.
            Control callInfo = (Control)typeof(FrmIStart).GetField("labelCallInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Assert.NotEqual(string.Empty, callInfo.Text);
            Handler("btnCallHangup_MouseClick").Invoke(form, new object[] { form, null });
            WaitFor(() => form.SessionCurrent == null);
            Assert.Equal(string.Empty, callInfo.Text);

            registration.UnRegister();
        }

        /// <summary>
        /// The main window's dial pad calls a number over SIP: the number is looked up as its user's
        /// (through the national code of config 400), the sound device is there, and the call window
        /// dials, is answered and hangs up.
        /// </summary>
        [Fact]
        public void DialPadCall_FromTheMainWindow_IsAnsweredAndHungUp()
        {
            NexusSipRegControler registration;
            FrmMain main = NewSipMainWindow(out registration);

            main.btnKeypad_Click(main, EventArgs.Empty);
            FrmIDialpad pad = (FrmIDialpad)typeof(FrmMain).GetField("frmiDial", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            ((Control)typeof(FrmIDialpad).GetField("txtDialNumber", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pad)).Text = "1001";
            typeof(FrmIDialpad).GetMethod("btnCall_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { pad, EventArgs.Empty });

            FrmIStart form = null;
            WaitFor(() => (form = main.m_iStartFormList.FirstOrDefault(F => F.SessionCurrent != null)) != null);
            Assert.Equal("User One", form.Text);
            AnswerAndHangUp(form, registration);
        }

        /// <summary>
        /// The main window's call box and video button dial the typed number of a known user in a
        /// new window, while an idle call window of another member stays idle.
        /// </summary>
        [Theory]
        [InlineData("sButtonBottomCall_Click")]
        [InlineData("sButtonBottomVideo_Click")]
        public void CallBox_WithAnotherMembersIdleWindow_DialsTheTypedNumber(string button)
        {
            NexusSipRegControler registration;
            FrmMain main = NewSipMainWindow(out registration);
            FrmIStart other = IdleWindowOf(main);

            main.txtCallNumber.Text = "1001";
            typeof(FrmMain).GetMethod(button, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, EventArgs.Empty });

            FrmIStart form = null;
            WaitFor(() => (form = main.m_iStartFormList.FirstOrDefault(F => F.SessionCurrent != null)) != null);
            Assert.NotSame(other, form);
            AnswerAndHangUp(form, registration);
        }

        /// <summary>
        /// A number called while the member's idle window is open, as the voice mail button does for
        /// the selected member (MakeCall) and the dial pad for a number it finds to be a member's
        /// (CallExecute), is the number that window dials.
        /// </summary>
        [Theory]
        [InlineData("MakeCall", new[] { "1001" })]
        [InlineData("CallExecute", new[] { "you", "1001" })]
        public void NumberCall_InTheMembersIdleWindow_DialsThatNumber(string method, string[] arguments)
        {
            NexusSipRegControler registration;
            FrmMain main = NewSipMainWindow(out registration);
            FrmIStart form = IdleWindowOf(main);
            form.GroupUUID = "room";
            typeof(FrmMain).GetField("m_selectedUser", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, "you");

            typeof(FrmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, arguments.Select(A => typeof(string)).ToArray(), null).Invoke(main, arguments);

            WaitFor(() => form.SessionCurrent != null);
            AnswerAndHangUp(form, registration);
        }

        [Fact]
        public void EntryRowsShowingTheRemoveButton_AreTheOnesListedWithoutAll()
        {
            FrmIStart form = NewCallWindow();
            form.dt_iStartEntry.Rows.Add("0", "other", "2003", "2003", "Other");
            form.UpdateEntryTableDeleteImage("you", false);
            form.UpdateEntryTableDeleteImage("other", true);

            Assert.Equal(new[] { "you" }, form.GetUserDataRowsFromEntryTable(false).Select(D => D["User_Id"]));
        }

        /// <summary>
        /// An idle call window of the member "you" (2002), listed by the main window and told of
        /// its calls' events as each call window is.
        /// </summary>
        private static FrmIStart IdleWindowOf(FrmMain main)
        {
            FrmIStart form = NewCallWindow();
            form.m_frmMain = main;
            main.GetNexusSipEvent += (FrmMain.NexusSipEventHandler)Handler("GetCallCallBackEvent").CreateDelegate(typeof(FrmMain.NexusSipEventHandler), form);
            main.m_iStartFormList.Add(form);
            return form;
        }

        /// <summary>The called leg while it lasts, as the stand-in reports it.</summary>
        private static volatile int calledLeg;

        private static void NoteCalledLeg(uaCallEv e)
        {
            if (e.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_OFFERING)
                calledLeg = e.callIndex;
            else if (e.state == RvSipCallLegState.RVSIP_CALL_LEG_STATE_TERMINATED && e.callIndex == calledLeg)
                calledLeg = 0;
        }

        private static void AnswerAndHangUp(FrmIStart form, NexusSipRegControler registration)
        {
            // The called leg rings once the stand-in has delivered the invite.
            WaitFor(() => calledLeg != 0);
            Assert.Equal(0, NexusSipLibApi.nexusApiAcceptCall(calledLeg));
            WaitFor(() => form.IsCallConnected);
            Handler("btnCallHangup_MouseClick").Invoke(form, new object[] { form, null });
            // Both legs end, so that the next call's legs take the first free indexes again.
            WaitFor(() => form.SessionCurrent == null && calledLeg == 0);

            registration.UnRegister();
            typeof(UCServiceManager).GetProperty("UseNexusLib").SetValue(UCServiceManager.SharedManager, false);
        }

        /// <summary>
        /// A main window on SIP whose own number 1001 is registered: the number is looked up as its
        /// user's (through the national code of config 400) and the sound device is there.
        /// </summary>
        private static FrmMain NewSipMainWindow(out NexusSipRegControler registration)
        {
            FrmMain main = MainWindowTests.NewMainWindow();
            PropertyInfo useNexusLib = typeof(UCServiceManager).GetProperty("UseNexusLib");
            useNexusLib.SetValue(UCServiceManager.SharedManager, true);
            typeof(FrmMain).GetProperty("IsCallServiceSIP").GetSetMethod(true).Invoke(main, new object[] { true });
            DataSet master = main.m_dsMaster;
            master.Tables["MA_SERVERINFO_CONFIG"].Rows.Add("400", "", "national code", "82");
            DataRow me = master.Tables["MA_SERVERINFO"].NewRow();
            me["User_Id"] = "user1";
            master.Tables["MA_SERVERINFO"].Rows.Add(me);
            master.Tables["MA_EXTENSION"].Rows.Add("1001", "1", "user1");

            registration = new NexusSipRegControler();
            typeof(FrmMain).GetField("regControler", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, registration);
            main.subControler = new NexusSipSubControler { BLA_State = UaBLAState.UA_BLA_IDLE };
            main.callControler = new NexusSipCallControler();
            MethodInfo onCall = typeof(FrmMain).GetMethod("GetCallCallBackEvent", BindingFlags.Instance | BindingFlags.NonPublic);
            calledLeg = 0;
            main.callControler.SetCallCallBack(E => { NoteCalledLeg(E); onCall.Invoke(main, new object[] { E }); });
            registration.RegisterInit("1001", "", "", "", "127.0.0.1:5060");
            Assert.Equal(0, registration.Register());
            return main;
        }
    }
}
