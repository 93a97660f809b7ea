/*
 * Event handlers for the appointment form. On close, the main window's tab is switched back to the
 * previously selected one if the form was opened as a task form. Both date pickers colour weekend
 * days, and the description editor's Paste menu item is hooked so that pasted text over the memo
 * limit is cut back.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraScheduler;
using CMUC.Class.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;

namespace CMUC.Form.Schedule
{ 
    public partial class FrmSetAppointment : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        private void FrmSetAppointment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bTaskForm)
            {
                m_mainFrm.ChangeMainTab(prevSelectedMainTab, false);
            }
        }

        private void tEFromTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidationCheck.CheckInputNumber(e);
        }

        /// <summary>
        /// Cells already drawn LightGray keep that colour. Otherwise Sundays become red and
        /// Saturdays blue, and weekdays are left unchanged.
        /// </summary>
        private void dtFrom_DrawItem(object sender, DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs e)
        {
            if (e.Style.ForeColor != System.Drawing.Color.LightGray)
            {
                if (e.Date.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Style.ForeColor = System.Drawing.Color.Red;
                }
                else if (e.Date.DayOfWeek == DayOfWeek.Saturday)
                {
                    e.Style.ForeColor = System.Drawing.Color.Blue;
                }
            }
        }

        /// <summary>
        /// Same weekend colouring as dtFrom_DrawItem, applied to the end-date calendar.
        /// </summary>
        private void dtTo_DrawItem(object sender, DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs e)
        {
            if (e.Style.ForeColor != System.Drawing.Color.LightGray)
            {
                if (e.Date.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Style.ForeColor = System.Drawing.Color.Red;
                }
                else if (e.Date.DayOfWeek == DayOfWeek.Saturday)
                {
                    e.Style.ForeColor = System.Drawing.Color.Blue;
                }
            }
        }

        /// <summary>
        /// The '&amp;' mnemonic marker is stripped before comparing, so a caption such as
        /// "&amp;Paste" still matches. The match is exact and case-sensitive.
        /// </summary>
        private void rtbDescription_Properties_BeforeShowMenu(object sender, BeforeShowMenuEventArgs e)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
            {
                if( item.Caption.ToString().Replace("&", "").Equals("Paste") )
                {                    
                    item.Click += new EventHandler(PasteItem_Click);
                }
            }
        }

        /// <summary>
        /// Does nothing unless the text length is over Commons.m_memoEditMaxLength.
        /// </summary>
        private void PasteItem_Click(object sender, EventArgs e)
        {
            if( rtbDescription.Text.Length > Commons.m_memoEditMaxLength )
            {
                MessageBox.Show(String.Format(m_mainFrm.m_msg_main_memo_0017, Commons.m_memoEditMaxLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After the notice, the text is cut to the limit. The caret is then placed at the
                // end with nothing selected and scrolled into view.
                rtbDescription.Text = ValidationCheck.CheckTextMaxLength(rtbDescription.Text, Commons.m_memoEditMaxLength);
                rtbDescription.Select(rtbDescription.Text.Length, 0);
                rtbDescription.DeselectAll();
                rtbDescription.ScrollToCaret();
            }
        }

        /// <summary>
        /// The designer component container is released only on explicit disposal (disposing true).
        /// The base class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
