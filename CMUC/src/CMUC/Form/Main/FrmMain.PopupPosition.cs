/*
 * Builds the right-click menu for the call history grid, places popup windows around the main
 * window, and applies chat read and member-out events to the chat history table. The menu handler
 * reads the focused history row and fills the shared popupMenu and barSubItemCalls from call
 * lookups chosen by the form of the stored user id. ScreenPosition holds the placement arithmetic.
 * The public position methods choose an anchor and an offset for it, and the iStart and iSms
 * variants then step diagonally across the screen until they reach a spot no other form in their
 * list holds. The chat handlers edit m_dsMaster rows in place inside BeginLoadData/EndLoadData
 * pairs and then refresh the unread state or the chat list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using CMUC.Class.Common;
using CMUC.DefineClass;
using CMUC.Class.Lib;
using CMUC.Services.Impl;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using CMUC.Form.Common;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DirectShowLib;
using log4net.Layout;
using log4net.Appender;
using log4net;
using log4net.Filter;
using CMUC.Form.IStart;
using Size = System.Drawing.Size;

namespace CMUC.Form.Main
{
    partial class FrmMain 
    {
        /// <summary>
        /// Runs only for the right mouse button and rebuilds the menu from the focused row on every
        /// click. Any failure, such as a sender that is not an AdvBandedGridView or no focused row,
        /// ends in the catch block, so no menu is shown.
        /// </summary>
        private void gridControlCallHistory_MouseClick(object sender, MouseEventArgs e)        
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    // The lock is held on the call history DataTable object while the row is read
                    // and the menu is built, so other code that locks the same table cannot run
                    // alongside it.
                    lock (m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CALLHISTORY])
                    {

                        AdvBandedGridView view = sender as AdvBandedGridView;
                        DataRow focusedRow = view.GetFocusedDataRow();


                        // These are fields, not locals, so the selected user id and party number
                        // stay set after the handler returns.
                        m_selectedUser = focusedRow.Field<string>(CommonDefine.C_L_OtherUserId);

                        m_selecteddn = focusedRow.Field<string>(CommonDefine.C_L_OtherParty);
                        string sOtherUsername = focusedRow.Field<string>(CommonDefine.C_L_OtherUserName);

                        popupMenu.ClearLinks();

                        // A row with no user id gets a call entry for the raw number, plus
                        // add-to-address-book, only when its name is the localized not-found text
                        // and the party is neither kind of conference. Delete is always offered.
                        if (m_selectedUser == null || m_selectedUser == "")
                        {
                            //사용자명 없는 경우 전화걸기 추가
                            if (sOtherUsername.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_call_history_not_found")) && !m_selecteddn.Equals("Conference", StringComparison.CurrentCultureIgnoreCase) && !m_selecteddn.Equals("Video Conference", StringComparison.CurrentCultureIgnoreCase))
                            {
                                barSubItemCalls.Reset();
                                BarButtonItem barsub2 = new BarButtonItem(barManagerCallType, focusedRow.Field<string>(CommonDefine.C_L_OtherParty), 0);
                                barsub2.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                barsub2.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                barSubItemCalls.AddItem(barsub2);
                                popupMenu.AddItem(barSubItemCalls);
                                // The tag carries both the row and the number, so the address book
                                // item can read them when it is clicked.
                                PopUpBtnItem_callHistory_addToPrivateAddressBook.Tag = new object[] { focusedRow, m_selecteddn};
                                popupMenu.AddItem(PopUpBtnItem_callHistory_addToPrivateAddressBook);
                            }

                            PopUpBtnItem_callHistory_Delete.Tag = selectedMemberList;
                            popupMenu.AddItem(PopUpBtnItem_callHistory_Delete);
                        }
                        else
                        {
                            string[] splitTokens = null;
                            // A user id shaped like "id|public" or "id|private" selects the
                            // directory lookup. For example, "u100|private" splits to
                            // ["u100","private"], so GetPrivateUserCallInfo("u100") fills the
                            // submenu and menu_text becomes "PRI". Any other second token adds no
                            // call items and leaves menu_text empty.
                            splitTokens = m_selectedUser.Split('|');

                            string menu_text = string.Empty;

                            barSubItemCalls.Reset();

                            if (splitTokens.Length > 1)
                            {
                                switch (splitTokens[1].ToString())
                                {
                                    case "public":
                                        {
                                            foreach (var item in GetPublicUserCallInfo(splitTokens[0].ToString()))
                                            {
                                                BarButtonItem barbut = new BarButtonItem(barManagerCallType, item.Value, item.Key);
                                                barbut.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                                barbut.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                                barSubItemCalls.AddItem(barbut);
                                            }

                                            // The Calls submenu is added only when the lookup
                                            // produced at least one entry, so a user with no
                                            // numbers gets no empty submenu.
                                            if (barSubItemCalls.ItemLinks.Count > 0)
                                            {
                                                popupMenu.AddItem(barSubItemCalls);
                                            }
                                            menu_text = "PUB";
                                        }
                                        break;

                                    case "private":
                                        {
                                            foreach (var item in this.GetPrivateUserCallInfo(splitTokens[0].ToString()))
                                            {
                                                BarButtonItem barbut = new BarButtonItem(barManagerCallType, item.Value, item.Key);
                                                barbut.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                                barbut.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                                barSubItemCalls.AddItem(barbut);
                                            }

                                            
                                            if (barSubItemCalls.ItemLinks.Count > 0)
                                            {
                                                popupMenu.AddItem(barSubItemCalls);
                                            }
                                            menu_text = "PRI";
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // An id with no '|' is a plain user. Call entries are skipped when
                                // the party equals the localized hidden-number text, but messaging
                                // and detail items are still added.
                                if (!m_selecteddn.Equals(MultiLanguageUtil.m_ResourceManager.GetString("text_hidden"), StringComparison.CurrentCultureIgnoreCase))
                                {
                                    foreach (string s in GetUserCallInfo(m_selectedUser))
                                    {
                                        string ss = s.Trim();

                                        // Each lookup entry is "number:caption". For example, "
                                        // 3:Office " trims to "3:Office", which gives the integer
                                        // 3 and the caption "Office". An entry without a colon
                                        // throws, and the catch block logs it without showing a
                                        // menu.
                                        string[] array = ss.Split(':');

                                        BarButtonItem barbut = new BarButtonItem(barManagerCallType, array[1].ToString(), Convert.ToInt32(array[0].ToString()));
                                        barbut.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                        barbut.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.0f)));
                                        barSubItemCalls.AddItem(barbut);
                                    }

                                    if (barSubItemCalls.ItemLinks.Count > 0)
                                    {
                                        popupMenu.AddItem(barSubItemCalls);
                                    }
                                    menu_text = "";
                                }

                                // Message and iSMS items are offered only in the plain-user
                                // branch, not for public or private directory entries. Each is
                                // tagged with a one-element array that holds the user id.
                                PopUpBtnItem_SendMsg.Tag = new string[] { m_selectedUser };
                                popupMenu.AddItem(PopUpBtnItem_SendMsg);

                               this.PopUpBtnItem_SendIsms.SetMenuLevel(menuService.MenuLevels[CMUC.Services.MenuName.즐겨찾기_iSMS_보내기]);
                                PopUpBtnItem_SendIsms.Tag = new string[] { m_selectedUser };
                                popupMenu.AddItem(PopUpBtnItem_SendIsms);

                                // The video call item needs three things: this INI value must read
                                // "1", the call service must be SIP, and the Calls submenu must
                                // already have links, so it is never offered without a callable
                                // number.
                                String value = CMUC.DefineClass.INI.iniControl.get_iniProfileString("DISPLAY_VIDEOCALL", "1", "UI");

                                if (value == "1")
                                {
                                    if (this.IsCallServiceSIP == true)
                                    {
                                        if (barSubItemCalls.ItemLinks.Count > 0)
                                        {
                                            popupMenu.AddItem(PopUpBtnItem_VideoCall);
                                        }
                                    }
                                }


                                
                            }

                            // The detail item's tag is "PUB", "PRI" or an empty string, which
                            // tells its handler which kind of entry was chosen.
                            PopUpBtnItem_ViewDetail.Reset();
                            PopUpBtnItem_ViewDetail.Tag = menu_text;
                            popupMenu.AddItem(PopUpBtnItem_ViewDetail);

                            PopUpBtnItem_callHistory_Delete.Tag = selectedMemberList;
                            popupMenu.AddItem(PopUpBtnItem_callHistory_Delete);
                        }

                        // Control.MousePosition is in screen coordinates, so the menu opens at the
                        // cursor wherever the grid is on screen.
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
                catch (Exception ex)
                {
                    LOG.Error("gridControlCallHistory_MouseClick", ex);
                }
            }
        }


        /// <summary>
        /// Computes a popup's top-left corner from the reference point (x, y) and from the sizes of
        /// this form and the popup, adds the offset, clamps the result and applies it to the popup.
        /// Example for SCREEN_LEFT_CENTER: reference (500,200), main form 300x600, popup 200x400
        /// gives X = 500-200 = 300 and Y = 200+(600-400)/2 = 300. A null form returns (0,0) and
        /// nothing is changed.
        /// </summary>
        private Point ScreenPosition(System.Windows.Forms.Form newForm, ScreenPositionEnum position, Point offset)
        {
            Point location = new Point();

            if (newForm == null)
            {
                location.X = 0;
                location.Y = 0;
                return location;
            }

            int x, y;

            // Every case below measures from this point and from this form's Size. The popup's own
            // Size must already be final when this runs.
            FrmMain_GetPosition(out x, out y);

            switch (position)
            {
                // SCREEN_RELATIVE uses the reference point as it is, so only the offset decides
                // where the popup goes.
                case ScreenPositionEnum.SCREEN_RELATIVE:
                    location.X = x;
                    location.Y = y;
                    break;

                case ScreenPositionEnum.SCREEN_LEFT_TOP:
                    location.X = x - newForm.Size.Width;
                    location.Y = y;
                    break;

                case ScreenPositionEnum.SCREEN_LEFT_CENTER:
                    location.X = x - newForm.Size.Width;
                    location.Y = y + (this.Size.Height - newForm.Size.Height) / 2;
                    break;

                case ScreenPositionEnum.SCREEN_LEFT_BOTTOM:
                    location.X = x - newForm.Size.Width;
                    location.Y = y + (this.Size.Height - newForm.Size.Height);
                    break;
                // Unlike the other left cases, this ignores the popup's height: it leaves a
                // 10-pixel gap to the left and sits a fixed 100 pixels below the reference point.
                case ScreenPositionEnum.SCREEN_LEFT_LINE:
                    location.X = x - newForm.Size.Width - 10;
                    location.Y = y + 100;
                    break;
                case ScreenPositionEnum.SCREEN_RIGHT_TOP:
                    location.X = x + this.Size.Width;
                    location.Y = y;
                    break;

                case ScreenPositionEnum.SCREEN_RIGHT_CENTER:
                    location.X = x + this.Size.Width;
                    location.Y = y + (this.Size.Height - newForm.Size.Height) / 2;
                    break;

                case ScreenPositionEnum.SCREEN_RIGHT_BOTTOM:
                    location.X = x + this.Size.Width;
                    location.Y = y + (this.Size.Height - newForm.Size.Height);
                    break;

                case ScreenPositionEnum.SCREEN_CENTER:
                    location.X = x + (this.Size.Width - newForm.Size.Width) / 2;
                    location.Y = y + (this.Size.Height - newForm.Size.Height) / 2;
                    break;

                case ScreenPositionEnum.SCREEN_UPPER:
                    location.X = x + (this.Size.Width - newForm.Size.Width) / 2;
                    location.Y = y - newForm.Size.Height;
                    break;

                case ScreenPositionEnum.SCREEN_BOTTOM:
                    location.X = x + (this.Size.Width - newForm.Size.Width) / 2;
                    location.Y = y + this.Size.Height;
                    break;

                // An unknown enum value starts from (0,0), but the offset is still added below.
                default:
                    location.X = 0;
                    location.Y = 0;
                    break;
            }

            // The offset is added once, after the position switch. Example: the offset (-160, 50)
            // moves the form by (-160, 50) from the main window.
            location.X += offset.X;
            location.Y += offset.Y;

            // A negative x overrides the computed position and the offset: the popup goes 10
            // pixels right of this form and 100 down. For example, x = -800 with a width of 300
            // gives X = -490. Otherwise only negative coordinates are clamped to 0, and the right
            // and bottom edges are not checked.
            if (x < 0)
            {
                location.X = x + this.Size.Width + 10;
                location.Y = y + 100;
            }
            else
            {
                if (location.X < 0) location.X = 0;
                if (location.Y < 0) location.Y = 0;
            }

            // Manual start position makes WinForms honor Location when the popup is shown, instead
            // of placing it itself.
            newForm.StartPosition = FormStartPosition.Manual;
            newForm.Location = new Point(location.X, location.Y);

            return location;
        }

        /// <summary>
        /// 화면 왼쪽 중간 위치
        /// </summary>
        /// <param name="popupForm"></param>
        public void leftCenter_Click(System.Windows.Forms.Form popupForm)
        {
            // Zero offset, so the popup sits flush against the left edge of this form, centered
            // vertically.
            Point offset = new Point(0, 0);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_LEFT_CENTER, offset);
        }

        /// <summary>
        /// 화면 중가위치
        /// </summary>
        /// <param name="popupForm"></param>
        public void center_Click(System.Windows.Forms.Form popupForm)
        {
            Point offset = new Point(0, 0);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_CENTER, offset);
        }

        /// <summary>
        /// 지정한 x,y 좌표에서부터 좌측에 위치
        /// </summary>
        /// <param name="popupForm"></param>
        public void position_left_Click(System.Windows.Forms.Form popupForm)
        {
            // Example: a reference point of (600,300) places the popup at (440,350), unless a
            // negative x triggers the fallback in ScreenPosition.
            Point offset = new Point(-160, 50);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
        }

        /// <summary>
        /// 화면 왼쪽 라인 위치
        /// </summary>
        /// <param name="popupForm"></param>
        public void leftCenterLine_Click(System.Windows.Forms.Form popupForm)
        {
            Point offset = new Point(0, 0);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_LEFT_LINE, offset);
        }

        /// <summary>
        /// Cascades a new iStart window. It starts from the position ScreenPosition gives it, or
        /// from the second-to-last form in m_iStartFormList when that list has more than one entry.
        /// It then steps by 25 pixels at least once, and keeps stepping until no other listed form
        /// is at exactly that point.
        /// </summary>
        public void position_iStart_left_Click(System.Windows.Forms.Form popupForm)
        {
            Point offset = new Point(-228, 50);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
            Point point;

            // The second-to-last entry is used as the base, so the new spot is one step past that
            // window.
            if (this.m_iStartFormList.Count > 1)
            {
                LOG.Debug("this.m_iStartFormList.Count > 1 this.m_iStartFormList.Coun="
                    + this.m_iStartFormList.Count);
                LOG.Debug("this.m_iStartFormList.Count > 1 Location.X="
                    + this.m_iStartFormList[m_iStartFormList.Count - 2].Location.X + " : Location.Y="
                    + this.m_iStartFormList[m_iStartFormList.Count - 2].Location.Y);

                //FrmIStart
                int x, y;
                x = this.m_iStartFormList[m_iStartFormList.Count - 2].Location.X;
                y = this.m_iStartFormList[m_iStartFormList.Count - 2].Location.Y;

                point = new Point(x, y);

                LOG.Debug("this.m_iStartFormList.Count > 1 point.X=" + point.X + " : point.Y=" + point.Y);
            }
            else
            {
                LOG.Debug("popupForm.Location.X=" + popupForm.Location.X
                    + " : popupForm.Location.Y=" + popupForm.Location.Y);

                point = new Point(popupForm.Location.X, popupForm.Location.Y);
                LOG.Debug("point.X=" + point.X + " : point.Y=" + point.Y);
            }

            bool isFound;

            // Each pass moves diagonally by 25. For example, a start of (100,100) tries (125,125)
            // first, and if another form is already there it tries (150,150).
            while (true)
            {
                isFound = false;

                //+25 해주면 가로 8, 세로 7칸까지 나타나게 된다(현재 해상도가 1440x900 일 경우)
                point.X += 25;
                point.Y += 25;

                LOG.Debug("X is point.X + popupForm.Width="
                    + point.X + popupForm.Width + " : "
                    + SystemInformation.VirtualScreen.Width);

                LOG.Debug("Y is point.Y + popupForm.Height="
                    + point.Y + popupForm.Height + " : "
                    + SystemInformation.VirtualScreen.Height);

                // Going past the right edge of the virtual screen restarts both coordinates at 25.
                // Going past the bottom resets only Y, so the column moves on while the row starts
                // over.
                if (point.X + popupForm.Width > SystemInformation.VirtualScreen.Width)
                {
                    point.X = 25;
                    point.Y = 25;
                }
                    
                if (point.Y + popupForm.Height > SystemInformation.VirtualScreen.Height)
                    point.Y = 25;

                // The popup itself is skipped, so its own temporary Location never counts as
                // taken.
                foreach (CMUC.Form.IStart.FrmIStart f in m_iStartFormList)
                {
                    if (f == popupForm)
                    {
                        continue;
                    }
                    // Only an exact coordinate match counts as taken. A window moved by even one
                    // pixel leaves that slot free.
                    if (f.Location.X == point.X && f.Location.Y == point.Y)
                    {
                        isFound = true;
                        point.X = f.Location.X;
                        point.Y = f.Location.Y;
                        break;
                    }
                }

                if (isFound == false)
                {
                    break;
                }
            }

            // The cascade point replaces the location ScreenPosition set earlier.
            popupForm.StartPosition = FormStartPosition.Manual;
            popupForm.Location = point;
            LOG.Debug("X is point.X + popupForm.Location.X=" + popupForm.Location.X
                + " popupForm.Location.Y=" + popupForm.Location.Y);

        }

        /// <summary>
        /// Cascades iSMS windows with the same stepping as position_iStart_left_Click. Here the
        /// base comes from FrmISms_GetPosition of the second-to-last form, and the result is
        /// applied through FrmISms_SetPosition, so popupForm has to be a FrmiSMS.
        /// </summary>
        public void position_iSms_left_Click(System.Windows.Forms.Form popupForm)
        {
            Point offset = new Point(-228, 50);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
            Point point;

            if (this.m_iSmsFormList.Count > 1)
            {
                LOG.Debug("this.m_iSmsFormList.Count > 1 this.m_iSmsFormList.Count ="
                    + this.m_iSmsFormList.Count);
                LOG.Debug("this.m_iSmsFormList.Count > 1 Location.X="
                    + this.m_iSmsFormList[m_iSmsFormList.Count - 2].Location.X + " : Location.Y="
                    + this.m_iSmsFormList[m_iSmsFormList.Count - 2].Location.Y);

                //FrmIsms
                int x, y;
                this.m_iSmsFormList[m_iSmsFormList.Count - 2].FrmISms_GetPosition(out x, out y);

                point = new Point(x, y);

                LOG.Debug("this.m_iSmsFormList.Count > 1 point.X=" + point.X + " : point.Y=" + point.Y);
            }
            else
            {

                LOG.Debug("popupForm.Location.X=" + popupForm.Location.X
                    + " : popupForm.Location.Y=" + popupForm.Location.Y);

                point = new Point(popupForm.Location.X, popupForm.Location.Y);
                LOG.Debug("point.X=" + point.X + " : point.Y=" + point.Y);
            }

            bool isFound;

            while (true)
            {
                isFound = false;

                point.X += 25;
                point.Y += 25;

                LOG.Debug("X is point.X + popupForm.Width="
                    + point.X + popupForm.Width + " : "
                    + SystemInformation.VirtualScreen.Width);

                LOG.Debug("Y is point.Y + popupForm.Height="
                    + point.Y + popupForm.Height + " : "
                    + SystemInformation.VirtualScreen.Height);

                if (point.X + popupForm.Width > SystemInformation.VirtualScreen.Width)
                {
                    point.X = 25;
                    point.Y = 25;
                }

                if (point.Y + popupForm.Height > SystemInformation.VirtualScreen.Height)
                    point.Y = 25;

                // The foreach casts every list element to FrmiSMS. Entries are compared by their
                // Location, while the base position was read through FrmISms_GetPosition.
                foreach (CMUC.Form.Common.FrmiSMS f in m_iSmsFormList)
                {
                    if (f == popupForm)
                    {
                        continue;
                    }

                    if (f.Location.X == point.X && f.Location.Y == point.Y)
                    {
                        isFound = true;
                        point.X = f.Location.X;
                        point.Y = f.Location.Y;
                        break;
                    }
                }

                if (isFound == false)
                {
                    break;
                }
            }

            (popupForm as FrmiSMS).FrmISms_SetPosition(point);
            // The log reads Location back after FrmISms_SetPosition, so it shows what that method
            // actually applied.
            LOG.Debug("X is point.X + popupForm.Location.X=" + popupForm.Location.X
                + " popupForm.Location.Y=" + popupForm.Location.Y);
        }

        /// <summary>
        /// 화면 상단 위치
        /// </summary>
        /// <param name="popupForm"></param>
        public void position_centerTop_Click(System.Windows.Forms.Form popupForm)
        {
            // Relative placement with a small offset of (30,20) from the reference point.
            Point offset = new Point(30, 20);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
        }

        /// <summary>
        /// 화면 하단 위치
        /// </summary>
        /// <param name="popupForm"></param>
        public void position_centerBottom_Click(System.Windows.Forms.Form popupForm)
        {
            // Same anchor as position_centerTop_Click, but 60 pixels lower.
            Point offset = new Point(30, 80);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_RELATIVE, offset);
        }

        /// <summary>
        /// 화면 가운데 폼의 좌측 하단 위치한다(선택된 값 기준)
        /// </summary>
        /// <param name="popupForm"></param>
        public void leftBottom_Click(System.Windows.Forms.Form popupForm)
        {
            // The popup's bottom edge lines up with this form's bottom, to its left.
            Point offset = new Point(0, 0);
            this.ScreenPosition(popupForm, ScreenPositionEnum.SCREEN_LEFT_BOTTOM, offset);
        }
        


        /// <summary>
        /// Handles a chat read notification passed as an object. Only a "ResponseMessage" with
        /// reply code "0" clears the unread count and icon on the first row whose GroupUUID
        /// matches. checkUnreadMessageChat runs for any response message, whatever its reply code.
        /// </summary>
        private void ReceiveChatReadNoti_Thread(object obj)
        {
            dorroTra.ReceiveChatReadNoti ev = (dorroTra.ReceiveChatReadNoti)obj;
            if (ev == null) return;
            if (ev.MessageType != "ResponseMessage") return;

            string groupUUID = "";

            if (ev.Reply.ReplyCode == "0")
            {
                groupUUID = ev.ChatReadNoti.Chat.GroupUUID;
                // Single quotes are doubled for the DataTable filter syntax. For example, the id
                // a'b becomes 'a''b'. BeginLoadData pauses notifications and constraint checks
                // until EndLoadData.
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].BeginLoadData();
                DataRow[] foundRow = m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].Select(string.Format("GroupUUID = '{0}'", (groupUUID ?? "").Replace("'", "''")));
                if (foundRow.Length > 0)
                {
                    foundRow[0]["UnreadMessage"] = "0";
                    foundRow[0]["UnreadMessageImg"] = global::CMUC.Properties.Resources.listview_state_no;
                }
                // AcceptChanges marks the edited row as unchanged, so the change is not left
                // pending.
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].EndLoadData();
            }

            checkUnreadMessageChat();
        }

        /// <summary>
        /// The chat list is redrawn only when processing reports that the table really changed.
        /// </summary>
        private void ReceiveChatMemberOut_Thread(dorroTra.ReceiveChatMemberOut ev)
        {
            bool isChange = ReceiveChatMemberOut_Processing(ev);
            if (!isChange) return;
            ContentsRedraw_ForChatting();
        }

        /// <summary>
        /// Returns true when the row was removed or its member columns were rebuilt, and false when
        /// the event is not an "EventMessage", no row matches, or the member list is empty. Every
        /// return after BeginLoadData first calls EndLoadData to close the pair.
        /// </summary>
        private bool ReceiveChatMemberOut_Processing(dorroTra.ReceiveChatMemberOut ev)
        {
            if (ev == null || ev.MessageType != "EventMessage") return false;

            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].BeginLoadData();
            DataRow[] foundRow = m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].Select(string.Format("GroupUUID = '{0}'", (ev.ChatMeberOut.Chat.GroupUUID ?? "").Replace("'", "''")));

            // Row 존재 여부 체크
            if (foundRow.Length == 0)
            {
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].EndLoadData();
                return false;
            }

            // 내가 나갔을 시 Chat List에서 지우는 기능 수행
            if (ev.ChatMeberOut.User.Id == m_cmucUser_info.USER_ID)
            {
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].Rows.Remove(foundRow[0]);
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].AcceptChanges();
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].EndLoadData();
                checkUnreadMessageChat();
                advBGVchatHistory.FocusedRowHandle = GridControl.InvalidRowHandle;
                advBGVchatHistory.ClearSelection();
                return true;
            }

            //내가 나간게 아닌경우 Chat List 내에서 User 표시내용 갱신
            string[] userlist = foundRow[0]["UserIdGroup"].ToString().Split(new char[] { '\x002' }, StringSplitOptions.RemoveEmptyEntries);
            // 멤버 구성원 체크(미체크 시 사용자 ID 출력)
            if (userlist.Length == 0)
            {
                m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].EndLoadData();
                return false;
            }
            // The three member columns are cleared and then rebuilt from the remaining ids,
            // without the member who left.
            foundRow[0]["UserIdGroup"] = "";
            foundRow[0]["UserNameGroup"] = "";
            foundRow[0]["UserNameCount"] = "";
            //각 멤버에 대해 이름 출력 처리
            List<string> memList = new List<string>();
            // The count shown is memList.Count - 1, overwritten on each pass. For example, with
            // members A, B and C, where C leaves and A is the current user, memList ends as [A,B]
            // and the count is 1. Because the count is not above 1, the plain state icon is used
            // instead of a drawn number badge.
            for (int i = 0; i < userlist.Length; i++)
            {
                if (userlist[i] == "" || userlist[i] == ev.ChatMeberOut.User.Id) continue;
                memList.Add(userlist[i]);
                foundRow[0]["UserIdGroup"] += userlist[i] + '\x002';
                int groupUserListCnt = 0;
                if (memList.Count > 0)
                {
                    groupUserListCnt = memList.Count - 1;
                }
                
                foundRow[0]["UserNameCount"] = "(" + groupUserListCnt + "명)";

                if (groupUserListCnt > 1)
                {
                    foundRow[0]["UserNameCountImg"] = TextInImage.MakeTextInImage_ChatMemberCount(global::CMUC.Properties.Resources.counting_people_bg, groupUserListCnt.ToString());
                }
                else
                {
                    foundRow[0]["UserNameCountImg"] = global::CMUC.Properties.Resources.listview_state_no;
                }


                // Display names are collected only for members other than the current user,
                // separated by commas. An id whose name lookup returns an empty string adds no
                // name.
                if (m_cmucUser_info.USER_ID.Trim() != userlist[i].Trim())
                {
                    if (foundRow[0]["UserNameGroup"].ToString().Length > 0) foundRow[0]["UserNameGroup"] += ",";
                    if (SelectUserNameFromUSERS(userlist[i].Trim()) != "") foundRow[0]["UserNameGroup"] += SelectUserNameFromUSERS(userlist[i].Trim());
                }
            }

            // The List object itself is stored in the row, and ChatMeberImageLoading below reads
            // the same list.
            foundRow[0]["memberList"] = memList;
            // 멤버 구성원 체크(멤버 없을 시 미리 정의된 문자열 출력)
            if (foundRow[0]["UserNameGroup"].ToString().Trim() == "")
            {
                foundRow[0]["UserNameGroup"] = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_not_exist_member");
                foundRow[0]["ViewChatRoomTitle"] = foundRow[0]["UserNameGroup"].ToString();
                foundRow[0]["UserNameCount"] = "0";
                foundRow[0]["UserNameCountImg"] = global::CMUC.Properties.Resources.listview_state_no;
                foundRow[0]["MembersImg"] = ResizeBitmap(global::CMUC.Properties.Resources.chat_pic, 40, 40);
            }
            else // 멤버 구성원이 있을 시 채팅방 이름/그룹원 목록 출력
            {
                // A custom ChatRoomTitle wins over the generated name list. The list is used only
                // when the title column is empty.
                foundRow[0]["MembersImg"] = ChatMeberImageLoading(memList);

                if (String.IsNullOrEmpty(foundRow[0]["ChatRoomTitle"].ToString()))
                {
                    foundRow[0]["ViewChatRoomTitle"] = foundRow[0]["UserNameGroup"].ToString();
                }
                else
                {
                    foundRow[0]["ViewChatRoomTitle"] = foundRow[0]["ChatRoomTitle"].ToString();
                }
            }
            m_dsMaster.Tables[CommonDefine.C_TABLE_MA_CHATHISTORY].EndLoadData();

            return true;
        }
    }
}
