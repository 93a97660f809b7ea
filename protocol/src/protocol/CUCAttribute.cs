/*
 * Holds one name and one data string, set together by SetAttribute; both start as "", and
 * CUCAttributes keeps an ordered list of these pairs.
 */
namespace protocol{
    class CUCAttribute
    {
        public void SetAttribute(string pszName, string pszData)
        {
            m_strAttributeName = pszName;
            m_strAttributeData = pszData;
        }

        public string GetAttributeName()
        {
            return m_strAttributeName;
        }

        public string GetAttributeData()
        {
            return m_strAttributeData;
        }

        private string m_strAttributeName = "";
        private string m_strAttributeData = "";
    }
}
