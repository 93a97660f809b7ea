using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using BrabeVan;
using CMUC.Form.IStart;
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
    public class CallTests
    {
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
            form.m_frmMain.callControler.SetCallCallBack(E => onCall.Invoke(form, new object[] { E }));
            NexusSipRegControler registration = new NexusSipRegControler();
            registration.RegisterInit("1001", "", "", "", "127.0.0.1:5060");
            Assert.Equal(0, registration.Register());

            form.CallExecute("1001");
            WaitFor(() => form.SessionCurrent != null);
            Assert.Equal(0, NexusSipLibApi.nexusApiAcceptCall((int)form.SessionCurrent.Id + 1));
            WaitFor(() => form.IsCallConnected);
            Handler("btnCallHangup_MouseClick").Invoke(form, new object[] { form, null });
            WaitFor(() => form.SessionCurrent == null);

            registration.UnRegister();
        }
    }
}
