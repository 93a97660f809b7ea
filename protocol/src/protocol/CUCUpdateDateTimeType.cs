/*
 * Reads a time-zoned date-time string and a time zone string from one element and hands them out
 * unchanged through two getters. No date parsing happens here.
 */
using System.Xml;
using protocol;

namespace protocol
{
    public class CUCUpdateDateTimeType : CUCTypeElement
    {
        /// <summary>
        /// Both values stay "" until Parsing runs.
        /// </summary>
        private string m_strtzDateTime = "";
        private string m_strTimezone = "";

        //解析
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);
            m_strtzDateTime = GetStr(parseEl, "tzDateTime");
            m_strTimezone = GetStr(parseEl, "Timezone");
            return 0;                 //解析成功
        }

        public string GetTzDateTime()
        {
            return m_strtzDateTime;
        }

        public string GetTimezone()
        {
            return m_strTimezone;
        }
    };
}
