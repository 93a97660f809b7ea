/*
 * Builds a read-only contact card for one user or address-book entry and wires its actions. The
 * data constructor takes a mode and a \x02-separated lookup, filters one table of the main form's
 * master DataSet down to a row, and fills the labels, photo and bookmark from that row; mode "0"
 * reads User_* columns, while the other modes read address-book columns such as Key and Name.
 * Clicks on phone, e-mail, photo and bookmark call back into the main form for dialing, mail,
 * uploads and favourites. The main form pushes presence and favourites changes back through the
 * public update methods. Captions and fonts are localized in the parameterless constructor, which
 * runs before any data is filled in.
 */
using CMUC.Services;
using CMUC.Services.Impl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using log4net;
using System.IO;
using CMUC.Extensions;
using CMUC.Class.Common;
using CMUC.Class.Lib;
using CMUC.DefineClass;
using CMUC.Properties;
using System.Linq;

using INI = CMUC.DefineClass.INI;

namespace CMUC.Form.Main
{
    public partial class FrmViewDetailAddr : XtraForm
    {
        #region Members Variable
        /// <summary>
        /// Logger for this form; lblEditMyPic_Update writes its upload trace and failures here.
        /// </summary>
        private ILog LOG = LogManager.GetLogger(typeof(FrmViewDetailAddr));

        /// <summary>
        /// Main window that owns the master DataSet, dialing, upload and favourites calls; set only
        /// by the data constructor, so every handler that uses it expects that constructor to have
        /// run.
        /// </summary>
        private FrmMain m_mainFrm;
        /// <summary>
        /// Backing field for Userid; when non-empty at close, FrmViewDetail_FormClosed passes it to
        /// the main form's notification call.
        /// </summary>
        private string userid = string.Empty;
        /// <summary>
        /// Id of the shown entry, taken from Key (address-book modes) or User_Id (mode "0") and
        /// trimmed; presence, favourites and call requests are matched or built on it.
        /// </summary>
        public string m_selectedUser;
        /// <summary>
        /// Only read by the empty-input guards of the call handlers, next to the number and
        /// m_selectedUser.
        /// </summary>
        private string m_selecteddn = "";
        /// <summary>
        /// Owner or organizer id of the entry, sent along with m_selectedUser in the presence-group
        /// request.
        /// </summary>
        private string m_OrganizerId;
        /// <summary>
        /// Lookup parts from the second constructor argument: [0] table name, [1] column name, [2]
        /// value to match and to compare with the logged-in user id.
        /// </summary>
        private string[] data = null;
        /// <summary>
        /// Client height right after InitializeComponent (290 at designer size); SettingFormSize
        /// restores it.
        /// </summary>
        public int FrmHeight = 0;
        /// <summary>
        /// ThumbNailURI of the row; a non-empty value decides whether a local photo is looked up,
        /// and its last path segment names the file for the photo GET request.
        /// </summary>
        public string imgSrc = "";
        /// <summary>
        /// First constructor argument: "0", "1" or "2", choosing the columns read, the local image
        /// category, the bookmark button and the call suffix.
        /// </summary>
        private string m_mode = string.Empty;
        /// <summary>
        /// True while the bookmark shows as pressed; sbt_member_Click uses it to pick between
        /// remove and add.
        /// </summary>
        private bool relationMember = false;
        /// <summary>
        /// Source of MenuLevels, read on Load to switch the photo menu off.
        /// </summary>
        private IMenuService menuService;
        /// <summary>
        /// Presence icon, created on first use by userIM_status and reused afterwards.
        /// </summary>
        private PictureBox pePresence;
        #endregion

        /// <summary>
        /// Hides the caret of a window handle; used so the read-only text boxes do not show a
        /// blinking cursor when clicked.
        /// </summary>
        [DllImport("user32", EntryPoint = "HideCaret")]
        private static extern bool HideCaret(IntPtr hWnd);

        private delegate void nxCMUCdelegate(object obj);

        public string Userid
        {
            get
            {
                return userid;
            }
            set
            {
                this.userid = value;
            }
        }

        /// <summary>
        /// Localizes captions and fonts once the designer controls exist, so UpdateUI must stay
        /// after InitializeComponent.
        /// </summary>
        public FrmViewDetailAddr()
        {


            this.InitializeComponent();
            UpdateUI();

            // Fetched after UpdateUI; FrmViewDetail_Load reads it, so it must be set before the
            // form is shown.
            this.menuService = UCServiceManager.SharedManager.MenuService;
        }

        /// <summary>
        /// Fills the card from one row of mainFrm.m_dsMaster and sets DialogResult to OK when done,
        /// or to No when the arguments are unusable.
        /// </summary>
        public FrmViewDetailAddr(FrmMain mainFrm, string[] param)
            : this()
        {
            this.Owner = mainFrm;
            // Captured before any data changes the layout, as the height SettingFormSize later
            // restores.
            this.FrmHeight = ClientSize.Height;
            // Needs at least two arguments, both non-empty; otherwise DialogResult stays No and
            // the form is left with only localized captions.
            if (param.Length <= 1 || param[0].Length == 0 || param[1].Length == 0)
            {
                this.DialogResult = DialogResult.No;
                return;
            }

            m_mode = param[0];
            m_mainFrm = mainFrm;
            // Example: "MA_USER\x02User_Id\x02u100" gives table MA_USER, column User_Id and value
            // u100.
            data = param[1].Split('\x02');

            DataView dv = new DataView(mainFrm.m_dsMaster.Tables[data[0]]);
            // With that example the filter reads " User_Id = 'u100'"; the rest of the constructor
            // uses dv[0], so it expects exactly this row to exist.
            dv.RowFilter = string.Format(" {0} = '{1}'", data[1], data[2]);

            // The card shows the logged-in user when data[2] equals UserInfo.USER_ID after
            // trimming both.
            bool isMyDetailInfo = (m_mainFrm.UserInfo.USER_ID.Trim() == data[2].ToString().Trim());

            // On one's own card the extension, mobile and fax fields turn plain black with a
            // default cursor, and their click handlers are detached so they no longer start calls.
            if (isMyDetailInfo)
            {
                lblExtNumber.ForeColor = Color.Black;
                lblExtNumber.Cursor = Cursors.Default;
                lblExtNumber.MouseClick -= new MouseEventHandler(lblExtNumber_MouseClick);

                lblMobilePhone.ForeColor = Color.Black;
                lblMobilePhone.Cursor = Cursors.Default;
                lblMobilePhone.MouseClick -= new MouseEventHandler(lblMobilePhone_MouseClick);

                lblOfficeFax.ForeColor = Color.Black;
                lblOfficeFax.Cursor = Cursors.Default;
                lblOfficeFax.MouseClick -= new MouseEventHandler(memoCompanyEmail_MouseClick);
            }

            // Presence-group menu items built on barManagerDetail report here on every card.
            barManagerDetail.ItemClick += new ItemClickEventHandler(this.PopUpBtnItem_PresenceAdd_ItemClick);
            // Only the own card gets the photo menu and the image-menu handler; other cards get an
            // arrow cursor and the generic title.
            if (m_mainFrm.UserInfo.USER_ID.Trim() == data[2].ToString().Trim())
            {
                panelControl_photo.Click += new EventHandler(PanelControl_photo_Click);
                barManagerImg.ItemClick += new ItemClickEventHandler(this.PopUpBtnItem_ImgUpdate_ItemClick);
                panelControl_photo.Cursor = Cursors.Hand;
                Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_my_info");
            }
            else
            {
                panelControl_photo.Cursor = Cursors.Arrow;
                Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_detail_info");
            }

            // Private entries are stored in MA_RELATIONINFO under User_Id "$PrivateAddr_" plus the
            // entry's Key, e.g. Key 17 gives "$PrivateAddr_17".
            string strPrivtePrefix = "$PrivateAddr_";
            // Mode "2" shows the bookmark button; pressed when a row with that prefixed id exists
            // in the localized private group, normal otherwise.
            if (m_mode.Equals("2"))
            {
                sbt_member.Visible = true;
                //개인 주소록에 추가되어있는지 확인
                if (dv != null)
                {
                    int searchIdx = m_mainFrm.m_dsMaster.Tables["MA_RELATIONINFO"].
                        Select(string.Format("User_Id = '{0}' and Relation_GroupName= '{1}'", strPrivtePrefix + dv[0]["Key"].ToString(), MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private"))).Length;

                    // Select returns the matching rows; zero matches means the entry is not
                    // bookmarked.
                    if (searchIdx < 1)
                    {
                        sbt_member.SetBackImage = Resources.bookmark_normal;
                        relationMember = false;
                    }
                    else
                    {
                        sbt_member.SetBackImage = Resources.bookmark_pressed;
                        relationMember = true;
                    }
                }
            }
            else
            {
                sbt_member.Visible = false;
            }

            // Modes "1" and "2" read address-book columns; mode "0" reads the User_* columns of
            // the user table.
            if (m_mode != "0")
            {
                this.m_selectedUser = dv[0]["Key"].ToString().Trim();
                this.m_OrganizerId = dv[0]["OwnerUserId"].ToString().Trim();
                lblName.Text = dv[0]["Name"].ToString();
                lblName.ToolTip = dv[0]["Name"].ToString();
                lblCompanyName.Text = dv[0]["Company"].ToString();
                lblDivisionName.Text = dv[0]["OrganizerName"].ToString();
                lblPosition.Text = dv[0]["Position"].ToString();
                lblOfficeFax.Text = dv[0]["FaxNumber"].ToString().Trim();
                string email = dv[0]["Email"].ToString();
                // A null, empty or whitespace e-mail leaves the mail box empty, which later
                // detaches its click handler.
                if (string.IsNullOrWhiteSpace(email))
                {
                    memoCompanyEmail.Text = "";
                }
                else
                {
                    memoCompanyEmail.Text = email;
                }
            }
            else
            {
                this.m_selectedUser = dv[0]["User_Id"].ToString().Trim();
                this.m_OrganizerId = dv[0]["User_OrganizerId"].ToString().Trim();
                lblName.Text = dv[0]["User_Name"].ToString();
                lblName.ToolTip = dv[0]["User_Name"].ToString();
                lblCompanyName.Text = dv[0]["User_CompanyName"].ToString();
                lblOfficeFax.Text = dv[0]["OfficeFax"].ToString().Trim();

                lblDivisionName.Text = dv[0]["User_OrganizerName"].ToString();
                lblPosition.Text = dv[0]["User_Class"].ToString();
                string email = dv[0]["User_Email"].ToString();
                if (string.IsNullOrWhiteSpace(email))
                {
                    memoCompanyEmail.Text = "";
                }
                else
                {
                    memoCompanyEmail.Text = email;
                }

            }

            // An empty mobile number leaves the box empty with a default cursor; the handler
            // itself is detached further down.
            if (dv[0]["MobilePhone"].ToString() != "")
            {
                lblMobilePhone.Text = dv[0]["MobilePhone"].ToString().Trim();
            }
            else
            {
                lblMobilePhone.Text = "";
                this.lblMobilePhone.Cursor = Cursors.Default;
            }
            if (dv[0]["OfficePhone"].ToString() != "")
            {
                lblOfficePhone.Text = dv[0]["OfficePhone"].ToString().Trim();
            }
            else
            {
                lblOfficePhone.Text = "";
                this.lblOfficePhone.Cursor = Cursors.Default;
            }

            // A DBNull cell is not null, and its ToString gives an empty string.
            if (dv[0]["OfficeAddress"] != null)
            {
                lblOfficeAddr.Text = dv[0]["OfficeAddress"].ToString();
            }

            if (dv[0]["ThumbNailURI"] != null)
            {
                imgSrc = dv[0]["ThumbNailURI"].ToString();
            }

            // The photo panel sizes itself to the 60 by 60 image set below.
            this.panelControl_photo.AutoSize = true;
            Image img = null;
            // A non-empty thumbnail address means a photo may exist locally; the image category
            // follows the mode, and any other mode value leaves img null.
            if (imgSrc != null && imgSrc.Length > 0)
            {
                try
                {
                    switch (m_mode)
                    {
                        case "2":
                            img = m_mainFrm.GetLocalImage("private", m_selectedUser);
                            break;

                        case "1":
                            img = m_mainFrm.GetLocalImage("public", m_selectedUser);
                            break;

                        case "0":
                            img = m_mainFrm.GetLocalImage("organizer", m_selectedUser);
                            break;

                    }

                    // With no local image the default profile picture is used; a found image is
                    // scaled to 60 by 60 before the border is added.
                    if (img == null)
                    {
                        img = Resources.user_profile;
                    }
                    else
                    {
                        img = m_mainFrm.ResizeBitmap(img, 60, 60, true);
                    }

                    // Any failure in lookup, scaling or framing is swallowed, so the photo keeps
                    // its designer image.
                    panelControl_photo.ContentImage = mainFrm.ImageMergeWithBorder(img, 60);
                }
                catch
                {
                }
                finally
                {
                    // Runs on success and on failure, releasing the intermediate image once it has
                    // been framed.
                    if (img != null)
                    {
                        img.Dispose();
                    }
                }
            }
            else
            {
                // No thumbnail address at all shows the placeholder picture.
                panelControl_photo.ContentImage = Resources.my_pic;
            }
            // Empty phone and mail fields get an arrow cursor and lose their click handler so
            // clicking them starts nothing; each box is then shrunk to its text so the clickable
            // area matches what is shown.
            if (lblOfficePhone.Text.Length == 0)
            {
                lblOfficePhone.Cursor = Cursors.Arrow;
                lblOfficePhone.MouseClick -= new MouseEventHandler(lblOfficePhone_MouseClick);
            }

            TextWidthSetting(lblOfficePhone);

            if (lblMobilePhone.Text.Length == 0)
            {
                lblMobilePhone.Cursor = Cursors.Arrow;
                lblMobilePhone.MouseClick -= new MouseEventHandler(lblMobilePhone_MouseClick);
            }
            TextWidthSetting(lblMobilePhone);
            if (memoCompanyEmail.Text.Length == 0)
            {
                memoCompanyEmail.Cursor = Cursors.Arrow;
                memoCompanyEmail.MouseClick -= new MouseEventHandler(memoCompanyEmail_MouseClick);
            }
            TextWidthSetting(memoCompanyEmail);
            // Reached only when every field was filled; callers can tell this from the early No.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 텍스트 박스 사이즈를 텍스트 넓이에 맞추어 줌.
        /// </summary>
        /// <param name="textBox"></param>
        private void TextWidthSetting(TextBox textBox)
        {
            // Measures the text with no padding inside a 1000 by 100 box and adds 16 pixels; text
            // measuring 90 pixels gives a box 106 wide, down from the designer's 169.
            using (Graphics graphics = textBox.CreateGraphics())
            {
                TextFormatFlags flags = TextFormatFlags.NoPadding;
                Size stringSize = TextRenderer.MeasureText(graphics, textBox.Text, textBox.Font, new Size(1000, 100), flags);
                textBox.Width = stringSize.Width + 16;
            }
        }



        /// <summary>
        /// Replaces every designer font with the localized face from "font_language" at a
        /// DPI-adjusted size; 9 and 9.75 point are passed through DpiFontSize, and the label fonts
        /// use character set 0 in place of the designer's 129.
        /// </summary>
        private void SetAllFontChange()
        {
            this.barSubItem1.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.MenuBar.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.MenuCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.SideStrip.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.barSubItem1.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.MenuBar.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.MenuCaption.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.SideStrip.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.popupMenuDetail.MenuAppearance.SideStripNonRecent.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.labeldepartmentName.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelClass.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCompanyEmail.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelMobilePhone.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelCompanyName.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblExtNumber.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMobilePhone.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.lblCompanyName.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.lblDivisionName.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.lblPosition.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.memoCompanyEmail.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
            this.labelControl1.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Font = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F));
        }

        /// <summary>
        /// Sets localized captions, applies the INI customization and then all fonts. The lblName
        /// and title texts set here are placeholders the data constructor overwrites.
        /// </summary>
        private void UpdateUI()
        {
            // 라벨 텍스트 변경
            this.labeldepartmentName.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_department");
            this.labelClass.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position");
            this.labelCompanyEmail.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_number");
            this.labelMobilePhone.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_phone_number");
            this.labelCompanyName.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_name");
            this.lblName.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            this.labelControl1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_fax");
            this.labelControl3.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_address");
            this.labelControl5.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_mail");
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_detail_info");
            this.barSubItem1.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            this.barSubItem2.Caption = MultiLanguageUtil.m_ResourceManager.GetString("text_im_online");

            // When the Customize INI flag reads "1", the form switches to its own icon and skin;
            // any other value, including the default "0", keeps the designer look.
            bool isBcDealerFlag = INI.iniControl.get_iniProfileString("IsBCCard", "0", "Customize") == "1";

            if (isBcDealerFlag)
            {
                this.Icon = Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            SetAllFontChange();
        }


        #region -- Event Handler --

        /// <summary>
        /// Runs after the constructors, so the menu-level rules can remove handlers the data
        /// constructor attached.
        /// </summary>
        private void FrmViewDetail_Load(object sender, EventArgs e)
        {
            InitMenuControlByMenuLevel(menuService.MenuLevels);
        }

        #region 메뉴Level 별 Control 활성화 / 비활성화 처리

        /// <summary>
        /// Each MenuName key is checked; only the photo-change entry is acted on here.
        /// </summary>
        private void InitMenuControlByMenuLevel(Dictionary<MenuName, String> menuLevels)
        {
            foreach (KeyValuePair<MenuName, String> menuLevel in menuLevels)
            {
                switch (menuLevel.Key)
                {
                    case MenuName.사용자사진_변경:
                        // A level of "N" or "H" disables the photo menu. Removing a handler that
                        // was never attached, as on another user's card, does nothing.
                        if (menuLevel.Value == "N" ||
                             menuLevel.Value == "H")
                        {
                            this.panelControl_photo.Cursor = Cursors.Default;
                            this.panelControl_photo.Click -= new EventHandler(this.PanelControl_photo_Click);
                        }
                        break;
                }
            }
        }

        #endregion


        // 텍스트박스에 커서 깜빡거림 제거
        private void txtBox_MouseDown_ForHideCaret(object sender, MouseEventArgs e)
        {
            // Wired to MouseDown of the read-only text boxes so a click does not leave a blinking
            // caret.
            TextBox txtBox = sender as TextBox;
            HideCaret(txtBox.Handle);
        }

        /// <summary>
        /// Loads a photo from disk, scales it to 60 by 60 and frames it; a missing file or
        /// unreadable image is ignored and the old photo stays.
        /// </summary>
        public void RestPhoto(string toFilePath)
        {
            try
            {
                System.Drawing.Image img = null;

                // The stream and decoded image are released after scaling, so the file is not kept
                // open.
                using (FileStream fileStream = new FileStream(toFilePath, FileMode.Open))
                {
                    using (System.Drawing.Image image = System.Drawing.Image.FromStream(fileStream))
                    {
                        img = m_mainFrm.ResizeBitmap(image, 60, 60, true);
                    }
                }
                panelControl_photo.ContentImage = m_mainFrm.ImageMergeWithBorder(img, 60);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a photo the main window has already scaled and framed.
        /// </summary>
        public void RestPhoto(Image img)
        {
            panelControl_photo.ContentImage = img;
        }

        /// <summary>
        /// Gives the card back the height the designer set, after Show has laid it out.
        /// </summary>
        public void SettingFormSize()
        {
            // Keeps the current width and only resets the height to FrmHeight.
            ClientSize = new Size(ClientSize.Width, FrmHeight);
        }

        /// <summary>
        /// Shows the IM presence icon of the user on the card, left of the name.
        /// </summary>
        public void userIM_status(string imeStatus)
        {
            // Created once on the first call and added to panelInfo; later calls only swap the
            // image.
            if (pePresence == null)
            {
                pePresence = new PictureBox();
                pePresence.Size = new Size(16, 16);
                // 20 pixels left of the name and 8 below its top; with lblName at (108, 27) this
                // gives (88, 35).
                pePresence.Location = new Point(lblName.Left - 20, lblName.Top + 8);
                pePresence.SizeMode = PictureBoxSizeMode.Zoom;
                panelInfo.Controls.Add(pePresence);
            }
            pePresence.Image = m_mainFrm.get_ime_image(imeStatus);
        }

        /// <summary>
        /// A presence change of the user this card shows.
        /// </summary>
        public void UserIMStatusUpdate(string userId, string imeStatus)
        {
            // Presence updates for other users are ignored.
            if (userId == m_selectedUser)
                userIM_status(imeStatus);
        }

        /// <summary>
        /// A favourites change of the user this card shows: the bookmark follows whether the user
        /// still stands in a favourites group.
        /// </summary>
        public void ChangeRelationStar(string targetUserId)
        {
            // Updates for other users are ignored.
            if (targetUserId != m_selectedUser)
                return;
            // Pressed when any MA_RELATIONINFO row has this user as Relation_TargetUserId,
            // whatever its group name.
            ChangeMemberBtn(m_mainFrm.m_dsMaster.Tables["MA_RELATIONINFO"].AsEnumerable().Any(R => R.Field<string>("Relation_TargetUserId") == targetUserId));
        }

        private void PopUpBtnItem_PresenceAdd_ItemClick(object sender, ItemClickEventArgs ev)
        {
            // Only items created with image index 1, as BtnAddPresence builds them, are handled.
            if (ev.Item.ImageIndex != 1) return;
            BarManager _pop = (BarManager)sender;
            // Returns only when user, organizer and caption are all empty.
            if (m_selectedUser.Trim() == "" && m_OrganizerId.Trim() == "" && ev.Item.Caption.Trim() == "") return;

            // The request carries "post", the user, the organizer, the clicked group caption and
            // an empty trailing field.
            string[] args = { "post", m_selectedUser, m_OrganizerId, ev.Item.Caption, "".ToString() };

            m_mainFrm.m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucUserRelation, args);
        }

        /// <summary>
        /// Handles the photo menu built by PanelControl_photo_Click: index 0 picks and uploads a
        /// new image, any other index sends a GET naming the current image file.
        /// </summary>
        private void PopUpBtnItem_ImgUpdate_ItemClick(object sender, ItemClickEventArgs ev)
        {
            string userImgPath = "";
            // The upload base path comes from the MA_MEDIAINFO row with Media_Id 0 and Media_Type
            // 10, column "NewUser"; without that row there is nowhere to upload to.
            DataRow drNewUser = m_mainFrm.m_dsMaster.Tables["MA_MEDIAINFO"].AsEnumerable().FirstOrDefault(R => R.Field<int>("Media_Id").Equals(0) && R.Field<int>("Media_Type").Equals(10));
            // Without the Media_Id 0 and Media_Type 10 row the handler does nothing.
            if (drNewUser == null) return;
            string newUserImagePath = drNewUser.Field<string>("NewUser");

            // An empty "NewUser" path keeps userImgPath empty.
            if (newUserImagePath != "")
                userImgPath = newUserImagePath;


            if (ev.Item.ImageIndex == 0)
            {
                lblEditMyPic_Update(userImgPath);
            }
            else
            {
                string imgFile = "";
                if (imgSrc != null && imgSrc.Length > 0)
                {
                    // The file name is the last '/' segment, e.g. "img/u100.png" gives "u100.png".
                    string[] arrImg = imgSrc.Split('/');

                    if (arrImg.Length >= 0)
                    {
                        imgFile = arrImg[arrImg.Length - 1];
                    }
                }
                // An empty result counts as failure and shows the file error; a non-empty one is
                // handed to setFileImg and the placeholder picture is shown.
                string result = m_mainFrm.uploadFileHttp(userImgPath, "GET", imgFile, "");

                if (result != "")
                {
                    m_mainFrm.setFileImg("MA_USER", result, "", "");
                    panelControl_photo.ContentImage = Resources.my_pic;
                }
                else
                    MessageBox.Show(m_mainFrm.m_msg_main_file_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the presence groups for this user as menu items with image index 1, so their
        /// clicks reach PopUpBtnItem_PresenceAdd_ItemClick.
        /// </summary>
        private void BtnAddPresence_Click(object sender, EventArgs e)
        {
            // Clearing the links first keeps items from an earlier popup out of this one.
            popupMenuDetail.ClearLinks();

            foreach (string groupTitle in m_mainFrm.GetPresenceGridGroups(m_selectedUser.Trim()))
            {
                BarButtonItem newItem = new BarButtonItem(this.barManagerDetail, groupTitle, 1);
                newItem.ItemAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F)));
                newItem.ItemInMenuAppearance.SetFont(new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9F)));
                // The caption is made safe for hotkey prefixes and prefix handling is turned off,
                // so an ampersand in a group title shows as text.
                newItem.Caption = newItem.Caption.ToHotkeyPrefixSafeString(); newItem.Appearance.TextOptions.HotkeyPrefix = HKeyPrefix.None;
                this.popupMenuDetail.AddItem(newItem);
            }
            this.popupMenuDetail.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// The items belong to barManagerImg, so their clicks go to
        /// PopUpBtnItem_ImgUpdate_ItemClick; index 0 modifies, index 1 deletes.
        /// </summary>
        private void PanelControl_photo_Click(object sender, EventArgs e)
        {
            this.popupMenuDetail.ClearLinks();

            this.popupMenuDetail.AddItem(new BarButtonItem(this.barManagerImg, MultiLanguageUtil.m_ResourceManager.GetString("text_modify_picture"), 0));
            this.popupMenuDetail.AddItem(new BarButtonItem(this.barManagerImg, MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_delete_my_photo"), 1));

            this.popupMenuDetail.ShowPopup(Control.MousePosition);
        }

        private void BtnMobileCall_Click(object sender, EventArgs e)
        {
            // Hyphens are removed, so "010-1234-5678" becomes "01012345678".
            string callnumber = this.lblMobilePhone.Text.ToString().Trim().Replace("-", "");
            // The notice shows only when the number, m_selectedUser and m_selecteddn are all
            // empty.
            if (callnumber.Length == 0 && m_selectedUser == "" && m_selecteddn == "")
            {
                MessageBox.Show(m_mainFrm.m_msg_main_call_error_0996, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // canDoDialing decides whether a call may start; the dialing status is set to
            // DIALING_REQUEST before the call form opens.
            if (!m_mainFrm.canDoDialing(true)) return;
            m_mainFrm.DialingStatus = FrmMain.DIALING_STATUS.DIALING_REQUEST;
            System.Collections.Generic.List<string> ienuser = new System.Collections.Generic.List<string>();
            ienuser.Add(m_selectedUser.Trim());
            // The call form receives the target as "makeCall:" followed by the digits.
            CMUC.Form.IStart.FrmIStart IStartf = new CMUC.Form.IStart.FrmIStart(m_mainFrm, "1.0.1.0.0", null, null, "makeCall:" + callnumber, null, null, null);
            m_mainFrm.AddIStartForm(IStartf);
            IStartf.Show();
        }

        private void btnExtCall_Click(object sender, EventArgs e)
        {
            string callnumber = this.lblExtNumber.Text.ToString().Trim().Replace("-", "");
            if (callnumber.Length == 0 && m_selectedUser == "" && m_selecteddn == "")
            {
                MessageBox.Show(m_mainFrm.m_msg_main_call_error_0996, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!m_mainFrm.canDoDialing(true)) return;
            m_mainFrm.DialingStatus = FrmMain.DIALING_STATUS.DIALING_REQUEST;
            System.Collections.Generic.List<string> ienuser = new System.Collections.Generic.List<string>();
            ienuser.Add(m_selectedUser.Trim());
            // The target is the device the main form reports for this user, and the user list is
            // passed along.
            CMUC.Form.IStart.FrmIStart IStartf = new CMUC.Form.IStart.FrmIStart(m_mainFrm, "1.0.1.0.0", null, ienuser, "makeCall:" + m_mainFrm.GetTargetDeviceStatus(m_selectedUser.Trim()), null, null, null);
            m_mainFrm.AddIStartForm(IStartf);
            IStartf.Show();
        }

        private void btnSendCompanyEmail_Click(object sender, EventArgs e)
        {
            // Sends mail to the e-mail box's text. An empty or whitespace value does nothing.
            if (string.IsNullOrWhiteSpace(memoCompanyEmail.Text)) return;

            m_mainFrm.EmailProvider.Open(memoCompanyEmail.Text.Trim());
        }
        #endregion

        /// <summary>
        /// Turns off notifications for Userid when it was set, and clears the main form's reference
        /// to this card.
        /// </summary>
        private void FrmViewDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!string.IsNullOrEmpty(userid))
            {
                m_mainFrm.SetNotificationInUsers(false, new string[] { userid });
            }
            m_mainFrm.frmViewDetail = null;
        }

        /// <summary>
        /// Asks for an image file until one passes the upload check or the dialog is cancelled,
        /// then POSTs it to userImgPath.
        /// </summary>
        private void lblEditMyPic_Update(string userImgPath)
        {
            bool checkImageFile = false;
            FileInfo fileInfo = null;
            do
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = m_mainFrm.m_msg_main_call_error_1002;
                    openFileDialog.Filter = "Image File (*.jpg,*.png,*.gif,*.jpeg)|*.jpg;*.png;*.gif;*.jpeg";
                    // Cancel ends the loop with fileInfo still null, so nothing is uploaded.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string fileMessage;
                        // A rejected file shows the checker's message and the dialog reopens.
                        if ((checkImageFile = FileHelper.CheckImageFileForUpload(openFileDialog.FileName, out fileMessage)))
                        {
                            fileInfo = new FileInfo(openFileDialog.FileName);
                        }
                        else
                        {
                            MessageBox.Show(fileMessage, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                        break;
                }
            } while (!checkImageFile);
            try
            {
                if (fileInfo != null)
                {
                    LOG.DebugFormat("[lblEditMyPic_Click]  profil Img update_1 : m_mainFrm.RequestImageSet({0}, PictureURI, 1, {1}. {2})",
                        "userprofile", fileInfo.FullName, fileInfo.Extension.TrimStart('.'));

                    string result = m_mainFrm.uploadFileHttp(userImgPath, "POST", fileInfo.FullName, "");

                    // An empty upload result is turned into an exception so it reaches the same
                    // log-and-notice path as other failures.
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        throw new Exception(string.Format("Upload fail. Selected File=[{0}]", fileInfo.FullName));
                    }

                    // The upload result and the local path go to setFileImg for the user table.
                    m_mainFrm.setFileImg("MA_USER", result, fileInfo.FullName, "");
                }
            }
            catch (Exception ex)
            {
                LOG.Error("lblEditMyPic_Update Exception.", ex);
                MessageBox.Show(m_mainFrm.m_msg_main_file_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 자주 쓰는 사람 등록 버튼 이미지 설정
        /// </summary>
        /// <param name="checkBtn"></param>
        public void ChangeMemberBtn(bool checkBtn)
        {
            // Refresh repaints the button at once so the new image shows without waiting for the
            // next paint.
            if (checkBtn)
            {
                sbt_member.SetBackImage = Resources.bookmark_pressed;
                relationMember = true;
            }
            else
            {
                sbt_member.SetBackImage = Resources.bookmark_normal;
                relationMember = false;
            }
            sbt_member.Refresh();
        }

        /// <summary>
        /// Pressed: asks for confirmation, then removes the entry; not pressed: adds it to the
        /// localized private group. The image and relationMember are not changed here; they change
        /// only through ChangeMemberBtn or the constructor.
        /// </summary>
        private void sbt_member_Click(object sender, EventArgs e)
        {
            if (relationMember)
            {

                if (MessageBox.Show(m_mainFrm.m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    m_mainFrm.AddressBooksDeletePresence(m_selectedUser, "");
                }
            }
            else
            {
                string groupTitle = MultiLanguageUtil.m_ResourceManager.GetString("text_dir_private");
                System.Collections.Generic.List<string> memberList = new System.Collections.Generic.List<string>();
                memberList.Add(m_selectedUser);
                m_mainFrm.AddressBooksAddPresence(memberList, groupTitle);
            }
        }

        /// <summary>
        /// Device Call 행위 수행
        /// </summary>
        /// <param name="strNumber">숫자인 경우 해당 화면 설정, 없는경우 사용자의 칼럼 설정</param>
        private void MakeCall(string strNumber)
        {
            // Mode "1" appends "|public" and mode "2" "|private" to the user id; mode "0" appends
            // nothing, so "u100" in mode "2" becomes "u100|private".
            string strType = string.Empty;
            string callnumber = strNumber;
            // An empty number still proceeds when a user is selected; the number is then taken
            // from the user's device.
            if (callnumber.Length == 0 && m_selectedUser == "" && m_selecteddn == "")
            {
                MessageBox.Show(m_mainFrm.m_msg_main_call_error_0996, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!m_mainFrm.canDoDialing(true))
                return;
            m_mainFrm.DialingStatus = FrmMain.DIALING_STATUS.DIALING_REQUEST;

            System.Collections.Generic.List<string> ienuser = new System.Collections.Generic.List<string>();
            if (m_selectedUser.Trim() != "")
            {
                switch (m_mode)
                {
                    case "1": //조직
                        strType = "|public";
                        break;
                    case "2": //개인
                        strType = "|private";
                        break;
                }

                ienuser.Add(m_selectedUser + strType);
            }

            // With no number given, the target is the device the main form reports for the
            // selected user.
            if (string.IsNullOrEmpty(strNumber))
            {
               strNumber = m_mainFrm.GetTargetDeviceStatus(m_selectedUser.Trim());
            }

            CMUC.Form.IStart.FrmIStart IStartf = new CMUC.Form.IStart.FrmIStart(m_mainFrm, "1.0.1.0.0", null, null, "makeCall:" + strNumber, null, null, null);
            m_mainFrm.AddIStartForm(IStartf);
            IStartf.Show();
        }

        /// <summary>
        /// Email 서비스 실행
        /// </summary>
        /// <param name="strMailAdd"></param>
        private void SendMail(string strMailAdd)
        {
            // Null, empty or whitespace addresses do nothing; others are trimmed and opened
            // through the main form's mail provider.
            if (string.IsNullOrWhiteSpace(strMailAdd)) return;

            m_mainFrm.EmailProvider.Open(strMailAdd.Trim());
        }

        #region UI Painting Function


        /// <summary>
        /// Draws a 1-pixel rule 10 pixels in from each side along the panel's bottom edge; at the
        /// designer size of 284 by 80 it runs from (10, 79) to (273, 79).
        /// </summary>
        private void panelInfo_Paint(object sender, PaintEventArgs e)
        {
            // Hr 그리기
            using (Pen pen = new Pen(Color.FromArgb(231, 229, 229), 1))
            {
                Point point1 = new Point(panelInfo.Bounds.Left + 10, panelInfo.Bounds.Bottom - 1);
                Point point2 = new Point(panelInfo.Bounds.Right - 10 - 1, panelInfo.Bounds.Bottom - 1);
                e.Graphics.DrawLine(pen, point1, point2);
            }
        }
        #endregion

        /// <summary>
        /// Left clicks only; the number is stripped of hyphens and dialed, then the caret is hidden
        /// and the box is taken out of the tab order.
        /// </summary>
        private void lblMobilePhone_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            this.MakeCall(this.lblMobilePhone.Text.ToString().Trim().Replace("-", ""));

            TextBox txtBox = sender as TextBox;
            HideCaret(txtBox.Handle);
            txtBox.TabStop = false;
        }

        /// <summary>
        /// Left clicks only; dials the extension text after removing hyphens.
        /// </summary>
        private void lblExtNumber_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            this.MakeCall(this.lblExtNumber.Text.ToString().Trim().Replace("-", ""));

            TextBox txtBox = sender as TextBox;
            HideCaret(txtBox.Handle);
            txtBox.TabStop = false;
        }

        /// <summary>
        /// Left clicks only; opens mail to the box's text, then hides the caret and takes the box
        /// out of the tab order.
        /// </summary>
        private void memoCompanyEmail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            this.SendMail(this.memoCompanyEmail.Text);

            TextBox txtBox = sender as TextBox;
            HideCaret(txtBox.Handle);
            txtBox.TabStop = false;
        }

        /// <summary>
        /// Left clicks only; dials the office number after removing hyphens. The handler is
        /// detached in the constructor when the number is empty.
        /// </summary>
        private void lblOfficePhone_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            MakeCall(lblOfficePhone.Text.ToString().Trim().Replace("-", ""));

            TextBox txtBox = sender as TextBox;
            HideCaret(txtBox.Handle);
            txtBox.TabStop = false;
        }
    }
}
