using System;
using System.Data;
using System.Linq;

namespace CMUC.Form.Main
{
    /// <summary>
    /// dorroTra replies wired in FrmMain.UserRelations.cs that fill the master tables: conference rooms, tasks,
    /// one user's details and images.
    /// </summary>
    public partial class FrmMain
    {
        private void ReceiveConference(object source, dorroTra.UCEventArgs args)
        {
            this.BeginInvoke(new nxCMUCdelegate(ReceiveConference_Thread), new object[] { args.eventor });
        }

        private void ReceiveTask(object source, dorroTra.UCEventArgs args)
        {
            this.BeginInvoke(new nxCMUCdelegate(ReceiveTask_Thread), new object[] { args.eventor });
        }

        /// <summary>
        /// A task list: each task replaces the MA_TASK row of the same TaskId, then the memo tabs are
        /// drawn again.
        /// </summary>
        private void ReceiveTask_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveTask ev = (dorroTra.ReceiveTask)obj;
                lastTask = ev;
                if (ev.Task.TaskInfos.TaskInfo == null) return;

                DataTable taskTable = m_dsMaster.Tables["MA_TASK"];
                taskTable.BeginLoadData();
                foreach (dorroTra.ReceiveTask.ucTaskInfo taskInfo in ev.Task.TaskInfos.TaskInfo)
                {
                    foreach (DataRow oldRow in taskTable.AsEnumerable().Where(w => w.Field<string>("TaskId") == taskInfo.TaskId).ToList())
                        taskTable.Rows.Remove(oldRow);
                    // A deleted task (the delete answer or event) leaves only its old row removed.
                    if (ev.Verb == "delete")
                        continue;

                    DataRow row = taskTable.NewRow();
                    row["TaskId"] = taskInfo.TaskId;
                    row["TaskName"] = taskInfo.TaskName;
                    row["Description"] = taskInfo.Description;
                    row["ShowDescription"] = taskInfo.Description;
                    // IsComplete and IsHidden hold the localized texts the memo lists compare with (IsHidden as the hidden flag handler writes it).
                    row["IsComplete"] = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString(taskInfo.IsComplete == "true" || taskInfo.IsComplete == "1" ? "text_memo_completed" : "text_memo_on_going");
                    bool isHidden = taskInfo.IsHidden == "true" || taskInfo.IsHidden == "1";
                    row["IsHidden"] = Class.Common.MultiLanguageUtil.m_ResourceManager.GetString(isHidden ? "text_hiding" : "text_view");
                    Class.DB.DataRowExtensions.SetImage(row, "OtherTaskHiddenImg", isHidden ? Properties.Resources.hide_icon : Properties.Resources.view_icon);
                    row["IsReaded"] = taskInfo.IsReaded;
                    row["Master_UserId"] = taskInfo.Master.UserId;
                    row["Master_UserName"] = taskInfo.Master.UserName;
                    row["Master_OrganizerId"] = taskInfo.Master.UserOrganizerId;
                    if (taskInfo.Members.Member != null)
                    {
                        // Member ids are joined by char 2, which FrmTask and the memo list menu split them by.
                        row["Member_UserId"] = string.Join("\u0002", taskInfo.Members.Member.Select(member => member.UserId));
                        row["Member_UserName"] = string.Join(",", taskInfo.Members.Member.Select(member => member.UserName));
                        row["Member_OrganizerId"] = string.Join(",", taskInfo.Members.Member.Select(member => member.UserOrganizerId));
                    }
                    row["Deadline"] = taskInfo.DeadLine;
                    row["CreateDateTime"] = taskInfo.CreateDateTime;
                    row["UpdateDateTime"] = taskInfo.UpdateDateTime;
                    // The memo tabs group their rows by GroupDate: today's under the today text, older ones under their date.
                    DateTime updated = Convert.ToDateTime(taskInfo.UpdateDateTime);
                    row["GroupDate"] = updated.Date == DateTime.Today ? Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("text_today") : updated.ToString(Class.Common.MultiLanguageUtil.m_ResourceManager.GetString("date_yyyy_mm_dd"), new System.Globalization.CultureInfo(strMultiLanguage));
                    row["Timezone"] = taskInfo.TimeZone;
                    taskTable.Rows.Add(row);
                }
                taskTable.AcceptChanges();
                taskTable.EndLoadData();
                ContentsRedraw_ForiPostit();
            }
            catch (Exception ex)
            {
                LOG.Error("ReceiveTask_Thread", ex);
            }
        }

        private void ReceiveUserInfo(object source, dorroTra.UCEventArgs args)
        {
            this.BeginInvoke(new nxCMUCdelegate(ReceiveUserInfo_Thread), new object[] { args.eventor });
        }

        /// <summary>
        /// One user's details (the answer to RequestUserInfo): the MA_USERS row is filled and marked
        /// Need_UserInfo "N", then the next user that still needs them is asked for.
        /// </summary>
        private void ReceiveUserInfo_Thread(object obj)
        {
            try
            {
                dorroTra.ReceiveUserInfo ev = (dorroTra.ReceiveUserInfo)obj;
                dorroTra.ReceiveUserInfo.ucUser user = ev.UserInfo.User;
                foreach (DataRow row in m_dsMaster.Tables["MA_USERS"].AsEnumerable().Where(w => w.Field<string>("User_Id") == user.Id))
                {
                    row["User_Name"] = user.Name;
                    row["User_CompanyName"] = user.CompanyName;
                    row["User_OrganizerName"] = user.OrganizerName;
                    row["User_Position"] = user.Position;
                    row["User_Nick"] = user.Nick;
                    row["User_Today"] = user.Today;
                    row["User_Email"] = user.Email;
                    row["OfficePhone"] = user.OfficePhone;
                    row["MobilePhone"] = user.MobilePhone;
                    row["Need_UserInfo"] = "N";
                }
                tableUserIndex++;
                RequestUserInfo();
            }
            catch (Exception ex)
            {
                LOG.Error("ReceiveUserInfo_Thread", ex);
            }
        }

        /// <summary>
        /// The ucImage reply names where a picture lies; the pictures themselves come over HTTP with
        /// the master download (DownloadImageAsync), so the reply is only logged.
        /// </summary>
        private void ReceiveImage(object source, dorroTra.UCEventArgs args)
        {
            LOG.Debug("ReceiveImage " + args.eventor);
        }
    }
}
