/*
 * Handles several buttons on the main form and turns the server's login reply into local state.
 * SetServerInformation copies a successful reply into the m_dsMaster tables MA_MEDIAINFO,
 * MA_SERVERINFO, MA_SERVERINFO_CONFIG and MA_SERVERINFO_FAVORITE. It also fills the XMPP settings
 * on nexusXMPP and pushes parsed limits into iniControl, cmucPresence, Commons and this form's
 * count fields. mainTitleSet reads MA_MEDIAINFO rows such as those SetServerInformation adds. The
 * member and group buttons check counts against m_iMaxPresneceMemberCount and m_iMaxGrouCount,
 * which config IDs 302 and 300 set when they arrive. DataTableFilter and DataTableGroupBy are
 * public helpers that copy chosen rows into a new table with the source schema.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Controls;
using CMUC.Controls.Extensions;
using CMUC.DefineClass.INI;
using CMUC.DefineClass.Userinfo;
using CMUC.Form.IStart;
using CMUC.Form.Task;
using CMUC.Services;
using CMUCPresence;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using log4net;
using dorroTra;

namespace CMUC.Form.Main
{
    /// <summary>
    /// Main 화면
    /// </summary>
    public partial class FrmMain : BaseForm, 
        IChatHistoryService, 
        IMainTabChanger, 
        IXmppService
    {
        #region 기본 이벤트
        /// <summary>
        /// Reuses an idle iStart window before making a new one. The scan runs under
        /// iStartFormListLocker, so code that takes the same lock cannot change the list while it
        /// is walked. The first entry whose IsEmptyIStart is true is brought forward and the method
        /// returns, so no new window is made.
        /// </summary>
        private void skinButton_iStart_Click(object sender, EventArgs e)
        {
            // 이미 빈걸로 돌아가고 있는 iStart가 있으면 그것을 띄워준다.
            try
            {
                lock (iStartFormListLocker)
                {
                    foreach (FrmIStart item in m_iStartFormList)
                    {
                        if (item.IsEmptyIStart)
                        {
                            item.SetForeground();
                            return;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure during the scan is logged at Fatal level and then falls through to the
                // creation step, so the click still produces a window.
                LOG.Fatal("skinButton_iStart_Click Exception", exc);
            }

            // 잘 없으면 새로 만들자
            try
            {
                // The new window is registered through AddIStartForm before it is shown, so a
                // later click scanning m_iStartFormList can find it while it is still empty.
                FrmIStart istartform = new FrmIStart(this);
                AddIStartForm(istartform);
                position_iStart_left_Click(istartform);
                istartform.Show();
            }
            catch (Exception exc)
            {
                ExceptionLog.Dump(exc, "skinButton_iStart_Click");
            }
        }

        #endregion
        #region 상담 히스토리 관련 이벤트 ==> repView_Click

        /// <summary>
        /// Requests conference room information with the fixed arguments "500" and an empty string
        /// each time the view is clicked.
        /// </summary>
        private void repView_Click(object sender, EventArgs e)
        {
            RequestConferenceRoomInfoSearch("500", String.Empty);
        }

        #endregion

        #region 쪽지쓰기 이벤트 버튼 관련 ==> sbt_write_Click

        /// <summary>
        /// Keeps a single message-writing window in frmTaskRegister. If one already exists it is
        /// only raised; otherwise one is created, wired to this form, passed to
        /// leftCenterLine_Click and shown.
        /// </summary>
        private void sbt_write_Click(object sender, EventArgs e)
        {
            if (frmTaskRegister != null)
            {
                // Setting TopMost to true and straight back to false raises the window above
                // others without leaving it pinned on top.
                frmTaskRegister.TopMost = true;
                frmTaskRegister.TopMost = false;
            }
            else
            {
                frmTaskRegister = new FrmTaskRegister(this, null, false, String.Empty);
                // Whenever a drag-and-drop completes in the new window, PresenceAndOrgClear runs
                // on this form.
                frmTaskRegister.DragDropCompleted += (S, E) => PresenceAndOrgClear();
                leftCenterLine_Click(frmTaskRegister);
                frmTaskRegister.TopMost = true;
                frmTaskRegister.TopMost = false;
                frmTaskRegister.Show();
            }
        }

        #endregion 

        /// <summary>
        /// 서버정보 처리
        /// </summary>
        private void SetServerInformation(ReceiveServerInfo serverInfo)
        {
            // Every step below runs only when the reply code is exactly the string "0". Any other
            // code leaves the tables, the XMPP settings and the user info untouched.
            if (serverInfo.Reply.ReplyCode == "0")
            {
                // 미디어 테이블 생성
                m_dsMaster.Tables["MA_MEDIAINFO"].BeginLoadData();

                // XMPP를 사용하기 위한 정보 얻기
                nexusXMPP.NexusConfig.Domain = ApplicationInfo.ServerIp;
                // XMPP settings come from media entries of Type 4. The loop does not stop at the
                // first match, so when several Type 4 entries arrive, the last one's values are
                // the ones kept.
                foreach (var m in serverInfo.ServerInfo.Media)
                {
                    if (m.Type == 4)
                    {
                        // XTN is read as the XMPP port and reused as the chat port.
                        // Convert.ToInt32 maps a null string to 0.
                        nexusXMPP.NexusConfig.Port = Convert.ToInt32(m.XTN);
                        nexusXMPP.NexusConfig.ChatPort = Convert.ToInt32(m.XTN);
                        nexusXMPP.NexusConfig.IP = m.IP;
                        nexusXMPP.NexusConfig.ChatIP = m.IP;
                        // The server name is taken from the user's OrganizerName, not from the
                        // media entry.
                        nexusXMPP.NexusConfig.Server = serverInfo.ServerInfo.User.OrganizerName;

                        nexusXMPP.NexusConfig.FileTranURL = "http://" + ApplicationInfo.ServerIp + ":" + m.Port + "/ft";

                        // 이미지 전송용 FTP 설정
                        nexusXMPP.FileTranModule.FTP_IP = m.IP;
                        // Image transfer uses the media entry's own IP and Port, unlike
                        // FileTranURL, which uses ApplicationInfo.ServerIp.
                        nexusXMPP.FileTranModule.FTP_PORT = m.Port;
                        
                        // Login credentials and the account name come from the user block of the
                        // reply and are assigned again for each Type 4 entry.
                        nexusXMPP.NexusConfig.UserID = serverInfo.ServerInfo.User.XmppId;
                        nexusXMPP.NexusConfig.UserPW = serverInfo.ServerInfo.User.XmppPw;
                        nexusXMPP.NexusConfig.AccountName = serverInfo.ServerInfo.User.Nick;
                    }
                }

                // 웹서버 미디어 정보 기록
                foreach (dorroTra.ReceiveServerInfo.ucMedia _media in serverInfo.ServerInfo.Media)
                {
                    // Every media entry, of any Type, becomes one row. Rows are appended to
                    // whatever the table already holds; nothing in this method clears it first.
                    DataRow row = m_dsMaster.Tables["MA_MEDIAINFO"].NewRow();
                    // The SIP call flag is a server-wide value copied into each row. It is true
                    // only for the exact string "1" and false for null or any other value.
                    row["IsCallServiceSIP"] = (serverInfo.ServerInfo.ucIsCallServiceSIP != null && serverInfo.ServerInfo.ucIsCallServiceSIP == "1") ? true : false;
                    row["Media_Id"] = _media.Id;
                    row["Media_UserOrganizerId"] = _media.UserOrganizerId;
                    row["Media_Type"] = _media.Type;
                    row["Media_Name"] = _media.Name;
                    row["Media_IP"] = _media.IP;
                    row["Media_Port"] = _media.Port;

                    row["DownMasterPublic"] = _media.DownMasterPublic;
                    row["DownMasterPrivate"] = _media.DownMasterPrivate;
                    row["DownMasterUser"] = _media.DownMasterUser;
                    row["DownMasterRelation"] = _media.DownMasterRelation;
                    row["DownMasterUserOption"] = _media.DownMasterUserOption;
                    row["DownMasterExtension"] = _media.DownMasterExtension;
                    row["DownMasterOrganizer"] = _media.DownMasterOrganizer;
                    row["ImagePublic"] = _media.ImagePublic;
                    row["ImagePublicThumb"] = _media.ImagePublicThumb;
                    row["ImagePrivate"] = _media.ImagePrivate;
                    row["ImagePrivateThumb"] = _media.ImagePrivateThumb;
                    row["ImageUser"] = _media.ImageUser;
                    row["ImageUserThumb"] = _media.ImageUserThumb;
                    row["UpChatFile"] = _media.UpChatFile;
                    row["DownChatFile"] = _media.DownChatFile;
                    row["NewPublic"] = _media.NewPublic;
                    row["NewPublicThumb"] = _media.NewPublicThumb;
                    row["NewPrivate"] = _media.NewPrivate;
                    row["NewPrivateThumb"] = _media.NewPrivateThumb;
                    row["NewUser"] = _media.NewUser;
                    row["NewUserThumb"] = _media.NewUserThumb;
                    row["ChatFile"] = _media.ChatFile;

                    // 회사 로고 이미지
                    row["MainLogoImg"] = _media.LI;

                    // 회사 로고 텍스트
                    row["MainTitle"] = _media.TN;
                    
                    m_dsMaster.Tables["MA_MEDIAINFO"].Rows.Add(row);
                    
                    // 주소록 4.0 및 안드로이드 관련 가장 처음에 셋팅되는 URL에 대한 데이터 처리
                    if (_media.Type == 4)
                    {
                        if (string.IsNullOrEmpty(serverInfo.ServerInfo.CloudInfo.NS))
                            noticeURL = "http://" + _media.IP + ":" + _media.Port + "/xml";
                        else
                            noticeURL = serverInfo.ServerInfo.CloudInfo.NS + "/xml";
                    }
                }
                // 유캐스트 이벤트서버 URL이 따로 존재하지 않는 다면 역시 주소록 4.0 및 안드로이드 컨퍼런스룸 URL에 대해서도 처리
                if (string.IsNullOrEmpty(noticeURL))
                {
                    // Reached when no Type 4 entry set noticeURL and the field was not already
                    // filled. The result is NS plus "/xml", which is just "/xml" when NS is empty.
                    noticeURL = serverInfo.ServerInfo.CloudInfo.NS +"/xml";
                }
                // AcceptChanges marks the new rows Unchanged, so later change tracking does not
                // report them as additions. EndLoadData then resumes the notifications, index
                // upkeep and constraint checks that BeginLoadData suspended.
                m_dsMaster.Tables["MA_MEDIAINFO"].AcceptChanges();
                m_dsMaster.Tables["MA_MEDIAINFO"].EndLoadData();


                // 웹서버 정보 기록
                m_dsMaster.Tables["MA_SERVERINFO"].BeginLoadData();
                // MA_SERVERINFO gets one new row per successful reply, holding user, extension,
                // version and provisioning fields side by side.
                DataRow row_ = m_dsMaster.Tables["MA_SERVERINFO"].NewRow();
                row_["User_Id"] = serverInfo.ServerInfo.User.Id;
                row_["User_OrganizerId"] = serverInfo.ServerInfo.User.OrganizerId;
                row_["User_Name"] = serverInfo.ServerInfo.User.Name;
                row_["User_CompanyName"] = serverInfo.ServerInfo.User.CompanyName;
                row_["User_OrganizerName"] = serverInfo.ServerInfo.User.OrganizerName;
                row_["User_Nick"] = serverInfo.ServerInfo.User.Nick;
                row_["User_ThumbNail"] = serverInfo.ServerInfo.User.ThumbNail;
                row_["User_Today"] = serverInfo.ServerInfo.User.Today;
                row_["User_LogOff"] = serverInfo.ServerInfo.User.LogOff;
                row_["User_Type"] = serverInfo.ServerInfo.User.Type;
                row_["User_Enable"] = serverInfo.ServerInfo.User.Enable;
                row_["User_Email"] = serverInfo.ServerInfo.User.Email;

                row_["User_XMPPId"] = serverInfo.ServerInfo.User.XmppId;
                row_["User_XMPPPwd"] = serverInfo.ServerInfo.User.XmppPw;

                // Only the first ucConf entry is kept. With a null or empty array, the three
                // ucConf columns stay at their column defaults.
                if (serverInfo.ServerInfo.ucConf != null && serverInfo.ServerInfo.ucConf.Length > 0)
                {
                    row_["ucConf_SN"] = serverInfo.ServerInfo.ucConf[0].sn;
                    row_["ucConf_CN"] = serverInfo.ServerInfo.ucConf[0].phonenumber;
                    row_["ucConf_State"] = serverInfo.ServerInfo.ucConf[0].state;
                }

                row_["Extension_Id"] = serverInfo.ServerInfo.Extension.Id;
                row_["Extension_MediaId"] = serverInfo.ServerInfo.Extension.MediaId;
                row_["Extension_Type"] = serverInfo.ServerInfo.Extension.Type;
                row_["uc_orgainzer"] = serverInfo.ServerInfo.Version.uc_orgainzer;
                row_["uc_user"] = serverInfo.ServerInfo.Version.uc_user;
                row_["uc_user_option"] = serverInfo.ServerInfo.Version.uc_user_option;
                row_["uc_extension"] = serverInfo.ServerInfo.Version.uc_extension;
                row_["uc_user_relation"] = serverInfo.ServerInfo.Version.uc_user_relation;
                row_["uc_user_addrbook"] = serverInfo.ServerInfo.Version.uc_user_addrbook;
                row_["uc_public_addrbook"] = serverInfo.ServerInfo.Version.uc_public_addrbook;

                // Provisioning, SIPServer, VOIP and DSP are dereferenced without null checks, so a
                // successful reply must carry all of them.
                row_["SIPServer_Id"] = serverInfo.ServerInfo.Provisioning.SIPServer.id;
                row_["SIPServer_Ip"] = serverInfo.ServerInfo.Provisioning.SIPServer.ip;
                row_["SIPServer_Port"] = serverInfo.ServerInfo.Provisioning.SIPServer.port;
                row_["VOIP_timer_register_expires"] = serverInfo.ServerInfo.Provisioning.VOIP.timer_register_expires;
                row_["VOIP_PC_timer_register_expires"] = serverInfo.ServerInfo.Provisioning.VOIP.pc_timer_register_expires;
                row_["VOIP_local_udp_port"] = serverInfo.ServerInfo.Provisioning.VOIP.local_udp_port;
                row_["VOIP_local_tcp_port"] = serverInfo.ServerInfo.Provisioning.VOIP.local_tcp_port;
                row_["VOIP_local_tls_port"] = serverInfo.ServerInfo.Provisioning.VOIP.local_tls_port;
                row_["VOIP_rtp_port"] = serverInfo.ServerInfo.Provisioning.VOIP.rtp_port;
                row_["VOIP_line1_proxy_port"] = serverInfo.ServerInfo.Provisioning.VOIP.line1_proxy_port;
                row_["VOIP_transport_mode"] = serverInfo.ServerInfo.Provisioning.VOIP.transport_mode;
                row_["VOIP_PC_transport_mode"] = serverInfo.ServerInfo.Provisioning.VOIP.pc_transport_mode;
                row_["VOIP_tls_crypto"] = serverInfo.ServerInfo.Provisioning.VOIP.tls_crypto;
                row_["VOIP_srtp_use"] = serverInfo.ServerInfo.Provisioning.VOIP.srtp_use;
                row_["VOIP_srtp_mode"] = serverInfo.ServerInfo.Provisioning.VOIP.srtp_mode;
                row_["VOIP_srtp_crypto"] = serverInfo.ServerInfo.Provisioning.VOIP.srtp_crypto;
                row_["VOIP_preferred_codec1"] = serverInfo.ServerInfo.Provisioning.VOIP.preferred_codec1;
                row_["VOIP_preferred_codec2"] = serverInfo.ServerInfo.Provisioning.VOIP.preferred_codec2;
                row_["VOIP_preferred_codec3"] = serverInfo.ServerInfo.Provisioning.VOIP.preferred_codec3;
                row_["VOIP_preferred_vcodec1"] = serverInfo.ServerInfo.Provisioning.VOIP.preferred_vcodec1;
                row_["VOIP_preferred_vcodec2"] = serverInfo.ServerInfo.Provisioning.VOIP.preferred_vcodec2;
                row_["VOIP_pc_timer_register_expires"] = serverInfo.ServerInfo.Provisioning.VOIP.pc_timer_register_expires;
                row_["Profile_url"] = serverInfo.ServerInfo.Provisioning.VOIP.profile_url;
                row_["DSP_Dtmf"] = serverInfo.ServerInfo.Provisioning.DSP.dtmf; // resource에 대응되는 string("dtmf_via_inband", "dtmf_via_info", "dtmf_via_rtp")
                row_["OS"] = serverInfo.ServerInfo.OS;
                
                // As with the media table, the new row is accepted before EndLoadData, so it
                // starts in the Unchanged state.
                m_dsMaster.Tables["MA_SERVERINFO"].Rows.Add(row_);
                m_dsMaster.Tables["MA_SERVERINFO"].AcceptChanges();
                m_dsMaster.Tables["MA_SERVERINFO"].EndLoadData();


                #region detailinfo, config, favorite

                // DetailInfo is optional. Codes are trimmed and only "1", "2" and "6" are stored;
                // any other code is ignored, and a repeated code overwrites the earlier value.
                if (serverInfo.ServerInfo.DetailInfo != null)
                {
                    for (int i = 0; i < serverInfo.ServerInfo.DetailInfo.Length; i++)
                    {
                        switch (serverInfo.ServerInfo.DetailInfo[i].CODE.Trim())
                        {
                            // 컨퍼런스 히스토리
                            case "1":
                                iniControl.g_ServerinfoDetail_1 = serverInfo.ServerInfo.DetailInfo[i].VALUE;
                                break;
                            // 부재 설정
                            case "2":
                                iniControl.g_ServerinfoDetail_2 = serverInfo.ServerInfo.DetailInfo[i].VALUE;
                                break;
                            case "6":
                                iniControl.g_ServerinfoDetail_6 = serverInfo.ServerInfo.DetailInfo[i].VALUE;
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Each config entry is stored as a row with all six text fields trimmed, and the
                // switch also pushes known IDs into live settings. The row is built before the
                // switch and added after it, so unknown IDs are still stored.
                if (serverInfo.ServerInfo.Config != null && serverInfo.ServerInfo.Config.Length > 0)
                {
                    m_dsMaster.Tables["MA_SERVERINFO_CONFIG"].BeginLoadData();
                    for (int i = 0; i < serverInfo.ServerInfo.Config.Length; i++)
                    {
                        DataRow row = m_dsMaster.Tables["MA_SERVERINFO_CONFIG"].NewRow();
                        row["ConfigDescription"] = serverInfo.ServerInfo.Config[i].ConfigDescription.Trim();
                        row["ConfigId"] = serverInfo.ServerInfo.Config[i].ConfigId.Trim();
                        row["ConfigGroupId"] = serverInfo.ServerInfo.Config[i].ConfigGroupId.Trim();
                        row["ConfigName"] = serverInfo.ServerInfo.Config[i].ConfigName.Trim();
                        row["ConfigValue"] = serverInfo.ServerInfo.Config[i].ConfigValue.Trim();
                        row["ConfigOption"] = serverInfo.ServerInfo.Config[i].ConfigOption.Trim();
                        // Numeric IDs are parsed after trimming. If parsing throws, the error is
                        // logged and a fixed fallback is used. For example, ConfigValue " 25 "
                        // under ID 300 gives 25, while "abc" is logged and gives 20. IDs that
                        // never appear leave their settings unchanged.
                        switch (serverInfo.ServerInfo.Config[i].ConfigId.Trim())
                        {
                            // "300"
                            case "300":
                                // ID 300 feeds three places at once: iniControl,
                                // cmucPresence.MaxGroupCount and m_iMaxGrouCount, which
                                // sbt_group_Click checks before opening the group window.
                                try
                                { iniControl.g_ServerinfoConfig_300 = Convert.ToInt32(serverInfo.ServerInfo.Config[i].ConfigValue.Trim()); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #1"); iniControl.g_ServerinfoConfig_300 = 20; }
                                // 멤버관리 총 그룹수
                                cmucPresence.MaxGroupCount = m_iMaxGrouCount = iniControl.g_ServerinfoConfig_300;
                                break;
                            // "301"
                            case "301":
                                // ID 301 sets the per-group member limit on both cmucPresence and
                                // m_iMaxGroupMemberCount, with a fallback of 100.
                                try
                                { iniControl.g_ServerinfoConfig_301 = Convert.ToInt32(serverInfo.ServerInfo.Config[i].ConfigValue.Trim()); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #2"); iniControl.g_ServerinfoConfig_301 = 100; }
                                // 멤버관리 그룹 멤버수
                                cmucPresence.MaxMemberCountInGroup = m_iMaxGroupMemberCount = iniControl.g_ServerinfoConfig_301;
                                break;
                            // "302"
                            case "302":
                                // ID 302 sets m_iMaxPresneceMemberCount, the limit that
                                // sbt_member_Click compares against, with a fallback of 1000.
                                try
                                { iniControl.g_ServerinfoConfig_302 = Convert.ToInt32(serverInfo.ServerInfo.Config[i].ConfigValue.Trim()); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #3"); iniControl.g_ServerinfoConfig_302 = 1000; }
                                // 멤버관리 프리센스 멤버수
                                m_iMaxPresneceMemberCount = iniControl.g_ServerinfoConfig_302;
                                break;
                            // "310"
                            case "310":
                                // ID 310 sets the shared Commons.m_chatMemberMaxCount, with a
                                // fallback of 64.
                                try
                                { iniControl.g_ServerinfoConfig_310 = Convert.ToInt32(serverInfo.ServerInfo.Config[i].ConfigValue.Trim()); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #4"); iniControl.g_ServerinfoConfig_310 = 64; }
                                // 액티비티 최대 그룹수
                                Commons.m_chatMemberMaxCount = iniControl.g_ServerinfoConfig_310;
                                break;
                            // "320"
                            case "320":
                                // ID 320 is only stored in iniControl, with a fallback of 300.
                                try
                                { iniControl.g_ServerinfoConfig_320 = Convert.ToInt32(serverInfo.ServerInfo.Config[i].ConfigValue.Trim()); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #5"); iniControl.g_ServerinfoConfig_320 = 300; }
                                break;
                            // "330"
                            case "330":
                                // ID 330 is parsed with uint.Parse, so a negative or over-large
                                // value throws and falls back to 10000000. The result then becomes
                                // m_MAX_IMAGE_FILE_BYTE.
                                try
                                { iniControl.g_ServerinfoConfig_330 = uint.Parse(serverInfo.ServerInfo.Config[i].ConfigValue.Trim()); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #6"); iniControl.g_ServerinfoConfig_330 = 10000000; }
                                // 활동 이미지 최대사이즈
                                m_MAX_IMAGE_FILE_BYTE = iniControl.g_ServerinfoConfig_330;
                                break;
                            // "400"
                            case "400":
                                // IDs 400 to 402 are copied as trimmed text, with an empty-string
                                // fallback.
                                try
                                { iniControl.g_ServerinfoConfig_400 = serverInfo.ServerInfo.Config[i].ConfigValue.Trim(); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #7"); iniControl.g_ServerinfoConfig_400 = ""; }
                                break;
                            // "401"
                            case "401":
                                try
                                { iniControl.g_ServerinfoConfig_401 = serverInfo.ServerInfo.Config[i].ConfigValue.Trim(); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #8"); iniControl.g_ServerinfoConfig_401 = ""; }
                                break;
                            // "402"
                            case "402":
                                try
                                { iniControl.g_ServerinfoConfig_402 = serverInfo.ServerInfo.Config[i].ConfigValue.Trim(); }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #9"); iniControl.g_ServerinfoConfig_402 = ""; }
                                break;
                            // "701"
                            case "701":
                                // IDs 701, 904, 905 and 910 are true for any value except exactly
                                // "N". So "n", "Y" or an empty string all give true, and the
                                // fallback is also true.
                                try
                                { iniControl.g_ServerinfoConfig_701 = (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() != "N") ? true : false; }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #10"); iniControl.g_ServerinfoConfig_701 = true; }
                                break;
                            // "904"
                            case "904":
                                try
                                { iniControl.g_ServerinfoConfig_904 = (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() != "N") ? true : false; }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #11"); iniControl.g_ServerinfoConfig_904 = true; }
                                break;
                            // "905"
                            case "905":
                                try
                                { iniControl.g_ServerinfoConfig_905 = (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() != "N") ? true : false; }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #12"); iniControl.g_ServerinfoConfig_905 = true; }
                                break;
                            // "910"
                            case "910":
                                try
                                { iniControl.g_ServerinfoConfig_910 = (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() != "N") ? true : false; }
                                catch (Exception exc) { ExceptionLog.Dump(exc, "SetServerInformation #13"); iniControl.g_ServerinfoConfig_910 = true; }
                                break;
                            // "911"
                            case "911":
                                // ID 911 is true for any value except exactly "class", and true
                                // again on failure.
                                try
                                {
                                    iniControl.g_ServerinfoConfig_911 =
                                        (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() != "class") ? true : false;
                                }
                                catch (Exception exc)
                                {
                                    ExceptionLog.Dump(exc, "SetServerInformation #14");
                                    iniControl.g_ServerinfoConfig_911 = true;
                                }
                                break;
                            // "920"
                            case "920":
                                // ID 920 picks among fixed values, matched case-sensitively after
                                // trimming. "Y" turns IsConferenceAuth on and UseSelfAlarm off. An
                                // empty value changes nothing. "CC401" turns IsConferenceAuth off
                                // and UseSelfAlarm on. "CC301" turns both off and UseBCHeader on.
                                if (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() == "Y")
                                {
                                    try
                                    {
                                        iniControl.IsConferenceAuth = true;
                                        iniControl.UseSelfAlarm = false;
                                    }
                                    catch (Exception exc)
                                    {
                                        ExceptionLog.Dump(exc, "SetServerInformation_CC");
                                    }
                                }
                                else if (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() == "")
                                { }
                                else if (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() == "CC401")
                                {
                                    try
                                    {
                                        iniControl.IsConferenceAuth = false;
                                        iniControl.UseSelfAlarm = true;
                                    }
                                    catch (Exception exc)
                                    {
                                        ExceptionLog.Dump(exc, "SetServerInformation_CC401");
                                    }
                                }
                                else if (serverInfo.ServerInfo.Config[i].ConfigValue.Trim() == "CC301")
                                {
                                    try
                                    {
                                        iniControl.IsConferenceAuth = false;
                                        iniControl.UseSelfAlarm = false;
                                        iniControl.UseBCHeader = true;
                                    }
                                    catch (Exception exc)
                                    {
                                        ExceptionLog.Dump(exc, "SetServerInformation_CC301");
                                    }
                                }
                                else
                                {
                                    // Any other value turns both flags off but leaves UseBCHeader
                                    // as it was, so a true set by an earlier "CC301" is kept.
                                    iniControl.IsConferenceAuth = false;
                                    iniControl.UseSelfAlarm = false;
                                }
                                break;
                            default:
                                break;
                        }
                        m_dsMaster.Tables["MA_SERVERINFO_CONFIG"].Rows.Add(row);
                    }
                    m_dsMaster.Tables["MA_SERVERINFO_CONFIG"].EndLoadData();
                }

                // Favorites are optional. When present, each one becomes a row with trimmed
                // fields, appended to any rows already in the table.
                if (serverInfo.ServerInfo.Favorite != null && serverInfo.ServerInfo.Favorite.Length > 0)
                {
                    m_dsMaster.Tables["MA_SERVERINFO_FAVORITE"].BeginLoadData();
                    for (int i = 0; i < serverInfo.ServerInfo.Favorite.Length; i++)
                    {
                        DataRow row = m_dsMaster.Tables["MA_SERVERINFO_FAVORITE"].NewRow();
                        row["FavoriteId"] = serverInfo.ServerInfo.Favorite[i].FavoriteId.Trim();
                        row["FavoriteTitle"] = serverInfo.ServerInfo.Favorite[i].FavoriteTitle.Trim();
                        row["FavoriteUrl"] = serverInfo.ServerInfo.Favorite[i].FavoriteUrl.Trim();
                        row["FavoriteIcon"] = serverInfo.ServerInfo.Favorite[i].FavoriteIcon.Trim();
                        row["FavoriteOrder"] = serverInfo.ServerInfo.Favorite[i].FavoriteOrder.Trim();
                        row["FavoriteEnable"] = serverInfo.ServerInfo.Favorite[i].FavoriteEnable.Trim();
                        m_dsMaster.Tables["MA_SERVERINFO_FAVORITE"].Rows.Add(row);
                    }
                    m_dsMaster.Tables["MA_SERVERINFO_FAVORITE"].EndLoadData();
                }

                #endregion

                #region Set Userinfo
                // Null user and extension fields become empty strings before trimming, so these
                // user-info values are never null.
                m_cmucUser_info.USER_ORGANIZERID = (serverInfo.ServerInfo.User.OrganizerId ?? string.Empty).Trim();
				m_cmucUser_info.USER_NAME = (serverInfo.ServerInfo.User.Name ?? string.Empty).Trim();
				m_cmucUser_info.EXTENTION_ID = (serverInfo.ServerInfo.Extension.Id ?? string.Empty).Trim();
				// SIP credentials are copied only for extension Type "1"; for any other type the
				// SIP fields keep their earlier values. The password is not trimmed, so any
				// leading or trailing spaces in it are kept.
				if (serverInfo.ServerInfo.Extension.Type == "1")
				{
					m_cmucUser_info.SIPPWD = serverInfo.ServerInfo.Extension.SipPassword ?? string.Empty;
					m_cmucUser_info.SIPID = (serverInfo.ServerInfo.Extension.SipId ?? string.Empty).Trim();
					m_cmucUser_info.SIPUSER = (serverInfo.ServerInfo.Extension.SipUser ?? string.Empty).Trim();
				}

                // 패스워드 변경용
                m_cmucUser_info.PASSOWRD_SP = serverInfo.ServerInfo.PwChangeInfo.SP;
                // The password-change fields are copied as received, with no null substitution or
                // trimming.
                m_cmucUser_info.PASSOWRD_VALUE = serverInfo.ServerInfo.PwChangeInfo.VALUE;
                m_cmucUser_info.PASSOWRD_MESSAGE = serverInfo.ServerInfo.PwChangeInfo.MESSAGE;
                #endregion
            }
        }

        /// <summary>
        /// Reads the title from MA_MEDIAINFO and applies it to the label, the window caption and
        /// the ini file. The row used is the first with Media_Id 0, Media_Type 10 and a non-null
        /// MainTitle. When no such row exists, the method logs and returns without touching the
        /// screen or the ini file.
        /// </summary>
        private void mainTitleSet()
        {
            LOG.Info("mainTitleSet Start");
            DataRow drMainTitle = m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().FirstOrDefault(R => R.Field<Int32>("Media_Id").Equals(0) && R.Field<Int32>("Media_Type").Equals(10) && R.Field<string>("MainTitle") != null);
            if (drMainTitle == null)
            {
                LOG.Info("mainTitleSet End");
                return;
            }
            LOG.Debug("mainTitleSet MainTitle : " + drMainTitle.Field<string>("MainTitle"));

            if (!String.IsNullOrEmpty(drMainTitle.Field<string>("MainTitle")))
            {
                // A non-empty title is saved under key "MainTitle" in section "UC" even when
                // bIsJalbeTra hides it on screen.
                iniControl.set_iniProfileStringINI("MainTitle", drMainTitle.Field<string>("MainTitle"), "UC");
                // 특정 고객사인 경우 사용하지 않음
                if (bIsJalbeTra)
                {
                    // When bIsJalbeTra is true, the label and tooltip are blanked but the window
                    // caption is left as it was.
                    mainTitleLabelControl.Text = "";
                    mainTitleLabelControl.ToolTip = "";
                }
                else
                {
                    // Otherwise the same title goes to the label, its tooltip and the form
                    // caption.
                    mainTitleLabelControl.Text = drMainTitle.Field<string>("MainTitle");
                    mainTitleLabelControl.ToolTip = drMainTitle.Field<string>("MainTitle");
                    this.Text = drMainTitle.Field<string>("MainTitle");
                    LOG.Debug("mainTitleSet MainTitle : " + drMainTitle.Field<string>("MainTitle") + " Compleat");
                }
            }
            else
            {
                // 특정 고객사인 경우 사용하지 않음
                if (bIsJalbeTra)
                {
                    mainTitleLabelControl.Text = "";
                    mainTitleLabelControl.ToolTip = "";
                }
                else
                {
                    // An empty title clears the stored value only when bIsJalbeTra is false.
                    // Otherwise the stored value is left as is.
                    iniControl.set_iniProfileStringINI("MainTitle", "", "UC");
                }
            }
            LOG.Info("mainTitleSet End");
        }

        /// <summary>
        /// 조건에 맞는 데이터를 리턴함.
        /// </summary>
        public DataTable DataTableFilter(DataTable oriData, string _filterField, string _filterValue, ref int iUserTotal)
        {
            // Clone copies only the schema, so the result starts empty with the same columns and
            // constraints as the source.
            DataTable tempData = oriData.Clone();
            // Single quotes in the value are doubled so it stays one string literal in the Select
            // expression. For example, field "Dept" and value "a'b" give Dept ='a''b'. A null
            // value is treated as an empty string, which matches empty strings but not DBNull
            // cells.
            string exp = String.Format("{0} ='{1}'", _filterField, (_filterValue ?? string.Empty).Replace("'", "''"));
            DataRow[] rows = oriData.Select(exp);
            foreach (DataRow item in rows)
            {
                // ImportRow copies each match with its values and row state; the following
                // AcceptChanges then marks them all Unchanged.
                tempData.ImportRow(item);
            }
            tempData.AcceptChanges();
            // iUserTotal receives the match count, which equals the returned table's row count.
            // With no matches it is 0 and the returned table is empty.
            iUserTotal = tempData.Rows.Count;
            return tempData;
        }
        

        /// <summary>
        /// 대상건에 대해 그룹으로 묶어서 반환
        /// </summary>
        /// <param name="oriData"></param>
        /// <param name="_filterField"></param>
        /// <returns></returns>
        public DataTable DataTableGroupBy(DataTable oriData, string _filterField)
        {
            // For each distinct value of _filterField, keeps the first row whose
            // Relation_TargetUserId is an empty string. A row with any other target is never
            // itself copied.
            DataRow[] dr = null;
            DataRow[] dr2 = null;
            string exp = string.Empty;
            string sort = string.Empty;
            int iCount = oriData.Rows.Count;
            DataView dv = oriData.DefaultView;
            // Setting an empty Sort on the table's DefaultView clears any sort on that shared
            // view. ToTable then copies the rows the view exposes, in their current order.
            dv.Sort = sort;
            DataTable sortedDT = dv.ToTable();

            DataTable tempData = oriData.Clone();
            for (int i = 0; i < iCount; i++)
            {
                // One expression is built per source row, and a value already in tempData is
                // skipped, so duplicates collapse to their first occurrence. For example, values
                // A, A, B with empty targets give rows A and B. Quotes in the value are doubled as
                // in DataTableFilter.
                exp = String.Format("{0}='{1}' AND Relation_TargetUserId = ''", _filterField, sortedDT.Rows[i][_filterField].ToString().Replace("'", "''"));
                try
                {
                    dr = sortedDT.Select(exp);
                    if (dr.Length > 0)
                    {
                        dr2 = tempData.Select(exp);
                        if (!(dr2.Length > 0))
                        {
                            tempData.ImportRow(dr[0]);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // An error on one row is logged and the loop continues with the next row.
                    ExceptionLog.Dump(exc, "DataTableGroupBy");
                }
            }
            tempData.AcceptChanges();
            return tempData;
        }

        /// <summary>
        /// 프리센스에 추가 버튼 이벤트 처리 관련
        /// 사용자 검색 창 오픈
        /// 기존에 팝업 창을 3개사용했지만 한개로 통합 기능별 구분함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_member_Click(object sender, EventArgs e)
        {
            // The value from presenceGroupCount is subtracted from the MA_RELATIONINFO row count
            // before comparing. With a limit of 1000, 1012 rows and 10 groups give 1002, which is
            // over the limit and shows the notice. A difference of exactly 1000 still opens the
            // window.
            int _presenceGroupCount = presenceGroupCount();
            int _presenceCount = m_dsMaster.Tables["MA_RELATIONINFO"].Rows.Count;
            if (_presenceCount - _presenceGroupCount > m_iMaxPresneceMemberCount)
            {
                MessageBox.Show(String.Format(m_msg_main_presence_0001, m_iMaxPresneceMemberCount),
                    CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Only one invite window is kept; while frmInvite is set, further clicks do
                // nothing.
                if (frmInvite != null)
                    return;
                frmInvite = new FrmInvite(this, null);
                leftCenterLine_Click(frmInvite);
                frmInvite.Show();
            }
        }

        /// <summary>
        /// 그룹생성 버튼 클릭 이벤트 관련
        /// 사용자 검색 창 오픈
        /// 기존에 팝업 창을 3개사용했지만 한개로 통합 기능별 구분함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbt_group_Click(object sender, EventArgs e)
        {
            // Group creation is refused once the count reaches the limit. With m_iMaxGrouCount at
            // 20, twenty existing groups show the notice, while nineteen open the window.
            int _presenceGroupCount = presenceGroupCount();
            if (_presenceGroupCount >= m_iMaxGrouCount)
            {
                MessageBox.Show(String.Format(m_msg_main_group_0004, m_iMaxGrouCount),
                    CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Only one group window is kept; while frmInviteGroup is set, further clicks do
                // nothing.
                if (frmInviteGroup != null)
                    return;
                frmInviteGroup = new FrmInviteGroup(this);
                leftCenterLine_Click(frmInviteGroup);
                frmInviteGroup.Show();
            }
        }

        #region 기본 이벤트

        private void teSearch_directory_KeyDown2(object sender, EventArgs e)
        {
        }

        private void teSearch_directory_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion
    }
}
