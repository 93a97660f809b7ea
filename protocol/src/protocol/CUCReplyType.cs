/*
 * Parses a reply element into a reply code, an error text and an ordered list of Option
 * properties, and looks up an option value by its Name attribute.
 */
using System.Xml;

namespace protocol
{
    public class CUCReplyType : CUCTypeElement
    {
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // The indexer finds the first child element with that name; when it is absent the
            // field stays "".
            if (parseEl["ReplyCode"] != null)
                m_strReplyCode = parseEl["ReplyCode"].InnerText;
            if (parseEl["Error"] != null)
                m_strError = parseEl["Error"].InnerText;

            long lRtn;

            foreach (XmlNode nd in parseEl.ChildNodes)
            {
                // Every Option child is kept in order and duplicate names are all stored;
                // GetPropertyValue returns the first match.
                if (nd.Name == "Option")
                {
                    CUCPropertyType pt = new CUCPropertyType();
                    lRtn = pt.Parsing((XmlElement)nd);
                    if (lRtn == -1)
                        return -1;
                    m_ucPropertyTypes.SetProperty ( pt );
                }

            }

            return 0;
        }

        public string GetReplyCode()
        {
            return m_strReplyCode;
        }

        public string GetError()
        {
            return m_strError;
        }

        public CUCPropertyTypes GetPropertyTypes()
        {
            return m_ucPropertyTypes;
        }

        public string GetPropertyValue(string propertyName)
        {
            // This lookup resets the shared cursor of m_ucPropertyTypes, disturbing any walk a
            // caller started through GetPropertyTypes(); an absent name and an empty value both
            // give "".
            CUCPropertyType t = m_ucPropertyTypes.GetFirstProperty();
            while (t != null)
            {
                if (t.GetPropertyName() == propertyName)
                {
                    return t.GetPropertyValue();
                }
                t = m_ucPropertyTypes.GetNextProperty();
            }

            return "";
        }

        private string m_strReplyCode = "";
        private string m_strError = "";
        private CUCPropertyTypes m_ucPropertyTypes = new CUCPropertyTypes();
    }
}
