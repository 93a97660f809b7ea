/*
 * Parses a list of ucRoomInfo entries. CUCRoomInfoTypes gathers each ucRoomInfo child, in document
 * order, into an ArrayList of CUCRoomInfoType, and each entry copies seven named values through
 * GetStr as text. Other children are skipped. The collection exposes its items through a cursor
 * that GetFirstProperty resets and GetNextProperty advances.
 */
using System;
using System.Collections;

namespace protocol
{
    public class CUCRoomInfoType : CUCTypeElement
    {
        private string m_strCreateWay = "";
		private string m_strUsage = "";
		private string m_strGroupNumber = "";
		private string m_strReservedDate = "";
		private string m_strUTCTime = "";
		private string m_strName = "";
		private string m_strPassword = "";

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
            base.Parsing(parseEl);

			// Every value is read without checking that its element exists and without conversion;
			// the method always returns 0.
			m_strCreateWay = GetStr(parseEl, "CreateWay");
			m_strUsage = GetStr(parseEl, "Usage");
			m_strGroupNumber = GetStr(parseEl, "GroupNumber");
			m_strReservedDate = GetStr(parseEl, "ReservedDate");
			m_strUTCTime = GetStr(parseEl, "UTCTime");
			m_strName = GetStr(parseEl, "Name");
			m_strPassword = GetStr(parseEl, "Password");

            return 0;
        }

		public string GetCreateWay()
		{
			return m_strCreateWay;
		}

		public string GetUsage()
		{
			return m_strUsage;
		}

		public string GetGroupNumber()
		{
			return m_strGroupNumber;
		}

		public string GetReservedDate()
		{
			return m_strReservedDate;
		}

		public string GetUTCTime()
		{
			return m_strUTCTime;
		}

		public string GetName()
		{
			return m_strName;
		}

		public string GetPassword()
		{
			return m_strPassword;
		}
    }

    public class CUCRoomInfoTypes : CUCTypeElement
    {
        public ArrayList m_arrRoomInfoType = new ArrayList();
        public int m_iNextProperty;

        public override long Parsing(System.Xml.XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // Items are appended without clearing the list first, so parsing twice into one
            // instance keeps the earlier entries as well.
            foreach(System.Xml.XmlNode node in parseEl.ChildNodes)
            {
                if (node.Name == "ucRoomInfo")
                {
                    CUCRoomInfoType roomType = new CUCRoomInfoType();
                    if (roomType.Parsing((System.Xml.XmlElement)(node)) == -1)
                    {
                        return -1;
                    }
                    m_arrRoomInfoType.Add(roomType);
                }
            }

            return 0;
        }

		public CUCRoomInfoType GetFirstProperty()
        {
			m_iNextProperty = 0;
			return GetNextProperty();
        }

        /// <summary>
        /// With two items, GetFirstProperty returns item 0 and sets the cursor to 1,
        /// GetNextProperty then returns item 1, and any further call returns null.
        /// </summary>
        public CUCRoomInfoType GetNextProperty()
        {
			if (m_iNextProperty >= m_arrRoomInfoType.Count) return null;

			return m_arrRoomInfoType[m_iNextProperty++] as CUCRoomInfoType;		
        }
    }
}
