/*
 * Runs a dialog for writing a shared task: a title, a body and a grid of sharing members filled by
 * dragging users from the main window's favorites or organization tab. The form has three states
 * held in isNewTask and isUpdateTask, with both false meaning the read-only view the designer sets
 * up. The register button either turns that view into edit mode, or validates the input and hands
 * the title, body and a delimited member string to FrmMain's RequestTaskCreate or
 * RequestTaskUpdate. Members live in iPostitUsersTable, which is bound to the banded grid, filled
 * from FrmMain's MA_USERS table on drop and emptied row by row through the delete column. The form
 * also switches FrmMain's tabs when it opens, when the radio boxes change and when it closes, and
 * clears FrmMain.frmTaskRegister once closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibNCB_Skin;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Threading;
using CMUC.Form.Main;
using CMUC.Form.Schedule;

namespace CMUC.Form.Task
{
    public partial class FrmTaskRegister : XtraForm, IDragDropCompleted
    {
        /// <summary>
        /// Logger used only by the drop and member-setting handlers to record exceptions they
        /// catch.
        /// </summary>
        readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(FrmTaskRegister));

        /// <summary>
        /// Filter expression that matches only rows whose User_Id is the literal text null.
        /// </summary>
        private const string dfaultActiveFilter = "[User_Id] = 'null'";
        //아이포스트잇 생성자 권한 여부
        private bool myTask = false;

        //아이포스트잇 사용자 Table
        private DataTable iPostitUsersTable = null;
        /// <summary>
        /// Owning main window; it supplies the user and master data sets and carries out the
        /// create, update and delete requests.
        /// </summary>
        private FrmMain m_mainFrm;
        FrmSetAppointment frmAppointment;

        private CMUC.Services.IMenuService menuService;

        /// <summary>
        /// 아이포스트잇 등록
        /// </summary>
        private bool isNewTask = false;
        /// <summary>
        /// 아이포스트잇 수정
        /// </summary>
        private bool isUpdateTask = false;
        /// <summary>
        /// 아이포스트잇 ID
        /// </summary>
        private string iPostitId;

        /// <summary>
        /// 아이포스트잇 참여자
        /// </summary>
        private List<string> iPostitListMemeber = new List<string>();
        /// <summary>
        /// 아이포스트잇 Member Maxcount
        /// </summary>
        public int m_iPostitMaxCount = CMUC.Class.Common.Commons.m_iPostitMemberMaxCount;

        /// <summary>
        /// Client height captured in the task constructor and written back when the form switches
        /// into an editable state.
        /// </summary>
        private int iPostitHeight = 0;

        //작업 > 즐겨찾기 탭에서 호출했을 경우 폼 탭 상관없이 체크 해제되도록 Flag
        private bool createCheckBox = false;

        //탭 이름
        private string selectTapName = string.Empty;

        /// <summary>
        /// Rebuilds every designer font with the family named by the "font_language" resource and a
        /// DPI-scaled size, so a language switch also swaps the typeface. Each call creates new
        /// Font objects; the base size is 9 points everywhere except the bold header.
        /// </summary>
        private void SetAllFontChange()
        {
            // 버튼
            sbtCancel.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            sbtRegister.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            
            //내용
            description.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            labelDescription.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));

            //Subject
            textSubject.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            textEdit1.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            labelControl1.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            
            //공유자
            memoEditDragDrop.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            iPostitGridControl.EmbeddedNavigator.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            iPostitGridControl.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            
            advIPostit.Appearance.BandPanel.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            advIPostit.Appearance.FocusedRow.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            advIPostit.Appearance.Row.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            advIPostit.Appearance.SelectedRow.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            colThumbNailURI_Image.AppearanceCell.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            colUser_Name.AppearanceCell.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            colDelete.AppearanceCell.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            colUser_OrganizerName.AppearanceCell.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            colUser_Position.AppearanceCell.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            colUser_Id.AppearanceCell.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            colUser_OrganizerId.AppearanceCell.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));

            //즐겨찾기, 조직도
            checkEditPre.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            checkEditOrg.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, 0);
            labelWithMember.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
            // The header label keeps its larger 9.75-point bold size from the designer, scaled the
            // same way as the others.
            labelSubject.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9.75f), FontStyle.Bold);

            //전체 폼
            this.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), Class.Lib.DpiFontSize.DpiFontSizeChange(9));
        }

        /// <summary>
        /// Replaces the designer's fixed captions with resource strings for the current language
        /// and then reapplies fonts. It must run after InitializeComponent because it writes to
        /// controls created there.
        /// </summary>
        private void UpdateUI()
        {
            // 버튼
            sbtCancel.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            // This caption is overwritten by the task constructor with "text_create_abbre" and by
            // the edit switch with "text_save".
            sbtRegister.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_modify");
            
            //내용
            labelDescription.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_contents");

            //Subject
            labelControl1.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_title");
            
            // 공유자
            labelWithMember.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_sharer");

            labelSubject.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_title");

            //창 제목
            this.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_memo_write");

            // 즐겨찾기, 조직도
            checkEditPre.Properties.Caption = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title");
            checkEditOrg.Properties.Caption = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize");

            // Grey hint shown inside panelControlDragDrop while the member grid is empty.
            memoEditDragDrop.EditValue = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_drag_member_for_sharing_from_favorite_organization");

            // The skin and icon are switched only when Customize/IsJalbeTra in the INI file is
            // "1".
            Boolean isJalbeTra = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
            if (isJalbeTra)
            {
                this.Icon = CMUC.Properties.Resources.VelbeLio_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            // Fonts are set last, so any font assigned during UpdateUI is replaced by the language
            // font.
            SetAllFontChange();
        }

        /// <summary>
        /// 포스트잇 수정/등록
        /// </summary>
        /// <param name="argMainForm"></param>
        public FrmTaskRegister(FrmMain argMainForm)
        {
            // Controls must exist before UpdateUI reads and writes their captions.
            InitializeComponent();
            UpdateUI();

            // Making the main window the owner keeps this dialog tied to it, and m_mainFrm keeps a
            // typed reference for its data and requests.
            this.Owner = argMainForm;
            m_mainFrm = argMainForm;

            // Service reference taken from the shared manager; it is stored here for the life of
            // the form.
            menuService = CMUC.Services.Impl.UCServiceManager.SharedManager.MenuService;

            // No data source is bound yet, so DataRowCount is 0 and the drag hint panel is shown.
            iPostioPanelControlDragDropVisible();
            
        }

        /// <summary>
        /// Opens the form in create mode. m_selectTapName "Org" selects the organization tab, and
        /// any other value, including the empty default, selects favorites. m_createCheckBox stops
        /// the closing handler from switching the main tab.
        /// </summary>
        public FrmTaskRegister(FrmMain mainFrm, DataRow taskRow, bool m_createCheckBox = false, string m_selectTapName = "")
            : this(mainFrm)
        {
            // The table must exist before it is bound and before addUsersTableMy writes into it.
            iPostitTableCreate();
            iPostitGridControl.DataSource = iPostitUsersTable;

            // Saves the current client height so it can be reapplied after the edit controls are
            // shown.
            iPostitHeight = ClientSize.Height;

            string owner = "";
            selectTapName = m_selectTapName;
            // Ordinal, case-sensitive match, so "org" falls through to the favorites branch.
            if (selectTapName.Equals("Org"))
            {   //조직도
                m_mainFrm.ChangeMainTab("xTabDirectory", false);
                // Setting Checked raises the CheckedChanged handlers, which call ChangeMainTab
                // again with true after the false call above.
                checkEditOrg.Checked = true;
                checkEditPre.Checked = false;
            }
            else
            {   //즐겨찾기
                m_mainFrm.ChangeMainTab("xTabPresence", false);
                checkEditOrg.Checked = false;
                checkEditPre.Checked = true;
            }

            owner = m_mainFrm.UserInfo.USER_ID;

            // Marks the current user as the task's creator; drops and SetPostItMembers do nothing
            // without it, and it keeps the user's own id out of the grid.
            myTask = true;

            // Create mode: the register button now validates and sends a create request instead of
            // switching into edit mode.
            isNewTask = true;
            isUpdateTask = false;
            // Shows the column of delete images that advIPostit_MouseDown reacts to.
            advIPostit.Columns["Delete_Image"].Visible = true;

            Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_task_registration");
            sbtRegister.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_create_abbre");

            // The designer makes title and body read-only; create mode unlocks both.
            textSubject.Properties.ReadOnly = false;
            description.Properties.ReadOnly = false;
            iPostitGridControl.Visible = true;

            // Reapplies the height saved above.
            ClientSize = new System.Drawing.Size(ClientSize.Width, iPostitHeight);
            // The flag only ever goes from false to true here; form_closing reads it.
            if (m_createCheckBox)
                createCheckBox = true;


            iPostioPanelControlDragDropVisible();
        }

        #region 아이포스트잇 Grid Table Clum 생성
        /// <summary>
        /// Column names match the grid columns' FieldName values, so the banded view shows the rows
        /// without further mapping. The two image columns are object-typed so they can hold a
        /// thumbnail and the delete button bitmap.
        /// </summary>
        private void iPostitTableCreate()
        {
            iPostitUsersTable = new System.Data.DataTable();
            iPostitUsersTable.Columns.Add("User_Id", typeof(string));
            iPostitUsersTable.Columns.Add("User_Name", typeof(string));
            iPostitUsersTable.Columns.Add("User_OrganizerId", typeof(string));
            iPostitUsersTable.Columns.Add("User_OrganizerName", typeof(string));
            iPostitUsersTable.Columns.Add("User_Position", typeof(string));
            iPostitUsersTable.Columns.Add("User_Class", typeof(string));
            iPostitUsersTable.Columns.Add("ThumbNailURI_Image", typeof(object));
            iPostitUsersTable.Columns.Add("Delete_Image", typeof(object));
            iPostitUsersTable.Columns.Add("OtherName", typeof(string));
        }
        #endregion

        private void FrmTask_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Clears the main window's reference so it no longer points at a closed form.
        /// </summary>
        private void FrmTask_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_mainFrm.frmTaskRegister = null;
        }
        /// <summary>
        /// 포스트잇 등록
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtRegister_Click(object sender, System.EventArgs e)
        {
            // Holds the member list in the wire format shared by the create and update requests.
            string member = "";
            DateTime referTime = DateTime.Now;

            // Walks every data row of the grid in view order, so an empty grid leaves member as an
            // empty string.
            for (int i = 0; i < advIPostit.DataRowCount; i++)
            {
                DataRow dr = advIPostit.GetDataRow(i);
                // Each member is id, name and organizer id, separated by char 2 and ended with
                // char 1. For users a/A/o1 and b/B/o2 the result is
                // a\x02A\x02o1\x01b\x02B\x02o2\x01.
                member = member + string.Format("{0}{1}{2}{3}{4}{5}", dr["User_Id"].ToString().Trim(), (char)2, dr["User_Name"].ToString().Trim(), (char)2, dr["User_OrganizerId"].ToString().Trim(), (char)1);
            }

            // Read-only view: the first click only unlocks the form for editing, shows the delete
            // band and member panels and switches the main window to favorites. Nothing is sent
            // yet.
            if (!isUpdateTask && !isNewTask)
            {
                isUpdateTask = true;
                advIPostit.Bands["gridBand5"].Visible = true;
                this.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_memo_edit");
                sbtRegister.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_save");
                sbtCancel.Text = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
                m_mainFrm.ChangeMainTab("xTabPresence", false);
                textSubject.Properties.ReadOnly = false;
                description.Properties.ReadOnly = false;
                iPostitGridControl.Visible = true;
                panelControlMemberLb.Visible = true;
                panelControlMember.Visible = true;
                ClientSize = new System.Drawing.Size(ClientSize.Width, iPostitHeight);
            }
            else if (isUpdateTask)
            {
                // Checks run in this order: both empty, then title empty, then body empty. Focus
                // moves to the title for the first two cases only.
                if (string.IsNullOrWhiteSpace(textSubject.Text) && string.IsNullOrWhiteSpace(description.Text))
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0015, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK,
                                                                                                                        MessageBoxIcon.Asterisk);
                    textSubject.Focus();
                }
                else if (string.IsNullOrWhiteSpace(textSubject.Text))
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0002, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK,
                                                                                                                        MessageBoxIcon.Asterisk);
                    textSubject.Focus();
                }
                else if (string.IsNullOrWhiteSpace(description.Text))
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0003, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                }
                else
                {
                    // The owner fields come from the stored task row. If no row has this id, the
                    // click returns and the form stays open.
                    DataRow[] rows = m_mainFrm.m_dsMaster.Tables["MA_TASK"].Select(string.Format("TaskId = '{0}'", iPostitId));
                    if (rows.Length == 0) return;

                    DataRow row = rows[0];
                    // Owner string uses the same char 2 separator as the members, without a
                    // trailing char 1.
                    string master_Owner = string.Format("{0}{1}{2}{3}{4}", row["Master_UserId"], (char)2, row["Master_UserName"], (char)2, row["Master_OrganizerId"]);
                    string caption1 = "false";

                    // Lines are joined with "\n", so the body is sent with bare line feeds
                    // whatever line endings the editor held. The time uses the sortable "s"
                    // pattern, with a T between date and time.
                    m_mainFrm.RequestTaskUpdate(iPostitId, textSubject.Text, string.Join("\n", description.Lines), caption1, "false", referTime.ToString("s"), "", master_Owner, member);
                    this.Close();
                }
            }
            else if (isNewTask)
            {
                // Create mode keeps isUpdateTask false, so the update branch above cannot take
                // over on a later click.
                isUpdateTask = false;
                if (string.IsNullOrWhiteSpace(textSubject.Text) && string.IsNullOrWhiteSpace(description.Text))
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0015, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textSubject.Focus();
                }
                else if (string.IsNullOrWhiteSpace(textSubject.Text))
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0002, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textSubject.Focus();
                }
                else if (string.IsNullOrWhiteSpace(description.Text))
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0003, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // In create mode the owner is always the signed-in user, taken from the main
                    // window's user info.
                    string master_Owner = string.Format("{0}{1}{2}{3}{4}", m_mainFrm.UserInfo.USER_ID, (char)2, m_mainFrm.UserInfo.USER_NAME, (char)2, m_mainFrm.UserInfo.USER_ORGANIZERID);

                    // The form closes right after the request is handed to the main window; no
                    // result of the request is checked here.
                    m_mainFrm.RequestTaskCreate(textSubject.Text, string.Join("\n", description.Lines), "false", "false", referTime.ToString("s"), "", master_Owner, member);

                    this.Close();
                }
            }
        }
        /// <summary>
        /// 취소버튼
        /// </summary>
        private void sbtClose_Click(object sender, System.EventArgs e)
        {
            // The button's caption decides its role: while it reads the localized "text_cancel" it
            // only closes. Any other caption turns it into a delete that asks first.
            if (sbtCancel.Text == Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_cancel"))
            {
                Close();
            }
            else
            {
                // A Yes deletes the task whose id is in iPostitId and closes the form; a No leaves
                // the form open.
                if (MessageBox.Show(m_mainFrm.m_msg_main_memo_0006, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    m_mainFrm.RequestTaskDelete(new[] { iPostitId });
                    this.Close();
                }
            }
        }

        #region 아이포스트잇 사용자 할당
        /// <summary>
        /// Adds one user to the member grid. It skips the creator's own id, null or empty ids, ids
        /// already in the grid, and ids that have no enabled row in MA_USERS.
        /// </summary>
        private void addUsersTableMy(string addedUserId)
        {
            if (myTask && addedUserId == m_mainFrm.UserInfo.USER_ID) return;

            if (addedUserId == null || addedUserId == "") return;

            // Duplicate check, so dropping the same user twice adds one row.
            DataRow[] result = iPostitUsersTable.Select(string.Format("User_Id = '{0}'", addedUserId));
            if (result.Length > 0) return;

            // Only users with User_Enable = '1' in the main data set can become members.
            DataRow[] userRows = m_mainFrm.m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}' AND User_Enable = '1'", addedUserId));
            if (userRows.Length == 0) return;

            DataRow row = iPostitUsersTable.NewRow();
            row["User_Id"] = userRows[0]["User_Id"];
            row["User_Name"] = userRows[0]["User_Name"];
            row["User_OrganizerId"] = userRows[0]["User_OrganizerId"];
            row["User_OrganizerName"] = userRows[0]["User_OrganizerName"];
            row["User_Position"] = userRows[0]["User_Position"];
            row["User_Class"] = userRows[0]["User_Class"];

            string otherString = string.Empty;
            // The server-info flag chooses whether the second part of the display text is the
            // user's class or position.
            if (CMUC.DefineClass.INI.iniControl.g_ServerinfoConfig_911)
            {
                otherString = userRows[0]["User_Class"].ToString();
            }
            else
            {
                otherString = userRows[0]["User_Position"].ToString();
            }

            // Display text is name, a space, class or position, a slash, then organization. Name
            // "N", position "P" and organization "O" give "N P/O".
            row["OtherName"] = userRows[0]["User_Name"] + " " + otherString + "/" + userRows[0]["User_OrganizerName"];
            // Thumbnail is resolved through the main window's image loader from the user's
            // ThumbNailURI.
            row["ThumbNailURI_Image"] = m_mainFrm.ImageLoading("organizer",userRows[0]["ThumbNailURI"].ToString(), "");
            row["Delete_Image"] = CMUC.Properties.Resources.delete_btn_1;

            
            iPostitUsersTable.Rows.Add(row);
            // Commits the new row, so the table holds no pending changes; removal in
            // advIPostit_MouseDown commits the same way.
            iPostitUsersTable.AcceptChanges();            
        }
        #endregion

        /// <summary>
        /// Scales b to exactly nWidth by nHeight without keeping its aspect ratio; the caller owns
        /// the returned bitmap.
        /// </summary>
        public Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }

        /// <summary>
        /// Sets the drag cursor effect. Drops are refused in the read-only view, when the data is
        /// not a list of DataRow, and when one user who is already a member is dragged.
        /// </summary>
        private void iPostitGridControl_DragEnter(object sender, DragEventArgs ev)
        {
            try
            {
                if (!isUpdateTask && !isNewTask)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                System.Collections.Generic.List<DataRow> userDataRows = m_mainFrm.restructureUserDataRows(
                    ev.Data.GetData(typeof(System.Collections.Generic.List<DataRow>))
                    as System.Collections.Generic.List<DataRow>);
                if (userDataRows == null)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                // Only a single-user drag is checked for duplicates; multi-user drags are accepted
                // and addUsersTableMy skips existing members one by one.
                if (userDataRows.Count == 1)
                {
                    string UserId = userDataRows[0]["User_Id"].ToString();
                    DataRow[] result = iPostitUsersTable.Select(string.Format("User_Id = '{0}'", UserId));
                    if (result.Length > 0)
                    {
                        ev.Effect = DragDropEffects.None;
                        return;
                    }
                }
                // Copy is the effect this form accepts; the same handler serves both the grid and
                // the hint panel over it.
                ev.Effect = DragDropEffects.Copy;
            }
            catch (System.Exception excep)
            {
                dorroTra.ExceptionLog.Dump(excep, "iPostitGridControl_DragEnter");
            }
        }

        private void iPostitGridControl_DragLeave(object sender, System.EventArgs e)
        {
            
        }
        #region 아이포스트잇 참여자 드래그앤드랍 이벤트
        /// <summary>
        /// Adds dropped users to the grid, capped by m_iPostitMaxCount, then reports completion
        /// through DragDropCompleted.
        /// </summary>
        private void iPostitGridControl_DragDrop(object sender, DragEventArgs ev)
        {
            // This guard sits before the try, so a drop in the read-only view raises no
            // DragDropCompleted event.
            if (!isUpdateTask && !isNewTask) return;
            // The hint panel is hidden at once. The early returns inside the try leave it hidden,
            // and only the call after the loop recomputes it.
            panelControlDragDrop.Visible = false;
            // Local view from the grid's MainView; it hides the advIPostit field inside this
            // method.
            var advIPostit = iPostitGridControl.MainView as DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView;
            try
            {
                // Every return from here on still runs the finally block and raises
                // DragDropCompleted.
                if (!myTask) return;

                List<DataRow> userDataRows = m_mainFrm.restructureUserDataRows(ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);
                //유저 Data 가져오기
                if (userDataRows == null) return;

                // Removes the current user and blank ids before counting toward the limit.
                IEnumerable<string> userIds = userDataRows.Select(D => D.Field<string>("User_Id"))
                    .Where(userId => userId != m_mainFrm.UserInfo.USER_ID && !string.IsNullOrWhiteSpace(userId));

                foreach (var userId in userIds)
                {
                    // Stops once the grid holds m_iPostitMaxCount - 1 rows. With a maximum of 10,
                    // nine members can be added and the tenth dropped user triggers the message.
                    if (!(advIPostit.DataRowCount < (m_iPostitMaxCount - 1)))
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_iPostit_0001, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    addUsersTableMy(userId);
                    // Sleep(0) gives up the rest of the thread's time slice between additions.
                    System.Threading.Thread.Sleep(0);
                }
                // Shows or hides the hint panel according to whether any member was added.
                iPostioPanelControlDragDropVisible();
            }
            catch (Exception e)
            {
                LOG.Fatal("iPostitGridControl_DragDrop", e);
            }
            finally
            {
                // Raised from finally, so listeners hear of the end of a drop even when it failed
                // or hit the limit.
                RaiseDragDropCompleted();
            }

        }
        #endregion
        #region 아이포스트잇 참여자 생성시 초기 셋팅
        /// <summary>
        /// 아이포스트잇 참여자 생성시 초기 셋팅
        /// </summary>
        /// <param name="listMemers"></param>
        public void SetPostItMembers(System.Collections.Generic.List<string> listMemers)
        {
            // Preloads members for a new task, doing nothing unless this user created it. Each id
            // goes through addUsersTableMy, so own, unknown, disabled and duplicate ids are
            // skipped.
            try
            {
                if (!myTask) return;

                foreach (string userId in listMemers)
                {
                    // The limit compares the size of the incoming list, not the grid. With a
                    // maximum of 10, a list of 9 or more shows the message before any user is
                    // added, while a list of 8 adds up to 8.
                    if (listMemers.Count >= (m_iPostitMaxCount - 1))
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_iPostit_0001, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    addUsersTableMy(userId);
                }

                iPostioPanelControlDragDropVisible();
            }
            catch (Exception e)
            {
                LOG.Fatal("SetPostItMembers", e);
            }
        }
        #endregion

        /// <summary>
        /// 참여자 없을 경우 등록부분 보이도록
        /// </summary>
        private void iPostioPanelControlDragDropVisible()
        {
            // The hint panel shows only while the grid has no data rows.
            if (advIPostit.DataRowCount > 0)
                panelControlDragDrop.Visible = false;
            else
                panelControlDragDrop.Visible = true;
        }
                
        //advIPostit row 마우스 오버시 커서 적용
        private void advIPostit_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles plain left clicks on data rows. A click in the delete column removes that
            // member; any other cell resets the grid cursor.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            downHitInfo = null;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // Any held modifier key, such as Ctrl or Shift, makes the click do nothing here.
            if (ModifierKeys != Keys.None)
                return;
            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
            {
                downHitInfo = hitInfo;
                try
                {
                    // Compares the column's Name, not its FieldName, so the check depends on the
                    // designer name colDelete.
                    if (downHitInfo.Column.Name == "colDelete")
                    {
                        var userId = advIPostit.GetRowCellDisplayText(hitInfo.RowHandle, "User_Id").ToString();
                        DataRow[] result = iPostitUsersTable.Select(string.Format("User_Id = '{0}'", userId));
                        if (result.Length == 0) return;
                        // Delete followed by AcceptChanges removes the row from the table at once,
                        // so the grid drops it on the spot.
                        result[0].Delete();
                        iPostitUsersTable.AcceptChanges();
                    }
                    else
                    {
                        this.iPostitGridControl.Cursor = Cursors.Default;
                    }
                    iPostioPanelControlDragDropVisible();
                }
                catch { }
            }
        }

        /// <summary>
        /// Hit information from the last left click on a data row, or null when the last click hit
        /// no row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo = null;

        /// <summary>
        /// On close the main window returns to the memo tab, unless the form was opened with
        /// m_createCheckBox set.
        /// </summary>
        private void form_closing(object sender, FormClosingEventArgs e)
        {
            if (!createCheckBox)
            {
                m_mainFrm.ChangeMainTab("xTabiPostit", false);
            }
        }

        /// <summary>
        /// Opens or reuses a chat window with iPostitListMemeber. For a single member it first
        /// looks in the chat history for a one-to-one room with the same member list and reuses its
        /// GroupUUID.
        /// </summary>
        private void sbtChat_Click(object sender, EventArgs e)
        {
             // 대화 For IM
            Form.IStart.FrmIStart fi;
            DataRow[] chatHistory = m_mainFrm.m_dsMaster.Tables["MA_CHATHISTORY"].Select();
            List<string> comparelist = new List<string>();
            string selectGroupUUID = "";

            // History is searched only when there is exactly one member; for larger lists a new
            // chat window is always built.
            if (this.iPostitListMemeber.Count == 1)
            {
                if (chatHistory.Length > 0)
                {
                    for (int i = 0; i < chatHistory.Length; i++)
                    {
                        // Any history row whose fourth column equals the signed-in user's id ends
                        // the whole method without opening a window.
                        if (m_mainFrm.UserInfo.USER_ID == chatHistory[i][3].ToString()) return;
                        comparelist = chatHistory[i]["memberList"] as List<string>;
                        // Lists of equal length 1 are compared by their only item, so this test
                        // amounts to a full comparison of the lists.
                        if (this.iPostitListMemeber.Count == comparelist.Count)
                        {
                            foreach (string item in comparelist)
                            {
                                if (!this.iPostitListMemeber.Contains(item))
                                {
                                    break;
                                }
                                else
                                {
                                    // A GroupUUID is taken only from rows with MultiUserFlag "0";
                                    // other matches leave selectGroupUUID empty.
                                    if (chatHistory[i]["MultiUserFlag"].ToString().Equals("0"))
                                        selectGroupUUID = chatHistory[i]["GroupUUID"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // A found room is first looked up among open chat windows and brought forward instead
            // of opening a second one.
            if (selectGroupUUID != "")
            {
                fi = m_mainFrm.IsExistOpenedIStartForm(selectGroupUUID);
                if (fi != null)
                {
                    fi.WindowState = FormWindowState.Normal;
                    fi.Activate();
                    return;
                }

                // Reopens the known room with the "IMROOM" mode and the found GroupUUID.
                fi = new Form.IStart.FrmIStart(
                    m_mainFrm,
                    "0.1.1.0.0",
                    null,
                    this.iPostitListMemeber,
                    "IMROOM",
                    null,
                    selectGroupUUID);
            }
            else
            {
                // Without a known room a fresh "IM" window is built. SearchSameIStartForm
                // returning false ends the method before the window is registered or shown.
                fi = new Form.IStart.FrmIStart(
                    m_mainFrm,
                    "0.1.1.0.0",
                    null,
                    this.iPostitListMemeber,
                    "IM",
                    null,
                    null);

                if (!m_mainFrm.SearchSameIStartForm(fi, this.iPostitListMemeber)) return;
            }
            // Both branches end by registering the window with the main form, placing it, showing
            // it and activating it.
            m_mainFrm.updateMemberIMStatus(this.iPostitListMemeber, fi);
            m_mainFrm.AddIStartForm(fi);
            m_mainFrm.position_iStart_left_Click(fi);
            fi.Show();
            fi.WindowState = FormWindowState.Normal;
            fi.Activate();
        }

        /// <summary>
        /// Hands the member list to the main window to open a message form for them.
        /// </summary>
        private void sbtISms_Click(object sender, EventArgs e)
        {
            // I Start 에서 IMS 버튼을 클릭한 경우
            m_mainFrm.CreateISmsForm(null, this.iPostitListMemeber, null, false);
        }

        /// <summary>
        /// 단체콜 버튼 Click
        /// </summary>
        private void sbtGroupCall_Click(object sender, EventArgs e)
        {
            // Calls need at least one member and the main window's permission to dial; otherwise a
            // message or a silent return follows.
            if (this.iPostitListMemeber.Count > 0)
            {
                if (!this.m_mainFrm.canDoDialing())
                {
                    return;
                }

                Form.IStart.FrmIStart istart = null;
                // With SIP calling any number of members can be called as a group. Without it only
                // a single member can be called, by the DN found in the master data.
                if (this.m_mainFrm.IsCallServiceSIP)
                {
                    this.m_mainFrm.DialingStatus = FrmMain.DIALING_STATUS.DIALING_REQUEST;
                    istart = new Form.IStart.FrmIStart(
                        this.m_mainFrm,
                        "1.0.1.0.0",
                        null,
                        this.iPostitListMemeber,
                        "groupCall",
                        null,
                        null);
                }
                else
                {
                    // Without SIP, more than one member gets the call error message and no window.
                    if (this.iPostitListMemeber.Count == 1)
                    {
                        this.m_mainFrm.DialingStatus = FrmMain.DIALING_STATUS.DIALING_REQUEST;
                        string dn = CMUC.Class.Lib.UriUtility.GetUserDN(this.iPostitListMemeber.First(), this.m_mainFrm.m_dsMaster);
                        istart = new Form.IStart.FrmIStart(
                            this.m_mainFrm,
                            "1.0.1.0.0",
                            null,
                            this.iPostitListMemeber,
                            string.Format("makeCall:{0}", dn),
                            null,
                            null);
                    }
                    else
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_call_error_1000, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                if (null != istart)
                {
                    this.m_mainFrm.AddIStartForm(istart);
                    this.m_mainFrm.position_iStart_left_Click(istart);
                    istart.Show();
                }
            }
            else
            {
                MessageBox.Show(m_mainFrm.m_msg_main_memo_0011, Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Fires on unchecking as well as checking and does not read Checked, so each change of the
        /// radio pair can call ChangeMainTab for both tabs.
        /// </summary>
        private void checkEditPre_CheckedChanged(object sender, EventArgs e)
        {
            m_mainFrm.ChangeMainTab("xTabPresence", true);
        }

        /// <summary>
        /// Same as the favorites handler but for the organization tab.
        /// </summary>
        private void checkEditOrg_CheckedChanged(object sender, EventArgs e)
        {
            m_mainFrm.ChangeMainTab("xTabDirectory", true);
        }

        /// <summary>
        /// Clicking an unchecked box checks it; clicking a checked one leaves it checked, so one of
        /// the pair stays selected.
        /// </summary>
        private void checkEditPre_MouseClick(object sender, MouseEventArgs e)
        {
            if (!checkEditPre.Checked)
                checkEditPre.Checked = true;
        }

        private void checkEditOrg_MouseClick(object sender, MouseEventArgs e)
        {
            if (!checkEditOrg.Checked)
                checkEditOrg.Checked = true;
        }

        /// <summary>
        /// Part of IDragDropCompleted; raised at the end of each drop that gets past the first
        /// guard.
        /// </summary>
        public event EventHandler DragDropCompleted;

        /// <summary>
        /// Copies nothing; the null check skips raising when no listener is attached.
        /// </summary>
        private void RaiseDragDropCompleted()
        {
            if (DragDropCompleted != null)
                DragDropCompleted(this, EventArgs.Empty);
        }

        private void description_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Button shading for the grey buttons: 102 on hover, back to the designer's 153 on leave,
        /// and 51 while pressed.
        /// </summary>
        private void GrayMouseEnter(object sender, System.EventArgs e)
        {
            MySimpleButton qudbaBtn = (MySimpleButton)sender;
            qudbaBtn.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void GrayMouseLeave(object sender, System.EventArgs e)
        {
            MySimpleButton qudbaBtn = (MySimpleButton)sender;
            qudbaBtn.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void GrayMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MySimpleButton qudbaBtn = (MySimpleButton)sender;
            qudbaBtn.Appearance.BackColor = Color.FromArgb(51, 51, 51);

        }

        /// <summary>
        /// After each key release, a body longer than m_memoEditMaxLength triggers a warning, is
        /// cut to the limit by CheckTextMaxLength, and has its caret moved to the end with nothing
        /// selected.
        /// </summary>
        private void description_KeyUp(object sender, KeyEventArgs e)
        {
            if (description.Text.Length > Class.Common.Commons.m_memoEditMaxLength)
            {
                MessageBox.Show(string.Format(m_mainFrm.m_msg_main_memo_0017, Class.Common.Commons.m_memoEditMaxLength),
                Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                description.Text = Class.Common.ValidationCheck.CheckTextMaxLength(description.Text, Class.Common.Commons.m_memoEditMaxLength);
                description.Select(description.Text.Length, 0);
                description.DeselectAll();
                description.ScrollToCaret();
            }
        }
        /// <summary>
        /// Attaches the length check to the editor's context menu Paste item. The caption is
        /// compared after stripping the &amp; mnemonic marker, and only against the English text
        /// "Paste".
        /// </summary>
        private void description_Properties_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items)
            {
                if (item.Caption.ToString().Replace("&", "").Equals("Paste"))
                {
                    item.Click += new EventHandler(PasteItem_Click);
                }
            }
        }

        /// <summary>
        /// Same length check as description_KeyUp, run from the Paste menu item's click.
        /// </summary>
        private void PasteItem_Click(object sender, EventArgs e)
        {
            if (description.Text.Length > Class.Common.Commons.m_memoEditMaxLength)
            {
                MessageBox.Show(string.Format(m_mainFrm.m_msg_main_memo_0017, Class.Common.Commons.m_memoEditMaxLength),
                Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                description.Text = Class.Common.ValidationCheck.CheckTextMaxLength(description.Text, Class.Common.Commons.m_memoEditMaxLength);
                description.Select(description.Text.Length, 0);
                description.DeselectAll();
                description.ScrollToCaret();
            }
        }
    }
}
