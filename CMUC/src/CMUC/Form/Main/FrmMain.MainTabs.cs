/*
 * Runs the main window's tab strip and the controls around it. When a tab gains or loses
 * selection, or when new items are reported, it switches the tab's icon between plain, selected
 * and "N"-badged artwork, with bIsJalbeTra choosing the _bc image set, and keeps "new" flags in
 * the user option INI under the NewImg section. mainTabNew sets badges and moves itself onto the
 * UI thread. xtraTabControl1_SelectedPageChanged first restores the page being left, then sets up
 * the page being entered, then adjusts the quick menu. Logout and exit run
 * CheckForiStartListCanClose first, call Logout, and let timer2 finish closing using the result
 * and action stored in its Tag.
 */
#region import

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Windows.Forms;


using CMUC;
using CMUC.Class;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Class.Login;
using CMUC.Controls.Extensions;
using CMUC.Form.Common;
using CMUC.Form.Conference;
using CMUC.Form.Login;
using CMUC.Form.Notice;
using CMUC.Form.Schedule;
using CMUC.Services;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using log4net;

using MouseKeyboardActivityMonitor;


using Newtonsoft.Json.Linq;
using ProtocolTest;


using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;

using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;


using libWhiteboardControl;

using System.Collections.Concurrent;
using DevExpress.XtraScheduler;

#endregion

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, IXmppService
    {
        #region updateMemberIMStatus

        /// <summary>
        /// Adds each member id in the list to the given iStart window's users grid, skipping the
        /// logged-in user's own id, and then updates that window's "IM" top button. A null list
        /// does nothing at all, not even the button update. An empty list still updates the button.
        /// istart is used without a null check, so it must be set whenever the list is non-null.
        /// </summary>
        public void updateMemberIMStatus(System.Collections.Generic.List<string> updateMemberIM, CMUC.Form.IStart.FrmIStart istart)
        {
            if (updateMemberIM != null)
            {
                foreach (string iterate in updateMemberIM)
                {
                    // Both sides are trimmed before comparing, so " abc " and "abc" count as the
                    // same user. The id passed to the grid is also the trimmed form.
                    if (UserInfo.USER_ID.Trim() != iterate.Trim())
                    {
                        istart.AddGridUsersEntry(iterate.Trim(), true, false);
                    }
                }
                istart.UpdateTopButton("IM", true);
            }
        }//end updateMemberIMStatus

        #endregion

        #region mainTabNewLoginCheck


        /// <summary>
        /// Restores "N" badges from the NewImg flags stored in the user option INI. CALLHISTORY_NEW
        /// badges the History tab, SCHEDULER_NEW badges the schedule button and ISMS_NEW badges the
        /// file button. Only the exact string "YES" turns a badge on. Any other value leaves the
        /// current image as it is.
        /// </summary>
        public void mainTabNewLoginCheck()
        {
            //채팅
            if (CMUC.DefineClass.INI.iniControl.get_userOptionString("NewImg", "IPOSTIT_NEW", userOptionINI_path) == "YES")
            {
            }
            //통화이력
            if (CMUC.DefineClass.INI.iniControl.get_userOptionString("NewImg", "CALLHISTORY_NEW", userOptionINI_path) == "YES")
            {
                // The restored History badge always uses the unselected-tab artwork. Unlike
                // mainTabNew, it does not check which tab is currently shown.
                if (bIsJalbeTra)
                {
                    xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_new_bc, "N");
                }
                else
                {
                    xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_new, "N");
                }
                xTabHistory.Refresh();
            }
            //스케쥴
            if (CMUC.DefineClass.INI.iniControl.get_userOptionString("NewImg", "SCHEDULER_NEW", userOptionINI_path) == "YES")
            {
                // The mid-menu buttons use the MidMenu variant of the text-in-image helper and
                // SetBackImage. Refresh repaints the button at once instead of waiting for the
                // next paint cycle.
                btnSchedual.SetBackImage = TextInImage.MakeTextInImage_MidMenu(Properties.Resources.top_icon_schedule_new, "N");
                btnSchedual.Refresh();
            }
            //알림
            if (CMUC.DefineClass.INI.iniControl.get_userOptionString("NewImg", "NOTICE_NEW", userOptionINI_path) == "YES")
            {
            }
            //파일서랍
            if (CMUC.DefineClass.INI.iniControl.get_userOptionString("NewImg", "ISMS_NEW", userOptionINI_path) == "YES")
            {
                btnFile.SetBackImage = TextInImage.MakeTextInImage_MidMenu(Properties.Resources.top_icon_storage_new, "N");
                btnFile.Refresh();
            }
            UpdateNotifyTrayIcon(false);
        }



        #endregion

        #region mainTabNew

        /// <summary>
        /// Marks a tab type as having new items. It may be called from any thread. Off the UI
        /// thread it queues itself with BeginInvoke and returns straight away, so the work happens
        /// later on the UI thread. Chat and iPostIt hand the counting to checkUnreadMessageChat and
        /// RequestTaskCount. History draws its badge here and persists the flag. Conference decides
        /// from the two conference nav bars.
        /// </summary>
        private void mainTabNew(MainTabTypes mainTabType, int iNewCnt)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<MainTabTypes, int>(mainTabNew), new object[] { mainTabType, iNewCnt });
            }
            else
            {
                switch (mainTabType)
                {
                    case MainTabTypes.ChatHistory:
                        checkUnreadMessageChat();
                        break;

                    case MainTabTypes.iPostIt:
                        // These same fixed arguments are passed in every call to RequestTaskCount
                        // in this file, including the tab-change handler.
                        RequestTaskCount("0000-00-00", "9999-99-99", "0", "0", "2");
                        break;

                    case MainTabTypes.CallHistory:
                        // The "new" badge uses the selected-tab artwork when History is the
                        // current tab and the plain artwork otherwise. bIsJalbeTra picks the _bc
                        // image set in every branch.
                        if (main_tab.SelectedTabPage != xTabHistory)
                        {
                            if (bIsJalbeTra)
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_new_bc, "N");
                            }
                            else
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_new, "N");
                            }
                        }
                        else
                        {
                            if (bIsJalbeTra)
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_click_new_bc, "N");
                            }
                            else
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_click_new, "N");
                            }
                        }
                        // Writing YES lets mainTabNewLoginCheck restore the badge later. Leaving
                        // or entering the History tab writes NO again.
                        CMUC.DefineClass.INI.iniControl.set_userOptionString("NewImg", "CALLHISTORY_NEW", "YES", userOptionINI_path);
                        UpdateNotifyTrayIcon(false);

                        // The same fixed date strings are used as for the xTabSms tab.
                        RequestiSMSCount("0000-00-00", "9999-99-99");
                        break;

                    case MainTabTypes.Conference:

                        // The badge is drawn only when either conference nav bar has at least one
                        // group. With no groups, the badge is cleared back to the plain or
                        // selected artwork. The tray icon gets true only in the badged branches.
                        // For example, group counts of 0 and 2 give a badge and true, while 0 and
                        // 0 give plain artwork and false.
                        if (main_tab.SelectedTabPage != xTabConf)
                        {
                            if (navBarControlConfVideo.Groups.Count > 0 || navBarControlConfVoice.Groups.Count > 0)
                            {
                                if (bIsJalbeTra)
                                {
                                    xTabConf.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon6_new_bc, "N");
                                }
                                else
                                {
                                    xTabConf.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon6_new, "N");
                                }
                                UpdateNotifyTrayIcon(true);
                            }
                            else
                            {
                                if (bIsJalbeTra)
                                {
                                    xTabConf.Image = Properties.Resources.tab_icon6_bc;
                                }
                                else
                                {
                                    xTabConf.Image = Properties.Resources.tab_icon6;
                                }
                                UpdateNotifyTrayIcon(false);
                            }
                        }
                        else
                        {
                            if (navBarControlConfVideo.Groups.Count > 0 || navBarControlConfVoice.Groups.Count > 0)
                            {
                                if (bIsJalbeTra)
                                {
                                    xTabConf.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon6_click_new_bc, "N");
                                }
                                else
                                {
                                    xTabConf.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon6_click_new, "N");
                                }
                                UpdateNotifyTrayIcon(true);
                            }
                            else
                            {
                                if (bIsJalbeTra)
                                {
                                    xTabConf.Image = Properties.Resources.tab_icon6_click_bc;
                                }
                                else
                                {
                                    xTabConf.Image = Properties.Resources.tab_icon6_click;
                                }
                                UpdateNotifyTrayIcon(false);
                            }
                        }
                        break;
                }
            }
        }



        #endregion

        #region xtraTabControl1_SelectedPageChanged

        /// <summary>
        /// Handles a change of main tab. It clears the presence selection and the organizer, fixes
        /// up the page being left, sets up the page being entered, and then updates the dial pad,
        /// the detail panel and the quick menu. Any exception is logged under "TabChange" and
        /// swallowed, so the steps after the failure are skipped. The finally block still flushes
        /// memory and refreshes the tray icon.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            cmucPresence.ClearSelectedMembers();
            OrganizerClear();

            #region 이전 탭을클릭중인경우

            try
            {
                // Pages are matched by their Name string. A page whose designer name is not listed
                // here gets no icon restore.
                switch (e.PrevPage.Name)
                {
                    case "xTabPresence":
                        if (bIsJalbeTra)
                        {
                            xTabPresence.Image = Properties.Resources.tab_icon1_bc;
                        }
                        else
                        {
                            xTabPresence.Image = Properties.Resources.tab_icon1;
                        }
                        break;
                    case "xTabiPostit":
                        RequestTaskCount("0000-00-00", "9999-99-99", "0", "0", "2");
                        break;
                    case "xTabHistory":
                        // On leaving History, iSMSCount decides the badge, not the stored flag.
                        // For example, a count of 3 keeps the "N" unselected artwork and a count
                        // of 0 shows the plain icon. The flag is set to NO in both cases.
                        if (iSMSCount > 0)
                        {
                            if (bIsJalbeTra)
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_new_bc, "N");
                            }
                            else
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_new, "N");
                            }
                        }
                        else
                        {
                            if (bIsJalbeTra)
                            {
                                xTabHistory.Image = Properties.Resources.tab_icon4_bc;
                            }
                            else
                            {
                                xTabHistory.Image = Properties.Resources.tab_icon4;
                            }
                        }
                        CMUC.DefineClass.INI.iniControl.set_userOptionString("NewImg", "CALLHISTORY_NEW", "NO", userOptionINI_path);
                        break;
                    case "xTabDirectory":
                        if (bIsJalbeTra)
                        {
                            xTabDirectory.Image = Properties.Resources.tab_icon5_bc;
                        }
                        else
                        {
                            xTabDirectory.Image = Properties.Resources.tab_icon5;
                        }
                        StopOrgaizerNotification();
                        break;
                    case "xTabConf":
                        if (navBarControlConfVideo.Groups.Count > 0 || navBarControlConfVoice.Groups.Count > 0)
                        {
                            // mainTabNew is called here on the UI thread, so it runs
                            // synchronously. By this event SelectedTabPage is already the new
                            // page, so it takes its unselected-artwork branch.
                            int iCnt = advBGVconfVoice.DataRowCount + advBGVconfVideo.DataRowCount;
                            mainTabNew(MainTabTypes.Conference, iCnt);
                        }
                        else
                        {
                            if (bIsJalbeTra)
                            {
                                xTabConf.Image = Properties.Resources.tab_icon6_bc;
                            }
                            else
                            {
                                xTabConf.Image = Properties.Resources.tab_icon6;
                            }
                        }
                        break;
                    case "xTabChat":
                        checkUnreadMessageChat();
                        break;
                    case "xTabSms":
                        RequestiSMSCount("0000-00-00", "9999-99-99");
                        break;
                }
                #endregion

                #region 클릭중인탭

                switch (e.Page.Name)
                {
                    case "xTabPresence":
                        if (bIsJalbeTra)
                        {
                            xTabPresence.Image = Properties.Resources.tab_icon1_click_bc;
                        }
                        else
                        {
                            xTabPresence.Image = Properties.Resources.tab_icon1_click;
                        }
                        SetNotificationInFavorites(false);

                        // Empties the temporary member picks so that selections from an earlier
                        // visit do not carry over.
                        cmucPresence.tempselectedMemberList.Clear();
                        break;
                    case "xTabiPostit":
                        RequestTaskCount("0000-00-00", "9999-99-99", "0", "0", "2");
                        break;
                    case "xTabHistory":
                        if (iSMSCount > 0)
                        {
                            if (bIsJalbeTra)
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_click_new_bc, "N");
                            }
                            else
                            {
                                xTabHistory.Image = TextInImage.MakeTextInImage(Properties.Resources.tab_icon4_click_new, "N");
                            }
                        }
                        else
                        {
                            if (bIsJalbeTra)
                            {
                                xTabHistory.Image = Properties.Resources.tab_icon4_click_bc;
                            }
                            else
                            {
                                xTabHistory.Image = Properties.Resources.tab_icon4_click;
                            }
                        }
                        CMUC.DefineClass.INI.iniControl.set_userOptionString("NewImg", "CALLHISTORY_NEW", "NO", userOptionINI_path);

                        // Call history is requested again on every entry to the tab.
                        // bFirstCallHistory becomes true after the first entry.
                        if (!bFirstCallHistory)
                        {
                            RequestCallHistory(false);
                            bFirstCallHistory = true;
                        }
                        else
                        {
                            RequestCallHistory(false);
                        }
                        break;
                    case "xTabDirectory":
                        if (bIsJalbeTra)
                        {
                            xTabDirectory.Image = Properties.Resources.tab_icon5_click_bc;
                        }
                        else
                        {
                            xTabDirectory.Image = Properties.Resources.tab_icon5_click;
                        }
                        organizer_tab_SearchTextRefresh();
                        break;
                    case "xTabConf":
                        if (navBarControlConfVideo.Groups.Count > 0 || navBarControlConfVoice.Groups.Count > 0)
                        {
                            int iCnt = advBGVconfVoice.DataRowCount + advBGVconfVideo.DataRowCount;
                            mainTabNew(MainTabTypes.Conference, iCnt);
                        }
                        else
                        {
                            if (bIsJalbeTra)
                            {
                                xTabConf.Image = Properties.Resources.tab_icon6_click_bc;
                            }
                            else
                            {
                                xTabConf.Image = Properties.Resources.tab_icon6_click;
                            }
                        }
                        break;
                    case "xTabChat":
                        // int.MinValue is the grid's invalid row handle. Together with
                        // ClearSelection, this leaves no chat row focused or selected on entry.
                        advBGVchatHistory.FocusedRowHandle = int.MinValue;
                        advBGVchatHistory.ClearSelection();
                        checkUnreadMessageChat();
                        // ChatListImageReload runs only on the first entry to the Chat tab for the
                        // life of this form.
                        if (!bFirstChatHistory)
                        {
                            ChatListImageReload();
                            bFirstChatHistory = true;
                        }
                        break;
                    case "xTabSms":
                        RequestiSMSCount("0000-00-00", "9999-99-99");
                        break;
                }
                #endregion

                // The dial pad stays open only when History is the page being entered.
                if (!e.Page.Name.Equals("xTabHistory"))
                {
                    CloseFormDialPad();
                }

                xtraTabControl1_PanelDetailView(e.Page.Name);

                #region OutLook 형식

                // With the quick menu enabled, it is shown for Presence, and for Directory only
                // when the organizer sub-tab is "xTabOrg". Otherwise it is hidden, and for
                // Directory the detail panel is closed as well. With the menu disabled, the
                // selection callbacks still run and the menu stays hidden.
                if (DisplayQuickMenu == true)
                {
                    switch (e.Page.Name)
                    {
                        case "xTabPresence":
                            ShowQuickMenu(true);
                            cmucPresence_SelectedMembers(false);
                            break;
                        case "xTabDirectory":
                            if (SelectedOrgTab.Equals("xTabOrg"))
                            {
                                ShowQuickMenu(true);
                                uctreeOrg_SelectedMembers(false);
                            }
                            else
                            {
                                if (panelDetail.Visible)
                                {
                                    panelDetail.Visible = false;
                                }
                                ShowQuickMenu(false);
                            }
                            break;
                        default:
                            ShowQuickMenu(false);
                            break;
                    }
                }
                else
                {
                    switch (e.Page.Name)
                    {
                        case "xTabPresence":
                            cmucPresence_SelectedMembers(false);
                            break;
                        case "xTabDirectory":
                            uctreeOrg_SelectedMembers(false);
                            break;
                    }
                    ShowQuickMenu(false);
                }
                #endregion
            }
            catch (Exception ex)
            {
                LOG.Error("TabChange", ex);
            }
            finally
            {
                // This runs after every tab change, even when the switch steps threw an exception.
                FlushMemory();

                UpdateNotifyTrayIcon(false);
            }
        }



        #endregion

        #region FlushMemory
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

        /// <summary>
        /// Forces a full garbage collection and waits for pending finalizers. On NT-family Windows
        /// it then calls SetProcessWorkingSetSize with -1 for both limits, which asks Windows to
        /// trim as many pages as it can from the process working set.
        /// </summary>
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        #endregion


        #region ChangeMainTab

        /// <summary>
        /// Selects a main tab by page name. Setting SelectedTabPage raises SelectedPageChanged when
        /// the page actually changes, so the icon logic runs there. Only the six listed names are
        /// recognised, and any other name, including "xTabChat", leaves the selection as it is.
        /// With forceShow, a hidden window is shown and brought to the foreground first.
        /// </summary>
        public void ChangeMainTab(string mainTabType, bool forceShow = false)
        {
            if (forceShow)
            {
                if (!Visible)
                {
                    Visible = true;
                }
                this.SetForeground();
            }

            switch (mainTabType)
            {
                case "xTabPresence":
                    main_tab.SelectedTabPage = this.xTabPresence;
                    break;
                case "xTabHistory":
                    main_tab.SelectedTabPage = this.xTabHistory;
                    break;
                case "xTabiPostit":
                    main_tab.SelectedTabPage = this.xTabiPostit;
                    break;
                case "xTabDirectory":
                    main_tab.SelectedTabPage = this.xTabDirectory;
                    // Entering Directory this way always resets the organizer sub-tabs to the
                    // first page.
                    organizer_tab.SelectedTabPageIndex = 0;
                    break;
                case "xTabConf":
                    main_tab.SelectedTabPage = this.xTabConf;
                    break;
                case "xTabSms":
                    main_tab.SelectedTabPage = this.xTabSms;
                    break;
            }
        }

        #endregion

        #region btnChangeView_Click

        /// <summary>
        /// The flag is only read here. When it is true, the call controls are shown, with the video
        /// button depending on IsCallServiceSIP. When it is false, the call controls are hidden and
        /// the scrolling notice label takes their place, starting from the current notice text.
        /// </summary>
        private void btnChangeView_Click(object sender, EventArgs e)
        {
            if (m_buttomMenuNoticeChecked)
            {
                btnDial.Visible = true;
                sButtonBottomCall.Visible = true;
                sButtonBottomVideo.Visible = IsCallServiceSIP;
                panelCallNumber.Visible = true;
            }
            else
            {
                btnDial.Visible = false;
                sButtonBottomCall.Visible = false;
                sButtonBottomVideo.Visible = false;
                panelCallNumber.Visible = false;

                lblNotice.Visible = true;
                lblNotice.Text = mainBottomNoticeText;
                mainBottomNoticeTextMovingTimer.Enabled = true;
            }
        } 
        #endregion

        #region Notification

        /// <summary>
        /// Opens the notice window as a single instance. If frmNotice already exists, it is only
        /// raised. Otherwise a new-count request is sent without waiting for it. Its callback
        /// stores the count in NOTICE_NEW_COUNT and refreshes the bottom text, while the window is
        /// created and shown straight away.
        /// </summary>
        private void lblNotice_Click(object sender, EventArgs e)
        {
            CloseFormDialPad();

            if (frmNotice != null)
            {
                // Setting TopMost to true and then false raises the window above others without
                // leaving it pinned on top.
                frmNotice.TopMost = true;
                frmNotice.TopMost = false;
                return;
            }

            noticeService.RequestNewNoticeCount((newNoticeCount, ex) =>
            {
                CMUC.DefineClass.INI.iniControl.set_userOptionString("NewImg", "NOTICE_NEW_COUNT", newNoticeCount.ToString(), userOptionINI_path);
                SetMainBottomNoticeText(newNoticeCount);
            });

            frmNotice = new CMUC.Form.Notice.FrmNotice(m_cmucUser_info.USER_ID, this);
            position_centerBottom_Click(frmNotice);
            frmNotice.TopMost = true;
            frmNotice.TopMost = false;
            frmNotice.Show();
        }

        /// <summary>
        /// Asks how many notices are new, then fills MA_NOTICELIST with the latest ones.
        /// </summary>
        public void RequestNoticeList()
        {
            NoticeCountHandler noticeCountHandler = new NoticeCountHandler();
            noticeCountHandler.mainForm = this;
            // The server-error and empty texts are copied onto the handler before the request is
            // sent.
            noticeCountHandler.NOTICE_SERVER_ERROR_NOTICE_TEXT = m_msg_main_notice_0001;
            noticeCountHandler.NOTICE_EMPTY_TEXT = m_msg_main_notice_0002;
            noticeService.RequestNewNoticeCount(noticeCountHandler.OnNewNoticeCount);
        }

        /// <summary>
        /// The bottom bar runs the subjects of the listed notices; the notice button shows the
        /// count of new ones.
        /// </summary>
        public void SetMainBottomNoticeText(int newNoticeCount)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int>(SetMainBottomNoticeText), newNoticeCount);
                return;
            }

            // Subjects are joined with six spaces between them, so "A" and "B" become "A      B".
            // If MA_NOTICELIST has no rows, mainBottomNoticeText keeps its earlier value.
            string[] subjects = m_dsMaster.Tables["MA_NOTICELIST"].AsEnumerable().Select(R => R.Field<string>("Subject")).ToArray();
            if (subjects.Length > 0)
                mainBottomNoticeText = string.Join("      ", subjects);
            lblNotice.Text = mainBottomNoticeText;
            // The notice button's badge shows the new-notice count passed in, not the number of
            // listed subjects.
            changeMidMenuImg("noticeMenu", "newNotice", newNoticeCount);
        }

        /// <summary>
        /// Each tick moves the notice text two pixels to the left; once it has run out of the
        /// bar it comes in again from the right.
        /// </summary>
        private void mainBottomNoticeTextMovingTimer_Tick(object sender, EventArgs e)
        {
            mainBottomNoticeTextPosition -= 2;
            lblNotice.Invalidate();
        }

        private void lblNotice_Paint(object sender, PaintEventArgs e)
        {
            Size textSize = TextRenderer.MeasureText(lblNotice.Text, lblNotice.Font);
            // The text wraps once its right edge has passed the left edge. For example, with text
            // 300 px wide and a label 200 px wide, an even position counts down to -302, the first
            // value below -300, and then jumps to 200.
            if (mainBottomNoticeTextPosition < -textSize.Width)
                mainBottomNoticeTextPosition = lblNotice.Width;
            // The y offset centres the measured text vertically in the label.
            TextRenderer.DrawText(e.Graphics, lblNotice.Text, lblNotice.Font, new Point(mainBottomNoticeTextPosition, (lblNotice.Height - textSize.Height) / 2), lblNotice.ForeColor);
        }

        /// <summary>
        /// The text stands still while the pointer rests on it, so that it can be read.
        /// </summary>
        private void lblNotice_MouseHover(object sender, EventArgs e)
        {
            mainBottomNoticeTextMovingTimer.Enabled = false;
        }

        /// <summary>
        /// Scrolling resumes when the pointer leaves, so scrolling pauses only while the pointer is
        /// over the label.
        /// </summary>
        private void lblNotice_MouseLeave(object sender, EventArgs e)
        {
            mainBottomNoticeTextMovingTimer.Enabled = true;
        }

        #endregion

        #region CheckForiStartListCanClose
        /// <summary>
        /// Decides whether calls and sharing allow logout or exit. It scans the iStart list under
        /// iStartFormListLocker. It returns false with a localised reason at the first rule that
        /// fails: first any held session or a HOLDING_RETRIEVE_REQUEST dialing status, then any
        /// iStart with a non-blank share mode. With no such state it returns true and reason stays
        /// null.
        /// </summary>
        public bool CheckForiStartListCanClose(out string reason)
        {
            reason = null;
            // hold 중인 iStart가 존재하는 경우
            lock (iStartFormListLocker)
            {
                if (m_iStartFormList.Any(iS => iS.SessionCurrent != null && iS.SessionCurrent.IsHeld) || DialingStatus == DIALING_STATUS.HOLDING_RETRIEVE_REQUEST)
                {
                    reason = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_hangup_during_hold");
                    return false; // 창 닫기 중지
                }

                // 공유 모드인 iStart가 존재하는 경우
                if (m_iStartFormList.Any(iS => !string.IsNullOrWhiteSpace(iS.m_IStartShareMode)))
                {
                    reason = MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_quit_during_sharing_use");
                    return false; // 창 닫기 중지
                }
            }

            return true; // 창 닫기 계속 진행
        }
        #endregion
        private void btnMenu_Click(object sender, EventArgs e)
        {
            CloseFormDialPad();

            // The menu opens just below the button, with its left edge lined up with the button's.
            contMenuTitlebar.Show(btnMenu, 0, btnMenu.Size.Height);
        }

        /// <summary>
        /// Keeps the server-address window to one instance by searching Application.OpenForms for
        /// its Name and activating the match. Unlike the other sub-windows, it is not kept in a
        /// field.
        /// </summary>
        private void tsmiServerIpChage_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Form frm1 in Application.OpenForms)
            {
                if (frm1.Name == "FrmServerIpSetting")
                {
                    frm1.Activate();
                    return;
                }
            }

            FrmServerIpSetting frmServerIpSetting = new Common.FrmServerIpSetting("main", null, this);
            frmServerIpSetting.Show();
        }


       

        #region LogoutProcess
        /// <summary>
        /// Finishes a logout or exit after the BLUE_THREAD_SLEEP delay. The timer stops first, so
        /// the tick acts only once. Tag must hold the LogoutResults and the action name, as set by
        /// the logout and exit handlers. FrmMain_FormClosing is unhooked before Close so the
        /// closing handler does not run on this path. The result is then passed to the login form.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            if (this.bLogoutflag == true)
            {
                object[] tag = timer2.Tag as object[];
                switch ((string)tag[1])
                {
                    case "CloseByLogout":
                        this.FormClosing -= FrmMain_FormClosing;
                        this.Close();
                        this.m_frmLogin.CloseByLogout(CMUC.Class.Login.LogoutReason.User, (CMUC.Class.Login.LogoutResults)tag[0], UserInfo.PRESENCE_IM,null,true);
                        break;
                    case "CloseByExit":
                        this.FormClosing -= FrmMain_FormClosing;
                        this.Close();
                        this.m_frmLogin.CloseByExit(CMUC.Class.Login.LogoutReason.User, (CMUC.Class.Login.LogoutResults)tag[0]);
                        break;
                    case "CloseBySystemError":
                        
                        break;
                }
            }
        }

        /// <summary>
        /// After the user confirms, logout is cancelled, with nothing closed, if the iStart rules
        /// object or if frmISMS still has files sending or downloading. Otherwise the sub-forms
        /// close, Logout runs at once, and timer2 is armed to close this form with CloseByLogout.
        /// </summary>
        private void tsmiLogOut_Click(object sender, EventArgs e)
        {
            string reason;
            if (TopMostMessageBox.TopMostMessageBox.Show(m_msg_main_loginout_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                if (!CheckForiStartListCanClose(out reason))
                {
                    MessageBox.Show(reason, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                if (frmISMS != null)
                {
                    if (frmISMS.sendFileHash.Count > 0 || frmISMS.downLoadFileHash.Count > 0)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_file_seding_close_after_cancel"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            else
                return;

            CloseAllSubForms();
            CMUC.Class.Login.LogoutResults logoutresult = this.Logout(false);
            this.bLogoutflag = true;
            this.timer2.Interval = BLUE_THREAD_SLEEP;
            this.timer2.Tag = new object[] { logoutresult, "CloseByLogout" };

                this.timer2.Start();
        }

        /// <summary>
        /// Logs out without a confirmation prompt and without the file-transfer check. Only the
        /// iStart rules can stop it, and timer2 then closes the form with CloseByLogout.
        /// </summary>
        public void LogoutProcess()
        {
            string reason;

            if (!CheckForiStartListCanClose(out reason))
            {
                MessageBox.Show(reason, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            CloseAllSubForms();
            CMUC.Class.Login.LogoutResults logoutresult = this.Logout(false);
            this.bLogoutflag = true;
            this.timer2.Interval = BLUE_THREAD_SLEEP;
            this.timer2.Tag = new object[] { logoutresult, "CloseByLogout" };
            this.timer2.Start();
        }
        #endregion

        #region 프로그램 종료
        /// <summary>
        /// Uses the same confirmation and vetoes as logout. It then calls AllowMonitorPowerdown
        /// when sleep mode is not allowed and sets isRegisterMonitoringStop before logging out.
        /// timer2 is armed with CloseByExit instead of CloseByLogout.
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            string reason;
            if (TopMostMessageBox.TopMostMessageBox.Show(m_msg_main_loginout_0004, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                if (!CheckForiStartListCanClose(out reason))
                {
                    MessageBox.Show(reason, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (frmISMS != null)
                {
                    if (frmISMS.sendFileHash.Count > 0 || frmISMS.downLoadFileHash.Count > 0)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_file_seding_close_after_cancel"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            else
                return;

            if (!CMUC.Class.Common.SleepModeControl.isAllowSleepMode)
                CMUC.Class.Common.SleepModeControl.AllowMonitorPowerdown();

            isRegisterMonitoringStop = true;

            CloseAllSubForms();
            CMUC.Class.Login.LogoutResults logoutresult = this.Logout(false);
            this.bLogoutflag = true;
            this.timer2.Interval = BLUE_THREAD_SLEEP;
            this.timer2.Tag = new object[] { logoutresult, "CloseByExit" };
            this.timer2.Start();
        }
        #endregion

        #region 파일 리스트창 열기
        /// <summary>
        /// The storage window is a single instance. An existing one is only raised, and a new one
        /// is placed with leftCenterLine_Click before it is shown.
        /// </summary>
        private void tsmiManageRecods_Click(object sender, EventArgs e)
        {
            if (frmStorage != null)
            {
                frmStorage.TopMost = true;
                frmStorage.TopMost = false;
                return;
            }

            frmStorage = new CMUC.Form.Common.FrmStorage(this);
            leftCenterLine_Click(frmStorage);
            frmStorage.TopMost = true;
            frmStorage.TopMost = false;
            frmStorage.Show();
        }
        #endregion

        #region 옵션창 열기
        /// <summary>
        /// Uses the same single-instance pattern, placing a new option window with
        /// position_centerTop_Click.
        /// </summary>
        private void tsmiOption_Click(object sender, EventArgs e)
        {
            if (frmOption != null)
            {
                frmOption.TopMost = true;
                frmOption.TopMost = false;
                return;
            }
            frmOption = new CMUC.Form.Common.FrmOption(null, this);
            position_centerTop_Click(frmOption);
            frmOption.TopMost = true;
            frmOption.TopMost = false;
            frmOption.Show();

        }
        #endregion

        #region 도움말창 열기
        /// <summary>
        /// Uses the same single-instance pattern for the help window, opened in "main" mode.
        /// </summary>
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            if (frmHelp != null)
            {
                frmHelp.TopMost = true;
                frmHelp.TopMost = false;
                return;
            }
            frmHelp = new CMUC.Form.Login.FrmHelp("main", null, this);
            position_centerTop_Click(frmHelp);
            frmHelp.TopMost = true;
            frmHelp.TopMost = false;
            frmHelp.Show();

        }
        #endregion

        #region btnMini_Click

        private void btnMini_Click(object sender, EventArgs e)
        {
            CloseFormDialPad();
            StopOrgaizerNotification();
            // The flag is set before WindowState changes, so any handler fired by the minimise
            // already sees it.
            bChangeMinToNormal = true;
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        #region btnClose_Click

        /// <summary>
        /// Hides the main window rather than closing it, so the form and its session stay alive.
        /// The quick menu and detail panel are put away first, so they are gone when the window
        /// reappears.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            StopOrgaizerNotification();
            bChangeMinToNormal = true;
            CloseFormDialPad();
            ShowQuickMenu(false);
            if (panelDetail.Visible)
            {
                panelDetail.Visible = false;
            }
            this.Hide();
        }
        #endregion

        #region 일정 로딩 콘트롤

        /// <summary>
        /// Swaps the schedule button for the loading indicator. Refresh paints the indicator at
        /// once, before the rest of the same UI-thread call runs.
        /// </summary>
        public void scheLoadingImg(bool show)
        {
            btnSchedual.Visible = !show;
            scheLoading.Visible = show;

            scheLoading.Refresh();
        }

        #endregion

        #region 일정관리창 열기
        /// <summary>
        /// The schedule manager is a single instance. Raising an existing one also clears the
        /// schedule badge. For a new one, the loading indicator is shown, a finished drag-drop
        /// clears the presence and organizer selections, and Load clears the badge and hides the
        /// indicator. The handlers are attached before Show, so the Load event is not missed.
        /// </summary>
        private void btnSchedual_Click(object sender, EventArgs e)
        {
            CloseFormDialPad();
            if (frmSchedule != null)
            {
                frmSchedule.TopMost = true;
                frmSchedule.TopMost = false;

                changeMidMenuImg("schedulerMenu", "imgScheduler", 0);

                return;
            }

            scheLoadingImg(true);


            frmSchedule = new FrmScheduleManager(this);

            frmSchedule.DragDropCompleted += (S, E) =>
            {
                PresenceAndOrgClear();
            };

            frmSchedule.Load += (ss, ee) =>
            {
                changeMidMenuImg("schedulerMenu", "imgScheduler", 0);
                scheLoadingImg(false);
            };

            leftCenterLine_Click(frmSchedule);
            frmSchedule.Show();
        }
        #endregion

        #region DragDrop
        private void uctree_org_DragOver(object sender, DragEventArgs e)
        {
            // Both drag handlers set the effect to None, so the organizer tree accepts no drops
            // here.
            e.Effect = DragDropEffects.None;

            Point clientPoint = uctreeOrg.PointToClient(new Point(e.X, e.Y));
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = uctreeOrg.CalcHitInfo(new Point(clientPoint.X, clientPoint.Y));
            DevExpress.XtraTreeList.Nodes.TreeListNode dragTargetNode = hitInfo.Node;

            DevExpress.XtraTreeList.Nodes.TreeListNode dragNode = uctreeOrg.FocusedNode;

            if (dragTargetNode == null)
                return;
        }

        private void uctree_org_DragEnter(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode dragNode = GetDragNode(e.Data);
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// 실제 드래그한 노드
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private DevExpress.XtraTreeList.Nodes.TreeListNode GetDragNode(IDataObject data)
        {
            // The "as" cast gives null when the dragged data holds no TreeListNode.
            return data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
        }

        #endregion
    }
}
