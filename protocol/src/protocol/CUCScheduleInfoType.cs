/*
 * Parses one schedule entry: a master member, a member collection, schedule data and a collection
 * of dates each become a new object filled by its own Parsing, while the date count is kept as a
 * string. Child names that are not listed are skipped without error, and a nested -1 stops the
 * loop and is returned. Getters return null, or an empty count, for parts the element did not
 * contain.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_SCHEDULEINFO_TYPE
     *******************************************************************************/
    public class CUCScheduleInfoType : CUCTypeElement
    {
        public CUCScheduleInfoType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            long lResult;
            XmlElement xeModel;
            foreach (XmlNode xn in parseEl.ChildNodes)
            {
                // Every child is cast to XmlElement before its name is examined.
                xeModel = (XmlElement)xn;
                switch (xeModel.Name)
                {
                    case "Master":
                        // A repeated Master child replaces the earlier object, and the same holds
                        // for every case below.
                        this.m_pUCMasterType = new CUCMemberType();
                        lResult = m_pUCMasterType.Parsing(xeModel);
                        if (lResult == -1)
                            return -1;
                        break;
                    case "Members":
                        this.m_pUCMemberTypes = new CUCMemberTypes();
                        lResult = m_pUCMemberTypes.Parsing(xeModel);
                        if (lResult == -1)
                            return -1;
                        break;
                    case "ScheduleData":
                        this.m_pUCScheduleDataType = new CUCScheduleDataType();
                        lResult = m_pUCScheduleDataType.Parsing(xeModel);
                        if (lResult == -1)
                            return -1;
                        break;
                    case "scheduleDateCount":
                        // The count is read through GetStr on the parent element using the child's
                        // name, not from xeModel directly.
                        m_strScheduleDateCount = GetStr(parseEl, "scheduleDateCount");
                        break;
                    case "scheduleDates":
                        // The date collection is parsed independently of the count, and nothing
                        // here checks that the two agree.
                        this.m_pUCScheduleDates = new CUCScheduleDateTypes();
                        lResult = m_pUCScheduleDates.Parsing(xeModel);
                        if (lResult == -1)
                            return -1;
                        break;
                }
            }

            // This is reached when no nested parse returned -1, whatever unknown names were
            // skipped.
            return 0;
        }

        /******************************************************
         * 스케쥴 주최자 타입을 얻는다.
         ******************************************************/
        public CUCMemberType GetMasterType()
        {
            return this.m_pUCMasterType;
        }

        /******************************************************
         * 스케쥴 멤버 타입을 얻는다.
         ******************************************************/
        public CUCMemberTypes GetMemberTypes()
        {
            return this.m_pUCMemberTypes;
        }

        /******************************************************
         * 스케쥴 데이터 타입을 얻는다.
         ******************************************************/
        public CUCScheduleDataType GetScheduleDataType()
        {
            return this.m_pUCScheduleDataType;
        }

        /******************************************************
         * 스케쥴 날자 갯수를 얻는다.
         ******************************************************/
        public string GetScheduleDateCount()
        {
            // Returned as the raw text that was read, with no conversion to a number.
            return this.m_strScheduleDateCount;
        }

        /******************************************************
        * 스케쥴 날자들을 얻는다.
        ******************************************************/
        public CUCScheduleDateTypes GetScheduleDates()
        {
            return this.m_pUCScheduleDates;
        }

        private CUCMemberType m_pUCMasterType;
        private CUCMemberTypes m_pUCMemberTypes;
        private CUCScheduleDataType m_pUCScheduleDataType;
        // 일정 날자 개수 (확장일정관리: 기간 일정)
        private string              m_strScheduleDateCount = "";
        private CUCScheduleDateTypes m_pUCScheduleDates;
    }
}
