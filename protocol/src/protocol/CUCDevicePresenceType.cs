/*
 * Parses a device-presence element whose children may be ucExtension, ucDevice and ucPresence,
 * handing each to its own parser and keeping the result for the getters. Any other child name, or
 * a -1 from a child parser, makes the whole parse return -1 at once, and children parsed before
 * that stay in place.
 */
using System;
using System.Xml;

namespace protocol{

    public class CUCDevicePresenceType : CUCTypeElement
    {
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlNode nd in parseEl.ChildNodes)
            {
                // Each child node must be an element; a text or comment child makes this cast
                // throw.
                XmlElement el = (XmlElement)nd;
                Int64 lRtn;

                switch (el.Name)
                {
                    case "ucExtension":
                        // A repeated child replaces the earlier object, so the last ucExtension
                        // wins; a getter returns null for a child that never appeared.
                        m_pUCExtensionType = new CUCExtensionType();
                        lRtn = m_pUCExtensionType.Parsing(el);
                        if (lRtn == -1)
                            return -1;
                        break;
                    case "ucDevice":
                        m_pUCDeviceType = new CUCDeviceType();
                        lRtn = m_pUCDeviceType.Parsing(el);
                        if (lRtn == -1)
                            return -1;
                        break;
                    case "ucPresence":
                        m_pUCPresenceType = new CUCPresenceType();
                        lRtn = m_pUCPresenceType.Parsing(el);
                        if (lRtn == -1)
                            return -1;
                        break;
                    default:
                        {
                            return -1;
                        }
                }
            }

            return 0;
        }

        public CUCExtensionType GetExtensionType()
        {
            return m_pUCExtensionType;
        }

        public CUCDeviceType GetDeviceType()
        {
            return m_pUCDeviceType;
        }

        public CUCPresenceType GetPresenceType()
        {
            return m_pUCPresenceType;
        }

        private CUCExtensionType m_pUCExtensionType;
        private CUCDeviceType m_pUCDeviceType;
        private CUCPresenceType m_pUCPresenceType;
    }   
}
