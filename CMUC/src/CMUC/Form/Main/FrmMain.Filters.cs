/*
 * Holds the small helper objects that FrmMain passes to LINQ queries, callbacks and event
 * handlers. Most are row predicates that match DataTable rows of users, tasks, chats, groups and
 * notices by id, key, dot-separated organizer path or search text. The rest are handlers that
 * apply server events or finished requests to the form's organizer tree, its m_dsMaster tables,
 * INI-stored counters and bottom notice text. The caller fills each helper's public fields before
 * calling its method, and the methods only read those fields. Text searches usually upper-case
 * both sides, while phone, jaum and id fields are compared as given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data;
using System.ComponentModel;
using CMUC.DefineClass;
using ProtocolTest.protocol;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using CMUC.Class.DB;
using CMUC.Class.Encryption;
using libWhiteboardControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using CMUC.Class.Common;
using dorroTra;
using CMUC.Common.Model;
using Newtonsoft.Json.Serialization;
using CMUC.Properties;
using DevExpress.XtraGrid;
using System.Text;
using DevExpress.Utils.Menu;
using System.Xml.Schema;
using CMUC.Common;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.Data;
using CMUC.DefineClass.INI;
using System.Web;
using CMUC.Services;
using System.Web.UI.WebControls;
using ProtocolTest;
using DevExpress.XtraScheduler;
using System.Collections.Concurrent;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using CMUC.Form.IStart;
using DevExpress.XtraRichEdit.API.Native;
using Google.Apis.Calendar.v3.Data;
using System.Net.Sockets;
using OpenCvSharp;
using System.Web.Security;

#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않았습니다.
#pragma warning disable CS0114 // 멤버가 상속된 멤버를 숨깁니다. override 키워드가 없습니다.
#pragma warning disable CS0162 // 접근할 수 없는 코드가 있습니다.
#pragma warning disable CS0219 // 변수가 할당되었으나 사용되지 않았습니다.
#pragma warning disable CS0168
#pragma warning disable CS0414 // 변수가 할당되었으나 사용되지 않았습니다.

using INI = CMUC.DefineClass.INI;
using ResponseClass = dorroTra.ResponseClass;

namespace CMUC.Form.Main
{
    //
    //요약:
    //     메인화면 Form
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger ,IXmppService
    {
        private sealed partial class dh
        {
            /// <summary>
            /// The form whose organizer tree (uctreeOrg) receives the counts; the caller sets it
            /// before ApplyOrganizerNotifiers runs.
            /// </summary>
            public FrmMain bqi;

            /// <summary>
            /// The event whose eventor is cast to ReceiveOrganizerNotifiers to get the message
            /// type, reply and presence list.
            /// </summary>
            public dorroTra.UCEventArgs args;

            /// <summary>
            /// Writes login/total member counts from a server message onto organizer tree nodes. An
            /// event message and a successful response go through the same per-item update, and
            /// other message types change nothing.
            /// </summary>
            internal void ApplyOrganizerNotifiers(object o)
            {
                dorroTra.ResponseClass.ReceiveOrganizerNotifiers receiveOrganizerNotifiers = args.eventor as ResponseClass.ReceiveOrganizerNotifiers;
                // The UI section's MemberCountDisplay setting defaults to "0". Only the value "0"
                // puts the counts into the node caption column, and any other value leaves the
                // caption as it is.
                string memberCountDisplay = CMUC.DefineClass.INI.iniControl.get_iniProfileString("MemberCountDisplay", "0", "UI");
                switch (receiveOrganizerNotifiers.MessageType)
                {
                    case "EventMessage":
                        {
                            // Each presence item names an organizer by OId. Items whose trimmed
                            // OId has no node in the tree are skipped.
                            foreach (ucOrganizerPresence item in receiveOrganizerNotifiers.Data.List)
                            {
                                ucOrganizerPresence ucOrganizerPresence = item;
                                string treeKey = ucOrganizerPresence.OId;
                                string sub = ucOrganizerPresence.Sub;
                                // The OId is trimmed before the lookup, so a key padded with
                                // spaces still finds its node by TreeKey.
                                TreeListNode treeListNode = bqi.uctreeOrg.FindNodeByFieldValue("TreeKey", treeKey.Trim());
                                if (treeListNode != null)
                                {
                                    // A node whose organizer has members is marked as having
                                    // children, so the tree shows it as expandable. Total and
                                    // Login must parse as integers, or int.Parse throws.
                                    if (int.Parse(ucOrganizerPresence.Total) > 0 && !treeListNode.HasChildren)
                                    {
                                        treeListNode.HasChildren = true;
                                    }
                                    if (memberCountDisplay.Equals("0"))
                                    {
                                        // Column 7 gets column 5's value with the counts appended.
                                        // For example, value "Sales", Login "3" and Total "1200"
                                        // give "Sales (3/1,200)" under a culture that uses a comma
                                        // as the group separator.
                                        treeListNode.SetValue(7, string.Format("{0:s} ({1:n0}/{2:n0})", treeListNode.GetValue(5), int.Parse(ucOrganizerPresence.Login), int.Parse(ucOrganizerPresence.Total)));
                                    }
                                    // OrgMemberCount is written whatever the display setting is,
                                    // e.g. "(3/1,200)" for the same numbers.
                                    treeListNode.SetValue("OrgMemberCount", string.Format("({0:n0}/{1:n0})", int.Parse(ucOrganizerPresence.Login), int.Parse(ucOrganizerPresence.Total)));
                                }
                            }
                            break;
                        }
                    case "ResponseMessage":
                        // A response updates nodes only when its reply code is "0" and a data
                        // payload is present. Otherwise the tree is left unchanged.
                        if (receiveOrganizerNotifiers.Reply.GetReplyCode().Equals("0") && receiveOrganizerNotifiers.Data != null)
                        {
                            // Same per-item node update as the event branch above.
                            foreach (ucOrganizerPresence item in receiveOrganizerNotifiers.Data.List)
                            {
                                ucOrganizerPresence ucOrganizerPresence = item;
                                string treeKey = ucOrganizerPresence.OId;
                                string sub = ucOrganizerPresence.Sub;
                                TreeListNode treeListNode = bqi.uctreeOrg.FindNodeByFieldValue("TreeKey", treeKey.Trim());
                                if (treeListNode != null)
                                {
                                    if (int.Parse(ucOrganizerPresence.Total) > 0 && !treeListNode.HasChildren)
                                    {
                                        treeListNode.HasChildren = true;
                                    }
                                    if (memberCountDisplay.Equals("0"))
                                    {
                                        treeListNode.SetValue(7, string.Format("{0:s} ({1:n0}/{2:n0})", treeListNode.GetValue(5), int.Parse(ucOrganizerPresence.Login), int.Parse(ucOrganizerPresence.Total)));
                                    }
                                    treeListNode.SetValue("OrgMemberCount", string.Format("({0:n0}/{1:n0})", int.Parse(ucOrganizerPresence.Login), int.Parse(ucOrganizerPresence.Total)));
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Row predicate that compares User_Id with the trimmed id. The row value itself is not
        /// trimmed, so a User_Id stored with trailing spaces does not match.
        /// </summary>
        private class IdFilter
        {
            public string id;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("User_Id") == id.Trim();
            }
        }

        /// <summary>
        /// Same comparison as IdFilter, keyed by userid, with the search value trimmed and the row
        /// value used as stored.
        /// </summary>
        private class UserIdFilter
        {
            public string userid;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("User_Id") == userid.Trim();
            }
        }

        /// <summary>
        /// Applies hidden/visible flags from a server event to the form's MA_TASK rows and redraws
        /// the other-task view.
        /// </summary>
        private class TaskHiddenHandler
        {
            public FrmMain mainForm;

            public dorroTra.UCEventArgs args;

            /// <summary>
            /// Only EventMessage is handled. For each flag, the first MA_TASK row whose TaskId
            /// equals the flag's UUID gets a localized hidden or view label and a matching image,
            /// and flags with no row are skipped.
            /// </summary>
            internal void ApplyTaskIsHidden(object o)
            {
                dorroTra.ResponseClass.ReceiveTaskIsHidden receiveTaskIsHidden = args.eventor as ResponseClass.ReceiveTaskIsHidden;
                switch (receiveTaskIsHidden.MessageType)
                {
                    case "EventMessage":
                        {
                            ucTaskIsHidden data = receiveTaskIsHidden.Data;
                            mainForm.m_dsMaster.Tables["MA_TASK"].BeginLoadData();
                            {
                                foreach (FlagInfo flagInfo in data.IsHiddenFlags.FlagInfos)
                                {
                                    // The UUID is placed inside single quotes in the Select filter
                                    // expression, so it is compared with TaskId as a string
                                    // literal.
                                    DataRow[] array = mainForm.m_dsMaster.Tables["MA_TASK"].Select($"TaskId = '{flagInfo.UUID}'");
                                    if (array.Count() > 0)
                                    {
                                        // IsFlag 1 gives the localized hiding label, and any other
                                        // value gives the view label.
                                        array[0]["IsHidden"] = ((flagInfo.IsFlag == 1) ? MultiLanguageUtil.m_ResourceManager.GetString("text_hiding") : MultiLanguageUtil.m_ResourceManager.GetString("text_view"));
                                        // The image is chosen by comparing the label just written
                                        // with the hiding label again, so both values come from
                                        // the same resource string.
                                        array[0].SetImage("OtherTaskHiddenImg", ((array[0]["IsHidden"].ToString() == MultiLanguageUtil.m_ResourceManager.GetString("text_hiding")) ? Resources.hide_icon : Resources.view_icon));
                                    }
                                }
                                // Commits the edits so the rows end up unchanged before the
                                // other-task contents are redrawn from the table.
                                mainForm.m_dsMaster.Tables["MA_TASK"].AcceptChanges();
                                mainForm.ContentsRedraw_ForiPostitOtherTask();
                                mainForm.m_dsMaster.Tables["MA_TASK"].EndLoadData();
                                return;
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Applies read flags from a server event to MA_TASK rows, then refreshes the nav entry and
        /// task counts.
        /// </summary>
        private class TaskReadHandler
        {
            public FrmMain mainForm;

            public dorroTra.UCEventArgs args;

            /// <summary>
            /// Only EventMessage is handled. num holds the IsFlag of the last flag that matched a
            /// row, so with flags (1, 0) for two existing tasks num ends at 0 and AddNavControl is
            /// skipped.
            /// </summary>
            internal void ApplyTaskIsReaded(object o)
            {
                dorroTra.ResponseClass.ReceiveTaskIsReaded receiveTaskIsReaded = args.eventor as ResponseClass.ReceiveTaskIsReaded;
                switch (receiveTaskIsReaded.MessageType)
                {
                    case "EventMessage":
                        {
                            ucTaskIsRead data = receiveTaskIsReaded.Data;
                            mainForm.m_dsMaster.Tables["MA_TASK"].BeginLoadData();
                            int num = 0;
                            {
                                foreach (FlagInfo flagInfo in data.IsReadFlags.FlagInfos)
                                {
                                    // TaskId is matched as a quoted string literal, as in
                                    // TaskHiddenHandler.
                                    DataRow[] array = mainForm.m_dsMaster.Tables["MA_TASK"].Select($"TaskId = '{flagInfo.UUID}'");
                                    if (array == null)
                                    {
                                        continue;
                                    }

                                    // Only the first matching row gets the new IsReaded value, and
                                    // num follows that flag.
                                    if (array.Count() > 0)
                                    {
                                        array[0]["IsReaded"] = flagInfo.IsFlag;
                                        num = flagInfo.IsFlag;
                                    }
                                }
                                mainForm.m_dsMaster.Tables["MA_TASK"].AcceptChanges();
                                mainForm.m_dsMaster.Tables["MA_TASK"].EndLoadData();
                                // Decided by the last matched flag only, as traced above; earlier
                                // flags of 1 do not count.
                                if (num == 1)
                                {
                                    // Adds a nav entry with a fixed label, built from the
                                    // other-task nav bar, the my-task grid and the MA_TASK table.
                                    mainForm.AddNavControl("공유업무", mainForm.navBarControlTaskOther, mainForm.gridControlTaskMy, mainForm.m_dsMaster.Tables["MA_TASK"]);
                                }
                                // Task counts are requested with the same fixed arguments on every
                                // handled event, whatever the flags were.
                                mainForm.RequestTaskCount("0000-00-00", "9999-99-99", "0", "0", "2");
                                break;
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Matches an enabled row (User_Enable "1") whose User_Id equals masterInfo exactly, with
        /// no trimming and case-sensitive.
        /// </summary>
        private class MasterInfoFilter
        {
            public string masterInfo;

            internal bool IsEnabledMaster(DataRow row1)
            {
                return row1.Field<string>("User_Id").Equals(masterInfo) && row1.Field<string>("User_Enable").Equals("1");
            }
        }

        /// <summary>
        /// Enabled-row predicate keyed by memberId. It compares User_Id exactly and requires
        /// User_Enable to be "1".
        /// </summary>
        private class MemberFilter
        {
            public MasterInfoFilter masterFilter;

            public string memberId;

            internal bool IsEnabledMember(DataRow row1)
            {
                return row1.Field<string>("User_Id").Equals(memberId) && row1.Field<string>("User_Enable").Equals("1");
            }
        }

        /// <summary>
        /// Same enabled-member rule as MemberFilter, keyed by its own memberId.
        /// </summary>
        private class EnabledMemberFilter
        {
            public string memberId;

            internal bool IsEnabledMember(DataRow row1)
            {
                return row1.Field<string>("User_Id").Equals(memberId) && row1.Field<string>("User_Enable").Equals("1");
            }
        }

        /// <summary>
        /// Matches users other than the signed-in one whose organizer id is orgId or lies below it
        /// in a dot-separated path.
        /// </summary>
        private class OrganizerMemberFilter
        {
            public FrmMain mainForm;

            public string orgId;

            internal bool IsOtherUserInOrganizer(DataRow userRow)
            {
                if (userRow.Field<string>("User_Id") != mainForm.m_cmucUser_info.USER_ID)
                {
                    // A dot is appended to both sides to keep siblings apart. With orgId "A.1",
                    // the ids "A.1" and "A.1.5" match, but "A.10" does not, because "A.10." does
                    // not start with "A.1.".
                    return (userRow.Field<string>("User_OrganizerId") + ".").StartsWith(orgId + ".");
                }

                // The row of the signed-in user (m_cmucUser_info.USER_ID) is never matched.
                return false;
            }
        }

        /// <summary>
        /// True when the User_Id value from GetStringFieldWithTrim is one of userIDs. The check is
        /// exact and case-sensitive, and an empty array matches nothing.
        /// </summary>
        private class UserIdsFilter
        {
            public string[] userIDs;

            internal bool ContainsUser(DataRow D)
            {
                return userIDs.Contains(D.GetStringFieldWithTrim("User_Id"));
            }
        }

        /// <summary>
        /// Download-completion callback. It encrypts the downloaded file into a sibling with an
        /// .aes extension, deletes the downloaded file, then lets the form continue its image
        /// update.
        /// </summary>
        private class ImageDownloadHandler
        {
            public FrmMain mainForm;

            public string imgPathType;

            public string toFilePath;

            public string fileName;

            public string addrKey;

            internal void OnDownloadFileCompleted(object S, AsyncCompletedEventArgs E)
            {
                try
                {
                    // A cancelled or failed download does nothing more, and no encryption or
                    // update happens.
                    if (E.Error == null && !E.Cancelled)
                    {
                        // Waits 50 ms before opening the file the download has just written.
                        Thread.Sleep(50);
                        // For example, toFilePath "img\\a.png" gives "img\\a.aes". The downloaded
                        // file is removed only after EncryptFile returns.
                        FileAES.EncryptFile(toFilePath, Path.ChangeExtension(toFilePath, "aes"));
                        File.Delete(toFilePath);
                        // Passes on the path, file name and key the caller set. By this point only
                        // the .aes copy of the file remains on disk.
                        mainForm.imgUpdatSuccessStep2(imgPathType, toFilePath, fileName, addrKey);
                    }
                }
                catch (Exception ex)
                {
                    // An exception from encryption, deletion or the next step is logged as a
                    // warning and not rethrown.
                    mainForm.LOG.Warn("imgUpdatSuccess webClient.DownloadFileCompleted Exception", ex);
                }
            }
        }

        /// <summary>
        /// Row predicate that compares Key exactly with userKey. Field&lt;string&gt; turns DBNull
        /// into null, so a null userKey matches rows whose Key is empty in the database.
        /// </summary>
        private class UserKeyFilter
        {
            public string userKey;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("Key") == userKey;
            }
        }

        /// <summary>
        /// Same exact Key comparison as UserKeyFilter.
        /// </summary>
        private class UserKeyLookup
        {
            public string userKey;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("Key") == userKey;
            }
        }

        /// <summary>
        /// Same exact Key comparison as UserKeyFilter.
        /// </summary>
        private class UserKeyMatch
        {
            public string userKey;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("Key") == userKey;
            }
        }

        /// <summary>
        /// Same exact Key comparison as UserKeyFilter.
        /// </summary>
        private class UserKeySelector
        {
            public string userKey;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("Key") == userKey;
            }
        }

        /// <summary>
        /// Matches FrmIStart windows by GroupUUID. A null or whitespace GroupUUID on the window
        /// never matches, even when groupUUID is blank too.
        /// </summary>
        private class IStartGroupFilter
        {
            public string groupUUID;

            internal bool HasGroup(FrmIStart IS)
            {
                if (!string.IsNullOrWhiteSpace(IS.GroupUUID))
                {
                    return IS.GroupUUID == groupUUID;
                }

                return false;
            }
        }

        /// <summary>
        /// Compares GroupUUID with no blank check, unlike IStartGroupFilter, so a window whose
        /// GroupUUID is null matches when groupUUID is null.
        /// </summary>
        private class IStartGroupMatch
        {
            public string groupUUID;

            internal bool IsGroup(FrmIStart I)
            {
                return I.GroupUUID == groupUUID;
            }
        }

        /// <summary>
        /// Matches chat rows whose GroupUUID equals the selected group UUID exactly.
        /// </summary>
        private class ChatGroupFilter
        {
            public string strSelectedChatGroupUUID;

            internal bool IsSelectedGroup(DataRow D)
            {
                return D.Field<string>("GroupUUID") == strSelectedChatGroupUUID;
            }
        }

        /// <summary>
        /// Search predicates over user and contact rows. MatchesUser and MatchesContact apply the
        /// same checks in the same order.
        /// </summary>
        private class UserSearchFilter
        {
            public string searchKey;

            /// <summary>
            /// Tries initials, name, organizer, company, mobile, office phone, then position, and
            /// returns true on the first hit. Blank fields are skipped, and text fields are
            /// compared upper-cased.
            /// </summary>
            internal bool MatchesUser(DataRow D)
            {
                if (!string.IsNullOrWhiteSpace(D.Field<string>("User_Name_Hangle_Initial")) && D.Field<string>("User_Name_Hangle_Initial").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("Name")) && D.Field<string>("Name").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("OrganizerName")) && D.Field<string>("OrganizerName").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("Company")) && D.Field<string>("Company").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                // Phones have dashes and spaces removed but are not upper-cased. For example,
                // "010-1234 5678" becomes "01012345678", which contains the key "12345".
                if (!string.IsNullOrWhiteSpace(D.Field<string>("MobilePhone")) && D.Field<string>("MobilePhone").Replace("-", "").Replace(" ", "")
                        .Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("OfficePhone")) && D.Field<string>("OfficePhone").Replace("-", "").Replace(" ", "")
                        .Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                // Position is the last field, so its Contains result is returned directly.
                if (!string.IsNullOrWhiteSpace(D.Field<string>("Position")))
                {
                    return D.Field<string>("Position").ToUpper().Contains(searchKey.ToUpper());
                }

                return false;
            }

            /// <summary>
            /// Same field order, blank checks and phone normalization as MatchesUser.
            /// </summary>
            internal bool MatchesContact(DataRow D)
            {
                if (!string.IsNullOrWhiteSpace(D.Field<string>("User_Name_Hangle_Initial")) && D.Field<string>("User_Name_Hangle_Initial").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("Name")) && D.Field<string>("Name").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("OrganizerName")) && D.Field<string>("OrganizerName").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("Company")) && D.Field<string>("Company").ToUpper().Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("MobilePhone")) && D.Field<string>("MobilePhone").Replace("-", "").Replace(" ", "")
                        .Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("OfficePhone")) && D.Field<string>("OfficePhone").Replace("-", "").Replace(" ", "")
                        .Contains(searchKey.ToUpper()))
                {
                    return true;
                }

                if (!string.IsNullOrWhiteSpace(D.Field<string>("Position")))
                {
                    return D.Field<string>("Position").ToUpper().Contains(searchKey.ToUpper());
                }

                return false;
            }
        }

        /// <summary>
        /// Search predicates over several projected organizer-member shapes. isObbetoCityHall
        /// switches mobile numbers to suffix matching, and bIsJalbeTra makes both title and
        /// position searchable.
        /// </summary>
        private class OrganizerSearchFilter
        {
            public bool isObbetoCityHall;

            public bool bIsJalbeTra;

            public string searchKey;

            /// <summary>
            /// Returns true at once when name, description, detail task or employee number contains
            /// the key ignoring case, or when jaum contains it as given. Otherwise it tries
            /// title/position, organizer name, the phone fields, then the mobile suffix rule.
            /// </summary>
            internal bool MatchesTaskUser(eu<et<es<er<eq<ep<eo<en<em<ek<ej<ei<eh<eg<DataRow, string>, string>, string>, string>, string>, string>, string>, string>, string>, string>, string>, string>, string>, string> b)
            {
                if (!b.btb().bsy().bsv().bss().cop.coo.con.col.cok.coj.brx().bru()
                        .brr().name.ToUpper().Contains(searchKey.ToUpper())
                    && !b.btb().bsy().bsv().bss().cop.coo.con.col.cok.coj.brx().bru().jaum.Contains(searchKey)
                    && !b.btb().bsy().bsv().bss().cop.description.ToUpper().Contains(searchKey.ToUpper())
                    && !b.btb().bsy().bsv().bss().detailTask.ToUpper().Contains(searchKey.ToUpper())
                    && !b.btb().bsy().bsv().employeeNumber.ToUpper().Contains(searchKey.ToUpper()))
                {
                    // Without bIsJalbeTra, the g_ServerinfoConfig_911 setting picks one field:
                    // title when it is set, position when it is not. With bIsJalbeTra, both title
                    // and position are tried.
                    if (!bIsJalbeTra && INI.iniControl.g_ServerinfoConfig_911)
                    {
                        if (!string.IsNullOrWhiteSpace(b.btb().title))
                        {
                            if (b.btb().title.ToUpper().Contains(searchKey.ToUpper()))
                            {
                                return true;
                            }
                        }
                    }

                    if (!bIsJalbeTra && !INI.iniControl.g_ServerinfoConfig_911)
                    {
                        if (!string.IsNullOrWhiteSpace(b.btb().bsy().position))
                        {
                            if (b.btb().bsy().position.ToUpper().Contains(searchKey.ToUpper()))
                            {
                                return true;
                            }
                        }
                    }

                    if (bIsJalbeTra && !string.IsNullOrWhiteSpace(b.btb().title) && b.btb().title.ToUpper().Contains(searchKey.ToUpper()))
                    {
                        return true;
                    }

                    if (bIsJalbeTra && !string.IsNullOrWhiteSpace(b.btb().bsy().position) &&
                        b.btb().bsy().position.ToUpper().Contains(searchKey.ToUpper()))
                    {
                        return true;
                    }

                    // The organizer name is tried whatever the two flags are set to.
                    if (!string.IsNullOrWhiteSpace(b.btb().bsy().bsv().bss().cop.coo.orgName) && b.btb().bsy().bsv().bss().cop.coo.orgName.ToUpper()
                            .Contains(searchKey.ToUpper()))
                    {
                        return true;
                    }

                    // When closetelphone is "Y", extensionId, innercid, outercid, office phone and
                    // substring mobile matching are all skipped. The suffix check below still runs
                    // under isObbetoCityHall.
                    if (b.closetelphone != "Y")
                    {
                        if (!string.IsNullOrWhiteSpace(b.btb().bsy().bsv().bss().cop.coo.con.col.cok.extensionId) && b.btb().bsy().bsv().bss().cop.coo.con.col.cok.extensionId.Contains(searchKey))
                        {
                            return true;
                        }

                        if (!string.IsNullOrWhiteSpace(b.btb().bsy().bsv().bss().cop.coo.con.col.cok.coj.brx()
                                .innercid) && b.btb().bsy().bsv().bss().cop.coo.con.col.cok.coj.brx()
                                .innercid.Contains(searchKey))
                        {
                            return true;
                        }

                        if (!string.IsNullOrWhiteSpace(b.btb().bsy().bsv().bss().cop.coo.con.col.cok.coj.outercid) && b.btb().bsy().bsv().bss().cop.coo.con.col.cok.coj.outercid.Contains(searchKey))
                        {
                            return true;
                        }

                        if (!string.IsNullOrWhiteSpace(b.btb().bsy().bsv().bss().cop.coo.con.officePhone) && b.btb().bsy().bsv().bss().cop.coo.con.officePhone.Contains(searchKey))
                        {
                            return true;
                        }

                        // Under isObbetoCityHall, the mobile number is not matched anywhere
                        // inside the string. It is matched only by suffix below.
                        if (!isObbetoCityHall && !string.IsNullOrWhiteSpace(b.btb().bsy().bsv().bss().cop.coo.con.col.mobilePhone) && b.btb().bsy().bsv().bss().cop.coo.con.col.mobilePhone.Contains(searchKey))
                        {
                            return true;
                        }
                    }

                    // This is the last check, so the EndsWith result is returned as is. For
                    // example, mobile "010-1234-5678" matches the key "5678" but not "1234".
                    if (isObbetoCityHall && !string.IsNullOrWhiteSpace(b.btb().bsy().bsv().bss().cop.coo.con.col.mobilePhone))
                    {
                        return b.btb().bsy().bsv().bss().cop.coo.con.col.mobilePhone.EndsWith(searchKey);
                    }

                    return false;
                }

                return true;
            }

            /// <summary>
            /// Uses the same direct checks as MatchesTaskUser, but tries organizer name before
            /// title/position. No phone field is searched here.
            /// </summary>
            internal bool MatchesTaskMember(fd<fc<fb<fa<ez<ey<ew<eg<DataRow, string>, string>, string>, string>, string>, string>, string>, string> b)
            {
                if (!b.cor.coq.btr().bto().btk().bth().bte().name.ToUpper().Contains(searchKey.ToUpper())
                    && !b.cor.coq.btr().bto().btk().bth().jaum.Contains(searchKey)
                    && !b.cor.coq.btr().bto().description
                        .ToUpper().Contains(searchKey.ToUpper())
                    && !b.cor.coq.btr().detailTask.ToUpper().Contains(searchKey.ToUpper())
                    && !b.cor.coq.employeeNumber.ToUpper().Contains(searchKey.ToUpper()))
                {
                    if (!string.IsNullOrWhiteSpace(b.cor.coq.btr().bto().btk().orgName) && b.cor.coq.btr().bto()
                            .btk()
                            .orgName.ToUpper().Contains(searchKey.ToUpper()))
                    {
                        return true;
                    }

                    // Without bIsJalbeTra, g_ServerinfoConfig_911 picks title when set and
                    // position when not, as in MatchesTaskUser.
                    if (!bIsJalbeTra && INI.iniControl.g_ServerinfoConfig_911)
                    {
                        if (!string.IsNullOrWhiteSpace(b.title))
                        {
                            if (b.title.ToUpper().Contains(searchKey.ToUpper()))
                            {
                                return true;
                            }
                        }
                    }

                    if (!bIsJalbeTra && !INI.iniControl.g_ServerinfoConfig_911)
                    {
                        if (!string.IsNullOrWhiteSpace(b.cor.position))
                        {
                            if (b.cor.position.ToUpper().Contains(searchKey.ToUpper()))
                            {
                                return true;
                            }
                        }
                    }

                    if (bIsJalbeTra && !string.IsNullOrWhiteSpace(b.title) &&
                        b.title.ToUpper().Contains(searchKey.ToUpper()))
                    {
                        return true;
                    }

                    // Position is the last check under bIsJalbeTra, so its result is returned as
                    // is.
                    if (bIsJalbeTra && !string.IsNullOrWhiteSpace(b.cor.position))
                    {
                        return b.cor.position.ToUpper().Contains(searchKey.ToUpper());
                    }

                    return false;
                }

                return true;
            }

            /// <summary>
            /// Name and jaum are tried first. Then the mobile number is matched by suffix under
            /// isObbetoCityHall, or by substring otherwise. Then the office phone and position
            /// are tried.
            /// </summary>
            internal bool MatchesContact(fh<fg<ff<fe<eg<DataRow, string>, string>, string>, string>, string> b)
            {
                if (!b.buk().cou.cot.cos.name.ToUpper().Contains(searchKey.ToUpper()) && !b.buk().cou.cot.jaum.Contains(searchKey))
                {
                    // Suffix matching lets the key "5678" find "010-1234-5678" while a key such as
                    // "1234" taken from the middle does not match.
                    if (isObbetoCityHall && !string.IsNullOrWhiteSpace(b.buk().cou.mobilePhone) && b.buk().cou.mobilePhone.EndsWith(searchKey))
                    {
                        return true;
                    }

                    if (!isObbetoCityHall && !string.IsNullOrWhiteSpace(b.buk().cou.mobilePhone) && b.buk().cou.mobilePhone.Contains(searchKey))
                    {
                        return true;
                    }

                    if (!string.IsNullOrWhiteSpace(b.buk().officePhone) && b.buk().officePhone.Contains(searchKey))
                    {
                        return true;
                    }

                    if (!string.IsNullOrWhiteSpace(b.position))
                    {
                        return b.position.ToUpper().Contains(searchKey.ToUpper());
                    }

                    return false;
                }

                return true;
            }

            /// <summary>
            /// Same order and phone rules as MatchesContact: name and jaum, mobile by suffix or
            /// substring, office phone, then position.
            /// </summary>
            internal bool MatchesPhoneContact(fl<fk<fj<fi<eg<DataRow, string>, string>, string>, string>, string> b)
            {
                if (!b.buw().but().buq().bun().name.ToUpper().Contains(searchKey.ToUpper()) && !b.buw().but().buq().jaum.Contains(searchKey))
                {
                    if (isObbetoCityHall && !string.IsNullOrWhiteSpace(b.buw().but().mobilePhone) && b.buw().but().mobilePhone.EndsWith(searchKey))
                    {
                        return true;
                    }

                    if (!isObbetoCityHall && !string.IsNullOrWhiteSpace(b.buw().but().mobilePhone) && b.buw().but().mobilePhone.Contains(searchKey))
                    {
                        return true;
                    }

                    if (!string.IsNullOrWhiteSpace(b.buw().officePhone) && b.buw().officePhone.Contains(searchKey))
                    {
                        return true;
                    }

                    if (!string.IsNullOrWhiteSpace(b.position))
                    {
                        return b.position.ToUpper().Contains(searchKey.ToUpper());
                    }

                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Matches UserNameGroup by substring, ignoring case. A null or whitespace group never
        /// matches.
        /// </summary>
        private class UserNameGroupFilter
        {
            public string searchText;

            internal bool Matches(DataRow D)
            {
                if (!string.IsNullOrWhiteSpace(D.Field<string>("UserNameGroup")))
                {
                    return D.Field<string>("UserNameGroup").ToUpper().Contains(searchText.ToUpper());
                }

                return false;
            }
        }

        /// <summary>
        /// Matches TaskName by substring, ignoring case.
        /// </summary>
        private class TaskNameFilter
        {
            public string searchText;

            internal bool Matches(DataRow R)
            {
                return R.Field<string>("TaskName").ToUpper().Contains(searchText.ToUpper());
            }
        }

        /// <summary>
        /// Same TaskName substring match, ignoring case, as TaskNameFilter.
        /// </summary>
        private class OtherTaskNameFilter
        {
            public string searchText;

            internal bool Matches(DataRow R)
            {
                return R.Field<string>("TaskName").ToUpper().Contains(searchText.ToUpper());
            }
        }

        /// <summary>
        /// True when the text appears, ignoring case, in Content, UserViewFullName, Master_UserName
        /// or Master_UserId, tried in that order. Master_UserId is last, so its result is returned
        /// directly.
        /// </summary>
        private class ContentSearchFilter
        {
            public string searchText;

            internal bool Matches(DataRow R)
            {
                if (!R.Field<string>("Content").ToUpper().Contains(searchText.ToUpper()) && !R.Field<string>("UserViewFullName").ToUpper().Contains(searchText.ToUpper()) && !R.Field<string>("Master_UserName").ToUpper().Contains(searchText.ToUpper()))
                {
                    return R.Field<string>("Master_UserId").ToUpper().Contains(searchText.ToUpper());
                }

                return true;
            }
        }

        /// <summary>
        /// Only OtherUserName is compared ignoring case. The initials column and OtherParty are
        /// checked as given, so for them a key in different letter case does not match.
        /// </summary>
        private class OtherPartySearchFilter
        {
            public string searchText;
            internal bool Matches(DataRow R)
            {
                if (!R.Field<string>("OtherUserName").ToUpper().Contains(searchText.ToUpper()) && !R.Field<string>("OtherUser_Name_Hangle_Initial").Contains(searchText))
                {
                    return R.Field<string>("OtherParty").Contains(searchText);
                }

                return true;
            }
        }

        /// <summary>
        /// Matches Name by substring, ignoring case.
        /// </summary>
        private class NameSearchFilter
        {
            public string searchText;
            internal bool Matches(DataRow R)
            {
                return R.Field<string>("Name").ToUpper().Contains(searchText.ToUpper());
            }
        }

        /// <summary>
        /// Same Name substring match, ignoring case, as NameSearchFilter.
        /// </summary>
        private class GroupNameSearchFilter
        {
            public string searchText;
            internal bool Matches(DataRow R)
            {
                return R.Field<string>("Name").ToUpper().Contains(searchText.ToUpper());
            }
        }

        /// <summary>
        /// Callback for a new-notice count. It then loads the latest notice list into
        /// MA_NOTICELIST, updates the stored new-notice count and sets the bottom notice text.
        /// </summary>
        private class NoticeCountHandler
        {
            /// <summary>
            /// Bottom text shown when either the count request or the list request fails; the
            /// caller sets it.
            /// </summary>
            public string NOTICE_SERVER_ERROR_NOTICE_TEXT;

            /// <summary>
            /// Bottom text shown when the notice list comes back with no items.
            /// </summary>
            public string NOTICE_EMPTY_TEXT;

            public FrmMain mainForm;

            public NoticeCountHandler()
            {
            }

            /// <summary>
            /// On an error the bottom text switches to the server-error text and no list is
            /// requested. Otherwise RequestNoticeList is called with 4 and 1, and its callback
            /// fills the table.
            /// </summary>
            internal void OnNewNoticeCount(int newNoticeCount, Exception ex)
            {
                if (ex != null)
                {
                    mainForm.LOG.Fatal("RequestNewNoticeCount Exception", ex);
                    mainForm.mainBottomNoticeText = NOTICE_SERVER_ERROR_NOTICE_TEXT;
                    return;
                }

                mainForm.noticeService.RequestNoticeList(4, 1, delegate (NoticeList noticeList, Exception ex2)
                {
                    if (ex2 != null)
                    {
                        mainForm.mainBottomNoticeText = NOTICE_SERVER_ERROR_NOTICE_TEXT;
                    }
                    else if (noticeList.Count == 0)
                    {
                        mainForm.mainBottomNoticeText = NOTICE_EMPTY_TEXT;
                    }
                    else
                    {
                        try
                        {
                            mainForm.m_dsMaster.Tables["MA_NOTICELIST"].BeginLoadData();
                            // The table is cleared before refilling, so afterwards it holds only
                            // the notices just returned.
                            mainForm.m_dsMaster.Tables["MA_NOTICELIST"].Rows.Clear();
                            foreach (CMUC.Common.Model.Notice item in noticeList)
                            {
                                DataRow dataRow = mainForm.m_dsMaster.Tables["MA_NOTICELIST"].NewRow();
                                dataRow["NoticeId"] = item.Id;
                                dataRow["Subject"] = item.Subject;
                                dataRow["Contents"] = item.Content;
                                // A notice without a date is stored as an empty string. Other
                                // dates are formatted as year-month-day hour:minute:second.
                                dataRow["Datetime"] = ((!item.Date.HasValue) ? string.Empty : item.Date.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                                // Subject and Contents are first copied as received, then replaced
                                // by the result of contentsReplaceString.
                                dataRow["Subject"] = mainForm.contentsReplaceString(dataRow["Subject"].ToString());
                                dataRow["Contents"] = mainForm.contentsReplaceString(dataRow["Contents"].ToString());
                                dataRow["IsReaded"] = item.Read;
                                mainForm.m_dsMaster.Tables["MA_NOTICELIST"].Rows.Add(dataRow);
                            }
                            mainForm.m_dsMaster.Tables["MA_NOTICELIST"].AcceptChanges();
                            mainForm.m_dsMaster.Tables["MA_NOTICELIST"].EndLoadData();
                            // The stored count is set to "0" and then read back, so num starts at
                            // 0. For example, newNoticeCount 3 leaves NOTICE_NEW_COUNT at "3" and
                            // passes 3 to SetMainBottomNoticeText.
                            INI.iniControl.set_userOptionString("NewImg", "NOTICE_NEW_COUNT", "0", mainForm.userOptionINI_path);
                            int num = ((!string.IsNullOrWhiteSpace(INI.iniControl.get_userOptionString("NewImg", "NOTICE_NEW_COUNT", "0", mainForm.userOptionINI_path))) ? int.Parse(INI.iniControl.get_userOptionString("NewImg", "NOTICE_NEW_COUNT", "0", mainForm.userOptionINI_path)) : 0);
                            num += newNoticeCount;
                            INI.iniControl.set_userOptionString("NewImg", "NOTICE_NEW_COUNT", num.ToString(), mainForm.userOptionINI_path);
                            // The bottom text is set from the count only on this success path. The
                            // empty and error paths use fixed texts instead.
                            mainForm.SetMainBottomNoticeText(num);
                        }
                        catch (Exception ex3)
                        {
                            // Failures while filling the table or updating the INI file are
                            // logged, and the bottom text is left as it was.
                            mainForm.LOG.Fatal("RequestNoticeList Exception", ex3);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Same dot-separated organizer path rule as OrganizerMemberFilter, but the signed-in user
        /// is not excluded.
        /// </summary>
        private class OrganizerUserFilter
        {
            public string checkedIrgId;

            internal bool IsInOrganizer(DataRow userRow)
            {
                return (userRow.Field<string>("User_OrganizerId") + ".").StartsWith(checkedIrgId + ".");
            }
        }

        /// <summary>
        /// Matches User_Id exactly against nodeText, with no trimming on either side.
        /// </summary>
        private class NodeUserFilter
        {
            public string nodeText;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("User_Id") == nodeText;
            }
        }

        /// <summary>
        /// Same rule as OrganizerMemberFilter, keyed by checkedIrgId: the signed-in user is
        /// excluded, and the dots appended to both sides keep siblings such as "A.1" and "A.10"
        /// apart.
        /// </summary>
        private class CheckedOrganizerUserFilter
        {
            public string checkedIrgId;

            public FrmMain mainForm;

            internal bool IsOtherUserInOrganizer(DataRow userRow)
            {
                if (userRow.Field<string>("User_Id") != mainForm.m_cmucUser_info.USER_ID)
                {
                    return (userRow.Field<string>("User_OrganizerId") + ".").StartsWith(checkedIrgId + ".");
                }

                return false;
            }
        }

        /// <summary>
        /// Same exact User_Id match as NodeUserFilter.
        /// </summary>
        private class CheckedNodeUserFilter
        {
            public string nodeText;

            internal bool IsMatch(DataRow D)
            {
                return D.Field<string>("User_Id") == nodeText;
            }
        }

        private partial class ga
        {
            public string checkedIrgId;

            public FrmMain mainForm;
        }

    }
}
