/*
 * Holds a user's contact, login and profile values as strings, each read from the child element of
 * the same name through GetStr, and returns them through getters after Parsing. Parsing always
 * returns 0, so missing children are not reported, and each call overwrites every field with
 * whatever GetStr returns. ClosedTelephone and MainUserId are parsed and stored, but this class
 * has no getter for them.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_USER_OPTION_TYPE
     * Explain			:	시스템에서 사용되는 유저 정보 옵션
     *******************************************************************************/
    public class CUCUserOptionType : CUCTypeElement
    {
        private string m_strId           = "";  /**< ID */
        /// <summary>
        /// The same comment as m_strId, but this field is filled from the OrganizerId child, not
        /// the Id child.
        /// </summary>
        private string m_strOrganizerId  = "";  /**< ID */
        private string m_strName         = "";  /**< 이름 */
        private string m_strOfficePhone  = "";  /**< 사무실 폰 */
        private string m_strOfficeFax    = "";  /**< 사무실 팩스 */
        private string m_strMobilePhone  = "";  /**< 이동폰 */
        private string m_strHomePhone    = "";  /**< 집전화 */
        private string m_strOfficeAddress= "";  /**< 사무실 주소 */
        private string m_strHomeAddress  = "";  /**< 집주소 */
        private string m_strIntroPhoto   = "";  /**< 증명사진 */
        private string m_strAlbumPhoto   = "";  /**< 일상 사진 */
        private string m_strNameInital   = "";  /**< 이름에 초성 */
        private string m_strSearchKey    = "";  /**< 검색 키값 */
        private string m_strEmail1       = "";  /**< E_mail1 */
        private string m_strEmail2       = "";  /**< E_mail2 */
        private string m_strLoginId      = "";  /**< 접속 ID */
        private string m_strLoginPassword= "";  /**< 접속 비밀번호*/
        private string m_strLoginDomain  = "";  /**< 사용자 계정이 속한 도메인(Tenant)id */
        private string m_strOption       = "";  /**< 옵션*/
        /// <summary>
        /// The only field without an initializer, so GetModificationDate returns null on an object
        /// that was never parsed, not an empty string.
        /// </summary>
        private string m_strModificationDate; /**< 수정 일자 */
        // CLOUD support
        private string m_strClosedTelephone = "";
        /// <summary>
        /// Filled from the MainUserId child, and no getter for it exists here.
        /// </summary>
        private string m_strMainUserId = "";

        public CUCUserOptionType()
        {
        }
        /// <summary>
        /// Reads twenty-two values in a fixed sequence, one GetStr call per field, with no error
        /// path.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            // The base element takes the element before the fields are read.
            base.Parsing(parseEl);

            m_strId                 = GetStr(parseEl, "Id");
            m_strOrganizerId        = GetStr(parseEl, "OrganizerId");
            m_strName               = GetStr(parseEl, "Name");
            m_strOfficePhone        = GetStr(parseEl, "OfficePhone"); 
            m_strOfficeFax          = GetStr(parseEl, "OfficeFax"); 
            m_strMobilePhone        = GetStr(parseEl, "MobilePhone"); 
            m_strHomePhone          = GetStr(parseEl, "HomePhone");
            m_strOfficeAddress      = GetStr(parseEl, "OfficeAddress");
            m_strHomeAddress        = GetStr(parseEl, "HomeAddress");
            m_strIntroPhoto         = GetStr(parseEl, "IntroPhoto");
            m_strAlbumPhoto         = GetStr(parseEl, "AlbumPhoto");
            // The child name NameInital must be spelled exactly this way in the XML for the value
            // to be found.
            m_strNameInital         = GetStr(parseEl, "NameInital");
            m_strSearchKey          = GetStr(parseEl, "SearchKey");
            m_strEmail1             = GetStr(parseEl, "Email1");
            m_strEmail2             = GetStr(parseEl, "Email2");
            m_strLoginId            = GetStr(parseEl, "LoginId"); 
            // The password is copied as the text GetStr returns, with no transformation here.
            m_strLoginPassword      = GetStr(parseEl, "LoginPassword"); 
            // This holds the tenant id of the account's domain, and it is returned by
            // GetLoginDomain.
            m_strLoginDomain        = GetStr(parseEl, "LoginDomain"); 
            m_strOption             = GetStr(parseEl, "Option");
            // The date is kept as raw text, with no parsing or format check.
            m_strModificationDate   = GetStr(parseEl, "ModificationDate");

            m_strClosedTelephone    = GetStr(parseEl, "ClosedTelephone");
            // Returns 0 right after the last read, so this method cannot report a failure.
            m_strMainUserId         = GetStr(parseEl, "MainUserId");
            return 0;
        }

        /******************************************************
         * ID를 얻는다.
         ******************************************************/
        public string GetId()
        {
            return this.m_strId;
        }

        /******************************************************
         * ID를 얻는다.
         ******************************************************/
        public string GetOrganizerId()
        {
            // Returns the value of the OrganizerId child, which is distinct from GetId.
            return this.m_strOrganizerId;
        }

        /******************************************************
         * 이름을 얻는다.
         ******************************************************/
        public string GetName()
        {
            return this.m_strName;
        }
        
        /******************************************************
        * 사무실 폰을 얻는다.
        ******************************************************/
        public string GetOfficePhone()
        {
            return this.m_strOfficePhone;
        }

        /******************************************************
        * 사무실 팩스 얻는다.
        ******************************************************/
        public string GetOfficeFax()
        {
            return this.m_strOfficeFax;
        }
        
        /******************************************************
        * 이동폰을 얻는다.
        ******************************************************/
        public string GetMobilePhone()
        {
            return this.m_strMobilePhone;
        }

        /******************************************************
        * 집전화 얻는다.
        ******************************************************/
        public string GetHomePhone()
        {
            return this.m_strHomePhone;
        }

        /******************************************************
        * 사무실 주소 얻는다.
        ******************************************************/
        public string GetOfficeAddress()
        {
            return this.m_strOfficeAddress;
        }

        /******************************************************
        * 집주소  얻는다.
         ******************************************************/
        public string GetHomeAddress()
        {
            return this.m_strHomeAddress;
        }

        /******************************************************
        * 증명사진을 얻는다.
        ******************************************************/
        public string GetIntroPhoto()
        {
            return this.m_strIntroPhoto;
        }

        /******************************************************
        * 일상사진을 얻는다.
        ******************************************************/
        public string GetAlbumPhoto()
        {
            return this.m_strAlbumPhoto;
        }

        /******************************************************
        * 이름에 초성을 얻는다.
        ******************************************************/
        public string GetNameInital()
        {
            return this.m_strNameInital;
        }
        
        /******************************************************
        * 검색 키값을 얻는다.
        ******************************************************/
        public string GetSearchKey()
        {
            return this.m_strSearchKey;
        }
         
        /******************************************************
        * Email1을 얻는다.
        ******************************************************/
        public string GetEmail1()
        {
            return this.m_strEmail1;
        }
         
        /******************************************************
        * Email2을 얻는다.
        ******************************************************/
        public string GetEmail2()
        {
            return this.m_strEmail2;
        }

        /******************************************************
        * 접속 ID을 얻는다.
        ******************************************************/
        public string GetLoginId()
        {
            return this.m_strLoginId;
        }

        /******************************************************
        * 접속 비밀번호을 얻는다.
        ******************************************************/
        public string GetLoginPassword()
        {
            // Returns the LoginPassword child's text exactly as it was stored by Parsing.
            return this.m_strLoginPassword;
        }

        /******************************************************
        * 옵션 얻는다.
        ******************************************************/
        public string GetOption()
        {
            return this.m_strOption;
        }

        /******************************************************
        * 사용자 계정이 속한 도메인(Tenant)id
        ******************************************************/
        public string GetLoginDomain()
        {
            // Returns the LoginDomain child's text, or an empty string before Parsing.
            return this.m_strLoginDomain;
        }

        /******************************************************
        * 수정 일자 얻는다.
        ******************************************************/
        public string GetModificationDate()
        {
            // May return null, unlike the other getters here, when Parsing has not run.
            return this.m_strModificationDate;
        }
    }
}
