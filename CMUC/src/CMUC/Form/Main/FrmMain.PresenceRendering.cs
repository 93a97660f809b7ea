/*
 * Renders and updates the main form's organizer tree and presence group panel. AddOtherUsers adds
 * placeholder rows to the MA_USERS table for ids or numbers it does not yet hold.
 * UpdateOrganizerUserStatus and UpdateOrganizerUserTodayMessage change a single uctreeOrg node
 * inside a BeginUpdate/EndUpdate pair, building its status image with ImageMerge or
 * ImageMergeForMini. The two search buttons read the "index/total" text of labelSearchCount to
 * move between matches. The presence handlers switch the sort option and save it to the user INI
 * file, build a group context menu from MA_RELATIONINFO rows, and collect the checked rows of
 * every group grid to decide what the quick menu and user detail show.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using Microsoft.Win32;

using CMUCPresence;
using System.Linq;
using System.Resources;

using LibNCB_Skin;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using System.Text;
using dorroTra;
using log4net;
using CMUC.Class.Common;
using System.Management;
using Newtonsoft.Json;
using Action = System.Windows.Forms.MethodInvoker;
using CMUC.Services.Impl;
using CMUC.Services;
using LibNCB_Notifier;
using DevExpress.XtraScheduler.Drawing;
using System.Security.Policy;
using System.Security.Permissions;
using Ionic.Zip;
using NAudio.Wave;
using System.Diagnostics;
using System.Net.NetworkInformation;
using CMUC.Class.DB;
using NAudio.Mixer;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using Google.Apis.Calendar.v3;
using Google.Apis.Util.Store;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Services;
using System.Web;
using DevExpress.XtraEditors.DXErrorProvider;
using CMUC.Form;
using CMUC.Services.Impl;
using DevExpress.XtraWaitForm;
using DevExpress.XtraTreeList;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger,IXmppService
    {
        /// <summary>
        /// Adds a placeholder MA_USERS row for a user id or a phone number that is not already
        /// present. When isUserID is false, the value is copied into Extension_id and all four
        /// phone columns, and Call becomes "22" instead of "21". An empty user gets the localized
        /// "not found" text as its name and view.
        /// </summary>
        public void AddOtherUsers(string user, bool isUserID = true)
        {
            DataRow[] foundRows = null;
            // Doubling single quotes keeps the DataTable filter valid, so o'neil becomes
            // 'o''neil'. A null user formats as an empty string and matches rows with an empty
            // User_Id.
            foundRows = m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", user == null ? null : user.Replace("'", "''")));
            // A user who is already present is left unchanged, so repeated calls never add a
            // duplicate row.
            if (foundRows.Length > 0) return;

            DataRow row = m_dsMaster.Tables["MA_USERS"].NewRow();
            row["Need_UserInfo"] = "N";
            row["User_Id"] = user;
            row["Inner_Tenant_Cid"] = user;
            row["Inner_Tenant_Cid"] = user;

            row["User_OrganizerId"] = "";
            row["User_Name"] = user == "" ? MultiLanguageUtil.m_ResourceManager.GetString("text_call_history_not_found") : user;
            row["User_Name_Hangle_Initial"] = "";
            row["User_CompanyName"] = "";
            row["User_OrganizerName"] = "";
            row["User_Position"] = "";
            row["User_Class"] = "";
            row["User_Description"] = "";
            row["User_Nick"] = "";
            row["Level_Id"] = "";
            row["Em_Num"] = "";
            row["Detail_Desc"] = "";
            row["User_Today"] = "";
            row["User_Email"] = "";
            // User_View appends the localized "no user information" text to the raw id or number.
            row["User_View"] = user == "" ? MultiLanguageUtil.m_ResourceManager.GetString("text_call_history_not_found") : user + MultiLanguageUtil.m_ResourceManager.GetString("text_no_user_information");
            row["ThumbNailURI"] = "";
            row["Call"] = (isUserID ? 21 : 22).ToString();
            row["Video"] = Commons.eVideoStatus.UNAVAILABLE;
            row["Extension_id"] = isUserID ? "" : user;
            row["Extension_type"] = "";

            row["OfficePhone"] = isUserID ? "" : user;
            row["OfficeFax"] = isUserID ? "" : user;
            row["MobilePhone"] = isUserID ? "" : user;
            row["HomePhone"] = isUserID ? "" : user;
            row["OfficeAddress"] = "";
            row["HomeAddress"] = "";
            row["IntroPhoto"] = "";
            row["AlbumPhoto"] = "";
            row["NameInital"] = "";
            row["SearchKey"] = "";

            row["Email1"] = "";
            row["Email2"] = "";

            row["ClosedTelephone"] = "";
            row["MainUserId"] = "";

            m_dsMaster.Tables["MA_USERS"].Rows.Add(row);
        }
        #region Organizer 랜더링관련
        /// <summary>
        /// Builds a canvas whose width is the status image width plus margin plus
        /// defaultThumbnailSize, and whose height is defaultThumbnailSize. For example, a 16-wide
        /// status image with margin 2 and size 40 gives 58x40. The caller owns the returned bitmap.
        /// If drawing throws, the bitmap is still returned, possibly blank or half drawn.
        /// </summary>
        private Image ImageMerge(Image imeImage, Image thumbNailImage, int margin, int defaultThumbnailSize)
        {
            int width = imeImage.Width + margin + defaultThumbnailSize;
            int height = defaultThumbnailSize;

            Bitmap newImage = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics gfx = Graphics.FromImage(newImage))
            {
                try
                {
                    // The status image keeps its width but is stretched or shrunk to the canvas
                    // height.
                    gfx.DrawImage(imeImage, 0, 0, imeImage.Width, height);
                    int xpoint = imeImage.Width + margin;
                    // A smaller thumbnail is centred in its square slot. A 30x30 thumbnail in a 40
                    // slot after a 16-wide image with margin 2 lands at x=16+2+5=23, y=5. A larger
                    // thumbnail is drawn at its own size from the slot's corner and clipped by the
                    // canvas.
                    xpoint += thumbNailImage.Width >= defaultThumbnailSize ? 0 : (defaultThumbnailSize - thumbNailImage.Width) / 2;
                    int ypoint = thumbNailImage.Height >= defaultThumbnailSize ? 0 : (defaultThumbnailSize - thumbNailImage.Height) / 2;
                    gfx.DrawImage(thumbNailImage, new Point(xpoint, ypoint));
                }
                catch (System.Exception e)
                {
                    LOG.Warn("ImageMerge Exception", e);
                }
            }
            return newImage;
        }

        /// <summary>
        /// Pads the mini status image. Width always grows by a fixed 8, whatever the margin. Height
        /// grows by twice the margin, and the image is drawn at (margin, margin). With the default
        /// margin of 8, a 16x16 image becomes 24x32, with padding on the left, top and bottom only.
        /// </summary>
        private Image ImageMergeForMini(Image imImage, int margin = 8)
        {
            int width = imImage.Width + 8;
            int height = imImage.Height + margin * 2;

            Image newImage = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics gfx = Graphics.FromImage(newImage))
            {
                try
                {
                    gfx.DrawImage(imImage, margin, margin, imImage.Width, imImage.Height);
                }
                catch (System.Exception e)
                {
                    LOG.Warn("ImageMergeForMini Exception", e);
                }
            }
            return newImage;
        }

        /// <summary>
        /// Finds the node whose TreeKey equals userId. Nothing happens if the user is not in the
        /// tree. The default empty message clears the column.
        /// </summary>
        void UpdateOrganizerUserTodayMessage(string userId, string todayMsg = "")
        {
            TreeListNode node = uctreeOrg.FindNodeByFieldValue("TreeKey", userId);
            if (node == null) return;

            uctreeOrg.BeginUpdate();
            try
            {
                node.SetValue("TodayMessage", todayMsg);
            }
            catch (System.Exception e)
            {
                LOG.FatalFormat("UpdateOrganizerUserTodayMessage Exception. todayMsg=[{0}], {1} ", todayMsg, e);
            }
            finally
            {
                uctreeOrg.EndUpdate();
            }
        }

        /// <summary>
        /// Refreshes one organizer node's presence columns and images from the given status codes.
        /// A missing node is ignored.
        /// </summary>
        void UpdateOrganizerUserStatus(string userId, string thumbNail, string imstatus, string callstatus, string videostatus, string mobilePhone = "", string todayMsg = "")
        {
            TreeListNode node = uctreeOrg.FindNodeByFieldValue("TreeKey", userId);
            if (node == null) return;

            // Any exception below is logged, and the values after the failing step are left
            // unchanged. For example, a non-numeric callstatus in the JalbeTra branch stops the
            // later image updates.
            uctreeOrg.BeginUpdate();
            try
            {
                // The raw codes are stored before the images are built, so they are kept even when
                // a later image step throws.
                node.SetValue("Ime", imstatus);
                node.SetValue("Call", callstatus);

                Image thumbImage;
                // ShowUserThumbnailAtOrganizer chooses between the status image joined to a
                // 40-pixel thumbnail and the padded mini status image.
                if (ShowUserThumbnailAtOrganizer)
                {
                    thumbImage = get_ime_image(imstatus);
                    // The loaded thumbnail is disposed as soon as the merge returns. The node
                    // keeps only the new bitmap that ImageMerge draws.
                    using (Image image = ImageLoading("organizer", thumbNail, ""))
                    {
                        node.SetValue("ThumbNailURI_Image", ImageMerge(thumbImage, image, 2, 40));
                    }
                }
                else
                {
                    thumbImage = get_ime_mini_image(imstatus);
                    node.SetValue("ThumbNailURI_Image", ImageMergeForMini(thumbImage));
                }

                // This Customize flag switches on the name suffix that shows the forwarding number
                // for call status 24.
                bool isJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
                if (isJalbeTra)
                {
                    string userName = node.GetValue("User_Name") as string;

                    if (int.Parse(callstatus) == 24)
                    {
                        // The arrow check stops the suffix from being appended a second time on
                        // repeated status updates.
                        if (!(userName.IndexOf("→") > -1))
                        {
                            userName = userName + " [→" + mobilePhone + "]";
                            node.SetValue("User_Name", userName);
                        }
                    }
                    else
                    {
                        if (userName.IndexOf("→") > -1)
                        {
                            // Cutting two characters before the arrow removes the " [" too, so
                            // "Name [→1234]" (arrow at index 6) becomes "Name".
                            userName = userName.Substring(0, userName.IndexOf("→") - 2);
                            node.SetValue("User_Name", userName);
                        }
                    }
                }

                node.SetValue("Call_Image", get_call_image(callstatus));

                // UseUpdateVideoPresence defaults to "1". When it is off, the video image is
                // always built from the fixed code "41" instead of the reported status.
                bool useUpdateVideoPresence = iniControl.get_iniProfileString("UseUpdateVideoPresence", "1") == "1";
                if (useUpdateVideoPresence)
                {
                    node.SetValue("Video_Image", get_video_image(videostatus));
                }
                else
                {
                    node.SetValue("Video_Image", get_video_image("41"));
                }

                // An empty or missing ClosedTelephone value is treated as "N".
                string closedTelephone = string.IsNullOrEmpty((string)node.GetValue("ClosedTelephone")) ? "N" : (string)node.GetValue("ClosedTelephone");
                // For other users with ClosedTelephone "Y", the call and video images set above
                // are replaced by those for codes "21" and "41". This must run after the earlier
                // image steps so that it overrides them. The logged-in user is not affected.
                if (closedTelephone != null && closedTelephone.Equals("Y") && !userId.Equals(UserInfo.USER_ID))
                {
                    node.SetValue("Call_Image", get_call_image("21"));
                    node.SetValue("Video_Image", get_video_image("41"));
                }

                // Each status update also writes the today message, so a caller that omits
                // todayMsg clears it.
                node.SetValue("TodayMessage", todayMsg);
            }
            catch (System.Exception e)
            {
                LOG.FatalFormat("UpdateOrganizerUserStatus Exception. UserId=[{0}] thumbmail=[{1}] ime=[{2}] call=[{3}] video=[{4}]\r\n{5}", userId, thumbNail, imstatus, callstatus, videostatus, e);
            }
            finally
            {
                // EndUpdate runs in finally so the tree resumes repainting even when a step above
                // throws.
                uctreeOrg.EndUpdate();
            }
        }

        #endregion

        private void uctreeOrg_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Moves to the next search match. labelSearchCount holds a 1-based "index/total" and
        /// SetTopTreeMember takes a 0-based index, so passing index selects the next match. For
        /// example, "3/5" selects the fourth match, while "5/5" wraps to 0. A label that is not two
        /// integers split by '/' throws from Convert.ToInt32.
        /// </summary>
        private void skinButton2_Click(object sender, EventArgs e)
        {
            string[] splitLabelString = labelSearchCount.Text.Split('/');

            int index = Convert.ToInt32(splitLabelString[0]);
            int totalcount = Convert.ToInt32(splitLabelString[1]);

            if (index + 1 > totalcount)
            {
                SetTopTreeMember(0);
            }
            else
            {
                SetTopTreeMember(index - 1 + 1);
            }

            // Refreshes the selected-member state after the top member changes.
            uctreeOrg_SelectedMembers(true);
        }

        /// <summary>
        /// Moves to the previous search match. "3/5" passes 1, the second match. "1/5" wraps to
        /// totalcount-1, which is 4, the last match.
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)
        {
            string[] splitLabelString = labelSearchCount.Text.Split('/');

            int index = Convert.ToInt32(splitLabelString[0]);
            int totalcount = Convert.ToInt32(splitLabelString[1]);

            if ((index - 1) > 0)
            {
                SetTopTreeMember(index - 1 - 1);
            }
            else
            {
                SetTopTreeMember(totalcount - 1);
            }

            uctreeOrg_SelectedMembers(true);
        }

        /// <summary>
        /// Returns a copy of the relation rows of the group named key, with the same schema as the
        /// source table. Rows with both User_Id and Relation_TargetUserId empty (the group's own row) are skipped.
        /// </summary>
        public DataTable CopyRelationInfoDataTable(DataTable orgDataTable, string key)
        {
            DataRow[] filteredResult = null;
            // Clone copies only the columns and constraints, so the result starts empty but can
            // import rows from the source.
            DataTable result = orgDataTable.Clone();
            try
            {                
                // The CaseSensitive setting stays on the caller's table after this method returns.
                orgDataTable.CaseSensitive = true;
                filteredResult = orgDataTable.AsEnumerable().Where(r => (r.Field<string>("Relation_GroupName") == key)).ToArray();
                for (int index = 0; index < filteredResult.Length; ++index)
                {
                    if (filteredResult[index]["User_Id"].ToString() != "" || filteredResult[index]["Relation_TargetUserId"].ToString() != "")
                    {
                        result.ImportRow(filteredResult[index]);
                    }
                }                
            }
            catch (Exception e)
            {
                // On an exception, the result keeps whatever rows were imported before the
                // failure.
                ExceptionLog.Dump(e, "CopyRelationInfoDataTable");
            }
            // AcceptChanges marks the imported rows as Unchanged, so the copy carries no pending
            // row states.
            result.AcceptChanges();
            return result;
        }

        #region Presence 랜더링관련

        /// <summary>
        /// Clears the temporary member selection and resets the presence view. It then flips
        /// m_PresenceSort between "1" and "0", updates the button, and saves the value to the user
        /// option INI. Finally it reapplies the current search text, or re-sorts the groups when
        /// there is none.
        /// </summary>
        private void sbt_list_Click(object sender, EventArgs e)
        {
            cmucPresence.tempselectedMemberList.Clear();
            SetInitPresence();

            m_PresenceSort = m_PresenceSort == "1" ? "0" : "1";

            // A value of "1" passes true and selects the login_on image and its tooltip.
            TogglePresenceUserOnlineOfflineButton(m_PresenceSort == "1");

            iniControl.set_userOptionString("USER_INFO", "UCE_PRESENCE_OPTION", m_PresenceSort, userOptionINI_path);

            // 검색값이 있으면 검색 로직 적용
            if (TextEdit_Presence_Search.Text.Length > 0)
            {
                TextEdit_Presence_Search_EditValueChanged(sender, e);
            }
            else
            {
                PresenceGroupSorting();
            }
        }

        /// <summary>
        /// Makes the same sort flip and INI save as sbt_list_Click, but does not clear the
        /// selection, update the toggle button, or consult the search box.
        /// </summary>
        private void MenuItemPresence_Click(object sender, EventArgs e)
        {
            m_PresenceSort = m_PresenceSort == "1" ? "0" : "1";
            iniControl.set_userOptionString("USER_INFO", "UCE_PRESENCE_OPTION", m_PresenceSort, userOptionINI_path);
            PresenceGroupSorting();
        }

        /// <summary>
        /// Changes only the button image and tooltip. The sort value itself is stored by the
        /// callers.
        /// </summary>
        private void TogglePresenceUserOnlineOfflineButton(bool showOnline)
        {
            if (showOnline)
            {
                sbt_list.SetBackImage = Properties.Resources.login_on;
                sbt_list.Invalidate();

                mainToolTipController.SetToolTip(sbt_list, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_all_user"));
            }
            else
            {
                sbt_list.SetBackImage = Properties.Resources.login_off;
                sbt_list.Invalidate();

                mainToolTipController.SetToolTip(sbt_list, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_login_user"));
            }
        }

        private void cmucPresence_GroupDrag(object sender, CMUCPresence.CMUCPresenceGroupDragEventArgs e)
        {
            LOG.Debug("cmucPresence_GroupDrag");
        }

        /// <summary>
        /// Applies the group checkbox state to every member of that group, then recomputes the
        /// selection with bVisible true so that a single choice can show its details.
        /// </summary>
        private void cmucPresence_GroupCheckBoxClick(object sender, CMUCPresenceGroupCheckBoxClickEventArgs e)
        {
            if (e.IsChecked)
            {
                cmucPresence.SetSelectAllSetting(true, e.GroupName);
            }
            else
            {
                cmucPresence.SetSelectAllSetting(false, e.GroupName);
            }

            cmucPresence_SelectedMembers(true);
        }

        /// <summary>
        /// Shows the group context menu on a right click. The first loop looks for the group whose
        /// container name matches and records whether its Tag is empty, which marks the root group.
        /// A left click on that group toggles its expansion and returns without a menu. A right
        /// click skips ahead, so if no group matches, the root-group path is taken.
        /// </summary>
        private void cmucPresence_GroupClick(object sender, CMUCPresenceGroupClickEventArgs e)
        {
            bool bAllUsersGroup = true;

            if (cmucPresence.Groups != null)
            {
                foreach (NavBarGroup navbargroup in cmucPresence.Groups)
                {
                    if (navbargroup.ControlContainer.Name == e.GroupName)
                    {
                        string tag = navbargroup.Tag as string;
                        if (tag == null || string.IsNullOrEmpty(tag)) bAllUsersGroup = true;
                        else bAllUsersGroup = false;

                        if (e.Button == MouseButtons.Right) continue;

                        if (navbargroup.Expanded)
                        {
                            navbargroup.Expanded = false;
                        }
                        else
                        {
                            navbargroup.Expanded = true;
                        }
                        return;
                    }
                }
            }

            // Groups with the PRI_UUID relation get no context menu.
            if (e.GroupRelationUUID == "PRI_UUID") return;

            popupMenuGroup.ClearLinks();

            List<DataRow> userids = new List<DataRow>();

            // For the root group, members are the relation rows that target the logged-in user.
            // DEP rows are expanded to the users returned by userIdsInOrganizer.
            if (bAllUsersGroup)
            {
                if (cmucPresence.Groups != null)
                {
                    foreach (NavBarGroup navbargroup in cmucPresence.Groups)
                    {
                        // Find Root Tag is empty string

                        string tag = navbargroup.Tag as string;
                        if (tag == null || string.IsNullOrEmpty(tag))
                        {
                            foreach (DataRow row in from r in m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable() where (r.Field<string>("Relation_TargetUserId") == UserInfo.USER_ID) select r)
                            {
                                if (row["Relation_Option"].Equals("DEP"))
                                {
                                    foreach (DataRow item in userIdsInOrganizer(row["User_Id"].ToString()))
                                    {
                                        userids.Add(item);
                                    }
                                }
                                else
                                {
                                    userids.Add(row);
                                }

                            }

                        }
                    }
                }
            }
            else
            {
                // For any other group, members are the relation rows that target the group's
                // relation UUID, with DEP rows expanded in the same way.
                foreach (DataRow row in from r in m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable() where (r.Field<string>("Relation_TargetUserId") == e.GroupRelationUUID) select r)
                {
                    if (row["Relation_Option"].Equals("DEP"))
                    {
                        foreach (DataRow item in userIdsInOrganizer(row["User_Id"].ToString()))
                        {
                            userids.Add(item);
                        }
                    }
                    else
                    {
                        userids.Add(row);
                    }
                }
            }

            

            // Delete, move and modify are always offered. Each is reset before reuse and tagged
            // with the group name and relation UUID.
            PopUpBtnItem_delete_presence_group.Reset();
            PopUpBtnItem_delete_presence_group.Tag = new string[2] { e.GroupName, e.GroupRelationUUID };
            popupMenuGroup.AddItem(PopUpBtnItem_delete_presence_group);

            PopUpBtnItem_move_presence_group.Reset();
            PopUpBtnItem_move_presence_group.Tag = new string[2] { e.GroupName, e.GroupRelationUUID };
            popupMenuGroup.AddItem(PopUpBtnItem_move_presence_group);
           

            PopUpBtnItem_modify_presence_group.Reset();
            PopUpBtnItem_modify_presence_group.Tag = new string[2] { e.GroupName, e.GroupRelationUUID };
            popupMenuGroup.AddItem(PopUpBtnItem_modify_presence_group);

            // Call, chat, mail and message items are added only when the group resolves to more
            // than one member row. The call item also requires IsCallServiceSIP, and the mail item
            // gets its menu level from menuService.
            if (userids.Count() > 1)
            {
                var presenceUserId = userids.ToUsersDataRows(m_dsMaster.Tables["MA_USERS"]).Where(D => D.Field<string>("User_Id") != UserInfo.USER_ID);
                if (presenceUserId == null) return;

                PopUpBtnItem_call_group.Reset();
                if (IsCallServiceSIP)
                {
                    PopUpBtnItem_call_group.Tag = userids;
                    popupMenuGroup.AddItem(PopUpBtnItem_call_group);
                }

                PopUpBtnItem_chat_group.Reset();
                PopUpBtnItem_chat_group.Tag = userids;
                popupMenuGroup.AddItem(PopUpBtnItem_chat_group);

                PopUpBtnItem_mail_group.Reset();
                PopUpBtnItem_mail_group.SetMenuLevel(menuService.MenuLevels[MenuName.즐겨찾기_이메일_보내기]);

                string mail = string.Empty;
                List<string> mails = new List<string>();

                var userIdsOfGroup = userids.Select(D => D.Field<string>("User_Id"));
                if (userIdsOfGroup == null)
                    return;
                if (userids.Count() > 0)
                {
                    PopUpBtnItem_mail_group.Tag = userids;
                    popupMenuGroup.AddItem(PopUpBtnItem_mail_group);
                }

                PopUpBtnItem_isms_group.Reset();
                PopUpBtnItem_isms_group.Tag = userids;
                popupMenuGroup.AddItem(PopUpBtnItem_isms_group);
            }

            // The menu opens at the current cursor position.
            popupMenuGroup.ShowPopup(Control.MousePosition);

        }

        /// <summary>
        /// Gathers the checked rows of every presence group grid. It then decides whether to show
        /// the quick menu and which user, if any, to show in the detail panel. Each group's
        /// container must hold a GridControl as its first child, bound to a DataTable.
        /// </summary>
        private void cmucPresence_SelectedMembers(bool bVisible = false)
        {
            try
            {
                List<DataRow> userids = new List<DataRow>();
                List<DataRow> organizerUserids = new List<DataRow>();

                foreach (NavBarGroup navbargroup in cmucPresence.Groups)
                {
                    DevExpress.XtraGrid.GridControl mc = (DevExpress.XtraGrid.GridControl)navbargroup.ControlContainer.Controls[0];
                    DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView mv = (DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView)mc.MainView;

                    DataTable ds = mc.DataSource as DataTable;
                    // A true value formats as 'True', which the filter compares with the boolean
                    // SelectionChecked column.
                    DataRow[] dr = ds.Select(string.Format("SelectionChecked = '{0}'", true));

                    foreach (DataRow item in dr)
                    {
                        // DEP rows stand for organizer entries and are kept apart from individual
                        // relation rows.
                        if (!item["Relation_Option"].ToString().Equals("DEP")) userids.Add(item);
                        else organizerUserids.Add(item);
                    }
                }

                //Visible에서 호출할때는 하나만 호출하는 경우에만 표시
                string bckey = string.Empty;
                bool bFirstGroup = true;

                // bFirstGroup stays true only when every checked row has a non-empty option other
                // than DEP. Any DEP row, or any row with an empty option, clears it.
                if (userids.Any(D => D.Field<string>("Relation_Option") == "") || organizerUserids.Any(D => D.Field<string>("Relation_Option") == "DEP")) bFirstGroup = false;

                // A detail key is set only when exactly one individual row is checked, bVisible is
                // true, and that row's option is not PRI. Otherwise the key is empty or null.
                if (userids.Count.Equals(1) && organizerUserids.Count.Equals(0))
                {
                    if (bVisible)
                    {
                        if (userids[0].Field<string>("Relation_Option") != "PRI") bckey = userids[0].Field<string>("User_Id");
                    }
                }
                else
                {
                    bckey = null;
                }

                bool isCloud = iniControl.get_iniProfileString("IsCloud", "0", "Customize") == "1";
                bool isDalteno = iniControl.get_iniProfileString("IsDalteno", "0", "Customize") == "1";

                if (userids.Count > 0 || organizerUserids.Count > 0)
                {
                    // The quick menu is shown only when checkboxes are displayed and the selection
                    // is not limited to bFirstGroup rows.
                    if (DisplayCheckBox && !bFirstGroup)
                    {
                        ShowQuickMenu(true);

                        if (frmQuickMenu != null && frmQuickMenu.Visible)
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
                    // With nothing checked, the quick menu is hidden unless DisplayQuickMenu keeps
                    // it open, and in that case its skin buttons are hidden.
                    if (frmQuickMenu != null)
                    {
                        if (!DisplayQuickMenu)
                        {
                            ShowQuickMenu(false);
                        }
                        else
                        {
                            frmQuickMenu.SetSkinButtonVisible(false);
                        }

                        if (frmQuickMenu.Visible)
                        {
                             frmQuickMenu.SetSkinButtonVisible(false);
                        }
                    }
                }

                // The Cloud and Dalteno setups never show user details here.
                if (isCloud || isDalteno)
                {
                    LOG.Debug("Not Display SetUserDetail() -> JalbeTra, Cloud, Dalteno");
                }
                else
                {
                    // SetUserDetail receives a null or empty key whenever the selection is not a
                    // single eligible user.
                    SetUserDetail(bckey);
                }
                

            }
            catch (Exception e)
            {
                LOG.Error("cmucPresence_SelectedMembers Exception", e);
            }
        }
        #endregion
    }

     
}
