/*
 * A fixed-size dialog for renaming one chat room. The constructor receives the main window, the
 * room's identifier and its current title, and applies localized texts and fonts; the Load handler
 * then puts the current title into the text box. The change button or Enter hands the identifier
 * and the box's text to the main window's RequestChatRoomTitleChange and closes the dialog, while
 * Cancel only closes it. Key-up and the context menu's Paste item both compare the text with
 * Commons.m_chatNameEditMaxLength, warn when it is longer, and replace the text with
 * ValidationCheck.CheckTextMaxLength's result. Escape puts back the title the dialog was opened
 * with.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraTab;

using log4net;

using CMUC.Class.Common;
using CMUC.Class.Lib;

namespace CMUC.Form.Main
{
    public partial class FrmSettingChatroomTitle : DevExpress.XtraEditors.XtraForm
    {
        ILog                         LOG                = log4net.LogManager.GetLogger(typeof(FrmSettingChatroomTitle));

        string                       strChattingRoomUUID = null;

        /// <summary>
        /// Title the dialog was opened with. It is only assigned in the constructor, so Escape can
        /// always restore it.
        /// </summary>
        string                       strChatRoomTitle    = null;

        FrmMain                      m_mainFrm           = null;

        public FrmSettingChatroomTitle(FrmMain mainFrm, string m_strChattingRoomUUID, string m_strChatRoomTitle)
        {
            // Must run first, because UpdateUI writes to the designer-created controls, which are
            // null until this call.
            InitializeComponent();

            UpdateUI();         // 500Font 기준 화면 깨짐 문제

            m_mainFrm           = mainFrm;
            strChattingRoomUUID = m_strChattingRoomUUID;
            strChatRoomTitle    = m_strChatRoomTitle;
        }

        private void FrmInviteGroup_Load(object sender, EventArgs e)
        {
            // A null or empty title leaves the box at the designer's empty value.
            if (!String.IsNullOrEmpty(strChatRoomTitle))
            {
                txtChatRoomTitle.Text   = strChatRoomTitle;
            }
        }

        /// <summary>
        /// 채팅방 제목을 서버로 전송
        /// </summary>
        private void btnRequestTitle_Click(object sender, EventArgs e)
        {
            // This local hides the field of the same name, so the original title kept for Escape
            // is not overwritten.
            string strChatRoomTitle = txtChatRoomTitle.Text;

            // The text is sent as typed. No length or emptiness check happens here; those checks
            // are only in the key-up and paste handlers.
            m_mainFrm.RequestChatRoomTitleChange(strChattingRoomUUID, strChatRoomTitle);

            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void txtChatRoomTitle_KeyDown(object sender, KeyEventArgs e)
        {
            //Enter
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the button handler, so one keystroke sends the request and closes
                // the form.
                btnRequestTitle_Click(sender, e);
                
            }
            //ESC
            else if (e.KeyCode == Keys.Escape)
            {
                txtChatRoomTitle.Text              = strChatRoomTitle;
                // Moves the caret to the end of the restored text.
                txtChatRoomTitle.SelectionStart    = txtChatRoomTitle.Text.Length;
            }
        }

        private void txtChatRoomTitle_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release, so typing past the limit (for example, the 51st
            // character with a limit of 50) raises the warning at once.
            if (txtChatRoomTitle.Text.Length > Commons.m_chatNameEditMaxLength)
            {
                MessageBox.Show(String.Format(m_mainFrm.m_msg_main_memo_0017, Commons.m_chatNameEditMaxLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // ValidationCheck.CheckTextMaxLength's result replaces the text. The caret is then
                // put at its end with nothing selected and scrolled into view.
                txtChatRoomTitle.Text = CMUC.Class.Common.ValidationCheck.CheckTextMaxLength(txtChatRoomTitle.Text, Commons.m_chatNameEditMaxLength);

                txtChatRoomTitle.Select(txtChatRoomTitle.Text.Length, 0);
                txtChatRoomTitle.DeselectAll();   //모든글씨 선택해제
                txtChatRoomTitle.ScrollToCaret();
            }
        }

        private void txtChatRoomTitle_Properties_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            // Menu items are matched by caption with the access-key '&' removed, so "&Paste"
            // matches. Only a caption that becomes exactly "Paste" gets the extra handler.
            foreach (object item in ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items)
            {
                if (((DevExpress.Utils.Menu.DXMenuItem)item).Caption.ToString().Replace("&", "").Equals("Paste"))
                {
                    ((DevExpress.Utils.Menu.DXMenuItem)item).Click += new EventHandler(PasteItem_Click);
                }
            }
        }

        private void PasteItem_Click(object sender, EventArgs e)
        {
            // Same check as the key-up handler, for text that arrives through the menu rather than
            // the keyboard.
            if (txtChatRoomTitle.Text.Length > Commons.m_chatNameEditMaxLength)
            {
                MessageBox.Show(String.Format(m_mainFrm.m_msg_main_memo_0017, Commons.m_chatNameEditMaxLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                txtChatRoomTitle.Text = CMUC.Class.Common.ValidationCheck.CheckTextMaxLength(txtChatRoomTitle.Text, Commons.m_chatNameEditMaxLength);

                txtChatRoomTitle.Select(txtChatRoomTitle.Text.Length, 0);
                txtChatRoomTitle.DeselectAll();   //모든글씨 선택해제
                txtChatRoomTitle.ScrollToCaret();
            }
        }

        private void UpdateUI()
        {
            lblMaxChar.Text                     = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_rename_max_size");
            labelControl5.Text                  = MultiLanguageUtil.m_ResourceManager.GetString("text_title");
            btnRequestTitle.Text                = MultiLanguageUtil.m_ResourceManager.GetString("text_change");
            simpleButton1.Text                  = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");

            this.Text                           = MultiLanguageUtil.m_ResourceManager.GetString("text_chat_rename_title");

            // The Customize setting IsJalbeTra, which defaults to "0", switches the icon and skin
            // only when it reads "1".
            bool check                          = DefineClass.INI.iniControl.get_iniProfileString("IsJalbeTra", "0", "Customize") == "1" ? true : false;

            if (check)
            {
                this.Icon                       = global::CMUC.Properties.Resources.BC_Symbol_32x32;
                this.LookAndFeel.SkinName       = "bravolia_tab";
                this.LookAndFeel.UseDefaultLookAndFeel = false;
            }

            SetAllFontChange();
        }

        private void SetAllFontChange()
        {
            // Every font uses the family named by the "font_language" resource and a base size of
            // 9 passed through DpiFontSize.DpiFontSizeChange.
            this.txtChatRoomTitle.Properties.Appearance.Font    = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNotify.Appearance.Font                    = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
            this.btnRequestTitle.Appearance.Font                = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Font                  = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Font                                = new System.Drawing.Font(MultiLanguageUtil.m_ResourceManager.GetString("font_language"), DpiFontSize.DpiFontSizeChange(9));
        }
    }
}
