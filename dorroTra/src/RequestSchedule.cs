/*
 * Builds schedule request messages for the get, post, delete and put verbs. The constructor
 * validates the parameter array and assembles the payload fragment for the chosen verb into
 * fields, or it records "Request Error" in requestStatus. GetRequestXml returns that error string
 * unchanged when it is set; otherwise it wraps the payload in the common header carrying the verb.
 * Several input strings are split on control characters 1 and 2 into positional fields, so callers
 * must keep their element order and counts.
 */
using System;

namespace dorroTra
{
    public class RequestSchedule
    {
        /// <summary>
        /// parm[0] is the verb and the remaining entries depend on it. parm2 is the schedule data
        /// array, used only by post and put. param3 and param4 are the UTC from and to values, and
        /// they are used only when both are non-empty.
        /// </summary>
        public RequestSchedule(Connection con, string[] parm, string[] parm2 = null, string param3 = "", string param4 = "")
        {
            // This check runs before connect is assigned, so on this path connect stays null and
            // GetRequestXml depends on its early return.
            if (parm.Length < 2)
            {
                requestStatus = "Request Error";
                return;
            }

            connect = con;
            m_verb = parm[0];
            // Setting the payload to an empty string rather than leaving it null means every
            // accepted verb emits a Payload element, even a get with no query.
            m_payloadData = "";

            switch (m_verb)
            {
                case "get":

                    if (parm.Length < 2)
                    {
                        requestStatus = "Request Error";
                        return;
                    }

                    // A null id leaves m_scheduleUUID null, which concatenates as empty, so the
                    // query then carries no scheduleUUID element.
                    if (parm[1] != null)
                    {
                        m_scheduleUUID = "<scheduleUUID>" + protocol.XML.xml_safe(parm[1]) + "</scheduleUUID>";
                    }

                    // The date range needs parm[2] to parm[4] (from, to and time zone). With only
                    // two to four entries, no range is built.
                    if (parm.Length >= 5)
                    {
                        m_scheduleDate = "<scheduleDate><From>" + parm[2] + "</From><To>" + parm[3] + "</To><Timezone>" + parm[4] + "</Timezone></scheduleDate>";
                    }
                    else
                    {
                        m_scheduleDate = "";
                    }

                    // Both UTC bounds must be present. If either one is missing, empty From and To
                    // elements are sent instead.
                    if (!string.IsNullOrEmpty(param3) && !string.IsNullOrEmpty(param4))
                    {
                        m_utcTime = "<UTCTime><From>" + param3 + "</From><To>" + param4 + "</To></UTCTime>";
                    }
                    else
                    {
                        m_utcTime = "<UTCTime><From></From><To></To></UTCTime>";
                    }

                    // Without a date range the payload stays empty, so a get with two entries
                    // sends an empty ucSchedule element.
                    if (!string.IsNullOrEmpty(m_scheduleDate))
                    {
                        m_payloadData = m_payloadData + "<scheduleQuery>" + m_scheduleUUID + m_scheduleDate + m_utcTime + "</scheduleQuery>";
                    }
                    break;

                case "post":

                    // post reads parm[1] as the master, parm[2] as the members, parm[3] as the
                    // date period, parm[4] as the time period and parm[5] as the alarms.
                    if (parm.Length < 6)
                    {
                        requestStatus = "Request Error";
                        return;
                    }
                    else
                    {
                        m_payloadData = "";

                        // The master entry holds user id, user name and organizer id separated by
                        // control character 1, and these are later read by index 0 to 2.
                        strMaster = parm[1].Split((char)1);
                        strMembers = parm[2].Split((char)1);
                        // The date period and time period each need three fields (from, to and
                        // time zone) separated by control character 1. Fewer fields throw
                        // IndexOutOfRangeException when the payload is built.
                        strSchedulerDatePeriod = parm[3].Split((char)1);
                        strSchedulerTimePeriod = parm[4].Split((char)1);
                        // Alarms use the separators the other way round from members: alarms are
                        // separated by control character 2, and the fields within one alarm by
                        // control character 1.
                        strSchedulerAlarms = parm[5].Split((char)2);

                        // For post, parm2 must hold at least nine entries: title, description,
                        // location, server type, category, my status, open flag, whole-day flag
                        // and, at index 8, the alarm count. With the default null, the indexing
                        // below throws NullReferenceException.
                        strScheduleData = parm2;

                        // Split always returns at least one element, so an empty parm[2] gives a
                        // single empty string and no Members element is written.
                        if (strMembers.Length > 0 && !string.IsNullOrEmpty(strMembers[0].Trim()))
                        {
                            // m_members starts null, and C# concatenation treats null as empty, so
                            // the first append yields just "<Members>".
                            m_members = m_members + "<Members>";

                            for (int i = 0; i < strMembers.Length; i++)
                            {
                                // Each member needs three fields (id, name and organizer id). For
                                // example, "u1\x2Ann\x2o1\x1u2\x2Bob\x2o2" yields two Member
                                // elements, and fewer fields throw IndexOutOfRangeException.
                                strMemberSingle = strMembers[i].Split((char)2);

                                if (strMemberSingle.Length < 1)
                                {
                                    requestStatus = "Request Error";
                                    break;
                                }

                                m_members = m_members + "<Member><UserId>" + strMemberSingle[0].Trim()
                                    + "</UserId><UserName>" + protocol.XML.xml_safe(strMemberSingle[1])
                                    + "</UserName><UserOrganizerId>" + strMemberSingle[2] + "</UserOrganizerId></Member>";
                            }

                            m_members = m_members + "</Members>";
                        }

                        // A whole-day flag of exactly "1" leaves out timePeriod. Any other value
                        // requires parm[4] to carry from, to and time zone.
                        if (strScheduleData[7] != "1")
                        {
                            m_timePeriod = m_timePeriod + "<timePeriod><From>" + strSchedulerTimePeriod[0]
                            + "</From><To>" + strSchedulerTimePeriod[1] + "</To><Timezone>" + strSchedulerTimePeriod[2] + "</Timezone></timePeriod>";
                        }

                        if (!string.IsNullOrEmpty(param3) && !string.IsNullOrEmpty(param4))
                        {
                            m_utcTime = "<UTCTime><From>" + param3 + "</From><To>" + param4 + "</To></UTCTime>";
                        }
                        else
                        {
                            m_utcTime = m_utcTime = "<UTCTime><From></From><To></To></UTCTime>";
                        }

                        // The alarms element is always written, and it is empty when no alarm
                        // entry is present.
                        m_alarms = m_alarms + "<alarms>";

                        if (strSchedulerAlarms != null)
                        {
                            for (int i = 0; i < strSchedulerAlarms.Length; i++)
                            {
                                // Empty entries, such as the one left by a trailing separator, are
                                // skipped. Every other entry needs three fields: type, time type
                                // and time.
                                if (strSchedulerAlarms[i] != "")
                                {
                                    strSchedulerAlarmSingle = strSchedulerAlarms[i].Split((char)1);

                                    if (strSchedulerAlarmSingle.Length < 1)
                                    {
                                        requestStatus = "Request Error";
                                        break;
                                    }

                                    m_alarms = m_alarms + "<alarm><alarmType>" + strSchedulerAlarmSingle[0] + "</alarmType><alarmTimeType>" + strSchedulerAlarmSingle[1] + "</alarmTimeType><alarmTime>" + strSchedulerAlarmSingle[2] + "</alarmTime></alarm>";
                                }
                            }
                        }

                        m_alarms = m_alarms + "</alarms>";

                        // The payload writes master, members, schedule data, date period, time
                        // period, UTC time, alarm count and alarms in this fixed order, and
                        // repeatType is always 0.
                        m_payloadData = m_payloadData + "<scheduleInfo><Master><UserId>" + strMaster[0] + "</UserId><UserName>" + protocol.XML.xml_safe(strMaster[1])
                        + "</UserName><UserOrganizerId>" + strMaster[2] + "</UserOrganizerId></Master>" + m_members
                        + "<ScheduleData><title>" + protocol.XML.xml_safe(strScheduleData[0])
                        + "</title><description>" + protocol.XML.xml_safe(strScheduleData[1])
                        + "</description><location>" + protocol.XML.xml_safe(strScheduleData[2])
                        + "</location><serverType>" + strScheduleData[3]
                        + "</serverType><category>" + protocol.XML.xml_safe(strScheduleData[4])
                        + "</category><myStatus>" + strScheduleData[5]
                        + "</myStatus><openFlag>" + strScheduleData[6]
                        + "</openFlag><wholeDayFlag>" + strScheduleData[7]
                        + "</wholeDayFlag><datePeriod><From>" + strSchedulerDatePeriod[0]
                        + "</From><To>" + strSchedulerDatePeriod[1] + "</To><Timezone>" + strSchedulerDatePeriod[2] + "</Timezone></datePeriod>"
                        + m_timePeriod + m_utcTime
                        + "<alarmCount>" + strScheduleData[8] + "</alarmCount>" + m_alarms + "<repeatType>0</repeatType></ScheduleData></scheduleInfo>";

                    }

                    break;

                case "delete":

                    // delete needs five entries: verb, schedule id, from, to and time zone.
                    // Because of that, the date range is always built and a scheduleQuery is
                    // always written.
                    if (parm.Length < 5)
                    {
                        requestStatus = "Request Error";
                        return;
                    }
                    else
                    {
                        if (parm[1] != null)
                        {
                            m_scheduleUUID = "<scheduleUUID>" + protocol.XML.xml_safe(parm[1]) + "</scheduleUUID>";
                        }

                        if (parm.Length >= 3)
                        {
                            m_scheduleDate = "<scheduleDate><From>" + parm[2] + "</From><To>" + parm[3] + "</To><Timezone>" + parm[4] + "</Timezone></scheduleDate>";
                        }
                        else
                        {
                            m_scheduleDate = "";
                        }

                        if (!string.IsNullOrEmpty(param3) && !string.IsNullOrEmpty(param4))
                        {
                            m_utcTime = "<UTCTime><From>" + param3 + "</From><To>" + param4 + "</To></UTCTime>";
                        }
                        else
                        {
                            m_utcTime = "<UTCTime><From></From><To></To></UTCTime>";
                        }


                        if (!string.IsNullOrEmpty(m_scheduleDate))
                        {
                            m_payloadData = m_payloadData + "<scheduleQuery>" + m_scheduleUUID + m_scheduleDate + m_utcTime + "</scheduleQuery>";
                        }
                    }

                    break;

                case "put":
                    // put needs the same first five entries as post, with parm[5] as the alarm
                    // count, parm[6] as the schedule id and parm[7] as the alarms.
                    if (parm.Length < 8)
                    {
                        requestStatus = "Request Error";
                        return;
                    }
                    else
                    {
                        m_payloadData = "";

                        strMaster = parm[1].Split((char)1);
                        strMembers = parm[2].Split((char)1);
                        strSchedulerDatePeriod = parm[3].Split((char)1);
                        strSchedulerTimePeriod = parm[4].Split((char)1);
                        // Alarms come from parm[7] here because parm[5] carries the alarm count in
                        // this verb.
                        strSchedulerAlarms = parm[7].Split((char)2);

                        // For put, parm2 needs only entries 0 to 7, since the alarm count is taken
                        // from parm[5].
                        strScheduleData = parm2;

                        if (strMembers.Length > 0 && !string.IsNullOrEmpty(strMembers[0].Trim()))
                        {
                            m_members = m_members + "<Members>";

                            for (int i = 0; i < strMembers.Length; i++)
                            {
                                strMemberSingle = strMembers[i].Split((char)2);

                                if (strMemberSingle.Length < 1)
                                {
                                    requestStatus = "Request Error";
                                    break;
                                }

                                m_members = m_members + "<Member><UserId>" + strMemberSingle[0]
                                    + "</UserId><UserName>" + protocol.XML.xml_safe(strMemberSingle[1])
                                    + "</UserName><UserOrganizerId>" + strMemberSingle[2] + "</UserOrganizerId></Member>";
                            }

                            m_members = m_members + "</Members>";
                        }

                        if (strScheduleData[7] != "1")
                        {
                            m_timePeriod = m_timePeriod + "<timePeriod><From>" + strSchedulerTimePeriod[0]
                            + "</From><To>" + strSchedulerTimePeriod[1] + "</To><Timezone>" + strSchedulerTimePeriod[2] + "</Timezone></timePeriod>";
                        }

                        if (!string.IsNullOrEmpty(param3) && !string.IsNullOrEmpty(param4))
                        {
                            m_utcTime = "<UTCTime><From>" + param3 + "</From><To>" + param4 + "</To></UTCTime>";
                        }
                        else
                        {
                            m_utcTime = m_utcTime = "<UTCTime><From></From><To></To></UTCTime>";
                        }

                        m_alarms = m_alarms + "<alarms>";

                        if (strSchedulerAlarms != null)
                        {
                            for (int i = 0; i < strSchedulerAlarms.Length; i++)
                            {
                                // Entries that are only whitespace are skipped here, as well as
                                // empty ones.
                                if (strSchedulerAlarms[i].Trim() != "")
                                {
                                    strSchedulerAlarmSingle = strSchedulerAlarms[i].Split((char)1);

                                    if (strSchedulerAlarmSingle.Length < 1)
                                    {
                                        requestStatus = "Request Error";
                                        break;
                                    }

                                    m_alarms = m_alarms + "<alarm><alarmType>" + strSchedulerAlarmSingle[0] + "</alarmType><alarmTimeType>" + strSchedulerAlarmSingle[1] + "</alarmTimeType><alarmTime>" + strSchedulerAlarmSingle[2] + "</alarmTime></alarm>";
                                }
                            }
                        }

                        m_alarms = m_alarms + "</alarms>";

                        // The layout matches post, except that scheduleUUID from parm[6] is
                        // written as the first child of ScheduleData.
                        m_payloadData = m_payloadData + "<scheduleInfo><Master><UserId>" + strMaster[0] + "</UserId><UserName>" + protocol.XML.xml_safe(strMaster[1])
                        + "</UserName><UserOrganizerId>" + strMaster[2] + "</UserOrganizerId></Master>" + m_members
                        + "<ScheduleData><scheduleUUID>" + protocol.XML.xml_safe(parm[6]) + "</scheduleUUID><title>" + protocol.XML.xml_safe(strScheduleData[0])
                        + "</title><description>" + protocol.XML.xml_safe(strScheduleData[1])
                        + "</description><location>" + protocol.XML.xml_safe(strScheduleData[2])
                        + "</location><serverType>" + strScheduleData[3]
                        + "</serverType><category>" + protocol.XML.xml_safe(strScheduleData[4])
                        + "</category><myStatus>" + strScheduleData[5]
                        + "</myStatus><openFlag>" + strScheduleData[6]
                        + "</openFlag><wholeDayFlag>" + strScheduleData[7]
                        + "</wholeDayFlag><datePeriod><From>" + strSchedulerDatePeriod[0]
                        + "</From><To>" + strSchedulerDatePeriod[1] + "</To><Timezone>" + strSchedulerDatePeriod[2] + "</Timezone></datePeriod>"
                        + m_timePeriod + m_utcTime
                        + "<alarmCount>" + parm[5] + "</alarmCount>" + m_alarms + "<repeatType>0</repeatType></ScheduleData></scheduleInfo>";

                    }
                    break;

                // The string switch is case-sensitive, so any verb other than lower-case get,
                // post, delete or put, for example "GET", is rejected.
                default:
                    requestStatus = "Request Error";
                    return;
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // This return must come before connect is touched, because the earliest failure path
            // never assigned it. On errors invokeId is left unchanged and the caller receives
            // "Request Error" instead of XML.
            if (requestStatus != "") return requestStatus;

            invokeId = connect.InvokeID;

            string messageBody = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString()
                + "'><UcBody xmlns='http://schema.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://schema.example/uc/schema/cmuc'><RequestMessage>"
                + "<Header Verb='" + m_verb + "' Noun='master' Context='ucSchedule' Revision='1.0'><InvokeId>" + invokeId
                            + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource
                            + "</UserLoginId><UserId>" + connect.Username
                            + "</UserId><UserOrganizerId>" + connect.UserOrganizerId
                            + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp()
                            + "</Timestamp><Properties Name='Type'>" + m_type
                            + "</Properties></Header>";

            // Every accepted verb leaves the payload at least empty, so the Payload and ucSchedule
            // wrapper is then written around it.
            if (m_payloadData != null)
            {
                messageBody = messageBody + "<Payload><ucSchedule>" + m_payloadData + "</ucSchedule></Payload>";
            }

            messageBody = messageBody + "</RequestMessage></UcBody></message>";

            return messageBody;
        }

        private Connection connect = null;
        private string m_verb = null;
        private string m_type = null;
        private string m_payloadData = null;

        /// <summary>
        /// The arrays below hold split parameter pieces, and the string fragments start null and
        /// are appended once each while the constructor runs.
        /// </summary>
        private string[] strMaster = null;
        private string m_members;
        private string[] strMembers = null;

        private string[] strMemberSingle = null;

        private string[] strScheduleData = null;

        private string[] strSchedulerDatePeriod = null;

        private string m_timePeriod;
        private string[] strSchedulerTimePeriod = null;

        private string m_alarms;
        private string[] strSchedulerAlarms = null;

        private string[] strSchedulerAlarmSingle = null;

        private string m_utcTime = String.Empty;

        private string m_scheduleDate = String.Empty;
        private string m_scheduleUUID = null;

        /// <summary>
        /// An empty value means the constructor accepted the parameters. Any other value is
        /// returned by GetRequestXml instead of a message.
        /// </summary>
        private string requestStatus = "";
    }
}
