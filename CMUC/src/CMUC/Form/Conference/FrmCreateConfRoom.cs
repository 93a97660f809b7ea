/*
 * Runs a dialog that creates or reserves a voice or video conference room, or shows the members of
 * an existing room read-only. Each argument constructor first chains to the parameterless one,
 * which builds the controls and fills in the localized texts and combo items. It then sets up one
 * of three modes, and confDetailBoolean marks the read-only one. Attendees arrive by drag and drop
 * from the main form's favourites or directory tabs, through SetConfMemeber, or from room data,
 * and every path goes through addUsersTableMy, which fills maUsersTable, the grid's data source.
 * On confirm, sBtnRegister_Click validates the inputs, joins the member ids, passes them to the
 * main form's RequestConferenceRoomCreate and closes; closing clears the main form's reference to
 * this dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;

using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass.INI;
using DevExpress.XtraGrid.Views.Grid;
using CMUC.Services.Impl;
using CMUC.Form.Main;
using CMUC.Services;
using log4net;

namespace CMUC.Form.Conference
{
    public partial class FrmCreateConfRoom : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        /// <summary>
        /// Logger for this form; used for debug traces of create and reserve requests and of failed
        /// row deletions.
        /// </summary>
        private ILog LOG = LogManager.GetLogger(typeof(FrmCreateConfRoom));

        /// <summary>
        /// Owning main form. Every argument constructor sets it, and the handlers and
        /// addUsersTableMy dereference it, so a form built with only the parameterless constructor
        /// has none.
        /// </summary>
        private FrmMain m_mainFrm = null;

        // 멤버 데이터 테이블
        private DataTable maUsersTable = null;

        /// <summary>
        /// Member limits are copied from Commons when the form is constructed, so later changes in
        /// Commons do not reach an existing form; callers may overwrite these public fields. The
        /// drop and SetConfMemeber checks pick one of the two by the selected meeting-type index.
        /// </summary>
        public int m_voiceConfMaxCount = Commons.m_voiceConferenceMemberMaxCount;
        public int m_videoConfMaxCount = Commons.m_videoConferenceMemberMaxCount;

        /// <summary>
        /// 최초 생성인지 확인
        /// true : 회의 예약 상세
        /// false : 최초 회의 예약
        /// </summary>
        public bool confDetailBoolean = true;

        // 회의축소고도화. 즐겨찾기에서 그룹 생성 여부
        /// <summary>
        /// 즐겨찾기에서 그룹 생성을 눌러서 왔는지
        /// (즐겨찾기, 조직도 셀렉버튼 숨김용)
        /// </summary>
        private bool createConferCheckBox = false;

        /// <summary>
        /// DragDrop drop시, DropHitInfo 정보
        /// </summary>        
        private GridHitInfo downHitInfo = null;


        #region 생성자

        /// <summary>
        /// 생성자
        /// </summary>
        public FrmCreateConfRoom()
        {
            // InitializeComponent must run first so UpdateUI can set texts and add the combo items
            // that the argument constructors later select by index.
            InitializeComponent();            
            UpdateUI();

        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="argMainForm">FrmMain</param>
        public FrmCreateConfRoom(FrmMain argMainForm) :
            this()
        {
            //2015.08.25 다국어 관련 수정
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(MultiLanguageUtil.GetCultureInfo());            
            // UpdateUI already set this title during this(); it is set again here after the thread
            // culture is switched.
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_room_open");            

            // Owner ties the dialog to the main form; m_mainFrm is the reference the handlers use.
            this.Owner = argMainForm;
            m_mainFrm = argMainForm;
            // Create mode: drag enter and drop accept users only while this flag is false.
            confDetailBoolean = false;
            // The start time defaults to now, and the localized mask is reloaded and used as the
            // display format too. The date row stays hidden because the method combo starts on
            // "open now"; cbDateInfo_SelectedIndexChanged shows it for reservations.
            tEStartTime.Time = DateTime.Now;
            tEStartTime.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm");
            tEStartTime.MaskBox.Mask.UseMaskAsDisplayFormat = true;

            tEStartTime.Visible = false;
            labelConfDate.Visible = false;

            // 회의예약, 즉시 회의 개설 버튼 구분
            sBtnClose.Visible = false;
            // Create mode shows cancel and confirm; close is shown only in the detail view.
            sBtnCancel.Visible = true;
            sBtnRegister.Visible = true;

#region 회의방식 ComboBox
            // MCU인 경우 화상회의 선택여부 판단
            // 2015.08.11 DeviceID Find, MCU 2.1 talkie 추가.
            cbRoomInfo.Enabled = UCServiceManager.SharedManager.UseMCU || !String.IsNullOrEmpty(UCServiceManager.SharedManager.UPrismURL);

            // The meeting type follows the main form's selected conference tab: the audio tab
            // picks index 0 (voice, value "1") and the video tab picks index 1 (video, value "2").
            // Any other tab keeps the designer default value "1". The combo stays enabled only
            // when MCU use is on or a UPrism URL is configured, and FrmCreateConfRoom_Load may
            // still remove the video item afterwards.
            if (m_mainFrm.tabConferenceRoom.SelectedTabPage.Name == "xTabAudio")
            {
                cbRoomInfo.SelectedIndex = 0;
            }
            else if (m_mainFrm.tabConferenceRoom.SelectedTabPage.Name == "xTabVideo")
            {
                cbRoomInfo.SelectedIndex = 1;
            }
#endregion

            // 회의예약 -> Presence, Organize 선택
            m_mainFrm.ChangeMainTab("xTabPresence", false);
            
            // A fresh, empty attendee table. The status band is hidden because new rooms have no
            // per-member state, and binding happens only after the table exists.
            confTableCreate();

            (advConf as BandedGridView).Bands["gridBandUserConfStatus"].Visible = false;
            confGridControl.DataSource = maUsersTable;


            // Leaving this false makes form_closing switch the main form back to its conference
            // tab.
            createConferCheckBox = false;
            // An empty grid shows the drag hint panel.
            confPanelControlDragDropVisible();
        }

        // 회의축소고도화, 즐겨찾기에서 그룹 생성
        public FrmCreateConfRoom(FrmMain argMainForm, string conferenceKind, string selectTapName = "") : this()
        {
            //2015.08.25 다국어 관련 수정
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(MultiLanguageUtil.GetCultureInfo());
            // Same setup as the main-form constructor, except that the meeting type and the source
            // tab come from the arguments instead of the main form's tabs.
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_room_open");

            this.Owner = argMainForm;
            m_mainFrm = argMainForm;
            confDetailBoolean = false;
            tEStartTime.Time = DateTime.Now;
            tEStartTime.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm");
            tEStartTime.MaskBox.Mask.UseMaskAsDisplayFormat = true;

            tEStartTime.Visible = false;
            labelConfDate.Visible = false;

            // 회의예약, 즉시 회의 개설 버튼 구분
            sBtnClose.Visible = false;
            sBtnCancel.Visible = true;
            sBtnRegister.Visible = true;

            #region 회의방식 ComboBox

            // MCU인 경우 화상회의 선택여부 판단
            // 2015.08.11 DeviceID Find, MCU 2.1 talkie 추가.
            cbRoomInfo.Enabled = UCServiceManager.SharedManager.UseMCU || !String.IsNullOrEmpty(UCServiceManager.SharedManager.UPrismURL);

            // conferenceKind is matched exactly and case-sensitively against "VoiceConf" or
            // "VideoConf". Any other value keeps the default voice item, and a null value throws.
            if (conferenceKind.Equals("VoiceConf"))
            {
                cbRoomInfo.SelectedIndex = 0;
            }
            else if (conferenceKind.Equals("VideoConf"))
            {
                cbRoomInfo.SelectedIndex = 1;
            }
            #endregion

            //xTabPresence(즐겨찾기)를 기본으로 선택
            if (selectTapName.Equals("Org"))
            {
                // selectTapName "Org" opens the directory tab and checks the directory box;
                // anything else, including the default empty string, opens favourites. The two
                // boxes share radio group 0, so checking the directory box clears the favourites
                // box, and both CheckedChanged handlers call ChangeMainTab again.
                m_mainFrm.ChangeMainTab("xTabDirectory", false);
                checkEditOrg.Checked = true;
                checkEditPre.Checked = false;
            }
            else
            {
                m_mainFrm.ChangeMainTab("xTabPresence", false);
                checkEditOrg.Checked = false;
                checkEditPre.Checked = true;
            }
            
            confTableCreate();

            (advConf as BandedGridView).Bands["gridBandUserConfStatus"].Visible = false;
            confGridControl.DataSource = maUsersTable;

            confPanelControlDragDropVisible();

            // Set last, after binding. It stops form_closing from switching the main tab when this
            // dialog closes.
            createConferCheckBox = true;
        }

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="argMainForm">FrmMain</param>
        /// <param name="confRow">회의방 정보</param>
        public FrmCreateConfRoom(FrmMain argMainForm, DataRow confRow) :
            this()
        {
            // Detail mode shows an existing room read-only. confRow must carry GroupNumber, Name,
            // Usage, ReservedDate, CreateWay and ucUserInfo columns, since each is read by name.
            this.Owner = argMainForm;
            m_mainFrm = argMainForm;            
            // This flag blocks drag enter and drop. The table is created before any member is
            // added.
            confDetailBoolean = true;
            confTableCreate();
            // Replaces the "open room" title that UpdateUI set.
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_conference_room_detail_info"); // "회의방 상세정보";
            // GroupNumber is kept in Tag so changeConfUserStatus can tell whether a status update
            // belongs to this room.
            this.Tag = confRow["GroupNumber"].ToString();

            // All inputs are disabled, and the password and source checkboxes are hidden, so
            // nothing in the header can be changed.
            txtConfTitle.Enabled = false;
            cbConfMake.Enabled = false;
            tEStartTime.Enabled = false;
            cbRoomInfo.Enabled = false;
            labelPW.Visible = false;
            tEPasswrod.Visible = false;
            pcCheckEditGroup.Visible = false;

            // 회의예약, 즉시 회의 개설 버튼 구분
            sBtnClose.Visible = true;
            // Only the close button is shown, and the delete band is hidden, so members cannot be
            // removed.
            sBtnCancel.Visible = false;
            sBtnRegister.Visible = false;

            (advConf as BandedGridView).Bands["gridBandDelete"].Visible = false;
            txtConfTitle.Text = confRow["Name"].ToString();

            // Usage selects the open/reserve item by its stored value "1" or "2". Setting it can
            // fire cbDateInfo_SelectedIndexChanged, which resets the time to now, so it must come
            // before the reserved date is applied.
            cbConfMake.EditValue = confRow["Usage"].ToString();
            // A DataRow cell is never C# null, and DBNull turns into an empty string through
            // ToString, so the second test is what skips rooms without a reservation. The "T"
            // separator is replaced before parsing: "yyyy-MM-ddTHH:mm:ss" becomes "yyyy-MM-dd
            // HH:mm:ss". Convert.ToDateTime uses the current culture and throws on text it cannot
            // read.
            if (confRow["ReservedDate"] != null && confRow["ReservedDate"].ToString() != "")
            {                
                string customFormatConverted = confRow["ReservedDate"].ToString().Replace("T", " ");
                DateTime xConevrt = Convert.ToDateTime(customFormatConverted);                
                tEStartTime.Time = xConevrt;
                tEStartTime.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm");
                tEStartTime.MaskBox.Mask.UseMaskAsDisplayFormat = true;
            }

            // CreateWay selects the voice or video item by its stored value "1" or "2".
            cbRoomInfo.EditValue = confRow["CreateWay"].ToString();

            // The cast throws if the cell holds anything other than ucUserInfos.
            dorroTra.ReceiveConference.ucUserInfos parserUcUserInfo = (dorroTra.ReceiveConference.ucUserInfos)confRow["ucUserInfo"];
            // 사용자 업데이트
            if (parserUcUserInfo.UserInfo.Length > 0)
            {
                // Status codes map to text: 0 and 2 show the invite text, 1 shows the joined text,
                // and any other code leaves the status empty. Each text gets two trailing spaces.
                // Convert.ToInt32 on the ToString form throws for non-numeric codes.
                for (int i = 0; i < parserUcUserInfo.UserInfo.Length; i++)
                {
                    string userid = parserUcUserInfo.UserInfo[i].UserId.ToString();
                    string userstatus = "";

                    // 자신은 표시하지 않음
                    if (userid == m_mainFrm.UserInfo.USER_ID)
                        continue;

                    if (0 == Convert.ToInt32(parserUcUserInfo.UserInfo[i].UserStatus.ToString()))
                    {
                        userstatus = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_invite") + "  ";
                    }
                    if (1 == Convert.ToInt32(parserUcUserInfo.UserInfo[i].UserStatus.ToString()))
                    {
                        userstatus = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_member_join") + "  ";
                    }
                    if (2 == Convert.ToInt32(parserUcUserInfo.UserInfo[i].UserStatus.ToString()))
                    {
                        userstatus = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_invite") + "  ";
                    }

                    // addUsersTableMy also skips the current user and ids already present, so a
                    // repeated id shows once.
                    addUsersTableMy(userid, userstatus);

                }

                // Binding happens only when the room has at least one user. Otherwise the grid has
                // no data source, DataRowCount is 0, and the hint panel is shown.
                confGridControl.DataSource = maUsersTable;
            }

            confPanelControlDragDropVisible();
        }        
        #endregion

        /// <summary>
        /// Re-creates each listed font with the family named by the localized font_language
        /// resource and a size passed through DpiFontSizeChange. Labels, editors, buttons and grid
        /// use 9 points; both combo boxes use 9.5, bold in their drop-downs. It runs at the end of
        /// UpdateUI, so it replaces the designer's fixed fonts in every mode.
        /// </summary>
        void SetAllFontChange()
        {
            tEStartTime.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            labelConfMake.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelConfTitle.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtConfTitle.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            labelControl1.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkEditPre.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            checkEditOrg.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelConfDate.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbConfMake.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.5F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbConfMake.Properties.AppearanceDropDown.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.5F), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            labelRoomInfo.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbRoomInfo.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.5F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbRoomInfo.Properties.AppearanceDropDown.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.5F), FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tEPasswrod.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            labelPW.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sBtnClose.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sBtnCancel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sBtnRegister.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            confGridControl.EmbeddedNavigator.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            confGridControl.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));

            advConf.Appearance.BandPanel.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            advConf.Appearance.FocusedCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            advConf.Appearance.FocusedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            advConf.Appearance.Row.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            advConf.Appearance.SelectedRow.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            colThumbNailURI_Image.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            colUser_OrganizerName.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            colUser_Position.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            userConfStatus.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            colUser_Delete.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            colUser_Name.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            colUser_Id.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            colUser_OrganizerId.AppearanceCell.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            memoEditDragDrop.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
        }

        #region 컨트롤 텍스트
        /// <summary>
        /// 개설방법 업데이트
        /// </summary>
        private void UpdateUI()
        {
            // 개설방법
            labelConfMake.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_how_to_open"); // "개설방법";

            // 제목
            labelConfTitle.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_title"); // "제목";

            // 참석자
            labelControl1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_attendant"); // "참석자";

            // 개설날짜
            labelConfDate.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_create_day"); // "개설날짜";

            // 회의방식
            labelRoomInfo.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_conference_system"); // "회의방식";

            // 비밀번호
            labelPW.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_pw"); // "비밀번호";

            // 닫기버튼
            sBtnClose.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_close"); // "닫기";

            // 취소버튼
            sBtnCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel"); // "취소";

            // 확인버튼
            sBtnRegister.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_ok"); // "확인";            

            // 즐겨찾기
            checkEditPre.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_title"); // "즐겨찾기";

            // 조직도
            checkEditOrg.Properties.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_organize"); // "조직도";

            // 공용주소록
            bMPublic.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_public"); // "공용주소록";

            // 개인주소록
            bMPrivate.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"); // "개인주소록";

            // Create-mode title; the detail constructor overwrites it afterwards. The combo items
            // added below carry values "1" and "2" at indexes 0 and 1, and every SelectedIndex
            // test in this form depends on that order.
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_room_open"); // "회의방 개설";

            // DragDrop TExt
            this.memoEditDragDrop.EditValue = MultiLanguageUtil.m_ResourceManager.GetString("msg_drag_member_for_sharing_from_favorite_organization"); // "아이템을 편성할 즐겨찾기 또는 조직도에서 선택하십시오.";

            // 개설방법
            this.cbConfMake.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_conf_create"), "1", 0),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_conf_reservation"), "2", 1) });     // 개설, 예약

            // 회의방식
            this.cbRoomInfo.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_conf_voice"), "1", 1),
                new ImageComboBoxItem(MultiLanguageUtil.m_ResourceManager.GetString("text_video"), "2", 2) });       // 음성, 화상            

            // Reads IsJalbeTra from the Customize section of the ini profile, with "0" as the
            // default. Only the value "1" swaps the icon and applies the bravolia_tab skin in
            // place of the default look and feel.
            if (iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1")
            {
                this.Icon = CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            // Fonts are applied last, after all localized texts are in place.
            SetAllFontChange();
        }
        #endregion

        #region 창 닫기 버튼 누를 시

        /// <summary>
        /// Clears the main form's reference to this dialog, then disposes it; Dispose also releases
        /// the component container that holds the validation provider.
        /// </summary>
        private void FrmCreateConfRoom_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_mainFrm.frmCreateConfRoom = null;
            this.Dispose();
        }
        #endregion

        #region 전체 회의 유저 테이블 생성
        /// <summary>
        /// Builds the attendee schema. Column names match the grid columns' FieldName values
        /// (User_Name, OtherName, User_ConfStatus, Delete_Image and others), so renaming either
        /// side breaks the binding. The image columns are typed object so they can hold Image
        /// values. Each call replaces the previous table, so the grid must be bound again
        /// afterwards.
        /// </summary>
        private void confTableCreate()
        {
            this.maUsersTable = new DataTable();
            maUsersTable.Columns.Add("User_Id", typeof(string));
            maUsersTable.Columns.Add("User_Name", typeof(string));
            maUsersTable.Columns.Add("User_OrganizerId", typeof(string));
            maUsersTable.Columns.Add("User_OrganizerName", typeof(string));
            maUsersTable.Columns.Add("User_Position", typeof(string));
            maUsersTable.Columns.Add("User_Class", typeof(string));
            maUsersTable.Columns.Add("ThumbNailURI_Image", typeof(object));
            maUsersTable.Columns.Add("User_ConfStatus", typeof(string));
            maUsersTable.Columns.Add("Delete_Image", typeof(object));

            maUsersTable.Columns.Add("OtherName", typeof(object));
        }
        #endregion

        #region 회의 유저를 테이블에 추가
        /// <summary>
        /// Adds one attendee row. It returns without change for the current user, for a null or
        /// empty id, or for an id already in the table, so repeated drops and status refreshes
        /// never duplicate a member.
        /// </summary>
        public void addUsersTableMy(string addedUserId, string addedUserStatus)
        {
            if (addedUserId == m_mainFrm.UserInfo.USER_ID || addedUserId == null || addedUserId == "")
                return;

            // Single quotes are doubled so ids containing one still form a valid filter: O'Neil
            // becomes 'O''Neil'.
            DataRow[] xDr = maUsersTable.Select(string.Format("User_Id = '{0}'", addedUserId.Replace("'", "''")));

            if (xDr.Length > 0)
                return;

            // 정보 가져오기
            xDr = m_mainFrm.m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", addedUserId.Replace("'", "''")));

            // Details come from the main form's MA_USERS table. An unknown id still gets a row,
            // labelled with the id plus the no-user-information text and a thumbnail loaded with
            // an empty path.
            DataRow register = null;
            register = maUsersTable.NewRow();

            if (xDr.Length == 0)
            {
                register["User_Id"] = addedUserId;
                register["User_Name"] = addedUserId + MultiLanguageUtil.m_ResourceManager.GetString("text_no_user_information");  // ""님(사용자 정보 없음)";
                register["User_OrganizerId"] = "";
                register["User_OrganizerName"] = "";
                register["User_Position"] = "";
                register["User_Class"] = "";
                register["OtherName"] = addedUserId + MultiLanguageUtil.m_ResourceManager.GetString("text_no_user_information");  // ""님(사용자 정보 없음)";
                register["User_ConfStatus"] = addedUserStatus;
                register["ThumbNailURI_Image"] = m_mainFrm.ImageLoading("organizer", "", "");
                register["Delete_Image"] = CMUC.Properties.Resources.delete_btn_1;
            }
            else
            {
                // Known user: the fields are copied from the first match.
                register["User_Id"] = xDr[0]["User_Id"];
                register["User_Name"] = xDr[0]["User_Name"];
                register["User_OrganizerId"] = xDr[0]["User_OrganizerId"];
                register["User_OrganizerName"] = xDr[0]["User_OrganizerName"];
                register["User_Position"] = xDr[0]["User_Position"];
                register["User_Class"] = xDr[0]["User_Class"];

                // iniControl 설정에 따라 계급 또는 직위 표시
                string otherUse = "";
                // g_ServerinfoConfig_911 chooses User_Class over User_Position for the display
                // text.
                if (iniControl.g_ServerinfoConfig_911)
                {
                    otherUse = xDr[0]["User_Class"].ToString();
                }
                else
                {
                    otherUse = xDr[0]["User_Position"].ToString();
                }

                // OtherName is the grid's visible name column. It is the name, a space, the class
                // or position, a slash and the organizer name; for example, name Lee, position
                // Manager and organizer Sales give "Lee Manager/Sales".
                register["OtherName"] = xDr[0]["User_Name"] + " " + otherUse + "/" + xDr[0]["User_OrganizerName"];
                register["User_ConfStatus"] = addedUserStatus;
                register["ThumbNailURI_Image"] = m_mainFrm.ImageLoading("organizer", xDr[0]["ThumbNailURI"].ToString(), "");
                register["Delete_Image"] = CMUC.Properties.Resources.delete_btn_1;
            }

            // AcceptChanges marks the new row Unchanged. A later Delete followed by AcceptChanges
            // in advConf_MouseDown then removes it from the table outright instead of leaving it
            // marked Deleted.
            maUsersTable.Rows.Add(register);
            maUsersTable.AcceptChanges();
        }
        #endregion

        #region 드래그 안내 패널 표시

        /// <summary>
        /// Shows the drag hint panel only while the grid has no data rows. The constructors,
        /// SetConfMemeber and the delete click call it after the member list changes.
        /// </summary>
        private void confPanelControlDragDropVisible()
        {
            if (advConf.DataRowCount > 0)
                panelControlDragDrop.Visible = false;
            else
                panelControlDragDrop.Visible = true;
        }
        #endregion

        #region 2014-9-16

        /// <summary>
        /// Sets the drop cursor. Drops are refused in detail mode, and when the main form's
        /// restructureUserDataRows returns null for the dragged data; a payload that is not a
        /// List&lt;DataRow&gt; reaches that call as null through the as cast. A single dragged user
        /// who is already listed is refused. Multi-user drags are accepted, and any duplicates
        /// among them are skipped later by addUsersTableMy.
        /// </summary>
        private void confGridControl_DragEnter(object sender, DragEventArgs ev)
        {

            try
            {
                if (confDetailBoolean)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                List<DataRow> restructureBuddyDataRows = m_mainFrm.restructureUserDataRows(ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);

                // null 체크
                if (restructureBuddyDataRows == null)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                // 이미 추가된 사용자는 드롭 막음
                if (restructureBuddyDataRows.Count == 1)
                {
                    string xUserId = restructureBuddyDataRows[0]["User_Id"].ToString();
                    DataRow[] xDr = maUsersTable.Select(string.Format("User_Id = '{0}'", xUserId.Replace("'", "''")));
                    if (xDr.Length > 0)
                    {
                        ev.Effect = DragDropEffects.None;
                        return;
                    }
                }

                ev.Effect = DragDropEffects.Copy;
            }
            catch (Exception e)
            {
                // Exceptions are logged, and Effect is left as it was.
                dorroTra.ExceptionLog.Dump(e, "confGridControl_DragEnter");
            }

        }

        private void confGridControl_DragLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds each dragged user until the member limit is reached. The hint panel forwards its
        /// drops here as well, so a drop on the panel is handled like a drop on the grid.
        /// </summary>
        private void confGridControl_DragDrop(object sender, DragEventArgs ev)
        {
            if (confDetailBoolean)
                return;

            // Hidden up front and re-evaluated at the end; the early returns below leave it
            // hidden.
            panelControlDragDrop.Visible = false;
            var xCoalGridView = confGridControl.MainView as BandedGridView;

            try
            {
                List<DataRow> restructureBuddyDataRows = m_mainFrm.restructureUserDataRows(ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);

                if (restructureBuddyDataRows == null)
                    return;

                // Field<string> yields null for DBNull ids. Those ids, whitespace-only ids and the
                // current user are filtered out before the limit check.
                var orgValidRows = from userRow in restructureBuddyDataRows select userRow.Field<string>("User_Id");

                var orgValidIdList =
                    from userId in orgValidRows
                    where (userId != m_mainFrm.UserInfo.USER_ID
                        && !string.IsNullOrWhiteSpace(userId))
                    select userId;

                foreach (string userId in orgValidIdList)
                {
                    // Index 0 is voice; anything else is video. The check runs before each add.
                    // With a limit of 10 and 8 rows, 8 + 1 = 9 passes and a ninth row is added; at
                    // 9 rows, 9 + 1 = 10 fails. The table therefore stops at the limit minus one,
                    // and the current user is never in it. Rows added before the limit stay, and
                    // the remaining ids are dropped after one message.
                    if (cbRoomInfo.SelectedIndex == 0)
                    {
                        if ((xCoalGridView.DataRowCount + 1) >= m_voiceConfMaxCount)
                        {
                            // 회의 인원 초과
                            MessageBox.Show(m_mainFrm.m_msg_main_conf_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    else
                    {
                        if ((xCoalGridView.DataRowCount + 1) >= m_videoConfMaxCount)
                        {
                            // 회의 인원 초과
                            MessageBox.Show(m_mainFrm.m_msg_main_conf_0004, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // Empty status: dragged members have no conference state yet.
                    addUsersTableMy(userId, "");
                }

                if (xCoalGridView.DataRowCount > 0)
                {
                    panelControlDragDrop.Visible = false;
                }
                else
                {
                    panelControlDragDrop.Visible = true;
                }
            }
            catch
            {
                // Any failure ends the drop silently; the finally block still runs.
                return;
            }
            finally
            {
                // Raised on every path past the detail-mode check, including the null-payload and
                // limit returns.
                RaiseDragDropCompleted();
            }
        }

        /// <summary>
        /// Adds members from an id list and returns false if the list is too large. The size test
        /// uses the list count, not the rows already in the table, and that count does not change
        /// inside the loop, so an oversized list is rejected before the first add. With a voice
        /// limit of 10, a list of 9 ids gives 9 &gt;= 9 and nothing is added, while 8 ids all go
        /// in. An empty list adds nothing and returns true.
        /// </summary>
        public bool SetConfMemeber(List<string> userIdList)
        {
            foreach(string userId in userIdList)
            {
                if (cbRoomInfo.SelectedIndex == 0)
                {
                    if (userIdList.Count >= m_voiceConfMaxCount - 1)
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_conf_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                else
                {
                    if (userIdList.Count >= m_videoConfMaxCount - 1)
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_conf_0004, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }

                addUsersTableMy(userId, "");
            }

            confPanelControlDragDropVisible();
            return true;
        }

        #endregion

        #region 확인, 취소버튼을 눌렀을때
        /// <summary>
        /// Closes without sending anything; the designer also gives this button
        /// DialogResult.Cancel.
        /// </summary>
        private void sBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 회의방 개설 확인버튼
        private void sBtnRegister_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order and stop at the first failure: a start time past the
            // hard-coded upper bound, a reservation time in the past, a blank title, a blank
            // password, a non-numeric password, and an empty member list. Each failure shows a
            // message and returns before any request is sent. The bound is checked for immediate
            // rooms too, where the time is still the "now" default.
            if (tEStartTime.Time > new DateTime(2031, 1, 1))
            {
                MessageBox.Show(string.Format(MultiLanguageUtil.m_ResourceManager.GetString("msg_conf_create_date_error"), 2031), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tEStartTime.Focus();
                return;
            }
            else
            {
                // Index 1 of the method combo is reserve; only reservations need a future time.
                if (cbConfMake.SelectedIndex == 1 && tEStartTime.Time < DateTime.Now)
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_conf_0008, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            BandedGridView xCoalGridView = confGridControl.MainView as BandedGridView;

            // A whitespace-only title counts as blank and is cleared.
            if (txtConfTitle.Text.ToString().Trim() == "")
            {
                MessageBox.Show(m_mainFrm.m_msg_main_conf_0005, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtConfTitle.Text = "";
                txtConfTitle.Focus();
                return;
            }
            if (tEPasswrod.Text.ToString().Trim() == "")
            {
                MessageBox.Show(m_mainFrm.m_msg_main_conf_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tEPasswrod.Text = "";
                tEPasswrod.Focus();
                return;
            }

			// Any text that long.TryParse accepts passes, which includes a leading sign. The
			// designer caps input at six characters under a numeric mask. The parsed value is not
			// used; the raw text is sent.
			long iPassword = 0;
			if ( !long.TryParse(tEPasswrod.Text.ToString().Trim(), out iPassword) )
            {
                MessageBox.Show(m_mainFrm.m_msg_main_conf_0007, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tEPasswrod.Focus();
                tEPasswrod.Text = "";
                return;
            }

            if (xCoalGridView.DataRowCount == 0)
            {
                MessageBox.Show(m_mainFrm.m_msg_main_conf_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string userIDList = "";
            for (int i = 0; i < xCoalGridView.DataRowCount; i++)
            {
                DataRow row = xCoalGridView.GetDataRow(i);
                userIDList += (i != 0 ? '\u0002'.ToString() : "") + row["User_Id"].ToString().Trim();
            }

            //확인버튼을 눌렀을때 
            if (cbRoomInfo.SelectedIndex == 0)
            {
                // Voice rooms are always sent. The arguments are the meeting-type value, the local
                // reservation time in sortable "s" form (or empty), the title, the password text,
                // an empty field, the id list, and the same time in UTC "s" form (or empty for
                // immediate rooms).
                if (cbConfMake.SelectedIndex == 0)
                {
                    LOG.Debug("[sBtnRegister_Click] 회의방 개설");
                    m_mainFrm.RequestConferenceRoomCreate(cbRoomInfo.EditValue.ToString(), string.Empty, txtConfTitle.Text, tEPasswrod.Text, string.Empty, userIDList, string.Empty);
                }
                else
                {
                    LOG.Debug("[sBtnRegister_Click] 회의방 예약");
                    // ToUniversalTime treats the editor's time as local. For example, 14:30 in a
                    // UTC+9 zone is sent as ...T14:30:00 and as ...T05:30:00.
                    m_mainFrm.RequestConferenceRoomCreate(cbRoomInfo.EditValue.ToString(), tEStartTime.Time.ToString("s"), txtConfTitle.Text, tEPasswrod.Text, string.Empty, userIDList, tEStartTime.Time.ToUniversalTime().ToString("s"));
                }
            }
            else
            {
                // Video rooms need MCU use or UPrismMethod "2". Otherwise only a message is shown
                // and no request goes out, yet the form still closes below.
                if (UCServiceManager.SharedManager.UseMCU || UCServiceManager.SharedManager.UPrismMethod == "2")
                {
                    if (cbConfMake.SelectedIndex == 0)
                    {
                        LOG.Debug("[sBtnRegister_Click] 회의방 개설");
                        m_mainFrm.RequestConferenceRoomCreate(cbRoomInfo.EditValue.ToString(), string.Empty, txtConfTitle.Text, tEPasswrod.Text, string.Empty, userIDList, string.Empty);
                    }
                    else
                    {
                        LOG.Debug("[sBtnRegister_Click] 회의방 예약");
                        m_mainFrm.RequestConferenceRoomCreate(cbRoomInfo.EditValue.ToString(), tEStartTime.Time.ToString("s"), txtConfTitle.Text, tEPasswrod.Text, string.Empty, userIDList, tEStartTime.Time.ToUniversalTime().ToString("s"));
                    }
                }
                else
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_conf_0009, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            

            // Reached after every request and after the video refusal message; validation failures
            // return earlier.
            this.Close();
        }
        #endregion

        #region TimeEditor 창 입력 설정

        /// <summary>
        /// Builds a Between rule from the current moment to the same upper bound used in
        /// sBtnRegister_Click. Value1 is captured when this method runs, so the lower bound does
        /// not move later. Manual mode means the rule is checked only when the provider's Validate
        /// is called.
        /// </summary>
        public void CreateTimeEditValidationRule()
        {
            DateTime End = new DateTime(2031, 01, 01);

            ConditionValidationRule crTimestamp1 = new ConditionValidationRule();
            crTimestamp1.ConditionOperator = ConditionOperator.Between;
            crTimestamp1.Value1 = DateTime.Now;
            crTimestamp1.Value2 = End;

            dxValidationProvider1.SetValidationRule(tEStartTime, crTimestamp1);
            dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
        }

        #endregion

        #region DragDrop advConf
        /// <summary>
        /// Handles clicks in the attendee grid; only a plain left click on a data row does
        /// anything. downHitInfo is reset on every press and keeps the hit only for row hits. With
        /// Ctrl, Shift or Alt held, the handler ends after the hit test with downHitInfo still
        /// null.
        /// </summary>
        private void advConf_MouseDown(object sender, MouseEventArgs e)
        {
            GridView xCoalGridView = sender as GridView;
            downHitInfo = null;

            GridHitInfo xCoalGridHitInfo = xCoalGridView.CalcHitInfo(new Point(e.X, e.Y));

            // 컨트롤, Shift 키를 누르지 않고 마우스 버튼을 클릭할 경우
            if (Control.ModifierKeys != Keys.None)
                return;

            // 기본 이벤트 Start
            // 레프트 마우스를 클릭하고, 현재 표시되는 머리글과 행영역이 아니면
            if (e.Button == MouseButtons.Left && xCoalGridHitInfo.RowHandle >= 0)
            {
                downHitInfo = xCoalGridHitInfo;

                try
                {
                    // The delete column is recognised by its caption "Delete", so renaming that
                    // caption stops removal. The User_Id is read by field name from a column that
                    // is not shown. Clicks on any other column only refresh the hint panel.
                    if (downHitInfo.Column.Caption.Trim() == "Delete")
                    {
                        string xKeyFieldValue = advConf.GetRowCellDisplayText(xCoalGridHitInfo.RowHandle, "User_Id").ToString();
                        DataRow[] xDr = maUsersTable.Select(string.Format("User_Id = '{0}'", xKeyFieldValue.Replace("'", "''")));

                        // A missing row is logged, and the handler returns before the hint panel
                        // refresh.
                        if (xDr.Length == 0)
                        {
                            LOG.Debug("[advBandedGridView_MouseDown] Delete selecteUserId is null");
                            return;
                        }

                        xDr[0].Delete();
                        maUsersTable.AcceptChanges();
                    }
                    confPanelControlDragDropVisible();
                }
                catch (Exception ex)
                {
                    dorroTra.ExceptionLog.Dump(ex, "advConf_MouseDown");
                }
            }
        }
        #endregion

        /// <summary>
        /// Wired to the method combo. Index 0 (open now) hides the date row; index 1 (reserve)
        /// resets the time to now, reloads the localized mask and shows the row. Switching away and
        /// back therefore drops any time already chosen.
        /// </summary>
        private void cbDateInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbConfMake.SelectedIndex == 0)
            {
                tEStartTime.Visible = false;
                labelConfDate.Visible = false;
            }
            else
            {
                tEStartTime.Time = DateTime.Now;
                tEStartTime.Properties.Mask.EditMask = MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mmm_dd_tt_hh_mm");
                tEStartTime.MaskBox.Mask.UseMaskAsDisplayFormat = true;
                tEStartTime.Visible = true;
                labelConfDate.Visible = true;
            }
        }

        /// <summary>
        /// Switches the main form to its conference tab on close unless the dialog came from the
        /// favourites group-creation constructor. Detail-mode dialogs also switch, since they leave
        /// createConferCheckBox false.
        /// </summary>
        private void form_closing(object sender, FormClosingEventArgs e)
        {
            // 회의예약 종료시에 회의 탭으로 이동
            if (!createConferCheckBox)
            {
                m_mainFrm.ChangeMainTab("xTabConf", false);
            }
        }

        /// <summary>
        /// Close button of the detail view; its DialogResult is Cancel.
        /// </summary>
        private void sBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after the constructors. When a UPrism URL is set with method "1", the video item at
        /// index 1 is removed and voice is forced, overriding a video choice made from the tab or
        /// the arguments. With one item left, later code always takes the voice branch.
        /// </summary>
        private void FrmCreateConfRoom_Load(object sender, EventArgs e)
        {
            // 2015.08.11 DeviceID Find, MCU 2.1 talkie 추가.
            if (!String.IsNullOrEmpty(UCServiceManager.SharedManager.UPrismURL) && UCServiceManager.SharedManager.UPrismMethod == "1")
            {
                cbRoomInfo.Properties.Items.RemoveAt(1);
                cbRoomInfo.SelectedIndex = 0;
            }
        }

        // 회의 참석자 상태 변경 이벤트
        public void changeConfUserStatus(dorroTra.ReceiveConference.ucUserInfos confUserInfo, string groupName)
        {
            // Refreshes member status for the room whose GroupNumber is in Tag; updates for other
            // rooms are ignored. Tag is set only by the detail constructor. A non-empty list
            // clears the table and rebuilds it with the same status mapping as the detail
            // constructor; an empty list leaves the current rows.
            if (groupName == this.Tag.ToString())
            {
                dorroTra.ReceiveConference.ucUserInfos userInfo = confUserInfo;

                if (userInfo.UserInfo.Length > 0)
                {
                    // Clear keeps the schema and the table object, so the grid stays bound to the
                    // same table.
                    maUsersTable.Clear();

                    for (int i = 0; i < userInfo.UserInfo.Length; i++)
                    {
                        string userid = userInfo.UserInfo[i].UserId.ToString();
                        string userstatus = "";

                        // 자신은 표시하지 않음
                        if (userid == m_mainFrm.UserInfo.USER_ID)
                            continue;

                        if (0 == Convert.ToInt32(userInfo.UserInfo[i].UserStatus.ToString()))
                        {
                            userstatus = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_invite") + "  ";
                        }
                        if (1 == Convert.ToInt32(userInfo.UserInfo[i].UserStatus.ToString()))
                        {
                            userstatus = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_member_join") + "  ";
                        }
                        if (2 == Convert.ToInt32(userInfo.UserInfo[i].UserStatus.ToString()))
                        {
                            userstatus = MultiLanguageUtil.m_ResourceManager.GetString("text_conf_invite") + "  ";
                        }

                        addUsersTableMy(userid, userstatus);
                    }

                    confGridControl.DataSource = maUsersTable;
                }
            }
        }

        /// <summary>
        /// Fires on both checking and unchecking. Because the two boxes share radio group 0, a
        /// switch raises both handlers, and each asks the main form for its own tab.
        /// </summary>
        private void checkEditPre_CheckedChanged(object sender, EventArgs e)
        {
            m_mainFrm.ChangeMainTab("xTabPresence", true);
        }

        private void checkEditOrg_CheckedChanged(object sender, EventArgs e)
        {
            m_mainFrm.ChangeMainTab("xTabDirectory", true);
        }

        // 체크 옵션 처리
        private void checkEditPre_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking an unchecked box checks it, which through the radio group clears the other
            // box; a checked box stays checked.
            if (!checkEditPre.Checked)
                checkEditPre.Checked = true;
        }

        private void checkEditOrg_MouseClick(object sender, MouseEventArgs e)
        {
            if (!checkEditOrg.Checked)
                checkEditOrg.Checked = true;
        }

        /// <summary>
        /// DropHitInfo 정보를 통해 이동시킬 경우 
        /// 목록 Control 들을 관리하는 Interface
        /// DropCompleted 이벤트
        /// </summary>
        public event EventHandler DragDropCompleted;

        // 위 이벤트를 실행시켜주는 역할을 합니다.
        private void RaiseDragDropCompleted()
        {
            // Raised from the finally block of confGridControl_DragDrop; with no subscribers
            // nothing happens.
            if (DragDropCompleted != null)
                DragDropCompleted(this, EventArgs.Empty);
        }

        #region 2014-01-22 UI 개선 - 버튼 색상 및 이펙트
        /// <summary>
        /// Hover darkens a gray button from the designer's 153 gray to 102.
        /// </summary>
        private void GrayMouseEnter(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton position = ((LibNCB_Skin.MySimpleButton)sender);
            position.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        /// <summary>
        /// Restores the designer's 153 gray when the pointer leaves.
        /// </summary>
        private void GrayMouseLeave(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton position = ((LibNCB_Skin.MySimpleButton)sender);
            position.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        /// <summary>
        /// Pressed shade 51. The designer wires this to MouseMove for the close and confirm buttons
        /// and to MouseDown for cancel, so the first two turn darkest whenever the pointer moves
        /// over them.
        /// </summary>
        private void GrayMouseDown(object sender, MouseEventArgs e)
        {
            LibNCB_Skin.MySimpleButton position = ((LibNCB_Skin.MySimpleButton)sender);
            position.Appearance.BackColor = Color.FromArgb(51, 51, 51);
        }
        #endregion

        /// <summary>
        /// Every key typed into the start-time editor is passed, with its KeyPressEventArgs, to
        /// ValidationCheck.CheckInputNumber.
        /// </summary>
        private void tEStartTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidationCheck.CheckInputNumber(e);
        }
    }
}
