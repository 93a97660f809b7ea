/*
 * Parses a relation-info element into three child objects: a relation, a user and a
 * device-presence list. Each is built by its own Parsing when a child element with the matching
 * name appears. Callers run Parsing first and then read the results through the getters, which
 * return null for any part the element lacked.
 */
using System.Xml;

using protocol;

namespace protocol
{
    public class CUCUserRelationInfoType : CUCTypeElement
    {
        CUCUserRelationType m_ucUserRelationType;
        CUCUserType m_ucUserType;
        CUCDevicePresenceTypes m_ucDevicePresencesTypes;

        /// <summary>
        /// Walks the direct children in document order, and each child must be an element. Any name
        /// other than the three handled makes the whole call return -1, as does -1 from a nested
        /// Parsing. A repeated name replaces the earlier object.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            XmlElement el;
            long ret;

            base.Parsing(parseEl);

            foreach (XmlNode xmlNode in parseEl.ChildNodes)
            {
                el = (XmlElement)xmlNode;
                switch (el.Name)
                {
                    case "ucUserRelation":
                        m_ucUserRelationType = new CUCUserRelationType();
                        ret = m_ucUserRelationType.Parsing(el);
                        if (ret == -1) return -1;
                        break;
                    case "ucUser":
                        m_ucUserType = new CUCUserType();
                        ret = m_ucUserType.Parsing(el);
                        if (ret == -1) return -1;
                        break;
                    case "ucDevicePresences":
                        m_ucDevicePresencesTypes = new CUCDevicePresenceTypes();
                        ret = m_ucDevicePresencesTypes.Parsing(el);
                        if (ret == -1) return -1;
                        break;
                    default:
                        return -1;
                }
            }
            return 0;
        }
        public CUCUserRelationType GetUserRelationType() { return m_ucUserRelationType; }
        public CUCUserType GetUserType() { return m_ucUserType; }
        public CUCDevicePresenceTypes GetDevicePresencesTypes() { return m_ucDevicePresencesTypes; }

        public CUCUserRelationInfoType() : base()
        {
        }
    }
}
