/*
 * Covers two jobs: showing the user's own status and profile header at startup, and the scheduler
 * round trip with the server. The four request methods each build a positional string array that
 * starts with a verb ("post", "put", "delete" or "get") and send it through m_dorroTra under the
 * ucSchedule context. Replies reach ReceiveSchedule, which queues them onto the form's thread.
 * There, ReceiveSchedule_Thread passes non-"get" event messages straight on and buffers "get"
 * responses in SchedulEvents until the last page arrives. ReceiveSchedule_Processing then rebuilds
 * the MA_SCHEDULE and MA_SCHEDULE_ALARMS tables from the buffered pages, raising bScheduleLoading
 * and batching the schedule form's appointment storage while it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CMUC.Services;
using dorroTra;
using CMUCPresence;
using CMUC.Class.Common;
using System.Management;
using System.Drawing;
using CMUC.Class.DB;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Net.NetworkInformation;
using System.Net.Security;
using log4net;
using log4net.Core;
using CMUC.DefineClass.Userinfo;
using System.Globalization;
using DevExpress.XtraEditors;
using System.Net.Mail;
using CMUC.Form.Schedule;

namespace CMUC.Form.Main
{
    public partial class FrmMain : BaseForm, IChatHistoryService, IMainTabChanger, IXmppService
    {
        
        /// <summary>
        /// Restores and publishes the saved presence only under auto-login, then always fills the
        /// header: thumbnail, name label, panel sizing, presence combo, extension label and today
        /// text.
        /// </summary>
        public void PrivateInfoSetting()
        {
            //체크한 대로 개인상태 보이도록 처리.
            string userSatus = CMUC.DefineClass.INI.iniControl.get_userOptionString("USER_INFO", "USER_STATUS_INFO", userOptionINI_path);

            // AUTOLOGIN is trimmed, so a padded " 1" still counts as on. changedLogoutRestart
            // (default "1") is compared exactly as read.
            string AutoLoginNow = CMUC.DefineClass.INI.iniControl.get_iniProfileString("AUTOLOGIN", "0").Trim();

            string changedLogoutRestart = CMUC.DefineClass.INI.iniControl.get_iniProfileString("changedLogoutRestart", "1");

            // Only an exact "1" in the Customize section turns this on; a missing key falls back
            // to "0" and gives false.
            bool IsDalteno = CMUC.DefineClass.INI.iniControl.get_iniProfileString("IsDalteno", "0", "Customize") == "1" ? true : false;

            // Presence is restored and published only for auto-login with changedLogoutRestart
            // set. In the IsDalteno configuration any stored status is replaced with "2".
            if ((AutoLoginNow == "1") && (changedLogoutRestart == "1"))
			{
                if (IsDalteno)
                {
                    // "2" is substituted only when some status was stored; an empty stored status
                    // leaves presence untouched.
                    if (userSatus != null && userSatus != "")
                    {
                        // PRESENCE_IM is assigned before RequestPresenceSet below reads it, so the
                        // published presence carries the new value.
                        m_cmucUser_info.PRESENCE_IM = "2";

                        UpdateMyIM("2");
                    }
                   
			    }
                else
                {
                  

				    if (userSatus != null && userSatus != "")
				    {
					    m_cmucUser_info.PRESENCE_IM = userSatus;
    					
					    UpdateMyIM(userSatus);
				    }
				    
			    }
			
			    // Runs even when no status was stored, in which case it republishes whatever IM,
			    // call and video presence are already in memory. string.Format turns the media ID
			    // into a string whatever its type.
			    RequestPresenceSet(
							    m_cmucUser_info.EXTENTION_ID,
							    string.Format("{0}", m_cmucUser_info.EXTENTION_MEDIA_ID),
							    m_cmucUser_info.USER_ID, 
							    m_cmucUser_info.DEVICE_TYPE,
							    m_cmucUser_info.PRESENCE_IM,
							    m_cmucUser_info.PRESENCE_CALL,
							    m_cmucUser_info.PRESENCE_VIDEO
							    );
            }

            // Runs on every call, whether or not presence was restored above.
            MyThumbNail();

			// MA_SERVERINFO must already hold at least one row; Rows[0] throws if the table is
			// empty.
			lblName.Text = this.m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Name"].ToString();
			// The width is captured before the sizing mode and docking change below, so it
			// reflects the label's size under its earlier mode rather than the docked panel width.
			nameWidth = this.lblName.Width;

			lblName.ToolTip = this.m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Name"].ToString();
			lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			lblName.Dock = System.Windows.Forms.DockStyle.Fill;
			// The maximum width is name plus combo. The minimum is the same sum capped at 195. For
			// example, 120 + 60 = 180 gives a fixed 180-pixel panel, while 170 + 60 = 230 gives a
			// minimum of 195 and a maximum of 230.
			panel9.MaximumSize = new System.Drawing.Size(nameWidth + cboBoxEdit_Presence.Width, 21);
            if (nameWidth + cboBoxEdit_Presence.Width < 195)
            {
                panel9.MinimumSize = new System.Drawing.Size(nameWidth + cboBoxEdit_Presence.Width, 21);
            }
            else
            {
                panel9.MinimumSize = new System.Drawing.Size(195, 21);
            }
			cboBoxEdit_Presence.Visible = true;

            // A tenant CID that is non-blank and not "0" takes priority. For example, CID "0" with
            // extension "1001" shows the localized prefix followed by "1001".
            if (!string.IsNullOrWhiteSpace(m_cmucUser_info.INNER_TENANT_CID) && m_cmucUser_info.INNER_TENANT_CID != "0")
            {
                lblMyExtNumber.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_extension") + " " + m_cmucUser_info.INNER_TENANT_CID;    
            }
            else
            {
                lblMyExtNumber.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_extension") + " " + m_cmucUser_info.EXTENTION_ID;
            }
			
            // Read from the same first row of MA_SERVERINFO as the name.
            textEdit_today.Text = this.m_dsMaster.Tables["MA_SERVERINFO"].Rows[0]["User_Today"].ToString();

        }

        /// <summary>
        /// 스케줄 정보를 가지고 오기 위한 요청.
        /// </summary>
        /// <param name="strMaster">생성자의 USERID</param>
        /// <param name="strMembers">멤버,USERID,YYYYMMDD,TYPE,STATUS</param>
        /// <param name="strScheduleData">스케줄 정보 Title,Location,Description,WholeDay(ALLDAY여부)</param>
        /// <param name="strSchedulerDatePeriod">생성할 일시 yyyymmdd,yyyymmdd,TIMEZONE</param>
        /// <param name="strSchedulerTimePeriod">생성할 시간 hh24miss,hh24miss,TIMEZONE</param>
        public void RequestSchedulerCreate(string strMaster, string strMembers, string[] strScheduleData, string strSchedulerDatePeriod, string strSchedulerTimePeriod, string strAlarms, string startUtcTime = "", string endUtcTime = "")
        {
            // The receiver reads this array by position, so the order matters. The verb sits at
            // index 0, and for "post" the alarms land at index 5.
            string[] strScheduleInfos = new string[] { "post", strMaster, strMembers, strSchedulerDatePeriod, strSchedulerTimePeriod, strAlarms };

            // The UTC bounds default to empty strings and are forwarded unchanged.
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucSchedule, strScheduleInfos, strScheduleData, startUtcTime, endUtcTime);
        }

        /// <summary>
        /// Update.
        /// </summary>
        /// <param name="strMaster">생성자의 USERID</param>
        /// <param name="strMembers">멤버,USERID,YYYYMMDD,TYPE,STATUS</param>
        /// <param name="strScheduleData">스케줄 정보 Title,Location,Description,WholeDay(ALLDAY여부)</param>
        /// <param name="strSchedulerDatePeriod">생성할 일시 yyyymmdd,yyyymmdd,TIMEZONE</param>
        /// <param name="strSchedulerTimePeriod">생성할 시간 hh24miss,hh24miss,TIMEZONE</param>
        public void RequestSchedulerUpdate(string strMaster, string strMembers, string[] strScheduleData, string strSchedulerDatePeriod, string strSchedulerTimePeriod
            , string strAlarmCount, string UUID, string strAlarms, string startUtcTime = "", string endUtcTime = "")
        {
            // "put" inserts the alarm count and UUID before the alarms, which moves them to index
            // 7 instead of 5 as in "post".
            string[] strScheduleInfos = new string[] { "put", strMaster, strMembers, strSchedulerDatePeriod, strSchedulerTimePeriod, strAlarmCount, UUID, strAlarms };

            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucSchedule, strScheduleInfos, strScheduleData, startUtcTime, endUtcTime);
        }

        /// <summary>
        /// Sends no schedule body (null); the schedule to remove is identified only by UUID, date
        /// range and timezone.
        /// </summary>
        public void RequestSchedulerDelete(string strScheduleUUID, string strScheduleDateFrom, string strScheduleDateTo, string strScheduleDateTimezone, string startUtcTime = "", string endUtcTime = "")
        {
            string[] strScheduleInfos = new string[] { "delete", strScheduleUUID, strScheduleDateFrom, strScheduleDateTo, strScheduleDateTimezone };
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucSchedule, strScheduleInfos, null, startUtcTime, endUtcTime);
        }

        /// <summary>
        /// 스케줄 조회 요청.
        /// </summary>
        /// <param name="strscheduleUUID">null</param>
        public void RequestSchedulerSelect(string strscheduleUUID, string strFrom, string strTo, string strTimezone, string startUtcTime = "", string endUtcTime = "")
        {
            // The answer may come back split over several pages, which ReceiveSchedule_Thread
            // buffers until the last one arrives.
            string[] strScheduleInfos = new string[] { "get", strscheduleUUID, strFrom, strTo, strTimezone };
            m_dorroTra.SendRequestSomeData(dorroTra.RequestContextEnum.ucSchedule, strScheduleInfos, null, startUtcTime, endUtcTime);
        }

        /// <summary>
        /// Runs on whatever thread raises the event and only queues the work; BeginInvoke returns
        /// without waiting for ReceiveSchedule_Thread.
        /// </summary>
        private void ReceiveSchedule(object source, dorroTra.UCEventArgs args)
        {
            // The buffer is created here, before any queued call to ReceiveSchedule_Thread runs,
            // because that method adds to it without a null check.
            if (SchedulEvents == null)
            {
                SchedulEvents = new List<dorroTra.ReceiveSchedule>();
            }
            BeginInvoke(new nxCMUCdelegate(ReceiveSchedule_Thread), new object[] { args.eventor });
        }

        private void ReceiveSchedule_Thread(object obj)
        {

          
            // A null eventor shows the error box below. An object of any other type makes this
            // cast throw.
            dorroTra.ReceiveSchedule ev = (dorroTra.ReceiveSchedule)obj;

            if (ev == null)
            {
                System.Windows.Forms.MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_error_occurred_while_processing_schedule"),
                            MultiLanguageUtil.m_ResourceManager.GetString("text_notice"),
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            // Event messages carrying "get" and response messages carrying any other verb fall
            // through and are ignored.
            if (ev.MessageType == "EventMessage")
            {
                if (ev.Verb != "get")
                {
                    ReceiveSchedule_Processing(ev); //내부에서 F5 Refresh 호출.
                }
            }
            else if (ev.MessageType == "ResponseMessage")
            {
                if (ev.Verb == "get")
                {
                    // The reply code is compared as text. Any value but "0" empties both schedule
                    // tables, and that page is not buffered.
                    if (ev.Reply.ReplyCode.ToString() != "0") //resCode 0이 아닐 경우 MA_SCHEDULE테이블을 비우고 종료.
                    {
                        ClearSchedule();
                        return;
                    }

                    // Pages are buffered until CurrentCount equals TotalDataCount. With a total of
                    // 3, the first two replies are only stored and the third triggers the rebuild.
                    SchedulEvents.Add(ev);

                    if (ev.Reply.Option.CurrentCount == ev.Reply.Option.TotalDataCount)
                    {
                        LOG.Info("All Get SchedulEvents : " + ev.Reply.Option.TotalDataCount + ", SchedulEvents.Count() : " + SchedulEvents.Count); 
                        ReceiveSchedule_Processing(); //내부에서 F5 Refresh 호출.
                        // The buffer is emptied even when processing returned early because no
                        // schedule form exists, so those pages are dropped rather than kept for
                        // later.
                        SchedulEvents.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Used both for a non-zero reply code and when the first page of a new result set is
        /// processed, so stale rows never mix with a fresh set.
        /// </summary>
        private void ClearSchedule()
        {
            m_dsMaster.Tables["MA_SCHEDULE"].Clear();
            m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Clear();
            LOG.Info("**********************MA_SCHEDULE, MA_SCHEDULE_ALARMS Clear()");
        }

        /// <summary>
        /// Keeps the first 19 characters (date and time to the second), so any fraction or offset
        /// after them is dropped, and input shorter than 19 characters throws. The result is parsed
        /// with the current culture and has no DateTimeKind, so ToLocalTime treats it as UTC. For
        /// example, 09:00:00 on a UTC+9 machine becomes 18:00:00 the same day.
        /// </summary>
        private string SetUtcTime(string utcTime)
        {
            var temp = utcTime.Substring(0, 19).Replace("T", " ");
            DateTime tempDateTime = Convert.ToDateTime(temp.ToString());
            tempDateTime = tempDateTime.ToLocalTime();
            return tempDateTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Rebuilds the tables from every buffered page in arrival order. With no schedule form
        /// open, nothing is applied.
        /// </summary>
        public void ReceiveSchedule_Processing()
        {
            if (frmSchedule == null) return;
            LOG.Info("**********************ReceiveSchedule_Processing() Start");
            bScheduleLoading = true;
            // The appointment storage is batched between BeginUpdate here and EndUpdate at the
            // end, so the scheduler does not react to each added row.
            frmSchedule.schedulerStorageMain.Appointments.BeginUpdate();
            System.Data.DataRow dr = null;
            System.Data.DataRow drAlarm = null;

            // Suspends notifications, index upkeep and constraint checks on MA_SCHEDULE until
            // EndLoadData below.
            m_dsMaster.Tables["MA_SCHEDULE"].BeginLoadData();

            for (int i = 0; i < SchedulEvents.Count; i++)
            {
                dorroTra.ReceiveSchedule ev = SchedulEvents[i];
                
                // Only the page numbered "1" wipes the tables, so later pages append to what page
                // 1 started.
                if (ev.Reply.Option.CurrentCount == "1") //첫번째 inde가 도착하면 
                {
                    //기존 데이타를 지우고
                    ClearSchedule();
                }

                // Only "get" responses are ever buffered, so every page passes this check.
                if (ev.Verb == "get")
                {
                    List<string> MemberUserId = new List<string>();

                    try
                    {
                        if (frmSchedule == null) return;
                        LOG.DebugFormat("ReceiveSchedule_Processing ev.Reply.Option.CurrentCount() ===================>" + ev.Reply.Option.CurrentCount);
                        // The loop expects scheduleList to hold at least scheduleCount entries.
                        // Any exception inside jumps to the catch, which drops the rest of that
                        // page but keeps rows already added and moves on to the next page.
                        for (int n = 0; n < Convert.ToInt32(ev.scheduleCount); n++)
                        {
                            dr = m_dsMaster.Tables["MA_SCHEDULE"].NewRow();
                            dr["UUID"] = ev.scheduleList[n].scheduleData.scheduleUUID;
                            LOG.DebugFormat("UUID =======> " + ev.scheduleList[n].scheduleData.scheduleUUID.ToString());
                            dr["Title"] = ev.scheduleList[n].scheduleData.title;
                            dr["Contents"] = ev.scheduleList[n].scheduleData.description;
                            dr["Location"] = ev.scheduleList[n].scheduleData.location;
                            dr["SCHEDULE_SERVER"] = ev.scheduleList[n].scheduleData.serverType;
                            dr["CATEGORY"] = ev.scheduleList[n].scheduleData.category;
                            dr["Status"] = ev.scheduleList[n].scheduleData.myStatus;
                            dr["OPEN_FLAG"] = ev.scheduleList[n].scheduleData.openFlag;
                            // Set to true for every row, whatever the whole-day flag; IsAllDay
                            // below holds the real flag.
                            dr["AllDayForList"] = true;
                            var tempStartTime = ev.scheduleList[n].scheduleData.utcTime.From;
                            var tempEndTime = ev.scheduleList[n].scheduleData.utcTime.To;
                            String startTime = String.Empty;
                            String endTime = String.Empty;

                            // Both UTC bounds must be present; if either is missing the row falls
                            // back to the datePeriod and timePeriod values, and the UTC columns
                            // are left empty to mark this.
                            if (!string.IsNullOrEmpty(tempStartTime) && !string.IsNullOrEmpty(tempEndTime))
                            {
                                // The converted local time goes into both the display and the UTC
                                // columns. Non-empty UTC columns mark rows that came from UTC
                                // values.
                                tempStartTime = SetUtcTime(tempStartTime);
                                tempEndTime = SetUtcTime(tempEndTime);

                                dr["StartTime"] = tempStartTime;
                                dr["EndTime"] = tempEndTime;
                                dr["StartUTCTime"] = tempStartTime;
                                dr["EndUTCTime"] = tempEndTime;
                                
                                LOG.DebugFormat("utcStartTime =======> " + tempStartTime);
                                LOG.DebugFormat("utcEndTime =======> " + tempEndTime);
                                startTime = tempStartTime;
                                endTime = tempEndTime;
                            }
                            else //local Time.
                            {
                                // Missing times are filled to cover the whole span. A start with
                                // no timePeriod.From becomes "<date> 00:00:00", and an end with no
                                // timePeriod.To becomes "<date> 23:59:59".
                                startTime = ev.scheduleList[n].scheduleData.datePeriod.From;
                                endTime = ev.scheduleList[n].scheduleData.datePeriod.To;

                                if (!(string.IsNullOrEmpty(ev.scheduleList[n].scheduleData.timePeriod.From)))
                                {
                                    startTime = startTime + " " + ev.scheduleList[n].scheduleData.timePeriod.From;
                                }
                                else
                                    startTime += " 00:00:00";

                                if (!(string.IsNullOrEmpty(ev.scheduleList[n].scheduleData.timePeriod.To)))
                                {
                                    endTime = endTime + " " + ev.scheduleList[n].scheduleData.timePeriod.To;
                                }
                                else
                                    endTime += " 23:59:59";


                                dr["StartTime"] = startTime;
                                dr["EndTime"] = endTime;
                                dr["StartUTCTime"] = "";
                                dr["EndUTCTime"] = "";
                                LOG.DebugFormat("StartTime =======> " + startTime);
                                LOG.DebugFormat("EndTime =======> " + endTime);
                            }
                            dr.SetImage("AppointImg", Properties.Resources.calendar_icon);

                            // Only an exact "1" marks the row as whole-day. Otherwise startTime
                            // must parse as a date, and a parse failure ends the page through the
                            // catch below.
                            if (ev.scheduleList[n].scheduleData.wholeDayFlag == "1")
                            {
                               
                                dr["IsAllDay"] = true;
                                dr["DisplayTime"] = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_whole_day");
                            }
                            else
                            {
                                dr["IsAllDay"] = false;
                                // The time is formatted with the localized pattern and the culture
                                // named by strMultiLanguage, and a trailing space is appended.
                                dr["DisplayTime"] = DateTime.Parse(startTime).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(this.strMultiLanguage)) + " ";
                            }

                            dr["MasterUserId"] = ev.scheduleList[n].master.UserId;
                            dr["MasterUserName"] = GetUserName(ev.scheduleList[n].master.UserId);
                            // Every schedule row gets the same label value.
                            dr["Label"] = "2";

                            //Alarm Processing 시작....
                            if (Convert.ToInt32(ev.scheduleList[n].scheduleData.alarmCount) >= 1)
                            {
                                    // Existing alarm rows for this UUID are deleted and committed
                                    // first, so receiving the same schedule again does not
                                    // duplicate its alarms. Schedules with no alarms skip this
                                    // step and keep any old alarm rows.
                                    System.Data.DataRow[] foundRow = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Select(String.Format("UUID = '{0}'", ev.scheduleList[n].scheduleData.scheduleUUID));
                                    if (foundRow.Length > 0)
                                    {
                                        for (int v = 0; v < foundRow.Length; v++)
                                        {
                                            foundRow[v].Delete();
                                        }
                                        m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
                                    }

                                    List<string> Alarms = new List<string>();
                                    for (int m = 0; m < Convert.ToInt32(ev.scheduleList[n].scheduleData.alarmCount); m++)
                                    {
                                        string strAlert = "";
                                        // Each alarm becomes type, time unit and time joined by
                                        // char 1. Every alarm, whatever its type, goes into the
                                        // row's Alarms list.
                                        strAlert = ev.scheduleList[n].scheduleData.alarm[m].alarmType + (char)1
                                                + ev.scheduleList[n].scheduleData.alarm[m].alarmTimeType + (char)1
                                                + ev.scheduleList[n].scheduleData.alarm[m].alarmTime;

                                        Alarms.Add(strAlert);

                                        // Only alarms with a time unit and type "1" get a row in
                                        // MA_SCHEDULE_ALARMS; the others exist only in the Alarms
                                        // list.
                                        if (!(string.IsNullOrEmpty(ev.scheduleList[n].scheduleData.alarm[m].alarmTimeType)))
                                        {
                                            if (ev.scheduleList[n].scheduleData.alarm[m].alarmType == "1") //스케줄 알람만 가져옴.
                                            {
                                                drAlarm = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].NewRow();

                                                string Alarm_Time = getCalAlarmTime(startTime,
                                                    ev.scheduleList[n].scheduleData.alarm[m].alarmTimeType,
                                                    ev.scheduleList[n].scheduleData.alarm[m].alarmTime); //시작시간, 단위, 알림시간, yyyymmddhh24mi

                                                drAlarm["UUID"] = ev.scheduleList[n].scheduleData.scheduleUUID;
                                                drAlarm["Title"] = ev.scheduleList[n].scheduleData.title;
                                                drAlarm["StartTime"] = startTime;
                                                drAlarm["ALARM_TIME_CAL"] = Alarm_Time;
                                                drAlarm["ALARM_TIME"] = ev.scheduleList[n].scheduleData.alarm[m].alarmTime;
                                                drAlarm["ALARM_TIME_TYPE"] = ev.scheduleList[n].scheduleData.alarm[m].alarmTimeType;

                                                m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Rows.Add(drAlarm);
                                                // Each new alarm row is committed straight away, so
                                                // the table holds no pending added rows.
                                                m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
                                            }
                                        }
                                    }
                                    // The column stores the list object itself. Setting the local
                                    // to null afterwards does not affect the row.
                                    dr["Alarms"] = Alarms;
                                    Alarms = null;
                             }

                                // A fresh list is made per schedule, so rows never share one
                                // Members list. With no members, the column keeps its default
                                // value.
                                MemberUserId = new List<string>();
                                if (ev.scheduleList[n].member != null)
                                {
                                    for (int j = 0; j < ev.scheduleList[n].member.Length; j++)
                                    {
                                        MemberUserId.Add(ev.scheduleList[n].member[j].UserId.ToString());
                                    }
                                    dr["Members"] = MemberUserId;
                                }

                                // The row is added only after every field is set, so a schedule
                                // that throws partway through leaves no half-built row.
                                m_dsMaster.Tables["MA_SCHEDULE"].Rows.Add(dr);
                        }
                    }
                    catch
                    {
                        // Reports the failure as a scheduler notification instead of letting the
                        // exception escape the UI callback.
                        Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_inquiry_schedule"), MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_process_retrieving_schedul_info"), null, false); //에러 Exception으로 처리.
                    }
                   
                }
           }
            // Commits all added rows as unchanged before EndLoadData turns constraint checks and
            // indexing back on.
            m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
            m_dsMaster.Tables["MA_SCHEDULE"].EndLoadData();

            // Closes the batch opened at the start. The loading flag is reset only after the
            // storage has been released.
            frmSchedule.schedulerStorageMain.Appointments.EndUpdate();
            bScheduleLoading = false;
            LOG.Info("**********************ReceiveSchedule_Processing() End");
        }
    }
}
