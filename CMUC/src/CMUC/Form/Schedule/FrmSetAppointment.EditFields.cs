/*
 * Fills, locks and checks the fields of the appointment edit form. RefMember_init either loads an
 * existing schedule row (found by the appointment's UUID custom field) from the main form's master
 * dataset or sets defaults for a new one. It then uses reaOnlyForNotMySche and otherScheAlarmTxt
 * to switch the inputs to read-only. UpdateForm copies values from the scheduler's edit controller
 * into the controls. A SuspendUpdate/ResumeUpdate counter keeps UpdateIntervalControls from
 * running while that copy is in progress. The hour and minute text boxes are limited to in-range
 * digits as they are typed and padded when focus leaves, so IsIntervalValid and
 * dtStart_EditValueChanging can rebuild start and end times from "yyyy-MM-dd HH:mm" strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using DevExpress.XtraBars;
using CMUC.Class.Common;
using CMUCPresence;
using CMUC.Form.Main;
using LibNCB_Skin;
using System.Net.Sockets;
using log4net;



namespace CMUC.Form.Schedule
{
    public partial class FrmSetAppointment : DevExpress.XtraEditors.XtraForm, IDragDropCompleted
    {
        /// <summary>
        /// Covers the five alarm slots. When bFlag is true, each slot's detail button and the add
        /// button are hidden and each alarm time combo is disabled; false reverses all of these.
        /// </summary>
        private void otherScheAlarmTxt(bool bFlag)
        {
            //알람 disable - 해당각 알람미리보기
            this.btnAlarmPaenlDtlRm1.Visible = !bFlag;
            this.btnAlarmPaenlDtlRm2.Visible = !bFlag;
            this.btnAlarmPaenlDtlRm3.Visible = !bFlag;
            this.btnAlarmPaenlDtlRm4.Visible = !bFlag;
            this.btnAlarmPaenlDtlRm5.Visible = !bFlag;
            //알람 disable - 해당각 설정
            this.cbAlarmTime1.Enabled = !bFlag;
            this.cbAlarmTime2.Enabled = !bFlag;
            this.cbAlarmTime3.Enabled = !bFlag;
            this.cbAlarmTime4.Enabled = !bFlag;
            this.cbAlarmTime5.Enabled = !bFlag;
            //알람 disable - 하단 추가버튼                        
            this.btnAlarmAdd.Visible = !bFlag;
        }

        /// <summary>
        /// When bFlag is true, the text and time inputs become read-only, and the date pickers and
        /// both status checks are disabled. It also hides the member grid band and the publicity
        /// group and locks the alarm controls. The form title is set to the detail-view resource
        /// text whatever bFlag is, so it replaces any title set before the call.
        /// </summary>
        private void reaOnlyForNotMySche(bool bFlag)
        {
            this.txSubject.Properties.ReadOnly = bFlag;
            this.txLocation.Properties.ReadOnly = bFlag;
            this.dtFrom.Properties.ReadOnly = bFlag;
            this.dtFrom.Enabled = !bFlag;
            this.timeFromHour.Properties.ReadOnly = bFlag;
            this.timeFromMin.Properties.ReadOnly = bFlag;
            this.checkAllDay.Properties.ReadOnly = bFlag;
            this.dtTo.Properties.ReadOnly = bFlag;
            this.dtTo.Enabled = !bFlag;
            this.timeToHour.Properties.ReadOnly = bFlag;
            this.timeToMin.Properties.ReadOnly = bFlag;
            this.rtbDescription.Properties.ReadOnly = bFlag;
            this.checkEditStatus.Enabled = !bFlag;
            this.checkEditStatusBusy.Enabled = !bFlag;
            //멤버 그리드
            this.advScheduler.Bands["gridBand11"].Visible = !bFlag;
            //공개여부
            this.pcCheckEditGroup.Visible = !bFlag;
            //알람설정
            otherScheAlarmTxt(bFlag);
            //title text setting
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_detail_view");
        }


        /// <summary>
        /// Each of the five alarm panels starts hidden; schedulerAlramList or the new-schedule
        /// branch decides which ones come back. Apt must already be assigned, because its UUID
        /// custom field is read first and its presence decides between editing an existing schedule
        /// and creating a new one.
        /// </summary>
        private void RefMember_init()
        {
            object uuid = apt.CustomFields["UUID"];
            panelAlarm1.Visible = false;
            panelAlarm2.Visible = false;
            panelAlarm3.Visible = false;
            panelAlarm4.Visible = false;
            panelAlarm5.Visible = false;

            try
            {
                //기존 일정
                if (uuid != null)
                {                    
                    this.btnModify.Visible = true;
                    this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_edit");
                    this.btnOK.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_save");
                    // Moves the delete button into the cancel button's position and hides cancel,
                    // so delete takes that slot for existing schedules.
                    this.btnDelete.Location = new Point(this.btnCancel.Location.X, this.btnCancel.Location.Y);
                    this.btnDelete.Visible = true;
                    this.btnCancel.Visible = false;

                    uuidVal = uuid.ToString();
                    // Single quotes are doubled so the UUID stays a valid string literal inside
                    // the DataTable filter expression. Only the first matching row is read below.
                    datarow_AP = m_mainFrm.m_dsMaster.Tables["MA_SCHEDULE"].Select(string.Format("UUID = '{0}'", uuidVal.Replace("'", "''")));


                    if (datarow_AP != null)
                    {
                        if (datarow_AP[0]["Members"] != null)
                        {
                            // Only schedules whose SCHEDULE_SERVER is "uc" resolve the creator
                            // through MA_USERS. Other sources keep MasterUserId as the writer name
                            // further down.
                            if (datarow_AP[0]["SCHEDULE_SERVER"].ToString() == "uc")
                            {
                                scheServerUC = true;
                                if (m_mainFrm.m_dsMaster.Tables["MA_USERS"].Select(string.Format("User_Id = '{0}'", datarow_AP[0]["MasterUserId"].ToString().Replace("'", "''")))[0]["User_Id"] != null)
                                {
                                    makeScheUser = m_mainFrm.m_dsMaster.Tables["MA_USERS"]
                                        .Select(string.Format("User_Id = '{0}'", datarow_AP[0]["MasterUserId"].ToString().Replace("'", "''")))[0]["User_Id"].ToString();
                                    makeScheUserName = m_mainFrm.m_dsMaster.Tables["MA_USERS"]
                                        .Select(string.Format("User_Id = '{0}'", datarow_AP[0]["MasterUserId"].ToString().Replace("'", "''")))[0]["User_Name"].ToString();
                                }
                            }
                        }
                        this.txtWriter.Text = makeScheUserName;
                        //ON - 시작시간종료시간분리
                        DateTime endDate = Convert.ToDateTime(datarow_AP[0]["EndTime"]);
                        DateTime StartDate = Convert.ToDateTime(datarow_AP[0]["StartTime"].ToString());
                        // The UTC columns replace the local StartTime/EndTime only when both are
                        // non-empty. The "T" separator is swapped for a space before parsing, so
                        // "2000-01-02T09:30:00" is read as "2000-01-02 09:30:00".
                        if (!((string.IsNullOrEmpty(datarow_AP[0]["EndUTCTime"].ToString()))) &&
                            !((string.IsNullOrEmpty(datarow_AP[0]["StartUTCTime"].ToString()))))
                        {
                            endDate = Convert.ToDateTime(datarow_AP[0]["EndUTCTime"].ToString().Replace("T", " "));
                            StartDate = Convert.ToDateTime(datarow_AP[0]["StartUTCTime"].ToString().Replace("T", " "));
                        }
                        this.tEToTime.Time = endDate;
                        this.timeToHour.Text = endDate.ToString("HH");
                        this.timeToMin.Text = endDate.ToString("mm");

                        // Formatting to "yyyy-MM-dd" and parsing back keeps only the date part;
                        // the time of day goes into the hour and minute boxes instead.
                        this.dtTo.DateTime = Convert.ToDateTime(endDate.ToString("yyyy-MM-dd"));

                        this.tEFromTime.Time = StartDate;

                        string hour = StartDate.Hour.ToString();
                        this.timeFromHour.Text = StartDate.ToString("HH");
                        this.timeFromMin.Text = StartDate.ToString("mm");
                        //OFF - 시작시간종료시간분리

                        alarmList = datarow_AP[0]["Alarms"] as List<string>;

                        //i.makeScheUser, 로그인해서 보는 사람
                        if (makeScheUser == m_mainFrm.UserInfo.USER_ID)
                        {
                            mySchedule = true;
                            reaOnlyForNotMySche(true);

                        }
                        else
                        {

                            //시간 및 제목, 설명                            
                            mySchedule = false;
                            reaOnlyForNotMySche(true);
                            // For someone else's schedule with no alarm list, the button panel is
                            // hidden and the client area shrinks by that panel's height, so no
                            // empty band is left.
                            if (alarmList == null)
                            {//35227 요소 발견안됨 오류
                                this.panelbtnLayout.Visible = false;
                                base.ClientSize = new Size(base.ClientSize.Width, base.ClientSize.Height - panelbtnLayout.Height);
                            }
                        }

                        // A Status of "1" checks checkEditStatus; any other value, including an
                        // empty one, checks the busy option.
                        if (datarow_AP[0]["Status"].ToString() == "1")
                            checkEditStatus.Checked = true;
                        else
                            checkEditStatusBusy.Checked = true;

                        // OPEN_FLAG "1" and "2" select the first and second radio. Any other
                        // value, including empty, selects the third. Exactly one radio ends up
                        // checked.
                        string status = datarow_AP[0]["OPEN_FLAG"].ToString();
                        if (status == "1")
                        {
                            radioOpenFlag1.Checked = true;
                            radioOpenFlag2.Checked = false;
                            radioOpenFlag3.Checked = false;
                        }
                        else if (status == "2")
                        {
                            radioOpenFlag1.Checked = false;
                            radioOpenFlag2.Checked = true;
                            radioOpenFlag3.Checked = false;
                        }
                        else
                        {
                            radioOpenFlag1.Checked = false;
                            radioOpenFlag2.Checked = false;
                            radioOpenFlag3.Checked = true;
                        }


                        List<string> memberList = null;

                        memberList = datarow_AP[0]["Members"] as List<string>;
                        if (memberList != null)
                        {
                            // Members are added to the grid in list order. The helper used depends
                            // on whether the schedule came from the UC server or not.
                            for (int i = 0; i < memberList.Count; i++)
                            {
                                if (scheServerUC)
                                    AddSchedulerGridControl(memberList[i]);
                                else
                                    AddSchedulerGridControlGoogle(memberList[i]);
                            }
                        }

                        // Non-UC schedules show the raw MasterUserId as the writer and use the
                        // Google detail-view title. Their button panel is hidden and the form
                        // shrinks by its height, the same way as above.
                        if (!scheServerUC)
                        {
                            this.makeScheUserName = datarow_AP[0]["MasterUserId"].ToString();
                            this.txtWriter.Text = this.makeScheUserName;
                            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_google_detail_view");
                            this.panelbtnLayout.Visible = false;
                            base.ClientSize = new Size(base.ClientSize.Width, base.ClientSize.Height - panelbtnLayout.Height);
                        }
                        if (alarmList != null && alarmList.Count > 0)
                        {
                            schedulerAlramList(alarmList);
                        }
                    }
                    // The drag-and-drop panel is hidden for every existing schedule, even when no
                    // row matched.
                    this.panelControlDragDrop.Visible = false;
                }
                else
                {
                    // A new schedule counts as the user's own and as a UC schedule. The first
                    // alarm panel is placed in the alarm container, the no-alarm counter is
                    // hidden, and the logged-in user's name is shown as the writer.
                    this.mySchedule = true;
                    this.scheServerUC = true;
                    this.newSchedule = true;
                    this.panelAlarms.Controls.Add(this.panelAlarm1);
                    this.txNoAlarmCount.Visible = false;
                    this.txtWriter.Text = m_mainFrm.UserInfo.USER_NAME;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a stored alarm string to its alarm time combo index. Each string is two parts
        /// joined by the character with code 1, and the eight known pairs map to 0 through 7 in the
        /// order checked. For example, "2" + (char)1 + "1" gives 3. Any string that matches none of
        /// them falls back to 0, the same as the first entry.
        /// </summary>
        private int alramSelectIntex(string alramStr)
        {
            int rtnIndex = 0;
            if (alramStr.Equals("1" + (char)1 + "5"))
            {
                rtnIndex = 0;
            }
            else if (alramStr.Equals("1" + (char)1 + "15"))
            {
                rtnIndex = 1;
            }
            else if (alramStr.Equals("1" + (char)1 + "30"))
            {
                rtnIndex = 2;
            }
            else if (alramStr.Equals("2" + (char)1 + "1"))
            {
                rtnIndex = 3;
            }
            else if (alramStr.Equals("2" + (char)1 + "2"))
            {
                rtnIndex = 4;
            }
            else if (alramStr.Equals("3" + (char)1 + "1"))
            {
                rtnIndex = 5;
            }
            else if (alramStr.Equals("3" + (char)1 + "2"))
            {
                rtnIndex = 6;
            }
            else if (alramStr.Equals("4" + (char)1 + "1"))
            {
                rtnIndex = 7;
            }
            return rtnIndex;
        }

        #region #Properties
        protected AppointmentStorage Appointments
        {
            get { return control.Storage.Appointments; }
        }
        /// <summary>
        /// With no edit controller attached, the appointment is treated as new.
        /// </summary>
        protected internal bool IsNewAppointment
        {
            get { return controller != null ? controller.IsNewAppointment : true; }
        }
        protected bool IsUpdateSuspended { get { return suspendUpdateCount > 0; } }
        #endregion

        /// <summary>
        /// The counter lets suspend/resume pairs nest. Updates stay suspended until every
        /// SuspendUpdate has been matched by a ResumeUpdate.
        /// </summary>
        protected void SuspendUpdate()
        {
            suspendUpdateCount++;
        }
        protected void ResumeUpdate()
        {
            // Guarded so an extra ResumeUpdate leaves the count at zero instead of making it
            // negative.
            if (suspendUpdateCount > 0)
                suspendUpdateCount--;
        }

        private void btnAddRec_Click(object sender, System.EventArgs e)
        {
            OnRecurrenceButton();
        }

        private void OnRecurrenceButton()
        {
            ShowRecurrenceForm();
        }

        /// <summary>
        /// Does nothing when the scheduler control does not support recurrence. The edited copy is
        /// captured before the dialog, so a later reference check can tell whether the controller
        /// replaced it.
        /// </summary>
        private void ShowRecurrenceForm()
        {
            if (!control.SupportsRecurrence)
                return;
            Appointment copy = controller.EditedAppointmentCopy;
            Appointment pattern = controller.EditedPattern;
            Appointment editAppt = controller.PrepareToRecurrenceEdit();
            AppointmentRecurrenceForm form = new AppointmentRecurrenceForm(editAppt, control.OptionsView.FirstDayOfWeek, controller);
            form.LookAndFeel.ParentLookAndFeel = base.LookAndFeel.ParentLookAndFeel;
            // The result is read before Dispose, so disposing the dialog does not affect the
            // branch taken below.
            DialogResult result = form.ShowDialog(this);
            form.Dispose();
            // Abort removes the recurrence and OK applies the edited pattern. Any other result
            // leaves the appointment as it was, but the interval controls are refreshed in every
            // case.
            if (result == DialogResult.Abort)
                controller.RemoveRecurrence();
            else
                if (result == DialogResult.OK)
                {
                    controller.ApplyRecurrence(editAppt);
                    // If applying the recurrence swapped in a different edited copy, the whole
                    // form is reloaded from the controller.
                    if (!object.ReferenceEquals(controller.EditedAppointmentCopy, copy))
                        UpdateForm();
                }
            UpdateIntervalControls();
        }

        /// <summary>
        /// Field assignments run while updates are suspended, so change handlers that call
        /// UpdateIntervalControls return early. It runs once after ResumeUpdate in the finally
        /// block.
        /// </summary>
        private void UpdateForm()
        {
            SuspendUpdate();
            try
            {
                object a = apt.CustomFields["UUID"];
                if (a != null && a.ToString() != "")
                {
                    uuidVal = a.ToString();
                    this.UUID.Text = uuidVal;
                }
                this.txSubject.Text = controller.Subject;
                this.txLocation.Text = controller.Location;
                // Bare "\n" line breaks from the controller are widened to "\r\n" so the
                // description editor shows them as separate lines.
                this.rtbDescription.Text = controller.Description.Replace("\n", "\r\n");
                this.dtFrom.DateTime = controller.Start.Date;

                // The IsAllDay custom field, when present and non-empty, is parsed as a boolean.
                // It sets the checkbox and hides both time editors for all-day entries.
                object b = apt.CustomFields["IsAllDay"];
                if (b != null && b.ToString() != "")
                {
                    this.checkAllDay.Checked = Convert.ToBoolean(b.ToString());
                    this.tEFromTime.Visible = !checkAllDay.Checked;
                    this.tEToTime.Visible = !checkAllDay.Checked;
                }

                // An empty or null subject is treated as a fresh appointment. The delete button is
                // hidden, and both dates are set to the controller's start date.
                if (controller.Subject == "" || controller.Subject == null)
                {
                    this.btnDelete.Visible = false;
                    this.dtTo.DateTime = Convert.ToDateTime(controller.Start.Date.ToString("yyyy년MM월dd일"));
                    this.dtFrom.DateTime = Convert.ToDateTime(controller.Start.Date.ToString("yyyy년MM월dd일"));
                    if (controller.AllDay)
                    {
                        // In this branch the times come from the clock. The start is now, and the
                        // end is one hour later; for example, at 14:20 the boxes show 14:20 and
                        // 15:20.
                        DateTime dtime = DateTime.Now.AddHours(1);
                        this.tEToTime.Time = dtime;
                        this.timeToHour.Text = dtime.ToString("HH");
                        this.timeToMin.Text = dtime.ToString("mm");

                        dtime = DateTime.Now;
                        this.tEFromTime.Time = dtime;
                        this.timeFromHour.Text = dtime.ToString("HH");
                        this.timeFromMin.Text = dtime.ToString("mm");
                    }
                    else
                    {

                        // Adds only the time-of-day ticks to DateTime.MinValue, so the editor gets
                        // a pure time value. For example, an end of 10:45 on any date becomes
                        // 0001-01-01 10:45.
                        DateTime dtime = System.Convert.ToDateTime(DateTime.MinValue.AddTicks(controller.End.TimeOfDay.Ticks));
                        this.tEToTime.EditValue = dtime;
                        this.timeToHour.Text = dtime.ToString("HH");
                        this.timeToMin.Text = dtime.ToString("mm");

                        dtime = System.Convert.ToDateTime(DateTime.MinValue.AddTicks(controller.Start.TimeOfDay.Ticks));
                        this.tEFromTime.EditValue = dtime;
                        this.timeFromHour.Text = dtime.ToString("HH");
                        this.timeFromMin.Text = dtime.ToString("mm");

                        controller.AllDay = true;

                    }
                }
            }
            finally
            {
                ResumeUpdate();
            }
            UpdateIntervalControls();
        }



        /// <summary>
        /// The openRecurrenceForm flag is cleared before the dialog opens, so the recurrence dialog
        /// opens once per request and not on every later activation.
        /// </summary>
        void MyAppointmentEditForm_Activated(object sender, EventArgs e)
        {
            if (this.openRecurrenceForm)
            {
                this.openRecurrenceForm = false;
                OnRecurrenceButton();
            }
        }

        /// <summary>
        /// Returns at once while updates are suspended. Otherwise it suspends updates itself, so
        /// visibility changes cannot re-enter it. It then shows the start and end time editors only
        /// when the all-day box is unchecked.
        /// </summary>
        protected virtual void UpdateIntervalControls()
        {
            if (IsUpdateSuspended)
                return;
            SuspendUpdate();
            try
            {
                bool showTime = controller.AllDay;
                this.tEFromTime.Visible = !checkAllDay.Checked;
                this.tEToTime.Visible = !checkAllDay.Checked;
            }
            finally
            {
                ResumeUpdate();
            }
        }


        /// <summary>
        /// Only digits, backspace and the character with code 127 get through; every other key is
        /// swallowed.
        /// </summary>
        private void timeMinCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            TextEdit editor = (TextEdit)sender;

            if ((e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar != (char)127) && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                e.Handled = true;
                return;
            }

            // When one digit is already in the box, the new digit is appended to it and the pair
            // is rejected if it exceeds 59. For example, "6" then "0" gives 60 and is blocked,
            // while "5" then "9" is accepted.
            if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
                if (editor.Text.Length == 1)
                {
                    int value = Convert.ToInt32(editor.Text + e.KeyChar);
                    if (value > 59)
                        e.Handled = true;
                }
            }

        }


        private void timeHourCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit editor = (TextEdit)sender;

            if ((e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar != (char)127) && ((e.KeyChar < '0') || (e.KeyChar > '9')))
            {
                e.Handled = true;
                return;
            }

            // Same two-digit check as for minutes, with a limit of 23. For example, "2" then "4"
            // gives 24 and is blocked, while "2" then "3" is allowed.
            if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
                if (editor.Text.Length == 1)
                {
                    int value = Convert.ToInt32(editor.Text + e.KeyChar);
                    if (value > 23)
                        e.Handled = true;
                }
            }
        }

        public void timeHourMinCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches only the exact Ctrl+Shift+V combination in KeyData and marks it handled.
            Keys keys = Keys.Control | Keys.Shift | Keys.V;
            if (e.KeyData == keys)
            {
                e.Handled = true;
                return;
            }
        }

        private void timeHourMinCheck_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
            }
        }

        /// <summary>
        /// Runs when focus leaves a time box. If either start box is empty, both start boxes are
        /// reset to the current time. If either end box is empty, the end hour becomes now plus two
        /// hours and the end minute becomes the current minute; at 14:05 that gives 16:05.
        /// </summary>
        private void scheTimeCheck_Leave(object sender, EventArgs e)
        {
            if (timeFromHour.Text.Length <= 0 || timeFromMin.Text.Length <= 0)
            {
                this.timeFromHour.Text = DateTime.Now.ToString("HH");
                this.timeFromMin.Text = DateTime.Now.ToString("mm");
            }
            if (timeToHour.Text.Length <= 0 || timeToMin.Text.Length <= 0)
            {
                this.timeToHour.Text = DateTime.Now.AddHours(2).ToString("HH");
                this.timeToMin.Text = DateTime.Now.ToString("mm");
            }
            // Single digits get a leading zero, so "7" becomes "07" and every box holds two
            // characters for the HH:mm strings built elsewhere.
            if (timeToHour.Text.Length == 1)
            {
                timeToHour.Text = "0" + timeToHour.Text;
            }

            if (timeToMin.Text.Length == 1)
            {
                timeToMin.Text = "0" + timeToMin.Text;
            }

            if (timeFromHour.Text.Length == 1)
            {
                timeFromHour.Text = "0" + timeFromHour.Text;
            }

            if (timeFromMin.Text.Length == 1)
            {
                timeFromMin.Text = "0" + timeFromMin.Text;
            }
        }

        private void timeStartMin_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void timeStartHour_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void timeStart_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit editor = (TextEdit)sender;

            if (editor.Text.Length > 1)
            {
            }
        }


        /// <summary>
        /// Before the start date changes, it rebuilds the start and end from the pickers and the
        /// hour/minute boxes and stores their difference. For example, from 09:00 to 10:30 on the
        /// same day stores 1 hour 30 minutes.
        /// </summary>
        private void dtStart_EditValueChanging(object sender, ChangingEventArgs e)
        {
            DateTime dtime1 = (DateTime)e.OldValue;
            DateTime dtime2 = System.Convert.ToDateTime(this.dtFrom.DateTime.ToString("yyyy-MM-dd ") + timeFromHour.Text + ":" + timeFromMin.Text);//시작일시간
            DateTime dtime3 = System.Convert.ToDateTime(this.dtTo.DateTime.ToString("yyyy-MM-dd ") + timeToHour.Text + ":" + timeToMin.Text);//종료일시간

            this.prevAppointmentInterval = dtime3 - dtime2;
        }


        /// <summary>
        /// Start and end are rebuilt as "yyyy-MM-dd HH:mm" strings from the date pickers and the
        /// text boxes. An end equal to the start counts as valid. If any part fails to parse, the
        /// error is logged and the interval is reported invalid.
        /// </summary>
        bool IsIntervalValid()
        {
            try
            {
                DateTime StartTime = System.Convert.ToDateTime(this.dtFrom.DateTime.ToString("yyyy-MM-dd ") + timeFromHour.Text + ":" + timeFromMin.Text);//시작일시간
                DateTime EndTime = System.Convert.ToDateTime(this.dtTo.DateTime.ToString("yyyy-MM-dd ") + timeToHour.Text + ":" + timeToMin.Text);//종료일시간

                // For example, 2000-01-02 09:00 to 2000-01-02 08:59 is invalid, while the same day
                // from 09:00 to 09:00 is valid.
                return EndTime >= StartTime;
            }
            catch (Exception ex)
            {
                LOG.Error("IsIntervalValid Exception : ", ex);
            }
            return false;
        }

        private void checkAllDay_CheckedChanged(object sender, EventArgs e)
        {
            controller.AllDay = !checkAllDay.Checked;
            // Refreshes the time editors' visibility right after the all-day box changes; the call
            // returns early while updates are suspended.
            UpdateIntervalControls();
        }

        private void UpdateAppointmentStatus()
        {
        }



    }
}
