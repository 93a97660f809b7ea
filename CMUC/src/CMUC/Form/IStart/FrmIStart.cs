/*
 * Declares the state of a WinForms call and chat window: layout constants, designer controls,
 * service handles, native imports, timers, RTP header fields and FFmpeg decoder pointers. The only
 * behaviour defined here is a file-upload click handler and two message-box helpers. The upload
 * handler checks CanFileUpload, lets the user pick files, enforces the per-send file limit and
 * hands the paths to SendFile. Each message-box helper shows its dialog on a thread-pool task and
 * waits for it, so the caller continues only after the user has closed the box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using CMUC.Class.Common;
using CMUC.Controls;
using CMUC.Services;
using CMUC.Form.Common;
using CMUC.Form.Main;

using NexusSipLib;
using log4net;

using dorroTra;

using CMUCPresence;

using MyChatXtraGrid;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.Eventing;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Linq.Expressions;
using System.Drawing.Imaging;
using System.Threading;
using System.Threading.Tasks;
using NAudio.Wave;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using FFmpeg.AutoGen;


namespace CMUC.Form.IStart
{
    using Task = System.Threading.Tasks.Task;

    public partial class FrmIStart : DevExpress.XtraEditors.XtraForm, INotifyPropertyChanged, IDragDropCompleted
    {
        /// <summary>
        /// Upper bound on files per upload, checked in sButtonUploadFileClick with a strict
        /// greater-than. Picking exactly 10 files is accepted, while picking 11 shows a notice and
        /// sends none of them.
        /// </summary>
        private const int MAX_TRANSFER_FILE_NO = 10;
        private const int progressSizeX = 100;
        private const int progressSizeY = 10;
        private const int progressThick = 1;
        /// <summary>
        /// Carriage return plus line feed, the Windows line break, kept as one constant so any text
        /// built with it uses the same separator.
        /// </summary>
        private const string EndOfLine = "\r\n";

        // 기본 width
        private const int conThisWidth = 370;
        // 기본 width + transfer search result width
        private const int conThisWidthEx = 770;

        /// <summary>
        /// Pixel heights are compile-time constants, so changing them means rebuilding rather than
        /// configuring.
        /// </summary>
        private const int conShowChatLineHeight = 69;
        private const int conIMMinimizeHeight = 100;
        /// <summary>
        /// Matches the 1400-byte MTU drawn in the RTP header diagram below. Header, extension,
        /// payload and padding together are meant to fit in this many bytes.
        /// </summary>
        private const int RTP_MAX_BUFFER = 1400;
        /// <summary>
        /// Public so that the owning window and other forms can set or read these references
        /// directly; they are null until something assigns them.
        /// </summary>
        public CMUC.Form.Main.FrmMain m_frmMain;
        public NexusSipCallControler nexusCallControl;
        /// <summary>
        /// Readonly, so its value can only be fixed in a field initializer or a constructor and
        /// stays constant for the life of the form.
        /// </summary>
        private readonly int conIMHeight;

        /// <summary>
        /// Holds no value until assigned; a null here means no group has been bound yet.
        /// </summary>
        private string _groupUUID;
        private ReceiveChatMessage m_FirstChatMessage;

        /// <summary>
        /// Public table, so rows can be changed from outside this class without going through any
        /// method of the form.
        /// </summary>
        public DataTable dt_iStartEntry;

        #region call statsu Variables
        /// <summary>
        /// Nullable flags give three states. Null means the direction is not yet known, while true
        /// and false are explicit answers, so tests must handle null and not just false.
        /// </summary>
        private bool? isOutbound;
        private bool? isInbound;
        #endregion


        #region Service Variables
        // Service
        private IChatFileTransferService chatFileTransferService = null;
        /// <summary>
        /// The service handles start as null and stay so until assigned. Any call through them
        /// before that point throws NullReferenceException.
        /// </summary>
        private IUCSoundService soundService = null;
        private IOptionService optionService = null;
        private IMenuService menuService = null;
        /// <summary>
        /// Public field, so other forms can reach or replace the invite window without
        /// notification.
        /// </summary>
        public FrmInvite frmInvite;  // service

        #endregion

        /// <summary>
        /// Required by INotifyPropertyChanged. Bindings listen here and expect the property name in
        /// PropertyChangedEventArgs when a value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private event, so only code inside this class can subscribe or raise it.
        /// </summary>
        private event EventHandler ThreadSafeOutboundChanged;

        private FrmIDialpad frmiDial;

        #region Designer Controls
        private DevExpress.XtraEditors.PanelControl pDepth0;
        private System.Windows.Forms.ContextMenuStrip ctmsSharing;
        private System.Windows.Forms.ToolStripMenuItem tsmiWhiteBoardSharing;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeskTopSharing;
        public DevExpress.XtraEditors.PanelControl pDepth0x1Right;
        private DevExpress.XtraEditors.PanelControl pDepth0x1Fill;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.PanelControl pDepth1Lx2Fill;
        private DevExpress.XtraEditors.PanelControl pDepth2Fx3BottomChatInput;
        private DevExpress.XtraEditors.PanelControl pDepth2Fx3BottomShareRequest;
        private DevExpress.XtraEditors.PanelControl pDepth2Fx3TopVideo;
        private DevExpress.XtraEditors.PanelControl pDepth0x1FXVideo;
        private DevExpress.XtraEditors.PanelControl pDepth0x1FXVideoMain;
        private DevExpress.XtraEditors.PanelControl pDepth0x1FXVideoTop;
        private LibNCB_Skin.SkinButton skinButton3;
        private System.Windows.Forms.ContextMenuStrip ctmsCall;
        private DevExpress.XtraBars.PopupMenu popupMenuTran;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraBars.BarManager barManagerTran;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private System.Windows.Forms.ContextMenuStrip ctmsUsersView;
        private System.Windows.Forms.ToolStripMenuItem presence;
        private System.Windows.Forms.ToolStripMenuItem organizer;
        private System.Windows.Forms.ContextMenuStrip ctmsTopCalls;
        private System.Windows.Forms.ToolStripMenuItem tsmiCalls;
        private System.Windows.Forms.ToolStripMenuItem tsmiDTMF;
        private System.Windows.Forms.ToolStripMenuItem CallPark;
        private System.Windows.Forms.ToolStripTextBox tSTBDTMF;
        private System.Windows.Forms.ToolStripMenuItem tsmiOneDigitService;
        private System.Windows.Forms.ToolStripMenuItem tSMICallBack;
        private System.Windows.Forms.ToolStripMenuItem tSMICampOn;
        private System.Windows.Forms.ToolStripMenuItem tSMICallWait;
        private System.Windows.Forms.ToolStripMenuItem tSMIOHVO;
        private System.Windows.Forms.ToolStripMenuItem tSMICallOverride;
        private System.Windows.Forms.ToolStripMenuItem tSMICallIntrusion;
        private System.Windows.Forms.ToolStripMenuItem tSMIHunt;
        private System.Windows.Forms.ToolStripMenuItem tSMITRSearch;
        private System.Windows.Forms.ToolStripMenuItem tSMIInputTR;
        private DevExpress.XtraEditors.PanelControl pDepth0x1FXWhiteBoard;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private libWhiteboardControl.whiteboardControl whiteboardControl;
        private DevExpress.XtraEditors.LabelControl labelCShare;
        private System.Windows.Forms.ToolStripMenuItem tsmiVideoTransCall;
        private System.Windows.Forms.ContextMenuStrip ctmsTopVideo;
        private System.Windows.Forms.ToolStripMenuItem tsmiVideo;
        private System.Windows.Forms.ToolStripMenuItem tsmiTransVideo;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler may touch
        /// controls directly but must stay short to keep the window responsive.
        /// </summary>
        private System.Windows.Forms.Timer TimerCallVideo;
        private System.Windows.Forms.ToolStripMenuItem tsmiTurnOffMyVideo;
        public LibNCB_Skin.SkinButton sButtonUploadFile;
        private CMUC.Controls.ToolStripTextBoxAndButton inputDialNumber;
        private System.Windows.Forms.ToolStripMenuItem directNumberInput;
        private CMUC.Controls.ToolStripTextBoxAndButton btnDirectInputTransfer;
        private DevExpress.Utils.ToolTipController iStartToolTipController;
        public DevExpress.XtraEditors.MemoEdit memoEditChatInput;
        private DevExpress.XtraBars.PopupMenu popupMenuRichEditControlChat;
        private System.Windows.Forms.ToolStripMenuItem tsmiHideMyVideo;
        /// <summary>
        /// ElementHost embeds WPF content in a WinForms control tree. The local, remote and
        /// multi-party video surfaces are WPF elements placed inside these hosts.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost pbSingleLocalVideoDisplay;
        private System.Windows.Forms.Integration.ElementHost pbSingleRemoteVideoDisplay;
        private System.Windows.Forms.Integration.ElementHost pbMultiRemoteVideoDisplay;
        private System.Windows.Forms.ContextMenuStrip ctmsCallReject;
        private System.Windows.Forms.ToolStripMenuItem tsmiCallRejectMessage1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCallRejectMessage2;
        private System.Windows.Forms.ToolStripMenuItem tsmiCallRejectMessage3;
        private System.Windows.Forms.ToolStripMenuItem tsmiCallRejectMessage4;
        private System.Windows.Forms.ToolStripMenuItem tsmiCallRejectMessage5;
        public LibNCB_Skin.MySimpleButton simpleButtonChatSend;
        private System.Windows.Forms.FlowLayoutPanel fplCallBottomButtons;
        public LibNCB_Skin.SkinButton btnCallAnswer;
        private LibNCB_Skin.SkinButton btnCallHangup;
        private LibNCB_Skin.SkinButton btnCallReject;
        public LibNCB_Skin.SkinButton btnCallTransfer;
        public LibNCB_Skin.SkinButton btnCallHold;
        public LibNCB_Skin.SkinButton btnCallMute;
        private DevExpress.XtraEditors.PanelControl pDepth0x1Bottom;
        public LibNCB_Skin.SkinButton btnKeypad;
        private LibNCB_Skin.SkinButton skinButton1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelCallNumber;
        private System.Windows.Forms.PictureBox pbSRTPImageCall;
        public DevExpress.XtraEditors.PanelControl pDepth2Fx3ChatView;
        private System.Windows.Forms.Panel plRichEditControlChatBorder;
        private System.Windows.Forms.Label shareWhiteCancel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Custom grid control and view types; its columns UUID, Message and UnreadCount are the
        /// grid columns declared next.
        /// </summary>
        private MyChatXtraGrid.MyChatGridControl gridControlChatList;
        private MyChatXtraGrid.MyChatGridView gridViewChatList;
        private DevExpress.XtraGrid.Columns.GridColumn UUID;
        private DevExpress.XtraGrid.Columns.GridColumn Message;
        private DevExpress.XtraGrid.Columns.GridColumn UnreadCount;
        private System.Windows.Forms.Label shareCancel;
        private System.Windows.Forms.Label shareOk;
        private System.Windows.Forms.Integration.ElementHost pbSingleLocalVideoDisplayHide;
        private DevExpress.XtraBars.PopupMenu popupMenuChatSave;
        private DevExpress.XtraEditors.PanelControl pDepth1Lx2Top;
        private DevExpress.XtraEditors.PanelControl pDepth2Tx3TopList;
        public DevExpress.XtraEditors.PanelControl panelControlDragDrop;
        private DevExpress.XtraEditors.MemoEdit memoEditDragDrop;
        public DevExpress.XtraGrid.GridControl gridUsers;
        /// <summary>
        /// An AdvBandedGridView lets columns inside a band sit on several rows, which is how the
        /// presence, photo, name and status columns share one entry cell.
        /// </summary>
        public DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advGrid_iStart;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBSpace;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBPresenceBig;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColorBig;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repPresenceBig;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBPresenceMini;
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColor;
        public DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repPresences;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repImage;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand33;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBGempty2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBSubject1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colClassAndOrganizerNameMini;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBSubject2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserViewPrivate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colClassAndOrganizerName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gBEmpty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBGempty1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBGempty3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIcon1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repCall;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIcon2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repVideo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repDelete;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBGTail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUser;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UserID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn ExtenstionID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBGMiddle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Relation_UUID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCallStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVideoStatus;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OrganizerId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.PanelControl pDepth2Tx3Top;
        public LibNCB_Skin.SkinButtonLanguage sButtonTopShare;
        public LibNCB_Skin.SkinButtonLanguage sButtonTopVideo;
        public LibNCB_Skin.SkinButtonLanguage sButtonTopCall;
        public LibNCB_Skin.SkinButtonLanguage sButtonTopIM;
        public LibNCB_Skin.SkinButton skinButtonAlarm;
        public LibNCB_Skin.SkinButton sButtonInvite;
        private System.Windows.Forms.FlowLayoutPanel plFlowTopButtons;
        private System.Windows.Forms.PictureBox pictureBoxButtonEndLine;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.PanelControl pDepth2Fx3BottomLastMessage;
        private DevExpress.XtraEditors.LabelControl labelControlLastMessage;
        private DevExpress.XtraEditors.LabelControl labelControlUserName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.PanelControl pDepth2Tx3Buttom;
        private DevExpress.XtraEditors.TrackBarControl trbTransparency;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelDuration;
        private DevExpress.XtraEditors.LabelControl labelCallInfo;
        public LibNCB_Skin.SkinButton sButtonFile;
        private System.Windows.Forms.PictureBox pbCrmContact;
        private DevExpress.XtraEditors.PanelControl pDepth2Fx3TopTransferSearch;
        public DevExpress.XtraGrid.GridControl gridControlTransferSearch;
        /// <summary>
        /// Second banded view, separate from the user list, holding name, number, number type and
        /// position columns for transfer search results.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridViewTransferSearch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUserName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTelNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private System.Windows.Forms.Integration.ElementHost elementHost3;
        private DevExpress.XtraEditors.PanelControl panelTransferSearchText;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public LibNCB_Skin.SkinButton btnTransferVM;
        public LibNCB_Skin.SkinButton btnTransferBlind;
        public LibNCB_Skin.SkinButton btnTransferConsult;
        private DevExpress.XtraEditors.LabelControl lbTransferingto;
        private DevExpress.XtraEditors.TextEdit texteditTransferSearchText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTelType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosition;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private System.Windows.Forms.FlowLayoutPanel fplTransfersBottomButtons;
        public LibNCB_Skin.SkinButton btnTransferOK;
        public LibNCB_Skin.SkinButton btnTransferCancel;
        public LibNCB_Skin.SkinButton btnCallRetrieve;
        public LibNCB_Skin.SkinButton btnCallConference;
        public LibNCB_Skin.SkinButton btnCallVoice;
        private System.Windows.Forms.PictureBox pbSingleRemoteVideo;
        private System.Windows.Forms.PictureBox pbSingleLocalVideo;
        #endregion

        /// <summary>
        /// Registers a managed delegate as a native cdecl function pointer. The delegate instance
        /// must stay referenced from managed code for as long as the native side may call it, or
        /// the garbage collector can reclaim it and the next callback crashes the process.
        /// </summary>
        [DllImport("NexusSipLib.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void nexusApiAppSetCallMediaEventCallBack([MarshalAs(UnmanagedType.FunctionPtr)] CallMediaCallback callback);

        /// <summary>
        /// Sizes are in bytes; passing -1 for both asks Windows to trim the process working set.
        /// SetLastError lets Marshal.GetLastWin32Error report why a call returned zero.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        /// <summary>
        /// Windows may refuse to move another window to the foreground and return false, so callers
        /// cannot rely on the window actually coming to the front.
        /// </summary>
        [DllImport("user32", SetLastError = true)]
        private static extern bool SetForegroundWindow(IntPtr hwnd);

        #region Timer Control
        private System.Windows.Forms.Timer hangupButtonEnableTimer;
        /// <summary>
        /// Both WinForms timers tick on the UI thread. The two BackgroundWorker fields below
        /// instead run their DoWork handlers on thread-pool threads and must marshal any control
        /// access back to the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer busyWaitingTimer;
        private System.ComponentModel.BackgroundWorker ReceiveRtpPacketThreadAsync;
        private System.ComponentModel.BackgroundWorker SendRtpPacketThreadAsync;
        #endregion

        #region Video Variable
        /// <summary>
        /// Address and ports are kept as strings, so any socket code has to parse them before use
        /// and must cope with empty or non-numeric text.
        /// </summary>
        public string localAddress;
        public string localVideoPort;
        public string remoteVideoPort;
        /// <summary>
        /// A System.Threading.Timer fires its callback on a thread-pool thread, not the UI thread,
        /// so anything it updates on screen needs Invoke or BeginInvoke.
        /// </summary>
        System.Threading.Timer vqmUpdateTimer;

        /// <summary>
        /// COM session, device and listener objects with their event interfaces. All start null,
        /// and any handler attached to the event interfaces has to be detached before they are
        /// released.
        /// </summary>
        Interop.Plantronics.COMSessionManager sessionManager = null;
        Interop.Plantronics.COMSession session = null;
        Interop.Plantronics.ICOMSessionManagerEvents_Event sessionManagerEvents = null;
        Interop.Plantronics.COMDevice device = null;
        Interop.Plantronics.ICOMDeviceEvents_Event deviceEvents = null;
        Interop.Plantronics.ICOMDeviceListenerEvents_Event deviceListenerEvents = null;
        Interop.Plantronics.COMDeviceListener deviceListener = null;

        /// <summary>
        /// Bitmaps wrap GDI handles; each one replaced here should be disposed, or handles
        /// accumulate for the life of the process.
        /// </summary>
        private System.Drawing.Bitmap bitmap;

        System.Drawing.Bitmap showBitimg = null;

        /// <summary>
        /// FFmpeg.AutoGen fixed arrays for four plane pointers and four line strides, the layout
        /// image-conversion calls such as sws_scale write into; packed formats use only the first
        /// entry.
        /// </summary>
        byte_ptrArray4 dstData;
        int_array4 dstLinesize;
        // "Real-time Transport Protocol"
        // These are described in RFC 3550.

        // 0                   1                   2                   3
        // 0 1 2 3 4 5 6 7 8 9 0 1 2 3 4 5 6 7 8 9 0 1 2 3 4 5 6 7 8 9 0 1
        //+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+
        //|V=2|P|X|  CC   |M|     PT      |       sequence number         |    <--------------------\
        //+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+                          |
        //|                           timestamp                           |                          |
        //+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+    --------------------  |
        //|            synchronization source (SSRC) identifier            |    |        |=20+    |
        //+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+    |        |        |
        //|            contributing source (CSRC) identifiers             |    v        |        |
        //|                             ....                              |  =12bytes   |        |
        //+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+    ------      |=48+    |
        //|                  one or more RTP header extension             |  =16bytes=  |        |
        //|                             ....                              |             |        |
        //+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+=+             |        |
        //|                            payload                            |             |        |
        //|             ....                      +-+-+-+  ---------------             |        |
        //|                                       |P|P| = padding bytes  padding       |<----MTU(1400bytes)>
        //|                               +-+-+-+-+-+-+  ---------------                |        |
        //+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+--------       |        |
        //Version              = 2 bit
        public int version = 2;
        // V=2 1 chunk

        //Padding bit = 1 bit ( always 0 )
        public byte padding = 0;
        // P=2 1 chunk

        // Extension bit = 1 bit ( always 0 )
        public byte extension = 0;
        // X=2 1 chunk

        // CSRC Count = 4 bits
        public int csrc_count = 0;
        // CC=2 1 chunk

        // Marker bit = 1 bit
        public bool marker = false;
        // M=2 1 chunk

        // Payload Type = 7bits
        public int payload_type; //PT=8 1 chunk

        // Needed information related to profile of sender.
        // Its contents are changed by Payload Type in 7 bit field       
        public byte[] payload;
        #endregion

        #region RTSP RTP Setting
        /// <summary>
        /// Raw pointers to unmanaged FFmpeg structures require an unsafe context. The garbage
        /// collector does not track or free what they point to, so each allocation needs its
        /// matching FFmpeg free call.
        /// </summary>
        unsafe AVCodec* _codec;
        unsafe AVCodecContext* _context, c = null;

        unsafe AVFrame* _frame;
        /// <summary>
        /// Width and height of decoded frames, in OpenCvSharp's Size type, as used when building a
        /// Mat for display.
        /// </summary>
        OpenCvSharp.Size _frameSize;

        int _ySize;
        int _uSize;
        /// <summary>
        /// A Mat owns native memory; disposing it, or replacing it after disposing the old one,
        /// keeps that memory from leaking.
        /// </summary>
        Mat _yuvFrame;

        unsafe AVStream* st;
        unsafe AVOutputFormat* fmt;
        /// <summary>
        /// Stream and output-format pointers start as null like every field default, so code
        /// reading them must check before dereferencing.
        /// </summary>
        unsafe AVStream* video_st;
        #endregion

        /// <summary>
        /// Null until a capture device or stream is opened; an opened VideoCapture holds a native
        /// handle that should be released when video stops.
        /// </summary>
        VideoCapture capture = null;

        /************************ Call Video ****************************/
        public System.Delegate testDelegate;

        #region FormEventHandler

        /// <summary>
        /// All these state flags start false by default; they change only by explicit assignment in
        /// response to call events.
        /// </summary>
        private Boolean isResumedCall = false;
        private bool _allowResize = true;

        private bool _canUseInbound = false;
        private bool _canUseOutbound = false;
        private bool _canDorkMode = false;
        private bool isResumedTransfer = false;
        private bool isCallHolded = false;

        /// <summary>
        /// Sharing starts in the None state, so nothing is treated as shared until a mode is
        /// chosen.
        /// </summary>
        private SharedMode shareMode = SharedMode.None;

        private bool SwitchingIau = false;
        private bool IsSendingAlive = false;

        #endregion FormEventHandler

        #region Callback

        /// <summary>
        /// Runs the upload flow in order: permission check, file picker, count check, then send.
        /// Each failed step returns quietly or with a notice, so SendFile only ever receives
        /// between one and ten existing paths.
        /// </summary>
        private void sButtonUploadFileClick(object sender, EventArgs e)
        {
            // When CanFileUpload returns false the dialog is never shown, so no file can be picked
            // in that state.
            if (!CanFileUpload()) { return; }
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_select_function_use");
                ofd.Filter = "All Files (*.*)|*.*";
                // Multiselect makes FileNames hold every chosen path; with it off only one path
                // would come back.
                ofd.Multiselect = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Guards against an empty selection before any counting, so the length check
                    // below never sees null.
                    if (ofd.FileNames == null || ofd.FileNames.Length == 0) return;
                    // For example, choosing 12 files gives 12 > 10, so the notice appears and the
                    // method returns without sending any; choosing 10 passes and all ten go to
                    // SendFile.
                    if (ofd.FileNames.Length > MAX_TRANSFER_FILE_NO)
                    {
                        MessageBox.Show(m_msg_im_memo_0009,
                            Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The whole array is sent in one call, so file ordering and per-file failures
                    // are left to SendFile.
                    SendFile(ofd.FileNames);

                }
                ofd.Dispose();
            }
        }

        #endregion Callback

        /// <summary>
        /// Shows an information-style box and blocks the calling thread until the user closes it,
        /// so code after the call runs only once the message has been acknowledged.
        /// </summary>
        private void SpecialMessageBoxOK(string title, string message, MessageBoxIcon icon)
        {
            Task noticeOK;
            {
                // The box is shown from a thread-pool thread with no owner window, so it is not
                // modal to this form and may open behind other windows.
                noticeOK = Task.Factory.StartNew(() =>
                {
                    MessageBox.Show(message,
                              title,
                             MessageBoxButtons.OK, icon);


                });
                // WaitAll blocks the calling thread until the task ends; if MessageBox.Show
                // throws, the exception comes back wrapped in an AggregateException here.
                Task.WaitAll(noticeOK);
            }
        }

        /// <summary>
        /// Asks a yes-or-no question on a worker task and waits for the answer. It returns true
        /// only when the result is DialogResult.Yes; any other outcome gives false.
        /// </summary>
        private bool SpecialMessageBoxYesNo(string title, string message)
        {
            Task<DialogResult> noticeYesNo;
            {
                noticeYesNo = Task.Factory.StartNew(() => MessageBox.Show(message,
                              title,
                             MessageBoxButtons.YesNo, MessageBoxIcon.Question));
                // After WaitAll the task has finished, so reading Result next returns at once
                // instead of blocking again.
                Task.WaitAll(noticeYesNo);
            }
            return noticeYesNo.Result == DialogResult.Yes ? true : false;
        }
    }
}
