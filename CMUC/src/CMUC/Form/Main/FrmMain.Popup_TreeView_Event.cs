/*
 * Builds the right-click popup menus of the organisation tree on the main form, with one path for
 * department nodes and one for user nodes. Each path clears the shared popupMenu and its submenus.
 * It then decides which prebuilt items to add, based on the chosen users, the SIP call setting and
 * user flags, and stores the data each item acts on in that item's Tag before showing the menu.
 * Group targets are created fresh as BarButtonItems whose Tag is an object array of kind, clicked
 * node key and group name. ClickMember also writes the chosen user's id, Telno and Orgid into the
 * form fields m_selectedUser, m_selecteddn and m_OrganizerId, which keep their values after the
 * menu closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Controls.Extensions;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.Extensions;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using dorroTra;
using CMUC.Common;
using CMUC.Class.Lib;
using CMUC.Services;
using CMUC.Services.Impl;

namespace CMUC.Form.Main
{
	public partial class FrmMain
	{
		/// <summary>
		/// 조직도 상위폴더 우측버튼 이벤트
		/// </summary>
		/// <param name="treeHit"></param>
		/// <param name="treelistNode"></param>
		/// <param name="e"></param>
		private void ClickOrganizer(TreeListHitInfo treeHit, TreeListNode treelistNode, MouseEventArgs e)
		{
			try
			{
				var array = new List<DataRow>();
				var OrganizerUserArray = new List<string>();
				// The node's key column holds the department id, which is reused for the
				// favourites lookup, the member list and every group item's Tag.
				string orgId = treelistNode.GetDisplayText(DefineConstant.COLNAME_TREE_KEY);

				// Only a department node adds its own favourites rows (kept under its id). The
				// group-target lookup below works from this list, so for any other node it receives an
				// empty list.
				if (uctreeOrg.FindNodeByFieldValue(DefineConstant.COLNAME_TREE_KEY, orgId).IsOrganizerNode())
				{
					array.AddRange(m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Where(D => D.Field<string>("User_Id") == orgId));
				}

				// popupMenu and BarSubItem_Presense are shared with ClickMember, so the links from
				// the previous menu are removed before new ones are added.
				popupMenu.ClearLinks();
				BarSubItem_Presense.ClearLinks();

				// The same sequence object goes into the Tag of each group item added below. With
				// no members, none of the call, chat, mail or iSMS group items are shown.
				IEnumerable<DataRow> userIdsInOrg = userIdsInOrganizer(orgId);

				if (userIdsInOrg.Count() > 0)
				{
					bool bITSMAIL_CALL_SERVER_사용함 = IsCallServiceSIP;
					// Reset runs before the SIP check, so the call item is cleared even when it is
					// left out of the menu.
					PopUpBtnItem_organizer_call_group.Reset();
					if (bITSMAIL_CALL_SERVER_사용함)
					{
						PopUpBtnItem_organizer_call_group.Tag = userIdsInOrg;
						popupMenu.AddItem(PopUpBtnItem_organizer_call_group);
					}

					PopUpBtnItem_organizer_chat_group.Reset();
					PopUpBtnItem_organizer_chat_group.Tag = userIdsInOrg;
					popupMenu.AddItem(PopUpBtnItem_organizer_chat_group);

					PopUpBtnItem_organizer_mail_group.Reset();
					string organizerUserIds = string.Empty;

					if (userIdsInOrg.Count() > 0)
					{
						PopUpBtnItem_organizer_mail_group.Tag = userIdsInOrg;
						popupMenu.AddItem(PopUpBtnItem_organizer_mail_group);
					}

					PopUpBtnItem_organizer_isms_group.Reset();
					PopUpBtnItem_organizer_isms_group.Tag = userIdsInOrg;
					popupMenu.AddItem(PopUpBtnItem_organizer_isms_group);
				}

				barSubItemAddMemberToGroup.Reset();

				// Each target group becomes a new item tagged { "Organizer", orgId, groupName }.
				// The private directory name is skipped so it is not offered as a target.
				foreach (var groupName in GetPresenceGroupMoveTargetGroupName(array))
				{
					if (groupName == MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"))
					{
						continue;
					}

					var presenceMoveTargetGroupNameItem = new BarButtonItem(barManager1, groupName, -1);

					presenceMoveTargetGroupNameItem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
					presenceMoveTargetGroupNameItem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
					presenceMoveTargetGroupNameItem.Tag = new object[] { "Organizer", orgId, groupName };
					presenceMoveTargetGroupNameItem.Caption = presenceMoveTargetGroupNameItem.Caption.ToHotkeyPrefixSafeString();
					presenceMoveTargetGroupNameItem.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Show;
					barSubItemAddMemberToGroup.AddItem(presenceMoveTargetGroupNameItem);
				}

				#region ========== "그룹추가" 메뉴 구성 ==========
				// The add-group entry is appended after the targets, and BeginGroup draws a
				// separator above it. Its Tag kind, AddGroupOrganizer, sets it apart from a move
				// target.
				BarButtonItem addGroupItem_Organizer = new BarButtonItem(barManager1, MultiLanguageUtil.m_ResourceManager.GetString("text_group_add"), -1);

				addGroupItem_Organizer.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
				addGroupItem_Organizer.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
				addGroupItem_Organizer.Tag = new object[] { "AddGroupOrganizer", orgId, MultiLanguageUtil.m_ResourceManager.GetString("text_group_add") };
				addGroupItem_Organizer.Caption = addGroupItem_Organizer.Caption.ToHotkeyPrefixSafeString();
				addGroupItem_Organizer.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Show;
				addGroupItem_Organizer.ImageIndex = 0;
				barSubItemAddMemberToGroup.AddItem(addGroupItem_Organizer).BeginGroup = true;
				#endregion

				if (barSubItemAddMemberToGroup.ItemLinks.Count > 0)
				{
					popupMenu.AddItem(barSubItemAddMemberToGroup);
				}

				// The menu opens at the click point, converted from tree coordinates to screen
				// coordinates.
				popupMenu.ShowPopup(uctreeOrg.PointToScreen(e.Location));
			}
			catch (Exception exc)
			{
				// Any exception stops the menu from being shown and is only logged.
				dorroTra.ExceptionLog.Dump(exc, "ClickOrganazir");
			}
		}
		
		/// <summary>
		/// 조직도 사용자 우측버튼 이벤트
		/// </summary>
		/// <param name="treeHit"></param>
		/// <param name="treelistNode"></param>
		/// <param name="e"></param>
		private void ClickMember(TreeListHitInfo treeHit, TreeListNode treelistNode, MouseEventArgs e)
		{
			try
			{
				// 최대인원 확인
				var selectedUserList = new List<DataRow>();
				// selectedUserList holds MA_USERS rows and selectedUserList2 holds their ids. The
				// rows feed the group call and browser items; the ids feed the message, email and
				// iSMS items.
				var selectedUserList2 = new List<string>();
				// bA stays true only while every collected user has User_Enable equal to "1". One
				// disabled user hides both the message item and the iSMS item.
				bool bA = true;
				// Set once the collected count passes m_iMaxGroupMemberCount. It stops both
				// collection loops, but the menu is still built from the rows gathered so far, so
				// with a limit of 150 the lists end at 151 entries.
				bool bmorethan150 = false;
				string queryUserOrgIrgId = treelistNode.GetDisplayText(DefineConstant.COLNAME_TREE_KEY);

				// First pass: each checked department node that is collapsed adds all of its
				// users. A checked but expanded department adds nothing here.
				if (uctreeOrg.GetAllCheckedNodes().Count > 0)
				{
					for (int j = 0; j < uctreeOrg.GetAllCheckedNodes().Count; j++)
					{
						if (uctreeOrg.GetAllCheckedNodes()[j].IsOrganizerNode())
						{
							if (!uctreeOrg.GetAllCheckedNodes()[j].Expanded)
							{
								if (uctreeOrg.GetAllCheckedNodes()[j].Checked)
								{
									var checkedIrgId = uctreeOrg.GetAllCheckedNodes()[j].GetDisplayText(DefineConstant.COLNAME_TREE_KEY);

									// User_OrganizerId is matched with Contains, not equality, so
									// a department id that appears inside a longer
									// User_OrganizerId also pulls in those users.
									var selectedUsers = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(R => R.Field<string>("User_Id") != null && R.Field<string>("User_OrganizerId").Contains(checkedIrgId));
									
									if (selectedUsers == null) return;

			
									foreach (var r in selectedUsers)
									{
										// m_selectedUser is a form field, so after this loop it
										// holds the last user taken from a checked department.
										m_selectedUser = r.Field<string>("User_Id") == null ? "" : r.Field<string>("User_Id");
										selectedUserList.Add(r);

										var checkedUser = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("User_Id") == m_selectedUser);

										// If a user row cannot be found again by id, the whole
										// method returns and no menu appears.
										if (checkedUser == null) return;

										var enableState = checkedUser.Field<string>("User_Enable") == "1";
										

										if (!enableState)
											bA = false;


										selectedUserList2.Add(m_selectedUser);

										if (selectedUserList.Count() > m_iMaxGroupMemberCount)
										{
											LOG.Debug("----------------selectedUserList1 Count : " + selectedUserList.Count());
											bmorethan150 = true;
											break;
										}									
									}

		
								}
							}
						}

						// The inner break only leaves the user loop; this check also ends the loop
						// over checked nodes.
						if (bmorethan150)
						{
							LOG.Debug("----------------selectedUserList2 Count : " + selectedUserList.Count());
							break;
						}
					}
				}

				// With exactly one selected node, this check reads m_selectedUser before the
				// selection loop below sets it, so it sees the last user from a checked department
				// or the value left by an earlier call. An empty value or the signed-in user
				// clears the three selection fields and shows a notice instead of a menu.
				if (uctreeOrg.Selection.Count == 1)
				{
					if (string.IsNullOrWhiteSpace(m_selectedUser) || m_selectedUser == m_cmucUser_info.USER_ID)
					{
						m_selectedUser = "";
						m_selecteddn = "";
						m_OrganizerId = "";
						MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_myself_can_use_right_mouse_button"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
							, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}


				// Second pass: each selected member node overwrites m_selectedUser, m_selecteddn
				// and m_OrganizerId, so after the loop they describe the last selected member
				// node.
				if (!bmorethan150)
				{
					for (int j = 0; j < uctreeOrg.Selection.Count; j++)
					{
						if (uctreeOrg.Selection[j].IsMemberNode())
						{
							string selectedUserText = uctreeOrg.Selection[j].GetDisplayText(uctreeOrg.Selection[j].TreeList.Columns[0]);
							m_selectedUser = uctreeOrg.Selection[j].GetDisplayText(DefineConstant.COLNAME_TREE_KEY) == null ? "" : uctreeOrg.Selection[j].GetDisplayText(DefineConstant.COLNAME_TREE_KEY);
							m_selecteddn = uctreeOrg.Selection[j].GetDisplayText("Telno") == null ? "" : uctreeOrg.Selection[j].GetDisplayText("Telno");
							m_OrganizerId = uctreeOrg.Selection[j].GetDisplayText("Orgid") == null ? "" : uctreeOrg.Selection[j].GetDisplayText("Orgid");

			
							// This row is found by the text of the first column, while the enable
							// check below looks the user up by the key column value.
							var r = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => selectedUserText == R.Field<string>("User_Id"));
							if (string.IsNullOrWhiteSpace(m_selectedUser) || m_selectedUser == m_cmucUser_info.USER_ID)
							{
								// Blank ids and the signed-in user are left out of both lists.
								continue;
							}

							selectedUserList.Add(r);
		
							var checkedUser = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(R => R.Field<string>("User_Id") == m_selectedUser);

							if (checkedUser == null) return;

							var enableState = checkedUser.Field<string>("User_Enable") == "1";

							if (!enableState)
								bA = false;


							selectedUserList2.Add(m_selectedUser);

							if (selectedUserList.Count() > m_iMaxGroupMemberCount)
							{
								LOG.Debug("----------------selectedUserList4 Count : " + selectedUserList.Count());
								bmorethan150 = true;
								break;
							}

						}

					}
				}
				else
				{
					LOG.Debug("----------------selectedUserList3 Count : " + selectedUserList.Count());
				}


				// Nothing collected means no menu. The shared menu is only cleared after this
				// point, so an early return leaves its old links in place.
				if (selectedUserList.Count <= 0) return;
				Point point = uctreeOrg.PointToScreen(e.Location);
				popupMenu.ClearLinks();
				BarSubItem_Presense.ClearLinks();
				barSubItemAddMemberToGroup.Reset();
		

				if (selectedUserList.Count == 1)
				{
					// For a single user, the calls submenu is reset and rebuilt only when
					// GetCloseTelPhone returns false; otherwise it is neither reset nor added.
					if (!GetCloseTelPhone(m_selectedUser))
					{
						barSubItemCalls.Reset();

						foreach (string callinfo in GetUserCallInfo(m_selectedUser))
						{
							if (callinfo != "")
							{
								// Each call entry reads as "index:caption". The part before the
								// first colon is converted to the item's image index, and the
								// second part is the caption. For "2:Office" the item is captioned
								// Office with image 2, and a non-numeric index throws into the
								// catch below.
								string[] calldisp = callinfo.Trim().Split(':');
								BarButtonItem callitem = new BarButtonItem(barManagerCallType, calldisp[1].ToString(), Convert.ToInt32(calldisp[0].ToString()));
								callitem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
								callitem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
								barSubItemCalls.AddItem(callitem);
							}
						}


						if (barSubItemCalls.ItemLinks.Count > 0)
						{
							popupMenu.AddItem(barSubItemCalls);
						}
					}

				}
				else
				{
					PopUpBtnItem_Call.Reset();					
					barSubItemCalls.Reset();
					if (IsCallServiceSIP)
					{
						// A group call is offered only with SIP calling on and only when every
						// selected row has a non-blank Extension_Id, so one user without an
						// extension hides it.
						if (selectedUserList.All(D => !string.IsNullOrWhiteSpace(D.Field<string>("Extension_Id"))))
						{
							PopUpBtnItem_Call.Tag = selectedUserList;
							popupMenu.AddItem(PopUpBtnItem_Call);
						}
					}
                    
				}

				var queryUserInfo = new List<string>();
				PopUpBtnItem_SendMsg.Reset();
				if (bA)
				{
					foreach (var v2 in selectedUserList2)
					{
						// Ids are kept only if present in MA_USERS, and an id matching several
						// rows is added once per row.
						var exitsingUser = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Select(D => D.Field<string>("User_Id")).Where(user => user == v2);
						queryUserInfo.AddRange(exitsingUser);
					}
					PopUpBtnItem_SendMsg.Tag = queryUserInfo;
					popupMenu.AddItem(PopUpBtnItem_SendMsg);
				}

				//이메일보내기
				PopUpBtnItem_SendEmail.Reset();
				PopUpBtnItem_SendEmail_browser.Reset();

				string emailTo = string.Empty;
				List<string> queryUserEmails = new List<string>();
				foreach (string v2 in selectedUserList2)
				{
					// Only the first address from GetUserEmailInfo is taken for each user; users
					// with none add nothing.
					foreach (string v3 in GetUserEmailInfo(v2))
					{
						queryUserEmails.Add(v3);
						break;
					}
				}

				if (queryUserEmails.Count > 0)
				{

					// With bIsJalbeTra, the browser variant receives the user rows; otherwise the
					// plain item receives the collected addresses.
					if (bIsJalbeTra)
					{
						PopUpBtnItem_SendEmail_browser.Tag = selectedUserList;
						popupMenu.AddItem(PopUpBtnItem_SendEmail_browser);
					}
					else
					{
						PopUpBtnItem_SendEmail.Tag = queryUserEmails;
						popupMenu.AddItem(PopUpBtnItem_SendEmail);
					}
				}

				PopUpBtnItem_SendIsms.Reset();
				PopUpBtnItem_SendIsms.SetMenuLevel(menuService.MenuLevels[MenuName.즐겨찾기_iSMS_보내기]);

				if (bA)
				{
					PopUpBtnItem_SendIsms.Tag = selectedUserList2;
					popupMenu.AddItem(PopUpBtnItem_SendIsms);
				}


				if (bIsJalbeTra)
				{
					PopUpBtnItem_Sendsms_browser.Tag = selectedUserList;
					popupMenu.AddItem(PopUpBtnItem_Sendsms_browser);
				}


				if (selectedUserList.Count == 1)
				{
					// DISPLAY_VIDEOCALL in section UI defaults to "1" when absent, which leaves
					// the video call check active.
					var video_display = iniControl.get_iniProfileString("DISPLAY_VIDEOCALL", "1", "UI");

					if (video_display == "1")
					{
						if (IsCallServiceSIP)
						{
							// Single quotes in the id are doubled because DataTable.Select parses
							// the string as a filter expression.
							DataRow selectUserDataRow = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", (m_selectedUser ?? "").Replace("'", "''"))).FirstOrDefault();

							if (selectUserDataRow != null)
							{
								string stringUserVideo = selectUserDataRow.Field<string>("Video");

								if (!UserDevice.Video선택불가.ToString().Equals(stringUserVideo) && !UserDevice.Video_사용안함.ToString().Equals(stringUserVideo))
								{
									if (!string.IsNullOrWhiteSpace(selectUserDataRow.Field<string>("Inner_Tenant_Cid")))
									{
										PopUpBtnItem_VideoCall.Reset();

										// Video call is shown only when the calls submenu has
										// entries, so it depends on the call branch above having
										// added links.
										if (barSubItemCalls.ItemLinks.Count > 0)
										{
											popupMenu.AddItem(PopUpBtnItem_VideoCall);
										}
									}
								}
							}
						}
					}

					PopUpBtnItem_ViewDetail.Reset();
					popupMenu.AddItem(PopUpBtnItem_ViewDetail);
				}


				#region ========== "그룹추가" 메뉴 구성 ==========
				var arrayMovePosiGroupName = new List<string>();

				// A single user gets their own group list from GetPresenceGridGroups with the
				// private directory removed. Several users get the list for an empty id, and only
				// blank names are skipped.
				if (selectedUserList.Count == 1)
				{
					var arrayPresenceGridGroup = GetPresenceGridGroups(m_selectedUser);
					foreach (string groupNameTemp in arrayPresenceGridGroup)
					{
						string groupName = groupNameTemp;

						if (groupName == MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"))
						{
							continue;
						}

						BarButtonItem presenceMoveTargetGroupNameItem = new BarButtonItem(barManager1, groupName, -1);
                        // The Tag carries kind Member, the key of the clicked node rather than of
                        // each selected user, and the group name.
                        presenceMoveTargetGroupNameItem.Tag = new object[] { "Member", queryUserOrgIrgId, groupName };
						presenceMoveTargetGroupNameItem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
						presenceMoveTargetGroupNameItem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
						presenceMoveTargetGroupNameItem.Caption = presenceMoveTargetGroupNameItem.Caption.ToHotkeyPrefixSafeString();
						presenceMoveTargetGroupNameItem.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Show;
						barSubItemAddMemberToGroup.AddItem(presenceMoveTargetGroupNameItem);
					}
				}
				else
				{
					var arrayPresenceGridGroup = GetPresenceGridGroups("");
					foreach (string groupNameTemp in arrayPresenceGridGroup)
					{
						string groupName = groupNameTemp;
						if (groupName != "")
						{
							BarButtonItem presenceMoveTargetGroupNameItem = new BarButtonItem(barManager1, groupName, -1);
							presenceMoveTargetGroupNameItem.Tag = new object[] { "Member", queryUserOrgIrgId, groupName };
							presenceMoveTargetGroupNameItem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
							presenceMoveTargetGroupNameItem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
							presenceMoveTargetGroupNameItem.Caption = presenceMoveTargetGroupNameItem.Caption.ToHotkeyPrefixSafeString();
							presenceMoveTargetGroupNameItem.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Show;
							barSubItemAddMemberToGroup.AddItem(presenceMoveTargetGroupNameItem);
						}
					}
				}
				#endregion

				#region ========== "그룹추가" 메뉴 구성 ==========
				// As in ClickOrganizer, the add-group entry closes the submenu after a separator
				// and is tagged AddGroupMember.
				BarButtonItem addGroupItem = new BarButtonItem(barManager1, MultiLanguageUtil.m_ResourceManager.GetString("text_group_add"), -1);

				addGroupItem.ItemAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
				addGroupItem.ItemInMenuAppearance.SetFont(new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9f)));
				addGroupItem.Tag = new object[] { "AddGroupMember", queryUserOrgIrgId, MultiLanguageUtil.m_ResourceManager.GetString("text_group_add") };
				addGroupItem.Caption = addGroupItem.Caption.ToHotkeyPrefixSafeString();
				addGroupItem.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.Show;
				addGroupItem.ImageIndex = 0;
				barSubItemAddMemberToGroup.AddItem(addGroupItem).BeginGroup = true;

				if (barSubItemAddMemberToGroup.ItemLinks.Count > 0)
				{
					popupMenu.AddItem(barSubItemAddMemberToGroup);
				}
				#endregion
				// Unlike ClickOrganizer, this menu opens at the current cursor position rather
				// than at the event location.
				popupMenu.ShowPopup(Control.MousePosition);
			}
			catch (Exception exc)
			{
				dorroTra.ExceptionLog.Dump(exc, "ClickMember");
			}
		}


		/// <summary>
		/// Appends fieldName to the caller's list, which must be non-null and writable for Add to
		/// succeed.
		/// </summary>
		private void handCursorSet(ArrayList fieldNameListForMouseCursor, string fieldName)
		{
			fieldNameListForMouseCursor.Add(fieldName);
		}
	}
}
