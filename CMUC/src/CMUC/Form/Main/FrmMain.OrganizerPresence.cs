/*
 * Sends organizer presence, organizer notifier, user presence-notify and task hidden and read
 * requests through m_dorroTra, and applies the replies to the MA_ORGANIZER and MA_USERS tables in
 * m_dsMaster. Each request object is filled with one ucOrganizerPresence (OId plus Sub) per
 * organizer and sent with a verb that depends on the message type: get for presence, put for
 * notifiers and task flags, delete for the stop-all messages. Reply handlers post their work
 * through sc and catch and log every exception there. An organizer presence reply marks the
 * organizer row and then requests presence notification for the user ids found under it, which
 * links the organizer and user halves. Local flag edits are committed with AcceptChanges inside
 * BeginLoadData and EndLoadData, so the rows do not stay in a modified state. The rest of the file
 * handles the main window: voice mail and calls, iStart windows, maximize and restore, the dial
 * pad, border painting, the presence menu and trimming grid text.
 */
using CMUC.Class.DB;
using CMUC.DefineClass;
using CMUC.Extensions;
using CMUC.Form.IStart;
using CMUC.Form.Main;
using CMUC.Class.Common;
using CMUC.Services;
using CMUC.Form.Common;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using System.Net.Sockets;
using System.Drawing;
using dorroTra.RequestClass;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;
using DevExpress.XtraEditors.Controls;
using System.Runtime.InteropServices;
using ProtocolTest.protocol;
using System.Web;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using System.Security.Cryptography;
using System.Text;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using CMUC.LordaTia;
using NAudio.CoreAudioApi;
using DevExpress.XtraTreeList.Nodes;
using System.Reflection.Emit;
using dorroTra;
using System.Runtime.InteropServices.WindowsRuntime;
using CMUC.Controls;
using CMUC.DefineClass.INI;
using CMUC.Controls.Extensions;

namespace CMUC.Form.Main
{
    #region FrmMain : BaseForm
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        #region [Class Organizer Node Event]

        /// <summary>
        /// Wraps one organizer id and its sub id in a one-entry presence list and sends it as a
        /// get; the reply arrives in m_dorroTra_ReceiveOrganizerPresences.
        /// </summary>
        public void RequestOrganizerPresences(string oid, string sub)
        {
            // The message always holds exactly one entry here. OId and Sub are sent as given, and
            // neither is checked for null or empty.
            ucOrganizerPresences OPresences = new ucOrganizerPresences();

            ucOrganizerPresence OPresence = new ucOrganizerPresence();
            OPresence.OId = oid;
            OPresence.Sub = sub;
            OPresences.List.Add(OPresence);

            m_dorroTra.SendMsg(MessageVerbType.get, OPresences);
        }
        /// <summary>
        /// Bulk form of RequestOrganizerPresences. Each key is an organizer id and its value is
        /// that organizer's sub id, all sent in one get. An empty dictionary still sends a
        /// message, with an empty list.
        /// </summary>
        public void RequestOrganizerPresencesWithList(Dictionary<string, string> oids)
        {
            ucOrganizerPresences OPresences = new ucOrganizerPresences();

            // Dictionary keys are unique, so each organizer id appears at most once in the
            // message. Entries are added in the dictionary's enumeration order.
            foreach (var item in oids)
            {
                ucOrganizerPresence OPresence = new ucOrganizerPresence();
                OPresence.OId = item.Key;
                OPresence.Sub = item.Value;
                OPresences.List.Add(OPresence);
            }
            m_dorroTra.SendMsg(MessageVerbType.get, OPresences);
        }

        /// <summary>
        /// Asks for notifier updates for one organizer. This message goes out with the put
        /// verb, not get, so keep the verb as it is unless the server side changes too.
        /// </summary>
        public void RequestOrganizerNotifiers(string oid, string sub)
        {
            ucOrganizerNotifiers ONotifiers = new ucOrganizerNotifiers();

            // Notifier requests use ucOrganizerPresence as their entry type, so an entry has the
            // same shape as in a presence get.
            ucOrganizerPresence OPresence = new ucOrganizerPresence();
            OPresence.OId = oid;
            OPresence.Sub = sub;
            ONotifiers.List.Add(OPresence);

            m_dorroTra.SendMsg(MessageVerbType.put, ONotifiers);
        }

        /// <summary>
        /// One delete with the "all" notifier message cancels every organizer notifier
        /// subscription at once. No ids are needed.
        /// </summary>
        public void RequestOrganizerNotifiersStopAll()
        {
            // This message carries no ids, and it leaves the local Organizer_Notification flags as
            // they are. StopOrgaizerNotification is the method that resets those flags.
            ucOrganizerNotifiersAll ONotifiersAll = new ucOrganizerNotifiersAll();
            m_dorroTra.SendMsg(MessageVerbType.delete, ONotifiersAll);

        }

        /// <summary>
        /// Changes local state only and sends nothing. Every MA_ORGANIZER row gets
        /// Organizer_Notification 0, and every MA_USERS row gets Notification false and
        /// ThumbNailComplete "0". AcceptChanges commits each table's edits before EndLoadData.
        /// </summary>
        public void StopOrgaizerNotification()
        {
            m_dsMaster.Tables["MA_ORGANIZER"].BeginLoadData();
            foreach (DataRow row in m_dsMaster.Tables["MA_ORGANIZER"].Rows)
                row["Organizer_Notification"] = 0;
            m_dsMaster.Tables["MA_ORGANIZER"].AcceptChanges();
            m_dsMaster.Tables["MA_ORGANIZER"].EndLoadData();

            m_dsMaster.Tables["MA_USERS"].BeginLoadData();
            foreach (DataRow row in m_dsMaster.Tables["MA_USERS"].Rows)
            {
                row["Notification"] = false;
                row["ThumbNailComplete"] = "0";

            }
            m_dsMaster.Tables["MA_USERS"].AcceptChanges();
            m_dsMaster.Tables["MA_USERS"].EndLoadData();
        }

        public void TestSetOrganizerNodeInTreeListNode()
        {

        }

        /// <summary>
        /// Bulk form of RequestOrganizerNotifiers. The key is the organizer id and the value is the
        /// sub id, sent in one put-verb message.
        /// </summary>
        public void RequestOrganizerNotifiersWithList(Dictionary<string, string> oids)
        {
            // The entries use the same ucOrganizerPresence type as the presence get.
            // m_dorroTra_ReceiveOrganizerNotifiers reads the replies through the same OId and List
            // members.
            ucOrganizerNotifiers Onotifiers = new ucOrganizerNotifiers();

            foreach (var item in oids)
            {
                ucOrganizerPresence OPresence = new ucOrganizerPresence();
                OPresence.OId = item.Key;
                OPresence.Sub = item.Value;
                Onotifiers.List.Add(OPresence);
            }
            m_dorroTra.SendMsg(MessageVerbType.put, Onotifiers);

        }

        /// <summary>
        /// Which way a traced protocol message went.
        /// </summary>
        private enum dorroTraConsoleLineType
        {
            /// <summary>
            /// The enum member's name is printed in the trace line, as [Send] or [Receive].
            /// </summary>
            Send,
            Receive
        }

        /// <summary>
        /// Writes a protocol trace line to the process's console (a debugging aid, empty when the
        /// client runs without one); withTime puts the time in front.
        /// </summary>
        private void AppendMessageToLogConsole(string message, dorroTraConsoleLineType lineType, bool withTime)
        {
            // With withTime true a line reads like "14:03:07.125 [Receive]
            // m_dorroTra_ReceiveOrganizerPresences In". With false the time part is an empty
            // string, so the line starts at the bracket.
            Console.WriteLine("{0}[{1}] {2}", withTime ? DateTime.Now.ToString("HH:mm:ss.fff ") : "", lineType, message);
        }

        /// <summary>
        /// Handles an organizer presence reply. The work is posted through sc and wrapped in
        /// try/catch, so a failed cast or a missing column is logged under this handler's name and
        /// goes no further.
        /// </summary>
        private void m_dorroTra_ReceiveOrganizerPresences(object source, UCEventArgs args)
        {
            sc.Post(sd =>
            {
                try
                {
                    // Replies that arrive before the main window has finished loading are dropped,
                    // because the organizer tables may not be filled yet.
                    if (!bLoadingCheck) return;

                    // The eventor is cast to ReceiveOrganizerPresences. Any other type throws
                    // InvalidCastException, which the catch below logs.
                    ucOrganizerPresences ResponseOPresences = ((dorroTra.ResponseClass.ReceiveOrganizerPresences)args.eventor).Data;
                    AppendMessageToLogConsole("m_dorroTra_ReceiveOrganizerPresences In", dorroTraConsoleLineType.Receive, true);

                    if (ResponseOPresences != null && ResponseOPresences.List != null && ResponseOPresences.List.Count > 0)
                    {
                        foreach (ucOrganizerPresence OPresence in ResponseOPresences.List)
                        {
                            // Organizer rows are matched on their User_ID column against the
                            // entry's OId, compared as strings. The query is deferred, so Any and
                            // First each run it over the table again.
                            var Ofilter = from orNode in m_dsMaster.Tables["MA_ORGANIZER"].AsEnumerable()
                                          where orNode["User_ID"].ToString() == OPresence.OId
                                          select orNode;

                            if (Ofilter != null && Ofilter.Any())
                            {
                                DataRow ORow = Ofilter.First();

                                // ThumbNailComplete becomes "1" only when it is not already "2"
                                // and the reply is not IsHandleData. A row at "0" in a reply with
                                // IsHandleData false becomes "1", and a row at "2" stays "2".
                                // Organizer_Notification is set to 1 whether or not the entry has
                                // a user list.
                                if (ORow["ThumbNailComplete"].ToString() != "2" && !ResponseOPresences.IsHandleData) ORow["ThumbNailComplete"] = "1";
                                ORow["Organizer_Notification"] = 1;

                                // An entry without a list still marks its row, and the loop then
                                // moves to the next entry, so a later entry can still match.
                                if (OPresence.List == null) continue;

                                List<string> userIdList = new List<string>();
                                foreach (var item in OPresence.List)
                                {
                                    // Every USERID element under each item's List contributes its
                                    // text, and empty texts are dropped. For items holding USERID
                                    // "a", "b" and "", userIdList ends as ["a", "b"]. Duplicate
                                    // ids are kept.
                                    userIdList.AddRange(item.List.Descendants("USERID").Select(userIdElement => userIdElement.Value ?? "").Where(value => value != ""));
                                }

                                if (userIdList != null && userIdList.Count > 0)
                                {
                                    // All collected ids go to RequestPresenceNotify in one call,
                                    // so a single organizer reply leads to a presence-notify
                                    // request for that organizer's users.
                                    RequestPresenceNotify(userIdList.ToArray());
                                }

                                // The loop stops after the first entry that matches a row and has
                                // a list, so later entries in the same reply are not applied.
                                break;
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Error("m_dorroTra_ReceiveOrganizerPresences", ex);
                }
                finally
                {
                }
            }, null);
        }

        /// <summary>
        /// Notifier pushes are applied on the UI context: the departments' member counts (dh), then
        /// the users' notification flags. Unlike the presence reply, there is no login check here.
        /// </summary>
        private void m_dorroTra_ReceiveOrganizerNotifiers(object source, UCEventArgs args)
        {
            // Two separate posts are queued with the same args: first the dh object, then the
            // lambda below.
            sc.Post(new dh { bqi = this, args = args }.ApplyOrganizerNotifiers, null);
            sc.Post(sd =>
            {
                try
                {
                    // The eventor is cast to ReceiveOrganizerNotifiers. Any other type throws, and
                    // the catch logs it.
                    ucOrganizerNotifiers ResponseONotifiers = ((dorroTra.ResponseClass.ReceiveOrganizerNotifiers)args.eventor).Data;
                    AppendMessageToLogConsole("m_dorroTra_ReceiveOrganizerNotifiers In", dorroTraConsoleLineType.Receive, false);

                    if (ResponseONotifiers != null && ResponseONotifiers.List != null && ResponseONotifiers.List.Count > 0)
                    {
                        foreach (ucOrganizerPresence ONotifier in ResponseONotifiers.List)
                        {
                            // Unlike the presence reply, organizer rows are matched here on
                            // Organizer_Id, not User_ID.
                            var Ofilter = from orNode in m_dsMaster.Tables["MA_ORGANIZER"].AsEnumerable()
                                          where orNode["Organizer_Id"].ToString() == ONotifier.OId
                                          select orNode;

                            if (Ofilter != null && Ofilter.Any())
                            {
                                DataRow ORow = Ofilter.First();
                                // ONotifier.List.Count is read before the loop. An entry whose
                                // List is null therefore ends the handler here through the catch,
                                // and its row is left unchanged.
                                LOG.DebugFormat("m_dorroTra_ReceiveOrganizerNotifiers: Received ({0}) presence notifications", ONotifier.List.Count);
                                foreach (var info in ONotifier.List)
                                {
                                    // Element("USERID") reads only a direct child. An item without
                                    // one throws, and the rest of the reply is skipped. Each uid
                                    // found gets Notification true, and no new request is sent.
                                    var uid = info.List.Element("USERID").Value;
                                    SetNotificationInUserWithNoRequest(uid, true);
                                }
                                // The organizer flag is set only after every user in the entry has
                                // been handled. As in the presence reply, only the first matching
                                // entry is applied.
                                ORow["Organizer_Notification"] = 1;
                                break;
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Error("m_dorroTra_ReceiveOrganizerNotifiers", ex);
                }
                finally
                {
                }
            }, null);
        }

        #endregion
        #region User Profile

        /// <summary>
        /// A null array sends nothing. Null and empty ids are dropped and duplicates removed, then
        /// each group that Split(20) yields is sent as its own ucDeletePresenceNotify request.
        /// </summary>
        public void RequestDeletePresenceNotify(params string[] userIDs)
        {
            if (userIDs == null) return;
            foreach (var ids in userIDs.Where(UID => !string.IsNullOrEmpty(UID)).Distinct().ToArray().Split(20))
            {
                m_dorroTra.SendRequestSomeData(RequestContextEnum.ucDeletePresenceNotify, ids.ToArray());
            }
        }

        /// To notificate the presence of users
        /// <param name="userids">users' ID</param>
        public void SetNotificationInUsers(bool noti, params string[] userids)
        {
            // Ids without an MA_USERS row are skipped. A null userids array throws at the foreach.
            foreach (string id in userids)
            {
                DataRow row = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(user => user["User_Id"].ToString() == id);
                if (row == null) continue;

                // The flag is checked before it is overwritten with noti, so the request is sent
                // only while the row is still false. A DBNull in Notification makes the cast
                // throw.
                if ((Boolean)row["Notification"] == false)
                    RequestPresenceNotify(userids);

                m_dsMaster.Tables["MA_USERS"].BeginLoadData();
                row["Notification"] = noti;
                m_dsMaster.Tables["MA_USERS"].AcceptChanges();
                m_dsMaster.Tables["MA_USERS"].EndLoadData();
            }
        }
        /// <summary>
        /// Performs the same row update as SetNotificationInUsers for one id, but it never sends a
        /// request. The notifier reply handler uses it. A null, empty or unknown id does nothing.
        /// </summary>
        public void SetNotificationInUserWithNoRequest(string userid, bool noti)
        {
            if (string.IsNullOrEmpty(userid)) return;

            DataRow row = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(user => user["User_Id"].ToString() == userid);
            if (row == null) return;

            // AcceptChanges applies to all of MA_USERS, not just this row, so any other pending
            // edits in that table are accepted as well.
            m_dsMaster.Tables["MA_USERS"].BeginLoadData();
            row["Notification"] = noti;
            m_dsMaster.Tables["MA_USERS"].AcceptChanges();
            m_dsMaster.Tables["MA_USERS"].EndLoadData();
        }

        /// <summary>
        /// Finds users that have a row in MA_RELATIONINFO and still have Notification false. It
        /// sets their flag to noti in one commit and then requests presence notification for them.
        /// </summary>
        public void SetNotificationInFavorites(bool noti)
        {
            // The join pairs each MA_USERS row with every MA_RELATIONINFO row of the same User_Id,
            // so a user with three relation rows appears three times. Take(BLUE_THREAD_SLEEP) caps
            // the joined rows before Distinct removes the repeats, so fewer distinct users than
            // the cap can come back.
            var NotificationRows = m_dsMaster.Tables["MA_USERS"].AsEnumerable()
                                                                .Join(m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable(),
                                                                      user => user.Field<string>("User_Id"),
                                                                      relationRow => relationRow.Field<string>("User_Id"),
                                                                      (user, relationRow) => new { user = user, relationRow = relationRow })
                                                                .Select(b => new { UserInfo = b, Notification = b.user.Field<Boolean>("Notification") })
                                                                .Where(b => !b.Notification)
                                                                .Select(b => b.UserInfo.user).Take(BLUE_THREAD_SLEEP).Distinct().ToList();

            // The array is sized from the distinct list, so the loop fills every slot. Each id is
            // read with GetStringFieldWithTrim.
            string[] userids = new string[NotificationRows.Count()];
            int i = 0;
            m_dsMaster.Tables["MA_USERS"].BeginLoadData();
            foreach (var UserInfo in NotificationRows)
            {
                string userId = string.Empty;
                userId = UserInfo.GetStringFieldWithTrim("User_Id");
                userids[i] = userId;
                UserInfo["Notification"] = noti;

                i++;
            }

            m_dsMaster.Tables["MA_USERS"].AcceptChanges();
            m_dsMaster.Tables["MA_USERS"].EndLoadData();

            // The request is sent even when no row matched, in which case the array is empty.
            RequestPresenceNotify(userids);
        }

        /// <summary>
        /// Clears every user's local flag first. It then sends a single delete covering all
        /// presence notifications.
        /// </summary>
        public void RequestPresenceNotificationStopAll()
        {
            m_dsMaster.Tables["MA_USERS"].BeginLoadData();
            foreach (DataRow row in m_dsMaster.Tables["MA_USERS"].Rows)
            {
                row["Notification"] = false;
            }
            m_dsMaster.Tables["MA_USERS"].AcceptChanges();
            m_dsMaster.Tables["MA_USERS"].EndLoadData();

            ucPresenceNotifyAll PresenceNotifyAll = new ucPresenceNotifyAll();
            m_dorroTra.SendMsg(MessageVerbType.delete, PresenceNotifyAll);
        }

        #endregion

        #region User Is Hidden Task
        /// <summary>
        /// Applies hidden flags from the server to MA_TASK on the UI context (TaskHiddenHandler).
        /// </summary>
        private void m_dorroTra_ReceiveTaskIsHidden(object source, UCEventArgs args)
        {
            sc.Post(new TaskHiddenHandler { mainForm = this, args = args }.ApplyTaskIsHidden, null);
        }

        /// <summary>
        /// Sends one hidden flag for one task UUID, with the put verb.
        /// </summary>
        public void RequestTaskIsHidden(string uuid, int flag)
        {
            ucTaskIsHiddenForSend IstartSend = new ucTaskIsHiddenForSend();
            // FlagInfos can hold several entries, but only one is sent here. The flag is passed
            // unchanged as IsFlag.
            FlagInfo IsHiddenInfo = new FlagInfo() { IsFlag = flag, UUID = uuid };
            IstartSend.IsHiddenFlags.FlagInfos.Add(IsHiddenInfo);
            m_dorroTra.SendMsg(MessageVerbType.put, IstartSend);
        }
        #endregion User Is Hidden Task

        #region User Is Reading Task

        /// <summary>
        /// Same as the hidden handler, but for the read flag (TaskReadHandler).
        /// </summary>
        private void m_dorroTra_ReceiveTaskIsReaded(object source, UCEventArgs args)
        {
            sc.Post(new TaskReadHandler { mainForm = this, args = args }.ApplyTaskIsReaded, null);
        }

        /// <summary>
        /// Sends one read flag for one task UUID, with the put verb.
        /// </summary>
        public void RequestTaskIsReaded(string uuid, int flag)
        {
            ucTaskIsReadForSend IstartSend = new ucTaskIsReadForSend();
            // This follows the same pattern as RequestTaskIsHidden, with the entry added to
            // IsReadFlags.
            FlagInfo IsReadedInfo = new FlagInfo() { IsFlag = flag, UUID = uuid };
            IstartSend.IsReadFlags.FlagInfos.Add(IsReadedInfo);
            m_dorroTra.SendMsg(MessageVerbType.put, IstartSend);
        }

        #endregion User Is Reading Task

        /// <summary>
        /// Opens voice mail. A cloud portal address takes precedence over a configured voice mail
        /// number, and when neither is set the user is told to contact the administrator.
        /// </summary>
        private void btnVoiceMail_Click(object sender, EventArgs e)
        {
            try
            {
                CloseFormDialPad();

                // The number is read from key txtCallruleVoiceMail in section CALL_INFO of the
                // file at userOptionINI_path.
                string strNumber = CMUC.DefineClass.INI.iniControl.get_userOptionString("CALL_INFO", "txtCallruleVoiceMail", "true", userOptionINI_path);

                // The notice appears only when the portal address is empty and the number is
                // blank. A number made only of whitespace also counts as blank.
                if (string.IsNullOrEmpty(emdCloudPortalAddress) && string.IsNullOrWhiteSpace(strNumber))
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("contactAdministrator"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!string.IsNullOrEmpty(emdCloudPortalAddress))
                {
                    // The handler is built from the portal address and the connection's server and
                    // password, and nothing else is done with it here. When a portal is set, the
                    // number is ignored.
                    CMUC.LordaTia.CloudVoiceMailHandler cloudVoiceMailHandler = new CMUC.LordaTia.CloudVoiceMailHandler(emdCloudPortalAddress, this.m_dorroTra.m_Connect.Server, this.m_dorroTra.m_Connect.Password);
                    return;
                }
                else if (!string.IsNullOrEmpty(strNumber))
                {
                    // This branch runs only when there is no portal. MakeCall also returns early
                    // by itself on a blank number.
                    MakeCall(strNumber);
                }
            }
            catch (Exception ex)
            {
                // Any exception is dumped, and then a notice box with a fixed text is shown.
                dorroTra.ExceptionLog.Dump(ex, "btnVoiceMail_Click");
                MessageBox.Show("OTP Page 404 not found", MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Call for str num
        /// </summary>
        /// <param name="strCallNum"></param>
        private void MakeCall(String strCallNum)
        {

            try
            {

                if (string.IsNullOrWhiteSpace(strCallNum)) return;

                // canDoDialing(true) can refuse the call. DialingStatus is changed only after it
                // agrees.
                if (!canDoDialing(true))
                {
                    return;
                }

                DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                FrmIStart frmiStart = null;
                // m_iStartFormList is shared, so it is searched under iStartFormListLocker. The
                // form found is used after the lock has been released.
                lock (iStartFormListLocker)
                {
                    // An existing window is reused when it has no current session, has a group
                    // UUID, and has exactly one entry user who is m_selectedUser.
                    // GetUserIdListFromEntryTable is called twice for each window checked.
                    frmiStart = m_iStartFormList.FirstOrDefault(i => i.SessionCurrent == null && !string.IsNullOrWhiteSpace(i.GroupUUID) && i.GetUserIdListFromEntryTable().Count == 1 && i.GetUserIdListFromEntryTable().FirstOrDefault() == m_selectedUser);
                }
                if (frmiStart != null)
                {

                    frmiStart.CallExecute(strCallNum);
                    frmiStart.SetForeground();

                }
                else
                {
                    // Otherwise a new window is created with the request text "makeCall:<number>",
                    // for example "makeCall:1234". It is then registered, positioned and shown, in
                    // that order.
                    frmiStart = new FrmIStart(this, "1.0.1.0.0", null, null, string.Format("makeCall:{0}", strCallNum));
                    AddIStartForm(frmiStart);
                    position_iStart_left_Click(frmiStart);

                    frmiStart.Show();
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("FrmMain.MakeCall Exception", ex);
            }

        }

        /// <summary>
        /// Blank addresses are ignored. The address is trimmed before it is passed to
        /// EmailProvider.Open.
        /// </summary>
        private void SendMail(string strMailAdd)
        {
            if (string.IsNullOrWhiteSpace(strMailAdd)) return;

            EmailProvider.Open(strMailAdd.Trim());
        }

        /// <summary>
        /// Brings the first empty iStart window to the front, or creates a new one when none is
        /// empty. The return inside the lock ends the method at the first match, and creation
        /// happens outside the lock.
        /// </summary>
        private void tsmiSmartWork_Click(object sender, EventArgs e)
        {
            lock (iStartFormListLocker)
            {
                try
                {
                    foreach (FrmIStart cIStart in m_iStartFormList)
                    {
                        if (cIStart.IsEmptyIStart)
                        {
                            cIStart.SetForeground();
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal("skinButton_iStart_Click Exception", ex);
                }
            }

            try
            {
                FrmIStart istart = new FrmIStart(this, "");
                AddIStartForm(istart);
                position_iStart_left_Click(istart);
                istart.Show();
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "tsmiSmartWork_Click");
            }
        }

        #region Multi Choice

        /// <summary>
        /// Turns the multi-select checkboxes on or off in uctreeOrg and cmucPresence, hides the
        /// quick menu and the detail panel, rebuilds the groups and clears the tree selection. The
        /// quick menu is shown again, with its skin button hidden, only when checkboxes are turned
        /// on and DisplayQuickMenu is set.
        /// </summary>
        private void SetCheckBoxView(bool flag)
        {
            uctreeOrg.OptionsView.ShowCheckBoxes = flag;
            cmucPresence.CheckBoxDisplay(flag);

            if (frmQuickMenu != null && frmQuickMenu.Visible)
            {
                frmQuickMenu.Visible = false;
            }

            if (panelDetail.Visible)
            {
                panelDetail.Visible = false;
            }

            PresenceAllGroupMaking();
            uctreeOrg.Selection.Clear();

            if (flag)
            {
                if (DisplayQuickMenu)
                {
                    frmQuickMenu.SetSkinButtonVisible(false);
                    ShowQuickMenu(true);
                }
            }
        }

        #endregion
        /// <summary>
        /// Toggles between maximized and normal. It writes the new state under MainFormWindowState
        /// in section UC and sets the button image, tooltip and checkbox view to match.
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {
            CloseFormDialPad();

            if (this.WindowState == FormWindowState.Maximized)
            {

                CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("MainFormWindowState", "Normal", "UC");
                if (bIsJalbeTra)
                {
                    btnMax.SetBackImage = CMUC.Properties.Resources.window_max_to_min_icon_bc;
                }
                else
                {
                    btnMax.SetBackImage = CMUC.Properties.Resources.window_max_to_min_icon;
                }
                // MinimumSize is lowered to 368 by 175 before the state changes. The maximized
                // branch raises it to the full maximized size, and lowering it first lets the
                // restored window be smaller.
                this.MinimumSize = new Size(368, 175);
                this.WindowState = FormWindowState.Normal;

                mainToolTipController.SetToolTip(btnMax, MultiLanguageUtil.m_ResourceManager.GetString("text_maximize"));
                // A restored window turns the checkbox view on when DisplayCheckBox is set, and
                // maximizing turns it off.
                if (DisplayCheckBox)
                {
                    SetCheckBoxView(true);
                }
            }
            else
            {
                CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("MainFormWindowState", "Maximized", "UC");

                // This is for Multi-Screen mode
                if (this.Location.X < Screen.PrimaryScreen.Bounds.Width && this.Location.X > 0)
                {
                    // A left edge inside the primary screen's width, other than at 0, uses the
                    // working area of the form's own screen. For example, X 100 with a primary
                    // width of 1920 takes this branch, while X 2000 or X 0 takes the other one,
                    // which moves that screen's working area to 0,0.
                    this.MaximizedBounds = Screen.FromHandle(this.Handle).WorkingArea;
                }
                else
                {
                    Rectangle recForm = Screen.FromControl(this).WorkingArea;
                    this.MaximizedBounds = new Rectangle(0, 0, recForm.Width, recForm.Height);
                }

                this.WindowState = FormWindowState.Maximized;
                // After maximizing, MinimumSize equals the maximized size, so the form cannot be
                // resized smaller while it stays maximized.
                this.MinimumSize = new Size(this.Size.Width, this.Size.Height);

                mainToolTipController.SetToolTip(btnMax, MultiLanguageUtil.m_ResourceManager.GetString("text_restore_window_size"));
                if (bIsJalbeTra)
                {
                    btnMax.SetBackImage = CMUC.Properties.Resources.window_max_icon_bc;
                }
                else
                {
                    btnMax.SetBackImage = CMUC.Properties.Resources.window_max_icon1;
                }

                if (DisplayCheckBox)
                {
                    SetCheckBoxView(false);
                }
            }
        }
        #region  Navibar 안의 Color

        /// <summary>
        /// Group captions are drawn in the grey 102,102,102.
        /// </summary>
        private void navBarControl1_CustomDrawGroupCaption(object sender, CustomDrawNavBarElementEventArgs e)
        {
            e.Appearance.ForeColor = Color.FromArgb(102, 102, 102);
        }


        #endregion  Navibar 안의 Color

        private void FrmMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textEdit_today_MouseLeave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                LOG.Error("textEdit_today_MouseLeave Exception", ex);
            }

            // Leaving the field sets no border and a transparent background. Entering the field or
            // pressing the mouse on it sets a simple border and a white background.
            textEdit_today.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            textEdit_today.BackColor = System.Drawing.Color.Transparent;

        }

        private void textEdit_today_MouseEnter(object sender, EventArgs e)
        {
            textEdit_today.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEdit_today.BackColor = System.Drawing.Color.White;
        }

        private void textEdit_today_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            textEdit_today.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEdit_today.BackColor = System.Drawing.Color.White;
        }

        //IDialPad 
        /// <summary>
        /// IDialpad Create
        /// </summary>
        public void btnKeypad_Click(object sender, EventArgs e)
        {
            // The dial pad is created once, at the keypad button's screen position, and kept after
            // that. Later clicks only toggle its visibility and update the button image.
            if (frmiDial == null)
            {
                btnKeypad.SetBackImage = CMUC.Properties.Resources.keypad_pressed;
                frmiDial = new FrmIDialpad(this, btnKeypad.PointToScreen(Point.Empty).X, btnKeypad.PointToScreen(Point.Empty).Y, IsCallServiceSIP);
                frmiDial.TopMost = true;
                frmiDial.TopMost = false;
                frmiDial.Show();

            }
            else
            {
                try
                {
                    frmiDial.Visible = !frmiDial.Visible;
                    // FrmMain_LocationChanged is called with a null sender and null args after
                    // each toggle.
                    FrmMain_LocationChanged(null, null);
                    btnKeypad_ImageChange(frmiDial.Visible);
                }
                catch (Exception ex)
                {
                    LOG.Error("btnKeypad_Click Exception", ex);
                }

            }
        }
        /// <summary>
        /// IDialPad ON Keypad Change To Image
        /// </summary>
        private void btnKeypad_ImageChange(bool isVisible)
        {
            // The pressed image is shown while the pad is visible and the plain keypad image
            // otherwise. Refresh repaints the button immediately.
            if (isVisible)
            {
                btnKeypad.SetBackImage = CMUC.Properties.Resources.keypad_pressed;

            }
            else
            {
                btnKeypad.SetBackImage = CMUC.Properties.Resources.keypad;
            }

            btnKeypad.Refresh();

        }

        public void CloseFormDialPad()
        {
            // Does nothing if the dial pad was never created. Otherwise the pad is hidden, not
            // disposed, so btnKeypad_Click can show it again.
            if (frmiDial != null)
            {
                frmiDial.Visible = false;
                btnKeypad_ImageChange(frmiDial.Visible);
            }
        }
        #region Tree Color
        private void uctree_public_CustomDrawColumnHeader(object sender, CustomDrawColumnHeaderEventArgs e)
        {
            e.Appearance.BackColor = Color.White;
        }
        #endregion 

        #region TopButtompBorderColor
        /// <summary>
        /// Draws the right, left and bottom edges of the bottom menu panel in BorderColor and
        /// leaves the top edge open. The -1 offsets keep each line inside the client area.
        /// </summary>
        private void pnButtomMenu_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(BorderColor, 1f))
            {
                e.Graphics.DrawLine(p, pnButtomMenu.Width - 1, 0, pnButtomMenu.Width - 1, pnButtomMenu.Height - 1);
                e.Graphics.DrawLine(p, 0, pnButtomMenu.Height - 1, 0, 0);
                e.Graphics.DrawLine(p, 0, pnButtomMenu.Height - 1, pnButtomMenu.Width, pnButtomMenu.Height - 1);
            }
        }

        /// <summary>
        /// Only the right edge is drawn for this panel, and panelControl2 is drawn the same way.
        /// </summary>
        private void panel6_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(BorderColor, 1f))
            {
                e.Graphics.DrawLine(p, panel6.Width - 1, 0, panel6.Width - 1, panel6.Height);
            }

        }
        #endregion

        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(BorderColor, 1f))
            {
                e.Graphics.DrawLine(p, panelControl2.Width - 1, 0, panelControl2.Width - 1, panelControl2.Height);
            }
        }

        #region Buttom Button Enable

        /// <summary>
        /// Enables or disables the menu, minimize, maximize and close buttons together.
        /// </summary>
        private void EnableTopButtom(bool bFlag)
        {
            btnMenu.Enabled = bFlag;
            btnMini.Enabled = bFlag;
            btnMax.Enabled = bFlag;
            btnClose.Enabled = bFlag;

        }
        #endregion Buttom Button Enable


        private void organizer_tab_TabIndexChanged(object sender, EventArgs e)
        {
            TabPage page = (sender as TabControl).SelectedTab;

        }

        #region Current Status Changes
        /// <summary>
        /// A left click opens the presence menu at offset 0,15 from the combo box.
        /// </summary>
        private void cboBoxEdit_Presence_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                contMenuIMPresence.Show(cboBoxEdit_Presence, 0, 15);
            }
        }

        private void contMenuIMPresenceItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Each menu item's Tag holds its index as text. A Tag that is not a number throws
                // FormatException.
                int iMenuIndex = Convert.ToInt32((sender as ToolStripMenuItem).Tag.ToString());

                switch (iMenuIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        changedPresenceByUser = true;
                        // Indexes 0 to 6 map to IM presence codes 2 to 8, so index 3 becomes "5".
                        // Nothing is sent when the code already equals PRESENCE_IM.
                        string strChangedIM = string.Format("{0}", iMenuIndex + 2);
                        if (m_cmucUser_info.PRESENCE_IM.Equals(strChangedIM)) return;
                        UpdateMyIMPresenceMenuChecked(iMenuIndex);
                        // The request resends the current extension, media id, user id, device
                        // type, and call and video presence, and changes only the IM code.
                        this.RequestPresenceSet(m_cmucUser_info.EXTENTION_ID, string.Format("{0}", m_cmucUser_info.EXTENTION_MEDIA_ID), m_cmucUser_info.USER_ID, m_cmucUser_info.DEVICE_TYPE, strChangedIM, m_cmucUser_info.PRESENCE_CALL, m_cmucUser_info.PRESENCE_VIDEO);
                        break;
                    // Index 7 has no case and does nothing. Index 8 logs out and index 9 closes.
                    case 8:
                        tsmiLogOut_Click(sender, e);
                        break;
                    case 9:
                        tsmiClose_Click(sender, e);
                        break;
                }
            }
        }

        #endregion Current Status Changes

        //Grid Column(string) Max length ReStrict Display
        private void advBGViPostitMy_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The cell shows only the first line of a multi-line Description, with each tab
            // replaced by two spaces, and the full text goes into the column tooltip. The
            // LastChatMessage and Content handlers below do the same.
            if (e.Column.FieldName == "Description")
            {
                string[] strArray = e.DisplayText.Split('\n');
                e.Column.ToolTip = e.DisplayText.Replace("\t", "  ");
                e.DisplayText = strArray[0].Replace("\t", "  ");
            }

        }

        //Grid Column(string) Max length ReStrict Display
        private void advBGVchatHistory_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "LastChatMessage")
            {
                string[] strArray = e.DisplayText.Split('\n');
                e.Column.ToolTip = e.DisplayText.Replace("\t", "  ");
                e.DisplayText = strArray[0].Replace("\t", "  ");
            }
        }

        //Grid Column(string) Max length ReStrict Display
        private void advBandedGridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Content")
            {
                string[] strArray = e.DisplayText.Split('\n');
                e.Column.ToolTip = e.DisplayText.Replace("\t", "  ");
                e.DisplayText = strArray[0].Replace("\t", "  ");
            }
        }

        /// <summary>
        /// Owner-draws a menu item with an image and a title. Positions come from
        /// toolStripMenuItem1.Bounds: the image goes at X+14, Y-8 and the title at X+28, Y-10.
        /// </summary>
        private void SetToolStripMenuItem(object sender, PaintEventArgs e, string strTitle, Image iImage)
        {
            ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
            SolidBrush drawBrush = new SolidBrush(toolStripMenuItem.ForeColor);
            SolidBrush drawBackBrush = new SolidBrush(toolStripMenuItem.BackColor);
            Font drawFont = toolStripMenuItem.Font;

            Point point_menu = new Point();
            Rectangle rectangle = toolStripMenuItem1.Bounds;

            // The item's Text is cleared so that only the title drawn below appears.
            toolStripMenuItem.Text = "";

            rectangle.X = toolStripMenuItem1.Bounds.X;
            rectangle.Y = toolStripMenuItem1.Bounds.Y;
            e.Graphics.DrawImage(iImage, rectangle.X + 14, (rectangle.Y - 8), iImage.Width, iImage.Height);
            point_menu.X = rectangle.X + 28;
            point_menu.Y = rectangle.Y - 10;
            e.Graphics.DrawString(strTitle, drawFont, drawBrush, point_menu);

        }
    }
    #endregion
}
