/*
 * Reads a device element's fields by child name through the inherited GetStr and GetInt helpers
 * and exposes each through a getter. Parsing reads all twelve fields in one pass and has no -1
 * return of its own; string fields hold "" and integer fields 0 until it runs.
 */
using System;
using System.Xml;

namespace protocol
{
    public class  CUCDeviceType : CUCTypeElement
    {
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);
            m_strUserId  = GetStr(parseEl, "UserId");
            // Type, Model and SubModel are read as integers; everything else stays as text,
            // including both dates, which are not converted here.
            m_uiType   = GetInt(parseEl, "Type");
            m_strUserOrganizerId = GetStr(parseEl, "UserOrganizerId");
            m_strRegistrationDate = GetStr(parseEl, "RegistrationDate");
            m_strName = GetStr(parseEl, "Name");
            m_strIP = GetStr(parseEl, "IP");
            m_strMacAddress = GetStr(parseEl, "MacAddress");
            m_uiModel = GetInt(parseEl, "Model");
            m_uiSubModel = GetInt(parseEl, "SubModel");
            m_strOption = GetStr(parseEl, "Option");
            m_strDescription = GetStr(parseEl, "Description");
            m_strModificationDate = GetStr(parseEl, "ModificationDate");
            return 0;
        }

        public string GetUserId()
        {
            return m_strUserId;
        }

        /// <summary>
        /// Hides object.GetType with a different return type: through a CUCDeviceType reference it
        /// gives the Type field, but through an object reference the runtime type is returned
        /// instead.
        /// </summary>
        public Int32 GetType()
        {
            return m_uiType;
        }

        public string GetUserOrganizerId()
        {
            return m_strUserOrganizerId;
        }


        public string GetName()
        {
            return m_strName;
        }


        public string GetRegistrationDate()
        {
            return m_strRegistrationDate;
        }


        public string GetIP()
        {
            return m_strIP;
        }

        public string GetMacAddress()
        {
            return m_strMacAddress;
        }


        public Int32 GetModel()
        {
            return m_uiModel;
        }

        public Int32 GetSubModel()
        {
            return m_uiSubModel;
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

        /// <summary>
        /// String fields start as "", so getters return empty text rather than null before Parsing.
        /// </summary>
        private string m_strUserId = "";
        private string m_strUserOrganizerId = "";
        private string m_strName = "";
        private string m_strRegistrationDate = "";
        private string m_strIP = "";
        private string m_strMacAddress = "";
        private Int32 m_uiType;
        private Int32 m_uiModel;
        private Int32 m_uiSubModel;
        private string m_strOption = "";
        private string m_strDescription = "";
        private string m_strModificationDate = "";
    }

}
