/*
 * Parses a user's extension element: identifiers, media tenant details, name, type, the SIPID,
 * SIPPWD and SIPUSER strings, two integer flags, cause, option and dates, each read by child name
 * through the inherited GetStr and GetInt helpers. MediaId and CTI are replaced with 1 when they
 * read as 0. Parsing has no -1 return of its own, and the getters return only what it stored.
 */
using System;
using System.Xml;

namespace protocol
{
    public class CUCExtensionType : CUCTypeElement
    {
        /// <summary>
        /// Substituted when MediaId reads as 0, so the stored media id is never 0.
        /// </summary>
        private const UInt32 DEFAULT_MEDIA_ID = 0x00000001;

        private const UInt32 ENUM_ENABLE = 0x00000000;
        /// <summary>
        /// Substituted for the CTI status when the element reads as 0.
        /// </summary>
        private const UInt32 ENUM_MONITOR_STATUS_ENABLE = 0x00000001;

        

        /*
	<Id>루트테넌트(ROOT_TENANT_ID)인 경우는 아래 DN정보, 일반 테넌트인 경우는 테넌트 고유 ID, 예) 테넌트A의 경우 1:8081, 테넌트B의경우 2 </Id>
	<OrganizerId>이용자 조직도 ID</OrganizerId>
	<MediaTenant>루트 테넌트 조직도 DN정보</MediaTenant>
	<MediaTenantIP/>linux port mapping시에만 사용
	<MediaTenantPrefix>일반 테넌트 Prefix</MediaTenantPrefix>
	<Name>이용자명</Name>
	<Type>유형 - 001: SIP, 002: NLi ID, 003: Windows ID</Type>
	<Cause>연동 시작 일자</Cause>
	<Option>사용여부, 0: 사용, -1: 탈퇴</Option>
	<Description>비고</Description>
	<ModificationDate>수정 일자</ModificationDate>
         */
        public string GetId()
        {
            return m_strId;
        }

        public Int32 GetMediaId()
        {
            return m_uiMediaId;
        }

        public string GetOrganizerId()
        {
            return m_strOrganizerId;
        }

        public string GetMediaTenantId()
        {
            return m_strMediaTenant;
        }

        public string GetMediaTenantPrefix()
        {
            return m_strMediaTenantPrefix;
        }

        public string GetName()
        {
            return m_strName;
        }


        /// <summary>
        /// Hides object.GetType with a string return; through an object reference the runtime type
        /// is returned instead of the Type text.
        /// </summary>
        public string GetType()
        {
            return m_strType;
        }

        /// <summary>
        /// Enable and Option are separate children read into separate fields, so GetEnable and
        /// GetOption can disagree.
        /// </summary>
        public Int32 GetEnable()
        {
            return m_enumEnable;
        }

        public Int32 GetCTIStatus()
        {
            return m_enumCTIStatus;
        }

        public string GetCause()
        {
            return m_strCause;
        }

        public string GetOption()
        {
            return m_strOption;
        }

        public string GetDescription()
        {
            return m_strDescription;
        }

        public string GetModificationDate()
        {
            return m_strModificationDate;
        }

        public string GetSIPID(){
            return m_strSIPID;
        }

        public string GetSIPPWD(){
            return m_strSIPPWD;
        }

        public string GetSIPUSER(){
            return m_strSIPUSER;
        }

        public override Int64 Parsing( System.Xml.XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // Each field is read independently of the others, so the order of these reads does not
            // change the result.
            m_strId = GetStr(parseEl, "Id");
            m_uiMediaId = GetInt(parseEl, "MediaId");
            // Example: MediaId 0 is stored as 1, while MediaId 5 stays 5.
            if (m_uiMediaId == 0)
            {
                m_uiMediaId = (int)DEFAULT_MEDIA_ID;
            }
            m_strOrganizerId = GetStr(parseEl, "OrganizerId");
            m_strMediaTenant = GetStr(parseEl, "MediaTenant");
            m_strMediaTenantPrefix = GetStr(parseEl, "MediaTenantPrefix");
            m_strName = GetStr(parseEl, "Name");
            m_strType = GetStr(parseEl, "Type");

            // These three strings are stored exactly as read and returned unchanged by GetSIPID,
            // GetSIPPWD and GetSIPUSER.
            m_strSIPID = GetStr(parseEl, "SIPID");
            m_strSIPPWD = GetStr(parseEl, "SIPPWD");
            m_strSIPUSER = GetStr(parseEl, "SIPUSER");

            // Option -> Enable로 변경
            m_enumEnable = GetInt(parseEl, "Enable");
            if (m_enumEnable == 0)
            {
                m_enumEnable = (int)ENUM_ENABLE;
            }

            // CTI 사용자인경우, 상태모니터링 사용여부를 속성으로 갖는다.
            m_enumCTIStatus = GetInt(parseEl, "CTI");
            // Example: CTI 0 is stored as 1 while CTI 2 stays 2, so GetCTIStatus never returns 0
            // and callers see 1 both for an explicit 1 and for 0.
            if (m_enumCTIStatus == 0)
            {
                m_enumCTIStatus = (int)ENUM_MONITOR_STATUS_ENABLE;
            }

            m_strCause = GetStr(parseEl, "Cause");
            m_strOption = GetStr(parseEl, "Option");
            m_strDescription = GetStr(parseEl, "Description");
            m_strModificationDate = GetStr(parseEl, "ModificationDate");

            return 0;
        }

        private string m_strId = "";
        private string m_strOrganizerId = "";
        private string m_strMediaTenant = "";

        // 멀티 테넌트 지원을 위한 Media Tenant Prefix
        private string m_strMediaTenantPrefix = "";

        private Int32 m_uiMediaId;
        private String m_strName = "";
        private String m_strType = "";
        private String m_strCause = "";

        private Int32 m_enumEnable;

        // CTI 상태 모니터링
        private Int32 m_enumCTIStatus;

        private String m_strOption = "";
        private String m_strDescription = "";
        private String m_strModificationDate = "";

        private String m_strSIPID = "";
        private String m_strSIPPWD = "";
        private String m_strSIPUSER = "";
    }
}
