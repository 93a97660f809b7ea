namespace CMUC.Form.IStart
{
    partial class FrmIStart
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIStart));
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pDepth0 = new DevExpress.XtraEditors.PanelControl();
            this.pDepth0x1Fill = new DevExpress.XtraEditors.PanelControl();
            this.pDepth1Lx2Fill = new DevExpress.XtraEditors.PanelControl();
            this.pDepth2Fx3BottomLastMessage = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControlLastMessage = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUserName = new DevExpress.XtraEditors.LabelControl();
            this.pDepth2Fx3ChatView = new DevExpress.XtraEditors.PanelControl();
            this.plRichEditControlChatBorder = new System.Windows.Forms.Panel();
            this.gridControlChatList = new MyChatXtraGrid.MyChatGridControl();
            this.gridViewChatList = new MyChatXtraGrid.MyChatGridView();
            this.UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Message = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnreadCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManagerTran = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pDepth2Fx3BottomShareRequest = new DevExpress.XtraEditors.PanelControl();
            this.shareCancel = new System.Windows.Forms.Label();
            this.shareOk = new System.Windows.Forms.Label();
            this.labelCShare = new DevExpress.XtraEditors.LabelControl();
            this.pDepth2Fx3BottomChatInput = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonChatSend = new LibNCB_Skin.MySimpleButton();
            this.memoEditChatInput = new DevExpress.XtraEditors.MemoEdit();
            this.sButtonUploadFile = new LibNCB_Skin.SkinButton();
            this.pDepth2Fx3TopTransferSearch = new DevExpress.XtraEditors.PanelControl();
            this.fplTransfersBottomButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTransferCancel = new LibNCB_Skin.SkinButton();
            this.btnTransferOK = new LibNCB_Skin.SkinButton();
            this.btnTransferVM = new LibNCB_Skin.SkinButton();
            this.btnTransferBlind = new LibNCB_Skin.SkinButton();
            this.btnTransferConsult = new LibNCB_Skin.SkinButton();
            this.lbTransferingto = new DevExpress.XtraEditors.LabelControl();
            this.panelTransferSearchText = new DevExpress.XtraEditors.PanelControl();
            this.texteditTransferSearchText = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.gridControlTransferSearch = new DevExpress.XtraGrid.GridControl();
            this.gridViewTransferSearch = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUserName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPosition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTelType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTelNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.elementHost3 = new System.Windows.Forms.Integration.ElementHost();
            this.pDepth0x1Bottom = new DevExpress.XtraEditors.PanelControl();
            this.btnKeypad = new LibNCB_Skin.SkinButton();
            this.skinButton1 = new LibNCB_Skin.SkinButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelCallInfo = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelCallNumber = new DevExpress.XtraEditors.LabelControl();
            this.pbSRTPImageCall = new System.Windows.Forms.PictureBox();
            this.fplCallBottomButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCallAnswer = new LibNCB_Skin.SkinButton();
            this.btnCallHangup = new LibNCB_Skin.SkinButton();
            this.btnCallReject = new LibNCB_Skin.SkinButton();
            this.btnCallRetrieve = new LibNCB_Skin.SkinButton();
            this.btnCallConference = new LibNCB_Skin.SkinButton();
            this.btnCallTransfer = new LibNCB_Skin.SkinButton();
            this.btnCallHold = new LibNCB_Skin.SkinButton();
            this.btnCallMute = new LibNCB_Skin.SkinButton();
            this.btnCallVoice = new LibNCB_Skin.SkinButton();
            this.pDepth2Fx3TopVideo = new DevExpress.XtraEditors.PanelControl();
            this.pbSingleLocalVideoDisplayHide = new System.Windows.Forms.Integration.ElementHost();
            this.pbSingleLocalVideoDisplay = new System.Windows.Forms.Integration.ElementHost();
            this.pbSingleLocalVideo = new System.Windows.Forms.PictureBox();
            this.pbSingleRemoteVideoDisplay = new System.Windows.Forms.Integration.ElementHost();
            this.pbSingleRemoteVideo = new System.Windows.Forms.PictureBox();
            this.pDepth1Lx2Top = new DevExpress.XtraEditors.PanelControl();
            this.pDepth2Tx3TopList = new DevExpress.XtraEditors.PanelControl();
            this.panelControlDragDrop = new DevExpress.XtraEditors.PanelControl();
            this.memoEditDragDrop = new DevExpress.XtraEditors.MemoEdit();
            this.gridUsers = new DevExpress.XtraGrid.GridControl();
            this.advGrid_iStart = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gBSpace = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gBPresenceBig = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColorBig = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repPresenceBig = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gBPresenceMini = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colColor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repPresences = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gBImage = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPhoto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand33 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBGempty2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gBSubject1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUserView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colClassAndOrganizerNameMini = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gBSubject2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUserViewPrivate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colClassAndOrganizerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gBEmpty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBGempty1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBGempty3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIcon1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCall = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIcon2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repVideo = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDelete = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repDelete = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBGTail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUser = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.UserID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ExtenstionID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBGMiddle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Relation_UUID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCallStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVideoStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OrganizerId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pDepth2Tx3Top = new DevExpress.XtraEditors.PanelControl();
            this.sButtonFile = new LibNCB_Skin.SkinButton();
            this.sButtonTopShare = new LibNCB_Skin.SkinButtonLanguage();
            this.sButtonTopVideo = new LibNCB_Skin.SkinButtonLanguage();
            this.sButtonTopCall = new LibNCB_Skin.SkinButtonLanguage();
            this.sButtonTopIM = new LibNCB_Skin.SkinButtonLanguage();
            this.skinButtonAlarm = new LibNCB_Skin.SkinButton();
            this.sButtonInvite = new LibNCB_Skin.SkinButton();
            this.plFlowTopButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBoxButtonEndLine = new System.Windows.Forms.PictureBox();
            this.pDepth2Tx3Buttom = new DevExpress.XtraEditors.PanelControl();
            this.pbCrmContact = new System.Windows.Forms.PictureBox();
            this.trbTransparency = new DevExpress.XtraEditors.TrackBarControl();
            this.pDepth0x1Right = new DevExpress.XtraEditors.PanelControl();
            this.pDepth0x1FXWhiteBoard = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.shareWhiteCancel = new System.Windows.Forms.Label();
            this.whiteboardControl = new libWhiteboardControl.whiteboardControl();
            this.pDepth0x1FXVideo = new DevExpress.XtraEditors.PanelControl();
            this.pDepth0x1FXVideoMain = new DevExpress.XtraEditors.PanelControl();
            this.pbMultiRemoteVideoDisplay = new System.Windows.Forms.Integration.ElementHost();
            this.pDepth0x1FXVideoTop = new DevExpress.XtraEditors.PanelControl();
            this.skinButton3 = new LibNCB_Skin.SkinButton();
            this.ctmsCall = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSMIInputTR = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDirectInputTransfer = new CMUC.Controls.ToolStripTextBoxAndButton();
            this.tSMITRSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmsSharing = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiWhiteBoardSharing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeskTopSharing = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenuTran = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctmsUsersView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.presence = new System.Windows.Forms.ToolStripMenuItem();
            this.organizer = new System.Windows.Forms.ToolStripMenuItem();
            this.directNumberInput = new System.Windows.Forms.ToolStripMenuItem();
            this.inputDialNumber = new CMUC.Controls.ToolStripTextBoxAndButton();
            this.ctmsTopCalls = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCalls = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVideoTransCall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDTMF = new System.Windows.Forms.ToolStripMenuItem();
            this.tSTBDTMF = new System.Windows.Forms.ToolStripTextBox();
            this.CallPark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOneDigitService = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMICallBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMICampOn = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMICallWait = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMIOHVO = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMICallIntrusion = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMICallOverride = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMIHunt = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmsTopVideo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTransVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTurnOffMyVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHideMyVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerCallVideo = new System.Windows.Forms.Timer(this.components);
            this.iStartToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenuRichEditControlChat = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctmsCallReject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCallRejectMessage1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCallRejectMessage2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCallRejectMessage3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCallRejectMessage4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCallRejectMessage5 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenuChatSave = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0)).BeginInit();
            this.pDepth0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1Fill)).BeginInit();
            this.pDepth0x1Fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth1Lx2Fill)).BeginInit();
            this.pDepth1Lx2Fill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3BottomLastMessage)).BeginInit();
            this.pDepth2Fx3BottomLastMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3ChatView)).BeginInit();
            this.pDepth2Fx3ChatView.SuspendLayout();
            this.plRichEditControlChatBorder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlChatList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChatList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3BottomShareRequest)).BeginInit();
            this.pDepth2Fx3BottomShareRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3BottomChatInput)).BeginInit();
            this.pDepth2Fx3BottomChatInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditChatInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3TopTransferSearch)).BeginInit();
            this.pDepth2Fx3TopTransferSearch.SuspendLayout();
            this.fplTransfersBottomButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTransferSearchText)).BeginInit();
            this.panelTransferSearchText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.texteditTransferSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTransferSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTransferSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1Bottom)).BeginInit();
            this.pDepth0x1Bottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSRTPImageCall)).BeginInit();
            this.fplCallBottomButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Fx3TopVideo)).BeginInit();
            this.pDepth2Fx3TopVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSingleLocalVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSingleRemoteVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth1Lx2Top)).BeginInit();
            this.pDepth1Lx2Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3TopList)).BeginInit();
            this.pDepth2Tx3TopList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDragDrop)).BeginInit();
            this.panelControlDragDrop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDragDrop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advGrid_iStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresenceBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPresences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3Top)).BeginInit();
            this.pDepth2Tx3Top.SuspendLayout();
            this.plFlowTopButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonEndLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth2Tx3Buttom)).BeginInit();
            this.pDepth2Tx3Buttom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCrmContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTransparency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1Right)).BeginInit();
            this.pDepth0x1Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXWhiteBoard)).BeginInit();
            this.pDepth0x1FXWhiteBoard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXVideo)).BeginInit();
            this.pDepth0x1FXVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXVideoMain)).BeginInit();
            this.pDepth0x1FXVideoMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDepth0x1FXVideoTop)).BeginInit();
            this.pDepth0x1FXVideoTop.SuspendLayout();
            this.ctmsCall.SuspendLayout();
            this.ctmsSharing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTran)).BeginInit();
            this.ctmsUsersView.SuspendLayout();
            this.ctmsTopCalls.SuspendLayout();
            this.ctmsTopVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRichEditControlChat)).BeginInit();
            this.ctmsCallReject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuChatSave)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemMemoEdit1.LinesCount = 1;
            this.repositoryItemMemoEdit1.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // pDepth0
            // 
            this.pDepth0.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth0.Controls.Add(this.pDepth0x1Fill);
            this.pDepth0.Controls.Add(this.pDepth0x1Right);
            this.pDepth0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDepth0.Location = new System.Drawing.Point(0, 0);
            this.pDepth0.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth0.Name = "pDepth0";
            this.pDepth0.Size = new System.Drawing.Size(761, 865);
            this.pDepth0.TabIndex = 0;
            // 
            // pDepth0x1Fill
            // 
            this.pDepth0x1Fill.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pDepth0x1Fill.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.pDepth0x1Fill.Appearance.Options.UseBackColor = true;
            this.pDepth0x1Fill.Appearance.Options.UseBorderColor = true;
            this.pDepth0x1Fill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth0x1Fill.Controls.Add(this.pDepth1Lx2Fill);
            this.pDepth0x1Fill.Controls.Add(this.pDepth1Lx2Top);
            this.pDepth0x1Fill.Controls.Add(this.pDepth2Tx3Buttom);
            this.pDepth0x1Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDepth0x1Fill.Location = new System.Drawing.Point(0, 0);
            this.pDepth0x1Fill.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth0x1Fill.MinimumSize = new System.Drawing.Size(conThisWidth, 0);
            this.pDepth0x1Fill.Name = "pDepth0x1Fill";
            this.pDepth0x1Fill.Size = new System.Drawing.Size(conThisWidth, 865);
            this.pDepth0x1Fill.TabIndex = 2;
            // 
            // pDepth1Lx2Fill
            // 
            this.pDepth1Lx2Fill.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pDepth1Lx2Fill.Appearance.Options.UseBackColor = true;
            this.pDepth1Lx2Fill.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth1Lx2Fill.Controls.Add(this.pDepth2Fx3BottomLastMessage);
            this.pDepth1Lx2Fill.Controls.Add(this.pDepth2Fx3ChatView);
            this.pDepth1Lx2Fill.Controls.Add(this.pDepth2Fx3BottomShareRequest);
            this.pDepth1Lx2Fill.Controls.Add(this.pDepth2Fx3BottomChatInput);
            this.pDepth1Lx2Fill.Controls.Add(this.pDepth2Fx3TopTransferSearch);
            this.pDepth1Lx2Fill.Controls.Add(this.pDepth0x1Bottom);
            this.pDepth1Lx2Fill.Controls.Add(this.pDepth2Fx3TopVideo);
            this.pDepth1Lx2Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDepth1Lx2Fill.Location = new System.Drawing.Point(0, 108);
            this.pDepth1Lx2Fill.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth1Lx2Fill.Name = "pDepth1Lx2Fill";
            this.pDepth1Lx2Fill.Size = new System.Drawing.Size(conThisWidth, 731);
            this.pDepth1Lx2Fill.TabIndex = 1;
            // 
            // pDepth2Fx3BottomLastMessage
            // 
            this.pDepth2Fx3BottomLastMessage.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(226)))), ((int)(((byte)(252)))));
            this.pDepth2Fx3BottomLastMessage.Appearance.Options.UseBackColor = true;
            this.pDepth2Fx3BottomLastMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Fx3BottomLastMessage.Controls.Add(this.pictureBox1);
            this.pDepth2Fx3BottomLastMessage.Controls.Add(this.labelControlLastMessage);
            this.pDepth2Fx3BottomLastMessage.Controls.Add(this.labelControlUserName);
            this.pDepth2Fx3BottomLastMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pDepth2Fx3BottomLastMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pDepth2Fx3BottomLastMessage.Location = new System.Drawing.Point(0, 611);
            this.pDepth2Fx3BottomLastMessage.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.pDepth2Fx3BottomLastMessage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pDepth2Fx3BottomLastMessage.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Fx3BottomLastMessage.Name = "pDepth2Fx3BottomLastMessage";
            this.pDepth2Fx3BottomLastMessage.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pDepth2Fx3BottomLastMessage.Size = new System.Drawing.Size(conThisWidth, 39);
            this.pDepth2Fx3BottomLastMessage.TabIndex = 12;
            this.pDepth2Fx3BottomLastMessage.Visible = false;
            this.pDepth2Fx3BottomLastMessage.Click += new System.EventHandler(this.MovetoLastMessage);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(333, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.MovetoLastMessage);
            // 
            // labelControlLastMessage
            // 
            this.labelControlLastMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlLastMessage.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlLastMessage.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControlLastMessage.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelControlLastMessage.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControlLastMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlLastMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlLastMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlLastMessage.Location = new System.Drawing.Point(10, 60);
            this.labelControlLastMessage.Name = "labelControlLastMessage";
            this.labelControlLastMessage.Size = new System.Drawing.Size(320, 17);
            this.labelControlLastMessage.TabIndex = 13;
            this.labelControlLastMessage.Text = "Last Message";
            this.labelControlLastMessage.Click += new System.EventHandler(this.MovetoLastMessage);
            // 
            // labelControlUserName
            // 
            this.labelControlUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlUserName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlUserName.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.labelControlUserName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelControlUserName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.labelControlUserName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlUserName.Location = new System.Drawing.Point(10, 3);
            this.labelControlUserName.Name = "labelControlUserName";
            this.labelControlUserName.Size = new System.Drawing.Size(320, 17);
            this.labelControlUserName.TabIndex = 12;
            this.labelControlUserName.Text = "UserName";
            this.labelControlUserName.Click += new System.EventHandler(this.MovetoLastMessage);
            // 
            // pDepth2Fx3ChatView
            // 
            this.pDepth2Fx3ChatView.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth2Fx3ChatView.Appearance.Options.UseBackColor = true;
            this.pDepth2Fx3ChatView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Fx3ChatView.Controls.Add(this.plRichEditControlChatBorder);
            this.pDepth2Fx3ChatView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDepth2Fx3ChatView.Location = new System.Drawing.Point(0, 663);
            this.pDepth2Fx3ChatView.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.pDepth2Fx3ChatView.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pDepth2Fx3ChatView.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Fx3ChatView.Name = "pDepth2Fx3ChatView";
            this.pDepth2Fx3ChatView.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pDepth2Fx3ChatView.Size = new System.Drawing.Size(conThisWidth, 0);
            this.pDepth2Fx3ChatView.TabIndex = 15;
            this.pDepth2Fx3ChatView.Visible = false;
            // 
            // plRichEditControlChatBorder
            // 
            this.plRichEditControlChatBorder.Controls.Add(this.gridControlChatList);
            this.plRichEditControlChatBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plRichEditControlChatBorder.Location = new System.Drawing.Point(0, 10);
            this.plRichEditControlChatBorder.Name = "plRichEditControlChatBorder";
            this.plRichEditControlChatBorder.Padding = new System.Windows.Forms.Padding(1);
            this.plRichEditControlChatBorder.Size = new System.Drawing.Size(conThisWidth, 0);
            this.plRichEditControlChatBorder.TabIndex = 5;
            // 
            // gridControlChatList
            // 
            this.gridControlChatList.AllowDrop = true;
            this.gridControlChatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlChatList.Location = new System.Drawing.Point(1, 1);
            this.gridControlChatList.MainView = this.gridViewChatList;
            this.gridControlChatList.MenuManager = this.barManagerTran;
            this.gridControlChatList.Name = "gridControlChatList";
            this.gridControlChatList.Size = new System.Drawing.Size(368, 0);
            this.gridControlChatList.TabIndex = 4;
            this.gridControlChatList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewChatList});
            this.gridControlChatList.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControlChatList_DragDrop);
            this.gridControlChatList.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControlChatList_DragEnter);
            this.gridControlChatList.Resize += new System.EventHandler(this.gridControlChatList_Resize);
            // 
            // gridViewChatList
            // 
            this.gridViewChatList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewChatList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.UUID,
            this.Message,
            this.UnreadCount});
            this.gridViewChatList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewChatList.GridControl = this.gridControlChatList;
            this.gridViewChatList.Name = "gridViewChatList";
            this.gridViewChatList.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewChatList.OptionsBehavior.Editable = false;
            this.gridViewChatList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewChatList.OptionsFind.AllowFindPanel = false;
            this.gridViewChatList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewChatList.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewChatList.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewChatList.OptionsView.ShowColumnHeaders = false;
            this.gridViewChatList.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewChatList.OptionsView.ShowGroupPanel = false;
            this.gridViewChatList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChatList.OptionsView.ShowIndicator = false;
            this.gridViewChatList.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChatList.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChatList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewChatList_CustomDrawCell);
            this.gridViewChatList.TopRowChanged += new System.EventHandler(this.gridViewChatList_TopRowChanged);
            this.gridViewChatList.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gridViewChatList_CalcRowHeight);
            this.gridViewChatList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewChatList_KeyDown);
            this.gridViewChatList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewChatList_MouseDown);
            this.gridViewChatList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewChatList_MouseUp);
            this.gridViewChatList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewChatList_MouseMove);
            // 
            // UUID
            // 
            this.UUID.Caption = "UUID";
            this.UUID.FieldName = "UUID";
            this.UUID.Name = "UUID";
            // 
            // Message
            // 
            this.Message.Caption = "Message";
            this.Message.FieldName = "Message";
            this.Message.Name = "Message";
            this.Message.Visible = true;
            this.Message.VisibleIndex = 0;
            // 
            // UnreadCount
            // 
            this.UnreadCount.Caption = "UnreadCount";
            this.UnreadCount.FieldName = "UnreadCount";
            this.UnreadCount.Name = "UnreadCount";
            // 
            // barManagerTran
            // 
            this.barManagerTran.DockControls.Add(this.barDockControlTop);
            this.barManagerTran.DockControls.Add(this.barDockControlBottom);
            this.barManagerTran.DockControls.Add(this.barDockControlLeft);
            this.barManagerTran.DockControls.Add(this.barDockControlRight);
            this.barManagerTran.Form = this;
            this.barManagerTran.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.barEditItem2});
            this.barManagerTran.MaxItemId = 2;
            this.barManagerTran.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSearchLookUpEdit1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(761, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 865);
            this.barDockControlBottom.Size = new System.Drawing.Size(761, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 865);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(761, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 865);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 0;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "검색";
            this.barEditItem2.Edit = this.repositoryItemSearchLookUpEdit1;
            this.barEditItem2.Id = 1;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.View = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // pDepth2Fx3BottomShareRequest
            // 
            this.pDepth2Fx3BottomShareRequest.Appearance.BackColor = System.Drawing.Color.Azure;
            this.pDepth2Fx3BottomShareRequest.Appearance.Options.UseBackColor = true;
            this.pDepth2Fx3BottomShareRequest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Fx3BottomShareRequest.Controls.Add(this.shareCancel);
            this.pDepth2Fx3BottomShareRequest.Controls.Add(this.shareOk);
            this.pDepth2Fx3BottomShareRequest.Controls.Add(this.labelCShare);
            this.pDepth2Fx3BottomShareRequest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pDepth2Fx3BottomShareRequest.Location = new System.Drawing.Point(0, 650);
            this.pDepth2Fx3BottomShareRequest.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.pDepth2Fx3BottomShareRequest.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pDepth2Fx3BottomShareRequest.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Fx3BottomShareRequest.Name = "pDepth2Fx3BottomShareRequest";
            this.pDepth2Fx3BottomShareRequest.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.pDepth2Fx3BottomShareRequest.Size = new System.Drawing.Size(conThisWidth, 22);
            this.pDepth2Fx3BottomShareRequest.TabIndex = 2;
            this.pDepth2Fx3BottomShareRequest.Visible = false;
            // 
            // shareCancel
            // 
            this.shareCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shareCancel.AutoSize = true;
            this.shareCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shareCancel.Font = new System.Drawing.Font("돋움", 8F, System.Drawing.FontStyle.Underline);
            this.shareCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.shareCancel.Location = new System.Drawing.Point(326, 6);
            this.shareCancel.Name = "shareCancel";
            this.shareCancel.Size = new System.Drawing.Size(27, 11);
            this.shareCancel.TabIndex = 14;
            this.shareCancel.Text = "취소";
            this.shareCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.shareCancel.Click += new System.EventHandler(this.shareCancel_Click);
            // 
            // shareOk
            // 
            this.shareOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shareOk.AutoSize = true;
            this.shareOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shareOk.Font = new System.Drawing.Font("돋움", 8F, System.Drawing.FontStyle.Underline);
            this.shareOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.shareOk.Location = new System.Drawing.Point(281, 6);
            this.shareOk.Name = "shareOk";
            this.shareOk.Size = new System.Drawing.Size(27, 11);
            this.shareOk.TabIndex = 13;
            this.shareOk.Text = "수락";
            this.shareOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.shareOk.Click += new System.EventHandler(this.shareOk_Click);
            // 
            // labelCShare
            // 
            this.labelCShare.Appearance.Font = new System.Drawing.Font("돋움", 8F);
            this.labelCShare.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelCShare.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCShare.Location = new System.Drawing.Point(7, 5);
            this.labelCShare.Name = "labelCShare";
            this.labelCShare.Size = new System.Drawing.Size(270, 13);
            this.labelCShare.TabIndex = 12;
            this.labelCShare.Text = "공유 요청";
            // 
            // pDepth2Fx3BottomChatInput
            // 
            this.pDepth2Fx3BottomChatInput.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth2Fx3BottomChatInput.Appearance.Options.UseBackColor = true;
            this.pDepth2Fx3BottomChatInput.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pDepth2Fx3BottomChatInput.Controls.Add(this.simpleButtonChatSend);
            this.pDepth2Fx3BottomChatInput.Controls.Add(this.memoEditChatInput);
            this.pDepth2Fx3BottomChatInput.Controls.Add(this.sButtonUploadFile);
            this.pDepth2Fx3BottomChatInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pDepth2Fx3BottomChatInput.Location = new System.Drawing.Point(0, 672);
            this.pDepth2Fx3BottomChatInput.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.pDepth2Fx3BottomChatInput.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pDepth2Fx3BottomChatInput.Margin = new System.Windows.Forms.Padding(0);
            this.pDepth2Fx3BottomChatInput.Name = "pDepth2Fx3BottomChatInput";
            this.pDepth2Fx3BottomChatInput.Padding = new System.Windows.Forms.Padding(10, 3, 12, 9);
            this.pDepth2Fx3BottomChatInput.Size = new System.Drawing.Size(conThisWidth, 59);
            this.pDepth2Fx3BottomChatInput.TabIndex = 1;
            // 
            // simpleButtonChatSend
            // 
            this.simpleButtonChatSend.AllowFocus = false;
            this.simpleButtonChatSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonChatSend.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.simpleButtonChatSend.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(124)))), ((int)(((byte)(239)))));
            this.simpleButtonChatSend.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButtonChatSend.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButtonChatSend.Appearance.Options.UseBackColor = true;
            this.simpleButtonChatSend.Appearance.Options.UseBorderColor = true;
            this.simpleButtonChatSend.Appearance.Options.UseFont = true;
            this.simpleButtonChatSend.Appearance.Options.UseForeColor = true;
            this.simpleButtonChatSend.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButtonChatSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButtonChatSend.Location = new System.Drawing.Point(281, 2);
            this.simpleButtonChatSend.LookAndFeel.SkinName = "bravolia_tab";
            this.simpleButtonChatSend.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.simpleButtonChatSend.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonChatSend.Name = "simpleButtonChatSend";
            this.simpleButtonChatSend.Size = new System.Drawing.Size(76, 50);
            this.simpleButtonChatSend.TabIndex = 15;
            this.simpleButtonChatSend.Text = "보내기";
            this.simpleButtonChatSend.Click += new System.EventHandler(this.simpleButtonChatSend_Click);
            this.simpleButtonChatSend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BlueMouseDown);
            this.simpleButtonChatSend.MouseEnter += new System.EventHandler(this.BlueMouseEnter);
            this.simpleButtonChatSend.MouseLeave += new System.EventHandler(this.BlueMouseLeave);
            // 
            // memoEditChatInput
            // 
            this.memoEditChatInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditChatInput.EnterMoveNextControl = true;
            this.memoEditChatInput.Location = new System.Drawing.Point(41, 2);
            this.memoEditChatInput.MenuManager = this.barManagerTran;
            this.memoEditChatInput.Name = "memoEditChatInput";
            this.memoEditChatInput.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(196)))), ((int)(((byte)(196)))));
            this.memoEditChatInput.Properties.Appearance.Font = new System.Drawing.Font("돋움", 10F);
            this.memoEditChatInput.Properties.Appearance.Options.UseBorderColor = true;
            this.memoEditChatInput.Properties.Appearance.Options.UseFont = true;
            this.memoEditChatInput.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditChatInput.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.memoEditChatInput.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEditChatInput.Properties.BeforeShowMenu += new DevExpress.XtraEditors.Controls.BeforeShowMenuEventHandler(this.memoEditChatInput_Properties_BeforeShowMenu);
            this.memoEditChatInput.Size = new System.Drawing.Size(240, 50);
            this.memoEditChatInput.TabIndex = 14;
            this.memoEditChatInput.EditValueChanged += new System.EventHandler(this.memoEditChatInput_EditValueChanged);
            this.memoEditChatInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.memoEditChatInput_KeyDown);
            this.memoEditChatInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.memoEditChatInput_KeyUp);
            // 
            // sButtonUploadFile
            // 
            this.sButtonUploadFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sButtonUploadFile.BackColor = System.Drawing.Color.Transparent;
            this.sButtonUploadFile.CheckButton = false;
            this.sButtonUploadFile.Checked = false;
            this.sButtonUploadFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sButtonUploadFile.Location = new System.Drawing.Point(11, 16);
            this.sButtonUploadFile.Name = "sButtonUploadFile";
            this.sButtonUploadFile.RadioButton = false;
            this.sButtonUploadFile.SetBackImage = ((System.Drawing.Image)(resources.GetObject("sButtonUploadFile.SetBackImage")));
            this.sButtonUploadFile.SetBackImageArrange = true;
            this.sButtonUploadFile.SetBackImageCut = 3;
            this.sButtonUploadFile.Size = new System.Drawing.Size(21, 21);
            this.sButtonUploadFile.TabIndex = 0;
            this.sButtonUploadFile.Text = "sButtonFiles";
            this.iStartToolTipController.SetToolTip(this.sButtonUploadFile, "파일전송");
            this.sButtonUploadFile.UseVisualStyleBackColor = false;
            this.sButtonUploadFile.Click += new System.EventHandler(this.sButtonUploadFileClick);
            // 
            // pDepth2Fx3TopTransferSearch
            // 
            this.pDepth2Fx3TopTransferSearch.Appearance.BackColor = System.Drawing.Color.White;
            this.pDepth2Fx3TopTransferSearch.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
