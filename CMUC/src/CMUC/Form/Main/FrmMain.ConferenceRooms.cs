/*
 * Drives the conference part of the main form: the public address grid's right-click menu and
 * double-click, and the voice and video conference-room lists. Room data lives in m_dsMaster's
 * MA_CONFROOM table, where CreateWay "1" marks voice rooms and "2" marks video rooms.
 * ContentsRedraw_ForConferenceRoom filters that table by the search box into the two grids and
 * their nav bars, and BindConferenceData also passes the row total to the main tab. Double-clicks
 * on a room's icon cells look the row up again by GroupNumber, then start a call through an
 * FrmIStart window, open a room details form, ask to remove the room, or, for video under UPrism
 * method "2", open a browser URL. Refreshing only sends a request through m_dorroTra and returns
 * at once.
 */
#region Library
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Data;
using System.Drawing;

using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;


using CMUC.DefineClass.INI;
using CMUC.DefineClass.Userinfo;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.NexusLib;
using CMUC.Services;
using CMUC.Services.Impl;
using CMUC.Form;
using CMUC.Form.Common;
using CMUC.Form.Main;
using CMUC.Form.Conference;
using CMUC.Form.IStart;

using dorroTra;
using CMUCPresence;

using log4net;


using ucUserInfos = dorroTra.ReceiveConference.ucUserInfos;
using ucUserInfo = dorroTra.ReceiveConference.ucUserInfo;

#endregion

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {
        #region 컨퍼런스 그리드뷰 이벤트
        /// <summary>
        /// Right-click builds the shared popup menu from the rows selected in the banded grid. The
        /// call and e-mail submenus and the details item are added only when exactly one row is
        /// selected, so with several rows the menu pops up with the links ClearLinks removed and
        /// none added.
        /// </summary>
        private void gridControlPublicAddress_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu; other buttons leave the grid's own handling
            // alone.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            try
            {
                #region 클릭위치 RowHandle 얻기
                GridControl gridControl = sender as GridControl;
                AdvBandedGridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
                // CalcHitInfo maps the click point onto the grid, so clicks on headers, bands or
                // empty space can be told apart from data rows.
                GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));
                #endregion

                // Right-clicking outside a data row shows no menu, even when rows are selected.
                if (hitInfo.InDataRow)
                {
                    List<String> selectedStrings = new List<string>();

                    int[] selectedIndexs = gridView.GetSelectedRows();
                    // The "Key" of every selected row is collected. m_selectedUser ends up holding
                    // the key of the last row in GetSelectedRows order, and the single-row branch
                    // and the detail view read it from there.
                    foreach (int selectedIndex in selectedIndexs)
                    {
                        DataRow selectedRow = gridView.GetDataRow(selectedIndex);
                        m_selectedUser = selectedRow.Field<string>("Key");
                        selectedStrings.Add(m_selectedUser);
                    }

                    if (selectedStrings.Count == 0)
                        return;

                    // The popup menu is reused, so the links from the previous right-click are
                    // removed before new ones are added.
                    popupMenu.ClearLinks();

                    // With exactly one selection, m_selectedUser is that row's key.
                    if (selectedStrings.Count.Equals(1))
                    {
                        // Reset empties the shared Calls submenu before it is refilled for this
                        // user.
                        barSubItemCalls.Reset();
                        foreach (KeyValuePair<int, string> action in GetPublicUserCallInfo(m_selectedUser))
                        {
                            // Each pair from GetPublicUserCallInfo becomes a button whose caption
                            // is the pair's value and whose id is the pair's key.
                            DevExpress.XtraBars.BarButtonItem barCItem = new BarButtonItem(this.barManagerCallType, action.Value, action.Key);
                            // Both the normal and the in-menu appearance use the resource font
                            // "font_language" at size 9, scaled by DpiFontSizeChange.
                            barCItem.ItemAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
                            barCItem.ItemInMenuAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
                            barSubItemCalls.AddItem(barCItem);
                        }
                        // The submenu is added only if it got at least one entry, so a user with
                        // no call info gets no empty Calls item.
                        if (barSubItemCalls.ItemLinks.Count > 0)
                        {
                            popupMenu.AddItem(barSubItemCalls);
                        }

                        barSubItemEmail.Reset();
                        foreach (String emailAddress in GetPublicUserEmailInfo(m_selectedUser))
                        {
                            DevExpress.XtraBars.BarButtonItem barCItem = new BarButtonItem(this.barManagerEmail, emailAddress);
                            barCItem.ItemAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
                            barCItem.ItemInMenuAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
                            // The address is stored in Tag and read back in the handler, so each
                            // button opens its own address rather than the loop variable's last
                            // value.
                            barCItem.Tag = emailAddress;
                            barCItem.ItemClick += (object s, ItemClickEventArgs item) =>
                            {
                                EmailProvider.Open(item.Item.Tag as string);
                            };
                            barSubItemEmail.AddItem(barCItem);
                        }
                        if (barSubItemEmail.ItemLinks.Count > 0)
                        {
                            popupMenu.AddItem(barSubItemEmail);
                        }

                        // The details item is added for every single selection, even when both
                        // submenus stayed empty.
                        PopUpBtnItem_ViewDetail.Reset();
                        popupMenu.AddItem(PopUpBtnItem_ViewDetail);
                    }

                    // MousePosition is in screen coordinates, which is what ShowPopup takes.
                    popupMenu.ShowPopup(MousePosition);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the menu is logged, and no popup is shown.
                LOG.Fatal("gridControlPublicAddress_MouseUp Exception", ex);
            }
        }

        /// <summary>
        /// Double-clicking a data row opens the detail view for the selected user, the same as the
        /// popup's details item. As in MouseUp, m_selectedUser is first set to the last selected
        /// row's key.
        /// </summary>
        private void gridControlPublicAddress_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            AdvBandedGridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo.InDataRow)
            {
            List<String> selectedStrings = new List<string>();

            int[] selectedIndexs = gridView.GetSelectedRows();
            foreach (int selectedIndex in selectedIndexs)
            {
                DataRow selectedRow = gridView.GetDataRow(selectedIndex);
                m_selectedUser = selectedRow.Field<string>("Key");
                selectedStrings.Add(m_selectedUser);
            }

                if (selectedStrings.Count == 0)
                    return;

            // The details click handler is called directly with a fresh sender and event args
            // naming PopUpBtnItem_ViewDetail; it works on the m_selectedUser value set just above.
            PopUpBtnItem_ViewDetail_ItemClick(new object(), new ItemClickEventArgs(this.PopUpBtnItem_ViewDetail, null));
            }
        }
        #endregion

        //Conference Service
        private void BindConferenceData()
        {
            // The redraw runs first, so the row counts read next reflect the current search
            // filter.
            ContentsRedraw_ForConferenceRoom();
            // The count passed to the tab is the sum of the rows in both views. For example, 3
            // voice rooms and 2 video rooms give 5.
            this.mainTabNew(MainTabTypes.Conference, advBGVconfVoice.DataRowCount + advBGVconfVideo.DataRowCount);
        }

        public void RequestGetConferenceRoomList()
        {
            string[] argsstring = { "" };
            // The request is sent with a single empty argument; the result arrives later through
            // m_dorroTra, not as a return value.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucConferenceRoomSelect, argsstring);
        }

        /// <summary>
        /// Only one creation form exists at a time. If one is already open, it is brought forward
        /// and no new one is made.
        /// </summary>
        private void sbt_makeroom_Click(object sender, EventArgs e)
        {
            if (frmCreateConfRoom != null)
            {
                // Setting TopMost to true and then back to false raises the window above the
                // others without leaving it always on top.
                frmCreateConfRoom.TopMost = true;
                frmCreateConfRoom.TopMost = false;
                return;
            }

            frmCreateConfRoom = new Conference.FrmCreateConfRoom(this);
            // When a drag-drop into the creation form completes, the main form calls
            // PresenceAndOrgClear.
            frmCreateConfRoom.DragDropCompleted += (frmCreateConfRoom_DragDropCompleted);
            // The form is positioned through leftCenterLine_Click before it is raised and shown.
            this.leftCenterLine_Click(frmCreateConfRoom);
            frmCreateConfRoom.TopMost = true;
            frmCreateConfRoom.TopMost = false;
            frmCreateConfRoom.Show();
        }

        private void frmCreateConfRoom_DragDropCompleted(object sender, EventArgs e)
        {
            PresenceAndOrgClear();
        }

        private void sbt_refresh_Click(object sender, EventArgs e)
        {
            // Sends the same request as RequestGetConferenceRoomList; the grids are not redrawn
            // here.
            this.RequestGetConferenceRoomList();
        }

        /// <summary>
        /// Handles double-clicks on voice room cells, and the clicked column decides the action.
        /// Usage_Image starts an audio conference call, Detail_Image opens the room in
        /// FrmCreateConfRoom, and Delete_Image asks to remove the room.
        /// </summary>
        private void advBGVconfVoice_MouseDoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = null;

            AdvBandedGridView view = sender as AdvBandedGridView;
            // The event arrives typed as EventArgs, so it is cast to DXMouseEventArgs to get the
            // click coordinates.
            DevExpress.Utils.DXMouseEventArgs dxMouseEventArg = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo hi = view.CalcHitInfo(new Point(dxMouseEventArg.X, dxMouseEventArg.Y));

            gridHitInfo = null;
            // Double-clicks made while Shift, Ctrl or Alt is held are ignored.
            if (ModifierKeys != Keys.None)
                return;

            gridHitInfo = hi;

            // A click that hits no column, such as the row indicator or empty space, does nothing.
            if (null == gridHitInfo || gridHitInfo.Column == null)
                return;

            string GroupNumber = view.GetRowCellDisplayText(hi.RowHandle, "GroupNumber").ToString();
            // Doubling single quotes keeps the value a single string literal inside the
            // DataTable.Select filter. For example, the text a'b becomes 'a''b'.
            GroupNumber = GroupNumber.Replace("'", "''");

            try
            {
                switch (gridHitInfo.Column.Name)
                {
                    case "Usage_Image":
                        // A call can start only from IDLE. NONE shows one message and any other
                        // non-IDLE state shows another, and both stop here.
                        if (this.BLA_State != CMUC.NexusLib.BLA_STATE.IDLE)
                        {
                            if (this.BLA_State == CMUC.NexusLib.BLA_STATE.NONE)
                            {
                                LOG.Fatal("############## 내선번호를 사용할 수 없습니다. ##############");
                                LOG.Fatal("############## Conf_Audio this.BLA_State : " + this.BLA_State + " ##############");
                                MessageBox.Show(m_msg_main_call_error_0997, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            else
                            {
                                LOG.Fatal("############## 현재 통화중이여서 발신이 불가능 합니다. ##############");
                                LOG.Fatal("############## Conf_Audio this.BLA_State : " + this.BLA_State + " ##############");
                                MessageBox.Show(m_msg_main_call_error_0990, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }

                        // For GroupNumber 7001 the filter is "GroupNumber = '7001' And CreateWay =
                        // '1'", which matches voice rooms only. The first match is the one used.
                        DataRow[] drSelectForAudioJoin = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}' And CreateWay = '1'", GroupNumber));
                        if (drSelectForAudioJoin.Length == 0)
                            return;

                        String passwordAudioJoin = drSelectForAudioJoin[0]["Password"].ToString().Trim();

                        // A room with an empty password, or with Usage "2", cannot be joined from
                        // here; a notice is shown instead.
                        if (passwordAudioJoin == "" || drSelectForAudioJoin[0]["Usage"].ToString().Trim() == "2")
                        {
                            MessageBox.Show(m_msg_main_conf_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The cell holds a ucUserInfos object. A value of another type makes the
                        // cast throw, which the catch below logs.
                        ucUserInfos ucUserInfoAudioJoin = (ucUserInfos)drSelectForAudioJoin[0]["ucUserInfo"];
                        if (ucUserInfoAudioJoin.UserInfo.Length == 0)
                            return;

                        List<String> listAudioJoin = new List<String>();

                        // The dial list is the room's user ids, trimmed, without the logged-in
                        // user taken from the first MA_SERVERINFO row. For example, members A, B
                        // and the current user give the list A, B.
                        foreach (ucUserInfo u in ucUserInfoAudioJoin.UserInfo)
                        {
                            if (u.UserId.Trim() == m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Id"].ToString().Trim())
                            {
                                continue;
                            }
                            else
                                listAudioJoin.Add(u.UserId.Trim());
                        }

                        // A room whose only member is the current user leaves no one to call.
                        if (listAudioJoin.Count == 0)
                            return;

                        // canDoDialing(true) is the last gate, and DialingStatus changes only
                        // after it passes.
                        if (!this.canDoDialing(true))
                            return;

                        // The status is set before FrmIStart is created, so it is already
                        // DIALING_REQUEST when the start window opens.
                        this.DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                        // FrmIStart receives the participant list, the action "makeCall:" followed
                        // by the room password, and the matched rows.
                        IStart.FrmIStart fis = new IStart.FrmIStart(this, "5.0.1.0.0", null, listAudioJoin, "makeCall:" + passwordAudioJoin, drSelectForAudioJoin, null, null);
                        this.AddIStartForm(fis);
                        this.position_iStart_left_Click(fis);
                        fis.Show();

                        break;

                    case "Detail_Image":
                        DataRow[] drSelectForPropsAudio = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}' And CreateWay = '1'", GroupNumber));
                        if (drSelectForPropsAudio.Length == 0)
                            return;

                        // Only one details form is kept: any previous one is closed before the
                        // form for this room opens.
                        if (confRoom != null) confRoom.Close();
                        confRoom = new Conference.FrmCreateConfRoom(this, drSelectForPropsAudio[0]);
                        this.leftCenterLine_Click(confRoom);
                        confRoom.Show();

                        break;

                    case "Delete_Image":
                        DataRow[] drSelect2Audio = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}' And CreateWay = '1'", GroupNumber));
                        if (drSelect2Audio.Length == 0)
                            return;

                        // Removal is offered only for Usage "2"; any other value falls through to
                        // break and nothing happens.
                        if (drSelect2Audio[0]["Usage"].ToString() == "2")
                        {
                            ucUserInfos ucUserInfo = (ucUserInfos)drSelect2Audio[0]["ucUserInfo"];
                            if (ucUserInfo.UserInfo.Length == 0)
                                return;

                            // The request goes ahead only when the current user's id equals the
                            // user id of the first entry in the room's list. This comparison is
                            // not trimmed.
                            if (m_cmucUser_info.USER_ID != ucUserInfo.UserInfo[0].UserId)
                                return;

                            if (System.Windows.Forms.MessageBox.Show(m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The removal request uses the row's GroupNumber and Password
                                // exactly as stored, without trimming.
                                this.RequestConferenceRoomRemove(drSelect2Audio[0]["GroupNumber"].ToString(), drSelect2Audio[0]["Password"].ToString());
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure in any of the three actions is logged, and the handler returns without
                // a message.
                LOG.Fatal("advBGVconfVoice_MouseDoubleClick", ex);
            }
        }

        /// <summary>
        /// The video counterpart of the voice handler. It matches CreateWay '2', and its columns
        /// are Usage_ConfVedio, Detail_ConfVedio and Delete_ConfVedio.
        /// </summary>
        private void advBGVconfVideo_MouseDoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = null;

            AdvBandedGridView view = sender as AdvBandedGridView;
            DevExpress.Utils.DXMouseEventArgs dxMouseEventArg = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo hi = view.CalcHitInfo(new Point(dxMouseEventArg.X, dxMouseEventArg.Y));

            gridHitInfo = null;
            if (ModifierKeys != Keys.None)
                return;

            gridHitInfo = hi;

            if (null == gridHitInfo || gridHitInfo.Column == null)
                return;

            string GroupNumber = view.GetRowCellDisplayText(hi.RowHandle, "GroupNumber").ToString();
            GroupNumber = GroupNumber.Replace("'", "''");

            switch (gridHitInfo.Column.Name)
            {
                case "Usage_ConfVedio":
                    // When UPrismMethod is "2", the room opens as a web page, and the break skips
                    // the call path below.
                    if(CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismMethod == "2")
                    {
                        #region 화상회의 바로연결...
                        DataRow[] drSelect1Video = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}' And CreateWay = '2'", GroupNumber));
                        if (drSelect1Video.Length == 0)
                            return;

                        String confNumber = drSelect1Video[0]["GroupNumber"].ToString().Trim();

                        String confPassword = drSelect1Video[0]["Password"].ToString().Trim();

                        if (confPassword == "" || drSelect1Video[0]["Usage"].ToString().Trim() == "2")
                        {
                            MessageBox.Show(m_msg_main_conf_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        // The query carries the trimmed room password, the current user's id and
                        // UPrismCertCode, appended to the UPrismURL base.
                        string strVideoOpenUrl = string.Format("{0}/AutoLogin.jsp?GMTOffset=-540&confNum={1}&userId={2}&certKey={3}",
                            CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismURL,
                            confPassword, 
                            this.m_cmucUser_info.USER_ID,
                            CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismCertCode
                            );

                        Uri uriResult;
                        // Only an absolute http URL is opened. https, relative or malformed
                        // strings are skipped without a message.
                        bool result = Uri.TryCreate(strVideoOpenUrl, UriKind.Absolute, out uriResult)
                                      && uriResult.Scheme == Uri.UriSchemeHttp;
      
                        if (result) //픽스 #2044828
                        {
                            CMUC.Class.Common.UPrismUtil.OpenWithStartInfo(strVideoOpenUrl);
                        }
                        break;
                        #endregion
                    }

                    // This is the same call-state gate as the voice handler, reached only when
                    // UPrismMethod is not "2".
                    if (this.BLA_State != CMUC.NexusLib.BLA_STATE.IDLE)
                    {
                        
                        if (this.BLA_State == CMUC.NexusLib.BLA_STATE.NONE)
                        {
                            LOG.Fatal("############## 내선번호를 사용할 수 없습니다. ##############");
                            LOG.Fatal("############## Conf_Video this.BLA_State : " + this.BLA_State + " ##############");
                            MessageBox.Show(m_msg_main_call_error_0997, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else
                        {
                            LOG.Fatal("############## 현재 통화중이여서 발신이 불가능 합니다. ##############");
                            LOG.Fatal("############## Conf_Video this.BLA_State : " + this.BLA_State + " ##############");
                            MessageBox.Show(m_msg_main_call_error_0990, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    DataRow[] drSelectForStartVideo = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}' And CreateWay = '2'", GroupNumber));
                    if (drSelectForStartVideo.Length == 0)
                        return;

                    String passwordGrpInfoForStartVideo = drSelectForStartVideo[0]["Password"].ToString().Trim();

                    // A room with an empty password, or with Usage "2", gets the same notice as a
                    // voice room.
                    if (passwordGrpInfoForStartVideo == "" || drSelectForStartVideo[0]["Usage"].ToString().Trim() == "2")
                    {
                        MessageBox.Show(m_msg_main_conf_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    ucUserInfos ucUserInfoStartVideo = (ucUserInfos)drSelectForStartVideo[0]["ucUserInfo"];
                    if (ucUserInfoStartVideo.UserInfo.Length == 0)
                        return;

                    List<String> listStartVideo = new List<String>();

                    // The current user is left out of the list in the same way as for voice calls.
                    foreach (ucUserInfo u in ucUserInfoStartVideo.UserInfo)
                    {
                        if (u.UserId.Trim() == m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Id"].ToString().Trim())
                        {
                            continue;
                        }
                        else
                            listStartVideo.Add(u.UserId.Trim());
                    }

                    if (listStartVideo.Count == 0)
                        return;
                   
                    // Both branches pass the same first argument and rows. With the SIP call
                    // service the action is "makeVideoCall:" plus the password; otherwise it is
                    // "makeCall:" plus the password.
                    if(IsCallServiceSIP)
                    {
                        IStart.FrmIStart fis = new IStart.FrmIStart(this, "6.0.1.0.0", null, listStartVideo, "makeVideoCall:" + passwordGrpInfoForStartVideo, drSelectForStartVideo, null, null);
                        this.AddIStartForm(fis);
                        this.position_iStart_left_Click(fis);
                        fis.Show();
                    }
                    else
                    {
                        IStart.FrmIStart fis = new IStart.FrmIStart(this, "6.0.1.0.0", null, listStartVideo, "makeCall:" + passwordGrpInfoForStartVideo, drSelectForStartVideo, null, null);
                        this.AddIStartForm(fis);
                        this.position_iStart_left_Click(fis);
                        fis.Show();
                    }

                    break;

                case "Detail_ConfVedio":
                    DataRow[] drSelectForPropsVideo = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}' And CreateWay = '2'", GroupNumber));
                    if (drSelectForPropsVideo.Length == 0)
                        return;

                    // Any open details form is replaced, and the new one is raised with the
                    // TopMost toggle.
                    if (confRoom != null) confRoom.Close();
                    confRoom = new Conference.FrmCreateConfRoom(this, drSelectForPropsVideo[0]);
                    this.leftCenterLine_Click(confRoom);
                    confRoom.TopMost = true;
                    confRoom.TopMost = false;
                    confRoom.Show();
                    break;

                case "Delete_ConfVedio":
                    DataRow[] drSelect2Video = m_dsMaster.Tables["MA_CONFROOM"].Select(string.Format("GroupNumber = '{0}' And CreateWay = '2'", GroupNumber));
                    if (drSelect2Video.Length == 0)
                        return;
                    // Only rooms with Usage "2" can be removed. Each check here is an early return
                    // rather than a nested block.
                    if (drSelect2Video[0]["Usage"].ToString() != "2")
                        return;

                    ucUserInfos ucUserInfo2 = (ucUserInfos)drSelect2Video[0]["ucUserInfo"];
                    if (ucUserInfo2.UserInfo.Length == 0)
                        return;

                    // As for voice rooms, only a user whose id matches the first listed entry is
                    // asked to confirm.
                    if (m_cmucUser_info.USER_ID != ucUserInfo2.UserInfo[0].UserId)
                        return;

                    if (System.Windows.Forms.MessageBox.Show(m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.RequestConferenceRoomRemove(drSelect2Video[0]["GroupNumber"].ToString(), drSelect2Video[0]["Password"].ToString());
                    }

                    break;
            }
        }

        /// <summary>
        /// Sets the form's cursor to a hand over cells whose field name is in
        /// handCursorConfVoiceFieldNameList, and to the default cursor everywhere else.
        /// </summary>
        private void advBGVconfVoice_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(new Point(e.X, e.Y));

            // Any position that is not a row cell, such as a header or empty space, resets the
            // cursor.
            if (info.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.Column == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            foreach (Object keyCursorChangeField in handCursorConfVoiceFieldNameList)
            {
                // Entries are compared as strings; a non-string entry becomes null through as.
                if (info.Column.FieldName != keyCursorChangeField as string)
                    continue;

                this.Cursor = Cursors.Hand;
                return;
            }
            this.Cursor = Cursors.Default;
        }

        private void advBGVconfVoice_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid resets the cursor, so the hand does not stay on the form.
            this.Cursor = Cursors.Default;
        }

        private void advBGVconfVideo_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(new Point(e.X, e.Y));

            if (info.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.Column == null)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            foreach (Object keyCursorChangeField in handCursorConfVideoFieldNameList)
            {
                if (info.Column.FieldName != keyCursorChangeField as string)
                    continue;

                this.Cursor = Cursors.Hand;
                return;
            }
            this.Cursor = Cursors.Default;
        }

        private void advBGVconfVideo_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 컨퍼런스 탭 변경
        /// </summary>
        private void conf_SelectPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Page index 0 is the voice list and index 1 is the video list.
            DevExpress.XtraTab.XtraTabControl tab = sender as DevExpress.XtraTab.XtraTabControl;

            switch (tab.SelectedTabPageIndex)
            {
                case 0:
                    // The first row gets focus, and the make-room button is shown again because
                    // the video page may have hidden it.
                    advBGVconfVoice.FocusedRowHandle = 0;
                    advBGVconfVoice.Focus();
                    sbt_makeroom.Enabled = true;
                    sbt_makeroom.Visible = true;

                    break;

                case 1:

                    // The in-app video list is used when no UPrism URL is set or when the method
                    // is "2". Otherwise the label shows the resource text
                    // msg_move_video_conference_dedicated_screen, and the make-room button is
                    // hidden while this page is selected.
                    if (String.IsNullOrEmpty(CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismURL) ||
                        CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismMethod == "2")
                    {
                        advBGVconfVideo.FocusedRowHandle = 0;
                        advBGVconfVideo.Focus();
                    }
                    else
                    {
                        labelConfVideoText.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_move_video_conference_dedicated_screen");
                        sbt_makeroom.Enabled = false;
                        sbt_makeroom.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// 마우스 오른쪽 버튼 다운시 해당하는 타입의 이벤트를 처리
        /// </summary>
        /// <param name="sender">해당하는 객체</param>
        /// <param name="e">마우스 이벤트 ( 좌표등 ) 객체</param>
        private void tabConferenceRoom_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl tab = sender as DevExpress.XtraTab.XtraTabControl;
            // Only XtraTabControl senders are handled.
            if (tab == null) return;

            System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);
            // The hit test finds the tab header under the pointer; Page is null when the click is
            // not on a header.
            DevExpress.XtraTab.ViewInfo.XtraTabHitInfo hi = tab.CalcHitInfo(p);

            string fullURL = string.Empty;

            try
            {
                if (hi.Page != null)
                {
                    string pagename = hi.Page.Name;

                    // Only the page named xTabVideo opens the browser; clicks on other headers do
                    // nothing here.
                    if (pagename.Equals("xTabVideo"))
                    {
                        // When this INI lookup yields "0", a Yes/No confirmation is asked first,
                        // and No cancels.
                        string s = CMUC.DefineClass.INI.iniControl.get_iniProfileString("ConferenceMessageBox", "0", "UI");
                        if (s.Equals("0"))   //true 의미.
                        {
                            if (System.Windows.Forms.MessageBox.Show(m_msg_main_conf_0010, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }

                        // A non-blank cert code gives an AutoLogin URL with the user id and cert
                        // code; otherwise the plain UPrismURL is opened.
                        if (CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismCertCode.Trim().Length > 0)
                        {
                            fullURL = string.Format("{0:s}/AutoLogin.jsp?userId={1:s}&strCertCode={2:s}",
                                CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismURL,
                                this.m_cmucUser_info.USER_ID,
                                CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismCertCode);
                        }
                        else
                        {
                            fullURL = CMUC.Services.Impl.UCServiceManager.SharedManager.UPrismURL;
                        }

                        Uri uriResult;
                        // As with room links, only an absolute http URL is opened.
                        bool result = Uri.TryCreate(fullURL, UriKind.Absolute, out uriResult)
                                      && uriResult.Scheme == Uri.UriSchemeHttp;

                        if (result) //픽스 #2044828
                        {
                            CMUC.Class.Common.UPrismUtil.OpenWithStartInfo(fullURL);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure a notice is shown. The log keeps only the text before '?', so the
                // query with the user id and cert code stays out of it.
                System.Windows.Forms.MessageBox.Show(m_msg_main_conf_0011, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"));

                LOG.Error("tabConferenceRoom_MouseDown::fullURL:" + (fullURL ?? string.Empty).Split('?')[0], ex);
            }
        }
    

        /// <summary>
        /// The voice and video room lists show the rooms of MA_CONFROOM made for each (CreateWay
        /// "1" and "2") whose name holds the search text; a hint stands in for an empty list.
        /// </summary>
        private void ContentsRedraw_ForConferenceRoom()
        {
            // Called from the search box handler and from BindConferenceData. Off the UI thread it
            // is queued with BeginInvoke and returns at once, so the redraw happens later.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(ContentsRedraw_ForConferenceRoom));
                return;
            }

            string searchText = TextEdit_Conf_Search.Text;
            // The clear-search button is visible only while the search box has text.
            btnConferenceSearchX.Visible = !string.IsNullOrEmpty(searchText);
            DataTable rooms = m_dsMaster.Tables["MA_CONFROOM"];
            // Contains is ordinal and case-sensitive. An empty search matches every name, so an
            // empty box lists all rooms of each kind.
            GridControlConference.DataSource = RowsAsTable(rooms.AsEnumerable().Where(R => R.Field<string>("CreateWay") == "1" && R.Field<string>("Name").Contains(searchText)), rooms);
            GridControlConfVideo.DataSource = RowsAsTable(rooms.AsEnumerable().Where(R => R.Field<string>("CreateWay") == "2" && R.Field<string>("Name").Contains(searchText)), rooms);
            // The hidden grids are the templates: the lists shown are their nav bars, one group per date.
            AddNavControl("음성회의", navBarControlConfVoice, GridControlConference, (DataTable)GridControlConference.DataSource);
            AddNavControl("화상회의", navBarControlConfVideo, GridControlConfVideo, (DataTable)GridControlConfVideo.DataSource);
            // A hint shows when a filtered view has no rows; for example, a search that matches no
            // voice room shows panelConfVoiceText.
            panelConfVoiceText.Visible = advBGVconfVoice.RowCount == 0;
            panelConfVideoText.Visible = advBGVconfVideo.RowCount == 0;
        }

        /// <summary>
        /// The rows as a table of the same columns for a grid to show (mono has no LINQ DataView).
        /// </summary>
        private static DataTable RowsAsTable(IEnumerable<DataRow> rows, DataTable table)
        {
            // CopyToDataTable throws on an empty sequence, so when nothing matches, Clone returns
            // the same columns with no rows. Each grid therefore always gets a table with the
            // expected schema.
            List<DataRow> found = rows.ToList();
            return found.Count > 0 ? found.CopyToDataTable() : table.Clone();
        }

        private void TextEdit_Conf_Search_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit re-filters both lists at once.
            ContentsRedraw_ForConferenceRoom();
        }
    }
}
