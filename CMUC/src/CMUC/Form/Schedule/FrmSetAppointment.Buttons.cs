/*
 * Event handlers for the appointment dialog: saving, deleting, alarm rows, the attendee grid and
 * button styling. On OK, the handler checks the times, the owner, the subject and the alarms. It
 * then joins the form values into strings split by control characters 1 and 2 and hands them to
 * the main form's create or update request. Attendees live in maUsersTable; they arrive by
 * drag-and-drop from the main form's user lists and leave through the delete icon in the grid. The
 * flags newSchedule, updateSchedule and mySchedule decide which actions are allowed, and
 * btnModify_Click switches an existing appointment into edit mode.
 */
#pragma warning disable CS1591
#pragma warning disable CS1592
#pragma warning disable CS0114
#pragma warning disable CS0108

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using LibNCB_Skin;
using dorroTra;
using CMUC.Class.Common;
using CMUC.Properties;

namespace CMUC.Form.Schedule
{
    public partial class FrmSetAppointment : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The hour and minute fields must all be non-empty before anything else is checked;
            // the times used below come from tEFromTime and tEToTime, not from these fields.
            if (String.IsNullOrEmpty(timeFromHour.Text) || String.IsNullOrEmpty(timeFromMin.Text) || String.IsNullOrEmpty(timeToHour.Text) || String.IsNullOrEmpty(timeToMin.Text))
            {
                MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0011, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                timeFromHour.Focus();
                return;

            }
            DateTime sd;
            DateTime ed;
            // For an all-day appointment only the dates count: "yyyy-MM-dd " parses to midnight,
            // so a one-day event has sd equal to ed, which the check below allows.
            if (checkAllDay.Checked == true)
            {
                sd = Convert.ToDateTime(dtFrom.DateTime.ToString("yyyy-MM-dd "));
                ed = Convert.ToDateTime(dtTo.DateTime.ToString("yyyy-MM-dd "));
            }
            else
            {

                sd = Convert.ToDateTime(dtFrom.DateTime.ToString("yyyy-MM-dd ") + tEFromTime.Time.ToString("HH:mm"));
                ed = Convert.ToDateTime(dtTo.DateTime.ToString("yyyy-MM-dd ") + tEToTime.Time.ToString("HH:mm"));

            }

            // Only a start strictly after the end is refused; equal start and end pass, for
            // example 10:00 to 10:00 on the same day.
            if (sd > ed)
            {
                MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0011, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                timeFromHour.Focus();
                return;
            }


            // An existing appointment (not new, with a loaded row) may be saved only if it is a
            // server-side schedule owned by the current user. Another owner's schedule shows a
            // message naming makeScheUserName; a non-server schedule shows a different message.
            if (newSchedule == false && datarow_AP != null)
            {
                if (scheServerUC)
                {
                    if (mySchedule == false)
                    {
                        MessageBox.Show(string.Format(m_mainFrm.m_msg_main_scheduler_0002, makeScheUserName), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0004, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }


            if (controller.IsConflictResolved() == false)
                return;
            if (controller != null)
            {
                // A subject made only of spaces counts as empty; the field is cleared and focused
                // so the user starts fresh.
                if (txSubject.Text.ToString().Trim() == "")
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_memo_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txSubject.Text = "";
                    txSubject.Focus();
                    return;

                }


                // alarmsInfo collects one entry per alarm as "1", char 1, the combo value and char
                // 2. For alarm values 10 and 30 it becomes "1\x0110\x02" followed by
                // "1\x0130\x02".
                String alarmsInfo = "";

                string contentType = "1";
                List<string> listAlarms = new List<string>();
                try
                {



                    // Only visible alarm panels count, because hiding a panel is how an alarm is
                    // removed. If reading a combo box throws, the error is logged and the alarms
                    // gathered so far are kept.
                    foreach (Panel panel in panelAlarms.Controls.OfType<Panel>().Where(P => P.Visible))
                    {
                        foreach (ImageComboBoxEdit cb in panel.Controls.OfType<ImageComboBoxEdit>())
                        {
                            alarmsInfo += contentType + ((char)(1)) +
                                cb.EditValue.ToString() + ((char)(2));
                            listAlarms.Add(cb.EditValue.ToString());
                        }
                    }
                   
                }
                catch (Exception ex)
                {

                    LOG.Error("listAlarms.Add() Exception", ex);
                }
                // Two alarms with the same value are refused; for example, values 10, 30 and 10
                // give a count of 3 but only 2 distinct values.
                if ((listAlarms.Count > 0) && listAlarms.Count != listAlarms.Distinct().Count())
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0009, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                      
                    
                

                try
                {
                }
                catch (Exception ex)
                {
                    base.Close();
                    LOG.Error("controller.ApplyChanges() Exception", ex);
                    MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0010, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                try
                {

                    String loginUUID = m_mainFrm.UserInfo.USER_ID;
                    String userName = m_mainFrm.UserInfo.USER_NAME;
                    String userOrganizerId = m_mainFrm.UserInfo.USER_ORGANIZERID;
                    // The creator is sent as id, name and organizer id, separated by char 1.
                    String makeUser = m_mainFrm.UserInfo.USER_ID + (char)(1) + m_mainFrm.UserInfo.USER_NAME + (char)(1) + m_mainFrm.UserInfo.USER_ORGANIZERID;
                    BandedGridView gridView1 = schedulerGridControl.MainView as BandedGridView;

                    String supportUserIdString = "";
                    // The attendee limit counts grid rows against m_schedulerMaxCount minus one.
                    // With a maximum of 10, ten rows trigger the message (10 > 9), because one
                    // place is held for the creator, who is not listed in the grid.
                    if (gridView1.DataRowCount > m_schedulerMaxCount - 1)
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0005, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        base.Close();
                    }

                    // Attendees are joined with char 1 between users and char 2 between each
                    // user's id, name and organizer id, which is the reverse of makeUser's
                    // separators. Two users give "a\x02A\x02o1\x01b\x02B\x02o2".
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        DataRow row = gridView1.GetDataRow(i);


                        if (i == 0)
                        {
                            supportUserIdString = supportUserIdString + row["User_Id"].ToString().Trim() + (char)(2) + row["User_Name"].ToString().Trim() + (char)(2) + row["User_OrganizerId"].ToString().Trim();
                        }
                        else
                        {
                            supportUserIdString = supportUserIdString + (char)(1) + row["User_Id"].ToString().Trim() + (char)(2) + row["User_Name"].ToString().Trim() + (char)(2) + row["User_OrganizerId"].ToString().Trim();
                        }
                    }
                    String subject = txSubject.Text.Trim();
                    // Joining Lines with "\n" turns whatever line breaks the editor holds into
                    // single newlines before trimming.
                    String description = String.Join("\n", rtbDescription.Lines).Trim();
                    String location = txLocation.Text.Trim();
                    String dataType = "uc";
                    String sdk = "Personal Schedule";
                    String m_ScheduleType = "1";
                    // The status check box maps to schedule type "1" when checked and "2" when
                    // not.
                    if (checkEditStatus.Checked)
                        m_ScheduleType = "1";
                    else
                        m_ScheduleType = "2";

                     String m_ClassID = txSubject.Text.ToString();
                    // The first radio sets class id "1" (public) and the second sets "2"
                    // (private). When neither is checked, the class id keeps the subject text and
                    // the schedule type becomes "3".
                    if (radioOpenFlag1.Checked == true)
                    {
                        m_ClassID = "1"; // 공개
                    }
                    else if (radioOpenFlag2.Checked == true)
                    {
                        m_ClassID = "2"; // 비공개
                    }
                    else
                           m_ScheduleType = "3"; // 예약실 일정
                    String m_AllDayEvent = "1";
                    if (checkAllDay.Checked)
                    {
                        m_AllDayEvent = "1";
                    }
                    else
                    {

                        m_AllDayEvent = "0";
                    }
                    // The date part is sent as start date, char 1, end date, char 1, and the fixed
                    // zone "Asia/Seoul".
                    String strScheduleData_DaySchedule = dtFrom.DateTime.ToString("yyyy-MM-dd")+ (char)(1) + dtTo.DateTime.ToString("yyyy-MM-dd") + (char)(1) + "Asia/Seoul";

                    // Seconds are always written as 00, so a 09:30 start becomes "09:30:00".
                    string m_StartTime = tEFromTime.Time.ToString("HH:mm:00");
                    string m_EndTime = tEToTime.Time.ToString("HH:mm:00") ;
                    string strScheduleData_TimeSchedule = m_StartTime + (char)(1) + m_EndTime+ (char)(1) + "Asia/Seoul";

                    // sd and ed are rebuilt here with time of day, even for all-day events, so the
                    // UTC values below always carry the picker times.
                    sd = Convert.ToDateTime(dtFrom.DateTime.ToString("yyyy-MM-dd ") + tEFromTime.Time.ToString("HH:mm:00"));
                    ed = Convert.ToDateTime(dtTo.DateTime.ToString("yyyy-MM-dd ") + tEToTime.Time.ToString("HH:mm:00"));
                
                    // The local times go to UTC in the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss);
                    // on a machine at UTC+9, a 09:30 start becomes 00:30 on the same day.
                    String m_StartDateTime = Convert.ToString(sd.ToUniversalTime().ToString("s"));
                    String m_EndDateTime = Convert.ToString(ed.ToUniversalTime().ToString("s"));

                    // This char-1-joined string is written only to the debug log; the request
                    // receives the same nine values as arrScheduleData.
                    String strScheduleData = subject + (char)(1) +
                        description + (char)(1) +
                        location + (char)(1) +
                        dataType + (char)(1) +
                        sdk + (char)(1) +
                        m_ScheduleType + (char)(1) +
                        m_ClassID + (char)(1) +
                        m_AllDayEvent + (char)(1) +
                        Convert.ToString(listAlarms.Count) + (char)(1);

                    LOG.DebugFormat("#######btnOK_Click :: strScheduleData ---> " + strScheduleData);
                    string[] arrScheduleData = { subject, description, location, dataType, sdk, m_ScheduleType, m_ClassID, m_AllDayEvent, Convert.ToString(listAlarms.Count) };



                    // updateSchedule, set by btnModify_Click, together with a loaded row selects
                    // an update keyed by uuidVal that also carries the alarm count; otherwise a
                    // new schedule is created.
                    if (updateSchedule == true && datarow_AP != null)
                    {
                        m_mainFrm.RequestSchedulerUpdate(makeUser, supportUserIdString, arrScheduleData, strScheduleData_DaySchedule, strScheduleData_TimeSchedule, listAlarms.Count.ToString(), uuidVal, alarmsInfo, m_StartDateTime, m_EndDateTime);
                    }
                    else
                    {
                        m_mainFrm.RequestSchedulerCreate(makeUser, supportUserIdString, arrScheduleData, strScheduleData_DaySchedule, strScheduleData_TimeSchedule, alarmsInfo, m_StartDateTime, m_EndDateTime);
                    }

                }
                catch (Exception ex)
                {
                    LOG.Error("RequestScheduler Exception", ex);
                    MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0010, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                finally
                {



                    // The form closes on every path through this try, including after a failed
                    // request has shown its error.
                    base.Close();
                }
            }
        }

        /// <summary>
        /// 알람 사용 안함 제거 컴보박스 내용 구성
        /// </summary>
        private String alarmComboReturnMessage(ref ComboBox choType, ref TextBox txt, ref ComboBox choTimeType, int ComboNum)
        {
            // Builds "type, char 1, text, char 1, time type", with both indices shifted by one;
            // selected indices 0 and 2 give "1" and "3" around the text.
            String tmp = Convert.ToString(choType.SelectedIndex + 1) + (char)(1) + txt.ToString() + (char)(1) + Convert.ToString(choTimeType.SelectedIndex + 1);
            return tmp;
        }



        /// <summary>
        /// Deletes the appointment only after the user confirms; Cancel leaves the form open and
        /// unchanged.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_schedule_want_to_delete"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
            }
            else
            {
                // Only a server-side schedule owned by the current user, with a loaded row, can be
                // deleted; every other case shows a message and keeps the form open.
                if (datarow_AP != null && mySchedule == true && scheServerUC)
                {
                    String uuid = UUID.Text.ToString();
                    String createrUser = "";
                    string supportUserId = "";
                    string sdk = "Asia/Seoul";
                 
                    string param = uuid + Convert.ToChar(1) +
                               createrUser + Convert.ToChar(1) + 
                            supportUserId + Convert.ToChar(1);

                    // The delete request goes out with the UUID, empty creator and attendee
                    // fields, and the fixed zone "Asia/Seoul".
                    m_mainFrm.RequestSchedulerDelete(uuid, createrUser,supportUserId, sdk, "","");
                    
                    DataRow[] drs = null;
                    // Single quotes in the UUID are doubled so the value stays inside the
                    // DataTable filter's quoted literal.
                    drs = m_mainFrm.m_dsMaster.Tables["MA_SCHEDULE"].Select(string.Format("UUID = '{0}'", uuid.Replace("'", "''")));
                    if (drs != null)
                    {
                        if (drs.Length > 0)
                        {
                            // The local copy in MA_SCHEDULE is removed, and AcceptChanges commits
                            // the removal so the row does not linger as a pending deletion; the
                            // scheduler view is then redrawn from the table.
                            drs[0].Delete();
                            m_mainFrm.m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
                        }
                    }
                    frmSchedule.RefreshScheduler();
                    base.Close();
                }
                else
                {
                    if (!scheServerUC)
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0003, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {

                        MessageBox.Show(string.Format(m_mainFrm.m_msg_main_scheduler_0001, makeScheUserName), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Asks before the scheduler storage deletes an appointment; answering No cancels the
        /// deletion.
        /// </summary>
        private void schedulerStorage1_AppointmentDeleting(object sender, DevExpress.XtraScheduler.PersistentObjectCancelEventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure to delete?", "Please confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
                e.Cancel = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        /// <summary>
        /// 등록 제목 필수 체크
        /// </summary>
        private bool getValidationState()
        {
            // Unlike btnOK_Click, this check does not trim, so a subject made only of spaces
            // passes here.
            bool result = true;
            if (String.IsNullOrEmpty(txSubject.Text))
            {
                MessageBox.Show(m_mainFrm.m_msg_main_memo_0002, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txSubject.Focus();
                result = false;
            }
            return result;
        }

        private void btnAlarmPaenlDtlRm1_Click(object sender, EventArgs e)
        {
            // Hiding a panel drops its alarm from the next save, since btnOK_Click reads only
            // visible panels. The first panel also shows the no-alarm label.
            panelAlarm1.Visible = false;
            txNoAlarmCount.Visible = true;
        }

        private void btnAlarmPaenlDtlRm2_Click(object sender, EventArgs e)
        {

            panelAlarm2.Visible = false;
        }

        private void btnAlarmPaenlDtlRm3_Click(object sender, EventArgs e)
        {

            panelAlarm3.Visible = false;
        }
        private void btnAlarmPaenlDtlRm4_Click(object sender, EventArgs e)
        {

            panelAlarm4.Visible = false;
        }

        private void btnAlarmPaenlDtlRm5_Click(object sender, EventArgs e)
        {

            panelAlarm5.Visible = false;
        }

        private void btnAlarmAdd_Click(object sender, EventArgs e)
        {


            // Up to five alarms exist; with all five panels visible, the add button only shows a
            // message.
            if (panelAlarm1.Visible && panelAlarm2.Visible && panelAlarm3.Visible && panelAlarm4.Visible && panelAlarm5.Visible)
            {
                MessageBox.Show(m_mainFrm.m_msg_main_memo_0016, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The first hidden panel in order 1 to 5 is shown with its time combo reset to the
            // first entry. For example, after panel 2 is removed, the next add brings back panel
            // 2, not panel 5.
            if (panelAlarm1.Visible == false)
            {
                panelAlarm1.Visible = true;
                cbAlarmTime1.SelectedIndex = 0;
            }

            else if (panelAlarm2.Visible == false)
            {
                cbAlarmTime2.SelectedIndex = 0;
                panelAlarm2.Visible = true;

            }
            else if (panelAlarm3.Visible == false)
            {
                cbAlarmTime3.SelectedIndex = 0;
                panelAlarm3.Visible = true;
            }
            else if (panelAlarm4.Visible == false)
            {
                cbAlarmTime4.SelectedIndex = 0;
                panelAlarm4.Visible = true;
            }
            else if (panelAlarm5.Visible == false)
            {
                cbAlarmTime5.SelectedIndex = 0;
                panelAlarm5.Visible = true;
            }


        }

        /// <summary>
        /// Adds an attendee known only by email: the email fills id, name and view, organizer
        /// fields stay empty, and default pictures are used. No duplicate or enabled-user check is
        /// made, unlike AddSchedulerGridControl.
        /// </summary>
        public void AddSchedulerGridControlGoogle(string argEmail)
        {
            DataRow dr = maUsersTable.NewRow();
            dr["User_Id"] = argEmail;
            dr["User_Name"] = argEmail;
            dr["User_OrganizerId"] = "";
            dr["User_OrganizerName"] = "";
            dr["User_Position"] = "";
            dr["User_Class"] = "";
            dr["ThumbNailURI_Image"] = Resources.chat_main_pic;
            dr["User_View"] = argEmail;
            dr["Delete_Image"] = Resources.delete_btn_1;
            maUsersTable.Rows.Add(dr);
        }
        public void AddSchedulerGridControl(string argUUID)
        {
            // Empty ids are ignored. When the user owns the schedule, their own id is skipped,
            // because the creator is sent separately in btnOK_Click.
            if (argUUID == null || argUUID == "")
                return;

            // 나는 더이상 참석자 그리드에 계산하지 않음..
            if (mySchedule == true && argUUID == m_mainFrm.UserInfo.USER_ID) return;

            // An id already in the grid is not added twice.
            DataRow[] rsAdd = maUsersTable.Select(string.Format("User_Id = '{0}'", argUUID.Replace("'", "''")));
            if (rsAdd.Length > 0)
            {
                return;
            }

            // The user must exist in MA_USERS with User_Enable '1'; otherwise nothing is added.
            rsAdd = m_mainFrm.m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}' AND User_Enable = '1'", argUUID.Replace("'", "''")));
            if (rsAdd.Length == 0)
                return;


            DataRow dr = maUsersTable.NewRow();
            dr["User_Id"] = rsAdd[0]["User_Id"];
            dr["User_Name"] = rsAdd[0]["User_Name"];
            dr["User_OrganizerId"] = rsAdd[0]["User_OrganizerId"];
            dr["User_OrganizerName"] = rsAdd[0]["User_OrganizerName"];
            dr["User_Position"] = rsAdd[0]["User_Position"];
            dr["User_Class"] = rsAdd[0]["User_Class"];
            dr["User_View"] = rsAdd[0]["User_View"];
            // The thumbnail is loaded through the main form from the stored URI, under the
            // "organizer" category.
            dr["ThumbNailURI_Image"] = m_mainFrm.ImageLoading("organizer", rsAdd[0]["ThumbNailURI"].ToString(), ""); ;
            dr["Delete_Image"] = Resources.delete_btn_1;

            maUsersTable.Rows.Add(dr);
            // AcceptChanges marks the new row as unchanged, and the drop hint is updated because
            // the grid now has at least one row.
            maUsersTable.AcceptChanges();


            schePanelControlDragDropVisible();

        }


        private void schePanelControlDragDropVisible()
        {
            // The drop hint panel shows only while the attendee grid is empty.
            if (advScheduler.DataRowCount > 0)
                panelControlDragDrop.Visible = false;
            else
                panelControlDragDrop.Visible = true;
        }

        private void schedulerGridControl_DragEnter(object sender, DragEventArgs ev)
        {

            try
            {
                // Drops are accepted only on the user's own schedule while it is new or in edit
                // mode; otherwise the cursor shows no drop.
                if (mySchedule == false || newSchedule == false)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                // The dragged data must be a List<DataRow>; if the main form's restructuring
                // yields null, the drop is refused.
                List<DataRow> listDataRow = m_mainFrm.restructureUserDataRows(
                    ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);

                if (listDataRow == null)
                {
                    ev.Effect = DragDropEffects.None;
                    return;
                }

                // A single dragged user already in the grid is refused at once. Lists of several
                // users are always accepted here, and AddSchedulerGridControl filters out
                // duplicates later.
                if (listDataRow.Count == 1)
                {
                    string userIdSelected = listDataRow[0]["User_Id"].ToString();

                    DataRow[] rsAdd = maUsersTable.Select(string.Format("User_Id = '{0}'", userIdSelected.Replace("'", "''")));
                    if (rsAdd.Length > 0)
                    {
                        ev.Effect = DragDropEffects.None;
                        return;
                    }
                }

               

                ev.Effect = DragDropEffects.Copy;

            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "schedulerGridControl_DragEnter");
            }


        }

        private void schedulerGridControl_DragLeave(object sender, EventArgs e)
        {
        }

        private void schedulerGridControl_DragDrop(object sender, DragEventArgs ev)
        {
            // The same own-schedule and edit-mode rule as DragEnter is checked again, since a drop
            // can arrive without that check having passed.
            if (mySchedule == false || newSchedule == false)
                return;

            BandedGridView gridView1 = schedulerGridControl.MainView as BandedGridView;

            try
            {
                List<DataRow> listDataRow = m_mainFrm.restructureUserDataRows(
                    ev.Data.GetData(typeof(List<DataRow>)) as List<DataRow>);

                if (listDataRow == null)
                    return;

                // The current user and blank ids are filtered out before any rows are added.
                IEnumerable<string> userIdSelectedList = listDataRow.Select(D => D.Field<string>("User_Id"))
                    .Where(userId => (userId != m_mainFrm.UserInfo.USER_ID) && (!String.IsNullOrWhiteSpace(userId)));

                foreach (string userIdSelected in userIdSelectedList)
                {

                    // The limit is checked before each add: with a maximum of 10, adding stops
                    // once the grid holds 9 rows, and the rest of the dropped users are skipped.
                    if (gridView1.DataRowCount >= m_schedulerMaxCount - 1)
                    {
                        MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0005, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                
                AddSchedulerGridControl(userIdSelected);

                    // Sleep(0) gives up the rest of the thread's time slice between adds.
                    Thread.Sleep(0);
                }
                schePanelControlDragDropVisible();

            }
            catch
            {
                return;
            }
            finally
            {
                // Listeners are told the drag ended on every path, including the early returns and
                // exceptions above.
                RaiseDragDropCompleted();
            }

        }

        private void checkEditPre_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box switches the main window to the presence tab, so users can be
            // dragged from there.
            m_mainFrm.ChangeMainTab("xTabPresence", true);
            
        }

        private void checkEditOrg_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box switches the main window to the directory tab.
            m_mainFrm.ChangeMainTab("xTabDirectory", true);
        }


        private void checkEditPre_MouseClick(object sender, MouseEventArgs e)
        {
            // A click that leaves the box unchecked checks it again, so a click can never leave it
            // off; the paired box is expected to be cleared elsewhere.
            if (checkEditPre.Checked == false)
                checkEditPre.Checked = true;
        }

        private void checkEditOrg_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkEditOrg.Checked == false)
                checkEditOrg.Checked = true;
        }

        private void checkEditStatus_MouseClick(object sender, MouseEventArgs e)
        {
            // As with the tab boxes, a click cannot leave the status box unchecked.
            if (checkEditStatus.Checked == false)
                checkEditStatus.Checked = true;
        }

        private void checkEditStatusBusy_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkEditStatusBusy.Checked == false)
                checkEditStatusBusy.Checked = true;
        }

        private void advGrid_iStart_MouseDown(object sender, MouseEventArgs e)
        {

            GridView gridView = sender as GridView;
            // downHitInfo is cleared on each press and set only for a plain left click on a data
            // row; presses with Ctrl, Shift or Alt held are ignored.
            downHitInfo = null;

            GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));

            if (Control.ModifierKeys != Keys.None) return;

            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
            {
                downHitInfo = hitInfo;

                // btn click
                try
                {
                    // A click in the Delete_Image column removes that attendee, found by User_Id
                    // in maUsersTable, and commits the change. Exceptions in this path are
                    // ignored.
                    if (downHitInfo.Column.Name == "Delete_Image")
                    {
                        string userIDSelected = advScheduler.GetRowCellDisplayText(hitInfo.RowHandle, "User_Id").ToString();

                        DataRow[] rsSelect = maUsersTable.Select(string.Format("User_Id = '{0}'", userIDSelected.Replace("'", "''")));

                        if (rsSelect.Length == 0)
                            return;

                        rsSelect[0].Delete();
                        maUsersTable.AcceptChanges();

                    }
                    schePanelControlDragDropVisible();

                }
                catch
                {

                }
            }
        }
        #region public event DragDropCompleted

        public event EventHandler DragDropCompleted;

        /// <summary>
        /// Raises the DragDropCompleted event.
        /// </summary>
        private void RaiseDragDropCompleted()
        {
            // Nothing is raised when no handler is attached.
            if (DragDropCompleted != null)
                DragDropCompleted(this, EventArgs.Empty);
        }

        #endregion
        
        private void MouseEnter(object sender, EventArgs e)
        {
            // Shared hover and press styling for MySimpleButton buttons: medium gray on hover,
            // lighter gray on leave and darkest gray while pressed. The sender must be a
            // MySimpleButton, or the cast throws.
            MySimpleButton btn = (MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(102, 102, 102);
        }

        private void MouseLeave(object sender, EventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(153, 153, 153);
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            MySimpleButton btn = (MySimpleButton)sender;
            btn.Appearance.BackColor = Color.FromArgb(51, 51, 51);
        }

        private void btnAlarmAdd_MouseEnter(object sender, EventArgs e)
        {
            // The add-alarm button turns light gray on hover and back to white on leave or press.
            btnAlarmAdd.Appearance.BackColor = Color.FromArgb(237, 234, 234);
        }

        private void btnAlarmAdd_MouseLeave(object sender, EventArgs e)
        {
            btnAlarmAdd.Appearance.BackColor = Color.White;
        }

        private void btnAlarmAdd_MouseDown(object sender, MouseEventArgs e)
        {
            btnAlarmAdd.Appearance.BackColor = Color.White;
        }

        private void rtbDescription_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnModify_Click(object sender, EventArgs e)
        {


            // The same ownership rules as in btnOK_Click decide whether an existing appointment
            // may be edited.
            if (newSchedule == false && datarow_AP != null)
            {
                if (scheServerUC)
                {
                    if (!mySchedule)
                    {
                        MessageBox.Show(string.Format(m_mainFrm.m_msg_main_scheduler_0002, makeScheUserName), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(m_mainFrm.m_msg_main_scheduler_0004, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }


            // Entering edit mode hides this button and sets both flags, so drag-and-drop is
            // accepted and btnOK_Click sends an update rather than a create. It then calls
            // reaOnlyForNotMySche with false and refreshes the drop hint.
            btnModify.Visible = false;
            newSchedule = true;
            updateSchedule = true;
            reaOnlyForNotMySche(false);
            schePanelControlDragDropVisible();

            
            
        }

        private void rtbDescription_Properties_KeyUp(object sender, KeyEventArgs e)
        {
            // After each key release, text longer than Commons.m_memoEditMaxLength triggers a
            // warning and is cut to that length, and the caret moves to the end with the view
            // scrolled to it.
            if (rtbDescription.Text.Length > Commons.m_memoEditMaxLength)
            {
                MessageBox.Show(string.Format(m_mainFrm.m_msg_main_memo_0017, Commons.m_memoEditMaxLength), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                rtbDescription.Text = ValidationCheck.CheckTextMaxLength(rtbDescription.Text, Commons.m_memoEditMaxLength);

                rtbDescription.Select(rtbDescription.Text.Length, 0);
                rtbDescription.DeselectAll();
                rtbDescription.ScrollToCaret();
                return;
            }
        }

        private void schedulerGridControl_EnabledChanged(object sender, EventArgs e)
        {
            // The grid background is reset to white whenever its enabled state changes.
            schedulerGridControl.BackColor = Color.White;
        }
    }
}
