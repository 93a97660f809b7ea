/*
 * Shows one iSMS message in either of two modes, chosen by whether a uuid is given. With no uuid
 * the form is a blank compose view: the optional member ids become recipient rows, and Register
 * and Cancel sit in the description panel. With a uuid the stored message is loaded through
 * LoadISMS and the text is made read-only. An inbound message then gets Reply and Delete, and an
 * outbound one gets only Delete. The recipient and attachment grids are bound to DataTables
 * created in the constructor before any rows are added. SetAllFontChange separately sets each
 * control to the localized font resource at a DPI-scaled size.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml.Linq;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using CMUC.Services;
using CMUC.Services.Impl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using CMUC.Form.Main;
using LibNCB_Skin;
using DevExpress.XtraRichEdit.API.Native;

#endregion

namespace CMUC.Form.Common
{
    public partial class FrmiSMS : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        public const string ISMS_CALL_REJECT_CAUSE = "CALLREJECT";
        /// <summary>
        /// Captured once when the form is constructed, so a language change made later does not
        /// reach this instance.
        /// </summary>
        private string strMultiLanguage = MultiLanguageUtil.GetCultureInfo();
        private ILog LOG = LogManager.GetLogger(typeof(FrmiSMS));
        /// <summary>
        /// Both storage flags default to true. The constructor sets them to false for a new message
        /// and to true for a loaded one, so after construction they always match the mode.
        /// </summary>
        public bool iSmsFromStorageBoolean = true;
        public bool iSmsFromFileStorageBoolean = true;
        private FrmMain m_mainFrm;
        public string masterInfoId = "";
        /// <summary>
        /// Null, empty or whitespace means the form is composing a new message. Both the
        /// constructor branch and IsEmptyISms use that same test.
        /// </summary>
        public string uuid;
        /// <summary>
        /// Stays null until iSMSTableCreate runs in the constructor; the recipient grid is bound to
        /// it right after that.
        /// </summary>
        private DataTable ismsUsersTable = null;
        /// <summary>
        /// Filled by AttachedFileTableCreate and bound to the attachment grid in the constructor,
        /// in that order.
        /// </summary>
        private DataTable attachedFileTable = null;
        /// <summary>
        /// Copies the int value from Commons once at construction, so changes made to Commons
        /// afterwards are not seen by this form.
        /// </summary>
        public int m_iSMSMaxCount = Commons.m_iSMSMemberMaxCount;
        public Hashtable sendFileHash = new Hashtable();
        public Hashtable downLoadFileHash = new Hashtable();
        private string masterUserId = string.Empty;
        /// <summary>
        /// Records the main form's SelectedMainTab as it was when this form was built.
        /// </summary>
        private string prevSelectedMainTab;
        /// <summary>
        /// Assigned at the very end of the constructor, after all mode-specific layout is done.
        /// </summary>
        private string selectTapName = string.Empty;
        private string memberString = string.Empty;
        private string[] sendToHttpFileNames = null;
        private Hashtable fileInvokeHash = new Hashtable();
        private IMenuService menuService;
        private IChatFileTransferService chatFileTransferService;
        private GridHitInfo downHitInfo = null;
        private int firstStart = 0;
        private int restorePositionX = 0;
        private int restorePositionY = 0;

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private PanelControl pcCheckEditGroup;
        private CheckEdit checkEditPre;
        private CheckEdit checkEditOrg;
        private LabelControl labelWithMember;
        private BandedGridColumn blank;
        private BandedGridColumn colUser_OrganizerId;
        private BandedGridColumn colUser_Id;
        private TextEdit textEditTime;
        private LabelControl labelTime;
        public MySimpleButton sbtReply;
        private PanelControl panelReciveMemText;
        private PanelControl panelTimeInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ismsDeleteImg;
        private BandedGridColumn colDelete;
        public AdvBandedGridView advGridViewiSMS;
        private BandedGridColumn colThumbNailURI_Image;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit ismsThumImg;
        private BandedGridColumn blank2;
        private BandedGridColumn colUser_Name;
        private BandedGridColumn colUser_OrganizerName;
        private BandedGridColumn colUser_Position;
        public DevExpress.XtraGrid.GridControl iSMSGridControl;
        private PanelControl panelRecieveMemInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private LabelControl labelSendMember;
        private PanelControl panelSendMemInfo;
        private TextEdit textEditSendName;
        public MySimpleButton sbtDelete;
        private PanelControl panelDescriptionInfo;
        private PanelControl pcISMSDescription;
        private LabelControl labelDescription;
        public MySimpleButton sbtCancel;
        public MySimpleButton sbtRegister;
        private BandedGridColumn colOtherName;
        private GridBand gridBand1;
        private GridBand gridBand7;
        private GridBand gridBand2;
        private GridBand gridBand5;
        private GridBand gridBand6;
        private PanelControl panelControlDragDrop;
        private MemoEdit memoEdit1;
        private BandedGridColumn colUser_Class;
        private PanelControl panelAttachedfile;
        private LabelControl labelAttachedfile;
        public DevExpress.XtraGrid.GridControl iSMSAttachedfileGridControl;
        private AdvBandedGridView advGridViewAttachedFile;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private BandedGridColumn colFileName;
        private BandedGridColumn colFileSize;
        private BandedGridColumn colFileDelete;
        private BandedGridColumn colFilePath;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit deleteImage;
        private PanelControl panelControlDragDropAttachFile;
        private MemoEdit memoEdit2;
        private BandedGridColumn colFileUUID;
        private BandedGridColumn colFilePercent;
        private BandedGridColumn colFileUri;
        private BandedGridColumn colFileFormat;
        private BandedGridColumn colFileRealSize;
        private BandedGridColumn colFileDownLoad;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit downLoadImage;
        private GridBand gridBand11;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand gridBand3;
        private GridBand gridBand4;
        public MySimpleButton btnAttachedFileCancel;
        private MyMemoEdit description;

        /// <summary>
        /// Win32 HideCaret is cumulative: each call must be matched by one ShowCaret before the
        /// caret for that window reappears.
        /// </summary>
        [DllImport("user32", EntryPoint = "HideCaret")]
        private static extern bool HideCaret(IntPtr hWnd);

        /// <summary>
        /// Counterpart of HideCaret. It reverses one earlier HideCaret call on the same window
        /// handle.
        /// </summary>
        [DllImport("user32", EntryPoint = "ShowCaret")]
        private static extern bool ShowCaret(IntPtr hWnd);

        /// <summary>
        /// Uses the same whitespace test as the constructor. For example, a uuid of "  " counts as
        /// empty and gives the compose layout.
        /// </summary>
        public bool IsEmptyISms
        {
            get
            {
                return string.IsNullOrWhiteSpace(uuid);
            }
        }

        /// <summary>
        /// member is read only in compose mode and isInbound only in view mode. The uuid parameter
        /// shadows the field until it is copied into it.
        /// </summary>
        public FrmiSMS(FrmMain mainForm, List<string> member, string uuid = null, bool isInbound = false, string m_selectTapName = "")
        {
            // Must run first, because every control field used below is created here and would
            // otherwise still be null.
            InitializeComponent();

            // Attachments are hidden only when the Customize section has IsJalbeTra set to exactly
            // "1". A missing key falls back to "0", which keeps the attachment panel visible.
            var isJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";

            if (isJalbeTra)
            {
                panelAttachedfile.Visible = false;
            }
            else
            {
                panelAttachedfile.Visible = true;
            }

            // menuService is used later to set the Reply button's menu level for inbound messages.
            menuService = UCServiceManager.SharedManager.MenuService;
            m_mainFrm = mainForm;
            this.uuid = uuid;
            // m_mainFrm has to be assigned before this line, since the previous main tab is read
            // from it.
            prevSelectedMainTab = m_mainFrm.SelectedMainTab;

            chatFileTransferService = UCServiceManager.SharedManager.ChatFileTransferService;
            // The file transfer service is fetched first so that handler registration has an
            // instance to attach to.
            RegistFileTransferServiceEventHandler();

            // Each table is created before it is bound, and both are bound before AddToUserTable
            // or LoadISMS can add rows.
            iSMSTableCreate();
            iSMSGridControl.DataSource = ismsUsersTable;

            AttachedFileTableCreate();
            iSMSAttachedfileGridControl.DataSource = attachedFileTable;

            // Compose mode.
            if (string.IsNullOrWhiteSpace(uuid))
            {
                // In compose mode gridBand4 is hidden and gridBand13 shown. Outbound view hides
                // both, and inbound view leaves the designer settings unchanged.
                advGridViewAttachedFile.Bands["gridBand4"].Visible = false;
                advGridViewAttachedFile.Bands["gridBand13"].Visible = true;
                
                // A null member list is allowed and simply yields an empty recipient grid;
                // otherwise each id is passed to AddToUserTable in list order.
                if (member != null)
                {
                    foreach (var id in member)
                    {
                        AddToUserTable(id);
                    }
                }
                // False flags mark the message and its files as not yet coming from storage.
                iSmsFromStorageBoolean = false;
                iSmsFromFileStorageBoolean = false;
                
                // A new message has no sender or send time yet, so both of these panels are
                // hidden.
                panelSendMemInfo.Visible = false;
                panelTimeInfo.Visible = false;

                description.Focus();

                // All three modes add 100 to the minimum height. For example, a designer minimum
                // of 400 becomes 500; the width stays unchanged.
                MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + 100);
                // Adding the buttons to this panel re-parents them, so they appear under the
                // message text.
                panelDescriptionInfo.Controls.Add(sbtRegister);
                panelDescriptionInfo.Controls.Add(sbtCancel);
            }
            else
            {
                // View mode: both flags are set before LoadISMS so the loading code sees the
                // stored-message state.
                iSmsFromStorageBoolean = true;
                iSmsFromFileStorageBoolean = true;
                LoadISMS(uuid);
                description.Properties.ReadOnly = true;
                // Reading Handle creates the window handle if it does not yet exist, so the caret
                // can be hidden even before the form is shown.
                HideCaret(description.Handle);
                // Hidden in both view modes, while compose mode keeps the designer visibility.
                advGridViewiSMS.Bands["gridBand5"].Visible = false;

                Select();
                ClientSize = new Size(ClientSize.Width, ClientSize.Height);
                
                // Inbound view: Reply and Delete take over the slots of Register and Cancel.
                if (isInbound)
                {
                    MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + 100);
                    
                    // Register and Cancel are removed from the panel, but their Location values
                    // are still readable and are used below to place Reply and Delete.
                    panelDescriptionInfo.Controls.Remove(sbtRegister);
                    panelDescriptionInfo.Controls.Remove(sbtCancel);
                    // Reply takes Register's exact position and Delete takes Cancel's, so the
                    // button layout matches compose mode.
                    this.sbtReply.Location = new Point(this.sbtRegister.Location.X, sbtRegister.Location.Y);
                    this.sbtDelete.Location = new Point(this.sbtCancel.Location.X, sbtCancel.Location.Y);
                    panelDescriptionInfo.Controls.Add(sbtReply);
                    panelDescriptionInfo.Controls.Add(sbtDelete);
                    
                    // Recipients and attachments cannot be edited on a received message, so the
                    // check-box group and the attachment cancel button are hidden.
                    pcCheckEditGroup.Visible = false;
                    btnAttachedFileCancel.Visible = false;
                    
                    // Inbound view turns off the focused-row highlight, while outbound view turns
                    // it on.
                    advGridViewiSMS.OptionsSelection.EnableAppearanceFocusedRow = false;
                    // The Reply button's level comes from the menu level stored for
                    // MenuName.즐겨찾기_iSMS_보내기 in the menu service.
                    sbtReply.SetMenuLevel(menuService.MenuLevels[MenuName.즐겨찾기_iSMS_보내기]);
                    if (menuService.MenuLevels[MenuName.즐겨찾기_iSMS_보내기] == "H")
                    {
                    }
                }
                else
                {
                    // Outbound view: only Delete is offered, placed in Cancel's slot.
                    MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + 100);
                    // Both attachment bands are hidden, unlike compose mode where one of them is
                    // shown.
                    advGridViewAttachedFile.Bands["gridBand13"].Visible = false;
                    advGridViewAttachedFile.Bands["gridBand4"].Visible = false;
                    btnAttachedFileCancel.Visible = false;
                    
                    panelDescriptionInfo.Controls.Remove(sbtRegister);
                    panelDescriptionInfo.Controls.Remove(sbtCancel);
                    // Delete copies Cancel's position after Cancel has been removed from the
                    // panel.
                    this.sbtDelete.Location = new Point(this.sbtCancel.Location.X, sbtCancel.Location.Y);
                    panelDescriptionInfo.Controls.Add(sbtDelete);
                    advGridViewiSMS.OptionsSelection.EnableAppearanceFocusedRow = true;
                }
            }
            selectTapName = m_selectTapName;
            // These two calls run last, after the tables are bound and filled and the layout is
            // chosen, so they work on the form's final state.
            iSMSPanelControlDragDropVisible();
            attachedFilePanelControlDragDropVisible();
        }

        /// <summary>
        /// Each font is built from the "font_language" resource at
        /// DpiFontSize.DpiFontSizeChange(9F) and is a new Font instance. The two-argument
        /// constructor used on some lines also gives Regular style in Point units.
        /// </summary>
        private void SetAllFontChange()
        {
            labelWithMember.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            blank.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colUser_OrganizerId.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colUser_Id.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            
            textEditTime.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            labelTime.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            sbtReply.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sbtDelete.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            colDelete.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            advGridViewiSMS.Appearance.FocusedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            advGridViewAttachedFile.Appearance.FocusedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            advGridViewAttachedFile.Appearance.SelectedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            colThumbNailURI_Image.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // This is the only font here with a GDI charset byte of 129; every other font passes 0
            // or uses the constructor's default.
            blank2.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            colOtherName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colUser_Name.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colUser_OrganizerName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colUser_Position.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // Both grid controls get the font on the control itself and on the embedded
            // navigator's appearance.
            iSMSGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            iSMSGridControl.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            iSMSAttachedfileGridControl.EmbeddedNavigator.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            iSMSAttachedfileGridControl.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            colFileDelete.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colFileName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colFilePath.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colFileSize.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colFilePercent.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            memoEdit1.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            memoEdit2.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            labelSendMember.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textEditSendName.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            // Sets the font of the message text editor, which is read-only in both view modes.
            description.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            labelDescription.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sbtCancel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sbtRegister.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            this.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            labelAttachedfile.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // This is the only control sized from 8F rather than 9F, so it renders smaller than
            // the rest.
            btnAttachedFileCancel.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8F));

            // The two check boxes share the 9F font; the panel that holds them is hidden on
            // inbound messages.
            checkEditPre.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            checkEditOrg.Properties.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
        }
    }
}
