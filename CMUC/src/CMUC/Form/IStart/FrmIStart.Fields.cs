/*
 * Builds the call-and-chat window: its constructors, the localized UI text, and the state fields
 * the rest of the class shares. The parameterless constructor creates the designer controls, fills
 * their texts through UpdateUI, hides the presence boxes and strips images from three context
 * menus. The FrmMain overload chains to it first. It then takes the shared services, sizes the
 * chat area from an ini value, and subscribes to FrmMain's SIP events or to the CTI invite event.
 * Next it registers the XMPP, file-transfer and option handlers, builds and binds the entry table,
 * and trims the call menus for non-SIP mode. Field initializers, including the localized message
 * strings and bIsJalbeTra, run before the constructor body, so UpdateUI can already read them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CallService;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass;
using CMUC.Form.Main;
using CMUC.NexusLib;
using CMUC.Properties;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using log4net;
using nexusXMPP;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System.Threading;
using System.Globalization;
using System.Linq;
using dorroTra;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using Ionic.Zip;
using System.Net.Sockets;
using NexusVoipLib;
using libRemoteServer;
using CMUC.DefineClass.INI;
using MyChatXtraGrid;
using System.ComponentModel;
using System.Windows.Forms.Integration;
using System.Timers;
using FFmpeg.AutoGen;

namespace CMUC.Form.IStart
{
    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, System.ComponentModel.INotifyPropertyChanged, IDragDropCompleted
    {
        #region Multi Language UpdateUI
        // 2013.12.12 Multi Language
        string strMultiLanguage = MultiLanguageUtil.GetCultureInfo();

        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public FrmIStart()
        {
            // Passing true lets GetTotalMemory wait for a full collection first, so the logged
            // figure counts live objects rather than garbage; that wait slows construction.
            long totalMemory1 = System.GC.GetTotalMemory(true);
            LOG.Info("-------------------------------FrmIStart() GetTotalMemory111 : " + totalMemory1.ToString());
            // Must run before UpdateUI, which sets texts on controls created here; in the other
            // order those control fields would still be null.
            InitializeComponent();
            UpdateUI();
            // Both presence group boxes start hidden whatever the designer set.
            gBPresenceBig.Visible = false;
            gBPresenceMini.Visible = false;
            //2017.08.19
            CMUC.Class.Lib.UceLibrary.ContextMenuStripImageDisable(ctmsCall);
            // The same image-disabling call is applied to each of the three menus separately.
            CMUC.Class.Lib.UceLibrary.ContextMenuStripImageDisable(ctmsUsersView);
            CMUC.Class.Lib.UceLibrary.ContextMenuStripImageDisable(ctmsTopCalls);

            // Only the NexusLib case touches the property, setting it to false; otherwise its
            // setter is not called here and _useAlternativeImage keeps its false initializer.
            if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
            {
                UseAlternativeImage = false;
            }

            // A second forced-collection reading; comparing it with the first line of log shows
            // the memory taken by InitializeComponent and UpdateUI.
            long totalMemory2 = System.GC.GetTotalMemory(true);
            LOG.Info("-------------------------------FrmIStart() GetTotalMemory222 : " + totalMemory2.ToString());

        }
        /// <summary>
        /// Because of the this() initializer, designer setup and UpdateUI have already run when
        /// this body starts.
        /// </summary>
        public FrmIStart(
            FrmMain argMainForm, 
            string function = "", 
            string groupUUID = null)
            : this()
        {            
            // The four services are read once from the shared manager and kept in fields for the
            // lifetime of this form.
            this.soundService = CMUC.Services.Impl.UCServiceManager.SharedManager.SoundService;  
            this.chatFileTransferService = CMUC.Services.Impl.UCServiceManager.SharedManager.ChatFileTransferService;
            this.optionService = CMUC.Services.Impl.UCServiceManager.SharedManager.OptionService;
            this.menuService = CMUC.Services.Impl.UCServiceManager.SharedManager.MenuService;

            // Must be assigned before the checks below, which read IsCallServiceSIP and event
            // members through m_frmMain.
            this.m_frmMain = argMainForm;
            // Chat area height is 69 multiplied by a line count from the ini file, truncated by
            // the int cast; the default "6.4" gives 69 × 6.4 = 441.6, so 441. Parsing with the
            // invariant culture makes "6.4" read the same under any Windows locale. A non-numeric
            // value throws FormatException out of the constructor.
            conIMHeight = (int)((double)69 * double.Parse(CMUC.DefineClass.INI.iniControl.get_iniProfileString("DEFAULT_CHAT_LINE_SHOW_COUNT", "6.4"), System.Globalization.CultureInfo.InvariantCulture));

            // 2018.04.14 On Call packet when entering the Istart 
            if (m_frmMain.IsCallServiceSIP)
            {
                // 2018.01.23
                if (CMUC.Services.Impl.UCServiceManager.SharedManager.UseNexusLib)
                {
                    // These six FrmMain events are subscribed only when SIP and NexusLib are both
                    // on; SIP without NexusLib subscribes to neither these nor the CTI invite
                    // event.
                    m_frmMain.GetNexusSipEvent += new CMUC.Form.Main.FrmMain.NexusSipEventHandler(GetCallCallBackEvent);
                    m_frmMain.GetNexusSubNotifyEvent += new CMUC.Form.Main.FrmMain.NexusSubNotifyEventHandler(GetSubNotifyCallBackEvent);
                    m_frmMain.GetNexusReferEvent += new CMUC.Form.Main.FrmMain.NexusReferEventHandler(GetReferCallBackEvent);
                    m_frmMain.GetNexusCallMediaEvent += new CMUC.Form.Main.FrmMain.NexusCallMediaEventHandler(GetCallMediaCallBackEvent);
                    m_frmMain.GetNexusReInviteCallEvent += new CMUC.Form.Main.FrmMain.NexusReInviteCallEventHandler(GetReInviteCallBackEvent);
                    m_frmMain.GetNexusRtpReceivePacketEvent += new CMUC.Form.Main.FrmMain.NexusRtpReceivePacketEventHandler(GetRtpReceivePacket);
                }
            }
            else
	        {
		        // Non-SIP mode receives incoming calls only through the CTI service's invite
		        // event.
		        m_frmMain.ctiService.onInviteEvent += sipService_onInviteEvent;
	        }

            // These three registrations run in every call mode, after the call events above.
            RegistXmppEventHandler();
            RegistFileTransferServiceEventHandler();
            // Ends the handler registration. The skin step that follows reapplies the form's
            // current skin name to itself, so popup containers pick up the same theme.
            RegistOptionServiceEventHandler();
                     
            // FrmIStart 창 테마 설정 (PopupControlContainer : popevt...CloseUp 배경 테마 적용)
            ((DevExpress.LookAndFeel.UserLookAndFeel)this.LookAndFeel).SetSkinStyle(((DevExpress.LookAndFeel.UserLookAndFeel)this.LookAndFeel).SkinName);
            
            // Runs before the grid is bound to dt_iStartEntry two steps below.
            InitEntryTable();
            // Called directly with a null EventArgs, using the current ScreenMode value as the
            // sender argument.
            iStartformResize(this.ScreenMode, null);

            // Binding the data table lets later row changes show in the users grid without
            // rebinding.
            gridUsers.DataSource = dt_iStartEntry;
            // Sets up dt_iStartUsers after the entry grid is bound.
            InitUserTable();

            if (m_frmMain.IsCallServiceSIP)
            {
                // The mute button is shown only for SIP calls.
                btnCallMute.Visible = true;
            }
            else
            {
                // In non-SIP mode, hides every top-call menu item whose text differs from the
                // localized "text_voice_call" string. UpdateUI gives tsmiCalls that same resource
                // string, so a voice-call item with that text stays visible and the rest are
                // hidden. OfType skips entries that are not ToolStripItems.
                foreach (ToolStripItem item in ctmsTopCalls.Items.OfType<ToolStripItem>().Where(I => I.Text != MultiLanguageUtil.m_ResourceManager.GetString("text_voice_call")))
                {
                    item.Visible = false;
                }
                // Video is not offered outside SIP, so both the top video button and mute are
                // hidden.
                this.sButtonTopVideo.Visible = false;
                btnCallMute.Visible = false;
            }

            // 2016.07.01 add 
            if (argMainForm.SelectedMainTab.Equals("xTabPresence"))
            {
            }
        }
        #endregion 생성자

        #region 언어 변경 처리 : UpdateUI()
        /// <summary>
        /// 언어 변경 처리 : UpdateUI()
        /// </summary>
        private void UpdateUI()
        {
            // 2017.04.11
            var IsDalteno = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsDalteno", "0", "Customize");
            // The Dalteno customization applies only when the ini value is exactly "1". Any other
            // value, including a missing entry (which gives the default "0"), selects the standard
            // texts.
            bool bIsDalteno = IsDalteno == "1";

            // Every text here comes from MultiLanguageUtil.m_ResourceManager.
            // ResourceManager.GetString looks up the current UI culture and returns null for a key
            // it cannot find, which leaves that control's text empty.
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork");                       //"업무수행";

            shareCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");                            //"취소";
            // The share-accept button uses the "answer" resource rather than a dedicated accept
            // key.
            shareOk.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_answer");                             //"수락";

            // Labels the requester of an incoming share.
            labelCShare.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_request_share");                         //"요청자 ";

            simpleButtonChatSend.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_send");                          //"보내기";

            // The whiteboard cancel button reads as closing the board.
            shareWhiteCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_close_board");                      //"공유종료";

            // The same "text_call_input_number" key is reused for directNumberInput further down.
            this.tSMIInputTR.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_input_number");                //"전화번호 입력..";
            this.tSMITRSearch.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_search_from_addr");                      //"주소록에서 검색..";
            // 2016.10.12
            if (bIsDalteno)
            {
                // Dalteno uses separate resource keys for the whiteboard and desktop sharing
                // labels.
                this.tsmiWhiteBoardSharing.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share2");
                // Both sharing labels switch to the "2" keys together, so the two menu items
                // always come from the same set.
                this.tsmiDeskTopSharing.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share2");
            }
            else
            {
                // Standard sharing labels, used for every ini value except "1".
                this.tsmiWhiteBoardSharing.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_whiteboard_share");
                this.tsmiDeskTopSharing.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_desktop_share");
            }
            // Tab captions for favorites and the organization directory.
            this.presence.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title");                   //"즐겨찾기";
            this.organizer.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize");                  //"조직도";

            this.directNumberInput.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_input_number");         //"전화번호 입력..";
            // This text is also the key that decides which ctmsTopCalls items stay visible in
            // non-SIP mode, so changing its resource key here changes that filter too.
            this.tsmiCalls.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_voice_call");                        //"음성으로 전화하기";
            this.tsmiVideoTransCall.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_transfer_to_voice");   //"확인 음성으로 전환하기";
            // Resource keys are used as they stand, even where a key name does not match the menu
            // item name.
            this.tsmiDTMF.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_numbering_error");              //"번호오 류";
            this.CallPark.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_numbering_hold");   //"번호보류";
            // Parent item of the one-digit service submenu filled by the next lines.
            this.tsmiOneDigitService.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_busy_funtion");             //"통화중 기능";
            this.tSMICallBack.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_c_back");            //"통화후 연결(재연결)";
            this.tSMICampOn.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_extension_reservation");              //"내선예약";
            this.tSMICallWait.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_c_wait");             //"통화중 연결(재연결)";
            this.tSMIOHVO.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_ohvo");                   //"통화중 대기/가로채기";
            this.tSMICallIntrusion.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_intrude");          //"통화중 개입";
            this.tSMICallOverride.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_snatch");         //"통화중 가로채기";
            this.tSMIHunt.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_onedigit_g_hunt");             //"그룹헌트";
            this.tsmiVideo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_video_call");                          //"영상으로 전화하기";
            this.tsmiTransVideo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_trans_to_video");                //"음성통화를 화상으로 전환하기";
            this.tsmiTurnOffMyVideo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_off_my_video");           //"내 비디오 끄기";
            this.tsmiHideMyVideo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_call_hide_my_video");            //"내 비디오 숨기기";

            // Five reject-message menu items take their texts from consecutively numbered resource
            // keys 1 to 5.
            this.tsmiCallRejectMessage1.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_reject_expression_1");                                //"오늘은 곤란하다.";
            this.tsmiCallRejectMessage2.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_reject_expression_2");                               //"지금 바쁘니, 잠시 기다려 달라.";
            this.tsmiCallRejectMessage3.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_reject_expression_3");
            this.tsmiCallRejectMessage4.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_reject_expression_4");                             //"5분 후에 다시 전화를 달라.";
            this.tsmiCallRejectMessage5.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_reject_expression_5");

            // The drag-and-drop memo's value is set to an instruction prompt rather than left
            // empty.
            this.memoEditDragDrop.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("msg_drag_member_for_sharing_from_favorite_organization"); //"공유를 위해 즐겨찾기, 조직도에서 대화상대를 드래그 하세요."

            // Caption of the search bar editor.
            this.barEditItem2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_search");

            // Captions for the large and mini status columns, the photo column and the type
            // column.
            this.colColorBig.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_presence_status");       // 상태
            this.colColor.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_presence_mini_status");     // "미니 상태"; 2017.08.09
            this.colPhoto.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_personal_photo");              // "프로필 사진"; 2017.08.09
            this.colType.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_type");                  // 종류

            // Button text of the direct-input transfer control.
            this.btnDirectInputTransfer.ButtonText = MultiLanguageUtil.m_ResourceManager.GetString("text_transfer");        //"전송";

            // 2014.05.07 ipuptop_img
            this.inputDialNumber.ButtonText = MultiLanguageUtil.m_ResourceManager.GetString("text_add");

            // 2014.04.10 상단 버튼 image
            
            this.sButtonTopShare.SetBackText = MultiLanguageUtil.m_ResourceManager.GetString("text_sharing");
            // Back texts for the four top action buttons.
            this.sButtonTopVideo.SetBackText = MultiLanguageUtil.m_ResourceManager.GetString("text_video");
            this.sButtonTopCall.SetBackText = MultiLanguageUtil.m_ResourceManager.GetString("text_call_voice");
            this.sButtonTopIM.SetBackText = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_title");

            // 2015.03.24
            this.iStartToolTipController.SetToolTip(this.btnKeypad, MultiLanguageUtil.m_ResourceManager.GetString("text_dialpad"));

            // 2015.07.13 업로드
            this.iStartToolTipController.SetToolTip(this.sButtonUploadFile, MultiLanguageUtil.m_ResourceManager.GetString("text_chat_send_file"));
            // Tooltips are attached through the form's tooltip controller, not through each
            // control.
            this.iStartToolTipController.SetToolTip(this.skinButtonAlarm, MultiLanguageUtil.m_ResourceManager.GetString("text_chatting_alarm"));
            // Invite button tooltip.
            this.iStartToolTipController.SetToolTip(this.sButtonInvite, MultiLanguageUtil.m_ResourceManager.GetString("text_call_invite"));
            

            // bIsJalbeTra is a field initializer, so it is already set when the constructor calls
            // UpdateUI.
            if (bIsJalbeTra)
            {
                // The JalbeTra branch swaps the icon, skin and send-button colors; otherwise the
                // designer values stay.
                this.Icon = Resources.BC_Symbol_32x32;
                //2017.08.19
                this.LookAndFeel.SkinName = "bravolia_tab";
                // With UseDefaultLookAndFeel left true, the application-wide default would
                // override the SkinName just set; turning it off makes the form's own skin apply.
                this.LookAndFeel.UseDefaultLookAndFeel = false;

                // Back and border both use RGB 72,72,72, so the border blends into the button
                // fill.
                this.simpleButtonChatSend.Appearance.BackColor = Color.FromArgb(72, 72, 72);
                this.simpleButtonChatSend.Appearance.BorderColor = Color.FromArgb(72, 72, 72);
            }

            // 2017.08.19 
            this.trbTransparency.ToolTip = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("text_transparency") + ":100");

            // 2017.08.21 호전환 관련 : 동시 통화하는 중 "전화 전환" 시도 시 "전환대상" 좌측에 "전환가능대상" 표시
            this.lbTransferingto.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_transfer_to");
            // 2017.08.19 All Font Change
            SetAllFontChange();

        }

        #endregion

        #endregion

        #region MYCHAT
        /// <summary>
        /// Stays null until a set of file names is assigned for an HTTP send.
        /// </summary>
        private string[] sendToHttpFileNames = null;
        /// <summary>
        /// Null until a chat record list is loaded.
        /// </summary>
        private List<MyChatXtraGrid.MyChatRecordList> chatRecordList = null;
        /// <summary>
        /// Starts empty rather than null, so items can be added without a null check.
        /// </summary>
        private List<ReceiveChatSavedMessage> receivedChatSavedMessages = new List<ReceiveChatSavedMessage>();
        /// <summary>
        /// Popup bar items for copying and select-all in the chat list, created with the form but
        /// not configured here.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem PopUpBtnItem_chatList_copy = new DevExpress.XtraBars.BarButtonItem();
        private DevExpress.XtraBars.BarButtonItem PopUpBtnItem_chatList_allSelect = new DevExpress.XtraBars.BarButtonItem();

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool isGotoLastRow = false;

        /// <summary>
        /// Null until a thumbnail download thread is created.
        /// </summary>
        private Thread thumbNailDownloadThread = null;

        /// <summary>
        /// Public fonts for drawing chat text, links, counts, download percentages and separator
        /// bars; all null at construction.
        /// </summary>
        public Font chatTextFont = null;
        public Font chatTextHyperLinkFont = null;
        public Font chatCountFont = null;
        public Font chatDownloadPercentFont = null;
        public Font barLineDateFont = null;
        public Font barLineMemberFont = null;

        /// <summary>
        /// Public SolidBrush fields for chat drawing, all null at construction; SolidBrush is
        /// IDisposable, so whoever creates one owns its disposal.
        /// </summary>
        public SolidBrush chatBulkBgBrush = null;
        public SolidBrush chatTextBrush = null;
        public SolidBrush chatTextBgBrushMe = null;
        public SolidBrush chatTextBgBrushOther = null;
        public SolidBrush chatSelectedBgBrush = null;
        public SolidBrush chatTextHyperLinkBrush = null;
        public SolidBrush chatTextPercentBrush = null;
        public SolidBrush chatDividerByteAndHypeBrush = null;
        public SolidBrush chatCountBrush = null;
        public SolidBrush barLineDateBrush = null;
        public SolidBrush barLineDateBgBrush = null;
        public SolidBrush barLineMemberBrush = null;
        public SolidBrush barLineMemberBgBrush = null;

        /// <summary>
        /// Starts false at construction.
        /// </summary>
        private bool isFirsLoadingIStart = false;

        /// <summary>
        /// Selection bounds start at -1, below any valid row index, meaning no rows are selected.
        /// </summary>
        private int chatListSelectRowStart = -1;
        private int chatListSelectRowEnd = -1;
        /// <summary>
        /// Shift-click anchor, also -1 until a row is chosen.
        /// </summary>
        private int chatListSelectShiftStart = -1;
        #endregion  MYCHAT
        /// <summary>
        /// Public Member Variable
        /// </summary>
        #region Public Member Variable
        ILog LOG = LogManager.GetLogger(typeof(FrmIStart));

        // 2014.09.18 search local & transaction NCBLocaldb.db3
        System.Data.DataTable dtTransferSearch = new System.Data.DataTable();

        /// <summary>
        /// Private lock object; code that locks on it serializes access through this one instance.
        /// </summary>
        private object iStartEntrylocker = new object();

        /// <summary>
        /// Starts false and must be set once the form finishes loading.
        /// </summary>
        private bool _isFormLoaded = false;
        private bool _useChatRoomName = false;

        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool isViseoDeviceUsed = false;
        private bool _useAlternativeImage = false;
        // default : "0.1.1.0.0"
        private string _screenMode = "0.1.1.0.0";
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string m_Invoke_UDID = "";
        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        public string m_iStartType = "";
        /// <summary>
        /// Named "ISTARTUSERS"; the name identifies the table inside a DataSet or when it is
        /// serialized.
        /// </summary>
        public System.Data.DataTable dt_iStartUsers = new System.Data.DataTable("ISTARTUSERS");
        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        public string m_strBLATitle = "";
        // 2013.01.09 iPECSCTARMS-3290
        public System.Data.DataRow[] m_confDataRows = null;

        /// <summary>
        /// Starts as an empty list, so Add calls need no null check.
        /// </summary>
        public System.Collections.Generic.List<String> m_groupcallDataRows = new List<String>();

        /// <summary>
        /// A new DateTime() equals DateTime.MinValue until a session start time is stored.
        /// </summary>
        private DateTime sessionElapseTime = new DateTime();

        /// <summary>
        /// Transfer state flag paired with the target URI, which starts null.
        /// </summary>
        public bool isTransfering = false;
        public string transferUri = null;

        /// <summary>
        /// Consult state; unlike transferUri, consultUri starts as an empty string, so checks on
        /// the two differ.
        /// </summary>
        public bool isConsulting = false;
        public string consultUri = string.Empty;

        /// <summary>
        /// Current and transfer sessions, both null until a call session is assigned.
        /// </summary>
        CallService.SessionImpl sessionCurrent = null;
        CallService.SessionImpl sessionTransfer = null;

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool bReconnectCall = false;

        /// <summary>
        /// 2014.10.31 본사DB 변경
        /// </summary>
        private bool bIsJalbeTra = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";

        /// <summary>
        /// Maps screen rectangles to link strings for hit-testing; Rectangle is a struct with value
        /// equality, so identical bounds collide as one key.
        /// </summary>
        public Dictionary<Rectangle, string> links = new Dictionary<Rectangle, string>();
        /// <summary>
        /// Rectangle.Empty means no link is the last one tracked.
        /// </summary>
        public Rectangle lastLink = Rectangle.Empty;

        /// <summary>
        /// Null until a media callback is attached.
        /// </summary>
        public CallMediaCallback callMediaCallBack = null;

        /// <summary>
        /// memberList starts null, while screenMode starts empty; it is a separate field from
        /// _screenMode and its "0.1.1.0.0" default.
        /// </summary>
        private List<string> memberList = null;
        private string screenMode = string.Empty;

        /// <summary>
        /// Call identifier strings all start empty, not null.
        /// </summary>
        private string strDN = string.Empty;
        private string sipCID = string.Empty;
        private string strInnerCid = string.Empty;
        private string strResultUUID = string.Empty;
        private string strHuntGroupName = string.Empty;

        /// <summary>
        /// Presence notifications kept in this list; starts empty.
        /// </summary>
        private List<ReceivePresenceNotify.ucDevicePresences> presenceNotifyReserved = new List<ReceivePresenceNotify.ucDevicePresences>();

        /// <summary>
        /// Starts unmuted.
        /// </summary>
        private bool masterMicVolumeMute = false;

        /// <summary>
        /// Starts as Minimized with restore coordinates 0,0 until a real state and position are
        /// stored.
        /// </summary>
        private FormWindowState LastWindowState = FormWindowState.Minimized;
        private int restorePositionX = 0;
        private int restorePositionY = 0;

        /// <summary>
        /// -1 means no visible row index has been recorded.
        /// </summary>
        private int lastVisibleIndexAtDeactivate = -1;
        #endregion

        #region Private Function
        /// <summary>
        /// These four texts are resolved once per form from the culture current at construction;
        /// UpdateUI does not reassign them.
        /// </summary>
        private string TURN_ON_MY_VIDEO = MultiLanguageUtil.m_ResourceManager.GetString("text_call_on_my_video");                  //"내 비디오 켜기";
        private string TURN_OFF_MY_VIDEO = MultiLanguageUtil.m_ResourceManager.GetString("text_call_off_my_video");         //"내 비디오 끄기";
        private string SHOW_MY_VIDEO = MultiLanguageUtil.m_ResourceManager.GetString("text_call_show_my_video");           //"내 비디오\r\n보이기";
        private string HIDE_MY_VIDEO = MultiLanguageUtil.m_ResourceManager.GetString("text_call_hide_my_video");           //"내 비디오\r\n숨기기";

        /// <summary>
        /// 그룹콜 방장여부
        /// </summary>
        bool isGroupCallOwner = false;
        /// <summary>
        /// 2014.04.28 음성 컨퍼런스 콜에서 do video conference 에러 막기 위해 추가
        /// </summary>
        bool isBLACallAndVoiceConferenceCall = false;

        /// <summary>
        /// Like every message field below, resolved once when the form is built.
        /// </summary>
        public string m_msg_im_title_02 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_size_error");
        /// <summary>
        /// Generic error title string.
        /// </summary>
        public string m_msg_im_title_error = MultiLanguageUtil.m_ResourceManager.GetString("text_error");

        /// <summary>
        /// Chat and sharing message texts follow, each from its own resource key.
        /// </summary>
        public string m_msg_im_memo_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_delete_user_participating");
        public string m_msg_im_memo_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_whiteboard_function_available_only_1_1");
        public string m_msg_im_memo_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_start_chatting_first");
        public string m_msg_im_memo_0004 = MultiLanguageUtil.m_ResourceManager.GetString("msg_desktop_sharing_function_available_only_one_to_one");
        public string m_msg_im_memo_0005 = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_mobile_upload_max_filesize_error");
        public string m_msg_im_memo_0006 = MultiLanguageUtil.m_ResourceManager.GetString("msg_service_temporary_failure");
        public string m_msg_im_memo_0007 = MultiLanguageUtil.m_ResourceManager.GetString("msg_sharing_function_use");
        /// <summary>
        /// The 10 fills the resource's format placeholder. If the resource lacks one, the 10 is
        /// dropped. If the key is missing, string.Format receives null and throws
        /// ArgumentNullException during construction.
        /// </summary>
        public string m_msg_im_memo_0009 = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_exceed_num_sent_same_time_file"), 10);
        /// <summary>
        /// Texts for the same-file prompt and for upload and download progress follow.
        /// </summary>
        public string m_msg_im_memo_0010 = MultiLanguageUtil.m_ResourceManager.GetString("msg_same_file_exists_u_want_save");

        /// <summary>
        /// Cancel, progress, completion and failure texts for file transfer.
        /// </summary>
        public string m_msg_im_memo_0011 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_download_cancel");
        public string m_msg_im_memo_0012 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_size_upload_cancel");
        public string m_msg_im_memo_0013 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_size_uploading");
        public string m_msg_im_memo_0014 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_upload_completion");
        public string m_msg_im_memo_0015 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_download_failure");
        public string m_msg_im_memo_0016 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_saving_failure");
        public string m_msg_im_memo_0017 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_download_completion");

        /// <summary>
        /// Send-error and download-size texts.
        /// </summary>
        public string m_msg_im_memo_0018 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_send_error");
        public string m_msg_im_memo_0019 = MultiLanguageUtil.m_ResourceManager.GetString("text_file_size_download");

        /// <summary>
        /// Room-duplication and self-chat messages.
        /// </summary>
        public string m_msg_im_memo_0020 = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_room_with_same_member_exists");
        public string m_msg_im_memo_0021 = MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_chat_oneself");
        /// <summary>
        /// Shown when quitting during sharing.
        /// </summary>
        public string m_msg_im_memo_0024 = MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_quit_during_sharing_use");

        /// <summary>
        /// Video and chat availability messages.
        /// </summary>
        public string m_msg_im_memo_0060 = MultiLanguageUtil.m_ResourceManager.GetString("msg_conf_do_not_use_video");
        public string m_msg_im_memo_0070 = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_user_in_chat");
        public string m_msg_im_memo_0071 = MultiLanguageUtil.m_ResourceManager.GetString("msg_click_chatting");
        public string m_msg_im_memo_0072 = MultiLanguageUtil.m_ResourceManager.GetString("msg_temporary_failure_chat_server");
        /// <summary>
        /// Message for the chat text length limit.
        /// </summary>
        public string m_msg_im_memo_0073 = MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_max_available_text");

        /// <summary>
        /// File-sending close warning.
        /// </summary>
        public string m_msg_im_memo_0080 = MultiLanguageUtil.m_ResourceManager.GetString("msg_file_seding_close_after_cancel");

        /// <summary>
        /// Duplicate-download warning.
        /// </summary>
        public string m_msg_im_memo_0081 = MultiLanguageUtil.m_ResourceManager.GetString("msg_selected_file_already_downloading");

        // 파일 전송
        public string m_msg_im_memo_0082 = MultiLanguageUtil.m_ResourceManager.GetString("msg_change_file_upload_failed");

        /// <summary>
        /// Directory member-count limit message.
        /// </summary>
        public string m_msg_im_memo_0200 = MultiLanguageUtil.m_ResourceManager.GetString("msg_dir_max_member_count_to_add");

        /// <summary>
        /// Offline-user chat message.
        /// </summary>
        public string m_msg_im_memo_0201 = MultiLanguageUtil.m_ResourceManager.GetString("msg_unable_chat_with_offline_user");


        /// <summary>
        /// Call-handling error and warning texts, each from its own resource key.
        /// </summary>
        public string m_msg_call_memo_0300 = MultiLanguageUtil.m_ResourceManager.GetString("msg_possible_video_confer_room");
        public string m_msg_call_memo_0301 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_not_found_them_to_call");
        /// <summary>
        /// Texts for hang-up and connection failures.
        /// </summary>
        public string m_msg_call_memo_0302 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_hang_up_phone");
        public string m_msg_call_memo_0303 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_call_connection_party");
        public string m_msg_call_memo_0304 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_make_a_call_to_me");
        /// <summary>
        /// Texts for transfer attempts during hold.
        /// </summary>
        public string m_msg_call_memo_0305 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_trans_during_hold");
        public string m_msg_call_memo_0306 = MultiLanguageUtil.m_ResourceManager.GetString("msg_transfer_call_do_not_during_hold");
        /// <summary>
        /// Transfer-failure texts.
        /// </summary>
        public string m_msg_call_memo_0307 = MultiLanguageUtil.m_ResourceManager.GetString("msg_fail_transfer");
        public string m_msg_call_memo_0308 = MultiLanguageUtil.m_ResourceManager.GetString("msg_possible_transfer_call_only_calling");
        /// <summary>
        /// Hang-up and delivery restriction texts.
        /// </summary>
        public string m_msg_call_memo_0309 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_hangup_during_hold");
        public string m_msg_call_memo_0310 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_deliver_to_calling_them");
        /// <summary>
        /// Close-while-connected text.
        /// </summary>
        public string m_msg_call_memo_0311 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_hang_up_phone_and_want_close");
        /// <summary>
        /// Invite restriction texts.
        /// </summary>
        public string m_msg_call_memo_0312 = MultiLanguageUtil.m_ResourceManager.GetString("msg_call_do_not_invite");
        public string m_msg_call_memo_0313 = MultiLanguageUtil.m_ResourceManager.GetString("msg_can_not_invite_during_video_call");

        /// <summary>
        /// Texts for number input and forwarding prompts.
        /// </summary>
        public string m_msg_main_call_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_setting_input_number");
        public string m_msg_main_call_0002 = MultiLanguageUtil.m_ResourceManager.GetString("msg_empty_phone_number");
        public string m_msg_main_call_0003 = MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_set_forward_number");
       
        /// <summary>
        /// Prompt used when the microphone volume is zero.
        /// </summary>
        public string m_msg_im_sound_0001 = MultiLanguageUtil.m_ResourceManager.GetString("msg_volume_zero_want_call_volume_50");   //"마이크 볼륨확인 창(볼륨이 0 일때 변경주세요 창)";

        // 2014.11.26 화면 공유 Start
        public libRemoteServer.RemoteServer server = null;

        /// <summary>
        /// Screen-share mode, host, port and user fields all start empty.
        /// </summary>
        public string m_IStartShareMode = "";
        public string m_IStartShareHostIP = "";
        public string m_IStartShareHostPort = "";
        public string m_IStartShareHostUserID = "";
        public string m_IStartShareTargetUserID = "";
        public string m_IStartShareTargetUserOrg = "";
        public string m_IStartShareTargetUserName = "";
        /// <summary>
        /// Null until a remote client form is created.
        /// </summary>
        public FrmIStartRemoteClient frmremoteclient = null;

        /// <summary>
        /// Starts empty.
        /// </summary>
        private string sharingKind = string.Empty;
        #endregion

        /// <summary>
        /// Reports keyed by an int; starts empty.
        /// </summary>
        private Dictionary<int, VQMReport> vqmReportDic = new Dictionary<int, VQMReport>();

        /// <summary>
        /// Media state starts UA_MEDIA_UNDEFINED and type SDP_CALL_MEDIATYPE_NOTSET until media
        /// events update them.
        /// </summary>
        public global::NexusSipLib.UaCallMediaState currentMediaState = global::NexusSipLib.UaCallMediaState.UA_MEDIA_UNDEFINED;
        public global::NexusSipLib.UaCallMediaType currentMediaType = global::NexusSipLib.UaCallMediaType.SDP_CALL_MEDIATYPE_NOTSET;

        /// <summary>
        /// Port and crypto strings start empty.
        /// </summary>
        public string voiceLocalPort = string.Empty;
        public string voiceRemotePort = string.Empty;

        public string localCrypto = string.Empty;
        public string remoteCrypto = string.Empty;

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool isNowDialing = false;

        /// <summary>
        /// Null until a grid hit is captured.
        /// </summary>
        private GridHitInfo downHitInfo = null;
        private string myAppName = "bravoLia UCE";
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int callId = 0;

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool deviceConnect = false;

        /// <summary>
        /// Starts at ENUM_CHANGE_MEDIA_TYPE.NULL.
        /// </summary>
        private ENUM_CHANGE_MEDIA_TYPE changeMedia = ENUM_CHANGE_MEDIA_TYPE.NULL;
        /// <summary>
        /// Starts empty.
        /// </summary>
        private List<CMUC.NexusLib.InviteEventArgs> inviteEventList = new List<CMUC.NexusLib.InviteEventArgs>();
        #region 음성, 화상 통신 관련변수

        /// <summary>
        /// Holds the literal "video".
        /// </summary>
        public string url = "video";

        /// <summary>
        /// Raw FFmpeg pointers need an unsafe context. All start null, so nothing native is
        /// allocated when the form is built.
        /// </summary>
        unsafe AVDictionaryEntry* tag = null;
        unsafe AVStream* pStream = null;
        unsafe SwsContext* pConvertContext = null;
        unsafe AVFrame* pConvertedFrame = null;

        /// <summary>
        /// Decoder-side FFmpeg pointers, also null at construction.
        /// </summary>
        unsafe AVCodec* pCodec = null;
        unsafe AVFrame* pDecodedFrame = null;
        unsafe AVPacket* pPacket = null;
        unsafe AVCodecContext* pCodecContext = null;
        /// <summary>
        /// Native buffer pointer, IntPtr.Zero at construction.
        /// </summary>
        IntPtr convertedFrameBufferPtr = IntPtr.Zero;

        /// <summary>
        /// Starts true.
        /// </summary>
        public bool receiveRtpThreadBoolen = true;

        /// <summary>
        /// Starts at 0.
        /// </summary>
        int sdpFileExtraNum = 0;

        /// <summary>
        /// 12 bytes is the fixed RTP header from RFC 3550, counting no CSRC entries or header
        /// extension.
        /// </summary>
        public int rtpHeaderSize = 12;

        /// <summary>
        /// Count of bytes currently held in appendBuffer; starts at 0.
        /// </summary>
        public int appendBufferSize = 0;

        /// <summary>
        /// 1024 × 100 = 102,400 bytes allocated per form instance.
        /// </summary>
        public byte[] appendBuffer = new byte[1024 * 100];



        /// <summary>
        /// Unsigned counter, starts at 0.
        /// </summary>
        uint time = 0;

        /// <summary>
        /// Another FFmpeg packet pointer, null at construction.
        /// </summary>
        unsafe AVPacket* pReadPacket = null;

        // 2017.07.21 debugging
        int frame_count = 0;

        /// <summary>
        /// 1024 × 10 = 10,240 bytes for outgoing data.
        /// </summary>
        public byte[] appendSendBuffer = new byte[1024 * 10];
        #endregion 영상 통신 관련 변수

        #region private변수
        /// <summary>
        /// Starts null.
        /// </summary>
        private IContainer components = null;
        #endregion
    }
}
