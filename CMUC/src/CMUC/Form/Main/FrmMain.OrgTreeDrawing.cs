/*
 * Builds and paints the main window's organization tree, and reacts to system time and power
 * events. Organizer and user nodes are added under a parent found by its TreeKey value. A new user
 * node is moved ahead of the parent's first child of another node type, so children of the same
 * type stay grouped. The paint handler draws organizer titles and member rows (an image, a name
 * and, with thumbnails on, a gray second line), and the height handler sizes member rows to fit.
 * Painting a cell also sends notification requests for organizers and users whose flags in the
 * master DataSet tables are still off.
 */
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Services;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using CMUC.Class.Email;
using CMUC.DefineClass.Userinfo;
using CMUC.Class.Login;
using System.Data;
using System.Drawing;

namespace CMUC.Form.Main
{
    /// <summary>
    /// 통합 클라이언트 메인창 관련 로직
    /// </summary>
	public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {

        #region Properties

        private bool ov;
        private bool ou;
        private IEmailProvider ow;

        /// <summary>
        /// Readable from outside the form, but only code inside FrmMain can change it, through the
        /// private setter.
        /// </summary>
        public bool IsCallServiceSIP
        {
            get { return ov; }
            private set { ov = value; }
        }

        public string SelectedMainTab
        {
            get { return main_tab.SelectedTabPage.Name; }
        }

        public string SelectedOrgTab
        {
            get { return organizer_tab.SelectedTabPage.Name; }
        }

        public IEmailProvider EmailProvider
        {
            get { return ow; }
            private set { ow = value; }
        }

        public CUserinfo UserInfo
        {
            get { return m_cmucUser_info; }
        }

        #endregion

        #region Public Method

        #region 조직 추가
        /// <summary>
        /// 조직 추가
        /// </summary>
        public TreeListNode AddOrganizerToOrganizerTree(string parentId, string organizerId, string organizerName, int iUserCount)
        {
            try
            {
                // The parentId is matched against the TreeKey column without trimming. If no node
                // matches, the lookup gives null and that null goes straight to add_node_data as
                // the parent.
                TreeListNode parent = uctreeOrg.FindNodeByFieldValue("TreeKey", parentId);

                return add_node_data(parent, parentId, organizerName, organizerId, organizerName,
                                                            "0", "", true,
                                                            "Organizer", "", iUserCount, "N");
            }
            catch (Exception)
            {
                // Any failure gives null with no log entry, unlike the overload below.
                return null;
            }
        }

        /// <summary>
        /// Same as the overload above, but it leaves the user count and the last flag to
        /// add_node_data's defaults and logs failures.
        /// </summary>
        public TreeListNode AddOrganizerToOrganizerTree(string parentId, string organizerId, string organizerName)
        {
            try
            {
                TreeListNode parent = uctreeOrg.FindNodeByFieldValue("TreeKey", parentId);

                return add_node_data(parent, parentId, organizerName, organizerId, organizerName,
                                                            "0", "", true,
                                                            "Organizer", "");
            }
            catch (Exception ex)
            {
                LOG.Warn("AddOrganizer Exception.", ex);
                return null;
            }
        }

        /// <summary>
        /// 조직 사용자 추가
        /// </summary>
        public TreeListNode AddUserToOrganizerTree(string organizerId, string userId,
                                                   string userName, string position,
                                                   string todayMessage, string hangleInitial,
                                                   string treeNodeType, string closedTelephone = "N")
        {
            TreeListNode treeNode = null;

            try
            {
                // The organizer id is trimmed before the lookup. If no organizer matches, null is
                // returned and nothing is added.
                TreeListNode organizer = uctreeOrg.FindNodeByFieldValue("TreeKey", organizerId.Trim());

                if (organizer == null) return null;

                treeNode = add_node_data(organizer, organizerId, userName.Trim(), userId, userName,
                                                               todayMessage, hangleInitial, true,
                                                               treeNodeType, position, -1, closedTelephone);

                // Finds the index of the first child whose type (column 1) differs from
                // treeNodeType, then moves the new node there. Example: children [Member A, Member
                // B, Organizer X, Member C(new)] give index 2, so the order becomes [A, B, C, X].
                int selectedIndex = -1;

                foreach (TreeListNode node in organizer.Nodes)
                {
                    // A null type value throws here. The catch then logs it, and the node that was
                    // already added is still returned.
                    string iNode = node.GetValue(1).ToString();

                    if (treeNodeType == iNode) continue;
                    else
                    {
                        selectedIndex = uctreeOrg.GetNodeIndex(node);
                        break;
                    }
                }

                // Every child shares the new node's type (the new node is one of them), so it
                // stays where add_node_data put it.
                if (selectedIndex == -1) return treeNode;

                uctreeOrg.SetNodeIndex(treeNode, selectedIndex);
            }
            catch (Exception ex)
            {
                LOG.Warn("add_user Exception.", ex);
            }

            return treeNode;
        }
        #endregion
        #endregion

        internal void OnSysTimeChanged(object sender, EventArgs e)
        {
            // Drops cached time zone data, including the local zone, so later local-time
            // conversions pick up the changed system settings.
            TimeZoneInfo.ClearCachedData();
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // A suspend query or an actual suspend closes the session as a network error and shows
            // a localized message. Resume is only logged.
            if (m.Msg == WM_POWERBROADCAST)
            {
                switch (m.WParam.ToInt32())
                {
                    case PBT_APMQUERYSUSPEND:
                    case PBT_APMSUSPEND:
                        LOG.InfoFormat("PowerSaving Start Check", DateTime.Now.ToString());
                        CloseBySystemError(LogoutReason.NetworkError, MultiLanguageUtil.m_ResourceManager.GetString("msg_power_saving_mode_restart"));
                        break;
                    case PBT_APMRESUMESUSPEND:
                        LOG.InfoFormat("PowerSaving Come Back Check", DateTime.Now.ToString());
                        break;
                }
            }

            // Every message, power-related or not, still reaches the base handler after these
            // checks.
            base.WndProc(ref m);
        }


        #region 조직도 그리기
        private void uctreeOrg_ShownEditor(object sender, EventArgs e)
        {
            TreeList tree = sender as TreeList;
            //Show a focused node's ID at the top left corner of the checked cell editor.
            if (tree.FocusedColumn == tree.Columns["Title_or_IM_Image"] && tree.ActiveEditor is DevExpress.XtraEditors.CheckEdit)
                ((tree.ActiveEditor as DevExpress.XtraEditors.CheckEdit).Properties as
                    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit).Caption =
                        "Node ID: " + tree.FocusedNode.Id.ToString();
        }

        private void uctreeOrg_CalcNodeHeight(object sender, CalcNodeHeightEventArgs e)
        {
            // Only Member nodes get a custom height. The 45 pixels fit the name and second line,
            // which uctreeOrg_CustomDrawNodeCell draws 8 pixels above and 8 below the cell top.
            // Other node types keep the default height.
            string m_treeNodeType = e.Node["TreeNodeType"] as string;

            switch (m_treeNodeType)
            {
                case "Member":
                    e.NodeHeight = ShowUserThumbnailAtOrganizer ? 45 : 26;
                    return;
            }
        }

        /// <summary>
        /// 조직도 셀 그리기 
        /// </summary>
        private void uctreeOrg_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {
                // This runs before the column filter, so every cell of the hot-tracked node is
                // shaded, not only the title cell.
                if (e.Node == HotTrackNodeOfOrganizerTree) e.Appearance.BackColor = Color.FromArgb(245, 245, 245);
                if (e.Column.FieldName != "Title_or_IM_Image") return;

                // Column 1 holds the node type. Types other than Organizer and Member get default
                // drawing.
                switch (e.Node.GetValue(1).ToString())
                {
                    case "Organizer":  // 조직팀
                        string orgId = (string)e.Node.GetValue(0);

                        DataRow dr = m_dsMaster.Tables["MA_ORGANIZER"].AsEnumerable().FirstOrDefault(_org =>
                                                    _org.Field<string>("Organizer_ID").Equals(orgId));
                        // Requests organizer notifications lazily, the first time an organizer's
                        // cell is painted. Setting the flag to 1 stops later repaints from asking
                        // again. An organizer with id "0" is never requested.
                        if ((int)dr["Organizer_Notification"] == 0 && !orgId.Equals("0"))
                        {
                            m_dsMaster.Tables["MA_ORGANIZER"].BeginLoadData();
           
                            dr["Organizer_Notification"] = 1;

                            // AcceptChanges stores the new flag as unmodified data, so it does not
                            // show up as a pending row change.
                            m_dsMaster.Tables["MA_ORGANIZER"].AcceptChanges();
                            m_dsMaster.Tables["MA_ORGANIZER"].EndLoadData();

                            RequestOrganizerNotifiers((string)e.Node.GetValue(0), "1");
                        }

                        // Column 7 text is shown when it is present; otherwise the cell falls back
                        // to the name in column 5.
                        if (string.IsNullOrEmpty((string)e.Node.GetValue(7)))
                            e.CellText = (string)e.Node.GetValue(5);
                        else
                            e.CellText = (string)e.Node.GetValue(7);
                        break;

                    case "Member":  // 멤버 
                        using (SolidBrush brush = new SolidBrush(e.Appearance.ForeColor))
                        using (SolidBrush brushBG = new SolidBrush(e.Appearance.BackColor))
                        {
                            try
                            {
                                if (e.Column.FieldName.Equals("Title_or_IM_Image"))
                                {
                                    // Setting Handled stops the tree's own drawing, so this block
                                    // paints the background, image and text itself.
                                    e.Handled = true;

                                    // 조직도 with 이미지 아이콘일 경우 
                                    Bitmap img = (Bitmap)e.Node.GetValue(6);

                                    e.Graphics.FillRectangle(brushBG, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
                                    // The image from column 6 is drawn at its own size at the
                                    // cell's top-left corner, not scaled to the cell.
                                    e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y, img.Width, img.Height);

                                    if (ShowUserThumbnailAtOrganizer)
                                    {
                                        // The text starts 5 pixels right of the image. Example:
                                        // bounds X=20, Y=100, W=200 with a 40-pixel image put the
                                        // text at X=65 and W=155. The name goes at Y=92 and the
                                        // second line (column 9) at Y=108.
                                        Rectangle customTextBounds = e.Bounds;
                                        customTextBounds.X = customTextBounds.X + img.Width + 5;
                                        customTextBounds.Y = customTextBounds.Y - 8;
                                        customTextBounds.Width = customTextBounds.Width - img.Width - 5;
                                        // 이름 
                                        e.Cache.DrawString((string)e.Node.GetValue(5), e.Appearance.Font, brush, customTextBounds, e.Appearance.GetStringFormat());

                                        Rectangle customTextBounds2 = e.Bounds;
                                        customTextBounds2.X = customTextBounds2.X + img.Width + 5;
                                        customTextBounds2.Y = customTextBounds2.Y + 8;
                                        customTextBounds2.Width = customTextBounds2.Width - img.Width - 5;

                                        using (SolidBrush brushGray = new SolidBrush(Color.FromArgb(153, 153, 153)))
                                        using (Font fontGray = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8f)))
                                        {
                                            e.Cache.DrawString((string)e.Node.GetValue(9),
                                                fontGray,
                                                brushGray,
                                                customTextBounds2,
                                                e.Appearance.GetStringFormat());
                                        }
                                    }
                                    else
                                    {
                                        // Without thumbnails, only the name is drawn, at the
                                        // cell's own top, beside the image.
                                        Rectangle customTextBounds = e.Bounds;
                                        customTextBounds.X = customTextBounds.X + img.Width + 5;
                                        customTextBounds.Width = customTextBounds.Width - img.Width - 5;
                                        // 이름 
                                        e.Cache.DrawString((string)e.Node.GetValue(5), e.Appearance.Font, brush, customTextBounds, e.Appearance.GetStringFormat());
                                    }
                                }
                                else
                                {
                                    e.Handled = false;
                                }
                                
                            }
                            catch (Exception ex)
                            {
                                LOG.WarnFormat("advBGVchatHistory_CustomDrawCell exception : " + ex.ToString());
                            }
                        }

                        // Column 0 holds the user id, matched against the CGenUtil.UserId column
                        // of MA_USERS. While that row's Notification flag is false, every repaint
                        // calls SetNotificationInUsers for this user.
                        string userid = (string)e.Node.GetValue(0);
                        DataRow userrow = m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(_user =>
                                                    _user.Field<string>(CGenUtil.UserId).Equals(userid));

                        if (userrow != null)
                        {
                            if (!((bool)userrow["Notification"]))
                            {
                                SetNotificationInUsers(true, new string[] { userid });
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                LOG.Warn($"uctreeOrg_CustomDrawNodeCell Exception\n{ex}");
            }
        }

        /// <summary>
        /// 이곳에서 셀 타입을 바꾸면 트리 구조 변경 
        /// 아이콘 타입 <=> 텍스트 타입 
        /// </summary>
        private void uctreeOrg_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Organizer title cells use a text editor and member cells a picture editor. Other
            // types keep the column's default editor.
            if (e.Column.FieldName != "Title_or_IM_Image") return;

            switch (e.Node.GetValue(1).ToString())
            {
                case "Organizer":  // 조직팀
                    e.RepositoryItem = repositoryItemTextEdit1;
                    break;
                case "Member":  // 멤버 
                    e.RepositoryItem = repositoryItemPictureEdit19; //  이미지 아이콘일 경우 
                    break;
            }
        }
        #endregion
    }
}
