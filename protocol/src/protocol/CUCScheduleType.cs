/*
 * Holds a schedule selection result, a single schedule entry, or both, depending on which of the
 * scheduleSelect and scheduleInfo children the element carries. Each child that is present gets a
 * new object parsed in place, and other names are skipped. A nested -1 ends the call with -1, and
 * parts that are absent stay null for the getters.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_SCHEDULE_TYPE
     *******************************************************************************/
    public class CUCScheduleType : CUCTypeElement
    {
        private CUCScheduleSelectType m_pUCScheduleSelectType;
        private CUCScheduleInfoType m_pUCScheduleInfoType;

        public CUCScheduleType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            long lResult;
            XmlElement xeModel;
            foreach (XmlNode xn in parseEl.ChildNodes)
            {
                // Each child is cast to XmlElement before its name is switched on.
                xeModel = (XmlElement)xn;
                switch (xeModel.Name)
                {
                    case "scheduleSelect":
                        this.m_pUCScheduleSelectType = new CUCScheduleSelectType();
                        // A later scheduleSelect child would replace this object, so the last one
                        // wins.
                        lResult = m_pUCScheduleSelectType.Parsing(xeModel);
                        if (lResult == -1)
                            return -1;
                        break;
                    case "scheduleInfo":
                        this.m_pUCScheduleInfoType = new CUCScheduleInfoType();
                        lResult = m_pUCScheduleInfoType.Parsing(xeModel);
                        if (lResult == -1)
                            return -1;
                        break;
                }
            }
            // Returns 0 even when neither known child was present.
            return 0;
        }

        /******************************************************
         * 스케쥴 선택 타입을 얻는다.
         ******************************************************/
        public CUCScheduleSelectType GetScheduleSelectType()
        {
            return this.m_pUCScheduleSelectType;
        }

        /******************************************************
         * 스케쥴 정보  타입을 얻는다.
         ******************************************************/
        public CUCScheduleInfoType GetScheduleInfoType()
        {
            return this.m_pUCScheduleInfoType;
        }
    }
}
