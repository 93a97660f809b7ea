/*
 * Keeps the main window's contact pictures, status texts and window chrome in step with user data.
 * Image refreshes for the call-history and message lists look up members in the shared `MA_USERS`
 * table, load their thumbnails through `ImageLoading`, and merge them with
 * `TextInImage.MakeTextInImage_ChatMemberImg` into the row's image column. User-info events arrive
 * off the UI thread and are marshalled back before they touch `m_dsMaster` or any grid. Grid and
 * nav-bar edits are wrapped in `BeginUpdate`/`EndUpdate` or `BeginLoadData`/`EndLoadData` pairs so
 * a batch of row changes repaints once. Activation, move and resize handlers record a restorable
 * window position and re-anchor the dial pad and quick-menu windows to this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Threading;
using CMUC.Class;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass;
using CMUC.Form.Conference;
using CMUC.Form.Sms;
using CMUC.Services;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Outlook;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Microsoft.Win32;
using Newtonsoft.Json;

using INI = CMUC.DefineClass.INI;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Chooses the localized status text and state icon for a status-menu item by its designer
        /// name and hands both to `SetToolStripMenuItem`. Several statuses share an icon:
        /// out-of-office, be-right-back and away all use the yellow one. An item whose name matches
        /// no case gets no call at all.
        /// </summary>
        private void toolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            switch (tsmi.Name)
            {
                case "toolStripMenuItem1":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_im_online"), Properties.Resources.listview_state_green);
                    break;
                case "toolStripMenuItem2":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_im_busy"), Properties.Resources.listview_state_red);
                    break;
                case "toolStripMenuItem3":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_im_out_of_office"), Properties.Resources.listview_state_yellow);
                    break;
                case "toolStripMenuItem4":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_im_be_right_back"), Properties.Resources.listview_state_yellow);
                    break;
                case "toolStripMenuItem5":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_im_away"), Properties.Resources.listview_state_yellow);
                    break;
                case "toolStripMenuItem6":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_im_in_a_meeting"), Properties.Resources.listview_state_red);
                    break;
                case "toolStripMenuItem7":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_im_dnd"), Properties.Resources.listview_state_dnd);
                    break;
                case "toolStripMenuItem8":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_logout"), Properties.Resources.listview_state_no);
                    break;
                case "toolStripMenuItem9":
                    SetToolStripMenuItem(sender, e, MultiLanguageUtil.m_ResourceManager.GetString("text_exit"), Properties.Resources.listview_state_no);
                    break;
            }
        }

        /// <summary>
        /// Double-clicking the title label goes to the same handler as the maximize button, so the
        /// label acts like a normal caption bar.
        /// </summary>
        private void mainTitleLabelControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnMax_Click(sender, e);
        }

        /// <summary>
        /// 비밀번호 변경 정책 
        /// </summary>
        private void ShowPasswordMessage()
        {
            // The notice is shown only when the flag holds exactly "Y" and a message text exists;
            // any other flag value, including null or empty, shows nothing.
            if (string.IsNullOrEmpty(m_cmucUser_info.PASSOWRD_VALUE) == false && m_cmucUser_info.PASSOWRD_VALUE.Equals("Y"))
            {
                if (string.IsNullOrEmpty(m_cmucUser_info.PASSOWRD_MESSAGE) == false)
                {
                    Action action = () =>
                    {
                        TopMostMessageBox.TopMostMessageBox.Show(m_cmucUser_info.PASSOWRD_MESSAGE, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    };
                    // The message box is queued on the current thread's dispatcher instead of
                    // being shown here. The caller continues at once, and the modal box appears
                    // only when the dispatcher processes the queued action.
                    Dispatcher.CurrentDispatcher.BeginInvoke(action);
                }
            }
        }

        /// <summary>
        ///통화기록 탭에서 쪽지 탭을 클릭했을때 로드하는 이벤트 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xTabCallHistory_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The dial pad is closed on every page switch, whichever page is chosen.
            CloseFormDialPad();

            // The message page is filled lazily: its images and nav control are built only the
            // first time that page is selected.
            if ((xTabCallHistory.SelectedTabPage as Control).Name.Equals("xTabSms"))
            {
                if (!bFirstSmsImageReload)
                {
                    try
                    {
                        iSmsImageReload();
                        AddNavControl("쪽지", navBarControlSms, gridControlSms, m_dsMaster.Tables["MA_iSMS"]);
                    }
                    catch (Exception ex)
                    {
                        LOG.Error("xTabCallHistory_SelectedPageChanged Exception", ex);
                    }

                    // The flag is set even when the load above threw. A failed first load is
                    // therefore not retried on later visits to the page.
                    bFirstSmsImageReload = true;
                }
            }
        }

        /// <summary>
        /// Writes a new today message into every presence group whose grid holds the user. Each
        /// group stops at its first matching row, but a user listed in several groups is updated in
        /// each of them.
        /// </summary>
        private void UpdatePresenceTodayMessage(string userId, string todayMessage)
        {
            // The outer `BeginUpdate`/`EndUpdate` pair lets all groups change with a single
            // nav-bar repaint.
            cmucPresence.BeginUpdate();

            foreach (NavBarGroup iNavBarGroup in cmucPresence.Groups)
            {
                // Groups without an embedded grid are skipped, so `Controls[0]` below is only read
                // where `HasGridControl` accepted the group.
                if (HasGridControl(iNavBarGroup) == false)
                {
                    continue;
                }

                var itemGridControl = (GridControl)iNavBarGroup.ControlContainer.Controls[0];
                var dataTable = (DataTable)itemGridControl.DataSource;
                if (itemGridControl.DataSource == null)
                {
                    continue;
                }

                for (int i = 0; i < ((DataTable)itemGridControl.DataSource).Rows.Count; i++)
                {
                    if (dataTable.Rows[i]["User_Id"].ToString() != userId)
                    {
                        continue;
                    }

                    var itemGridView = (AdvBandedGridView)itemGridControl.MainView;
                    // The cell is written inside `BeginDataUpdate`/`EndDataUpdate` so the banded
                    // view refreshes once for the change.
                    itemGridView.BeginDataUpdate();
                    ((DataTable)itemGridControl.DataSource).Rows[i]["User_Today"] = todayMessage;
                    itemGridView.EndDataUpdate();
                    break;
                }
            }
            cmucPresence.EndUpdate();
        }

        /// <summary>
        /// Replaces a user's picture in the call-history or message nav bar chosen by `callType`.
        /// Values 0 to 4 pick a call-history list and 5 picks messages. Any other value falls back
        /// to the all-calls list, so for example 9 behaves like 0.
        /// </summary>
        private void UpdateUsersImage(string userId, Image userImage, int callType)
        {
            try
            {
                NavbarControlUCE itemNavbarControlUCE = null;
                switch (callType)
                {
                    case 0:
                        itemNavbarControlUCE = navBarControlAllTypeCallHistory;
                        break;
                    case 1:
                        itemNavbarControlUCE = navBarControlMissedCallHistory;
                        break;
                    case 2:
                        itemNavbarControlUCE = navBarControlInboundCallHistory;
                        break;
                    case 3:
                        itemNavbarControlUCE = navBarControlOutboundCallHistory;
                        break;
                    case 4:
                        itemNavbarControlUCE = navBarControlCallRejectionHistory;
                        break;
                    case 5:
                        itemNavbarControlUCE = navBarControlSms;
                        break;
                    default:
                        itemNavbarControlUCE = navBarControlAllTypeCallHistory;
                        break;
                }

                // `EndUpdate` sits in the `finally` below, so the nav bar leaves update mode even
                // if building an image throws. The exception itself is then logged by the outer
                // catch.
                itemNavbarControlUCE.BeginUpdate();
                try
                {

                foreach (NavBarGroup item in itemNavbarControlUCE.Groups)
                {
                    if (HasGridControl(item) == false)
                    {
                        continue;
                    }

                    var itemGridControl = (GridControl)item.ControlContainer.Controls[0];
                    var dataTable = (DataTable)itemGridControl.DataSource;
                    if (itemGridControl.DataSource == null)
                    {
                        continue;
                    }

                    var itemGridView = (AdvBandedGridView)itemGridControl.MainView;
                    for (int i = 0; i < ((DataTable)itemGridControl.DataSource).Rows.Count; i++)
                    {
                        // For call lists, every row whose `OtherUserId` equals the user gets the
                        // new image; there is no break, so repeated calls from one person are all
                        // updated.
                        if (callType != 5)
                        {
                            if (dataTable.Rows[i]["OtherUserId"].ToString() != userId)
                            {
                                continue;
                            }

                            ((DataTable)itemGridControl.DataSource).Rows[i]["ThumbNailURI_Image"] = userImage;
                        }
                        else
                        {
                            // Message rows are rebuilt from `MA_USERS` instead of using the passed
                            // image. The composite depends on whether the current user is the
                            // row's master or the changed user is.
                            List<Image> membersImageList = new List<Image>();
                            List<Image> senderImageList = new List<Image>();

                            string masterInfo = dataTable.Rows[i]["Master_UserId"].ToString();
                            List<string> memberInfo = (List<string>)dataTable.Rows[i]["Members_UserId"];
                            // Two separate 40x40 copies of the default chat picture: one is the
                            // fallback when a thumbnail fails to load, the other stands in for
                            // users with no URI or no `MA_USERS` row.
                            Image userImage_ = ResizeBitmap(Properties.Resources.chat_pic, 40, 40);
                            Image senderImage = ResizeBitmap(Properties.Resources.chat_pic, 40, 40);

                            // When the current user started the message, the picture is built from
                            // the recipients' thumbnails.
                            if (masterInfo.Equals(UserInfo.USER_ID))
                            {
                                if (memberInfo.Count > 0)
                                {
                                    foreach (string memberId in memberInfo)
                                    {
                                        EnumerableRowCollection<DataRow> dataRows = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(r => r.Field<string>("User_Id") == memberId);

                                        if (dataRows != null && dataRows.Count() > 0)
                                        {
                                            DataRow[] dataArray = dataRows.ToArray();
                                            string uri = dataArray[0]["ThumbNailURI"].ToString();

                                            if (uri.Length > 0)
                                            {
                                                // The "organizer" argument and empty third argument
                                                // are passed as the other refresh paths pass them,
                                                // so thumbnails come through the same `ImageLoading`
                                                // route.
                                                Image image = ImageLoading("organizer", uri, "");

                                                if (image == null)
                                                {
                                                    membersImageList.Add(userImage_);
                                                }
                                                else
                                                {
                                                    membersImageList.Add(image);
                                                }
                                            }
                                            else
                                            {
                                                membersImageList.Add(senderImage);
                                            }
                                        }
                                        else
                                        {
                                            LOG.Error("dataRows is null(1) User ID : " + memberId);
                                            membersImageList.Add(senderImage);
                                        }

                                        // Each member adds exactly one picture, whether real or
                                        // fallback. With more than four members the loop stops at
                                        // four: for 6 members the first 4 are used, while 3 or 4
                                        // members are all used.
                                        if (memberInfo.Count > 4)
                                        {
                                            if (membersImageList.Count == 4)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }

                                // This runs even when `memberInfo` is empty, in which case an
                                // empty list is passed to the composite builder.
                                userImage_ = TextInImage.MakeTextInImage_ChatMemberImg(senderImage, membersImageList);

                                if (userImage_ != null)
                                {
                                    ((DataTable)itemGridControl.DataSource).Rows[i]["ThumbNailURI_Image"] = userImage_;
                                }
                            }
                            else if (masterInfo.Equals(userId))
                            {
                                // The lookup has no `User_Enable` filter, unlike the sender lookup
                                // in `iSmsImageReload`, so a disabled account's thumbnail can
                                // still be used here.
                                EnumerableRowCollection<DataRow> dataRows = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(r => r.Field<string>("User_Id") == masterInfo);

                                if (dataRows != null && dataRows.Count() > 0)
                                {
                                    DataRow[] dataArray = dataRows.ToArray();
                                    string uri = dataArray[0]["ThumbNailURI"].ToString();

                                    if (uri.Length > 0)
                                    {
                                        Image image = ImageLoading("organizer", uri, "");

                                        if (image == null)
                                        {
                                            senderImageList.Add(userImage_);
                                        }
                                        else
                                        {
                                            senderImageList.Add(image);
                                        }
                                    }
                                    else
                                    {
                                        senderImageList.Add(senderImage);
                                    }
                                }
                                else
                                {
                                    LOG.Error("senderDataRows is null(1) User ID : " + masterInfo);
                                    senderImageList.Add(senderImage);
                                }
                                userImage_ = TextInImage.MakeTextInImage_ChatMemberImg(senderImage, senderImageList);

                                if (userImage_ != null)
                                {
                                    ((DataTable)itemGridControl.DataSource).Rows[i]["ThumbNailURI_Image"] = userImage_;
                                }
                            }
                        }
                    }
                }

                }
                finally
                {
                    itemNavbarControlUCE.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "UpdateUsersImage");
            }
        }

        /// <summary>
        ///쪽지 이미지 대화 상대방 이미지 로드 
        /// </summary>
        private void ChatListImageReload()
        {
            /// 동기화 문제로 새로 메서드 호출
            if (this.InvokeRequired)
            {
                // Called off the UI thread, the method re-posts itself with `BeginInvoke` and
                // returns at once. The table is therefore only changed on the UI thread, and the
                // refresh runs later, not before this call returns.
                this.BeginInvoke(new Action(ChatListImageReload));
                return;
            }

            // `Select()` takes a snapshot array of the rows, so the loop assigns into rows without
            // enumerating the table's live row collection.
            DataRow[] dataArray = m_dsMaster.Tables["MA_CHATHISTORY"].Select();
            m_dsMaster.Tables["MA_CHATHISTORY"].BeginLoadData();
            if (dataArray.Length > 0)
            {
                foreach (DataRow row in dataArray)
                {
                    List<string> mArrPhotoReload = row.Field<List<string>>("memberList");

                    // When `ChatMeberImageLoading` returns null, the row gets a fresh 40x40
                    // default chat picture, so `MembersImg` is always filled.
                    Image ReloadImages = ChatMeberImageLoading(mArrPhotoReload);
                    if (ReloadImages == null)
                        row["MembersImg"] = ResizeBitmap(Properties.Resources.chat_pic, 40, 40);
                    else
                        row["MembersImg"] = ReloadImages;
                }
            }
            // `AcceptChanges` marks the image assignments as committed, so the table is not left
            // holding them as pending row modifications.
            m_dsMaster.Tables["MA_CHATHISTORY"].AcceptChanges();
            m_dsMaster.Tables["MA_CHATHISTORY"].EndLoadData();
        }

        /// <summary>
        ///쪽지 이미지 대화 상대방 이미지 로드 
        /// </summary>
        private void iSmsImageReload()
        {
            // Marshals itself to the UI thread like `ChatListImageReload`. The first-visit call
            // from the tab handler already runs on that thread and completes inline.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(iSmsImageReload));
                return;
            }

            ///쪽지 Row 수만큼 반복
            ///쪽지 Row의 Image탭에 Member의 대화상자 이미지 아이콘을 채워넣자.

            DataRow[] dataArray = m_dsMaster.Tables["MA_iSMS"].Select();
            // `olduserImage` starts as the default picture. Each processed row reassigns it to
            // that row's composite, and later rows use its current value as the fallback when
            // `ImageLoading` returns null.
            Image olduserImage = ResizeBitmap(Properties.Resources.chat_pic, 40, 40);
            Image senderImage = ResizeBitmap(Properties.Resources.chat_pic, 40, 40);
            // `BeginLoadData` suspends notifications, index maintenance and constraints until
            // `EndLoadData` below, so rewriting many image cells does not refresh the bound grid
            // row by row.
            m_dsMaster.Tables["MA_iSMS"].BeginLoadData();

            if (dataArray.Length > 0)
            {
                foreach (DataRow row in dataArray)
                {
                    List<Image> membersImageList = new List<Image>();
                    List<Image> senderImageList = new List<Image>();
                    string masterInfo = row.Field<string>("Master_UserId");

                    List<string> memberInfo = row.Field<List<string>>("Members_UserId");
                    // Messages the current user sent are pictured by their recipients, and
                    // received ones by their sender.
                    if (masterInfo.Equals(UserInfo.USER_ID))
                    {
                        if (memberInfo.Count > 0)
                        {
                            foreach (string memberId in memberInfo)
                            {
                                // 멤버의  Image를 구하기
                                EnumerableRowCollection<DataRow> dataRows = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(r => r.Field<string>("User_Id") == memberId);

                                if (dataRows != null && dataRows.Count() > 0)
                                {
                                    DataRow[] dataArray2 = dataRows.ToArray();
                                    string uri = dataArray2[0]["ThumbNailURI"].ToString();
                                    if (uri.Length > 0)
                                    {
                                        Image image = ImageLoading("organizer", uri, "");

                                        if (image == null)
                                        {
                                            membersImageList.Add(olduserImage);
                                        }
                                        else
                                        {
                                            membersImageList.Add(image);
                                        }
                                    }
                                    else
                                    {
                                        membersImageList.Add(senderImage);
                                    }
                                }
                                else
                                {
                                    LOG.Error("dataRows is null(2) User ID : " + memberId);
                                    membersImageList.Add(senderImage);
                                }

                                // At most four recipient pictures go into the composite when there
                                // are more than four recipients; every iteration adds one entry,
                                // so the count is reached after exactly four members.
                                if (memberInfo.Count > 4)
                                {
                                    if (membersImageList.Count == 4)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else { membersImageList.Add(senderImage); }

                        olduserImage = TextInImage.MakeTextInImage_ChatMemberImg(senderImage, membersImageList);
                        if (olduserImage != null)
                            row["ThumbNailURI_Image"] = olduserImage;
                    }
                    else
                    {
                        // The sender lookup uses a `DataTable` filter expression, and single
                        // quotes are doubled to escape them inside the literal; for example O'Neil
                        // becomes `'O''Neil'`. Only rows with `User_Enable` equal to '1' match, so
                        // a disabled sender gets the default picture.
                        DataRow[] dataRows = m_dsMaster.Tables["MA_USERS"].Select(string.Format("[User_Id] = '{0}' AND [User_Enable] = '1'", masterInfo.Replace("'", "''")));

                        if (dataRows.Length > 0)
                        {
                            string uri = dataRows[0]["ThumbNailURI"].ToString();
                            if (uri.Length > 0)
                            {
                                Image image = ImageLoading("organizer", uri, "");

                                if (image == null)
                                {
                                    senderImageList.Add(olduserImage);
                                }
                                else
                                {
                                    senderImageList.Add(image);
                                }
                            }
                            else
                            {
                                senderImageList.Add(senderImage);
                            }
                        }
                        else
                        {
                            senderImageList.Add(senderImage);
                        }

                        olduserImage = TextInImage.MakeTextInImage_ChatMemberImg(senderImage, senderImageList);
                        if (olduserImage != null)
                            row["ThumbNailURI_Image"] = olduserImage;
                    }
                }
            }

            // Commits the rewritten image cells before `EndLoadData` turns notifications back on.
            m_dsMaster.Tables["MA_iSMS"].AcceptChanges();
            m_dsMaster.Tables["MA_iSMS"].EndLoadData();
        }
        #region // Form

        /// <summary>
        /// On activation the position is recorded, the top buttons are enabled and the title bar
        /// gets its active colour. A darker grey is used when `bIsJalbeTra` is set, and blue
        /// otherwise.
        /// </summary>
        private void FrmMain_Activated(object sender, EventArgs e)
        {
            FrmMain_SetPosition(this.Location.X, this.Location.Y);

            EnableTopButtom(true);

            if (bIsJalbeTra)
            {
                plTitleBar.BackColor = Color.FromArgb(86, 86, 86);
            }
            else
            {
                plTitleBar.BackColor = Color.FromArgb(25, 124, 239);
            }
        }

        /// <summary>
        /// Mirror of `FrmMain_Activated`: the top buttons are disabled and the title bar takes the
        /// lighter inactive shade of the same colour scheme.
        /// </summary>
        private void FrmMain_Deactivate(object sender, EventArgs e)
        {
            FrmMain_SetPosition(this.Location.X, this.Location.Y);

            EnableTopButtom(false);

            if (bIsJalbeTra)
            {
                plTitleBar.BackColor = Color.FromArgb(170, 170, 170);
            }
            else
            {
                plTitleBar.BackColor = Color.FromArgb(147, 159, 174);
            }
        }

        /// <summary>
        /// Moving the main window drags its satellite windows along. The dial pad is pinned to the
        /// screen position of `btnKeypad`'s top-left corner, and the quick menu to this form's top
        /// and right edges.
        /// </summary>
        private void FrmMain_LocationChanged(object sender, EventArgs e)
        {
            FrmMain_SetPosition(this.Location.X, this.Location.Y);

            if (frmiDial != null && frmiDial.Visible == true)
            {
                frmiDial.ReLocation(btnKeypad.PointToScreen(Point.Empty).X, btnKeypad.PointToScreen(Point.Empty).Y);
            }

            if (frmQuickMenu != null)
            {
                frmQuickMenu.ReLocation(this.Top, this.Right);
            }
        }

        /// <summary>
        /// Stores the last usable position for restoring. A negative Y is ignored, such as the
        /// off-screen coordinates Windows reports for a minimized window, so restoring does not
        /// reuse them.
        /// </summary>
        private void FrmMain_SetPosition(int locationX, int locationY)
        {
            if (locationY < 0)
                return;

            restorePositionX = locationX;
            restorePositionY = locationY;
        }

        /// <summary>
        /// Returns the live location only when Y is above 0, and the stored restore position
        /// otherwise. For example, at Y = -32000 the last saved position comes back; at Y = 0 the
        /// stored values are returned, which `FrmMain_SetPosition` will have set to that same 0 if
        /// it saw it.
        /// </summary>
        private void FrmMain_GetPosition(out int locationX, out int locationY)
        {
            if (this.Location.Y > 0)
            {
                locationX = this.Location.X;
                locationY = this.Location.Y;
            }
            else
            {
                locationX = restorePositionX;
                locationY = restorePositionY;
            }
        }
        #endregion


        #region // FrmMain 상단영역 [Title, Quick Menu]

        /// <summary>
        /// Double-clicking the title picture goes to the close menu handler, so it behaves like a
        /// window's system icon.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tsmiClose_Click(sender, e);
        }

        #endregion
        #region // Presence TabContainer

        #region // Search
        private void TextEdit_Presence_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion // Search

        #endregion // Presence TabContainer

        #region // Favorites TabContainer

        #region // 내 메세지

        /// <summary>
        /// Enter submits the text through `RequestMyUserInfoChange` and drops the edit look. Escape
        /// restores the message saved in the first `MA_SERVERINFO` row and puts the caret at its
        /// end. The two checks are independent, and any other key changes nothing here.
        /// </summary>
        private void textEdit_today_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RequestMyUserInfoChange(textEdit_today.EditValue.ToString());
                textEdit_today.BackColor = Color.Transparent;
                textEdit_today.BorderStyle = BorderStyles.NoBorder;
            }

            if (e.KeyCode == Keys.Escape)
            {
                textEdit_today.Text = m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Today"].ToString();
                textEdit_today.SelectionStart = textEdit_today.Text.Length;
            }
        }

        /// <summary>
        /// A user's information changed: the answer to my own password change goes to the
        /// option window, a today message to the favourites and the organizer tree.
        /// </summary>
        private void ReceiveUserInfoChange(object source, dorroTra.UCEventArgs args)
        {
            // Events arrive on a non-UI thread, so the payload in `args.eventor` is posted to the
            // UI thread with `BeginInvoke` before any table or control is touched.
            this.BeginInvoke(new nxCMUCdelegate(ReceiveUserInfoChange_Thread), new object[] { args.eventor });
        }

        private void ReceiveUserInfoChange_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveUserInfoChange ev = (dorroTra.ReceiveUserInfoChange)obj;
                // Only the event whose `InvokeID` matches the pending password request is treated
                // as its reply. The stored ID is cleared so the next event goes on to the presence
                // path, and this branch returns without updating presence.
                if (ev.InvokeID == passwordChangeInvokeId)
                {
                    passwordChangeInvokeId = null;
                    if (frmOption != null)
                        frmOption.PasswordChangeSuccess(ev.Reply.ReplyCode, CMUC.ErrorCode.ErrorCode.GetErrorCode(ev.Reply.ErrorMessage));
                    return;
                }

                dorroTra.ReceiveUserInfoChange.ucUser user = ev.UserInfoChange.user;
                // An empty string in `Today` passes this check, so a cleared message is still
                // propagated; only a null `Today` or a missing ID is ignored.
                if (string.IsNullOrEmpty(user.Id) || user.Today == null)
                    return;

                // The user's current `Ime`, `Call` and `Video` values are re-read from `MA_USERS`,
                // so `UpdateUsersStatus` changes only the today message. If the user has no row,
                // that call is skipped, but the presence grid below is still updated.
                DataRow userRow = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("User_Id") == user.Id);
                if (userRow != null)
                    UpdateUsersStatus(user.Id, userRow.Field<string>("Ime"), userRow.Field<string>("Call"), userRow.Field<string>("Video"), user.Today);
                UpdatePresenceTodayMessage(user.Id, user.Today);
            }
            catch (Exception ex)
            {
                LOG.Error("ReceiveUserInfoChange_Thread Exception", ex);
            }
        }

        /// <summary>
        /// Runs after each key. Text longer than `m_todayMessageLength` triggers a warning and is
        /// cut back to the limit with the caret at the end. For example, with a limit of 50,
        /// pasting 53 characters leaves the first 50.
        /// </summary>
        private void textEdit_today_KeyUp(object sender, KeyEventArgs e)
        {
            if (textEdit_today.Text.Length > CMUC.Class.Common.Commons.m_todayMessageLength)
            {
                MessageBox.Show(string.Format(this.m_msg_main_memo_0017, CMUC.Class.Common.Commons.m_todayMessageLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textEdit_today.Text = ValidationCheck.CheckTextMaxLength(textEdit_today.Text, CMUC.Class.Common.Commons.m_todayMessageLength);
                textEdit_today.Select(textEdit_today.Text.Length, 0);
                textEdit_today.DeselectAll();
                textEdit_today.ScrollToCaret();
            }
        }

        private void textEdit_today_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        #region // 보안 스티커

        #region // Search
        #region // TextEdit Key Event

        #region    오른쪽 버튼 위치 처리

        /// <summary>
        /// Keeps the search buttons right-aligned as the panel resizes, with offsets that depend on
        /// the selected tab. On tab 0 with a width of 300, the clear button goes to x 267, down to
        /// 250 and up to 238; the arrows sit 4 px below the clear button.
        /// </summary>
        private void panelControl12_SizeChanged(object sender, EventArgs e)
        {
            switch (organizer_tab.SelectedTabPageIndex)
            {
                case 0:
                    btnOrganizerSearchX.Location = new Point(panelControl12.Size.Width - 33, btnOrganizerSearchX.Location.Y);
                    btnSearchDown.Location = new Point(panelControl12.Size.Width - 50, btnOrganizerSearchX.Location.Y + 4);
                    btnSearchUp.Location = new Point(panelControl12.Size.Width - 62, btnOrganizerSearchX.Location.Y + 4);
                    break;
                case 1:
                    // Tabs 1 and 2 only show the clear button, at different right margins; any
                    // other tab index leaves the buttons where they are.
                    btnOrganizerSearchX.Location = new Point(panelControl12.Size.Width - 33, btnOrganizerSearchX.Location.Y);
                    break;
                case 2:
                    btnOrganizerSearchX.Location = new Point(panelControl12.Size.Width - 20, btnOrganizerSearchX.Location.Y);
                    break;
            }
        }
        #endregion // #region    오른쪽 버튼 위치 처리

        #endregion // TextEdit Key Event
        #endregion // Search
        #endregion
        #endregion // Favorites TabContainer

        #region Call History

        /// <summary>
        /// The background paint serves as a hook after a restore from minimized. The favorites
        /// notification is cleared once and the flag reset, so later repaints do nothing here.
        /// </summary>
        private void cmucPresence_CustomDrawBackground(object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawObjectEventArgs e)
        {
            /// 즐겨찾기

            if (bChangeMinToNormal)
            {
                SetNotificationInFavorites(false);
                bChangeMinToNormal = false;
            }
        }
        #endregion

        private void timerMemoryCheck_Tick(object sender, EventArgs e)
        {
            // `GetTotalMemory(true)` performs a collection first and reports memory after it,
            // while `false` reports the current figure without collecting, so the two logged
            // values can differ.
            long a = GC.GetTotalMemory(true);
            LOG.Info("-------------------------------GetTotalMemory1 : " + a);
            long b = GC.GetTotalMemory(false);
            LOG.Info("-------------------------------GetTotalMemory2 : " + b);
        }
        #region // 문자 [Minimize/Close/SMS 버튼 이벤트 처리]


        /// <summary>
        /// WEB_SMS_URL이 등록이 되어있지 않으면 기존 쪽지창을, 되어있다면 해당 URL로 이동
        /// 없을시에는 기존 방식대로 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSms_Click(object sender, EventArgs e)
        {
            CloseFormDialPad();

            // Reads `WEB_SMS_URL` from the "Customize" section of the INI file, defaulting to
            // empty. An empty value means the built-in message window is used; any other value is
            // opened in the browser instead.
            string smsURL = INI.iniControl.get_iniProfileString("WEB_SMS_URL", "", "Customize");
            if (String.IsNullOrEmpty(smsURL))
            {
                if (frmSms != null)
                {
                    // Setting `TopMost` to true and then false brings the existing window to the
                    // front without leaving it pinned above other windows.
                    frmSms.TopMost = true;
                    frmSms.TopMost = false;
                }
                else
                {
                    // The window is created only once and kept in `frmSms`; later clicks reuse it
                    // through the branch above as long as the reference is set.
                    frmSms = new Sms.FrmSms(this);

                    // `leftCenterLine_Click` receives the new window before it is shown, so any
                    // placement it applies is in effect when the window first appears.
                    leftCenterLine_Click(frmSms);

                    frmSms.TopMost = true;
                    frmSms.TopMost = false;
                    frmSms.Show();

                }
            }
            else
            {
                Class.Lib.OpenUrl.Open(Class.Lib.Browser.Explorer, smsURL);
            }

        }


        #endregion

        #region 포스트잍
        /// <summary>
        /// Draws only the `ShowDescription` and `TaskName` cells; other columns keep the grid's
        /// default drawing. Both brushes are created per call and disposed in `finally`, even if
        /// drawing throws.
        /// </summary>
        private void advBGViPostitMy_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            SolidBrush foreBrush = new SolidBrush(e.Appearance.ForeColor);
            SolidBrush backBrush = new SolidBrush(e.Appearance.BackColor);
            Font font = e.Appearance.Font;
            try
            {
                if (e.Column.FieldName.Equals("ShowDescription") || e.Column.FieldName.Equals("TaskName"))
                {
                    // `Handled` stops the grid from drawing over this cell, so the background must
                    // be filled by hand.
                    e.Handled = true;
                    DataRow dataRow = (sender as AdvBandedGridView).GetDataRow(e.RowHandle);
                    GridCellInfo cellInfo = e.Cell as GridCellInfo;
                    e.Graphics.FillRectangle(backBrush, cellInfo.Bounds.X, cellInfo.Bounds.Y, cellInfo.Bounds.Width, cellInfo.Bounds.Height);

                    // A post counts as read only when `IsReaded` holds the string "1".
                    bool isReaded = dataRow["IsReaded"].Equals("1") ? true : false;
                    Rectangle rect = e.Bounds;
                    Point imagePoint = new Point();
                    imagePoint.X = rect.X;
                    imagePoint.Y = rect.Y;

                    // The unread mark applies only to posts whose master is someone else. The icon
                    // is drawn in the description column, 5 px above the cell top, but both
                    // columns shift their text right by the icon width plus 5. For example, with a
                    // 16 px icon and a cell at x 100 and width 200, the text starts at 121 with
                    // width 179.
                    if (dataRow["Master_UserId"].Equals(m_cmucUser_info.USER_ID) == false)
                    {
                        if (isReaded == false)
                        {
                            if (e.Column.FieldName.Equals("ShowDescription"))
                            {
                                e.Graphics.DrawImage(Properties.Resources.note_new, rect.X, rect.Y - 5, Properties.Resources.note_new.Width, Properties.Resources.note_new.Height);
                            }
                            imagePoint.X = rect.X + Properties.Resources.note_new.Width + 5;
                            imagePoint.Y = rect.Y;
                            rect.Width = rect.Width - Properties.Resources.note_new.Width - 5;
                        }
                    }

                    // For read or own posts, `imagePoint` still holds the cell's own origin, so
                    // these assignments leave the rectangle unchanged.
                    rect.X = imagePoint.X;
                    rect.Y = imagePoint.Y;

                    if (e.Column.FieldName.Equals("ShowDescription"))
                    {
                        e.Cache.DrawString(dataRow["ShowDescription"] as string, font, foreBrush, rect, e.Appearance.GetStringFormat());
                    }
                    else
                    {
                        e.Cache.DrawString(dataRow["TaskName"] as string, font, foreBrush, rect, e.Appearance.GetStringFormat());
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("advBGViPostitMy_CustomDrawCell exception", ex);
            }
            finally
            {
                foreBrush.Dispose();
                backBrush.Dispose();
            }
        }


        #endregion

        #region 하단 링크
        /// <summary>
        /// Each link button opens the URL stored in its `Tag`; the tags must be set before a click,
        /// since `ToString` is called on them.
        /// </summary>
        private void btnLink1_Click(object sender, EventArgs e)
        {
            Class.Lib.OpenUrl.Open(Class.Lib.Browser.Explorer, btnLink1.Tag.ToString());
        }

        private void btnLink2_Click(object sender, EventArgs e)
        {
            Class.Lib.OpenUrl.Open(Class.Lib.Browser.Explorer, btnLink2.Tag.ToString());
        }

        private void btnLink3_Click(object sender, EventArgs e)
        {
            Class.Lib.OpenUrl.Open(Class.Lib.Browser.Explorer, btnLink3.Tag.ToString());
        }

        private void btnLink4_Click(object sender, EventArgs e)
        {
            Class.Lib.OpenUrl.Open(Class.Lib.Browser.Explorer, btnLink4.Tag.ToString());
        }

        private void btnLink5_Click(object sender, EventArgs e)
        {
            Class.Lib.OpenUrl.Open(Class.Lib.Browser.Explorer, btnLink5.Tag.ToString());
        }
        #endregion

        private void btnSendSms_Click(object sender, EventArgs e)
        {
            CreateISmsForm(null, null, null, false);
        }

        /// <summary>
        /// A resize can move `btnKeypad`, so a visible dial pad is re-pinned to the button's screen
        /// position.
        /// </summary>
        private void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            if (frmiDial != null && frmiDial.Visible == true)
            {
                frmiDial.ReLocation(btnKeypad.PointToScreen(Point.Empty).X, btnKeypad.PointToScreen(Point.Empty).Y);
            }
        }

        /// <summary>
        /// The quick menu is sized to the tab control's height first, then moved, so it is
        /// positioned with its final height.
        /// </summary>
        private void main_tab_SizeChanged(object sender, EventArgs e)
        {
            if (frmQuickMenu != null)
            {
                frmQuickMenu.ReSize(main_tab.Height);
                frmQuickMenu.ReLocation(this.Top, this.Right);
            }
        }

        private void panelDetail_VisibleChanged(object sender, EventArgs e)
        {
            LOG.Debug("panelDetail_VisibleChanged -> " + panelDetail.Visible);
        }

        /// <summary>
        /// Double-clicking the title bar goes to the same handler as the maximize button, matching
        /// the title label's behaviour.
        /// </summary>
        private void plTitleBar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnMax_Click(sender, e);
        }
    }
}
