/*
 * Holds a user profile read from one XML element: Parsing copies about forty child values into
 * string fields, and the getters return them unchanged. Display and contact fields such as Name,
 * Email, phones and addresses go through XML.xml_unsafe. Identifiers, flags, dates and photo
 * references are stored as GetStr returned them. The instance is filled by one Parsing call and
 * then read. Nothing here converts the values, so flags such as Enable or IsRead stay text.
 */
using System;
using System.Xml;

using protocol;

namespace protocol
{
    public class CUCUserType : CUCTypeElement
    {
        /// <summary>
        /// Unlike the other fields, this one has no initializer, so it is null until Parsing
        /// assigns it.
        /// </summary>
        private string m_strIsRead;

        /// <summary>
        /// Always returns 0, so callers that test for -1 after it, such as CUCUserRelationInfoType
        /// and CUCChatSendFileType, never stop on a user element. Every field it reads is
        /// overwritten on each call with whatever GetStr yields.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strId = GetStr(parseEl, "Id");
            m_strOrganizerId = GetStr(parseEl, "OrganizerId");
            
            // Human-readable text fields pass through XML.xml_unsafe before storage; the keys
            // around them, Id, OrganizerId and UserClass, do not.
            m_strName = XML.xml_unsafe(GetStr(parseEl, "Name"));
            m_strCompanyName = XML.xml_unsafe(GetStr(parseEl, "CompanyName"));
            m_strOrganizerName = XML.xml_unsafe(GetStr(parseEl, "OrganizerName"));
            m_strUserClass = GetStr(parseEl, "UserClass");

            m_strPosition = XML.xml_unsafe(GetStr(parseEl, "Position"));
            m_strNick = XML.xml_unsafe(GetStr(parseEl, "Nick"));

            // ThumbNail, Logoff, Type and Enable are stored as read, while Today and Email are
            // passed through XML.xml_unsafe.
            m_strThumbNail = GetStr(parseEl, "ThumbNail");
            m_strToday = XML.xml_unsafe(GetStr(parseEl, "Today"));
            m_strLogoff = GetStr(parseEl, "Logoff");
            m_strType = GetStr(parseEl, "Type");
            m_strEnable = GetStr(parseEl, "Enable");
            m_strEmail = XML.xml_unsafe(GetStr(parseEl, "Email"));

            m_strOption = GetStr(parseEl, "Option");
            m_strDescription = XML.xml_unsafe(GetStr(parseEl, "Description"));
            m_strModificationDate = GetStr(parseEl, "ModificationDate");

            // LevelId and EmNum, though identifier-like, also go through XML.xml_unsafe, as do all
            // the detail, phone and address fields that follow.
            m_strLevelId = XML.xml_unsafe(GetStr(parseEl, "LevelId"));
            m_strDetailDesc = XML.xml_unsafe(GetStr(parseEl, "DetailDesc"));
            m_strEmNum = XML.xml_unsafe(GetStr(parseEl, "EmNum"));
            m_strOfficePhone = XML.xml_unsafe(GetStr(parseEl, "OfficePhone"));
            m_strOfficeFax = XML.xml_unsafe(GetStr(parseEl, "OfficeFax"));
            m_strMobilePhone = XML.xml_unsafe(GetStr(parseEl, "MobilePhone"));
            m_strHomePhone = XML.xml_unsafe(GetStr(parseEl, "HomePhone"));
            m_strOfficeAddress = XML.xml_unsafe(GetStr(parseEl, "OfficeAddress"));
            m_strHomeAddress = XML.xml_unsafe(GetStr(parseEl, "HomeAddress"));
            // Photo references, the name initial and the search key keep the raw GetStr value.
            m_strIntroPhoto = GetStr(parseEl, "IntroPhoto");
            m_strAlbumPhoto = GetStr(parseEl, "AlbumPhoto");
            m_strNameInital = GetStr(parseEl, "NameInital");
            m_strSearchKey = GetStr(parseEl, "SearchKey");
            m_strEmail1 = XML.xml_unsafe(GetStr(parseEl, "Email1"));
            m_strEmail2 = XML.xml_unsafe(GetStr(parseEl, "Email2"));
            // The login values are passed through XML.xml_unsafe; LoginDomain is not.
            m_strLoginId = XML.xml_unsafe(GetStr(parseEl, "LoginId"));
            m_strLoginPassword = XML.xml_unsafe(GetStr(parseEl, "LoginPassword"));
            m_strLoginDomain = GetStr(parseEl, "LoginDomain");

            // This reads the same LoginId child as m_strLoginId but skips XML.xml_unsafe, so the
            // two getters can differ only where that call changes the text.
            m_strJaberIdAndResource = GetStr(parseEl, "LoginId");
            m_strResource = GetStr(parseEl, "Resource");

            m_strIsRead = GetStr(parseEl, "IsRead");
            return 0;
        }
        /// <summary>
        /// Returns the raw LoginId text; Resource is kept in its own field and is not appended
        /// here.
        /// </summary>
        public string GetJaberIdAndResource() { return m_strJaberIdAndResource; }
        public string GetId() { return m_strId; }
        public string GetOrganizerId() { return m_strOrganizerId; }
        public string GetPassword() { return m_strPassword; }
        
        public string GetName() { return m_strName; }
        public string GetCompanyName() { return m_strCompanyName; }
        public string GetOrganizerName() { return m_strOrganizerName; }
        public string GetPosition() { return m_strPosition; }
        public string GetUserClass() { return m_strUserClass; }
        public string GetNick() { return m_strNick; }
        public string GetDetailDesc() { return m_strDetailDesc; }
        public string GetLevelId() { return m_strLevelId; }
        public string GetEmNum() { return m_strEmNum; }

        public string GetThumbNail() { return m_strThumbNail; }
        public string GetToday() { return m_strToday; }
        public string GetLogoff() { return m_strLogoff; }
        /// <summary>
        /// Hides object.GetType: calls made through a CUCUserType reference get this string, while
        /// calls through an object or base-class reference still get the runtime Type.
        /// </summary>
        public string GetType() { return m_strType; }
        public string GetEnable() { return m_strEnable; }
        public string GetEmail() { return m_strEmail; }

        public string GetOption() { return m_strOption; }
        public string GetDescription() { return m_strDescription; }
        public string GetModificationDate() { return m_strModificationDate; }

        public string GetOfficePhone() { return m_strOfficePhone; }
        public string GetOfficeFax() { return m_strOfficeFax; }
        public string GetMobilePhone() { return m_strMobilePhone; }
        public string GetHomePhone() { return m_strHomePhone; }
        public string GetOfficeAddress() { return m_strOfficeAddress; }
        public string GetHomeAddress() { return m_strHomeAddress; }

        public string GetIntroPhoto() { return m_strIntroPhoto; }
        public string GetAlbumPhoto() { return m_strAlbumPhoto; }
        public string GetNameInital() { return m_strNameInital; }
        public string GetSearchKey() { return m_strSearchKey; }

        public string GetEmail1() { return m_strEmail1; }
        public string GetEmail2() { return m_strEmail2; }

        public string GetLoginId() { return m_strLoginId; }
        public string GetLoginPassword() { return m_strLoginPassword; }
        public string GetLoginDomain() { return m_strLoginDomain; }

        public string GetResource() { return m_strResource; }

        public string GetIsRead() { return m_strIsRead; }


        /// <summary>
        /// Every field except m_strIsRead starts as an empty string, so getters return "" before
        /// Parsing runs.
        /// </summary>
        private string m_strId = "";
        private string m_strOrganizerId = "";
        private string m_strPassword = "";
        private string m_strName = "";
        private string m_strCompanyName = "";
        private string m_strOrganizerName = "";
        private string m_strPosition = "";
        private string m_strUserClass = "";
        private string m_strNick = "";
        private string m_strThumbNail = "";
        private string m_strToday = "";
        private string m_strLogoff = "";
        private string m_strType = "";
        private string m_strEnable = "";
        private string m_strEmail = "";
        private string m_strOption = "";
        private string m_strDescription = "";
        private string m_strModificationDate = "";
        private string m_strLevelId = "";
        private string m_strEmNum = "";
        private string m_strDetailDesc = "";
        private string m_strOfficePhone = "";
        private string m_strOfficeFax = "";
        private string m_strMobilePhone = "";
        private string m_strHomePhone = "";
        private string m_strOfficeAddress = "";
        private string m_strHomeAddress = "";
        private string m_strIntroPhoto = "";
        private string m_strAlbumPhoto = "";
        private string m_strNameInital = "";
        private string m_strSearchKey = "";
        private string m_strEmail1 = "";
        private string m_strEmail2 = "";
        private string m_strLoginId = "";
        private string m_strLoginPassword = "";
        private string m_strLoginDomain = "";

        private string m_strResource = "";
        private string m_strJaberIdAndResource = "";

        public CUCUserType() : base()
        {
        }
    }
}
