/*
 * Parses a list element in which each scheduleInfo child becomes a CUCScheduleInfoType appended in
 * document order, while other children are skipped. Items are read back with a cursor:
 * GetFirstProperty rewinds m_iNextProperty to 0 and returns the first item, and each
 * GetNextProperty returns the next one until it returns null past the end.
 */
using System;
using System.Collections;
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_SCHEDULE_LIST_TYPE
     *******************************************************************************/
    public class CUCScheduleListType : CUCTypeElement
    {
        public ArrayList m_arrScheduleInfoTypes = new ArrayList();
        /// <summary>
        /// A single public cursor per instance, so two walks over the same list share one position.
        /// </summary>
        public int m_iNextProperty = 0;

        public CUCScheduleListType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            long lResult;
            XmlElement xeModel;
            CUCScheduleInfoType pUCScheduleInfoType;
            foreach (XmlNode xn in parseEl.ChildNodes)
            {
                xeModel = (XmlElement)xn;
                switch (xeModel.Name)
                {
                    case "scheduleInfo":
                        pUCScheduleInfoType = new CUCScheduleInfoType();
                        lResult = pUCScheduleInfoType.Parsing(xeModel);
                        if (lResult == -1)
                            return -1;
                        // An item is appended only after it parsed; on a later -1, the items
                        // already added stay in the list.
                        m_arrScheduleInfoTypes.Add(pUCScheduleInfoType);
                        break;
                }
            }

            return 0;
        }

        /******************************************************
         * 스케쥴 정보 타입을 얻는다.
         ******************************************************/
        public CUCScheduleInfoType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return this.GetNextProperty();
        }

        /******************************************************
         * 스케쥴 정보 타입을 얻는다.
         ******************************************************/
        public CUCScheduleInfoType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrScheduleInfoTypes.Count)
                return null;
            // Example: with two items, successive calls return item 0, item 1 and then null, and
            // the cursor stays at 2 until GetFirstProperty resets it.
            return m_arrScheduleInfoTypes[m_iNextProperty++] as CUCScheduleInfoType;
        }

    }
}
