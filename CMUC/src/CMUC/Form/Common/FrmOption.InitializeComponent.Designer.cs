using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;


using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid;

using System.IO.Ports;

namespace CMUC.Form.Common
{
    /// <summary>
    /// Option창 
    /// </summary>
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        #region TabPage 관련

        #endregion

        #region InitializeComponent() 함수

        /// <summary>
        /// Builds the dialog in two phases: every control is constructed first, then BeginInit and
        /// SuspendLayout are opened before any property is set, so editors and layout do not react
        /// to a half-configured state. Setup continues in InitializeComponentPart2 through Part7,
        /// called in that order at the end; they rely on every field already being constructed
        /// here. Each BeginInit and SuspendLayout opened in this method must be balanced by EndInit
        /// and ResumeLayout before the form is shown, since none are closed here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colEmail2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TabPageControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.GroupBoxLanguage = new DevExpress.XtraEditors.GroupControl();
            this.cbMultiLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSelectLanguage = new System.Windows.Forms.Label();
            this.labelControlLanguage = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.btnRootFileDirectoryChange = new LibNCB_Skin.MySimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditFilePath = new DevExpress.XtraEditors.TextEdit();
            this.GroupBoxAccount = new DevExpress.XtraEditors.GroupControl();
            this.chEditPDVClickPosition = new DevExpress.XtraEditors.CheckEdit();
            this.chEditDisplayCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.cbEditServerAddress = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TextEditServerPort = new DevExpress.XtraEditors.TextEdit();
            this.TextEditServerAddress = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.chEditDisplayNotice = new DevExpress.XtraEditors.CheckEdit();
            this.chEditDisplayPosition = new DevExpress.XtraEditors.CheckEdit();
            this.chEditShowPictureInOrganizer = new DevExpress.XtraEditors.CheckEdit();
            this.chEditInitMainTab = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtEditRetryLoginIntervalMinute = new DevExpress.XtraEditors.TextEdit();
            this.chEditRetryLogin = new DevExpress.XtraEditors.CheckEdit();
            this.chEditSavePw = new DevExpress.XtraEditors.CheckEdit();
            this.chEditAutoLogin = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditAutoStart = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblServerAddress = new DevExpress.XtraEditors.LabelControl();
            this.chEditDisplayQuickMenu = new DevExpress.XtraEditors.CheckEdit();
            this.TabPageChat = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.chkShowTopMostNewChatMessage = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.label3 = new System.Windows.Forms.Label();
            this.cbChatFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEditChatFontPreview = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TabPageAudio = new DevExpress.XtraTab.XtraTabPage();

            this.GroupBoxDevieForCall = new DevExpress.XtraEditors.GroupControl();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboBoxMicrophoneDeviceForCall = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ComboBoxSpeakerDeviceForCall = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();

            this.GroupBoxDeviceForRingTone = new DevExpress.XtraEditors.GroupControl();
            this.label5 = new System.Windows.Forms.Label();
            this.ComboBoxDeviceForRingTone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.GroupBoxVolume = new DevExpress.XtraEditors.GroupControl();

            this.label4 = new System.Windows.Forms.Label();
            this.trackBarMicrophone = new DevExpress.XtraEditors.TrackBarControl();
            this.cbMicrophone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbSpeaker = new DevExpress.XtraEditors.ComboBoxEdit();
            this.trackBar = new DevExpress.XtraEditors.TrackBarControl();
            this.lblMicrophone = new DevExpress.XtraEditors.LabelControl();
            this.lblSpeaker = new DevExpress.XtraEditors.LabelControl();
            this.TabPageVideo = new DevExpress.XtraTab.XtraTabPage();
            this.GroupBoxVideoDivce = new DevExpress.XtraEditors.GroupControl();
            this.chkChangeMyVideo = new DevExpress.XtraEditors.CheckEdit();
            this.btnCameraOption = new LibNCB_Skin.MySimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.labelCameraWait = new System.Windows.Forms.Label();
            this.ComboBoxCam = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PictureBoxIplCam = new OpenCvSharp.UserInterface.PictureBoxIpl();
            this.lblCamSelect = new DevExpress.XtraEditors.LabelControl();
            this.TabPageETC = new DevExpress.XtraTab.XtraTabPage();
            this.GroupBoxGoogleId = new DevExpress.XtraEditors.GroupControl();
            this.label8 = new System.Windows.Forms.Label();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkGoogle = new DevExpress.XtraEditors.CheckEdit();
            this.textEditGPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGoogle = new DevExpress.XtraEditors.LabelControl();
            this.textEditGID = new DevExpress.XtraEditors.TextEdit();
            this.TabPageNetwork = new DevExpress.XtraTab.XtraTabPage();
            this.GroupBoxSIPSet = new DevExpress.XtraEditors.GroupControl();
            this.label9 = new System.Windows.Forms.Label();
            this.fpSIPSet = new System.Windows.Forms.FlowLayoutPanel();
            this.plBLA_DN = new System.Windows.Forms.Panel();
            this.labelBLA_DN = new DevExpress.XtraEditors.LabelControl();
            this.lblBLA_DN = new DevExpress.XtraEditors.LabelControl();
            this.plDISPLAY_NAME = new System.Windows.Forms.Panel();
            this.labelDISPLAY_NAME = new DevExpress.XtraEditors.LabelControl();
            this.lblDISPLAY_NAME = new DevExpress.XtraEditors.LabelControl();
            this.plIMPU = new System.Windows.Forms.Panel();
            this.labelIMPU = new DevExpress.XtraEditors.LabelControl();
            this.lblIMPU = new DevExpress.XtraEditors.LabelControl();
            this.plIMPI = new System.Windows.Forms.Panel();
            this.labelIMPI = new DevExpress.XtraEditors.LabelControl();
            this.lblIMPI = new DevExpress.XtraEditors.LabelControl();
            this.plTRANSPORT = new System.Windows.Forms.Panel();
            this.labelTRANSPORT = new DevExpress.XtraEditors.LabelControl();
            this.lblTRANSPORT = new DevExpress.XtraEditors.LabelControl();
            this.plREALM = new System.Windows.Forms.Panel();
            this.labelREALM = new DevExpress.XtraEditors.LabelControl();
            this.lblREALM = new DevExpress.XtraEditors.LabelControl();
            this.plTimeOut = new System.Windows.Forms.Panel();
            this.labelTimeout = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.plPCSCF_HOST = new System.Windows.Forms.Panel();
            this.labelPCSCF_HOST = new DevExpress.XtraEditors.LabelControl();
            this.lblPCSCF_HOST = new DevExpress.XtraEditors.LabelControl();
            this.plPCSCF_PORT = new System.Windows.Forms.Panel();
            this.labelPCSCF_PORT = new DevExpress.XtraEditors.LabelControl();
            this.lblPCSCF_PORT = new DevExpress.XtraEditors.LabelControl();
            this.plVERSION = new System.Windows.Forms.Panel();
            this.labelIP_VERSION = new DevExpress.XtraEditors.LabelControl();
            this.lblIP_VERSION = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textAuthenticationCode = new System.Windows.Forms.TextBox();
            this.labelAuthenticationCode = new DevExpress.XtraEditors.LabelControl();
            this.TabPagePassword = new DevExpress.XtraTab.XtraTabPage();
            this.GroupBoxPassword = new DevExpress.XtraEditors.GroupControl();
            this.lblPasswordWarning = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblNewPasswordAgain = new DevExpress.XtraEditors.LabelControl();
            this.TextEditNewPasswordAgain = new DevExpress.XtraEditors.TextEdit();
            this.lblNewPassword = new DevExpress.XtraEditors.LabelControl();
            this.TextEditNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrentPassword = new DevExpress.XtraEditors.LabelControl();
            this.TextEditCurrentPassword = new DevExpress.XtraEditors.TextEdit();
            this.TabPageCall = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCallruleVoiceMail = new DevExpress.XtraEditors.TextEdit();
            this.chkCallEndAlert = new DevExpress.XtraEditors.CheckEdit();
            this.chEditAnswerEnterKey = new DevExpress.XtraEditors.CheckEdit();
            this.panelClickToCall = new System.Windows.Forms.Panel();
            this.btnMondagoSearch = new LibNCB_Skin.MySimpleButton();
            this.chkUseCRMPopUp = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseCRM = new DevExpress.XtraEditors.CheckEdit();
            this.btnClickToCallOption = new LibNCB_Skin.MySimpleButton();
            this.labelClickToCall = new System.Windows.Forms.Label();
            this.txtCallruleNation = new DevExpress.XtraEditors.TextEdit();
            this.btnNumDel = new LibNCB_Skin.MySimpleButton();
            this.btnNumAdd = new LibNCB_Skin.MySimpleButton();
            this.label11 = new System.Windows.Forms.Label();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridNum = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCallruleKuksun = new DevExpress.XtraEditors.TextEdit();
            this.txtNumSSDP = new DevExpress.XtraEditors.TextEdit();
            this.txtCallruleregion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtCallruleDigit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TabPageNoti = new DevExpress.XtraTab.XtraTabPage();
            this.GroupBoxRevPopup = new DevExpress.XtraEditors.GroupControl();
            this.chkRevPopUpAfterAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.GroupBoxAlramType = new DevExpress.XtraEditors.GroupControl();
            this.chkNotiSms2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiPopUpView = new DevExpress.XtraEditors.CheckEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.chkNotiScheduler = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiTask = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiReservation = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiChat = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiNotice = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiSms = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiMissCall = new DevExpress.XtraEditors.CheckEdit();
            this.GroupBoxAlramSound = new DevExpress.XtraEditors.GroupControl();
            this.label12 = new System.Windows.Forms.Label();
            this.chkNotiKindSound = new DevExpress.XtraEditors.CheckEdit();
            this.chkNotiKindPopup = new DevExpress.XtraEditors.CheckEdit();
            this.TabPageBluetooth = new DevExpress.XtraTab.XtraTabPage();
            this.flowlplPresence = new System.Windows.Forms.FlowLayoutPanel();
            this.GroupBoxBluetooth = new DevExpress.XtraEditors.GroupControl();
            this.label14 = new System.Windows.Forms.Label();
            this.chkBlueTooth = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtBlueTooth = new DevExpress.XtraEditors.TextEdit();
            this.GroupBoxAway = new DevExpress.XtraEditors.GroupControl();
            this.panelAutoLogout = new System.Windows.Forms.Panel();
            this.chkAutoLogout = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEditAutoLogoutInterval = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelPresenceMin = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new System.Windows.Forms.Label();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoAway = new DevExpress.XtraEditors.CheckEdit();
            this.txtEditAutoAwayInterval = new DevExpress.XtraEditors.TextEdit();
            this.TabPageCodec = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.label17 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioCodecVideoKind1 = new System.Windows.Forms.RadioButton();
            this.radioCodecVideoKind2 = new System.Windows.Forms.RadioButton();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.label16 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioCodecCallKind1 = new System.Windows.Forms.RadioButton();
            this.radioCodecCallKind2 = new System.Windows.Forms.RadioButton();
            this.radioCodecCallKind3 = new System.Windows.Forms.RadioButton();
            this.TabPageCTI = new DevExpress.XtraTab.XtraTabPage();
            this.groupCTIConfig = new DevExpress.XtraEditors.GroupControl();
            this.label18 = new System.Windows.Forms.Label();
            this.chkCTIShowCallingTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkCTIUseRecvFunc = new DevExpress.XtraEditors.CheckEdit();
            this.chkCTIUseSendFunc = new DevExpress.XtraEditors.CheckEdit();
            this.groupCTIInfo = new DevExpress.XtraEditors.GroupControl();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCTIDN = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lblCTIServerPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lblCTIServerIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.TapPageExcelControl = new DevExpress.XtraTab.XtraTabPage();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnPrivateAddrExport = new LibNCB_Skin.MySimpleButton();
            this.gridControlExcelData = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPosition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCompany = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMobilePhone = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colOfficePhone = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOrganizerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFaxNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHomePhone = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOfficeAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHomeAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnSelectExcel = new LibNCB_Skin.MySimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.labelExcelControl = new System.Windows.Forms.Label();
            this.TapPageInfoPolicy = new DevExpress.XtraTab.XtraTabPage();

            this.labelInformationPolicy = new System.Windows.Forms.Label();
            this.txtPrivateInfoDetail = new DevExpress.XtraRichEdit.RichEditControl();
            this.TabPageOutlookControl = new DevExpress.XtraTab.XtraTabPage();
            this.GroupBoxOutlook = new DevExpress.XtraEditors.GroupControl();
            this.cbSelectMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelMultiSelectMode = new System.Windows.Forms.Label();
            this.gridControlOutlookContacts = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganizerName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfficePhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobilePhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaxNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPictureURI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtDoDataLink = new LibNCB_Skin.MySimpleButton();
            this.chkDeleteContactsBeforeSync = new DevExpress.XtraEditors.CheckEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.chkCheckContactsBeforeSync = new DevExpress.XtraEditors.CheckEdit();
            this.TabPageClickToCall = new DevExpress.XtraTab.XtraTabPage();
            this.labelShortcutKeyStop = new DevExpress.XtraEditors.LabelControl();
            this.labelShortcutKeyStart = new DevExpress.XtraEditors.LabelControl();
            this.labelShortcutKey = new DevExpress.XtraEditors.LabelControl();
            this.chkShortcutKeyUse = new DevExpress.XtraEditors.CheckEdit();
            this.cbShortcutKeyStop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelShortkeyStopCtrl = new DevExpress.XtraEditors.LabelControl();
            this.cbShortcutKeyStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelShortkeyStartCtrl = new DevExpress.XtraEditors.LabelControl();
            this.labelShortKey = new System.Windows.Forms.Label();
            this.cbShortcutKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelShortkeyCtrl = new DevExpress.XtraEditors.LabelControl();
            this.TimerCamera = new System.Windows.Forms.Timer(this.components);
            this.sbtCancel = new LibNCB_Skin.MySimpleButton();
            this.sbtSave = new LibNCB_Skin.MySimpleButton();
            this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(CMUC.Form.Common.WaitForm2), true, true);


            ((System.ComponentModel.ISupportInitialize)(this.TabPageControl)).BeginInit();
            this.TabPageControl.SuspendLayout();
            this.TabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxLanguage)).BeginInit();
            this.GroupBoxLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMultiLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAccount)).BeginInit();
            this.GroupBoxAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chEditPDVClickPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEditServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditServerPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayNotice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditShowPictureInOrganizer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditInitMainTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditRetryLoginIntervalMinute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditRetryLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditSavePw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditAutoLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditAutoStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditDisplayQuickMenu.Properties)).BeginInit();
            this.TabPageChat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTopMostNewChatMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbChatFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditChatFontPreview.Properties)).BeginInit();
            this.TabPageAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxDevieForCall)).BeginInit();
            this.GroupBoxDevieForCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxMicrophoneDeviceForCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxSpeakerDeviceForCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxDeviceForRingTone)).BeginInit();
            this.GroupBoxDeviceForRingTone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxDeviceForRingTone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxVolume)).BeginInit();
            this.GroupBoxVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMicrophone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMicrophone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSpeaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar.Properties)).BeginInit();
            this.TabPageVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxVideoDivce)).BeginInit();
            this.GroupBoxVideoDivce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeMyVideo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxCam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxIplCam)).BeginInit();
            this.TabPageETC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxGoogleId)).BeginInit();
            this.GroupBoxGoogleId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGoogle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGID.Properties)).BeginInit();
            this.TabPageNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxSIPSet)).BeginInit();
            this.GroupBoxSIPSet.SuspendLayout();
            this.fpSIPSet.SuspendLayout();
            this.plBLA_DN.SuspendLayout();
            this.plDISPLAY_NAME.SuspendLayout();
            this.plIMPU.SuspendLayout();
            this.plIMPI.SuspendLayout();
            this.plTRANSPORT.SuspendLayout();
            this.plREALM.SuspendLayout();
            this.plTimeOut.SuspendLayout();
            this.plPCSCF_HOST.SuspendLayout();
            this.plPCSCF_PORT.SuspendLayout();
            this.plVERSION.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TabPagePassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxPassword)).BeginInit();
            this.GroupBoxPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditNewPasswordAgain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditCurrentPassword.Properties)).BeginInit();
            this.TabPageCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleVoiceMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCallEndAlert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chEditAnswerEnterKey.Properties)).BeginInit();
            this.panelClickToCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCRMPopUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleKuksun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumSSDP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleregion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallruleDigit.Properties)).BeginInit();
            this.TabPageNoti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxRevPopup)).BeginInit();
            this.GroupBoxRevPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRevPopUpAfterAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAlramType)).BeginInit();
            this.GroupBoxAlramType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiSms2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiPopUpView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiScheduler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiMissCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiSms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiNotice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiChat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiTask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAlramSound)).BeginInit();
            this.GroupBoxAlramSound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiKindSound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotiKindPopup.Properties)).BeginInit();
            this.TabPageBluetooth.SuspendLayout();
            this.flowlplPresence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxBluetooth)).BeginInit();
            this.GroupBoxBluetooth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBlueTooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlueTooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxAway)).BeginInit();
            this.GroupBoxAway.SuspendLayout();
            this.panelAutoLogout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLogout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAutoLogoutInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditAutoAwayInterval.Properties)).BeginInit();
            this.TabPageCodec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.TabPageCTI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupCTIConfig)).BeginInit();
            this.groupCTIConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTIShowCallingTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTIUseRecvFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTIUseSendFunc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCTIInfo)).BeginInit();
            this.groupCTIInfo.SuspendLayout();
            this.TapPageExcelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExcelData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();

            this.TapPageInfoPolicy.SuspendLayout();
            this.TabPageOutlookControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBoxOutlook)).BeginInit();
            this.GroupBoxOutlook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutlookContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteContactsBeforeSync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckContactsBeforeSync.Properties)).BeginInit();
            this.TabPageClickToCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShortcutKeyUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShortcutKeyStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShortcutKeyStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShortcutKey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colEmail2
            // 
            this.colEmail2.AppearanceCell.Font = new System.Drawing.Font("돋움", 9F);
            this.colEmail2.AppearanceCell.Options.UseFont = true;
            this.colEmail2.AppearanceHeader.Font = new System.Drawing.Font("돋움", 9F);
            this.colEmail2.AppearanceHeader.Options.UseFont = true;
            this.colEmail2.Caption = "메일";
            this.colEmail2.FieldName = "Email";
            this.colEmail2.Name = "colEmail2";
            this.colEmail2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colEmail2.OptionsFilter.AllowAutoFilter = false;
            this.colEmail2.OptionsFilter.AllowFilter = false;
            this.colEmail2.Width = 87;

            // 
            // TabPageControl
            // 
            this.TabPageControl.Appearance.BackColor = System.Drawing.Color.White;
            this.TabPageControl.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageControl.Appearance.Options.UseBackColor = true;
            this.TabPageControl.Appearance.Options.UseFont = true;
            this.TabPageControl.Appearance.Options.UseTextOptions = true;
            this.TabPageControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageControl.AppearancePage.Header.BackColor = System.Drawing.Color.Silver;
            this.TabPageControl.AppearancePage.Header.Options.UseBackColor = true;
            this.TabPageControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabPageControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.TabPageControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.TabPageControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.TabPageControl.Location = new System.Drawing.Point(-2, 0);
            this.TabPageControl.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.TabPageControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.TabPageControl.Name = "TabPageControl";
            this.TabPageControl.SelectedTabPage = this.TabPageGeneral;
            this.TabPageControl.Size = new System.Drawing.Size(614, 370);
            this.TabPageControl.TabIndex = 0;
            this.TabPageControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageGeneral,
            this.TabPageChat,
            this.TabPageAudio,
            this.TabPageVideo,
            this.TabPageETC,
            this.TabPageNetwork,
            this.TabPagePassword,
            this.TabPageCall,
            this.TabPageNoti,
            this.TabPageBluetooth,
            this.TabPageCodec,
            this.TabPageCTI,
            this.TapPageExcelControl,
            this.TapPageInfoPolicy,
            this.TabPageOutlookControl,
            this.TabPageClickToCall});
            this.TabPageControl.TabPageWidth = 126;
            this.TabPageControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabPageControl_SelectedPageChanged);
            this.TabPageControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.TabPageControl_SelectedPageChanging);
            // 
            // TabPageGeneral
            // 
            this.TabPageGeneral.Appearance.Header.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPageGeneral.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.TabPageGeneral.Appearance.Header.Options.UseFont = true;
            this.TabPageGeneral.Appearance.Header.Options.UseForeColor = true;
            this.TabPageGeneral.Appearance.Header.Options.UseTextOptions = true;
            this.TabPageGeneral.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TabPageGeneral.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabPageGeneral.Appearance.HeaderActive.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabPageGeneral.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(77)))), ((int)(((byte)(186)))));
            this.TabPageGeneral.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPageGeneral.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabPageGeneral.AutoScroll = true;
            this.TabPageGeneral.Controls.Add(this.GroupBoxLanguage);
            this.TabPageGeneral.Controls.Add(this.groupControl5);
            this.TabPageGeneral.Controls.Add(this.GroupBoxAccount);
            this.TabPageGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.TabPageGeneral.Name = "TabPageGeneral";
            this.TabPageGeneral.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.TabPageGeneral.Size = new System.Drawing.Size(328, 364);
            this.TabPageGeneral.Text = "  일반";
            // 
            // GroupBoxLanguage
            // 
            this.GroupBoxLanguage.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.GroupBoxLanguage.Appearance.Options.UseFont = true;
            this.GroupBoxLanguage.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxLanguage.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxLanguage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxLanguage.Controls.Add(this.cbMultiLanguage);
            this.GroupBoxLanguage.Controls.Add(this.labelSelectLanguage);
            this.GroupBoxLanguage.Controls.Add(this.labelControlLanguage);
            this.GroupBoxLanguage.Location = new System.Drawing.Point(0, 270);
            this.GroupBoxLanguage.Name = "GroupBoxLanguage";
            this.GroupBoxLanguage.Size = new System.Drawing.Size(463, 44);
            this.GroupBoxLanguage.TabIndex = 4;
            this.GroupBoxLanguage.Text = "파일설정";
            // 
            // cbMultiLanguage
            // 
            this.cbMultiLanguage.Location = new System.Drawing.Point(96, 21);
            this.cbMultiLanguage.Name = "cbMultiLanguage";
            this.cbMultiLanguage.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.cbMultiLanguage.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.cbMultiLanguage.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMultiLanguage.Properties.Appearance.Options.UseFont = true;
            this.cbMultiLanguage.Properties.Appearance.Options.UseTextOptions = true;
            this.cbMultiLanguage.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbMultiLanguage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMultiLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMultiLanguage.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.cbMultiLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMultiLanguage.Size = new System.Drawing.Size(205, 18);
            this.cbMultiLanguage.TabIndex = 112;
            this.cbMultiLanguage.SelectedIndexChanged += new System.EventHandler(this.cbMultiLanguage_SelectedIndexChanged);
            // 
            // labelSelectLanguage
            // 
            this.labelSelectLanguage.AutoSize = true;
            this.labelSelectLanguage.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelSelectLanguage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelSelectLanguage.Location = new System.Drawing.Point(16, 3);
            this.labelSelectLanguage.Name = "labelSelectLanguage";
            this.labelSelectLanguage.Size = new System.Drawing.Size(63, 13);
            this.labelSelectLanguage.TabIndex = 110;
            this.labelSelectLanguage.Text = "언어선택";
            // 
            // labelControlLanguage
            // 
            this.labelControlLanguage.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControlLanguage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControlLanguage.Location = new System.Drawing.Point(19, 26);
            this.labelControlLanguage.Name = "labelControlLanguage";
            this.labelControlLanguage.Size = new System.Drawing.Size(32, 12);
            this.labelControlLanguage.TabIndex = 111;
            this.labelControlLanguage.Text = "언어 :";
            // 
            // groupControl5
            // 
            this.groupControl5.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.groupControl5.Appearance.Options.UseFont = true;
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl5.Controls.Add(this.btnRootFileDirectoryChange);
            this.groupControl5.Controls.Add(this.label2);
            this.groupControl5.Controls.Add(this.labelControl5);
            this.groupControl5.Controls.Add(this.textEditFilePath);
            this.groupControl5.Location = new System.Drawing.Point(0, 226);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(463, 44);
            this.groupControl5.TabIndex = 3;
            this.groupControl5.Text = "파일설정";
            // 
            // btnRootFileDirectoryChange
            // 
            this.btnRootFileDirectoryChange.AllowFocus = false;
            this.btnRootFileDirectoryChange.Appearance.BackColor = System.Drawing.Color.White;
            this.btnRootFileDirectoryChange.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.btnRootFileDirectoryChange.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.btnRootFileDirectoryChange.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.btnRootFileDirectoryChange.Appearance.Options.UseBackColor = true;
            this.btnRootFileDirectoryChange.Appearance.Options.UseBorderColor = true;
            this.btnRootFileDirectoryChange.Appearance.Options.UseFont = true;
            this.btnRootFileDirectoryChange.Appearance.Options.UseForeColor = true;
            this.btnRootFileDirectoryChange.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRootFileDirectoryChange.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRootFileDirectoryChange.Location = new System.Drawing.Point(390, 20);
            this.btnRootFileDirectoryChange.LookAndFeel.SkinName = "bravolia_tab";
            this.btnRootFileDirectoryChange.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnRootFileDirectoryChange.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnRootFileDirectoryChange.Name = "btnRootFileDirectoryChange";
            this.btnRootFileDirectoryChange.Size = new System.Drawing.Size(60, 20);
            this.btnRootFileDirectoryChange.TabIndex = 109;
            this.btnRootFileDirectoryChange.Text = "변경";
            this.btnRootFileDirectoryChange.Click += new System.EventHandler(this.btnRootFileDirectoryChange_Click);
            this.btnRootFileDirectoryChange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WhiteMouseDown);
            this.btnRootFileDirectoryChange.MouseEnter += new System.EventHandler(this.WhiteMouseEnter);
            this.btnRootFileDirectoryChange.MouseLeave += new System.EventHandler(this.WhiteMouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label2.Location = new System.Drawing.Point(16, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "파일설정";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl5.Location = new System.Drawing.Point(19, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 12);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "경로 :";
            // 
            // textEditFilePath
            // 
            this.textEditFilePath.EditValue = "/path";
            this.textEditFilePath.Location = new System.Drawing.Point(96, 21);
            this.textEditFilePath.Name = "textEditFilePath";
            this.textEditFilePath.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditFilePath.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.textEditFilePath.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.textEditFilePath.Properties.Appearance.Options.UseBackColor = true;
            this.textEditFilePath.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditFilePath.Properties.Appearance.Options.UseFont = true;
            this.textEditFilePath.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditFilePath.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEditFilePath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditFilePath.Properties.ReadOnly = true;
            this.textEditFilePath.Size = new System.Drawing.Size(288, 18);
            this.textEditFilePath.TabIndex = 1;
            // 
            // GroupBoxAccount
            // 
            this.GroupBoxAccount.Appearance.Font = new System.Drawing.Font("돋움", 9.75F);
            this.GroupBoxAccount.Appearance.Options.UseFont = true;
            this.GroupBoxAccount.AppearanceCaption.Font = new System.Drawing.Font("돋움", 9F);
            this.GroupBoxAccount.AppearanceCaption.Options.UseFont = true;
            this.GroupBoxAccount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.GroupBoxAccount.Controls.Add(this.chEditPDVClickPosition);
            this.GroupBoxAccount.Controls.Add(this.chEditDisplayCheckBox);
            this.GroupBoxAccount.Controls.Add(this.cbEditServerAddress);
            this.GroupBoxAccount.Controls.Add(this.TextEditServerPort);
            this.GroupBoxAccount.Controls.Add(this.TextEditServerAddress);
            this.GroupBoxAccount.Controls.Add(this.label1);
            this.GroupBoxAccount.Controls.Add(this.chEditDisplayNotice);
            this.GroupBoxAccount.Controls.Add(this.chEditDisplayPosition);
            this.GroupBoxAccount.Controls.Add(this.chEditShowPictureInOrganizer);
            this.GroupBoxAccount.Controls.Add(this.chEditInitMainTab);
            this.GroupBoxAccount.Controls.Add(this.labelControl23);
            this.GroupBoxAccount.Controls.Add(this.labelControl21);
            this.GroupBoxAccount.Controls.Add(this.txtEditRetryLoginIntervalMinute);
            this.GroupBoxAccount.Controls.Add(this.chEditRetryLogin);
            this.GroupBoxAccount.Controls.Add(this.chEditSavePw);
            this.GroupBoxAccount.Controls.Add(this.chEditAutoLogin);
            this.GroupBoxAccount.Controls.Add(this.CheckEditAutoStart);
            this.GroupBoxAccount.Controls.Add(this.labelControl7);
            this.GroupBoxAccount.Controls.Add(this.lblServerAddress);
            this.GroupBoxAccount.Controls.Add(this.chEditDisplayQuickMenu);
            this.GroupBoxAccount.Location = new System.Drawing.Point(0, 8);
            this.GroupBoxAccount.Name = "GroupBoxAccount";
            this.GroupBoxAccount.Size = new System.Drawing.Size(463, 218);
            this.GroupBoxAccount.TabIndex = 0;
            this.GroupBoxAccount.TabStop = true;
            this.GroupBoxAccount.Text = "계정";
            // 
            // chEditPDVClickPosition
            // 
            this.chEditPDVClickPosition.Location = new System.Drawing.Point(284, 198);
            this.chEditPDVClickPosition.Name = "chEditPDVClickPosition";
            this.chEditPDVClickPosition.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditPDVClickPosition.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditPDVClickPosition.Properties.Appearance.Options.UseFont = true;
            this.chEditPDVClickPosition.Properties.Appearance.Options.UseForeColor = true;
            this.chEditPDVClickPosition.Properties.AutoWidth = true;
            this.chEditPDVClickPosition.Properties.Caption = "사용자 간략 정보";
            this.chEditPDVClickPosition.Size = new System.Drawing.Size(114, 19);
            this.chEditPDVClickPosition.TabIndex = 19;
            // 
            // chEditDisplayCheckBox
            // 
            this.chEditDisplayCheckBox.Location = new System.Drawing.Point(19, 179);
            this.chEditDisplayCheckBox.Name = "chEditDisplayCheckBox";
            this.chEditDisplayCheckBox.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chEditDisplayCheckBox.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.chEditDisplayCheckBox.Properties.Appearance.Options.UseFont = true;
            this.chEditDisplayCheckBox.Properties.Appearance.Options.UseForeColor = true;
            this.chEditDisplayCheckBox.Properties.AutoWidth = true;
            this.chEditDisplayCheckBox.Properties.Caption = " 체크박스 표시(조직도, 즐겨찾기)";
            this.chEditDisplayCheckBox.Size = new System.Drawing.Size(204, 19);
            this.chEditDisplayCheckBox.TabIndex = 17;
            this.chEditDisplayCheckBox.CheckedChanged += new System.EventHandler(this.chEditDisplayCheckBox_CheckedChanged);
            // 
            // cbEditServerAddress
            // 
            this.cbEditServerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbEditServerAddress.EditValue = 2;
            this.cbEditServerAddress.Location = new System.Drawing.Point(111, 27);
            this.cbEditServerAddress.Name = "cbEditServerAddress";
            this.cbEditServerAddress.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cbEditServerAddress.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.cbEditServerAddress.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.cbEditServerAddress.Properties.Appearance.Options.UseBackColor = true;
            this.cbEditServerAddress.Properties.Appearance.Options.UseFont = true;
            this.cbEditServerAddress.Properties.Appearance.Options.UseForeColor = true;
            this.cbEditServerAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.cbEditServerAddress.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbEditServerAddress.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 9.75F);
            this.cbEditServerAddress.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbEditServerAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEditServerAddress.Properties.DropDownRows = 8;
            this.cbEditServerAddress.Properties.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
