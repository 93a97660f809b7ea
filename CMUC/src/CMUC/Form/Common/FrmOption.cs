/*
 * Holds the state behind an options dialog, a DevExpress XtraForm whose tab pages group settings
 * for the account, audio and video devices, password, SIP network values, notifications, call
 * rules, Bluetooth, codecs, CTI, chat, Excel and Outlook contact data, privacy policy text and
 * click-to-call shortcut keys. Besides the controls, it keeps links back to the main and login
 * forms, an OpenCvSharp capture and frame for a camera preview, two radio-button arrays, option
 * and menu service interfaces, and two background workers. Two Win32 functions are imported: one
 * from oleaut32 that opens an OLE property sheet, and one from user32 that hides a window's caret.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;

using CMUC;
using CMUC.Services;

using NAudio.Mixer;

using OpenCvSharp;


namespace CMUC.Form.Common
{
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A char rather than a string, so it can be passed straight to the char overloads of
        /// string.Split or IndexOf. Splitting "0;9" on it gives "0" and "9", and splitting an empty
        /// string gives one empty element rather than none.
        /// </summary>
        private const char CALL_RULE_DIGIT_DELIMITER = ';';

        /// <summary>
        /// Public fields rather than properties, so any caller can assign or replace them at any
        /// time. Both start as null, and nothing in their declarations requires either form to be
        /// set.
        /// </summary>
        public CMUC.Form.Main.FrmMain frmMain;
        public CMUC.Form.Login.FrmLogin frmLogin;

        /// <summary>
        /// OpenCvSharp camera source. VideoCapture and Mat both wrap native resources and implement
        /// IDisposable, so releasing them depends on explicit Dispose or Release calls rather than
        /// on when the garbage collector runs. The explicit null only repeats the field default.
        /// </summary>
        private VideoCapture m_Capture = null;
        /// <summary>
        /// Frame buffer for the preview, null until something assigns it. Reading into a Mat that
        /// already holds data reuses or reallocates that buffer, so one Mat can serve every tick of
        /// TimerCamera.
        /// </summary>
        private Mat image;

        /// <summary>
        /// Arrays for the codec choices, null until created. The buttons themselves are separate
        /// fields declared further down, three for call kinds and two for video kinds, so arrays
        /// built from them would have lengths 3 and 2.
        /// </summary>
        RadioButton[] radioCodecCallKinds;
        RadioButton[] radioCodecVideoKinds;

        /// <summary>
        /// No access modifier, so these are private. Both interfaces come from CMUC.Services and
        /// stay null until assigned.
        /// </summary>
        CMUC.Services.IOptionService optionService;
        CMUC.Services.IMenuService menuService;

        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread. It raises ProgressChanged and
        /// RunWorkerCompleted through the synchronization context of the thread that called
        /// RunWorkerAsync, which is the UI thread when the form starts it. Controls must not be
        /// touched inside DoWork, and calling RunWorkerAsync again while IsBusy is true throws
        /// InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker LoadOutlookThreadAsync;
        private System.ComponentModel.BackgroundWorker UploadAddrThreadAsync;
        /// <summary>
        /// Each XtraTabPage field is one page of TabPageControl. Declaring the field does not place
        /// the page, and the header order comes from the order in which pages are added to the
        /// control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage TabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage TabPageAudio;
        private DevExpress.XtraTab.XtraTabPage TabPageVideo;
        private DevExpress.XtraTab.XtraTabPage TabPagePassword;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread. Whatever a tick handler does, such
        /// as grabbing and showing a camera frame, blocks the dialog until it returns, so the
        /// interval has to stay longer than one frame's work.
        /// Created with the form's components container, so it is disposed when that container is
        /// disposed.
        /// </summary>
        private System.Windows.Forms.Timer TimerCamera;
        private DevExpress.XtraTab.XtraTabPage TabPageNetwork;
        private DevExpress.XtraEditors.GroupControl GroupBoxAccount;
        /// <summary>
        /// CheckEdit exposes its state as the bool Checked and raises CheckedChanged on each
        /// change, including changes made from code. A handler therefore also runs when saved
        /// values are loaded into the box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit CheckEditAutoStart;
        private DevExpress.XtraEditors.LabelControl lblServerAddress;
        private DevExpress.XtraEditors.GroupControl GroupBoxVolume;
        /// <summary>
        /// A TrackBarControl value is an int held between Properties.Minimum and
        /// Properties.Maximum. A volume kept on another scale, such as 0.0 to 1.0, has to be
        /// converted on the way in and on the way out.
        /// </summary>
        private DevExpress.XtraEditors.TrackBarControl trackBarMicrophone;
        /// <summary>
        /// Items in a ComboBoxEdit are plain objects in Properties.Items. The choice is read back
        /// through EditValue or SelectedIndex, and SelectedIndex is -1 while nothing is selected.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbMicrophone;
        private DevExpress.XtraEditors.ComboBoxEdit cbSpeaker;
        private DevExpress.XtraEditors.TrackBarControl trackBar;
        private DevExpress.XtraEditors.LabelControl lblMicrophone;
        private DevExpress.XtraEditors.LabelControl lblSpeaker;
        private DevExpress.XtraEditors.GroupControl GroupBoxVideoDivce;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxCam;
        /// <summary>
        /// Preview surface for camera frames. It shows whatever image was last assigned, so a
        /// stopped camera leaves the last frame visible until the image is cleared.
        /// The OpenCvSharp picture box implements ISupportInitialize. It gets BeginInit with the
        /// other editors, so its EndInit must follow as well.
        /// </summary>
        private OpenCvSharp.UserInterface.PictureBoxIpl PictureBoxIplCam;
        private DevExpress.XtraEditors.LabelControl lblCamSelect;
        private DevExpress.XtraEditors.GroupControl GroupBoxPassword;
        /// <summary>
        /// The new password and its repeat are two independent TextEdits holding ordinary strings,
        /// so the controls themselves do not tie one value to the other.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblNewPasswordAgain;
        private DevExpress.XtraEditors.TextEdit TextEditNewPasswordAgain;
        private DevExpress.XtraEditors.LabelControl lblNewPassword;
        private DevExpress.XtraEditors.TextEdit TextEditNewPassword;
        private DevExpress.XtraEditors.LabelControl lblCurrentPassword;
        private DevExpress.XtraEditors.GroupControl GroupBoxSIPSet;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditFilePath;
        private DevExpress.XtraTab.XtraTabPage TabPageETC;
        private DevExpress.XtraEditors.GroupControl GroupBoxGoogleId;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControlGoogle;
        private DevExpress.XtraEditors.TextEdit textEditGPass;
        private DevExpress.XtraEditors.TextEdit textEditGID;
        private DevExpress.XtraTab.XtraTabPage TabPageCall;



        /// <summary>
        /// Each SIP value here has two LabelControls, one prefixed lbl and one prefixed label. A
        /// Panel with the same suffix is declared further down under the pl prefix, except that
        /// IP_VERSION pairs with plVERSION. LabelControls display text and take no input.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblIP_VERSION;
        private DevExpress.XtraEditors.LabelControl labelIP_VERSION;
        private DevExpress.XtraEditors.LabelControl lblPCSCF_PORT;
        private DevExpress.XtraEditors.LabelControl labelPCSCF_PORT;
        private DevExpress.XtraEditors.LabelControl lblPCSCF_HOST;
        private DevExpress.XtraEditors.LabelControl labelPCSCF_HOST;
        private DevExpress.XtraEditors.LabelControl lblREALM;
        private DevExpress.XtraEditors.LabelControl labelREALM;
        private DevExpress.XtraEditors.LabelControl lblTRANSPORT;
        private DevExpress.XtraEditors.LabelControl labelTRANSPORT;
        private DevExpress.XtraEditors.LabelControl lblIMPI;
        private DevExpress.XtraEditors.LabelControl labelIMPI;
        private DevExpress.XtraEditors.LabelControl lblIMPU;
        private DevExpress.XtraEditors.LabelControl labelIMPU;
        private DevExpress.XtraEditors.LabelControl lblDISPLAY_NAME;
        private DevExpress.XtraEditors.LabelControl labelDISPLAY_NAME;
        private DevExpress.XtraEditors.LabelControl lblBLA_DN;
        private DevExpress.XtraEditors.LabelControl labelBLA_DN;
        private DevExpress.XtraTab.XtraTabPage TabPageNoti;
        private DevExpress.XtraEditors.GroupControl GroupBoxAlramType;
        private DevExpress.XtraEditors.GroupControl GroupBoxAlramSound;
        /// <summary>
        /// The notification check boxes are separate fields with no array grouping them, so each
        /// one is read or set by its own name.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkNotiReservation;
        private DevExpress.XtraEditors.CheckEdit chkNotiChat;
        private DevExpress.XtraEditors.CheckEdit chkNotiNotice;
        private DevExpress.XtraEditors.CheckEdit chkNotiSms;
        private DevExpress.XtraEditors.CheckEdit chkNotiMissCall;
        private DevExpress.XtraEditors.CheckEdit chkNotiKindSound;
        private DevExpress.XtraEditors.CheckEdit chEditAutoLogin;
        private DevExpress.XtraEditors.CheckEdit chkNotiTask;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        /// <summary>
        /// Text for the call-rule digits, the field that the semicolon delimiter constant at the
        /// top of the class is named after.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCallruleDigit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtCallruleKuksun;
        private DevExpress.XtraEditors.TextEdit txtCallruleregion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage TabPageBluetooth;
        private DevExpress.XtraEditors.GroupControl GroupBoxBluetooth;
        private DevExpress.XtraEditors.CheckEdit chkBlueTooth;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtBlueTooth;
        private DevExpress.XtraEditors.TextEdit txtNumSSDP;
        /// <summary>
        /// Grid listing numbers that are edited with btnNumAdd and btnNumDel.
        /// A plain WinForms DataGridView among DevExpress editors. Its BeginInit is called on the
        /// control itself, not on a Properties object.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridNum;

        private DevExpress.XtraTab.XtraTabPage TabPageCodec;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        /// <summary>
        /// A RadioButton with AutoCheck on clears only the other RadioButtons in the same parent
        /// container. That is what lets the call-kind set and the video-kind set each keep its own
        /// checked button when they have different parents, such as groupControl3 and
        /// groupControl4.
        /// </summary>
        private System.Windows.Forms.RadioButton radioCodecCallKind1;
        private System.Windows.Forms.RadioButton radioCodecVideoKind2;
        private System.Windows.Forms.RadioButton radioCodecVideoKind1;
        private System.Windows.Forms.RadioButton radioCodecCallKind3;
        private System.Windows.Forms.RadioButton radioCodecCallKind2;
        /// <summary>
        /// Public so callers can choose which tab is active before showing the dialog.
        /// Public, unlike the other controls, so code outside the form can reach the tab control.
        /// The order in TabPages.AddRange sets the header order down the left side, and
        /// TabPageGeneral is selected when the form opens. A page switch raises
        /// SelectedPageChanging, which can cancel the switch through its event arguments, before
        /// SelectedPageChanged.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl TabPageControl;
        private DevExpress.XtraEditors.CheckEdit chkNotiScheduler;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit chkNotiKindPopup;
        /// <summary>
        /// Public, unlike most check boxes here, so code outside the form can read or set it
        /// directly.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit chEditSavePw;
        private DevExpress.XtraEditors.LabelControl lblTimeOut;
        private DevExpress.XtraEditors.LabelControl labelTimeout;
        // 2014.05.28 카메라 대기시간 라벨
        private System.Windows.Forms.Label labelCameraWait;
        /// <summary>
        /// The only DataGridView column field in the class, and dataGridNum is the only
        /// DataGridView. A DataGridViewTextBoxColumn shows each cell value as text and hands an
        /// edited cell back as a string.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        /// <summary>
        /// The ringtone device and the call speaker and microphone devices are separate combo
        /// fields. Each keeps its own selection, so the three can name different devices.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl GroupBoxDeviceForRingTone;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxDeviceForRingTone;
        private DevExpress.XtraEditors.LabelControl labelControl17;

        private DevExpress.XtraEditors.GroupControl GroupBoxDevieForCall;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxSpeakerDeviceForCall;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit ComboBoxMicrophoneDeviceForCall;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraTab.XtraTabPage TabPageCTI;
        private DevExpress.XtraEditors.GroupControl groupCTIInfo;
        /// <summary>
        /// CTI connection values are shown in LabelControls, which display text and take no input.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCTIDN;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl lblCTIServerPort;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lblCTIServerIP;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.GroupControl groupCTIConfig;
        private DevExpress.XtraEditors.CheckEdit chkCTIShowCallingTime;
        private DevExpress.XtraEditors.CheckEdit chkCTIUseRecvFunc;
        private DevExpress.XtraEditors.CheckEdit chkCTIUseSendFunc;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit TextEditCurrentPassword;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Minutes are typed as text, so any numeric use needs parsing. int.TryParse returns false
        /// for an empty box or for input such as "10m" instead of throwing, whereas int.Parse
        /// throws FormatException.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtEditRetryLoginIntervalMinute;
        private DevExpress.XtraEditors.CheckEdit chEditRetryLogin;
        private DevExpress.XtraEditors.GroupControl GroupBoxAway;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.CheckEdit chkAutoAway;
        private DevExpress.XtraEditors.TextEdit txtEditAutoAwayInterval;
        /// <summary>
        /// A FlowLayoutPanel leaves out children whose Visible is false when it lays out, so hiding
        /// one child moves the following ones up to close the gap. fpSIPSet and the other flow
        /// panels behave the same way.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowlplPresence;
        private DevExpress.XtraEditors.CheckEdit chkGoogle;
        private DevExpress.XtraTab.XtraTabPage TabPageChat;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtEditChatFontPreview;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ComboBoxEdit cbChatFontSize;
        private System.Windows.Forms.FlowLayoutPanel fpSIPSet;
        private System.Windows.Forms.Panel plBLA_DN;
        private System.Windows.Forms.Panel plDISPLAY_NAME;
        private System.Windows.Forms.Panel plIMPU;
        private System.Windows.Forms.Panel plIMPI;
        private System.Windows.Forms.Panel plTRANSPORT;
        private System.Windows.Forms.Panel plREALM;
        private System.Windows.Forms.Panel plTimeOut;
        private System.Windows.Forms.Panel plPCSCF_HOST;
        private System.Windows.Forms.Panel plPCSCF_PORT;
        private System.Windows.Forms.Panel plVERSION;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.CheckEdit chkShowTopMostNewChatMessage;
        private DevExpress.XtraEditors.CheckEdit chEditShowPictureInOrganizer;
        private DevExpress.XtraEditors.CheckEdit chEditInitMainTab;
        private DevExpress.XtraEditors.CheckEdit chEditDisplayPosition;
        private DevExpress.XtraEditors.CheckEdit chEditDisplayNotice;
        /// <summary>
        /// All eleven LibNCB_Skin.MySimpleButton fields in this class are public, so their Click
        /// events and appearance can be reached from outside the form.
        /// </summary>
        public LibNCB_Skin.MySimpleButton sbtCancel;
        public LibNCB_Skin.MySimpleButton sbtSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.CheckEdit chkNotiPopUpView;
        /// <summary>
        /// The port is typed as text. A TCP or UDP port ranges from 0 to 65535, so a value such as
        /// "70000" parses as an int yet is not a valid port.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TextEditServerPort;
        private DevExpress.XtraEditors.TextEdit TextEditServerAddress;
        public LibNCB_Skin.MySimpleButton btnRootFileDirectoryChange;
        public LibNCB_Skin.MySimpleButton btnCameraOption;        
        public LibNCB_Skin.MySimpleButton btnNumAdd;
        public LibNCB_Skin.MySimpleButton btnNumDel;
        private DevExpress.XtraEditors.TextEdit txtCallruleNation;
        private DevExpress.XtraEditors.LabelControl labelPresenceMin;
        /// <summary>
        /// Image combo for picking the server address, alongside the free-text
        /// TextEditServerAddress.
        /// The designer preselects EditValue 2 and shows at most 8 drop-down rows. Any value
        /// assigned while loading replaces the 2.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cbEditServerAddress;
        private DevExpress.XtraEditors.LabelControl labelControlLanguage;
        private System.Windows.Forms.Label labelSelectLanguage;
        private DevExpress.XtraEditors.CheckEdit chkChangeMyVideo;
        private System.Windows.Forms.Label lblPasswordWarning;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelAuthenticationCode;
        /// <summary>
        /// A plain WinForms TextBox, not a DevExpress TextEdit, so its value is read through Text,
        /// with no EditValue or Properties object.
        /// </summary>
        private System.Windows.Forms.TextBox textAuthenticationCode;
        /// <summary>
        /// Named with the Tap prefix, as is TapPageInfoPolicy, while the other pages use TabPage,
        /// so a search for TabPage alone misses both.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage TapPageExcelControl;
        public LibNCB_Skin.MySimpleButton btnSelectExcel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label labelExcelControl;
        /// <summary>
        /// Grid for the Excel tab, drawn through advBandedGridView1. In a banded view a
        /// BandedGridColumn is shown only after it is added to a band's Columns collection, and a
        /// band header spans the columns under it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlExcelData;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCompany;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOrganizerName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMobilePhone;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOfficePhone;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFaxNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHomePhone;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOfficeAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHomeAddress;
        public LibNCB_Skin.MySimpleButton btnPrivateAddrExport;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        
        // 개인정보 내려받기 시 로딩중 메시지 출력
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// A SplashScreenManager shows its wait form on its own thread, so the dialog's UI thread
        /// keeps running, and can still block, while that form is up.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;        
     
        // 자동로그아웃 체크인여부, 자동로그아웃 간격를 설정하는 설정부분 추가
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkAutoLogout;
        private DevExpress.XtraEditors.TextEdit txtEditAutoLogoutInterval;
        private System.Windows.Forms.Panel panelAutoLogout;

        // SMS 수신시 팝업창 띄우기 옵션 추가
        private DevExpress.XtraEditors.CheckEdit chkNotiSms2;
        private DevExpress.XtraEditors.CheckEdit chEditDisplayCheckBox;

        // 클릭투콜 옵션
        public LibNCB_Skin.MySimpleButton btnClickToCallOption;
        private System.Windows.Forms.Label labelClickToCall;
        private System.Windows.Forms.Panel panelClickToCall;        
        
        //주소록 퀵메뉴(썸네일표시) 옵션 추가
        private DevExpress.XtraEditors.CheckEdit chEditDisplayQuickMenu;

        //엔터키로 응답할수 있도록
        private DevExpress.XtraEditors.CheckEdit chEditAnswerEnterKey;
        private DevExpress.XtraTab.XtraTabPage TapPageInfoPolicy;
        private System.Windows.Forms.Label labelInformationPolicy;
        /// <summary>
        /// RichEditControl holds a formatted document. Content can be assigned as plain text, RTF
        /// or HTML through its Text, RtfText and HtmlText properties, and each assignment replaces
        /// the whole document.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl txtPrivateInfoDetail;
        private DevExpress.XtraTab.XtraTabPage TabPageOutlookControl;
        private DevExpress.XtraEditors.GroupControl GroupBoxLanguage;

        private DevExpress.XtraEditors.GroupControl GroupBoxOutlook;
        public LibNCB_Skin.MySimpleButton sbtDoDataLink;
        private DevExpress.XtraEditors.CheckEdit chkDeleteContactsBeforeSync;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.CheckEdit chkCheckContactsBeforeSync;
        private System.Windows.Forms.Label labelMultiSelectMode;
        /// <summary>
        /// Outlook contact grid, viewed through gridView2, the only plain GridView declared here.
        /// Its columns are ordinary GridColumn fields, not banded ones, and a GridColumn is drawn
        /// only while its VisibleIndex is 0 or greater.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlOutlookContacts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizerName2;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition2;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficePhone2;
        private DevExpress.XtraGrid.Columns.GridColumn colMobilePhone2;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone2;
        private DevExpress.XtraGrid.Columns.GridColumn colFaxNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail2;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraEditors.ComboBoxEdit cbSelectMode;
        private DevExpress.XtraEditors.CheckEdit chkUseCRMPopUp;
        private DevExpress.XtraEditors.CheckEdit chkUseCRM;
        public LibNCB_Skin.MySimpleButton btnMondagoSearch;
        private DevExpress.XtraEditors.CheckEdit chEditPDVClickPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colPictureURI;
        /// <summary>
        /// GridBand objects work only in banded views, and advBandedGridView1 is the only banded
        /// view declared in the class. The band fields are numbered 1, 3, 7, 2 and 4 in declaration
        /// order, so the numbers say nothing about display order.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraEditors.CheckEdit chkCallEndAlert;
        private DevExpress.XtraEditors.ComboBoxEdit cbMultiLanguage;
        private DevExpress.XtraTab.XtraTabPage TabPageClickToCall;
        private System.Windows.Forms.Label labelShortKey;
        /// <summary>
        /// Each shortcut combo, cbShortcutKey, cbShortcutKeyStart and cbShortcutKeyStop, has a
        /// neighbouring LabelControl ending in Ctrl and one starting with labelShortcutKey.
        /// chkShortcutKeyUse is the group's single check box.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbShortcutKey;
        private DevExpress.XtraEditors.LabelControl labelShortkeyCtrl;
        private DevExpress.XtraEditors.ComboBoxEdit cbShortcutKeyStop;
        private DevExpress.XtraEditors.LabelControl labelShortkeyStopCtrl;
        private DevExpress.XtraEditors.ComboBoxEdit cbShortcutKeyStart;
        private DevExpress.XtraEditors.LabelControl labelShortkeyStartCtrl;
        private DevExpress.XtraEditors.CheckEdit chkShortcutKeyUse;
        private DevExpress.XtraEditors.LabelControl labelShortcutKeyStop;
        private DevExpress.XtraEditors.LabelControl labelShortcutKeyStart;
        private DevExpress.XtraEditors.LabelControl labelShortcutKey;
        private DevExpress.XtraEditors.GroupControl GroupBoxRevPopup;
        private DevExpress.XtraEditors.CheckEdit chkRevPopUpAfterAlarm;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Voice-mail entry among the call-rule text boxes, alongside the nation, Kuksun, region
        /// and digit boxes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCallruleVoiceMail;

        /// <summary>
        /// Opens a modal OLE property sheet for the COM objects passed in and returns an HRESULT, 0
        /// on success, only after the user closes the sheet. ppUnk is one interface reference
        /// passed by ref, so the array the function reads behind it has one element, and cObjects
        /// gives that count. lpPageClsID points to cPages property-page CLSIDs, and an lcid of 0
        /// selects the default locale.
        /// </summary>
        [DllImport("oleaut32.dll", EntryPoint = "OleCreatePropertyFrame")]
        public static extern int OleCreatePropertyFrame(IntPtr hwndOwner, int x, int y, [MarshalAs(UnmanagedType.LPWStr)] string lpszCaption, int cObjects, [MarshalAs(UnmanagedType.Interface)] ref object ppUnk, int cPages, IntPtr lpPageClsID, int lcid, int dwReserved, IntPtr lpvReserved);

        /// <summary>
        /// Hides the caret of the given window and returns false if that window does not own the
        /// caret. Hiding is cumulative: two HideCaret calls need two ShowCaret calls before the
        /// caret is drawn again. This import is private, unlike the public OleCreatePropertyFrame
        /// import.
        /// </summary>
        [DllImport("user32", EntryPoint = "HideCaret")]
        private static extern bool HideCaret(IntPtr hWnd);
    }
}
