/*
 * Edits the server address, port and TLS key password kept in the INI profile and announces
 * changes to the rest of the client through the option service. The constructor builds the UI and
 * picks free-text or list entry for the address; in "main" mode every field is read-only and
 * saving is off. Load then fills the fields from the INI and subscribes to OptionChanged, which
 * FormClosing removes again. Saving validates the input, writes three INI keys and raises an
 * OptionChanged event for the address and port only, which this form's own handler also receives
 * while it is open.
 */
using CMUC.Class.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CMUC.Class.Lib;
using CMUC.Services;
using CMUC.Services.Impl;
using CMUC.Form.Login;
using CMUC.Form.Main;
using INI = CMUC.DefineClass.INI;
using CMUC.DefineClass.INI;
using DevExpress.XtraEditors.Controls;
using CMUC.Class.Common;

namespace CMUC.Form.Common
{
    public partial class FrmServerIpSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set from the constructor arguments; the form itself only uses them to choose its Owner.
        /// </summary>
        public FrmMain m_mainFrm;
        public FrmLogin m_frmLogin;
        /// <summary>
        /// Holds the caller type passed to the constructor; "main" is the only value the code tests
        /// for, and that test happens in the constructor before this is assigned.
        /// </summary>
        private String m_strType = "main";

        /// <summary>
        /// Shared option service taken from UCServiceManager in the constructor; it must be set
        /// before Load, which subscribes to it.
        /// </summary>
        private IOptionService optionService;

        #region 메시지 정의

        /// <summary>
        /// Texts are looked up once when the form is created, so a language switch while the form
        /// is open does not change them.
        /// </summary>
        String strServerIpSetting_Msg_01 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_enter_server_setting");    //"서버 설정 정보를 입력 하세요.";
        String strServerIpSetting_Msg_02 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_check_server_port");    //"서버 포트를 확인 바랍니다.";
        String strServerIpSetting_Msg_03 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_registered");    //"등록되었습니다.";
        String strServerIpSetting_Msg_04 = CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_registration_server_setting_failed");    //"서버설정 등록에 실패 하였습니다.";

        #endregion

        #region Update UI
        
        /// <summary>
        /// Applies localized captions, the alternate icon and skin when the "IsJalbeTra" customize
        /// flag is "1", and then DPI-scaled fonts; it runs before the skin style is applied in the
        /// constructor.
        /// </summary>
        private void UpdateUI()
        {
            // 설정
            lblServerIp.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_setting_server");
            labelControl1.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_setting_port");
            labelControl2.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_TLS_key");

            //취소
            btnCancel.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            save.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_ok");
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_setting_setting_server");

            bool isJalbeTra = INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";
            if (isJalbeTra)
            {
                this.Icon = global::CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            SetAllFontChange();
        }
        #endregion

        /// <summary>
        /// argType "main" opens the form read-only for viewing, with argMain as owner; any other
        /// value makes it an editable dialog owned by arglogin.
        /// </summary>
        public FrmServerIpSetting(string argType, FrmLogin arglogin, FrmMain argMain = null)
        {
            InitializeComponent();

            // UpdateUI may change SkinName, so it has to run before SetSkinStyle below reads it.
            UpdateUI();

             bool isIxnefen = INI.iniControl.get_iniProfileString("IsIxneFen", "0", "Customize") == "1";
             bool isJalbeTra = INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";

            if (isIxnefen)
            {
                // With the "IsIxneFen" flag the address is chosen from a fixed list instead of
                // typed.
                SettingCustomize(true);
            }
            else
            {
                SettingCustomize(false);
            }

            // Re-applies whatever skin name the designer or UpdateUI left in place.
            this.LookAndFeel.SetSkinStyle(this.LookAndFeel.SkinName);

            optionService = UCServiceManager.SharedManager.OptionService;

            // 메인에서 왔는지 체크
            if (argType == "main")
            {
                this.Owner = argMain;
                // In view-only mode the edits stay visible but locked, and the OK button is
                // disabled, so save_Click can only be reached through Enter, which serverIpEnter
                // ignores on read-only boxes.
                textEditIPInfo.Properties.ReadOnly = true;
                textEditPortInfo.Properties.ReadOnly = true;
                textEditTLSKeyPassword.Properties.ReadOnly = true;

                if (isIxnefen)
                {
                    cbEditIPInfo.AllowDrop = false;
                    cbEditIPInfo.Properties.ReadOnly = true;
                }
                save.Enabled = false;
            }
            else
            {
                this.Owner = arglogin;
            }

            m_strType = argType;
            m_mainFrm = argMain;
            m_frmLogin = arglogin;
        }

        #region 서버설정 저장 이벤트
        /// <summary>
        /// Validates in order (address present, port present, port all digits), stops at the first
        /// failure with a notice and focus on the bad field, and otherwise stores the settings and
        /// closes the form.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            // In list mode textEditIPInfo is hidden, but its text is still checked here; it is
            // filled by Load and by the list's selection handler.
            if (string.IsNullOrWhiteSpace(textEditIPInfo.Text))
            {
                MessageBox.Show(strServerIpSetting_Msg_01, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEditIPInfo.Focus();
            }
            else if (string.IsNullOrWhiteSpace(textEditPortInfo.Text))
            {
                MessageBox.Show(strServerIpSetting_Msg_01, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEditPortInfo.Focus();
            }
            else if (IsNumeric(textEditPortInfo.Text.Trim()))
            {
                MessageBox.Show(strServerIpSetting_Msg_02, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEditPortInfo.Focus();
            }
            else
            {
                string strIp = string.Empty;
                bool isIxnefen = INI.iniControl.get_iniProfileString("IsIxneFen", "0", "Customize") == "1";
                bool isJalbeTra = INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1";

                if (isIxnefen)
                {
                    // In the customer list mode the address comes from the selected list item's
                    // value, not from the hidden text box. With no item selected, nothing is saved.
                    ImageComboBoxItem item = (ImageComboBoxItem)cbEditIPInfo.SelectedItem;
                    // No list item selected means no address to save, so nothing is written.
                    if (item == null)
                    {
                        MessageBox.Show(strServerIpSetting_Msg_01, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        cbEditIPInfo.Focus();
                        return;
                    }
                    strIp = item.Value.ToString().Trim();
                }
                else
                {
                    strIp = textEditIPInfo.Text.Trim();
                }
                string strPort = textEditPortInfo.Text.Trim();
                string strKeyPassword = textEditTLSKeyPassword.Text.Trim();

                // IP 주소가 변경되었다면, 과거 서버 IP 목록("CONNECT_SERVER_IPS") 삭제한다.
                if (!strIp.Equals(INI.iniControl.get_iniProfileString("SERVERIP", "").Trim()))
                {
                    INI.iniControl.set_iniProfileString("CONNECT_SERVER_IPS", "");
                }

                // On bools, &= evaluates its right side every time, so all three keys are written
                // even if an earlier write failed, and blnRes is true only if all three succeeded.
                bool blnRes = INI.iniControl.set_iniProfileString("SERVERIP", strIp);
                blnRes &= INI.iniControl.set_iniProfileString("SERVERPORT", strPort);
                blnRes &= INI.iniControl.set_iniProfileString("TLSKEYPASSWORD", strKeyPassword);

                if (blnRes)
                {
                    // Only address and port are announced; the TLS password is written to the INI
                    // but not raised.
                    CMUC.Services.Option[] CMRequestOptions = new CMUC.Services.Option[]
                    {
                        new Option{ KeyName = "SERVERIP", Value = strIp },
                        new Option{ KeyName = "SERVERPORT", Value = strPort }
                    };

                    optionService.RaiseOptionChanged(CMRequestOptions);

                    MessageBox.Show(strServerIpSetting_Msg_03, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    // On a failed write the form stays open so the user can retry.
                    MessageBox.Show(strServerIpSetting_Msg_04, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    textEditIPInfo.Focus();
                }
            }
        }

        /// <summary>
        /// 숫자인가 체크
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public bool IsNumeric(string txt)
        {
            bool blnResult = false;
            char[] ch = txt.ToCharArray();


            foreach (char chBuf in ch)
            {
                if (chBuf >= '0' && chBuf <= '9')
                    blnResult = false;
                else
                    return true;
            }
            return blnResult;
        }
        #endregion

        #region ixnefen 고객사 서버 목록 설정
        /// <summary>
        /// true shows the server list and fills it from the comma-separated "IsServerName" and
        /// "IsServerIp" customize keys, paired by position; false shows the plain address box.
        /// </summary>
        private void SettingCustomize(bool bCustomize)
        {
            if (bCustomize)
            {
                this.textEditIPInfo.Visible = false;
                this.cbEditIPInfo.Visible = true;
                string strName = INI.iniControl.get_iniProfileString("IsServerName", "", "Customize");
                string strIp = INI.iniControl.get_iniProfileString("IsServerIp", "", "Customize");

                // With no names configured the list stays empty, so save_Click stops at its null
                // item check.
                if (!string.IsNullOrEmpty(strName))
                {
                    string[] sNameSplit = strName.Split(',');
                    string[] sIpSplit = strIp.Split(',');

                    string strNowServerIp = INI.iniControl.get_iniProfileString("SERVERIP", "").Trim();

                    for (int i = 0; i < sNameSplit.Length; i++)
                    {
                        this.cbEditIPInfo.Properties.Items.Add(new ImageComboBoxItem(sNameSplit[i], sIpSplit[i]));

                        // Preselects the entry whose address equals the saved SERVERIP; if several
                        // match, the last one wins, and if none match nothing is selected.
                        if (strNowServerIp.Equals(sIpSplit[i]))
                        {
                            // Setting the index raises SelectedIndexChanged, which copies the
                            // address into the hidden text box; Load later overwrites that box
                            // with the saved SERVERIP.
                            this.cbEditIPInfo.SelectedIndex = i;
                        }
                    }
                }
            }
            else
            {
                this.textEditIPInfo.Visible = true;
                this.cbEditIPInfo.Visible = false;
            }
        }
        #endregion



        #region 폼 로드
        /// <summary>
        /// Fills the edits from the INI, with port defaulting to "5222" and the others to empty,
        /// then subscribes to option changes.
        /// </summary>
        private void FrmServerIpSetting_Load(object sender, EventArgs e)
        {
            //서버 IP
            string strServerIp = INI.iniControl.get_iniProfileString("SERVERIP", "").Trim();
            //서버 포트
            string strPort = INI.iniControl.get_iniProfileString("SERVERPORT", "5222").Trim();
            //TLS Key Password
            string strTLSKeyPassword = INI.iniControl.get_iniProfileString("TLSKEYPASSWORD", "").Trim();

            textEditIPInfo.Text = strServerIp;
            textEditPortInfo.Text = strPort;
            textEditTLSKeyPassword.Text = strTLSKeyPassword;

            // Subscribed here and removed in FormClosing; each open form adds exactly one handler.
            optionService.OptionChanged += optionService_OptionChanged;
        }
        #endregion

        #region Font Size Change
        /// <summary>
        /// Rebuilds each control's font from the localized "font_language" family, with sizes
        /// passed through DpiFontSize.DpiFontSizeChange: 9 for labels and buttons, 9.75 for the
        /// text edits.
        /// </summary>
        private void SetAllFontChange()
        {
            //설정 정보
            textEditIPInfo.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75f));

            //설정 정보
            lblServerIp.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            //설정 정보
            textEditPortInfo.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75f));

            //설정
            labelControl1.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            //설정
            labelControl2.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            //설정 정보
            textEditTLSKeyPassword.Properties.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9.75f));

            // 취소
            btnCancel.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);

            // 확인
            save.Appearance.Font = new Font(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        }
        #endregion 
        /// <summary>
        /// May be raised off the UI thread; in that case it re-queues itself with BeginInvoke and
        /// returns, so the text boxes are only touched on the UI thread.
        /// </summary>
        private void optionService_OptionChanged(object sender, OptionChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((Action<object, OptionChangedEventArgs>)optionService_OptionChanged, sender, e);

                return;
            }

            // Unknown keys are ignored; only the address, port and TLS password update their text
            // boxes.
            foreach (CMUC.Services.Option item in e.Options)
            {
                switch (item.KeyName)
                {
                    // 서버 IP
                    case "SERVERIP":
                        textEditIPInfo.Text = item.Value;
                        break;
                    // 서버 포트
                    case "SERVERPORT":
                        textEditPortInfo.Text = item.Value;
                        break;
                    // TLS Key
                    case "TLSKEYPASSWORD":
                        textEditTLSKeyPassword.Text = item.Value;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 서버설정 엔터치면 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serverIpEnter(object sender, KeyEventArgs e)
        {
            TextEdit textBox = sender as TextEdit;

            if (!textBox.ReadOnly)
            {
                // Ctrl+C and Ctrl+V take this branch and never reach the Enter check; their key
                // press is suppressed only when the address box is disabled.
                if ((e.KeyCode == Keys.C && e.Modifiers == Keys.Control) || (e.KeyCode == Keys.V && e.Modifiers == Keys.Control))
                {
                    if (!this.textEditIPInfo.Enabled || !this.textEditIPInfo.Enabled)
                        e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    if (textEditIPInfo.Text.Length != 0)
                    {
                        // Calls the save handler directly with null EventArgs; save_Click does not
                        // read its arguments.
                        save_Click(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adds per-key numeric filtering through ValidationCheck.CheckInputNumber on top of the
        /// designer's \d+ mask, only while the box is editable.
        /// </summary>
        private void textEditPortInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit textBox = sender as TextEdit;

            if (!textBox.ReadOnly)
                ValidationCheck.CheckInputNumber(e);
        }

        #region 폼 종료 이벤트
        /// <summary>
        /// 폼 종료 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmServerIpSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this, the long-lived option service would keep calling into the closed form.
            optionService.OptionChanged -= optionService_OptionChanged;
        }
        #endregion

        #region 취소 버튼
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 버튼 마우스 이벤트
        /// <summary>
        /// The three button handlers share one gray scheme: 153 at rest, 102 while hovered, 51
        /// while pressed.
        /// </summary>
        private void MouseEnter(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton button = (LibNCB_Skin.MySimpleButton)sender;
            button.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void MouseLeave(object sender, EventArgs e)
        {
            LibNCB_Skin.MySimpleButton button = (LibNCB_Skin.MySimpleButton)sender;
            button.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            LibNCB_Skin.MySimpleButton button = (LibNCB_Skin.MySimpleButton)sender;
            button.Appearance.BackColor = Color.FromArgb(51, 51, 51);
        }
        #endregion

        #region IP 입력 키 이벤트
        private void textEditIPInfo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        #endregion

        #region TLS 암호 최대 글자수 32자 제한
        /// <summary>
        /// Runs after the key has changed the text, so a paste or typed key that exceeds 32
        /// characters shows a notice, cuts the text down to 32 through
        /// ValidationCheck.CheckTextMaxLength and moves the caret to its end.
        /// </summary>
        private void textEditTLSKeyPassword_KeyUp(object sender, KeyEventArgs e)
        {
            if (textEditTLSKeyPassword.Text.Length > 32)
            {
                MessageBox.Show(string.Format(CMUC.Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("msg_chat_max_available_text"), "32"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                textEditTLSKeyPassword.Text = ValidationCheck.CheckTextMaxLength(textEditTLSKeyPassword.Text, 32);
                textEditTLSKeyPassword.Select(textEditTLSKeyPassword.Text.Length, 0);
                textEditTLSKeyPassword.DeselectAll();
                textEditTLSKeyPassword.ScrollToCaret();
            }
        }
        #endregion

        #region
        /// <summary>
        /// Mirrors the chosen list item's address into the hidden text box, keeping save_Click's
        /// emptiness check and Enter handling meaningful in list mode.
        /// </summary>
        private void cbEditIPInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImageComboBoxItem item = (ImageComboBoxItem)cbEditIPInfo.SelectedItem;
            textEditIPInfo.Text = item.Value.ToString().Trim();
        }
        #endregion
    }
}
