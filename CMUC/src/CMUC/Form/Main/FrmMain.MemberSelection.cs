/*
 * Gathers the members the user has picked in the directory tree or the favorites list and turns
 * them into user-id lists or rows for multi-member actions such as opening the iSMS form. It also
 * fills and shows the member detail panel, moves that one panel between the two tabs, draws the
 * chat history content cell with its attachment icon, and shows or hides the floating quick menu.
 * GetSelectMembers chooses the source by the active tab, and ShowQuickMenuiSMS checks the count
 * against Commons limits before clearing both selections. Several methods overwrite the shared
 * fields m_selectedUser, m_selecteddn, m_OrganizerId and bPrivateAddr as a side effect, so their
 * values after a call reflect the last row or node read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CMUC.Class.Common;
using CMUC.Controls.Extensions;

namespace CMUC.Form.Main
{
    partial class FrmMain
    {
        /// <summary>
        /// Draws only the "Content" column itself and leaves every other column to the grid by
        /// setting Handled to false. The text is drawn into the cell narrowed by the attachment
        /// bitmap's width, and the bitmap is then placed just after the text's measured end. Both
        /// brushes are created before the try, so the finally block disposes them on every path,
        /// including the early returns.
        /// </summary>
        private void advBandedGridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            SolidBrush foreBrush = new SolidBrush(e.Appearance.ForeColor);
            SolidBrush backBrush = new SolidBrush(e.Appearance.BackColor);
            try
            {
                if (e.Column.FieldName.Equals("Content"))
                {
                    // Handled is set before any drawing, so even when the row lookup fails below,
                    // the grid does not paint its default text for this cell.
                    e.Handled = true;
                    DataRow dr = (sender as AdvBandedGridView).GetDataRow(e.RowHandle);
                    if (dr == null)
                        return;
                    Bitmap bmp = dr["Attachment_Image"] as Bitmap;
                    GridCellInfo ci = e.Cell as GridCellInfo;
                    // The whole cell is filled with the background first, because Handled is true
                    // and nothing else clears the old contents.
                    e.Graphics.FillRectangle(backBrush, ci.Bounds.X, ci.Bounds.Y, ci.Bounds.Width, ci.Bounds.Height);
                    Rectangle rect = e.Bounds;
                    // Reserves room for the icon plus one pixel, so the text wraps or clips before
                    // the icon's area. For example, a 200 px cell with a 16 px bitmap leaves 183
                    // px for the text.
                    rect.Width = rect.Width - (bmp != null ? bmp.Width : 0) - 1;
                    string content = string.Empty;

                    // Only under the ko-KR language are newlines flattened to spaces, so the
                    // preview stays on one line; other languages draw the stored text unchanged.
                    if (strSelectLanguage.Equals("ko-KR"))
                    {
                        content = (dr["Content"] as string).Replace("\n", " ");
                    }
                    else
                    {
                        content = dr["Content"] as string;
                    }

                    e.Cache.DrawString(content, e.Appearance.Font, foreBrush, rect, e.Appearance.GetStringFormat());


                    if (bmp != null)
                    {
                        // Measuring with a 100000 px width lets the text lay out without wrapping,
                        // so the result is the full single-line width used to place the icon.
                        SizeF score = e.Cache.CalcTextSize(content, e.Appearance.Font, e.Appearance.GetStringFormat(), 100000);

                        Rectangle rectCell = e.Bounds;

                        // The icon goes two pixels past the rounded-up text width and is aligned
                        // to the bottom of the cell. For example, a cell at X=10 with text 80.3 px
                        // wide gives 10 + 81 + 2 = 93.
                        rectCell.Offset((int)Math.Ceiling(score.Width) + 2, e.Bounds.Height - bmp.Height);
                        // Cells narrower than 30 px get no icon at all.
                        if (e.Bounds.Width < 30)
                        {
                            return;
                        }
                        // If the icon would extend past the cell's right edge, it is drawn at a
                        // position derived from the cell width instead of after the text. Both
                        // branches lift it 12 px above rectCell.Y.
                        if (rectCell.X + (bmp.Width + 2) > e.Bounds.X + e.Bounds.Width)
                        {
                            e.Graphics.DrawImage(bmp, e.Bounds.Width + 54, rectCell.Y - 12, bmp.Width, bmp.Height);

                        }
                        else
                        {
                            e.Graphics.DrawImage(bmp, rectCell.X + 1, rectCell.Y - 12, bmp.Width, bmp.Height);

                        }
                    }

                }
                else
                {
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged as warnings, so one bad row cannot stop the grid
                // from painting the others.
                LOG.WarnFormat("advBGVchatHistory_CustomDrawCell exception : " + ex.ToString());
            }
            finally
            {
                foreBrush.Dispose();
                backBrush.Dispose();
            }
        }

        /// <summary>
        /// Clears the search text and returns focus to the box, so the user can type a new search
        /// right away.
        /// </summary>
        private void btnIsmsSearchX_Click(object sender, EventArgs e)
        {
            TextEdit_Isms_Search.EditValue = "";
            TextEdit_Isms_Search.Focus();
        }

        /// <summary>
        /// Paints a single 1 px gray line along the top edge as the panel's separator. The pen is
        /// created and disposed on every paint.
        /// </summary>
        private void panelDetail_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(System.Drawing.Color.FromArgb(196, 195, 195), 1.0f))
            {
                e.Graphics.DrawLine(pen, 0, 0, this.panelDetail.Width - 1, 0);
            }
        }

        /// <summary>
        /// Reparents the one shared panelDetail control, so the same detail panel is shown under
        /// whichever tab is named: panel6 for xTabPresence, panel4 for xTabDirectory. Any other
        /// name leaves the panel where it is.
        /// </summary>
        private void xtraTabControl1_PanelDetailView(string xTabName)
        {
            try
            {
                switch (xTabName)
                {
                    case "xTabPresence":
                        panel4.Controls.Remove(panelDetail);
                        panel6.Controls.Add(panelDetail);
                        // Child index 0 puts the panel at the front of the z-order, so it draws
                        // over its siblings, such as the presence list.
                        panel6.Controls.SetChildIndex(panelDetail, 0);
                        break;
                    case "xTabDirectory":
                        panel6.Controls.Remove(panelDetail);
                        panel4.Controls.Add(panelDetail);
                        panel4.Controls.SetChildIndex(panelDetail, 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "TextWidthSetting exception");
            }
        }

        /// <summary>
        /// Resizes a text box to fit its current text, so the clickable area with the hand cursor
        /// matches what is shown.
        /// </summary>
        private void TextWidthSetting(TextBox textBox)
        {
            try
            {
                using (Graphics gp = textBox.CreateGraphics())
                {
                    TextFormatFlags flags = TextFormatFlags.NoPadding;
                    // The text is measured with NoPadding against a proposed size whose width is
                    // BLUE_THREAD_SLEEP and whose height is 100.
                    Size sz = TextRenderer.MeasureText(gp, textBox.Text, textBox.Font, new Size(BLUE_THREAD_SLEEP, 100), flags);

                    // Sixteen pixels are added to the measured width as a margin. For example,
                    // text measured at 84 px gives a box 100 px wide.
                    textBox.Width = sz.Width + 16;
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "TextWidthSetting exception");
            }

        }

        /// <summary>
        /// Shows the detail panel for one user and fills every field from that user's MA_USERS row.
        /// A null or blank id only hides the panel. The row is found by a linear scan comparing
        /// User_Id, and any exception is dumped to the exception log rather than thrown.
        /// </summary>
        private void SetUserDetail(string userId)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(userId))
                {
                    if(panelDetail.Visible)
                    {
                        panelDetail.Visible = false;
                    }                  
                }
                else
                {
                    panelDetail.Visible = true;
                    DataRow[] dr = m_dsMaster.Tables["MA_USERS"].Select();

                    DataRow dr_user = null;
                    foreach (DataRow dr_temp in dr)
                    {
                        if (dr_temp["User_Id"].Equals(userId))
                        {
                            dr_user = dr_temp;
                            break;
                        }

                    }

                    // The values are read with ToString, so a DBNull column becomes an empty
                    // string and then takes the "empty" branch of each field below.
                    string userName = dr_user["User_Name"].ToString();
                    string orgName = dr_user["User_OrganizerName"].ToString();
                    string userPosition = dr_user["User_Position"].ToString();
                    string userExtention = dr_user["Inner_Tenant_Cid"].ToString();
                    string userMobile = dr_user["MobilePhone"].ToString().Trim();
                    string userEmail = dr_user["User_Email"].ToString();
                    string userRes = dr_user["User_Description"].ToString();
                    string userTask = dr_user["Detail_Desc"].ToString();

                    lbPanelDetailName.Text = userName;
                    // The department and the position are joined with " | ", for example "Sales |
                    // Manager".
                    lbPanelDetailPosition.Text = orgName + " | " + userPosition;

                    if (!string.IsNullOrWhiteSpace(userExtention))
                    {
                        ///////////////////////////////////////////////////////////전화번호 숨김 추가 
                        if ( dr_user["ClosedTelephone"].ToString().Equals("Y") && !dr_user["User_Id"].Equals(UserInfo.USER_ID))
                        {
                            txtPanelDetailExtention.Enabled = false;
                            txtPanelDetailExtention.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_hidden");
                        }
                        else
                        {
                            txtPanelDetailExtention.Enabled = true;
                            txtPanelDetailExtention.Text = userExtention;
                            // The width is recomputed only for a visible number, so the
                            // hand-cursor area covers just the real text.
                            TextWidthSetting(txtPanelDetailExtention);
                            txtPanelDetailExtention.Cursor = System.Windows.Forms.Cursors.Hand;
                        }

                    }
                    else
                    {
                        txtPanelDetailExtention.Enabled = false;
                        txtPanelDetailExtention.Text = "";
                    }

                    if (!string.IsNullOrWhiteSpace(userMobile))
                    {
                        // Applies the same rule as the extension: a closed-telephone flag hides
                        // another user's mobile number but never the user's own.
                        if (dr_user["ClosedTelephone"].ToString().Equals("Y") && !dr_user["User_Id"].Equals(UserInfo.USER_ID))
                        {
                            txtPanelDetailMobile.Enabled = false;
                            txtPanelDetailMobile.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_hidden");
                        }
                        else
                        {
                            txtPanelDetailMobile.Enabled = true;
                            txtPanelDetailMobile.Text = userMobile;
                            TextWidthSetting(txtPanelDetailMobile);

                            txtPanelDetailMobile.Cursor = System.Windows.Forms.Cursors.Hand;

                        }
                    }
                    else
                    {
                        txtPanelDetailMobile.Enabled = false;
                        txtPanelDetailMobile.Text = "";
                    }

                    if (!string.IsNullOrWhiteSpace(userEmail))
                    {
                        txtPanelDetailEMail.Enabled = true;
                        txtPanelDetailEMail.Text = userEmail;
                        TextWidthSetting(txtPanelDetailEMail);
                        txtPanelDetailEMail.Cursor = System.Windows.Forms.Cursors.Hand;
                    }
                    else
                    {
                        txtPanelDetailEMail.Enabled = false;
                        txtPanelDetailEMail.Text = "";
                    }

                    if (!string.IsNullOrWhiteSpace(userRes))
                    {
                        txtPanelDetailResponsibilities.Enabled = true;

                        // The rich-edit content is replaced by deleting the whole document range
                        // and inserting at its start. The caret is then moved to position 0 and
                        // scrolled into view, so long text always starts at the top.
                        txtPanelDetailResponsibilities.Document.Delete(txtPanelDetailResponsibilities.Document.Range);
                        txtPanelDetailResponsibilities.Document.InsertText(txtPanelDetailResponsibilities.Document.Range.Start, userRes);

                        txtPanelDetailResponsibilities.Document.CaretPosition = txtPanelDetailResponsibilities.Document.CreatePosition(0);
                        txtPanelDetailResponsibilities.ScrollToCaret();
                    }
                    else
                    {
                        txtPanelDetailResponsibilities.Enabled = false;

                        txtPanelDetailResponsibilities.Text = "";
                    }

                    if (!string.IsNullOrWhiteSpace(userTask))
                    {

                        txtPanelDetailTask.Enabled = true;

                        txtPanelDetailTask.Document.Delete(txtPanelDetailTask.Document.Range);
                        txtPanelDetailTask.Document.InsertText(txtPanelDetailTask.Document.Range.Start, userTask);

                        txtPanelDetailTask.Document.CaretPosition = txtPanelDetailTask.Document.CreatePosition(0);
                        txtPanelDetailTask.ScrollToCaret();
                    }
                    else
                    {
                        txtPanelDetailTask.Enabled = false;

                        txtPanelDetailTask.Text = "";
                    }


                    // The photo comes from GetImageFromFile under "organizer". When that returns
                    // null, the bundled pic_74 image is used, and either image is resized to 74x74
                    // and passed through ImageMergeWithBorder before display.
                    if (dr_user["ThumbNailURI"] != null)
                    {
                        panelDetailPhoto.AutoSize = true;

                        Image iReturnValue = null;



                        iReturnValue = GetImageFromFile("organizer", dr_user["ThumbNailURI"].ToString().Trim());
                        if (iReturnValue == null)
                        {
                            iReturnValue = ResizeBitmap(CMUC.Properties.Resources.pic_74, 74, 74);
                        }
                        else
                        {
                            iReturnValue = ResizeBitmap(iReturnValue, 74, 74, true);
                        }

                        panelDetailPhoto.ContentImage = ImageMergeWithBorder(iReturnValue, 74);


                        iReturnValue = null;
                    }
                }
            }
            catch (Exception ex)
            {
                dorroTra.ExceptionLog.Dump(ex, "SetUserDetail");
            }
        }
        /// <summary>
        /// Refreshes only the task text when the detail panel is visible, using the same
        /// replace-and-scroll-to-top steps as SetUserDetail. While the panel is hidden, the new
        /// text is ignored and appears only on the next SetUserDetail.
        /// </summary>
        public void frmViewDetail_txtDetailTask_Changed(string strDetailTask)
        {
            if (panelDetail.Visible.Equals(true))
            {
                txtPanelDetailTask.Document.Delete(txtPanelDetailTask.Document.Range);
                txtPanelDetailTask.Document.InsertText(txtPanelDetailTask.Document.Range.Start, strDetailTask);

                txtPanelDetailTask.Document.CaretPosition = txtPanelDetailTask.Document.CreatePosition(0);
                txtPanelDetailTask.ScrollToCaret();
            }
        }



        private void btnpanelDetailX_Click(object sender, EventArgs e)
        {
            panelDetail.Visible = false;
        }

        /// <summary>
        /// Dashes are stripped before dialing, so "010-1234-5678" becomes "01012345678". When the
        /// number is hidden, the box is disabled, so WinForms does not raise this click.
        /// </summary>
        private void txtPresenceDetailExtention_Click(object sender, EventArgs e)
        {
            //노드 내선번호넘김
            string phoneNum = txtPanelDetailExtention.Text.Replace("-", "");
            MakeCall(phoneNum);
        }

        private void txtPresenceDetailMobile_Click(object sender, EventArgs e)
        {
            string phoneNum = txtPanelDetailMobile.Text.Replace("-", "");
            MakeCall(phoneNum);
        }

        private void txtPresenceDetailEMail_Click(object sender, EventArgs e)
        {

            string email = txtPanelDetailEMail.Text;
            SendMail(email);
        }


        /// <summary>
        /// Shows or hides the floating quick menu form. Nothing happens while the main window is
        /// maximized. The form is created on first show, and FrmMain_LocationChanged runs before
        /// the form becomes visible, so it appears already placed next to the main window.
        /// </summary>
        public void ShowQuickMenu(bool bVisible)
        {
            if (this.WindowState == FormWindowState.Maximized) return;
            if (!bVisible)
                LOG.Debug("/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*ShowQuickMenu1->" + bVisible.ToString());
            else
                LOG.Debug("/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*ShowQuickMenu2->" + bVisible);

            if (bVisible.Equals(true))
            {

                if (frmQuickMenu == null)
                {
                    CreateQuickMenuForm();

                }
                try
                {
                    if (!frmQuickMenu.Visible)
                    {
                        FrmMain_LocationChanged(null, null);
                        frmQuickMenu.Visible = true;
                    }
                }
                catch (Exception e)
                {
                    LOG.Error("ShowQuickMenu Exception", e);
                }
            }
            else
            {
                // Hiding never creates the form; a quick menu that was never created is left as
                // is.
                if (frmQuickMenu != null)
                {
                    if (frmQuickMenu.Visible)
                    {
                        frmQuickMenu.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Acts like ShowQuickMenu's show branch, except that the form is positioned after it
        /// becomes visible. The skin button is hidden whenever the form exists, even when bVisible
        /// is false; the maximized check returns before that step.
        /// </summary>
        public void AlwaysShowQuickMenu(bool bVisible)
        {
            LOG.Debug("/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*/*ShowQuickMenu");
            if (this.WindowState == FormWindowState.Maximized) return;

            if (bVisible.Equals(true))
            {

                if (frmQuickMenu == null)
                {
                    CreateQuickMenuForm();

                }
                try
                {
                    if (!frmQuickMenu.Visible)
                    {
                        frmQuickMenu.Visible = true;
                        FrmMain_LocationChanged(null, null);
                    }
                }
                catch (Exception e)
                {
                    LOG.Error("ShowQuickMenu Exception", e);
                }
            }
            if (frmQuickMenu != null)
                frmQuickMenu.SetSkinButtonVisible(false);
        }
        /// <summary>
        /// Only hides the quick menu; the form instance is kept for reuse.
        /// </summary>
        public void CloseFormQuickMenu()
        {
            if (frmQuickMenu == null) return;
            frmQuickMenu.Visible = false;
        }
        /// <summary>
        /// Reads a member count from the end of an organizer display name. The text after the last
        /// '/' has ')' and ',' removed and is parsed. For example, "Sales/1,234)" gives "1234)",
        /// then "1234", then 1234. A non-numeric tail makes int.Parse throw.
        /// </summary>
        public int GetOrgMemberCount(string orgName)
        {
            int cnt = 0;

            string[] simleOrgName = orgName.Split('/');

            if (simleOrgName.Length > 0)
            {
                string countStr = simleOrgName[simleOrgName.Length - 1];
                countStr = countStr.Replace(")", "").Replace(",", "");
                cnt = int.Parse(countStr);
            }

            return cnt;
        }
        /// <summary>
        /// Builds user ids from the directory tree in two passes. First, each checked, collapsed
        /// organizer node adds every MA_USERS row whose User_OrganizerId equals the node's TreeKey.
        /// Second, each selected node whose TreeKey matches a User_Id adds that id. The current
        /// user is kept, and there is no de-duplication, so a user who is selected and also under a
        /// checked organizer is listed twice.
        /// </summary>
        public List<string> GetSelectOrgMemberIncludeMe()
        {
            List<string> userIdList = new List<string>();


            try
            {
                // 전체 체크된 노드 중 Organizer이면서 자식이 펼쳐지지 않은 상태 일 경우 하위 전부 가져온다.

                if (uctreeOrg.GetAllCheckedNodes().Count > 0)
                {
                    for (int i = 0; i < uctreeOrg.GetAllCheckedNodes().Count; i++)
                    {
                        if (uctreeOrg.GetAllCheckedNodes()[i].IsOrganizerNode())
                        {
                            // Only collapsed organizers are expanded from the table here; the
                            // Checked test repeats the filter already applied by
                            // GetAllCheckedNodes.
                            if (!uctreeOrg.GetAllCheckedNodes()[i].Expanded && uctreeOrg.GetAllCheckedNodes()[i].Checked)
                            {
                                string checkedIrgId = uctreeOrg.GetAllCheckedNodes()[i].GetDisplayText("TreeKey"); // irg id

                                var temp2 = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(r => r.Field<string>("User_OrganizerId").Equals(checkedIrgId));

                                if (temp2 == null) continue;

                                foreach (DataRow drRow in temp2)
                                {
                                    // The shared field m_selectedUser is overwritten on every row,
                                    // so after the call it holds the last id read.
                                    m_selectedUser = drRow.Field<string>("User_Id") != null ? drRow.Field<string>("User_Id") : "";

                                    userIdList.Add(m_selectedUser);
                                }
                            }
                        }

                    }
                }

                for (int i = 0; i < uctreeOrg.Selection.Count; i++)
                {
                    string nodeText = uctreeOrg.Selection[i].GetDisplayText(uctreeOrg.Selection[i].TreeList.Columns[0]);

                    m_selectedUser = uctreeOrg.Selection[i].GetDisplayText("TreeKey") != null ? uctreeOrg.Selection[i].GetDisplayText("TreeKey") : "";

                    // Selected organizer nodes have TreeKeys that match no User_Id, so the null
                    // check below drops them and only member nodes add ids.
                    DataRow drRow = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(r => r.Field<string>("User_Id").Equals(m_selectedUser));

                    if (drRow == null)
                    {
                        continue;
                    }
                    userIdList.Add(drRow.Field<string>("User_Id"));

                }

            }
            catch (Exception ex)
            {
                LOG.Error("GetSelectOrgMember Exception", ex);
            }
            return userIdList;
        }
        /// <summary>
        /// Uses the same two passes as GetSelectOrgMemberIncludeMe. In the selection pass it also
        /// skips blank keys and the logged-in user's own id. The checked-organizer pass does not
        /// exclude the current user, so the user can still appear through a checked organizer.
        /// </summary>
        public List<string> GetSelectOrgMember()
        {

            List<string> userIdList = new List<string>();


            try
            {
                // 전체 체크된 노드 중 Organizer이면서 자식이 펼쳐지지 않은 상태 일 경우 하위 전부 가져온다.

                if (uctreeOrg.GetAllCheckedNodes().Count > 0)
                {

                    for (int i = 0; i < uctreeOrg.GetAllCheckedNodes().Count; i++)
                    {
                        if (uctreeOrg.GetAllCheckedNodes()[i].IsOrganizerNode())
                        {
                            if (!uctreeOrg.GetAllCheckedNodes()[i].Expanded && uctreeOrg.GetAllCheckedNodes()[i].Checked)
                            {
                                string checkedIrgId = uctreeOrg.GetAllCheckedNodes()[i].GetDisplayText("TreeKey"); // irg id

                                var temp2 = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(r => r.Field<string>("User_OrganizerId").Equals(checkedIrgId));

                                if (temp2 == null) continue;

                                foreach (DataRow drRow in temp2)
                                {
                                    m_selectedUser = drRow.Field<string>("User_Id") != null ? drRow.Field<string>("User_Id") : "";

                                    userIdList.Add(m_selectedUser);
                                }
                            }
                        }

                    }
                }

                for (int i = 0; i < uctreeOrg.Selection.Count; i++)
                {
                    string nodeText = uctreeOrg.Selection[i].GetDisplayText(uctreeOrg.Selection[i].TreeList.Columns[0]);

                    m_selectedUser = uctreeOrg.Selection[i].GetDisplayText("TreeKey") != null ? uctreeOrg.Selection[i].GetDisplayText("TreeKey") : "";

                    DataRow drRow = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(r => r.Field<string>("User_Id").Equals(m_selectedUser));

                    // The self check compares against m_cmucUser_info.USER_ID; the detail panel's
                    // hidden-number rule uses UserInfo.USER_ID instead.
                    if (string.IsNullOrWhiteSpace(m_selectedUser) || m_selectedUser == m_cmucUser_info.USER_ID)
                    {
                        continue;
                    }
                    else
                    {
                        if (drRow == null)
                        {
                            continue;
                        }
                        userIdList.Add(drRow.Field<string>("User_Id"));
                    }

                }

            }
            catch (Exception ex)
            {
                LOG.Error("GetSelectOrgMember Exception", ex);
            }
            return userIdList;
        }


        /// <summary>
        /// Collects ids from the visible favorites rows whose selection column is checked, handling
        /// each row by its Relation_Option. "PRI" rows are dropped when no function is given, and
        /// are otherwise returned as the id without its private-address marker plus "|private".
        /// "DEP" rows are expanded to their organizer's users. All other rows add their own
        /// User_Id. Errors are logged, and the ids gathered so far are returned.
        /// </summary>
        public List<string> GetSelectPresenceMember(string function)
        {
            List<string> userIdList = new List<string>();

            try
            {
                List<DataRow> selectres = cmucPresence.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();


                // 사설 주소록 대화를 시도하며 선택 된 경우
                if (selectres.Any(D => D.Field<string>("Relation_Option") == "PRI") && string.IsNullOrWhiteSpace(function))
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_private_contacts_users_excluded"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bPrivateAddr = true;
                }

                foreach (DataRow drRow in selectres)
                {
                    if (drRow["Relation_Option"].Equals("PRI"))
                    {
                        if (string.IsNullOrWhiteSpace(function))
                        {
                            continue;// 사설 주소록은 쪽지 대화를 시도할 경우 리스트에서 뺀다.
                        }
                        else
                        {
                            string priUserId = drRow["User_Id"].ToString().Replace("$PrivateAddr_", "");// User_Id + "$PrivateAddr_" + Addr_Seq;
                            priUserId = priUserId + "|private";
                            userIdList.Add(priUserId);
                        }
                    }
                    else  if (drRow["Relation_Option"].Equals("DEP"))
                    {
                        int addCount = 0;
                        foreach (var row in userIdsInOrganizer(drRow["User_Id"].ToString()))
                        {
                            // Each department row adds at most m_chatMemberMaxCount users. With a
                            // limit of 50, the loop stops after adding 50 ids, but other rows can
                            // still add more to the combined list.
                            if (addCount > Commons.m_chatMemberMaxCount-1) break;
                            userIdList.Add(row["User_Id"].ToString());
                            addCount++;
                        }

                     }
                    else
                    {
                        userIdList.Add(drRow["User_Id"].ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                LOG.Error("GetSelectPresenceMember Exception", ex);
            }
            return userIdList;
        }



        /// <summary>
        /// Chooses the selection source by the active main tab: the directory tree, which excludes
        /// the current user, or the favorites list. Any other tab returns an empty list. function
        /// is passed only to the favorites path, where an empty value means private contacts are
        /// left out.
        /// </summary>
        public List<string> GetSelectMembers(string function = "")
        {
            List<string> userIdList = new List<string>();
            if (main_tab.SelectedTabPage == xTabDirectory)
            {
                userIdList = GetSelectOrgMember();
            }
            else if (main_tab.SelectedTabPage == xTabPresence)
            {
                userIdList = GetSelectPresenceMember(function);
            }

            return userIdList;
        }
        /// <summary>
        /// Returns DataRows instead of ids. Checked, collapsed organizers contribute all of their
        /// users. Selected nodes count only if they are member nodes, and blank keys and the
        /// current user are skipped. The TreeKey, Telno and Orgid of the last member node read are
        /// left in m_selectedUser, m_selecteddn and m_OrganizerId.
        /// </summary>
        public List<DataRow> GetSelectMembersRow()
        {
            List<DataRow> userRowList = new List<DataRow>();

            try
            {
                // 전체 체크된 노드 중 Organizer이면서 자식이 펼쳐지지 않은 상태 일 경우 하위 전부 가져온다.

                if (uctreeOrg.GetAllCheckedNodes().Count > 0)
                {
                    for (int i = 0; i < uctreeOrg.GetAllCheckedNodes().Count; i++)
                    {
                        if (uctreeOrg.GetAllCheckedNodes()[i].IsOrganizerNode())
                        {
                            if (!uctreeOrg.GetAllCheckedNodes()[i].Expanded && uctreeOrg.GetAllCheckedNodes()[i].Checked)
                            {
                                string checkedIrgId = uctreeOrg.GetAllCheckedNodes()[i].GetDisplayText("TreeKey"); // irg id

                                var temp2 = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(r => r.Field<string>("User_OrganizerId").Equals(checkedIrgId));

                                if (temp2 == null) continue;

                                foreach (DataRow drRow in temp2)
                                {
                                    userRowList.Add(drRow);
                                }
                            }
                        }

                    }
                }

                for (int i = 0; i < uctreeOrg.Selection.Count; i++)
                {
                    if (uctreeOrg.Selection[i].IsMemberNode())
                    {
                        string nodeText = uctreeOrg.Selection[i].GetDisplayText(uctreeOrg.Selection[i].TreeList.Columns[0]);

                        m_selectedUser = uctreeOrg.Selection[i].GetDisplayText("TreeKey") != null ? uctreeOrg.Selection[i].GetDisplayText("TreeKey") : "";
                        m_selecteddn = uctreeOrg.Selection[i].GetDisplayText("Telno") != null ? uctreeOrg.Selection[i].GetDisplayText("Telno") : "";
                        m_OrganizerId = uctreeOrg.Selection[i].GetDisplayText("Orgid") != null ? uctreeOrg.Selection[i].GetDisplayText("Orgid") : "";

                        DataRow drRow = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(r => r.Field<string>("User_Id").Equals(m_selectedUser));

                        if (string.IsNullOrWhiteSpace(m_selectedUser) || m_selectedUser == m_cmucUser_info.USER_ID)
                        {
                            continue;
                        }

                        userRowList.Add(drRow);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error("GetSelectMembersRow Exception", ex);
            }
            return userRowList;
        }

        public List<string> GetSelectPresenceMemberRelationOption()
        {
            List<string> userIdList = new List<string>();

            List<DataRow> selectres = cmucPresence.GetVisibleDataRows().Where(D => D.Field<bool>(SELECTION_CHECKED_COLUMN_NAME)).ToList();

            return userIdList;
        }

        /// <summary>
        /// Clears the directory tree's checks and selection and hides the detail panel, but only
        /// while both the directory tab and its org sub-tab are active. When DisplayQuickMenu is
        /// set, the quick menu stays up and only its skin button is hidden; otherwise the menu is
        /// hidden.
        /// </summary>
        public void SetInitOrg()
        {
            if (main_tab.SelectedTabPage == xTabDirectory &&
                organizer_tab.SelectedTabPage == xTabOrg)
            {
                uctreeOrg.UncheckAll();
                uctreeOrg.Selection.Clear();

                if(panelDetail.Visible)
                {
                    panelDetail.Visible = false;
                }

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

        /// <summary>
        /// Does the same reset for the favorites tab. It clears both the temporary member list and
        /// the presence control's selected members, and it acts only while that tab is active.
        /// </summary>
        private void SetInitPresence()
        {
            if (main_tab.SelectedTabPage == xTabPresence)
            {
                cmucPresence.tempselectedMemberList.Clear();
                cmucPresence.ClearSelectedMembers();
                if (panelDetail.Visible)
                {
                    panelDetail.Visible = false;
                }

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

        /// <summary>
        /// Opens the iSMS form for the current selection after two checks. An empty list shows a
        /// notice unless private contacts caused it. A count of m_iSMSMemberMaxCount or more is
        /// rejected: with a limit of 10, ten members are refused and nine are accepted.
        /// </summary>
        public void ShowQuickMenuiSMS()
        {
            List<string> userIdList = new List<string>();

            userIdList = GetSelectMembers();
            if (userIdList.Count == 0)
            {
                if(!bPrivateAddr)
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (userIdList.Count > Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    // After the form opens, both selection resets are called. Each acts only when
                    // its own tab is active, so only the source just used is cleared.
                    CreateISmsForm(null, userIdList, null, false);
                    SetInitOrg();
                    SetInitPresence();
                }
                catch (Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "ShowQuickMenuiSMS");
                }
            }
        }
    }
}
