/*
 * Handles the presence panel's group menus: adding organization members, whole departments or
 * address-book entries to a presence group, moving a member between groups, and the group-level
 * delete, rename, move, select-all, mail, call, SMS and video-call actions. Adds check capacity
 * against the row count of the MA_RELATIONINFO table in m_dsMaster and against
 * m_iMaxGroupMemberCount, then send one RequestUserRelationCreate per entry and clear the presence
 * and organization selections. The delete, rename and move dialogs are kept one at a time in form
 * fields, which their FormClosed handlers set back to null. The call and video actions go through
 * canDoDialing and set DialingStatus before they open an FrmIStart window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using Microsoft.Win32;
using CMUC.Class;
using CMUC.Class.Common;
using CMUC.Controls.Extensions;
using CMUC.DefineClass.INI;
using CMUC.Form.IStart;
using CMUC.Services;
using CMUCPresence;
using CMUC.DefineClass.Userinfo;
using MouseKeyboardActivityMonitor.WinApi;
using DevExpress.XtraScheduler;
using LibNCB_Notifier;
using DevExpress.XtraWaitForm;
using dorroTra;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace CMUC.Form.Main {
    public partial class FrmMain :  BaseForm , IChatHistoryService , IMainTabChanger , IXmppService {

        #region 폼 이벤트 메서드

        #region Popup 이벤트 메서드


        /// <summary>
        /// Moves a member to another group. The group name comes from the event args, while the
        /// relation UUID, target user, organizer and Relation_Option are read from the member's
        /// existing relation row, so the option is kept in the new relation.
        /// </summary>
        private void cmucPresence_RequestMemberGroupChange(
            object                                      sender,
            CMUCPresenceRequestMemberGroupChangeEventArgs e ) {
            ChangeUserRelationGroup( e.Member.Field<string>( "Relation_UUID" )
                                   , e.Member.Field<string>( "Relation_TargetUserId" )
                                   , e.Member.Field<string>( "Relation_TargetOrganizerId" )
                                   , e.GroupName
                                   , e.Member.Field<string>( "Relation_Option" ) );
        }

        /// <summary>
        /// Opens the private call-status context menu at the cursor.
        /// </summary>
        private void pePrivateCallStatus_Click(object sender,EventArgs e) {
            try {
                contMenuCallStatus.Show(MousePosition);
            }catch(Exception ex) {
                // Exceptions are logged here and not passed on to the caller.
                LOG.Error("pePrivateCallStatus_Click Exception", ex);
            }
        }

        #endregion

        //그룹 내 사용자 최대 인원 초과할 지 체크
        private bool GetGroupInUsersCountBoolean( string groupName ) {
            // Returns true only when a group whose ControlContainer.Name equals groupName is found
            // and its grid still has fewer rows than m_iMaxGroupMemberCount. For example, with a
            // limit of 50, a grid of 49 rows gives true and a grid of 50 rows gives false. A blank
            // name, a name with no match or any exception gives false.
            if (String.IsNullOrWhiteSpace(groupName)) return false;

            try {
                
                // Groups are matched by the name of their control container, not by caption, and
                // the first group that matches decides the result.
                foreach( NavBarGroup navbargroup in cmucPresence.Groups ) {
                    if( navbargroup.ControlContainer.Name == groupName ) {
                        // The container's first child is cast to GridControl. If that cast fails,
                        // the catch below turns the failure into false.
                        GridControl g = ( GridControl )navbargroup.ControlContainer.Controls[ 0 ];
                        AdvBandedGridView bg = ( AdvBandedGridView ) g.MainView;

                        if( g.MainView.RowCount >= m_iMaxGroupMemberCount )
                            return false;

                        return true;
                    }
                }
                return false;
            }catch {
                return false;
            }
        }

        //내선연동 그룹에 추가
        private void PopUpBtnItem_PresenceAdd_Empty_ItemClick( object                   sender,
                                                               DevExpress.XtraBars.ItemClickEventArgs e ) {
            // This menu item adds nothing. It only shows one of two notices, chosen by whether
            // presenceGroupCount() is above zero.
            if( presenceGroupCount() > 0 ) {
                MessageBox.Show( m_msg_main_presence_0004 ,
                    MultiLanguageUtil.m_ResourceManager.GetString( "text_notice" ) ,
                    MessageBoxButtons.OK ,
                    MessageBoxIcon.Information );
            } else {
                MessageBox.Show( m_msg_main_presence_0005 ,
                    MultiLanguageUtil.m_ResourceManager.GetString( "text_notice" ) ,
                    MessageBoxButtons.OK ,
                    MessageBoxIcon.Information );
            }
        }
        /// <summary>
        /// Adds a whole department to a group as a single relation with option "DEP". The
        /// relation's user id is the organizer id itself, not the ids of its users. Blank arguments
        /// do nothing.
        /// </summary>
        public void PresenceAddGroup(string organizerId , string groupName) {
            if (String.IsNullOrWhiteSpace(organizerId) ||
                String.IsNullOrWhiteSpace(groupName)) return;

            // Ids already held under "DEP" relations. The query is deferred, so it runs again each
            // time it is counted or enumerated below.
            EnumerableRowCollection<string> memberList = m_dsMaster.Tables["MA_RELATIONINFO"]
                                                            .AsEnumerable()
                                                            .Where(D => D.Field<string>("Relation_Option") == "DEP")
                                                            .Select(D => D.Field<string>("User_Id"));

            // Yields organizerId once for each MA_ORGANIZER row with that id. With unique ids,
            // this is at most one item.
            EnumerableRowCollection<string> organizerList = m_dsMaster.Tables["MA_ORGANIZER"]
                                                                .AsEnumerable()
                                                                .Where(D => D.Field<string>("Organizer_Id").Equals(organizerId) == true)
                                                                .Select(userRow => userRow.Field<string>("Organizer_Id"));

            // Except leaves the department out when it is already held under the "DEP" option.
            IEnumerable<string> selectedList = organizerList
                                                .Except(memberList);

            // The total-capacity check subtracts presenceGroupCount() from the relation row count
            // before the new entries are added. For example, 205 rows, 5 from presenceGroupCount
            // and 1 new entry give 201, which exceeds a limit of 200 and shows the notice.
            int presenceMemberCount = presenceGroupCount();
            int relationCount = m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Count;

            if(relationCount + selectedList.Count() - presenceMemberCount > m_iMaxPresneceMemberCount) {
                MessageBox.Show(string.Format(m_msg_main_presence_0001 , m_iMaxPresneceMemberCount) ,
                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice") ,
                    MessageBoxButtons.OK ,
                    MessageBoxIcon.Information);
            }else if(selectedList.Count() + memberList.Count() > m_iMaxGroupMemberCount) {
                MessageBox.Show(string.Format(m_msg_main_presence_0002 , m_iMaxGroupMemberCount) ,
                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice") ,
                    MessageBoxButtons.OK ,
                    MessageBoxIcon.Information);
                OrganizerClear();
            }else {
                // Sends one create request for each id left after Except, so an empty result sends
                // nothing and only clears the selections.
                foreach( string memberId in selectedList ) {
                    RequestUserRelationCreate(memberId,
                                              organizerId,
                                              groupName,
                                              "DEP".ToString());
                }

                PresenceAndOrgClear();
            }
        }

        /// <summary>
        /// What gets added depends on the selected tab. On the organization tab, it adds users from
        /// checked department nodes and the selected member nodes. On the private address tab, it
        /// passes the selected rows' "Key" values to AddressBooksAddPresence.
        /// </summary>
        public void PresenceAddMembers(string groupName) {
            if(organizer_tab.SelectedTabPage == xTabOrg) {
                int presneceMemberCount;

                // The capacity check counts only the tree selection, with a minimum of 1. Users
                // brought in through checked department nodes are not part of this count.
                if(uctreeOrg.Selection.Count > 1) {
                    presneceMemberCount = uctreeOrg.Selection.Count;
                } else {
                    presneceMemberCount = 1;
                }

                int presenceGroupMemberCount = presenceGroupCount();
                var relationCount = m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Count;

                // Uses the same total-capacity formula as PresenceAddGroup. If the check fails,
                // nothing is added and the selections are not cleared.
                if (relationCount + presneceMemberCount - presenceGroupMemberCount > m_iMaxPresneceMemberCount) {
                    MessageBox.Show(string.Format(m_msg_main_presence_0001, m_iMaxPresneceMemberCount),
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    return;
                }

                EnumerableRowCollection<string> presenceList = m_dsMaster.Tables["MA_RELATIONINFO"]
                                                            .AsEnumerable()
                                                            .Where(D => D.Field<string>("Relation_Option") == "")
                                                            .Select(D => D.Field<string>("User_Id"));

                List<DataRow> addPresenceMembers = new List<DataRow>();
                // Reads the "TreeKey" display text of listNode.
                string nodekey = listNode.GetDisplayText("TreeKey");

                /** 자식 전체 Org 먼저 Add */
                if(uctreeOrg.GetAllCheckedNodes().Count > 0) {
                    // Only checked department nodes that are collapsed add their users here. Each
                    // one adds every MA_USERS row whose User_OrganizerId equals the node's
                    // TreeKey. Expanded department nodes are skipped in this pass.
                    for(int i = 0; i < uctreeOrg.GetAllCheckedNodes().Count; i++) {
                        if( uctreeOrg.GetAllCheckedNodes()[ i ].IsOrganizerNode()) {
                           
                            if( !uctreeOrg.GetAllCheckedNodes()[ i ].Expanded && uctreeOrg.GetAllCheckedNodes()[i].Checked) {
                                string checkedIrgId = uctreeOrg.GetAllCheckedNodes()[ i ].GetDisplayText( "TreeKey" );
                                EnumerableRowCollection<DataRow> userList = m_dsMaster.Tables["MA_USERS"]
                                            .AsEnumerable()
                                            .Where(D => D.Field<string>("User_OrganizerId") == checkedIrgId);
                                if(userList == null) return;
                                
                                foreach(DataRow user in userList) {
                                    // m_selectedUser is overwritten for each row, so after the
                                    // loop it holds the last added user's id, or an empty string
                                    // if that id was null.
                                    m_selectedUser = ( user.Field<string>( "User_Id" ) == null ) ? "" : user.Field<string>( "User_Id" );
                                    addPresenceMembers.Add( user );
                                }
                            }
                        }
                    }
                }

                /** 선택된 Member 다음 Add (Org중 하나 선택시 그 아래 추가)*/
                for(int i = 0; i < uctreeOrg.Selection.Count; i++) {
                    // For member nodes, TreeKey is the user id, and Telno and Orgid are copied
                    // into m_selecteddn and m_OrganizerId. The MA_USERS row is then found by
                    // matching User_Id.
                    if(uctreeOrg.Selection[i].IsMemberNode()) {
                        string nodeText = uctreeOrg.Selection[i].GetDisplayText(uctreeOrg.Selection[i].TreeList.Columns[0]);                        
                        m_selectedUser = ( uctreeOrg.Selection[ i ].GetDisplayText( "TreeKey" ) == null ) ? "" : uctreeOrg.Selection[ i ].GetDisplayText( "TreeKey" );
                        m_selecteddn = ( uctreeOrg.Selection[ i ].GetDisplayText( "Telno" ) == null ) ? "" : uctreeOrg.Selection[ i ].GetDisplayText( "Telno" );
                        m_OrganizerId = ( uctreeOrg.Selection[ i ].GetDisplayText( "Orgid" ) == null ) ? "" : uctreeOrg.Selection[ i ].GetDisplayText( "Orgid" );
                        DataRow userRow = m_dsMaster. Tables["MA_USERS"]
							.AsEnumerable()
                            .FirstOrDefault(D => D.Field<string>("User_Id") == m_selectedUser);

                        // Blank ids and the signed-in user are skipped, so nobody can add
                        // themselves.
                        if(String.IsNullOrWhiteSpace(m_selectedUser) || m_selectedUser == m_cmucUser_info.USER_ID) {
                            continue;
                        } 

                        addPresenceMembers.Add(userRow);
                    }
                }

                // This is a per-request limit. If more than m_iMaxGroupMemberCount rows were
                // collected, a notice is shown, the organization selection is cleared and no
                // request is sent.
                if(addPresenceMembers.Count > m_iMaxGroupMemberCount) {
                    MessageBox.Show( string.Format( m_msg_main_presence_0002 , m_iMaxGroupMemberCount ) ,
                        MultiLanguageUtil.m_ResourceManager.GetString( "text_notice" ) ,
                        MessageBoxButtons.OK ,
                        MessageBoxIcon.Information );
            
                    OrganizerClear();
                    return;
                }

                foreach (var addmember in addPresenceMembers) {
                    string memberId = ( addmember.Field<string>( "User_Id" )).ToString();
                    string memberOrgId = ( addmember.Field<string>( "User_OrganizerId" )).ToString();
                    // Checks the signed-in user again here, because rows that came from department
                    // expansion did not pass the check above. Both sides are trimmed before they
                    // are compared.
                    if ( memberId.Trim() == m_cmucUser_info.USER_ID.Trim()) {
                        continue;
                    }

                    // A row is skipped only when the member id, the organizer id and the group
                    // name are all blank.
                    if( String.IsNullOrWhiteSpace( memberId ) && String.IsNullOrWhiteSpace( memberOrgId ) && String.IsNullOrWhiteSpace( groupName ) ) {
                        continue;
                    }

                    // An empty option marks an individual member relation, as opposed to the "DEP"
                    // option used for departments.
                    RequestUserRelationCreate( memberId , memberOrgId , groupName , "".ToString() );
                    
                }
            } else if(organizer_tab.SelectedTabPage == xTabPrivate) {
                List<string> addMemberList = new List<string>();
                AdvBandedGridView bg = gridControlPrivateAddress.MainView as AdvBandedGridView;
                // Each selected grid row gives its "Key" column value as the id to add.
                foreach(int row in bg.GetSelectedRows()) {
                    DataRow selectedRow = bg.GetDataRow(row);
                    m_selectedUser = selectedRow.Field<string>("Key");
                    addMemberList.Add(m_selectedUser);
                }
                // AddressBooksAddPresence is called here only when at least one row is selected.
                if(addMemberList.Count > 0) AddressBooksAddPresence(addMemberList,groupName);
                
            }
            // Runs after both tab branches, but not after the early returns above.
            PresenceAndOrgClear();
        }

        //내선연동 그룹 추가
        private void PresenceAddGroupName( string organizerId = "") {
            // Opens the new-group dialog modally, unless presenceGroupCount() has already reached
            // m_iMaxGrouCount or an FrmInviteGroup instance is still held. The organizer id
            // defaults to an empty string.
            if(presenceGroupCount() >= m_iMaxGrouCount) {
                MessageBox.Show( string.Format( m_msg_main_group_0004 , m_iMaxGrouCount) ,
                    MultiLanguageUtil.m_ResourceManager.GetString( "text_notice" ) ,
                    MessageBoxButtons.OK ,
                    MessageBoxIcon.Information );
            } else {
                if( frmInviteGroup != null )
                    return;

                // ShowDialog blocks until the dialog closes. While frmInviteGroup is non-null,
                // later calls return without showing anything.
                frmInviteGroup = new FrmInviteGroup( this, organizerId ) ;
                leftCenterLine_Click( frmInviteGroup );
                frmInviteGroup.ShowDialog();
            } 
        }

        private void PopUpBtnItem_PresenceAdd_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs ev) {
            // The item's Tag is an object array with at least three elements. The first element is
            // the action kind, and for the "Organizer" kinds the next two are the organizer id and
            // the group name. Any other Tag is ignored.
            object[] groupInfo = ev.Item.Tag as object[];
            if(groupInfo != null && groupInfo.Length > 2) {
                if(groupInfo[0].ToString().Equals("AddGroupMember")) {
                    string groupName = ev.Item.Caption;
                    // Menu captions double an ampersand to show it literally, so "&&" is turned
                    // back into "&" to recover the real group name.
                    groupName = groupName.Replace("&&","&");
                    PresenceAddGroupName("");
                } else if(groupInfo[0].ToString().Equals("AddGroupOrganizer")) {
                    if(groupInfo == null) return;
                    string organizerId = groupInfo[1] as string;
                    string groupName = groupInfo[2] as string;

                    PresenceAddGroupName( organizerId );
                } else if(groupInfo[0].ToString().Equals("AddGroupPrivateAddr")) {
                    PresenceAddGroupName("");
                } else if(groupInfo[0].ToString().Equals("Organizer")) {
                    if(groupInfo == null) return;
                    string organizerId = groupInfo[1] as string;
                    string groupName = groupInfo[2] as string;

                    PresenceAddGroup(organizerId , groupName);
                } else if(groupInfo[0].ToString().Equals("Member")) {
                    string groupName = ev.Item.Caption;
                    groupName = groupName.Replace("&&","&");
                   
                    PresenceAddMembers(groupName);
                } else if(groupInfo[0].ToString().Equals("PrivateAddr")) {
                    string groupName = ev.Item.Caption;
                    groupName = groupName.Replace("&&","&");
                    // The address-book ids travel in the Tag's second element. The cast yields
                    // null if that element is not a List<string>.
                    List<string> addMemberList = groupInfo[1] as List<string>;
                    AddressBooksAddPresence(addMemberList , groupName);
                }
            } 
        }

        private void ChangeUserRelationGroup(string userRelationUUID,
                                             string targetUserId,
                                             string targetOrganizerId,
                                             string targetGroupName,
                                             string relationOption) {
            // Resets the presence view first, then deletes the old relation before creating the
            // new one with the same user, organizer and option under the target group.
            SetInitPresence();
            RequestUserRelationDelete(userRelationUUID);
            RequestUserRelationCreate(targetUserId,
                                      targetOrganizerId,
                                      targetGroupName,
                                      relationOption);
        }

        #region NavBar Context Menu Handler
        //NavBar context Menu - 그룹 삭제
        private void PopUpBtnItem_Group_Delete_ItemClick(object sender, ItemClickEventArgs e) {
            // The Tag is a string array of the group name and the group's relation UUID. If there
            // is no array or the UUID is blank, nothing happens.
            string[] item = e.Item.Tag as string[];

            if (item == null) return;
           
            var selectedGroup = item[0];
            var groupRelationUUID = item[1];

            if (String.IsNullOrWhiteSpace(groupRelationUUID)) return;

            // Makes string comparisons on the relation table ignore case.
            m_dsMaster.Tables["MA_RELATIONINFO"].CaseSensitive = false;

            if (String.IsNullOrWhiteSpace(groupRelationUUID)) return;

            // Only one delete dialog exists at a time. A second click brings the open one to the
            // front, and FormClosed clears the field so the next click creates a new one.
            if (frmDeleteGroup != null) {
                frmDeleteGroup.SetForeground();
            }else {
                frmDeleteGroup = new FrmDeleteGroup(this, m_dsMaster.Tables["MA_RELATIONINFO"], this);
                frmDeleteGroup.FormClosed += (S, E)
                    => frmDeleteGroup = null;

                leftCenterLine_Click(frmDeleteGroup);
                frmDeleteGroup.Show(this);
            }
        }

        //NavBar context Menu - 그룹 그룹명 변경
        private void PopUpBtnItem_Group_Modify_ItemClick(object sender, ItemClickEventArgs e) {
            string[] item = e.Item.Tag as string[];

            if (item == null) return;

            var selectedGroup = item[0];
            var groupRelationUUID = item[1];

            if (String.IsNullOrWhiteSpace(groupRelationUUID)) return;


            if (frmInviteGroupModify != null) {
                frmInviteGroupModify.SetForeground();
            } else {
                // Finds the Relation_Order of the group's own relation row by its UUID and passes
                // it into the rename dialog.
                var groupRelationOrder = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable()
                    .Where(D => D["Relation_UUID"].ToString() == groupRelationUUID)
                    .Select(dataRow => dataRow.Field<string>("Relation_Order")).First();

                frmInviteGroupModify = new FrmInviteGroupModify(this, selectedGroup, groupRelationUUID, groupRelationOrder);
                // On close, a confirmation is asked only if the dialog returned OK. A yes sends
                // RequestUserRelationModify with the new name, and a failed request shows a
                // notice. The field is cleared in every case.
                frmInviteGroupModify.FormClosed += (S, E) => {
                    if (frmInviteGroupModify.DialogResult == DialogResult.OK) {
                            if (MessageBox.Show(m_msg_main_memo_0007 ,
                                MultiLanguageUtil.m_ResourceManager.GetString("text_notice") ,
                                MessageBoxButtons.YesNo ,
                                MessageBoxIcon.Information) == DialogResult.Yes) {
                                try{
                                    RequestUserRelationModify(frmInviteGroupModify.GroupRelationUUID ,
                                                                    frmInviteGroupModify.GroupRelationOrder ,
                                                                    UserInfo.USER_ID , /* fromId */
                                                                    UserInfo.USER_ORGANIZERID , /* display Name -> member organizerid */
                                                                    frmInviteGroupModify.NewGroupName/* display Alter Name*/);
                                } catch {
                                    MessageBox.Show(m_msg_main_memo_0001 ,
                                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice") ,
                                        MessageBoxButtons.OK ,
                                        MessageBoxIcon.Information);
                                }
                            }
                        
                    }

                    frmInviteGroupModify = null;
                };

                leftCenterLine_Click(frmInviteGroupModify);
                frmInviteGroupModify.Show();
            }
        }

		private void PopUpBtnItem_move_presence_group_ItemClick(object sender , ItemClickEventArgs e){
            string[] item = e.Item.Tag as string[];

            if(item == null) return;

            var selectedGroup = item[0];
            var groupRelationUUID = item[1];

            if(string.IsNullOrWhiteSpace(groupRelationUUID)) return;

            // Uses the same single-instance pattern as the delete dialog. The move dialog gets the
            // whole relation table.
            if(frmMoveGroup != null) {
                frmMoveGroup.SetForeground();
            }else {
                frmMoveGroup = new FrmMoveGroup(m_dsMaster.Tables["MA_RELATIONINFO"],this);
                frmMoveGroup.FormClosed += (S,E) => frmMoveGroup = null;

                leftCenterLine_Click(frmMoveGroup);
                frmMoveGroup.Show(this);
            }
        }

        // 전체 체크/체크 해제 
        private void PopUpBtnItem_allcheck_group_ItemClick( object sender , ItemClickEventArgs e ) {
            try {
                // The Tag holds the group name. Checking or unchecking every member of that group
                // is followed by cmucPresence_SelectedMembers(false), so the selection state is
                // refreshed. Exceptions are dumped, not thrown.
                string groupName = e.Item.Tag as string;
                cmucPresence.SetSelectAllSetting( true, groupName );
                cmucPresence_SelectedMembers( false );
            } catch( Exception ex ) {
                ExceptionLog.Dump( ex , "PopUpBtnItem_allcheck_group_ItemClick" );
            }
        }

        private void PopUpBtnItem_removeallcheck_group_ItemClick( object sender , ItemClickEventArgs e ) {
            try {
                // Does the same as the select-all handler above, with false, so every member of
                // the group is unchecked.
                string groupName = e.Item.Tag as string;
                cmucPresence.SetSelectAllSetting( false, groupName );
                cmucPresence_SelectedMembers( false );
            } catch( Exception ex ) {
                ExceptionLog.Dump( ex , "PopUpBtnItem_removeallcheck_group_ItemClick" );
            }
        }

        //NavBar context Menu - 메일 그룹 멤버
        private void PopUpBtnItem_mail_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Tag holds the group's member rows. A null Tag fails at the count below and ends
            // in the catch block, where it is logged.
            List<DataRow> groupMems = e.Item.Tag as List<DataRow>;

            List<string> memberEmails = new List<string>();

            try
            {
                // Check member count
                if (groupMems.Count() > Commons.m_chatMemberMaxCount - 1)
                {
                    string strMsg = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"),
                                                  Commons.m_chatMemberMaxCount);

                    MessageBox.Show(strMsg,
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    return;
                }

                // Get email list of group members
                foreach (DataRow mem in groupMems)
                {
                    string strEmail = string.Empty;

                    // Only the first address returned for each member is used. Members with no
                    // address are left out.
                    var memEmails = GetUserEmailInfo(mem["User_Id"].ToString());

                    foreach (string s in memEmails)
                    {
                        strEmail = s;
                        break;
                    }

                    if (strEmail.Length > 0)
                    {
                        memberEmails.Add(strEmail);
                    }
                }

                // Open default e-mail client
                if (memberEmails.Count > 0)
                {
                    string strOpen = string.Empty;

                    // Joins the addresses with ";", which also leaves a trailing ";". For example,
                    // two addresses give "first;second;". The client opens only if at least one
                    // address was found.
                    for (int i = 0; i < memberEmails.Count; i++)
                    {
                        strOpen += memberEmails[i] + ";";
                    }

                    EmailProvider.Open(strOpen);
                }
            }
            catch (Exception x)
            {
                LOG.Fatal("PopUpBtnItem_mail_group_ItemClick", x);
            }
        }

        //NavBar context Menu - 전화걸기 그룹 멤버
        private void PopUpBtnItem_call_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<DataRow> groupMems = e.Item.Tag as List<DataRow>;

            List<string> memberEmails = new List<string>();

            try
            {
                // Uses >= here, which is stricter than the mail check: with a maximum of 10, a
                // group of 9 is already refused. Despite its name, memberEmails holds user ids.
                if (groupMems.Count() >= Commons.m_chatMemberMaxCount - 1)
                {
                    System.Windows.Forms.MessageBox.Show(m_msg_main_iSMS_0001,
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    return;
                }

                // Get UI list of group members
                foreach (DataRow mem in groupMems)
                {
                    string strUI = mem["User_Id"].ToString();

                    if (strUI.Length > 0)
                    {
                        memberEmails.Add(strUI);
                    }
                }

                if (memberEmails == null || memberEmails.Count == 0)
                    return;

                // The call goes ahead only if canDoDialing(true) allows it. DialingStatus is set
                // before the "groupCall" window is created and registered with AddIStartForm.
                if (!canDoDialing(true))
                {
                    return;
                }

                DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                FrmIStart frmIStart =
                       new FrmIStart(this,
                                     "1.0.1.0.0",
                                     null,
                                     memberEmails,
                                     "groupCall",
                                     null,
                                     null);

                AddIStartForm(frmIStart);
                position_iStart_left_Click(frmIStart);
                frmIStart.Show();
                frmIStart.SetForeground();


                // After the call window opens, checks and multi-selection in the organization tree
                // are cleared. The focused node is kept when it is a member node.
                if( uctreeOrg.GetAllCheckedNodes().Count > 0) {

                    uctreeOrg.UncheckAll();

                    if( uctreeOrg.FocusedNode.IsMemberNode()) {
                        uctreeOrg.SetNodeCheckState( uctreeOrg.FocusedNode , CheckState.Checked , true );
                    }
                }
                if(uctreeOrg.Selection.Count > 1) { 

                    uctreeOrg.Selection.Clear();

                    if(uctreeOrg.FocusedNode.IsMemberNode()) {
                        uctreeOrg.Selection.Add( uctreeOrg.FocusedNode );
                    }
                }

            }
            catch (Exception x)
            {
                LOG.Fatal("PopUpBtnItem_Calls_Group_ItemClick", x);
            }
        }

        //NavBar context Menu - 문자보내기 그룹 멤버
        private void PopUpBtnItem_isms_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<DataRow> groupMems = e.Item.Tag as List<DataRow>;

            List<string> memberIds = new List<string>();

            // With a maximum of 10 for m_iSMSMemberMaxCount, a group of 9 or more is refused.
            // There is no try block here, so exceptions, including one from a null Tag, reach the
            // caller.
            if (groupMems.Count() >= Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001,
                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                return;
            }
            // Get id list of group members
            foreach (DataRow mem in groupMems)
            {
                string strId = mem["User_Id"].ToString();

                if (strId.Length > 0)
                {
                    memberIds.Add(strId);
                }
            }

            if(memberIds == null || memberIds.Count == 0)
                return;

            // Opens the SMS form for the collected ids, then resets the organization and presence
            // views.
            CreateISmsForm(null,memberIds,null,false);
            SetInitOrg();
            SetInitPresence();
        }

        public void VideoCallExecute( string userId , string userDn ) {
            try {
                // Calls from other threads are posted to the UI thread with BeginInvoke and return
                // right away.
                if( InvokeRequired ) {
                    BeginInvoke( new Action<string, string>( VideoCallExecute ) , userId , userDn );
                    return;
                }

                // A blank number shows an error notice. If IsCallServiceSIP is false, the method
                // returns silently.
                if( String.IsNullOrWhiteSpace( userDn ) ) {
                    MessageBox.Show( m_msg_main_call_error_0991
                  , MultiLanguageUtil.m_ResourceManager.GetString( "text_notice" )
                  , MessageBoxButtons.OK
                  , MessageBoxIcon.Information );
                    return;
                }

                if( !IsCallServiceSIP ) {
                    return;
                }
                // When the DISPLAY_VIDEOCALL key in the UI section is "1" (the default when
                // unset), the video-call item is added to the popup menu on every call that gets
                // this far.
                string strDisplayVideoCall = CMUC.DefineClass.INI.iniControl.get_iniProfileString( "DISPLAY_VIDEOCALL" , "1" , "UI" );
                if (strDisplayVideoCall == "1")
                {
                    this.popupMenu.AddItem(this.PopUpBtnItem_VideoCall);
                }
                if ( !canDoDialing( true ) ) {
                    return;
                }

                DialingStatus = DIALING_STATUS.DIALING_REQUEST;
             
                var sip = new List<string>();
                sip.Add( userId );

                FrmIStart frmIStart;
                // Looks for an existing call window whose entry table already holds this user,
                // under iStartFormListLocker. A match starts video in that window instead of
                // opening a second one.
                lock( iStartFormListLocker ) {
                    frmIStart = m_iStartFormList.FirstOrDefault(D => D.GetUserIdListFromEntryTable().Contains( userId ));
                }

                if( frmIStart != null ) {
                    frmIStart.VideoCallExecute();
                    frmIStart.SetForeground();
                } else {
                    // Otherwise, a new window is opened with the command "makeVideoCall:" followed
                    // by the number, and it is registered and positioned before it is shown.
                    frmIStart = new FrmIStart( this ,
                                 "2.0.1.0.0",
                                 null ,
                                 sip ,
                                 "makeVideoCall:" + userDn ,
                                 null ,
                                 null );
                    AddIStartForm( frmIStart );
                    position_iStart_left_Click( frmIStart );
                    frmIStart.Show();
                }
                SetInitPresence();
                SetInitOrg(); 
            }catch(Exception e) {
                LOG.Error("VideoCallExecute Exception",e);
            }
        }
        #endregion
        #endregion
    }
}
