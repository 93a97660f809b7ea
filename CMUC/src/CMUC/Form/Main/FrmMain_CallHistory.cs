/*
 * Keeps the phone call history list of the main form in step with a call-history web service.
 * RequestCallHistory fetches the list for the signed-in user on a background response callback.
 * The callback either wipes the local history or hands the entries to CallHistoryAddHandler, which
 * re-runs itself on the UI thread. That handler merges the entries into the MA_CALLHISTORY table
 * of m_dsMaster, uses CallHistoryFileUserInfo to match each number to a user or address-book
 * entry, trims the table and asks for a redraw. Changes to MA_CALLHISTORY are done inside a lock
 * on that table, and a busy flag stops a second merge from starting while one is running.
 */
using System;
using System.IO;
using System.Net;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Collections.Generic;

using nexusXMPP;
using CMUC.DefineClass.INI;
using CMUC.DefineClass.Userinfo;
using CMUC.Class;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using CMUC.Class.DB;
using System.Resources;
using CMUC.Model;

namespace CMUC.Form.Main
{
    #region CallHistory
    public partial class FrmMain : BaseForm
    {
        /// <summary>
        /// Paint handler that draws a light gray separator line along the bottom edge of each
        /// visible row of an advanced banded grid. The last visible row gets no line. The handler
        /// does nothing when the main view or its view info is not of the banded type.
        /// </summary>
        void gridControl_Paint(object sender, PaintEventArgs e)
        {
            GridControl grid = sender as GridControl;
            AdvBandedGridView view = grid.MainView as AdvBandedGridView;
            if (view == null) return;
            AdvBandedGridViewInfo viewInfo = view.GetViewInfo() as AdvBandedGridViewInfo;
            if (viewInfo == null) return;

            // Moves the line one pixel up from the bottom edge and one pixel in from the right
            // edge, so it stays inside the row bounds.
            int linePadding = 1;
            Pen customer = new Pen(Color.LightGray);

            Point p = Point.Empty;
            Point p2 = Point.Empty;

            for (int i = 0; i < viewInfo.RowsInfo.Count; i++)
            {
                // Returning here at the last index means the loop only draws lines for rows 0
                // through Count-2.
                if (i == viewInfo.RowsInfo.Count - 1)
                {
                    return;
                }

                // Example: a row with Left 0, Right 200 and Bottom 30 gets a line from (0,29) to
                // (199,29).
                p = new Point(viewInfo.RowsInfo[i].Bounds.Left, viewInfo.RowsInfo[i].Bounds.Bottom - linePadding);
                p2 = new Point(viewInfo.RowsInfo[i].Bounds.Right - linePadding, viewInfo.RowsInfo[i].Bounds.Bottom - linePadding);

                e.Graphics.DrawLine(customer, p, p2);
            }
        }

        /// <summary>
        /// Fills the ref outputs with a display name, name initial, "organizer/position" text,
        /// thumbnail and closed-number flag for one call party. It uses the user id when one is
        /// given and otherwise matches the phone number. Outputs that no branch reaches keep the
        /// caller's values. tmpUserId receives the resolved id text, and the caller uses it as a
        /// cache key. Any exception is dumped and leaves the outputs partly filled.
        /// </summary>
        private void CallHistoryFileUserInfo(string userId, string otherParty, ref string tmpUserId, ref string userName, ref string userName_Hangle_Initial, ref string organizerPosition, ref Image thumbNailURI_Image, ref string closedTelephone, DataRow[] userDataRows = null)
        {
            DateTime st = DateTime.Now;
            try
            {
                string strUserIdAndUserDivision = string.Empty;
                // The id is escaped as an XMPP node before the emptiness check, so the result of
                // that escaping decides which lookup runs.
                userId = nexusXMPP.nexusJid.nexusEscapeNode(userId);
                if (string.IsNullOrEmpty(userId))
                {
                    // With no user id, the party's number is resolved through the master data set.
                    // The result is used below as "id|division" text.
                    strUserIdAndUserDivision = UriUtility.GetUUIDFromUserDN(otherParty, m_dsMaster);
                }
                else
                {
                    strUserIdAndUserDivision = userId;
                }
                // tmpUserId gets the resolved text even when it is blank. When the match below
                // comes from the phone-number join, tmpUserId stays blank and the caller does not
                // cache the result.
                tmpUserId = strUserIdAndUserDivision;

                string strWheres = "";
                string[] strUserInfo = null;
                if (!String.IsNullOrWhiteSpace(strUserIdAndUserDivision))
                {
                    // Index 0 is the key and index 1 the division. The division is compared with
                    // "public" and "private" further down.
                    strUserInfo = strUserIdAndUserDivision.Split('|');
                }
                else
                {
                    // Fallback when nothing resolved: joins extensions to users on User_Id so one
                    // number can be compared with IP phone, mobile and both direct-line columns.
                    var rows = from row1 in m_dsMaster.Tables["MA_EXTENSION"].AsEnumerable()
                               join row2 in m_dsMaster.Tables["MA_USERS"].AsEnumerable() on row1.Field<string>("User_Id") equals row2.Field<string>("User_Id")
                               select new
                               {
                                   row1,
                                   row2
                               };
                    var userIds = from b in rows
                                  where (b.row1.Field<string>("Ipphone_Num") == otherParty || b.row1.Field<string>("Mpphone_Num") == otherParty || b.row1.Field<string>("Ldphone_Num") == otherParty || b.row2.Field<string>("Ldphone_Num") == otherParty)
                                  select b.row1.Field<string>("User_Id");
                    if (userIds != null)
                    {
                        // The loop keeps overwriting strWheres, so if several users share the
                        // number, the last match in enumeration order wins.
                        foreach (string str in userIds)
                            strWheres = str;
                    }
                    // No user owns the number, so all outputs keep their incoming values.
                    if (String.IsNullOrWhiteSpace(strWheres)) return;
                }

                DataRow row = null;
                // Without userDataRows, row stays null and the address-book branch below is used.
                if (userDataRows != null)
                {
                    // The lookup matches only users whose User_Enable is "1".
                    string whereStrgin = String.IsNullOrWhiteSpace(strWheres) ? strUserInfo[0] : strWheres;
                    row = (from r in userDataRows
                           where r.Field<string>("User_Id") == whereStrgin && r.Field<string>("User_Enable") == "1"
                           select r).FirstOrDefault<DataRow>();
                }

                if (row != null)
                {
                    userName = row["User_Name"].ToString();
                    userName_Hangle_Initial = row["User_Name_Hangle_Initial"].ToString();
                    organizerPosition = row["User_OrganizerName"].ToString();
                    // A blank ClosedTelephone becomes "N". The caller only hides the number when
                    // the value is exactly "Y".
                    closedTelephone = (string.IsNullOrEmpty(row["ClosedTelephone"].ToString())) ? "N" : row["ClosedTelephone"].ToString();

                    string strProfileClassposition = string.Empty;
                    // A server config flag chooses whether the class or the position column is
                    // shown after the organizer name.
                    if (iniControl.g_ServerinfoConfig_911)
                    {
                        strProfileClassposition = row["User_Class"].ToString();
                    }
                    else
                    {
                        strProfileClassposition = row["User_Position"].ToString();
                    }

                    // The suffix is added only when an organizer name exists. Example: "Sales"
                    // plus "Manager" gives "Sales/Manager", while an empty organizer leaves
                    // organizerPosition empty.
                    if (!String.IsNullOrEmpty(row["User_OrganizerName"].ToString()))
                    {
                        organizerPosition = organizerPosition + "/" + strProfileClassposition;
                    }
                    // The image key is the same id used for the user match: the joined User_Id
                    // when present, otherwise the first split part.
                    thumbNailURI_Image = ImageLoading("organizer", row["ThumbNailURI"].ToString(), String.IsNullOrWhiteSpace(strWheres) ? strUserInfo[0] : strWheres);
                }
                else
                {
                    // No enabled user row matched, so the division part chooses which address-book
                    // table to search. Any other division value leaves the outputs untouched.
                    string strKey = strUserInfo[0];
                    if (strUserInfo[1].ToString() == "public")
                    {
                        // Single quotes in the key are doubled so the value stays a literal inside
                        // the DataTable.Select filter.
                        DataRow[] rows = m_dsMaster.Tables["ucAddressBookType_Public"].Select(string.Format("Key = '{0}'", strKey.Replace("'", "''")));
                        if (rows.Length > 0)
                        {
                            userName = rows[0]["Name"].ToString();
                            userName_Hangle_Initial = rows[0]["User_Name_Hangle_Initial"].ToString();
                            organizerPosition = rows[0]["OrganizerName"].ToString();
                            if (!String.IsNullOrEmpty(rows[0]["Position"].ToString()))
                                organizerPosition = organizerPosition + "/" + rows[0]["Position"].ToString();
                            thumbNailURI_Image = ImageLoading("public", rows[0]["ThumbNailURI"].ToString(), "");
                        }
                    }
                    else if (strUserInfo[1].ToString() == "private")
                    {
                        DataRow[] rows = m_dsMaster.Tables["ucAddressBookType_Private"].Select(string.Format("Key = '{0}'", strKey.Replace("'", "''")));
                        if (rows.Length > 0)
                        {
                            userName = rows[0]["Name"].ToString();
                            userName_Hangle_Initial = rows[0]["User_Name_Hangle_Initial"].ToString();
                            organizerPosition = rows[0]["OrganizerName"].ToString();
                            if (!String.IsNullOrEmpty(rows[0]["Position"].ToString()))
                                organizerPosition = organizerPosition + "/" + rows[0]["Position"].ToString();
                            thumbNailURI_Image = ImageLoading("private", rows[0]["ThumbNailURI"].ToString(), "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures stop the lookup but are not rethrown, so the caller still builds its
                // row from whatever was set.
                dorroTra.ExceptionLog.Dump(ex, "CallHistoryFileUserInfo");
            }
        }

        private void FocuseCallHIstory()
        {
        }

        public void SetCallHistoryCountText()
        {
            // Text changes must run on the UI thread. BeginInvoke queues the update and does not
            // wait for it.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((Action)(SetCallHistoryCountText));
            }
            else
            {
                // Each tab caption is a localized label followed by the total row count of that
                // tab's grids in parentheses, for example a label followed by "(12)".
                xTabAllTypeCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("all") + "(" + GetnavBarCallHistoryAllCount(navBarControlAllTypeCallHistory) + ")";
                xTabMissedCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_missed_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlMissedCallHistory) + ")";
                xTabInboundCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_inbound_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlInboundCallHistory) + ")";
                xTabOutboundCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_outbound_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlOutboundCallHistory) + ")";
                xTabRejectionCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_rejection_call") + "(" + GetnavBarCallHistoryAllCount(navBarControlCallRejectionHistory) + ")";
                xTabAllSms.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_all_message") + "(" + GetnavBarCallHistoryAllCount(navBarControlSms) + ")";

                FocuseCallHIstory();
            }
        }

        /// <summary>
        /// Sums the current row counts of the grids held by every group of the given nav bar. Each
        /// group's container must have a GridControl as its first child control, because the result
        /// of the cast is used without a check.
        /// </summary>
        public int GetnavBarCallHistoryAllCount(NavbarControlUCE navbarControlTemp)
        {
            int intCount = 0;
            GridControl gridControlTemp;
            foreach (NavBarGroup navBarGroup in navbarControlTemp.Groups)
            {
                // RowCount comes from the grid's main view, so it reflects the rows that view
                // currently shows.
                gridControlTemp = navBarGroup.ControlContainer.Controls[0] as GridControl;
                intCount += gridControlTemp.MainView.RowCount;
            }
            return intCount;
        }

        /// <summary>
        /// Shows or hides the five call-type list panels together. The SMS list is not affected.
        /// </summary>
        public void SetCallHistoryListPanelsVisible(bool visible)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has applied the visibility.
                this.Invoke(new Action<bool>(SetCallHistoryListPanelsVisible), visible);
            }
            else
            {
                panelControlAllTypeCallHistory.Visible = visible;
                panelControlMissedCallHistory.Visible = visible;
                panelControlInboundCallHistory.Visible = visible;
                panelControlOutboundCallHistory.Visible = visible;
                panelControlRejectionCallHistory.Visible = visible;
            }
        }

        void RequestCallHistory(bool bAllDelete)
        {
            HttpWebRequest request = null;
            try
            {
                // With no service URL configured, no request is made and the lists stay visible
                // with whatever local data they already hold.
                if (String.IsNullOrWhiteSpace(Services.Impl.UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl))
                {
                    SetCallHistoryListPanelsVisible(true);
                }
                else
                {
                    // The lists are hidden before the asynchronous request starts. Nothing in this
                    // method shows them again.
                    SetCallHistoryListPanelsVisible(false);

                    string requestUrl = Services.Impl.UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl + "/0/" + nexusXMPP.nexusJid.nexusUnescapeNode(m_cmucUser_info.USER_ID);
                    LOG.Info("requestUrl -- " + requestUrl);
                    request = HttpWebRequest.Create(requestUrl) as HttpWebRequest;
                    // The callback runs on a thread-pool thread when the response arrives. It
                    // receives the request object through AsyncState because the request is passed
                    // as the state argument.
                    request.BeginGetResponse((r) =>
                    {
                        HttpWebRequest _request = r.AsyncState as HttpWebRequest;
                        HttpWebResponse _response = null;
                        try
                        {
                            _response = _request.EndGetResponse(r) as HttpWebResponse;
                            using (StreamReader sr = new StreamReader(_response.GetResponseStream()))
                            {
                                string strJson = sr.ReadToEnd();
                                // The JSON body is turned into the list-like model whose Count,
                                // indexer and Reverse are used below.
                                var callHistoryInfomations = Newtonsoft.Json.JsonConvert.DeserializeObject<CMUC.Model.CallHistoryInfomations>(strJson);

                                // In delete-all mode the server's entries are ignored and every
                                // local row is dropped. This runs on the callback thread, not the
                                // UI thread.
                                if (bAllDelete)
                                {
                                    PhoneCallTabNonVisibleDB(DateTime.Now, true);
                                }
                                else
                                {
                                    // Only the first entry is logged, and only when the list is
                                    // not empty, so indexing [0] is safe here.
                                    if (callHistoryInfomations.Count != 0)
                                        LOG.Info("RequestCallHistory() Count = " + callHistoryInfomations.Count + " / ConnectId = " + callHistoryInfomations[0].ConnectId.ToString() + " / CaseNo = " + callHistoryInfomations[0].CaseNo.ToString() + " / CallHistoryType = " + callHistoryInfomations[0].CallHistoryType.ToString() + " / CallTime = " + callHistoryInfomations[0].CallTime.ToString() + " / CallGroundDivision = " + callHistoryInfomations[0].CallGroundDivision.ToString() + " / CallStartTime = " + callHistoryInfomations[0].CallStartTime.ToString() + " / CallEndTime = " + callHistoryInfomations[0].CallEndTime.ToString() + " / DeleteYN = " + callHistoryInfomations[0].DeleteYN.ToString() + " / Sequence = " + callHistoryInfomations[0].Sequence.ToString() + " / TalkTime = " + callHistoryInfomations[0].TalkTime.ToString() + " / TelNo = " + callHistoryInfomations[0].TelNo.ToString() + " / UserId = " + callHistoryInfomations[0].UserId.ToString() + " / ServerName = " + callHistoryInfomations[0].ServerName.ToString());
                                    CallHistoryAddHandler(callHistoryInfomations, bAllDelete);
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            LOG.Error("RequestCallHistory Exception", ex);
                        }
                        finally
                        {
                            // Runs on success or failure, so the response is closed and the
                            // request aborted even if parsing or merging throws.
                            if (_response != null)
                                _response.Close();
                            if (_request != null)
                                _request.Abort();
                        }
                    }, request);
                }
            }
            catch (Exception ex)
            {
                LOG.Error("CallHistoryHttpRequest Exception", ex);
            }
            finally
            {
                // GC.GetTotalMemory(true) forces a collection before reporting. It runs as soon as
                // the request has been started, not after the response.
                long gcMem = GC.GetTotalMemory(true);
                LOG.Info("-------------------------------CallHistoryHttpRequest GetTotalMemory : " + gcMem);
            }
        }

        /// <summary>
        /// The call history deleted on the server: its rows up to deletedTime (all of them with
        /// allDelete) leave MA_CALLHISTORY and the lists are drawn again.
        /// </summary>
        private void PhoneCallTabNonVisibleDB(DateTime deletedTime, bool allDelete)
        {
            // The lock on the table object is the same one CallHistoryAddHandler takes, so a
            // delete and a merge cannot change the rows at the same time.
            lock (m_dsMaster.Tables["MA_CALLHISTORY"])
            {
                foreach (DataRow callRow in m_dsMaster.Tables["MA_CALLHISTORY"].Select())
                {
                    DateTime callTime;
                    // Rows whose Timestamp is missing or not parseable are kept unless allDelete
                    // is set. The comparison is inclusive, so a row stamped exactly at deletedTime
                    // is removed.
                    if (allDelete || (DateTime.TryParse(callRow.Field<string>("Timestamp"), out callTime) && callTime <= deletedTime))
                        callRow.Delete();
                }
                // Delete only marks the rows. AcceptChanges then physically removes them from the
                // table.
                m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
            }
            // The redraw is called outside the lock.
            ContentsRedraw_ForPhoneCall();
        }

        /// <summary>
        /// Merges one batch of server entries into MA_CALLHISTORY on the UI thread. Matching rows
        /// are kept, new rows are added at the top, the table is capped at a configured size and a
        /// redraw follows. A call that arrives while a merge is in progress is dropped, not queued.
        /// </summary>
        private void CallHistoryAddHandler(CMUC.Model.CallHistoryInfomations callHistoryInfomations, bool bAllDelete)
        {
            if (this.InvokeRequired)
            {
                // Re-enters on the UI thread without blocking the response callback that called
                // it.
                this.BeginInvoke(new Action<CMUC.Model.CallHistoryInfomations, bool>(CallHistoryAddHandler), callHistoryInfomations, bAllDelete);
            }
            else
            {
                ResourceManager resourceManager = new ResourceManager("CMUC.MultiLanguage.MultiLanguage", Assembly.GetExecutingAssembly());

                // The UI culture of the current thread follows the language chosen in the profile
                // INI before any localized strings are read.
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(CMUC.DefineClass.INI.iniControl.get_iniProfileString("SELECT_LANGUAGE", "", "UI"));
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

                #region CallHistory
                // Guard against re-entry. The flag is cleared after the try/catch, so an exception
                // inside the merge does not leave it set.
                if (isNowProcessingCallHistoryAddHandler) return;
                isNowProcessingCallHistoryAddHandler = true;
                LOG.DebugFormat("CallHistoryAddHandler executed Start");
                DateTime st = DateTime.Now;

                try
                {
                    // The list is reversed because each row is inserted at index 0. Example:
                    // server order [A,B,C] becomes [C,B,A], and inserting C, then B, then A on top
                    // gives A,B,C from the top.
                    callHistoryInfomations.Reverse();

                    lock (m_dsMaster.Tables["MA_CALLHISTORY"])
                    {
                        // BeginLoadData turns off notifications, index upkeep and constraints
                        // during the bulk changes until EndLoadData runs.
                        m_dsMaster.Tables["MA_CALLHISTORY"].BeginLoadData();

                        // An empty server list or delete-all mode empties the table. The loop
                        // below then has nothing to add in the first case.
                        if (callHistoryInfomations.Count == 0 || bAllDelete)
                        {
                            m_dsMaster.Tables["MA_CALLHISTORY"].Rows.MemorySafeClear();
                            m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
                        }
                        else
                        {
                            // Select() returns rows in table order, so this is the bottom row of
                            // the list.
                            var lastRow = m_dsMaster.Tables["MA_CALLHISTORY"].Select().LastOrDefault<DataRow>();
                            if (lastRow != null)
                            {
                                string lastConnectId = lastRow["OtherConnectId"].ToString();
                                string lastSeq = lastRow["OtherSeq"].ToString();
                                // The local rows are thrown away and rebuilt from scratch in two
                                // cases. One is when the bottom row matches neither the ConnectId
                                // nor the Sequence of the server's first entry. The other is when
                                // the All tab's row count differs from the server count. Otherwise
                                // existing rows are kept and matched entry by entry below.
                                if ((!callHistoryInfomations[callHistoryInfomations.Count - 1].ConnectId.ToString().Equals(lastConnectId) && !callHistoryInfomations[callHistoryInfomations.Count - 1].Sequence.ToString().Equals(lastSeq)) || GetnavBarCallHistoryAllCount(navBarControlAllTypeCallHistory) != callHistoryInfomations.Count)
                                {
                                    m_dsMaster.Tables["MA_CALLHISTORY"].Rows.MemorySafeClear();
                                    LOG.Error(string.Format("CallHistoryAddHandler 둘다 틀림 {0}, {1}, {2}, {3}, {4}, {5}", callHistoryInfomations[0].ConnectId.ToString(), lastConnectId, callHistoryInfomations[0].Sequence.ToString(), lastSeq,
                                                            GetnavBarCallHistoryAllCount(navBarControlAllTypeCallHistory), callHistoryInfomations.Count));
                                }
                            }
                        }

                        // The user rows are read once per batch and passed to every lookup, so the
                        // enabled-user match does not hit the table each time.
                        DataRow[] userDataRows = m_dsMaster.Tables["MA_USERS"].Select();
                        // Per-batch cache of resolved parties. Each list holds, in this order:
                        // name, initial, organizer/position, image and closed-number flag. Later
                        // entries for the same id reuse it instead of calling the lookup again.
                        Dictionary<string, List<object>> userInfo = new Dictionary<string, List<object>>();

                        for (int i = 0; i < callHistoryInfomations.Count; i++)
                        {
                            try
                            {
                                DataRow firstCallHistoryOther = null;
                                try
                                {
                                    // First throws when nothing matches, and the catch turns that
                                    // into null. A match needs both ConnectId and Sequence to be
                                    // equal as strings.
                                    firstCallHistoryOther = m_dsMaster.Tables["MA_CALLHISTORY"].AsEnumerable().First<DataRow>(row => row.Field<string>("OtherConnectId") == callHistoryInfomations[i].ConnectId.ToString() && row.Field<string>("OtherSeq") == callHistoryInfomations[i].Sequence.ToString());
                                }
                                catch (Exception)
                                {
                                    firstCallHistoryOther = null;
                                }

                                // An entry already in the table only has its DeleteFlag reset to
                                // "0". No new row is built for it.
                                if (firstCallHistoryOther != null)
                                {
                                    firstCallHistoryOther["DeleteFlag"] = "0";
                                    firstCallHistoryOther.AcceptChanges();
                                    continue;
                                }

                                // The new row is not attached to the table until InsertAt. If the
                                // loop continues or throws before then, the row is simply
                                // discarded.
                                DataRow newRow = m_dsMaster.Tables["MA_CALLHISTORY"].NewRow();

                                newRow["OtherConnectId"] = callHistoryInfomations[i].ConnectId;
                                newRow["OtherSeq"] = callHistoryInfomations[i].Sequence;
                                newRow["OtherParty"] = callHistoryInfomations[i].TelNo;
                                newRow["OtherUserId"] = callHistoryInfomations[i].UserId;
                                newRow["DeleteFlag"] = "0";
                                string userName = "";
                                string userName_Hangle_Initial = "";
                                string organizerPosition = "";
                                string closedTelephone = "";
                                Image thumbNailURI_Image = null;
                                List<object> objectList = new List<object>();
                                string newUserId = string.Empty;
                                // Conference entries, compared case-insensitively, skip the party
                                // lookup. Their name therefore stays empty and they get the "not
                                // found" label below.
                                if (!callHistoryInfomations[i].TelNo.Equals("Conference", StringComparison.CurrentCultureIgnoreCase) && !callHistoryInfomations[i].TelNo.Equals("Video Conference", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // The cache is checked only with the server's UserId. Entries
                                    // cached under a resolved id are hit only if a later entry
                                    // carries that same text as its UserId.
                                    if (!String.IsNullOrEmpty(callHistoryInfomations[i].UserId) && userInfo.ContainsKey(callHistoryInfomations[i].UserId))
                                    {
                                        userName = userInfo[callHistoryInfomations[i].UserId][0].ToString();
                                        userName_Hangle_Initial = userInfo[callHistoryInfomations[i].UserId][1].ToString();
                                        organizerPosition = userInfo[callHistoryInfomations[i].UserId][2].ToString();
                                        thumbNailURI_Image = (Image)userInfo[callHistoryInfomations[i].UserId][3];
                                        closedTelephone = userInfo[callHistoryInfomations[i].UserId][4].ToString();
                                    }
                                    else
                                    {
                                        // newUserId receives the resolved "id|division" text, or
                                        // stays empty when the match came from the phone-number
                                        // join.
                                        CallHistoryFileUserInfo(callHistoryInfomations[i].UserId
                                                                , callHistoryInfomations[i].TelNo
                                                                , ref newUserId
                                                                , ref userName
                                                                , ref userName_Hangle_Initial
                                                                , ref organizerPosition
                                                                , ref thumbNailURI_Image
                                                                , ref closedTelephone
                                                                , userDataRows);

                                        // Only parties with a resolved id are cached, and the
                                        // first result for a key is never overwritten.
                                        if (!String.IsNullOrEmpty(newUserId))
                                        {
                                            if (!userInfo.ContainsKey(newUserId))
                                            {
                                                objectList.Add(userName);
                                                objectList.Add(userName_Hangle_Initial);
                                                objectList.Add(organizerPosition);
                                                objectList.Add(thumbNailURI_Image);
                                                objectList.Add(closedTelephone);

                                                // The cache key is the server UserId when there is
                                                // one. Otherwise it is the id resolved from the
                                                // number.
                                                if (String.IsNullOrEmpty(callHistoryInfomations[i].UserId))
                                                {
                                                    userInfo.Add(newUserId, objectList);
                                                }
                                                else
                                                {
                                                    userInfo.Add(callHistoryInfomations[i].UserId, objectList);
                                                }
                                            }
                                        }
                                    }
                                }

                                // For entries without a server UserId, the resolved id fills
                                // OtherUserId, so a row can still be tied to a user or
                                // address-book entry.
                                if (String.IsNullOrEmpty(callHistoryInfomations[i].UserId))
                                {
                                    newRow["OtherUserId"] = newUserId;
                                }

                                // A party marked "Y" has the number replaced by a localized
                                // hidden-number label. The row still keeps the looked-up name.
                                if (closedTelephone.Equals("Y"))
                                {
                                    newRow["OtherParty"] = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_hidden");
                                }

                                // An empty name means no lookup succeeded, or the entry was a
                                // conference, so a localized "not found" text is shown instead.
                                if (String.IsNullOrEmpty(userName))
                                {
                                    newRow["OtherUserName"] = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_call_history_not_found");
                                }
                                else
                                {
                                    string strDivision = string.Empty;
                                    // With this config flag on, the text after the first '/' of
                                    // organizerPosition follows the name. Example: "Sales/Manager"
                                    // gives the name plus " Manager". With no '/', only the name
                                    // is shown.
                                    if (iniControl.g_ServerinfoConfig_904)
                                    {
                                        string[] sp = organizerPosition.Split('/');
                                        if (sp.Length > 1)
                                            newRow["OtherUserName"] = userName + " " + sp[1];
                                        else
                                            newRow["OtherUserName"] = userName;
                                    }
                                    else
                                        newRow["OtherUserName"] = userName;
                                }

                                if (String.IsNullOrEmpty(userName_Hangle_Initial))
                                    newRow["OtherUser_Name_Hangle_Initial"] = "";
                                else
                                    newRow["OtherUser_Name_Hangle_Initial"] = userName_Hangle_Initial;

                                newRow["OtherOrganizer_Position"] = organizerPosition;

                                // Rows with no resolved thumbnail get a copy of the default chat
                                // picture.
                                if (thumbNailURI_Image == null)
                                    newRow["ThumbNailURI_Image"] = Properties.Resources.chat_pic.Clone();
                                else
                                    newRow["ThumbNailURI_Image"] = thumbNailURI_Image;

                                // The type sets both a fixed Korean label and the matching icon.
                                switch (callHistoryInfomations[i].CallHistoryType)
                                {
                                    case CMUC.Model.CallHistoryInfo.CallHistoryTypes.Incoming:
                                        newRow["CallType"] = "수신";
                                        newRow["CallType_Image"] = Properties.Resources.ib_call.Clone();
                                        break;
                                    case CMUC.Model.CallHistoryInfo.CallHistoryTypes.Outgoing:
                                        newRow["CallType"] = "발신";
                                        newRow["CallType_Image"] = Properties.Resources.ob_call.Clone();
                                        break;
                                    case CMUC.Model.CallHistoryInfo.CallHistoryTypes.Miss:
                                        newRow["CallType"] = "부재중";
                                        newRow["CallType_Image"] = Properties.Resources.missed_call.Clone();
                                        break;
                                    case CMUC.Model.CallHistoryInfo.CallHistoryTypes.Rejection:
                                        newRow["CallType"] = "거절";
                                        newRow["CallType_Image"] = Properties.Resources.dnd_call.Clone();
                                        break;
                                    // Unknown call types skip the entry entirely. The new row is
                                    // never inserted and is not counted toward the cap.
                                    default:
                                        continue;
                                }

                                // TalkTime and CallTime get two trailing spaces each.
                                newRow["TalkTime"] = callHistoryInfomations[i].TalkTime + "  ";

                                if (callHistoryInfomations[i].CallTime.HasValue)
                                {
                                    // The round trip through "yyyy-MM-dd HH:mm:ss" drops the
                                    // sub-second part before formatting.
                                    string date = callHistoryInfomations[i].CallTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                                    DateTime dt = DateTime.Parse(date);

                                    // The date is compared with today as a formatted date string,
                                    // so any call earlier today shows the localized "today" text.
                                    // Other days use the localized date pattern.
                                    if (DateTime.Now.ToString("yyyy-MM-dd").Equals(dt.ToString("yyyy-MM-dd")))
                                    {
                                        newRow["CallDate"] = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_today");
                                    }
                                    else
                                    {
                                        newRow["CallDate"] = dt.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(strMultiLanguage));
                                    }

                                    newRow["CallTime"] = dt.ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + "  ";

                                    // Timestamp keeps the fixed yyyy-MM-dd HH:mm:ss layout that
                                    // PhoneCallTabNonVisibleDB parses. When CallTime is null,
                                    // Timestamp stays empty and only a delete-all removes that
                                    // row.
                                    newRow["Timestamp"] = callHistoryInfomations[i].CallTime.Value.ToString("yyyy-MM-dd HH:mm:ss", new System.Globalization.CultureInfo(strMultiLanguage));
                                }

                                // Insertion at index 0 puts every new row above the existing ones.
                                m_dsMaster.Tables["MA_CALLHISTORY"].Rows.InsertAt(newRow, 0);
                            }
                            catch (Exception ex)
                            {
                                // A failure on one entry is logged and the loop moves on to the
                                // next entry.
                                LOG.Fatal("CallHistoryAddHandler.InsertAt Exception", ex);
                            }
                        }

                        // Commits the inserted rows and the DeleteFlag edits so the table holds no
                        // pending changes.
                        m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();

                        // Removes the row at the cap index until the count reaches the cap, so the
                        // bottom rows go. Example: a cap of 100 with 103 rows removes index 100
                        // three times and keeps rows 0–99.
                        while (m_dsMaster.Tables["MA_CALLHISTORY"].Rows.Count > iniControl.g_ServerinfoConfig_320)
                        {
                            m_dsMaster.Tables["MA_CALLHISTORY"].Rows.RemoveAt(iniControl.g_ServerinfoConfig_320);
                        }

                        // Ends the bulk load, turning notifications and constraints back on before
                        // the redraw.
                        m_dsMaster.Tables["MA_CALLHISTORY"].EndLoadData();

                        FocuseCallHIstory();

                        ContentsRedraw_ForPhoneCall();
                    }
                }
                catch (Exception ex)
                {
                    LOG.Fatal("CallHistoryAddHandler Exception", ex);
                }
                // Measures the time from the start of the merge for the debug log. A call dropped
                // by the guard logs nothing.
                TimeSpan span = DateTime.Now - st;
                LOG.DebugFormat("CallHistoryAddHandler executed. span=[{0}]", span);
                isNowProcessingCallHistoryAddHandler = false;
                #endregion CallHistory
            }
        }

        /// <summary>
        /// Sends the given delete URL synchronously on the calling thread. It returns true only
        /// when the response body contains "SUCCESS".
        /// </summary>
        private bool DeleteCallHistory(string callHistoryDeleteRequestUrl)
        {
            try
            {
                LOG.Info("DeleteCallHistory callHistoryDeleteRequestUrl=" + callHistoryDeleteRequestUrl);
                HttpWebRequest request = HttpWebRequest.Create(callHistoryDeleteRequestUrl) as HttpWebRequest;
                // GetResponse blocks until the server answers. HTTP error statuses surface as
                // exceptions and end up in the catch below.
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;

                using (StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
                {
                    string strResponse = sr.ReadToEnd();
                    LOG.Info("DeleteCallHistory response=" + strResponse);
                    // Success is a substring match, so any body containing "SUCCESS" anywhere
                    // counts as success.
                    bool bResult = strResponse.Contains("SUCCESS");
                    if (!bResult)
                    {
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_call_history_delete_error"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions return false after logging, without the message box that a
                // non-success response shows.
                LOG.Fatal("DeleteCallHistory Exception", ex);
                return false;
            }
        }
    }
    #endregion CallHistory
}
