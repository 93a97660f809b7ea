/*
 * Collects each ucUserInfo child into a list of CUCUserInfoType objects in document order,
 * skipping other children, and offers the same rewind-and-advance cursor as the schedule list:
 * GetFirstProperty resets the position and GetNextProperty returns null once past the end.
 */
using System;
using System.Xml;
using System.Collections;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_USERINFO_TYPES
     *******************************************************************************/
    public class CUCUserInfoTypes : CUCTypeElement
    {
        public ArrayList m_arrUserInfoTypes = new ArrayList();
        public int m_iNextProperty = 0;

        public CUCUserInfoTypes()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            long lResult;
            CUCUserInfoType pUCUserInfoType;
            foreach (XmlNode xn in parseEl.ChildNodes)
            {
                // The node name is matched before any cast, so only ucUserInfo nodes are cast to
                // XmlElement and other node kinds pass through untouched.
                switch(xn.Name)
                {
                    case "ucUserInfo" :
                        pUCUserInfoType = new CUCUserInfoType();
                        lResult = pUCUserInfoType.Parsing((XmlElement)xn);
                        if (lResult == -1)
                            return -1;
                        // Added only after its own parse succeeded; on a -1 the earlier entries
                        // remain.
                        m_arrUserInfoTypes.Add(pUCUserInfoType);
                        break;
                }
            }

            return 0;
        }

        /******************************************************
         * 유저 정보 타입을 얻는다.
         ******************************************************/
        public CUCUserInfoType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return this.GetNextProperty();
        }

        /******************************************************
         * 유저 정보 타입을 얻는다.
         ******************************************************/
        public CUCUserInfoType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrUserInfoTypes.Count)
                return null;
            // The cursor advances only when an item is returned, so past the end it stays at
            // Count.
            return m_arrUserInfoTypes[m_iNextProperty++] as CUCUserInfoType;
        }
    }
}
