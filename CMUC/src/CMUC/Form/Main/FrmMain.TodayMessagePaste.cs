/*
 * Extends the main form with a query for one organizer's user rows and with length control for the
 * today-message editor. Before the editor's context menu opens, PasteItem_Click is attached to its
 * Paste item. When that handler finds the text longer than Commons.m_todayMessageLength, it warns
 * the user, shortens the text and moves the caret to the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CMUC.Class.Common;
using CMUC.Form.Common;
using CMUC.Properties;
using CMUC.Services;

namespace CMUC.Form.Main
{
    public partial class FrmMain
    {
        public IEnumerable<DataRow> userIdsInOrganizer(string orgId)
        {
            // The query is deferred, so MA_USERS is read only when the caller enumerates it. A
            // null orgId matches rows whose User_OrganizerId is DBNull, because Field<string>
            // yields null for them.
            var users = from user in m_dsMaster.Tables["MA_USERS"].AsEnumerable()
                        where user.Field<string>("User_OrganizerId") == orgId
                        select user;

            return users;
        }

        private void flowPlBluetoothAndExtNumber_SizeChanged(object sender, System.EventArgs e)
        {

        }

        private void textEdit_today_SizeChanged(object sender, System.EventArgs e)
        {

        }

        private void textEdit_today_Properties_BeforeShowMenu(object sender, DevExpress.XtraEditors.Controls.BeforeShowMenuEventArgs e)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem soketdialogMenuItem in ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items)
            {
                // Removing "&" drops the mnemonic marker, so a caption of "&Paste" still matches;
                // the comparison is case-sensitive.
                if (soketdialogMenuItem.Caption.ToString().Replace("&", "").Equals("Paste"))
                {
                    soketdialogMenuItem.Click += new EventHandler(PasteItem_Click);
                }
            }
        }

        private void PasteItem_Click(object sender, System.EventArgs e)
        {
            // Example: with a limit of 100 and 130 characters of text, the notice shows 100 and
            // the text is replaced.
            if (this.textEdit_today.Text.Length > Commons.m_todayMessageLength)
            {
                MessageBox.Show(string.Format(m_msg_main_memo_0017, Commons.m_todayMessageLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.textEdit_today.Text = ValidationCheck.CheckTextMaxLength(this.textEdit_today.Text, Commons.m_todayMessageLength);
                // A zero-length selection at the text length puts the caret after the last
                // character before it is scrolled into view.
                this.textEdit_today.Select(this.textEdit_today.Text.Length, 0);
                this.textEdit_today.DeselectAll();
                this.textEdit_today.ScrollToCaret();
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
