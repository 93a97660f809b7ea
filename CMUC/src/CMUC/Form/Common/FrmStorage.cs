/*
 * Shows one of two lists in a single banded grid bound to storageDataTable: downloaded chat files,
 * read from XML .dat records in the file folder, or iSMS messages, read from the MA_iSMS table in
 * the main form's dataset. The constructor picks the starting mode from menu levels and a server
 * flag and loads it. After that, the buttons, ChangeStorageType and FrmMain's RequestStorageUpdate
 * event reload the table. currentStorageType is set by each loader and decides what double-click,
 * right-click and delete do with a row. The first column is a delete checkbox whose header is
 * painted as a select-all box driven by isAllCheck.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.Form.IStart;
using CMUC.Form.Main;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using dorroTra;
using CMUC.Services;
using CMUC.Services.Impl;
using CMUC.DefineClass.INI;
using CMUC.Properties;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using log4net;

namespace CMUC.Form.Common
{
    public partial class FrmStorage : XtraForm
    {
        /// <summary>
        /// The only table bound to the grid. Each loader clears and refills it, so its column names
        /// must match the designer's FieldNames.
        /// </summary>
        DataTable storageDataTable;
        /// <summary>
        /// Serves only as a template for painting the header checkbox. The constructor maps checked
        /// to true and unchecked to false, so a plain bool can be passed as its EditValue.
        /// </summary>
        readonly RepositoryItemCheckEdit bandHeaderCheckEdit = new RepositoryItemCheckEdit();
        /// <summary>
        /// State of the header select-all box. Every load and every confirmed delete reset it to
        /// false, a header click toggles it, and RowCellClick brings it back in line through
        /// IsAllSelected.
        /// </summary>
        bool isAllCheck = false;
        /// <summary>
        /// The two popup items are reused on every right-click. Their captions and ItemClick
        /// handlers are attached once in FrmStorage_Load, and MouseDown sets their Tag to the grid
        /// view each time.
        /// </summary>
        BarButtonItem PopUpBtnItem_SmartWork = new BarButtonItem();
        BarButtonItem PopUpBtnItem_SelectedDelete = new BarButtonItem();
        /// <summary>
        /// The last hit found by a double-click. It is read only inside the same double-click
        /// handler.
        /// </summary>
        GridHitInfo downHitFileInfo = null;
        /// <summary>
        /// Stays None until a loader runs. If neither menu level is "Y" and the server flag is on,
        /// nothing is ever loaded from the constructor.
        /// </summary>
        StorageTypes currentStorageType = StorageTypes.None;
        FrmMain m_mainFrm;
        /// <summary>
        /// The one message viewer this form keeps open. It is closed before another one is opened.
        /// </summary>
        FrmiSMS frmiSMS;
        CMUC.Services.IChatFileTransferService chatFileTransferService;
        IMenuService menuService;
        private ILog LOG = LogManager.GetLogger(typeof(FrmStorage));

        #region ToolTipController

        /// <summary>
        /// Rebuilds each designer font using the family named by the "font_language" resource and a
        /// size scaled by DpiFontSizeChange. The base sizes match the designer: 9 for cells, 9.75
        /// bold for buttons and 8.25 for the sender band header. It runs at the end of UpdateUI.
        /// </summary>
        private void SetAllFontChange()
        {
            //툴팁컨트롤러
            this.toolTipControllerStorage.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //쪽지버튼
            this.sbtiSMS.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //파일버튼
            this.sbtFile.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //삭제버튼
            this.sbtDelete.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //영상버튼
            this.sbtVideo.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //음성버튼
            this.sbtVoice.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            //포커스 선택
            this.advGridViewStorage.Appearance.FocusedRow.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //타입 컬럼
            this.gridBand7.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            // Each column gets separate cell and header fonts, because the designer set both with
            // UseFont on.
            this.typeKor.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.typeKor.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //파일이름 컬럼
            this.gridBand_fileName.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.fileName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.fileName.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //보낸사람 컬럼
            this.gridBand_userInfo.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8.25F));
            this.memName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.memName.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.timestamp.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.timestamp.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //날짜 컬럼
            this.gridBand4.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.callImg.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.callImg.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.callNumber.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.callNumber.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //Select
            this.deleteCheck.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deleteCheck.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));


            //수신 : 조직, 직급, 문서함
            this.memOrganizerName.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.memOrganizerName.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.memPosition.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.memPosition.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.iStart.AppearanceCell.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.iStart.AppearanceHeader.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //우클릭메뉴
            this.contextMenuStripStorge.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            // The popup menu has one font per item state, and all four are replaced so hovering or
            // pressing doesn't fall back to the designer font.
            this.popupMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            //도움말
            this.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            // The empty-list label shown by LoadChatFileInfo when the folder has no .dat files.
            this.labelStorgeText.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
        }
        /// <summary>
        /// Replaces the designer's captions with resource strings, then applies the custom skin if
        /// it is configured and finally resizes the fonts. The constructor calls it right after
        /// InitializeComponent, because every control must exist first.
        /// </summary>
        private void UpdateUI()
        {
            this.sbtiSMS.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_isms");
            this.sbtFile.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_file");
            this.sbtDelete.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_delete");
            this.sbtVideo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_video");
            this.sbtVoice.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_voice");
            this.ToolStripMenuItemSmartWork.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork");
            this.ToolStripMenuItemSelectedDel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_select_remove");
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_title");
            this.gridBand7.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_type");
            this.typeKor.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_type");
            // The fileName caption set here is only the starting value. LoadChatFileInfo sets it
            // to text_file_name and LoadISMS sets it to text_contents.
            this.gridBand_fileName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_file_name");
            this.fileName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_file_name");
            this.gridBand_fileName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_file_name");
            this.gridBand_userInfo.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_sender");
            this.memName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_storage_sender");
            this.gridBand3.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_date");
            this.timestamp.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_date");
            this.gridBand4.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_call_title");
            this.callImg.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_call_title");
            this.callNumber.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_phone_number");

            //수신 : 조직, 직급, 문서함
            this.memOrganizerName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_organization");
            this.memPosition.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_level");
            this.iStart.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork");

            this.labelStorgeText.Text = MultiLanguageUtil.m_ResourceManager.GetString("msg_no_file_to_download");

            // Reads the IsJalbeTra key from the Customize section with "0" as the default. Only
            // the exact value "1" switches the icon and skin.
            bool isJalbeTra;
            isJalbeTra = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
            if (isJalbeTra)
            {
                this.Icon = Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                // The skin name on the line above has an effect only because the default look and
                // feel is turned off here.
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            //글꼴변경
            SetAllFontChange();
        }

        #endregion

        /// <summary>
        /// Order matters here. Controls are built and localized first, then the services are
        /// fetched, the mode is chosen, the table is bound and the first load runs. The header
        /// checkbox template is set up last, before the first paint.
        /// </summary>
        public FrmStorage(FrmMain argMain)
        {
            InitializeComponent();
            this.UpdateUI();

            // Turns off images in the WinForms context menu through the library helper.
            UceLibrary.ContextMenuStripImageDisable(contextMenuStripStorge);

            chatFileTransferService = UCServiceManager.SharedManager.ChatFileTransferService;
            menuService = UCServiceManager.SharedManager.MenuService;
            m_mainFrm = argMain;
            // Setting Owner keeps this window tied to the main form.
            this.Owner = argMain;

            // Both keys are read with the indexer, so both must be in MenuLevels. When both are
            // "Y", the file check runs second and wins: File is chosen.
            if (menuService.MenuLevels[MenuName.툴바_보관함_iSMS] == "Y")
            {
                currentStorageType = StorageTypes.iSMS;
            }
            if (menuService.MenuLevels[MenuName.툴바_보관함_파일] == "Y")
            {
                currentStorageType = StorageTypes.File;
            }
            // When the server flag is off, the message view is forced even if the file menu level
            // is "Y", and the file button is hidden.
            if (!iniControl.g_ServerinfoConfig_701)
            {
                currentStorageType = StorageTypes.iSMS;
                this.sbtFile.Visible = false;
            }

            // The table must be bound before loading, because both loaders clear and fill this
            // same instance.
            storageDataTable = CreateStorageDataTable();
            this.gridControlStorage.DataSource = storageDataTable;
            this.gridControlStorage.ToolTipController = toolTipControllerStorage;
            // Only File and iSMS load anything. If the mode is None, the grid starts empty until a
            // button or an update event loads data.
            switch (this.currentStorageType)
            {
                case StorageTypes.File:
                    this.LoadChatFileInfo();
                    break;
                case StorageTypes.iSMS:
                    this.LoadISMS();
                    break;
            }
            // EditValue is set to a bool when painting, so these values decide how true and false
            // are drawn.
            bandHeaderCheckEdit.ValueChecked = true;
            bandHeaderCheckEdit.ValueUnchecked = false;
            // ValueGrayed is set to an empty string.
            bandHeaderCheckEdit.ValueGrayed = "";
        }
        #region 데이터

        /// <summary>
        /// Builds the schema shared by both modes. datFileName holds the .dat path in file mode and
        /// the message UUID in message mode. The object columns hold List&lt;MemberInfo&gt; values
        /// and the iStart image.
        /// </summary>
        private DataTable CreateStorageDataTable()
        {
            return new DataTable
            {
                Columns =
                {
                    {"deleteCheck", typeof(bool)},
                    {"type", typeof(string)},
                    {"typeKor", typeof(string)},
                    {"description", typeof(string)},
                    {"timestamp", typeof(string)},
                    {"fileName", typeof(string)},
                    {"masterInfo", typeof(string)},
                    {"memName", typeof(string)},
                    {"memOrganizerName", typeof(string)},
                    {"memPosition", typeof(string)},
                    {"callNumber", typeof(string)},
                    {"IStartImg", typeof(object)},
                    {"memberInfos", typeof(object)},
                    {"masterInfos", typeof(object)},
                    {"datFileName", typeof(string)},
                    {"fullFileName", typeof(string)},
                    {"fileSize", typeof(string)}
                }
            };
        }

        #endregion

        /// <summary>
        /// Per-user data attached to each row. CallNumber is filled only from the Member nodes of
        /// file records, and UserClass only in message mode.
        /// </summary>
        public struct MemberInfo
        {
            public string UserId;
            public string UserName;
            public string UserPosition;
            public string UserOrganizerName;
            public string CallNumber;
            public string UserClass;
        }

        /// <summary>
        /// File and iSMS are the values the constructor, the update handler and the buttons load.
        /// LoadFileToTable also maps Voice and Video to folders.
        /// </summary>
        public enum StorageTypes
        {
            None,
            File,
            iSMS,
            Voice,
            Video,
            PrivateAddr
        }

        /// <summary>
        /// Subscribes to RequestStorageUpdate, which FrmStorage_FormClosed undoes. It also sets the
        /// reusable popup items once, so each item has a single ItemClick handler however often
        /// MouseDown adds it to the menu.
        /// </summary>
        private void FrmStorage_Load(object sender, EventArgs e)
        {
            this.InitMenuControlByMenuLevel(this.menuService.MenuLevels);
            m_mainFrm.RequestStorageUpdate += m_mainFrm_SavingInformationToDotDatCompleted;

            this.PopUpBtnItem_SmartWork.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_smartwork");
            this.PopUpBtnItem_SmartWork.Name = "PopUpBtnItem_SmartWork";
            this.PopUpBtnItem_SmartWork.ItemClick += PopUpBtnItem_SmartWork_ItemClick;

            this.PopUpBtnItem_SelectedDelete.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_select_remove");
            this.PopUpBtnItem_SelectedDelete.Name = "PopUpBtnItem_SelectedDelete";
            this.PopUpBtnItem_SelectedDelete.ItemClick += PopUpBtnItem_SelectedDelete_ItemClick;
        }
        #region 우클릭
        /// <summary>
        /// Gathers the user IDs of every selected row, from members first and then masters, leaves
        /// out the current user, and passes the list to GreateChatRoom. Duplicates are kept. For
        /// example, rows with members [self, A] and master [B] give [A, B].
        /// </summary>
        private void PopUpBtnItem_SmartWork_ItemClick(object sender, ItemClickEventArgs e)
        {
            AdvBandedGridView view = e.Item.Tag as AdvBandedGridView;
            List<string> sendList = new List<string>();

            // Nothing happens if any modifier key is held when the item is clicked.
            if (Control.ModifierKeys != Keys.None) { return; }

            if (view == null) { return; }

            try
            {
                int[] selectedRowHandles = view.GetSelectedRows();
                for (int i = 0; i < selectedRowHandles.Count(); i++)
                {
                    List<MemberInfo> masterInfoList = view.GetRowCellValue(selectedRowHandles[i], "masterInfos") as List<MemberInfo>;
                    List<MemberInfo> memberInfoList = view.GetRowCellValue(selectedRowHandles[i], "memberInfos") as List<MemberInfo>;
                    // If any selected row lacks either list, the handler returns and no room is
                    // requested for any row. In message mode, masterInfos is empty when the sender
                    // isn't in MA_USERS.
                    if (memberInfoList == null || masterInfoList == null) { return; }

                    foreach (MemberInfo memberInfo in memberInfoList)
                    {
                        // IDs are trimmed both for the comparison and when added, so padded IDs
                        // still match the current user.
                        if (m_mainFrm.UserInfo.USER_ID != memberInfo.UserId.Trim()) { sendList.Add(memberInfo.UserId.Trim()); }
                    }
                    foreach (MemberInfo memberInfo in masterInfoList)
                    {
                        if (m_mainFrm.UserInfo.USER_ID != memberInfo.UserId.Trim()) { sendList.Add(memberInfo.UserId.Trim()); }
                    }
                }
                m_mainFrm.GreateChatRoom(sendList);
            }
            catch (Exception ex)
            {
                // Failures are only logged at warn level. The user sees nothing.
                LOG.Warn("Open iStart Exception", ex);
            }
        }


        /// <summary>
        /// In the file view, deletes only the .dat records of the selected rows, then reloads the
        /// file view. Downloaded files are kept. In the message view, the selected messages are
        /// handed to FrmMain for deletion.
        /// </summary>
        private void PopUpBtnItem_SelectedDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag was set to the grid view by advGridViewStorage_MouseDown just before the popup
            // was shown.
            AdvBandedGridView view = e.Item.Tag as AdvBandedGridView;

            // Acts on the highlighted (selected) rows, not on the checked deleteCheck rows that
            // sbtDelete uses.
            if (MessageBox.Show(m_mainFrm.m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                int[] selectedRowHandles = view.GetSelectedRows();

                if (currentStorageType == StorageTypes.iSMS)
                {
                    // Handles with no DataRow behind them are filtered out before the rows go to
                    // RequestIsmsDelete.
                    RequestIsmsDelete(selectedRowHandles.Select(h => view.GetDataRow(h)).Where(r => r != null));
                    return;
                }

                for (int i = 0; i < selectedRowHandles.Count(); i++)
                {
                    DataRow selectedrow = view.GetDataRow(selectedRowHandles[i]);
                    var datfile = selectedrow["datFileName"].ToString();
                    // File.Delete raises no error for a path that is already gone, so a record
                    // removed elsewhere doesn't stop the loop.
                    File.Delete(datfile);
                }
                // Reloading rebuilds the whole table, which drops the deleted rows and resets the
                // header checkbox.
                LoadChatFileInfo();
            }
        }
        /// <summary>
        /// Message deletion is handed to FrmMain as one string of the rows' UUIDs separated by the
        /// character code 1.
        /// </summary>
        private void RequestIsmsDelete(IEnumerable<DataRow> rows)
        {
            // In message mode, datFileName holds each message's UUID, so UUIDs "a" and "b" are
            // sent as "a", char 1, "b". The second argument names this form as the caller.
            m_mainFrm.RequestIsmsDelete(string.Join(((char)1).ToString(), rows.Select(D => D.Field<string>("datFileName")).ToArray()), "FrmStorage");
        }

        private void ToolStripMenuItemSmartWork_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItemSelectedDel_Click(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// Unsubscribing stops FrmMain from calling into a closed form. Clearing frmStorage drops
        /// the main form's reference to this instance.
        /// </summary>
        private void FrmStorage_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_mainFrm.RequestStorageUpdate -= m_mainFrm_SavingInformationToDotDatCompleted;
            m_mainFrm.frmStorage = null;
        }

        /// <summary>
        /// May be raised off the UI thread. Invoke re-enters synchronously on the UI thread. It
        /// then loads the type named in the event, not the one on screen, so a File update switches
        /// a message view to files.
        /// </summary>
        private void m_mainFrm_SavingInformationToDotDatCompleted(object sender, FrmMain.RequestStorageUpdateEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<object, FrmMain.RequestStorageUpdateEventArgs>(m_mainFrm_SavingInformationToDotDatCompleted), sender, e);
                return;
            }
            switch (e.StorageType)
            {
                case StorageTypes.File:
                    LoadChatFileInfo();
                    break;
                case StorageTypes.iSMS:
                    LoadISMS();
                    break;
            }
        }

        /// <summary>
        /// Goes through the button handlers with null event args, which they don't read. The
        /// message path also calls UpdateNotifyTrayIcon(false). Voice and Video reach empty
        /// handlers, and other values do nothing.
        /// </summary>
        public void ChangeStorageType(StorageTypes storageType)
        {
            switch (storageType)
            {
                case StorageTypes.File:
                    sbtFile_MouseClick(this, null);
                    break;
                case StorageTypes.iSMS:
                    sbtiSMS_MouseClick(this, null);
                    break;
                case StorageTypes.Voice:
                    sbtVoice_MouseClick(this, null);
                    break;
                case StorageTypes.Video:
                    sbtVideo_MouseClick(this, null);
                    break;
            }
        }
        #region Loading
        /// <summary>
        /// Rebuilds the grid from every *.dat file in the file folder, newest write time first. The
        /// view still applies its own descending sort on the timestamp text column. Off the UI
        /// thread, it queues itself with BeginInvoke and returns at once.
        /// </summary>
        private void LoadChatFileInfo()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(LoadChatFileInfo));
                return;
            }
            this.currentStorageType = StorageTypes.File;
            this.storageDataTable.Rows.Clear();
            this.isAllCheck = false;
            // Repaints at once so the header checkbox shows the reset isAllCheck before rows
            // arrive.
            advGridViewStorage.LayoutChanged();

            this.gridControlStorage.ToolTipController = toolTipControllerStorage;
            fileName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_file_name");
            // The empty-state panel is shown first and hidden inside the loop for any .dat file
            // found, before that file is parsed.
            panelStrogeText.Visible = true;
            // The folder must exist, since GetFiles runs outside every try block here.
            DirectoryInfo di = new DirectoryInfo(UceLibrary.GetRootFileDatFolder());

            var flist = di.GetFiles("*.dat").OrderByDescending(f => f.LastWriteTime);

            #region 파일
            foreach (FileInfo file in flist)
            {
                panelStrogeText.Visible = false;
                XmlDocument xdoc = new XmlDocument();
                try
                {
                    // A file that fails to parse as XML is skipped with no log.
                    xdoc.Load(file.FullName);
                }
                catch { continue; }
                // "/ucStorage" only matches the root element, so each file gives at most one row.
                var stroageNodes = xdoc.SelectNodes("/ucStorage");
                foreach (XmlNode stroageNode in stroageNodes)
                {
                    // A missing child element makes InnerText throw a NullReferenceException. It
                    // is caught and logged, and that file's row is dropped, because Rows.Add comes
                    // last.
                    try
                    {
                        DataRow dataRow = storageDataTable.NewRow();
                        dataRow["deleteCheck"] = false;
                        dataRow["type"] = stroageNode["Type"].InnerText;
                        // Only "inbound" and "outbound", after trimming, get a localized type
                        // caption. Any other value leaves typeKor empty.
                        if (dataRow["type"].ToString().Trim() == "inbound")
                            dataRow["typeKor"] = MultiLanguageUtil.m_ResourceManager.GetString("text_receive");
                        else if (dataRow["type"].ToString().Trim() == "outbound")
                            dataRow["typeKor"] = MultiLanguageUtil.m_ResourceManager.GetString("text_sent");

                        // A blank or whitespace timestamp is replaced by the no-date text.
                        // Anything else is formatted by ToUCEDateTime3.
                        if (string.IsNullOrWhiteSpace(stroageNode["Timestamp"].InnerText))
                            dataRow["timestamp"] = MultiLanguageUtil.m_ResourceManager.GetString("text_no_date_information");
                        else
                            dataRow["timestamp"] = m_mainFrm.ToUCEDateTime3(stroageNode["Timestamp"].InnerText); ;
                        // datFileName keeps the record's own path, which deletion uses.
                        // fullFileName keeps the downloaded file's path, which opening uses.
                        dataRow["datFileName"] = file.FullName;
                        dataRow["fullFileName"] = stroageNode["FileName"].InnerText;
                        if (!File.Exists(file.FullName))
                        {
                            continue;
                        }

                        // Only the last path segment is shown. For example, "dir\report.pdf"
                        // displays as "report.pdf".
                        dataRow["fileName"] = Path.GetFileName(dataRow["fullFileName"].ToString());
                        // This is the length of the .dat record, not of the downloaded file.
                        dataRow["fileSize"] = file.Length.ToString();

                        // GetElementsByTagName searches the whole document. With one ucStorage
                        // root, that is the same as searching this node.
                        var masterInfoList = xdoc.GetElementsByTagName("Master");
                        var masterInfos = new List<MemberInfo>();
                        foreach (XmlNode masterInfoNode in masterInfoList)
                        {
                            // Builds "name / organization / position" text. For example, elements
                            // A, B and C give "A / B / C". With several Master nodes, each
                            // UserName assignment starts the text again.
                            if (masterInfoNode["UserName"] != null)
                                dataRow["masterInfo"] = masterInfoNode["UserName"].InnerText;
                            if (masterInfoNode["UserOrganizerName"] != null)
                                dataRow["masterInfo"] += " / " + masterInfoNode["UserOrganizerName"].InnerText;
                            if (masterInfoNode["UserPosition"] != null)
                                dataRow["masterInfo"] += " / " + masterInfoNode["UserPosition"].InnerText;
                            // UserId, UserName, UserPosition and UserOrganizerName must all be
                            // present, or the row is dropped. CallNumber is never read for
                            // masters.
                            var masterInfo = new MemberInfo
                            {
                                UserId = masterInfoNode["UserId"].InnerText,
                                UserName = masterInfoNode["UserName"].InnerText,
                                UserPosition = masterInfoNode["UserPosition"].InnerText,
                                UserOrganizerName = masterInfoNode["UserOrganizerName"].InnerText
                            };
                            masterInfos.Add(masterInfo);
                        }
                        dataRow["masterInfos"] = masterInfos;

                        var memberInfoList = xdoc.GetElementsByTagName("Member");
                        var memberInfos = new List<MemberInfo>();
                        foreach (XmlNode memberInfoNode in memberInfoList)
                        {
                            // Member nodes must also carry CallNumber, or the row is dropped.
                            var memberInfo = new MemberInfo
                            {
                                UserId = memberInfoNode["UserId"].InnerText,
                                UserName = memberInfoNode["UserName"].InnerText,
                                UserPosition = memberInfoNode["UserPosition"].InnerText,
                                UserOrganizerName = memberInfoNode["UserOrganizerName"].InnerText,
                                CallNumber = memberInfoNode["CallNumber"].InnerText
                            };
                            memberInfos.Add(memberInfo);
                        }

                        dataRow["memberInfos"] = memberInfos;

                        // For received files the first master is shown as sender, and blank fields
                        // become "-". Since master CallNumber is never filled, callNumber always
                        // ends up "-" here.
                        if (dataRow["type"].ToString().Trim() == "inbound")
                        {
                            if (masterInfos.Count > 0)
                            {
                                var masterInfo = masterInfos[0];
                                dataRow["memName"] = masterInfo.UserName;
                                if (masterInfo.UserOrganizerName != "" && masterInfo.UserOrganizerName != null) { dataRow["memOrganizerName"] = masterInfo.UserOrganizerName; }
                                else { dataRow["memOrganizerName"] = "-"; }
                                if (masterInfo.UserPosition != "" && masterInfo.UserPosition != null) { dataRow["memPosition"] = masterInfo.UserPosition; }
                                else { dataRow["memPosition"] = "-"; }
                                if (masterInfo.CallNumber != "" && masterInfo.CallNumber != null) { dataRow["callNumber"] = masterInfo.CallNumber; }
                                else { dataRow["callNumber"] = "-"; }
                            }
                        }
                        else
                        {
                            // A single recipient is shown in full, but callNumber is copied as
                            // read, with no "-" fallback.
                            if (memberInfos.Count == 1)
                            {
                                var memberInfo = memberInfos[0];
                                dataRow["memName"] = memberInfo.UserName;
                                if (memberInfo.UserOrganizerName != "" && memberInfo.UserOrganizerName != null) { dataRow["memOrganizerName"] = memberInfo.UserOrganizerName; }
                                else { dataRow["memOrganizerName"] = "-"; }
                                if (memberInfo.UserPosition != "" && memberInfo.UserPosition != null) { dataRow["memPosition"] = memberInfo.UserPosition; }
                                else { dataRow["memPosition"] = "-"; }
                                dataRow["callNumber"] = memberInfo.CallNumber;
                            }

                            else if (memberInfos.Count > 1)
                            {
                                var memberInfo = memberInfos[0];
                                dataRow["memName"] = memberInfo.UserName + " 외 " + (memberInfos.Count - 1) + "명";
                                dataRow["memOrganizerName"] = memberInfo.UserOrganizerName + " ...";
                                dataRow["memPosition"] = memberInfo.UserPosition + " ...";
                                dataRow["callNumber"] = memberInfo.CallNumber + " ...";
                            }
                        }                        
                        // The same logo image goes into every row for the iStart column, whose
                        // FieldName is IStartImg.
                        dataRow["IStartImg"] = Resources.logo_16px1;

                        storageDataTable.Rows.Add(dataRow);
                    }
                    catch (Exception ex)
                    {
                        LOG.Warn("LoadChatFileInfo Exception", ex);
                    }
                }
                // Runs once per file, so every added row is marked unchanged.
                storageDataTable.AcceptChanges();
             }
            #endregion
        }
        /// <summary>
        /// Rebuilds the grid from the main form's MA_iSMS table, ordered by Timestamp compared as
        /// text, newest first. Senders and recipients are resolved against MA_USERS. Off the UI
        /// thread, it queues itself with BeginInvoke.
        /// </summary>
        private void LoadISMS()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(LoadISMS));
                return;
            }
            this.currentStorageType = StorageTypes.iSMS;
            this.storageDataTable.Rows.Clear();
            this.isAllCheck = false;
            advGridViewStorage.LayoutChanged();
            // The fileName column shows message text in this mode, so its caption changes to
            // match.
            fileName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_contents");
            // MA_iSMS and MA_USERS must both exist in m_dsMaster, and these lookups sit outside
            // the per-row try.
            foreach (DataRow isms in m_mainFrm.m_dsMaster.Tables["MA_iSMS"].AsEnumerable().OrderByDescending(D => D.Field<string>("Timestamp")))
            {
                try
                {
                    var masterUserId = isms.Field<string>("Master_UserId");
                    DataRow dataRow = storageDataTable.NewRow();
                    dataRow.SetField("deleteCheck", false);
                    // The UUID is stored in datFileName, which is where delete and double-click
                    // read it from in this mode.
                    dataRow.SetField("datFileName", isms.Field<string>("UUID"));
                    // Direction comes only from whether the sender is the current user. The type
                    // text uses literal strings, while file mode uses text_receive and text_sent.
                    dataRow.SetField("type", masterUserId == m_mainFrm.UserInfo.USER_ID ? "outbound" : "inbound");
                    dataRow.SetField("typeKor", masterUserId == m_mainFrm.UserInfo.USER_ID ? "송신" : "수신");
                    dataRow.SetField("timestamp", isms.Field<string>("Timestamp"));
                    // A null Content throws here. The error is logged and that message is skipped.
                    dataRow.SetField("fileName", isms.Field<string>("Content").Replace("\n", " "));

                    // A linear search of MA_USERS for each sender and each recipient. Cost grows
                    // as messages × (recipients + 1) × users.
                    var masterRow = m_mainFrm.m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(D => D.Field<string>("User_Id") == masterUserId);

                    // An unknown sender leaves masterInfos empty. The iStart double-click and the
                    // SmartWork item then do nothing for that row.
                    if (masterRow != null)
                    {
                        var masterInfos = new List<MemberInfo>();
                        var memberInfo = new MemberInfo
                        {
                            UserId = masterRow.Field<string>("User_Id"),
                            UserName = masterRow.Field<string>("User_Name"),
                            UserPosition = masterRow.Field<string>("User_Position"),
                            UserOrganizerName = masterRow.Field<string>("User_OrganizerName"),
                            UserClass = masterRow.Field<string>("User_Class"),
                        };
                        masterInfos.Add(memberInfo);
                        dataRow.SetField("masterInfos", masterInfos);
                    }

                    var memberInfos = new List<MemberInfo>();
                    // Members_UserId holds a List<string> object. IDs not found in MA_USERS are
                    // dropped silently.
                    foreach (var masterUserId2 in isms.Field<List<string>>("Members_UserId"))
                    {
                        var memberRow = m_mainFrm.m_dsMaster.Tables["MA_USERS"].AsEnumerable().FirstOrDefault(D => D.Field<string>("User_Id") == masterUserId2);
                        if (memberRow != null)
                        {
                            var memberInfo = new MemberInfo
                            {
                                UserId = memberRow.Field<string>("User_Id"),
                                UserName = memberRow.Field<string>("User_Name"),
                                UserPosition = memberRow.Field<string>("User_Position"),
                                UserOrganizerName = memberRow.Field<string>("User_OrganizerName"),
                                UserClass = memberRow.Field<string>("User_Class"),
                            };
                            memberInfos.Add(memberInfo);
                        }
                    }
                    dataRow.SetField("memberInfos", memberInfos);

                    // A received message shows its sender. A sent message shows its recipients.
                    // Organization, position and call number are not filled in this mode.
                    if (masterUserId != m_mainFrm.UserInfo.USER_ID)
                    {
                        if (masterRow != null)
                        {
                            dataRow.SetField("memName", masterRow.Field<string>("User_Name"));
                        }
                    }
                    else
                    {
                        // Only known recipients are counted. For example, three IDs with one
                        // unknown give "B 외 1명", where B is the first known recipient.
                        if (memberInfos.Count == 1)
                        {
                            dataRow.SetField("memName", memberInfos[0].UserName);
                        }
                        else if (memberInfos.Count > 1)
                        {
                            dataRow.SetField("memName", string.Format("{0} 외 {1}명", memberInfos[0].UserName, memberInfos.Count - 1));
                        }
                    }

                    dataRow.SetField("IStartImg", Resources.logo_16px1);
                    storageDataTable.Rows.Add(dataRow);
                }
                catch (Exception ex)
                {
                    LOG.Error("LoadISMS Exception", ex);
                }
            }
            // One AcceptChanges call covers all rows at the end.
            storageDataTable.AcceptChanges();
        }
        /// <summary>
        /// 각 그룹에 또는 다운로드한 파일을 테이블에 추가하여 줍니다.
        /// </summary>
        /// <param name="storageType"></param>
        private void LoadFileToTable(StorageTypes storageType)
        {
            // Off the UI thread it queues itself with BeginInvoke. None returns before anything is
            // cleared.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<StorageTypes>(LoadFileToTable), storageType);
                return;
            }
            if (storageType == StorageTypes.None) return;
            this.isAllCheck = false;

            this.currentStorageType = storageType;
            this.storageDataTable.Rows.Clear();
            string folder = "";
            // Each type reads *.dat records from its own root folder. Types without a case leave
            // folder empty.
            switch (storageType)
            {
                case StorageTypes.File:
                    folder = UceLibrary.GetRootFileDatFolder();
                    break;
                case StorageTypes.iSMS:
                    folder = UceLibrary.GetRootIsmsFolder();
                    break;
                case StorageTypes.Voice:
                    folder = UceLibrary.GetRootVoiceFolder();
                    break;
                case StorageTypes.Video:
                    folder = UceLibrary.GetRootVideoFolder();
                    break;
            }
            DirectoryInfo di = new DirectoryInfo(folder);
            var flist = di.GetFiles("*.dat").OrderByDescending(f => f.LastWriteTime);
            foreach (FileInfo file in flist)
            {
                XmlDocument xdoc = new XmlDocument();
                try
                {
                    xdoc.Load(file.FullName);
                }
                catch { continue; }
                var stroageNodes = xdoc.SelectNodes("/ucStorage");
                foreach (XmlNode stroageNode in stroageNodes)
                {
                    try
                    {
                        DataRow dataRow = storageDataTable.NewRow();
                        dataRow["deleteCheck"] = false;
                        dataRow["type"] = stroageNode["Type"].InnerText;
                        if (dataRow["type"].ToString().Trim() == "inbound") dataRow["typeKor"] = MultiLanguageUtil.m_ResourceManager.GetString("text_receive");
                        else if (dataRow["type"].ToString().Trim() == "outbound") dataRow["typeKor"] = MultiLanguageUtil.m_ResourceManager.GetString("text_sent");
                        // Unlike LoadChatFileInfo, the timestamp text is shown as stored, and only
                        // an exactly empty value gets the no-date text.
                        if (stroageNode["Timestamp"].InnerText == "") dataRow["timestamp"] = MultiLanguageUtil.m_ResourceManager.GetString("text_no_date_information");
                        else dataRow["timestamp"] = stroageNode["Timestamp"].InnerText;
                        dataRow["datFileName"] = file.FullName;
                        dataRow["fullFileName"] = stroageNode["FileName"].InnerText;
                        if (!File.Exists(dataRow["datFileName"].ToString()))
                        {
                            continue;
                        }

                        dataRow["fileName"] = Path.GetFileName(dataRow["fullFileName"].ToString());
                        dataRow["fileSize"] = file.Length.ToString();

                        // Message records show Description instead of a file name, and it must be
                        // present. Text over 30 characters is cut before newlines are replaced.
                        // For example, 45 characters give the first 30 plus " ...", and the result
                        // goes through contentsReplaceString.
                        if (storageType == StorageTypes.iSMS)
                        {
                            if (stroageNode["Description"].InnerText.ToString() != "" && stroageNode["Description"].InnerText.Length > 30)
                            {
                                dataRow["fileName"] = m_mainFrm.contentsReplaceString(stroageNode["Description"].InnerText.Substring(0, 30).Replace("\n", " ")) + " ...";
                            }
                            else
                            {
                                dataRow["fileName"] = m_mainFrm.contentsReplaceString(stroageNode["Description"].InnerText.Replace("\n", " "));
                            }
                            fileName.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_contents");
                        }

                        var masterInfoList = xdoc.GetElementsByTagName("Master");
                        var masterInfos = new List<MemberInfo>();
                        foreach (XmlNode masterInfoNode in masterInfoList)
                        {
                            // Same "name / organization / position" text as in LoadChatFileInfo.
                            if (masterInfoNode["UserName"] != null) { dataRow["masterInfo"] = masterInfoNode["UserName"].InnerText; }
                            if (masterInfoNode["UserOrganizerName"] != null) { dataRow["masterInfo"] += " / " + masterInfoNode["UserOrganizerName"].InnerText; }
                            if (masterInfoNode["UserPosition"] != null) { dataRow["masterInfo"] += " / " + masterInfoNode["UserPosition"].InnerText; }
                            var masterInfo = new MemberInfo
                            {
                                UserId = masterInfoNode["UserId"].InnerText,
                                UserName = masterInfoNode["UserName"].InnerText,
                                UserPosition = masterInfoNode["UserPosition"].InnerText,
                                UserOrganizerName = masterInfoNode["UserOrganizerName"].InnerText
                            };
                            masterInfos.Add(masterInfo);
                        }
                        dataRow["masterInfos"] = masterInfos;

                        var memberInfoList = xdoc.GetElementsByTagName("Member");
                        var memberInfos = new List<MemberInfo>();
                        foreach (XmlNode memberInfoNode in memberInfoList)
                        {
                            var memberInfo = new MemberInfo
                            {
                                UserId = memberInfoNode["UserId"].InnerText,
                                UserName = memberInfoNode["UserName"].InnerText,
                                UserPosition = memberInfoNode["UserPosition"].InnerText,
                                UserOrganizerName = memberInfoNode["UserOrganizerName"].InnerText,
                                CallNumber = memberInfoNode["CallNumber"].InnerText
                            };
                            memberInfos.Add(memberInfo);
                        }
                        dataRow["memberInfos"] = memberInfos;

                        // Sender and recipient columns are filled as in LoadChatFileInfo.
                        if (dataRow["type"].ToString().Trim() == "inbound")
                        {
                            if (masterInfos.Count > 0)
                            {
                                var masterInfo = masterInfos[0];
                                dataRow["memName"] = masterInfo.UserName;
                                if (masterInfo.UserOrganizerName != "" && masterInfo.UserOrganizerName != null) { dataRow["memOrganizerName"] = masterInfo.UserOrganizerName; }
                                else { dataRow["memOrganizerName"] = "-"; }
                                if (masterInfo.UserPosition != "" && masterInfo.UserPosition != null) { dataRow["memPosition"] = masterInfo.UserPosition; }
                                else { dataRow["memPosition"] = "-"; }
                                if (masterInfo.CallNumber != "" && masterInfo.CallNumber != null) { dataRow["callNumber"] = masterInfo.CallNumber; }
                                else { dataRow["callNumber"] = "-"; }
                            }
                        }
                        else
                        {
                            if (memberInfos.Count == 1)
                            {
                                var memberInfo = memberInfos[0];
                                dataRow["memName"] = memberInfo.UserName;
                                if (memberInfo.UserOrganizerName != "" && memberInfo.UserOrganizerName != null) { dataRow["memOrganizerName"] = memberInfo.UserOrganizerName; }
                                else { dataRow["memOrganizerName"] = "-"; }
                                if (memberInfo.UserPosition != "" && memberInfo.UserPosition != null) { dataRow["memPosition"] = memberInfo.UserPosition; }
                                else { dataRow["memPosition"] = "-"; }
                                dataRow["callNumber"] = memberInfo.CallNumber;
                            }
                            else if (memberInfos.Count > 1)
                            {
                                var memberInfo = memberInfos[0];
                                // Uses the text_isms_member_title resource format, with {0} the
                                // first name and {1} the count of others, instead of a fixed
                                // suffix.
                                dataRow["memName"] = string.Format(MultiLanguageUtil.m_ResourceManager.GetString("text_isms_member_title"), memberInfo.UserName, (memberInfos.Count - 1).ToString());
                                dataRow["memOrganizerName"] = memberInfo.UserOrganizerName + " ...";
                                dataRow["memPosition"] = memberInfo.UserPosition + " ...";
                                dataRow["callNumber"] = memberInfo.CallNumber + " ...";
                            }
                        }                        

                        dataRow["IStartImg"] = Resources.logo_16px1;

                        storageDataTable.Rows.Add(dataRow);
                        // Commits after each row. Any exception in the block above drops the row
                        // with no log.
                        storageDataTable.AcceptChanges();
                    }
                    catch
                    {
                    }
                }
            }
        }
        #endregion
        #region 에이젝스 관련
        /// <summary>
        /// 메뉴리스트에서 해당하는 메뉴들을 표시
        /// </summary>
        private void InitMenuControlByMenuLevel(Dictionary<MenuName, string> menuLevels)
        {
            foreach (KeyValuePair<MenuName, string> level in menuLevels)
            {
                switch (level.Key)
                {
                    case MenuName.툴바_보관함_iSMS:
                        this.sbtiSMS.SetMenuLevel(level.Value);
                        break;
                    case MenuName.툴바_보관함_파일:
                        this.sbtFile.SetMenuLevel(level.Value);
                        break;
                }
            }
            // Runs after SetMenuLevel, so the server flag decides last whether the file button
            // shows.
            if (!iniControl.g_ServerinfoConfig_701)
            {
                this.sbtFile.Visible = false;
            }
        }
        #endregion
        #region 툴팁 정보 보여주기
        /// <summary>
        /// Fills a tooltip only when nothing else has supplied one and the pointer is over the
        /// grid. For a row cell in the memName column, it lists every non-blank name of the shown
        /// party, one per line.
        /// </summary>
        private void toolTipController_StorageGridControl(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == gridControlStorage)
            {
                AdvBandedGridView view = gridControlStorage.FocusedView as AdvBandedGridView;
                var info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    var dataRow = view.GetDataRow(info.RowHandle);
                    var category = dataRow.Field<string>("type");
                    // Received rows list their masters, other rows their members. Field<T> gives
                    // null for an empty cell, so a row with no list gets no tooltip.
                    var memberInfos = dataRow.Field<List<MemberInfo>>(category == "inbound" ? "masterInfos" : "memberInfos");
                    if (memberInfos == null || memberInfos.Count == 0) return;
                    switch (info.Column.Name)
                    {
                        case "memName":
                            var memberNames = memberInfos.Where(M => !string.IsNullOrWhiteSpace(M.UserName)).Select(M => M.UserName);
                            // The id joins row handle and column, so each cell counts as a
                            // separate tooltip object and the text refreshes when the pointer
                            // moves to another row.
                            string id = info.RowHandle + " - " + info.Column.ToString();
                            e.Info = new DevExpress.Utils.ToolTipControlInfo(id, string.Join("\r\n", memberNames));
                            break;
                    }
                }
            }
        }
        #endregion
        #region 셀 클릭 ( 삭제 체크박스 )
        /// <summary>
        /// The view is read-only, so the delete checkbox is toggled here by writing the cell value
        /// directly. The header box is repainted only when the all-checked state actually flips.
        /// </summary>
        private void advGridViewStorage_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            DataRowView row = (DataRowView)advGridViewStorage.GetRow(e.RowHandle);
            if (row == null) { return; }

            switch (e.Column.Name)
            {
                case "deleteCheck":
                    bool ischk = (bool)row["deleteCheck"];
                    ischk = !ischk;
                    advGridViewStorage.SetRowCellValue(e.RowHandle, "deleteCheck", ischk);

                    // For example, checking the last unchecked of three rows turns isAllCheck true
                    // and repaints the header.
                    bool isAllSelect = IsAllSelected();
                    if (isAllCheck != isAllSelect)
                    {
                        this.isAllCheck = isAllSelect;
                        this.advGridViewStorage.LayoutChanged();
                    }
                    break;
            }
            return;
        }
        #endregion
        #region 더블클릭
        /// <summary>
        /// Double-click on a row cell acts by column name. On fileName it opens the message viewer
        /// or the downloaded file, and on iStart it opens FrmIStart with the row's users. Nothing
        /// happens if a modifier key is held.
        /// </summary>
        private void advGridViewStorage_DoubleClick(object sender, EventArgs e)
        {
            if (Control.ModifierKeys != Keys.None) { return; }
            AdvBandedGridView view = sender as AdvBandedGridView;
            if (view == null) return;

            //마우스이벤트로 형변환
            DevExpress.Utils.DXMouseEventArgs mouseEventArgs = (DevExpress.Utils.DXMouseEventArgs)e;
            BandedGridHitInfo currentHit = view.CalcHitInfo(new Point(mouseEventArgs.X, mouseEventArgs.Y));
            if (currentHit == null) return;

            downHitFileInfo = currentHit;

            if (downHitFileInfo.HitTest == GridHitTest.RowCell)
            {
                try
                {
                    string curColName = downHitFileInfo.Column.Name.Trim();
                    switch (curColName)
                    {
                        case "fileName":
                            //fileName Cell이면 다운로드 폴더로 넘어가야 하는데
                            //iSMS 일경우는 iSMS보기창을 띄움
                            try
                            {
                                switch (this.currentStorageType)
                                {
                                    case StorageTypes.iSMS:
                                        // Any earlier viewer is closed first, so only one is open
                                        // at a time.
                                        if (frmiSMS != null) frmiSMS.Close();
                                        // In message mode this cell holds the UUID, which is
                                        // passed on to FrmiSMS.
                                        var fileName = view.GetRowCellDisplayText(downHitFileInfo.RowHandle, "datFileName").ToString();
                                        // The type column is hidden but still has display text,
                                        // and only "inbound" counts as received.
                                        var isInbound = view.GetRowCellDisplayText(downHitFileInfo.RowHandle, "type") == "inbound";
                                        frmiSMS = new FrmiSMS(m_mainFrm, null, fileName, isInbound, "");
                                        m_mainFrm.center_Click(frmiSMS);
                                        // Turning TopMost on and then off lifts the viewer above
                                        // other windows once, without keeping it pinned.
                                        frmiSMS.TopMost = true;
                                        frmiSMS.TopMost = false;
                                        frmiSMS.Show();

                                        break;
                                    case StorageTypes.File:
                                        // Uses the downloaded file's path, not the .dat record's.
                                        // A blank or missing path shows memo message 0013 and
                                        // stops.
                                        var filename = view.GetRowCellDisplayText(downHitFileInfo.RowHandle, "fullFileName");
                                        if (string.IsNullOrWhiteSpace(filename) || !File.Exists(filename))
                                        {
                                            MessageBox.Show(m_mainFrm.m_msg_main_memo_0013, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        FileHelper.ExecuteIfFailThenOpenDirectory(filename);
                                        break;
                                }
                            }
                            catch (Exception exp)
                            {
                                MessageBox.Show(exp.Message, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            break;
                        // Collects the same user IDs as the SmartWork item, but only for the
                        // clicked row. Nothing happens if either list is missing.
                        case "iStart":
                            try
                            {
                                List<MemberInfo> masterInfoList = view.GetRowCellValue(downHitFileInfo.RowHandle, "masterInfos") as List<MemberInfo>;
                                List<MemberInfo> memberInfoList = view.GetRowCellValue(downHitFileInfo.RowHandle, "memberInfos") as List<MemberInfo>;

                                if (memberInfoList == null || masterInfoList == null) { return; }

                                var userList = new List<string>();
                                foreach (MemberInfo memberInfo in memberInfoList)
                                {
                                    if (m_mainFrm.UserInfo.USER_ID != memberInfo.UserId.Trim()) { userList.Add(memberInfo.UserId.Trim()); }
                                }
                                foreach (MemberInfo masterInfo in masterInfoList)
                                {
                                    if (m_mainFrm.UserInfo.USER_ID != masterInfo.UserId.Trim()) { userList.Add(masterInfo.UserId.Trim()); }
                                }

                                // The form is registered with the main form before it is shown.
                                FrmIStart frmIStart = new FrmIStart(this.m_mainFrm, "0.1.1.0.0", null, userList);

                                this.m_mainFrm.AddIStartForm(frmIStart);
                                frmIStart.Show();
                            }
                            catch(Exception ex)
                            {
                                LOG.Warn("Open iStart Exception", ex);
                            }
                            break;
                    }
                }
                catch
                {
                }
            }
        }
        #endregion
        #region 컨트롤 클릭
        private void sbtFile_MouseClick(object sender, MouseEventArgs e)
        {
            LoadChatFileInfo();
        }

        /// <summary>
        /// Besides loading messages, it tells the main form to clear its tray notification.
        /// </summary>
        private void sbtiSMS_MouseClick(object sender, MouseEventArgs e)
        {
            LoadISMS();
            m_mainFrm.UpdateNotifyTrayIcon(false);
        }

        private void sbtVoice_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void sbtVideo_MouseClick(object sender, MouseEventArgs e)
        {
        }        

        /// <summary>
        /// wlist is a deferred query, so each Count() and each loop runs it again over the current
        /// checked rows. The checkboxes, not the highlighted selection, choose what is deleted.
        /// </summary>
        private void sbtDelete_MouseClick(object sender, MouseEventArgs e)
        {
            var wlist = storageDataTable.AsEnumerable().Where(ROW => ROW.Field<bool>("deleteCheck") == true);
            // When nothing is checked, a mode-specific notice is shown and nothing is deleted.
            if (wlist.Count() == 0)
            {
                if (currentStorageType == StorageTypes.iSMS)
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_storage_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_storage_0005, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                return;
            }

            string str = "";
            // The prompt depends on mode and count. One checked file names it through storage
            // message 0002. Messages and multiple files use fixed texts.
            if (wlist.Count() == 1)
            {
                DataRow row = wlist.First();
                if (currentStorageType == StorageTypes.iSMS)
                {
                    str = m_mainFrm.m_msg_main_storage_0001;
                }
                else
                {
                    str = string.Format(m_mainFrm.m_msg_main_storage_0002, row["fileName"].ToString());
                }
            }
            else
            {
                if (currentStorageType == StorageTypes.iSMS)
                {
                    str = m_mainFrm.m_msg_main_storage_0003;
                }
                else
                {
                    str = m_mainFrm.m_msg_main_storage_0004;
                }
            }

            if (MessageBox.Show(str, m_mainFrm.m_msg_main_title_info, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                switch (currentStorageType)
                {
                    case StorageTypes.iSMS:
                        // This form does not reload here; it relies on the storage update event.
                        RequestIsmsDelete(wlist);
                        break;
                    case StorageTypes.File:
                        // Each checked row's .dat record is deleted. Rows not marked "outbound"
                        // also lose their downloaded file, with any error there ignored. For
                        // example, an "inbound" row removes both files.
                        foreach (DataRow row in wlist)
                        {
                            var filename = row["datFileName"].ToString();
                            File.Delete(filename);
                            if (row["type"].ToString() != "outbound")
                            {
                                try
                                {
                                    filename = row["fullFileName"].ToString();
                                    File.Delete(filename);
                                }
                                catch { }
                            }
                        }
                        // Reloading drops the deleted rows from the grid.
                        LoadChatFileInfo();
                        break;
                }
                // The header box is cleared in both modes once the user confirms.
                this.isAllCheck = false;
                this.advGridViewStorage.LayoutChanged();
            }
        }
        #endregion
        #region GridMouseOver
        /// <summary>
        /// Shows a hand cursor over cells whose column FieldName is in the main form's
        /// handCursorStorageFileFieldNameList, and the default cursor anywhere else.
        /// </summary>
        private void advGridViewStorage_MouseMove(object sender, MouseEventArgs e)
        {
            GridHitInfo hi = (sender as GridView).CalcHitInfo(new Point(e.X, e.Y));
            if (hi.HitTest != GridHitTest.RowCell || hi.Column == null)
            {
                this.gridControlStorage.Cursor = Cursors.Default;
                return;
            }
            foreach (var fieldName in m_mainFrm.handCursorStorageFileFieldNameList)
            {
                // The list entries are compared as strings, so a non-string entry never matches.
                if (hi.Column.FieldName != fieldName as string) continue;
                gridControlStorage.Cursor = Cursors.Hand;
                return;
            }

            gridControlStorage.Cursor = Cursors.Default;
        }

        private void advGridViewStorage_MouseLeave(object sender, EventArgs e)
        {
            gridControlStorage.Cursor = Cursors.Default;
        }
        #endregion
        #region CheckHeader
        /// <summary>
        /// Paints band 0's header as a centered checkbox that shows isAllCheck. The background and
        /// skin are drawn with the caption blanked, then the check glyph. For example, a 58 px band
        /// with a 13 px glyph puts the box 22 px in.
        /// </summary>
        private void aBGVStorageView_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
        {
            if (e.Band.Index != 0) { return; }

            // Erase the band header's background.
            Rectangle r = e.Bounds;
            e.Appearance.FillRectangle(e.Cache, r);

            e.Info.Caption = "";

            // Paint the header skin.
            e.Painter.DrawObject(e.Info);

            DevExpress.Utils.TextOptions to = e.Appearance.TextOptions;
            to.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The glyph size comes from the system checkbox renderer, so the centering follows the
            // current theme.
            Size glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.UncheckedNormal);

            // Specify the checkbox's bounds.
            Rectangle checkRect = new Rectangle(r.X + (r.Width - glyphSize.Width) / 2, r.Y + (r.Height - glyphSize.Height) / 2, glyphSize.Width, glyphSize.Height);

            // Display a checkbox.
            CustomDrawBandHeaderCheckBox(bandHeaderCheckEdit, e.Graphics, checkRect, isAllCheck);

            // Indicate that the checkbox is drawn manually.
            e.Handled = true;
        }

        /// <summary>
        /// Column 0 is deleteCheck, the first column added in the designer, so its header is drawn
        /// as the select-all checkbox. Every other header uses default painting.
        /// </summary>
        private void advGridViewStorage_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if(e.Column == null || e.Column.AbsoluteIndex != 0) { return; }

            Rectangle r = e.Bounds;
            e.Appearance.FillRectangle(e.Cache, r);

            e.Info.Caption = "";
            e.Painter.DrawObject(e.Info);

            DevExpress.Utils.TextOptions to = e.Appearance.TextOptions;
            to.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            Size glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.UncheckedNormal);
            Rectangle checkRect = new Rectangle(r.X + (r.Width - glyphSize.Width) / 2, r.Y + (r.Height - glyphSize.Height) / 2, glyphSize.Width, glyphSize.Height);
            CustomDrawBandHeaderCheckBox(bandHeaderCheckEdit, e.Graphics, checkRect, isAllCheck);
            e.Handled = true;
        }

        /// <summary>
        /// Paints one checkbox from the template's view info and painter. Both are built again on
        /// each call, with the value set to isAllCheck and the bounds set to r. The temporary
        /// graphics cache is disposed after drawing.
        /// </summary>
        void CustomDrawBandHeaderCheckBox(RepositoryItemCheckEdit checkEdit, Graphics g, Rectangle r, bool isAllCheck)
        {
            // Create view info and painter objects for a check box.
            DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo viewInfo = null;
            DevExpress.XtraEditors.Drawing.CheckEditPainter painter = null;

            viewInfo = (DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo)checkEdit.CreateViewInfo();
            painter = (DevExpress.XtraEditors.Drawing.CheckEditPainter)checkEdit.CreatePainter();

            viewInfo.EditValue = isAllCheck;
            viewInfo.Bounds = r;

            viewInfo.CalcViewInfo(g);
            DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs info =
               new DevExpress.XtraEditors.Drawing.ControlGraphicsInfoArgs(viewInfo, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
            painter.Draw(info);
            info.Cache.Dispose();
        }
        #endregion
        #region OpenFile
        /// <summary>
        /// Builds and shows the right-click menu for a row cell. File mode adds Open and Save As
        /// items that carry the downloaded file's path in Tag. Both modes then add the shared
        /// delete and SmartWork items, tagged with this view and the clicked row handle.
        /// </summary>
        private void advGridViewStorage_MouseDown(object sender, MouseEventArgs e)
        {
            AdvBandedGridView view = sender as AdvBandedGridView;
            if (view == null) return;

            if ((e.Button != MouseButtons.Right)) { return; }
            if (ModifierKeys != Keys.None) { return; }

            DevExpress.Utils.DXMouseEventArgs mouseEventArgs = (DevExpress.Utils.DXMouseEventArgs)e;
            BandedGridHitInfo currentHit = view.CalcHitInfo(new Point(mouseEventArgs.X, mouseEventArgs.Y));
            if (currentHit == null) { return; }
            if (currentHit.Column == null) { return; }
            if (currentHit.HitTest != GridHitTest.RowCell) { return; }

            // The shared menu keeps links from the last right-click, so they are cleared before
            // new items are added.
            popupMenu.ClearLinks();
            string curColName = currentHit.Column.Name.Trim();

            try
            {
                if (this.currentStorageType == StorageTypes.File)
                {
                    var fileName = view.GetRowCellDisplayText(currentHit.RowHandle, "fullFileName");

                    PopupMenu pm = new PopupMenu(new BarManager() { Form = this });
                    BarButtonItem barBtnOpen = new BarButtonItem();
                    barBtnOpen.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_open"); //"열기";
                    barBtnOpen.Tag = fileName;
                    barBtnOpen.ItemClick += new ItemClickEventHandler(barBtnItemOpen_ItemClick);

                    BarButtonItem barBtnSaveAs = new BarButtonItem();
                    barBtnSaveAs.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_save_as"); //"다른 이름으로 저장";
                    barBtnSaveAs.Tag = fileName;
                    barBtnSaveAs.ItemClick += new ItemClickEventHandler(barBtnItemSaveAs_ItemClick);

                    this.popupMenu.AddItem(barBtnOpen);
                    this.popupMenu.AddItem(barBtnSaveAs);
                }
            }
            catch (Exception ex)
            {
                // If building the file items fails, the error is shown and no menu appears.
                MessageBox.Show(ex.Message, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            this.PopUpBtnItem_SelectedDelete.Reset();
            this.PopUpBtnItem_SelectedDelete.Tag = view;
            this.PopUpBtnItem_SelectedDelete.Id = currentHit.RowHandle;
            this.popupMenu.AddItem(this.PopUpBtnItem_SelectedDelete);

            this.PopUpBtnItem_SmartWork.Reset();
            this.PopUpBtnItem_SmartWork.Tag = view;
            this.PopUpBtnItem_SmartWork.Id = currentHit.RowHandle;
            this.popupMenu.AddItem(this.PopUpBtnItem_SmartWork);

            // MousePosition is in screen coordinates, which is what ShowPopup takes.
            this.popupMenu.ShowPopup(MousePosition);
        }
        /// <summary>
        /// The file path comes from the Tag of the item behind the BarManager's pressed link. A
        /// blank or missing path shows memo message 0013, and anything else goes to
        /// ExecuteIfFailThenOpenDirectory.
        /// </summary>
        private void barBtnItemOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            var itemManager = sender as BarManager;

            if (itemManager == null || itemManager.PressedLink == null || itemManager.PressedLink.Item == null) { return; }

            var item = itemManager.PressedLink.Item as BarButtonItem;
            string fileName = item.Tag as string;

            if (string.IsNullOrWhiteSpace(fileName) || !File.Exists(fileName))
            {
                MessageBox.Show(m_mainFrm.m_msg_main_memo_0013, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else FileHelper.ExecuteIfFailThenOpenDirectory(fileName);
        }
        #endregion

        /// <summary>
        /// A single left click on the deleteCheck column header toggles isAllCheck and writes the
        /// new value into every data row.
        /// </summary>
        private void advGridViewStorage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) { return; }
            if (e.Clicks != 1) { return; }

            AdvBandedGridView view = (AdvBandedGridView)sender;
            //마우스 업일때 만 
            BandedGridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitTest.Column && info.Column == deleteCheck)
            {
                this.isAllCheck = !this.isAllCheck;
                // With no grouping, data row handles run from 0 to DataRowCount minus 1, so this
                // covers every row.
                for (int i = 0; i < advGridViewStorage.DataRowCount; i++)
                {
                    advGridViewStorage.SetRowCellValue(i, "deleteCheck", isAllCheck ? true : false);
                }
            }
        }

        /// <summary>
        /// An empty table counts as not all selected, so the header box stays clear when there are
        /// no rows. The first unchecked row ends the check.
        /// </summary>
        private bool IsAllSelected()
        {
            if (storageDataTable.Rows.Count == 0) return false;

            foreach (DataRow row in storageDataTable.Rows)
            {
                if (!(bool)row["deleteCheck"]) return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the downloaded file to a path the user picks, overwriting any existing file
        /// there. Errors are logged and shown.
        /// </summary>
        private void barBtnItemSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            var itemManager = sender as BarManager;

            if (itemManager == null || itemManager.PressedLink == null || itemManager.PressedLink.Item == null) { return; }

            var item = itemManager.PressedLink.Item as BarButtonItem;
            string fileName = item.Tag as string;

            if (string.IsNullOrWhiteSpace(fileName) || !File.Exists(fileName))
            {
                MessageBox.Show(m_mainFrm.m_msg_main_memo_0013, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(fileName);
                    using (System.Windows.Forms.SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                        sfd.FileName = fileInfo.Name;
                        // The filter has an empty description and the source extension. For
                        // example, "a.pdf" gives "|*.pdf".
                        sfd.Filter = string.Format("|*{0}", fileInfo.Extension);
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            LOG.DebugFormat("File Copy : [{0}] -> [{1}]", fileInfo.FullName, sfd.FileName);
                            fileInfo.CopyTo(sfd.FileName, true);
                        }
                    }
                }
                catch (Exception exception)
                {
                    LOG.Error("SaveAs Exception", exception);
                    MessageBox.Show(exception.Message, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        
    }
}
