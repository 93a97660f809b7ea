/*
 * Builds and keeps up to date the presence panel: the navbar cmucPresence holds one group per
 * presence group, and each group's ControlContainer hosts a grid whose DataSource is a DataTable
 * of MA_RELATIONINFO rows for that group. The container's Name is the group's key, and it is
 * matched against Relation_GroupName. PresenceAllGroupMaking clears and rebuilds every group, then
 * MakeGroupMember fills each one. The remove, update, rename and insert methods change single
 * groups or rows in place. Most changes end in SettingGroupHeight, which resizes the group and
 * calls loginNumberAtPresence to rebuild its caption. The shared field m_PresenceSort set to "1"
 * switches every grid to an online-only filter.
 */
using System;
using DevExpress.XtraRichEdit;
using System.Xml.Linq;
using System.Net.NetworkInformation;
using System.IO.Pipes;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using CMUC.Class.Common;
using CMUC.Services;
using CMUC.Form;
using CMUC.Properties;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.Common;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit.API.Native;
using BrabeVan;
using Microsoft.Win32;
using System.Text;
using Newtonsoft.Json;
using OpenCvSharp;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        #region Global function
        /// <summary>
        /// Maps an IM presence value to localized text. The default label shares a section with
        /// UNAVAILABLE and NOT_FIND, so any value not listed above, such as an unknown number, also
        /// shows the offline text.
        /// </summary>
        public string GetIMStatus(int imStatus)
        {
            string str = "";
            switch (imStatus)
            {
                case (int)PresenceStatus.AVAILABLE:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");
                    break;
                case (int)PresenceStatus.BUSY:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_busy");
                    break;
                case (int)PresenceStatus.CUSTOM_ALL:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_out_of_office");
                    break;
                case (int)PresenceStatus.CUSTOM_BIZ:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_be_right_back");
                    break;
                case (int)PresenceStatus.CUSTOM_BREAK:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_away");
                    break;
                case (int)PresenceStatus.CUSTOM_EDU:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_in_a_meeting");
                    break;
                case (int)PresenceStatus.CUSTOM_DND:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_dnd");
                    break;
                default:
                case (int)PresenceStatus.UNAVAILABLE:
                case (int)PresenceStatus.NOT_FIND:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_offline");
                    break;
            }
            return str;
        }
        /// <summary>
        /// Call Status를 문자열로 바꾸는 함수
        /// </summary>
        /// <param name="callStatus">Call Status 의 값</param>
        /// <returns>Call Status</returns>
        public string GetCallToolTip(int callStatus)
        {
            string str = "";
            // IDLE, RESET and any unlisted value all give an empty string, so no tooltip text is
            // shown for them. Only OFF_LINE and the CALL_* values map to resource text, and
            // CALL_BLOCK reuses the call-forward text.
            switch (callStatus)
            {
                case (int)PresenceCallTooltipValue.IDLE:
                    str = "";
                    break;
                case (int)PresenceCallTooltipValue.RESET:
                    str = "";
                    break;
                case (int)PresenceCallTooltipValue.OFF_LINE:	//상태정보 없음
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_im_offline");
                    break;
                case (int)PresenceCallTooltipValue.CALL_AVAILABLE:	//착신대기(수신자)
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_call");
                    break;
                case (int)PresenceCallTooltipValue.CALL_BUSY:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_call_presence_busy");
                    break;
                case (int)PresenceCallTooltipValue.CALL_BLOCK:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_call_forward");
                    break;
                case (int)PresenceCallTooltipValue.CALL_DND:
                    str = MultiLanguageUtil.m_ResourceManager.GetString("text_call_presence_dnd");
                    break;
                default:
                    str = "";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Reloads one group's rows and reapplies the online filter. It casts Controls[0] to
        /// GridControl and MainView to AdvBandedGridView, so callers first check HasGridControl,
        /// and the control must really be that grid and view.
        /// </summary>
        private void MakeGroupMember(DevExpress.XtraNavBar.NavBarGroup gridGroup)
        {

            DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridGroup.ControlContainer.Controls[0];
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)gridControl.MainView;
            String filterString = String.Format("[Relation_GroupName]='{0}'", EscConvert(gridGroup.ControlContainer.Name.ToString()));

            cmucPresence.BeginUpdate();

            // The group name is escaped by doubling quotes, so "O'Neil" becomes "O''Neil" for use
            // inside a filter literal.
            DataTable dt = CopyRelationInfoDataTable(m_dsMaster.Tables["MA_RELATIONINFO"], EscConvert(gridGroup.ControlContainer.Name.ToString()));

            if (dt != null && dt.Rows.Count > 0)
            {
                // Sorts by User_Sort_Order as a string, then by User_Name using ordinal
                // comparison. Because the sort order is compared as text, "10" comes before "2".
                EnumerableRowCollection<DataRow> enumDataRow =
                    dt.AsEnumerable().OrderBy<DataRow, string>(D => D.Field<string>("User_Sort_Order"))
                                     .ThenBy<DataRow, string>(D => D.Field<string>("User_Name"),
                                     StringComparer.Ordinal);
                // When the copied table is null or empty, DataSource is not assigned, so the grid
                // keeps the rows it had before.
                gridControl.DataSource = enumDataRow.CopyToDataTable();
            }

            // Reads the option from the user INI file into the shared m_PresenceSort, which
            // PresenceGroupSorting and loginNumberAtPresence then read without reloading it.
            m_PresenceSort = CMUC.DefineClass.INI.iniControl.get_userOptionString("USER_INFO", "UCE_PRESENCE_OPTION", "0", userOptionINI_path);

            if (m_PresenceSort == "1")
            {
                // Online-only mode keeps rows whose Ime lies from AVAILABLE to CUSTOM_DND, both
                // ends included.
                filterString = String.Format("[Ime] >= '{0}' and [Ime] <= '{1}'", (int)PresenceIme.AVAILABLE, (int)PresenceIme.CUSTOM_DND);
                gridView.ActiveFilterString = filterString;
            }

            // A group is expanded only when it has rows. SettingGroupHeight runs afterwards, so it
            // sizes the group from the row count that is now loaded.
            gridGroup.Expanded = dt != null && dt.Rows.Count > 0;
            SettingGroupHeight(gridGroup);
            cmucPresence.EndUpdate();

        }

        private void PresenceGroupAllDisplay()
        {
            foreach (NavBarGroup gridGroup in cmucPresence.Groups)
            {
                if (HasGridControl(gridGroup) == false) { continue; }

                MakeGroupMember(gridGroup);
            }
        }

        /// <summary>
        /// Reapplies the filter for the current m_PresenceSort to every grid without reloading
        /// data. When the value is not "1", the empty string clears any earlier online-only filter.
        /// </summary>
        private void PresenceGroupSorting()
        {
            cmucPresence.BeginUpdate();
            foreach (NavBarGroup gridGroup in cmucPresence.Groups)
            {
                if (HasGridControl(gridGroup) == false) { continue; }

                DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridGroup.ControlContainer.Controls[0];
                DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)gridControl.MainView;
                // The filter change is wrapped in BeginDataUpdate/EndDataUpdate, so the view
                // recalculates its rows once. RowCount is read only after EndDataUpdate.
                gridView.BeginDataUpdate();

                String filterString = "";

                if (m_PresenceSort == "1")
                {
                    filterString = String.Format("[Ime] >= '{0}' and [Ime] <= '{1}'", (int)PresenceIme.AVAILABLE, (int)PresenceIme.CUSTOM_DND);
                }

                gridView.ActiveFilterString = filterString;
                gridView.EndDataUpdate();
                // RowCount counts rows after filtering, so in online-only mode a group whose
                // members are all offline collapses.
                gridGroup.Expanded = gridView.RowCount > 0;
                SettingGroupHeight(gridGroup);
            }
            cmucPresence.EndUpdate();
        }

        /// <summary>
        /// The menu item's Tag must be an object array of exactly two items: the selected rows and
        /// the target group name. Any other shape, null rows or a blank name ends the handler with
        /// no effect.
        /// </summary>
        private void barButtonItemGroupMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            var arrivedArray = e.Item.Tag as object[];
            if (arrivedArray == null || arrivedArray.Length != 2) return;
            var centers = arrivedArray[0] as IEnumerable<DataRow>;
            var relationGroupName = arrivedArray[1] as string;
            if (centers == null || string.IsNullOrWhiteSpace(relationGroupName)) return;

            try
            {
                // Rows whose Relation_UUID is the empty string are skipped, so they are never
                // moved.
                foreach (var center in centers.Where(center => center.Field<string>("Relation_UUID") != ""))
                {
                    // The capacity check runs before each row. If the limit is reached partway
                    // through the list, moves already made stay, a notice shows
                    // m_iMaxGroupMemberCount, the organizer selection is cleared and the loop
                    // stops.
                    if (GetGroupInUsersCountBoolean(relationGroupName) == false)
                    {
                        MessageBox.Show(string.Format(m_msg_main_presence_0002, m_iMaxGroupMemberCount)
                            , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        OrganizerClear();
                        return;
                    }

                    var relationUuid = center.Field<string>("Relation_UUID");
                    var userId = center.Field<string>("User_Id");
                    var organizerId = center.Field<string>("Relation_TargetOrganizerId");
                    var relationOption = center.Field<string>("Relation_Option");

                    // Each move passes the row's own relation UUID, user, target organizer and
                    // option, together with the destination group name.
                    ChangeUserRelationGroup(relationUuid, userId, organizerId, relationGroupName, relationOption);
                }
            }
            catch (Exception exception)
            {
                // Any exception is logged as fatal and swallowed, and moves finished before the
                // failure are kept.
                LOG.Fatal("barButtonItemGroupMove_ItemClick", exception);
            }
        }
        #endregion

        #region PresenceGroup

        /// <summary>
        /// Calls from other threads are re-sent to the UI thread through Invoke. All groups are
        /// cleared and rebuilt between BeginUpdate and EndUpdate so the panel repaints once.
        /// </summary>
        public void PresenceAllGroupMaking()
        {
            if (InvokeRequired) { Invoke(new Action(PresenceAllGroupMaking)); return; }

            if (cmucPresence == null) return;
            cmucPresence.BeginUpdate();
            //make group
            cmucPresence.Groups.Clear();
            foreach (string item in GetPresenceDBGroups())
            {
                // Each entry must contain GROUP_TITLE_DELIMITER. The first part becomes the group
                // name (the container key) and the second its UUID.
                string[] groupArrays = item.Split(GROUP_TITLE_DELIMITER);
                MakeNavBarGroup(groupArrays[0], groupArrays[1]);
            }

            // Members are loaded only after every group exists, so each group is filled by
            // MakeGroupMember in the list order.
            PresenceGroupAllDisplay();   //make member

            cmucPresence.EndUpdate();
            ContentsRedraw_ForPresence();
        }

        /// <summary>
        /// Returns true only when the group has a container whose first control is not null. It
        /// does not check the control's type, and every later cast depends on that control being a
        /// grid.
        /// </summary>
        private bool HasGridControl(NavBarGroup gridGroup)
        {
            if (gridGroup.ControlContainer == null) return false;                       // Bind Control Exist?
            if (gridGroup.ControlContainer.Controls == null) return false;              // Bind Control is Empty?
            if (gridGroup.ControlContainer.Controls.Count == 0) return false;           // Bind Control is Empty?
            if (gridGroup.ControlContainer.Controls[0] == null) return false;           // Bind Control is Empty?

            return true;
        }

        /// <summary>
        /// Sizes a group from its visible row count. With 5 rows, RowHeight 20, RowSeparatorHeight
        /// 1 and bIsJalbeTra false, thumbnails on give ((20)*2+1)*5 = 205 and thumbnails off give
        /// (20+1)*5 = 105.
        /// </summary>
        private void SettingGroupHeight(NavBarGroup gridGroup)
        {
            DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridGroup.ControlContainer.Controls[0];
            DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)gridControl.MainView;
            if (gridView.RowCount == 0)
            {
                // An empty group gets a client height of zero, so it takes no space even if it is
                // expanded.
                gridGroup.GroupClientHeight = 0;
            }
            else
            {
                gridView.RowHeight = SetPresenceRowHeight();
                gridGroup.GroupClientHeight = -1;            // RealTime Height Calc

                int extraHeight = 0;
                // The bIsJalbeTra customization adds one pixel to each row height unit, and this
                // unit is doubled in thumbnail mode.
                if (bIsJalbeTra)
                {
                    extraHeight = 1;
                }

                // The INI value ShowUserThumbnailAtOrganizer defaults to "1". Only the exact value
                // "0" selects the single-height row layout.
                string userDisplay = CMUC.DefineClass.INI.iniControl.get_iniProfileString("ShowUserThumbnailAtOrganizer", "1", "UI").ToString().Trim();

                if (userDisplay.Equals("0"))
                {
                    gridGroup.ControlContainer.Height = (gridView.RowHeight + extraHeight + gridView.RowSeparatorHeight) * gridView.RowCount;
                }
                else
                {
                    gridGroup.ControlContainer.Height = ((gridView.RowHeight + extraHeight) * 2 + gridView.RowSeparatorHeight) * gridView.RowCount;
                }
            }

            // The caption is rebuilt on every resize, including for empty groups, so counts follow
            // each row change.
            loginNumberAtPresence(gridGroup);
        }

        /// <summary>
        /// Removes the first group whose container name equals groupName, using a case-sensitive
        /// string comparison. The loop breaks right after Remove, so the changed collection is not
        /// enumerated any further.
        /// </summary>
        private void RemovePresenceGroup(string groupName)
        {
            cmucPresence.BeginUpdate();
            foreach (NavBarGroup gridGroup in cmucPresence.Groups)
            {
                if (HasGridControl(gridGroup) == false) { continue; }

                if (gridGroup.ControlContainer.Name != groupName) continue;
                cmucPresence.Groups.Remove(gridGroup);
                break;
            }
            cmucPresence.EndUpdate();
            cmucPresence.Focus();
        }

        /// <summary>
        /// Deletes only the first row with the given Relation_UUID from the named group's table. If
        /// no row matches, the group is left as it is.
        /// </summary>
        private void RemovePresenceMember(string groupName, string memberUUID)
        {

            cmucPresence.BeginUpdate();
            foreach (NavBarGroup gridGroup in cmucPresence.Groups)
            {
                if (HasGridControl(gridGroup) == false) { continue; }

                if (gridGroup.ControlContainer.Name != groupName) continue;
                DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridGroup.ControlContainer.Controls[0];
                DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)gridControl.MainView;
                DataTable dt = (DataTable)gridControl.DataSource;
                DataRow[] deleteRow = dt.Select(string.Format("Relation_UUID = '{0}'", memberUUID));
                if (deleteRow.Length > 0)
                {
                    gridView.BeginDataUpdate();
                    dt.Rows.Remove(deleteRow[0]);
                    // AcceptChanges commits the removal, so the table keeps no pending deleted row
                    // for the grid or the later Select calls.
                    dt.AcceptChanges();
                    gridView.EndDataUpdate();
                    SettingGroupHeight(gridGroup);
                    // Expanded 되지 않아도, 자꾸 Expanded 호출하면 Change Size가 발생함. 
                    gridGroup.Expanded = dt.Rows.Count > 0;
                }
                break;
            }
            cmucPresence.EndUpdate();
            cmucPresence.Focus();
        }

        /// <summary>
        /// Searches groups in order and stops after the first group that holds the UUID. The same
        /// relation in a later group is not touched.
        /// </summary>
        private void UpdatePresenceMember(string memberUUID, string[] selectedMember)
        {
            cmucPresence.BeginUpdate();
            foreach (NavBarGroup gridGroup in cmucPresence.Groups)
            {
                if (HasGridControl(gridGroup) == false) { continue; }

                DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridGroup.ControlContainer.Controls[0];
                DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)gridControl.MainView;
                DataTable dt = (DataTable)gridControl.DataSource;
                DataRow updateRow = dt.Select(string.Format("Relation_UUID = '{0}'", memberUUID)).FirstOrDefault();
                if (updateRow != null)
                {
                    gridView.BeginDataUpdate();
                    // selectedMember is read by position: [0] is the name, [4] the extension and
                    // [15] the initial. A non-empty [0] needs at least 16 items. An empty value
                    // leaves the matching columns unchanged.
                    if (selectedMember[0].ToString() != "")
                    {
                        // The new name is written to both User_View and User_Name, and the
                        // extension to Extension_Id and both tenant CID columns.
                        updateRow["User_View"] = selectedMember[0];
                        updateRow["User_Name"] = selectedMember[0];
                        updateRow["User_Name_Hangle_Initial"] = selectedMember[15];
                    }
                    if (selectedMember[4].ToString() != "")
                    {
                        updateRow["Extension_Id"] = selectedMember[4];
                        updateRow["Inner_Tenant_Cid"] = selectedMember[4];
                        updateRow["Outer_Tenant_Cid"] = selectedMember[4];
                    }
                    dt.AcceptChanges();
                    gridView.EndDataUpdate();
                    SettingGroupHeight(gridGroup);
                    // Expanded 되지 않아도, 자꾸 Expanded 호출하면 Change Size가 발생함. 
                    gridGroup.Expanded = dt.Rows.Count > 0;

                    break;
                }
            }
            cmucPresence.EndUpdate();
            cmucPresence.Focus();
        }

        /// <summary>
        /// Renames the group's container and rewrites Relation_GroupName on its rows, so its key
        /// and its data stay equal. It then rebuilds the whole panel through
        /// PresenceAllGroupMaking, which recreates every group from GetPresenceDBGroups.
        /// </summary>
        private void UpdatePresenceGroupName(string prevGroupName, string newGroupName)
        {
            cmucPresence.BeginUpdate();
            foreach (NavBarGroup gridGroup in cmucPresence.Groups)
            {
                if (HasGridControl(gridGroup) == false) { continue; }

                if (gridGroup.ControlContainer.Name.ToString() != prevGroupName) continue;
                gridGroup.ControlContainer.Name = newGroupName;

                DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridGroup.ControlContainer.Controls[0];
                DataTable dt = (DataTable)gridControl.DataSource;
                if (dt != null)
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["Relation_GroupName"] = newGroupName;
                    }
                loginNumberAtPresence(gridGroup);
                break;
            }
            cmucPresence.EndUpdate();
            PresenceAllGroupMaking();
        }

        /// <summary>
        /// Applies a changed user row to each group table that lists that user, replacing the whole
        /// ItemArray. Both tables must therefore have the same column layout and order.
        /// </summary>
        private void UpdateGroupPresenceStatus(DataRow updateRow)
        {
            try
            {
                foreach (NavBarGroup gridGroup in cmucPresence.Groups)
                {
                    if (HasGridControl(gridGroup) == false) { continue; }

                    DevExpress.XtraGrid.GridControl gridControl = (DevExpress.XtraGrid.GridControl)gridGroup.ControlContainer.Controls[0];
                    DataTable dt = (DataTable)gridControl.DataSource;

                    // The table was cast before this check, but it is used only after the null
                    // DataSource case is skipped.
                    if (gridControl.DataSource == null) continue;
                    for (int i = 0; i < ((DataTable)gridControl.DataSource).Rows.Count; i++)
                    {
                        // Each grid's table holds one group's rows, so a group name that differs
                        // on the first row ends the scan of that table after a single comparison.
                        if (dt.Rows[i]["Relation_GroupName"].ToString() != updateRow["Relation_GroupName"].ToString()) break;
                        if (dt.Rows[i]["User_Id"].ToString() != updateRow["User_Id"].ToString()) continue;

                        // The selection flag is read before the overwrite, because the copied
                        // ItemArray would otherwise replace it with the source row's value.
                        var isChecked = (bool)dt.Rows[i][SELECTION_CHECKED_COLUMN_NAME];

                        ((DataTable)gridControl.DataSource).Rows[i].ItemArray = updateRow.ItemArray.Clone() as object[];

                        // A selection that was there before is restored in both the CheckBox and
                        // the SELECTION_CHECKED_COLUMN_NAME columns. A row that was not selected
                        // keeps whatever the update row carried.
                        if (isChecked)
                        {
                            ((DataTable)gridControl.DataSource).Rows[i]["CheckBox"] = true;
                            ((DataTable)gridControl.DataSource).Rows[i][SELECTION_CHECKED_COLUMN_NAME] = true;
                        }
                        // Only the first matching row in each group is updated, and then the loop
                        // moves on to the next group.
                        SettingGroupHeight(gridGroup);
                        break;
                    }
                }
            }
            catch (System.Exception e)
            {
                // Errors are logged and swallowed, so a failure in one group leaves later groups
                // unchanged.
                LOG.Error("UpdateGroupPresenceStatus Exception", e);
            }
        }

        /// <summary>
        /// Doubles single quotes for DataTable filter literals, turning "a'b" into "a''b". Other
        /// characters pass through unchanged.
        /// </summary>
        private string EscConvert(string str)
        {
            return str.Replace("'", "''");
        }

        /// <summary>
        /// Reacts to a relation row added under groupName. No matching rows does nothing. A single
        /// row with an empty User_Id is a new empty group, so a navbar group is created and moved
        /// to its DB position. More than one row refreshes the members of the existing group.
        /// </summary>
        private void PresenceGroupInsert(string groupName, string groupUUID)
        {
            // CaseSensitive stays set on the shared table, so later Select calls on
            // MA_RELATIONINFO also compare strings case-sensitively.
            m_dsMaster.Tables["MA_RELATIONINFO"].CaseSensitive = true;
            DataRow[] relationInfos = m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(G => String.Equals(G["Relation_GroupName"].ToString(), groupName)).ToArray();

            if (relationInfos.Length == 0) return;

            if (relationInfos.Length == 1)
            {
                // A single row that already has a User_Id is not treated as a new group, and
                // nothing is changed.
                if (relationInfos[0]["User_Id"].ToString() != "") return;
                cmucPresence.BeginUpdate();
                NavBarGroup gridGroup = MakeNavBarGroup(groupName, groupUUID);

                List<string> dbGroupArrays = GetPresenceDBGroups();
                int i = 0;
                // Finds the index of groupName in the DB group list, skipping entries that do not
                // split into exactly two parts. If it is not found, i ends equal to Count.
                for (; i < dbGroupArrays.Count; i++)
                {
                    string[] arrays = dbGroupArrays[i].Split(GROUP_TITLE_DELIMITER);
                    if (arrays.Length != 2) continue;
                    if (arrays[0] != groupName) continue;
                    break;
                }
                if (i != dbGroupArrays.Count)
                {
                    // Moves the group at index presenceGroupCount()-1 to the DB position. For DB
                    // order [A, B, New, C], i is 2.
                    cmucPresence.Groups.Move(presenceGroupCount() - 1, i);
                    SettingGroupHeight(gridGroup);
                }
                cmucPresence.EndUpdate();
            }
            else
            {
                cmucPresence.BeginUpdate();
                foreach (NavBarGroup gridGroup in cmucPresence.Groups)
                {
                    if (HasGridControl(gridGroup) == false) { continue; }

                    // The existing group is matched on the relation row's own Relation_GroupName,
                    // and only that group is reloaded.
                    if (gridGroup.ControlContainer.Name.ToString() != relationInfos[0]["Relation_GroupName"].ToString()) continue;
                    MakeGroupMember(gridGroup);
                    break;
                }
                cmucPresence.EndUpdate();
            }
            cmucPresence.Focus();
        }

        /// <summary>
        /// Expands or collapses every group that hosts a grid. Groups without a grid keep their
        /// state.
        /// </summary>
        public void AllExpandedGroups(bool bFlag)
        {
            cmucPresence.BeginUpdate();
            foreach (NavBarGroup gridGroup in cmucPresence.Groups)
            {
                if (HasGridControl(gridGroup) == false) { continue; }

                if (bFlag)
                    gridGroup.Expanded = true;
                else
                    gridGroup.Expanded = false;
            }
            cmucPresence.EndUpdate();
        }

        /// <summary>
        /// Builds the group caption from counts. totNumber is the view's RowCount after filtering,
        /// and countLoginNumber counts members whose Ime is above UNAVAILABLE.
        /// </summary>
        public void loginNumberAtPresence(NavBarGroup gridGroup)
        {
            string _groupName = gridGroup.ControlContainer.Name;
            int totNumber = 0;
            int countLoginNumber = 0;
            DevExpress.XtraGrid.GridControl _grid = gridGroup.ControlContainer.Controls[0] as DevExpress.XtraGrid.GridControl;
            DataTable _dt = _grid.DataSource as DataTable;
            if (_grid != null && _dt != null)
            {
                totNumber = _grid.MainView.RowCount;
                // This makes the filter comparisons below case-sensitive, including the
                // Relation_GroupName match.
                _dt.CaseSensitive = true;
                // With no search text, an online member must also have a non-empty
                // Relation_TargetUserId and belong to this group.
                if (string.IsNullOrEmpty(TextEdit_Presence_Search.Text))
                {
                    countLoginNumber = _dt.Select(string.Format("Ime > '{0}' AND Relation_TargetUserId <> '' AND Relation_GroupName = '{1}'", (int)PresenceIme.UNAVAILABLE, EscConvert(_groupName))).Count();
                }
                else
                {
                    // With search text, a row counts when any of the eight columns contains the
                    // text, ignoring case, and its Ime is above UNAVAILABLE. No target-user or
                    // group-name condition applies here.
                    countLoginNumber = _dt.AsEnumerable()
                    .Where(loginRow => loginRow["User_Name"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase)
                    || loginRow["User_Name_Full_Eng"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase) // 문자 이름 외에도 다양한 조건 가능
                    || loginRow["User_Name_Hangle_Initial"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase)
                    || loginRow["PositionName"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase)
                    || loginRow["TitleName"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase)
                    || loginRow["Dept_Name"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase)                                 // 기타 검색 관련 항목
                    || loginRow["Inner_Tenant_Cid"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase)
                    || loginRow["Extension_Id"].ToString().Contains(TextEdit_Presence_Search.Text, StringComparison.OrdinalIgnoreCase))
                    .Where(loginRow => Convert.ToInt32(loginRow["Ime"]) > (int)PresenceIme.UNAVAILABLE)
                    .Select(loginRow => loginRow["User_Name"]).Count();
                }
            }

            string sString = CMUC.DefineClass.INI.iniControl.get_iniProfileString("MemberCountDisplay", "0", "UI");
            bool bIsBc = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
            // Both INI options, MemberCountDisplay "1" and IsJalbeTra "1", must be set to hide the
            // counts. In that mode, the private directory group is hidden while it has no rows.
            if (sString.Equals("1") && bIsBc)
            {
                if (_groupName == MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"))//개인 주소록은 Visible 되도록 한다.
                {
                    if (totNumber < 1)
                    {
                        gridGroup.Visible = false;
                    }
                    else
                    {
                        gridGroup.Visible = true;
                    }
                }

                gridGroup.Caption = "  " + _groupName;
            }
            else
            {
                // Online-only mode shows just the online count. The private directory shows only
                // the total. Other groups show online and total, for example "  Sales (3/10)".
                if (m_PresenceSort == "1")
                {
                    gridGroup.Caption = string.Format("  {0} ({1})", _groupName, countLoginNumber);
                }
                else if (_groupName == MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"))
                {
                    gridGroup.Caption = string.Format("  {0} ({1})", _groupName, totNumber);
                }
                else
                {
                    gridGroup.Caption = string.Format("  {0} ({1}/{2})", _groupName, countLoginNumber, totNumber);
                }
            }
        }
        #endregion

        #region Common Functions

        /// <summary>
        /// User ID로 등록되어있는 User의 전화번호 목록 (구분:번호)
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<string> GetUserCallInfo(string userId)
        {
            // Entries use a "kind:number" form in a fixed order: 0 for the inner tenant CID, 1
            // office, 2 mobile and 3 home. Blank values are skipped, so office "100" and mobile
            // "200" give ["1:100", "2:200"]. An unknown user gives an empty list, and only the
            // first matching row is read.
            List<string> result = new List<string>();
            DataRow[] row = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", EscConvert(userId.Trim())));

            if (row.Length == 0) return result;
            if (row[0]["Inner_Tenant_Cid"].ToString().Trim() != "")
                result.Add("0:" + row[0]["Inner_Tenant_Cid"].ToString().Trim());
            if (row[0]["OfficePhone"].ToString().Trim() != "")
                result.Add("1:" + row[0]["OfficePhone"].ToString().Trim());
            if (row[0]["MobilePhone"].ToString().Trim() != "")
                result.Add("2:" + row[0]["MobilePhone"].ToString().Trim());
            if (row[0]["HomePhone"].ToString().Trim() != "")
                result.Add("3:" + row[0]["HomePhone"].ToString().Trim());

            return result;
        }

        /// <summary>
        /// User email 계정 목록
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public IEnumerable<string> GetUserEmailInfo(string userId)
        {
            // A null or blank id, or an id with no exact match, gives an empty sequence. Otherwise
            // it yields at most the one User_Email, because the empty slots are filtered out. The
            // result is lazy and reads the row when enumerated.
            if (string.IsNullOrWhiteSpace(userId)) return new string[] { };

            var userSourceTable = m_dsMaster.Tables["MA_USERS"].AsEnumerable();
            var emailDataRow = userSourceTable.FirstOrDefault(D => D.Field<string>("User_Id") == userId);
            if (emailDataRow == null) return new string[] { };

            var emailArray = new[]
            {
                emailDataRow.Field<string>("User_Email"), "", ""
            };
            return emailArray.Where(E => !string.IsNullOrEmpty(E));
        }

        /// <summary>
        /// User email 계정 목록
        /// </summary>
        /// <param name="userDataRow"></param>
        /// <returns></returns>
        public IEnumerable<string> GetUserEmailInfo(DataRow userDataRow)
        {
            // Same rule as the id overload, but it starts from a row the caller already has. A
            // null or empty User_Email yields nothing.
            if (userDataRow == null) return new string[] { };

            var emailArray = new[]
            {
                userDataRow.Field<string>("User_Email"), "", ""
            };

            return emailArray.Where(E => !string.IsNullOrEmpty(E));
        }
        #endregion

        /// <summary>
        /// Flattens a selection into user rows while keeping order. Rows from MA_USERS and relation
        /// rows that are not "DEP" pass through. A "DEP" row is replaced by the rows
        /// userIdsInOrganizer returns for its User_Id. Duplicates are not removed.
        /// </summary>
        public List<DataRow> restructureUserDataRows(List<DataRow> orgDataRows)
        {
            List<DataRow> resultDataRow = new List<DataRow>();

            foreach (DataRow row in orgDataRows)
            {
                if (row.Table.TableName.Equals("MA_USERS"))
                {
                    resultDataRow.Add(row);
                }
                else if (row["Relation_Option"].Equals("DEP"))
                {
                    foreach (DataRow userIdRow in userIdsInOrganizer(row["User_Id"].ToString()))
                    {
                        resultDataRow.Add(userIdRow);
                    }
                }
                else
                {
                    resultDataRow.Add(row);
                }
            }

            return resultDataRow;
        }
        /// <summary>
        /// Passes the BLA registration state through to ctiService. Reading it without a service
        /// gives NONE, and setting it without a service is ignored.
        /// </summary>
        public NexusLib.BLA_REG_STATE BLA_REG_State
        {
            get
            {
                if (ctiService != null) return ctiService.BLA_REG_State;
                else return CMUC.NexusLib.BLA_REG_STATE.NONE;
            }
            set
            {
                if (ctiService != null) ctiService.BLA_REG_State = value;
            }
        }
    }
}
