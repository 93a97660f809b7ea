/*
 * Collects every ucOrganizer child of an XML element as a parsed CUCOrganizerType, in document
 * order, and lets callers walk them with a shared cursor.
 */
using System;
using System.Collections;

namespace protocol
{
    public class CUCOrganizerTypes : CUCTypeElement
    {
        public ArrayList m_arrOrganizerType = new ArrayList();
        public int m_iNextProperty;

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
            {
				if (node.Name == "ucOrganizer")
				{
					CUCOrganizerType orgType = new CUCOrganizerType();
					if (orgType.Parsing((System.Xml.XmlElement)(node)) == -1)
					{
						return -1;
					}
					m_arrOrganizerType.Add(orgType);
				}
            }

            return 0;
        }

        public CUCOrganizerType GetFirstProperty()
        {
			m_iNextProperty = 0;
			return GetNextProperty();
        }

        /// <summary>
        /// Returns the item at the cursor and then advances it. After the last item it returns null
        /// and leaves the cursor where it is, so call GetFirstProperty to start over.
        /// </summary>
        public CUCOrganizerType GetNextProperty()
        {
			if (m_iNextProperty >= m_arrOrganizerType.Count) return null;

			return m_arrOrganizerType[m_iNextProperty++] as CUCOrganizerType;		
        }

    }
}
