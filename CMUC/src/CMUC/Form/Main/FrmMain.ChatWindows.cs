/*
 * Keeps track of the main form's chat windows and handles a mixed set of UI events: row borders
 * drawn on DevExpress grids, lazy filling of the organization tree, opening the storage and
 * address-card windows, limits on typing a plus sign, and thumbnail lookup. Open iStart and iSMS
 * chat forms live in m_iStartFormList and m_iSmsFormList, and each list has its own lock object.
 * Forms are added with their closing and drag-drop handlers attached, and they are removed after
 * their closing handler is detached. iSMS windows are reused by UUID and capped at 50 open at
 * once. Lookups read the shared m_dsMaster tables, mainly MA_USERS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Controls.Extensions;
using CMUC.DefineClass.INI;
using CMUC.Form.Common;
using CMUC.Form.IStart;
using CMUC.Services;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using log4net;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Draws a light-gray outline around every visible row (top, left, right and bottom edges),
        /// after checking that the view, its view info and its columns are present.
        /// </summary>
        private void gridControl_GridLine(DevExpress.XtraGrid.Views.Grid.GridView gridView, PaintEventArgs e)
        {
            // 파라메터 체크
            if (gridView == null) return;

            // viewinfo 갖고오기
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = gridView.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (viewInfo == null) return;

            // 컬럼 정보 체크
            if (viewInfo.ColumnsInfo == null) return;
            if (gridView.Columns == null) return;
            if (gridView.Columns.Count == 0) return;

            // 컬럼 종류 갯수
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnsInfo columnsInfo = viewInfo.ColumnsInfo;
            int indexMax = columnsInfo.Count - 1;

            // Pulls the right and bottom edges one pixel inward so they fall inside Bounds. For a
            // row with Left 0, Y 20, Right 100 and Bottom 38, the lines run at x = 99 and y = 37.
            int nRemove = 1;
            System.Drawing.Pen pen = new Pen(Color.LightGray);
            Point s = Point.Empty;
            Point e2 = Point.Empty;

            // RowsInfo holds only the rows currently laid out, so scrolled-out rows get no
            // outline.
            for (int r = 0; r < viewInfo.RowsInfo.Count; r++)
            {
                // Top edge, running from the row's left to its inset right edge.
                s = new Point(viewInfo.RowsInfo[r].Bounds.Left, viewInfo.RowsInfo[r].Bounds.Y);
                e2 = new Point(viewInfo.RowsInfo[r].Bounds.Right - nRemove, viewInfo.RowsInfo[r].Bounds.Y);
                e.Graphics.DrawLine(pen, s, e2);
                s = new Point(viewInfo.RowsInfo[r].Bounds.Left, viewInfo.RowsInfo[r].Bounds.Y);
                e2 = new Point(viewInfo.RowsInfo[r].Bounds.Left, viewInfo.RowsInfo[r].Bounds.Bottom - nRemove);
                e.Graphics.DrawLine(pen, s, e2);
                // Right edge, which uses the same one-pixel inset as the bottom edge so both
                // corners meet.
                s = new Point(viewInfo.RowsInfo[r].Bounds.Right - nRemove, viewInfo.RowsInfo[r].Bounds.Y);
                e2 = new Point(viewInfo.RowsInfo[r].Bounds.Right - nRemove, viewInfo.RowsInfo[r].Bounds.Bottom - nRemove);
                e.Graphics.DrawLine(pen, s, e2);
                s = new Point(viewInfo.RowsInfo[r].Bounds.Left, viewInfo.RowsInfo[r].Bounds.Bottom - nRemove);
                e2 = new Point(viewInfo.RowsInfo[r].Bounds.Right - nRemove, viewInfo.RowsInfo[r].Bounds.Bottom - nRemove);
                e.Graphics.DrawLine(pen, s, e2);

            }
        }

        /// <summary>
        /// Meant for a GridControl's Paint event. If the main view is not a GridView, the cast
        /// yields null and the helper returns without drawing.
        /// </summary>
        private void gridControl_Paint_bottom(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            gridControl_GridLine_bottom(view, e);
        }

        /// <summary>
        /// Draws only a bottom separator under each row instead of a full outline.
        /// </summary>
        private void gridControl_GridLine_bottom(DevExpress.XtraGrid.Views.Grid.GridView gridView, PaintEventArgs e)
        {
            // 파라메터 체크
            if (gridView == null) return;

            // viewinfo 갖고오기
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo viewInfo = gridView.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
            if (viewInfo == null) return;

            // 컬럼 정보 체크
            if (viewInfo.ColumnsInfo == null) return;
            if (gridView.Columns == null) return;
            if (gridView.Columns.Count == 0) return;

            // 컬럼 종류 갯수
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnsInfo columnsInfo = viewInfo.ColumnsInfo;
            int indexMax = columnsInfo.Count - 1;

            // 컬럼 간 선 그릴때, 오른쪽에 한칸 잡아서 그리게 해주는 것.
            int nRemove = 1;

            // Width 1 is set explicitly, so each separator is one pixel thick.
            System.Drawing.Pen pen = new Pen(Color.LightGray, 1);
            Point s = Point.Empty;
            Point e2 = Point.Empty;

            // Row 사이사이에 점을 찍어준다.
            for (int r = 0; r < viewInfo.RowsInfo.Count; r++)
            {
                // The separator sits on the row's last pixel line (Bottom - 1).
                s = new Point(viewInfo.RowsInfo[r].Bounds.Left, viewInfo.RowsInfo[r].Bounds.Bottom - nRemove);
                // Stops three pixels short of the right edge (1 + 2). With Right = 100 the line
                // ends at x = 97.
                e2 = new Point(viewInfo.RowsInfo[r].Bounds.Right - nRemove - 2, viewInfo.RowsInfo[r].Bounds.Bottom - nRemove);
                e.Graphics.DrawLine(pen, s, e2);
            }
        }

        /// <summary>
        /// Records the tree selection as it stood just before a collapse.
        /// </summary>
        private void uctreeOrg_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            // The list is cleared first, so it holds only the selection from the most recent
            // collapse.
            selectedNodes.Clear();

            foreach (var node in uctreeOrg.Selection)
                selectedNodes.Add(node);
        }

        /// <summary>
        /// Fills a node's children on first expansion. Later expansions only reveal children that
        /// were hidden.
        /// </summary>
        private void uctreeOrg_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Any expansion sets this flag to true.
            if (!expandTreeAfterSearch)
                expandTreeAfterSearch = true;
            
            string treeKey;
            string beforeExpand;
            // Both values are read as display text from the node's TreeKey and BeforeExpand
            // columns.
            treeKey = e.Node.GetDisplayText("TreeKey");
            beforeExpand = e.Node.GetDisplayText("BeforeExpand");
            // A BeforeExpand of "0" or "" means the children have not been built yet. After the
            // branch below runs, the value becomes "1".
            if (beforeExpand.Equals("0") || beforeExpand.Equals(""))
            {
                // Builds keys and child nodes under treeKey from the organizer and user tables.
                OrganizerTreeKeyMake(m_dsMaster.Tables["MA_ORGANIZER"].AsEnumerable(), m_dsMaster.Tables["MA_USERS"].AsEnumerable(), treeKey);
                OrganizerTreeDrawingFast(m_dsMaster.Tables["MA_USERS"].AsEnumerable(), treeKey);
                // Marking the node stops the next expansion from building the same children a
                // second time.
                e.Node.SetValue("BeforeExpand", "1");
                // Newly built children start out unchecked, so a checked parent passes its check
                // down to them.
                if (e.Node.Checked)
                    e.Node.CheckAll();
            }
            else
            {
                // On later expansions, hidden children are made visible again.
                foreach (TreeListNode nt in e.Node.Nodes)
                {
                    if (!nt.Visible)
                    {
                        nt.Visible = true;
                    }
                }
            }
        }

        private void main_tab_MouseClick(object sender, MouseEventArgs e)
        {
            switch (this.SelectedMainTab)
            {
                case "xTabHistory":
                    break;
            }
        }

        /// <summary>
        /// Opens the storage window, or brings it forward if it already exists.
        /// </summary>
        public void btnFile_Click(object sender, EventArgs e)
        {
            // Closes the dial pad first.
            CloseFormDialPad();

            // Changes the storage menu image when the user option NewImg/ISMS_NEW is "YES". The
            // braced block after this runs whatever the option is.
            if (iniControl.get_userOptionString("NewImg", "ISMS_NEW", userOptionINI_path) == "YES")
            {
                changeMidMenuImg("storageMenu", "imgStorage", 0);
            }
            {
                // An existing window is reused. Setting TopMost to true and back to false raises
                // it without leaving it always on top.
                if (frmStorage != null)
                {
                    frmStorage.TopMost = true;
                    frmStorage.TopMost = false;
                }
                else
                {
                    // The new window is positioned before it is shown.
                    frmStorage = new FrmStorage(this);
                    leftCenterLine_Click(frmStorage); // 폼 위치 수정
                    frmStorage.TopMost = true;
                    frmStorage.TopMost = false;
                    frmStorage.Show();
                }
            }
        }

        /// <summary>
        ///  UserId로 DeviceStatus 값을 가져온다.
        ///  통화상태를 체크하여 정보를 반환
        /// </summary>
        public string GetTargetDeviceStatus(string argUserID)
        {
            // Returns the trimmed Inner_Tenant_Cid of the first MA_USERS row whose User_Id
            // matches, or "" if that value is blank.
            try
            {
                DataRow[] dr;
                // Single quotes are doubled for the filter syntax, so O'Neil becomes 'O''Neil'.
                dr = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", argUserID.Trim().Replace("'", "''")));

                // If no row matches, dr[0] throws. The catch turns that into "", so a missing user
                // and a blank value look the same.
                if (dr[0]["Inner_Tenant_Cid"].ToString().Trim() != "") return dr[0]["Inner_Tenant_Cid"].ToString().Trim();
                return "";
            }
            catch
            {
                return "";
            }
        }

        // + 기호 입력 처리 
        public void plus_KeyDown(TextBox sender, KeyEventArgs e)
        {
            // Reacts to the numpad plus key or to Shift with the main-keyboard plus key. Other
            // keys pass through.
            if (e.KeyCode == System.Windows.Forms.Keys.Add || ((e.KeyCode == System.Windows.Forms.Keys.Oemplus) && (e.Modifiers == System.Windows.Forms.Keys.Shift)))
            {
                // The plus sign is blocked when the caret is not at position 0 or when the text
                // already has a "+". So at most one plus is allowed, and only at the start.
                int start = sender.SelectionStart;

                // plus sign only as first character
                if (start != 0)
                {
                    // do not pass
                    e.SuppressKeyPress = true;
                }

                // only one plus sign
                if (sender.Text.IndexOf("+") > -1)
                {
                    // do not pass
                    e.SuppressKeyPress = true;
                }
            }
        }

        // 전화번호 입력 체크 
        private void inputNumberCheck_KeyEvent(object sender, KeyEventArgs e)
        {
            // The actual check is done by ValidationCheck.CheckInputDialNumber.
            ValidationCheck.CheckInputDialNumber(sender, e);
        }

        private void btnDial_Click(object sender, EventArgs e)
        { }
        
        #region Interface Event

        /// <summary>
        /// Each of these private delegate fields holds the handlers added through the matching
        /// public event below.
        /// </summary>
        private NexusSipEventHandler oi;
        private NexusReferEventHandler oj;
        private NexusSubNotifyEventHandler ok;
        private NexusCallMediaEventHandler ol;
        private NexusReInviteCallEventHandler oo;
        private NexusRtpReceivePacketEventHandler op;
        private NexusCallStateEventHandler oq;

        /// <summary>
        /// Explicit add/remove accessors combine handlers into, and remove them from, the backing
        /// delegate field.
        /// </summary>
        public event NexusSipEventHandler GetNexusSipEvent
        {
            add { oi += value; }
            remove { oi -= value; }
        }

        public event NexusReferEventHandler GetNexusReferEvent
        {
            add { oj += value; }
            remove { oj -= value; }
        }

        public event NexusSubNotifyEventHandler GetNexusSubNotifyEvent
        {
            add { ok += value; }
            remove { ok -= value; }
        }

        public event NexusCallMediaEventHandler GetNexusCallMediaEvent
        {
            add { ol += value; }
            remove { ol -= value; }
        }

        public event NexusReInviteCallEventHandler GetNexusReInviteCallEvent
        {
            add { oo += value; }
            remove { oo -= value; }
        }

        public event NexusRtpReceivePacketEventHandler GetNexusRtpReceivePacketEvent
        {
            add { op += value; }
            remove { op -= value; }
        }

        public event NexusCallStateEventHandler GetNexusCallStateEvent
        {
            add { oq += value; }
            remove { oq -= value; }
        }

        #endregion

        /// <summary>
        /// (LIST) iStart 폼 관련 메서드 (추가/검색/삭제)
        /// </summary>
        /// <param name="argIStart"></param>
        public void AddIStartForm(FrmIStart argIStart)
        {
            // Every change to the iStart list happens under iStartFormListLocker.
            lock (iStartFormListLocker)
            {
                // A null form is ignored without adding anything.
                if (argIStart != null)
                {
                    try
                    {
                        // When the form closes, istart_FormClosed runs. When a drag-drop finishes,
                        // the presence and organization views are refreshed.
                        argIStart.FormClosed += istart_FormClosed;
                        argIStart.DragDropCompleted += argIStart_DragDropCompleted;
                        // The form is added to the list only after both handlers are attached. If
                        // attaching throws, the form is not added.
                        m_iStartFormList.Add(argIStart);
                    }
                    catch (Exception ex)
                    {
                        // Failures are logged as warnings and not rethrown.
                        LOG.Warn("AddIStartForm Exception", ex);
                    }
                }
            }
        }

        /// <summary>
        /// (LIST) isms 폼 관련 메서드 (추가/삭제)
        /// </summary>
        /// <param name="argIsms"></param>
        public void CreateISmsForm(FrmiSMS argISms, List<string> members, string UUID, bool isInbound)
        {
            // Opens a chat window, or brings forward an open one that has the same UUID. The
            // argISms passed in is replaced by the lookup result.
            lock (iSmsFormListLocker)
            {
                try
                {
                    // iSMS 폼 중복 검사 : Keep the iSMS popup window alive 적용
                    argISms = m_iSmsFormList.FirstOrDefault(ism => ism.uuid != null && ism.uuid.Equals(UUID));
                    // With a null UUID, Equals(null) is false for every form, so group chats are
                    // never reused and always get a new window.
                    if (argISms != null)
                    {
                        argISms.SetForeground();
                        return;
                    }

                    // 최대 50 제한
                    if (m_iSmsFormList.Count() >= 50)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_not_open_any_more"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // iSms 폼 생성자 : Create new instance (private chat)
                    if (argISms == null && UUID != null)
                    {
                        argISms = new FrmiSMS(this, null, UUID, isInbound, "");
                    }

                    // iSms 폼 생성자 : Create new instance (group chat)
                    else if (argISms == null && UUID == null)
                    {
                        // A group chat receives "Org" only when the directory tab is selected, and
                        // "" otherwise.
                        string tabOrg = String.Empty;
                        if (this.SelectedMainTab.Equals("xTabDirectory"))
                            tabOrg = "Org";
                        else
                            tabOrg = "";
                        // The group-chat constructor gets the member list and isInbound = false.
                        // The private-chat constructor above gets isInbound and a null member
                        // list.
                        argISms = new FrmiSMS(this, members, UUID, false, tabOrg);
                    }

                    // The handlers are the same as in AddISmsForm. The window is added to the list
                    // before it is positioned and shown.
                    argISms.FormClosed += isms_FormClosed;
                    argISms.DragDropCompleted += argIStart_DragDropCompleted;
                    m_iSmsFormList.Add(argISms);
                    // The window is positioned before Show, so it first appears in place.
                    position_iSms_left_Click(argISms);
                    argISms.Show();
                }
                catch (Exception ex)
                {
                    LOG.Warn("CreateISmsForm Exception", ex);
                }
            }
        }

        /// <summary>
        /// Adds an iSMS window created elsewhere, attaching the same handlers as CreateISmsForm. It
        /// does not check for duplicates or the 50-window cap.
        /// </summary>
        public void AddISmsForm(FrmiSMS argISms)
        {
            lock (iSmsFormListLocker)
            {
                // A null form is ignored.
                if (argISms != null)
                {
                    try
                    {
                        argISms.FormClosed += isms_FormClosed;
                        argISms.DragDropCompleted += argIStart_DragDropCompleted;
                        m_iSmsFormList.Add(argISms);
                    }
                    catch (Exception ex)
                    {
                        LOG.Warn("AddIStartForm Exception", ex);
                    }
                }
            }
        }

        /// <summary>
        /// IStart - EntryTable의 대화상대가 동일한 것이 존재하는지 검사 (true 면 현재 폼을 연다)
        /// </summary>
        /// <param name="argIStart"> </param>
        /// <param name="userIds"> </param>
        /// <returns></returns>
        public bool SearchSameIStartForm(FrmIStart argIStart, IEnumerable<string> userIds)
        {
            // Returns false after finding an open empty iStart form whose entry table has the same
            // users. That form is brought forward with a notice. Otherwise it returns true, and
            // the caller can open a new form.
            lock (iStartFormListLocker)
            {
                // If argIStart is null, no search is done and the result is true.
                if (argIStart != null)
                {
                    foreach (FrmIStart loopChatForm in m_iStartFormList)
                    {
                        // Only forms reporting IsEmptyIStart are compared.
                        if (loopChatForm.IsEmptyIStart)
                        {
                            if (loopChatForm.EqualsUsersInEntryTable(userIds))
                            {
                                // 채팅 중복체크
                                MessageBox.Show(m_msg_istart_memo_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                loopChatForm.SetForeground();

                                // Returns on the first match, so later duplicates are not looked
                                // at.
                                return false;
                            }
                        }
                    }
                }
            }

            // Reached when nothing matched, or when the list is empty.
            return true;
        }

        /// <summary>
        /// 대화창 서식 내보내기&가져올 후 리프레쉬 기능
        /// </summary>
        private void argIStart_DragDropCompleted(object sender, EventArgs e)
        {
            // Runs for both iStart and iSMS windows, because both lists subscribe this handler.
            PresenceAndOrgClear();
        }

        public void RemoveIStartForm(FrmIStart argIStart)
        {
            // Detaches only the closing handler and then takes the form out of the list.
            lock (iStartFormListLocker)
            {
                if (argIStart != null)
                {
                    try
                    {
                        // Detaching first keeps the closing handler from running for a form that
                        // is no longer tracked.
                        argIStart.FormClosed -= istart_FormClosed;

                        lock (iStartFormListLocker)
                            m_iStartFormList.Remove(argIStart);
                    }
                    catch (Exception ex)
                    {
                        LOG.Warn("RemoveIStartForm Exception", ex);
                    }
                }
            }
        }

        public void RemoveISmsForm(FrmiSMS argISms)
        {
            // The iSMS counterpart of RemoveIStartForm, working on the iSMS list and its own lock.
            lock (iSmsFormListLocker)
            {
                if (argISms != null)
                {
                    try
                    {
                        // Only the closing handler is detached here.
                        argISms.FormClosed -= isms_FormClosed;

                        lock (iSmsFormListLocker)
                            m_iSmsFormList.Remove(argISms);
                    }
                    catch (Exception ex)
                    {
                        LOG.Warn("RemoveIStartForm Exception", ex);
                    }
                }
            }
        }

        /// <summary>
        /// IStart - GroupUUID의 형태로 이미 열려있는지 검사 (true 면 현재 폼을 연다)
        /// </summary>
        /// <param name="argUUID"></param>
        /// <returns></returns>
        public bool SearchIStartList(string argUUID)
        {
            // Returns true as soon as an open iStart form's GroupUUID equals argUUID.
            lock (iStartFormListLocker)
            {
                try
                {
                    foreach (FrmIStart chatForm in m_iStartFormList)
                    {
                        // Forms with a blank GroupUUID are skipped, so a blank argUUID never
                        // matches.
                        if (!string.IsNullOrWhiteSpace(chatForm.GroupUUID))
                        {
                            // Plain string equality, so the comparison is case-sensitive.
                            if (chatForm.GroupUUID == argUUID)
                            {
                                return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged at fatal level, and the method then returns false.
                    LOG.Fatal("SearchIStartList Exception", ex);
                }
            }

            return false;
        }

        // 유저 더블클릭시 AddressCard 새창 오픈
        private void mUser_userimg_DoubleClick(object sender, EventArgs e)
        {
            // Opens the address card for the logged-in user.
            MouseEventArgs mouseEvent = e as MouseEventArgs;
            // Only a left double-click continues. Any other button returns. If e is not a
            // MouseEventArgs, the method also continues.
            if ((mouseEvent != null) && (mouseEvent.Button != MouseButtons.Left)) return;
            string ADDRESSTABLENAME = "MA_USERS";
            string ADDRESSCOLUMNNAME = "User_Id";
            string ADDRESSBOOKKEY = "0"; //조직도 타입일 경우 "0" 으로 set

            // The filter selects the logged-in user's row in MA_USERS.
            DataView dv = new DataView(m_dsMaster.Tables[ADDRESSTABLENAME]) { RowFilter = string.Format(" {0} = '{1}'", ADDRESSCOLUMNNAME, m_cmucUser_info.USER_ID) };

            // If the row is not found, no card is opened.
            if (dv.Count == 0)
                return;   //테이블 또는 검색칼럼명 데이타가 없을 경우.

            // The card argument joins table name, column name and user ID with the \x02 control
            // character, for example MA_USERS\x02User_Id\x02<id>.
            string ADDRESSBOOKDATA = ADDRESSTABLENAME + '\x02' + ADDRESSCOLUMNNAME + '\x02' + m_cmucUser_info.USER_ID;

            string[] strArgs = { ADDRESSBOOKKEY, ADDRESSBOOKDATA };

            // Only one card window is kept: any open one is closed and replaced.
            if (frmViewDetail2 != null)
                frmViewDetail2.Close();

            frmViewDetail2 = new FrmViewDetailAddr(this, strArgs);
            leftCenterLine_Click(frmViewDetail2); // 폼 위치 수정
            frmViewDetail2.TopMost = true;
            // Setting TopMost to true and back to false brings the window forward without keeping
            // it on top.
            frmViewDetail2.TopMost = false;
            frmViewDetail2.Show();
            // The size is set after Show, once the form exists on screen.
            frmViewDetail2.SettingFormSize();
        }

        // MyPresenceMenu 처리 
        private void UpdateMyIMPresenceMenuChecked(int ind)
        {
            // Marks one IM presence menu item as checked and clears all the others.
            foreach (ToolStripMenuItem item in contMenuIMPresence.Items.OfType<ToolStripMenuItem>())
            {
                // ind indexes the full Items collection, separators included, while the loop
                // visits only ToolStripMenuItem entries. An index outside the collection throws.
                if (item == contMenuIMPresence.Items[ind])
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        #region  image converter 
        /// <summary>
        /// Finds a user's thumbnail path in the table chosen by argType, then loads the image. It
        /// returns null when the type is unknown, no row matches, the path is blank, or any step
        /// throws.
        /// </summary>
        public Image GetLocalImage(string argType, string argUserID)
        {
            Image retImage = null;
            DataRow[] dr = null;
            try
            {
                switch (argType)
                {
                    case "private":
                        // Commits pending changes to the table, which resets every row's state,
                        // before the lookup.
                        m_dsMaster.Tables["ucAddressBookType_Private"].AcceptChanges();
                        // The private and public address books are looked up by Key. The organizer
                        // and presence types both use User_Id in MA_USERS.
                        dr = m_dsMaster.Tables["ucAddressBookType_Private"].Select(string.Format("Key = '{0}'", argUserID.Trim().Replace("'", "''")));
                        break;

                    case "public":
                        m_dsMaster.Tables["ucAddressBookType_Public"].AcceptChanges();
                        dr = m_dsMaster.Tables["ucAddressBookType_Public"].Select(string.Format("Key = '{0}'", argUserID.Trim().Replace("'", "''")));
                        break;

                    case "organizer":
                        m_dsMaster.Tables["MA_USERS"].AcceptChanges();
                        dr = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", argUserID.Trim().Replace("'", "''")));
                        break;

                    case "presence":
                        m_dsMaster.Tables["MA_USERS"].AcceptChanges();
                        dr = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", argUserID.Trim().Replace("'", "''")));
                        break;

                    // An unknown argType leaves dr null, so the check below returns null.
                    default:
                        break;
                }
            }
            catch
            {
                return null;
            }

            // Only the first matching row's ThumbNailURI is used.
            if (dr == null || dr.Length == 0 || dr[0]["ThumbNailURI"].ToString().Trim() == "")
                return null;

            try
            {
                // argType is passed along with the trimmed path, and any loading error is caught
                // and returns null.
                retImage = GetImageFromFile(argType, dr[0]["ThumbNailURI"].ToString().Trim());
            }
            catch
            {
                return null;
            }
            return retImage;
        }
        #endregion
    }
}
