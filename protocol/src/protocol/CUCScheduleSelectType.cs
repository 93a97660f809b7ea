/*
 * Parses a schedule query result into a count string and a nested schedule list; the list object
 * is created only when a scheduleList child appears, so GetScheduleListType returns null
 * otherwise, and a nested -1 is passed straight back.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_SCHEDULE_REPLY_TYPE
     *******************************************************************************/
    public class CUCScheduleSelectType : CUCTypeElement
    {
        public CUCScheduleSelectType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            long lResult;
            XmlElement xeModel;
            foreach (XmlNode xn in parseEl.ChildNodes)
            {
                xeModel = (XmlElement)xn;
                switch (xeModel.Name)
                {
                    case "scheduleCount":
                        // Reads through GetStr on the parent element by name rather than from the
                        // matched child node.
                        m_strScheduleCount = GetStr(parseEl, "scheduleCount");
                        break;
                    case "scheduleList":
                        this.m_pUCScheduleListType = new CUCScheduleListType();
                        // Casts the node again instead of using xeModel; both refer to the same
                        // element.
                        lResult = m_pUCScheduleListType.Parsing((XmlElement)xn);
                        if (lResult == -1)
                            return -1;
                        break;
                }
            }

            return 0;
        }

        public string GetScheduleCount()
        {
            return this.m_strScheduleCount;
        }

        /******************************************************
         * 스케쥴 리스트 타입을 얻는다.
         ******************************************************/
        public CUCScheduleListType GetScheduleListType()
        {
            return this.m_pUCScheduleListType;
        }

        private string              m_strScheduleCount = "";
        /// <summary>
        /// It is public as well as returned by the getter, so callers can read or replace it
        /// directly.
        /// </summary>
        public  CUCScheduleListType m_pUCScheduleListType;
    }
}
