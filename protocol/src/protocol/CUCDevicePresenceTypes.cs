/*
 * Collects every ucDevicePresence child, in document order, as a parsed CUCDevicePresenceType, and
 * lets callers walk them with a shared cursor: GetFirstProperty resets it to zero and
 * GetNextProperty returns entries until it passes the end, then null.
 */
using System;
using System.Collections;
using System.Xml;

namespace protocol
{
  

    public class CUCDevicePresenceTypes : CUCTypeElement
    {
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlNode nd in parseEl.ChildNodes)
            {
                // Children with other names are skipped silently; the list is appended to and not
                // cleared, so parsing twice on one instance accumulates entries.
                if (nd.Name == "ucDevicePresence")
                {
                    Int64 lRtn;

                    CUCDevicePresenceType t = new CUCDevicePresenceType();
                    lRtn = t.Parsing((XmlElement)nd);
                    if (lRtn == -1)
                        return -1;
                    m_arrDevicePresenceType.Add(t);
                }
            }

            return 0;
        }

        public CUCDevicePresenceType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return GetNextProperty();
        }

        public CUCDevicePresenceType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrDevicePresenceType.Count) return null;

            return m_arrDevicePresenceType[m_iNextProperty++] as CUCDevicePresenceType;
        }
        public ArrayList m_arrDevicePresenceType = new ArrayList();
        public int m_iNextProperty;
    }

}
