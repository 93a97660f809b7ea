/*
 * Handles mouse, drag and checkbox events on the organizer tree uctreeOrg. Mouse movement either
 * starts a drag of user rows from the MA_USERS table of m_dsMaster, or shows the hand cursor and
 * call or IM status hints over member rows. A single click is deferred: the drag branch stores
 * clickEvent and starts timer1 for the system double-click time. MouseDoubleClick clears
 * needHandleMouseClick so the tick skips uctreeOrgMouseClick, and the tick then sets the flag back
 * to true. A double click on a user node opens or focuses a one-to-one chat window.
 * uctreeOrg_SelectedMembers and uctreeOrg_SelectedOrg use GetCheckMemberNodes to count checked
 * nodes, pick a user id for SetUserDetail, and decide whether the quick menu shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using CMUC.Class.Common;
using CMUC.Controls.Extensions;
using CMUC.DefineClass.INI;
using CMUC.Form.IStart;

namespace CMUC.Form.Main
{
    public partial class FrmMain
    {
        /// <summary>
        /// Works in two modes. With the left button held and a recorded drag start point, moving
        /// far enough starts a drag and the method returns. Otherwise it does hover work: it tracks
        /// the hot node, sets the cursor and shows or hides tooltips.
        /// </summary>
        private void orgTreeList_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && this._dragStartedPointInOrganizerTree.HasValue)
            {
                // The hit test uses the recorded start point, not the current position. The
                // dragged node is therefore the one first pressed, even after the pointer has
                // crossed onto other rows.
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = (sender as DevExpress.XtraTreeList.TreeList).CalcHitInfo(this._dragStartedPointInOrganizerTree.Value);
                int xDiff = System.Math.Abs(this._dragStartedPointInOrganizerTree.Value.X - e.Location.X);
                int yDiff = System.Math.Abs(this._dragStartedPointInOrganizerTree.Value.Y - e.Location.Y);
                // The distance is Manhattan, not Euclidean. Example: start (100,50) and current
                // (112,59) give 12+9=21, which is above 20, so a drag starts. Current (110,55)
                // gives 15, so the code falls through to the hover logic below.
                if (xDiff + yDiff > 20)
                {
                    try
                    {
                        string orgId = hitInfo.Node.GetDisplayText("TreeKey");
                        if (null == hitInfo.Node || null == hitInfo.Node.Tag) return;
                        // The tag is cast to string, so a non-string tag throws and ends in the
                        // Fatal log below.
                        string[] strList = ((string)hitInfo.Node.Tag).Split(':');
                        List<System.Data.DataRow> resList = new List<System.Data.DataRow>() { };
                        // For a checked node, the drag payload is the whole checked member set
                        // from GetSelectMembersRow, and the pressed node's own tag plays no part.
                        if (hitInfo.Node.Checked)
                        {
                            resList = this.GetSelectMembersRow();
                        }
                        else
                        {
                            // A three-part tag whose first part is "2" (a user) takes the branch
                            // that gathers the selected users; any other tag gathers the users
                            // whose User_OrganizerId equals this node's TreeKey.
                            if (strList.Length == 3 && strList[0] == "2")
                            {
                                for (int i = 0; i < uctreeOrg.Selection.Count; i++)
                                {
                                    // Each selected node is matched by the display text of its
                                    // first column, used as a User_Id key.
                                    string nodeText = uctreeOrg.Selection[i].GetDisplayText(uctreeOrg.Selection[i].TreeList.Columns[0]);

                                    // The match takes the user whose User_Id is the node's key
                                    // (and any whose id extends it after a '.').
                                    var list = m_dsMaster.Tables["MA_USERS"].AsEnumerable()
                                            .Where(row => row.Field<string>("User_Id") == nodeText || row.Field<string>("User_Id").StartsWith(nodeText + ".")).ToList();
                                    // Rows are not de-duplicated, so a user matched by two
                                    // selected nodes is added twice.
                                    resList.AddRange(list);
                                }
                            }
                            else
                            {
                                // The query is deferred, and AddRange runs it at once against the
                                // current MA_USERS rows.
                                var list = m_dsMaster.Tables["MA_USERS"].AsEnumerable()
                                         .Where(row => row.Field<string>("User_OrganizerId") == orgId);
                                resList.AddRange(list);
                            }
                        }

                        // An empty result starts no drag. DoDragDrop does not return until the
                        // drop has completed or been cancelled.
                        if (resList.Count > 0)
                            this.uctreeOrg.DoDragDrop(resList, DragDropEffects.Copy);

                        // The event is stored for uctreeOrgMouseClick. timer1 waits one
                        // double-click interval so that a double click arriving first can cancel
                        // the single-click handling.
                        clickEvent = e;
                        timer1.Interval = System.Windows.Forms.SystemInformation.DoubleClickTime;
                        timer1.Start();

                    }
                    catch (Exception ex)
                    {
                        LOG.Fatal("orgTreeList_MouseMove Exception", ex);
                    }
                    // The drag branch always returns here, even when no drag started, so the hover
                    // logic below does not run for this move.
                    return;
                }
            }

            try
            {
                // The hover path hit-tests the current pointer position.
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = (sender as DevExpress.XtraTreeList.TreeList).CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                // HotTrackNodeOfOrganizerTree holds the hovered node only while the pointer is
                // over a cell, and is null elsewhere.
                this.HotTrackNodeOfOrganizerTree = ((hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell) ? hitInfo.Node : null);
                if (hitInfo.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    if (this.OrganizertoolTipController.ShowShadow)
                    {
                        this.OrganizertoolTipController.HideHint();
                    }
                    return;
                }
                DevExpress.XtraTreeList.Columns.TreeListColumn col0 = (sender as DevExpress.XtraTreeList.TreeList).Columns["TreeNodeType"];
                // Only rows whose TreeNodeType cell is "Member" get the hand cursor and tooltips.
                // Any other row resets the cursor and closes hints.
                string nodeType = hitInfo.Node[col0] as string;

                if (nodeType != "Member")
                {
                    uctreeOrg.Cursor = System.Windows.Forms.Cursors.Default;
                    if (OrganizertoolTipController.ShowShadow)
                    {
                        OrganizertoolTipController.HideHint();
                    }
                    // An AutoPopDelay of 1 makes any hint that is still open close almost at once.
                    OrganizertoolTipController.AutoPopDelay = 1;
                    return;
                }

                // The loop stops at the first list entry equal to the hovered column's field name
                // and then returns. A column in the list but not one of the two image columns
                // therefore gets no cursor change, and the Title_or_IM_Image check below runs only
                // for columns not in the list.
                foreach (object obj in this.handCursorOrgTreeFieldNameList)
                {
                    if (hitInfo.Column.FieldName != obj as string)
                    {
                        continue;
                    }
                    if (hitInfo.Column.FieldName.Equals("Call_Image") || hitInfo.Column.FieldName.Equals("Video_Image"))
                    {
                        uctreeOrg.Cursor = System.Windows.Forms.Cursors.Hand;

                        int call_code = 1;
                        // TryParse always writes call_code, so a Call value that cannot be parsed
                        // leaves 0, not the initial 1.
                        int.TryParse(hitInfo.Node["Call"].ToString(), out call_code);
                        string Closed = string.Empty;
                        // A missing or empty ClosedTelephone counts as "N". Only the exact value
                        // "Y" replaces the call code with 21 before the tooltip lookup.
                        if (hitInfo.Node["ClosedTelephone"] == null)
                        {
                            Closed = "N";
                        }
                        else
                        {
                            Closed = string.IsNullOrEmpty(hitInfo.Node["ClosedTelephone"].ToString()) ? "N" : hitInfo.Node["ClosedTelephone"].ToString();
                        }
                        if (Closed == "Y")
                        {
                            call_code = 21;
                        }
                        string callTooltip = GetCallToolTip(call_code);
                        // An empty tooltip shows nothing and leaves any current hint as it is.
                        if (callTooltip != "")
                        {
                            OrganizertoolTipController.AutoPopDelay = CTI_CLOSESERVER_TIMEOUT;
                            OrganizertoolTipController.ShowHint(callTooltip, DevExpress.Utils.ToolTipLocation.Fixed, System.Windows.Forms.Control.MousePosition);
                        }
                    }
                    return;
                }

                if (hitInfo.Column.FieldName.Equals("Title_or_IM_Image"))
                {
                    uctreeOrg.Cursor = System.Windows.Forms.Cursors.Default;
                    // The hint area is a narrow strip at the left of the row's first cell, not the
                    // whole Title_or_IM_Image cell.
                    Rectangle r2 = ((sender as DevExpress.XtraTreeList.TreeList).ViewInfo.RowsInfo[hitInfo.Node].Cells[0] as DevExpress.XtraTreeList.ViewInfo.CellInfo).Bounds;
                    int mouseX = e.X;
                    int mouseY = e.Y;
                    int phtotLeft = r2.Left;
                    int photoTop = r2.Top;
                    // Example: a cell at left 40, top 100, bottom 120 gives a hot area of x
                    // 40..48, y 100..120 when thumbnails are shown. Without thumbnails the area
                    // shifts right and grows by 2 px vertically, to x 48..56, y 98..122.
                    int photoRight = r2.Left + 8;
                    int photoBottom = r2.Bottom;

                    if (!ShowUserThumbnailAtOrganizer)
                    {
                        phtotLeft = r2.Left + 8;
                        photoTop = r2.Top - 2;
                        photoRight = r2.Left + 16;
                        photoBottom = r2.Bottom + 2;
                    }

                    string ime = string.Empty;
                    // An empty Ime value is read as "1". A non-numeric value makes int.Parse
                    // throw, which ends in the Warn log below.
                    if (string.IsNullOrEmpty(hitInfo.Node["Ime"] as string))
                    {
                        ime = "1";
                    }
                    else
                    {
                        ime = hitInfo.Node["Ime"] as string;
                    }
                    string imeStatu = GetIMStatus(int.Parse(ime));
                    // The IM status hint shows only when the pointer is inside the strip.
                    // Elsewhere in the cell, the hint is hidden below.
                    if (mouseX >= phtotLeft && mouseX <= photoRight && (mouseY >= photoTop && mouseY <= photoBottom))
                    {
                        OrganizertoolTipController.AutoPopDelay = CTI_CLOSESERVER_TIMEOUT;
                        OrganizertoolTipController.ShowHint(imeStatu, DevExpress.Utils.ToolTipLocation.Fixed, System.Windows.Forms.Control.MousePosition);
                        return;
                    }

                    if (OrganizertoolTipController.ShowShadow)
                    {
                        OrganizertoolTipController.HideHint();
                    }
                    OrganizertoolTipController.AutoPopDelay = 1;
                }
            }
            catch (Exception ex)
            {
                LOG.Warn("orgTreeList_MouseMove Exception : ", ex);
            }

        }

        /// <summary>
        /// Resets the form's own Cursor, not uctreeOrg.Cursor, which is what the hover code sets.
        /// It also clears the hot-tracked node and closes any hint.
        /// </summary>
        private void uctreeOrg_MouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;

            this.HotTrackNodeOfOrganizerTree = null;

            if (OrganizertoolTipController.ShowShadow)
            {
                OrganizertoolTipController.HideHint();
            }
        }

        /// <summary>
        /// Opens a one-to-one chat window for a double-clicked user node, or brings an already open
        /// one forward.
        /// </summary>
        private void uctreeOrg_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Clearing this flag makes the pending timer1 tick skip the single-click handler.
                // The tick sets it back to true afterwards.
                needHandleMouseClick = false;

                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = uctreeOrg.CalcHitInfo(new Point(e.X, e.Y));

                DevExpress.XtraTreeList.Nodes.TreeListNode tn = hitInfo.Node;

                if (tn == null) return;

                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.EmptyRow) return;

                if (tn.Tag == null) return;

                string[] tagStrList = ((string)tn.Tag).Split(':');

                // Only three-part tags go on, and organizer nodes are excluded next.
                if (tagStrList.Length != 3)
                    return;

                if (tn.IsOrganizerNode())
                {
                    return;
                }

                LOG.Debug("uctreeOrg_MouseClick12222222222222222222222222222222222222222222222222222222222222222222222222222222222222222 -> " + e.Clicks);

                // m_selectedUser is updated before the column and type checks, so it changes even
                // when the method returns early.
                this.m_selectedUser = hitInfo.Node.GetDisplayText("TreeKey");

                FrmIStart frmnext = null;

                List<string> strList = new List<string>();

                if (null == hitInfo.Column) return;

                // Only tags whose first part is "2" act. The switch tests the column Caption, and
                // a double click on the call or video image columns does nothing here.
                if (tagStrList[0] == "2")
                {
                    switch (hitInfo.Column.Caption)
                    {
                        case "Call_Image":
                        case "Video_Image":
                            break;
                        default:
                            try
                            {
                                // With the detail panel visible, the selection display is
                                // refreshed with bVisible false, which sends an empty user id to
                                // SetUserDetail. Otherwise the quick menu is shown with the
                                // DisplayCheckBox setting.
                                if (panelDetail.Visible)
                                {
                                    this.uctreeOrg_SelectedMembers(false);
                                }
                                else
                                {
                                    if (DisplayCheckBox)
                                    {
                                        this.ShowQuickMenu(true);
                                    }
                                    else
                                    {
                                        this.ShowQuickMenu(false);
                                    }
                                }

                                string selectedUser = this.m_selectedUser.Trim();
                                string groupId = null;

                                // No chat opens for a blank id or for the signed-in user.
                                if (string.IsNullOrWhiteSpace(selectedUser) || selectedUser == this.m_cmucUser_info.USER_ID.Trim())
                                {
                                    return;
                                }

                                if (!getUserEnable(selectedUser))
                                {
                                    return;
                                }

                                DataRow existChatHistoryRow = null;
                                // SequenceEqual is order-sensitive. Example: with the selected
                                // user "u2" and self "u1", a UserList of "u2,u1" matches, while
                                // "u1,u2" and "u2,u1,u3" do not.
                                string[] currentUserIdArray = new[] { selectedUser, m_cmucUser_info.USER_ID };
                                Parallel.ForEach(m_dsMaster.Tables["MA_CHATHISTORY"].AsEnumerable(), chatHistoryRow =>
                                {
                                    if (currentUserIdArray.SequenceEqual((chatHistoryRow.Field<string>("UserList")).Split(',')))
                                    {
                                        existChatHistoryRow = chatHistoryRow;
                                    }
                                });

                                // When a matching chat history row exists, its GroupUUID is used.
                                // An open window for that group is restored and activated. If none
                                // is open, the code goes on to open an IMROOM window for the
                                // group.
                                if (existChatHistoryRow != null)
                                {
                                    groupId = existChatHistoryRow.Field<string>("GroupUUID");

                                    frmnext = IsExistOpenedIStartForm(groupId);
                                    if (null != frmnext)
                                    {
                                        frmnext.WindowState = FormWindowState.Normal;
                                        frmnext.Activate();
                                        return;
                                    }

                                }
                                else
                                {
                                    // When there is no history, the open window list is walked
                                    // under iStartFormListLocker. If any window reports false from
                                    // IsThereAlreadyEntry for this user, a notice is shown and
                                    // nothing opens. The ref gotLock form makes the finally block
                                    // exit only a lock that was actually taken, including on the
                                    // early return.
                                    bool gotLock = false;
                                    try
                                    {
                                        Monitor.Enter(this.iStartFormListLocker, ref gotLock);
                                        foreach (FrmIStart iStart in m_iStartFormList)
                                        {
                                            if (!iStart.IsThereAlreadyEntry(selectedUser))
                                            {
                                                MessageBox.Show(m_msg_istart_memo_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                return;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LOG.Fatal("uctreeOrg_MouseDoubleClick Exception", ex);
                                    }
                                    finally
                                    {
                                        if (gotLock) 
                                            Monitor.Exit(this.iStartFormListLocker);
                                    }
                                }

                                // This check applies on both paths, after any existing window has
                                // been reused.
                                if (!this.IsAvailableChatMember(selectedUser))
                                {
                                    MessageBox.Show(this.m_msg_chatList_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }

                                strList = new List<string>(new[] { selectedUser });

                                // A known group opens in IMROOM mode with its group id. A new chat
                                // opens in IM mode and is dropped when SearchSameIStartForm
                                // returns false.
                                if (!string.IsNullOrWhiteSpace(groupId))
                                {
                                    frmnext = new FrmIStart(this, "0.1.1.0.0", null, strList, "IMROOM", null, groupId, null);
                                }
                                else
                                {
                                    frmnext = new FrmIStart(this, "0.1.1.0.0", null, strList, "IM", null, null, null);
                                    bool check = SearchSameIStartForm(frmnext, strList);

                                    if (!check)
                                    {
                                        return;
                                    }
                                }

                                // The window is registered and positioned before Show. Member IM
                                // status is pushed to it only after it is visible.
                                AddIStartForm(frmnext);

                                position_iStart_left_Click(frmnext);

                                frmnext.Show();

                                updateMemberIMStatus(strList, frmnext);
                            }
                            catch (Exception ex)
                            {
                                LOG.Error("MemberDoubleClicked Exception", ex);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex2)
            {
                LOG.Error("uctreeOrg_MouseDoubleClick Exception", ex2);
            }
        }

        /// <summary>
        /// With checkKind "MemberNode", the method returns checked member nodes, and with any other
        /// value, checked organizer nodes. Checked nodes of neither kind are left out. On an
        /// exception it logs and returns whatever was collected up to that point.
        /// </summary>
        private List<DevExpress.XtraTreeList.Nodes.TreeListNode> GetCheckMemberNodes(string checkKind)
        {
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> memberTreeNodes = new List<DevExpress.XtraTreeList.Nodes.TreeListNode>();

            try
            {
                List<DevExpress.XtraTreeList.Nodes.TreeListNode> checkNodes = uctreeOrg.GetAllCheckedNodes().ToList();
                for (int i = 0; i < checkNodes.Count; i++)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode checkNode = checkNodes[i];

                    if (checkKind.Equals("MemberNode"))
                    {
                        if (checkNode.IsMemberNode())
                        {
                            memberTreeNodes.Add(checkNode);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (checkNode.IsOrganizerNode())
                        {
                            memberTreeNodes.Add(checkNode);
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("GetCheckMemberNodes Exception", ex);
            }
            return memberTreeNodes;
        }

        /// <summary>
        /// Derives a single user id from the checked and selected nodes and updates the quick menu
        /// and user detail panel. Nothing changes unless the selected tab is "xTabOrg".
        /// </summary>
        private void uctreeOrg_SelectedMembers(bool bVisible = false)
        {
            try
            {
                string userId = string.Empty;

                List<DevExpress.XtraTreeList.Nodes.TreeListNode> checkMemberTreeNodes = GetCheckMemberNodes("MemberNode");
                List<DevExpress.XtraTreeList.Nodes.TreeListNode> checkTreeNodes = GetCheckMemberNodes("OrgNode");

                int selectMembersCount = GetSelectOrgMemberIncludeMe().Count;

                // A user id is taken from the selection only when exactly one node is selected,
                // exactly one member is checked and at least one organizer is checked. A selected
                // organizer node yields null.
                if (uctreeOrg.Selection.Count.Equals(1) && checkMemberTreeNodes.Count.Equals(1) && !checkTreeNodes.Count.Equals(0))
                {
                    if (uctreeOrg.Selection[0].IsOrganizerNode())
                    {
                        userId = null;
                    }
                    else
                    {
                        userId = uctreeOrg.Selection[0].GetDisplayText(uctreeOrg.Selection[0].TreeList.Columns[0]);
                    }
                }
                else
                {
                    userId = null;
                }

                int orgMemberCount = 0;

                // With one organizer checked and no members, the count comes from its
                // OrgMemberCount text. A count of 0 falls back to the selection count. A count of
                // 1 looks up that sole user, unless BeforeExpand is "1".
                if (checkTreeNodes.Count == 1 && checkMemberTreeNodes.Count == 0)
                {
                    orgMemberCount = GetOrgMemberCount(checkTreeNodes[0].GetDisplayText("OrgMemberCount"));
                    if (orgMemberCount == 0)
                    {
                        if (selectMembersCount > 0)
                        {
                            orgMemberCount = selectMembersCount;
                        }
                    }
                    else if (orgMemberCount == 1)
                    {
                        if (checkTreeNodes[0].GetDisplayText("BeforeExpand") != "1")
                            userId = this.GetOrganizerUserId(checkTreeNodes[0].GetDisplayText("TreeKey"));
                    }
                }
                else
                {
                    orgMemberCount = selectMembersCount;
                }

                // One checked member plus one checked organizer whose TreeKey equals the member's
                // OrgId makes the member the user id. Example: member OrgId "D10" and organizer
                // TreeKey "D10" give the member's TreeKey.
                if (checkMemberTreeNodes.Count.Equals(1) && checkTreeNodes.Count.Equals(1))
                {
                    string selectOrgId = checkMemberTreeNodes[0].GetDisplayText("OrgId");
                    string selecedtTreeKey = checkTreeNodes[0].GetDisplayText("TreeKey");

                    if (selectOrgId.Equals(selecedtTreeKey))
                    {
                        userId = checkMemberTreeNodes[0].GetDisplayText("TreeKey");
                    }
                }

                // The Customize section flags IsCloud and IsDalteno, read from the INI file each
                // time, turn off the user detail panel when either is "1".
                bool bIsCloud = iniControl.get_iniProfileString("IsCloud", "0", "Customize") == "1" ? true : false;
                bool bIsDalteno = iniControl.get_iniProfileString("IsDalteno", "0", "Customize") == "1" ? true : false;


                if (this.SelectedOrgTab.Equals("xTabOrg"))
                {
                    if (orgMemberCount > 0)
                    {
                        if (checkMemberTreeNodes.Count > 0 || checkTreeNodes.Count > 0)
                        {
                            // Checked nodes show the quick menu only in checkbox mode.
                            if (DisplayCheckBox)
                            {
                                ShowQuickMenu(true);
                                if (null != frmQuickMenu && frmQuickMenu.Visible)
                                {
                                    frmQuickMenu.SetSkinButtonVisible(true);
                                }
                            }
                        }
                        else
                        {
                            // With no checked nodes, the quick menu is closed when
                            // DisplayQuickMenu is off. Otherwise it stays open with its skin
                            // button hidden.
                            if (!DisplayQuickMenu)
                            {
                                ShowQuickMenu(false);
                            }
                            else
                            {
                                if (null != frmQuickMenu && frmQuickMenu.Visible)
                                {
                                    frmQuickMenu.SetSkinButtonVisible(false);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (!DisplayQuickMenu)
                        {
                            ShowQuickMenu(false);
                        }
                        else
                        {
                            if (null != frmQuickMenu && frmQuickMenu.Visible)
                            {
                                frmQuickMenu.SetSkinButtonVisible(false);
                            }
                        }
                    }

                    if (bIsCloud || bIsDalteno)
                    {
                        LOG.Debug("Not Display SetUserDetail() -> JalbeTra, Cloud, Dalteno");
                    }
                    else
                    {
                        // With bVisible false, the id derived above is replaced by an empty
                        // string. The computed user reaches SetUserDetail only when bVisible is
                        // true.
                        if (!bVisible)
                            userId = string.Empty;

                        SetUserDetail(userId);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("cmucPresence_SelectedMembers Exception", ex);
            }
        }

        /// <summary>
        /// Returns the User_Id of the first user whose User_OrganizerId equals the given department key, or
        /// an empty string when the lookup throws.
        /// </summary>
        private string GetOrganizerUserId(string organizerId)
        {
            string userId = string.Empty;
            try
            {
                var row = m_dsMaster.Tables["MA_USERS"].AsEnumerable()
                         .FirstOrDefault(i => i.Field<string>("User_OrganizerId") == organizerId);

                userId = row.Field<string>("User_Id");
            }
            catch (Exception ex)
            {
                LOG.Error("GetOrganizerUserId Exception", ex);
                return "";
            }

            return userId;
        }

        /// <summary>
        /// Uses the same user id derivation as uctreeOrg_SelectedMembers, with three differences.
        /// It has no tab check and no bVisible parameter, and it shows the quick menu whenever
        /// something counts, whatever DisplayCheckBox is.
        /// </summary>
        private void uctreeOrg_SelectedOrg()
        {
            string userId = string.Empty;

            List<DevExpress.XtraTreeList.Nodes.TreeListNode> checkMemberTreeNodes = GetCheckMemberNodes("MemberNode");
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> checkTreeNodes = GetCheckMemberNodes("OrgNode");

            int selectMembersCount = GetSelectOrgMemberIncludeMe().Count;
            bool selectedIsOnlyOneMemberAndOnlyOneOrg = false;

            // These INI flags are read before the try block, on every call.
            bool bIsCloud = iniControl.get_iniProfileString("IsCloud", "0", "Customize") == "1" ? true : false;
            bool bIsDalteno = iniControl.get_iniProfileString("IsDalteno", "0", "Customize") == "1" ? true : false;

            try
            {
                if (uctreeOrg.Selection.Count.Equals(1) && checkMemberTreeNodes.Count.Equals(1) && !checkTreeNodes.Count.Equals(0))
                {
                    if (uctreeOrg.Selection[0].IsOrganizerNode())
                    {
                        userId = null;
                    }
                    else
                    {
                        userId = uctreeOrg.Selection[0].GetDisplayText(uctreeOrg.Selection[0].TreeList.Columns[0]);
                    }
                }
                else
                {
                    userId = null;
                }

                int orgMemberCount = 0;

                if (checkTreeNodes.Count == 1 && checkMemberTreeNodes.Count == 0)
                {
                    orgMemberCount = GetOrgMemberCount(checkTreeNodes[0].GetDisplayText("OrgMemberCount"));
                    if (orgMemberCount == 0)
                    {
                        if (selectMembersCount > 0)
                        {
                            orgMemberCount = selectMembersCount;
                        }
                    }
                    else if (orgMemberCount == 1)
                    {
                        if (checkTreeNodes[0].GetDisplayText("BeforeExpand") != "1")
                            userId = this.GetOrganizerUserId(checkTreeNodes[0].GetDisplayText("TreeKey"));
                    }
                }
                else
                {
                    orgMemberCount = selectMembersCount;
                }

                if (checkMemberTreeNodes.Count.Equals(1) && checkTreeNodes.Count.Equals(1))
                {
                    string selectOrgId = checkMemberTreeNodes[0].GetDisplayText("OrgId");
                    string selecedtTreeKey = checkTreeNodes[0].GetDisplayText("TreeKey");

                    if (selectOrgId.Equals(selecedtTreeKey))
                    {
                        userId = checkMemberTreeNodes[0].GetDisplayText("TreeKey");
                    }
                }

                if (orgMemberCount > 0)
                {
                    // Any counted selection or any checked organizer shows the quick menu.
                    if (selectMembersCount > 0 || checkTreeNodes.Count > 0)
                    {
                        ShowQuickMenu(true);
                        if (null != frmQuickMenu && frmQuickMenu.Visible)
                        {
                            frmQuickMenu.SetSkinButtonVisible(true);
                        }

                        // With more than one selected member and more than one checked member, the
                        // user id is cleared so that no single user detail is shown.
                        if (selectMembersCount > 1 && checkMemberTreeNodes.Count > 1)
                        {
                            if (!selectedIsOnlyOneMemberAndOnlyOneOrg)
                            {
                                userId = null;
                            }
                        }
                    }
                    else
                    {
                        if (!DisplayQuickMenu)
                        {
                            ShowQuickMenu(false);
                        }
                        else
                        {
                            frmQuickMenu.SetSkinButtonVisible(false);
                        }

                        userId = null;
                    }
                }
                else
                {
                    // With no members counted, the quick menu appears only when a user id was
                    // still derived above. Otherwise it is closed or its skin button is hidden,
                    // and the id is cleared.
                    if (string.IsNullOrEmpty(userId))
                    {
                        if (!DisplayQuickMenu)
                        {
                            ShowQuickMenu(false);
                        }
                        else
                        {
                            frmQuickMenu.SetSkinButtonVisible(false);
                        }

                        userId = null;
                    }
                    else
                    {
                        ShowQuickMenu(true);
                        if (null != frmQuickMenu && frmQuickMenu.Visible)
                        {
                            frmQuickMenu.SetSkinButtonVisible(true);
                        }
                    }
                }

                if (bIsCloud || bIsDalteno)
                {
                    LOG.Debug("Not Display SetUserDetail() -> JalbeTra, Cloud, Dalteno");
                }
                else
                {
                    // The derived id is passed straight through, so the detail panel follows the
                    // selection.
                    SetUserDetail(userId);
                }
            }
            catch (Exception ex)
            {
                LOG.Error("cmucPresence_SelectedMembers Exception", ex);
            }
        }

        /// <summary>
        /// An organizer node whose OrgMemberCount text parses to 0 gets its checkbox drawn
        /// disabled. An empty count leaves the default look. Any exception also draws it disabled
        /// and logs the raw count text.
        /// </summary>
        private void uctreeOrg_CustomDrawNodeCheckBox(object sender, DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventArgs e)
        {
            try
            {
                if (e.Node.IsOrganizerNode())
                {
                    if (!string.IsNullOrEmpty(e.Node.GetDisplayText("OrgMemberCount").ToString()))
                    {
                        int memberCount = GetOrgMemberCount(e.Node.GetDisplayText("OrgMemberCount"));
                        if (memberCount != 0)
                            return;

                        e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    }
                }
            }
            catch (Exception ex)
            {
                e.ObjectArgs.State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                LOG.Error("OrgMemberCount -> " + e.Node.GetDisplayText("OrgMemberCount"));
                LOG.Error("uctreeOrg_CustomDrawNodeCheckBox Exception", ex);
            }
        }

        /// <summary>
        /// A one-shot tick: the timer stops first so it fires once per click. The single-click
        /// handler runs only if no double click cleared needHandleMouseClick, and the flag is then
        /// reset for the next click.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();

            if (needHandleMouseClick)
            {
                uctreeOrgMouseClick();
            }

            needHandleMouseClick = true;
        }

        /// <summary>
        /// Runs deferred single-click handling. It acts only when clickEvent, listNode and treeHit
        /// are all set, the node is a member, the button is not the right one and the column is
        /// Title_or_IM_Image. Exceptions are swallowed without logging.
        /// </summary>
        private void uctreeOrgMouseClick()
        {
            try
            {
                bool bVisible = false;
                if (clickEvent != null && listNode != null && treeHit != null)
                {
                    if (listNode.IsMemberNode())
                    {
                        if (clickEvent.Button != MouseButtons.Right)
                        {
                            if (treeHit.Column.FieldName.Equals("Title_or_IM_Image"))
                            {
                                // The hit strip matches the hover tooltip strip in
                                // orgTreeList_MouseMove, including the shift when thumbnails are
                                // hidden.
                                Rectangle r2 = (uctreeOrg.ViewInfo.RowsInfo[treeHit.Node].Cells[0] as DevExpress.XtraTreeList.ViewInfo.CellInfo).Bounds;
                                int mouseX = clickEvent.X;
                                int mouseY = clickEvent.Y;
                                int phtotLeft = r2.Left;
                                int photoTop = r2.Top;
                                int photoRight = r2.Left + 8;
                                int photoBottom = r2.Bottom;

                                if (!ShowUserThumbnailAtOrganizer)
                                {
                                    phtotLeft = r2.Left + 8;
                                    photoTop = r2.Top - 2;
                                    photoRight = r2.Left + 16;
                                    photoBottom = r2.Bottom + 2;
                                }

                                string ime = string.Empty;
                                if (string.IsNullOrEmpty(treeHit.Node["Ime"] as string))
                                {
                                    ime = "1";
                                }
                                else
                                {
                                    ime = treeHit.Node["Ime"] as string;
                                }

                                // A non-numeric Ime value makes int.Parse throw here, which ends
                                // the handler silently before the detail update.
                                string imeStatu = GetIMStatus(int.Parse(ime));

                                if (mouseX >= phtotLeft && mouseX <= photoRight && (mouseY >= photoTop && mouseY <= photoBottom))
                                {
                                    bVisible = true;
                                }

                                // With ClickPositionPanelDetail set to "1", user detail shows only
                                // for clicks inside the strip. With any other value, every click
                                // in the column shows it.
                                string isClickUserDetail = iniControl.get_iniProfileString("ClickPositionPanelDetail", "0", "UI");
                                if (isClickUserDetail.Equals("1"))
                                    uctreeOrg_SelectedMembers(bVisible);
                                else
                                    uctreeOrg_SelectedMembers(true);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
