/*
 * Shows a dialog for adding or editing one private address-book contact and sends it through the
 * main form. Each constructor chains to the base one, which builds the controls and then applies
 * localized texts, skin and fonts. The edit constructor fills the fields from the main form's
 * private address-book table by key. The registration constructor fills them from a user row plus
 * a dialed number. On submit, save_Click checks the name and phone fields, copies every value into
 * the main form's request array, and builds a field string separated by STX. It passes that string
 * to either the update or the create request of the main form. The four phone fields get an empty
 * context menu, IME switched off, and a KeyDown filter chain.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CMUC.Class.Lib;
using CMUC.Class.Common;
using CMUC.DefineClass.INI;
using System.IO;
using CMUC.Form.Main;
using log4net;
using CMUC.Properties;
using LibNCB_Notifier;
using LibNCB_Skin;

namespace CMUC.Form.Main
{
    // 개인주소록 
    public partial class FrmPrivateAddr : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Separates the fields of the query strings built in save_Click; values are concatenated
        /// exactly as typed, with no escaping.
        /// </summary>
        private const char STX = '\u0001'; // 필드 구분자.

        private ILog LOG = LogManager.GetLogger(typeof(FrmPrivateAddr)); // 로거.

        /// <summary>
        /// Owning main form: it supplies the data set, message texts, the shared request array and
        /// the request methods, and its frmPrivateAddr reference is cleared when this form closes.
        /// </summary>
        private FrmMain m_mainFrm = null;

        /// <summary>
        /// Set only by the edit constructor, from the matched row's Key column, and placed first in
        /// the update query.
        /// </summary>
        private string mKey = null; // 업데이트를 위해 키 정보를 가져온다.
        /// <summary>
        /// Decides between update and create in save_Click. It is set before the row lookup, so a
        /// failed lookup still leaves update mode on with mKey null, which concatenation turns into
        /// an empty first field.
        /// </summary>
        private bool addrUpdateForm = false; // 정보수정이면 트루.
        /// <summary>
        /// File name of the existing thumbnail, captured in edit mode and sent as slot 14 even if a
        /// new file is picked; stays "" for new contacts.
        /// </summary>
        private string imgNameOrigin = "";

        /// <summary>
        /// Set only after the picker accepts a file; null means no new image was chosen, and slot
        /// 12 is then sent empty.
        /// </summary>
        private FileInfo selectedImageFileInfo = null; // 선택한 이미지 파일의 정보.

        #region 생성자
        /// <summary>
        /// Every other constructor chains here, so controls exist and texts are localized before
        /// any field is filled.
        /// </summary>
        public FrmPrivateAddr(FrmMain frmMain)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes to the controls that call creates.
            UpdateUI();

            // Making the main form the owner keeps this window above it and ties its lifetime to
            // it.
            this.Owner = frmMain;
            m_mainFrm = frmMain;

            //폰번호 된장.. 텍스트에디터 IME모드..
            this.txtOfficePhone.ImeMode = ImeMode.Alpha;
            this.txtMobilePhone.ImeMode = ImeMode.Alpha;
            this.txtFax.ImeMode = ImeMode.Alpha;
            this.txtHomePhone.ImeMode = ImeMode.Alpha;

            // These assignments overwrite the Alpha values set just above, so the phone fields end
            // with the IME disabled and Korean composition cannot reach them.
            this.txtOfficePhone.ImeMode = ImeMode.Disable;
            this.txtMobilePhone.ImeMode = ImeMode.Disable;
            this.txtFax.ImeMode = ImeMode.Disable;
            this.txtHomePhone.ImeMode = ImeMode.Disable;
        }
        #endregion

        #region 정보갱신생성자 추가된 기능.-> Key가져오기(주소록정보id)
        /// <summary>
        /// Edit entry point: argSelectMember is the Key of a row in the ucAddressBookType_Private
        /// table; a null or blank value leaves the form as a plain add dialog.
        /// </summary>
        public FrmPrivateAddr(FrmMain frmMain, string argSelectMember)
            : this(frmMain)
        {
            if (!String.IsNullOrWhiteSpace(argSelectMember))
            {
                // Replaces the add title and button text that UpdateUI set during the chained
                // constructor.
                this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_modify_private_contacts");
                sbtSubmit.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_modify");
                txtName.Focus();
                this.addrUpdateForm = true;

                try
                {
                    // Builds a DataTable.Select filter with single quotes doubled, e.g. a key a'b
                    // becomes key = 'a''b', so the quote cannot end the literal.
                    string strFrom = String.Format("key = '{0}'", argSelectMember.Trim().Replace("'", "''"));
                    DataRow[] foundRows = m_mainFrm.m_dsMaster.Tables["ucAddressBookType_Private"].Select(strFrom);

                    // Only the first match is used; with no match this index throws, the empty
                    // catch swallows it and the fields stay blank, while fields filled before any
                    // later error keep their values.
                    mKey = foundRows[0]["Key"].ToString();
                    txtName.Text = foundRows[0]["Name"].ToString();
                    txtCompanyName.Text = foundRows[0]["Company"].ToString();
                    txtOrganizerName.Text = foundRows[0]["OrganizerName"].ToString();
                    txtPosition.Text = foundRows[0]["Position"].ToString();
                    txtOfficePhone.Text = foundRows[0]["OfficePhone"].ToString();
                    txtMobilePhone.Text = foundRows[0]["MobilePhone"].ToString();
                    txtHomePhone.Text = foundRows[0]["HomePhone"].ToString();
                    txtFax.Text = foundRows[0]["FaxNumber"].ToString();
                    txtOfficeAddr.Text = foundRows[0]["OfficeAddress"].ToString();
                    txtHomeAddr.Text = foundRows[0]["HomeAddress"].ToString();
                    txtEmail1.Text = foundRows[0]["Email"].ToString();
                    // The as cast turns a DBNull ThumbNailURI into null before it reaches
                    // FrmMain.GetPureFileName.
                    txtPrivateImg.Text = FrmMain.GetPureFileName(foundRows[0]["ThumbNailURI"] as String);
                    // Remembered so save can still send the original name after a newly picked
                    // file replaces the text.
                    this.imgNameOrigin = txtPrivateImg.Text;
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 개인주소록등록으로옴
        /// <summary>
        /// Registration entry point: dataRow comes from some table, and dn always becomes the
        /// mobile number when a row is given.
        /// </summary>
        public FrmPrivateAddr(FrmMain frmMain, DataRow dataRow, String dn)
            : this(frmMain)
        {
            // A null row leads to Close without any field being filled.
            if (dataRow == null)
            {
                Close();
            }
            else
            {
                // Only MA_USERS rows map their columns; a row from any other table contributes
                // nothing but dn.
                switch (dataRow.Table.TableName)
                {
                    case "MA_USERS":
                        txtName.Text = dataRow.Field<string>("User_Name");
                        txtCompanyName.Text = dataRow.Field<string>("User_CompanyName");
                        txtOrganizerName.Text = dataRow.Field<string>("User_OrganizerName");
                        txtPosition.Text = dataRow.Field<string>("User_Position");

                        txtOfficePhone.Text = dataRow.Field<string>("OfficePhone");
                        // The supplied dn is used instead of any mobile column of the user row.
                        txtMobilePhone.Text = dn;
                        txtHomePhone.Text = dataRow.Field<string>("HomePhone");
                        txtFax.Text = dataRow.Field<string>("OfficeFax");

                        txtOfficeAddr.Text = dataRow.Field<string>("OfficeAddress");
                        txtHomeAddr.Text = dataRow.Field<string>("HomeAddress");
                        txtEmail1.Text = dataRow.Field<string>("User_Email");
                        break;
                    default:
                        txtMobilePhone.Text = dn;
                        break;
                }
            }
        }
        #endregion

        #region 로드
        /// <summary>
        /// Runs after construction, so the prefilled values are already in place when focus moves
        /// to the name.
        /// </summary>
        private void FrmPrivateAddr_Load(object sender, EventArgs e)
        {
            // 우클릭, ctrl+v 막기 위해 추가
            ContextMenu emptyContextMenu = new ContextMenu();

            // One shared empty ContextMenu replaces the default edit menu on the four phone
            // fields, so right-click paste cannot skip the KeyDown filter.
            txtOfficePhone.Properties.ContextMenu = emptyContextMenu;
            txtMobilePhone.Properties.ContextMenu = emptyContextMenu;
            txtHomePhone.Properties.ContextMenu = emptyContextMenu;
            txtFax.Properties.ContextMenu = emptyContextMenu;

            txtName.Focus();
        }
        #endregion

        #region 저장

        /// <summary>
        /// Submit handler for both add and edit; validation failures return early and keep the form
        /// open.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the main form's addressBookQueue before a new request is built.
                m_mainFrm.addressBookQueue = null;

                // Every value is trimmed, so whitespace-only input counts as empty in the checks
                // and is sent as "".
                String name = txtName.Text.Trim();
                String company = txtCompanyName.Text.Trim();
                String organizerName = txtOrganizerName.Text.Trim();
                String position = txtPosition.Text.Trim();
                String officePhone = txtOfficePhone.Text.Trim();
                String mobilePhone = txtMobilePhone.Text.Trim();
                String homePhone = txtHomePhone.Text.Trim();
                String faxNumber = txtFax.Text.Trim();
                String officeAddress = txtOfficeAddr.Text.Trim();
                String homeAddress = txtHomeAddr.Text.Trim();
                String email = txtEmail1.Text.Trim();
                String thumbNailUri = txtPrivateImg.Text.Trim();

                // 임시
                String empNo = "";
                String isFavorite = "0";

                // 1. 이름 미입력
                if (string.IsNullOrWhiteSpace(name))
                {
                    // A name is required; focus returns to the name field.
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0004, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtName.Focus();
                    return;
                }

                // 2. 휴대폰, 사무실 번호 동시 미입력
                if (string.IsNullOrWhiteSpace(mobilePhone) && string.IsNullOrWhiteSpace(officePhone))
                {
                    // At least one of mobile or office phone is needed; e.g. only a home phone
                    // fails here.
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0019, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtMobilePhone.Focus();
                    return;
                }

                // 서버에게 요청할 수 있도록 데이터 패킷 생성.
                m_mainFrm.m_addressBooksRequestData[0] = name;                  // : Name
                m_mainFrm.m_addressBooksRequestData[1] = position;              // : Position
                m_mainFrm.m_addressBooksRequestData[2] = company;               // : Company
                m_mainFrm.m_addressBooksRequestData[3] = organizerName;         // : OrganizerName
                m_mainFrm.m_addressBooksRequestData[4] = mobilePhone;           // : MobilePhone
                m_mainFrm.m_addressBooksRequestData[5] = officePhone;           // : OfficePhone
                m_mainFrm.m_addressBooksRequestData[6] = faxNumber;             // : FaxNumber
                m_mainFrm.m_addressBooksRequestData[7] = homePhone;             // : HomePhone
                m_mainFrm.m_addressBooksRequestData[8] = email;                 // : Email
                m_mainFrm.m_addressBooksRequestData[9] = officeAddress;         // : OfficeAddress
                m_mainFrm.m_addressBooksRequestData[10] = homeAddress;           // : HomeAddress
                // In edit mode without a new pick, this is the bare file name shown in the field;
                // after a pick it is the full path.
                m_mainFrm.m_addressBooksRequestData[11] = thumbNailUri;          // : ThumbnailUri
                // Extension without its dot, case kept: a file named photo.PNG gives "PNG".
                m_mainFrm.m_addressBooksRequestData[12] = selectedImageFileInfo != null ? selectedImageFileInfo.Extension.Trim(new char[] { '.' }) : "";    // :FileExt
                m_mainFrm.m_addressBooksRequestData[13] = "False";                // :EmployeeTag(뷰어에서 해결 - 불필요)
                m_mainFrm.m_addressBooksRequestData[14] = this.imgNameOrigin;    // :DownURI(원본이미지 Path: 이미지수정할때사용)
                // Initial-character key taken from FrmMain.HangleInitial applied to the trimmed
                // name.
                m_mainFrm.m_addressBooksRequestData[15] = FrmMain.HangleInitial(name);         // : InitialCharacter\

                if (addrUpdateForm)
                {
                    // Update format: key plus 11 fields, each followed by STX, then one extra STX,
                    // 13 separators in all; the image fields travel only in the array.
                    string query = mKey + STX +
                           name + STX +
                           position + STX +
                           company + STX +
                           organizerName + STX +
                           mobilePhone + STX +
                           officePhone + STX +
                           faxNumber + STX +
                           homePhone + STX +
                           email + STX +
                           officeAddress + STX +
                           homeAddress + STX +
                           STX;

                    m_mainFrm.RequestAddressBooksUpdate(query);
                }
                else
                {
                    // Create format: 13 fields, including the empNo "" and isFavorite "0" values,
                    // each followed by STX, then one extra STX, 14 separators in all.
                    string query = name + STX +
                                   position + STX +
                                   company + STX +
                                   organizerName + STX +
                                   mobilePhone + STX +
                                   officePhone + STX +
                                   faxNumber + STX +
                                   homePhone + STX +
                                   email + STX +
                                   officeAddress + STX +
                                   homeAddress + STX +
                                   empNo + STX +
                                   isFavorite + STX +
                                   STX;

                    m_mainFrm.RequestAddressBooksCreate(query);
                }
            }
            catch
            {
                // Any exception while reading fields or sending the request ends up here with one
                // generic error message.
                MessageBox.Show(m_mainFrm.m_msg_main_addr_error_00002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Reached after a request is sent and after the error message alike; only the two
            // validation returns skip it.
            Close();
        }
        #endregion

        #region 닫기
        private void FrmPrivateAddr_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference to this instance whenever the form closes,
            // including through Cancel.
            m_mainFrm.frmPrivateAddr = null;
        }
        #endregion

        #region PrivateImg 선택 클릭
        /// <summary>
        /// Reopens the picker until FileHelper.CheckImageFileForUpload accepts a file or the user
        /// cancels, which breaks out of the loop.
        /// </summary>
        private void clickPrivateImg(object sender, EventArgs e)
        {
            bool isContinue = false;
            do
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Title = "이미지파일을 선택해 주세요.";
                    openFileDialog.Filter = "Image File (*.jpg,*.png,*.gif,*.jpeg)|*.jpg;*.png;*.gif;*.jpeg";

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string message;

                        // The assignment stores the check result in isContinue; false shows the
                        // message and the loop opens the dialog again.
                        if (isContinue = FileHelper.CheckImageFileForUpload(openFileDialog.FileName, out message))
                        {
                            this.selectedImageFileInfo = new FileInfo(openFileDialog.FileName);
                            // Shows the full path, which save_Click then sends as the thumbnail
                            // value.
                            this.txtPrivateImg.Text = this.selectedImageFileInfo.FullName;
                        }
                        else
                        {
                            MessageBox.Show(message, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                        break;
                }
            } while (!isContinue);
        }
        #endregion

        #region 개인주소록 숫자처리 금지

        /// <summary>
        /// KeyDown chain for the four phone fields; all three filters run in order on every key,
        /// and each can only add suppression.
        /// </summary>
        private void privateAddrNumCheck(object sender, KeyEventArgs e)
        {
            // ctrl + 키 조합을 막습니다.
            this.ctrl_KeyDown(e);

            // + 키 조합을 막습니다.
            this.plus_KeyDown(sender as TextEdit, e);

            // 허용 문자를 제외 모두 막습니다.
            ValidationCheck.CheckInputDialNumber(sender, e);
        }
        #endregion

        #region Textbox 포커스

        private void sbtCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is Cancel; this also closes the form when it is shown
            // modeless.
            this.Close();
        }

        #endregion

        #region ctrl key Down

        /// <summary>
        /// control + 키
        /// </summary>
        /// <param name="e"></param>
        public void ctrl_KeyDown(KeyEventArgs e)
        {
            // KeyData must equal this exact combination, so a different modifier set leaves the
            // key to the later filters.
            const Keys KEY_COMBIE = Keys.Control | Keys.Shift | Keys.V;

            // 사용한 조합키가 설정된 조합키와 동일하면..
            if (e.KeyData == KEY_COMBIE)
            {
                e.Handled = true;
            }
        }

        #endregion

        #region + key Down

        /// <summary>
        /// + 키 제어
        /// </summary>
        /// <param name="e"></param>
        public void plus_KeyDown(TextEdit sender, KeyEventArgs e)
        {
            // Covers both ways to type a plus: the numeric-keypad Add key and Shift with the
            // Oemplus key.
            if (e.KeyCode == Keys.Add || (e.KeyCode == Keys.Oemplus && e.Modifiers == Keys.Shift))
            {
                // A plus is allowed only at the start and only once: caret 0 in "0101" passes,
                // caret 3 is suppressed, and any existing "+" suppresses it.
                int position = sender.SelectionStart;

                if (position != 0) e.SuppressKeyPress = true;
                if (sender.Text.IndexOf("+") > -1) e.SuppressKeyPress = true;
            }
        }

        #endregion

        #region 우클릭 차단

        private void MouserBtRight_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicks land here and nothing is done; the empty menu set in Load is what
            // replaces the default menu.
            if (e.Button == MouseButtons.Right)
            {
            }
        }

        #endregion

        #region 2021.03.25 파일 버튼 분리.
        /// <summary>
        /// Gray buttons, Submit and Cancel: hover darkens to 102, leave restores the designer's
        /// 153, press goes to 51.
        /// </summary>
        private void GrayMouseEnter(object sender, EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;

            button.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void GrayMouseLeave(object sender, EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;

            button.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void GrayMouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;

            button.Appearance.BackColor = Color.FromArgb(51, 51, 51);
        }

        /// <summary>
        /// File button: hover turns light gray, while leave and press both set white, the
        /// designer's color.
        /// </summary>
        private void WhiteMouseEnter(object sender, EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;

            button.Appearance.BackColor = Color.FromArgb(237, 234, 234);
        }

        private void WhiteMouseLeave(object sender, EventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;

            button.Appearance.BackColor = Color.White;
        }

        private void WhiteMouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton button = (MySimpleButton)sender;

            button.Appearance.BackColor = Color.White;
        }
        #endregion

        #region 폼 레이블, 버튼 등 텍스트 변경 메서드
        /// <summary>
        /// Called once from the base constructor; it sets texts first, then the customer skin, then
        /// fonts.
        /// </summary>
        private void UpdateUI()
        {
            labelEmail1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_mail");
            labelPosition.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_position");
            labelHomePhone.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_home_number");
            labelOfficePhone.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_number");
            labelMobilePhone.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_phone_number");
            labelFax.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_fax");
            labelName.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_name");
            labelCompanyName.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_name");
            this.txtName.ToolTipTitle = MultiLanguageUtil.m_ResourceManager.GetString("text_korea_max_english_max_characters");
            // Add text by default; the edit constructor replaces it afterwards.
            sbtSubmit.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_add");
            sbtCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            labelOfficeAddr.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_company_address");
            labelHomeAddr.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_home_address");
            labelDivision.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_department");
            labelPrivateImg.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_picture");

            sbtPrivateImg.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_file");

            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_add_private_contacts");

            // 고객사 커스터마이즈 정보
            bool blnBC = false;
            // The Customize/IsJalbeTra INI value "1" switches the icon and skin; any other value
            // keeps the designer defaults.
            string strBCType = iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize");
            if (strBCType == "1")
                blnBC = true;
            // When blnBC is set, the form gets the resource icon and the bravolia_tab skin, and
            // the default look and feel is turned off so that skin applies.
            if (blnBC)
            {
                this.Icon = Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            // Runs last so the localized fonts replace every font the designer assigned.
            SetAllFontChange();
        }
        #endregion

        /// <summary>
        /// Recreates each control's font with the localized family from font_language and sizes
        /// scaled by DpiFontSize, keeping the designer's base sizes of 9, 9.75 bold and 8.
        /// </summary>
        private void SetAllFontChange()
        {
            labelEmail1.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelPosition.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelHomePhone.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelOfficePhone.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelMobilePhone.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelFax.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelName.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelCompanyName.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            txtName.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtCompanyName.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtFax.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtMobilePhone.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtOfficePhone.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtHomePhone.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtPosition.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtEmail1.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            labelOfficeAddr.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtOfficeAddr.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            labelHomeAddr.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));                        
            txtHomeAddr.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));            
            labelDivision.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));            
            txtOrganizerName.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));            
            labelPrivateImg.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            txtPrivateImg.Properties.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));

            this.labelControl1.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75f), FontStyle.Bold);
            this.sbtPrivateImg.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(8));
            // Both gray buttons use charset 0 here, replacing the designer's 129.
            this.sbtCancel.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sbtSubmit.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Form-level font, set last with the same family and scaled size 9.
            this.Appearance.Font = new Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
        }
    }
}
