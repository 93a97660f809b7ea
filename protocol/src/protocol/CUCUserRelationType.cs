/*
 * Holds one relation record as ten strings copied from same-named children of the parsed element.
 * Parsing fills them all at once and the getters return them unchanged.
 */
using System.Xml;

using protocol;

namespace protocol
{
    public class CUCUserRelationType : CUCTypeElement
    {
        /// <summary>
        /// Reads each field through GetStr by child name, with no XML.xml_unsafe pass on any of
        /// them, unlike several fields in CUCUserType. It never reports failure and always returns
        /// 0, so a caller's -1 check after it never fires.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strUUID = GetStr(parseEl, "UUID");
            m_strUserId = GetStr(parseEl, "UserId");
            m_strOrganizerId = GetStr(parseEl, "OrganizerId");

            m_strTargetUserId = GetStr(parseEl, "TargetUserId");
            m_strTargetOrganizerId = GetStr(parseEl, "TargetOrganizerId");

            m_strGroupName = GetStr(parseEl, "GroupName");
            m_strRelationOrder = GetStr(parseEl, "RelationOrder");

            m_strOption = GetStr(parseEl, "Option");
            m_strDescription = GetStr(parseEl, "Description");
            m_strModificationDate = GetStr(parseEl, "ModificationDate");

            return 0;
        }
        public string GetUUID() { return m_strUUID; }
        public string GetUserId() { return m_strUserId; }
        public string GetOrganizerId() { return m_strOrganizerId; }

        public string GetTargetUserId() { return m_strTargetUserId; }
        public string GetTargetOrganizerId() { return m_strTargetOrganizerId; }

        public string GetGroupName() { return m_strGroupName; }
        public string GetRelationOrder() { return m_strRelationOrder; }

        public string GetOption() { return m_strOption; }
        public string GetDescription() { return m_strDescription; }
        public string GetModificationDate() { return m_strModificationDate; }


        /// <summary>
        /// Each field starts as an empty string, so a getter called before Parsing returns ""
        /// rather than null.
        /// </summary>
        private string m_strUUID = "";
        private string m_strUserId = "";
        private string m_strOrganizerId = "";
        private string m_strTargetUserId = "";
        private string m_strTargetOrganizerId = "";
        private string m_strGroupName = "";
        private string m_strRelationOrder = "";
        private string m_strOption = "";
        private string m_strDescription = "";
        private string m_strModificationDate = "";


        public CUCUserRelationType() : base()
        {
        }
    }
}
