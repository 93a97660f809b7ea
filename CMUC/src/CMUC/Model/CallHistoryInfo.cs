using System;
using System.Collections.Generic;

namespace CMUC.Model
{
    /// <summary>
    /// The call history the web server answers with (JSON), newest first.
    /// </summary>
    public class CallHistoryInfomations : List<CallHistoryInfo>
    {
    }

    /// <summary>
    /// One call of the history: who (UserId, or TelNo for a number outside the organization),
    /// which way, when and how long.
    /// </summary>
    public class CallHistoryInfo
    {
        public enum CallHistoryTypes
        {
            Incoming,
            Outgoing,
            Miss,
            Rejection
        }

        public string ConnectId { get; set; }

        public string CaseNo { get; set; }

        public CallHistoryTypes CallHistoryType { get; set; }

        public DateTime? CallTime { get; set; }

        public string CallGroundDivision { get; set; }

        public string CallStartTime { get; set; }

        public string CallEndTime { get; set; }

        public string DeleteYN { get; set; }

        public string Sequence { get; set; }

        public string TalkTime { get; set; }

        public string TelNo { get; set; }

        public string UserId { get; set; }

        public string ServerName { get; set; }
    }
}
