/*
 * Keeps an ordered list of name/data pairs and looks up data by name. Duplicate names are all
 * kept, so GetAttributeData returns the data of the first pair added under that name, or "" when
 * no pair matches.
 */
using System.Collections;


namespace protocol{

    class CUCAttributes
    {
        public long SetAttribute(string pszName, string pszData)
        {
            // An empty name or empty data returns -1 and stores nothing; null is not equal to ""
            // and so passes this check.
            if( pszName=="" || pszData == "" ) return -1;
            CUCAttribute attribute = new CUCAttribute();
            attribute.SetAttribute(pszName, pszData);
            m_ucAttribute.Add(attribute);
            return 0;
        }

        public string GetAttributeData(string pszAttributeName)
        {
            for(int i=0; i< m_ucAttribute.Count;i++)
            {
                CUCAttribute attribute = m_ucAttribute[i] as CUCAttribute;
                if(attribute.GetAttributeName() == pszAttributeName)
                {
                    return attribute.GetAttributeData();
                }
            }
            return "";
        }

        private ArrayList m_ucAttribute = new ArrayList();
    }
}
