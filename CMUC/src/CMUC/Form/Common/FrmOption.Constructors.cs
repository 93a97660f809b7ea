/*
 * Builds the options dialog and adapts its tabs to how it was opened. The parameterless
 * constructor loads the designer controls, gets the option and menu services from the shared
 * service manager, binds the call-rule grid and groups the codec radio buttons into arrays. The
 * two-form constructor runs that first, then picks the language. When a main form is given, it
 * shows the tab set that matches the SIP or non-SIP call service and applies the menu levels.
 * Without a main form, it adds eight blank tab pages and makes the login form the owner.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using CMUC.Services;
using CMUC.Services.Impl;
using DirectShowLib;
using CMUC.DefineClass.INI;
using CMUC.Class.Common;
using System.Collections.Generic;
using CMUC.Form.Main;
using CMUC.Class.Lib;
using log4net;
using LibNCB_Skin;

namespace CMUC.Form.Common
{
    public partial class FrmOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The logger is tagged with the FrmOption type, so its entries carry this class name.
        /// </summary>
        private ILog LOG = LogManager.GetLogger(typeof(FrmOption));
        public dorroTra.dorroTraObject m_dorroTra = null; // dorrotra object
        private ArrayList arrLanguages = new ArrayList();
        private int MaxDataLink_RowCount = 4000;
        private int selectLanguageIndex = 0;
        private string useBlueTooth = "";
        private IBaseFilter TheDevice = null;
        private DataTable callruleTable = new DataTable();
        public DataTable excelImportData = null;
        public DataTable outlookImportData = null;
        private object[] shortkeyItems = { "b", "d", "e", "g", "i", "j", "k", "l", "m", "p", "q", "r", "t", "u", "w", "y" };
        private System.ComponentModel.IContainer components = null;
        private List<DataRow> tempselectedMemberList = new List<DataRow>();
        DataRow ctrlSelectDataRow = null;
        
        public FrmOption()
        {
            // Must run first, because every later line uses designer-created controls such as
            // dataGridNum and the radio buttons.
            InitializeComponent();
            this.LookAndFeel.SetSkinStyle(this.LookAndFeel.SkinName);
            this.optionService = CMUC.Services.Impl.UCServiceManager.SharedManager.OptionService;
            this.menuService = CMUC.Services.Impl.UCServiceManager.SharedManager.MenuService;
            // The table is bound while it has no columns; the single string column "col1" added
            // next gives each call rule one text cell.
            this.dataGridNum.DataSource = callruleTable;
            this.callruleTable.Columns.Add("col1", typeof(string));
            // The arrays let other code reach the codec buttons by index: 0 to 2 for call kinds
            // and 0 to 1 for video kinds.
            this.radioCodecCallKinds = new System.Windows.Forms.RadioButton[] { radioCodecCallKind1, radioCodecCallKind2, radioCodecCallKind3 };
            this.radioCodecVideoKinds = new System.Windows.Forms.RadioButton[] { radioCodecVideoKind1, radioCodecVideoKind2 };
        }

        /// <summary>
        /// Chaining to this() ensures the services and controls exist before SelectLanguage and the
        /// tab setup use them. A null frmMain takes the login-time branch below.
        /// </summary>
        public FrmOption(CMUC.Form.Login.FrmLogin frmLogin, CMUC.Form.Main.FrmMain frmMain) : this()
        {
            this.frmLogin = frmLogin;
            this.frmMain = frmMain;
            this.SelectLanguage();
            if (frmMain != null)
            {
                // Only an exact "Y" shows the warning; null, empty or any other value leaves it
                // hidden.
                if (!String.IsNullOrEmpty(frmMain.UserInfo.PASSOWRD_SP) && frmMain.UserInfo.PASSOWRD_SP.Equals("Y"))
                {// 초기비밀번호 정책이면
                    this.lblPasswordWarning.Visible = true;
                }

                // In SIP mode the Video, Network and Codec pages are shown and CTI is hidden;
                // otherwise the reverse holds.
                if(this.frmMain.IsCallServiceSIP)
                {
                    this.TabPageVideo.PageVisible = true;
                    this.TabPageVideo.PageEnabled = true;
                    this.TabPageNetwork.PageVisible = true;
                    this.TabPageCTI.PageVisible = false;
                    this.TabPageCodec.PageVisible = true;
                }
                else
                {
                    this.TabPageVideo.PageVisible = false;
                    this.TabPageNetwork.PageVisible = false;
                    this.TabPageCodec.PageVisible = false;
                    this.TabPageCTI.PageVisible = true;
                    this.TabPageCodec.PageVisible = false;
                }
                
                // Chat, Audio, Password, Call, Noti, Bluetooth and ETC pages are shown in both
                // modes.
                this.TabPageChat.PageEnabled = true;
                this.TabPageChat.PageVisible = true;

                this.TabPageAudio.PageEnabled = true;
                this.TabPageAudio.PageVisible = true;

                this.TabPagePassword.PageVisible = true;
                this.TabPageCall.PageVisible = true;
                this.TabPageNoti.PageVisible = true;

                this.TabPageBluetooth.PageVisible = true;

                this.TabPageETC.PageVisible = true;
                this.Owner = frmMain;
                // Runs after the visibility settings, so menu-level restrictions are applied on
                // top of the defaults set above.
                this.InitMenuControlByMenuLevel(this.menuService.MenuLevels);
            }
            else
            {
                // Each blank page has an empty header, so the tab strip keeps eight untitled tabs
                // styled like the real ones.
                for (int i = 0; i < 8; i++)
                {
                    DevExpress.XtraTab.XtraTabPage blankPage = new DevExpress.XtraTab.XtraTabPage();
                    // The header font name comes from the "font_language" resource, and the
                    // 9-point size is passed through DpiFontSize for the current display scaling.
                    string fontName = MultiLanguageUtil.m_ResourceManager.GetString("font_language");
                    float fontSize = DpiFontSize.DpiFontSizeChange(9f);

                    blankPage.Appearance.Header.Font = new Font(fontName, fontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    // Inactive headers are grey (102,102,102), and the active header below is blue
                    // (4,77,186).
                    blankPage.Appearance.Header.ForeColor = Color.FromArgb(102, 102, 102);
                    blankPage.Appearance.Header.Options.UseFont = true;
                    blankPage.Appearance.Header.Options.UseForeColor = true;
                    blankPage.Appearance.Header.Options.UseTextOptions = true;

                    blankPage.Appearance.HeaderActive.Font = new Font(fontName, fontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    blankPage.Appearance.HeaderActive.ForeColor = Color.FromArgb(4, 77, 186);
                    blankPage.Appearance.HeaderActive.Options.UseFont = true;
                    blankPage.Appearance.HeaderActive.Options.UseForeColor = true;

                    blankPage.AutoScroll = true;
                    blankPage.Size = new Size(464, 361);
                    blankPage.Text = "";
                    this.TabPageControl.TabPages.Add(blankPage);
                }
                Owner = frmLogin;
            }

            // The camera option button is hidden when the ini lookup for "osVersion", called with
            // "5", returns "5". This check runs for both the main and login cases.
            if (iniControl.get_iniProfileString("osVersion", "5") == "5")
            {
                this.btnCameraOption.Visible = false;
            }
        }

        /// <summary>
        /// Applies per-menu permission values to controls. A null sequence returns without changes.
        /// Keys with empty cases, and keys not listed, leave controls untouched. For the checkbox
        /// cases, any value other than "Y", including null, disables the matching control.
        /// </summary>
        private void InitMenuControlByMenuLevel(IEnumerable<KeyValuePair<MenuName, string>> menuLevels)
        {
            if (menuLevels == null) return;
            foreach (KeyValuePair<MenuName, string> l in menuLevels)
            {
                switch (l.Key)
                {
                    case MenuName.설정_서버_설정:
                        break;
                    case MenuName.설정_코덱_설정:
                        break;
                    case MenuName.설정_스마트_프레즌스_설정:
                        // The value is passed on whether or not it is "Y"; SetMenuLevel decides
                        // what it does.
                        this.GroupBoxBluetooth.SetMenuLevel(l.Value);
                        break;
                    case MenuName.설정_전화걸기규칙_설정:
                        break;
                    case MenuName.설정_연동시스템계정_설정:
                        break;
                    case MenuName.설정_알림_설정:
                        break;
                    case MenuName.설정_오디오_및_비디오장치_설정:
                        break;
                    case MenuName.설정_패스워드_변경:
                        this.TabPagePassword.SetMenuLevel(l.Value);
                        break;
                    case MenuName.즐겨찾기_iSMS_보내기:
                        if (l.Value != "Y")
                        {
                            this.chkNotiSms.Enabled = false;
                        }
                        break;
                    case MenuName.메모:
                        if (l.Value != "Y")
                        {
                            this.chkNotiTask.Enabled = false;
                        }
                        break;
                    case MenuName.툴바_일정:
                        if (l.Value != "Y")
                        {
                            this.chkNotiScheduler.Enabled = false;
                            // Unlike the cases above, ETC receives the level only when it is not
                            // "Y", together with disabling the scheduler notification.
                            this.TabPageETC.SetMenuLevel(l.Value);
                        }
                        break;
                    case MenuName.툴바_공지사항:
                        if (l.Value != "Y")
                        {
                            // One value controls two places: the notice display option and the
                            // notice notification checkbox.
                            this.chEditDisplayNotice.Enabled = false;
                            this.chkNotiNotice.Enabled = false;
                        }
                        break;
                    case MenuName.툴바_이메일:
                        break;
                    case MenuName.툴바_보관함:
                        break;
                    case MenuName.툴바_보관함_iSMS:
                        break;
                    case MenuName.툴바_보관함_파일:
                        break;
                    case MenuName.프레즌스:
                        break;
                    case MenuName.프레즌스_표시_및_변경:
                        break;
                    case MenuName.설정:
                        break;
                    case MenuName.전체_이메일서비스:
                        break;
                    case MenuName.사용자사진_변경:
                        break;
                }
            }
        }
    }
}
