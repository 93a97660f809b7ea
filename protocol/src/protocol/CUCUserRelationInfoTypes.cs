/*
 * Parses a list whose children must all be ucUserRelationInfo elements, appending each as a
 * CUCUserRelationInfoType in document order, and offers the same shared-cursor walk as the other
 * collection types.
 */
using System;
using System.Collections;
using System.Xml;

namespace protocol
{

    public class CUCUserRelationInfoTypes : CUCTypeElement
    {
        public override Int64 Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlNode nd in parseEl.ChildNodes)
            {
                Int64 lRtn;

                // The first child with any other name, including a text or comment node, returns
                // -1; entries appended before it remain in the list.
                if (nd.Name != "ucUserRelationInfo")
                    return -1;

                CUCUserRelationInfoType ri = new CUCUserRelationInfoType();
                ri.Parsing((XmlElement)nd);
                lRtn = m_arrUserRelationInfoType.Add(ri);
                if (lRtn == -1)
                    return -1;
            }
            return 0;
        }

        public CUCUserRelationInfoType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return GetNextProperty();
        }

        public CUCUserRelationInfoType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrUserRelationInfoType.Count) return null;

            return m_arrUserRelationInfoType[m_iNextProperty++] as CUCUserRelationInfoType;
        }
        public ArrayList m_arrUserRelationInfoType = new ArrayList();

        public int m_iNextProperty;


    }
}
