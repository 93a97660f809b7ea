/*
 * Keeps the main form's in-memory schedule tables in step with incoming schedule events and raises
 * alarm pop-ups from them. ReceiveSchedule_Processing branches on the event verb (get, post, put
 * or delete). It replaces MA_SCHEDULE rows keyed by UUID and writes one MA_SCHEDULE_ALARMS row for
 * each qualifying type-1 alarm, with the firing minute computed by getCalAlarmTime.
 * timerSchedulerAlarm_Tick scans that alarm table and shows a message box when a stored firing
 * minute equals the current one, so both sides rely on the same yyyy-MM-dd HH:mm text.
 * alarmListRefresh and insertAlarmListToIni flatten the (char)1-joined alarm strings kept on
 * schedule rows, and InitCursorTypeSet hands grid field names to handCursorSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Globalization;

using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

using CMUC.Class.Common;
using CMUC.Class.DB;
using CMUC.DefineClass;
using CMUC.DefineClass.INI;
using CMUC.DefineClass.Userinfo;
using CMUC.Form.Schedule;
using CMUC.Form.Conference;
using dorroTra;

using DevExpress.XtraNavBar;
using LibNCB_Notifier;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler.Outlook;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Repository;
using Ionic.Zip;
using System.Web;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using LibNCB_Skin;
using log4net;

namespace CMUC.Form.Main
{
	public partial class FrmMain : BaseForm, CMUC.Services.IChatHistoryService, IMainTabChanger, CMUC.Services.IXmppService
	{
		// [자동완성] - 스케줄 - MA_SCHEDULE TABLE 읽어들여 내 일정인지 구분.
		public void ReceiveSchedule_Processing(ReceiveSchedule ev)
		{
			// For get, the event carries a list of schedules, and each one is upserted by UUID.
			// Its existing MA_SCHEDULE row and all its MA_SCHEDULE_ALARMS rows are removed, then a
			// fresh row is built from the event and added, so receiving the same schedule twice
			// still leaves one row.
			if (ev.Verb == "get")
			{
				DataRow row = null;
				DataRow rowAlarm = null;
				// This instance is only a starting value; a new list is created for each schedule
				// inside the loop.
				List<string> strList = new List<string>(); ;

				try
				{
					// BeginLoadData suspends notifications, index upkeep and constraint checks on
					// MA_SCHEDULE until EndLoadData after the loop; the alarm table is not put
					// into load mode.
					m_dsMaster.Tables["MA_SCHEDULE"].BeginLoadData();
                    LOG.DebugFormat("ReceiveSchedule_Processing ev.Reply.Option.CurrentCount() ===================>" + ev.Reply.Option.CurrentCount);
                    // scheduleCount is text converted on every pass; if it is larger than
                    // scheduleList, indexing throws into the catch below, and the remaining
                    // schedules are not processed.
                    for (int i = 0; i < Convert.ToInt32(ev.scheduleCount); i++)
					{
						DataRow[] dr = null;
						DataRow[] da = null;

						string strScheduleUUID = ev.scheduleList[i].scheduleData.scheduleUUID;

						// The UUID is placed between single quotes in the Select filter text, and
						// Select returns an empty array when no row matches. Only dr[0] is
						// deleted, so at most one existing row per UUID is removed for each
						// schedule.
						dr = m_dsMaster.Tables["MA_SCHEDULE"].Select(String.Format("UUID = '{0}'", strScheduleUUID));
						if (dr != null && dr.Length > 0)
						{
							dr[0].Delete();
							// Delete only marks the row; AcceptChanges then takes it out of the
							// table, so the rebuilt row with the same UUID does not sit beside a
							// deleted one.
							m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
						}

						// Every alarm row for this UUID is dropped, because the alarms are rebuilt
						// from the event further down.
						da = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Select(String.Format("UUID = '{0}'", strScheduleUUID));
						if (da != null && da.Length > 0)
						{
							for (int k = 0; k < da.Length; ++k)
							{
								da[k].Delete();
							}
							m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
						}

						row = m_dsMaster.Tables["MA_SCHEDULE"].NewRow();

						row["UUID"] = ev.scheduleList[i].scheduleData.scheduleUUID;
                        LOG.DebugFormat("UUID =======> " + ev.scheduleList[i].scheduleData.scheduleUUID.ToString());
						row["Title"] = ev.scheduleList[i].scheduleData.title;
						row["Contents"] = ev.scheduleList[i].scheduleData.description;
						row["Location"] = ev.scheduleList[i].scheduleData.location;
                        row["SCHEDULE_SERVER"] = ev.scheduleList[i].scheduleData.serverType;
                        row["CATEGORY"] = ev.scheduleList[i].scheduleData.category;
                        row["Status"] = ev.scheduleList[i].scheduleData.myStatus;
						row["OPEN_FLAG"] = ev.scheduleList[i].scheduleData.openFlag;

                        // AllDayForList is set to true for every row whatever the whole-day flag
                        // is; IsAllDay below carries the real flag.
                        row["AllDayForList"] = true;

						// Start and end are built as the date, a space and the time. A missing
						// start time becomes 00:00:00 and a missing end time becomes 23:59:59, so
						// a date-only schedule D gives "D 00:00:00" to "D 23:59:59" and covers the
						// whole day.
						string strStartTime = ev.scheduleList[i].scheduleData.datePeriod.From;
						string strEndTime = ev.scheduleList[i].scheduleData.datePeriod.To;

						if (!string.IsNullOrEmpty(ev.scheduleList[i].scheduleData.timePeriod.From))
						{
							strStartTime = strStartTime + " " + ev.scheduleList[i].scheduleData.timePeriod.From;
						}
						else
							strStartTime = strStartTime + " " + "00:00:00";

						if (!string.IsNullOrEmpty(ev.scheduleList[i].scheduleData.timePeriod.To))
						{
							strEndTime = strEndTime + " " + ev.scheduleList[i].scheduleData.timePeriod.To;
						}
						else
							strEndTime = strEndTime + " " + "23:59:59"; 

						row["StartTime"] = strStartTime;
						row["EndTime"] = strEndTime;
                        LOG.DebugFormat("StartTime =======> " + strStartTime.ToString());
                        LOG.DebugFormat("EndTime =======> " + strEndTime.ToString());

						row.SetImage("AppointImg", Properties.Resources.calendar_icon);
                        
                        // A wholeDayFlag of "1" shows the localized whole-day text. Otherwise
                        // DisplayTime is the start parsed by DateTime.Parse, formatted with the
                        // date_tt_hh_mm resource pattern in the culture named by strMultiLanguage,
                        // with a trailing space. A start string that DateTime.Parse cannot read
                        // throws into the catch.
                        if (ev.scheduleList[i].scheduleData.wholeDayFlag == "1")
						{
							row["IsAllDay"] = true;
							row["DisplayTime"] = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_whole_day");
						}
						else
						{
							row["IsAllDay"] = false;
							row["DisplayTime"] = DateTime.Parse(strStartTime).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + " ";
						}

						row["MasterUserId"] = ev.scheduleList[i].master.UserId;
                        // GetUserName turns the master's id into the display name stored beside
                        // it.
                        row["MasterUserName"] = this.GetUserName(ev.scheduleList[i].master.UserId);
                        row["Label"] = "2";

                        // strList is made new for every schedule, because the row keeps a
                        // reference to it and rows stored earlier in this loop must keep theirs.
                        strList = new List<string>();

						// [자동완성] - 멤버 중에 자기 이름이 있을 경우 - 대상 스케줄
						if(ev.scheduleList[i].member != null)
						{ 
							// Member ids are copied as text into the per-schedule list; when the
							// event has no members, Members is left at its column default.
							for (int k = 0; k < ev.scheduleList[i].member.Length; ++k)
							{
								strList.Add(ev.scheduleList[i].member[k].UserId.ToString());
							}

							row["Members"] = strList;
						}

							// alarmCount arrives as text; alarms are read from index 0 up to
							// alarmCount minus one of the alarm array, so the array must hold at
							// least that many entries.
							if (Convert.ToInt32(ev.scheduleList[i].scheduleData.alarmCount) >= 1)	// 무조건 알람 1개이므로 가장 최신 로그로 처리.
							{
								// 알람 있는지 확인 후 있으면 기존 데이터 삭제
								DataRow[] drAlarms = null;
								drAlarms = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Select(String.Format("UUID = '{0}'", ev.scheduleList[i].scheduleData.scheduleUUID));
								if (drAlarms.Length > 0)
								{
									for (int k = 0; k < drAlarms.Length; ++k)
									{
										drAlarms[k].Delete();
									}
									m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
								}

								// 알람 테이블 입력 및 읽기전용 group control
								List<string> strAlarmList = new List<string>();
								// Each alarm is stored as type, time type and time joined by
								// (char)1 in that order, because insertAlarmListToIni splits on
								// the same character and reads the parts by position. For example,
								// type "1", time type "2" and time "3" become 1, (char)1, 2,
								// (char)1, 3.
								for (int k = 0; k < Convert.ToInt32(ev.scheduleList[i].scheduleData.alarmCount); ++k)
								{
									//				(alarm_type)(%%%)(alarm_time_type)(%%%)(alarm_time)
									string str_alarm = ev.scheduleList[i].scheduleData.alarm[k].alarmType + "" + (char)1 +
															ev.scheduleList[i].scheduleData.alarm[k].alarmTimeType + "" + (char)1 +
															ev.scheduleList[i].scheduleData.alarm[k].alarmTime;
									strAlarmList.Add(str_alarm);

									// Only alarms that have a time type and an alarmType of "1"
									// get a row in MA_SCHEDULE_ALARMS, the table
									// timerSchedulerAlarm_Tick scans. All other alarms live only
									// in the Alarms list on the schedule row.
									if (!string.IsNullOrEmpty(ev.scheduleList[i].scheduleData.alarm[k].alarmTimeType))
									{
										if (String.Equals(ev.scheduleList[i].scheduleData.alarm[k].alarmType, "1"))       // type 1:알림, 2:알림+소리+팝업
										{
											rowAlarm = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].NewRow();
											// ALARM_TIME_CAL is the start moved back by the alarm
											// offset, stored as yyyy-MM-dd HH:mm text that the
											// timer compares with the current minute.
											string cal_alarmTime = getCalAlarmTime(strStartTime, ev.scheduleList[i].scheduleData.alarm[k].alarmTimeType, ev.scheduleList[i].scheduleData.alarm[k].alarmTime);

											rowAlarm["UUID"] = ev.scheduleList[i].scheduleData.scheduleUUID;
											rowAlarm["Title"] = ev.scheduleList[i].scheduleData.title;
											rowAlarm["StartTime"] = strStartTime;
											rowAlarm["ALARM_TIME_CAL"] = cal_alarmTime;
											rowAlarm["ALARM_TIME"] = ev.scheduleList[i].scheduleData.alarm[k].alarmTime;
											rowAlarm["ALARM_TIME_TYPE"] = ev.scheduleList[i].scheduleData.alarm[k].alarmTimeType;

											m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Rows.Add(rowAlarm);
											m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
										}
									}
								}
								
								// setAlarm 배열 전달
								row["Alarms"] = strAlarmList;
								// The row keeps its own reference to the list, so dropping the
								// local variable does not affect the stored Alarms value.
								strAlarmList = null;
							}

						// Rows.Add followed by AcceptChanges leaves the new row in the Unchanged
						// state, like the rows loaded before it.
						m_dsMaster.Tables["MA_SCHEDULE"].Rows.Add(row);
						m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
					}
					m_dsMaster.Tables["MA_SCHEDULE"].EndLoadData();
                    
				}
				catch(Exception)
				{
                    // Any exception ends the whole batch. Schedules after the failing one are not
                    // added, EndLoadData is not reached, and a single failure notification is
                    // shown.
                    Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_inquiry_schedule"), MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_process_retrieving_schedul_info"), null);
				}
			}
			else if(ev.Verb == "post")
			{
				// For post, the single schedule in scheduleInfo is added as a new row. Unlike get
				// and put, no existing row with the same UUID is looked up or removed first.
				DataRow row = null;
				DataRow rowAlarm = null;

				List<string> strList = new List<string>();
				List<string> strAlarmList = new List<string>();

				// STARTTIME, ENDTIME표시
				// 일정 테이블
				m_dsMaster.Tables["MA_SCHEDULE"].BeginLoadData();
				// 일정 추가 - 타임라인 (테이블에서 행 가져오기)
				row = m_dsMaster.Tables["MA_SCHEDULE"].NewRow();

				try
				{
					if (!ev.scheduleInfo.Equals(null))
					{
						row["UUID"] = ev.scheduleInfo.scheduleData.scheduleUUID;
						row["Title"] = ev.scheduleInfo.scheduleData.title;
						row["Contents"] = ev.scheduleInfo.scheduleData.description;
						row["Location"] = ev.scheduleInfo.scheduleData.location;
                        row["SCHEDULE_SERVER"] = ev.scheduleInfo.scheduleData.serverType;
                        row["CATEGORY"] = ev.scheduleInfo.scheduleData.category;
                        row["Status"] = ev.scheduleInfo.scheduleData.myStatus;
						row["OPEN_FLAG"] = ev.scheduleInfo.scheduleData.openFlag;
						row.SetImage("AppointImg", Properties.Resources.calendar_icon);

                        row["AllDayForList"] = true;

						// Start and end times are assembled with the same defaults as in get:
						// 00:00:00 for a missing start and 23:59:59 for a missing end.
						string strStartTime = ev.scheduleInfo.scheduleData.datePeriod.From;
						string strEndTime = ev.scheduleInfo.scheduleData.datePeriod.To;

						if (!string.IsNullOrEmpty(ev.scheduleInfo.scheduleData.timePeriod.From))
						{
							strStartTime = strStartTime + " " + ev.scheduleInfo.scheduleData.timePeriod.From;
						}
						else
							strStartTime = strStartTime + " " + "00:00:00";

						if (!string.IsNullOrEmpty(ev.scheduleInfo.scheduleData.timePeriod.To))
						{
							strEndTime = strEndTime + " " + ev.scheduleInfo.scheduleData.timePeriod.To;
						}
						else
							strEndTime = strEndTime + " " + "23:59:59";

						row["StartTime"] = strStartTime;
						row["EndTime"] = strEndTime;

						if (ev.scheduleInfo.scheduleData.wholeDayFlag == "1")
						{
							row["IsAllDay"] = true;
							row["DisplayTime"] = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_whole_day");
						}
						else
						{
							row["IsAllDay"] = false;
							row["DisplayTime"] = DateTime.Parse(strStartTime).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + " ";
						}

						// [자동완성] - 멤버 중에 자기 이름이 있을 경우 - 대상 스케줄
						strList.Clear();
						// A single list is filled here, because this branch builds only one row.
						if (ev.scheduleInfo.member != null)
						{
							for (int i = 0; i < ev.scheduleInfo.member.Length; ++i)
							{
								strList.Add(ev.scheduleInfo.member[i].UserId.ToString());
							}
							row["Members"] = strList;
						}

							// The alarm encoding and the type-1 filter match get, except that no
							// check is made for an empty time type before getCalAlarmTime is
							// called.
							if (Convert.ToInt32(ev.scheduleInfo.scheduleData.alarmCount) >= 1)
							{
								for (int i = 0; i < Convert.ToInt32(ev.scheduleInfo.scheduleData.alarmCount); ++i)
								{
									//				(alarm_type)(%%%)(alarm_time_type)(%%%)(alarm_time)
									string str_alarm = ev.scheduleInfo.scheduleData.alarm[i].alarmType + "" + (char)1 +
															ev.scheduleInfo.scheduleData.alarm[i].alarmTimeType + "" + (char)1 +
															ev.scheduleInfo.scheduleData.alarm[i].alarmTime;
									strAlarmList.Add(str_alarm);

									if (String.Equals(ev.scheduleInfo.scheduleData.alarm[i].alarmType, "1"))       // type 1:알림, 2:알림+소리+팝업
									{
										rowAlarm = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].NewRow();
										string cal_alarmTime = getCalAlarmTime(strStartTime, ev.scheduleInfo.scheduleData.alarm[i].alarmTimeType, ev.scheduleInfo.scheduleData.alarm[i].alarmTime);

										rowAlarm["UUID"] = ev.scheduleInfo.scheduleData.scheduleUUID;
										rowAlarm["Title"] = ev.scheduleInfo.scheduleData.title;
										rowAlarm["StartTime"] = strStartTime;
										rowAlarm["ALARM_TIME"] = ev.scheduleInfo.scheduleData.alarm[i].alarmTime;
										rowAlarm["ALARM_TIME_CAL"] = cal_alarmTime;
										rowAlarm["ALARM_TIME_TYPE"] = ev.scheduleInfo.scheduleData.alarm[i].alarmTimeType;

										m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Rows.Add(rowAlarm);
									}
								}
								row["Alarms"] = strAlarmList;
							}
						// The master fields are filled last, after the alarms, so an exception in
						// the alarm loop leaves them unset.
						row["MasterUserId"] = ev.scheduleInfo.master.UserId;
	                    row["MasterUserName"] = this.GetUserName(ev.scheduleInfo.master.UserId);
	                    row["Label"] = "2";
					}
					else
					{
                        Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_create"), "[" + ev.scheduleInfo.scheduleData.title + "] " + MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_loading_schedule_regi"), null);
					}
				}
				catch(Exception)
				{
                    Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_create"), "[" + ev.scheduleInfo.scheduleData.title + "] " + MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_loading_schedule_regi"), null);
				}
				// Rows.Add and AcceptChanges run after the try block has finished.
				m_dsMaster.Tables["MA_SCHEDULE"].Rows.Add(row);
				m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
				m_dsMaster.Tables["MA_SCHEDULE"].EndLoadData();

				// 본인이 등록한 일정이 아닐 경우, 알림추가
				if (ev.scheduleInfo.master.UserId != m_cmucUser_info.USER_ID)
				{
					// A schedule created by another user switches the scheduler menu image and
					// shows a notification whose click opens the scheduler through
					// btnSchedual_Click; the user's own posts are added without a notice.
					changeMidMenuImg("schedulerMenu", "newScheduler", 0);
                    Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_create"), ev.scheduleInfo.master.UserName + "\r\n" + ev.scheduleInfo.scheduleData.title, delegate { btnSchedual_Click(this, EventArgs.Empty); } );
				}

			}
			//	일정 수정
			else if (ev.Verb == "put")
			{
				// For put, the edited schedule's row and alarms are removed first. The row is then
				// rebuilt only when b_myEvent ends up false, and otherwise stays removed.
				DataRow row = null;
				DataRow rowAlarm = null;

				List<string> strList = new List<string>();
				List<string> strAlarmList = new List<string>();

				// b_myEvent starts true and becomes false only when the current user is the
				// master, or is listed among the members of another user's schedule. It stays true
				// when the master UserId is empty or the user is not involved.
				bool b_myEvent = true;

				try
				{
					m_dsMaster.Tables["MA_SCHEDULE"].BeginLoadData();

					// member 추가 후 자신이 속해있는지 체크
					if (!ev.scheduleInfo.Equals(null))
					{
						// 현재 오는 스케줄의 UUID 값 체크하여 해당 스케줄을 삭제.
						DataRow[] dr = null;
						DataRow[] da = null;

						string strScheduleUUID = ev.scheduleInfo.scheduleData.scheduleUUID;

						// Removal happens before anything else in this branch, so an edit that is
						// not rebuilt behaves like a delete in the local tables.
						dr = m_dsMaster.Tables["MA_SCHEDULE"].Select(String.Format("UUID = '{0}'", strScheduleUUID));
						if (dr != null && dr.Length > 0)
						{
							dr[0].Delete();
							m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
						}

						da = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Select(String.Format("UUID = '{0}'", strScheduleUUID));
						if (da != null && da.Length > 0)
						{
							for (int k = 0; k < da.Length; ++k)
							{
								da[k].Delete();
							}
							m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
						}

						//삭제 이후 행 생성 및 추가

						if (!string.IsNullOrEmpty(ev.scheduleInfo.master.UserId))
						{
							if(m_cmucUser_info.USER_ID != ev.scheduleInfo.master.UserId)
							{ 
								strList.Clear();
								if (ev.scheduleInfo.member != null)
								{
									for (int k = 0; k < ev.scheduleInfo.member.Length; ++k)
									{
										// Each member id is compared as text with USER_ID. A match
										// clears b_myEvent, and every member is still collected
										// for the Members column.
										if (m_cmucUser_info.USER_ID == ev.scheduleInfo.member[k].UserId.ToString()) b_myEvent = false;
										strList.Add(ev.scheduleInfo.member[k].UserId.ToString());
									}
								}
							}
							else
							{
								// 마스터의userid가 자기자신이면,상대방 스케줄러를 수정 혹은 생성 하는 경우에 hold된다.
								b_myEvent = false;
								strList.Clear();
								if (ev.scheduleInfo.member != null)
								{
									for (int k = 0; k < ev.scheduleInfo.member.Length; ++k)
									{
										strList.Add(ev.scheduleInfo.member[k].UserId.ToString());
									}
								}
							}
						}

						// Example: another user's schedule that still lists the current user
						// leaves b_myEvent false, so the row is rebuilt and an edit notice
						// follows. If the user is no longer a member, b_myEvent stays true, the
						// row stays removed and a delete notice follows.
						if (!b_myEvent)
						{
							// row 재정리
							row = m_dsMaster.Tables["MA_SCHEDULE"].NewRow();

							row["UUID"] = ev.scheduleInfo.scheduleData.scheduleUUID;
							row["Title"] = ev.scheduleInfo.scheduleData.title;
							row["Contents"] = ev.scheduleInfo.scheduleData.description;
							row["Location"] = ev.scheduleInfo.scheduleData.location;
                            row["SCHEDULE_SERVER"] = ev.scheduleInfo.scheduleData.serverType;
                            row["CATEGORY"] = ev.scheduleInfo.scheduleData.category;
                            row["Status"] = ev.scheduleInfo.scheduleData.myStatus;
							row["OPEN_FLAG"] = ev.scheduleInfo.scheduleData.openFlag;
							row.SetImage("AppointImg", Properties.Resources.calendar_icon);

							row["AllDayForList"] = true;

							string strStartTime = ev.scheduleInfo.scheduleData.datePeriod.From;
							string strEndTime = ev.scheduleInfo.scheduleData.datePeriod.To;

							if (!string.IsNullOrEmpty(ev.scheduleInfo.scheduleData.timePeriod.From))
							{
								strStartTime = strStartTime + " " + ev.scheduleInfo.scheduleData.timePeriod.From;
							}
							else
								strStartTime = strStartTime + " " + "00:00:00";

							if (!string.IsNullOrEmpty(ev.scheduleInfo.scheduleData.timePeriod.To))
							{
								strEndTime = strEndTime + " " + ev.scheduleInfo.scheduleData.timePeriod.To;
							}
							else
								strEndTime = strEndTime + " " + "23:59:59";

							row["StartTime"] = strStartTime;
							row["EndTime"] = strEndTime;

							// Members is always set in this branch, as an empty list when the
							// event has no members.
							row["Members"] = strList;
							// 하루 종일 표시 유무 - 수정
							if (ev.scheduleInfo.scheduleData.wholeDayFlag == "1")
							{
								row["IsAllDay"] = true;
								row["DisplayTime"] = MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_whole_day");
							}
							else
							{
								row["IsAllDay"] = false;
								row["DisplayTime"] = DateTime.Parse(strStartTime).ToString(MultiLanguageUtil.m_ResourceManager.GetString("date_tt_hh_mm"), new System.Globalization.CultureInfo(strMultiLanguage)) + " ";
							}

								// This branch encodes alarms the same way as post and writes
								// type-1 rows to the alarm table, accepting each one as it goes.
								if (Convert.ToInt32(ev.scheduleInfo.scheduleData.alarmCount) >= 1)
								{
									for (int i = 0; i < Convert.ToInt32(ev.scheduleInfo.scheduleData.alarmCount); ++i)
									{
										//				(alarm_type)(%%%)(alarm_time_type)(%%%)(alarm_time)
										string str_alarm = ev.scheduleInfo.scheduleData.alarm[i].alarmType + "" + (char)1 +
																ev.scheduleInfo.scheduleData.alarm[i].alarmTimeType + "" + (char)1 +
																ev.scheduleInfo.scheduleData.alarm[i].alarmTime;
										strAlarmList.Add(str_alarm);

										if (String.Equals(ev.scheduleInfo.scheduleData.alarm[i].alarmType, "1"))       // type 1:알림, 2:알림+소리+팝업
										{
											rowAlarm = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].NewRow();
											string cal_alarmTime = getCalAlarmTime(strStartTime, ev.scheduleInfo.scheduleData.alarm[i].alarmTimeType, ev.scheduleInfo.scheduleData.alarm[i].alarmTime);

											rowAlarm["UUID"] = ev.scheduleInfo.scheduleData.scheduleUUID;
											rowAlarm["Title"] = ev.scheduleInfo.scheduleData.title;
											rowAlarm["StartTime"] = strStartTime;
											rowAlarm["ALARM_TIME_CAL"] = cal_alarmTime;
											rowAlarm["ALARM_TIME"] = ev.scheduleInfo.scheduleData.alarm[i].alarmTime;
											rowAlarm["ALARM_TIME_TYPE"] = ev.scheduleInfo.scheduleData.alarm[i].alarmTimeType;

											m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Rows.Add(rowAlarm);
											m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
										}
									}
									row["Alarms"] = strAlarmList;
								}

							row["MasterUserId"] = ev.scheduleInfo.master.UserId;
							row["MasterUserName"] = this.GetUserName(ev.scheduleInfo.master.UserId);
							row["Label"] = "2";
						}
					}
					else
					{
                        Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_edit"), "[" + ev.scheduleInfo.scheduleData.title + "] " + MultiLanguageUtil.m_ResourceManager.GetString("msg_discovered_error_data_packet_modified_schedual"), null);
					}
				}
				catch (Exception)
				{
					Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_edit"), "[" + ev.scheduleInfo.scheduleData.title + "] " + MultiLanguageUtil.m_ResourceManager.GetString("msg_failed_re_loading_schedule_regi"), null);
				}
				// 자기 스케줄이면 들어온 스케줄로 삭제 process & 업데이트,    자기 스케줄이 아니면 추가한다.
				if (!b_myEvent)
				{
					// The row is added outside the try block, only on the path where b_myEvent was
					// cleared.
					m_dsMaster.Tables["MA_SCHEDULE"].Rows.Add(row);
					m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();

					if (ev.scheduleInfo.master.UserId != m_cmucUser_info.USER_ID)
					{
						changeMidMenuImg("schedulerMenu", "newScheduler", 0);
                        Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_edit"), ev.scheduleInfo.master.UserName + "\r\n" + ev.scheduleInfo.scheduleData.title, null);
					}
				}
				else
				{
					// When the schedule was not rebuilt and another user owns it, the user is told
					// it was deleted.
					if (ev.scheduleInfo.master.UserId != m_cmucUser_info.USER_ID)
					{
                        Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_delete"), ev.scheduleInfo.master.UserName + "\r\n" + ev.scheduleInfo.scheduleData.title, null);
					}
				}


				m_dsMaster.Tables["MA_SCHEDULE"].EndLoadData();

			}
			// 일정 삭제
			else if (ev.Verb == "delete")
			{
				// For delete, the row and its alarms are removed by UUID as in the other branches,
				// and nothing is rebuilt.
				m_dsMaster.Tables["MA_SCHEDULE"].BeginLoadData();

				DataRow[] dr = null;
				DataRow[] da = null;

				string strScheduleUUID = ev.scheduleInfo.scheduleData.scheduleUUID;

				// 현재 오는 스케줄의 UUID 값 체크하여 해당 스케줄을 삭제.
				dr = m_dsMaster.Tables["MA_SCHEDULE"].Select(String.Format("UUID = '{0}'", strScheduleUUID));
				if (dr != null && dr.Length > 0)
				{
					dr[0].Delete();
					m_dsMaster.Tables["MA_SCHEDULE"].AcceptChanges();
				}

				da = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Select(String.Format("UUID = '{0}'", strScheduleUUID));
				if (da != null && da.Length > 0)
				{
					for (int k = 0; k < da.Length; ++k)
					{
						da[k].Delete();
					}
					m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].AcceptChanges();
				}

				m_dsMaster.Tables["MA_SCHEDULE"].EndLoadData();

					// A notification is shown only for schedules owned by another user.
					if (ev.scheduleInfo.master.UserId != m_cmucUser_info.USER_ID)
					{
                        Notify("chkNotiScheduler", MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_delete"), ev.scheduleInfo.master.UserName + "\r\n" + ev.scheduleInfo.scheduleData.title, null);
					}
			}

            // This runs after every verb, including unrecognised ones, so an open schedule form
            // reloads from the updated tables.
            if (frmSchedule != null) frmSchedule.RefreshScheduler();
		}

		/// <summary>
		/// Checks the alarm table on each tick and pops up a message for every type-1 alarm whose
		/// computed firing minute equals the current local minute.
		/// </summary>
		public void timerSchedulerAlarm_Tick(object sender, EventArgs e)
		{
			// 사용자 알람체커
			if (m_dsMaster == null)
			{
				LOG.Warn("m_dsMaster is null.");
				return;
			}
			// Any exception ends this tick's scan with no notice, and the next tick starts over.
			try
			{
				// Select with no filter returns every row of the alarm table.
				DataRow[] dr = m_dsMaster.Tables["MA_SCHEDULE_ALARMS"].Select();
				if (dr != null && dr.Length > 0)
				{
					for (int i = 0; i < dr.Length; ++i)
					{
						if (dr[i]["ALARM_TIME_CAL"] != null)
						{
							// The match is an exact comparison of strings in yyyy-MM-dd HH:mm
							// format, so a row is shown on any tick that falls within its minute.
							// An alarm whose minute passes between ticks is never shown.
							if (dr[i]["ALARM_TIME_CAL"].ToString() == DateTime.Now.ToString("yyyy-MM-dd HH:mm"))
							{	
								string strTitle = dr[i]["Title"].ToString();
								// Titles longer than 10 characters are shown as their first 10
								// characters plus "...".
								if (dr[i]["Title"].ToString() != null && dr[i]["Title"].ToString().Length > 10)
									strTitle = dr[i]["Title"].ToString().Substring(0, 10) + "...";

                                MessageBox.Show("[" + MultiLanguageUtil.m_ResourceManager.GetString("text_schedule_notify_alarm_title") + "]    \n" + strTitle, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
					}
				}
			}
			catch
			{ 
			}
		}

		/// <summary>
		/// Rebuilds m_alarmList from scratch by appending the alarm strings of every MA_SCHEDULE
		/// row in table order, so alarms of rows that have been removed disappear from it.
		/// </summary>
		public void alarmListRefresh()
		{
			m_alarmList = new List<string>();

			// 일정 테이블
			DataRow[] drs = null;

			// The table is read without a null check on m_dsMaster, unlike in
			// timerSchedulerAlarm_Tick.
			drs = m_dsMaster.Tables["MA_SCHEDULE"].Select();
			if (drs != null)
			{
				for (int i = 0; i < drs.Length; ++i)
				{
					List<string> strAlarms = null;

					// The value in column index 11 is read with as List<string>; rows where it is
					// DBNull or any other type count as having no alarms.
					strAlarms = drs[i][11] as List<string>;
					if (strAlarms != null && strAlarms.Count > 0)
					{
						for (int k = 0; k < strAlarms.Count; ++k)
						{
							m_alarmList.Add(strAlarms[k]);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the start time moved back by the alarm offset, as yyyy-MM-dd HH:mm text. For
		/// example, a start of 10:00 with time type 2 and time 1 gives 09:00 on the same day, and
		/// type 4 with time 1 gives seven days earlier.
		/// </summary>
		public string getCalAlarmTime(string str_startTime, string alarmTimeType, string alarmTime)
		{
			string str_pattern = "yyyy-MM-dd";
			string source = str_startTime; // "yyyy-MM-dd" 패턴이며 공백으로 구분

			if (str_startTime.Length > 12)	// 알람이 있는 경우
			{
				str_pattern = "yyyy-MM-dd HH:mm";
			}

			DateTime returnDateTime = new DateTime();
			try
			{
				// Convert.ToDateTime parses with the current culture and accepts the "date
				// HH:mm:ss" strings built in ReceiveSchedule_Processing.
				returnDateTime = Convert.ToDateTime(source);
				// The offset is subtracted, so a negative alarmTime moves the result later than
				// the start.
				switch (Convert.ToInt32(alarmTimeType)) //알림 타입 1:분,2:시간,3:일,4:주
				{
					case 1:
						// 알림 1:분
						returnDateTime = returnDateTime.AddMinutes(-Convert.ToInt32(alarmTime));
						break;
					case 2:
						// 알림 2:시간
						returnDateTime = returnDateTime.AddHours(-Convert.ToInt32(alarmTime));
						break;
					case 3:
						// 알림 3:일
						returnDateTime = returnDateTime.AddDays(-Convert.ToInt32(alarmTime));
						break;
					case 4:
						// 알림 4:주
						returnDateTime = returnDateTime.AddDays(-Convert.ToInt32(alarmTime) * 7);
						break;
					default:
						// An unknown numeric time type falls back to 5 minutes before the start.
						returnDateTime = returnDateTime.AddMinutes(-5);
						break;
				}
			}
			catch{
			}
			// If the start cannot be parsed, the default DateTime is formatted. If only the type
			// or the time fails to convert, the unshifted start is returned, so the alarm fires at
			// the start minute.
			return returnDateTime.ToString("yyyy-MM-dd HH:mm");
		}

		/// <summary>
		/// Writes the firing times of type-1 alarms to the user settings file as one string, with
		/// (char)1 after each time. Time types are those of getCalAlarmTime: 1 minutes, 2 hours,
		/// 3 days and 4 weeks.
		/// </summary>
		public void insertAlarmListToIni(string str_StartTime, List<string> alarmList)
		{
			// Each entry is split into its three parts. Every entry needs numeric type and
			// time-type parts, because both are converted before the type is checked, and a
			// conversion failure throws to the caller.
			String alarm = "";

            string str_pattern = "yyyy-MM-dd";
            // Lengths above 12 select yyyy-MM-dd HH:mm. ParseExact needs an exact match, so a
            // start that carries seconds throws a FormatException here, since this method has no
            // catch.
            if (str_StartTime.Length > 12)
                str_pattern = "yyyy-MM-dd HH:mm";

            if (alarmList != null)
            {
                for (int i = 0; i < alarmList.Count; i++)
                {
                    string[] al = alarmList[i].Split((char)1);
                    // arr[0] 알림여부 (0:알림없음-이벤트삭제, 1:알림, 2:소리+팝업)
                    // arr[1] 시간 타입
                    // arr[2] 시간값

                    var dt = DateTime.ParseExact(str_StartTime, str_pattern, null);
                    // Example: the entry 1, (char)1, 3, (char)1, 2 moves the start back by two
                    // days and appends it.
                    int time = Convert.ToInt32(al[1]);
                    if (Convert.ToInt32(al[0]) == 1)
                    {
                        switch (time) //알림 타입 1:분,2:시간,3:일,4:주
                        {
                            case 1:
                                // 알림 1:분
                                dt = dt.AddMinutes(-Convert.ToInt32(al[2]));
                                break;
                            case 2:
                                // 알림 2:시간
                                dt = dt.AddHours(-Convert.ToInt32(al[2]));
                                break;
                            case 3:
                                // 알림 3:일
                                dt = dt.AddDays(-Convert.ToInt32(al[2]));
                                break;
                            case 4:
                                // 알림 4:주
                                dt = dt.AddDays(-Convert.ToInt32(al[2]) * 7);
                                break;
                            default:
                                dt = dt.AddMinutes(-5);
                                break;
                        }
                        // dt.ToString() uses the current culture's default format, not the
                        // yyyy-MM-dd HH:mm text that getCalAlarmTime produces.
                        alarm = alarm + dt.ToString() + (char)1;
                    }
                    // m_schedulerAlarmListINI is overwritten on every pass, so after the loop it
                    // holds the same full string as alarm.
                    m_schedulerAlarmListINI = alarm;
                }
            }
            // The entry is written even when alarmList is null or has no type-1 entries, in which
            // case the empty string replaces the stored value.
            iniControl.set_userOptionString("SCHEDULE_ALARM", "schedulerAlarm", alarm, userOptionINI_path);
		}

        /// <summary>
        /// Passes, for each grid's field-name list, the image or text columns to handCursorSet. The
        /// Video_Image columns of the presence and phone-book lists are added only when
        /// IsCallServiceSIP is true.
        /// </summary>
        private void InitCursorTypeSet()
        {
            // Presence 처리
            handCursorSet(handCursorPresenceFieldNameList, "Call_Image");
            if (IsCallServiceSIP)
            {
                handCursorSet(handCursorPresenceFieldNameList, "Video_Image");
            }

            // 채팅 처리
            handCursorSet(handCursorChatHistoryFieldNameList, "enterImg");
            handCursorSet(handCursorChatHistoryFieldNameList, "deleteImg");

            // 포스트잇 처리
            handCursorSet(handCursorMyPostItFieldNameList, "MyTaskViewImg");
            handCursorSet(handCursorMyPostItFieldNameList, "TaskDeleteImg");

            // 공유포스트잇
            handCursorSet(handCursorOtherPostItFieldNameList, "OtherTaskViewImg");
            handCursorSet(handCursorOtherPostItFieldNameList, "OtherTaskHiddenImg");
            
            // 전화걸기 처리
            handCursorSet(handCursorCallHistoryFieldNameList, "Phone_Image");
            handCursorSet(handCursorCallHistoryFieldNameList, "Delete_Image");
            
            // 전화번호부 처리
            handCursorSet(handCursorOrgTreeFieldNameList, "Call_Image");
            if (IsCallServiceSIP)
            {
                handCursorSet(handCursorOrgTreeFieldNameList, "Video_Image");
            }
            
            // 보이스 컨퍼런스
            handCursorSet(handCursorConfVoiceFieldNameList, "Usage_Image");
            handCursorSet(handCursorConfVoiceFieldNameList, "Detail_Image");
            handCursorSet(handCursorConfVoiceFieldNameList, "Delete_Image");

            // 비디오 컨퍼런스
            handCursorSet(handCursorConfVideoFieldNameList, "Usage_Image");
            handCursorSet(handCursorConfVideoFieldNameList, "Detail_Image");
            handCursorSet(handCursorConfVideoFieldNameList, "Delete_Image");

            // 파일함
            handCursorSet(handCursorStorageFileFieldNameList, "fileName");
            handCursorSet(handCursorStorageFileFieldNameList, "IStartImg");

            // 회의초대
            handCursorSet(handCursorInviteFieldNameList, "Call_Image");
        }

	}
}
