/*
 * Updates the main window's menu badges and tray icon, logs out of the call and chat services,
 * shuts the window down, handles call-forwarding and DND menu actions, and keeps per-chat alarm
 * flags. changeMidMenuImg swaps a menu button's image and writes a YES/NO flag under the "NewImg"
 * section of the user option INI. UpdateNotifyTrayIcon then reads those flags back to pick the
 * tray icon. CMUC_LogOut runs the Bluetooth, SIP/CTI and chat-server shutdowns as parallel tasks
 * and joins them under one timeout, and Logout turns its bool into a LogoutResults value.
 * CloseBySystemError and FrmMain_FormClosing both close sub-forms before calling Logout. Chat
 * alarm flags are toggled in the MA_CHATHISTORY table, sent to the server, and applied again from
 * the server's reply on the context held in sc.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Runtime.Remoting.Channels;
using System.Threading.Tasks;

using dorroTra;
using protocol;
using ProtocolTest.protocol;

using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Class.Login;
using CMUC.Class.Mondago;
using CMUC.Common;
using CMUC.Controls;
using CMUC.Controls.Extensions;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.Services;
using CMUC.Services.Impl;

using CMUCPresence;

using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;

using TopMostMessageBox;

using Newtonsoft.Json;

namespace CMUC.Form.Main
{
    using System.Threading.Tasks;
    using NexusSipLib = global::NexusSipLib;

    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// 메뉴별 new chat icon 
        /// </summary>
        public void changeMidMenuImg(string menuName, string strNew, int iCount)
        {
            // An unknown menuName matches no case, so no image or INI flag changes and only the
            // tray icon is recomputed.
            switch (menuName)
            {
                case "storageMenu":
                    // Any strNew other than "newStorage", including null, restores the plain image
                    // and writes NO.
                    switch (strNew)
                    {
                        case "newStorage":
                            // The letter "N" is drawn into the badge image, not a count.
                            btnFile.SetBackImage = TextInImage.MakeTextInImage_MidMenu(Properties.Resources.top_icon_storage_new, "N");
                            btnFile.Refresh();
                            iniControl.set_userOptionString("NewImg", "ISMS_NEW", "YES", this.userOptionINI_path);
                            break;
                        default:
                            btnFile.SetBackImage = (Image)Properties.Resources.top_icon_storage;
                            btnFile.Refresh();
                            iniControl.set_userOptionString("NewImg", "ISMS_NEW", "NO", this.userOptionINI_path);
                            break;
                    }
                    break;
                case "noticeMenu":
                    // Both conditions must hold: "newNotice" with iCount 0 clears the badge and
                    // writes NO, just like any other strNew.
                    if (strNew == "newNotice" && iCount > 0)
                    {
                        // For example, iCount 5 draws "5" onto the icon. From 100 up, iCount 150
                        // for instance, the prebuilt new99 image is used and no text is drawn, so
                        // 99 is the largest count shown as text.
                        if (iCount > 99)
                            btnNotice.SetBackImage = Properties.Resources.top_icon_notice_new99;
                        else
                            btnNotice.SetBackImage = TextInImage.MakeTextInImage_MidMenu(Properties.Resources.top_icon_notice_new, iCount.ToString());
                        btnNotice.Refresh();
                        iniControl.set_userOptionString("NewImg", "NOTICE_NEW", "YES", this.userOptionINI_path);
                    }
                    else
                    {
                        btnNotice.SetBackImage = (Image)Properties.Resources.top_icon_notice;
                        btnNotice.Refresh();
                        iniControl.set_userOptionString("NewImg", "NOTICE_NEW", "NO", this.userOptionINI_path);
                    }
                    break;
                case "schedulerMenu":
                    switch (strNew)
                    {
                        // Follows the same YES/NO pattern as the storage menu, using the
                        // SCHEDULER_NEW key.
                        case "newScheduler":
                            btnSchedual.SetBackImage = TextInImage.MakeTextInImage_MidMenu(Properties.Resources.top_icon_schedule_new, "N");
                            btnSchedual.Refresh();
                            iniControl.set_userOptionString("NewImg", "SCHEDULER_NEW", "YES", this.userOptionINI_path);
                            break;
                        default:
                            btnSchedual.SetBackImage = (Image)Properties.Resources.top_icon_schedule;
                            btnSchedual.Refresh();
                            iniControl.set_userOptionString("NewImg", "SCHEDULER_NEW", "NO", this.userOptionINI_path);
                            break;
                    }
                    break;
            }

            // Passing false makes the tray icon come from the INI flags just written, instead of
            // being forced to the "new" icon.
            this.UpdateNotifyTrayIcon(false);
        }

        /// <summary>
        /// When isNew is true, the "new" icon is forced without reading the INI. When it is false,
        /// the icon is derived from the stored NewImg flags, so clearing one badge keeps the "new"
        /// icon while any other flag is still YES.
        /// </summary>
        public void UpdateNotifyTrayIcon(bool isNew)
        {
            // Invoke is synchronous, so the caller waits until the icon is set on the UI thread.
            // The re-entered call sees InvokeRequired false and runs the body below.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(UpdateNotifyTrayIcon), isNew);
                return;
            }

            if (isNew)
            {
                // Each mode has its own pair of icons: BC_new or trayicon1 for "new", and BC_icon
                // or logo_32px for the plain state.
                if (bIsJalbeTra)
                    this.notifyIcon.Icon = global::CMUC.Properties.Resources.BC_new;
                else
                    this.notifyIcon.Icon = global::CMUC.Properties.Resources.trayicon1;
                return;
            }

            // The || chain short-circuits, so the count is parsed only when none of the five flags
            // is YES. int.Parse throws if the stored count text is not an integer. IPOSTIT_NEW and
            // CALLHISTORY_NEW are checked here but are not written by changeMidMenuImg.
            if (iniControl.get_userOptionString("NewImg", "IPOSTIT_NEW", userOptionINI_path) == "YES" ||
                iniControl.get_userOptionString("NewImg", "CALLHISTORY_NEW", userOptionINI_path) == "YES" ||
                iniControl.get_userOptionString("NewImg", "SCHEDULER_NEW", userOptionINI_path) == "YES" ||
                iniControl.get_userOptionString("NewImg", "NOTICE_NEW", userOptionINI_path) == "YES" ||
                iniControl.get_userOptionString("NewImg", "ISMS_NEW", userOptionINI_path) == "YES" ||
                int.Parse(iniControl.get_userOptionString("NewImg", "NOTICE_NEW_COUNT", "0", userOptionINI_path)) > 0)
            {
                if (bIsJalbeTra)
                    this.notifyIcon.Icon = global::CMUC.Properties.Resources.BC_new;
                else
                    this.notifyIcon.Icon = global::CMUC.Properties.Resources.trayicon1;
            }
            else
            {
                // This branch is reached only when every checked flag differs from "YES" and the
                // count is 0 or less.
                if (bIsJalbeTra)
                    this.notifyIcon.Icon = global::CMUC.Properties.Resources.BC_icon;
                else
                    this.notifyIcon.Icon = global::CMUC.Properties.Resources.logo_32px;

            }
        }


        /// <summary>
        /// Decodes a fixed set of entities with sequential Replace calls, so numeric entities such
        /// as "&amp;#39;" pass through unchanged. For example, "a&amp;lt;b&amp;amp;c" becomes
        /// "a&lt;b&amp;c". A null input throws at the first Replace.
        /// </summary>
        public string contentsReplaceString(string inputString)
        {
            string strReturn = inputString;
            // "&nbsp;" becomes an ordinary space, so repeated non-breaking spaces stay as repeated
            // spaces.
            strReturn = strReturn.Replace("&nbsp;", " ");
            strReturn = strReturn.Replace("&lt;", "<");
            strReturn = strReturn.Replace("&gt;", ">");
            // Replaced after &lt; and &gt;, so "&amp;lt;" becomes "<" rather than "&lt;";
            // reordering changes this result.
            strReturn = strReturn.Replace("&amp;", "&"); // Wrong encoded html = &
            strReturn = strReturn.Replace("&apos;", "'"); // Wrong encoded html = '
            strReturn = strReturn.Replace("&quot;", "\"");// Wrong encoded html = "
            return strReturn;
        }

        /// <summary>
        /// Sends the status text when the editor loses focus. A null EditValue makes ToString throw
        /// a NullReferenceException.
        /// </summary>
        private void textEdit_today_Leave(object sender, EventArgs e)
        {
            this.RequestMyUserInfoChange(textEdit_today.EditValue.ToString());
        }

        public int presenceGroupCount()
        {
            return this.cmucPresence.Groups.Count;
        }

        /// <summary>
        /// Always one less than presenceGroupCount, so it returns -1 when there are no groups.
        /// </summary>
        public int detailGroupCount()
        {
            return this.cmucPresence.Groups.Count - 1;
        }

        /// <summary>
        /// The "as" cast yields null when sender is not an FrmIStart, and that null is passed on
        /// unchanged.
        /// </summary>
        private void istart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // I'start form closed
            RemoveIStartForm(sender as Form.IStart.FrmIStart);
        }

        private void isms_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the closed FrmiSMS from tracking. A sender of another type reaches
            // RemoveISmsForm as null.
            RemoveISmsForm(sender as Form.Common.FrmiSMS);
        }

        /// <summary>
        /// isOutlookRunning blocks a second Open while one is still in progress. It is set before
        /// the worker starts and cleared on the worker thread once Open returns.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            CloseFormDialPad();
            if (isOutlookRunning)
            {
                MessageBox.Show(m_msg_main_email_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            isOutlookRunning = true;
            // Open runs on a separate thread, so the click handler returns at once and the UI
            // stays responsive during the call.
            Thread workerThread = new Thread(delegate()
            {
                this.EmailProvider.Open(null);
                this.isOutlookRunning = false;
            });
            workerThread.Start();
        }

        /// <summary>
        /// Returns true only if the SIP/CTI task and the chat-server task both report true and all
        /// three tasks finish within CTI_CLOSESERVER_TIMEOUT milliseconds. The Bluetooth task is
        /// waited for, but its outcome does not enter the result.
        /// </summary>
        public bool CMUC_LogOut(bool isNetworkError = false)
        {
            try
            {
                LOG.Info("CMUC_LogOut step.1");

                // DestroyBlueTooth runs on the thread pool, in parallel with the two service
                // shutdowns below.
                var bluetoothTask = Task.Factory.StartNew(DestroyBlueTooth);

                LOG.Info("CMUC_LogOut step.2");

                // On the SIP path, success needs UseNexusLib set, a non-null SIP_NUMBER and
                // UnRegister returning 0. In every other SIP case bLogout stays false, which makes
                // the whole logout report false.
                Task<bool> ctiServiceWithSipStackTask = Task.Factory.StartNew<bool>(() =>
                {
                    bool bLogout = false;

                    try
                    {
                        LOG.Info("CMUC_LogOut step.3");

                        if (IsCallServiceSIP)
                        {
                            if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                            {
                                if (m_cmucUser_info.SIP_NUMBER != null)
                                {
                                    bLogout = this.regControler.UnRegister() == 0;
                                }
                            }
                        }
                        else
                        {
                            // A null ctiService leaves bLogout false, so the CTI path then reports
                            // failure.
                            if (this.ctiService != null)
                            {
                                LOG.Info("CMUC_LogOut step.12");
                                // Register CTI Event
                                this.ctiService.onStackEvent -= new System.EventHandler<CMUC.NexusLib.StackEventArgs>(this.sipService_onStackEvent);
                                this.ctiService.onInviteEvent -= new System.EventHandler<CMUC.NexusLib.InviteEventArgs>(this.sipService_onInviteEvent);
                                this.ctiService.onRegistrationEvent -= new System.EventHandler<CMUC.NexusLib.RegistrationEventArgs>(this.sipService_onRegistrationEvent);



                                // CloseServer runs after the three handlers are removed, so events
                                // raised while closing no longer reach this form. Only a return
                                // value of 1 counts as success.
                                int closeReslut = ctiService.CloseServer(CTI_CLOSESERVER_TIMEOUT);

                                LOG.Info("CMUC_LogOut step.13");

                                // 접속은 결과값의 여부와 관계 없이 SERVER의 로그아웃을 보냈다는데 의미가 있음.
                                bLogout = (closeReslut == 1);
                                LOG.InfoFormat("CTI Service CloseServer. Result=[{0}]", bLogout);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are turned into a false result, so this task never faults and
                        // its Result can be read safely below.
                        bLogout = false;

                        LOG.Warn("SIP/CTI Service Logoff Fail.", ex);
                    }

                    return bLogout;
                });

                Task<bool> dorrotraServiceTask = Task.Factory.StartNew<bool>(() =>
                {
                    bool bLogout = false;

                    try
                    {
                        LOG.Info("CMUC_LogOut step.14");

                        // The CMUC handlers and the connection delegate are detached before
                        // CloseServer, so no callbacks reach the form while the connection closes.
                        if (this.m_dorroTra != null)
                        {
                            //CMUC 이벤트 핸들러를 제거
                            this.UnregistCMUCEventHandler();
                            this.m_dorroTra.m_Connect.xmppDelegate -= new global::dorroTra.Connection.XmppDelegate(this.XmppMainConnectionEvent);


                            LOG.Info("CMUC_LogOut step.15");

                            // CMUC service
                            bLogout = this.m_dorroTra.CloseServer();
                            LOG.InfoFormat("CMUC CloseServer. Result=[{0}]", bLogout);
                        }

                        // Overwrites the CloseServer result, so this task reports true whenever no
                        // exception is thrown, including when m_dorroTra is null or CloseServer
                        // returned false.
                        bLogout = true;
                    }
                    catch (Exception ex)
                    {
                        LOG.Error("CMUC CloseServer Exception", ex);
                        bLogout = false;
                    }
                    return bLogout;
                });

                // Stops and disposes the sound service through a synchronous Invoke onto the UI
                // thread. When CMUC_LogOut is already running on the UI thread, Invoke runs the
                // delegate directly. This step is outside the three tasks and their timeout.
                if (this.soundService != null)
                {
                    LOG.Info("CMUC_LogOut step.16");

                    this.Invoke(new System.Action(() =>
                    {
                        try
                        {
                            LOG.Info("CMUC_LogOut step.17");

                            this.soundService.StopAll();

                            LOG.Info("CMUC_LogOut step.18");

                            this.soundService.Dispose();
                            LOG.Info("CMUC_LogOut step.19");


                            // LogOut 후 로그인창에서 Exception 발생으로 인해 null 설정
                            this.soundService = null;
                        }
                        catch (Exception ex)
                        {
                            // Sound errors are only logged and do not affect the logout result. If
                            // Dispose throws, soundService is not set to null.
                            LOG.Error("soundService Exception", ex);
                        }
                    }));
                }


                try
                {
                    LOG.Info("Waiting For all service stop....");

                    // 무한대기 조건 수정
                    if (!Task.WaitAll(new[] { bluetoothTask, ctiServiceWithSipStackTask, dorrotraServiceTask }, CTI_CLOSESERVER_TIMEOUT))
                    {

                        LOG.Info("CMUC_LogOut step.20");


                        // Reached when any task is still running after CTI_CLOSESERVER_TIMEOUT
                        // milliseconds. The unfinished tasks are not cancelled and keep running in
                        // the background while false is returned.
                        return false;
                    }
                }
                catch (AggregateException e)
                {
                    // WaitAll throws AggregateException when a task faulted. The two service tasks
                    // catch their own errors, so this mostly covers DestroyBlueTooth. After
                    // logging, execution goes on to read the service results.
                    LOG.Error("Logout Exception", e);
                }
                finally
                {
                    // Logged on every exit from the wait, including the timeout return.
                    LOG.Info("All service Stopped");
                }

                LOG.Info("CMUC_LogOut step.21");


                // Starts from true and ANDs in both results. For example, CTI true and chat false
                // gives false. Result does not block here because the tasks have already
                // completed.
                bool bLogoutResult = true;
                bLogoutResult &= ctiServiceWithSipStackTask.Result;

                LOG.Info("CMUC_LogOut step.22");

                bLogoutResult &= dorrotraServiceTask.Result;

                LOG.Info("CMUC_LogOut step.23");


                return bLogoutResult;
            }
            catch (Exception ex)
            {
                // Any unexpected exception becomes false, so callers get a result instead of an
                // exception.
                LOG.Error("CMUC_LogOut Exception", ex);
                return false;
            }
        }

        /// <summary>
        /// Maps the bool to LogoutResults. The catch here is a second layer, since CMUC_LogOut
        /// already returns false rather than throwing.
        /// </summary>
        private LogoutResults Logout(bool isNetworkError = false)
        {
            try
            {
                LOG.Info("Logout Start.");

                bool bLogoutResult = this.CMUC_LogOut(isNetworkError);

                LOG.InfoFormat("Logout Completed. Result=[{0}]", bLogoutResult);

                return bLogoutResult ? LogoutResults.Success : LogoutResults.Fail;
            }
            catch (Exception ex)
            {
                LOG.Error("Logout Fail.", ex);
                return LogoutResults.Fail;
            }
        }

        /// <summary>
        /// Tears down in a fixed order: iStart forms, the other sub-forms, the SIP register monitor
        /// thread, logout, this form, and last the handoff to the login form. The call is first
        /// moved onto the UI thread.
        /// </summary>
        public void CloseBySystemError(LogoutReason logoutReason = LogoutReason.Error, string errorMessage = null)
        {
            try
            {
                // If InvokeRequired or Invoke throws, for instance once the handle is gone, the
                // method returns and this call does no teardown.
                if (InvokeRequired)
                {
                    Invoke(new Action<LogoutReason, string>(CloseBySystemError), logoutReason, errorMessage);
                    return;
                }
            }
            catch
            {
                // InvokeRequired 호출 오류 무시.
                return;
            }

            // Read before Logout runs, so the login form receives the presence that was held when
            // the error occurred.
            string currentIMPresence = UserInfo.PRESENCE_IM;

            LOG.FatalFormat("CloseBySystemError Reason=[{0}] ErrorMessage=[{1}] currentIMPresence=[{2}]", logoutReason, errorMessage, currentIMPresence);


            LogoutResults logoutResult;


            // I'start or subforms
            lock (iStartFormListLocker)
            {
                try
                {
                    foreach (Form.IStart.FrmIStart iStartForm in m_iStartFormList)
                    {
                        // The handler is detached first, so closing the form does not run
                        // RemoveIStartForm and change m_iStartFormList during the foreach.
                        iStartForm.FormClosed -= istart_FormClosed;

                        // Each iStart form is told whether the reason was a network error, so it
                        // can close accordingly.
                        iStartForm.CloseBySystemError(logoutReason == LogoutReason.NetworkError);
                    }
                }
                catch
                {

                }
                // Runs even when a form's close throws. The empty catch ends the loop early, and
                // any forms not yet reached are dropped from the list without being closed.
                m_iStartFormList.Clear();
            }


            // By now m_iStartFormList is empty, so CloseAllSubForms only closes the fixed
            // sub-forms.
            CloseAllSubForms();


            // Sets the stop flag and polls every BLUE_THREAD_SLEEP milliseconds. The loop has no
            // timeout, so the UI thread waits until the monitor thread sees
            // isRegisterMonitoringStop and ends.
            if ((this.threadSipRegisterMonitoring != null) &&
                (this.threadSipRegisterMonitoring.IsAlive))
            {
                this.isRegisterMonitoringStop = true;


                // 종료할 때까지 대기.
                while (threadSipRegisterMonitoring.IsAlive)
                {
                    Thread.Sleep(BLUE_THREAD_SLEEP);
                }
            }


            // Logout runs only after the register monitor has stopped, so that thread no longer
            // acts on the SIP stack while it is torn down.
            logoutResult = Logout(logoutReason == LogoutReason.NetworkError);
            

            // Logout 후 선처리
            this.FormClosing -= FrmMain_FormClosing;
            // FrmMain_FormClosing is detached first, so this Close skips the exit confirmation and
            // its second Logout, which would otherwise set e.Cancel and keep the form open.
            this.Close();

            // The login form receives the reason, the logout result, the earlier presence, the
            // message and changedPresenceByUser.
            m_frmLogin.CloseByLogout(logoutReason, logoutResult, currentIMPresence, errorMessage, changedPresenceByUser);

            // 다른 스레드에 대해 대기.
            doXmppMainConnectionEventHandliing = false;
        }

        /// <summary>
        /// iStart forms get CloseByLogout here, unlike the system-error path. Each of the fixed
        /// sub-forms is closed only if its field is non-null.
        /// </summary>
        private void CloseAllSubForms()
        {
            lock (iStartFormListLocker)
            {
                try
                {
                    foreach (Form.IStart.FrmIStart iStartForm in m_iStartFormList)
                    {
                        iStartForm.FormClosed -= istart_FormClosed;

                        iStartForm.CloseByLogout();
                    }
                    // Clear sits inside the try, so an exception from any form's close skips it
                    // and leaves the list as it was.
                    m_iStartFormList.Clear();
                }
                catch
                {

                }
            }

            //서브폼 종료하기
            //Notice
            if ((this.frmNotice != null))
            {
                this.frmNotice.Close();
            }

            if ((this.frmOption != null))
            {
                this.frmOption.Close();
            }

            //Schedule
            if ((this.frmSchedule != null))
            {
                this.frmSchedule.Close();
            }

            //Storage
            if ((this.frmStorage != null))
            {
                this.frmStorage.Close();
            }

            //Task
            if ((this.frmTask != null))
            {
                this.frmTask.Close();
            }

            //"전체사원주소록
            if ((this.frmViewDetail != null))
            {
                this.frmViewDetail.Close();
            }

            //"부서주소록
            if ((this.frmViewDetail2 != null))
            {
                this.frmViewDetail2.Close();
            }

            //"개인주소록
            if ((this.frmPrivateAddr != null))
            {
                this.frmPrivateAddr.Close();
            }
        }

        /// <summary>
        /// Never lets the close go ahead itself: every path that reaches the end sets e.Cancel. The
        /// actual exit is deferred to timer2, which gets the logout result and "CloseByExit"
        /// through its Tag.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Allows monitor power-down again if sleep mode had been disabled.
            if (CMUC.Class.Common.SleepModeControl.isAllowSleepMode == false)
            {
                CMUC.Class.Common.SleepModeControl.AllowMonitorPowerdown();
            }

            // 레지스터 상태 모니터링 멈춤.
            this.isRegisterMonitoringStop = true;
            string closeMsg;

            // Only a user close asks for confirmation. Other close reasons skip straight to
            // sub-form closing and logout.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (TopMostMessageBox.TopMostMessageBox.Show(m_msg_main_loginout_0004, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // CheckForiStartListCanClose returns false together with a message when the
                    // exit has to be blocked. The form then stays open.
                    if (CheckForiStartListCanClose(out closeMsg) == false)
                    {
                        MessageBox.Show(closeMsg, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }

            CloseAllSubForms();

            var logoutResult = Logout(); 


            // Set after Logout has returned.
            bLogoutflag = true;

            // 종료상태에서 다른 쓰레드에서 Invoke가 오류를 일으키므로 constructor에서 했던 것 처럼 대기상태로 만들어 맞춰줍니다.
            this.timer2.Interval = BLUE_THREAD_SLEEP;
            // timer2's handler receives an object array holding the LogoutResults value and the
            // string "CloseByExit".
            this.timer2.Tag = new object[] { logoutResult, "CloseByExit" };
            this.timer2.Start();

            e.Cancel = true;
        }

        /// <summary>
        /// Releases audio, timers, the activity monitor and child windows inside a try that
        /// swallows every exception. It then saves the last login ID, the presence and the window
        /// geometry, and finally disconnects the CRM component.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this.IsCallServiceSIP)
                {
                    if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                    {
                        // The Nexus audio cleanup runs only on the SIP path with UseNexusLib set.
                        NexusVoipLib.NexusVoipLibApi.nexusApiSetAudioCleanup();
                        LOG.Debug("Nexus Lib SetAudioCleanup()");
                    }
                }

                // Each timer is stopped before it is disposed, so no tick fires during teardown.
                timerSchedulerAlarm.Stop();
                mainBottomNoticeTextMovingTimer.Enabled = false;

                timerSchedulerAlarm.Dispose();
                mainBottomNoticeTextMovingTimer.Dispose();

                userActivityMonitor.Dispose();

                // The field is set to null after Close, so later null checks treat the dial window
                // as gone.
                if (this.frmiDial != null)
                {
                    this.frmiDial.Close();
                    this.frmiDial = null;
                }

                if (this.frmQuickMenu != null)
                {
                    this.frmQuickMenu.Close();
                    this.frmQuickMenu = null;
                }
            }
            catch { }

            //31.05.2016 INI 파일에 로그인한 사용자 ID 및 종료 시점 사용자 상태 정보 기록
            iniControl.set_iniProfileStringINI("LAST_LOGIN_ID", this.m_cmucUser_info.USER_ID, "UC");
            // The presence current at close is stored under USER_INFO/USER_STATUS_INFO.
            iniControl.set_userOptionString("USER_INFO", "USER_STATUS_INFO", this.m_cmucUser_info.PRESENCE_IM, this.userOptionINI_path);

            // RestoreBounds holds the normal-state bounds, so a minimized or maximized window
            // saves its restored position and size, not the minimized placement or the full-screen
            // size.
            if (this.WindowState == FormWindowState.Minimized || this.WindowState == FormWindowState.Maximized)
            {
                iniControl.set_iniProfileStringINI("INITIAL_WINDOW_LOCATION", base.RestoreBounds.Location.ToString(), "UC");
                iniControl.set_iniProfileStringINI("INITIAL_WINDOW_SIZE", base.RestoreBounds.Size.ToString(), "UC");
            }
            else
            {
                // Point and Size are saved with ToString, in the text form {X=..,Y=..} and
                // {Width=..,Height=..}.
                iniControl.set_iniProfileStringINI("INITIAL_WINDOW_LOCATION", this.Location.ToString(), "UC");
                iniControl.set_iniProfileStringINI("INITIAL_WINDOW_SIZE", this.Size.ToString(), "UC");
            }

            // Disposing the NotifyIcon removes it from the notification area.
            notifyIcon.Dispose();

            if (!bIsJalbeTra)
            {
                // CRM Mondago 종료
                try
                {
                    // Disconnect is called only when IsInstalled returns 1. Any exception is
                    // logged and closing continues.
                    if (Contacts32Dll.IsInstalled() == 1)
                    {
                        Contacts32Dll.Disconnect();
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal("FrmMain_FormClosed Use CRM Exception", ex);
                }
            }

            LOG.Debug("====================================================");
            LOG.Debug("================= Main Form Closed =================");
            LOG.Debug("====================================================");
        }

        /// <summary>
        /// If e is not a MouseEventArgs, the cast yields null and nothing happens. Only a
        /// left-button double click shows the window.
        /// </summary>
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;
            if (me != null && me.Button == MouseButtons.Left)
            {
                this.Visible = true;
                this.SetForeground();
            }
        }

        /// <summary>
        /// Makes the hidden window visible and brings it to the front.
        /// </summary>
        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            this.SetForeground();
        }

        private void toolStripMenuItemLogout_Click(object sender, EventArgs e)
        {
            // The tray menu reuses the main menu's logout handler, so both take the same path.
            this.tsmiLogOut_Click(sender, e);
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Exit from the tray goes through the main menu's close handler.
            this.tsmiClose_Click(sender, e);
        }

        /// <summary>
        /// On the SIP path, the first RV_YES turns DND on and the second argument follows
        /// isUsingMADN. Without UseNexusLib nothing is sent. The CTI path calls SetDnd(true) and
        /// logs only when it succeeds.
        /// </summary>
        private void contMenuCallStatusSetDND_Click(object sender, EventArgs e)
        {
            if (IsCallServiceSIP)
            {
                if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                {
                    if (!this.isUsingMADN)
                    {
                        this.subControler.SubscriptionDND(NexusSipLib.RvBool.RV_YES, NexusSipLib.RvBool.RV_NO);
                    }
                    else
                    {
                        this.subControler.SubscriptionDND(NexusSipLib.RvBool.RV_YES, NexusSipLib.RvBool.RV_YES);
                    }
                }
            }
            else
            {
                if (BrabeVan.AVSession.SetDnd(true))
                {
                    LOG.Info("contMenuCallStatusReleaseDND_Click CTI## Dnd Success");
                }
            }
        }

        /// <summary>
        /// Mirrors the set handler with RV_NO as the first argument, and SetDnd(false) on the CTI
        /// path.
        /// </summary>
        private void contMenuCallStatusReleaseDND_Click(object sender, EventArgs e)
        {
            if (IsCallServiceSIP)
            {
                if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                {
                    if (!this.isUsingMADN)
                    {
                        this.subControler.SubscriptionDND(NexusSipLib.RvBool.RV_NO, NexusSipLib.RvBool.RV_NO);
                    }
                    else
                    {
                        this.subControler.SubscriptionDND(NexusSipLib.RvBool.RV_NO, NexusSipLib.RvBool.RV_YES);
                    }
                }
            }
            else
            {
                if (BrabeVan.AVSession.SetDnd(false))
                {
                    LOG.Info("contMenuCallStatusReleaseDND_Click CTI## Dnd Success");
                }
            }
        }

        /// <summary>
        /// In bIsJalbeTra mode, clearing the tray box while its button shows the "set" label calls
        /// SetIntiForwardNum(""). That refills both boxes with the user's MobilePhone whenever it
        /// is non-empty.
        /// </summary>
        private void contMenuCallStatusSetForwardDetailTrayIcon_TextChanged(object sender, EventArgs e)
        {
            // 엔터키를 누르지않고 트레이아이콘 메뉴를 닫을때 prefwardNum이 빈 문자열이 되게 설정
            if (String.IsNullOrEmpty(this.contMenuCallStatusSetForwardDetailTrayIcon.Text) && this.contMenuCallStatusSetForwardDetailTrayIcon.ButtonText.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_setting")))
            {
                if (this.bIsJalbeTra)
                    SetIntiForwardNum("");
            }
        }

        /// <summary>
        /// In bIsJalbeTra mode an empty forwardNum loads MobilePhone from MA_USERS, while a
        /// non-empty one sets both boxes to it.
        /// </summary>
        private void SetIntiForwardNum(string forwardNum = "")
        {
            DataRow[] dr;

            if (this.bIsJalbeTra)
            {
                // 전화 수신 착신 전환 팝업창 값 셋팅
                // 착신전환으로 설정된 번호 셋팅
                if (String.IsNullOrEmpty(forwardNum))
                {
                    // Single quotes are doubled for the DataTable filter and a null USER_ID
                    // becomes "". For example, O'Neil gives the filter User_Id='O''Neil'.
                    dr = m_dsMaster.Tables["MA_USERS"].Select(String.Format("User_Id='{0}'",
                            (UserInfo.USER_ID ?? "").Replace("'", "''")));
                    if (dr.Length > 0)
                    {
                        // With no matching row or an empty MobilePhone, both boxes keep their
                        // current text.
                        if (!String.IsNullOrEmpty(dr[0]["MobilePhone"].ToString()))
                        {
                            contMenuCallStatusSetForwardDetail.Text = dr[0]["MobilePhone"].ToString();
                            contMenuCallStatusSetForwardDetailTrayIcon.Text = dr[0]["MobilePhone"].ToString();

                            if (String.IsNullOrEmpty(this.contMenuCallStatusSetForwardDetail.Text))
                            {
                                this.contMenuCallStatusSetForwardDetail.Text = dr[0]["MobilePhone"].ToString();
                            }

                            if (String.IsNullOrEmpty(this.contMenuCallStatusSetForwardDetailTrayIcon.Text))
                            {
                                this.contMenuCallStatusSetForwardDetailTrayIcon.Text = dr[0]["MobilePhone"].ToString();
                            }
                        }
                    }
                }
                else
                {
                    // A chained assignment sets both boxes to the same number.
                    this.contMenuCallStatusSetForwardDetail.Text = this.contMenuCallStatusSetForwardDetailTrayIcon.Text = forwardNum;
                }
            }
            else
            {
                // Outside bIsJalbeTra both boxes take forwardNum as given, so an empty argument
                // clears them.
                this.contMenuCallStatusSetForwardDetail.Text = this.contMenuCallStatusSetForwardDetailTrayIcon.Text = forwardNum;
            }
        }

        /// <summary>
        /// Same rule as the tray version, applied to the context-menu box.
        /// </summary>
        private void contMenuCallStatusSetForwardDetail_TextChanged(object sender, EventArgs e)
        {
            // 엔터키를 누르지않고 트레이아이콘 메뉴를 닫을때 prefwardNum이 빈 문자열이 되게 설정
            if (String.IsNullOrEmpty(this.contMenuCallStatusSetForwardDetail.Text) && this.contMenuCallStatusSetForwardDetail.ButtonText.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_setting")))
            {
                if (this.bIsJalbeTra)
                    SetIntiForwardNum("");
            }
        }

        /// <summary>
        /// The key first goes to plus_KeyDown. The "as" cast passes null when sender is not a
        /// TextBox.
        /// </summary>
        private void contMenuCallStatusSetForwardDetail_TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            plus_KeyDown(sender as TextBox, e);

            // Key Event 숫자타입
            ValidationCheck.CheckInputDialNumber(sender, e);
        }

        /// <summary>
        /// The action depends on ButtonText compared with the localized "set" and "release"
        /// strings. Any other text does nothing except close the menus in finally.
        /// </summary>
        private void contMenuCallStatusSetForwardDetail_ButtonClick(object sender, EventArgs e)
        {
            ToolStripTextBoxAndButton btn = sender as ToolStripTextBoxAndButton;

            if (btn == null)
                return;

            try
            {
                string sForwardingNumber = btn.Text.Trim();

                // 착신전환 설정
                if (btn.ButtonText == MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_setting"))
                {
                    // Empty or whitespace-only input shows a message and returns before any
                    // service is called.
                    if (String.IsNullOrWhiteSpace(sForwardingNumber))
                    {
                        MessageBox.Show(m_msg_main_call_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // A number rejected by CheckDialPadCallNumber clears both boxes and returns
                    // without a message. The finally block still closes the menus.
                    if (!ValidationCheck.CheckDialPadCallNumber(sForwardingNumber, 23))
                    {
                        this.contMenuCallStatusSetForwardDetail.Text = this.contMenuCallStatusSetForwardDetailTrayIcon.Text = "";

                        return;
                    }

                    // The SIP path sends an immediate-forward subscription with the number; its
                    // last argument follows isUsingMADN. Without UseNexusLib nothing is sent.
                    if (IsCallServiceSIP)
                    {
                        if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                        {
                            if (!this.isUsingMADN)
                            {
                                this.subControler.SubscriptionFWD(
                                    NexusSipLib.RvBool.RV_YES,
                                    NexusSipLib.CallforwordType.FWD_IMMEDIATE,
                                    sForwardingNumber, NexusSipLib.RvBool.RV_NO);
                            }
                            else
                            {
                                this.subControler.SubscriptionFWD(
                                    NexusSipLib.RvBool.RV_YES,
                                    NexusSipLib.CallforwordType.FWD_IMMEDIATE,
                                    sForwardingNumber, NexusSipLib.RvBool.RV_YES);
                            }
                        }
                    }
                    else
                    {
                        // The CTI path turns forwarding on with the trimmed number and logs only
                        // when it succeeds.
                        if (BrabeVan.AVSession.SetForward(true, sForwardingNumber))
                        {
                            LOG.Info("contMenuCallStatusSetForwardDetail_ButtonClick CTI## Forward Set Success");
                        }
                    }
                }
                // 착신전환 해제
                else if (btn.ButtonText == MultiLanguageUtil.m_ResourceManager.GetString("text_forwarding_release")) // "해제"
                {
                    // Release sends an empty number with RV_NO, again with the last argument
                    // following isUsingMADN.
                    if (IsCallServiceSIP)
                    {
                        if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                        {
                            if (!this.isUsingMADN)
                            {
                                this.subControler.SubscriptionFWD(
                                    NexusSipLib.RvBool.RV_NO,
                                    NexusSipLib.CallforwordType.FWD_IMMEDIATE,
                                    "", NexusSipLib.RvBool.RV_NO);
                            }
                            else
                            {
                                this.subControler.SubscriptionFWD(
                                    NexusSipLib.RvBool.RV_NO,
                                    NexusSipLib.CallforwordType.FWD_IMMEDIATE,
                                    "", NexusSipLib.RvBool.RV_YES);
                            }
                        }
                    }
                    else
                    {
                        // On the CTI path, release passes EXTENTION_MADN instead of the typed
                        // number.
                        if (BrabeVan.AVSession.SetForward(false, m_cmucUser_info.EXTENTION_MADN))
                        {
                            LOG.Info("contMenuCallStatusSetForwardDetail_ButtonClick CTI## Forward Relese Success");
                        }
                    }
                    // ForwardDNstr is assigned only in the release branch, with the trimmed box
                    // text.
                    ForwardDNstr = sForwardingNumber;
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("contMenuCallStatusSetForwardDetail_ButtonClick Exception", ex);
            }
            finally
            {
                // Runs on every path, including the early returns, so both menus always close
                // after a click.
                contMenuCallStatus.Close();
                this.contextMenuStripNotify.Close();
            }
        }

        /// <summary>
        /// On the SIP path, the call item is shown only while BLA_State's integer value is at or
        /// below IDLE, so this depends on the order of the BLA_STATE enum. Off the SIP path its
        /// visibility is left as it is.
        /// </summary>
        private void contextMenuStripNotify_Opening(object sender, CancelEventArgs e)
        {
            if (IsCallServiceSIP)
            {
                // 전화기 상황이 발신중, 벨소리, 통화중 이면 숨김
                toolStripMenuItemCall.Visible = (int)this.BLA_State <= (int)CMUC.NexusLib.BLA_STATE.IDLE;
            }
        }



        /// <summary>
        /// 대화 상대방 Alarm 설정/해제를 요청
        /// </summary>
        /// <param name="groupuuid"></param>
        /// <param name="notiflag"></param>
        public void RequestChatGroupNoti(string groupuuid, int notiflag)
        {
            // Wraps one FlagInfo in a ucChatGroupNoti and sends it with the "get" verb and no
            // callbacks.
            ucChatGroupNoti req = new ucChatGroupNoti();
            FlagInfo finfo = new FlagInfo();
            finfo.UUID = groupuuid;
            finfo.IsFlag = notiflag;
            req.NotiFlags.FlagInfos.Add(finfo);

            m_dorroTra.SendMsg(dorroTra.RequestClass.MessageVerbType.get, req, null, null);
        }

        /// <summary>
        /// 대화 상대방 Alarm 설정/해제 - DataBase변경 
        /// </summary>
        /// <param name="groupuuid"></param>
        public bool SetChatAlarm(string groupuuid)
        {
            // With no matching row, rows[0] throws IndexOutOfRangeException before EndLoadData is
            // reached. With several matches, only the first row is toggled.
            m_dsMaster.Tables["MA_CHATHISTORY"].BeginLoadData();
            DataRow[] rows = m_dsMaster.Tables["MA_CHATHISTORY"].Select("GroupUUID = '" + (groupuuid ?? "").Replace("'", "''") + "'");

            // Flips the stored flag. For example, true becomes false and the request then carries
            // 0.
            rows[0]["IsAlarmOn"] = ((Boolean)rows[0]["IsAlarmOn"] == true ? false : true);

            bool result = (Boolean)rows[0]["IsAlarmOn"];
            int intResult = result == true ? 1 : 0;

            // The request is sent after the local toggle; m_dorroTra_ReceiveChatGroupNoti applies
            // the flags from the reply only when ResultCode is 0.
            RequestChatGroupNoti(groupuuid, intResult);

            // AcceptChanges marks the edit as committed, so the row does not show as pending.
            m_dsMaster.Tables["MA_CHATHISTORY"].AcceptChanges();
            m_dsMaster.Tables["MA_CHATHISTORY"].EndLoadData();

            return result;
        }

        /// <summary>
        /// Sets the flag to an explicit value: 1 gives true and any other value, 2 for instance,
        /// gives false. It throws like the toggle overload when no row matches.
        /// </summary>
        public void SetChatAlarm(string groupuuid, int notiflag)
        {
            m_dsMaster.Tables["MA_CHATHISTORY"].BeginLoadData();
            DataRow[] rows = m_dsMaster.Tables["MA_CHATHISTORY"].Select("GroupUUID = '" + (groupuuid ?? "").Replace("'", "''") + "'");
            rows[0]["IsAlarmOn"] = (notiflag == 1 ? true : false);
            m_dsMaster.Tables["MA_CHATHISTORY"].AcceptChanges();
            m_dsMaster.Tables["MA_CHATHISTORY"].EndLoadData();
        }

        /// <summary>
        /// Returns false unless exactly one row matches. A non-Boolean IsAlarmOn value makes the
        /// cast throw.
        /// </summary>
        public bool GetChatAlarm(string groupuuid)
        {
            DataRow[] rows = m_dsMaster.Tables["MA_CHATHISTORY"].Select("GroupUUID = '" + (groupuuid ?? "").Replace("'", "''") + "'");
            if (rows == null) return false;
            if (rows.Length != 1) return false;
            return (Boolean)rows[0]["IsAlarmOn"];
        }

        /// <summary>
        /// The work is posted to sc, so the DataTable is updated on that context rather than the
        /// event thread. With any reply code other than "0", nothing is applied and the local
        /// toggle stays as it is.
        /// </summary>
        private void m_dorroTra_ReceiveChatGroupNoti(object source, UCEventArgs args)
        {
            sc.Post(delegate
            {
                //Error가 났으면 원상태로 되돌리기
                if (((dorroTra.ResponseClass.ReceiveChatGroupNoti)args.eventor).Reply.GetReplyCode() == "0")
                {
                    ucChatGroupNoti req = ((dorroTra.ResponseClass.ReceiveChatGroupNoti)args.eventor).Data;

                    foreach (var flaginfo in req.NotiFlags.FlagInfos)
                    {
                        // Each flag from the reply goes through the explicit overload, so 1 turns
                        // the alarm on and any other value turns it off.
                        SetChatAlarm(flaginfo.UUID, flaginfo.IsFlag);
                    }
                }
            }, null);
        }
    }
}
