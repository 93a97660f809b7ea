/*
 * Handles mouse events from the presence member list in the main form. A single click expands
 * department rows into their members and updates the quick menu. A right click also rebuilds a
 * shared popup menu, whose reused items carry their data in Tag for their own click handlers. A
 * double click reuses or opens a chat window, and a checkbox click toggles selection. Call and
 * video double-clicks go through CallExecute, which moves itself onto the UI thread and shares
 * m_iStartFormList and its locker with the double-click handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Web;
using System.Data;
using System.Diagnostics;

using System.Net.Mail;
using DevExpress.XtraRichEdit;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using libRemote = libRemoteServer;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using CMUC.DefineClass;
using DevExpress.XtraNavBar;
using CMUC.Class.Common;
using System.Drawing;
using DevExpress.Skins;
using System.Threading;
using CMUC.DefineClass.INI;
using System.Runtime.Serialization.Json;
using CMUC.Class.Lib;

using DevExpress.XtraNavBar.ViewInfo;

using dorroTra;
using CMUC.Services;

using CMUCPresence;
using ProtocolTest;
using Microsoft.Win32;

using System.Web.UI.WebControls.WebParts;
using CMUC.Services.Impl;
using log4net;




using DevExpress.XtraScheduler;

using System.Timers;
using Google.Apis.Calendar.v3.Data;
using DevExpress.XtraRichEdit.API.Native;

using Google.Apis.Auth;
using CMUC.Extensions;
using CMUC.Controls.Extensions;


namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService,IMainTabChanger,CMUC.Services.IXmppService
    {
        /// <summary>
        /// Builds the selection and, on a right click, the context menu. Any exception is logged
        /// here and not rethrown, so a failure part way through leaves the popup unshown.
        /// </summary>
        private void cmucPresence_MemberClick(object sender, CMUCPresenceMemberClickEventArgs e)
        {            
            try
            {
                List<DataRow> rows = new List<DataRow>();                
                // A row whose Relation_Option is "DEP" stands for a department and is replaced by
                // the rows userIdsInOrganizer returns for its User_Id; other rows are kept as they
                // are. For example, departments of 3 and 4 members plus one person give 8 rows.
                // Duplicates are not removed, so a person picked both directly and through a
                // department appears twice.
                foreach (var c in e.MemberList)
                {
                    if (c["Relation_Option"].Equals("DEP"))
                    {
                        foreach (DataRow rowOrg in userIdsInOrganizer(c["User_Id"].ToString()))
                        {
                            rows.Add(rowOrg);
                        }
                    }
                    else
                    {
                        rows.Add(c);
                    }
                }


                // The presence control gets the expanded list, not the raw selection.
                cmucPresence.CMUCPresenceSelectedUserList = rows;

                bool isQuickMenu = true;
                // Any selected row with an empty or "DEP" Relation_Option makes isQuickMenu false.
                // A null option does not match the empty string.
                if (e.MemberList.Any(D => (D.Field<string>("Relation_Option") == "" || D.Field<string>("Relation_Option") == "DEP"))) isQuickMenu = false;                

                // IsBCCard in the Customize section (default "0") switches the quick-menu step off
                // and swaps email and SMS for their browser items further down.
                bool isIsCard = DefineClass.INI.iniControl.get_iniProfileString("IsBCCard", "0", "Customize") == "1";

                if (!isIsCard)
                {
                    if (e.MemberList.Count > 0)
                    {
                        // The quick menu and its skin button are shown only while checkboxes are
                        // displayed and the selection holds a department or empty-option row;
                        // otherwise the quick menu is hidden.
                        if (DisplayCheckBox && isQuickMenu == false)
                        {
                            ShowQuickMenu(true);
                            if( frmQuickMenu != null && frmQuickMenu.Visible )
                            {
                                frmQuickMenu.SetSkinButtonVisible(true);
                            }
                        }
                        else
                        {
                            ShowQuickMenu(false);
                        }
                    }
                    else
                    {
                        // With nothing selected, the quick menu is hidden unless DisplayQuickMenu
                        // is set, in which case it stays and only its skin button is hidden.
                        if (!DisplayQuickMenu)
                        {
                            ShowQuickMenu(false);
                        }
                        else
                        {
                            frmQuickMenu.SetSkinButtonVisible(false);
                        }
                    }
                }

                // Only the right button builds a menu; other buttons end after the quick-menu
                // step.
                if (e.Button == MouseButtons.Right)
                {
                    if (rows == null)
                    {
                        popupMenu.ClearLinks();
                        PopUpBtnItem_delete_presence.Reset();
                        PopUpBtnItem_delete_presence.Tag = e.MemberList;
                        popupMenu.AddItem(PopUpBtnItem_delete_presence);
                        popupMenu.ShowPopup(Control.MousePosition); //마우스 커서 위치에 팝업메뉴를 나타나게 한다     
                        return;
                    }


                    int nCnt = rows.Count();
                    // If expansion yields no rows, for example a single empty department, the menu
                    // offers only delete, tagged with the raw member list.
                    if (nCnt == 0)
                    {
                        popupMenu.ClearLinks();
                        PopUpBtnItem_delete_presence.Reset();
                        PopUpBtnItem_delete_presence.Tag = e.MemberList;
                        popupMenu.AddItem(PopUpBtnItem_delete_presence);
                        popupMenu.ShowPopup(Control.MousePosition); //마우스 커서 위치에 팝업메뉴를 나타나게 한다     
                        return;
                    }

                    DataRow dataRow0 = rows.First();

					// One row whose User_Enable is not "1" is enough to hide the message and iSMS
					// items below.
					bool isUserDisabled = rows.Any(D => D.Field<string>("User_Enable") != "1");                                

					// The first clicked row's User_Id and Extension_Id are kept in fields;
					// m_selectedUser feeds GetCloseTelPhone in the default branch below.
					if (e.MemberList.Count > 0)
					{
						DataRow dataRow = e.MemberList.First();
						m_selectedUser = dataRow.Field<string>("User_Id");
						m_selecteddn = dataRow.Field<string>("Extension_Id");
					}
                    #region 클릭!
                    // The menu and its items are reused across clicks, so links, tags and call
                    // entries are cleared before being filled again for this click.
                    popupMenu.ClearLinks();
					BarSubItem_Presense_Move.ClearLinks();

                    PopUpBtnItem_Call.Reset();
					barSubItemCalls.Reset();

                    // With one selected row, the call entry depends on Relation_Option: "PRI"
                    // lists private numbers, "DEP" adds one call item for the whole department
                    // when the SIP call service is on, and any other value lists the user's
                    // numbers unless GetCloseTelPhone is true.
                    if (e.MemberList.Count() == 1) //단일조직원 or 다중선택
                    {

						if (e.MemberList.First().Field<string>("Relation_Option").Equals("PRI")) //개인
						{
							// Each pair's Key becomes the item id and its Value the caption. The
							// font is the resource font_language at a DPI-scaled size 9.
							foreach (KeyValuePair<int, string> value in GetPrivateUserCallInfo(e.MemberList.First().Field<string>("User_Id")))
							{

								BarButtonItem tempItem = new BarButtonItem(barManagerCallType, value.Value, value.Key);

								tempItem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
								tempItem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
								barSubItemCalls.AddItem(tempItem);

							}
							// The calls submenu is added only when it received at least one entry.
							if (barSubItemCalls.ItemLinks.Count > 0)
							{
								popupMenu.AddItem(barSubItemCalls);
							}
						}
						else if (e.MemberList.First().Field<string>("Relation_Option").Equals("DEP")) //부서
						{
                            if (IsCallServiceSIP)
                            {
                                PopUpBtnItem_Call.Tag = rows;
                                popupMenu.AddItem(PopUpBtnItem_Call);
                            }
                        }
                        else
                        {
							if (!GetCloseTelPhone(m_selectedUser))
							{
								foreach (string selectedUserNumber in GetUserCallInfo(e.MemberList.First().Field<string>("User_Id")))
								{
									// Each entry is "id:caption", trimmed and split on ':'. For
									// example, "3:abc" gives id 3 and caption "abc". An entry
									// without ':' or with a non-numeric id throws, which ends the
									// handler through the outer catch.
									string[] temp = selectedUserNumber.Trim().Split(':');

                                    BarButtonItem tempItem = new BarButtonItem(barManagerCallType, temp[1].ToString(), Convert.ToInt32(temp[0].ToString()));                                    

									tempItem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
									tempItem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
									barSubItemCalls.AddItem(tempItem);
								}
								if (barSubItemCalls.ItemLinks.Count > 0)
								{
									popupMenu.AddItem(barSubItemCalls);
								}
							}
						}
					}   
					#endregion                     
					else
					{
							// With several rows selected, only the group call item is offered,
							// tagged with the expanded rows, and only with the SIP call service.
							if (IsCallServiceSIP)
							{
								PopUpBtnItem_Call.Tag = rows;
								popupMenu.AddItem(PopUpBtnItem_Call);
							}
					}

					PopUpBtnItem_SendMsg.Reset();					
					// The count must be strictly below m_chatMemberMaxCount; with a maximum of 10,
					// at most 9 expanded rows allow a message. The tag is a lazy sequence of
					// User_Id values.
					if (isUserDisabled == false && rows.Count() < Commons.m_chatMemberMaxCount)
					{
						PopUpBtnItem_SendMsg.Tag = rows.Select(D => D.Field<string>("User_Id"));
						popupMenu.AddItem(PopUpBtnItem_SendMsg);
					}

					// In IsBCCard mode, email goes through the browser item, tagged with the raw
					// member list.
					if (isIsCard)
                    {
                        PopUpBtnItem_SendEmail_browser.Reset();
                        PopUpBtnItem_SendEmail_browser.Tag = e.MemberList;
                        popupMenu.AddItem(PopUpBtnItem_SendEmail_browser);
                    }
                    else 
					{
						PopUpBtnItem_SendEmail.Reset();
						// The item's menu level comes from menuService for the favourites email
						// entry.
						PopUpBtnItem_SendEmail.SetMenuLevel(menuService.MenuLevels[CMUC.Services.MenuName.즐겨찾기_이메일_보내기]);

						List<string> emailAddressList = new List<string>();
						// A "PRI" row adds all its private addresses; a department adds only the
						// first address of each member, and any other row only its first address,
						// because of the break after the first add.
						foreach (DataRow c in e.MemberList)
						{
							if (c["Relation_Option"].ToString().Equals("PRI"))
							{
								foreach (string email in GetPrivateUserEmailInfo(c.Field<string>("User_Id")))
								{
									emailAddressList.Add(email);
								}
							}
							else if (c["Relation_Option"].ToString().Equals("DEP"))
							{
								
								foreach (DataRow r in userIdsInOrganizer(c["User_Id"].ToString()))
								{
									foreach (string email in GetUserEmailInfo(r))
									{
										emailAddressList.Add(email);
										break;
									}
								}
							}
							else
							{
								foreach (string email in GetUserEmailInfo(c))
								{
									emailAddressList.Add(email);
									break;
								}
							}
						}
						// The email item appears only when at least one address was found.
						if (emailAddressList.Count > 0)
						{
							PopUpBtnItem_SendEmail.Tag = emailAddressList;
							popupMenu.AddItem(PopUpBtnItem_SendEmail);
						}
					}

					PopUpBtnItem_SendIsms.Reset();
					PopUpBtnItem_SendIsms.SetMenuLevel(menuService.MenuLevels[CMUC.Services.MenuName.즐겨찾기_iSMS_보내기]);          

					// iSMS and video are offered only when no "PRI" row is selected, as the
					// closing comment of this block notes.
					if (!(e.MemberList.Any(D => D.Field<string>("Relation_Option") == "PRI")))
                    {
						// Uses the same rule as messages, against m_iSMSMemberMaxCount; for
						// example, a limit of 20 allows at most 19 rows.
						if (isUserDisabled == false && rows.Count() < Commons.m_iSMSMemberMaxCount)
						{
							PopUpBtnItem_SendIsms.Tag = rows.Select(D => D.Field<string>("User_Id"));
							popupMenu.AddItem(PopUpBtnItem_SendIsms);
						}

						// Video needs several things together: DISPLAY_VIDEOCALL in the UI section
						// (default "1"), exactly one expanded row, a Video value other than "41"
						// or "42", the SIP call service, a non-blank Inner_Tenant_Cid, and a
						// non-empty calls submenu.
						string VIDEOCALL = DefineClass.INI.iniControl.get_iniProfileString("DISPLAY_VIDEOCALL", "1", "UI");
                        if (VIDEOCALL == "1")
                        {
                            PopUpBtnItem_VideoCall.Reset();
                            if (nCnt == 1)
                            {
                                string strVideo = dataRow0.Field<string>("Video");
                                if (strVideo.Equals("41") == false && strVideo.Equals("42") == false)
                                {
                                    if (IsCallServiceSIP)
                                    {
                                    		if (string.IsNullOrWhiteSpace(dataRow0.Field<string>("Inner_Tenant_Cid")) == false)
                                    		{
	                                            PopUpBtnItem_VideoCall.Tag = dataRow0;
	                                            // This check reads barSubItemCalls as filled earlier
	                                            // in this handler, so the call section must run
	                                            // before this one.
	                                            if (barSubItemCalls.ItemLinks.Count > 0)
	                                            {
	                                                popupMenu.AddItem(PopUpBtnItem_VideoCall);
	                                            }
                                        	}
                                    }
                                }
                            }
                        }
                    }//개인인 경우 다수선택 불가능

                    // Browser SMS is offered only in IsBCCard mode, with the raw member list as
                    // its tag.
                    if (isIsCard)
                    {    
                        PopUpBtnItem_Sendsms_browser.Tag = e.MemberList;
                        popupMenu.AddItem(PopUpBtnItem_Sendsms_browser);
                    }

                    PopUpBtnItem_ViewDetail.Reset();
                    // Details are offered for a single non-department row, and the tag carries
                    // that row's Relation_Option.
                    if (e.MemberList.Count() == 1)
                    {
						if (e.MemberList.First().Field<string>("Relation_Option") != "DEP")
						{
							PopUpBtnItem_ViewDetail.Tag = e.MemberList.First().Field<string>("Relation_Option");
							popupMenu.AddItem(PopUpBtnItem_ViewDetail);
						}
                    }

                    barSubItemMoveMemberToGroup.Reset();
                    // One item is created per target group from GetPresenceMoveTargetGroupName.
                    // Each item's Tag holds the member list and the group name for
                    // barButtonItemGroupMove_ItemClick.
                    if ( !(e.MemberList.Any(D => D.Field<string>("Relation_Option") == "PRI")) ){   
                        foreach (string group in GetPresenceMoveTargetGroupName(e.MemberList))
                        {
                            BarButtonItem tempItem = new BarButtonItem(barManager1, group);
                            tempItem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
                            tempItem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9)));
                            tempItem.Tag = new object[] { e.MemberList, group };   
                            
                            tempItem.Caption = tempItem.Caption.ToHotkeyPrefixSafeString(); // 가속키 관련한 문자열의 &를 복제해준다                                                    
                            tempItem.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None; // 그리고 그 포맷은 -문자열을 그대로출력-이다.
                            tempItem.ItemClick += new ItemClickEventHandler(barButtonItemGroupMove_ItemClick);
                            tempItem.AllowRightClickInMenu = true;
                            barSubItemMoveMemberToGroup.ItemLinks.Add(tempItem);
                        }

                        // The move submenu is added only if at least one target group exists.
                        if (barSubItemMoveMemberToGroup.ItemLinks.Count > 0)
                        {
                            popupMenu.AddItem(barSubItemMoveMemberToGroup);
                        }
                    }

                    // Delete is always the last item of the full menu, tagged with the raw member
                    // list.
                    PopUpBtnItem_delete_presence.Reset();
                    PopUpBtnItem_delete_presence.Tag = e.MemberList;
                    popupMenu.AddItem(PopUpBtnItem_delete_presence);
                  
                popupMenu.ShowPopup(Control.MousePosition); //마우스 커서 위치에 팝업메뉴를 나타나게 한다
                
                // After the popup opens, the detail panel is hidden and the check-all state
                // refreshed; this happens only on the right-click path.
                panelDetail.Visible = false;

                cmucPresence.isCheckAll();
                
                }
                
            }
            catch (Exception ex)
            {                
                LOG.Error("cmucPresence_MemberClick Exception", ex);                
            }                               
        }

        /// <summary>
        /// Returns true when any row in m_dsMaster's MA_USERS table has this User_Id; the
        /// User_Enable column is not read here.
        /// </summary>
        public bool getUserEnable(string userId)
        {
         
            bool isEnable = false;
            DataRow selUserInfo;
            selUserInfo = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(D => D.Field<string>("User_Id") == userId);
            if (selUserInfo != null) isEnable = true;

            return isEnable;            
        }

        /// <summary>
        /// Ignores right clicks. For 0 or 1 clicks, ClickPositionPanelDetail "1" in the UI section
        /// passes e.bVisible to cmucPresence_SelectedMembers; any other value always passes true.
        /// </summary>
        private void cmucPresence_ViewMemberDeatil(object sender, CMUCPresenceViewMemberDetailEventArgs e)
        {            
            if (e.Button != MouseButtons.Right)
            {                
                if (e.Clicks == 1 || e.Clicks == 0)
                {
                    string CLICK_DETAIL = DefineClass.INI.iniControl.get_iniProfileString("ClickPositionPanelDetail", "0", "UI");
                    if (CLICK_DETAIL.Equals("1"))
                        cmucPresence_SelectedMembers(e.bVisible);                        
                    else
                        cmucPresence_SelectedMembers(true);

                }
            }
        }


        /// <summary>
        /// Opens a chat for the double-clicked row. It first tries a window found by group UUID,
        /// then an open window that can take the user, and only then creates a new window.
        /// </summary>
        private void cmucPresence_MemberDoubleClicked(object sender, CMUCPresenceEventArgs e)
        {
            LOG.Debug("cmucPresence_MemberDoubleClicked");

            try
            {
                // An open detail panel is closed before the chat starts.
                if (panelDetail.Visible)
                {
                    cmucPresence_SelectedMembers(false);
                }

                string userId = e.DataRow.Field<string>("User_Id");            

                List<string> userIdList = new List<string>();
                if (string.IsNullOrWhiteSpace(userId))
                    return;
                        

                else
                {
                    if (e.DataRow.Field<string>("Relation_Option").Equals("DEP"))
                    {
                        // The loop stops once count exceeds max-1, so a maximum of 10 admits at
                        // most 10 department members.
                        int count = 0;
                        foreach (DataRow rowOrg in userIdsInOrganizer(userId))
                        {
                            if (count > Commons.m_chatMemberMaxCount - 1)
                            {
                                break;
                            }
                            userIdList.Add(rowOrg.Field<string>("User_Id"));
                            count++;
                        }
                    }
                    else
                    {
                        // A single user must exist in MA_USERS and pass IsAvailableChatMember;
                        // otherwise nothing opens, and the second case shows a notice.
                        if (getUserEnable(userId) == false) return; //상태 disable 이면 startform 을 생성하지 않는다.

                        if (!IsAvailableChatMember(userId))
                        {
                            MessageBox.Show(m_msg_chatList_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        userIdList = new List<string>(new string[] { userId });
                    }
                                       

                    // The UUID is looked up for the clicked User_Id only, even when that row is a
                    // department. A non-blank UUID with an open window restores and activates it.
                    string group_uuid = this.GetGroupUUID(new string[] { userId });
                    var formStart = this.IsExistOpenedIStartForm(group_uuid);
                    if (!string.IsNullOrWhiteSpace(group_uuid) && formStart != null)
                    {
                        formStart.WindowState = FormWindowState.Normal;
                        formStart.Activate();
                    }
                    else
                    {
                        // With the ref lockTaken form of Monitor.Enter, the finally block releases
                        // only a lock that was really acquired, including on the early returns
                        // below.
                        bool lockTaken = false;

                        try
                        {
                            System.Threading.Monitor.Enter(this.iStartFormListLocker, ref lockTaken);

                            // Windows that already hold the user are skipped. At the first window
                            // that does not: with a session, it is refreshed and the handler
                            // returns, unless that window is in call or video conference mode,
                            // which breaks out to create a new window; without a session, a notice
                            // is shown and the handler returns.
                            foreach (CMUC.Form.IStart.FrmIStart form in this.m_iStartFormList)
                            {
                                if (form.IsThereAlreadyEntry(userId) == true)
                                {
                                }
                                else
                                {
                                    if (form.IsSessionObjectAlloc)
                                    {
                                        if( form.HaveCallConferenceScreenMode || form.HaveVideoConferenceScreenMode )
                                        {
                                            break;
                                        }

                                        form.GetIMMembers_iStart();
                                    }
                                    else
                                    {
                                        MessageBox.Show(m_msg_istart_memo_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }

                                    return;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception in this scan is logged and control goes on to create a
                            // new window.
                            LOG.Fatal("cmucPresence_MemberDoubleClicked Exception", ex);
                        }
                        finally
                        {
                            if (lockTaken) System.Threading.Monitor.Exit(this.iStartFormListLocker);
                        }

                       
                        CMUC.Form.IStart.FrmIStart frm;
                        // With a UUID, the window opens as "IMROOM" for that group; without one,
                        // SearchSameIStartForm can refuse, and the new window is then neither
                        // registered nor shown.
                        if( ! string.IsNullOrWhiteSpace(group_uuid) )
                        {
                            frm = new CMUC.Form.IStart.FrmIStart(this, "0.1.1.0.0", null, userIdList, "IMROOM", null, group_uuid);
                            
                        }
                        else
                        {
                            frm = new CMUC.Form.IStart.FrmIStart(this, "0.1.1.0.0", null, userIdList);
                            if (!this.SearchSameIStartForm(frm, userIdList))
                            {
                                return;
                            }
                        }  

                        // The window is registered before it is positioned and shown, and the
                        // members' IM status is updated afterwards against it.
                        this.AddIStartForm(frm);
                        this.position_iStart_left_Click(frm);
                        frm.Show();
                        updateMemberIMStatus(userIdList, frm);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("MemberDoubleClicked Exception", ex);
            }
        }

        /// <summary>
        /// A double click on a thumbnail behaves exactly like a double click on the member.
        /// </summary>
        private void cmucPresence_MemberThumbnailDoubleClicked(object sender, CMUCPresenceEventArgs e)
        {
            cmucPresence_MemberDoubleClicked(sender, e);
        }

        /// <summary>
        /// Flips CheckBox and the selection column together, and keeps tempselectedMemberList in
        /// step without adding a row twice.
        /// </summary>
        private void cmucPresence_CheckBoxClicked(object sender, CMUCPresenceEventArgs e)
        {
            try
            {
                if (e.DataRow.Field<bool>("CheckBox"))
                {
                    e.DataRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, false);
                    e.DataRow.SetField<bool>("CheckBox", false);                    
                        if (cmucPresence.tempselectedMemberList.Contains(e.DataRow)) cmucPresence.tempselectedMemberList.Remove(e.DataRow);
                }
                else
                {
                    e.DataRow.SetField<bool>(SELECTION_CHECKED_COLUMN_NAME, true);
                    e.DataRow.SetField<bool>("CheckBox", true);
                    if (!cmucPresence.tempselectedMemberList.Contains(e.DataRow)) cmucPresence.tempselectedMemberList.Add(e.DataRow); // 임시 추가                    
                }                

                // Committing the row leaves these flag edits out of the table's pending changes.
                e.DataRow.AcceptChanges();

                cmucPresence_SelectedMembers(true);

                cmucPresence.isCheckAll();  
            }
            catch (Exception ex)
            {
                LOG.Error("cmucPresence_CheckBoxClicked Exception", ex);
            }
        }

        /// <summary>
        /// The row's Inner_Tenant_Cid is the number dialed. Nothing happens when GetCloseTelPhone
        /// is true for the user.
        /// </summary>
        private void cmucPresence_CallDoubleClicked(object sender, CMUCPresenceEventArgs e)
        {
            try
            {
                string userId = e.DataRow.Field<string>("User_Id");                
                string userDn = e.DataRow.Field<string>("Inner_Tenant_Cid");

                if (!GetCloseTelPhone(userId))
                {
                    CallExecute(userId, userDn);
                }
            }
            catch (Exception ex)
            {
                LOG.Error("CallDoubleClicked Exception", ex);
            }
        }

        /// <summary>
        /// Called from another thread, it re-posts itself with BeginInvoke and returns at once, so
        /// dialing happens later on the UI thread. A blank number shows a notice, and
        /// canDoDialing(true) can stop the call.
        /// </summary>
        public void CallExecute(string userId, string userDn)
        {
            try
            {
                if (base.InvokeRequired)
                {
                    base.BeginInvoke(new Action<string, string>(CallExecute), userId, userDn);
                    return;
                }
                if (string.IsNullOrWhiteSpace(userDn))
                {                
                    MessageBox.Show(m_msg_main_call_error_0991, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            
                if (!this.canDoDialing(true))
                {                
                    return;
                }

                // DialingStatus is set before any window work; this method puts it back to NONE
                // only on an exception.
                this.DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                CMUC.Form.IStart.FrmIStart selFrmIStart = null;
                // This is the same locker that guards m_iStartFormList in the double-click
                // handler.
                lock (iStartFormListLocker)
                {
                    // Only a live window with this user alone takes the call;
                    // otherwise a new window dials through the "makeCall:number:user" argument.
                    selFrmIStart = m_iStartFormList.FirstOrDefault(D => D.IsDisposed == false && D.EqualsUsersInEntryTable(new[] { userId }));//한사람과의 대화 진행 중인 경우
                }

                if (selFrmIStart != null)
                {
                    selFrmIStart.CallExecute(userDn);
                    selFrmIStart.SetForeground();
                }
                else
                {
                    List<string> userIdList = new List<string>();
                    userIdList.Add(userId);
                    // For example, userDn "1234" and userId "u1" give the argument
                    // "makeCall:1234:u1".
                    selFrmIStart = new CMUC.Form.IStart.FrmIStart(this, "1.0.1.0.0", null, userIdList, string.Format("makeCall:{0}:{1}", userDn, userId));
                    this.AddIStartForm(selFrmIStart);
                    position_iStart_left_Click(selFrmIStart);
                    selFrmIStart.Show();
                }


                // Whichever path is taken, the presence and organisation views are initialised
                // again afterwards.
                this.SetInitPresence();
                this.SetInitOrg();
            }
            catch (Exception ex)
            {
                this.DialingStatus = DIALING_STATUS.NONE;
                LOG.Error("CallExecute Exception", ex);
            }
        }

        /// <summary>
        /// A Video value of "41" or "42" starts a voice call through CallExecute; any other value
        /// starts a video call, unless GetCloseTelPhone is true.
        /// </summary>
        private void cmucPresence_VideoDoubleClicked(object sender, CMUCPresenceEventArgs e)
        {
            LOG.Debug("cmucPresence_VideoDoubleClicked");

            try
            {

                string userId = e.DataRow.Field<string>("User_Id");               
                string userDn = e.DataRow.Field<string>("Inner_Tenant_Cid");
                string strVideo = e.DataRow.Field<string>("Video");

                if (!GetCloseTelPhone(userId))
                {
                    if (strVideo.Equals("41") || strVideo.Equals("42"))
                    {
                        CallExecute(userId, userDn);
                    }
                    else
                    {
                        VideoCallExecute(userId, userDn);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("VideoDoubleClicked Exception", ex);
            }
        }
    }
}
