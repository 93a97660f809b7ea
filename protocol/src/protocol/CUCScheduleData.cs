/*
 * Parses a scheduling element tree into CUCScheduleDataType and its nested parts: period and UTC
 * time objects, an alarm list, and four repeat rule slots, each of which can hold a
 * CUCRepeatScheduleType with an optional end date. Each Parsing override walks its element's
 * children and acts only on names it knows. For each such name it either reads a string through
 * the inherited GetStr or builds and parses a nested object from that child, and a nested -1 is
 * passed straight up. Unknown names are ignored. The two list classes collect alarm and
 * scheduleDate children in document order and expose them through a resettable cursor.
 */
using System;
using System.Collections;

namespace protocol
{
    public class CUCAlarmType : CUCTypeElement
    {
        private string m_strAlarmType = "";
		private string m_strAlarmTimeType = "";
		private string m_strAlarmTime = "";

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
            base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				System.Xml.XmlElement temp = node as System.Xml.XmlElement;
				if (temp == null) continue;

				// As with the other GetStr calls in this file, the value is looked up on parseEl
				// by name, so the switch only decides whether a field is read; an absent element
				// leaves its field empty.
				switch (temp.Name)
				{
				case "alarmType":
					m_strAlarmType = GetStr(parseEl, "alarmType");
					break;
				case "alarmTimeType":
					m_strAlarmTimeType = GetStr(parseEl, "alarmTimeType");
					break;
				case "alarmTime":
					m_strAlarmTime = GetStr(parseEl, "alarmTime");
					break;
				}
			}
      
            return 0;
        }

		public string GetAlarmType()
		{
			return m_strAlarmType;
		}

		public string GetAlarmTimeType()
		{
			return m_strAlarmTimeType;
		}

		public string GetAlarmTime()
		{
			return m_strAlarmTime;
		}
    }

    public class CUCAlarmTypes : CUCTypeElement
    {
        public ArrayList m_arrAlarmType = new ArrayList();
        public int m_iNextProperty;

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
			base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				// Only children named alarm become entries; with CUCAlarmType as shown an entry's
				// parse always returns 0, and entries are appended to any list left from an
				// earlier call.
				if (node.Name == "alarm")
				{
					CUCAlarmType alarmType = new CUCAlarmType();
					if (alarmType.Parsing((System.Xml.XmlElement)(node)) == -1)
					{
						return -1;
					}
					m_arrAlarmType.Add(alarmType);
				}
			}

			return 0;
        }

		public CUCAlarmType GetFirstProperty()
		{
			m_iNextProperty = 0;
			return GetNextProperty();
		}

		/// <summary>
		/// Returns null once the cursor reaches Count, for example on the third call over a
		/// two-item list; GetFirstProperty rewinds the cursor to 0.
		/// </summary>
		public CUCAlarmType GetNextProperty()
		{
			if (m_iNextProperty >= m_arrAlarmType.Count) return null;

			return m_arrAlarmType[m_iNextProperty++] as CUCAlarmType;		
		}
    }

    /// <summary>
    /// Holds a date string and its timezone string as given, with no parsing or conversion. It is
    /// used both for a repeat rule's end date and for each entry of CUCScheduleDateTypes.
    /// </summary>
    public class CUCRrepeatDateType : CUCTypeElement
    {
        private string m_strTzDate = "";
		private string m_strTimezone = "";

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
			base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				System.Xml.XmlElement temp = node as System.Xml.XmlElement;
				if (temp == null) continue;

				switch (temp.Name)
				{
				case "tzDate":
					m_strTzDate = GetStr(parseEl, "tzDate");
					break;
				case "Timezone":
					m_strTimezone = GetStr(parseEl, "Timezone");
					break;
				}
			}
            return 0;
        }

		public string GetTzDate()
		{
			return m_strTzDate;
		}

		public string GetTimezone()
		{
			return m_strTimezone;
		}
    }

    /// <summary>
    /// One repeat rule: repeatTry, repeatType and repeatCount strings, an optional end date object,
    /// and one text flag per weekday plus two same-day flags. The weekday flags are stored as
    /// separate strings and are not combined or checked against repeatType here.
    /// </summary>
    public class CUCRepeatScheduleType : CUCTypeElement
    {
        private string m_strRepeatTry = "";
		private string m_strRepeatType = "";
		private CUCRrepeatDateType m_pUCRepeatDateEndType;
		private string m_strRepeatCount = "";
		private string m_strIsMonday = "";
		private string m_strIsTuesday = "";
		private string m_strIsWednesday = "";
		private string m_strIsThursday = "";
		private string m_strIsFriday = "";
		private string m_strIsSaturday = "";
		private string m_strIsSunday = "";
		private string m_strIsSameDay = "";
		private string m_strIsSameDayWeek = "";

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
			base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				System.Xml.XmlElement temp = node as System.Xml.XmlElement;
				if (temp == null) continue;

				switch (temp.Name)
				{
				case "repeatTry":
					m_strRepeatTry = GetStr(parseEl, "repeatTry");
					break;
				case "repeatType":
					m_strRepeatType = GetStr(parseEl, "repeatType");
					break;
				case "repeatDateEnd":
					// Only repeatDateEnd is parsed from the child itself. A failure there ends
					// this rule with -1 and leaves any fields already read in place.
					m_pUCRepeatDateEndType = new CUCRrepeatDateType();
					if (m_pUCRepeatDateEndType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "repeatCount":
					m_strRepeatCount = GetStr(parseEl, "repeatCount");
					break;
				case "isMonday":
					m_strIsMonday = GetStr(parseEl, "isMonday");
					break;
				case "isTuesday":
					m_strIsTuesday = GetStr(parseEl, "isTuesday");
					break;
				case "isWednesday":
					m_strIsWednesday = GetStr(parseEl, "isWednesday");
					break;
				case "isThursday":
					m_strIsThursday = GetStr(parseEl, "isThursday");
					break;
				case "isFriday":
					m_strIsFriday = GetStr(parseEl, "isFriday");
					break;
				case "isSaturday":
					m_strIsSaturday = GetStr(parseEl, "isSaturday");
					break;
				case "isSunday":
					m_strIsSunday = GetStr(parseEl, "isSunday");
					break;
				case "isSameDay":
					m_strIsSameDay = GetStr(parseEl, "isSameDay");
					break;
				case "isSameDayWeek":
					m_strIsSameDayWeek = GetStr(parseEl, "isSameDayWeek");
					break;
				}
			}
			
            return 0;
        }

		public string GetRepeatTry()
		{
			return m_strRepeatTry;
		}

		public string GetRepeatType()
		{
			return m_strRepeatType;
		}

		public CUCRrepeatDateType GetRepeatDateEndType()
		{
			return m_pUCRepeatDateEndType;
		}

		public string GetRepeatCount()
		{
			return m_strRepeatCount;
		}

		public string GetIsMonday()
		{
			return m_strIsMonday;
		}

		public string GetIsTuesday()
		{
			return m_strIsTuesday;
		}

		public string GetIsWednesday()
		{
			return m_strIsWednesday;
		}

		public string GetIsThursday()
		{
			return m_strIsThursday;
		}

		public string GetIsFriday()
		{
			return m_strIsFriday;
		}

		public string GetIsSaturday()
		{
			return m_strIsSaturday;
		}

		public string GetIsSunday()
		{
			return m_strIsSunday;
		}

		public string GetIsSameDay()
		{
			return m_strIsSameDay;
		}

		public string GetIsSameDayWeek()
		{
			return m_strIsSameDayWeek;
		}
    }

    /// <summary>
    /// Simple values are kept as strings. Structured parts are nested objects that stay null unless
    /// their element appears, so callers must null-check GetDatePeriodType, GetTimePeriodType,
    /// GetUTCTime, GetAlarmTypes and the repeat getters.
    /// </summary>
    public class CUCScheduleDataType : CUCTypeElement
    {
        private string m_strScheduleUUID = "";
		private string m_strTitle = "";
		private string m_strDescription = "";
		private string m_strLocation = "";
		private string m_strServerType = "";
		private string m_strCategory = "";
		private string m_strMyStatus = "";
		private string m_strOpenFlag = "";
		private string m_strWholeDayFlag = "";
		private CUCPeriodType m_pUCDatePeriodType;
        private CUCPeriodType m_pUCTimePeriodType;
        private CUCUTCTime m_pUCUTCTime;
		private string m_strAlarmCount = "";
		/// <summary>
		/// This field is public as well as returned by GetAlarmTypes. alarmCount is kept as a
		/// separate string and is never compared with the number of parsed alarms.
		/// </summary>
		public CUCAlarmTypes m_pUCAlarmTypes;
		private string m_strRepeatType = "";
		/// <summary>
		/// The four repeat slots are filled independently by repeatDaily, repeatWeekly,
		/// repeatMonthly and repeatYearly; nothing here makes them agree with m_strRepeatType, and
		/// several may be set at once.
		/// </summary>
		private CUCRepeatScheduleType m_pUCRepeatDailyType;
        private CUCRepeatScheduleType m_pUCRepeatWeeklyType;
        private CUCRepeatScheduleType m_pUCRepeatMonthlyType;
        private CUCRepeatScheduleType m_pUCRepeatYearlyType;

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
			base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				System.Xml.XmlElement temp = node as System.Xml.XmlElement;
				if (temp == null) continue;

				switch (temp.Name)
				{
				case "scheduleUUID":
					m_strScheduleUUID = GetStr(parseEl, "scheduleUUID");
					break;
				case "title":
					// Only title, description and location pass through XML.xml_unsafe before
					// being stored, so their getters return that function's output rather than the
					// raw GetStr value.
					m_strTitle = XML.xml_unsafe(GetStr(parseEl, "title"));
					break;
                case "description":
                    m_strDescription = XML.xml_unsafe(GetStr(parseEl, "description"));
					break;
				case "location":
                    m_strLocation = XML.xml_unsafe(GetStr(parseEl, "location"));
					break;
				case "serverType":
					m_strServerType = GetStr(parseEl, "serverType");
					break;
				case "category":
					m_strCategory = GetStr(parseEl, "category");
					break;
				case "myStatus":
					m_strMyStatus = GetStr(parseEl, "myStatus");
					break;
				case "openFlag":
					m_strOpenFlag = GetStr(parseEl, "openFlag");
					break;
				case "wholeDayFlag":
					m_strWholeDayFlag = GetStr(parseEl, "wholeDayFlag");
					break;
				case "datePeriod":
					// datePeriod and timePeriod both use CUCPeriodType but go to separate fields.
					// A failing nested parse returns -1 at once, so later children are not read
					// and earlier fields keep their values.
					m_pUCDatePeriodType = new CUCPeriodType();
					if (m_pUCDatePeriodType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "timePeriod":
					m_pUCTimePeriodType = new CUCPeriodType();
					if (m_pUCTimePeriodType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "UTCTime":
					m_pUCUTCTime = new CUCUTCTime();
					if (m_pUCUTCTime.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "alarmCount":
					m_strAlarmCount = GetStr(parseEl, "alarmCount");
					break;
				case "alarms":
					// A repeated alarms element replaces the whole list rather than adding to it,
					// because a new CUCAlarmTypes is created each time.
					m_pUCAlarmTypes = new CUCAlarmTypes();
					if (m_pUCAlarmTypes.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "repeatType":
					m_strRepeatType = GetStr(parseEl, "repeatType");
					break;
				case "repeatDaily":
					m_pUCRepeatDailyType = new CUCRepeatScheduleType();
					if (m_pUCRepeatDailyType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "repeatWeekly":
					m_pUCRepeatWeeklyType = new CUCRepeatScheduleType();
					if (m_pUCRepeatWeeklyType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "repeatMonthly":
					m_pUCRepeatMonthlyType = new CUCRepeatScheduleType();
					if (m_pUCRepeatMonthlyType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				case "repeatYearly":
					m_pUCRepeatYearlyType = new CUCRepeatScheduleType();
					if (m_pUCRepeatYearlyType.Parsing(temp) == -1)
					{
						return -1;
					}
					break;
				}
			}
			
            // Returns 0 even when elements such as scheduleUUID were absent; whether a value is
            // present is not checked.
            return 0;
        }

		public string GetScheduleUUID()
		{
			return m_strScheduleUUID;
		}

		public string GetTitle()
		{
			return m_strTitle;
		}

		public string GetDescription()
		{
			return m_strDescription;
		}

		public string GetLocation()
		{
			return m_strLocation;
		}

		public string GetServerType()
		{
			return m_strServerType;
		}

		public string GetCategory()
		{
			return m_strCategory;
		}

		public string GetMyStatus()
		{
			return m_strMyStatus;
		}

		public string GetOpenFlag()
		{
			return m_strOpenFlag;
		}

		public string GetWholeDayFlag()
		{
			return m_strWholeDayFlag;
		}

		public CUCPeriodType GetDatePeriodType()
		{
			return m_pUCDatePeriodType;
		}

		public CUCPeriodType GetTimePeriodType()
		{
			return m_pUCTimePeriodType;
		}

		public CUCUTCTime GetUTCTime()
		{
			return m_pUCUTCTime;
		}

		public string GetAlarmCount()
		{
			return m_strAlarmCount;
		}

		public CUCAlarmTypes GetAlarmTypes()
		{
			return m_pUCAlarmTypes;
		}

		public string GetRepeatType()
		{
			return m_strRepeatType;
		}

		public CUCRepeatScheduleType GetRepeatDailyType()
		{
			return m_pUCRepeatDailyType;
		}

		public CUCRepeatScheduleType GetRepeatWeeklyType()
		{
			return m_pUCRepeatWeeklyType;
		}

		public CUCRepeatScheduleType GetRepeatMonthlyType()
		{
			return m_pUCRepeatMonthlyType;
		}

		public CUCRepeatScheduleType GetRepeatYearlyType()
		{
			return m_pUCRepeatYearlyType;
		}
    }

    /// <summary>
    /// Collects every scheduleDate child as a CUCRrepeatDateType date and timezone pair in document
    /// order; other children are skipped.
    /// </summary>
    public class CUCScheduleDateTypes : CUCTypeElement
    {
        public ArrayList m_arrScheduleDateTypes = new ArrayList();
        public int m_iNextProperty;

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
			base.Parsing(parseEl);

			foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
			{
				if (node.Name == "scheduleDate")
				{
					CUCRrepeatDateType dateType = new CUCRrepeatDateType();
					if (dateType.Parsing((System.Xml.XmlElement)(node)) == -1)
					{
						return -1;
					}
					m_arrScheduleDateTypes.Add(dateType);
				}
			}

			return 0;
        }

		public CUCRrepeatDateType GetFirstProperty()
		{
			m_iNextProperty = 0;
			return GetNextProperty();
		}

		/// <summary>
		/// Follows the same cursor rule as the alarm list: it returns the current item and
		/// advances, or returns null once all items have been returned.
		/// </summary>
		public CUCRrepeatDateType GetNextProperty()
		{
			if (m_iNextProperty >= m_arrScheduleDateTypes.Count) return null;

			return m_arrScheduleDateTypes[m_iNextProperty++] as CUCRrepeatDateType;		
		}
    }

}
