/*
 * Keeps the form's participant list in the data table dt_iStartEntry. Rows are built from
 * master-dataset rows of four kinds (Type "0" user, "1" public address book, "2" private address
 * book, "3" other user) through AddGridUsersEntryTableInsert and AddEntryTable, and their presence
 * columns are refreshed by UpdateStatusEntry. Each row's remove button is either delete_btn_1
 * tagged "S" (shown) or delete_btn_2 tagged "H" (hidden), and other methods read that tag as the
 * row's state. iStartEntryControlWhenIdle picks the state from conference membership or from idle,
 * busy and chat status. Most edits take iStartEntrylocker and sit between
 * BeginLoadData/EndLoadData with AcceptChanges.
 */
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.DefineClass.INI;
using CMUC.Form.Conference;
using CMUC.Form.Main;
using CMUC.Form.Schedule;
using CMUC.Properties;
using DevExpress.XtraEditors;
using log4net;
using dorroTra;
using static dorroTra.ReceiveConference;
using RemoteClientController;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {
        /// <summary>
        /// Accepts either a bare user id or "key|source" with source "public", "private" or
        /// "other", and maps it to type code "0", "1", "2" or "3". Rows are found in MA_USERS or
        /// the matching address-book table. If none are found, m_frmMain.AddOtherUsers runs for
        /// argType[0] and MA_USERS is searched again. Returns false only when that second search is
        /// empty or an exception is caught.
        /// </summary>
        public bool AddGridUsersEntryTableInsert(string uuid, bool showDeleteBtn, bool bClosedTelephone)
        {
            DataRow[] dataRows = null;
            string tblType = "0";

            try
            {
                LOG.DebugFormat("AddGridUsersEntry uuid: {0}", uuid);

                // argType[0] is the id or key and argType[1] names the source; for "abc|public",
                // the Key 'abc' is searched in ucAddressBookType_Public.
                string[] argType = uuid.Split('|');
                if (argType.Length == 1)
                {
                    // Only the first matching user row is kept, so duplicate User_Id rows in
                    // MA_USERS add a single entry.
                    DataRow[] dataRows_1 = m_frmMain.m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(D => D.Field<string>("User_Id") == uuid).Take(1).ToArray();
                    dataRows = dataRows_1;
                }
                else
                {
                    if (argType[1].ToString() == "public")
                    {
                        // Single quotes are doubled for the DataTable.Select filter syntax, so
                        // O'Neil becomes 'O''Neil' and cannot end the literal early.
                        dataRows = m_frmMain.m_dsMaster.Tables["ucAddressBookType_Public"].Select(string.Format("Key = '{0}'", argType[0].Replace("'", "''")));
                        tblType = "1";
                    }
                    else if (argType[1].ToString() == "private")
                    {
                        dataRows = m_frmMain.m_dsMaster.Tables["ucAddressBookType_Private"].Select(string.Format("Key = '{0}'", argType[0].Replace("'", "''")));
                        tblType = "2";
                    }
                    else if (argType[1].ToString() == "other")
                    {
                        // "other" sets only the type, so dataRows stays null and the fallback
                        // below fills it from MA_USERS.
                        tblType = "3";
                    }
                }

                if (dataRows == null || dataRows.Length == 0)
                {
                    // The fallback uses argType[0], so an unrecognised suffix such as "abc|x" is
                    // handled like a bare id with type "0".
                    m_frmMain.AddOtherUsers(argType[0], true);
                    DataRow[] dataRows_2 = m_frmMain.m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(D => D.Field<string>("User_Id") == argType[0]).ToArray();
                    dataRows = dataRows_2;
                    if (dataRows.Length == 0) return false;
                }
                // Returns true even when AddEntryTable skips every row as a duplicate, because
                // AddEntryTable itself always returns true.
                AddEntryTable(dataRows, tblType, showDeleteBtn, bClosedTelephone);
                return true;
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "UpdateStatusEntry");
                return false;
            }
        }

        /// <summary>
        /// Writes presence codes and their derived images into the first entry row for the trimmed
        /// id, then re-evaluates that row's remove button. Returns false when no row matches or an
        /// exception is caught.
        /// </summary>
        public bool UpdateStatusEntry(string userid, string imestatus, string callstatus, string videostatus, string extenstionId, string extenstionType)
        {
            lock (iStartEntrylocker)
            {
                try
                {
                    if (userid.Trim() == null) return false;
                    // Only dataRows[0] is updated below; further rows with the same id keep their
                    // old status.
                    DataRow[] dataRows = dt_iStartEntry.Select(string.Format("User_Id = '{0}'", userid.Trim().Replace("'", "''")));
                    if (dataRows.Length == 0 || dataRows == null) return false;

                    dt_iStartEntry.BeginLoadData();
                    dataRows[0]["Ime"] = imestatus;
                    dataRows[0]["Ime_image"] = m_frmMain.get_ime_image2(imestatus);
                    dataRows[0]["Ime_mini_Image"] = m_frmMain.get_ime_mini_image(imestatus);

                    dataRows[0]["Call"] = callstatus;
                    dataRows[0]["Call_Image"] = m_frmMain.get_call_image(callstatus);

                    // The INI key defaults to "1". Any other value leaves the Video and
                    // Video_Image columns as they were.
                    bool useUpdateVideo = CMUC.DefineClass.INI.iniControl.get_iniProfileString("UseUpdateVideoPresence", "1") == "1";
                    if (useUpdateVideo)
                    {
                        dataRows[0]["Video"] = videostatus;
                        dataRows[0]["Video_Image"] = m_frmMain.get_video_image(videostatus);
                    }

                    // For closed-telephone rows the images are forced to those for codes "21" and
                    // "41", whatever status was reported, while the Call and Video text columns
                    // keep the reported values.
                    if (dataRows[0]["ClosedTelephone"].Equals("Y"))
                    {
                        dataRows[0]["Call_Image"] = m_frmMain.get_call_image("21");
                        dataRows[0]["Video_Image"] = m_frmMain.get_video_image("41");
                    }
                  
                    // A null argument leaves the stored extension value untouched, so callers can
                    // update presence alone.
                    if (extenstionId != null) dataRows[0]["Extension_id"] = extenstionId;
                    if (extenstionType != null) dataRows[0]["Extension_type"] = extenstionType;
                   
                    // Committing here keeps the row out of the Modified state, so later Select and
                    // AcceptChanges calls see plain current values.
                    dt_iStartEntry.AcceptChanges();
                    dt_iStartEntry.EndLoadData();

                    // Runs while this thread still holds iStartEntrylocker. C# lock is re-entrant
                    // for the same thread, so the nested lock inside does not block.
                    iStartEntryControlWhenIdle(userid, false, false);

                    return true;
                }
                catch (Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "UpdateStatusEntry");
                    return false;
                }
            }
        }

        private void SetDragDropMessageHandle()
        {
            // The drag-and-drop hint and its memo are visible only while the entry table has no
            // rows.
            panelControlDragDrop.Visible = (dt_iStartEntry.Rows.Count == 0);
            memoEditDragDrop.Visible = panelControlDragDrop.Visible;
        }

        /* 
         * userId에 해당하는 정보를 EntryTable에서 찾아서 삭제함.
         */
        public bool DeleteUserFromEntryTable(string userId)
        {
            // Removes the first row whose User_Id equals userId exactly, via RemoveGridUsersEntry.
            // The finally block commits and ends load mode on every path, including the early
            // returns.
            lock (iStartEntrylocker)
            {
                try
                {
                    dt_iStartEntry.BeginLoadData();
                    // A DBNull User_Id fails the string cast, which is caught below and reported
                    // as false.
                    DataRow dataRow = dt_iStartEntry.Rows.OfType<DataRow>().FirstOrDefault(D => (string)D["User_Id"] == userId);
                    if (dataRow != null)
                    {
                        RemoveGridUsersEntry(dataRow);
                        return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    LOG.Error("DeleteEntryTable Exception", ex);
                    return false;
                }
                finally
                {
                    dt_iStartEntry.AcceptChanges();
                    dt_iStartEntry.EndLoadData();
                }
            }
        }

        /// <summary>
        /// Hides the remove button on every row except those marked tmpClosedTelephone "Y" by
        /// AddEntryTable. This method takes no lock and makes no AcceptChanges call.
        /// </summary>
        public void XButtonHideAll()
        {
            foreach (DataRow dataRow in this.dt_iStartEntry.Rows)
            {
                if (dataRow["tmpClosedTelePhone"].ToString() != "Y")
                {
                    // The tag is set on the image object stored in the row. The tag, not the
                    // picture, is what IdleListForCall, GetUserDataRowsFromEntryTable and
                    // iStartEntryControlWhenIdle test.
                    dataRow["Delete_Image"] = Resources.delete_btn_2;
                    (dataRow["Delete_Image"] as System.Drawing.Image).Tag = "H";
                    LOG.Debug("XButtonHideAll UserId=" + dataRow["User_Id"]);
                }
                else
                {
                    LOG.Debug("XButtonHideAll Not UserId=" + dataRow["User_Id"]);
                }
            }
        }

        private void XButtonHideForMember()
        {
            foreach (DataRow dataRow in this.dt_iStartEntry.Rows)
            {
                // Only user-table rows (Type "0") are hidden; address-book and other-user rows
                // keep their current button.
                if (!dataRow["Type"].ToString().Equals("0"))
                {
                    continue;
                }

                dataRow["Delete_Image"] = Resources.delete_btn_2;
                (dataRow["Delete_Image"] as System.Drawing.Image).Tag = "H";
                LOG.Debug("XButtonHideForMember UserId=" + dataRow["User_Id"]);
            }
        }

        private bool isConnectingNowConferenceRoom()
        {
            // Conference mode means m_confDataRows holds at least one row.
            if (m_confDataRows == null) return false;
            if (m_confDataRows.Length <= 0) return false;
            return true;
        }

        private bool isMemberInConferenceRoom(string userid)
        {
            if (m_confDataRows == null) return false;
            if (m_confDataRows.Length <= 0) return false;

            // Membership is read only from the ucUserInfos object in the first conference row. The
            // linear search uses case-sensitive string equality.
            ucUserInfos objinfos = (ucUserInfos)m_confDataRows[0]["ucUserInfo"];
            for (int i = 0; i < objinfos.UserInfo.Length; i++)
            {
                if (userid.Equals(objinfos.UserInfo[i].UserId)) return true;
            }

            return false;
        }

        /// <summary>
        /// Sets one row's remove button from a check result: true hides it ("H") and false shows it
        /// ("S"). In conference mode the check is conference membership. Otherwise
        /// IsMemberBusyStatus decides, and isForceDeleteX/xStatus pass through to it.
        /// </summary>
        private void iStartEntryControlWhenIdle(string userid, bool isForceDeleteX = false, bool xStatus = false)
        {
            lock (iStartEntrylocker)
            {
                try
                {
                    bool _bChk;

                    // 컨퍼런스 모드이면(입장 중 이면)
                    if (isConnectingNowConferenceRoom())
                    {
                        _bChk = isMemberInConferenceRoom(userid);
                    }
                    // 컨퍼런스 모드가 아니면
                    else
                        _bChk = IsMemberBusyStatus(userid, isForceDeleteX, xStatus);

                    if (userid == null) return;

                    DataRow[] dataRows = dt_iStartEntry.Select(string.Format("User_Id = '{0}'", userid.Replace("'", "''")));
                    // Only the first row for the id is changed; an unknown id returns with no
                    // change.
                    if (dataRows.Length == 0 || dataRows == null) return;

                    dt_iStartEntry.BeginLoadData();

                    if (_bChk)
                    {
                        // The image is swapped only when the state differs or is unset, so an
                        // already hidden row (tag "H") is left untouched when the check is true.
                        if (dataRows[0]["Delete_Image"] == null || (dataRows[0]["Delete_Image"] as Image).Tag == null || (dataRows[0]["Delete_Image"] as Image).Tag.Equals("") || (dataRows[0]["Delete_Image"] as Image).Tag.Equals("S"))
                        {
                            dataRows[0]["Delete_Image"] = Resources.delete_btn_2;
                            (dataRows[0]["Delete_Image"] as Image).Tag = "H";
                            LOG.Debug("iStartEntryControlWhenIdle UserId=" + userid + "==> XButton Hide");
                        }
                    }
                    else
                    {
                        // Mirror case: a row already tagged "S" keeps its image when the check is
                        // false.
                        if (dataRows[0]["Delete_Image"] == null || (dataRows[0]["Delete_Image"] as Image).Tag == null || (dataRows[0]["Delete_Image"] as Image).Tag.Equals("") || (dataRows[0]["Delete_Image"] as Image).Tag.Equals("H"))
                        {
                            dataRows[0]["Delete_Image"] = Resources.delete_btn_1;
                            (dataRows[0]["Delete_Image"] as Image).Tag = "S";
                            LOG.Debug("iStartEntryControlWhenIdle UserId=" + userid + "==> XButton Show");
                        }
                    }

                    dt_iStartEntry.AcceptChanges();
                    dt_iStartEntry.EndLoadData();
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed, so callers such as UpdateStatusEntry
                    // still return true.
                    dorroTra.ExceptionLog.Dump(ex, "iStartEntryControlWhenIdle");
                }
            }
        }

        /// <summary>
        /// Returns true, meaning the button is hidden, when the user is not in the idle list. If
        /// isForceDeleteX is set, xStatus decides. Otherwise the result is true only when the user
        /// is in the chat member list of GroupUUID. Example: an idle user listed in that chat,
        /// without forcing, gives true.
        /// </summary>
        private bool IsMemberBusyStatus(string userid, bool isForceDeleteX, bool xStatus)
        {
            var idlelist = IdleListForCall();
            if (!idlelist.Contains(userid)) return true;
            else if (isForceDeleteX) return xStatus;
            else
            {
                idlelist = ChattingMemberList(this.GroupUUID);
                if (idlelist != null)
                {
                    if (idlelist.Contains(userid)) return true;
                }
                return false;
            }
        }
        //통화가 가능한 리스트(유휴자 리스트)를 반환한다.
        public List<string> IdleListForCall()
        {
            List<string> retList = new List<string>();
            dt_iStartEntry.BeginLoadData();
            foreach (DataRow dataRow in dt_iStartEntry.Rows)
            {
                if (dataRow["Delete_Image"] == null)
                {
                    continue;
                }
                else if ((dataRow["Delete_Image"] as System.Drawing.Image).Tag == null)
                {
                    continue;
                }
                else if ((dataRow["Delete_Image"] as System.Drawing.Image).Tag.Equals(""))
                {
                    continue;
                }

                if (!dataRow["Type"].ToString().Equals("0"))
                {
                    continue;
                }

                // Status columns hold numbers as text, so the BUSY enum is compared through the
                // decimal text of its integer value.
                if (dataRow["Call"].ToString().Equals((((Int32)Commons.eCallStatus.BUSY).ToString("d"))))
                {
                    continue;
                }

                if (dataRow["Video"].ToString().Equals((((Int32)Commons.eVideoStatus.BUSY).ToString("d"))))
                {
                    continue;
                }

                // Rows are taken in table order, and the list may be empty; IsMemberBusyStatus
                // then treats every user as busy.
                retList.Add(dataRow["User_Id"] as string);
            }
            dt_iStartEntry.EndLoadData();
            return retList;
        }

        // chatting member list for not remove from idle list while chat
        public List<string> ChattingMemberList(string groupUUID)
        {
            // Returns null when the group id is null or empty or no MA_CHATHISTORY row matches.
            // Otherwise it returns the first match's memberList, which is also null if that column
            // holds some other type.
            if (string.IsNullOrEmpty(groupUUID)) return null;
            m_frmMain.m_dsMaster.Tables["MA_CHATHISTORY"].BeginLoadData();
            DataRow[] dataRows = m_frmMain.m_dsMaster.Tables["MA_CHATHISTORY"].Select(string.Format("GroupUUID = '{0}'", groupUUID.Replace("'", "''")));
            m_frmMain.m_dsMaster.Tables["MA_CHATHISTORY"].EndLoadData();

            if (dataRows.Length == 0) return null;
            else return dataRows[0]["memberList"] as List<string>;
        }

        // 유휴 상태로만 Visible/Invisible 시킨다.
        public void UpdateEntryTableDeleteImage(string userId, bool isDelete = true)
        {
            // isDelete true hides the button ("H") and false shows it ("S"). An unknown id returns
            // without changes. There is no catch, so exceptions reach the caller after the lock is
            // released.
            lock (iStartEntrylocker)
            {
                // The lookup takes the first row with an exactly equal User_Id; a DBNull id throws
                // from the cast.
                DataRow dataRow = dt_iStartEntry.AsEnumerable().FirstOrDefault(D => (string)D["User_Id"] == userId);
                if (dataRow == null) return;

                dt_iStartEntry.BeginLoadData();

                if (isDelete)
                {
                    dataRow["Delete_Image"] = Resources.delete_btn_2;
                    (dataRow["Delete_Image"] as System.Drawing.Image).Tag = "H";
                }
                else
                {
                    dataRow["Delete_Image"] = Resources.delete_btn_1;
                    (dataRow["Delete_Image"] as System.Drawing.Image).Tag = "S";
                }

                dt_iStartEntry.AcceptChanges();
                dt_iStartEntry.EndLoadData();
            }
        }

        /// <summary>
        /// Polarity is the opposite of UpdateEntryTableDeleteImage: true shows the button ("S") and
        /// false hides it ("H"). Matching is on the trimmed Extension_Id, only the first row
        /// changes, and false means no row matched.
        /// </summary>
        public bool UpdateEntryTableDeleteImageByExtensionId(string extensionId, bool isShowDeleteButton = true)
        {
            lock (iStartEntrylocker)
            {
                if (extensionId.Trim() == null) return false;
                DataRow[] dataRows = dt_iStartEntry.Select(string.Format("Extension_Id = '{0}'", extensionId.Trim().Replace("'", "''")));
                if (dataRows.Length == 0) return false;

                dt_iStartEntry.BeginLoadData();

                if (isShowDeleteButton)
                {
                    dataRows[0]["Delete_Image"] = Resources.delete_btn_1;
                    (dataRows[0]["Delete_Image"] as System.Drawing.Image).Tag = "S";
                }
                else
                {
                    dataRows[0]["Delete_Image"] = Resources.delete_btn_2;
                    (dataRows[0]["Delete_Image"] as System.Drawing.Image).Tag = "H";
                }

                dt_iStartEntry.AcceptChanges();
                dt_iStartEntry.EndLoadData();
                return true;
            }
        }

        /// <summary>
        /// Returns false only in one case: a MA_CHATHISTORY row exists for GroupUUID, its
        /// MultiUserFlag is not "1", the table has at most one Type "0" row, and userId is already
        /// in the table. Example: in a one-to-one chat whose only entry is "a", "a" gives false and
        /// "b" gives true.
        /// </summary>
        public bool IsThereAlreadyEntry(string userId)
        {
            DataRow chatRow = m_frmMain.m_dsMaster.Tables["MA_CHATHISTORY"].AsEnumerable().FirstOrDefault(D => D.Field<string>("GroupUUID") == GroupUUID);
            if (chatRow == null) return true;

            if ("1".Equals(chatRow.Field<string>("MultiUserFlag")))
            {
                return true;
            }

            // Counts user-table rows. With two or more present, the result is true whatever userId
            // is.
            DataRow[] dataRows = dt_iStartEntry.Select(string.Format("Type = '0'", ""));
            if (dataRows.Length > 1) return true;

            // A null userId is searched as an empty id, which normally finds no row and yields
            // true.
            dataRows = dt_iStartEntry.Select(string.Format("User_Id = '{0}'", (userId ?? string.Empty).Replace("'", "''")));
            if (dataRows.Length == 0) return true;

            return false;
        }

        public Boolean EqualsUsersInEntryTable(IEnumerable<string> userIds)
        {
            // Any row not from the user table makes the comparison false at once.
            if (dt_iStartEntry.AsEnumerable().Any(D => D.Field<string>("Type") != "0")) return false;
            var ids = dt_iStartEntry.AsEnumerable().Select(D => D.Field<string>("User_Id"));
            // Both sides are sorted before comparison, so order is ignored but counts matter:
            // {"a","b"} matches ["b","a"] but not ["a","a","b"].
            return ids.OrderBy(ID => ID).SequenceEqual(userIds.OrderBy(ID => ID));
        }

        public List<string> GetUserIdListFromEntryTable()
        {
            List<string> userIds = new List<string>();
            foreach (DataRow row in this.dt_iStartEntry.Rows)
            {
                // ToString turns DBNull into an empty string, and Trim drops padding, so every row
                // yields one entry.
                userIds.Add(row["User_Id"].ToString().Trim()); // To make "User_Id" to String.
            }

            return userIds;
        }

        /// <summary>
        /// Both branches return deferred queries over the live table. They run when enumerated, not
        /// under iStartEntrylocker, and reflect the rows present at that time.
        /// </summary>
        public IEnumerable<DataRow> GetUserDataRowsFromEntryTable(bool containsCanDeleteUser)
        {
            if (containsCanDeleteUser)
            {
                return dt_iStartEntry.AsEnumerable();
            }
            else
            {
                // Only rows showing the remove button (delete_btn_1, tagged "S") are kept.
                return dt_iStartEntry.AsEnumerable().Where(D => "S".Equals((D.Field<Object>("Delete_Image") as System.Drawing.Image)?.Tag));
            }
        }

        /* 
         * dataRows에 해당하는 정보를 EntryTable에 추가시김.
         */
        private bool AddEntryTable(DataRow[] dataRows, string tableType, bool showDeleteBtn = true, bool bClosedTelephone = false) // uuid -> id
        {
            lock (iStartEntrylocker)
            {
                dt_iStartEntry.BeginLoadData();

                string strFieldName;

                if (tableType == "0" || tableType == "3")
                {
                    strFieldName = "User_Id";
                }
                else
                {
                    strFieldName = "Key";
                }

                foreach (var row in dataRows)
                {
                    try
                    {
                        // Each new row is added and committed inside the loop, so duplicates
                        // within the same batch are caught here as well.
                        DataRow dataRow_For_Check_Duplication = dt_iStartEntry.AsEnumerable().FirstOrDefault(D => (string)D["User_Id"] == (string)row[strFieldName]); //for remove duplication
                        if (dataRow_For_Check_Duplication != null)
                        {
                            continue;
                        }

                        DataRow dataRow_New = dt_iStartEntry.NewRow();
                        dataRow_New["Type"] = tableType;

                        dataRow_New["User_Id"] = row[strFieldName];

                        // Address-book rows have no plain Extension_id column here, so
                        // MasterDataTable.GetUserDnFromDataRow supplies the value from the row.
                        dataRow_New["Extension_Id"] = (tableType == "0" || tableType == "3") ? row["Extension_id"]
                            : MasterDataTable.GetUserDnFromDataRow(row, "Extension_id");
                        dataRow_New["Extension_id_Select"] = (tableType == "0" || tableType == "3") ? row["Extension_id"]
                            : MasterDataTable.GetUserDnFromDataRow(row, "Extension_id");

                        dataRow_New["User_Name"] = (tableType == "0" || tableType == "3") ? row["User_Name"] : row["Name"];
                        dataRow_New["User_OrganizerId"] = (tableType == "0") ? row["User_OrganizerId"] : string.Empty;

                        string rowuserpost = string.Empty;
                        // User and other-user rows take their title from User_Class when
                        // g_ServerinfoConfig_911 is set, else from User_Position. Address-book
                        // rows use Position.
                        if (tableType == "0" || tableType == "3")
                        {
                            if (CMUC.DefineClass.INI.iniControl.g_ServerinfoConfig_911)
                            {
                                rowuserpost = row.Field<string>("User_Class");
                            }
                            else
                            {
                                rowuserpost = row.Field<string>("User_Position");
                            }
                        }
                        else
                        {
                            rowuserpost = row.Field<string>("Position");
                        }
                        // Filled only for Type "0" when both title and organizer name are
                        // non-blank, e.g. "Manager" and "Sales" give "Manager/Sales"; otherwise it
                        // is empty.
                        dataRow_New["User_ClassAndOrganizerName"]
                            = (tableType == "0" && !(string.IsNullOrWhiteSpace(rowuserpost) || string.IsNullOrWhiteSpace(row.Field<string>("User_OrganizerName")))) ?
                            string.Format("{0}/{1}", rowuserpost, row.Field<string>("User_OrganizerName")) : string.Empty;
                        dataRow_New["User_Today"] = (tableType == "0") ? row["User_Today"] : "";

                        // With g_ServerinfoConfig_910 set, User_View is the name, a space and
                        // "title/organizer"; without it, the name, a space and the organizer
                        // alone. Non-user rows end with a trailing space.
                        if (CMUC.DefineClass.INI.iniControl.g_ServerinfoConfig_910)
                        {
                            dataRow_New["User_View"] = dataRow_New["User_Name"] + " " + ((tableType == "0" && !(string.IsNullOrWhiteSpace(rowuserpost) || string.IsNullOrWhiteSpace(row.Field<string>("User_OrganizerName")))) ?
                                string.Format("{0}/{1}", rowuserpost, row.Field<string>("User_OrganizerName")) : string.Empty);
                            LOG.Debug("AddEntryTable AddEntryTable AddEntryTable AddEntryTable AddEntryTable if : " + dataRow_New["User_View"].ToString());
                        }
                        else
                        {
                            dataRow_New["User_View"] = dataRow_New["User_Name"] + " " + ((tableType == "0" && !string.IsNullOrWhiteSpace(row.Field<string>("User_OrganizerName"))) ?
                                string.Format("{0}", row.Field<string>("User_OrganizerName")) : string.Empty);
                            LOG.Debug("AddEntryTable AddEntryTable AddEntryTable AddEntryTable AddEntryTable else : " + dataRow_New["User_View"].ToString());
                        }

                        //just for user table
                        dataRow_New["Ime"] = (tableType == "0") ? row["Ime"] : string.Empty;
                        dataRow_New["Call"] = (tableType == "0") ? row["Call"] : string.Empty;
                        dataRow_New["Video"] = (tableType == "0") ? row["Video"] : string.Empty;
                        dataRow_New["SHARE"] = "";
                        // A blank or null ClosedTelephone is stored as "N", so later checks
                        // compare only against "Y" and "N".
                        dataRow_New["ClosedTelephone"] = string.IsNullOrEmpty(row["ClosedTelephone"].ToString()) ? "N" : row["ClosedTelephone"];

                        //Ime_mini, Ime_Image, Call, Video_Image
                        dataRow_New["Ime_mini_Image"] = (tableType == "0") ?
                            m_frmMain.get_ime_mini_image(row["Ime"].ToString())
                            : Resources.listview_state_no;
                        dataRow_New["Ime_image"] = (tableType == "0") ? m_frmMain.get_ime_image2(row["Ime"].ToString()) : Resources.presence_list_state_no;

                        dataRow_New["Call_Image"] = (tableType == "0") ? m_frmMain.get_call_image(row["Call"].ToString()) : Resources.presence_call_no;
                        dataRow_New["Video_Image"] = (tableType == "0") ? m_frmMain.get_video_image(row["Video"].ToString()) : Resources.presence_video_no;
                        // Non-user rows get the fixed "no" call and video images, with their Tag
                        // set to "1".
                        if (tableType != "0")
                        {
                            ((Image)dataRow_New["Call_Image"]).Tag = ("1");
                            ((Image)dataRow_New["Video_Image"]).Tag = ("1");
                        }

                        // tmpClosedTelephone is "Y" only for closed-telephone rows added without
                        // bClosedTelephone. XButtonHideAll skips exactly these rows.
                        if (!bClosedTelephone && dataRow_New["ClosedTelephone"].ToString() == "Y")
                            dataRow_New["tmpClosedTelephone"] = "Y";
                        else
                            dataRow_New["tmpClosedTelephone"] = "N";

                        // The thumbnail source follows the row type; type "3" uses a fixed
                        // picture, and an unknown type leaves the column unset.
                        switch (tableType)
                        {
                            case "0":
                                dataRow_New["ThumbNailURI_Image"] = m_frmMain.ImageLoading2("organizer", row["ThumbNailURI"].ToString()); ;
                                break;
                            case "1":
                                dataRow_New["ThumbNailURI_Image"] = m_frmMain.ImageLoading2("public", row["ThumbNailURI"].ToString()); //user thumbnailuri address
                                break;
                            case "2":
                                dataRow_New["ThumbNailURI_Image"] = m_frmMain.ImageLoading2("private", row["ThumbNailURI"].ToString()); //user thumbnailuri address //public_group//private_group
                                break;
                            case "3": // other users
                                dataRow_New["ThumbNailURI_Image"] = Resources.chat_main_pic;
                                break;
                            default:
                                break;
                        }

                        // This sets the initial remove-button state; UpdateStatusEntry and
                        // iStartEntryControlWhenIdle may change it later.
                        if (showDeleteBtn)
                        {
                            dataRow_New["Delete_Image"] = Resources.delete_btn_1;
                            (dataRow_New["Delete_Image"] as System.Drawing.Image).Tag = "S";
                        }
                        else
                        {
                            dataRow_New["Delete_Image"] = Resources.delete_btn_2;
                            (dataRow_New["Delete_Image"] as System.Drawing.Image).Tag = "H";
                        }

                        dataRow_New["Inner_Tenant_Cid"] = (tableType == "0" || tableType == "3") ? row["Inner_Tenant_Cid"]
                            : MasterDataTable.GetUserDnFromDataRow(row, "Inner_Tenant_Cid");
                        dataRow_New["Outer_Tenant_Cid"] = (tableType == "0" || tableType == "3") ? row["Outer_Tenant_Cid"]
                            : MasterDataTable.GetUserDnFromDataRow(row, "Outer_Tenant_Cid");

                        // recovering hidden number
                        if (tableType.Equals("0"))
                        {
                            // The localized "text_hidden" label appears when the first user added
                            // to an empty table has a closed telephone. The second branch covers
                            // that case even when the label is not blank. A later open-telephone
                            // user clears the hidden text to two spaces.
                            if (string.IsNullOrWhiteSpace(this.labelCallNumber.Text)
                                && row.Field<string>("ClosedTelephone") != null && row.Field<string>("ClosedTelephone").Equals("Y")
                                && this.dt_iStartEntry.Rows.Count < 1)
                            {
                                this.labelCallNumber.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_hidden");
                            }
                            else if (row.Field<string>("ClosedTelephone") != null && row.Field<string>("ClosedTelephone").Equals("Y")
                                && this.dt_iStartEntry.Rows.Count < 1)
                            {
                                this.labelCallNumber.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_hidden");
                            }
                            else if (row.Field<string>("ClosedTelephone") != null && row.Field<string>("ClosedTelephone").Equals("N")
                                && this.labelCallNumber.Text == MultiLanguageUtil.m_ResourceManager.GetString("text_hidden"))
                            {
                                this.labelCallNumber.Text = "  ";
                            }
                        }

                        // The CRM count starts at "0"; setCrmUserCount overwrites it when the
                        // table holds one row.
                        dataRow_New["CRM_Count"] = "0"; // crm list count

                        dt_iStartEntry.Rows.Add(dataRow_New);
                        dt_iStartEntry.AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        dorroTra.ExceptionLog.Dump(ex, "AddEntryTable");
                    }
                    // Thread.Sleep(0) gives up the rest of the time slice to other ready threads
                    // between rows, while the lock is still held.
                    Thread.Sleep(0);
                }

                dt_iStartEntry.EndLoadData();
                // Called once after the whole batch, even when every row was skipped.
                dt_iStartEntry_RowChanged();
                return true;
            }
        }

        public void setCrmUserCount(string userCnt)
        {
            // Appends the count to the current caption each time it is called.
            this.Text = this.Text + "(" + userCnt + ")";
            // CRM_Count is written only when the table holds exactly one row, and it is not
            // committed with AcceptChanges here.
            if (dt_iStartEntry.Rows.Count == 1)
            {
                foreach (DataRow dataRow in dt_iStartEntry.Rows)
                {
                    dataRow["CRM_Count"] = userCnt;
                }
            }
        }

        public void addCrmUserList(string userId, string userName)
        {
            try
            {
                dt_iStartEntry.BeginLoadData();

                DataRow[] iStartEntryRow = dt_iStartEntry.Select();

                // Acts only when the table holds exactly one row. The finally block still ends
                // load mode after this early return.
                if (iStartEntryRow == null || iStartEntryRow.Length == 0 || iStartEntryRow.Length > 1) return;
                // Only an other-user row (Type "3") is renamed. Its caption becomes the localized
                // "text_smartwork" text, " - ", and the given name.
                if (iStartEntryRow[0]["Type"].ToString().Equals("3"))
                {
                    iStartEntryRow[0]["User_View"] = userName;
                    iStartEntryRow[0]["User_Name"] = userName;
                    this.Text = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork") + " - {0}", userName);

                    dt_iStartEntry.AcceptChanges();

                    LOG.Debug("addCrmUserList : " + userName);
                }

            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "addCrmUserList");
            }
            finally
            {
                dt_iStartEntry.EndLoadData();
            }
        }
    }
}
