/*
 * Sets up the main form at login. InitMenuControlByMenuLevel walks a map of menu permission
 * levels, hiding or limiting toolbar buttons, tabs and popup items, and writes DISPLAY_VIDEOCALL,
 * DISPLAY_SHARING and DISPLAY_NOTICE flags to the UI section of the INI. InitCallService checks
 * that SIP or CTI media info is present and, if neither is, shows notices and closes the client
 * with an error. StartCallService then starts either the Nexus SIP stack with its three
 * controllers or the CTI call control service. InitShareInfo and InitBlueTooth read sharing ports
 * and Bluetooth options from the file at userOptionINI_path into m_cmucUser_info and the Bluetooth
 * helpers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using log4net.Core;

using BrabeVan;

using NexusSipLib;
using NexusVoipLib;
using CMUC.Services;
using CMUC.Class.Login;

using LibNCB_Notifier;
using log4net.Util;

using DevExpress.XtraBars;
using CMUC.Services.Impl;
using CMUC.Class.Common;
using ProtocolTest;

namespace CMUC.Form.Main
{
    /// <summary>
    /// 메인 Form.
    /// 메인 기능인 주소록, 채팅, 전화기, 설정, 메뉴 등을 관리하는 메인 Form.
    /// </summary>
    public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
    {
        #region 로그인 시 필요한 함수

        /// <summary>
        /// MenuLevel 체크 후 Control 을 setting 함.
        /// </summary>
        /// <param name="menuLevels"></param>
        private void InitMenuControlByMenuLevel(Dictionary<MenuName, string> menuLevels)
        {
            // Any exception from a control or an INI write is logged below, and the menu entries
            // after the failing one are not applied.
            try
            {
                // A null map returns early, so every control keeps the state it already had.
                if (menuLevels == null)
                    return;

                // Only keys in the map are handled, so a menu with no entry leaves its controls
                // unchanged; keys with no case below are ignored.
                foreach (var menu in menuLevels)
                {
                    switch (menu.Key)
                    {
                        case MenuName.기본전화기능:
                            #region 기본전화기능
                            // Only level "C" changes the bottom bar; any other value leaves the
                            // video button and layout as they are.
                            if (menu.Value == "C")
                            {
                                // The status pictures lose their tooltips and show the plain arrow
                                // cursor, so they no longer look clickable.
                                this.pePrivateCallStatus.ToolTip = this.pePrivateVideoStatus.ToolTip = null;   // 툴팁 제거
                                this.pePrivateCallStatus.Cursor = this.pePrivateVideoStatus.Cursor = System.Windows.Forms.Cursors.Arrow;

                                this.sButtonBottomVideo.Visible = false;
                                // The number panel is widened to end at the call button's right
                                // edge, e.g. panel X=10, call button X=200 and Width=40 gives
                                // Width 200+40-10=230.
                                this.panelCallNumber.Width = this.sButtonBottomCall.Location.X + this.sButtonBottomCall.Width - this.panelCallNumber.Location.X;
                                // This must come after the width line, which reads the call
                                // button's old position; the call button then takes the hidden
                                // video button's slot.
                                this.sButtonBottomCall.Location = this.sButtonBottomVideo.Location;
                            }
                            #endregion
                            break;
                        case MenuName.전화_화상통화_걸기_S:
                            #region 화상통화 걸기 [S]
                            // Only "Y" writes "1"; every other level, including an unknown one,
                            // writes "0".
                            if (menu.Value == "Y")
                            {
                                CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("DISPLAY_VIDEOCALL", "1", "UI");
                            }
                            else
                            {
                                CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("DISPLAY_VIDEOCALL", "0", "UI");
                            }
                            #endregion
                            break;
                        case CMUC.Services.MenuName.i시작_공유:
                            #region 공유
                            if (menu.Value == "Y")
                            {
                                // Same rule as the video call flag: "Y" gives "1", anything else
                                // "0".
                                CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("DISPLAY_SHARING", "1", "UI");
                            }
                            else
                            {
                                CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("DISPLAY_SHARING", "0", "UI");
                            }
                            #endregion                            
                            break;
                        case CMUC.Services.MenuName.주소록_공용주소록:
                            #region 공용전화번호부
                            // The tab applies the level string itself through SetMenuLevel.
                            this.xTabPublic.SetMenuLevel(menu.Value);
                            #endregion
                            break;
                        case CMUC.Services.MenuName.주소록_개인주소록:
                            #region 개인전화번호부
                            this.xTabPrivate.SetMenuLevel(menu.Value);
                            #endregion
                            break;
                        case CMUC.Services.MenuName.회의:
                            #region 회의
                            this.xTabConf.SetMenuLevel(menu.Value);
                            #endregion
                            break;
                        case CMUC.Services.MenuName.메모:
                            #region i포스트잇
                            this.xTabiPostit.SetMenuLevel(menu.Value);
                            #endregion
                            break;
                        case MenuName.툴바_일정:
                            #region 일정
                            // The handler copies the panel's Enabled value to each child control,
                            // and it is attached before SetMenuLevel so a change of Enabled made
                            // there reaches the children.
                            plTopToolbarSchedule.EnabledChanged += (s, e) =>
                            {
                                foreach (Control c in plTopToolbarSchedule.Controls)
                                {
                                    c.Enabled = plTopToolbarSchedule.Enabled;
                                }
                            };

                            
                            // The toolbar button and its panel both get the same level string.
                            this.btnSchedual.SetMenuLevel_ToolbarMenu(menu.Value);
                            this.plTopToolbarSchedule.SetMenuLevel(menu.Value);

                            // Levels "N" and "H" also hide the schedule entry in the popup menu;
                            // other levels leave its visibility unchanged.
                            if (menu.Value == "N" || menu.Value == "H")
                            {
                                PopUpBtnItem_iPostit_Schedule.Visibility = BarItemVisibility.Never;  // 미사용
                            }
                            #endregion
                            break;
                        case MenuName.툴바_공지사항:
                            #region 공지사항
                            // The notice button gets the level, and the INI flag follows the "Y"
                            // rule used for video call and sharing.
                            this.btnNotice.SetMenuLevel_ToolbarMenu(menu.Value);
                            if (menu.Value == "Y")
                            {
                                CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("DISPLAY_NOTICE", "1", "UI");
                            }
                            else
                            {
                            CMUC.DefineClass.INI.iniControl.set_iniProfileStringINI("DISPLAY_NOTICE", "0", "UI");
                            }
                            #endregion
                            break;
                        case CMUC.Services.MenuName.전화_착신중_TRANSFER:
                            // No control is changed for this menu.
                            break;
                        case MenuName.전체_이메일서비스:
                            #region 이메일 서비스
                            // All five email controls, the toolbar button and four popup items,
                            // receive the same level, so they stay consistent.
                            this.btnMail.SetMenuLevel_ToolbarMenu(menu.Value);

                            this.PopUpBtnItem_SendEmail.SetMenuLevel(menu.Value);
                            this.barSubItemEmail.SetMenuLevel(menu.Value);
                            this.PopUpBtnItem_organizer_mail_group.SetMenuLevel(menu.Value);
                            this.PopUpBtnItem_mail_group.SetMenuLevel(menu.Value);
                            #endregion
                            break;
                        case MenuName.SMS보내기:
                            #region SMS보내기
                            this.btnSms.SetMenuLevel_ToolbarMenu(menu.Value);
                            #endregion
                            break;
                        case MenuName.툴바_보관함:
                            #region 보관함
                            // The storage toolbar button and its menu item share one level.
                            this.btnFile.SetMenuLevel_ToolbarMenu(menu.Value);
                            // 보관함 메뉴제어
                            this.tsmiStorage.SetMenuLevel(menu.Value);
                            #endregion
                            break;
                        case MenuName.통화목록:
                            #region 최근이력
                            this.xTabHistory.SetMenuLevel(menu.Value);
                            #endregion
                            break;
                        case MenuName.설정_스마트_프레즌스_설정:
                            #region 블루투스 설정
                            this.bluetoothAct.SetMenuLevel(menu.Value);
                            #endregion
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                this.LOG.Error("InitMenuControlByMenuLevel Exception", ex);
            }
        }

        /// <summary>
        /// 통화 서비스 정보 확인.
        /// </summary>
        /// <returns>요청 결과에 따른 true/false.</returns>
        private bool InitCallService()
        {
            // One row each for SIP media info and CTI info.
            DataRow sip_data = GetMediaInfoFormTable();
            DataRow cti_data = GetMediaCTI_InfoFormTable();

            // Either row alone is enough; startup fails only when both are null.
            if (null == sip_data && null == cti_data)
            {
                MessageBox.Show(m_msg_main_memo_0008, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The second notice is shown only while doXmppMainConnectionEventHandliing is
                // false.
                if (doXmppMainConnectionEventHandliing == false)
                {
                    MessageBox.Show(m_msg_main_loginout_0001, CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                LOG.Debug("[GetMediaInfoFormTable()] : error(0)");
                // The client is closed with LogoutReason.Error before false is returned, so the
                // caller gets false only after shutdown has begun.
                CloseBySystemError(LogoutReason.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 호 제어 시작
        /// </summary>
        private void StartCallService()
        {
            // IsCallServiceSIP picks the Nexus SIP path; otherwise the CTI service is used.
            if (IsCallServiceSIP)
            {
                // When UseNexusLib is false, nothing is set up on the SIP path and the controller
                // fields are left as they were.
                if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                {
                    #region Nexus LIB 초기화
                    LOG.Info("====================================================");
                    LOG.Info("= NEXUS LIB NexusLibControler Starting");
                    // Logs the same user agent string that SetUserAgent receives below.
                    LOG.Info("= NEXUS LIB NexusLibControler UserAgent : " + String.Format("bravoLia UCE-PC-Client v{0}({1}) SN/{2}", VersionInfo.releaseVersion, VersionInfo.releaseDate, CMUC.Class.Common.NetworkUtil.GetMACAddressByIP(m_cmucUser_info.LOCAL_IP).Replace(":", "").ToLower()));
                    LOG.Info("====================================================");
                    // The stack is initialised first; the SIP controllers are created only when
                    // this call returns 0.
                    int iRet = NexusSipLibApi.nexusApiInitProductStack();

                    if (0 == iRet)
                    {
                        
                            // Registration, call and subscription controllers are created
                            // together, so all three are set or none is.
                            this.regControler = new NexusSipRegControler();
                            this.callControler = new NexusSipCallControler();
                            this.subControler = new NexusSipSubControler();
                        
                            // The user agent looks like "bravoLia UCE-PC-Client v<version>(<date>)
                            // SN/<mac>". The MAC is taken from LOCAL_IP with colons removed and in
                            // lowercase, for example "00:1A:2B:3C:4D:5E" becomes "001a2b3c4d5e".
                            this.regControler.SetUserAgent(String.Format("bravoLia UCE-PC-Client v{0}({1}) SN/{2}", VersionInfo.releaseVersion, VersionInfo.releaseDate, CMUC.Class.Common.NetworkUtil.GetMACAddressByIP(m_cmucUser_info.LOCAL_IP).Replace(":", "").ToLower())); // 사용자에게 표시되는 UA 패킷정보 셋팅
                            // Audio init and the other-side call and video flags run after the
                            // user agent is set, and only on the 0 path.
                            NexusVoipLibApi.nexusApiSetAudioInit(); // 오디오 엔진 초기화
                            NexusSipLibApi.nexusApiSetOtherSide(RvBool.RV_YES); // 타사호 시험여부 설정
                            NexusSipLibApi.nexusApiSetOtherSideVideo(RvBool.RV_YES); //타사 호전화 화상설정
                    }
                    else
                    {
                        // A nonzero result clears all three fields, so no controller from an
                        // earlier run is kept.
                        this.regControler = null;
                        this.callControler = null;
                        this.subControler = null;
                    }
                    #endregion
                }
                else
                {

                }
            }
            else
            {
                LOG.Info("====================================================");
                LOG.Info("= CTI CallService Starting");
                LOG.Info("====================================================");
                // The CTI path takes the call control service from the shared manager and leaves
                // the Nexus controllers untouched.
                ctiService = SharedManager.CallControlService;
            }
        }

        /// <summary>
        /// 로컬이미지 포트 정보
        /// </summary>
        private void InitShareInfo()
        {
            try
            {
                // Ports are read from the SHARE_INFO section, with "11000" and "60001" passed as
                // the default arguments.
                string remotePort = CMUC.DefineClass.INI.iniControl.get_userOptionString("SHARE_INFO", "REMOTE_PORT", "11000", this.userOptionINI_path);
                string whitePort = CMUC.DefineClass.INI.iniControl.get_userOptionString("SHARE_INFO", "WHITE_PORT", "60001", this.userOptionINI_path);

                // The ports are stored as strings, so no numeric range check is made here.
                this.m_cmucUser_info.REMOTE_PORT = remotePort;
                this.m_cmucUser_info.WHITE_PORT = whitePort;
            }
            catch (Exception ex)
            {
                // If either read throws, neither port is assigned and the user info keeps its
                // earlier values.
                this.LOG.Error("InitShareInfo Exception", ex);
            }
        }
        #endregion


        /// <summary>
        /// 블루투스 정보 설정 (사용여부, 블루투스 서버주소)
        /// </summary>
        private void InitBlueTooth()
        {
            // Level "N" for the smart presence menu skips all Bluetooth setup; the value is read
            // through the dictionary indexer.
            if (this.menuService.MenuLevels[MenuName.설정_스마트_프레즌스_설정] == "N") return;

            string bluetoothAddress = CMUC.DefineClass.INI.iniControl.get_userOptionString("BLUETOOTH_INFO", "BLUETOOTH_ADDRESS", "", this.userOptionINI_path);
            string useBluettoh = "";                  // 블루투스 사용여부
           
            useBluettoh = CMUC.DefineClass.INI.iniControl.get_userOptionString("BLUETOOTH_INFO", "USE_BLUETHOTH", "", this.userOptionINI_path);

            // Only the exact string "1" turns Bluetooth on; an empty or missing value leaves it
            // off.
            if (useBluettoh == "1")
            {
                this.InitblueTooth(bluetoothAddress);

                // Passes the enable flag and the address, read again from the same INI key.
                this.setBluetoothAddr(useBluettoh, CMUC.DefineClass.INI.iniControl.get_userOptionString("BLUETOOTH_INFO", "BLUETOOTH_ADDRESS", "", this.userOptionINI_path));
            }
        }

    }
}
