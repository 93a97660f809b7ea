/*
 * Implements the search boxes of the main window: switching organizer tabs, the clear (X) buttons
 * beside each search field, and the text-change handlers that filter the presence, chat history,
 * task, message and call history lists. Presence search narrows the existing grid views with a
 * filter string. The other searches rebuild their bound data from a LINQ query over a table in
 * m_dsMaster. Each search then shows or hides its X button and its empty-list placeholder panel.
 * Redraw methods that can run off the UI thread re-post themselves with BeginInvoke before
 * touching any control.
 */
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.Form.Main;
using CMUC.Services;
using CMUCPresence;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Google.Apis.Calendar.v3.Data;
using MouseKeyboardActivityMonitor.WinApi;
using dorroTra;
using OpenCvSharp;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using Size = System.Drawing.Size;


using CMUC.Class.Common;
using CMUC.Class.Lib;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;
using Ionic.Zip;

using System.Net.NetworkInformation;
using Microsoft.Win32;



using System.Management;
using System.Net.Sockets;
using System.Text;
using System.Web;


using System.Diagnostics.Eventing.Reader;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using Newtonsoft.Json.Linq;

namespace CMUC.Form.Main
{
#pragma warning disable 1591

    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        #region 조직도.

        /// <summary>
        /// Copies the shared organizer search key back into the search box. Tabs 0, 1 and 2 all use
        /// the same searchKey_organizerAddressBook, so the switch only leaves the text unchanged
        /// for indexes outside 0..2. A null tab control is ignored.
        /// </summary>
        private void organizer_tab_SearchTextRefresh()
        {
            if (organizer_tab == null)
                return;
            switch (organizer_tab.SelectedTabPageIndex)
            {
                case 0:
                    txtEditOrganizerSearch.Text = searchKey_organizerAddressBook;
                    break;
                case 1:
                    txtEditOrganizerSearch.Text = searchKey_organizerAddressBook;
                    break;
                case 2:
                    txtEditOrganizerSearch.Text = searchKey_organizerAddressBook;
                    break;
            }
        }

        /// <summary>
        /// 조직도 Tab 변경시, 뷰를 다시 그림
        /// </summary>
        private void organizer_tab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The detail panel is closed on every tab switch, whichever tab becomes selected.
            if (panelDetail.Visible)
            {
                panelDetail.Visible = false;
            }
            // The handler casts its sender, so it must only be wired to an XtraTabControl; any
            // other sender throws InvalidCastException here.
            XtraTabControl tc = (XtraTabControl)sender;
            switch (tc.SelectedTabPageIndex)
            {
                case 0:     //조직검색 리스트
                    btnOrganizerPresenceRefresh.Visible = false;
                    // The quick menu is shown only when both DisplayQuickMenu and DisplayCheckBox
                    // are true. Its skin button is touched only when the quick menu form exists
                    // and is already visible.
                    if (DisplayQuickMenu)
                    {
                        if (DisplayCheckBox)//tab 주소록 일때만 표시
                        {
                            ShowQuickMenu(true);
                            if (frmQuickMenu != null && frmQuickMenu.Visible)
                            {
                                frmQuickMenu.SetSkinButtonVisible(true);
                            }
                        }
                    }
                    // The search count is shown only when there is a search key and the tree has
                    // at least one visible member; otherwise the count is left as it was.
                    if ((!String.IsNullOrEmpty(searchKey_organizerAddressBook)) && (GetTreeVisibleMemberCount() > 0))
                    {
                        SetOrganizerSearchCount(true);
                    }
                    sbtPrivateAdd.Visible = false;
                    // bPressOrganizerTabIndex3 records that tab 2 narrowed panelControl12 by 50
                    // pixels. Leaving tab 2 for tab 0 or 1 widens the panel once and clears the
                    // flag, so the width returns to its start value. Example: 300 on tab 0, 250 on
                    // tab 2, back to 300 on tab 0.
                    if (bPressOrganizerTabIndex3)
                    {
                        panelControl12.Size = new Size(panelControl12.Width + 50, 30);
                        bPressOrganizerTabIndex3 = false;
                    }
                    txtEditOrganizerSearch.Text = searchKey_organizerAddressBook;
                    uctreeOrg.Focus();
                    break;

                // Tab 1 hides the quick menu and the search count and restores the panel width in
                // the same way as tab 0.
                case 1:     //공용주소록
                    ShowQuickMenu(false);
                    btnOrganizerPresenceRefresh.Visible = false;
                    sbtPrivateAdd.Visible = false;
                    SetOrganizerSearchCount(false);
                    if (bPressOrganizerTabIndex3)
                    {
                        panelControl12.Size = new Size(panelControl12.Width + 50, 30);
                        bPressOrganizerTabIndex3 = false;
                    }
                    txtEditOrganizerSearch.Text = searchKey_organizerAddressBook;
                    break;

                case 2:     //개인 주소록
                    ShowQuickMenu(false);
                    btnOrganizerPresenceRefresh.Visible = false;
                    SetOrganizerSearchCount(false);
                    // This 50 pixel shrink must stay paired with the +50 restore in cases 0 and 1
                    // and with setting the flag. Otherwise the panel would drift in width on each
                    // round trip.
                    panelControl12.Size = new Size(panelControl12.Width - 50, 30);
                    bPressOrganizerTabIndex3 = true;
                    //add Btn 은 개인주소록에서 조직주소록, 공용주소록의 항목을 추가하는 것이므로,
                    //현재 탭인 지금 표시 한다.
                    sbtPrivateAdd.Visible = true;
                    txtEditOrganizerSearch.Text = searchKey_organizerAddressBook;
                    break;

                default:
                    break;
            }

            // Decides whether the newly selected tab's results are stale. The shared key is
            // compared with the key last remembered for that tab (keep_...). A difference reruns
            // SelectTabPageSearch; a match calls OrganizerClear. Example: key "kim" with
            // keep_PublicAddressBook "kim" on tab 1 calls OrganizerClear, while keep "lee" reruns
            // the search. Indexes outside 0..2 leave findFlag false and go to OrganizerClear.
            bool findFlag = false;
            switch (tc.SelectedTabPageIndex)
            {
                case 0:
                    if (searchKey_organizerAddressBook.Equals(keep_OrganizerAddressBook))
                    {
                        findFlag = false;
                    }
                    else
                    {
                        findFlag = true;
                    }
                    break;
                case 1:
                    if (searchKey_organizerAddressBook.Equals(keep_PublicAddressBook))
                    {
                        findFlag = false;
                    }
                    else
                    {
                        findFlag = true;
                    }
                    break;
                case 2:
                    if (searchKey_organizerAddressBook.Equals(keep_PrivateAddressBook))
                    {
                        findFlag = false;
                    }
                    else
                    {
                        findFlag = true;
                    }
                    break;
                default:
                    break;
            }

            if (findFlag) SelectTabPageSearch();
            else OrganizerClear();
        }

        #region PresenceSearcTextEdit

        /// <summary>
        /// Empties the presence field, which raises the change handler whenever the text was not
        /// already empty. That handler hides this button and removes the text part of the grid
        /// filter. Focus then returns to the field so the user can type again.
        /// </summary>
        private void btnPresenceSearchX_Click(object sender, EventArgs e)
        {
            TextEdit_Presence_Search.EditValue = "";
            TextEdit_Presence_Search.Focus();
        }

        /// <summary>
        /// Puts focus back on the text box after the mouse is released over the X button.
        /// </summary>
        private void btnPresenceSearchX_MouseUp(object sender, MouseEventArgs e)
        {
            TextEdit_Presence_Search.Focus();
        }

        #endregion PresenceSearcTextEdit

        #region OrganizerSearchTextEdit

        private void btnOrganizerSearchX_Click(object sender, EventArgs e)
        {
            SearchXClick();
        }

        /// <summary>
        /// Unlike the other X buttons, this one also runs the search straight away. It calls the
        /// KeyDown handler with a synthetic Enter key, sent from the X button, so the organizer
        /// search runs with empty text as if the user had pressed Enter. Focus is set last so the
        /// field keeps it after the search.
        /// </summary>
        private void SearchXClick()
        {
            txtEditOrganizerSearch.EditValue = "";
            txtEditOrganizerSearch_KeyDown(this.btnOrganizerSearchX, new KeyEventArgs(Keys.Enter));
            txtEditOrganizerSearch.Focus();
        }

        private void btnOrganizerSearchX_MouseUp(object sender, MouseEventArgs e)
        {
            txtEditOrganizerSearch.Focus();
        }

        #endregion OrganizerSearchTextEdit

        #region ChatListSearchTextEdit

        /// <summary>
        /// Clearing the chat field raises TextEdit_Chat_Search_EditValueChanged, which rebinds the
        /// whole chat history table.
        /// </summary>
        private void btnChatListSearchX_Click(object sender, EventArgs e)
        {
            TextEdit_Chat_Search.EditValue = "";
            TextEdit_Chat_Search.Focus();
        }

        private void btnChatListSearchX_MouseUp(object sender, MouseEventArgs e)
        {
            TextEdit_Chat_Search.Focus();
        }

        #endregion ChatListSearchTextEdit

        #region IPostitSearchTextEdit

        /// <summary>
        /// Clearing the task field redraws both the own and the shared task lists through the task
        /// change handler.
        /// </summary>
        private void btniPostitSearchX_Click(object sender, EventArgs e)
        {
            TextEdit_iPostit_Search.EditValue = "";
            TextEdit_iPostit_Search.Focus();
        }

        private void btniPostitSearchX_MouseUp(object sender, MouseEventArgs e)
        {
            TextEdit_iPostit_Search.Focus();
        }

        #endregion IPostitSearchTextEdit

        #region CallHistorySearchTextEdit

        /// <summary>
        /// Clearing the call history field makes ContentsRedraw_ForPhoneCall rebind the unfiltered
        /// call history.
        /// </summary>
        private void btnCallHistorySearchX_Click(object sender, EventArgs e)
        {
            TextEdit_CallHistory_Search.EditValue = "";
            TextEdit_CallHistory_Search.Focus();
        }

        private void btnCallHistorySearchX_MouseUp(object sender, MouseEventArgs e)
        {
            TextEdit_CallHistory_Search.Focus();
        }

        #endregion CallHistorySearchTextEdit

        #region ConferenceSearchTextEdit

        private void btnConferenceSearchX_Click(object sender, EventArgs e)
        {
            TextEdit_Conf_Search.EditValue = "";
            TextEdit_Conf_Search.Focus();
        }

        private void btnConferenceSearchX_MouseUp(object sender, MouseEventArgs e)
        {
            TextEdit_Conf_Search.Focus();
        }

        #endregion ConferenceSearchTextEdit



        #region TextEdit_Search_EditValueChanged

        /// <summary>
        /// Filters every presence group grid by the typed text, and optionally by online state. It
        /// then recomputes each group's visibility and caption counts. Any exception is logged and
        /// the remaining groups are left as they were.
        /// </summary>
        private void TextEdit_Presence_Search_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                String filter = "";
                String strFilter = "";
                String strManager = "";
                // The query is the output of JongsungSeperate.Seperate for the typed text, not the
                // raw text. All later empty and length checks use this value.
                String query = CMUC.Class.Lib.JongsungSeperate.Seperate(TextEdit_Presence_Search.Text);

                // Only the exact value "1" under IsJalbeTra in the Customize section turns the
                // option on. A missing key defaults to "0".
                bool isJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;

                // Escapes the query before it is put into the filter string. A single quote is
                // doubled so it cannot end the string literal. [, _ and % are wrapped in brackets
                // so they match literally instead of acting as wildcards. [ is replaced first so
                // the brackets added by the later replacements are not escaped again. Example:
                // 50%_a becomes 50[%][_]a.
                query = query.Replace("'", "''").Replace("[", "[[]").Replace("_", "[_]").Replace("%", "[%]");

                // An empty query hides the X button and leaves strFilter empty. The grid filter
                // then becomes either the online-state clause alone or nothing at all.
                if (string.IsNullOrEmpty(query))
                {
                    btnPresenceSearchX.Visible = false;
                }
                else
                {
                    btnPresenceSearchX.Visible = true;
                    string strIsBCarl = string.Empty;
                    // Picks the extra columns to search. With isJalbeTra both User_Class and
                    // User_Position are searched. Otherwise g_ServerinfoConfig_911 selects
                    // User_Class, and User_Position is used when it is off.
                    if (isJalbeTra)
                    {
                        strIsBCarl = " or (User_Class LIKE '%{0}%') or (User_Position  LIKE '%{0}%') ";
                    }
                    else
                    {
                        if (iniControl.g_ServerinfoConfig_911)
                            strIsBCarl = " or (User_Class LIKE '%{0}%') ";
                        else
                            strIsBCarl = " or (User_Position  LIKE '%{0}%') ";
                    }
                    // Every LIKE uses the same {0} query. Phone-number columns match only on rows
                    // whose ClosedTelephone is not 'Y', so closed numbers cannot be found by
                    // number. Example: query 123 matches Extension_Id 1234 only on an open row.
                    strFilter = String.Format("((User_Name LIKE '%{0}%') or (User_Name_Hangle_Initial LIKE '%{0}%') or (User_Description LIKE '%{0}%') or (User_OrganizerName LIKE '%{0}%') or (Detail_Desc LIKE '%{0}%') or (Em_Num LIKE '%{0}%') " + strIsBCarl + " or (ClosedTelephone != 'Y' and (Extension_Id LIKE '%{0}%' or Inner_Tenant_Cid LIKE '%{0}%' or Outer_Tenant_Cid LIKE '%{0}%' or MobilePhone LIKE '%{0}%')))", query);
                }

                // These checks leave the method before BeginUpdate when the first group has no
                // grid. In that case no filter, visibility or caption changes.
                if (cmucPresence.Groups == null) return;
                if (cmucPresence.Groups.Count == 0) return;
                if (cmucPresence.Groups[0] == null) return;
                if (cmucPresence.Groups[0].ControlContainer == null) return;
                if (cmucPresence.Groups[0].ControlContainer.Controls == null) return;
                if (cmucPresence.Groups[0].ControlContainer.Controls[0] == null) return;
                int member_count_by_group = 0;
                int home_online_count_by_group = 0;

                // With m_PresenceSort "1", rows are limited to Ime values from home_online up to
                // online, inclusive, compared by their numeric enum values.
                if (m_PresenceSort == "1")
                {
                    strManager += String.Format(" [Ime] >= '{0}' and [Ime] <= '{1}'", (int)PresenceExtensionDefine.ime.home_online, (int)PresenceExtensionDefine.ime.online);
                }

                // BeginUpdate and EndUpdate wrap the per-group filter, height, visibility and
                // caption changes for the whole loop.
                cmucPresence.BeginUpdate();    // 그룹 부분에도 업데이트 시작
                foreach (NavBarGroup g in cmucPresence.Groups)
                {
                    // A group without a grid is skipped and keeps its previous caption and
                    // visibility.
                    if (g.ControlContainer == null)
                    {
                        continue;
                    }
                    if (g.ControlContainer.Controls == null)
                    {
                        continue;
                    }
                    if (g.ControlContainer.Controls[0] == null)
                    {
                        continue;
                    }

                    // Each group's first container control is cast to GridControl and its MainView
                    // to AdvBandedGridView. Any other layout throws, and the exception is logged
                    // by the catch below.
                    var gridControl = (GridControl)g.ControlContainer.Controls[0];
                    var gridView = (AdvBandedGridView)gridControl.MainView;

                    // Builds the filter for this group. With sort "1" and query kim, the result is
                    // the text clause + " and " + the online clause. With sort "1" and no query,
                    // only the online clause is used. With any other sort and no query, the filter
                    // is empty and all rows show.
                    if (m_PresenceSort == "1")
                    {
                        if (query.Length == 0)
                        {
                            filter = strManager;
                        }
                        else
                        {
                            filter = strFilter + " and " + strManager;
                        }
                    }
                    else
                    {
                        filter = strFilter;
                    }

                    gridView.ActiveFilterString = filter;

                    // RowCount is read after the filter is applied, so both counts cover only
                    // visible rows. Rows with a blank ime are skipped. Example: ime values
                    // home_online, online, blank and a value above online give cnt 2.
                    member_count_by_group = gridView.RowCount;
                    int cnt = 0;
                    for (int i = 0; i < member_count_by_group; i++)
                    {
                        if (gridView.GetDataRow(i)["ime"].ToString() == "") continue;
                        int ime = int.Parse(gridView.GetDataRow(i)["ime"].ToString());
                        if ((int)PresenceExtensionDefine.ime.home_online <= ime && ime <= (int)PresenceExtensionDefine.ime.online)
                        {
                            cnt++;
                        }
                    }
                    home_online_count_by_group = cnt;

                    SettingGroupHeight(g);
                    // While searching, a group with no matching rows is hidden. With no query,
                    // every group is shown again.
                    if (query.Length > 0)
                    {
                        g.Visible = gridView.RowCount > 0;
                    }
                    else
                    {
                        g.Visible = true;
                    }

                    // Chooses the caption. MemberCountDisplay "1" together with isJalbeTra shows
                    // the name only. Sort "1" shows the online count. The private address book
                    // group shows the total. Any other group shows online/total. Example: a group
                    // with 3 online out of 10 gets "  Name (3/10)".
                    var count_display = iniControl.get_iniProfileString("MemberCountDisplay", "0", "UI");

                    if (count_display.Equals("1") && isJalbeTra)   //수신가능 구성원 수 없이 표시
                    {
                        g.Caption = "  " + g.ControlContainer.Name;
                    }
                    else
                    {
                        if (m_PresenceSort == "1")
                        {
                            g.Caption = String.Format("  {0} ({1})", g.ControlContainer.Name, home_online_count_by_group);
                        }
                        else
                        {
                            if (g.ControlContainer.Name == MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private")) //개인주소록
                            {
                                g.Caption = String.Format("  {0} ({1})", g.ControlContainer.Name, member_count_by_group);
                            }
                            else
                            {
                                g.Caption = String.Format("  {0} ({1}/{2})", g.ControlContainer.Name, home_online_count_by_group, member_count_by_group);
                            }
                        }
                    }
                }

                cmucPresence.EndUpdate(); // 그룹의 업데이트 종료

                // Runs after EndUpdate, once every group has its final filter and caption.
                SetInitPresence();
            }
            catch (Exception ex)
            {
                LOG.Warn("TextEdit_Presence_Search_EditValueChanged Exception", ex);
            }
        }

        /// <summary>
        /// 검색 조건에 맞는 대화 이력으로 재설정
        /// </summary>
        private void ContentsRedraw_ForChatting()
        {
            // An empty search binds the whole MA_CHATHISTORY table back to the grid. Otherwise the
            // matching rows are bound through RowsAsTable, together with the source table.
            // Contains here is case-sensitive.
            EnumerableRowCollection<DataRow> final_dr;

            string searchText = TextEdit_Chat_Search.Text;

            try
            {
                if (string.IsNullOrEmpty(searchText))
                {
                    btnChatListSearchX.Visible = false;

                    gridControlChatHistory.DataSource = m_dsMaster.Tables["MA_CHATHISTORY"];
                }
                else
                {
                    btnChatListSearchX.Visible = true;

                    final_dr = from w in m_dsMaster.Tables["MA_CHATHISTORY"].AsEnumerable()
                               where
                                   w.Field<string>("User_Name").Contains(searchText)
                                   || w.Field<string>("User_Name_Hangle_Initial").Contains(searchText)  //0823 초성 검색
                                   || w.Field<string>("Last_Chat").Contains(searchText)
                               select w;

                    gridControlChatHistory.DataSource = RowsAsTable(final_dr, m_dsMaster.Tables["MA_CHATHISTORY"]);
                }

                // The placeholder panel appears only when the grid shows no rows after rebinding.
                if (advBGVchatHistory.RowCount > 0) panelChatText.Visible = false;
                else panelChatText.Visible = true;
            }
            catch (Exception ex)
            {
                LOG.Warn("ContentsRedraw_ForChatting Exception", ex);
            }
        }

        /// <summary>
        /// 대화이력 검색
        /// </summary>
        private void TextEdit_Chat_Search_EditValueChanged(object sender, EventArgs e)
        {
            ContentsRedraw_ForChatting();
        }

        /// <summary>
        /// MyTask
        /// </summary>
        private void ContentsRedraw_ForiPostitMyTask()
        {
            EnumerableRowCollection<DataRow> final_dr;
            DataTable dt;
            string searchText;

            // Off the UI thread, this posts ContentsRedraw_ForiPostit, which redraws both the own
            // and the shared task lists. It then returns without doing any work on the calling
            // thread.
            if (InvokeRequired)
            {
                Action ss = () => ContentsRedraw_ForiPostit();
                BeginInvoke(ss);
            }
            else
            {
                searchText = TextEdit_iPostit_Search.Text;
                try
                {
                    if (string.IsNullOrEmpty(searchText))
                    {
                        btniPostitSearchX.Visible = false;
                        AddNavControl("나의업무", navBarControlTaskMy, gridControlTaskMy, m_dsMaster.Tables["MA_TASK"]);
                    }
                    else
                    {
                        btniPostitSearchX.Visible = true;
                        // Rows with ALARM "0" feed this list and rows with ALARM "1" feed the
                        // shared list. Title, title initial and contents are matched
                        // case-sensitively.
                        final_dr = from w in m_dsMaster.Tables["MA_TASK"].AsEnumerable()
                                   where
                                       w.Field<string>("ALARM") == "0" &&
                                       (w.Field<string>("TITLE").Contains(searchText)
                                       || w.Field<string>("TITLE_HANGLE_INITIAL").Contains(searchText)//0824 초성검색
                                       || w.Field<string>("CONTENTS").Contains(searchText))
                                   select w;

                        // CopyToDataTable throws on an empty sequence, so an empty result clears
                        // the items and groups instead. Count() runs the query once and
                        // CopyToDataTable runs it a second time.
                        if (final_dr.Count() == 0)
                        {
                            //초기화하고 데이타를 추가해야하는데 리스트가 없으면 오류가 나므로 체크 후 클리어
                            navBarControlTaskMy.Items.Clear();
                            navBarControlTaskMy.Groups.Clear();
                        }
                        else
                        {
                            dt = final_dr.CopyToDataTable();
                            AddNavControl("나의업무", navBarControlTaskMy, gridControlTaskMy, dt);
                        }
                    }

                    // The placeholder depends on the group count, so a cleared control shows it.
                    if (navBarControlTaskMy.Groups.Count > 0) panelMyIPostitText.Visible = false;
                    else panelMyIPostitText.Visible = true;
                }
                catch (Exception ex)
                {
                    LOG.Warn(string.Format("ContentsRedraw_ForiPostitMyTask Search Fail. Search Text=[{0}]", searchText), ex);
                }
            }
        }

        /// <summary>
        /// OtherTask
        /// </summary>
        private void ContentsRedraw_ForiPostitOtherTask()
        {
            EnumerableRowCollection<DataRow> final_dr;
            DataTable dt;
            string searchText;

            if (InvokeRequired)
            {
                Action ss = () => ContentsRedraw_ForiPostit();
                BeginInvoke(ss);
            }
            else
            {
                searchText = TextEdit_iPostit_Search.Text;
                try
                {
                    if (string.IsNullOrEmpty(searchText))
                    {
                        btniPostitSearchX.Visible = false;
                        // An empty search passes the whole MA_TASK table to the shared task
                        // navigation control.
                        AddNavControl("공유업무", navBarControlTaskOther, gridControlTaskMy, m_dsMaster.Tables["MA_TASK"]);
                    }
                    else
                    {
                        btniPostitSearchX.Visible = true;
                        final_dr = from w in m_dsMaster.Tables["MA_TASK"].AsEnumerable()
                                   where
                                       w.Field<string>("ALARM") == "1" &&
                                       (w.Field<string>("TITLE").Contains(searchText)
                                       || w.Field<string>("TITLE_HANGLE_INITIAL").Contains(searchText)//0824 초성검색
                                       || w.Field<string>("CONTENTS").Contains(searchText))
                                   select w;

                        if (final_dr.Count() == 0)
                        {
                            //초기화하고 데이타를 추가해야하는데 리스트가 없으면 오류가 나므로 체크 후 클리어
                            navBarControlTaskOther.Items.Clear();
                            navBarControlTaskOther.Groups.Clear();
                        }
                        else
                        {
                            dt = final_dr.CopyToDataTable();
                            AddNavControl("공유업무", navBarControlTaskOther, gridControlTaskMy, dt);
                        }
                    }

                    if (navBarControlTaskOther.Groups.Count > 0) panelOtherIPostitText.Visible = false;
                    else
                    {
                        panelOtherIPostitText.Visible = true;
                        // With m_memoHidden "1" the hidden-task message is shown; any other value
                        // shows the no-sharing message.
                        if (m_memoHidden.Equals("1"))
                        {
                            labelOtherIPostitText.Text =
                               MultiLanguageUtil.m_ResourceManager.GetString("msg_no_hide_task");
                        }
                        else
                        {
                            labelOtherIPostitText.Text =
                              MultiLanguageUtil.m_ResourceManager.GetString("msg_no_sharing_task");
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Warn(string.Format("ContentsRedraw_ForiPostitOtherTask Search Fail. Search Text=[{0}]", searchText), ex);
                }
            }
        }

        /// <summary>
        /// Redraws the own list first and then the shared list, and both read the same search text.
        /// </summary>
        private void ContentsRedraw_ForiPostit()
        {
            ContentsRedraw_ForiPostitMyTask();
            ContentsRedraw_ForiPostitOtherTask();
        }

        /// <summary>
        /// 나의업무/공유업무 검색
        /// </summary>
        private void TextEdit_iPostit_Search_EditValueChanged(object sender, EventArgs e)
        {
            ContentsRedraw_ForiPostit();
        }

        #region ContetnsRedraw

        /// <summary>
        /// 모든 쪽지 항목을 컨텐츠 검색
        /// </summary>
        private void ContentsRedraw_ForSMS1()
        {
            // Message search is case-insensitive because both sides are lowercased. An empty
            // search rebinds everything through BindSmsData.
            EnumerableRowCollection<DataRow> final_dr;
            DataTable dt;
            String searchText;

            if (InvokeRequired)
            {
                Action ss = () => ContentsRedraw_ForSMS1();
                BeginInvoke(ss);
            }
            else
            {
                searchText = TextEdit_Isms_Search.Text;
                try
                {
                    if (string.IsNullOrEmpty(searchText))
                    {
                        btnIsmsSearchX.Visible = false;
                        BindSmsData();
                    }
                    else
                    {
                        btnIsmsSearchX.Visible = true;
                        final_dr = from w in m_dsMaster.Tables["MA_iSMS"].AsEnumerable()
                                   where w.Field<string>("UserName").ToLower().Contains(searchText.ToLower())
                                         || w.Field<string>("Contents").ToLower().Contains(searchText.ToLower())
                                         || w.Field<string>("UserName_Hangle_Initial").ToLower().Contains(searchText.ToLower())  //0824 초성검색
                                   select w;

                        // An empty match resets the message navigation control instead of calling
                        // CopyToDataTable, which would throw on no rows.
                        if (final_dr.Count() == 0)
                        {
                            AllNavBarControlSmsReset();
                        }
                        else
                        {
                            dt = final_dr.CopyToDataTable();

                            AddNavControl("쪽지", navBarControlSms, gridControlSms, dt);
                        }
                    }
                    // The tab caption is the resource text followed by the row count from
                    // GetnavBarCallHistoryAllCount in parentheses, for example (5). It is
                    // refreshed after both the empty and the filtered rebinding.
                    xTabAllSms.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_all_message") + "(" + GetnavBarCallHistoryAllCount(navBarControlSms) + ")";
                    if (navBarControlSms.Groups.Count > 0) panelCallHistorySMSText1.Visible = false;
                    else panelCallHistorySMSText1.Visible = true;
                }
                catch (Exception ex)
                {
                    LOG.Warn(string.Format("ContentsRedraw_ForPhoneCall Search Fail. Search Text=[{0}]", searchText), ex);
                }
            }
        }

        /// <summary>
        /// 입력 검색 조건에 맞는 통화이력인 경우만 컨텐츠 다시 그림
        /// </summary>
        private void ContentsRedraw_ForPhoneCall()
        {
            // Matches name, name initial and Id case-insensitively. An empty search rebinds
            // through BindCallHistoryData.
            EnumerableRowCollection<DataRow> final_dr;
            DataTable dt;
            String searchText;
            if (InvokeRequired)
            {
                Action ss = () => ContentsRedraw_ForPhoneCall();
                BeginInvoke(ss);
            }
            else
            {
                searchText = TextEdit_CallHistory_Search.Text;
                try
                {
                    if (string.IsNullOrEmpty(searchText))
                    {
                        btnCallHistorySearchX.Visible = false;
                        BindCallHistoryData();
                    }
                    else
                    {
                        btnCallHistorySearchX.Visible = true;
                        final_dr = from w in m_dsMaster.Tables["MA_CALLHISTORY"].AsEnumerable()
                                   where w.Field<string>("User_Name").ToLower().Contains(searchText.ToLower())
                                         || w.Field<string>("User_Name_Hangle_Initial").ToLower().Contains(searchText.ToLower()) //0824 초성검색
                                         || w.Field<string>("Id").ToLower().Contains(searchText.ToLower())
                                   select w;

                        // With no matching rows, all call history navigation controls are reset,
                        // because CopyToDataTable would throw on an empty sequence.
                        if (final_dr.Count() == 0)
                        {
                            AllNavBarControlCallHistoryReset();
                        }
                        else
                        {
                            // dt Lock 처리
                            lock ("MA_CALLHISTORY")
                            {
                                dt = final_dr.CopyToDataTable();

                                // The same filtered table is passed to all five navigation
                                // controls along with gridControlAllTypeCallHistory. Each call
                                // receives its own caption string.
                                AddNavControl("전체", navBarControlAllTypeCallHistory, gridControlAllTypeCallHistory, dt);
                                AddNavControl("부재중", navBarControlMissedCallHistory, gridControlAllTypeCallHistory, dt);
                                AddNavControl("수신", navBarControlInboundCallHistory, gridControlAllTypeCallHistory, dt);
                                AddNavControl("발신", navBarControlOutboundCallHistory, gridControlAllTypeCallHistory, dt);
                                AddNavControl("거절", navBarControlCallRejectionHistory, gridControlAllTypeCallHistory, dt);
                            }
                        }
                    }

                    // Each tab caption is recomputed from its own navigation control, in both the
                    // empty and the filtered branch.
                    xTabAllTypeCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("all") + "(" + GetnavBarCallHistoryAllCount(navBarControlAllTypeCallHistory) + ")";
                    xTabMissedCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_missed_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlMissedCallHistory) + ")";
                    xTabInboundCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_inbound_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlInboundCallHistory) + ")";
                    xTabOutboundCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_outbound_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlOutboundCallHistory) + ")";
                    xTabRejectionCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_rejection_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlCallRejectionHistory) + ")";

                    // Each placeholder panel is shown only when its navigation control has no
                    // groups.
                    if (navBarControlAllTypeCallHistory.Groups.Count > 0) panelCallHistoryPhoneAllText.Visible = false;
                    else panelCallHistoryPhoneAllText.Visible = true;

                    if (navBarControlMissedCallHistory.Groups.Count > 0) panelCallHistoryPhoneMissedText.Visible = false;
                    else panelCallHistoryPhoneMissedText.Visible = true;

                    if (navBarControlInboundCallHistory.Groups.Count > 0) panelCallHistoryPhoneIncomingText.Visible = false;
                    else panelCallHistoryPhoneIncomingText.Visible = true;

                    if (navBarControlOutboundCallHistory.Groups.Count > 0) panelCallHistoryPhoneCaOutgoingText.Visible = false;
                    else panelCallHistoryPhoneCaOutgoingText.Visible = true;

                    if (navBarControlCallRejectionHistory.Groups.Count > 0) panelCallHistoryPhoneRejectionText.Visible = false;
                    else panelCallHistoryPhoneRejectionText.Visible = true;
                }

                catch (Exception ex)
                {
                    LOG.Warn(string.Format("ContentsRedraw_ForPhoneCall Search Fail. Search Text=[{0}]", searchText), ex);
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs the call history redraw on every edit of the search text.
        /// </summary>
        private void TextEdit_CallHistory_Search_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ContentsRedraw_ForPhoneCall();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs the message redraw on every edit of the search text.
        /// </summary>
        private void TextEdit_Isms_Search_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ContentsRedraw_ForSMS1();
            }
            catch (Exception)
            {
            }
        }

        #endregion TextEdit_Search_EditValueChanged

        #endregion 소스 분리 조직도
    }
}
