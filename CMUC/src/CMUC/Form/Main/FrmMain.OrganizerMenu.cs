/*
 * Context-menu handlers of the main form, reached from the presence and organizer panels, turn the
 * DataRows held in a clicked menu item's Tag into user IDs or e-mail addresses. They cap the
 * member count, then open a group chat, a group call, an iSMS window or the mail program, or they
 * remove or show a conference room. Query helpers read the shared MA_RELATIONINFO table in
 * m_dsMaster and the navigation-bar groups of cmucPresence. They list which relation groups can
 * receive moved members without going over m_iMaxGroupMemberCount. Each presence group is built as
 * a banded grid whose row height and mouse handlers are set up here.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using log4net;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraEditors.Controls;


using CMUCPresence;
using CMUC.DefineClass;
using CMUC.DefineClass.Userinfo;
using CMUC.Form.Common;
using CMUC.Form.IStart;
using CMUC.Form.Conference;
using dorroTra;
using CMUC.Class.Common;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using Google.Apis.Calendar.v3;
using Google.Apis.Calendar.v3.Data;
using System.Web;
using DevExpress.XtraNavBar.ViewInfo;
using CMUC.Controls.Extensions;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {
        # region "R_Click ContextMenu"
        // 전화걸기(팝업) PresenceChatGroup - > iStart
        private void PopUpBtnItem_chat_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Tag holds the group's relation rows. Their count is checked before any user ID
            // is read, so a Tag that is not a List<DataRow> fails in the catch block and is only
            // logged.
            var RelationInfoRow = e.Item.Tag as List<DataRow>;
            List<string> m_userIDs = new List<string>();

            // If m_chatMemberMaxCount were 10, nine rows would pass and ten would be refused,
            // since the current user also counts as a member. A group of exactly one row is
            // refused by the next check.
            try
            {
                // Group 유저 수 검사
                if (RelationInfoRow.Count() > Commons.m_chatMemberMaxCount - 1)
                {
                    MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_max_num_addirional_chat_possible_member_include_me"), Commons.m_chatMemberMaxCount),
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
                else if (RelationInfoRow.Count() == 1)
                {
                    // The same format argument is passed here, but this message is for a group
                    // that holds only one row.
                    MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_no_member_for_chatting"), Commons.m_chatMemberMaxCount),
                        MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                string UserIds;

                // Rows whose User_Id is empty are left out, so the list handed to GreateChatRoom
                // can be shorter than the group.
                foreach (DataRow dr in RelationInfoRow)
                {
                    UserIds = dr["User_Id"].ToString();
                    if (UserIds.Length > 0)
                    {
                        m_userIDs.Add(UserIds);
                    }
                }

                // 여러명과 채팅
                GreateChatRoom(m_userIDs);
            }
            catch (Exception ex)
            {
                LOG.Fatal("PopUpBtnItem_chat_group_ItemClick", ex);
            }
            finally
            {
                // This runs after a success, after either early return and after a logged
                // exception, so the presence panel is reset in every case.
                SetInitPresence();
            }
        }

        // 컨퍼런스 삭제(팝업) PresenceConfRoom - > xmpp 프로토콜 이용
        private void PopUpBtnItem_confroom_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item carries the group number in its Tag and the creation way in its Id.
            // Together they pick one MA_CONFROOM row.
            string m_GroupNumber = e.Item.Tag as string;
            int m_id = e.Item.Id;

            string strSQL = string.Format("GroupNumber = '{0}' And CreateWay = '{1}'", m_GroupNumber, m_id.ToString());
            // When no row matches the filter, the handler ends without a message.
            DataRow[] drs = m_dsMaster.Tables["MA_CONFROOM"].Select(strSQL);
            if (drs.Length == 0)
                return;

            // The ucUserInfo column holds a ReceiveConference.ucUserInfos object. If its UserInfo
            // array is empty, nothing is asked and no removal request is sent.
            if (((dorroTra.ReceiveConference.ucUserInfos)drs[0]["ucUserInfo"]).UserInfo.Length == 0)
                return;

            // Only a Yes answer sends the removal request. It passes the number and password read
            // from the matched row, not the values taken from the menu item.
            if (MessageBox.Show(m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                RequestConferenceRoomRemove(drs[0]["GroupNumber"].ToString(), drs[0]["Password"].ToString());
            }
        }

        // 컨퍼런스 상세 정보(팝업) PresenceConfRoom - > 다이얼로그 :FrmCreateConfRoom
        private void PopUpBtnItem_confroom_detail_ItemClick(object sender, ItemClickEventArgs e)
        {
            string m_GroupNumber = e.Item.Tag as string;
            int m_id = e.Item.Id;

            string strSQL = string.Format("GroupNumber = '{0}' And CreateWay = '{1}'", m_GroupNumber, m_id.ToString());
            DataRow[] drs = m_dsMaster.Tables["MA_CONFROOM"].Select(strSQL);
            if (drs.Length == 0)
                return;

            // The previous detail dialog held in confRoom is closed first, so this field refers to
            // one dialog at a time.
            if (confRoom != null) confRoom.Close();
            confRoom = new CMUC.Form.Conference.FrmCreateConfRoom(this, drs[0]);
            // The dialog goes through leftCenterLine_Click before Show, so that setup is done
            // before the window first appears.
            leftCenterLine_Click(confRoom);

            confRoom.Show();
        }

        // 그룹통화(팝업) organizerTabPage - > iStart
        private void PopUpBtnItem_organizer_call_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 총 4가지의 방법으로 시도온다.
            // 1.org,doubleclick, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 우클릭팝업에서 촤초로 팝업될 경우
            // 2.org,doubleclick, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 우클릭팝업으로 팝업될 경우
            // 3.org,callBtn.click, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우
            // 4.org,callBtn.click, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우

            var UserDatas = e.Item.Tag as EnumerableRowCollection<DataRow>;
            List<string> m_userIDs = new List<string>();

            // This limit uses >=, while the chat handlers use >. With m_chatMemberMaxCount at 10,
            // nine rows are already refused here and eight is the most that can be called. The
            // refusal shows the iSMS message text.
            if (UserDatas.Count() >= Commons.m_chatMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string UserIds;
                foreach (DataRow dr in UserDatas)
                {
                    UserIds = dr["User_Id"].ToString();
                    if (UserIds.Length > 0)
                    {
                        m_userIDs.Add(UserIds);
                    }
                }

                // If every selected row has an empty User_Id, the handler ends with no message and
                // leaves the dialing state unchanged.
                if (m_userIDs == null || m_userIDs.Count == 0)
                    return;

                // canDoDialing(true) decides whether a new call may start. When it says no, the
                // handler ends before the dialing status is touched.
                if (!canDoDialing(true))
                {
                    return;
                }

                FrmIStart frm;

                try
                {
                    // The status is set to a dialing request before the FrmIStart window is
                    // created, so the request is already marked while the window is set up and
                    // shown.
                    DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                    // The window opens in "groupCall" mode with the collected user IDs.
                    // AddIStartForm registers it before it is positioned, shown and brought to the
                    // front.
                    frm = new FrmIStart(this, "1.0.1.0.0", null, m_userIDs, "groupCall", null, null, null);
                    AddIStartForm(frm);
                    position_iStart_left_Click(frm);

                    frm.Show();

                    frm.SetForeground();

                    //checkbox, 선택했던 조직도 이동 범위 해제
                    if (uctreeOrg.GetAllCheckedNodes().Count > 0)
                    {
                        // After a group call, multi-check and multi-selection in the organizer
                        // tree are cleared. Only the focused node is checked or selected again,
                        // and only if it is a member node.
                        uctreeOrg.UncheckAll();
                        if (uctreeOrg.FocusedNode.IsMemberNode())
                        {
                            uctreeOrg.SetNodeCheckState(uctreeOrg.FocusedNode, CheckState.Checked, true);
                        }
                    }
                    // Selection is handled apart from check state, because a user can pick several
                    // nodes without checking them.
                    if (uctreeOrg.Selection.Count > 1)
                    {
                        uctreeOrg.Selection.Clear();
                        if (uctreeOrg.FocusedNode.IsMemberNode())
                        {
                            uctreeOrg.Selection.Add(uctreeOrg.FocusedNode);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal("PopUpBtnItem_Calls_Group_ItemClick", ex);
                }
            }

        }

        // isms보내기(팝업) organizerTabPage - > isms창 보냐기
        private void PopUpBtnItem_organizer_isms_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 총 4가지의 방법으로 시도온다.
            // 1.org,doubleclick, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 우클릭팝업에서 촤초로 팝업될 경우
            // 2.org,doubleclick, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 우클릭팝업으로 팝업될 경우
            // 3.org,callBtn.click, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우
            // 4.org,callBtn.click, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우

            var UserDatas = e.Item.Tag as EnumerableRowCollection<DataRow>;
            List<string> m_userIDs = new List<string>();

            // This limit uses the iSMS maximum and >=, so with m_iSMSMemberMaxCount at 20 the most
            // allowed is 18 rows.
            if (UserDatas.Count() >= Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string UserIds;
                foreach (DataRow dr in UserDatas)
                {
                    UserIds = dr["User_Id"].ToString();
                    if (UserIds.Length > 0)
                    {
                        m_userIDs.Add(UserIds);
                    }
                }

                if (m_userIDs == null || m_userIDs.Count == 0)
                    return;

                // After the iSMS window is created, both the organizer and the presence panel are
                // reset. This handler has no try/catch, so an exception here reaches the caller.
                CreateISmsForm(null, m_userIDs, null, false);
                SetInitOrg();
                SetInitPresence();
            }
        }

        // 이메일 보내기(팝업) organizerTabPage - > 이메일 프로그램 실행
        private void PopUpBtnItem_organizer_mail_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 총 4가지의 방법으로 시도온다.
            // 1.org,doubleclick, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 우클릭팝업에서 촤초로 팝업될 경우
            // 2.org,doubleclick, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 우클릭팝업으로 팝업될 경우
            // 3.org,callBtn.click, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우
            // 4.org,callBtn.click, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우

            var UserDatas = e.Item.Tag as EnumerableRowCollection<DataRow>;
            List<string> m_userIDs = new List<string>();

            // The limit test uses the chat maximum and >, the same as group chat, even though the
            // output is an e-mail recipient list.
            try
            {
                // Group 유저 수 검사
                if (UserDatas.Count() > Commons.m_chatMemberMaxCount - 1)
                {
                    MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add"),
                        Commons.m_chatMemberMaxCount), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                string userEmail;
                foreach (DataRow dr in UserDatas)
                {
                    userEmail = string.Empty;
                    // Only the first address returned by GetUserEmailInfo is used for each user.
                    // Users with no address give an empty string and are skipped, so the list can
                    // be shorter than the selection.
                    foreach (string UserEmail in GetUserEmailInfo(dr["User_Id"].ToString()))
                    {
                        userEmail = UserEmail;
                        break;
                    }
                    if (userEmail.Length > 0)
                    {
                        m_userIDs.Add(userEmail);
                    }
                }

                //이메일 프로그램 실행
                if (m_userIDs.Count > 0)
                {
                    // Each address is followed by a semicolon, including the last. Two addresses
                    // give "first;second;", and that whole string goes to EmailProvider.Open as
                    // its one argument.
                    string UserEmails = string.Empty;
                    for (int i = 0; i < m_userIDs.Count; i++)
                    {
                        UserEmails += m_userIDs[i] + ";";
                    }
                    EmailProvider.Open(UserEmails);
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("PopUpBtnItem_organizer_mail_group_ItemClick", ex);
            }
        }

        // 채팅하기(팝업) organizerTabPage - > 채팅창 열기
        private void PopUpBtnItem_organizer_chat_group_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 총 4가지의 방법으로 시도온다.
            // 1.org,doubleclick, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 우클릭팝업에서 촤초로 팝업될 경우
            // 2.org,doubleclick, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 우클릭팝업으로 팝업될 경우
            // 3.org,callBtn.click, menuclick : 조직도에 멤버가 포함한 그룹을 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우
            // 4.org,callBtn.click, menuclick : 조직도에 멤버만 선택한 Node를 클릭하거나 전화걸기에서 한번팝업하고 그룹통화 버튼을 클릭할 경우

            var UserDatas = e.Item.Tag as EnumerableRowCollection<DataRow>;
            List<string> m_userIDs = new List<string>();

            // This matches the presence-group chat handler but has no single-row refusal and no
            // presence reset afterwards.
            try
            {
                // Group 유저 수 검사
                if (UserDatas.Count() > Commons.m_chatMemberMaxCount - 1)
                {
                    MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_max_num_addirional_chat_possible_member_include_me"),
                        Commons.m_chatMemberMaxCount), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                string UserIds;
                foreach (DataRow dr in UserDatas)
                {
                    UserIds = dr["User_Id"].ToString();
                    if (UserIds.Length > 0)
                    {
                        m_userIDs.Add(UserIds);
                    }
                }
                // 여러명과 채팅
                GreateChatRoom(m_userIDs);
            }
            catch (Exception ex)
            {
                LOG.Fatal("PopUpBtnItem_organizer_chat_group_ItemClick", ex);
            }
        }

        #endregion

        /// <summary>
        /// Returns the groups into which the given member rows can be moved. A group is left out if
        /// it already holds any of those members, compared by Relation_UUID. It is also left out if
        /// it is the private directory group named by the localized "text_dir_private", or if
        /// adding the members would go past m_iMaxGroupMemberCount.
        /// </summary>
        public IEnumerable<string> GetPresenceMoveTargetGroupName(IEnumerable<DataRow> userRelationMembers)
        {
            // The anonymous type's dataRows is built but never read. Only groupByName and its Key
            // take part in the filter and the result.
            var selectGroup = from b in
                                  (from relationInfoRow in m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().GroupBy(relationInfoRow => relationInfoRow.Field<string>("Relation_GroupName"))
                                   select new
                                   {
                                       groupByName = relationInfoRow,
                                       dataRows = relationInfoRow.Select(x => x.Field<string>("Relation_UUID"))
                                   }).Where(b => !(from dataRow in b.groupByName
                                                   where userRelationMembers.Any(x => x.Field<string>("Relation_UUID") == dataRow.Field<string>("Relation_UUID"))
                                                   select dataRow).Any() && b.groupByName.Key != MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"))
                              select b.groupByName.Key;

            List<string> dirGroupList = new List<string>();

            // 그룹 멤버 수 계산
            foreach (var strGroupName in selectGroup)
            {
                var groupRelation = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(dataRow => dataRow.Field<string>("Relation_GroupName") == strGroupName);
                // A group's size is its row count less one. A group with six rows and three
                // incoming members gives 5 + 3 = 8, which passes when m_iMaxGroupMemberCount is 8
                // and fails when it is 7.
                int iRelationGroupMemberCount = groupRelation.Count() - 1;

                if (iRelationGroupMemberCount + userRelationMembers.Count() <= m_iMaxGroupMemberCount)
                {
                    dirGroupList.Add(strGroupName);
                }
            }
            // The lambda on the next statement captures the selectGroup variable. Reassigning it
            // here, before that query is built and enumerated, makes it filter by the
            // capacity-checked list.
            selectGroup = dirGroupList;

            var data = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(dataRow => selectGroup.Contains(dataRow.Field<string>("Relation_GroupName")))
               .OrderBy(dataRow => dataRow.Field<string>("Relation_Order")).ThenBy(dataRow => dataRow.Field<string>("Relation_GroupName")).Distinct();
            // This second ordering replaces the first one and compares Relation_Order and
            // Relation_GroupName without regard to case. Distinct compares whole rows, so repeated
            // group names are skipped while the list is built.
            data = data.OrderBy(E => E.Field<string>("Relation_Order"), new CaseInsensitiveComparer()).ThenBy(
                    E => E.Field<string>("Relation_GroupName"), new CaseInsensitiveComparer());
            // Each row of a group shares its group name, so only the first occurrence in sorted
            // order is kept. Groups end up ordered by their first row's Relation_Order, ignoring
            // case.
            List<string> relationGroupList = new List<string>();
            foreach (System.Data.DataRow dr in data)
            {
                if (!relationGroupList.Contains(dr["Relation_GroupName"].ToString()))
                    relationGroupList.Add(dr["Relation_GroupName"].ToString());
            }
            return relationGroupList;
        }

        /// <summary>
        /// Works like GetPresenceMoveTargetGroupName, but groups are excluded by Relation_GroupName
        /// instead of Relation_UUID. Any group that already contains one of the given rows, which
        /// usually means the groups being moved from, is dropped. The private directory group is
        /// not filtered out here.
        /// </summary>
        public IEnumerable<string> GetPresenceGroupMoveTargetGroupName(IEnumerable<DataRow> userRelationMembers)
        {
            var selectGroup = from b in
                                      (from relationInfoRow in m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().GroupBy(relationInfoRow => relationInfoRow.Field<string>("Relation_GroupName"))
                                       select new
                                       {
                                           groupByName = relationInfoRow,
                                           dataRows = relationInfoRow.Select(x => x.Field<string>("Relation_UUID"))
                                       }).Where(b =>
                                                   !(from dataRow in b.groupByName
                                                     where userRelationMembers.Any(x => x.Field<string>("Relation_GroupName") == dataRow.Field<string>("Relation_GroupName"))
                                                     select dataRow).Any())
                                  select b.groupByName.Key;

            List<string> dirGroupList = new List<string>();

            // 그룹 멤버 수 계산
            foreach (var strGroupName in selectGroup)
            {
                var groupRelation = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(dataRow => dataRow.Field<string>("Relation_GroupName") == strGroupName);
                // Capacity is checked against the number of given rows. Moving a four-row
                // selection into a group of six rows gives 5 + 4 = 9, so the group is kept only if
                // m_iMaxGroupMemberCount is at least 9.
                int iRelationGroupMemberCount = groupRelation.Count() - 1;

                if (iRelationGroupMemberCount + userRelationMembers.Count() <= m_iMaxGroupMemberCount)
                {
                    dirGroupList.Add(strGroupName);
                }
            }
            selectGroup = dirGroupList;

            var data = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(dataRow => selectGroup.Contains(dataRow.Field<string>("Relation_GroupName")))
                .OrderBy(dataRow => dataRow.Field<string>("Relation_Order")).ThenBy(dataRow => dataRow.Field<string>("Relation_GroupName")).Distinct();
            // This ordering replaces the earlier one and ignores case. Distinct works on whole
            // rows, so repeated group names are skipped while the list is built.
            data = data.OrderBy(E => E.Field<string>("Relation_Order"), new CaseInsensitiveComparer()).ThenBy(
                    E => E.Field<string>("Relation_GroupName"), new CaseInsensitiveComparer());
            List<string> relationGroupList = new List<string>();
            foreach (System.Data.DataRow dr in data)
            {
                if (!relationGroupList.Contains(dr["Relation_GroupName"].ToString()))
                    relationGroupList.Add(dr["Relation_GroupName"].ToString());
            }
            return relationGroupList;
        }

        /// <summary>
        /// A call with no argument binds to the parameterless overload below, because C# prefers a
        /// method that needs no default values. This overload is reached only when a string is
        /// passed, and an explicit empty string takes its first branch.
        /// </summary>
        public List<string> GetPresenceGridGroups(string check_selectedUser = "")
        {    // CMUCPresence 그룹의 모든 그룹명/dt를 string 문자열로 반환한다.
            List<string> retList = new List<string>();
            int groupCount = presenceGroupCount();

            // With no user given, every panel group except the private directory group is a
            // candidate.
            if (string.IsNullOrEmpty(check_selectedUser))
            {
                for (int i = 0; i < groupCount; i++)
                {
                    if (cmucPresence.Groups[i].ControlContainer.Name.ToString() == MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private")) continue;

                    retList.Add(cmucPresence.Groups[i].ControlContainer.Name.ToString());
                }
            }
            else
            {
                for (int i = 0; i < groupCount; i++)
                {
                    // The table is made case-sensitive before each lookup, so the group-name
                    // comparison in Select tells apart names that differ only in case. The setting
                    // stays on the shared table afterwards.
                    m_dsMaster.Tables["MA_RELATIONINFO"].CaseSensitive = true;
                    // Only the group name goes through EscConvert before it is placed in the
                    // filter. A group is a candidate only if the selected user has no row in it
                    // yet.
                    int rCount = m_dsMaster.Tables["MA_RELATIONINFO"].Select(string.Format("User_Id = '{0}' and Relation_GroupName= '{1}'", check_selectedUser, EscConvert(cmucPresence.Groups[i].ControlContainer.Name.ToString())))
                        .Length;

                    if (rCount == 0)
                    {
                        if (cmucPresence.Groups[i].ControlContainer.Name.ToString() == MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private")) continue;

                        retList.Add(cmucPresence.Groups[i].ControlContainer.Name.ToString());
                    }
                }
            }

            // 그룹의 인원만큼 계산하여, 이동하려고 하는 인원이 그룹수를 넘으면 넘어가지 않도록 한다
            List<string> dirGroupList = new List<string>();

            // Every candidate goes through a capacity check for one incoming member. A group of
            // nine rows gives 8 + 1 = 9 and passes only when m_iMaxGroupMemberCount is at least 9.
            foreach (var strGroupName in retList)
            {
                var groupRelation = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(dataRow => dataRow.Field<string>("Relation_GroupName") == strGroupName);
                int iRelationGroupMemberCount = groupRelation.Count() - 1;

                if (iRelationGroupMemberCount + 1 <= m_iMaxGroupMemberCount)
                {
                    dirGroupList.Add(strGroupName);
                }
            }

            return dirGroupList;
        }

        /// <summary>
        /// Returns the navigation-bar group names in panel order. Unlike the filtering overload, it
        /// keeps the private directory group and applies no capacity check.
        /// </summary>
        public List<string> GetPresenceGridGroups()
        {    // CMUCPresence 그룹의 모든 그룹명/dt를 string 문자열로 반환한다.
            List<string> retList = new List<string>();
            int groupCount = presenceGroupCount();


            for (int i = 0; i < groupCount; i++)
            {
                retList.Add(cmucPresence.Groups[i].ControlContainer.Name.ToString());
            }

            return retList;
        }

        /// <summary>
        /// Rows with a null, empty or whitespace-only Relation_TargetUserId are treated as the
        /// group entries. Sorting ignores case: first Relation_Order, then Relation_GroupName.
        /// </summary>
        public List<string> GetPresenceDBGroups()
        {    // 조직도의 모든 그룹명을 string 문자열로 반환한다.
            List<string> retList = new List<string>();

            var groups = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(D => string.IsNullOrWhiteSpace(D.Field<string>("Relation_TargetUserId")))
                .OrderBy(D => D.Field<string>("Relation_Order"), new CaseInsensitiveComparer()).ThenBy(D => D.Field<string>("Relation_GroupName"), new CaseInsensitiveComparer()).Distinct();

            foreach (DataRow dr in groups)
            {
                // Each entry is the group name, then GROUP_TITLE_DELIMITER, then the trimmed UUID.
                // Callers can split on the delimiter to get both parts back.
                retList.Add(dr["Relation_GroupName"].ToString() + GROUP_TITLE_DELIMITER + dr["Relation_UUID"].ToString().Trim());
            }

            return retList;
        }

        /// <summary>
        /// The INI key ShowUserThumbnailAtOrganizer in section "UI" defaults to "1". After
        /// trimming, only exactly "0" gives 26 pixels, and any other value, including an empty one,
        /// gives 24.
        /// </summary>
        private int SetPresenceRowHeight()
        {
            string strSetting = CMUC.DefineClass.INI.iniControl.get_iniProfileString("ShowUserThumbnailAtOrganizer", "1", "UI").ToString().Trim();  // 기본은 1
            //1.1.2.0 버전
            if (strSetting.Equals("0"))
            {
                return 26;
            }
            else
            {
                return 24;
            }
        }

        /// <summary>
        /// Column visibility for photo and video is read from the INI file with a default of "1".
        /// The strings are handed through to AddGroupPresence unchanged.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup MakeNavBarGroup(string groupName, string groupUUID)
        {
            string showHideColumnPhoto = "";
            string showHideColumnVideo = "";

            showHideColumnPhoto = CMUC.DefineClass.INI.iniControl.get_iniProfileString("ShowHideColumnPhoto", "1").ToString().Trim();
            showHideColumnVideo = CMUC.DefineClass.INI.iniControl.get_iniProfileString("ShowHideColumnVideo", "1").ToString().Trim();

            // Clone gives the new grid a table with MA_RELATIONINFO's columns but none of its
            // rows, so each group starts empty and shares no rows with the master table.
            NavBarGroup navBarGroup = cmucPresence.AddGroupPresence(groupName, groupUUID, m_dsMaster.Tables["MA_RELATIONINFO"].Clone(), showHideColumnPhoto, showHideColumnVideo);

            // The code assumes the group's container holds the grid as its first control and that
            // the grid's main view is an AdvBandedGridView. Both casts throw if that is not so.
            GridControl grid = (GridControl)navBarGroup.ControlContainer.Controls[0];

            AdvBandedGridView view = (AdvBandedGridView)grid.MainView;

            // 롱디럽 사이즈 설정
            view.RowHeight = SetPresenceRowHeight();

            // Attach After
            view.MouseMove += advBandedGridView1_MouseMove;
            // These handlers are attached every time a group is made. A view gets duplicate
            // handlers only if it is passed through here more than once.
            view.MouseLeave += advBandedGridView_MouseLeave;

            return navBarGroup;
        }

        #region BandedGridView override

        private void advBandedGridView1_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The cursor becomes a hand only over a cell of the Call_Image or Video_Image column. On
        /// rows whose Relation_Option is "DEP", those cells keep the default cursor.
        /// </summary>
        private void advBandedGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // The mouse position is hit-tested against the view under the pointer, so each
            // presence group's grid is tested against its own rows.
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            DataRowView rowView = (DataRowView)view.GetRow(hitInfo.RowHandle);
            if (hitInfo.HitTest == GridHitTest.RowCell && hitInfo.Column != null && (hitInfo.Column != null))
            {
                if (hitInfo.Column.FieldName == "Call_Image" || hitInfo.Column.FieldName == "Video_Image")
                {
                    // Equals is called on the value read from Relation_Option, so that cell must
                    // hold a value for the comparison to run.
                    if (view.GetRowCellValue(hitInfo.RowHandle, "Relation_Option").Equals("DEP")) view.GridControl.Cursor = System.Windows.Forms.Cursors.Default;
                    else view.GridControl.Cursor = System.Windows.Forms.Cursors.Hand;
                }
                else
                {
                    view.GridControl.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                // When the pointer is not over a data cell, the cursor of gridControlSms is set
                // back to default, not that of the grid raising the event.
                gridControlSms.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Leaving any presence grid hides whatever hint presenceToolTipController is showing, so
        /// no tooltip is left behind after the pointer moves away.
        /// </summary>
        private void advBandedGridView_MouseLeave(object sender, EventArgs e)
        {
            presenceToolTipController.HideHint();
        }

        #endregion
    }
}
