/*
 * Manages the user's personal (private) address book and the public address book inside the main
 * form: the grid context menus, the personal-contact relation rows in MA_RELATIONINFO, and the
 * PrivateAddr.dat XML file. Adding turns selected contacts into member records keyed by a new GUID
 * and saves them to the file. Only after a successful save are they inserted as MA_RELATIONINFO
 * rows under the localized private group and registered through PresenceGroupInsert. Deleting and
 * updating read the file into a DataSet, change the Member rows whose UserId carries the
 * "$PrivateAddr_" prefix, write the file back, and mirror the change into the relation table and
 * presence calls. Server address book replies are moved onto the UI thread, merged by Key into the
 * public or private table, and drive a one-at-a-time bulk upload queue. Grid clicks set
 * m_selectedUser, which the menu and window handlers read later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {
        #region "개인주소록"

        #region "ADDRESSBOOKS_ADD"
        /// <summary>
        /// 주소록 추가 요청
        /// </summary>
        public void AddressBooksAddPresence(List<string> selectedMemberList, string groupName)
        {
            try
            {
                // Declared without new, so as a struct local every field must be assigned before
                // the whole value is passed on; the lines below and the member and master
                // assignments do that.
                PrivateAddrContents privateAddrContents;
                privateAddrContents.StorageType = CMUC.Form.Common.FrmStorage.StorageTypes.PrivateAddr;
                privateAddrContents.FileName = "PrivateAddr";
                privateAddrContents.Timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", new System.Globalization.CultureInfo(strMultiLanguage));
                privateAddrContents.Type = "inbound";
                privateAddrContents.Description = "";
                privateAddrContents.UUID = "";

                // The array is sized to the whole selection and indexed by i, so a key skipped
                // below leaves its slot holding default field values; those slots are left out
                // of the saved contents.
                PrivateAddrMember[] member = new PrivateAddrMember[selectedMemberList.Count()];
                // The prefix marks personal-contact ids in MA_RELATIONINFO and in the saved file;
                // a contact key "k1" is stored as "$PrivateAddr_k1".
                string strKey = "$PrivateAddr_";
                for (int i = 0; i < selectedMemberList.Count(); i++)
                {
                    //멤버정보 
                    System.Data.DataRow[] distinct = m_dsMaster.Tables["MA_RELATIONINFO"].Select(string.Format("User_Id = '{0}' and Relation_GroupName= '{1}'", strKey + selectedMemberList[i], CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private")));
                    // A contact that already has a relation row under the localized private group
                    // name is skipped. For example, if "k1" is already listed, it gets no new
                    // member or GUID, and its array slot stays default.
                    if (distinct.Length > 0) continue;

                    // The contact table is searched by the raw key without the prefix. If no row
                    // matches, the slot also stays default and the contact is not saved.
                    System.Data.DataRow[] dr = m_dsMaster.Tables["ucAddressBookType_Private"].Select(string.Format("Key = '{0}'", selectedMemberList[i]));

                    if (dr.Length > 0)
                    {
                        // This UUID ties the .dat Member row, the MA_RELATIONINFO Relation_UUID
                        // and the presence group entry together; delete and update later find the
                        // relation row and presence entry through it.
                        member[i].UUID = Guid.NewGuid().ToString().ToUpper();
                        member[i].UserId = strKey + dr[0]["Key"].ToString();
                        member[i].UserName = dr[0]["Name"].ToString();
                        member[i].CallNumber = dr[0]["MobilePhone"].ToString();
                        // Left blank, and PrivateAddrUserRelationInfos_Processing matches existing
                        // rows on this member group name when it checks for duplicates.
                        member[i].UserGroupName = "";
                        member[i].UserRelationOption = "PRI";
                        member[i].UserModificationDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        member[i].UserThumbNailURI = dr[0]["ThumbNailURI"].ToString();
                        member[i].User_Name_Hangle_Initial = dr[0]["User_Name_Hangle_Initial"].ToString();

                        // 상세보기창 띄어져있는지 체크
                        if (frmViewDetailAddr != null && frmViewDetailAddr.Visible == true)
                        {
                            // Only an open detail window that shows this same contact has its add
                            // button changed.
                            if (frmViewDetailAddr.m_selectedUser.Equals(dr[0]["Key"].ToString()))
                            {
                                // 개인주소록 추가버튼 활성화으로 변경
                                frmViewDetailAddr.ChangeMemberBtn(true);
                            }
                        }
                    }
                }
                privateAddrContents.member = member.Where(m => m.UUID != null).ToArray();

                // The master part records the current user as owner. Tree rows are added only when
                // saving the file reports success, so a failed save leaves the relation table
                // untouched.
                privateAddrContents.master = InboundMember(UserInfo.USER_ID, UserInfo.USER_NAME);

                //개인 주소록 .dat 변경.
                if (SavingInformationToDotDat_PrivateAddr(privateAddrContents))
                {
                    //주소록 트리 넣기
                    PrivateAddrUserRelationInfos_Processing(privateAddrContents);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing table or column, is logged and not rethrown, so
                // callers get no signal that the add did not happen.
                LOG.Fatal("AddressBooksAddPresence Exception", ex);
            }
        }

        /// <summary>
        /// 개인 주소록 dat -> treeview 붙이는 메서드
        /// </summary>
        /// <param name="contents"></param>
        public void PrivateAddrUserRelationInfos_Processing(PrivateAddrContents contents)
        {
            // Each member becomes a MA_RELATIONINFO row under the localized private group and is
            // registered with presence by UUID. Members that already have a row with the same
            // User_Id and UserGroupName are skipped.
            foreach (var item in contents.member)
            {
                // 원래코드 dr.emum 사용시 중복 그룹생김.
                m_dsMaster.Tables["MA_RELATIONINFO"].BeginLoadData();

                // The duplicate check uses the member's own UserGroupName, while the new row is
                // stored under the localized private group name.
                DataRow dr = m_dsMaster.Tables["MA_RELATIONINFO"].Select(string.Format("User_Id = '{0}' AND Relation_GroupName = '{1}'", item.UserId, item.UserGroupName)).FirstOrDefault();

                if (dr != null)
                    continue;

                dr = m_dsMaster.Tables["MA_RELATIONINFO"].NewRow();
                // Relation_UUID carries the member GUID; AddressBooksDeletePresence later finds
                // and removes this row by that value.
                dr["Relation_UUID"] = item.UUID;
                dr["Relation_UserId"] =  UserInfo.USER_ID;
                dr["Relation_OrganizerId"] = UserInfo.USER_ORGANIZERID;
                // The target and User_Id hold the prefixed id, which is the form the checks in
                // AddressBooksAddPresence and the grid menu search for.
                dr["Relation_TargetUserId"] = item.UserId;
                dr["Relation_TargetOrganizerId"] = "1.1";
                // The group name comes from the resource string "text_dir_private", so it follows
                // the UI language. Every lookup and presence call for this group reads the same
                // resource to stay in step.
                dr["Relation_GroupName"] = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private");
                dr["Relation_Order"] = "";
                dr["Relation_Option"] = item.UserRelationOption;
                dr["Relation_Description"] = "";
                dr["Relation_ModificationDate"] = item.UserModificationDate;
                dr["User_View"] = item.UserName;
                dr["User_Id"] = item.UserId;
                dr["User_OrganizerId"] = "";
                dr["User_Name"] = item.UserName;
                dr["User_Name_Hangle_Initial"] = item.User_Name_Hangle_Initial;

                // The contact has a single number (taken from MobilePhone when the member was
                // built), and it fills the extension and both caller-id columns.
                dr["Extension_Id"] = item.CallNumber;
                dr["Inner_Tenant_Cid"] = item.CallNumber;
                dr["Outer_Tenant_Cid"] = item.CallNumber;
                dr["Extension_type"] = 2;
                dr["User_Sort_Order"] = 2;
                dr["ThumbNailURI"] = item.UserThumbNailURI;
                // The thumbnail image is loaded here from the stored URI and kept in the row
                // beside the URI.
                dr["ThumbNailURI_Image"] = ImageLoading("private", item.UserThumbNailURI, "");

                // The status images are built from an empty state string, because a personal
                // contact has no live status of its own here.
                dr["Ime_Image"] = get_ime_image("".ToString());
                dr["Ime_Mini_Image"] = get_ime_mini_image("".ToString());
                dr["Call_Image"] = get_call_image("".ToString());
                dr["Video_Image"] = get_video_image("".ToString());

                dr["CheckBox"] = false;                

                // Load mode is ended after each single row is added, so every added row is
                // complete before PresenceGroupInsert runs.
                m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Add(dr);
                m_dsMaster.Tables["MA_RELATIONINFO"].EndLoadData();

                // Presence is registered under the same localized group name and the member UUID
                // that RemovePresenceMember is later given.
                PresenceGroupInsert(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"), item.UUID);
            }          
        }

        #endregion

        #region "ADDRESSBOOKS_DELETE"         
        /// <summary>
        /// Asks for confirmation first; only a Yes answer sends the delete request for the whole
        /// personal book.
        /// </summary>
        private void DeleteAllPrivateAddr(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show(m_msg_main_privateAddr_0004, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                try
                {
                    // Sends a server request with fixed arguments. If it throws, the user sees
                    // m_msg_main_memo_0001 and nothing else is changed locally.
                    RequestAddressBooksDelete("-1", "0");
                }
                catch
                {
                    MessageBox.Show(m_msg_main_memo_0001, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 개인 주소록 삭제 요청 처리
        /// </summary>
        public void AddressBooksDeletePresence(string selectedMember, string groupName = "")
        {
            try
            {
                // Builds the file path from the personal-address root folder plus "PrivateAddr"
                // and ".dat"; AddressBooksUpdatePresence builds the same path.
                string storageDirectory = CMUC.Class.Lib.UceLibrary.GetRootPrivateAddrFolder();                
                var functionFolder = System.IO.Path.Combine(storageDirectory, "PrivateAddr");                
                string storageFullPathName = functionFolder + ".dat";
                string strKey = "$PrivateAddr_";

                string strWhere = string.Empty;

                // With no group name the filter matches every Member row of the contact. For
                // example, "abc" gives UserId = '$PrivateAddr_abc', and adding group "G" also
                // requires GroupName = 'G'.
                if (groupName.Equals(""))
                    strWhere = string.Format("UserId = '{0}'", strKey + selectedMember);
                else
                    strWhere = string.Format("UserId = '{0}' AND GroupName = '{1}'", strKey + selectedMember, groupName);

                // When the file does not exist, nothing is removed and SetInitPresence is not
                // called.
                if (System.IO.File.Exists(storageFullPathName))
                {
                    var userContents = new System.Data.DataSet();
                    // The file is written without a schema, so ReadXml infers the tables and
                    // columns from the data itself.
                    userContents.ReadXml(storageFullPathName);

                    var tableMemberStruct = userContents.Tables["Member"];

                    // A file with no Member table holds no contacts to remove.
                    if (tableMemberStruct == null)
                        return;

                    var updateRows = tableMemberStruct.Select(strWhere);

                    if (updateRows.Count() == 0 || updateRows == null)
                        return;

                    tableMemberStruct.BeginLoadData();

                    // 여러개 한꺼번에 지우기
                    foreach (var updateRow in updateRows)
                    {
                        // The relation row is found through the member UUID that
                        // AddressBooksAddPresence stored as Relation_UUID.
                        DataRow dr = m_dsMaster.Tables["MA_RELATIONINFO"].Select(string.Format("Relation_UUID = '{0}'", updateRow["UUID"].ToString())).FirstOrDefault();
                        m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Remove(dr);

                        // The presence entry is removed under the same localized group name and
                        // UUID it was inserted with.
                        RemovePresenceMember(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"), updateRow["UUID"].ToString());
                        // Removing the row from the in-memory file table, and not just marking it
                        // deleted, keeps it out of the XML written below.
                        tableMemberStruct.Rows.Remove(updateRow);
                    }

                    tableMemberStruct.EndLoadData();

                    var xmlWriterSettings = new System.Xml.XmlWriterSettings();
                    xmlWriterSettings.Encoding = System.Text.Encoding.UTF8;

                    // The whole file is overwritten with the DataSet's remaining data in UTF-8.
                    using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(storageFullPathName, xmlWriterSettings))
                    {
                        // IgnoreSchema writes data only, which matches the schema inference done
                        // on the next ReadXml.
                        userContents.WriteXml(xmlWriter, System.Data.XmlWriteMode.IgnoreSchema);
                        xmlWriter.Close();
                    }
                    
                    // 상세보기창 띄어져있는지 체크
                    if (frmViewDetailAddr != null && frmViewDetailAddr.Visible == true)
                    {
                        // The detail window holds the raw key, so it is compared with the
                        // unprefixed selectedMember.
                        if (frmViewDetailAddr.m_selectedUser.Equals(selectedMember))
                        {
                            // 개인주소록 추가버튼 비활성화로 변경
                            frmViewDetailAddr.ChangeMemberBtn(false);                            
                        }
                    }

                    // Presence is reinitialised only after the file has been rewritten.
                    SetInitPresence();
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("AddressBooksDeletePresence Exception", ex);
            }
        }
        #endregion 

        #region "ADDRESSBOOKS_UPDATE"

        /// <summary>
        /// 개인 주소록 업데이트 요청 처리
        /// </summary>
        private void AddressBooksUpdatePresence(string memberKey, string[] selectedMember)
        {
            try
            {
                // Same file as AddressBooksDeletePresence, located the same way.
                string storageDirectory = CMUC.Class.Lib.UceLibrary.GetRootPrivateAddrFolder();
                var functionFolder = System.IO.Path.Combine(storageDirectory, "PrivateAddr");
                string storageFullPathName = functionFolder + ".dat";                
                string strKey = "$PrivateAddr_";

                if (System.IO.File.Exists(storageFullPathName))
                {
                    var userContents = new System.Data.DataSet();
                    userContents.ReadXml(storageFullPathName);

                    var tableMemberStruct = userContents.Tables["Member"];
                    if (tableMemberStruct == null)
                        return;

                    // Every Member row of the contact is updated; a contact saved more than once
                    // matches more than one row.
                    var updateRows = tableMemberStruct.Select(string.Format("UserId = '{0}'", strKey + memberKey));

                    if (updateRows.Count() == 0 || updateRows == null)
                        return;

                    tableMemberStruct.BeginLoadData();

                    foreach (var updateRow in updateRows)
                    {
                        // Reads the shared m_addressBooksRequestData, which must be filled before
                        // this call. Only non-empty entries overwrite: index 0 goes to UserName, 4
                        // to CallNumber, 11 to ThumbNailURI and 15 to the initials column. Empty
                        // values leave the stored ones as they are.
                        if (m_addressBooksRequestData[0].ToString() != "") updateRow["UserName"] = m_addressBooksRequestData[0];
                        if (m_addressBooksRequestData[4].ToString() != "") updateRow["CallNumber"] = m_addressBooksRequestData[4];
                        if (m_addressBooksRequestData[11].ToString() != "") updateRow["ThumbNailURI"] = m_addressBooksRequestData[11];
                        if (m_addressBooksRequestData[15].ToString() != "") updateRow["User_Name_Hangle_Initial"] = m_addressBooksRequestData[15];

                        // Presence is updated once per matching row, through its UUID, using the
                        // caller's selectedMember array.
                        UpdatePresenceMember(updateRow["UUID"].ToString(), selectedMember);                       
                    }

                    tableMemberStruct.EndLoadData();

                    var xmlWriterSettings = new System.Xml.XmlWriterSettings();
                    xmlWriterSettings.Encoding = System.Text.Encoding.UTF8;

                    // Rewrites the whole file, as the delete path does, so the updated values are
                    // kept.
                    using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(storageFullPathName, xmlWriterSettings))
                    {
                        userContents.WriteXml(xmlWriter, System.Data.XmlWriteMode.IgnoreSchema);
                        xmlWriter.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Fatal("AddressBooksUpdatePresence Exception", ex);
            }
        }
        #endregion

        #region "PrivateAddr_VIEW_DETAIL"

        /// <summary>
        /// 개인 주소록 수정 버튼 클릭 시
        /// </summary>
        private void PopUpBtnItem_Modify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only one edit window is kept: an open one is closed before a new one is made for the
            // current m_selectedUser.
            if (frmPrivateAddr != null)
            {                              
                frmPrivateAddr.Close();                
            }

            frmPrivateAddr = new FrmPrivateAddr(this, m_selectedUser);
            leftCenterLine_Click(frmPrivateAddr);

            // Setting TopMost on and straight off raises the window above the others once without
            // pinning it on top.
            frmPrivateAddr.TopMost = true;
            frmPrivateAddr.TopMost = false;

            frmPrivateAddr.Show();         
        }
        #endregion

        #region "ucPrivateAddressBook"
        /// <summary>
        /// 개인 주소록 탭 마우스 이벤트 처리
        /// </summary>
        private void tctrol_PrivateAddr_MousesDown(object sender, MouseEventArgs e)
        {
            var m_privateAddr_control = sender as DevExpress.XtraTab.XtraTabControl;

            // Only a right click on the tab control opens the menu.
            if (m_privateAddr_control != null && e.Button == MouseButtons.Right)
            {
                // A right click that is not over a tab header does nothing.
                if (m_privateAddr_control.HotTrackedTabPage == null)
                    return;

                try
                {
                    this.popupMenuPrivateAddr.ClearLinks();
                    // The "delete all" item is offered only on the tab whose TabIndex is 2, and
                    // only when the grid has rows.
                    int selectTabIndex = m_privateAddr_control.HotTrackedTabPage.TabIndex;

                    // 리스트가 있을때만 추가
                    if (selectTabIndex == 2 && advPrivateAddressView.RowCount > 0)
                    {
                        this.popupMenuPrivateAddr.AddItem(this.PopUpBtnItem_privateAddr_allDelete);
                    }                    

                    // The popup is shown even if no item was added. Errors in this block are
                    // swallowed without logging.
                    this.popupMenuPrivateAddr.ShowPopup(Control.MousePosition);                    
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 개인 주소록 그리드 뷰 팝업창 메뉴 마우스 이벤트 처리
        /// </summary>
        private void gridControlPrivateAddress_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    var grid = sender as DevExpress.XtraGrid.GridControl;
                    var view = grid.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;

                    // Reads the USE_CONTACTS user option, with "0" as the default. Only the value
                    // "0" adds the modify and delete items below.
                    string strIsViewOrModify = CMUC.DefineClass.INI.iniControl.get_userOptionString("USER_INFO", "USE_CONTACTS", "0", userOptionINI_path);

                    // Hit-testing the click point limits the menu to clicks on a data row.
                    var info = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));           

                    if (info.InDataRow)
                    {
                        // 선택된 멤버 키값 대입
                        List<string> selectedMemberList = new List<string>();

                        // Every selected row adds its Key. m_selectedUser ends up holding the last
                        // selected key, and the single-selection items below use it.
                        int[] rows = view.GetSelectedRows();
                        for(int i =0; i < rows.Length; i++)
                        {
                            int rowHandle = rows[i];
                            DataRow row = view.GetDataRow(rowHandle);

                            m_selectedUser = row.Field<string>("Key");
                            selectedMemberList.Add(m_selectedUser);
                        }                                    

                        if (selectedMemberList.Count == 0)
                            return;

                        // The menu is rebuilt on every right click. Call, email, view and modify
                        // items are added only for a single selection.
                        this.popupMenu.ClearLinks();

                        // 표시보기, 수정은 개인주소록내 한명씩 선택한상황에서만 활성화
                        if (selectedMemberList.Count.Equals(1))
                        {
                            #region "발신"                      

                            // Reset clears the submenu left from the last popup before it is
                            // filled again.
                            barSubItemCalls.Reset();

                            var callInfo = GetPrivateUserCallInfo(m_selectedUser);

                            foreach (var x in callInfo)
                            {
                                // The phone number is the caption, and the dictionary key (1
                                // office, 2 mobile, 3 home) is the constructor's last argument.
                                var item = new DevExpress.XtraBars.BarButtonItem(barManagerCallType, x.Value, x.Key);
                                item.ItemAppearance.SetFont(new System.Drawing.Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F)));
                                item.ItemInMenuAppearance.SetFont(new System.Drawing.Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F)));
                                barSubItemCalls.AddItem(item);
                            }

                            // The call submenu appears only when the contact has at least one
                            // phone number.
                            if (barSubItemCalls.ItemLinks.Count > 0)
                            {
                                this.popupMenu.AddItem(barSubItemCalls);
                            }

                            #endregion 

                            #region "이메일 전송"                            

                            barSubItemEmail.Reset();

                            var emails = GetPrivateUserEmailInfo(m_selectedUser);

                            foreach (var x in emails)
                            {
                                var item = new DevExpress.XtraBars.BarButtonItem(barManagerEmail, x);
                                item.ItemAppearance.SetFont(new System.Drawing.Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F)));
                                item.ItemInMenuAppearance.SetFont(new System.Drawing.Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), CMUC.Class.Lib.DpiFontSize.DpiFontSizeChange(9F)));
                                // The handler reads the address from Tag when clicked; Tag is set
                                // just below, before the item is shown.
                                item.ItemClick += (s, ss) =>
                                {
                                    EmailProvider.Open(ss.Item.Tag as string);
                                };

                                item.Tag = x;
                                barSubItemEmail.AddItem(item);
                            }

                            // As with calls, the email submenu is shown only when an address
                            // exists.
                            if (barSubItemEmail.ItemLinks.Count > 0)
                            {
                                this.popupMenu.AddItem(barSubItemEmail);
                            }
                            #endregion

                            // 표시보기
                            PopUpBtnItem_ViewDetail.Reset();
                            this.popupMenu.AddItem(this.PopUpBtnItem_ViewDetail);

                            // Modify is shown only for a single selection and only when the option
                            // is "0".
                            if (strIsViewOrModify.Equals("0"))
                            {
                                //[PrivateAddr] 수정
                                PopUpBtnItem_Modify.Reset();
                                this.popupMenu.AddItem(this.PopUpBtnItem_Modify);
                            }

                        }

                        // Delete is offered for any number of selected rows; the whole key list
                        // goes in Tag.
                        if (strIsViewOrModify.Equals("0"))
                        {
                            //[PrivateAddr] 삭제
                            PopUpBtnItem_Delete.Reset();
                            PopUpBtnItem_Delete.Tag = selectedMemberList;
                            this.popupMenu.AddItem(this.PopUpBtnItem_Delete);
                        }

                        string strKey = "$PrivateAddr_";

                        //[Presence 담당자 추가, 제거] 
                        PopUpBtnItem_private_PresenceAdd.Reset();

                        if (selectedMemberList.Count.Equals(1))
                        {
                            // Setting CaseSensitive here stays on the shared table, so later
                            // Select calls on MA_RELATIONINFO also compare case-sensitively.
                            m_dsMaster.Tables["MA_RELATIONINFO"].CaseSensitive = true;
                            var distinct = m_dsMaster.Tables["MA_RELATIONINFO"].Select(string.Format("User_Id = '{0}' and Relation_GroupName= '{1}'", strKey + selectedMemberList.FirstOrDefault(), CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"))).Length;

                            // "Add" is offered only when the contact has no relation row under the
                            // private group yet.
                            if (distinct < 1)
                            {
                                PopUpBtnItem_private_PresenceAdd.Tag = selectedMemberList;
                                this.popupMenu.AddItem(this.PopUpBtnItem_private_PresenceAdd);
                            }
                        }
                        else
                        {
                            // With several rows selected, "Add" is always offered;
                            // AddressBooksAddPresence skips those already present.
                            PopUpBtnItem_private_PresenceAdd.Tag = selectedMemberList;
                            this.popupMenu.AddItem(this.PopUpBtnItem_private_PresenceAdd);
                        }


                        // The menu opens at the current cursor position on screen.
                        this.popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
                catch (Exception ex)
                {
                    // Failures while building the menu are logged, and no menu is shown.
                    LOG.Fatal("gridControlPrivateAddress_MouseUp Exception", ex);
                }
            }
        }

        /// <summary>
        /// 개인 주소록 더블 클릭 시 발생 이벤트
        /// </summary>
        private void gridControlPrivateAddress_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on a data row opens the detail view for the selection.
            var grid = sender as DevExpress.XtraGrid.GridControl;
            var view = grid.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;

            var info = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            if (info.InDataRow)
            {
                // 선택된 멤버 키값 대입
                List<string> selectedMemberList = new List<string>();

                int[] rows = view.GetSelectedRows();
                foreach (int rowHandle in rows)
                {
                    DataRow row = view.GetDataRow(rowHandle);

                    // As in the right-click menu, m_selectedUser ends as the last selected key,
                    // which the detail view reads.
                    m_selectedUser = row.Field<string>("Key");
                    selectedMemberList.Add(m_selectedUser);
                }

                if (selectedMemberList.Count == 0)
                    return;

                // Calls the "view detail" menu handler directly, with a placeholder sender and
                // event args built for that item.
                this.PopUpBtnItem_ViewDetail_ItemClick(new object(), new DevExpress.XtraBars.ItemClickEventArgs(PopUpBtnItem_ViewDetail, null));
            }
        }

        /// <summary>
        /// 개인 주소록 정렬시 발생이벤트
        /// </summary>
        private void advPrivateAddressView_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus moves to the first row of the new order.
            this.advPrivateAddressView.MoveFirst();
        }
        #endregion

        #region "PrivateAddr_NaviBar_Reset_UserInfo"

        #region "PrivateAddr_개인주소록 상단 툴바 (Client -> Server)"

        private void uctree_private_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// maintree 정렬시 발생이벤트
        /// </summary>
        private void uctree_private_EndSorting(object sender, EventArgs e)
        {
        }

        // 개인주소록 선택한 사용자의  전화번호 정보 가져오기
        private Dictionary<int, string> GetPrivateUserCallInfo(string userKey)
        {
            // Replace removes the prefix wherever it appears, so both "$PrivateAddr_k1" and "k1"
            // look up "k1".
            var keyPrefix = "$PrivateAddr_";
            userKey = userKey.Replace(keyPrefix, "");
            var callInfo = new Dictionary<int, string>();

            // A blank key gives an empty dictionary, and so an empty call submenu.
            if (string.IsNullOrWhiteSpace(userKey)) return callInfo;

            // The first row with an exactly equal Key is used.
            var privateAddressData = m_dsMaster.Tables["ucAddressBookType_Private"].AsEnumerable().FirstOrDefault(x => x.Field<string>("Key") == userKey);

            if (privateAddressData == null) return callInfo;

            // Keys are fixed by phone type and blank numbers are skipped. For example, a blank
            // office phone with mobile and home set gives {2: mobile, 3: home}.
            var privateOfficePhone = privateAddressData.Field<string>("OfficePhone");
            if (!string.IsNullOrWhiteSpace(privateOfficePhone)) callInfo.Add(1, privateOfficePhone);
            var privateMobilePhone = privateAddressData.Field<string>("MobilePhone");
            if (!string.IsNullOrWhiteSpace(privateMobilePhone)) callInfo.Add(2, privateMobilePhone);
            var privateHomePhone = privateAddressData.Field<string>("HomePhone");
            if (!string.IsNullOrWhiteSpace(privateHomePhone)) callInfo.Add(3, privateHomePhone);

            return callInfo;
        }

        // 개인주소록 선택한 사용자의 이메일 가져오기
        private IEnumerable<string> GetPrivateUserEmailInfo(string userKey)
        {
            var keyPrefix = "$PrivateAddr_";
            userKey = userKey.Replace(keyPrefix, "");

            // The result holds no email or exactly one; a blank key, a missing row or a blank
            // Email all give an empty array.
            if (string.IsNullOrWhiteSpace(userKey)) { return new string[0]; }

            var privateAddressData = m_dsMaster.Tables["ucAddressBookType_Private"].AsEnumerable().FirstOrDefault(x => x.Field<string>("Key") == userKey);

            if (privateAddressData == null) { return new string[0]; }

            var privateEmail = privateAddressData.Field<string>("Email");

            if (string.IsNullOrWhiteSpace(privateEmail)) { return new string[0]; }
            else { return new string[] { privateEmail }; }
        }
        #endregion

        #region "PUBLIC_NAVI_TOOL_BAR"

        /// <summary>
        /// 공용 주소록 
        /// </summary>
        #region "PUBLIC_NAVI_TOOL_BAR Event"

        private void uctree_public_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 공용주소록 정렬시 발생이벤트
        /// </summary>
        private void uctree_public_EndSorting(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works like GetPrivateUserCallInfo but on the public table and without prefix stripping,
        /// so the key must match exactly.
        /// </summary>
        public Dictionary<int, string> GetPublicUserCallInfo(string userKey)
        {
            var callInfo = new Dictionary<int, string>();

            if (string.IsNullOrWhiteSpace(userKey)) return callInfo;

            var publicAddressData = m_dsMaster.Tables["ucAddressBookType_Public"].AsEnumerable().FirstOrDefault(x => x.Field<string>("Key") == userKey);

            if (publicAddressData == null) return callInfo;

            var publicOfficePhone = publicAddressData.Field<string>("OfficePhone");
            if (!string.IsNullOrWhiteSpace(publicOfficePhone)) callInfo.Add(1, publicOfficePhone);
            var publicMobilePhone = publicAddressData.Field<string>("MobilePhone");
            if (!string.IsNullOrWhiteSpace(publicMobilePhone)) callInfo.Add(2, publicMobilePhone);
            var publicHomePhone = publicAddressData.Field<string>("HomePhone");
            if (!string.IsNullOrWhiteSpace(publicHomePhone)) callInfo.Add(3, publicHomePhone);

            return callInfo;
        }

        private IEnumerable<string> GetPublicUserEmailInfo(string userKey)
        {
            // Same rules as the private email lookup, on the public table.
            if (string.IsNullOrWhiteSpace(userKey)) { return new string[0]; }

            var publicAddressData = m_dsMaster.Tables["ucAddressBookType_Public"].AsEnumerable().FirstOrDefault(x => x.Field<string>("Key") == userKey);

            if (publicAddressData == null) { return new string[0]; }

            var publicEmail = publicAddressData.Field<string>("Email");

            if (string.IsNullOrWhiteSpace(publicEmail)) { return new string[0]; }
            else { return new string[] { publicEmail }; }
        }
        #endregion
        #endregion
        #endregion
        #endregion



        /// <summary>
        /// 공용주소록 정렬시 발생이벤트
        /// </summary>
        private void advPublicAddressView_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus moves to the first row of the public grid.
            this.advPublicAddressView.MoveFirst();
        }
    

        #region "ADDRESSBOOKS_RECEIVE"

        /// <summary>
        /// Sends one contact of a bulk upload (the \x01-joined fields of the option window); the
        /// next one goes out when the server has stored this one.
        /// </summary>
        public void PrivateAddressBookParsing(string addressBookRecord)
        {
            RequestAddressBooksCreate(addressBookRecord);
        }

        /// <summary>
        /// The server's address book rows, as an answer or pushed: they are added to, changed in
        /// or removed from the book's table, and the list is drawn again.
        /// </summary>
        private void ReceiveAddressBooks(object source, dorroTra.UCEventArgs args)
        {
            // BeginInvoke queues the work to the form's UI thread and returns at once; the tables
            // and grids are then changed on that thread.
            this.BeginInvoke(new nxCMUCdelegate(ReceiveAddressBooks_Thread), new object[] { args.eventor });
        }

        private void ReceiveAddressBooks_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveAddressBooks ev = (dorroTra.ReceiveAddressBooks)obj;
                // An empty reply code or "0" counts as success. Any other code shows the mapped
                // error text and applies no rows.
                if (!string.IsNullOrEmpty(ev.Reply.ReplyCode) && ev.Reply.ReplyCode != "0")
                {
                    MessageBox.Show(CMUC.ErrorCode.ErrorCode.GetErrorCode(ev.Reply.ErrorMessage), CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The reply's type picks the table: "public" goes to the public table, and any
                    // other value to the private one.
                    bool isPublic = ev.AddressBookType == "public";
                    DataTable addressTable = m_dsMaster.Tables[isPublic ? dorroTra.Constants.MA_ADDRESSBOOK_PUBLIC : dorroTra.Constants.MA_ADDRESSBOOK_PRIVATE];
                    foreach (dorroTra.ucAddressBook addressBook in ev.AddressBooks)
                    {
                        // Rows are matched by Key through a linear scan of the table.
                        DataRow row = addressTable.AsEnumerable().FirstOrDefault(R => R.Field<string>("Key") == addressBook.Key);
                        // A delete removes the matching row if there is one; a key not present is
                        // ignored.
                        if (ev.Verb == "delete")
                        {
                            if (row != null)
                                addressTable.Rows.Remove(row);
                            continue;
                        }

                        // Any verb other than delete works as an upsert: a missing key adds a new
                        // row, and an existing one is overwritten field by field.
                        if (row == null)
                        {
                            row = addressTable.NewRow();
                            // A private row is of kind 0, as the loaded book's rows are: the private view shows that kind.
                            if (!isPublic) row["Contacts_Kind"] = "0";
                            addressTable.Rows.Add(row);
                        }
                        row["Key"] = addressBook.Key;
                        row["OwnerUserId"] = addressBook.OwnerUserId;
                        row["Name"] = addressBook.Name;
                        // Initials are computed from the name here and are not taken from the
                        // server data.
                        row["User_Name_Hangle_Initial"] = HangleInitial(addressBook.Name);
                        row["Company"] = addressBook.Company;
                        row["OrganizerName"] = addressBook.OrganizerName;
                        row["Position"] = addressBook.Position;
                        row["OfficePhone"] = addressBook.OfficePhone;
                        row["MobilePhone"] = addressBook.MobilePhone;
                        row["HomePhone"] = addressBook.HomePhone;
                        row["FaxNumber"] = addressBook.FaxNumber;
                        row["OfficeAddress"] = addressBook.OfficeAddress;
                        row["HomeAddress"] = addressBook.HomeAddress;
                        row["Email"] = addressBook.Email;
                        row["Description"] = addressBook.Description;
                        row["ModificationDate"] = addressBook.ModificationDate;
                        row["PictureURI"] = addressBook.PictureURI;
                        row["ThumbNailURI"] = addressBook.ThumbNailURI;
                    }
                    // AcceptChanges marks every edit as committed, so the table holds no pending
                    // added, changed or deleted rows.
                    addressTable.AcceptChanges();

                    // The redraw argument is true only when no keep value is set for that book.
                    if (isPublic)
                        ContentsRedraw_ForPublicAddress(string.IsNullOrEmpty(keep_PublicAddressBook));
                    else
                        ContentsRedraw_ForPrivateAddress(string.IsNullOrEmpty(keep_PrivateAddressBook));
                }

                // A bulk upload from the option window sends its contacts one at a time.
                if (ev.Verb == "post" && addressBookQueue != null)
                {
                    // This step sits outside the reply-code check, so the next queued contact is
                    // sent even after the server reported an error. The queue must be non-null,
                    // and only a "post" reply advances it.
                    if (addressBookQueue.Count > 0)
                    {
                        PrivateAddressBookParsing((string)addressBookQueue.Dequeue());
                    }
                    else
                    {
                        // An empty queue is dropped to null, which ends the upload, and the option
                        // window is told to stop its splash text.
                        addressBookQueue = null;
                        if (frmOption != null)
                            frmOption.SetSplashScreenManagerDesc("Stop");
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged at Error level; a queued upload is not advanced when this
                // block throws.
                LOG.Error("ReceiveAddressBooks_Thread Exception", ex);
            }
        }

        #endregion
    }
}
