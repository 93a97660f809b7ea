/*
 * Keeps a call-waiting list of members in a DataTable shown in an advanced banded grid, and
 * switches the grid between a single-entry layout and a multi-entry layout. Mouse handlers on the
 * grid turn presses on the delete, call and video cells into row removal or background dial tasks.
 * Whether a press is acted on depends on image Tag values, a ClosedTelephone flag and the
 * isNowDialing flag. Headset SDK events attach and detach the device, keep mute in step and answer
 * or hang up based on the main form's BLA state. The video part sets up an FFmpeg H.264 decoder
 * with a BGR24 conversion buffer, writes an SDP file for the receive stream and shows images in a
 * picture box on the UI thread; VideoRtpCleanUp releases those native resources.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CMUC.NexusLib;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FFmpeg.AutoGen;

namespace CMUC.Form.IStart
{
    using CMUC.Form.Main;
    using CMUC.Properties;
    using Interop = global::Interop;
    using Task = System.Threading.Tasks.Task;

    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {
        #region 통화대기 리스트 갱신 ==================================================

        /// <summary>
        /// 리스트에 추가.
        /// </summary>
        /// <param name="dn"></param>
        /// <param name="argType"></param>
        /// <returns></returns>
        public bool AddOtherEntryTable(string dn, string argType)
        {
            // Monitor.Enter sets lockTaken only once iStartEntrylocker is actually held, so the
            // finally block releases the lock only if it was acquired, even when Enter itself
            // throws.
            bool lockTaken = false;

            try
            {
                Monitor.Enter(iStartEntrylocker, ref lockTaken);
                DataRow[] dRowCheck = null;

                dRowCheck = null;
                // BeginLoadData turns off notifications, index upkeep and constraints while the
                // row is checked and added; both the duplicate branch and the insert branch call
                // EndLoadData before returning, and any new exit path must do the same.
                dt_iStartEntry.BeginLoadData();
                // The duplicate check matches User_Id by putting the DN between single quotes in
                // the filter text; for example, dn "1001" gives the filter "User_Id = '1001'".
                dRowCheck = dt_iStartEntry.Select(string.Format("User_Id = '{0}'", dn));

                // If a row for this DN already exists, the entry is already listed, so nothing is
                // added and false tells the caller no insert took place.
                if (dRowCheck.Length > 0)
                {
                    // When the row already exists, load mode is ended before the method returns.
                    dt_iStartEntry.EndLoadData();
                    return false;
                }
                else
                {
                    // No user record is looked up here, so the name, view and extension columns
                    // all show the raw DN until something else updates them.
                    var dr = dt_iStartEntry.NewRow();
                    dr["Type"] = argType;
                    dr["User_Id"] = dn;
                    dr["Extension_Id"] = dn;
                    dr["Extension_id_Select"] = dn;
                    dr["User_Name"] = dn;
                    dr["User_OrganizerId"] = "";
                    dr["User_Today"] = "";
                    dr["User_View"] = dn;
                    dr["SHARE"] = "";
                    // The new row starts with the "no state" presence images and a default picture
                    // until presence data replaces them.
                    dr["Ime_mini_Image"] = Resources.listview_state_no;
                    dr["Ime_image"] = Resources.presence_list_state_no;
                    dr["ThumbNailURI_Image"] = Resources.chat_main_pic;
                    dr["Call_Image"] = Resources.presence_call_no;
                    dr["Video_Image"] = Resources.presence_video_no;
                    // The Tag values set just below act as flags for the mouse handlers. A
                    // non-empty Tag on Call_Image or Video_Image makes MouseDown ignore presses on
                    // that cell and makes MouseMove show an arrow instead of a hand. The
                    // Delete_Image Tag "S" likewise gives an arrow over the delete cell.
                    LOG.Debug("AddOtherEntryTable AddOtherEntryTable AddOtherEntryTable AddOtherEntryTable AddOtherEntryTable : " + dn);
                    // Delete_Image 유무 Handle
                    dr["Delete_Image"] = Resources.delete_btn_1;
                    (dr["Delete_Image"] as Bitmap).Tag = "S";
                    ((Image)dr["Call_Image"]).Tag = "1";
                    ((Image)dr["Video_Image"]).Tag = "1";

                    // CRM_Count is stored as the text "0", not as a number.
                    dr["CRM_Count"] = "0";

                    dt_iStartEntry.Rows.Add(dr);

                    // AcceptChanges marks the new row Unchanged, so later change tracking does not
                    // count it as a pending insert. EndLoadData then turns constraints and index
                    // upkeep back on.
                    dt_iStartEntry.AcceptChanges();
                    dt_iStartEntry.EndLoadData();
                    // The row-changed handler is called by hand after load mode ends and while the
                    // lock is still held, so it sees the finished table.
                    dt_iStartEntry_RowChanged();
                    return true;
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(iStartEntrylocker);
            }
        }

        #endregion

        #region ☞ Utility

        /// <summary>
        /// Advanced Grid 레이아웃 제어
        /// </summary>
        public void ActiveAdvGridConfForMemberList()
        {
            // hei is the amount the top panel shrinks by, and the same amount is taken off the
            // form's client height.
            int hei;
            // Only one Entry State
            if (advGrid_iStart.DataRowCount <= 1)
            {
                // If the gBPresenceMini band is not found, neither branch changes any band or
                // size, and only the BestFit step below runs.
                if (advGrid_iStart.Bands["gBPresenceMini"] != null)
                {
                    // With zero or one row, the big presence, second subject, image and empty
                    // bands are shown, which gives the single-contact layout.
                    advGrid_iStart.Bands["gBPresenceMini"].Visible = false;//group bar nouse
                    advGrid_iStart.Bands["gBPresenceBig"].Visible = true;

                    advGrid_iStart.Bands["gBSubject1"].Visible = false;//ImeSubject1
                    advGrid_iStart.Bands["gBSubject2"].Visible = true;//ImeSubject2

                    advGrid_iStart.Bands["gBImage"].Visible = true;
                    advGrid_iStart.Bands["gBEmpty"].Visible = true;

                    // Example: if the panel is 160 high, hei is 60, the panel becomes 100 and the
                    // form loses 60 pixels of client height. A 100-high panel gives hei 0 and no
                    // change. A panel shorter than 100 makes hei negative, so the form grows.
                    hei = pDepth1Lx2Top.Height - 100;
                    pDepth1Lx2Top.Height = 100;

                    this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - hei);
                }
            }
            else
            {
                // Multiple Entry State
                if (advGrid_iStart.Bands["gBPresenceMini"] != null)
                {
                    // With two or more rows, the mini presence and first subject bands take the
                    // place of the big layout, and the image and empty bands are hidden.
                    advGrid_iStart.Bands["gBPresenceMini"].Visible = true;
                    advGrid_iStart.Bands["gBPresenceBig"].Visible = false;

                    advGrid_iStart.Bands["gBSubject1"].Visible = true;
                    advGrid_iStart.Bands["gBSubject2"].Visible = false;

                    advGrid_iStart.Bands["gBImage"].Visible = false;
                    advGrid_iStart.Bands["gBEmpty"].Visible = false;

                    // Same shrink rule as the single-entry branch, with 105 as the target panel
                    // height instead of 100.
                    hei = pDepth1Lx2Top.Height - 105;
                    pDepth1Lx2Top.Height = 105;

                    // A negative client height is not adjusted further. Instead the height is
                    // rebuilt from the chat top panel, conIMHeight and the chat input panel.
                    if (this.ClientSize.Height < 0)
                    {
                        int hei1 = pDepth2Tx3Top.Height + conIMHeight + pDepth2Fx3BottomChatInput.Height;
                        this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, hei1);
                    }
                    else
                    {
                        this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - hei);
                    }
                }
            }

            // Force BestFit Columns
            try
            {
                // BestFit goes through gridUsers.MainView and runs only if that view is an
                // AdvBandedGridView. Any failure is sent to the exception log rather than thrown.
                var advBandedGridView = this.gridUsers.MainView as AdvBandedGridView;
                if (advBandedGridView != null)
                {
                    advBandedGridView.BestFitColumns();
                }

            }
            catch (Exception e)
            {
                dorroTra.ExceptionLog.Dump(e, "ActiveAdvGridConfForMemberList");
            }
        }

        /// <summary>
        /// Controls MinWidth = Column Width
        /// </summary>
        private void SetBestMinWidth()
        {
            // Each column's MinWidth is set to its current best width, so the user cannot drag a
            // column narrower than its content. The call must come after the data is loaded for
            // the widths to fit.
            foreach (GridColumn col in advGrid_iStart.Columns)
            {
                var colWidth = col.GetBestWidth();
                col.MinWidth = colWidth;
            }
        }

        #region ☞ UpdateStatus

        /// <summary>
        /// 대기 리스트 상태 갱신
        /// </summary>
        /// <param name="argSelectFiledName">Select 필드명</param>
        /// <param name="argValue">Select 값</param>
        /// <param name="argUpFiledName">변경 필드명</param>
        /// <param name="argUpdate">변경할 값</param>
        public void UpdateUserListStatus(string argSelectFiledName, string argValue, string argUpFiledName, string argUpdate)
        {
            // This works on dt_iStartUsers, not on the entry table. Both the field name and the
            // value are trimmed, and the value is quoted as text; for example, ("User_Id ", "
            // 1001", ...) gives the filter "User_Id = '1001'".
            DataRow[] drArray = this.dt_iStartUsers.Select(string.Format("{0} = '{1}'", argSelectFiledName.Trim(), argValue.Trim()));
            // If nothing matches, the method quietly does nothing.
            if (drArray == null || drArray.Length == 0)
            {
                return;
            }

            // Only the first matching row is updated, even if several rows match the filter.
            drArray[0][argUpFiledName] = argUpdate; //상태 이미지                    
            // AcceptChanges commits the edit, so the row is not left in the Modified state.
            dt_iStartUsers.AcceptChanges();
        }
        #endregion

        #endregion


        #region ☞ Call Event Handler

        /// <summary>
        /// 마우스 다운 이벤트 핸들러
        /// </summary>
        private void advGrid_iStart_MouseDown(object sender, MouseEventArgs e)
        {
            // downHitInfo is cleared on every press, so a hit stored by an earlier press never
            // survives into this one.
            var advbandgridview = sender as AdvBandedGridView;

            downHitInfo = null;

            // The row is read before the button and modifier checks. A press outside any data row
            // gives a negative RowHandle, and the check below then skips all handling.
            var hitInfo = advbandgridview.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            var rowView = (DataRowView)advbandgridview.GetRow(hitInfo.RowHandle);

            // If any modifier key (Shift, Ctrl or Alt) is held, the press is ignored and
            // downHitInfo stays null.
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
            {
                downHitInfo = hitInfo;
                string selectedUserId = "";

                try
                {
                    // The action is chosen by the trimmed column caption, which must be exactly
                    // "delete", "call" or "video". Presses on any other column do nothing.
                    switch (downHitInfo.Column.Caption.Trim())
                    {
                        case "delete":
                            // The User_Id display text of the pressed row is the key for both the
                            // lookup and the delete; an empty ID ends the handler.
                            selectedUserId = advbandgridview.GetRowCellDisplayText(hitInfo.RowHandle, "User_Id").ToString();
                            if (selectedUserId.Trim() == "") return;

                            #region 집단글입력시 선택된사용자 삭제 금지

                            // While a group chat is open (GroupUUID is not blank), a user that
                            // GetChatInMembers reports as a member of that chat cannot be removed
                            // from the list.
                            if (!string.IsNullOrWhiteSpace(GroupUUID) &&
                                    GetChatInMembers(GroupUUID, selectedUserId.Trim()))
                            {
                                return;
                            }

                            #endregion

                            //리스트, 삭제버튼 변경시 영역 침범으로 발생
                            DataRow[] drDelArr = dt_iStartEntry.Select(string.Format("User_Id = '{0}'", selectedUserId));
                            // Each matching row's delete image is compared with
                            // Resources.delete_btn_2 by the number of entries in PropertyIdList.
                            // When the counts are equal, the row is treated as showing that image
                            // and the delete is refused.
                            for (int i = 0; i < drDelArr.Length; i++)
                            {
                                DataRow drDel = drDelArr[i];

                                Bitmap delImg = drDel.Field<object>("Delete_Image") as Bitmap;
                                bool equals = delImg.PropertyIdList.Length.Equals(Resources.delete_btn_2.PropertyIdList.Length);
                                if (equals)
                                {
                                    return;
                                }
                            }
                            // After the row is removed, SetDragDropMessageHandle runs so the
                            // drag-and-drop handling follows the new list.
                            DeleteUserFromEntryTable(selectedUserId);
                            SetDragDropMessageHandle();

                            break;

                        #region call
                        case "call":

                            // Only a press with a click count of 1 dials. The second press of a
                            // double-click has a count of 2 and is ignored, so a double-click
                            // starts only one dial task.
                            if (e.Clicks != 1) return;

                            // A row whose ClosedTelephone value is "Y" cannot be called.
                            var closedTelephone = rowView.Row.Field<string>("ClosedTelephone");
                            if (closedTelephone.Equals("Y"))
                                return;

                            // A non-empty Tag on Call_Image marks calling as disabled for this
                            // row; AddOtherEntryTable sets it to "1" for new entries.
                            var equals1 = !String.IsNullOrEmpty(rowView.Row.Field<Bitmap>("Call_Image").Tag as string);
                            if (equals1)
                            {
                                return;
                            }

                            selectedUserId = advbandgridview.GetRowCellDisplayText(hitInfo.RowHandle, "User_Id").ToString();

                            if (string.IsNullOrWhiteSpace(selectedUserId))
                                return;

                            // While isNowDialing is set, further presses do not start another
                            // dial.
                            if (isNowDialing)
                                return;

                            // callDisplayCall runs as a thread-pool task, so the mouse handler
                            // returns at once; selectedUserId is captured by the lambda.
                            Task.Factory.StartNew(() => callDisplayCall(selectedUserId));

                            break;

                        #endregion
                        // The video case follows the same steps as the call case, but checks the
                        // Video_Image Tag and starts callDisplayVideo.
                        case "video":
                            if (e.Clicks != 1) return;

                            var closedTelephone1 = rowView.Row.Field<string>("ClosedTelephone");
                            if (closedTelephone1.Equals("Y"))
                                return;

                            var videoEquals = !String.IsNullOrEmpty(rowView.Row.Field<Bitmap>("Video_Image").Tag as string);
                            if (videoEquals)
                            {
                                return;
                            }

                            selectedUserId = advbandgridview.GetRowCellDisplayText(hitInfo.RowHandle, "User_Id").ToString();

                            if (string.IsNullOrWhiteSpace(selectedUserId))
                                return;

                            if (isNowDialing)
                                return;


                            Task.Factory.StartNew(() => callDisplayVideo(selectedUserId));
                            break;
                    }
                }
                catch { }
            }
        }


        /// <summary>
        /// 통화대기 리스트 MouseMove
        /// </summary>
        private void advGrid_iStart_MouseMove(object sender, MouseEventArgs e)
        {
            // Gives cursor feedback only: a hand over clickable action cells, an arrow over
            // disabled ones, and the default cursor elsewhere.
            var view = sender as GridView;

            if (view == null) return;

            var hitInfo = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            var rowView = (DataRowView)view.GetRow(hitInfo.RowHandle);

            // Anywhere outside a data cell, such as headers, bands or empty space, the default
            // cursor is shown.
            if (hitInfo.HitTest != GridHitTest.RowCell || hitInfo.Column == null)
            {
                this.gridUsers.Cursor = Cursors.Default;
            }
            else
            {
                try
                {
                    // Call and Delete cells show a hand when their image Tag is empty, meaning the
                    // press would act, and an arrow when the Tag is set.
                    if (hitInfo.Column.FieldName == "Call_Image")
                    {
                        if (String.IsNullOrEmpty(rowView.Row.Field<Bitmap>("Call_Image").Tag as string))
                        {
                            this.gridUsers.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            this.gridUsers.Cursor = Cursors.Arrow;
                        }

                        return;
                    }

                    if (hitInfo.Column.FieldName == "Delete_Image")
                    {
                        if (String.IsNullOrEmpty(rowView.Row.Field<Bitmap>("Delete_Image").Tag as string))
                        {
                            this.gridUsers.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            this.gridUsers.Cursor = Cursors.Arrow;
                        }
                        return;
                    }
                    // The Video cell gives hand or arrow feedback only when the main form reports
                    // a SIP call service; otherwise it, like any other column, shows the default
                    // cursor.
                    if (m_frmMain.IsCallServiceSIP)
                    {
                        if (hitInfo.Column.FieldName == "Video_Image")
                    {
                        if (String.IsNullOrEmpty(rowView.Row.Field<Bitmap>("Video_Image").Tag as string))
                        {
                            this.gridUsers.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            this.gridUsers.Cursor = Cursors.Arrow;
                        }
                    }
                    else
                    {
                        this.gridUsers.Cursor = Cursors.Default;
                    }
                    }
                    else
                    {
                        this.gridUsers.Cursor = Cursors.Default;
                    }                   
                }
                catch (Exception ex)
                {
                    LOG.Error("advGrid_iStart_MouseMove Exception", ex);
                }
            }
        }

        /// <summary>
        /// 통화대기 리스트 MouseLeave
        /// </summary>
        private void advGrid_iStart_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid resets the cursor, so a hand cursor set by MouseMove does not stay
            // behind.
            this.gridUsers.Cursor = Cursors.Default;
        }

        #endregion

        #region ☞ OffHook Event Handler

        /// <summary>
        /// SessionManager 이벤트 핸들러 - 디바이스 상태 변경
        /// </summary>
        /// <param name="deviceEventArgs"></param>
        private void SessionManagerEvents_onDeviceStateChanged(Interop.Plantronics.COMStateDeviceEventArgs deviceEventArgs)
        {
            try
            {
                LOG.Debug("DeviceEvents: device state changed: " + deviceEventArgs.DeviceState);

                // On removal the connected flag is cleared first and then the device is detached
                // from the session.
                if (deviceEventArgs.DeviceState == Interop.Plantronics.DeviceChangeState.DeviceState_Removed)
                {
                    this.deviceConnect = false;
                    //detach all devices connected to this session
                    DetachDevice();
                }
                else if (deviceEventArgs.DeviceState == Interop.Plantronics.DeviceChangeState.DeviceState_Added)
                {
                    // On addition any earlier attachment is dropped before AttachDevice, so only
                    // one device stays attached; the flag is set only if both calls succeed.
                    DetachDevice();
                    // attach new device if it is headset
                    AttachDevice();
                    this.deviceConnect = true;
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SessionManagerEvents_onDeviceStateChanged");
            }
        }

        /// <summary>
        /// SessionManager 이벤트 핸들러 - 통화 상태 변경
        /// </summary>
        /// <param name="callEventArgs"></param>
        private void SessionManagerEvents_onCallStateChanged(Interop.Plantronics.COMCallEventArgs callEventArgs)
        {
            try
            {
                // Only call events whose CallSource equals myAppName get through. Every state
                // listed below just breaks, so the handler filters and catches errors but takes no
                // action.
                if (callEventArgs.CallSource == myAppName)
                {

                    switch (callEventArgs.CallState)
                    {
                        case Interop.Plantronics.CallState.CallState_AcceptCall:
                        case Interop.Plantronics.CallState.CallState_HoldCall:
                        case Interop.Plantronics.CallState.CallState_Resumecall:
                        case Interop.Plantronics.CallState.CallState_CallInProgress:
                        case Interop.Plantronics.CallState.CallState_CallRinging:
                        case Interop.Plantronics.CallState.CallState_TransferToHeadSet:
                        case Interop.Plantronics.CallState.CallState_TransferToSpeaker:
                            break;
                        case Interop.Plantronics.CallState.CallState_TerminateCall:
                        case Interop.Plantronics.CallState.CallState_CallEnded:
                        case Interop.Plantronics.CallState.CallState_CallIdle:
                        case Interop.Plantronics.CallState.CallState_RejectCall:
                        case Interop.Plantronics.CallState.CallState_AnsweredAndEnded:
                        case Interop.Plantronics.CallState.CallState_UnansweredAndEnded:
                            break;
                        case Interop.Plantronics.CallState.CallState_Flash:
                            break;
                        case Interop.Plantronics.CallState.CallState_MuteON:
                            break;
                        case Interop.Plantronics.CallState.CallState_MuteOFF:
                            break;
                        case Interop.Plantronics.CallState.CallState_MobileCallRinging:
                            break;
                        case Interop.Plantronics.CallState.CallState_MobileCallInProgress:
                            break;
                        case Interop.Plantronics.CallState.CallState_MobileCallEnded:
                            break;
                        case Interop.Plantronics.CallState.CallState_Don:
                            break;
                        case Interop.Plantronics.CallState.CallState_Doff:
                            break;

                    }

                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SessionManagerEvents_onCallStateChanged");
            }
        }

        /// <summary>
        /// Mute버튼 누를때 상태변화 이벤트 핸들러
        /// </summary>
        /// <param name="args"></param>
        private void onMuteStateChanged(Interop.Plantronics.COMDeviceEventArgs args)
        {
            try
            {
                // The device mute flag is passed to callMuteCheck reversed: a muted device gives
                // false, and an unmuted device gives true.
                if (args.mute)
                {
                    callMuteCheck(false, "");
                }
                else
                {
                    callMuteCheck(true, "");
                }

                LOG.Debug("DeviceEvents: mute state changed: " + args.mute);
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "onMuteStateChanged");
            }
        }

        /// <summary>
        /// 종료시
        /// </summary>
        public void PlantronicsEnd()
        {
            try
            {
                // The session is unregistered before either COM object is released, and
                // DetachDevice runs afterwards; nothing happens if sessionManager was never
                // created.
                if (sessionManager != null)
                {
                    sessionManager.Unregister(session);
                    Marshal.ReleaseComObject(session);
                    Marshal.ReleaseComObject(sessionManager);

                    DetachDevice();
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "PlantronicsEnd");
            }
        }


        /// <summary>
        /// 모드 선택
        /// </summary>
        /// <param name="args"></param>
        private void deviceListenerEventHandler(Interop.Plantronics.COMDeviceListenerEventArgs args)
        {
            try
            {
                // Most device events are only logged; the talk button on the headset is the only
                // event that changes call state.
                switch (args.DeviceEventType)
                {
                    case Interop.Plantronics.COMDeviceEventType.DeviceEventType_ATDStateChanged:
                        LOG.DebugFormat("DeviceListener: ATD state changed: {0}", args.ATDStateChange);
                        break;
                    case Interop.Plantronics.COMDeviceEventType.DeviceEventType_BaseButtonPressed:
                        if (args.BaseButton == Interop.Plantronics.DeviceBaseButton.BaseButton_DialPad)
                        {
                            LOG.DebugFormat("DeviceListener: base button: {0}, dialed key: {1}", args.BaseButton, args.DialedKey);
                        }
                        else
                        {
                            LOG.DebugFormat("DeviceListener: base button: {0}", args.BaseButton);
                        }
                        break;
                    case Interop.Plantronics.COMDeviceEventType.DeviceEventType_BaseStateChanged:
                        LOG.DebugFormat("DeviceListener: base button: {0}, base state: {1}", args.BaseButton, args.BaseStateChange);
                        break;
                    case Interop.Plantronics.COMDeviceEventType.DeviceEventType_HeadsetButtonPressed:
                    case Interop.Plantronics.COMDeviceEventType.DeviceEventType_HeadsetStateChanged:
                        // The talk button answers a ringing call (ALERTING) or hangs up an active
                        // one (ACTIVE) by calling the button handlers with a made-up single left
                        // click. In any other BLA state it does nothing.
                        if (args.HeadsetButton == Interop.Plantronics.DeviceHeadsetButton.HeadsetButton_Talk)
                        {
                            if (m_frmMain.BLA_State == BLA_STATE.ALERTING)
                            {
                                // Answer call
                                btnCallAnswer_MouseClick(new object(), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                            }
                            else if (m_frmMain.BLA_State == BLA_STATE.ACTIVE)
                            {
                                btnCallHangup_MouseClick(new object(), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                            }
                        }
                        LOG.DebugFormat("DeviceListener: headset button: {0}, headset state: {1}, BLA state: {2}", args.HeadsetButton, args.HeadsetStateChange, m_frmMain.BLA_State);
                        break;
                    default:
                        LOG.Debug("DeviceListener event");
                        break;
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "deviceListenerEventHandler");
            }
        }

        /// <summary>
        /// 헤드셋 핸들러
        /// </summary>
        /// <param name="args"></param>
        private void onTalkButtonPressed(Interop.Plantronics.COMDeviceEventArgs args)
        {
            try
            {
                // Same answer-or-hang-up rule as the talk-button branch of the device listener,
                // reached through a separate event.
                if (m_frmMain.BLA_State == BLA_STATE.ALERTING)
                {
                    // Answer call
                    btnCallAnswer_MouseClick(new object(), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                }
                else if (m_frmMain.BLA_State == BLA_STATE.ACTIVE)
                {
                    btnCallHangup_MouseClick(new object(), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "onTalkButtonPressed");
            }
        }

        #endregion

        #region VIDEO RTP START =====================================================

        public void SetInitVideoRtp()
        {
            // The FFmpeg binaries are registered before any ffmpeg call, then codecs, formats and
            // networking are set up, and only after that is the decoder created.
            FFmpegHelper.RegisterFFmpegBinaries();
            ffmpeg.av_register_all();
            ffmpeg.avcodec_register_all();
            ffmpeg.avformat_network_init();
            SetDecodeCodec();
        }

        public unsafe void SetDecodeCodec()
        {
            // The decoder context, the scaler and the output buffer all assume 352x288 frames.
            int nWidth = 352;
            int nHeight = 288;
            AVCodecID codecId = AVCodecID.AV_CODEC_ID_H264;

            // The decoder is looked up by the H.264 codec ID, and the context allocated below is
            // tied to it.
            AVCodec* pCodec = ffmpeg.avcodec_find_decoder(codecId);

            /// 코덱을 열어서 변수에 담는다.
            pCodecContext = ffmpeg.avcodec_alloc_context3(pCodec);
            pCodecContext->codec_type = AVMediaType.AVMEDIA_TYPE_VIDEO;
            pCodecContext->bit_rate = 150000;
            pCodecContext->width = nWidth;                   // Assigning given video width
            pCodecContext->height = nHeight;                // Assigning given video height
            pCodecContext->time_base.den = 15;                  // Just ignore
            pCodecContext->time_base.num = 1;					// Just ignore
            pCodecContext->gop_size = 12;                    // Assigning iFrame Interval
            pCodecContext->pix_fmt = AVPixelFormat.AV_PIX_FMT_YUV420P;            // Input pixel format is YUV
            pCodecContext->qmin = 10;
            pCodecContext->qmax = 20;

            // If opening the decoder fails, the error is logged and the method returns before the
            // frame, scaler and buffer are created, so those fields keep whatever they held
            // before.
            int openCode = ffmpeg.avcodec_open2(pCodecContext, pCodec, null);
            if (openCode < 0)
            {
                FFmpegHelper.GetErrorMessage("SetDecodeCodec", openCode);
                return;
            }

            pDecodedFrame = ffmpeg.av_frame_alloc();
            AVPixelFormat srcPixFmt = pCodecContext->pix_fmt;						// 컨텍스트에서 받은 픽셀포멧
            // BGR24 is used because it matches the 24-bit layout of a bitmap with three bytes per
            // pixel.
            AVPixelFormat dstPixFmt = AVPixelFormat.AV_PIX_FMT_BGR24;					// 비트맵으로 출력하기 위해서는 BGR24 를 선택!
            pConvertContext = ffmpeg.sws_getContext(nWidth, nHeight, srcPixFmt, nWidth, nHeight, dstPixFmt, 1, null, null, null);
            // With alignment 1 the size is 352 * 288 * 3 = 304128 bytes for one BGR24 frame.
            int nReceiveByteSize = ffmpeg.av_image_get_buffer_size(dstPixFmt, nWidth, nHeight, 1);
            convertedFrameBufferPtr = Marshal.AllocHGlobal(nReceiveByteSize);
            dstData = new byte_ptrArray4();
            dstLinesize = new int_array4();
            // dstData and dstLinesize are pointed into the unmanaged buffer, so scaler output is
            // written straight into convertedFrameBufferPtr; the buffer must stay allocated until
            // VideoRtpCleanUp frees it.
            ffmpeg.av_image_fill_arrays(ref dstData, ref dstLinesize, (byte*)convertedFrameBufferPtr, dstPixFmt, nWidth, nHeight, 1);
        }

        public unsafe void VideoRtpCleanUp()
        {
            LOG.Debug("VideoRtpCleanUp Start");
            // Two groups of native objects are released here: the _context, _frame, _codec and fmt
            // group, and then the decode and convert group set up by SetDecodeCodec.
            ffmpeg.avcodec_close(_context);
            ffmpeg.av_free(_frame);
            ffmpeg.av_free(_context);
            ffmpeg.av_free(_codec);
            ffmpeg.av_free(fmt);
            if(_yuvFrame != null) _yuvFrame.Dispose();
            if (capture != null)
            {
                LOG.Debug("VideoRtpCleanUp Capture Dispose");
                capture.Dispose();
                LOG.Debug("VideoRtpCleanUp Capture NULL");
                capture = null;
            }

            // The unmanaged conversion buffer is freed before the scaler and decoder, and after
            // that the managed references are cleared.
            Marshal.FreeHGlobal(convertedFrameBufferPtr);
            ffmpeg.av_free(pConvertedFrame);
            ffmpeg.sws_freeContext(pConvertContext);
            ffmpeg.av_free(pDecodedFrame);
            ffmpeg.avcodec_close(pCodecContext);
            this.pPacket = null;
            this.tag = null;
            this.pStream = null;
            this.pCodec = null;
            // CancelAsync only asks the background workers to stop; each worker must notice the
            // request itself, and this method does not wait for them.
            if (ReceiveRtpPacketThreadAsync != null)
            {
                ReceiveRtpPacketThreadAsync.CancelAsync();
            }
            if (SendRtpPacketThreadAsync != null)
            {
                SendRtpPacketThreadAsync.CancelAsync();
            }

            LOG.Debug("VideoRtpCleanUp End");
        }

        public void SetDestoryVideoRtp()
        {
        }

        public string MakeSdpFile(string ip, string port)
        {
            // The SDP file name is the url field plus ".sdp"; an existing file with that name is
            // deleted first and then rewritten.
            string fileName = this.url + ".sdp";
            try
            {   // 파일명으로 이미 존재하는 SDP 파일이 있는지 확인하여 있으면 기존 파일을 삭제한다.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);      // 파일삭제
                }
                // The SDP sets the connection address to ip and a video stream on port with
                // payload types 98 and 34. Type 98 is mapped to H264 with a 90000 clock, with
                // image sizes from 128 to 352 wide and 96 to 288 high in steps of 16, and
                // packetization mode 1.
                string[] contents = {
                                "v=0",
                                "s=No Name",
                                "c=IN IP4 " + ip,
                                "t=0 0",
                                "m=video " + port + " RTP/AVP 98 34",
                                "a=rtpmap:98 H264/90000",
                                "a=imageattr:98 recv [x=[128:16:352],y=[96:16:288]] send [x=[128:16:352],y=[96:16:288]]",
                                "a=fmtp:98 packetization-mode=1"
                            };
                File.WriteAllLines(fileName, contents);  //^^ SDP 파일 기록 완료.
            }
            catch (Exception)
            {
                //비동기 처리 도중 다시 파일 삭제
                fileName = this.url + (++sdpFileExtraNum).ToString() + ".sdp";
                // If the first write fails, a counter-based name is used instead; for example, url
                // "x" with sdpFileExtraNum at 0 gives "x1.sdp". The counter keeps its value, so
                // later fallbacks give "x2.sdp", "x3.sdp" and so on, and an exception here reaches
                // the caller.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);      // 파일삭제
                }
                string[] contents = {
                                "v=0",
                                "s=No Name",
                                "c=IN IP4 " + ip,
                                "t=0 0",
                                "m=video " + port + " RTP/AVP 98 34",
                                "a=rtpmap:98 H264/90000",
                                "a=imageattr:98 recv [x=[128:16:352],y=[96:16:288]] send [x=[128:16:352],y=[96:16:288]]",
                                "a=fmtp:98 packetization-mode=1"
                            };
                File.WriteAllLines(fileName, contents);  //^^ SDP 파일 기록 완료.
            }
            LOG.Debug("==============>>MakeSdpFile::fileName->" + fileName);
            // The returned path is whichever file was actually written, the plain name or the
            // numbered one.
            return fileName;
        }

        public void ReceiveRtpPacket_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancellation is only logged, while an error from the worker is thrown again on the
            // thread that raises the completed event.
            if (e.Cancelled)
                LOG.Debug("ReceiveRtpPacket_RunWorkerCompleted Canelled");
            else if (e.Error != null)
                throw e.Error;
        }

        #region VIDEO DECODE BITMAP

        /// <summary>
        /// Image convert.
        /// </summary>
        /// <param name="image">Image (Bitmap).</param>
        public void videoImage(System.Drawing.Image image)
        {
            MethodInvoker beginInvoker = null;

            try
            {
                // When called off the UI thread, Invoke sets the image synchronously on the UI
                // thread and returns without calling Refresh. On the UI thread, the image is set
                // and Refresh repaints it at once.
                if (this.InvokeRequired)
                {
                    if (beginInvoker == null) beginInvoker = delegate { this.pbSingleRemoteVideo.Image = image; };
                    this.Invoke(beginInvoker);
                    return;
                }

                this.pbSingleRemoteVideo.Image = image;

                this.pbSingleRemoteVideo.Refresh();
            }
            catch (Exception e)
            {
                // Any exception is logged with its message only, so a failed frame update does not
                // stop the caller.
                LOG.Error("videoImage() Exception -> " + e.Message);
            }
        }
        #endregion

        #endregion VIDEO RTP END =====================================================

    }
}
