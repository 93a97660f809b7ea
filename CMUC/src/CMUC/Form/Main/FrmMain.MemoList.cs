using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;

using CMUC.Class.Common;

namespace CMUC.Form.Main
{
    /// <summary>
    /// The memo lists (iPostit): my tasks and the tasks shared with me.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// Double click on a memo opens it.
        /// </summary>
        private void advBGViPostit_MouseDoubleClick(object sender, EventArgs e)
        {
            SetDoubleClickPostitPopup((AdvBandedGridView)sender);
        }

        /// <summary>
        /// The pointer left a list: its lit row is put out.
        /// </summary>
        private void advBandedGridViewHotTrack_MouseLeave(object sender, EventArgs e)
        {
            gridControl_MouseLeave(((AdvBandedGridView)sender).GridControl, e);
        }

        /// <summary>
        /// Between my tasks and the shared ones, the list shown is drawn again.
        /// </summary>
        private void iPostitTab_SelectPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            ContentsRedraw_ForiPostit();
        }

        private void tctrol_MouseDown(object sender, MouseEventArgs e)
        {
            CloseFormDialPad();
        }

        /// <summary>
        /// The hidden shared tasks are shown instead of the others, or the others again.
        /// </summary>
        private void sbt_memoList_Click(object sender, EventArgs e)
        {
            m_memoHidden = (m_memoHidden == "1") ? "0" : "1";
            ContentsRedraw_ForiPostitOtherTask();
        }

        /// <summary>
        /// Back from the hidden tasks to the shared tasks.
        /// </summary>
        private void MenuItemTask_Click(object sender, EventArgs e)
        {
            m_memoHidden = "0";
            ContentsRedraw_ForiPostitOtherTask();
        }

        /// <summary>
        /// A group call to the memo's members.
        /// </summary>
        private void PopUpBtnItem_iPostit_Call_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<string> memberIds = e.Item.Tag as List<string>;
            if (memberIds == null)
                return;

            PopUpBtnItem_Call.Tag = m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(R => memberIds.Contains(R.Field<string>("User_Id"))).ToList();
            PopUpBtnItem_Calls_Group_ItemClick(sender, new ItemClickEventArgs(PopUpBtnItem_Call, null));
        }

        /// <summary>
        /// A schedule with the memo's members starts in the schedule window.
        /// </summary>
        private void PopUpBtnItem_iPostit_Schedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnSchedual_Click(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Deletes the chosen memos of mine after the user agreed.
        /// </summary>
        private void PopUpBtnItem_iPostit_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteTasks(e.Item.Tag as List<DataRow>);
        }

        /// <summary>
        /// Deletes all memos I wrote after the user agreed.
        /// </summary>
        private void PopUpBtnItem_Delete_iPostitMy_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteTasks(m_dsMaster.Tables["MA_TASK"].AsEnumerable().Where(R => R.Field<string>("Master_UserId") == m_cmucUser_info.USER_ID).ToList());
        }

        private void DeleteTasks(List<DataRow> taskRows)
        {
            if (taskRows == null || taskRows.Count == 0)
                return;
            if (MessageBox.Show(m_msg_main_memo_0006, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            RequestTaskDelete(taskRows.Select(R => R["TaskId"].ToString()).ToArray());
        }

        /// <summary>
        /// Hides the chosen shared memos, or shows them again when they are hidden.
        /// </summary>
        private void PopUpBtnItem_iPostit_visible_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<DataRow> taskRows = e.Item.Tag as List<DataRow>;
            if (taskRows == null)
                return;

            int hiddenFlag = (m_memoHidden == "1") ? 0 : 1;
            foreach (DataRow taskRow in taskRows)
                RequestTaskIsHidden(taskRow["TaskId"].ToString(), hiddenFlag);
        }
    }
}
