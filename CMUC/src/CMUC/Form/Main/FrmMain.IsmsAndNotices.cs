/*
 * Handles server events and responses for iSMS messages, notices, web notices, task counts, read
 * flags and chat, and applies them to the main form's state. Each handler taking (object source,
 * UCEventArgs args) queues its args.eventor payload onto the form's UI thread with BeginInvoke.
 * There, a matching _Thread method branches on MessageType ("ResponseMessage" or "EventMessage")
 * and, for iSMS, on Verb. The handlers share the DataSet m_dsMaster (tables MA_iSMS and
 * MA_NOTICELIST), the user option INI file, the tray icon and the notification popups. iSMS event
 * changes and read flags end with a RequestiSMSCount call, and ReceiveiSMSCount_Thread passes each
 * count response to checkUnreadMessageiSMS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows.Forms;

using dorroTra;
using ProtocolTest.protocol;
using CMUC.Class.Common;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.DefineClass.Userinfo;
using CMUC.Form.Common;
using CMUC.Form.Conference;
using CMUC.Form.Notice;
using CMUC.Form.Task;
using CMUC.Properties;

using log4net;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NAudio.Wave;
using OpenCvSharp;


namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {
        #region delegate
        /// <summary>
        /// Applies one iSMS payload. For a "ResponseMessage", a post result can show an error
        /// dialog, and a get result stores a page of messages and may request the next page. For an
        /// "EventMessage", new, updated or deleted messages are stored, the tray icon and popups
        /// are updated, and then the count is requested again.
        /// </summary>
        private void ReceiveIsms_Thread(object obj)
        {
            // A payload of another type throws InvalidCastException here, and the outer catch logs
            // it.
            ReceiveIsms ev = (ReceiveIsms)obj;

            try
            {
                switch (ev.MessageType)
                {
                    case "ResponseMessage":
                        switch (ev.Verb)
                        {
                            case "post":
                                // Any reply code other than "0" means the post failed. Example:
                                // ReplyCode "3" with one item whose Cause is "CALLREJECT" shows
                                // the call-rejection text followed by "ErrorCode : 3". If ISMSInfo
                                // is null, the general send-failure dialog is shown instead.
                                if (ev.Reply.ReplyCode != "0")
                                {
                                    var isCallReject = ev.ISMSInfo != null && ev.ISMSInfo.Any(ISMS => ISMS.Cause == "CALLREJECT");

                                    if (isCallReject)
                                    {
                                        MessageBox.Show(
                                            MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_call_rejection_msg_sent") + "ErrorCode : " + ev.Reply.ReplyCode,
                                            MultiLanguageUtil.m_ResourceManager.GetString("text_error_call_reject_message"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                                    }
                                    else
                                    {
                                        MessageBox.Show(
                                            MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_msg_sent") + "ErrorCode : " + ev.Reply.ReplyCode,
                                            MultiLanguageUtil.m_ResourceManager.GetString("text_eroor_sending_isms"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                                    }
                                }
                                break;
                            case "get":
                                // A get reply is only stored when it succeeded and carries items.
                                // Otherwise it is ignored and no further page is requested.
                                if (ev.Reply.ReplyCode == "0" && ev.ISMSInfo != null)
                                {
                                    if (SaveISMS(ev))
                                    {
                                        // Both counts are compared as strings. Example:
                                        // TotalDataCount 20 and CurrentCount 20 mean this batch is
                                        // complete. Until they match, the list is not redrawn and
                                        // no next page is requested.
                                        if (ev.Reply.Option.TotalDataCount.ToString().Equals(ev.Reply.Option.CurrentCount.ToString()))
                                        {
                                            // 메시지 획득 모두 완료한 시점
                                            LOG.DebugFormat("lastISMS.MoreData.More=[{0}] UUID=[{1}]",
                                                            lastISMS.MoreData.More,
                                                            lastISMS.ISMSInfo[lastISMS.ISMSInfo.Count() - 1].UUID.ToString());

                                            // Paging continues from the UUID of the last item in
                                            // lastISMS, with the page size taken from
                                            // Commons.m_iSMSRequestCount and option "2". This
                                            // repeats while the server sets MoreData.More.
                                            if (lastISMS != null && lastISMS.MoreData.More)
                                                RequestIsmsGet(Commons.m_iSMSRequestCount.ToString(), lastISMS.ISMSInfo[lastISMS.ISMSInfo.Count() - 1].UUID.ToString(), "2");

                                            // The list is redrawn once per completed batch,
                                            // whether or not another page was just requested.
                                            ContentsRedraw_ForSMS1();
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "EventMessage":
                        // Returning here also skips the RequestiSMSCount call at the end of this
                        // case, so an event with no items leaves the count untouched.
                        if (ev.ISMSInfo == null)
                            return;

                        switch (ev.Verb)
                        {
                            case "post":

                                // The tray icon is switched on only for unread items ("0") sent by
                                // other users. The user's own posts never light it.
                                if (ev.ISMSInfo.Any(ISMS => ISMS.UserId != m_cmucUser_info.USER_ID
                                                         && ISMS.IsReaded == "0"))
                                {
                                    UpdateNotifyTrayIcon(true);
                                }
                                // Items are stored before any popup is shown, so a form opened
                                // below can find the message by UUID. The return value is ignored
                                // here, unlike in the get path.
                                SaveISMS(ev);

                                //-- lngNoti에 값이 있으면 통지 보여줌
                                foreach (var needNotifyIsms in ev.ISMSInfo.Where(ISMSInfo => m_cmucUser_info.USER_ID != ISMSInfo.UserId
                                                                                          && ISMSInfo.IsReaded == "0"))
                                {
                                    string strMsg = needNotifyIsms.Description;

                                    // A message with no text but with attachments is announced
                                    // with a localized attachment label instead of an empty body.
                                    if (String.IsNullOrWhiteSpace(needNotifyIsms.Description)
                                     && needNotifyIsms.Files.Length > 0)
                                        strMsg = MultiLanguageUtil.m_ResourceManager.GetString("text_attachFile_isms");

                                    // A call-reject item plays its own sound and shows a notifier
                                    // whose popup setting comes from the NOTI/chkNotiPopUpView
                                    // option. The continue skips both the auto-opened form and the
                                    // general Notify call below.
                                    if (needNotifyIsms.Cause == "CALLREJECT")
                                    {
                                        soundService.PlayNewEvent(1);

                                        var callRejectNotifier = new LibNCB_Notifier.Notifier(LibNCB_Notifier.CUBETYPE.s);
                                        callRejectNotifier.show(iniControl.get_userOptionString
                                                               ("NOTI", "chkNotiPopUpView", "false", userOptionINI_path),
                                                               LibNCB_Notifier.MSGTYPE.nomal,
                                                               MultiLanguageUtil.m_ResourceManager.GetString("text_storage_isms"),
                                                               contentsReplaceString(string.Format("{0}\r\n{1}",
                                                                                                   needNotifyIsms.UserName,
                                                                                                   strMsg)),
                                                               false);
                                        continue;
                                    }

                                    var notifyConfigs = new Dictionary<string, string>();
                                    notifyConfigs.Add("chkNotiSms2", iniControl.get_userOptionString("NOTI", "chkNotiSms2", "false", userOptionINI_path));

                                    // A message window opens automatically only when the
                                    // NOTI/chkNotiSms2 option is "true" and fewer than 50 iSMS
                                    // forms are open. Example: with 50 forms already open, further
                                    // messages only produce the notification.
                                    if (notifyConfigs.ContainsKey("chkNotiSms2")
                                        && notifyConfigs["chkNotiSms2"] == "true"
                                        && m_iSmsFormList.Count() < 50)
                                    {
                                        CreateISmsForm(null, null,
                                                       needNotifyIsms.UUID,
                                                       true);
                                    }

                                    // The general notification is keyed by "chkNotiSms" and shows
                                    // the sender name and the text on two lines. Its click action
                                    // does nothing.
                                    Notify("chkNotiSms",
                                           MultiLanguageUtil.m_ResourceManager.GetString("text_storage_isms"),
                                           contentsReplaceString(string.Format("{0}\r\n{1}",
                                                                               needNotifyIsms.UserName,
                                                                               strMsg)), () =>
                                     {
                                     }, false);
                                }
                                // The list is redrawn once after all items are processed, not once
                                // per item.
                                ContentsRedraw_ForSMS1();
                                break;
                            case "put":
                                UpdateISMS(ev);

                                // The tray icon is turned off when every MA_iSMS row from other
                                // users has IsReaded true. All returns true on an empty set, so
                                // with no such rows the icon is also cleared.
                                if (m_dsMaster.Tables["MA_iSMS"].AsEnumerable().Where(D => D.Field<string>("Master_UserId") != m_cmucUser_info.USER_ID).All(D => D.Field<bool>("IsReaded")))
                                    UpdateNotifyTrayIcon(false);
                                break;
                            case "delete":
                                // After rows are deleted, the same other-user read check decides
                                // whether the tray icon goes off, and then the list is redrawn.
                                DeleteISMS(ev);

                                if (m_dsMaster.Tables["MA_iSMS"].AsEnumerable().Where(D => D.Field<string>("Master_UserId") != m_cmucUser_info.USER_ID).All(D => D.Field<bool>("IsReaded")))
                                    UpdateNotifyTrayIcon(false);

                                ContentsRedraw_ForSMS1();
                                break;
                            default:
                                break;
                        }

                        // Each item-bearing event, whatever its verb, requests the iSMS count
                        // bounded by the date strings "0000-00-00" and "9999-99-99", which span
                        // every real date.
                        RequestiSMSCount("0000-00-00", "9999-99-99");
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so a bad payload ends this handler without
                // reaching the caller.
                LOG.ErrorFormat("ReceiveIsms_Thread Exception", e.Message);
            }
        }

        private void ReceiveNotice(object source, UCEventArgs args)
        {
            // BeginInvoke queues the call on the form's UI thread and returns at once, so the
            // network-side event is not blocked by UI work.
            BeginInvoke(new nxCMUCdelegate(ReceiveNotice_Thread), new object[] { args.eventor });
        }

        private void ReceiveWebNotice(object source, UCEventArgs args)
        {
            // Queues the web notice payload to the UI thread in the same non-blocking way.
            BeginInvoke(new nxCMUCdelegate(ReceiveWebNotice_Thread), new object[] { args.eventor });
        }

        private void ReceiveNoticeSync(object source, dorroTra.UCEventArgs args)
        {
            // Queues the notice sync payload to the UI thread in the same non-blocking way.
            BeginInvoke(new nxCMUCdelegate(ReceiveNoticeSync_Thread), new object[] { args.eventor });
        }

        /// <summary>
        /// Notice 동기화
        /// </summary>
        /// <param name="obj"></param>
        private void ReceiveNoticeSync_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveNoticeSync ev = (dorroTra.ReceiveNoticeSync)obj;
                // Only "EventMessage" payloads are acted on. Any other message type is ignored.
                switch (ev.MessageType)
                {
                    case "EventMessage":
                        //공지사항 새글 갯수 요청
                        noticeService.RequestNewNoticeCount((newNoticeCount, ex) =>
                        {
                            // The callback stores the new-notice count in the user option INI
                            // under NewImg/NOTICE_NEW_COUNT and then shows it in the bottom bar.
                            // The ex argument is not examined.
                            iniControl.set_userOptionString("NewImg", "NOTICE_NEW_COUNT", newNoticeCount.ToString(), userOptionINI_path);

                            this.SetMainBottomNoticeText(newNoticeCount);
                        });

                        // The notice window is told which notice changed only while it is open.
                        if (frmNotice != null)
                        {
                            frmNotice.NoticeSync(ev.NoticeSync.strNoticeId);
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                LOG.ErrorFormat("ReceiveNoticeSync_Thread Exception", e.Message);
            }
        }

        private void ReceiveWebNotice_Thread(object obj)
        {
            try
            {
                // A payload of another type throws here, and the catch below logs it.
                dorroTra.ReceiveWebNotice ev = (dorroTra.ReceiveWebNotice)obj;

                switch (ev.MessageType)
                {
                    case "EventMessage":
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(ev.WebNotice.strTitle);
                        sb.AppendLine(ev.WebNotice.strDesc);

                        // Only the title reaches the popup. It is keyed by "chkNotiNotice", with a
                        // fixed caption and an empty click action.
                        Notify("chkNotiNotice", "새편지함",
                            ev.WebNotice.strTitle,
                            () =>
                            {
                            }, true);
                        break;
                }
            }
            catch (Exception e)
            {
                LOG.ErrorFormat("ReceiveWebNotice_Thread Exception", e.Message);
            }
        }

        /// <summary>
        /// Sets the task tab image to one of eight resources, chosen by whether the tab is
        /// selected, whether the alternate icon set is active, and whether the count is above zero.
        /// Example: count "3" on an unselected tab with the normal set draws "3" onto
        /// tab_icon3_new.
        /// </summary>
        private void ReceiveTaskCount_Thread(dorroTra.ReceiveTaskCount ev)
        {
            try
            {
                // The Customize option IsJalbeTra set to "1" selects the alternate "_bc" icon set
                // for the task tab.
                bool bc = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";

                switch (ev.MessageType)
                {
                    case "ResponseMessage":
                        if (main_tab.SelectedTabPage == xTabiPostit)
                        {
                            // int.Parse throws on a non-numeric count. The catch below logs it,
                            // and the image keeps its previous value.
                            if (int.Parse(ev.TaskCount.taskCount) > 0)
                            {
                                if (bc)
                                    xTabiPostit.Image = CMUC.Class.Lib.TextInImage.MakeTextInImage(Resources.tab_icon3_click_new_bc, ev.TaskCount.taskCount);
                                else
                                    xTabiPostit.Image = CMUC.Class.Lib.TextInImage.MakeTextInImage(Resources.tab_icon3_click_new, ev.TaskCount.taskCount);
                            }
                            else
                            {
                                if (bc)
                                    xTabiPostit.Image = Resources.tab_icon3_click_bc;
                                else
                                    xTabiPostit.Image = Resources.tab_icon3_click;
                            }
                        }
                        else
                        {
                            if (int.Parse(ev.TaskCount.taskCount) > 0)
                            {
                                if (bc)
                                    xTabiPostit.Image = CMUC.Class.Lib.TextInImage.MakeTextInImage(Resources.tab_icon3_new_bc, ev.TaskCount.taskCount);
                                else
                                    xTabiPostit.Image = CMUC.Class.Lib.TextInImage.MakeTextInImage(Resources.tab_icon3_new, ev.TaskCount.taskCount);
                            }
                            else
                            {
                                if (bc)
                                    xTabiPostit.Image = Resources.tab_icon3_bc;
                                else
                                    xTabiPostit.Image = Resources.tab_icon3;
                            }
                        }
                        // Refresh repaints the tab so the new image shows at once.
                        xTabiPostit.Refresh();
                        break;
                }
            }
            catch (Exception e)
            {
                LOG.ErrorFormat("ReceiveTaskCount_Thread Exception", e.Message);
            }
        }

        /// <summary>
        /// Notice events arrive in the iSMS payload type. Each item raises a popup, and unseen
        /// items are added to MA_NOTICELIST. The list is cut to five rows, the new-notice count is
        /// requested, and the open notice window reloads.
        /// </summary>
        private void ReceiveNotice_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveIsms ev = (dorroTra.ReceiveIsms)obj;
                switch (ev.MessageType)
                {
                    case "EventMessage":
                        //공지사항 Event일 경우
                        //내역 출력 데이터 갱신
                        if (ev.ISMSInfo == null)
                            return;

                        // BeginLoadData suspends notifications and index maintenance during the
                        // bulk change. The finally block makes sure EndLoadData runs even if a
                        // step fails.
                        m_dsMaster.Tables["MA_NOTICELIST"].BeginLoadData();
                        try
                        {
                            foreach (var imsInfo in ev.ISMSInfo)
                            {
                                //새로운 공지사항 알림
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine(imsInfo.Title);
                                sb.AppendLine(imsInfo.Description);
                                // Clicking this popup opens the notice list through the same
                                // handler as the bottom notice label.
                                Notify("chkNotiNotice",
                                       MultiLanguageUtil.m_ResourceManager.GetString("text_notice_title"),
                                       imsInfo.Title,
                                       () =>
                                {
                                    lblNotice_Click(this, EventArgs.Empty);
                                }, false);

                                // Notices already present by NoticeId are not added twice,
                                // although their popup is still shown.
                                DataRow dr = m_dsMaster.Tables["MA_NOTICELIST"].AsEnumerable()
                                    .FirstOrDefault(D => D.Field<string>("NoticeId") == imsInfo.UUID);
                                if (dr == null)
                                {
                                    DataRow drNew = m_dsMaster.Tables["MA_NOTICELIST"].NewRow();
                                    drNew["NoticeId"] = imsInfo.UUID;
                                    drNew["Subject"] = imsInfo.Title;
                                    drNew["Contents"] = imsInfo.Description;
                                    drNew["Datetime"] = imsInfo.tzDateTime;
                                    drNew["IsReaded"] = imsInfo.IsReaded;
                                    // New notices go in at index 0 so the newest appear first.
                                    m_dsMaster.Tables["MA_NOTICELIST"].Rows.InsertAt(drNew, 0);
                                    m_dsMaster.Tables["MA_NOTICELIST"].AcceptChanges();
                                }
                            }

                            DataRow[] drs = m_dsMaster.Tables["MA_NOTICELIST"].Select();
                            // Only the first five rows are kept. Example: with 7 rows, indices 5
                            // and 6 are marked deleted.
                            if (drs.Length > 5)
                            {
                                for (int i = 5; drs.Length > i; i++)
                                {
                                    drs[i].Delete();
                                }
                            }
                            // AcceptChanges turns the rows marked deleted into real removals.
                            m_dsMaster.Tables["MA_NOTICELIST"].AcceptChanges();
                        }
                        catch (Exception e)
                        {
                            LOG.Fatal("ReceiveNotice_Thread Exception", e);
                        }
                        finally
                        {
                            m_dsMaster.Tables["MA_NOTICELIST"].EndLoadData();
                        }

                        //공지사항 새글 갯수 요청
                        noticeService.RequestNewNoticeCount((newNoticeCount, ex) =>
                        {
                            // Same count handling as in the notice sync handler: the count is
                            // stored in the INI and then shown in the bottom bar.
                            iniControl.set_userOptionString("NewImg", "NOTICE_NEW_COUNT", newNoticeCount.ToString(), userOptionINI_path);

                            this.SetMainBottomNoticeText(newNoticeCount);
                        });

                        //공지사항 UI 갱신
                        try
                        {
                            // The reload has its own try block, so a failure in the notice window
                            // is logged as fatal without affecting the steps above.
                            if (frmNotice != null)
                                frmNotice.NoticeHttpRequest("");
                        }
                        catch (Exception e)
                        {
                            LOG.Fatal("ReceiveNotice_Thread::frmNorice Reflash Exception", e);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LOG.ErrorFormat("ReceiveNotice_Thread Exception", e.Message);
            }
        }

        private void ReceiveChatGroupInfo(object source, UCEventArgs args)
        {
            // Each chat handler queues its payload to the UI thread as a typed Action. The
            // single-element array supplies that action's one argument.
            BeginInvoke(new Action<ReceiveChatGroupInfo>(ReceiveChatGroupInfo_Thread), new object[] { args.eventor });
        }

        private void ReceiveChatMemberCount(object source, UCEventArgs args)
        {
            BeginInvoke(new Action<ReceiveChatMemberCount>(ReceiveChatMemberCount_Thread), new object[] { args.eventor });
        }

        private void ReceiveChatMemberIn(object source, UCEventArgs args)
        {
            BeginInvoke(new Action<ReceiveChatMemberIn>(ReceiveChatMemberIn_Thread), new object[] { args.eventor });
        }

        private void ReceiveChatMemberOut(object source, UCEventArgs args)
        {
            BeginInvoke(new Action<ReceiveChatMemberOut>(ReceiveChatMemberOut_Thread), new object[] { args.eventor });
        }

        private void ReceiveChatMemberOutMulti(object source, UCEventArgs args)
        {
            BeginInvoke(new Action<ReceiveChatMemberOutMulti>(ReceiveChatMemberOutMulti_Thread), new object[] { args.eventor });
        }


        private void ReceiveChatMessage(object source, UCEventArgs args)
        {
            // Chat messages that arrive while bLoadingCheck is false are dropped, not queued.
            if (!bLoadingCheck) return;
            BeginInvoke(new Action<ReceiveChatMessage>(ReceiveChatMessage_Thread), new object[] { args.eventor });
        }

        private void ReceiveTaskCount(object source, UCEventArgs args)
        {
            BeginInvoke(new Action<ReceiveTaskCount>(ReceiveTaskCount_Thread), new object[] { args.eventor });
        }

        private void ReceiveiSMSIsRead(object source, UCEventArgs args)
        {
            BeginInvoke(new Action<ReceiveiSmsIsRead>(ReceiveiSMSIsRead_Thread), new object[] { args.eventor });
        }

        /// <summary>
        /// Applies read flags sent by the server to MA_iSMS and to every grid in the iSMS
        /// navigation bar, then requests the iSMS count again.
        /// </summary>
        private void ReceiveiSMSIsRead_Thread(ReceiveiSmsIsRead ev)
        {
            try
            {
                switch (ev.MessageType)
                {
                    case "EventMessage":
                        m_dsMaster.Tables["MA_iSMS"].BeginLoadData();

                        foreach (FlagInfo flag in ev.ismsIsRead.GetFlagInfos())
                        {
                            // Single quotes in the UUID are doubled to keep the filter expression
                            // valid, and a null UUID becomes an empty string.
                            DataRow[] dInfo = m_dsMaster.Tables["MA_iSMS"].Select(string.Format("UUID = '{0}'", (flag.UUID ?? string.Empty).Replace("'", "''")));

                            if (dInfo == null)
                                continue;

                            if (dInfo.Count() > 0)
                            {
                                // Only flag 1 (read) is applied. Other flag values leave the row
                                // unchanged.
                                if (flag.IsFlag == 1)
                                {
                                    // Only the first matching master row is updated, and its state
                                    // image becomes the read indicator.
                                    dInfo[0]["IsReaded"] = flag.IsFlag;
                                    dInfo[0]["UnReadiSms"] = Resources.listview_state_no;

                                    // Each navigation group holds its own DataTable bound to a
                                    // grid. Those tables are separate from MA_iSMS, so the
                                    // matching rows are updated there as well.
                                    foreach (NavBarGroup g in navBarControlSms.Groups)
                                    {
                                        if (!HasGridControl(g))
                                            continue;

                                        DevExpress.XtraGrid.GridControl gControl = (DevExpress.XtraGrid.GridControl)g.ControlContainer.Controls[0];

                                        System.Data.DataTable dTable = (System.Data.DataTable)gControl.DataSource;
                                        if (gControl.DataSource == null)
                                            continue;

                                        DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridView = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)gControl.MainView;

                                        for (int i = 0; i < ((DataTable)gControl.DataSource).Rows.Count; i++)
                                        {
                                            // Rows are matched by comparing the UUID column as
                                            // text with the flag's UUID.
                                            if (dTable.Rows[i]["UUID"].ToString() != flag.UUID)
                                                continue;

                                            ((DataTable)gControl.DataSource).Rows[i]["IsReaded"] = flag.IsFlag;
                                            ((DataTable)gControl.DataSource).Rows[i]["UnReadiSms"] = Resources.listview_state_no;
                                        }
                                    }
                                }
                            }
                        }
                        // AcceptChanges commits the edits before data loading resumes.
                        m_dsMaster.Tables["MA_iSMS"].AcceptChanges();
                        m_dsMaster.Tables["MA_iSMS"].EndLoadData();

                        // The count is requested again so unread indicators reflect the new read
                        // state.
                        RequestiSMSCount("0000-00-00", "9999-99-99");
                        break;
                }
            }
            catch (Exception e)
            {
                LOG.ErrorFormat("ReceiveTaskCount_Thread Exception", e.Message);
            }
        }

        private void ReceiveiSMSCount(object source, UCEventArgs args)
        {
            BeginInvoke(new Action<ReceiveiSmsCount>(ReceiveiSMSCount_Thread), new object[] { args.eventor });
        }


        /// <summary>
        /// Only count responses are handled. The count is handed to checkUnreadMessageiSMS, and
        /// event messages of this type are ignored.
        /// </summary>
        private void ReceiveiSMSCount_Thread(ReceiveiSmsCount ev)
        {
            try
            {
                switch (ev.MessageType)
                {
                    case "ResponseMessage":
                        checkUnreadMessageiSMS(ev.iSMSCount.iSmsCount);

                        break;
                }
            }
            catch (Exception e)
            {
                LOG.ErrorFormat("ReceiveTaskCount_Thread Exception", e.Message);
            }
        }


        #endregion
    }
}
