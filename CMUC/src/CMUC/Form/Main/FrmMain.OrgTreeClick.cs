/*
 * Handles single clicks and check-state changes on the organization tree uctreeOrg. A click
 * hit-tests the row, requires a three-part colon-separated tag, refreshes the quick menu from the
 * set of checked nodes, and adjusts selection and check marks by mouse button and modifier keys.
 * It then restarts timer1 and dispatches on the column: member rows start or reuse a voice or
 * video call window, and department rows expand, collapse or open a context action. The check
 * handlers keep member selection in step with the check mark, block checking empty departments,
 * and pass each finished check to uctreeOrg_SelectedMembers or uctreeOrg_SelectedOrg. The fields
 * treeHit, listNode, m_selectedUser, clickEvent and isChecked are shared with the rest of the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Xml.Linq;
using DevExpress.Utils;
using System.Linq;
using System.Net.Sockets;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Form.IStart;
using CMUC.Form.Common;
using log4net;
using dorroTra;
using DevExpress.XtraTreeList;
using DevExpress.XtraSplashScreen;
using CMUC.Controls.Extensions;
using CMUC.Services;
using System.Runtime.CompilerServices;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
#region Event


        /// <summary>
        /// Single-click entry point. The quick-menu and selection steps run before the timer
        /// starts, so an early return skips both the timer and the column dispatch.
        /// </summary>
        private void uctreeOrg_MouseClick(object sender, MouseEventArgs e)
        {
            // treeHit and listNode are form fields, so the last clicked row and column stay
            // readable after the handler ends.
            treeHit = uctreeOrg.CalcHitInfo(new Point(e.X, e.Y));
            listNode = treeHit.Node;

            // A click on empty space or outside any column ends here with no change.
            if (listNode == null || treeHit.Column == null) return;

            if (listNode.Tag == null) return;
            // Only tags with exactly three parts are handled, such as "1:KEY:Y" as written when a
            // department expands. The first part is "2" for members, which the dispatch below
            // tests.
            string[] TagDatas = ((string)listNode.Tag).Split(':');
            if (TagDatas.Length != 3) return;

            // The TreeKey column text is the user id used for the call lookups below. A department
            // row yields its own key here.
            m_selectedUser = treeHit.Node.GetDisplayText("TreeKey");

            List<TreeListNode> checkMemberNodes = GetCheckMemberNodes("MemberNode");
            List<TreeListNode> checkOrganizerNodes = GetCheckMemberNodes("OrgNode");

            // Reads IsJalbeTra from the Customize section of the INI file, with default "0". The
            // quick-menu refresh below runs only when the value is not "1".
            bool isJalbeTra = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
            if (isJalbeTra == false) 
            {
                // With nothing checked, or with one checked department whose member count is zero,
                // the quick menu is hidden. Otherwise it is shown, but only when checkboxes are
                // displayed.
                if (checkMemberNodes.Count > 0 || checkOrganizerNodes.Count > 0)
                {
                    if (checkOrganizerNodes.Count == 1 && checkMemberNodes.Count == 0)
                    {
                        int MemeberCount;
                        // GetOrgMemberCount parses the OrgMemberCount column text of that single
                        // checked department.
                        MemeberCount = GetOrgMemberCount(checkOrganizerNodes[0].GetDisplayText("OrgMemberCount"));

                        if (MemeberCount == 0)
                        {
                            // If the menu is not yet displayed, ShowQuickMenu(false) is called.
                            // Otherwise frmQuickMenu is used directly and only its skin button is
                            // hidden.
                            if (!DisplayQuickMenu)
                            {
                                ShowQuickMenu(false);
                            }
                            else
                            {
                                frmQuickMenu.SetSkinButtonVisible(false);
                            }
                        }
                        else 
                        {
                            if (DisplayCheckBox)
                            {
                                ShowQuickMenu(true);

                                // The skin button is switched on only when the menu form exists
                                // and is visible after ShowQuickMenu.
                                if (frmQuickMenu != null && frmQuickMenu.Visible)
                                {
                                    frmQuickMenu.SetSkinButtonVisible(true);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (DisplayCheckBox) 
                        { 
                            ShowQuickMenu(true);

                            if (frmQuickMenu != null && frmQuickMenu.Visible)
                            {
                                frmQuickMenu.SetSkinButtonVisible(true);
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
                        frmQuickMenu.SetSkinButtonVisible(false);
                    }
                }
            }

            // A right click counts only on the title/IM column. An unselected member becomes the
            // only selected and checked node. An unselected, unchecked department clears the
            // organizer state.
            if (e.Button.Equals(MouseButtons.Right)) 
            {
                if (!treeHit.Column.Caption.Equals("Title_or_IM_Image")) return;

                if (!listNode.Selected)
                {
                    if (listNode.IsMemberNode())
                    {
                        uctreeOrg.Selection.Clear();
                        // Unchecking everything before checking this node leaves it as the single
                        // checked entry. The check change also reaches uctreeOrg_NodeChanged,
                        // which selects checked members.
                        uctreeOrg.UncheckAll();
                        uctreeOrg.Selection.Add(listNode);
                        uctreeOrg.SetNodeCheckState(listNode, CheckState.Checked, true);
                    }
                    else
                    {
                        if (!listNode.Checked)
                        {
                            OrganizerClear();
                        }
                    }
                }
            }
            else 
            {
                // A plain left click with exactly Ctrl or exactly Shift held goes to the else
                // branch. Without those keys, only an already selected member is acted on here.
                if (Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift) 
                { 
                    if(listNode.IsMemberNode())
                    {
                        if (listNode.Selected)
                        {
                            // Clicking an already selected member on the title column resets the
                            // selection and checks to that member alone. Clicking it on any other
                            // column calls OrganizerClear.
                            if (treeHit.Column.Caption.Equals("Title_or_IM_Image")) 
                            {
                                uctreeOrg.Selection.Clear();
                                uctreeOrg.Selection.Add(listNode);
                                uctreeOrg.UncheckAll();
                                uctreeOrg.SetNodeCheckState(listNode, CheckState.Checked, true);
                            }
                            else 
                            {
                                OrganizerClear();
                            }
                        }
                    }
                }
                else 
                { 
                    // With Ctrl or Shift held, a click on the checkbox button stops here and
                    // leaves checking to the tree's own check events.
                    if(treeHit.HitInfoType.Equals(HitInfoType.CheckBoxButton))
                        return;
                }

            }

            // The timer is restarted with the system double-click interval on every click that
            // gets this far, and the click's arguments are kept in clickEvent.
            timer1.Interval = SystemInformation.DoubleClickTime;
            timer1.Start();

            clickEvent = e;

            try
            {
                // Member rows dispatch on the column caption. A break leaves only the switch, so
                // the department and member checks below still run, while a return ends the
                // handler.
                if (TagDatas[0] == "2") //멤버
                {
                    switch (treeHit.Column.Caption)
                    {
                        case "Call_Image":
                            // A right click on the call column does nothing.
                            if (e.Button.Equals(MouseButtons.Right))
                                return;
                            #region 음성통화
                            {
                                // 로그인 사용자 자신 또는 비어있는 경우는 패스
                                if (m_selectedUser.Trim() == "" || m_selectedUser.Trim() == this.m_cmucUser_info.USER_ID.Trim())
                                    return;

                                // Single quotes are doubled for the DataTable filter, so user
                                // O'Neil gives the expression User_Id = 'O''Neil'.
                                DataRow[] uTableRow = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", m_selectedUser.Replace("'", "''")));
                                // An unknown user shows a notice, and no call is placed.
                                if (uTableRow.Length == 0)
                                {
                                    MessageBox.Show(m_msg_main_call_error_0994, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }

                                // 호출 id가 없는 사용자이면 패스
                                if (uTableRow[0]["Extension_id"].ToString() == "")
                                {
                                    // A user with an empty Extension_id shows the same notice text
                                    // as a user without a call id.
                                    MessageBox.Show(m_msg_main_call_error_0991, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }

                                // 근접단말 체크
                                if (GetCloseTelPhone(m_selectedUser))
                                {
                                    // When GetCloseTelPhone returns true, no call window is
                                    // opened.
                                    break;
                                }

                                // canDoDialing is checked only after the user checks pass.
                                // DialingStatus is then set before any window is found or created.
                                if (canDoDialing() == false)
                                    return;

                                DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                                CMUC.Form.IStart.FrmIStart iStartForm = null;
                                // The list of call windows is searched under iStartFormListLocker.
                                // A window is reused only if it has no current session, has a
                                // non-blank GroupUUID, and its entry table holds exactly one user
                                // equal to the selected user.
                                lock (iStartFormListLocker)
                                {
                                    iStartForm = m_iStartFormList.FirstOrDefault(i =>
                                    {
                                        return i.SessionCurrent == null && //현재 모드가 없는 상태에 가고
                                        !string.IsNullOrWhiteSpace(i.GroupUUID) && // 음성 한명과 대화 중인 경우
                                        i.GetUserIdListFromEntryTable().Count == 1 &&
                                        i.GetUserIdListFromEntryTable().FirstOrDefault() == m_selectedUser; //대화하는 상대방이 같으면 음성 
                                    });
                                }

                                if (iStartForm != null)
                                {
                                    // A reused window places the call itself and is brought to the
                                    // front.
                                    iStartForm.CallExecute();
                                    iStartForm.SetForeground();
                                }
                                else
                                {
                                    // A new window gets mode "1.0.1.0.0" and a command built as
                                    // makeCall:cid:user. For example, Inner_Tenant_Cid "100" and
                                    // user "u1" give "makeCall:100:u1". The window is registered,
                                    // positioned and then shown.
                                    iStartForm = new FrmIStart(this, "1.0.1.0.0", null, null, string.Format("makeCall:{0}:{1}", uTableRow[0]["Inner_Tenant_Cid"].ToString().Trim(), m_selectedUser));
                                    AddIStartForm(iStartForm);
                                    position_iStart_left_Click(iStartForm);
                                    iStartForm.Show();
                                }
                            }
                            #endregion
                            break;
                        // Video calls take the same user checks as voice calls, but they run only
                        // when IsCallServiceSIP is true.
                        case "Video_Image":
                            if (e.Button.Equals(MouseButtons.Right))
                                return;
                            if (!IsCallServiceSIP) return;

                            #region 영상통화
                            {
                                // 로그인 사용자 자신 또는 비어있는 경우는 패스
                                if (m_selectedUser.Trim() == "" || m_selectedUser.Trim() == this.m_cmucUser_info.USER_ID.Trim())
                                    return;

                                DataRow[] uTableRow = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", m_selectedUser.Replace("'", "''")));
                                if (uTableRow.Length == 0)
                                {
                                    MessageBox.Show(m_msg_main_call_error_0994, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }

                                // 내선이 없는 사용자이면 패스
                                if (uTableRow[0]["Inner_Tenant_Cid"].ToString() == "")
                                {
                                    // Here the required field is Inner_Tenant_Cid rather than
                                    // Extension_id, because the command strings below are built
                                    // from it.
                                    MessageBox.Show(m_msg_main_call_error_0991, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }

                                // 근접단말 체크
                                if (GetCloseTelPhone(m_selectedUser))
                                {
                                    break;
                                }

                                // This one-user list is passed only to the constructor for a
                                // video-call window.
                                List<string> lstUserId = new List<string>();
                                lstUserId.Add(m_selectedUser);

                                if (canDoDialing() == false)
                                    return;

                                DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                                CMUC.Form.IStart.FrmIStart iStartForm = null;
                                lock (iStartFormListLocker)
                                {
                                    iStartForm = m_iStartFormList.FirstOrDefault(i =>
                                    {
                                        return i.SessionCurrent == null && //현재 모드가 없는 상태에 가고
                                        !string.IsNullOrWhiteSpace(i.GroupUUID) && // 음성 한명과 대화 중인 경우
                                        i.GetUserIdListFromEntryTable().Count == 1 &&

                                        i.GetUserIdListFromEntryTable().FirstOrDefault() == m_selectedUser; //대화하는 상대방이 같으면 음성 
                                    });
                                }

                                // The Video column value decides the call type. "41" or "42" leads
                                // to a voice call, in both the reused and the new window. Any
                                // other value leads to a video call.
                                string phoneNum = uTableRow[0]["Video"].ToString();
                                if (iStartForm != null)
                                {
                                    if (phoneNum.Equals("41") || phoneNum.Equals("42"))
                                    {
                                        iStartForm.CallExecute();
                                    }
                                    else
                                    {
                                        iStartForm.VideoCallExecute();
                                    }

                                    iStartForm.SetForeground();
                                }
                                else
                                {
                                    if (phoneNum.Equals("41") || phoneNum.Equals("42"))
                                    {
                                        iStartForm = new FrmIStart(this, "1.0.1.0.0", null, null, string.Format("makeCall:{0}:{1}", uTableRow[0]["Inner_Tenant_Cid"].ToString().Trim(), m_selectedUser));
                                    }
                                    else
                                    {
                                        // The video window uses mode "2.0.1.0.0", the target list
                                        // and "makeVideoCall:" plus the cid. For example, cid
                                        // "100" gives "makeVideoCall:100".
                                        iStartForm = new FrmIStart(this, "2.0.1.0.0", null, lstUserId, "makeVideoCall:" + uTableRow[0]["Inner_Tenant_Cid"].ToString().Trim());
                                    }

                                    AddIStartForm(iStartForm);
                                    position_iStart_left_Click(iStartForm);

                                    iStartForm.Show();
                                }

                            }
                            #endregion
                            break;

                        // Other columns on member rows start nothing here.
                        default:

                            break;
                    }
                }


                // Department rows react only on the title/IM column. Returning here also skips the
                // member block below.
                if (listNode.IsOrganizerNode())
                {
                    if (treeHit.Column.Caption != "Title_or_IM_Image") return;

                    #region 조직도
                    // A right click on a checked department calls ClickMember. On an unchecked
                    // department it calls ClickOrganizer.
                    if (e.Button.Equals(MouseButtons.Right))
                    {
                        if (listNode.Checked)
                        {
                            // 조직도에서 마우스 우클릭한 사용자 정보를 구함
                            ClickMember(treeHit, listNode, e);
                        }
                        else
                        {
                            ClickOrganizer(treeHit, listNode, e);
                        }
                    }
                    else
                    {
                        if (Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift)
                        {
                            // A plain left click deselects the department and toggles its
                            // expansion.
                            listNode.Selected = false;

                            if (treeHit.Node.Expanded)
                            {
                                treeHit.Node.Expanded = false;
                            }
                            else
                            {
                                treeHit.Node.Expanded = true;
                                // On expand, the tag is rewritten as "1:<TreeKey>:Y". For a key
                                // "D10" this gives "1:D10:Y", which still passes the three-part
                                // check.
                                listNode.Tag = string.Format("1:{0}:Y", listNode["TreeKey"]);
                            }
                        }
                    }

                    #endregion
                }

                // For a selected member, a right click hides panelDetail. On the title column it
                // shows the quick menu, when checkboxes are displayed, and calls ClickMember.
                if (listNode.IsMemberNode())
                {
                    if (listNode.Selected)
                    {
                        if (e.Button.Equals(MouseButtons.Right))
                        {
                            panelDetail.Visible = false;
                        }

                        if (treeHit.Column.Caption == "Title_or_IM_Image")
                        {
                            if (!e.Button.Equals(MouseButtons.Right)) return;

                            #region
                            if (treeHit.Node == null) return;
                            if (DisplayCheckBox) ShowQuickMenu(true);

                            // 조직도에서 마우스 우클릭한 사용자 정보를 구함
                            ClickMember(treeHit, listNode, e);
                            #endregion
                        }
                    }

                    else
                    {
                        // An unselected member that reaches this point is unchecked, so its check
                        // mark follows its selection.
                        uctreeOrg.SetNodeCheckState(listNode, CheckState.Unchecked, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step above are logged at fatal level with an empty message.
                LOG.Fatal("", ex);
            }
        }

        /// <summary>
        /// Reacts only to check-state changes on nodes with a three-part tag. A member's selection
        /// copies its check mark, and a department is always deselected.
        /// </summary>
        private void uctreeOrg_NodeChanged(object sender, NodeChangedEventArgs e)
        {
            try
            {
                if (e.ChangeType == NodeChangeTypeEnum.CheckedState)
                {
                    TreeListNode node = e.Node;
                    if (node.Tag == null) return;
                    string[] TagDatas = ((string)node.Tag).Split(':');
                    if (TagDatas.Length != 3) return;

                    if (node.IsMemberNode())
                    {
                        if (node.Checked)
                        {
                            node.Selected = true;
                        }
                        else
                        {
                            node.Selected = false;
                        }
                    }
                    else
                    {
                        node.Selected = false;
                    }
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "uctreeOrg_NodeChanged");
            }
        }

        /// <summary>
        /// A department with a nonzero member count may take any new state. A department with zero
        /// members may only become unchecked. Member nodes keep the default CanCheck.
        /// </summary>
        private void uctreeOrg_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            try
            {
                if (e.Node.IsOrganizerNode())//부서 
                {
                    // The count comes from the same OrgMemberCount column parse used by the click
                    // handler's quick-menu step.
                    int OrgMemberCount = GetOrgMemberCount(e.Node.GetDisplayText("OrgMemberCount"));

                    if (OrgMemberCount != 0)
                    {
                        e.CanCheck = true;
                    }
                    else
                    {
                        e.CanCheck = e.State == CheckState.Unchecked;
                    }
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "uctreeOrg_BeforeCheckNode");
            }
        }

        /// <summary>
        /// After a check completes, a department's new check state is stored in isChecked. Then
        /// uctreeOrg_SelectedMembers runs for member nodes, and uctreeOrg_SelectedOrg runs for all
        /// other nodes.
        /// </summary>
        private void uctreeOrg_AfterCheckNode(object sender, NodeEventArgs e)
        {
            try
            {
                TreeListNode node = e.Node;

                if (node.IsOrganizerNode())
                {
                    isChecked = e.Node.Checked;
                }

                if (node.IsMemberNode()) //멤버노드 일때 
                {
                    uctreeOrg_SelectedMembers();
                }
                else
                {
                    uctreeOrg_SelectedOrg();
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "uctreeOrg_AfterCheckNode");
            }
        }

        #endregion
    }
}
