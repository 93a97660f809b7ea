/*
 * Stores parsed properties in insertion order and walks them with one shared cursor:
 * GetFirstProperty resets it and GetNextProperty advances until it returns null past the end, so
 * two interleaved walks disturb each other.
 */
using System.Collections;

namespace protocol
{
    public class CUCPropertyTypes
    {
        public long SetProperty(CUCPropertyType pUCPropertyType)
        {
            m_arrPropertyType.Add(pUCPropertyType);
            return 0;
        }

        public CUCPropertyType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return GetNextProperty();
        }

        public CUCPropertyType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrPropertyType.Count) return null;

            return m_arrPropertyType[m_iNextProperty++] as CUCPropertyType;
        }

        public ArrayList m_arrPropertyType = new ArrayList();
        
        public int m_iNextProperty;
    }
}
