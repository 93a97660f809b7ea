/*
 * Implements the quick-menu actions of the main talk window. Each public Show method reads the
 * members selected in the directory or presence tab and checks the count against that feature's
 * limit, showing a localized notice and stopping when a check fails. Otherwise it opens the
 * matching window (chat room, sharing room, conference creation, call, memo or detail panel) and
 * then calls SetInitOrg and SetInitPresence. RequestQuickMenu fetches the menu definition, and its
 * callback passes it to SetQuickMenuList, which files each non-empty list in quickMenuListHash
 * under a short key that CreateQuickMenuForm hands to the floating FrmQuickMenu. The private Clear
 * helpers deselect the tree (and presence list) and hide the menu or its skin buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.Common.Model;
using CMUC.Controls.Extensions;
using CMUC.DefineClass;
using CMUC.Form.Common;
using CMUC.Form.Conference;
using CMUC.Form.IStart;
using CMUC.Form.Task;
using CMUC.Properties;
using CMUC.Services;
using CMUCPresence;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Ionic.Zip;
using log4net;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using Newtonsoft.Json;
using dorroTra;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;


using INI = CMUC.DefineClass.INI;

namespace CMUC.Form.Main
{
    /// <summary>
    /// TALK 메인
    /// </summary>
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {

        #region 이벤트 핸들러

        #region 퀵버튼 행동 함수
        /// <summary>
        /// Starts a one-to-one whiteboard session with the single selected member. The "WBSH" type
        /// string is the same key SetQuickMenuList uses for the whiteboard entry.
        /// </summary>
        public void ShowQuickMenuWhiteBoard()
        {
            try
            {
                List<string> memberList = new List<string>();
                // An empty filter argument is used here, while ShowQuickMenuCall passes "CALL".
                memberList = GetSelectMembers("");
                if (memberList.Count == 0)
                {
                    // When bPrivateAddr is true, an empty selection returns silently with no
                    // prompt. The same rule is used by every quick action below.
                    if (!(bPrivateAddr))
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                        , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);
                    return;
                }

                // Whiteboard sharing allows exactly one partner, so two or more selected members
                // are rejected before any room is created.
                if (memberList.Count > 1)
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_whiteboard_function_available_only_1_1")
                                    , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                    return;
                }

                this.QuickMenuCreateChatRoom(memberList, "WBSH");
                // The selection reset runs only when room creation did not throw. If it throws,
                // the catch logs the error and the selection is left as it was.
                this.SetInitOrg();
                this.SetInitPresence();
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ShowQuickMenuWhiteBoard");
            }
        }

        /// <summary>
        /// Same flow as ShowQuickMenuWhiteBoard but for desktop sharing. It is also limited to
        /// exactly one selected member and creates the room with the "DTSH" type, matching the
        /// desktop-sharing key in SetQuickMenuList.
        /// </summary>
        public void ShowQuickMenuDeskTop()
        {
            try
            {
                List<string> memberList = new List<string>();

                memberList = GetSelectMembers("");

                if (memberList.Count == 0)
                {
                    if (!(bPrivateAddr))
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                        , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);
                    return;
                }

                if (memberList.Count > 1)
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_desktop_sharing_function_available_only_one_to_one"),
                                    MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    return;
                }

                this.QuickMenuCreateChatRoom(memberList, "DTSH");
                this.SetInitOrg();
                this.SetInitPresence();
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ShowQuickMenuDeskTop");
            }
        }
        /// <summary>
        /// Opens a chat room with the selected members. Checks run in order: null selection (silent
        /// return), empty selection, any member that IsAvailableChatMember rejects, then the member
        /// cap. Only the first failing check shows its notice.
        /// </summary>
        public void ShowQuickMenuChat()
        {
            List<string> memberList = new List<string>();
            memberList = GetSelectMembers("");
            // This method alone guards against a null result from GetSelectMembers; a null
            // selection ends the action without any message.
            if (memberList == null)
                return;

            if (memberList.Count == 0)
            {
                if (!(bPrivateAddr))
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
            }
            else if (memberList.Any(ID => !IsAvailableChatMember(ID)))
                MessageBox.Show(m_msg_chatList_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (memberList.Count() > Commons.m_chatMemberMaxCount - 1)
            {
                // The cap counts the current user, so at most m_chatMemberMaxCount - 1 others may
                // be selected. For example, with a maximum of 10, nine selected members pass and
                // ten show this message.
                MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_max_num_addirional_chat_possible_member_include_me"), Commons.m_chatMemberMaxCount), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    // Room creation and both resets share one try block. If GreateChatRoom throws,
                    // the selection is not reset.
                    this.GreateChatRoom(memberList);
                    this.SetInitPresence();
                    this.SetInitOrg();

                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "ShowQuickMenuChat");
                }
            }
        }

        /// <summary>
        /// Opens the conference-creation window in "VoiceConf" mode, pre-filled with the selected
        /// members. The member limit reuses m_iSMSMemberMaxCount minus one for the current user.
        /// </summary>
        public void ShowQuickMenuVoiceConf()
        {
            List<string> memberList = new List<string>();
            memberList = GetSelectMembers("");
            if (memberList.Count == 0)
            {
                if (!(bPrivateAddr))
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
            }
            else if (memberList.Count > Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    // Only one conference-creation window is kept in frmCreateConfRoom. Any
                    // earlier one is closed before the field is replaced.
                    if (this.frmCreateConfRoom != null)
                    {
                        this.frmCreateConfRoom.Close();
                    }
                    string dragSource = string.Empty;
                    // The drag source tells the new window whether members may be dragged in from
                    // the organisation tree: "Org" when the directory tab is active, empty
                    // otherwise.
                    if (SelectedMainTab.Equals("xTabDirectory"))
                    {
                        dragSource = "Org";
                    }
                    else
                    {
                        dragSource = "";
                    }

                    this.frmCreateConfRoom = new FrmCreateConfRoom(this, "VoiceConf", dragSource);
                    this.frmCreateConfRoom.DragDropCompleted += new EventHandler(this.frmCreateConfRoom_DragDropCompleted);
                    leftCenterLine_Click(this.frmCreateConfRoom);
                    // Setting TopMost to true and then straight back to false raises the new
                    // window above others once without keeping it always on top.
                    this.frmCreateConfRoom.TopMost = true;
                    this.frmCreateConfRoom.TopMost = false;

                    // If SetConfMemeber rejects the members, the window is never shown and the
                    // field is cleared. The selection reset below still runs in both cases.
                    bool result = this.frmCreateConfRoom.SetConfMemeber(memberList);
                    if (result)
                    {
                        this.frmCreateConfRoom.Show();
                    }
                    else
                    {
                        this.frmCreateConfRoom = null;
                    }

                    SetInitOrg();
                    SetInitPresence();
                }
                catch (Exception ex)
                {

                    ExceptionLog.Dump(ex, "ShowQuickMenuVideoConf");
                }

            }
        }

        /// <summary>
        /// Video counterpart of ShowQuickMenuVoiceConf, opening the same creation window in
        /// "VideoConf" mode. The one difference is that the previous window is closed outside the
        /// try block, so an exception from Close is not caught here.
        /// </summary>
        public void ShowQuickMenuVideoConf()
        {
            List<string> memberList = new List<string>();
            memberList = GetSelectMembers("");
            if (memberList.Count == 0)
            {
                if (!(bPrivateAddr))
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
            }
            else if (memberList.Count > Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (this.frmCreateConfRoom != null)
                    this.frmCreateConfRoom.Close();

                try
                {
                    string dragSource = string.Empty;
                    if (SelectedMainTab.Equals("xTabDirectory"))
                    {
                        dragSource = "Org";
                    }
                    else
                    {
                        dragSource = "";
                    }

                    this.frmCreateConfRoom = new FrmCreateConfRoom(this, "VideoConf", dragSource);
                    this.frmCreateConfRoom.DragDropCompleted += new EventHandler(this.frmCreateConfRoom_DragDropCompleted);
                    leftCenterLine_Click(this.frmCreateConfRoom);
                    this.frmCreateConfRoom.TopMost = true;
                    this.frmCreateConfRoom.TopMost = false;

                    bool result = this.frmCreateConfRoom.SetConfMemeber(memberList);
                    if (result)
                    {
                        this.frmCreateConfRoom.Show();
                    }
                    else
                    {
                        this.frmCreateConfRoom = null;
                    }

                    SetInitOrg();
                    SetInitPresence();
                }
                catch (Exception ex)
                {

                    ExceptionLog.Dump(ex, "ShowQuickMenuVideoConf");
                }

            }
        }

        /// <summary>
        /// Places a call to the selected members through an FrmIStart window. With SIP call service
        /// one or several members may be called; without it only one. A single callee also needs a
        /// matching MA_USERS row, an open telephone, an extension and permission from canDoDialing.
        /// </summary>
        public void ShowQuickMenuCall()
        {
            List<string> memberList = new List<string>();
            // The "CALL" argument is passed to GetSelectMembers instead of the empty filter the
            // other actions use.
            memberList = GetSelectMembers("CALL");
            if (memberList.Count == 0)
            {
                if (!(bPrivateAddr))
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
            }
            else if (memberList.Count > Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Without SIP call service only one-to-one calls are allowed, so a multi-member
                // selection stops here with m_msg_main_call_error_1000.
                if (IsCallServiceSIP == false)
                {
                    if (memberList.Count > 1)
                    {
                        MessageBox.Show(m_msg_main_call_error_1000, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                try
                {
                    string strcallCMD = String.Empty;
                    DataRow[] drMember;
                    #region member가 2명 이상이면
                    // Two or more members (possible only with SIP) become a plain "groupCall"
                    // command. None of the per-user checks below apply to them.
                    if (memberList.Count > 1)
                    {
                        strcallCMD = "groupCall";
                    }
                    #endregion
                    else
                    {
                        // Single quotes in the user id are doubled so the id stays a literal
                        // inside the DataTable.Select filter; for example, the id o'neil becomes
                        // 'o''neil'.
                        drMember = m_dsMaster.Tables["MA_USERS"]
                                .Select(string.Format("User_Id = '{0}'", memberList[0].Replace("'", "''")));

                        if (drMember.Length == 0)
                        {
                            MessageBox.Show(this.m_msg_main_call_error_0994, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            // A closed telephone ends the call silently, without a notice.
                            if (drMember[0]["ClosedTelephone"].ToString() == "Y")
                            {
                                return;
                            }

                            if (drMember[0]["Extension_id"].ToString() == "")
                            {
                                MessageBox.Show(this.m_msg_main_call_error_0991, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            // canDoDialing(true) can veto the call. If it does, DialingStatus is
                            // left unchanged because the assignment below is skipped.
                            if (!canDoDialing(true))
                            {
                                return;
                            }

                            // The dialing status is set before FrmIStart is created. If creating
                            // or showing the form throws, the status stays DIALING_REQUEST.
                            DialingStatus = DIALING_STATUS.DIALING_REQUEST;

                            // The command has the form makeCall:<Inner_Tenant_Cid>:<user id>, with
                            // the tenant id trimmed. For example, tenant 100 and user kim give
                            // "makeCall:100:kim".
                            strcallCMD = string.Format("makeCall:{0}:{1}", drMember[0]["Inner_Tenant_Cid"].ToString().Trim(), memberList[0]);
                        }
                    }

                    // The same constructor serves group and single calls; only strcallCMD differs
                    // between them.
                    FrmIStart frmIStart = new FrmIStart(this, "1.0.1.0.0", (object)null, memberList, strcallCMD, (DataRow[])null, (string)null, (ReceiveChatMessage)null);

                    // The form is registered through AddIStartForm and positioned before Show and
                    // SetForeground bring it up.
                    AddIStartForm(frmIStart);
                    position_iStart_left_Click(frmIStart);
                    frmIStart.Show();
                    frmIStart.SetForeground();

                    SetInitPresence();
                    SetInitOrg();

                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "ShowQuickMenuCall");
                }

            }


        }

        /// <summary>
        /// Opens the task/memo registration window pre-filled with the selected members, within the
        /// same m_iSMSMemberMaxCount - 1 limit the conference actions use.
        /// </summary>
        public void ShowQuickMenuMemo()
        {
            List<string> memberList;
            memberList = new List<string>();

            memberList = GetSelectMembers("");

            if (memberList.Count == 0)
            {
                if (!(bPrivateAddr))
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Information);
            }
            else if (memberList.Count > Commons.m_iSMSMemberMaxCount - 1)
            {
                MessageBox.Show(m_msg_main_iSMS_0001
                        , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    // Only one registration window is kept in frmTaskRegister. An open one is
                    // closed before a new one replaces it.
                    if (this.frmTaskRegister != null)
                    {
                        this.frmTaskRegister.Close();
                    }
                    string sSource = string.Empty;
                    if(SelectedMainTab.Equals("xTabDirectory"))
                    {
                        sSource = "Org";
                    }
                    else
                    {
                        sSource = "";
                    }

                    this.frmTaskRegister = new FrmTaskRegister(this, null, true, sSource);
                    // When a drag-drop into the memo window finishes, the presence and
                    // organisation selections are cleared through PresenceAndOrgClear.
                    this.frmTaskRegister.DragDropCompleted += (S, E) => PresenceAndOrgClear();
                    leftCenterLine_Click(this.frmTaskRegister);
                    this.frmTaskRegister.TopMost = true;
                    this.frmTaskRegister.TopMost = false;
                    // Members are set before Show, so the window appears already filled.
                    this.frmTaskRegister.SetPostItMembers(memberList);
                    this.frmTaskRegister.Show();
                    SetInitPresence();
                    SetInitOrg();
                }
                catch (Exception ex)
                {
                    ExceptionLog.Dump(ex, "ShowQuickMenuMemo");
                }

            }


        }

        #region 상세정보 보기
        /// <summary>
        /// Shows details for exactly one selected member by calling the existing ViewDetail popup
        /// handler. On any tab other than Directory or Presence the row list stays empty, which
        /// leads to the "choose a member" path.
        /// </summary>
        public void ShowQuickMenuViewDetail()
        {
            try
            {
                List<DataRow> UserRowList = new List<DataRow>();
                string strType = "";

                if (main_tab.SelectedTabPage == this.xTabDirectory)
                {
                    UserRowList = GetSelectMembersRow();
                }
                else if (main_tab.SelectedTabPage == this.xTabPresence)
                {
                    // On the presence tab only visible rows whose selection column is checked
                    // count, and rows whose Relation_Option is "DEP" are excluded.
                    UserRowList = cmucPresence
                        .GetVisibleDataRows()
                        .Where(D => D.Field<Boolean>(SELECTION_CHECKED_COLUMN_NAME) &&
                                    D.Field<String>("Relation_Option") != "DEP")
                        .ToList();
                }

                if (UserRowList.Count == 0)
                {
                    if (!(bPrivateAddr))
                        MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member")
                                        , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Information);
                    return;
                }

                if (UserRowList.Count > 1)
                {
                    MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_select_only_one_member")
                                    , MultiLanguageUtil.m_ResourceManager.GetString("text_notice")
                                    , MessageBoxButtons.OK
                                    , MessageBoxIcon.Information);
                    return;
                }

                // The chosen user id goes into m_selectedUser, which the popup handler is expected
                // to read. It is set before that handler is invoked.
                m_selectedUser = UserRowList.First().Field<String>("User_Id");

                // The button Tag carries the Relation_Option of the presence row. From the
                // directory tab it is the empty string, which the handler receives as its type.
                if (main_tab.SelectedTabPage == this.xTabPresence)
                    strType = UserRowList.First().Field<String>("Relation_Option");

                PopUpBtnItem_ViewDetail.Tag = strType;
                // The handler is called directly with a new sender object and synthetic click
                // arguments built around PopUpBtnItem_ViewDetail, as if the popup item had been
                // clicked.
                PopUpBtnItem_ViewDetail_ItemClick(new Object(), new ItemClickEventArgs(PopUpBtnItem_ViewDetail, null));

                SetInitOrg();
                SetInitPresence();
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "ShowQuickMenuViewDetail");
            }
        }
        #endregion

        #endregion
        #region locla method
        /// <summary>
        /// Hides the detail panel and clears the organisation tree's selection and checks. It
        /// leaves the presence list untouched, unlike PresenceAndOrgClear.
        /// </summary>
        private void OrganizerClear()
        {
            if(panelDetail.Visible)
            {
                panelDetail.Visible = false;
            }
            uctreeOrg.Selection.Clear();
            uctreeOrg.UncheckAll();

            // When DisplayQuickMenu is off, the whole quick menu is hidden. When it is on, the
            // menu stays open and only its skin buttons are hidden.
            if (!DisplayQuickMenu)
            {
                ShowQuickMenu(false);
            }
            else
            {
                if (this.frmQuickMenu != null)
                    this.frmQuickMenu.SetSkinButtonVisible(false);
            }
        }

        /// <summary>
        /// Builds and shows the floating quick menu. The main window's Top and Right edges and the
        /// tab height position it, quickMenuListHash supplies its entries, and the FS value from
        /// the server's cloud info is also passed.
        /// </summary>
        private void CreateQuickMenuForm()
        {
            frmQuickMenu = new FrmQuickMenu(this,
                                                      Top,
                                                      Right,
                                                      main_tab.Height,
                                                      quickMenuListHash,
                                                      serverInfo.ServerInfo.CloudInfo.FS);

            frmQuickMenu.TopMost = false;
            frmQuickMenu.Show();
        }

        /// <summary>
        /// Same as OrganizerClear but also clears the presence control's selected members and its
        /// tempselectedMemberList.
        /// </summary>
        private void PresenceAndOrgClear()
        {
            if (panelDetail.Visible)
            {
                panelDetail.Visible = false;
            }
            
            cmucPresence.ClearSelectedMembers();
            cmucPresence.tempselectedMemberList.Clear();
            uctreeOrg.Selection.Clear();
            uctreeOrg.UncheckAll();

            if (!DisplayQuickMenu)
            {
                ShowQuickMenu(false);
            }
            else
            {
                if (this.frmQuickMenu != null)
                    this.frmQuickMenu.SetSkinButtonVisible(false);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Copies each non-empty list from the server's QuickMenuLinkList into quickMenuListHash
        /// under a fixed key: CALL, ISMS, CHAT, CONF, MEMO, LINK, VCOF, WBSH, DTSH and VDSH. An
        /// empty list adds no key. Existing keys are neither checked nor cleared first, so each key
        /// is expected to be added only once.
        /// </summary>
        public void SetQuickMenuList(QuickMenuLinkList quickMenuList)
        {
            //QuickMenuCall
            if (quickMenuList.QuickMenuCall.Count > 0)
            {
                quickMenuListHash.Add("CALL", quickMenuList.QuickMenuCall);
                LOG.DebugFormat("QuickMenuCall Count - {0}", quickMenuList.QuickMenuCall.Count);
            }

            //QuickIsms
            if (quickMenuList.QuickIsms.Count > 0)
            {
                quickMenuListHash.Add("ISMS", quickMenuList.QuickIsms);
                LOG.DebugFormat("QuickIsms Count - {0}", quickMenuList.QuickIsms.Count);
            }

            //QuickMenuChat
            if (quickMenuList.QuickMenuChat.Count > 0)
            {
                quickMenuListHash.Add("CHAT", quickMenuList.QuickMenuChat);
                LOG.DebugFormat("QuickMenuChat Count - {0}", quickMenuList.QuickMenuChat.Count);
            }

            //QuickMenuConf
            if (quickMenuList.QuickMenuConf.Count > 0)
            {
                quickMenuListHash.Add("CONF", quickMenuList.QuickMenuConf);
                LOG.DebugFormat("QuickMenuConf Count - {0}", quickMenuList.QuickMenuConf.Count);
            }

            //QuickMenuMemo
            if (quickMenuList.QuickMenuMemo.Count > 0)
            {
                quickMenuListHash.Add("MEMO", quickMenuList.QuickMenuMemo);
                LOG.DebugFormat("QuickMenuMemo Count - {0}", quickMenuList.QuickMenuMemo.Count);
            }

            //quickMenuLink
            if (quickMenuList.QuickMenuLink.Count > 0)
            {
                quickMenuListHash.Add("LINK", quickMenuList.QuickMenuLink);
                LOG.DebugFormat("QuickMenuLink Count - {0}", quickMenuList.QuickMenuLink.Count);
            }

            //quickMenuVConf
            if (quickMenuList.QuickMenuVConf.Count > 0)
            {
                quickMenuListHash.Add("VCOF", quickMenuList.QuickMenuVConf);
                LOG.DebugFormat("QuickMenuVConf Count - {0}", quickMenuList.QuickMenuVConf.Count);
            }

            //QuickMenuWhite
            if (quickMenuList.QuickMenuWhite.Count > 0)
            {
                // Whiteboard entries are stored only when DISPLAY_SHARING in the UI section reads
                // exactly "1". The default "1" applies when the key is absent, and any other value
                // drops the WBSH entry while still logging the count.
                String strDisplaySharing = INI.iniControl.get_iniProfileString("DISPLAY_SHARING", "1", "UI");
                if (strDisplaySharing == "1")
                {
                    quickMenuListHash.Add("WBSH", quickMenuList.QuickMenuWhite);
                }
                LOG.DebugFormat("QuickMenuWhite Count - {0}, strDisplaySharing -{1}"
                        , quickMenuList.QuickMenuWhite.Count, strDisplaySharing);
            }

            //QuickMenuDesk
            if (quickMenuList.QuickMenuDesk.Count > 0)
            {
                // Desktop sharing uses the same DISPLAY_SHARING switch, so a single setting shows
                // or hides both sharing entries.
                String strDisplaySharing = INI.iniControl.get_iniProfileString("DISPLAY_SHARING", "1", "UI");
                if (strDisplaySharing == "1")
                {
                    quickMenuListHash.Add("DTSH", quickMenuList.QuickMenuDesk);
                }

                LOG.DebugFormat("QuickMenuDesk Count - {0}, strDisplaySharing -{1}"
                        , quickMenuList.QuickMenuDesk.Count, strDisplaySharing);
            }

            //QuickMenuViewDetail
            if (quickMenuList.QuickMenuViewDetail.Count > 0)
            {
                quickMenuListHash.Add("VDSH", quickMenuList.QuickMenuViewDetail);
                LOG.DebugFormat("QuickMenuViewDetail Count - {0}", quickMenuList.QuickMenuViewDetail.Count);
            }
        }

        /// <summary>
        /// Asks quickMenuService for the menu definition and fills the hash from the callback's
        /// result. If the callback reports an exception, it is logged as fatal and the hash is left
        /// unchanged.
        /// </summary>
        public void RequestQuickMenu()
        {
            try
            {
                this.quickMenuService.RequestQuickMenu(
                    (quickMenuList, ex) =>
                {
                    if (ex != null)
                    {
                        LOG.Fatal("RequestQuickMenu Exception", ex);
                        return;
                    }

                    this.SetQuickMenuList(quickMenuList);
                });
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "RequestQuickMenu");
            }
        }


        string sipPublishString(string vqmServerIP, string vqmServerPort, string vqmReport)
        {
            StringBuilder str = new StringBuilder();
            
            return str.ToString();
        }

        /// <summary>
        /// Sends a VQM report to the media server described by the first MA_MEDIAINFO row whose
        /// Media_Type equals MaMediaInfoMediaType.VQM. With no such row nothing is sent.
        /// </summary>
        void SendVQMReport(string vqmReport)
        {
            DataRow drVQM = m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().FirstOrDefault(D => D.Field<Int32>("Media_Type") == (int)MaMediaInfoMediaType.VQM);

            if (drVQM != null)
            {
                string vqmServerIP = drVQM.GetStringFieldWithTrim("Media_IP");
                string vqmServerPort = drVQM.GetStringFieldWithTrim("Media_Port");

                // The connection timeout reuses CTI_CLOSESERVER_TIMEOUT.
                int iTimeout = CTI_CLOSESERVER_TIMEOUT;

                LOG.Debug(sipPublishString(vqmServerIP, vqmServerPort, vqmReport));

                // int.Parse throws FormatException if Media_Port is not a number. No try block
                // here catches it, so the exception reaches the caller.
                AsynchronousClient.StartClient(sipPublishString(vqmServerIP, vqmServerPort, vqmReport),
                                               vqmServerIP, int.Parse(vqmServerPort), iTimeout);


            }

        }

        #region Async sample
        /// <summary>
        /// Argument holder for Fib.Calculate, which reads only n.
        /// </summary>
        public class FibArgs
        {
            public byte[] data;
            public int n;
        }

        public class Fib
        {
            /// <summary>
            /// Computes the nth Fibonacci number iteratively with fib(0) = 0. For example, n = 5
            /// takes a through 1, 1, 2, 3, 5 and returns 5. Zero or negative n skips the loop and
            /// returns 0. Above n = 46 the result no longer fits in Int32.
            /// </summary>
            public int Calculate(FibArgs args)
            {
                Int32 n = args.n;
                int a = 0;
                int b = 1;
                for (int i = 0; i < n; i++)
                {
                    int temp = a;
                    a = b;
                    b = temp + b;
                }
                // Logs n, the result and the current thread's hash code, which shows which thread
                // ran the calculation.
                Console.WriteLine("ThreadId: {2}, fib({0}) = {1}", n, a, System.Threading.Thread.CurrentThread.GetHashCode());
                return a;
            }
        }
        #endregion

        /// <summary>
        /// Event arguments carrying which FrmStorage storage type an update is requested for. The
        /// value can be set only through the constructor.
        /// </summary>
        public class RequestStorageUpdateEventArgs : EventArgs
        {
            public FrmStorage.StorageTypes StorageType { get; private set; }

            public RequestStorageUpdateEventArgs(FrmStorage.StorageTypes storageType)
            {
                StorageType = storageType;
            }
        }
        /// <summary>
        /// Holds file bytes with an optional name and extension. The shorter constructors chain to
        /// the three-argument one and leave the omitted values null.
        /// </summary>
        public class FileParameter
        {
            public byte[] File { get; set; }
            public string FileName { get; set; }
            public string Extension { get; set; }
            public FileParameter(byte[] file) : this(file, null) { }
            public FileParameter(byte[] file, string filename) : this(file, filename, null) { }
            public FileParameter(byte[] file, string filename, string extension)
            {
                File = file;
                FileName = filename;
                Extension = extension;
            }
        }
    }
}
