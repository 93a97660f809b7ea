using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CMUC.Common;
using CMUC.Controls;
using CMUC.Controls.OrganizerInitViewer;
using CMUC.Form.Common;
using CMUC.Form.Conference;
using CMUC.Form.Login;
using CMUC.Form.Notice;
using CMUC.Form.Sms;
using CMUC.Form.Task;
using CMUC.Services;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using LibNCB_Skin;
using BrabeVan;
using NexusSipLib;
using dorroTra;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        /// <summary>
        /// Folder suffixes are appended to a base path, so each starts with a backslash; a base
        /// path that already ends in a separator would produce a doubled one.
        /// </summary>
        public const string SOLVIZO = "\\SolviZo Enterprise";
        /// <summary>
        /// Starts with one backslash like the other suffixes, so appending it to a base folder such
        /// as D:\App gives D:\App\UCE; the doubled backslash in the literal is the C# escape for a
        /// single character.
        /// </summary>
        public const string UCE = "\\UCE";
        /// <summary>
        /// The same folder text also opens MASTERTEMP and MASTER_LOGO, which spell it out again
        /// instead of building on this constant, so renaming the folder here alone leaves those two
        /// paths pointing at the old name.
        /// </summary>
        public const string MSATER = "\\MasterLoad";
        /// <summary>
        /// Sits under MSATER, so the MasterLoad folder must exist before the temp folder can be
        /// created inside it.
        /// </summary>
        public const string MASTERTEMP = "\\MasterLoad\\Temp";
        /// <summary>
        /// A full relative path from the same base as MSATER, not a suffix for it: appended to
        /// D:\App it gives D:\App\MasterLoad\logo, whereas appending it to the result of MSATER
        /// would repeat MasterLoad twice.
        /// </summary>
        public const string MASTER_LOGO = "\\MasterLoad\\logo";
        /// <summary>
        /// Sits under the image folder rather than under MasterLoad, so link images share the
        /// \image parent with the organizer, public and private photo folders that follow.
        /// </summary>
        public const string MASTER_URL_LINK = "\\image\\urllink";
        /// <summary>
        /// The three photo folders below share the \image parent and differ only in their last
        /// segment, which uses the same words (organizer, public, private) as the ucImage steps
        /// named in the loading labels.
        /// </summary>
        public const string IMAGE_ORGANIZER = "\\image\\organizer";
        /// <summary>
        /// Sibling of IMAGE_PRIVATE; with a base of D:\App the two resolve to D:\App\image\public
        /// and D:\App\image\private.
        /// </summary>
        public const string IMAGE_PUBLIC = "\\image\\public";
        public const string IMAGE_PRIVATE = "\\image\\private";


        /// <summary>
        /// Master file의 파일명 앞에 들어가는 구분자
        /// </summary>
        public const string UC_ORGANIZER = "uc_organizer.";
        /// <summary>
        /// "uc_user." is also the start of "uc_user_option.", "uc_user_relation." and
        /// "uc_user_addrbook."; a prefix match on it alone cannot tell those files apart, so test
        /// the longer prefixes first.
        /// </summary>
        public const string UC_USER = "uc_user.";
        /// <summary>
        /// Differs from UC_USER at its eighth character, an underscore where UC_USER has a dot, so
        /// a StartsWith test on UC_USER does not match names that begin with this prefix; each
        /// prefix here is its MASTER_FILE_ name with the xml extension dropped and the dot kept.
        /// </summary>
        public const string UC_USER_OPTION = "uc_user_option.";
        /// <summary>
        /// The trailing dot keeps a prefix test from matching a longer name that merely starts with
        /// uc_extension, such as one continued by an underscore; uc_extension. followed by xml
        /// gives MASTER_FILE_EXTENSION.
        /// </summary>
        public const string UC_EXTENSION = "uc_extension.";
        /// <summary>
        /// Prefix of MASTER_FILE_USER_RELATION, the file the Korean note below labels as favorites;
        /// like UC_USER_OPTION, it differs from UC_USER at the character after uc_user.
        /// </summary>
        public const string UC_USER_RELATION = "uc_user_relation.";
        /// <summary>
        /// Its file constant is named MASTER_FILE_PUBLIC_ADDRESS, not ADDRBOOK, so a search for
        /// this prefix's wording does not find the matching file name; the strings still line up,
        /// since uc_public_addrbook. followed by xml is that file name.
        /// </summary>
        public const string UC_PUBLIC_ADDRBOOK = "uc_public_addrbook.";
        /// <summary>
        /// Pairs with MASTER_FILE_USER_ADDRESS; it starts with uc_user but continues with an
        /// underscore, so of the user prefixes declared here only this one matches
        /// uc_user_addrbook.xml.
        /// </summary>
        public const string UC_USER_ADDRBOOK = "uc_user_addrbook.";

        /// <summary>
        /// Master file 명-조직도
        /// </summary>
        public const string MASTER_FILE_ORGANIZER = "uc_organizer.xml";

        /// <summary>
        /// Master file 명-사용자
        /// </summary>
        public const string MASTER_FILE_USER = "uc_user.xml";

        /// <summary>
        /// Master file 명-사용자 옵션
        /// </summary>
        public const string MASTER_FILE_USER_OPTION = "uc_user_option.xml";

        /// <summary>
        /// Master file 명-내선번호
        /// </summary>
        public const string MASTER_FILE_EXTENSION = "uc_extension.xml";

        /// <summary>
        /// Master file 명-즐겨찾기
        /// </summary>
        public const string MASTER_FILE_USER_RELATION = "uc_user_relation.xml";

        /// <summary>
        /// 공용 주소록
        /// </summary>
        public const string MASTER_FILE_PUBLIC_ADDRESS = "uc_public_addrbook.xml";

        /// <summary>
        /// 개인 주소록
        /// </summary>
        public const string MASTER_FILE_USER_ADDRESS = "uc_user_addrbook.xml";



        /// <summary>
        /// blue thread 일시정지 시간 in ms
        /// </summary>
        private const int BLUE_THREAD_SLEEP = 1000;

        /// <summary>
        /// Selection checked column
        /// </summary>
        private const string SELECTION_CHECKED_COLUMN_NAME = "SelectionChecked";

        /// <summary>
        /// 기타 그룹
        /// </summary>
        public const string DEFAULT_FAVORITE_GROUP_NAME = "기타";

        /// <summary>
        /// Separator between the parts of a group title string; char 1 is a control character, so
        /// it cannot occur in text a user types and splitting on it cannot break a readable title.
        /// </summary>
        private const char GROUP_TITLE_DELIMITER = (char)1;


        #region - Loading form consts -
        /// <summary>
        /// Labels shown for each step on the loading form; the bracketed part names the data set
        /// being loaded in that step.
        /// </summary>
        public const string checkEditUserRelationInfosText
                            = @"즐겨찾기 loaging [ucUserRelationInfos]";
        /// <summary>
        /// Public const strings are copied into the code that reads them when that code is
        /// compiled, so editing a label's text reaches another assembly only after that assembly is
        /// rebuilt.
        /// </summary>
        public const string checkEditOrganizersText
                            = @"조직도 loading [ucOrganizers]";
        /// <summary>
        /// The public and private address book steps differ only in the parenthesized qualifier,
        /// the same public and private split that IMAGE_PUBLIC and IMAGE_PRIVATE use for photo
        /// folders.
        /// </summary>
        public const string checkEditAddressBookPublicText
                            = @"공용 주소록 loading [ucAddressBook(public)]";
        public const string checkEditAddressBookPrivateText
                            = @"개인 주소록 loading [ucAddressBook(private)]";
        /// <summary>
        /// Of the four ucImage labels, this is the only one whose qualifier, presence, has no
        /// folder among the IMAGE_ constants declared here; the other three match IMAGE_ORGANIZER,
        /// IMAGE_PUBLIC and IMAGE_PRIVATE by their last segment.
        /// </summary>
        public const string checkEditImagePresenceText 
                            = @"즐겨찾기 사진 loading [ucImage(presence)]";
        /// <summary>
        /// Indented less than its neighbours, which changes nothing, because a verbatim string
        /// holds only the text between its quotes and the line break before it is outside the
        /// literal.
        /// </summary>
        public const string checkEditImagePublicText
                = @"공용 주소록 사진 loading [ucImage(public)]";
        public const string checkEditImagePrivateText
                = @"개인 주소록 사진 loading [ucImage(private)]";
        public const string checkEditChatGroupInfoText
                            = @"채팅목록 loading [ucChatGroupInfo]";
        public const string checkEditTaskText
                            = @"메모 loading [ucTask]";
        public const string checkEditConfGetRoomTotalText
                            = @"회의방 loading [ucConfGetRoomTotal]";
        /// <summary>
        /// This step and the next one are separate labels: the Korean text here reads user
        /// information, while the next adds the word for status, matching the separate ucUsers and
        /// ucUserInfo set names.
        /// </summary>
        public const string checkEditUsersText
                            = @"사용자 정보 loading [ucUsers]";
        public const string checkEditUserInfoText 
                            = @"사용자 상태 정보 loading [ucUserInfo]";
        /// <summary>
        /// Matches IMAGE_ORGANIZER by its qualifier; declaration order in this region does not by
        /// itself fix the order in which the loading steps run.
        /// </summary>
        public const string checkEditImageOrganizerText
                            = @"사용자 사진 loading [ucImage(organizer)]";
        #endregion - LOading Form consts -

        #region - Console consts / functions / variables -
        /// <summary>
        /// Win32 identifier for the standard output device as passed to GetStdHandle and
        /// SetStdHandle; the value is fixed by the Windows API.
        /// </summary>
        const int STD_OUTPUT_HANDLE = -11;
        /// <summary>
        /// Code page handed to the console output encoding; changing it changes how non-ASCII log
        /// text appears in the allocated console.
        /// </summary>
        const int MY_CODE_PAGE = 437;

        /// <summary>
        /// StdCall is the Win32 convention for kernel32 exports; SetLastError lets
        /// Marshal.GetLastWin32Error read the failure code after a call returns an invalid handle.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern IntPtr GetStdHandle(int nStdHandle);
        /// <summary>
        /// Returns nonzero on success; the device argument takes the same standard-handle
        /// identifiers as GetStdHandle.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "SetStdHandle", SetLastError = true)]
        public static extern Int32 SetStdHandle(Int32 device, IntPtr handle);
        /// <summary>
        /// Attaches a new console to this GUI process; returns zero if the process already owns a
        /// console, so a second call fails rather than opening another window.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern int AllocConsole();


        #endregion - Console Consts / functions / variables -

        #region - Loading form variables -
        /// <summary>
        /// Size of the main window while the loading form is showing, in pixels.
        /// </summary>
        public const int m_iMainLoadingWidth = 525;
        /// <summary>
        /// Paired with m_iMainLoadingWidth, this gives a 525 by 316 window while loading; as public
        /// constants, both can be read from other classes without a FrmMain instance.
        /// </summary>
        public const int m_iMainLoadingHeight = 316;

        /// <summary>
        /// Size the main window takes after loading ends; taller than it is wide, unlike the
        /// loading size above it.
        /// </summary>
        const int m_iMainLoadingEndWidth = 424;
        /// <summary>
        /// After loading, the window goes from 525 by 316 to 424 by 698, which is 101 pixels
        /// narrower and 382 pixels taller; these two are private, unlike the loading size.
        /// </summary>
        const int m_iMainLoadingEndHeight = 698;

        /// <summary>
        /// Row height in pixels for presence tree nodes, large enough for a photo beside the name.
        /// </summary>
        const int m_iPresenceNodeHeight = 65;
        /// <summary>
        /// Height in pixels of the search layout above the presence list.
        /// </summary>
        const int m_iPresenceSearchLayoutHeight = 75;
        #endregion - LOading Form consts -

        #region - SCREEN SAVER CancelSCreenSaver() -
        /// <summary>
        /// WParam of WM_SYSCOMMAND that requests the screen saver; the low four bits of that wParam
        /// are used by the system, so a comparison must mask them off to match reliably.
        /// </summary>
        private const int SC_SCREENSAVE = 0xF140;
        /// <summary>
        /// Message id for system menu commands, checked in the window procedure together with
        /// SC_SCREENSAVE.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Message id for power events; its wParam carries one of the PBT_ values below.
        /// </summary>
        private const int WM_POWERBROADCAST = 0x0218;
        #endregion - SCREEN SAVER END -

        #region - WM_POWERBROADCAST WPARAM VALUE -
        /// <summary>
        /// Sent before a suspend in older Windows versions; a handler may veto the suspend there,
        /// while newer versions only send PBT_APMSUSPEND.
        /// </summary>
        const int PBT_APMQUERYSUSPEND = 0;
        /// <summary>
        /// Resume notification after a suspend; connections held before suspending may need to be
        /// re-established at this point.
        /// </summary>
        const int PBT_APMRESUMESUSPEND = 7;
        /// <summary>
        /// Sent just before the system suspends; there is little time left, so the work done here
        /// should stay short.
        /// </summary>
        const int PBT_APMSUSPEND = 4;
        #endregion - WM_POWERBROADCAST WPARAM VALUE -

        /// <summary>
        /// CTI 서버 종료 대기 최대 시간 in ms
        /// </summary>
        private const int CTI_CLOSESERVER_TIMEOUT = 5000;

        #region - SoftphoneService 관련 변수 및 상수 -

        /// <summary>
        /// 착신설정 텍스트
        /// </summary>
        const string SET_FD_TEXT = "착신설정";

        /// <summary>
        /// 착신해제 텍스트
        /// </summary>
        const string RELEASE_FD_TEXT = "착신해제";

        #endregion - SoftphoneService 관련 변수 및 상수 -

        /// <summary>
        /// Loads images off the UI thread; imageLoadPosition records how far that loading has
        /// advanced, so the two must be reset together.
        /// </summary>
        BackgroundWorker imageLoaderThreadAsync;
        /// <summary>
        /// Starts at zero as an int field default, so a worker started before any reset begins at
        /// the first position.
        /// </summary>
        int imageLoadPosition;
        /// <summary>
        /// A separate worker from the image loader, so file and image loading can overlap; a
        /// BackgroundWorker runs DoWork on a thread-pool thread where controls must not be touched,
        /// and raises ProgressChanged and RunWorkerCompleted back on the UI thread when it was
        /// started from there.
        /// </summary>
        BackgroundWorker fileLoaderThreadAsync;

        /// <summary>
        /// The static field below holds handlers of this shape for all FrmMain instances at once;
        /// += adds a handler instead of replacing one, and invoking the field while it is null
        /// throws NullReferenceException, so it must be tested or called with ?.Invoke.
        /// </summary>
        public delegate void ChattingMemberInDelegate(dorroTra.ReceiveChatMemberIn chatMemberIn);

        /// <summary>
        /// 그룹방 멤버 삭제하겠다
        /// </summary>
        public static ChattingMemberInDelegate chattingMemberInDelegate;

        /// <summary>
        /// 조직도 현재 포인터
        /// </summary>
        TreeListNode hotTrackNodeOfOrganizerTree;

        /// <summary>
        /// 즐겨찾기 check box
        /// </summary>
        private bool isChecked;


        #region - Form 참조 변수 -
        /// <summary>
        /// Dialog references start null and keep whichever form was last assigned; a modeless form
        /// that has been closed is disposed by WinForms but stays referenced here, so reuse has to
        /// check both null and IsDisposed.
        /// </summary>
        FrmDeleteGroup frmDeleteGroup;
        FrmInviteGroupModify frmInviteGroupModify;
        FrmMoveGroup frmMoveGroup;
        #endregion - Form변수 -

        /// <summary>
        /// WinForms timer, so its Tick runs on the UI thread and may touch controls directly.
        /// </summary>
        System.Windows.Forms.Timer subscribePeriodTimer;

        /// <summary>
        /// Rows picked in a member grid; DataRow instances belong to m_dsMaster tables and become
        /// detached if the master data is reloaded.
        /// </summary>
        System.Collections.Generic.List<System.Data.DataRow> selectedMemberList;

        #region - Services properties -
        /// <summary>
        /// Held through an interface, so any implementation can be assigned; unlike ctiService and
        /// the call and subscription controllers below, it is private, so other classes cannot
        /// reach it.
        /// </summary>
        private IUCSoundService soundService;
        /// <summary>
        /// Public so other forms can reach the CTI and SIP controllers through the main form; the
        /// form is the owner that disposes them.
        /// </summary>
        public CtiService ctiService;
        /// <summary>
        /// The registration controller is private while callControler and subControler are public,
        /// so other classes can use those two through this form but not this one.
        /// </summary>
        private NexusSipRegControler regControler;
        public NexusSipCallControler callControler;
        public NexusSipSubControler subControler;
        /// <summary>
        /// The menu, notice, quick-menu and file-transfer services are private and interface-typed;
        /// each is null until assigned, and a call through one before that throws
        /// NullReferenceException.
        /// </summary>
        private IMenuService menuService;
        private INoticeService noticeService;
        private IQuickMenuService quickMenuService;
        private IChatFileTransferService chatFileTransferService;
        #endregion - Service properties -

        #region - Services -
        /// <summary>
        /// Kept in its own region but declared like the services above: private, interface-typed
        /// and null until assigned.
        /// </summary>
        private IOptionService optionService;
        #endregion Services

        #region - Forms -
        /// <summary>
        /// Public form fields can be replaced or cleared by any other class, so code here cannot
        /// assume a reference still names the window this class opened.
        /// </summary>
        public FrmLogin m_frmLogin;
        public FrmStorage frmStorage;
        public FrmOption frmOption;
        public FrmHelp frmHelp;
        /// <summary>
        /// No using directive names Schedule, so the compiler resolves it by name lookup outward
        /// from this class and CMUC.Form.Main.
        /// </summary>
        public Schedule.FrmScheduleManager frmSchedule;
        #endregion - Forms -

        /// <summary>
        /// organizer tree view initializer delegate
        /// </summary>
        private IOrganizerTreeInitViewer organizerTreeInitViewer;

        /// <summary>
        /// Ping timer
        /// </summary>
        private System.Threading.Timer sipPingTimer;

        /// <summary>
        /// bluetooth 상태
        /// </summary>
        private bool isBluetoothActive;

        /// <summary>
        /// Master dataset
        /// </summary>
        public DataSet m_dsMaster;

        /// <summary>
        /// Selected user
        /// </summary>
        string m_selectedUser = "";
        /// <summary>
        /// Selected phone number
        /// </summary>
        string m_selecteddn = "";
        /// <summary>
        /// Selected organizer
        /// </summary>
        string m_OrganizerId = "";

        //사용자 프레즌스 감지
        public UserActivityMonitor userActivityMonitor;

        //이메일 포탈 주소
        private string emdCloudPortalAddress;

        /// <summary>
        /// Dialpad form reference kept so the same instance is reused instead of opening a second
        /// one.
        /// </summary>
        FrmIDialpad frmiDial;
        /// <summary>
        /// Public, so other windows can reach the quick menu through the main form; it has no
        /// initializer and starts null.
        /// </summary>
        public FrmQuickMenu frmQuickMenu;

        /// <summary>
        /// Set once server information has been received; null before that, so readers must check
        /// it.
        /// </summary>
        private ReceiveServerInfo serverInfo = null;

        /// <summary>
        /// FrmiSMS here and FrmSms further down are distinct types held in separate fields, so each
        /// SMS window is tracked on its own.
        /// </summary>
        public FrmiSMS frmISMS;
        /// <summary>
        /// Three fields share the type FrmViewDetailAddr (this one, frmViewDetailAddr and
        /// frmViewDetail2), so up to three detail windows can be referenced at once; the explicit
        /// null equals the default a field gets anyway.
        /// </summary>
        public FrmViewDetailAddr frmViewDetail = null;
        public FrmViewDetailAddr frmViewDetailAddr = null;

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject
        /// is set, so handlers cannot update controls directly.
        /// </summary>
        System.Timers.Timer aTimer;
        /// <summary>
        /// Public notice and task form references; frmTask and frmIPostitDetail further down share
        /// the type FrmTask, so two task windows can be held separately.
        /// </summary>
        public FrmNotice frmNotice;
        public FrmTask frmTask;
        public FrmTaskRegister frmTaskRegister;
        /// <summary>
        /// Invite and group-invite windows are different types in different fields, so one can be
        /// set while the other is still null.
        /// </summary>
        public FrmInvite frmInvite;
        public FrmInviteGroup frmInviteGroup;
        /// <summary>
        /// Delegates for the SIP library callbacks are held in fields so the garbage collector does
        /// not reclaim them while native code can still call them.
        /// </summary>
        private NexusSipEventHandler sipEventHandler;
        private NexusReferEventHandler referEventHandler;
        private NexusSubNotifyEventHandler subNotifyEventHandler;
        private NexusCallMediaEventHandler callMediaEventHandler;
        private NexusReInviteCallEventHandler reInviteCallEventHandler;
        private NexusRtpReceivePacketEventHandler rtpReceivePacketEventHandler;
        private NexusCallStateEventHandler callStateEventHandler;
        public FrmViewDetailAddr frmViewDetail2;
        public FrmSms frmSms;

        #region - Winform Controls declaration Area -
        /// <summary>
        /// Control fields in this region have no initializers, so each stays null until assigned;
        /// any handler that reads one before the form's controls are set up throws
        /// NullReferenceException.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// A DevExpress PopupMenu shows its items only through the BarManager set on its Manager
        /// property, which is why popup menus here sit beside BarManager fields.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        /// <summary>
        /// A DevExpress BarManager docks its bars through four BarDockControls, one per side, and
        /// this region declares dock controls in groups of four next to several BarManager fields
        /// such as barManager1, barManager2, barManagerCallType and barManagerPresenceStatus.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private SkinButton sbt_member;
        private SkinButton sbt_group;
        private SkinButton sbt_list;
        private BarSubItem barSubItem1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEditTree1;
        private RepositoryItemPictureEdit repositoryItemPictureEditTree2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private RepositoryItemPictureEdit repositoryItemPictureEdit7;
        private RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private RepositoryItemPictureEdit repositoryItemPictureEdit9;
        private RepositoryItemPictureEdit repositoryItemPictureEdit10;
        private GridView gridView1;
        private ImageCollection imageCollectionHistory;
        private PictureEdit pePrivateVideoStatus;
        private ImageCollection ImageCollectionConference;
        private ImageCollection ImageCollectionTaskSharing;
        private PanelControl panelControl7;
        private PictureEdit pictureEdit1;
        private PanelControl panelControl6;
        private PanelControl panelControl8;
        private TextEdit TextEdit_CallHistory_Search;
        private PictureEdit pictureEdit3;
        private PanelControl panelControl11;
        private PanelControl panelControl12;
        private TextEdit txtEditOrganizerSearch;
        private PictureEdit pictureEdit5;
        private SkinButton sbtPrivateAdd;
        /// <summary>
        /// Its Tick is raised on the UI thread, as for every System.Windows.Forms.Timer field here;
        /// aTimer and sipPingTimer differ, because their callbacks arrive on thread-pool threads.
        /// </summary>
        private System.Windows.Forms.Timer mainBottomNoticeTextMovingTimer;
        private PanelControl panelControl4;
        /// <summary>
        /// A WinForms ContextMenuStrip, unlike the DevExpress PopupMenu fields, so it needs no
        /// BarManager and is attached to a control through that control's ContextMenuStrip
        /// property.
        /// </summary>
        private ContextMenuStrip contMenuTitlebar;
        private ToolStripMenuItem tsmiGenenal;
        private ToolStripMenuItem tsmiServerIpChage;
        private ToolStripMenuItem tsmiClose;
        private ToolStripMenuItem tsmiTools;
        private ToolStripMenuItem tsmiStorage;
        private ToolStripMenuItem tsmiOption;
        private ToolStripMenuItem tsmiHelp;
        private BandedGridColumn bandedGridColumn13;
        private GridControl gridControlTaskMy;
        private AdvBandedGridView advBGViPostitMy;
        private BandedGridColumn colName;
        private BandedGridColumn colDate;
        private BandedGridColumn colModify;
        private BandedGridColumn colDelete;
        private BandedGridColumn colIsComplete;
        private BandedGridColumn colTaskId;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxTaskSharing1;
        private XtraTabControl xTabTaskiPostit;
        private XtraTabPage xTabMyiPostit;
        private XtraTabPage xTabOtheriPostit;
        private GridControl gridControlTaskOther;
        private AdvBandedGridView advBGViPostitOther;
        private BandedGridColumn TaskName;
        private BandedGridColumn colUpdateDate;
        private BandedGridColumn viewDetail;
        private BandedGridColumn IsComplete;
        private BandedGridColumn colTaskId1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private ToolStripMenuItem tsmiLogOut;
        private XtraTabPage xTabPublic;
        private XtraTabPage xTabPrivate;
        private PanelControl panelControl15;
        private TextEdit TextEdit_Chat_Search;
        private PictureEdit pictureEdit7;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private CMUCPresence.CMUCPresence cmucPresence;
        /// <summary>
        /// Public image collections let other classes take icons from the same set; images in a
        /// collection are found by position, so inserting one shifts every later index.
        /// </summary>
        public ImageCollection imgIconMiniPresence;
        public ImageCollection imgIconCall;
        public ImageCollection imgIconVideo;
        private ImageCollection imageCollection1;
        public ImageCollection imgIconBigPresence;
        private XtraTabPage xTabAudio;
        private GridControl GridControlConference;
        private RepositoryItemPictureEdit repEnter;
        private RepositoryItemPictureEdit repView;
        private XtraTabPage xTabVideo;
        private PanelControl panelControl13;
        private PanelControl panelControl14;
        private TextEdit TextEdit_Conf_Search;
        private PictureEdit pictureEdit6;
        SkinButton sbt_refresh;
        private SkinButton sbt_makeroom;
        /// <summary>
        /// main_tab is private while organizer_tab and the tab pages further down are public, so
        /// other classes reach those directly but cannot name main_tab.
        /// </summary>
        private XtraTabControl main_tab;
        public XtraTabControl organizer_tab;
        private TreeListColumn ThumbNail;
        private RepositoryItemPictureEdit repThumbNail;
        public TreeListColumn treeListColumnCall;
        public RepositoryItemPictureEdit repositoryItemPictureEdit11;
        private TreeListColumn treeListColumnVideo;
        private RepositoryItemPictureEdit repositoryItemPictureEdit12;
        private RepositoryItemPictureEdit repThumbNailUri;
        private RepositoryItemPictureEdit repCalls;
        private RepositoryItemPictureEdit repVideos;
        private TreeList uctreeOrg;
        private TreeListColumn colTitle_or_IM_Image;
        private TreeListColumn colThumbNailURI_Image;
        private TreeListColumn colMemberName;
        private TreeListColumn colCall_Image;
        private TreeListColumn colVideo_Image;
        private TreeListColumn colTreeKey;
        private TreeListColumn colTelNo;
        private TreeListColumn colOrgId;
        private TreeListColumn colTreeNodeType;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit14;
        private RepositoryItemPictureEdit repositoryItemPictureEdit19;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit20;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private TreeListColumn colTodayMessage;
        private RepositoryItemTextEdit repositoryItemTextEdit4;
        private RepositoryItemTextEdit repositoryItemTextEdit9;
        private TreeListColumn colUser_Name_Hangle_Initial;
        private RepositoryItemTextEdit repositoryItemTextEdit15;
        private GridControl GridControlConfVideo;
        private RepositoryItemPictureEdit repEnterVideo;
        private RepositoryItemPictureEdit repDetailVideo;
        private BandedGridColumn colMaster_UserId;
        private BandedGridColumn colMaster_UserId1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit23;
        private RepositoryItemPictureEdit repositoryItemPictureEdit16;
        private RepositoryItemTextEdit repositoryItemTextEdit18;
        private RepositoryItemTextEdit repositoryItemTextEdit19;
        private RepositoryItemTextEdit repositoryItemTextEdit20;
        private RepositoryItemTextEdit repositoryItemTextEdit21;
        private RepositoryItemTextEdit repositoryItemTextEdit22;
        private RepositoryItemTextEdit repositoryItemTextEdit23;
        private RepositoryItemPictureEdit repositoryItemPictureEdit24;
        private TreeListColumn colIme;
        private TreeListColumn colCall;
        private TreeListColumn colVideo;
        /// <summary>
        /// An AdvBandedGridView lets columns inside one band stack on several rows; the
        /// BandedGridColumn and GridBand fields of this region are the columns and band headers
        /// that such views arrange.
        /// </summary>
        private AdvBandedGridView advBGVconfVideo;
        private BandedGridColumn gridColumn1;
        private BandedGridColumn gridColumn2;
        private BandedGridColumn gridColumn3;
        private BandedGridColumn Usage_ConfVedio;
        private BandedGridColumn Detail_ConfVedio;
        private AdvBandedGridView advBGVconfVoice;
        private BandedGridColumn GroupNumber;
        private BandedGridColumn NameConf;
        private BandedGridColumn memCount;
        private BandedGridColumn Usage_Image;
        private BandedGridColumn Detail_Image;
        /// <summary>
        /// A BarCheckItem toggles its Checked state on click; the All and On sort items are
        /// separate objects, so keeping only one checked needs a shared GroupIndex or code that
        /// clears the other.
        /// </summary>
        private BarCheckItem tSMI_PreSort_All;
        private BarCheckItem tSMI_PreSort_On;
        private BandedGridColumn confStatus;
        private BandedGridColumn Status_ConfVedio;
        private BandedGridColumn colCreateWay;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn Delete_Image;
        private BandedGridColumn Delete_ConfVedio;
        private PictureEdit pEPresence;
        private RepositoryItemPictureEdit repDelete;
        SkinButton sbt_memoWrite;
        PictureEdit pePrivateCallStatus;
        RepositoryItemPictureEdit iPostitModifyImg;
        RepositoryItemPictureEdit iPostitDeleteImg;
        RepositoryItemPictureEdit otherIPostitVeiwImg;
        RepositoryItemPictureEdit reDeleteVideo;
        public XtraTabControl tabConferenceRoom;
        BarDockControl barDockControl5;
        private BarDockControl barDockControl6;
        private BarDockControl barDockControl7;
        private BarDockControl barDockControl8;
        private BarManager barManager2;
        private BarSubItem barSubItem3;
        private BarDockControl barDockControl9;
        private BarDockControl barDockControl10;
        private BarDockControl barDockControl11;
        private BarDockControl barDockControl12;
        public ImageCollection imgIconCallType;
        private BarManager barManagerCallType;
        private BarSubItem barSubItem4;
        private PopupMenu popupPresenceStatus;
        private BarDockControl barDockControl13;
        private BarDockControl barDockControl14;
        private BarDockControl barDockControl15;
        private BarDockControl barDockControl16;
        private BarManager barManagerPresenceStatus;
        private BarSubItem barSubItem5;
        private AdvBandedGridView advBGVchatHistory;
        private RepositoryItemPictureEdit chatUnReadImg;
        private BandedGridColumn UserNameGroup;
        private BandedGridColumn chatHistoryEnter;
        private RepositoryItemPictureEdit chatEnterImg;
        private BandedGridColumn chatHistoryDelete;
        private RepositoryItemPictureEdit chatDeleteImg;
        private PanelControl panelConfVideoText;
        private System.Windows.Forms.Label labelConfVideoText;
        private PanelControl panelMyIPostitText;
        private System.Windows.Forms.Label labelMyIPostitText;
        private PanelControl panelOtherIPostitText;
        private System.Windows.Forms.Label labelOtherIPostitText;
        /// <summary>
        /// Public so the schedule forms can start or stop the alarm timer that drives appointment
        /// reminders.
        /// </summary>
        public System.Windows.Forms.Timer timerSchedulerAlarm;
        private BandedGridColumn GroupUUID;
        private BandedGridColumn ReservedDate_VoiceConf;
        private BandedGridColumn ReservedDate_VideoConf;
        private BarDockControl barDockControl17;
        private BarDockControl barDockControl18;
        private BarDockControl barDockControl19;
        private BarDockControl barDockControl20;
        private BarManager barManagerEmail;
        private BarSubItem barSubItem6;
        /// <summary>
        /// Public tab pages can be handed by any class to a tab control's SelectedTabPage to switch
        /// views; they are fields, not properties, so another class can also overwrite them.
        /// </summary>
        public XtraTabPage xTabConf;
        public XtraTabPage xTabDirectory;
        public XtraTabPage xTabHistory;
        public XtraTabPage xTabiPostit;
        public XtraTabPage xTabPresence;
        public XtraTabPage xTabChat;
        public XtraTabPage xTabOrg;
        /// <summary>
        /// One of three ToolTipController fields, with mainToolTipController and
        /// OrganizertoolTipController; a control uses only the controller set on it, so tooltips
        /// for different areas can be styled apart.
        /// </summary>
        private DevExpress.Utils.ToolTipController presenceToolTipController;
        private BandedGridColumn ChatLastDate;
        private BandedGridColumn UserNameCount;
        private GridBand videoConfRoomNo;
        private GridBand videoConfTitle;
        private GridBand videoConfStatus;
        private GridBand videoConfEnter;
        private GridBand videoConfDetail;
        private GridBand videoConfDelete;
        private BarDockControl barDockControl21;
        private BarDockControl barDockControl22;
        private BarDockControl barDockControl23;
        private BarDockControl barDockControl24;
        private PopupMenu popupMenuGroup;
        private BarManager barManagerGroup;
        private BarSubItem barSubItem7;
        private PopupMenu popupMenuCallHistory;
        private BarDockControl barDockControl25;
        private BarDockControl barDockControl26;
        private BarDockControl barDockControl27;
        private BarDockControl barDockControl28;
        private BarManager barManagerCallHistory;
        private BarSubItem barSubItem8;
        private BarDockControl barDockControl29;
        private BarDockControl barDockControl30;
        private BarDockControl barDockControl31;
        private BarDockControl barDockControl32;
        private PopupMenu popupMenuInvite;
        private BarManager barManagerInvite;
        private BarSubItem barSubItem9;
        public BarEditItem barEditItem1;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarListItem barListItem2;
        private BarSubItem barSubItem10;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private RepositoryItemTextEdit repositoryItemTextEdit35;
        private RepositoryItemTextEdit repositoryItemTextEdit36;
        private RepositoryItemTextEdit repositoryItemTextEdit37;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit3;
        private GridView gridView2;
        private RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit4;
        private GridView gridView3;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit38;
        private RepositoryItemTextEdit repositoryItemTextEdit39;
        private RepositoryItemTextEdit repositoryItemTextEdit40;
        private RepositoryItemTextEdit repositoryItemTextEdit41;
        private BarDockControl barDockControl33;
        private BarDockControl barDockControl34;
        private BarDockControl barDockControl35;
        private BarDockControl barDockControl36;
        private PopupMenu popupMenuIPostit;
        private BarManager barManagerIPostit;
        private BarSubItem barSubItem11;
        private GridControl gridControlChatHistory;
        private BandedGridColumn UnreadMessageImg;
        private BandedGridColumn UnreadMessage;
        public PictureEdit scheLoading;
        private RepositoryItemPictureEdit repositoryItemPictureEdit22;
        private RepositoryItemTextEdit repositoryItemTextEdit11;
        private RepositoryItemTextEdit repositoryItemTextEdit12;
        private RepositoryItemTextEdit repositoryItemTextEdit13;
        private RepositoryItemTextEdit repositoryItemTextEdit14;
        private RepositoryItemTextEdit repositoryItemTextEdit17;
        public ImageCollection imageIconOrgIm;
        SkinButton btnOrganizerPresenceRefresh;
        /// <summary>
        /// A NotifyIcon stays in the tray until it is hidden or disposed; if the process ends
        /// first, the icon can remain until the pointer passes over it.
        /// </summary>
        private NotifyIcon notifyIcon;
        private PanelControl panelControl_MyImg;
        private ContextMenuStrip contextMenuStripNotify;
        private ToolStripMenuItem toolStripMenuItemOpen;
        private ToolStripMenuItem toolStripMenuItemLogout;
        private ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.FlowLayoutPanel flowPlTopToolbar;
        private System.Windows.Forms.Panel plTopToolbarSchedule;
        private ToolStripMenuItem toolStripMenuItemCall;
        private ToolStripMenuItem toolStripMenuItemPresence;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// The call-status menu is declared twice, here and with a TrayIcon suffix further down,
        /// each with its own DND, release and forward items; they are separate objects, so enabling
        /// or checking an item in one leaves its twin unchanged.
        /// </summary>
        private ContextMenuStrip contMenuCallStatus;
        private ToolStripMenuItem contMenuCallStatusSetDND;
        private ToolStripMenuItem contMenuCallStatusReleaseDND;
        private ToolStripMenuItem contMenuCallStatusSetForward;
        /// <summary>
        /// ToolStripTextBoxAndButton is not a WinForms ToolStrip type but one from the imported
        /// namespaces; the tray menu has its own instance further down.
        /// </summary>
        private ToolStripTextBoxAndButton contMenuCallStatusSetForwardDetail;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl1;

        /// <summary>
        /// 화면 top 중앙 창제목 표시 label
        /// </summary>
        private LabelControl mainTitleLabelControl;

        private BandedGridColumn IsHidden;
        private GridBand gridBand11;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private RepositoryItemPictureEdit otherIPostitHiddenImg;
        SkinButton sbt_memoList;
        private ContextMenuStrip contMenuCallStatusTrayIcon;
        private ToolStripMenuItem contMenuCallStatusSetDNDTrayIcon;
        private ToolStripMenuItem contMenuCallStatusReleaseDNDTrayIcon;
        private ToolStripMenuItem contMenuCallStatusSetForwardTrayIcon;
        private ToolStripTextBoxAndButton contMenuCallStatusSetForwardDetailTrayIcon;
        private BarDockControl barDockControl37;
        private BarDockControl barDockControl38;
        private BarDockControl barDockControl39;
        private BarDockControl barDockControl40;
        private PopupMenu popupMenuPrivateAddr;
        private BarManager barManagerPrivateAddr;
        private BarSubItem barSubItem2;
        private DevExpress.Utils.ToolTipController mainToolTipController;
        private System.Windows.Forms.FlowLayoutPanel flowPlBluetoothAndExtNumber;
        private PanelControl panelControl3;
        private PanelControl panelControl5;
        private TextEdit TextEdit_iPostit_Search;
        private PictureEdit pictureEdit2;
        private SkinButton btnOrganizerSearchX;
        private SkinButton btnChatListSearchX;
        private SkinButton btniPostitSearchX;
        private SkinButton btnCallHistorySearchX;
        private SkinButton btnConferenceSearchX;
        private TreeListColumn colBeforeExpand;
        private ToolStripMenuItem tsmiSmartWork;
        private TextEdit textEdit_today;
        private XtraTabPage xtraTempPage;
        private SkinButton btnMakeChat;
        private DevExpress.Utils.ToolTipController OrganizertoolTipController;
        public SkinButton btnKeypad;
        private PanelControl pnButtomMenu;
        private PanelControl panelCallNumber;
        /// <summary>
        /// Public, so other forms can read or fill the number box directly; like any WinForms
        /// TextBox, it must be touched only from the thread that created it.
        /// </summary>
        public System.Windows.Forms.TextBox txtCallNumber;
        private SkinButton btnChangeView;
        private SkinButton sButtonBottomVideo;
        private SkinButton sButtonBottomCall;
        private SkinButton btnDial;
        private System.Windows.Forms.Label lbNotice;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// NavbarControlUCE comes from the imported control namespaces; fields of this type are
        /// declared for the memo, conference, call history and SMS areas.
        /// </summary>
        private NavbarControlUCE navBarControlTaskMy;
        private NavbarControlUCE navBarControlTaskOther;
        private BandedGridColumn colMakeConfroomInfo;
        private BandedGridColumn colMakeConfroomTime;
        private NavbarControlUCE navBarControlConfVoice;
        private NavbarControlUCE navBarControlConfVideo;
        private PopupMenu popupMenuNavBarSub;
        private BandedGridColumn colSelectionCheck;
        private BandedGridColumn colConSelectionChecked;
        private ContextMenuStrip contextMenuTask;
        private ToolStripMenuItem MenuItemTask;
        private System.Windows.Forms.PictureBox pbTLS;
        private LabelControl lblMyExtNumber;
        /// <summary>
        /// Holds the shown Bluetooth indicator separately from the isBluetoothActive flag, so
        /// updating one does not change the other.
        /// </summary>
        private PictureEdit bluetoothAct;
        private DevExpress.XtraEditors.LabelControl lbcBLACall;
        private ContextMenuStrip contextMenuPresence;
        private ToolStripMenuItem MenuItemPresence;
        /// <summary>
        /// A SchedulerControl shows appointments from the SchedulerStorage it is bound to; these
        /// are two objects, so the control shows this storage's data only once its Storage is set
        /// to it.
        /// </summary>
        private SchedulerStorage SchedulerStorageMain;
        private SchedulerControl SchedulerControlMain;
        public ImageCollection imgIconBigPresence2;
        private BandedGridColumn colMembersImg;
        private RepositoryItemPictureEdit MembersImg;
        private BandedGridColumn colUserNameCountImg;
        private RepositoryItemPictureEdit chatMemberCountImg;
        private BandedGridColumn colLastChatMessage;
        private RepositoryItemTextEdit chatTextEditTime;
        private BandedGridColumn colEmpty;
        private BarLinkContainerItem barLinkContainerItem1;
        private BarHeaderItem barHeaderItem1;
        private BarSubItem barSubItem12;
        private BarSubItem barSubItem13;
        private BarSubItem barSubItem14;
        /// <summary>
        /// Public, so other classes can read or set the shown presence; changing EditValue from
        /// code raises EditValueChanged just as a user's choice does.
        /// </summary>
        public ComboBoxEdit cboBoxEdit_Presence;
        private LabelControl lblName;
        private System.Windows.Forms.Panel panel9;
        private BandedGridColumn colTimestamp2;
        private PanelControl panelConfVoiceText;
        private System.Windows.Forms.Label label6;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private BandedGridColumn colTimestamp_Conf;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Public address grids; another class can set DataSource on them and replace whatever this
        /// class bound.
        /// </summary>
        public GridControl gridControlPublicAddress;
        private AdvBandedGridView advPublicAddressView;
        private BandedGridColumn colAddress_ThumbNailURI_Image;
        private RepositoryItemPictureEdit repositoryItem_photo;
        private BandedGridColumn colAddress_Name;
        private BandedGridColumn colAddress_Position;
        private BandedGridColumn colAddress_Company;
        private BandedGridColumn colTelno1;
        private BandedGridColumn colAddress_Key;
        private BandedGridColumn colUser_Name_Hangle_Initial1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit15;
        public GridControl gridControlPrivateAddress;
        private AdvBandedGridView advPrivateAddressView;
        private BandedGridColumn bandedGridColumn9;
        private RepositoryItemPictureEdit repositoryItemPictureEdit17;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn12;
        private BandedGridColumn bandedGridColumn16;
        private BandedGridColumn bandedGridColumn18;
        private BandedGridColumn bandedGridColumn19;
        private BandedGridColumn bandedGridColumn20;
        private RepositoryItemPictureEdit repositoryItemPictureEdit18;
        private System.Windows.Forms.ContextMenuStrip contMenuIMPresence;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private SkinButton btnMenu;
        private SkinButton btnMax;
        private SkinButton btnClose;
        private SkinButton btnMini;
        private ToolStripMenuItem toolStripMenuIMTrayIcon1;
        private ToolStripMenuItem toolStripMenuIMTrayIcon2;
        private ToolStripMenuItem toolStripMenuIMTrayIcon3;
        private ToolStripMenuItem toolStripMenuIMTrayIcon4;
        private ToolStripMenuItem toolStripMenuIMTrayIcon5;
        private ToolStripMenuItem toolStripMenuIMTrayIcon6;
        private ToolStripMenuItem toolStripMenuIMTrayIcon7;
        private PanelControl panelChatText;
        private System.Windows.Forms.Label labelChatText;
        private PanelControl panelPresenceText;
        private System.Windows.Forms.Label labelPresenceText;
        private PanelControl panelPublicAddrText;
        private System.Windows.Forms.Label labelPublicAddrText;
        private PanelControl panelPrivateAddrText;
        private System.Windows.Forms.Label labelPrivateAddrText;
        public XtraTabControl tabChatList;
        private XtraTabPage xTabChatList;
        private SkinButton btnSearchDown;
        private SkinButton btnSearchUp;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label labelSearchCount;
        private BandedGridColumn colViewChatRoomTitle;
        private GridBand gridBand14;
        private GridBand gridBand15;
        private GridBand gridBand19;
        private GridBand gridBand20;
        private GridBand gridBand10;
        private GridBand gridBand16;
        private GridBand gridBand21;
        private GridBand gridBand22;
        private GridBand gridBand23;
        private GridBand iStartCall;
        /// <summary>
        /// Periodic memory check; see SetProcessWorkingSetSize above for trimming the working set.
        /// </summary>
        private System.Windows.Forms.Timer timerMemoryCheck;
        /// <summary>
        /// Holds pages named for all, missed, inbound, outbound and rejected calls; of these, only
        /// the all-type page has a GridControl field declared for it, while each has a
        /// NavbarControlUCE field.
        /// </summary>
        private XtraTabControl xTabCallHistory;
        private XtraTabPage xTabAllTypeCall;
        private PanelControl panelCallHistoryPhoneAllText;
        private System.Windows.Forms.Label labelCallHistoryPhoneAllText;
        private PanelControl panelControlAllTypeCallHistory;
        private System.Windows.Forms.Label label1;
        private GridControl gridControlAllTypeCallHistory;
        private AdvBandedGridView advBGVallTypeCall;
        private GridBand gridBand7;
        private BandedGridColumn colThumbNailURI_Image1;
        private GridBand gridBand8;
        private BandedGridColumn colOtherUserName;
        private BandedGridColumn colEmpty1;
        private BandedGridColumn colCallType_Image;
        private BandedGridColumn colOtherParty;
        private BandedGridColumn colOtherOrganizer_Position;
        private GridBand gridBand9;
        private BandedGridColumn colCallDate;
        private BandedGridColumn colCallTime;
        private BandedGridColumn colEmpty2;
        private BandedGridColumn colTalkTime;
        private BandedGridColumn colTimestamp;
        private BandedGridColumn colPhone_Image;
        private BandedGridColumn colOtherUser_Name_Hangle_Initial;
        private RepositoryItemTextEdit repositoryItemTextEdit24;
        private BandedGridColumn colDeleteImage;
        private RepositoryItemPictureEdit repositoryItemPictureEdit25;
        private BandedGridColumn OtherConnectId;
        private BandedGridColumn OtherSeq;
        private BandedGridColumn bandedGridColumn47;
        private BandedGridColumn colOtherUserId;
        private BandedGridColumn colSelectionChecked;
        private RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private NavbarControlUCE navBarControlAllTypeCallHistory;
        private XtraTabPage xTabMissedCall;
        private PanelControl panelCallHistoryPhoneMissedText;
        private System.Windows.Forms.Label labelCallHistoryPhoneMissedText;
        private PanelControl panelControlMissedCallHistory;
        private System.Windows.Forms.Label label2;
        private NavbarControlUCE navBarControlMissedCallHistory;
        private XtraTabPage xTabInboundCall;
        private PanelControl panelCallHistoryPhoneIncomingText;
        private System.Windows.Forms.Label labelCallHistoryPhoneIncomingText;
        private PanelControl panelControlInboundCallHistory;
        private System.Windows.Forms.Label label3;
        private NavbarControlUCE navBarControlInboundCallHistory;
        private XtraTabPage xTabOutboundCall;
        private PanelControl panelCallHistoryPhoneCaOutgoingText;
        private System.Windows.Forms.Label labelCallHistoryPhoneOutgoingText;
        private PanelControl panelControlOutboundCallHistory;
        private System.Windows.Forms.Label label4;
        private NavbarControlUCE navBarControlOutboundCallHistory;
        private GridView gridView4;
        private GridView gridView5;
        private BandedGridColumn colIsReaded;
        private BandedGridColumn colMakeUserId;
        private BandedGridColumn colMultiUserFlag;
        private GridBand gridBand17;
        private GridBand gridBand18;
        private BandedGridColumn colDescription;
        private System.Windows.Forms.Panel panel11;
        private SkinButton btnVoiceRec;
        private SkinButton btnVoiceMail;
        /// <summary>
        /// btnFile and btnSchedual are public while the neighbouring toolbar buttons are private,
        /// so only these two can be reached from other classes.
        /// </summary>
        public SkinButton btnFile;
        private SkinButton btnMail;
        public SkinButton btnSchedual;
        private SkinButton btnNotice;
        private SkinButton btnSms;
        private PictureEdit btnLink5;
        private PictureEdit btnLink4;
        private PictureEdit btnLink3;
        private PictureEdit btnLink2;
        private PictureEdit btnLink1;        
        private XtraTabPage xTabSms;
        private System.Windows.Forms.Panel panel13;
        private XtraTabControl xTabSmsHistory;
        private XtraTabPage xTabAllSms;
        private PanelControl panelCallHistorySMSText1;
        private System.Windows.Forms.Label labelCallHistorySMSText;
        public GridControl gridControlSms;
        private AdvBandedGridView advBandedGridView2;
        private BandedGridColumn bandedGridColumn21;
        private BandedGridColumn bandedGridColumn22;
        private BandedGridColumn bandedGridColumn23;
        private BandedGridColumn bandedGridColumn24;
        private BandedGridColumn bandedGridColumn25;
        private BandedGridColumn bandedGridColumn26;
        private BandedGridColumn bandedGridColumn27;
        private RepositoryItemPictureEdit repositoryItemPictureEdit21;
        private BandedGridColumn bandedGridColumn28;
        private BandedGridColumn bandedGridColumn29;
        private RepositoryItemTextEdit repositoryItemTextEdit5;
        private BandedGridColumn bandedGridColumn30;
        private BandedGridColumn bandedGridColumn31;
        private BandedGridColumn bandedGridColumn32;
        private BandedGridColumn bandedGridColumn33;
        private BandedGridColumn bandedGridColumn34;
        private BandedGridColumn bandedGridColumn35;
        private BandedGridColumn bandedGridColumn36;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit26;
        private PanelControl panelControl25;
        private System.Windows.Forms.Label label16;
        public NavbarControlUCE navBarControlSms;
        private PanelControl panelControl9;
        private PanelControl panelControl10;
        private TextEdit TextEdit_Isms_Search;
        private PictureEdit pictureEdit4;        
        private SkinButton btnSendSms;
        private LabelControl lbPanelDetailName;
        private PanelControl panelDetailPhoto;
        private LabelControl lbPanelDetailResponsibilities;
        private SkinButton btnpanelDetailX;
        public ImageCollection imageIconAddGroup;
        private LabelControl lbPanelDetailPosition;
        private System.Windows.Forms.TextBox txtPanelDetailEMail;
        private TextBox txtPanelDetailMobile;
        private TextBox txtPanelDetailExtention;
        private RichEditControl txtPanelDetailResponsibilities;
        private BandedGridColumn colAttachment_Image;
        private RepositoryItemPictureEdit Attachment;
        private LabelControl lbPanelDetailTask;
        public System.Windows.Forms.Panel panelDetail;
        /// <summary>
        /// A RichEditControl holds a document rather than a plain string; its Text property gives
        /// plain text only, while formatting lives in the document.
        /// </summary>
        public RichEditControl txtPanelDetailTask;
        private GridBand gridBand4;
        private GridBand gridBand29;
        private GridBand gridBand30;
        private SkinButton btnIsmsSearchX;
        /// <summary>
        /// Both are WinForms timers, so their Tick handlers run on the UI thread and may update
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private BandedGridColumn colShowDescription;
        private TreeListColumn colOrgMemberCount;
        private PictureEdit picPanelDetailEMail;
        private PictureEdit picPanelDetailMobile;
        private PictureEdit picPanelDetailExtention;
        private XtraTabPage xTabRejectionCall;
        private PanelControl panelControlRejectionCallHistory;
        private System.Windows.Forms.Label label5;
        private NavbarControlUCE navBarControlCallRejectionHistory;
        private PanelControl panelCallHistoryPhoneRejectionText;
        private System.Windows.Forms.Label labelCallHistoryPhoneRejectionText;
        private GridBand gridBand1;
        private GridBand gridBand5;
        private GridBand gridBand24;
        private GridBand gridBand25;
        private GridBand gridBand26;
        private GridBand gridBand27;
        private GridBand gridBand28;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private PanelControl lblNotice;
        private System.Windows.Forms.Panel panelNoticeNew;
        private TreeListColumn colClosedTelephone;
        private SkinButton btnPresenceSearchX;
        private TextEdit TextEdit_Presence_Search;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;
        private RepositoryItemTextEdit repositoryItemTextEdit6;
        private RepositoryItemMemoEdit repositoryItemMemoEdit3;
        /// <summary>
        /// WebBrowser hosts the Internet Explorer engine, must be used on the thread that created
        /// it, and navigates asynchronously, so page content is ready only after DocumentCompleted.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        #endregion

        /// <summary>
        /// Handler kept in a field so the same instance can later be unsubscribed; a fresh lambda
        /// would not match and would leave the subscription in place.
        /// </summary>
        private EventHandler<RequestStorageUpdateEventArgs> storageUpdateRequestHandler;
        /// <summary>
        /// Image-loading cursor state: the table row index and the parts of the image URI being
        /// built for the current item.
        /// </summary>
        private int tableImageIndex;
        /// <summary>
        /// These strings start null, not empty; string concatenation in C# treats null as empty,
        /// whereas calling a method on a null one throws.
        /// </summary>
        private string uriImageFolder;
        private string uriImagePictureOrThumb;
        private string uriImageAddrId;
        private string uriImageFileURI;

        public FrmPrivateAddr frmPrivateAddr;
        /// <summary>
        /// Two fields share the type FrmCreateConfRoom (this one and confRoom), so two room windows
        /// can be referenced independently, and clearing one leaves the other set.
        /// </summary>
        public FrmCreateConfRoom frmCreateConfRoom;
        public FrmCreateConfRoom confRoom;
        /// <summary>
        /// Private, unlike frmSchedule, so only this class can reach the appointment window through
        /// it.
        /// </summary>
        private Schedule.FrmSetAppointment frmAppointment;
        public FrmTask frmIPostitDetail;
        /// <summary>
        /// An int field that starts at zero until something stores a position in it.
        /// </summary>
        private int scrollPosition;

        /// <summary>
        /// Connection state of the primary and secondary servers, tracked separately so one can
        /// fail while the other stays up.
        /// </summary>
        private bool connectStatusPrimary;

        /// <summary>
        /// Both flags start false, so until a connection is recorded each server counts as not
        /// connected; the two are independent, and neither says which server is in use.
        /// </summary>
        private bool connectStatusSecondary;
        /// <summary>
        /// The namespace is written out in full because no using directive imports
        /// CMUC.Class.Email; the field is interface-typed and null until assigned, like the
        /// services above.
        /// </summary>
        private CMUC.Class.Email.IEmailProvider emailProvider;

        #region - Bluetooth DLL Import area -
        /// <summary>
        /// Native call into libBluetooth.dll with the Cdecl convention and a wide-string argument;
        /// the convention and the LPWStr marshalling must match the native export, or the stack or
        /// the string is corrupted at call time.
        /// </summary>
        [DllImport("libBluetooth.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetBluetoothState([MarshalAs(UnmanagedType.LPWStr)] string str);
        #endregion - Bluetooth DLL Import area -
    }

}
