/*
 * Parses one property element into a name taken from its Name attribute and a value taken from its
 * inner text; a missing attribute leaves the name as "".
 */
using System;
using System.Xml;

namespace protocol
{
    public class CUCPropertyType : CUCTypeElement
    {
        public override Int64 Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            if (null != parseEl)
            {
                // InnerText joins all descendant text, flattening nested markup into one value.
                m_strPropertyValue = parseEl.InnerText;
            }

            if (parseEl.Attributes["Name"] != null)
                m_strPropertyName = parseEl.Attributes["Name"].Value;

            return 0;
        }

        public string GetPropertyName()
        {
            return m_strPropertyName;
        }

        public string GetPropertyValue()
        {
            return m_strPropertyValue;
        }

        private string m_strPropertyName = "";
        private string m_strPropertyValue = "";
    }

}
