/*
 * Handles user actions on the call-history and message grids of the main form. Double-clicking a
 * row's phone cell starts a call, and its delete cell removes that record; right-clicking a tab
 * offers a bulk delete, and popup menu items delete the selected calls or messages, open chats or
 * add a number to the private address book. Call records live in table "MA_CALLHISTORY" of
 * m_dsMaster and messages in "MA_iSMS". A single call delete first sets the row's DeleteFlag to
 * "1", then calls DeleteCallHistory with a URL built from CallHistoryServiceUrl, and afterwards
 * removes the row on success or resets the flag to "0" on failure. A cell-style handler paints the
 * party name of missed calls in red.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using log4net;

using CMUC.DefineClass;
using CMUC.Services;
using Ionic.Zip;
using CMUC.Services.Impl;
using CMUC.Properties;
using nexusXMPP;
using CMUC.NexusLib;
using CMUC.Controls.Extensions;
using CMUC.Form.IStart;

namespace CMUC.Form.Main {
	public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService {
		#region CallHistory AdvBandedGridView_MouseDoubleClick 시 발생
		/// <summary>
		/// Acts according to the caption of the column under the pointer: "Phone_Image" dials and
		/// "Delete_Image" deletes, while other captions fall through the switch. Exceptions inside
		/// the try end in the empty catch, so a failing click simply does nothing.
		/// </summary>
		private void advBGVcallHistory_MouseDoubleClick(object sender, EventArgs e) {
			DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView bandedGridView = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
			MouseEventArgs mouseEvent = (MouseEventArgs)e;

			// The hit test uses the grid-relative coordinates carried by the mouse event, so the
			// row and column match where the user clicked.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = bandedGridView.CalcHitInfo(new Point(mouseEvent.X, mouseEvent.Y));
			// A double click made while Shift, Ctrl or Alt is held is ignored, so it never starts
			// a call or a delete.
			if (Control.ModifierKeys != Keys.None) return;


			if (hit == null) return;
			try {
				switch (hit.Column.Caption) {
					case "Phone_Image":
						// Dialing starts only in the IDLE state. NONE gets the
						// extension-unavailable message (0997), and any other state gets the busy
						// message (0990).
						if (this.BLA_State == NexusLib.BLA_STATE.IDLE) {
							string strOtherParty = bandedGridView.GetRowCellDisplayText(hit.RowHandle, "OtherParty");
							string strOtherUserId = bandedGridView.GetRowCellDisplayText(hit.RowHandle, "OtherUserId");

							// Rows with a blank party and conference or video-conference rows are
							// not dialable. Nothing is dialed either while m_selecteddn equals the
							// localized "text_hidden" text, whatever the row holds.
							if (string.IsNullOrWhiteSpace(strOtherParty) || strOtherParty.Equals("Conference", StringComparison.CurrentCultureIgnoreCase) || strOtherParty.Equals("Video Conference", StringComparison.CurrentCultureIgnoreCase) || m_selecteddn.Equals(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_hidden"), StringComparison.CurrentCultureIgnoreCase)) {
								return;
							}

							List<string> listTo = new List<string>();

							// listTo holds the escaped node of the other user's id, or stays empty
							// when the row has no user id.
							if (strOtherUserId.Trim() != "") {
								listTo.Add(nexusJid.nexusEscapeNode(strOtherUserId.Trim()));
							}

							// canDoDialing(true) can still veto the call, so DialingStatus becomes
							// DIALING_REQUEST only after this check passes.
							if (!canDoDialing(true)) return;

							DialingStatus = DIALING_STATUS.DIALING_REQUEST;
							
							FrmIStart iStartForm = null;
							// An existing call window is reused only when it is open, has no call
							// in progress and holds exactly this same user. Otherwise a new window
							// is opened with a "makeCall:" request.
							lock (iStartFormListLocker)
							{
								// The search holds iStartFormListLocker, the lock object guarding
								// m_iStartFormList during this lookup.
								iStartForm = m_iStartFormList.FirstOrDefault(F => !F.IsDisposed && F.SessionCurrent == null &&
											 F.EqualsUsersInEntryTable(new[] { strOtherUserId.Trim() }));

							}

							if (iStartForm != null) {
								// A reused window starts the call itself through CallExecute(null)
								// and is then brought to the front.
								iStartForm.CallExecute(null);
								iStartForm.SetForeground();
							} else {
								// A new window receives listTo and the "makeCall:" request with
								// the trimmed party. It is registered with AddIStartForm before it
								// is positioned and shown.
								iStartForm = new CMUC.Form.IStart.FrmIStart(this, "1.0.1.0.0", null, listTo, "makeCall:" + strOtherParty.Trim(), null);
								AddIStartForm(iStartForm);
								position_iStart_left_Click(iStartForm);
								iStartForm.Show();
							}
						} else {
							if (this.BLA_State == NexusLib.BLA_STATE.NONE) {
								LOG.Fatal("############## 내선번호를 사용할 수 없습니다. ##############");
								LOG.Fatal("############## CallHistory this.BLA_State : " + this.BLA_State + " ##############");

								MessageBox.Show(m_msg_main_call_error_0997, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else {
								LOG.Fatal("############## 현재 통화중이여서 발신이 불가능 합니다. ##############");
								LOG.Fatal("############## CallHistory this.BLA_State : " + this.BLA_State + " ##############");

								MessageBox.Show(m_msg_main_call_error_0990, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
						}
						break;
					case "Delete_Image":
						// The delete runs only after the user confirms. Any of three checks that
						// fails (a blank OtherConnectId, a blank OtherSeq or no service URL) shows
						// message 0005 and stops.
						if (MessageBox.Show(m_msg_main_memo_0006, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {
							string strOtherConnectId = bandedGridView.GetRowCellDisplayText(hit.RowHandle, "OtherConnectId");

							if (string.IsNullOrWhiteSpace(strOtherConnectId)) {
								MessageBox.Show(m_msg_main_cHistory_0005, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
								return;
							}

							string strOtherSeq = bandedGridView.GetRowCellDisplayText(hit.RowHandle, "OtherSeq");

							if (string.IsNullOrWhiteSpace(strOtherSeq)) {
								MessageBox.Show(m_msg_main_cHistory_0005, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
								return;
							}

							if (string.IsNullOrWhiteSpace(UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl)) {
								MessageBox.Show(m_msg_main_cHistory_0005, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
								return;
							}

							// The row is matched by OtherConnectId alone, and the first match is
							// used. A DeleteFlag of "1" marks a delete in progress, so a repeated
							// click returns here and no second request is sent. AcceptChanges
							// commits the flag so the row is not left in a modified state.
							DataRow[] dataSelectedRows = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("OtherConnectId = '{0}'", strOtherConnectId));
							if (dataSelectedRows.Length > 0) {
								if (dataSelectedRows[0]["DeleteFlag"].ToString() == "1") return;
								dataSelectedRows[0]["DeleteFlag"] = "1";
								m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
							}
						
							// No separator is added, so the service URL must end with one itself:
							// a base ending in "/" with id "abc" and seq "3" gives
							// "…/Delete/abc/3".
							bool bReturn = this.DeleteCallHistory(UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl + "Delete/" + strOtherConnectId + "/" + strOtherSeq);
							// The row is looked up again after the request rather than reusing the
							// earlier array. If that lookup is empty on success, the handler ends
							// without a refresh.
							dataSelectedRows = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("OtherConnectId = '{0}'", strOtherConnectId));
						
							if (bReturn) {
								if (dataSelectedRows.Length == 0) return;

								dataSelectedRows[0].Delete();
								m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
								// After a successful removal, focus is moved within the call list
								// and the count text is rebuilt.
								FocuseCallHIstory();
								SetCallHistoryCountText();
							} else {
								// On failure the flag goes back to "0" so the same row can be
								// deleted again.
								if (dataSelectedRows.Length > 0) {
									dataSelectedRows[0]["DeleteFlag"] = "0";
									m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
								}
							}
						}
						break;
				}
			} catch { }
		}
		#endregion

		#region CallHistory 와 SMS Tabcontrol MouseDown 시 우측 버튼 제어
		/// <summary>
		/// On a right-click over a hot-tracked tab, shows the delete item that matches that tab. It
		/// appears only when its table holds rows; the call tabs filter CallType by the literal for
		/// that kind of call.
		/// </summary>
		private void tctrol_CallHistory_MousesDown(object sender, MouseEventArgs e) {
			DevExpress.XtraTab.XtraTabControl tabControl = sender as DevExpress.XtraTab.XtraTabControl;

			if (tabControl != null
				&& e.Button == MouseButtons.Right
				&& tabControl.HotTrackedTabPage != null) {

				try {
					switch (tabControl.HotTrackedTabPage.Name) {
						case "xTabAllTypeCall":

							DataRow[] dataCallHistoryAll = m_dsMaster.Tables["MA_CALLHISTORY"].Select();
							if (dataCallHistoryAll.Count() != 0) {
								popupMenuCallHistory.ClearLinks();
								popupMenuCallHistory.AddItem(this.PopUpBtnItem_callHistory_allDelete);
								popupMenuCallHistory.ShowPopup(Control.MousePosition);
							}

							break;
						case "xTabMissedCall":

							DataRow[] dataCallHistoryMissedCall = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("CallType = '{0}'", "부재중"));
							if (dataCallHistoryMissedCall.Count() != 0) {
								popupMenuCallHistory.ClearLinks();
								popupMenuCallHistory.AddItem(this.PopUpBtnItem_callHistory_missedCallDelete);
								popupMenuCallHistory.ShowPopup(Control.MousePosition);
							}

							break;
						case "xTabInboundCall":

							DataRow[] dataCallHistoryInbound = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("CallType = '{0}'", "수신"));
							if (dataCallHistoryInbound.Count() != 0) {
								popupMenuCallHistory.ClearLinks();
								popupMenuCallHistory.AddItem(this.PopUpBtnItem_callHistory_inCallDelete);
								popupMenuCallHistory.ShowPopup(Control.MousePosition);
							}

							break;
						case "xTabOutboundCall":

							DataRow[] dataCallHistoryOutbound = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("CallType = '{0}'", "발신"));
							if (dataCallHistoryOutbound.Count() != 0) {
								popupMenuCallHistory.ClearLinks();
								popupMenuCallHistory.AddItem(this.PopUpBtnItem_callHistory_outCallDelete);
								popupMenuCallHistory.ShowPopup(Control.MousePosition);
							}
							break;
						case "xTabRejectionCall":
							DataRow[] dataRejectionPhoneCall = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("CallType = '{0}'", "거절"));
							if (dataRejectionPhoneCall.Count() != 0) {
								popupMenuCallHistory.ClearLinks();
								popupMenuCallHistory.AddItem(this.PopUpBtnItem_callHistory_rejectionCallDelete);
								popupMenuCallHistory.ShowPopup(Control.MousePosition);
							}
							break;
						case "xTabSms":

							DataRow[] dataSmsMissedCall1 = m_dsMaster.Tables["MA_iSMS"].Select();
							if (dataSmsMissedCall1.Count() != 0) {
								popupMenuCallHistory.ClearLinks();
								popupMenuCallHistory.AddItem(this.PopUpBtnItem_callHistory_PostitDelete);
								popupMenuCallHistory.ShowPopup(Control.MousePosition);
							}

							break;
						case "xTabAllSms":
							DataRow[] dataSmsMissedCall = m_dsMaster.Tables["MA_iSMS"].Select();
							if (dataSmsMissedCall.Count() != 0) {
								popupMenuCallHistory.ClearLinks();
								popupMenuCallHistory.AddItem(this.PopUpBtnItem_callHistory_PostitDelete);
								popupMenuCallHistory.ShowPopup(Control.MousePosition);
							}
							break;
					}
					// This runs after every such right-click, even when no popup was shown, and
					// stores "NO" for CALLHISTORY_NEW under "NewImg" in the user option file.
					CMUC.DefineClass.INI.iniControl.set_userOptionString("NewImg", "CALLHISTORY_NEW", "NO", this.userOptionINI_path);
				} catch { }
			}
		}
		#endregion

		#region CallHistory 포스트잇 삭제
		/// <summary>
		/// After confirmation, closes any open message window and sends RequestIsmsDelete with a
		/// null id list. The local "MA_iSMS" table is then cleared whatever the request returns.
		/// </summary>
		private void PopUpBtnItem_callHistory_postitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if (MessageBox.Show(m_msg_main_storage_0007, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {
				if (frmISMS != null) frmISMS.Close();

				DataRow[] dataSmsMissedCall = m_dsMaster.Tables["MA_iSMS"].Select();

				this.RequestIsmsDelete(null, "FrmMainEx_CallHistory");

				m_dsMaster.Tables["MA_iSMS"].Clear();
				m_dsMaster.Tables["MA_iSMS"].AcceptChanges();

				// The navigation control is rebuilt from the now empty table, and the tab caption
				// is recomposed from the localized "text_all_message", the count and a closing
				// ")".
				AddNavControl("쪽지", this.navBarControlSms, this.gridControlSms, m_dsMaster.Tables["MA_iSMS"]);
				xTabAllSms.Text = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_all_message") + GetnavBarCallHistoryAllCount(this.navBarControlSms) + ")";
			}
		}
		#endregion

		#region CallHistory 메뉴 버튼 이벤트
		/// <summary>
		/// The clicked item's Tag carries the call type as an int, and an item without one does
		/// nothing. Types 0, 3, 1, 2 and 4 each pick their own prompt; any other value leaves the
		/// prompt empty.
		/// </summary>
		private void PopUpBtnItem_callHistory_allDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			int? iCallType = e.Item.Tag as int?;
			if (!iCallType.HasValue) return;

			string strDeleteSetence = string.Empty;

			switch (iCallType.Value) {
				case 0:
					strDeleteSetence = m_msg_main_cHistory_0001;
					break;
				case 3:
					strDeleteSetence = m_msg_main_cHistory_0002;
					break;
				case 1:
					strDeleteSetence = m_msg_main_cHistory_0003;
					break;
				case 2:
					strDeleteSetence = m_msg_main_cHistory_0004;
					break;
				case 4:
					strDeleteSetence = m_msg_main_cHistory_0006;
					break;
			}

			if (MessageBox.Show(strDeleteSetence, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {

				if (string.IsNullOrWhiteSpace(UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl)) {
					MessageBox.Show(m_msg_main_cHistory_0005, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else {
					// For example, type 1 and user id "user1" give base + "DeleteAll/1/user1". The
					// result is not checked, and RequestCallHistory(true) reloads the list from
					// the server.
					this.DeleteCallHistory(string.Format("{0}DeleteAll/{1}/{2}", UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl, iCallType.Value, nexusJid.nexusUnescapeNode(m_cmucUser_info.USER_ID)));
					this.RequestCallHistory(true);
				}
			}
		}

		

		/// <summary>
		/// The Tag holds the selected rows. Their UUIDs are joined with char 1 as separator and
		/// sent in one RequestIsmsDelete call before any row is removed locally.
		/// </summary>
		public void PopUpBtnItem_smsList_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			List<System.Data.DataRow> selectedDataRow = e.Item.Tag as List<System.Data.DataRow>;

			if (MessageBox.Show(m_msg_main_storage_0003, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {
				this.RequestIsmsDelete(string.Join(((char)1).ToString(), selectedDataRow.Select(D => D.Field<string>("UUID")).ToArray()), "FrmMainEx_CallHistory");

				foreach (System.Data.DataRow curRow in selectedDataRow) {
					DataRow[] dataIsmsSelectedRows = m_dsMaster.Tables["MA_iSMS"].Select(string.Format("UUID = '{0}'", curRow.Field<string>("UUID")));
					// A UUID missing from the table returns at once, which skips the remaining
					// rows and ContentsRedraw_ForSMS1.
					if (dataIsmsSelectedRows.Length == 0) return;

					// If the open message window shows the row being deleted, that window is
					// closed first.
					if (frmISMS != null && frmISMS.uuid.Equals(dataIsmsSelectedRows[0]["UUID"] as string)) {
						frmISMS.Close();
					}

					dataIsmsSelectedRows[0].Delete();
					m_dsMaster.Tables["MA_iSMS"].AcceptChanges();
				}

				ContentsRedraw_ForSMS1();
			}
		}

		/// <summary>
		/// For each selected row, builds the trimmed participant list from Members_UserId plus
		/// Master_UserId, leaving out the current user, and opens one chat room per row. A row
		/// lacking either field ends the loop, and exceptions are only logged as a warning.
		/// </summary>
		private void PopUpBtnItem_smsList_smartWork_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
			var selectedDataRow = e.Item.Tag as List<System.Data.DataRow>;
						
			foreach (var curRow in selectedDataRow)
			{
				string master_userId = curRow.Field<string>("Master_UserId");
				var members_UserIds = curRow.Field<List<string>>("Members_UserId");

				if (members_UserIds == null || master_userId == null) return;

				var reValue_UserIds = new List<string>();

				foreach (string user in members_UserIds) 
				{
					if (this.UserInfo.USER_ID != user.Trim()) reValue_UserIds.Add(user.Trim());
				}

				if (this.UserInfo.USER_ID != master_userId.Trim()) reValue_UserIds.Add(master_userId.Trim());

				GreateChatRoom(reValue_UserIds);
			}
			}
			catch (Exception ex)
			{
				this.LOG.Warn("Open iStart Exception", ex);
			}
		}

		/// <summary>
		/// Deletes each selected call row in the same way as the double-click path, but matches
		/// rows on both OtherConnectId and OtherSeq.
		/// </summary>
		private void PopUpBtnItem_callHistory_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				LOG.Debug("PopUpBtnItem_callHistory_Delete_ItemClick : Start");
				var selectedDataRow = e.Item.Tag as List<System.Data.DataRow>;

				if (MessageBox.Show(m_msg_main_memo_0006, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes) {
					
					foreach (var curRow in selectedDataRow) {
						
					
					string strOtherConnectId = curRow.Field<string>("OtherConnectId");
					// A blank id, a blank seq or a missing URL returns from the whole handler, so
					// the rows after it are not processed.
					if (string.IsNullOrWhiteSpace(strOtherConnectId)) {
						MessageBox.Show(m_msg_main_cHistory_0005, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}

					string strOtherSeq = curRow.Field<string>("OtherSeq");
					if (string.IsNullOrWhiteSpace(strOtherSeq)) {
						MessageBox.Show(m_msg_main_cHistory_0005, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}

					if (string.IsNullOrWhiteSpace(UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl)) {
						MessageBox.Show(m_msg_main_cHistory_0005, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}

					LOG.Info("before PopUpBtnItem_callHistory_Delete_ItemClick OtherConnectId=" + strOtherConnectId + " OtherSeq=" + strOtherSeq);
					DataRow[] dataSelectedRows = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("OtherConnectId='{0}' AND OtherSeq='{1}'", strOtherConnectId, strOtherSeq));
					LOG.Info("before PopUpBtnItem_callHistory_Delete_ItemClick dataSelectedRows.Count=" + dataSelectedRows.Length);
					if (dataSelectedRows.Length > 0) {	
						
						// A row already flagged "1" also returns, ending the loop for the
						// remaining selection.
						if (dataSelectedRows[0]["DeleteFlag"].ToString() == "1") return;
						dataSelectedRows[0]["DeleteFlag"] = "1";
						m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
					}	

		
					bool bReturn = this.DeleteCallHistory(UCServiceManager.SharedManager.CallHistoryService.CallHistoryServiceUrl + "Delete/" + strOtherConnectId + "/" + strOtherSeq);
					dataSelectedRows = m_dsMaster.Tables["MA_CALLHISTORY"].Select(string.Format("OtherConnectId = '{0}' AND OtherSeq='{1}'", strOtherConnectId, strOtherSeq));
			

					if (bReturn) {
						LOG.Info("before PopUpBtnItem_callHistory_Delete_ItemClick MA_CALLHISTORY.Count=" + m_dsMaster.Tables["MA_CALLHISTORY"].Rows.Count + " dataSelectedRows.Length=" + dataSelectedRows.Length);
					
						if (dataSelectedRows.Length == 0) return;
						dataSelectedRows[0].Delete();
						m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
						LOG.Info("after PopUpBtnItem_callHistory_Delete_ItemClick MA_CALLHISTORY.Count=" + m_dsMaster.Tables["MA_CALLHISTORY"].Rows.Count + " dataSelectedRows.Length=" + dataSelectedRows.Length);
						
						// The phone-call view is redrawn after each successful delete, not once at
						// the end.
						ContentsRedraw_ForPhoneCall();
					} else {
						if (dataSelectedRows.Length > 0) {
							dataSelectedRows[0]["DeleteFlag"] = "0";
							m_dsMaster.Tables["MA_CALLHISTORY"].AcceptChanges();
						}
					}
					}
				}


				}
			catch (Exception ex) {
				LOG.Error("PopUpBtnItem_callHistory_Delete_ItemClick", ex);
			}
		}

		/// <summary>
		/// The Tag must be a two-element array holding the DataRow and the phone number; anything
		/// else is ignored.
		/// </summary>
		private void PopUpBtnItem_callHistory_addToPrivateAddressBook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			object[] tagData = e.Item.Tag as object[];
			if (tagData == null || tagData.Length != 2) return;

			var selectedDataRow = tagData[0] as System.Data.DataRow;
			string phoneNumber = tagData[1] as string;

			// Only one private-address form is kept: an open one is closed before a new one is
			// created.
			if (frmPrivateAddr != null) {
				frmPrivateAddr.Close();
			}

			frmPrivateAddr = new FrmPrivateAddr(this, selectedDataRow, phoneNumber);
			this.leftCenterLine_Click(frmPrivateAddr);
			// Setting TopMost to true and then to false brings the form in front once without
			// keeping it above other windows.
			frmPrivateAddr.TopMost = true;
			frmPrivateAddr.TopMost = false;
			frmPrivateAddr.Show();
		}
		#endregion

		#region 맵에 등록되지 않을 경우 글자 색깔 변경
		/// <summary>
		/// Paints the OtherParty cell red (215, 37, 60) when the row's eighth column equals the
		/// missed-call literal also used by the tab filter. The column is taken by position, so the
		/// table's column order matters.
		/// </summary>
		private void advBGVallTypeCall_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
			DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView view = sender as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
			DataRow curRow = view.GetDataRow(e.RowHandle);
			try {
				if (e.Column.FieldName == "OtherParty") {
					if (curRow[7].ToString().Equals("부재중")) {
						e.Appearance.ForeColor = Color.FromArgb(215, 37, 60);
					}
				}
			} catch (Exception ex) {
				// Exceptions raised while styling a cell are logged and leave that cell's default
				// appearance.
				LOG.Error("advBGVallTypeCall_RowCellStyle Exception", ex);
			}
		}
	}
		#endregion
}
