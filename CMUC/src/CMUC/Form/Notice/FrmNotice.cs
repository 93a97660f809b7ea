/*
 * Shows a paged, searchable list of notices fetched over HTTP and lets the user read them and mark
 * them read on the server. NoticeHttpRequest builds a GET for the current page and optional search
 * text and starts it asynchronously. NoticeHttpResponseCallback reads the XML reply on a worker
 * thread and hands it to NoticeAddHandler on the UI thread. That handler refills tableNotice,
 * which is bound to the grid, updates the page label and arrows, and shows the first notice.
 * Opening an unread notice by click, focus change, first load or NoticeSync sends a read-flag GET
 * and sets the row's IsReaded to "true" locally; the static isCallingHttpRequest flag lets only
 * one list request run at a time across all instances.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Text;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Threading;
using CMUC.Form.Main;
using nexusXMPP;
using log4net;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Xml;
using CMUC.DefineClass.INI;
using CMUC.DefineClass;

namespace CMUC.Form.Notice
{
    public partial class FrmNotice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owning main form; supplies noticeURL, the date and text helpers used when loading rows,
        /// and the frmNotice reference cleared on close.
        /// </summary>
        private FrmMain m_mainFrm = null;
        public static ILog LOG = LogManager.GetLogger(typeof(FrmNotice));

        /// <summary>
        /// Grid data source; every column holds strings, so IsReaded is "true" or "false" and is
        /// read back with bool.Parse.
        /// </summary>
        private DataTable tableNotice = null;
        private string noticeUserId = "";
        /// <summary>
        /// Sent with every list request; the server's reply overwrites pagesize, and also pagenum
        /// when its total is above zero.
        /// </summary>
        private int noticePagesize = 0;
        private int noticePagenum = 0;
        /// <summary>
        /// noticeTotal is the server's notice count; totalCount is the page count derived from it
        /// and is the upper bound for the next-page arrow.
        /// </summary>
        private int noticeTotal = 0;
        private int totalCount = 0;

        /// <summary>
        /// Static and shared by all instances; NoticeHttpResponseCallback ends the response through
        /// this field, not through the async state.
        /// </summary>
        static HttpWebRequest noticeHttpWebRequest = null;
        static HttpWebRequest readNoticeHttpWebRequest = null;
        /// <summary>
        /// Set when a list request starts and cleared when its callback finishes; while true,
        /// NoticeHttpRequest returns without sending.
        /// </summary>
        public static bool isCallingHttpRequest = false;
        /// <summary>
        /// Stopped, disposed and nulled by NoticeHttpResponseCallback when it is non-null.
        /// </summary>
        public static System.Windows.Forms.Timer httpRequestTimer = null;
        /// <summary>
        /// Signature used to pass the raw reply string onto the UI thread.
        /// </summary>
        private delegate void NoticeAdd(string httpString);

        /// <summary>
        /// Replaces the designer fonts with the family named by the "font_language" resource at 9
        /// pt scaled by DpiFontSizeChange; UpdateUI calls it last, after InitializeComponent has
        /// created the controls.
        /// </summary>
        private void SetAllFontChange()
        {
            labelPageNum.Appearance.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));

            GridControlNotice.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GridControlNotice.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            advBandedViewNotice.Appearance.FocusedRow.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            advBandedViewNotice.Appearance.BandPanel.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            subject.AppearanceCell.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            subject.AppearanceHeader.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));

            datetime.AppearanceCell.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            datetime.AppearanceHeader.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));

            id.AppearanceCell.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));

            TextEdit_Notice_Search.Properties.Appearance.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));

            memoContents.Appearance.Text.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            gridBand4.AppearanceHeader.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
            gridBand5.AppearanceHeader.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.Appearance.Font = new System.Drawing.Font(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F));
        }
        /// <summary>
        /// Applies localized captions, the search prompt and the window title, then any
        /// customization, then fonts.
        /// </summary>
        private void UpdateUI()
        {
            label3.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_notice_server_not_response");
            TextEdit_Notice_Search.Properties.NullValuePrompt = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_after_input_searching_keyword");
            this.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice_title");

            gridBand4.Caption = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_title");
            subject.Caption = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_title");

            gridBand5.Caption = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_date");
            datetime.Caption = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_date");

            id.Caption = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_number");

            IsReaded.Caption = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice_readed");
           
            // An ini value of "1" under IsJalbeTra in section Customize switches icon and skin;
            // any other value, including the default "0", keeps the designer settings.
            bool isBCChk = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;
            if (isBCChk)
            {
                this.Icon =  CMUC.Properties.Resources.BC_Symbol_32x32;
                LookAndFeel.SkinName = "bravolia_tab";
                LookAndFeel.UseDefaultLookAndFeel = false;
            }

            SetAllFontChange();
        }

        /// <summary>
        /// Column names must match both the grid columns' FieldName values and the names
        /// NoticeAddHandler writes; "utctime" has no grid column and only steers date formatting.
        /// </summary>
        public FrmNotice()
        {
            InitializeComponent();
            UpdateUI();

            tableNotice = new DataTable();
            tableNotice.Columns.Add("id", typeof(string));
            tableNotice.Columns.Add("subject", typeof(string));
            tableNotice.Columns.Add("content", typeof(string));
            tableNotice.Columns.Add("datetime", typeof(string));
            tableNotice.Columns.Add("utctime", typeof(string));
            tableNotice.Columns.Add("IsReaded", typeof(string));
        }
        /// <summary>
        /// Chains to the parameterless constructor so the table exists first, then defaults to 12
        /// notices per page on page 1 for the first request made in Load.
        /// </summary>
        public FrmNotice(string userId, FrmMain argForm)
            : this()
        {
            this.Owner = argForm;
            this.m_mainFrm = argForm;

            if (noticePagesize == 0)
                noticePagesize = 12;
            if (noticePagenum == 0)
                noticePagenum = 1;

            this.noticeUserId = userId;
        }

        /// <summary>
        /// Clears the main form's reference to this instance so it no longer points at the closed
        /// form.
        /// </summary>
        private void FrmNotice_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_mainFrm.frmNotice = null;
        }

        /// <summary>
        /// The reply is applied through Invoke on the UI thread, which is busy in this handler
        /// until it returns, so the DataSource binding below is in place before rows arrive.
        /// </summary>
        private void FrmNotice_Load(object sender, EventArgs e)
        {
            GridControlNotice.Select();
            NoticeHttpRequest("");
           
            GridControlNotice.DataSource = tableNotice;
            memoContents.ShowCaretInReadOnly = false;
        }

        /// <summary>
        /// Applies one list reply to the view; it touches controls, so it must run on the UI
        /// thread.
        /// </summary>
        private void NoticeAddHandler(string httpString)
        {
            try
            {
                // From another thread the call is re-queued with BeginInvoke and returns at once;
                // NoticeHttpResponseCallback already arrives here through Invoke, so it goes
                // straight on.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new NoticeAdd(this.NoticeAddHandler), httpString);
                    return;
                }

                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(httpString.Trim());

                // The reply needs a document root with total, pagesize and pagenum children and
                // notice entries under list; without the root nothing changes, and a missing child
                // makes the indexer null and throws into the catch.
                XmlNodeList xnodeList = xdoc.SelectNodes("/document");
                if (xnodeList.Count == 0) return;

                // 공지사항 정보 저장
                noticeTotal = Convert.ToInt32(xnodeList[0]["total"].InnerText);
                // The server's page size replaces the local one, so the page count and later
                // requests use it; a pagesize of 0 with a nonzero total makes the division below
                // throw into the catch.
                noticePagesize = Convert.ToInt32(xnodeList[0]["pagesize"].InnerText);

                //paging!!
                if (noticeTotal == 0)
                {
                    // With no notices the message panel shows the main form's text and paging is
                    // hidden; the table is still cleared below, so a search with no hits empties
                    // the grid.
                    SetNoticeListPanelUnVisible(true);

                    label3.Text = m_mainFrm.m_msg_main_notice_0002;
                    labelPageNum.Visible = false;
                    peNoticeForward.Visible = false;
                    peNoticePrevious.Visible = false;
                }
                else
                {
                    labelPageNum.Visible = true;
                    peNoticeForward.Visible = true;
                    peNoticePrevious.Visible = true;
                    noticePagenum = Convert.ToInt32(xnodeList[0]["pagenum"].InnerText);

                    // Ceiling division: a total of 25 at pagesize 12 gives 25 / 12 = 2 with
                    // remainder 1, so 3 pages and the label reads "1/3" on page 1.
                    totalCount = noticeTotal / noticePagesize;
                    if (noticeTotal % noticePagesize > 0)
                        totalCount++;

                    labelPageNum.Text = noticePagenum + "/" + totalCount;

                    // peNoticeForward steps back one page, so it is hidden on page 1.
                    if (noticePagenum == 1)
                    {
                        peNoticeForward.Visible = false;
                    }
                    else if (1 < noticePagenum)
                    {
                        peNoticeForward.Visible = true;
                    }

                    // peNoticePrevious steps forward one page, so it is hidden on the last page;
                    // on page 3 of 3 only peNoticeForward shows.
                    if (noticePagenum >= totalCount)
                    {
                        peNoticePrevious.Visible = false;
                    }
                    else if (noticePagenum < totalCount)
                    {
                        peNoticePrevious.Visible = true;
                    }
                }

                // 공지사항 리스트 저장
                xnodeList = xdoc.SelectNodes("/document/list/notice");
                // BeginLoadData suspends notifications and constraints during the refill; Clear
                // drops the previous page's rows so only this reply's notices remain.
                tableNotice.BeginLoadData();
                tableNotice.Clear();
                int count = 0;
                string notice_id = "";

                foreach (XmlNode note in xnodeList)
                {
                    // The XPath already selects only notice elements, so this check passes for
                    // every node.
                    if (note.Name != "notice")
                    {
                        continue;
                    }
                    DataRow row = tableNotice.NewRow();
                    row["id"] = note["id"].InnerText;

                    string str = note["subject"].InnerText;
                    // The subject is shown with one leading space.
                    row["subject"] = " " + str;
                    // The literal text "&#13;" in content becomes CRLF; the same replacement runs
                    // again when the first notice is shown.
                    row["content"] = note["content"].InnerText.Replace("&#13;", "\r\n");
                    row["datetime"] = note["datetime"].InnerText;
                  
                    // utctime is optional and stored as "" when absent, which routes the date
                    // below to the server-datetime path.
                    if (note["utctime"] != null)
                    {
                        row["utctime"] = note["utctime"].InnerText;
                    }
                    else
                        row["utctime"] = "";

                    // Subject and content both pass through the main form's contentsReplaceString
                    // after the space and line-break handling above.
                    row["subject"] = m_mainFrm.contentsReplaceString(row["subject"].ToString());
                    row["content"] = m_mainFrm.contentsReplaceString(row["content"].ToString());

                    // The shown date comes from utctime through ToUCEDateTime2 when present,
                    // otherwise from datetime through ToUCEDateTime3; DateTime.Parse throws on
                    // unparseable text, which ends this handler in the catch.
                    if ((row["utctime"] != null) && !string.IsNullOrEmpty(row["utctime"].ToString()))
                    {
                        DateTime dtUTC = DateTime.Parse(row["utctime"].ToString());
                        row["datetime"] = m_mainFrm.ToUCEDateTime2(note["utctime"].InnerText);
                    }
                    else
                    {
                        DateTime dtServer = DateTime.Parse(row["datetime"].ToString());
                        row["datetime"] = m_mainFrm.ToUCEDateTime3(note["datetime"].InnerText);
                    }

                    // Only "Y" counts as read; any other value stores "false", and a missing read
                    // element throws.
                    string mark = note["read"].InnerText;
                    if (mark.Equals("Y"))
                    {
                        row["IsReaded"] = "true";
                    }
                    else
                        row["IsReaded"] = "false";

                    tableNotice.Rows.Add(row);

                    // Keeps the id of the first notice in document order so it can be shown once
                    // the table is filled.
                    if (count == 0)
                        notice_id = note["id"].InnerText;

                    count++;
                }
                tableNotice.EndLoadData();

                //load last contents.
                if (tableNotice.Rows.Count > 0)
                {
                    // Single quotes in the id are doubled for DataTable.Select filter syntax.
                    DataRow[] r = tableNotice.Select(string.Format("id = '{0}'", notice_id.Replace("'", "''")));

                    // Shows the first notice; if focusing row 0 raises FocusedRowChanged, that
                    // handler may mark the row read first, and then the check below sees "true"
                    // and sends no second flag.
                    memoContents.Document.Delete(memoContents.Document.Range);
                    memoContents.Document.InsertText(memoContents.Document.Range.Start, r[0]["content"].ToString().Replace("&#13;", "\r\n"));
                    advBandedViewNotice.FocusedRowHandle = 0;

                    bool IsReadedBool = bool.Parse(r[0]["IsReaded"].ToString());
                    if (!IsReadedBool)
                    {
                        // The read-flag path is the unescaped user node, the notice id and a
                        // trailing 0; the row is marked read locally right after the request
                        // starts, without waiting for the reply.
                        string noticeSenderJid = nexusXMPP.nexusJid.nexusUnescapeNode(noticeUserId);
                        string getRequestMessage = m_mainFrm.noticeURL + "/ucNoticeReadFlag/" + noticeSenderJid + "/" + notice_id + "/0";

                        // The read-flag request field is shared by every caller that marks a
                        // notice read. Each request is passed as the async state, so its callback
                        // ends that request even if a second mark overwrites the field.
                        readNoticeHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(getRequestMessage);

                        IAsyncResult asynchronousResult = readNoticeHttpWebRequest.BeginGetResponse(new AsyncCallback(ReadNoticeHttpResponseCallback), readNoticeHttpWebRequest);

                        r[0]["IsReaded"] = "true";
                        r[0].AcceptChanges();
                    }                    
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and the view keeps whatever state it reached.
                dorroTra.ExceptionLog.Dump(e, "NoticeAddHandler");
            }
        }
        /// <summary>
        /// True shows the message panel and hides the page label and arrows; false hides only the
        /// panel and leaves paging to NoticeAddHandler.
        /// </summary>
        private void SetNoticeListPanelUnVisible(bool isUnvisible)
        {
            panelControlNotice.Visible = isUnvisible;

            if (isUnvisible == true)
            {
                labelPageNum.Visible = false;
                peNoticeForward.Visible = false;
                peNoticePrevious.Visible = false;
            }
        }
        /// <summary>
        /// Starts an asynchronous fetch of page noticePagenum at noticePagesize; callers set
        /// noticePagenum first, and the result arrives later through NoticeHttpResponseCallback.
        /// </summary>
        public void NoticeHttpRequest(string strSearchText)
        {
            try
            {
                string getRequestMessage = string.Empty;

                // With no notice URL configured no request is made and the message panel is shown.
                if (m_mainFrm.noticeURL == "")
                {
                    SetNoticeListPanelUnVisible(true);
                    return;
                }

                // A call made while a request is outstanding returns without sending and is not
                // retried later.
                if (isCallingHttpRequest)
                    return;

                isCallingHttpRequest = true;

                SetNoticeListPanelUnVisible(false);

                // Search text is URL-encoded and appended only when non-empty; otherwise the
                // request is unfiltered.
                if (!string.IsNullOrEmpty(strSearchText))
                {
                    getRequestMessage = m_mainFrm.noticeURL + "/ucNoticeList?userid=" + noticeUserId + "&pagesize=" + noticePagesize + "&pagenum=" + noticePagenum + "&search=" + HttpUtility.UrlEncode(strSearchText);
                }
                else
                    getRequestMessage = m_mainFrm.noticeURL + "/ucNoticeList?userid=" + noticeUserId + "&pagesize=" + noticePagesize + "&pagenum=" + noticePagenum;

                noticeHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(getRequestMessage);

                // The form is passed as the async state so the static callback can reach this
                // instance.
                IAsyncResult asynchronousResult = noticeHttpWebRequest.BeginGetResponse(new AsyncCallback(NoticeHttpResponseCallback), this);
            }
            catch (Exception exception)
            {
                dorroTra.ExceptionLog.Dump(exception, "NoticeHttpRequest");
            }
        }

        /// <summary>
        /// Runs on a worker thread; reads the whole body as UTF-8, and Invoke blocks until
        /// NoticeAddHandler has finished before the response and stream are closed.
        /// </summary>
        private static void NoticeHttpResponseCallback(IAsyncResult asynchronousResult)
        {
            FrmNotice f;

            // End the operation.
            try
            {
                f = (FrmNotice)(asynchronousResult.AsyncState);

                HttpWebResponse httpWebResponse = (HttpWebResponse)noticeHttpWebRequest.EndGetResponse(asynchronousResult);
                FrmNotice.LOG.Debug("FrmNotice ReadNoticeHttpResponseCallback~~~~~~" + httpWebResponse.ResponseUri);
                Stream streamResponse = httpWebResponse.GetResponseStream();
                StreamReader streamRead = new StreamReader(streamResponse, Encoding.UTF8);

                NoticeAdd safeAdd = new NoticeAdd(f.NoticeAddHandler);
                f.Invoke(safeAdd, streamRead.ReadToEnd());

                // Close the stream object.
                asynchronousResult.AsyncWaitHandle.Close();
                httpWebResponse.Close();
                streamRead.Close();
                noticeHttpWebRequest.Abort();
            }
            catch (System.Net.WebException we)
            {
                // Failures are logged; the busy flag is still cleared by the block below.
                dorroTra.ExceptionLog.Dump(we, "NoticeHttpResponseCallback #1");
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "NoticeHttpResponseCallback #1");
            }
            
            // This block sits outside the first try so the busy flag is cleared even when the
            // first block failed with an exception.
            try
            {
                if (null != httpRequestTimer)
                {
                    httpRequestTimer.Stop();
                    httpRequestTimer.Dispose();
                    httpRequestTimer = null;
                }

                isCallingHttpRequest = false;
            }
            catch (System.Net.WebException we)
            {
                dorroTra.ExceptionLog.Dump(we, "NoticeHttpResponseCallback #2");
                LOG.Error("NoticeHttpResponseCallback", we);
            }
        }
        /// <summary>
        /// Steps back one page and reloads with the current search text; only a negative page is
        /// reset to 1, and NoticeAddHandler hides this button on page 1.
        /// </summary>
        private void peNoticeForward_Click(object sender, EventArgs e)
        {
            try
            {
                noticePagenum--;
                if (0 > noticePagenum)
                {
                    noticePagenum = 1;
                }

                if (String.IsNullOrEmpty(TextEdit_Notice_Search.Text))
                {
                    NoticeHttpRequest("");
                }
                else
                {
                    NoticeHttpRequest(TextEdit_Notice_Search.Text);
                }
            }
            catch (System.Exception ex)
            {
                LOG.Error("peNoticeForward_Click", ex);
            }
        }
        /// <summary>
        /// Steps forward one page, clamped to totalCount, and reloads with the current search text;
        /// on page 3 of 3 it stays at 3.
        /// </summary>
        private void peNoticePrevious_Click(object sender, EventArgs e)
        {
            try
            {
                noticePagenum++;
                if (noticePagenum > totalCount)
                {
                    noticePagenum = totalCount;
                }

                if (String.IsNullOrEmpty(TextEdit_Notice_Search.Text))
                {
                    NoticeHttpRequest("");
                }
                else
                {
                    NoticeHttpRequest(TextEdit_Notice_Search.Text);
                }
            }
            catch (System.Exception ex)
            {
                LOG.Error("peNoticePrevious_Click", ex);
            }
        }

        /// <summary>
        /// Shows the clicked row's content and marks it read if unread, by the same steps as
        /// advBandedViewNotice_FocusedRowChanged.
        /// </summary>
        private void GridViewNotice_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                AdvBandedGridView view = sender as AdvBandedGridView;

                // ToString on a null cell value throws and ends in the catch.
                string noticeContents = (view.GetRowCellValue(e.RowHandle, view.Columns["content"])).ToString();
                string noticeId = (view.GetRowCellValue(e.RowHandle, view.Columns["id"])).ToString();

                bool IsReaded = bool.Parse((view.GetRowCellValue(e.RowHandle, view.Columns["IsReaded"])).ToString());

                string noticeSenderJid = nexusXMPP.nexusJid.nexusUnescapeNode(noticeUserId);

                memoContents.Document.Delete(memoContents.Document.Range);
                memoContents.Document.InsertText(memoContents.Document.Range.Start, noticeContents);

                memoContents.Visible = true;

                if (IsReaded == false)
                {
                    // The row is marked read locally before the server flag is sent, and the reply
                    // is not awaited.
                    DataRow row = (sender as AdvBandedGridView).GetDataRow(e.RowHandle);
                    row["IsReaded"] = "true";
                    row.AcceptChanges();

                    string getRequestMessage = m_mainFrm.noticeURL + "/ucNoticeReadFlag/" + noticeSenderJid + "/" + noticeId + "/0";

                    readNoticeHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(getRequestMessage);

                    IAsyncResult asynchronousResult = readNoticeHttpWebRequest.BeginGetResponse(new AsyncCallback(ReadNoticeHttpResponseCallback), readNoticeHttpWebRequest);
                }
            }
            catch (System.Exception ex)
            {
                LOG.Error("GridViewNotice_RowCellClick", ex);
            }
        }
        /// <summary>
        /// Completes a read-flag request on a worker thread, taking the request from the async
        /// state, then asks the main form to refresh its notice list; only a WebException is caught
        /// here.
        /// </summary>
        private void ReadNoticeHttpResponseCallback(IAsyncResult asynchronousResult)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)asynchronousResult.AsyncState;
                HttpWebResponse httpWebResponse = (HttpWebResponse)request.EndGetResponse(asynchronousResult);
                FrmNotice.LOG.Debug("FrmNotice ReadNoticeHttpResponseCallback~~~~~~" + httpWebResponse.ResponseUri);
                asynchronousResult.AsyncWaitHandle.Close();
                httpWebResponse.Close();

                m_mainFrm.RequestNoticeList();
                // Nulls the shared field only if it still holds this request, so a newer request
                // stored meanwhile is kept.
                Interlocked.CompareExchange(ref readNoticeHttpWebRequest, null, request);
            }
            catch (System.Net.WebException we)
            {
                dorroTra.ExceptionLog.Dump(we, "ReadNoticeHttpResponseCallback");
            }
        }
        /// <summary>
        /// Draws row separators over the grid, whose own horizontal lines the designer turns off;
        /// exceptions are ignored.
        /// </summary>
        private void GridControlNotice_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GridControl grid = sender as GridControl;
                GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                gridControl_GridLine_bottom(view, e);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Draws a light gray line along the bottom pixel row of each visible row; the offset of 1
        /// keeps it inside the row bounds, and it returns early when view info or columns are
        /// missing.
        /// </summary>
        private void gridControl_GridLine_bottom(DevExpress.XtraGrid.Views.Grid.GridView gridView, PaintEventArgs e)
        {
            try
            {
                if (gridView == null)
                {
                    return;
                }
                GridViewInfo vi = gridView.GetViewInfo() as GridViewInfo;
                if (vi == null)
                {
                    return;
                }
                if (vi.ColumnsInfo == null)
                {
                    return;
                }
                if (gridView.Columns == null)
                {
                    return;
                }
                if (gridView.Columns.Count == 0)
                {
                    return;
                }
                GridColumnsInfo columnsInfo = vi.ColumnsInfo;
                int startIndex = (columnsInfo.Count - 1);
                int end = 1;
                Pen drawPen = new Pen(Color.LightGray, 1);
                Point p1 = Point.Empty;
                Point p2 = Point.Empty;

                foreach (GridRowInfo ri in vi.RowsInfo)
                {
                    p1 = new Point(ri.Bounds.Left, ri.Bounds.Bottom - end);
                    p2 = new Point(ri.Bounds.Right - end, ri.Bounds.Bottom - end);
                    e.Graphics.DrawLine(drawPen, p1, p2);
                }
            }
            catch (System.Exception ex)
            {
                LOG.Error("gridControl_GridLine_bottom", ex);
            }
        }

        /// <summary>
        /// The clear button shows only while the box holds text.
        /// </summary>
        private void TextEdit_Notice_Search_EditValueChanged(object sender, EventArgs e)
        {
            if (TextEdit_Notice_Search.Text.Length > 0)
            {
                btnNoticeSearchX.Visible = true;
            }
            else
            {
                btnNoticeSearchX.Visible = false;
            }
        }
        /// <summary>
        /// Clears the search, returns to page 1 and requests with the now-empty text, which reloads
        /// the full list.
        /// </summary>
        private void btnNoticeSearchX_Click(object sender, EventArgs e)
        {
            TextEdit_Notice_Search.EditValue = "";
            this.TextEdit_Notice_Search.Focus();
            noticePagenum = 1;
            NoticeHttpRequest(TextEdit_Notice_Search.Text);
        }
        /// <summary>
        /// Searching happens only on Enter, always from page 1; typing alone sends nothing.
        /// </summary>
        private void TextEdit_Notice_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                noticePagenum = 1;
                NoticeHttpRequest(TextEdit_Notice_Search.Text);
            }
        }

        /// <summary>
        /// Custom-draws only subject cells, other columns draw normally; unread rows get the
        /// note_new icon 7 px below the cell top, and the text starts the icon width plus 1 px to
        /// the right, 17 px for a 16 px icon.
        /// </summary>
        private void advBandedViewNotice_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            SolidBrush brush = new SolidBrush(e.Appearance.ForeColor);
            SolidBrush brushback = new SolidBrush(e.Appearance.BackColor);
            Font drawFont = e.Appearance.Font;
            try
            {
                if (e.Column.FieldName.Equals("subject"))
                {
                    // Set before the null check, so a cell with no data row gets no default
                    // drawing either.
                    e.Handled = true;

                    DataRow row = (sender as AdvBandedGridView).GetDataRow(e.RowHandle);
                    if (row == null)
                        return;

                    GridCellInfo info = e.Cell as GridCellInfo;

                    e.Graphics.FillRectangle(brushback, info.Bounds.X, info.Bounds.Y, info.Bounds.Width, info.Bounds.Height);

                    #region draw icon & text

                    bool bReaded = bool.Parse(row["IsReaded"] as string);
                    Rectangle r = e.Bounds;
                    Point topLeft = new Point();
                    topLeft.X = r.X;
                    topLeft.Y = r.Y;

                    if (bReaded == false)
                    {
                        e.Graphics.DrawImage(CMUC.Properties.Resources.note_new, r.X, r.Y + 7, CMUC.Properties.Resources.note_new.Width, CMUC.Properties.Resources.note_new.Height);
                        topLeft.X = r.X + CMUC.Properties.Resources.note_new.Width + 1;
                        topLeft.Y = r.Y;
                    }

                    r.X = topLeft.X;
                    r.Y = topLeft.Y;

                    e.Cache.DrawString(row["subject"] as string, drawFont, brush, r, e.Appearance.GetStringFormat());

                    #endregion draw icon & text
                }
            }
            catch (Exception ex)
            {
                LOG.Error("advBandedViewNotice_CustomDrawCell exception", ex);
            }
            finally 
            {
                // Both brushes are created per cell and disposed here; the font belongs to the
                // appearance and is not disposed.
                brush.Dispose();
                brushback.Dispose();
            }
        }

        /// <summary>
        /// Shows the focused row's content and marks it read if unread, covering keyboard and
        /// code-driven focus moves; nothing happens while the grid is empty.
        /// </summary>
        private void advBandedViewNotice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                AdvBandedGridView view = sender as AdvBandedGridView;

                if (view.DataRowCount > 0)
                {
                    string noticeContents = (view.GetRowCellValue(e.FocusedRowHandle, view.Columns["content"])).ToString();
                    string noticeId = (view.GetRowCellValue(e.FocusedRowHandle, view.Columns["id"])).ToString();

                    bool IsReaded = bool.Parse((view.GetRowCellValue(e.FocusedRowHandle, view.Columns["IsReaded"])).ToString());

                    string noticeSenderJid = nexusXMPP.nexusJid.nexusUnescapeNode(noticeUserId);

                    memoContents.Document.Delete(memoContents.Document.Range);
                    memoContents.Document.InsertText(memoContents.Document.Range.Start, noticeContents);

                    memoContents.Visible = true;

                    if (IsReaded == false)
                    {
                        DataRow row = (sender as AdvBandedGridView).GetDataRow(e.FocusedRowHandle);
                        row["IsReaded"] = "true";
                        row.AcceptChanges();

                        string getRequestMessage = m_mainFrm.noticeURL + "/ucNoticeReadFlag/" + noticeSenderJid + "/" + noticeId + "/0";

                        readNoticeHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(getRequestMessage);

                        IAsyncResult asynchronousResult = readNoticeHttpWebRequest.BeginGetResponse(new AsyncCallback(ReadNoticeHttpResponseCallback), readNoticeHttpWebRequest);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LOG.Error("GridViewNotice_RowCellClick", ex);
            }
        } // advBandedViewNotice_FocusedRowChanged

        #region For PopUp

        /// <summary>
        /// Marks a notice read on the server and locally, but only if it is in the loaded page and
        /// unread; empty or absent ids are ignored.
        /// </summary>
        public void NoticeSync(string strNoticeId)
        {
            if (string.IsNullOrEmpty(strNoticeId))
                return;

            DataRow[] r = tableNotice.Select(string.Format("id = '{0}'", strNoticeId.Replace("'", "''")));
            if (r.Length == 0)
                return;

            bool IsReadedBool = bool.Parse(r[0]["IsReaded"].ToString());
            if (!IsReadedBool)
            {
                string noticeSenderJid = nexusXMPP.nexusJid.nexusUnescapeNode(noticeUserId);
                string getRequestMessage = m_mainFrm.noticeURL + "/ucNoticeReadFlag/" + noticeSenderJid + "/" + strNoticeId + "/0";

                readNoticeHttpWebRequest = (HttpWebRequest)HttpWebRequest.Create(getRequestMessage);

                IAsyncResult asynchronousResult = readNoticeHttpWebRequest.BeginGetResponse(new AsyncCallback(ReadNoticeHttpResponseCallback), readNoticeHttpWebRequest);

                r[0]["IsReaded"] = "true";
                r[0].AcceptChanges();
            }            
        }
        #endregion For PopUp

        #region Mouse Symbols
        /// <summary>
        /// Tracks the row under the mouse for hover shading; Int32.MinValue means no row, and the
        /// cursor stays Default either way.
        /// </summary>
        private void advBandedViewNotice_MouseMove(object sender, MouseEventArgs e)
        {
            AdvBandedGridView view = sender as AdvBandedGridView;
            BandedGridHitInfo hInfo = (sender as AdvBandedGridView).CalcHitInfo(new Point(e.X, e.Y));

            if (hInfo.InRowCell)
                HotTrackRow_Chat = hInfo.RowHandle;
            else
                HotTrackRow_Chat = Int32.MinValue;

            if (hInfo.HitTest == GridHitTest.RowCell && hInfo.Column != null)
            {
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shades the hovered row light gray; RowCellStyle runs when the setter of HotTrackRow_Chat
        /// refreshes that row.
        /// </summary>
        private void advBandedViewNotice_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle == HotTrackRow_Chat)
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
        }

        /// <summary>
        /// Clears hover shading when the mouse leaves the grid.
        /// </summary>
        private void advBandedViewNotice_MouseLeave(object sender, EventArgs e)
        {
            HotTrackRow_Chat = Int32.MinValue;
        }
        #endregion

        /// <summary>
        /// Row handle of the hovered row, or Int32.MinValue for none.
        /// </summary>
        int hotTrackRow = Int32.MinValue;

        /// <summary>
        /// The setter ignores an unchanged value, otherwise refreshes the old row and the new one
        /// so the shading moves off one and onto the other.
        /// </summary>
        private int HotTrackRow_Chat
        {
            get { return hotTrackRow; }
            set
            {
                if (hotTrackRow == value) return;
                int rowIndex = hotTrackRow;
                hotTrackRow = value;
                advBandedViewNotice.RefreshRow(rowIndex);
                advBandedViewNotice.RefreshRow(hotTrackRow);
            }
        }
    }
}
