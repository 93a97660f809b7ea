/*
 * Converts a schedule response into public structs: the reply code and paging counts, the header
 * Verb, and a list of schedules, a single schedule, or both. SetData checks the message and passes
 * each schedule element to ScheduleInfoProcessing. That method copies the master, members,
 * schedule data with alarms and repeat rules, and the occurrence dates into a ucScheduleInfo
 * passed by ref. An absent optional element leaves its struct fields at their defaults. Counts
 * arrive as strings and are parsed with Int32.Parse to size arrays, so a non-numeric or null count
 * throws, and SetData logs that and returns false.
 */
using System;
using protocol;


namespace dorroTra
{
    /// <summary>
    /// Handles the schedule response message
    /// </summary>
    public class ReceiveSchedule : IEvent
    {
        // Event and response class parameter definitions
        public string MessageType;
        public string Verb = "";
        /// <summary>
        /// Raw count string from a list inquiry; it stays empty until a select element is read.
        /// </summary>
        public string scheduleCount = "";

        // Define parameters for the response class
        public struct ucReply
        {
            public string ReplyCode;
            public ucOption Option;
            public string ErrorMessage;
        }

        /// <summary>
        /// Paging counts as sent by the server, never parsed.
        /// </summary>
        public struct ucOption
        {
            public string TotalDataCount, CurrentCount;
        }
        /// <summary>
        /// Used both for the schedule owner and for each entry in the member array.
        /// </summary>
        public struct ucMaster
        {
            public string UserId;
            public string UserName;
            public string UserOrganizerId;
        }
        /// <summary>
        /// Used for both the date range and the time-of-day range of a schedule, each with its own
        /// timezone.
        /// </summary>
        public struct ucPeriodDate
        {
            public string From;
            public string To;
            public string Timezone;
        }
        /// <summary>
        /// UTC range of the schedule, without a timezone field.
        /// </summary>
        public struct ucUTCTime
        {
            public string From;
            public string To;
        }
        public struct ucAlarm
        {
            public string alarmType;
            public string alarmTimeType;
            public string alarmTime;
        }
        /// <summary>
        /// A date with its timezone, used for repeat end dates and for each occurrence date.
        /// </summary>
        public struct ucDateType
        {
            public string tzDate;
            public string Timezone;
        }
        /// <summary>
        /// Shared by all four repeat kinds. Weekly fills the weekday flags, monthly fills the two
        /// same-day flags, and daily and yearly fill only the common fields; unused flags stay
        /// null.
        /// </summary>
        public struct ucRepeatSchedule
        {
            public string repeatTry;
            public string repeatType;
            public ucDateType dateType;
            public string repeatCount;
            public string isMonday;
            public string isTuesday;
            public string isWednesday;
            public string isThursday;
            public string isFriday;
            public string isSaturday;
            public string isSunday;
            public string isSameDay;
            public string isSameDayWeek;
        }
        /// <summary>
        /// alarmCount is the string sent by the server. It is kept apart from the length of alarm,
        /// which comes from the alarm list itself.
        /// </summary>
        public struct ucScheduleData
        {
            public string scheduleUUID;
            public string title;
            public string description;
            public string location;
            public string serverType;
            public string category;
            public string myStatus;
            public string openFlag;
            public string wholeDayFlag;
            public ucPeriodDate datePeriod;
            public ucPeriodDate timePeriod;
            public ucUTCTime utcTime;
            public string alarmCount;
            public ucAlarm[] alarm;
            public string repeatType;
            public ucRepeatSchedule repeatDaily;
            public ucRepeatSchedule repeatWeekly;
            public ucRepeatSchedule repeatMonthly;
            public ucRepeatSchedule repeatYearly;
        }
        /// <summary>
        /// scheduleDateCount, not the length of the date list, decides how many scheduleDate
        /// entries are read.
        /// </summary>
        public struct ucScheduleInfo
        {
            public ucMaster master;
            public ucMaster[] member;
            public ucScheduleData scheduleData;
            public string scheduleDateCount;
            public ucDateType[] scheduleDate;
        }

        /// <summary>
        /// Reply.ErrorMessage is not filled by SetData; only ReplyCode and the Option counts are.
        /// </summary>
        public ucReply Reply;
        /// <summary>
        /// Filled by a list inquiry, whose select element is present.
        /// </summary>
        public ucScheduleInfo[] scheduleList;
        /// <summary>
        /// Filled when the schedule element carries a single schedule. One message can fill both
        /// this and scheduleList.
        /// </summary>
        public ucScheduleInfo scheduleInfo;

        /// <summary>
        /// Processing of Schedule Information
        /// </summary>
        /// <param name="scheduleInfo">CUCScheduleInfoType Schedule Information</param>
        /// <param name="myInfo">ucScheduleInfo Information store struct</param>
        private void ScheduleInfoProcessing(CUCScheduleInfoType scheduleInfo, ref ucScheduleInfo myInfo)
        {
            // Because myInfo is passed by ref, every write below lands directly in the caller's
            // struct, whether that is an array slot or the scheduleInfo field.
            CUCMemberType master = scheduleInfo.GetMasterType();

            // A missing master leaves myInfo.master unchanged.
            if (master != null)
            {
                myInfo.master.UserId = master.GetUserId();
                myInfo.master.UserName = master.GetUserName();
                myInfo.master.UserOrganizerId = master.GetUserOrganizerId();
            }

            // MemberTypes
            CUCMemberTypes memTypes = scheduleInfo.GetMemberTypes();
            if (memTypes != null)
            {
                // The member array is sized to the list, so an empty list gives a zero-length
                // array rather than null.
                myInfo.member = new ucMaster[memTypes.m_arrMemberType.Count];

                for (int iCount = 0; iCount < memTypes.m_arrMemberType.Count; iCount++)
                {
                    CUCMemberType member = memTypes.m_arrMemberType[iCount];

                    myInfo.member[iCount].UserId = member.GetUserId();
                    myInfo.member[iCount].UserName = member.GetUserName();
                    myInfo.member[iCount].UserOrganizerId = member.GetUserOrganizerId();
                }
            }

            // ScheduleDataType
            CUCScheduleDataType scheduleData = scheduleInfo.GetScheduleDataType();
            if (scheduleData != null)
            {
                myInfo.scheduleData.scheduleUUID = scheduleData.GetScheduleUUID();
                myInfo.scheduleData.title = scheduleData.GetTitle();
                myInfo.scheduleData.description = scheduleData.GetDescription();
                myInfo.scheduleData.location = scheduleData.GetLocation();
                myInfo.scheduleData.serverType = scheduleData.GetServerType();
                myInfo.scheduleData.category = scheduleData.GetCategory();
                myInfo.scheduleData.myStatus = scheduleData.GetMyStatus();
                myInfo.scheduleData.openFlag = scheduleData.GetOpenFlag();
                myInfo.scheduleData.wholeDayFlag = scheduleData.GetWholeDayFlag();
                // Each optional sub-element is checked before it is read, so an absent one leaves
                // its struct at defaults.
                if (scheduleData.GetUTCTime() != null)
                {
                    myInfo.scheduleData.utcTime.From = scheduleData.GetUTCTime().GetFrom();
                    myInfo.scheduleData.utcTime.To = scheduleData.GetUTCTime().GetTo();
                }
                if (scheduleData.GetDatePeriodType() != null)
                {
                    myInfo.scheduleData.datePeriod.From = scheduleData.GetDatePeriodType().GetFrom();
                    myInfo.scheduleData.datePeriod.To = scheduleData.GetDatePeriodType().GetTo();
                    myInfo.scheduleData.datePeriod.Timezone = scheduleData.GetDatePeriodType().GetTimezone();
                }
                if (scheduleData.GetTimePeriodType() != null)
                {
                    myInfo.scheduleData.timePeriod.From = scheduleData.GetTimePeriodType().GetFrom();
                    myInfo.scheduleData.timePeriod.To = scheduleData.GetTimePeriodType().GetTo();
                    myInfo.scheduleData.timePeriod.Timezone = scheduleData.GetTimePeriodType().GetTimezone();
                }

                myInfo.scheduleData.alarmCount = scheduleData.GetAlarmCount();

                //AlarmType
                if (scheduleData.GetAlarmTypes() != null)
                {
                    CUCAlarmTypes alamTypes = scheduleData.GetAlarmTypes();
                    // The array length follows the alarm list and does not depend on alarmCount.
                    myInfo.scheduleData.alarm = new ucAlarm[alamTypes.m_arrAlarmType.Count];

                    for (int iCount = 0; iCount < alamTypes.m_arrAlarmType.Count; iCount++)
                    {
                        // An element that is not a CUCAlarmType gives null here; the next call
                        // then throws, and SetData catches the exception and returns false.
                        CUCAlarmType alarmobj = (alamTypes.m_arrAlarmType[iCount] as CUCAlarmType);

                        myInfo.scheduleData.alarm[iCount].alarmType = alarmobj.GetAlarmType();
                        myInfo.scheduleData.alarm[iCount].alarmTimeType = alarmobj.GetAlarmTimeType();
                        myInfo.scheduleData.alarm[iCount].alarmTime = alarmobj.GetAlarmTime();
                    }
                }

                // repeatType is copied as given. Every repeat element that is present is copied
                // below, whatever this value says.
                myInfo.scheduleData.repeatType = scheduleData.GetRepeatType();

                // The end date is optional, but repeatCount is read whether or not an end date
                // exists.
                if (scheduleData.GetRepeatDailyType() != null)
                {
                    myInfo.scheduleData.repeatDaily.repeatTry = scheduleData.GetRepeatDailyType().GetRepeatTry();
                    myInfo.scheduleData.repeatDaily.repeatType = scheduleData.GetRepeatDailyType().GetRepeatType();
                    if (scheduleData.GetRepeatDailyType().GetRepeatDateEndType() != null)
                    {
                        myInfo.scheduleData.repeatDaily.dateType.tzDate = scheduleData.GetRepeatDailyType().GetRepeatDateEndType().GetTzDate();
                        myInfo.scheduleData.repeatDaily.dateType.Timezone = scheduleData.GetRepeatDailyType().GetRepeatDateEndType().GetTimezone();
                    }
                    myInfo.scheduleData.repeatDaily.repeatCount = scheduleData.GetRepeatDailyType().GetRepeatCount();
                }
                if (scheduleData.GetRepeatWeeklyType() != null)
                {
                    myInfo.scheduleData.repeatWeekly.repeatTry = scheduleData.GetRepeatWeeklyType().GetRepeatTry();
                    myInfo.scheduleData.repeatWeekly.repeatType = scheduleData.GetRepeatWeeklyType().GetRepeatType();
                    if (scheduleData.GetRepeatWeeklyType().GetRepeatDateEndType() != null)
                    {
                        myInfo.scheduleData.repeatWeekly.dateType.tzDate = scheduleData.GetRepeatWeeklyType().GetRepeatDateEndType().GetTzDate();
                        myInfo.scheduleData.repeatWeekly.dateType.Timezone = scheduleData.GetRepeatWeeklyType().GetRepeatDateEndType().GetTimezone();
                    }
                    myInfo.scheduleData.repeatWeekly.repeatCount = scheduleData.GetRepeatWeeklyType().GetRepeatCount();
                    // Only the weekly rule carries per-weekday flags.
                    myInfo.scheduleData.repeatWeekly.isMonday = scheduleData.GetRepeatWeeklyType().GetIsMonday();
                    myInfo.scheduleData.repeatWeekly.isTuesday = scheduleData.GetRepeatWeeklyType().GetIsTuesday();
                    myInfo.scheduleData.repeatWeekly.isWednesday = scheduleData.GetRepeatWeeklyType().GetIsWednesday();
                    myInfo.scheduleData.repeatWeekly.isThursday = scheduleData.GetRepeatWeeklyType().GetIsThursday();
                    myInfo.scheduleData.repeatWeekly.isFriday = scheduleData.GetRepeatWeeklyType().GetIsFriday();
                    myInfo.scheduleData.repeatWeekly.isSaturday = scheduleData.GetRepeatWeeklyType().GetIsSaturday();
                    myInfo.scheduleData.repeatWeekly.isSunday = scheduleData.GetRepeatWeeklyType().GetIsSunday();
                }
                if (scheduleData.GetRepeatMonthlyType() != null)
                {
                    myInfo.scheduleData.repeatMonthly.repeatTry = scheduleData.GetRepeatMonthlyType().GetRepeatTry();
                    myInfo.scheduleData.repeatMonthly.repeatType = scheduleData.GetRepeatMonthlyType().GetRepeatType();
                    if (scheduleData.GetRepeatMonthlyType().GetRepeatDateEndType() != null)
                    {
                        myInfo.scheduleData.repeatMonthly.dateType.tzDate = scheduleData.GetRepeatMonthlyType().GetRepeatDateEndType().GetTzDate();
                        myInfo.scheduleData.repeatMonthly.dateType.Timezone = scheduleData.GetRepeatMonthlyType().GetRepeatDateEndType().GetTimezone();
                    }
                    myInfo.scheduleData.repeatMonthly.repeatCount = scheduleData.GetRepeatMonthlyType().GetRepeatCount();
                    // Only the monthly rule carries the same-day and same-weekday flags.
                    myInfo.scheduleData.repeatMonthly.isSameDay = scheduleData.GetRepeatMonthlyType().GetIsSameDay();
                    myInfo.scheduleData.repeatMonthly.isSameDayWeek = scheduleData.GetRepeatMonthlyType().GetIsSameDayWeek();

                }
                if (scheduleData.GetRepeatYearlyType() != null)
                {
                    myInfo.scheduleData.repeatYearly.repeatTry = scheduleData.GetRepeatYearlyType().GetRepeatTry();
                    myInfo.scheduleData.repeatYearly.repeatType = scheduleData.GetRepeatYearlyType().GetRepeatType();
                    if (scheduleData.GetRepeatYearlyType().GetRepeatDateEndType() != null)
                    {
                        myInfo.scheduleData.repeatYearly.dateType.tzDate = scheduleData.GetRepeatYearlyType().GetRepeatDateEndType().GetTzDate();
                        myInfo.scheduleData.repeatYearly.dateType.Timezone = scheduleData.GetRepeatYearlyType().GetRepeatDateEndType().GetTimezone();
                    }
                    myInfo.scheduleData.repeatYearly.repeatCount = scheduleData.GetRepeatYearlyType().GetRepeatCount();
                }
            }

            // This count is read even when the date list is absent, but it is parsed only when the
            // list exists.
            myInfo.scheduleDateCount = scheduleInfo.GetScheduleDateCount();

            // ScheduleDates
            CUCScheduleDateTypes scheduleDates = scheduleInfo.GetScheduleDates();
            if (scheduleDates != null)
            {
                // Example: a count of "3" creates three entries and reads list items 0 to 2. If
                // the list holds fewer items, the indexer throws and SetData returns false; extra
                // items are ignored.
                myInfo.scheduleDate = new ucDateType[Int32.Parse(myInfo.scheduleDateCount)];

                // The count string is parsed again at every loop test, so it gives the same bound
                // each time.
                for (int iCount = 0; iCount < Int32.Parse(myInfo.scheduleDateCount); iCount++)
                {
                    CUCRrepeatDateType repeatDate = (scheduleDates.m_arrScheduleDateTypes[iCount] as CUCRrepeatDateType);

                    myInfo.scheduleDate[iCount].tzDate = repeatDate.GetTzDate();
                    myInfo.scheduleDate[iCount].Timezone = repeatDate.GetTimezone();
                }
            }
        }

        /// <summary>
        /// Processing the data received ISchedule (Response)
        /// </summary>
        /// <param name="msg">CUCMessageType Response received</param>
        /// <returns>Response (Reply, scheduleList, scheduleInfo) Store</returns>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try
            {
                // MessageType
                MessageType = ((CUCTypeElement)msg).Name;

                // ReplyType
                CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    // The reply code is stored as a string; unlike the Isms receiver, a non-zero
                    // code does not stop processing here.
                    Reply.ReplyCode = replyType.GetReplyCode();

                    CUCPropertyTypes oPropertyTypesReply = replyType.GetPropertyTypes();

                    // Only TotalDataCount and CurrentCount are kept; other properties are ignored.
                    foreach (CUCPropertyType property in oPropertyTypesReply.m_arrPropertyType)
                    {
                        switch (property.GetPropertyName())
                        {
                            case "TotalDataCount":
                                Reply.Option.TotalDataCount = property.GetPropertyValue();
                                break;

                            case "CurrentCount":
                                Reply.Option.CurrentCount = property.GetPropertyValue();
                                break;
                        }
                    }
                }
 

                // Verb
                Verb = ((protocol.CUCTypeElement)msg.GetHeaderType()).GetAttributeData("Verb");
                // An empty Verb attribute fails the message before the payload is looked at.
                if (Verb == "")
                    return false;

                // PayloadType
                CUCPayloadType oPayloadType = msg.GetPayloadType();
                // A payload without a schedule element is a failure. A schedule element with
                // neither a list nor a single schedule still returns true.
                if (oPayloadType.ucScheduleType == null)
                    return false;

                CUCScheduleType oScheduleData = oPayloadType.ucScheduleType;

                CUCScheduleInfoType scheduleInfoType = null;

                // When performing a list inquiry
                CUCScheduleSelectType scheduleSelectType = oScheduleData.GetScheduleSelectType();
                if (scheduleSelectType != null)
                {
                    scheduleCount = scheduleSelectType.GetScheduleCount();
                    // Example: "2" allocates two slots and reads items 0 and 1 of the list. A list
                    // shorter than the count throws and ends in false.
                    scheduleList = new ucScheduleInfo[Int32.Parse(scheduleCount)];

                    for (int iCount = 0; iCount < Int32.Parse(scheduleCount); iCount++)
                    {
                        scheduleInfoType = (scheduleSelectType.GetScheduleListType().m_arrScheduleInfoTypes[iCount] as CUCScheduleInfoType);

                        // Passing the array slot by ref lets ScheduleInfoProcessing write straight
                        // into scheduleList instead of into a copy of the struct.
                        ScheduleInfoProcessing(scheduleInfoType, ref scheduleList[iCount]);
                    }
                }

                // ScheduleInfoType
                scheduleInfoType = oScheduleData.GetScheduleInfoType();
                // This check is separate from the list branch, so one message can fill both
                // scheduleList and scheduleInfo.
                if (scheduleInfoType != null)
                {
                    ScheduleInfoProcessing(scheduleInfoType, ref scheduleInfo);
                }

                return true;
            }

            catch (Exception err)
            {
                // Any exception is logged under this class name and reported as false; fields
                // already set keep their values.
                ExceptionLog.Dump(err, "ReceiveSchedule");

                return false;
            }
        }
    }
}
