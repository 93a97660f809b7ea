/*
 * Holds one user's id and status, read through GetStr from the UserId and UserStatus children;
 * Parsing always returns 0, and both values are empty strings before it runs.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_USERINFO_TYPE
     *******************************************************************************/
    public class CUCUserInfoType : CUCTypeElement
    {
        private string          m_strUserId = "";
        private string          m_strUserStatus = "";

        public CUCUserInfoType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strUserId = GetStr(parseEl, "UserId");
            m_strUserStatus = GetStr(parseEl, "UserStatus");

            return 0;
        }

        /******************************************************
         * 사용자 등록아이디를 얻는다.
         ******************************************************/
        public string GetUserId()
        {
            return this.m_strUserId;
        }

        /******************************************************
         * 상태를 얻는다.
         ******************************************************/
        public string GetUserStatus()
        {
            return this.m_strUserStatus;
        }
    }
}
