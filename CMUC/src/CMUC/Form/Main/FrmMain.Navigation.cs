/*
 * Builds and drives the main form's navigation panels, where each nav bar shows records grouped by
 * date and each group holds its own grid. AddNavControl filters a source table by kind, then for
 * each date group calls AddGroups, binds a copy of that group's rows and calls
 * SettingCallHistoryGroupHeight. The grids share the template view's layout, so selection can be
 * tracked in a check column across every group of a bar. The handlers share state:
 * selectedMemberList, hotTrackRow and advBandedGridViewSelected. A click updates the checks,
 * rebuilds the selected list and, on a right click, shows a context menu for the active main tab.
 * Mouse moves and row styling together paint a hover highlight.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using System.Xml.Linq;
using System.Security;


using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using CMUC.Properties;
using System.Drawing;
using System.Text;

using CMUC.Class.Lib;
using CMUC.Class.Common;
using System.Collections.Concurrent;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using CMUC.Model;
using System.Linq;
using ProtocolTest;

using dorroTra;

namespace CMUC.Form.Main
{
    /// <summary>
    /// FrmMain - 네비게이션 영역
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// Holds the rows whose selection check column is true, as rebuilt by
        /// advBandedGridView_Click. The setter compares references only, and ToList always creates
        /// a new list, so that assignment is never skipped.
        /// </summary>
        public List<DataRow> SelectedMemberList
        {
            get { return selectedMemberList; }
            private set
            {
                if (selectedMemberList != value)
                {
                    selectedMemberList = value;
                }
            }
        }
        # region 문자
        /// <summary>
        /// Empties the text message nav bar by clearing both its items and its groups, which
        /// removes the per-group grids that AddGroups placed in the groups.
        /// </summary>
        public void AllNavBarControlSmsReset()
        {
            navBarControlSms.Items.Clear();
            navBarControlSms.Groups.Clear();
        }
        #endregion
        # region 통화

        /// <summary>
        /// Clears the five call history nav bars (all, missed, inbound, outbound, rejected) in the
        /// same way, so a reload starts from no groups.
        /// </summary>
        public void AllNavBarControlCallHistoryReset()
        {
            navBarControlAllTypeCallHistory.Items.Clear();
            navBarControlAllTypeCallHistory.Groups.Clear();

            navBarControlMissedCallHistory.Items.Clear();
            navBarControlMissedCallHistory.Groups.Clear();

            navBarControlInboundCallHistory.Items.Clear();
            navBarControlInboundCallHistory.Groups.Clear();

            navBarControlOutboundCallHistory.Items.Clear();
            navBarControlOutboundCallHistory.Groups.Clear();

            navBarControlCallRejectionHistory.Items.Clear();
            navBarControlCallRejectionHistory.Groups.Clear();
        }
        #endregion

        #region 컨퍼런스

        /// <summary>
        /// Clears the voice and video conference room nav bars. AddNavControl fills these from rows
        /// with CreateWay 1 and 2.
        /// </summary>
        public void AllNavBarControlConfRoomReset()
        {
            navBarControlConfVoice.Items.Clear();
            navBarControlConfVoice.Groups.Clear();

            navBarControlConfVideo.Items.Clear();
            navBarControlConfVideo.Groups.Clear();
        }
        #endregion


        /// <summary>
        /// 네비게이션 영역 컨트롤 그리기
        /// </summary>
        /// <param name="strCallHistoryKind">구분(전체, 수신, 발신, 부재중, 통화거절)</param>
        /// <param name="navBarControlTemp">NavBarControl 원본</param>
        /// <param name="gridControlTemp">GridControl 원본</param>
        /// <param name="dtSeletedDataTable">데이터소스</param>
        public void AddNavControl(string strCallHistoryKind, NavbarControlUCE navBarControlTemp, GridControl gridControlTemp, DataTable dtSeletedDataTable)
        {
            // Starts as a table with no columns and no rows. If the filter below matches nothing,
            // the table stays empty, the grouping loop runs zero times and the bar is left empty
            // after the clear.
            System.Data.DataTable dtGroup = new System.Data.DataTable();

            // These defaults apply to the call kinds. The task, message and conference kinds
            // switch to grouping by GroupDate, and the two task kinds also order by
            // UpdateDateTime.
            string strGroupField = "CallDate";
            string strOrderField = "Timestamp";

            // Both controls stay in update mode until the matching EndUpdate calls at the end, so
            // the many group inserts are drawn once.
            navBarControlTemp.BeginUpdate();
            gridControlTemp.BeginUpdate();

            navBarControlTemp.Items.Clear();
            navBarControlTemp.Groups.Clear();

            // The kind is matched exactly against fixed literals. This first branch keeps only
            // rows whose OtherConnectId is not empty.
            if (strCallHistoryKind.Equals("전체"))
            {
                var selector2 = dtSeletedDataTable.Select("OtherConnectId <> ''");

                if (selector2.Count() > 0)
                {
                    dtGroup = selector2.CopyToDataTable();
                }
            }
            else if (strCallHistoryKind.Equals("나의업무"))
            {
                // Keeps the tasks whose Master_UserId is the signed-in user's USER_ID.
                var selector2 = dtSeletedDataTable.Select("Master_UserId = '" + m_cmucUser_info.USER_ID + "'");

                if (selector2.Count() > 0)
                {
                    dtGroup = selector2.CopyToDataTable();
                }

                strGroupField = "GroupDate";
                strOrderField = "UpdateDateTime";
            }
            else if (strCallHistoryKind.Equals("공유업무"))
            {

                // When m_memoHidden is "0", the localized "view" text is used, otherwise the
                // localized "hiding" text. The IsHidden column is compared with that display text,
                // so this branch shows other users' tasks in only one hidden state.
                string strHiddenMemo = m_memoHidden == "0" ? MultiLanguageUtil.m_ResourceManager.GetString("text_view") : MultiLanguageUtil.m_ResourceManager.GetString("text_hiding");
                var selector2 = dtSeletedDataTable.Select(string.Format("Master_UserId <> '{0}' AND IsHidden = '{1}'", m_cmucUser_info.USER_ID, strHiddenMemo));

                if (selector2.Count() > 0)
                {
                    dtGroup = selector2.CopyToDataTable();
                }

                strGroupField = "GroupDate";
                strOrderField = "UpdateDateTime";
            }
            else if (strCallHistoryKind.Equals("쪽지"))
            {
                // Select with no filter returns every row, so the message kind lists the whole
                // table.
                var selector2 = dtSeletedDataTable.Select();

                if (selector2.Count() > 0)
                {
                    dtGroup = selector2.CopyToDataTable();
                }

                strGroupField = "GroupDate";
                strOrderField = "Timestamp";
            }
            else if (strCallHistoryKind.Equals("음성회의"))
            {
                // CreateWay 1 matches confRoomType 1, which the click handler sets for the
                // xTabAudio page.
                var selector2 = dtSeletedDataTable.Select("CreateWay = 1");

                if (selector2.Count() > 0)
                {
                    dtGroup = selector2.CopyToDataTable();
                }

                strGroupField = "GroupDate";
                strOrderField = "Timestamp";
            }
            else if (strCallHistoryKind.Equals("화상회의"))
            {
                // CreateWay 2 matches confRoomType 2, which the click handler sets for the
                // xTabVideo page.
                var selector2 = dtSeletedDataTable.Select("CreateWay = 2");

                if (selector2.Count() > 0)
                {
                    dtGroup = selector2.CopyToDataTable();
                }

                strGroupField = "GroupDate";
                strOrderField = "Timestamp";
            }
            else
            {
                // Any other kind is taken as a CallType value. For example, a kind of "수신" keeps
                // only the rows whose CallType is '수신'.
                var selector2 = dtSeletedDataTable.Select(string.Format("CallType = '{0}'", strCallHistoryKind));

                LOG.Info("AddNavControl strCallHistoryKind=" + strCallHistoryKind + " Count=" + selector2.Count());

                if (selector2.Count() > 0)
                {
                    dtGroup = selector2.CopyToDataTable();
                }
            }
            // 그룹생성

            var groupByClass = from dr in dtGroup.AsEnumerable() orderby dr.Field<string>(strOrderField) descending group dr by dr.Field<string>(strGroupField);

            // The descending sort only sets the order of the groups: each key appears where its
            // first row falls. For example, if the newest Timestamp belongs to date A, then A's
            // group is created first. Both fields are read as strings.
            foreach (var groupConn in groupByClass)
            {
                string strGroupName = groupConn.Key.ToString();

                // The rows for each group are selected again from dtGroup by key, so the rows
                // inside a grid come in table order, not in the sorted order above.
                var drcolumnGroup = dtGroup.Select(string.Format(strGroupField + " = '{0}'", strGroupName));

                if (drcolumnGroup.Count() > 0)
                {
                    // Passing true makes AddGroups attach the check column editor and the click,
                    // hover and style handlers, which the selection logic needs.
                    var groupColum = AddGroups(strGroupName, navBarControlTemp, gridControlTemp, true);

                    // AddGroups adds exactly one GridControl to the container, so index 0 is that
                    // grid.
                    GridControl gridTemp = (GridControl)groupColum.ControlContainer.Controls[0];
                    AdvBandedGridView gridViewTemp = (AdvBandedGridView)gridTemp.MainView;

                    // CopyToDataTable gives each group grid its own table. Changing check flags
                    // through the grid's rows therefore does not touch dtGroup or the source
                    // table.
                    DataTable dtRow = drcolumnGroup.CopyToDataTable();

                    gridTemp.DataSource = dtRow;

                    // The height is computed after binding, because it depends on the view's
                    // RowCount.
                    SettingCallHistoryGroupHeight(groupColum);

                    groupColum.Expanded = true;
                }
            }
            // The update scopes are closed in the reverse order from how they were opened.
            gridControlTemp.EndUpdate();
            navBarControlTemp.EndUpdate();
        }

        /// <summary>
        /// 그룹 높이 셋팅
        /// </summary>
        /// <param name="gridGroup">네비게이션 그룹</param>
        public void SettingCallHistoryGroupHeight(NavBarGroup gridGroup)
        {
            // Relies on the layout built by AddGroups: one GridControl as the container's first
            // control, with an AdvBandedGridView as its main view.
            GridControl gridTemp = (GridControl)gridGroup.ControlContainer.Controls[0];
            AdvBandedGridView gridViewTemp = (AdvBandedGridView)gridTemp.MainView;
            int addHeight = 0;
            // When bIsJalbeTra is set, each row line gets one extra pixel.
            if (bIsJalbeTra == true)
            {
                addHeight = 1;
            }
            // A group with no rows gets a client height of 0, so it shows no grid area.
            if (gridViewTemp.RowCount == 0)
                gridGroup.GroupClientHeight = 0;
            else
            {
                gridGroup.GroupClientHeight = -1;
                // Each record takes two row lines plus one separator. For example, with RowHeight
                // 20, addHeight 1, separator 2 and 3 rows, the height is ((20+1)*2+2)*3 = 132. The
                // grid then fits its rows without scrolling itself.
                int gridHeight = ((gridViewTemp.RowHeight + addHeight) * 2 + gridViewTemp.RowSeparatorHeight) * gridViewTemp.RowCount;
                gridGroup.ControlContainer.Height = gridHeight;
            }
        }

        /// <summary>
        /// 마우스 휠 무시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NavBarControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event as handled stops the nav bar's default wheel processing.
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// 네비게이션 그룹 생성
        /// </summary>
        /// <param name="strGroupName"></param>
        /// <param name="bMultiSelected"></param>
        public NavBarGroup AddGroups(string strGroupName, NavbarControlUCE navBarControlTemp, GridControl gridControlTemp, bool bMultiSelected)
        {
            // The group is added to the bar before the try block. If the setup below throws, the
            // caller still gets the group, possibly without a grid in its container.
            NavBarGroup navBarGroup = navBarControlTemp.Groups.Add();
            try
            {
                // The name is also stored in Tag, on the group here and on the view further down.
                // advBandedGridView_RowCellStyle compares view Tags to decide which grid shows the
                // hover color.
                navBarGroup.Caption = strGroupName;
                navBarGroup.Tag = strGroupName;

                navBarGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
                navBarGroup.ControlContainer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
                navBarGroup.ControlContainer.AllowDrop = true;
                navBarGroup.ControlContainer.Name = strGroupName;
                navBarGroup.ControlContainer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                // This is only a starting size. SettingCallHistoryGroupHeight later sets the
                // container height from the row count.
                navBarGroup.ControlContainer.Size = new Size(357, 191);
                // The font family comes from the language resources, and 9pt is scaled for the
                // current DPI.
                navBarGroup.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f));

                GridControl gridControl = new GridControl();
                AdvBandedGridView gridView = new AdvBandedGridView(gridControlTemp);

                // Copies the template grid's main view into the new view, so every group grid has
                // the template's columns and layout. This includes the selection check column used
                // below.
                gridView.Assign(gridControlTemp.MainView, true);
                gridView.Tag = strGroupName;

                // Only multi-select groups get the check box editor and the click, hover, style
                // and mouse handlers. Every group gets the cell click handler.
                if (bMultiSelected)
                {
                    RepositoryItemCheckEdit repositoryCheckedItem = new RepositoryItemCheckEdit();
                    repositoryCheckedItem.AutoHeight = false;
                    repositoryCheckedItem.Name = "repositoryItemCheckEdit";
                    // The template view must contain the selection check column. If it does not,
                    // the lookup fails and the exception is logged below.
                    gridView.Columns[SELECTION_CHECKED_COLUMN_NAME].ColumnEdit = repositoryCheckedItem;

                    gridView.MouseMove += new MouseEventHandler(advBandedGridView_MouseMove);
                    gridView.RowCellStyle += new RowCellStyleEventHandler(advBandedGridView_RowCellStyle);
                    gridView.Click += new EventHandler(advBandedGridView_Click);
                    gridView.DoubleClick += new System.EventHandler(advBandedGridView_DoubleClick);
                    gridView.MouseDown += new MouseEventHandler(advBandedGridView_MouseDown);
                }
                gridView.RowCellClick += new RowCellClickEventHandler(advBandedGridView_RowCellClick);


                gridControl.MainView = gridView;
                gridControl.Name = "gridControl";
                gridControl.Dock = DockStyle.Fill;
                gridControl.AllowDrop = true;

                gridControl.Paint += new PaintEventHandler(gridControl_Paint);
                // Wheel events on the grid are also marked as handled. The grid is sized to show
                // all its rows, so it does not need to scroll.
                gridControl.MouseWheel += (sender, e) => { ((DXMouseEventArgs)e).Handled = true; };
                gridControl.MouseLeave += new EventHandler(gridControl_MouseLeave);


                // This is the container's only control, which is what the Controls[0] lookups
                // elsewhere rely on.
                navBarGroup.ControlContainer.Controls.Add(gridControl);
            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and swallowed, and the group is still returned.
                ExceptionLog.Dump(ex, "AddGroups");
            }
            return navBarGroup;
        }
        /// <summary>
        /// 문자 마우스클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void advBandedGridView_Click(object sender, EventArgs e)
        {
            try
            {
                AdvBandedGridView advBandedGridView = sender as AdvBandedGridView;
                MouseEventArgs eventArgs = e as MouseEventArgs;

                // The clicked view is stored before the null checks, so it is recorded even when
                // the event args are not mouse args.
                advBandedGridViewSelected = advBandedGridView;
                if (advBandedGridView == null || eventArgs == null)
                    return;

                // A click in the list hides the dial window if it exists and updates the keypad
                // button image to match.
                if (frmiDial != null)
                {
                    frmiDial.Visible = false;
                    btnKeypad_ImageChange(frmiDial.Visible);
                }

                // With Ctrl or Shift held, this block is skipped and the existing checks are kept.
                if (ModifierKeys == Keys.None)
                {
                    // ctrl 과 쉬프트를 같이 누르지 않았으면 선택한 행만 체크
                    DataRow row = advBandedGridView.GetFocusedDataRow();
                    if (row != null)
                    {
                        // A right click on a row that is already checked keeps the current
                        // multi-selection, so the menu acts on all checked rows. Any other click
                        // checks only the focused row. For example, with A and B checked, a right
                        // click on B keeps both, while a right click on C leaves only C checked.
                        if (!row.Field<bool>(SELECTION_CHECKED_COLUMN_NAME) || eventArgs.Button != MouseButtons.Right)
                        {
                            // Walks the rows of every group grid in the bar, so the single-row
                            // selection is applied across all date groups, not just the clicked
                            // grid.
                            foreach (DataRow drRow in GetAllDataRows(SetSelectNavBarControl()))
                            {
                                if (drRow == row)
                                {
                                    drRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, true);
                                }
                                else
                                {
                                    drRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, false);
                                }

                                // Commits each flag change so the row is not left in a modified
                                // state.
                                drRow.AcceptChanges();
                            }
                        }
                    }
                }

                // SelectedMemberList 업데이트
                SelectedMemberList = GetAllDataRows(SetSelectNavBarControl()).Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();

                // Right clicks open a menu chosen by the active main tab. The menu items carry the
                // selection in their Tag.
                if (eventArgs.Button == MouseButtons.Right)
                {
                    if (SelectedMainTab.Equals("xTabHistory"))
                    {
                        // The history tab acts on one row only. With several rows checked, it
                        // shows a notice and no menu.
                        if (selectedMemberList.Count > 1)
                        {
                            MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_not_possible_make_multiple_select_oper"),
                                                           MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                                           MessageBoxButtons.OK,
                                                           MessageBoxIcon.Information);
                        }
                        else
                        {
                            gridControlCallHistory_MouseClick(sender, eventArgs);
                        }
                    }
                    else if (SelectedMainTab.Equals("xTabSms"))
                    {
                        // The smart work item is offered only for zero or one selected row. The
                        // delete item is always added.
                        popupMenuNavBarSub.ClearLinks();
                        
                        if (selectedMemberList.Count <= 1)
                        {
                            PopUpBtnItem_smsList_smartWork.Tag = selectedMemberList;
                            popupMenuNavBarSub.AddItem(PopUpBtnItem_smsList_smartWork);
                        }

                        // 문자대화목록 삭제
                        PopUpBtnItem_smsList_delete.Tag = selectedMemberList;
                        popupMenuNavBarSub.AddItem(PopUpBtnItem_smsList_delete);

                        popupMenuNavBarSub.ShowPopup(MousePosition);
                    }
                    else if (SelectedMainTab.Equals("xTabConf"))
                    {
                        // The room type defaults to 1 for any page other than the video page. The
                        // values match the CreateWay filters in AddNavControl.
                        int confRoomType = 1;
                        switch (tabConferenceRoom.SelectedTabPage.Name)
                        {
                            case "xTabAudio":
                                confRoomType = 1;
                                break;
                            case "xTabVideo":
                                confRoomType = 2;
                                break;
                            default:
                                break;
                        }

                        popupMenuIPostit.ClearLinks();

                        // Runs only for zero or one checked row. The cell texts are read from the
                        // row under the pointer, found by hit test, not from the focused row.
                        if (selectedMemberList.Count <= 1)
                        {
                            GridHitInfo info = ((BandedGridView)advBandedGridView).CalcHitInfo(new Point(eventArgs.X, eventArgs.Y));
                            string strGroupNumber = ((BandedGridView)advBandedGridView).GetRowCellDisplayText(info.RowHandle, "GroupNumber").ToString();

                            string strType = ((BandedGridView)advBandedGridView).GetRowCellDisplayText(info.RowHandle, "Usage_Name").ToString();
                            string strUserID = ((BandedGridView)advBandedGridView).GetRowCellDisplayText(info.RowHandle, "MakeUserId").ToString();

                            // The room info text must contain a '/', because element 1 is read.
                            // Without one, the exception is logged by the catch below.
                            string[] strMakeConfroomInfo = ((BandedGridView)advBandedGridView).GetRowCellDisplayText(info.RowHandle, "MakeConfroomInfo").ToString().Split('/');
                            string[] strjoinData = strMakeConfroomInfo[1].Split('(');

                            PopUpBtnItem_confroom_detail.Tag = strGroupNumber;
                            PopUpBtnItem_confroom_detail.Id = confRoomType;
                            popupMenuIPostit.AddItem(PopUpBtnItem_confroom_detail);

                            // 예약한 컨퍼런스방만
                            if (strType.Trim().Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_conf_reservation")) &&
                                strUserID.Trim().Equals(m_cmucUser_info.USER_ID))
                            {
                                // The delete item is added only for reserved rooms whose creator
                                // is the signed-in user.
                                PopUpBtnItem_confroom_delete.Tag = strGroupNumber;
                                PopUpBtnItem_confroom_delete.Id = confRoomType;
                                popupMenuIPostit.AddItem(PopUpBtnItem_confroom_delete);
                            }
                            popupMenuIPostit.ShowPopup(MousePosition);
                        }
                    }
                    else // iPostit, Render
                    {
                        // This path is the task and memo tabs. The task under the pointer is
                        // looked up in MA_TASK by TaskId. If no row matches, drSelect[0] throws
                        // and the catch logs it.
                        popupMenuIPostit.ClearLinks();
                        string strHidden = string.Empty;
                        string strMakeUserID;
                        string[] strArrMember;
                        GridHitInfo info = ((BandedGridView)advBandedGridView).CalcHitInfo(new Point(eventArgs.X, eventArgs.Y));
                        string taskId = ((BandedGridView)advBandedGridView).GetRowCellDisplayText(info.RowHandle, "TaskId").ToString();
                        DataRow[] drSelect = m_dsMaster.Tables["MA_TASK"].Select(string.Format("TaskId = '{0}'", taskId));
                        var makeUser = drSelect[0]["Master_UserId"].ToString();
                        var member = drSelect[0]["Member_UserId"].ToString();
                        strHidden = drSelect[0]["IsHidden"].ToString();

                        if (selectedMemberList.Count <= 1)
                        {
                            strMakeUserID = member.ToString();
                            // Member ids are separated by character code 2, and empty parts are
                            // dropped. For example, "a", "me" and "b" give [a, me, b]; removing
                            // the user's own id leaves [a, b]. The creator is then appended if
                            // that is not the current user.
                            strArrMember = strMakeUserID.Split(new char[1] { Convert.ToChar(2) }, StringSplitOptions.RemoveEmptyEntries);
                            if (strArrMember.Length > 0)
                            {
                                List<string> makeMembers = new List<string>();
                                // 문자열에 내 아이디 자르기 
                                foreach (var t in strArrMember)
                                {
                                    if (t != UserInfo.USER_ID)
                                        makeMembers.Add(t);
                                }
                                // 호스트 아이디 더해주기 
                                if (makeUser != UserInfo.USER_ID)
                                    makeMembers.Add(makeUser);

                                // iPostit 전화 걸기
                                PopUpBtnItem_iPostit_Call.Tag = makeMembers;
                                popupMenuIPostit.AddItem(PopUpBtnItem_iPostit_Call);

                                // iPostit 쪽지 보내기
                                PopUpBtnItem_iPostit_SendMsg.Tag = makeMembers;
                                popupMenuIPostit.AddItem(PopUpBtnItem_iPostit_SendMsg);

                                // iPostit ISMS 보내기
                                PopUpBtnItem_iPostit_SendIsms.Tag = makeMembers;
                                popupMenuIPostit.AddItem(PopUpBtnItem_iPostit_SendIsms);

                                // iPostit 일정 만들기
                                PopUpBtnItem_iPostit_Schedule.Tag = makeMembers;
                                popupMenuIPostit.AddItem(PopUpBtnItem_iPostit_Schedule);
                            }
                        }

                        // On the other users' memo page, the item toggles hiding, with a caption
                        // that depends on the task's current IsHidden text. On any other page, a
                        // delete item is offered instead.
                        if (xTabTaskiPostit.SelectedTabPage.Name.Equals("xTabOtheriPostit"))
                        {
                            if (strHidden == MultiLanguageUtil.m_ResourceManager.GetString("text_hiding"))
                            {
                                PopUpBtnItem_iPostit_visible.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_cancel_hidden_memo");
                            }
                            else
                            {
                                PopUpBtnItem_iPostit_visible.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_memo_hide_memo");
                            }
                            PopUpBtnItem_iPostit_visible.Tag = selectedMemberList;
                            popupMenuIPostit.AddItem(PopUpBtnItem_iPostit_visible);
                        }
                        else
                        {
                            PopUpBtnItem_iPostit_delete.Tag = selectedMemberList;
                            popupMenuIPostit.AddItem(PopUpBtnItem_iPostit_delete);
                        }

                        popupMenuIPostit.ShowPopup(MousePosition);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LOG.Error("advBandedGridView_Click Exception", ex);
            }
        }

        /// <summary>
        /// 네비게이션 마우스 떠난 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <summary>
        /// The data rows of every group grid in the nav bar, group by group.
        /// </summary>
        private IEnumerable<DataRow> GetAllDataRows(NavbarControlUCE navControl)
        {
            // The rows are yielded lazily, group by group. Each group's row handles 0 to
            // DataRowCount-1 are read from its grid's view. Callers that change fields while
            // enumerating rely on this not adding or removing rows.
            foreach (NavBarGroup group in navControl.Groups.OfType<NavBarGroup>())
            {
                AdvBandedGridView view = (group.ControlContainer.Controls[0] as GridControl).MainView as AdvBandedGridView;
                for (var i = 0; i < view.DataRowCount; ++i)
                {
                    yield return view.GetDataRow(i);
                }
            }
        }

        private void gridControl_MouseLeave(object sender, EventArgs e)
        {
            GridControl grid = sender as GridControl;
            AdvBandedGridView view = grid.MainView as AdvBandedGridView;

            // hotTrackRow is one field shared by all group grids. int.MinValue marks "no row
            // hovered".
            int tempHandle = hotTrackRow;

            hotTrackRow = int.MinValue;

            // Refreshing both the cleared value and the old handle repaints the row that was
            // highlighted, now without the hover color.
            view.RefreshRow(hotTrackRow);
            view.RefreshRow(tempHandle);
        }

        /// <summary>
        /// 문자 마우스 무브 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advBandedGridView_MouseMove(object sender, MouseEventArgs e)
        {
            MouseEventArgs mouseEventArgs = e as MouseEventArgs;
            // Hover tracking runs only while no mouse button is held. The view under the pointer
            // becomes advBandedGridViewSelected, so the style handler highlights rows in this grid
            // only.
            if (mouseEventArgs.Button == MouseButtons.None)
            {
                AdvBandedGridView advBandedGridView = sender as AdvBandedGridView;
                advBandedGridViewSelected = advBandedGridView;

                GridHitInfo info = ((BandedGridView)(sender as AdvBandedGridView)).CalcHitInfo(new Point(e.X, e.Y));
                int tempRow = 0;

                if (info.InRowCell)
                {
                    // Both the new and the previous handle are refreshed, so the old highlight is
                    // cleared and the new one is drawn.
                    tempRow = hotTrackRow;
                    hotTrackRow = info.RowHandle;
                    advBandedGridView.RefreshRow(hotTrackRow);
                    advBandedGridView.RefreshRow(tempRow);
                }
                else
                {
                    // The pointer is off any row cell, so the hover is cleared and the previously
                    // hovered row is repainted.
                    tempRow = hotTrackRow;
                    hotTrackRow = int.MinValue;
                    advBandedGridView.RefreshRow(hotTrackRow);
                    advBandedGridView.RefreshRow(tempRow);
                }
            }
        }

        /// <summary>
        /// 그리드 갱신
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void advBandedGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AdvBandedGridView advBandedGridView = sender as AdvBandedGridView;
            // The row is read by its handle from the view that raised the event.
            DataRow dr = advBandedGridView.GetDataRow(e.RowHandle);

            try
            {
                if (e.Column.FieldName == "IsComplete")
                {
                    // Reads the fourth column of the row by position, so this depends on the bound
                    // table's column order. In-progress rows are drawn in blue, and all others in
                    // dark gray.
                    if (dr[3].ToString().Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_memo_on_going")))
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 124, 239);
                    }
                    else
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                    }
                }
                else if (e.Column.FieldName == "Usage_Name")
                {
                    // Reads the third column by position. Reserved or newly created room rows are
                    // drawn in blue, and others in dark gray.
                    if (dr[2].ToString().Trim().Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_conf_reservation")) ||
                        dr[2].ToString().Trim().Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_conf_create")))
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb(25, 124, 239);
                    }
                    else
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
                    }
                }
                // Checked rows take the focused-row back color. Others get Color.Empty, so a color
                // from an earlier check is not kept.
                if (dr.Field<bool>(SELECTION_CHECKED_COLUMN_NAME))
                {
                    e.Appearance.BackColor = advBandedGridView.Appearance.FocusedRow.BackColor;
                }
                else
                {
                    e.Appearance.BackColor = Color.Empty;

                }

                // The hover color is set last, so it overrides the check color. It applies only in
                // the view whose Tag matches the last hovered or clicked view, because hotTrackRow
                // is one handle shared by all grids.
                if (advBandedGridViewSelected != null && advBandedGridViewSelected.Tag == advBandedGridView.Tag)
                {
                    if (e.RowHandle == hotTrackRow)
                    {
                        e.Appearance.BackColor = Color.FromArgb(245, 245, 245);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LOG.Error("advBandedGridView_RowCellStyle Exception", ex);
            }

        }
    }
}
