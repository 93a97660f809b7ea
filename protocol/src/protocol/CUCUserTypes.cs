/*
 * Parses a set of users in which each child named ucUser or User becomes a CUCUserType appended in
 * document order; any other child name, a nested -1 or any exception ends parsing with -1. Users
 * are read back through a cursor: GetFirstProperty resets m_iNextProperty and GetNextProperty
 * returns each user in turn, then null.
 */
using System.Collections.Generic;
using System.Xml;


namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_USER_client_TYPES
     * Explain			:	유저 서버에서 가지고 있는 유저 정보의 집합 지정。
     *******************************************************************************/
    public class CUCUserTypes : CUCTypeElement
    {
        public List<CUCUserType> m_arrUserType = new List<CUCUserType>();
        public int m_iNextProperty = 0;

        public CUCUserTypes()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            long           nResult;

            try
            {
                // Inside the try, so an exception from the base class also gives -1.
                base.Parsing(parseEl);

                XmlElement xeModel;
                CUCUserType pUCUserType;
                foreach (XmlNode xn in parseEl.ChildNodes)
                {
                    xeModel = (XmlElement)xn;
                    switch (xeModel.Name)
                    {
                        case "ucUser":
                        // Both element names are accepted and handled identically.
                        case "User":
                            pUCUserType = new CUCUserType();
                            nResult = pUCUserType.Parsing(xeModel);
                            if (nResult == -1)
                                return -1;
                            // Appended only after a successful parse; the users already added
                            // remain if a later child fails.
                            m_arrUserType.Add(pUCUserType);
                            break;

                        default:
                            return -1;
                    }
                }
            }
            catch
            {
                return -1;
            }

            return 0;
        }

        /******************************************************
         * 유저 타입을 얻는다.
         ******************************************************/
        public CUCUserType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return this.GetNextProperty();
        }

        /******************************************************
         * 유저 정보 타입을 얻는다.
         ******************************************************/
        public CUCUserType GetNextProperty()
        {
            // Example: with three users the cursor moves 0, 1, 2, 3, and the fourth call returns
            // null without advancing it.
            return m_iNextProperty >= m_arrUserType.Count ? null : m_arrUserType[m_iNextProperty++];
        }
    }
}
