/*
 * Defines XML-backed data classes for presence, address book, task, file-info and chat file-send
 * messages. Each class overrides Parsing to call the base Parsing first and then fill its own
 * fields from named children. Nested elements are handed to other classes' Parsing, and a -1 from
 * them is passed up. The plural classes collect repeated children into a list read through a
 * cursor: GetFirstProperty rewinds to index 0 and GetNextProperty returns items until null.
 * Optional nested objects stay null when their element is absent.
 */
namespace protocol
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Xml;

    //----------------------------------------------
    public class CUCPresenceType : CUCTypeElement
    {
        /// <summary>
        /// Uses the XmlElement indexer, which yields the first child element of that name, and
        /// assigns a field only when that child exists. Absent children leave the field as it was,
        /// "" on a fresh instance. Long tags are read first and short tags after them. D, F and FD
        /// write the same fields as DNDMode, ForwardMode and ForwardDN, so when both forms are
        /// present the short one wins. Example: with DNDMode holding 1 and D holding 0, GetDNDMode
        /// returns "0".
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            if (parseEl["IM"] != null) m_strIM = parseEl["IM"].InnerText;
            if (parseEl["Call"] != null) m_strCall = parseEl["Call"].InnerText;
            if (parseEl["Video"] != null) m_strVideo = parseEl["Video"].InnerText;
            if (parseEl["DNDMode"] != null) m_strDNDMode = parseEl["DNDMode"].InnerText;
            if (parseEl["ForwardMode"] != null) m_strForwardMode = parseEl["ForwardMode"].InnerText;
            if (parseEl["ForwardDN"] != null) m_strForwardDN = parseEl["ForwardDN"].InnerText;

            // U, I, C, V and T are stored in their own fields with no long-form counterpart; only
            // T goes through XML.xml_unsafe.
            if (parseEl["U"] != null) m_strU = parseEl["U"].InnerText;
            if (parseEl["I"] != null) m_strI = parseEl["I"].InnerText;
            if (parseEl["C"] != null) m_strC = parseEl["C"].InnerText;
            if (parseEl["V"] != null) m_strV = parseEl["V"].InnerText;
            if (parseEl["T"] != null) m_strT = XML.xml_unsafe(parseEl["T"].InnerText ?? string.Empty);
            if (parseEl["D"] != null) m_strDNDMode = parseEl["D"].InnerText;
            if (parseEl["F"] != null) m_strForwardMode = parseEl["F"].InnerText;
            if (parseEl["FD"] != null) m_strForwardDN = parseEl["FD"].InnerText;

            return 0;
        }
        public string GetDNDMode() { return m_strDNDMode; }
        public string GetForwardMode() { return m_strForwardMode; }
        public string GetForwardDN() { return m_strForwardDN; }

        public string GetIM() { return m_strIM; }
        public string GetCall() { return m_strCall; }
        public string GetVideo() { return m_strVideo; }

        public string GetU() { return m_strU; }
        public string GetI() { return m_strI; }
        public string GetC() { return m_strC; }
        public string GetV() { return m_strV; }
        public string GetT() { return m_strT; }

        private string m_strIM = "";
        private string m_strCall = "";
        private string m_strVideo = "";
        private string m_strDNDMode = "";
        private string m_strForwardMode = "";
        private string m_strForwardDN = "";

        private string m_strU = "";
        private string m_strI = "";
        private string m_strC = "";
        private string m_strV = "";
        private string m_strT = "";       

        public CUCPresenceType() : base()
        {
        }
    }

    //----------------------------------------------
    public class CUCAddressBookTypes : CUCTypeElement
    {
        /// <summary>
        /// Public cursor shared by GetFirstProperty and GetNextProperty that holds the index of the
        /// next item to return. Two callers iterating the same instance therefore move the same
        /// position.
        /// </summary>
        public int m_iNextProperty = 0;
        public ArrayList m_arrAddressBookType = new ArrayList();

        /// <summary>
        /// Keeps only direct children named ucAddressBook. The name test runs before the cast, so
        /// text and other nodes are skipped rather than cast. Items are appended, so parsing twice
        /// into one instance accumulates both sets. If one item returns -1, the items already added
        /// stay in the list.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            long ret;

            base.Parsing(parseEl);

            CUCAddressBookType ucAddressBookType;
            foreach (XmlNode xmlNode in parseEl.ChildNodes)
            {
                if (xmlNode.Name != "ucAddressBook") continue;


                ucAddressBookType = new CUCAddressBookType();
                ret = ucAddressBookType.Parsing((XmlElement)(xmlNode));
                if (ret == -1) return -1;

                m_arrAddressBookType.Add(ucAddressBookType);
            }
            return 0;
        }
        /// <summary>
        /// Rewinds the cursor and returns the first item, or null on an empty list. Example with
        /// two items: GetFirstProperty returns item 0 and leaves the cursor at 1, GetNextProperty
        /// returns item 1 with the cursor at 2, and the next call returns null.
        /// </summary>
        public CUCAddressBookType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return GetNextProperty();
        }

        /// <summary>
        /// Returns null once the cursor reaches Count and does not advance it then. Further calls
        /// keep returning null until GetFirstProperty rewinds.
        /// </summary>
        public CUCAddressBookType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrAddressBookType.Count) return null;
            return m_arrAddressBookType[m_iNextProperty++] as CUCAddressBookType;
        }
    }

    //----------------------------------------------
    public class CUCAddressBookType : CUCTypeElement
    {
        /// <summary>
        /// Fills every field from GetStr, or GetInt for Type, and returns 0 whatever the child
        /// values are. Name, company, organizer, position, addresses, email, description and
        /// DataLink_Option pass through XML.xml_unsafe. Keys, owner ids, URIs, phone numbers and
        /// the date do not, unlike CUCUserType, where phones are also passed through it.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strKey = GetStr(parseEl, "Key");
            m_uiType = GetInt(parseEl, "Type");
            m_strOwnerUserId = GetStr(parseEl, "OwnerUserId");
            m_strOwnerOrganizerId = GetStr(parseEl, "OwnerOrganizerId");

            m_strName = XML.xml_unsafe(GetStr(parseEl, "Name"));
            m_strPictureURI = GetStr(parseEl, "PictureURI");
            m_strThumbNailURI = GetStr(parseEl, "ThumbNailURI");
            m_strCompany = XML.xml_unsafe(GetStr(parseEl, "Company"));
            m_strOrganizerName = XML.xml_unsafe(GetStr(parseEl, "OrganizerName"));
            m_strPosition = XML.xml_unsafe(GetStr(parseEl, "Position"));

            m_strOfficePhone = GetStr(parseEl, "OfficePhone");
            m_strMobilePhone = GetStr(parseEl, "MobilePhone");
            m_strHomePhone = GetStr(parseEl, "HomePhone");
            m_strFaxNumber = GetStr(parseEl, "FaxNumber");
            m_strOfficeAddress = XML.xml_unsafe(GetStr(parseEl, "OfficeAddress"));
            m_strHomeAddress = XML.xml_unsafe(GetStr(parseEl, "HomeAddress"));
            m_strEmail = XML.xml_unsafe(GetStr(parseEl, "Email"));

            m_strDescription = XML.xml_unsafe(GetStr(parseEl, "Description"));
            m_strModificationDate = GetStr(parseEl, "ModificationDate");
            m_strDataLink_Option = XML.xml_unsafe(GetStr(parseEl, "DataLink_Option"));

            return 0;
        }
        public string GetKey() { return m_strKey; }
        /// <summary>
        /// Returns the int Type code. Having no parameters, it hides object.GetType only for calls
        /// made through a CUCAddressBookType reference.
        /// </summary>
        public int GetType() { return m_uiType; }
        public string GetOwnerUserId() { return m_strOwnerUserId; }
        public string GetOwnerOrganizerId() { return m_strOwnerOrganizerId; }

        public string GetName() { return m_strName; }
        public string GetPictureURI() { return m_strPictureURI; }
        public string GetThumbNailURI() { return m_strThumbNailURI; }
        public string GetCompany() { return m_strCompany; }
        public string GetOrganizerName() { return m_strOrganizerName; }
        public string GetPosition() { return m_strPosition; }

        public string GetOfficePhone() { return m_strOfficePhone; }
        public string GetMobilePhone() { return m_strMobilePhone; }
        public string GetHomePhone() { return m_strHomePhone; }
        public string GetFaxNumber() { return m_strFaxNumber; }
        public string GetOfficeAddress() { return m_strOfficeAddress; }
        public string GetHomeAddress() { return m_strHomeAddress; }
        public string GetEmail() { return m_strEmail; }

        public string GetDescription() { return m_strDescription; }
        public string GetModificationDate() { return m_strModificationDate; }
        public string GetDataLink_Option() { return m_strDataLink_Option; }



        private string m_strKey = "";
        private string m_strOwnerUserId = "";
        private string m_strOwnerOrganizerId = "";

        private string m_strName = "";
        private string m_strPictureURI = "";
        private string m_strThumbNailURI = "";
        private string m_strCompany = "";
        private string m_strPosition = "";

        private string m_strOfficePhone = "";
        private string m_strMobilePhone = "";
        private string m_strHomePhone = "";
        private string m_strFaxNumber = "";
        private string m_strOfficeAddress = "";
        private string m_strHomeAddress = "";
        private string m_strEmail = "";

        private string m_strDescription = "";
        private string m_strModificationDate = "";
        private string m_strDataLink_Option = "";

        /// <summary>
        /// These two have no initializer: m_uiType is 0 and m_strOrganizerName is null until
        /// Parsing sets them.
        /// </summary>
        private int m_uiType;
        private string m_strOrganizerName;

        public CUCAddressBookType() : base()
        {
        }
    }

    //----------------------------------------------
    public class CUCMemberType : CUCTypeElement
    {
        /// <summary>
        /// Reads the three member values raw through GetStr and always returns 0. This class is the
        /// item type of CUCMemberTypes and the Master of a CUCTaskInfoType.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strUserId = GetStr(parseEl, "UserId");
            m_strUserName = GetStr(parseEl, "UserName");
            m_strUserOrganizerId = GetStr(parseEl, "UserOrganizerId");

            return 0;
        }
        public string GetUserId() { return m_strUserId; }
        public string GetUserName() { return m_strUserName; }
        public string GetUserOrganizerId() { return m_strUserOrganizerId; }

        private string m_strUserId = "";
        private string m_strUserName = "";
        private string m_strUserOrganizerId = "";

        public CUCMemberType() : base()
        {
        }
    }

    //----------------------------------------------
    public class CUCPeriodType : CUCTypeElement
    {
        /// <summary>
        /// Stores From, To and Timezone as unconverted text and always returns 0.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strFrom = GetStr(parseEl, "From");
            m_strTo = GetStr(parseEl, "To");
            m_strTimezone = GetStr(parseEl, "Timezone");

            return 0;
        }
        public string GetFrom() { return m_strFrom; }
        public string GetTo() { return m_strTo; }
        public string GetTimezone() { return m_strTimezone; }

        private string m_strFrom = "";
        private string m_strTo = "";
        private string m_strTimezone = "";

        public CUCPeriodType() : base()
        {
        }
    }

    //----------------------------------------------
    public class CUCTaskSearchType : CUCTypeElement
    {
        private string m_strTaskId = "";
        private string m_strMaxCount = "";
        private string m_strUserType = "";

        CUCPeriodType m_ucPeriod;

        /// <summary>
        /// The three strings come from GetStr on every call, while Period is parsed only when a
        /// Period child exists. Otherwise m_ucPeriod keeps its prior value, null on a fresh
        /// instance, and GetPeriod returns that.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            long ret;

            base.Parsing(parseEl);

            m_strTaskId = GetStr(parseEl, "TaskId");
            // MaxCount is kept as text; nothing here turns it into a number.
            m_strMaxCount = GetStr(parseEl, "MaxCount");
            m_strUserType = GetStr(parseEl, "UserType");

            if (parseEl["Period"] != null)
            {
                m_ucPeriod = new CUCPeriodType();
                ret = m_ucPeriod.Parsing(parseEl["Period"]);
                if (ret == -1) return -1;

            }
            return 0;
        }
        public string GetTaskId() { return m_strTaskId; }
        public string GetMaxCount() { return m_strMaxCount; }
        public string GetUserType() { return m_strUserType; }

        public CUCPeriodType GetPeriod() { return m_ucPeriod; }

        public CUCTaskSearchType() : base()
        {
        }
    }

    //----------------------------------------------
    public class CUCTaskInfoType : CUCTypeElement
    {
        private string m_strTaskId = "";
        private string m_strTaskName = "";
        private string m_strDescription = "";
        private string m_strIsComplete = "";
        private string m_strIsHidden = "";
        private string m_strIsReaded = "";
        private string m_strCreateDateTime = "";
        private string m_strUpdateDateTime = "";
        private string m_strDeadline = "";
        private string m_strTimezone = "";

        CUCMemberType m_ucMaster;
        CUCMemberTypes m_ucMemberTypes;

        /// <summary>
        /// Master and Members are each optional: a new object is created only when that child is
        /// present. A -1 from either nested Parsing ends this call with -1, after the string fields
        /// are already set.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            long ret;

            base.Parsing(parseEl);

            m_strTaskId = GetStr(parseEl, "TaskId");
            // Only TaskName and Description pass through XML.xml_unsafe; the flags, timestamps and
            // timezone are stored as read.
            m_strTaskName = XML.xml_unsafe(GetStr(parseEl, "TaskName"));

            m_strDescription = XML.xml_unsafe(GetStr(parseEl, "Description"));
            m_strIsComplete = GetStr(parseEl, "IsComplete");
            m_strIsHidden = GetStr(parseEl, "IsHidden");
            m_strIsReaded = GetStr(parseEl, "IsReaded");
            m_strCreateDateTime = GetStr(parseEl, "CreateDateTime");
            m_strUpdateDateTime = GetStr(parseEl, "UpdateDateTime");
            m_strDeadline = GetStr(parseEl, "Deadline");
            m_strTimezone = GetStr(parseEl, "Timezone");

            if (parseEl["Master"] != null)
            {
                m_ucMaster = new CUCMemberType();
                ret = m_ucMaster.Parsing(parseEl["Master"]);
                if (ret == -1) return -1;
            }
            if (parseEl["Members"] != null)
            {
                m_ucMemberTypes = new CUCMemberTypes();
                ret = m_ucMemberTypes.Parsing(parseEl["Members"]);
                if (ret == -1) return -1;
            }
            return 0;
        }
        public string GetTaskId() { return m_strTaskId; }
        public string GetTaskName() { return m_strTaskName; }
        public string GetDescription() { return m_strDescription; }
        public string GetIsComplete() { return m_strIsComplete; }
        public string GetIsHidden() { return m_strIsHidden; }
        public string GetIsReaded() { return m_strIsReaded; }
        public string GetDeadline() { return m_strDeadline; }
        public string GetCreateDateTime() { return m_strCreateDateTime; }
        public string GetUpdateDateTime() { return m_strUpdateDateTime; }
        public string GetTimezone() { return m_strTimezone; }

        public CUCMemberType GetMaster() { return m_ucMaster; }
        public CUCMemberTypes GetMemberTypes() { return m_ucMemberTypes; }

        public CUCTaskInfoType() : base()
        {
        }
    }

    //----------------------------------------------
    public class CUCMemberTypes : CUCTypeElement
    {
        /// <summary>
        /// Same cursor scheme as CUCAddressBookTypes, but over a typed List, so GetNextProperty
        /// needs no cast.
        /// </summary>
        public int m_iNextProperty = 0;
        public List<CUCMemberType> m_arrMemberType = new List<CUCMemberType>();

        /// <summary>
        /// Collects direct children named Member and skips any other node before the cast.
        /// CUCTaskInfoType hands its Members element to this method, and CUCFileInfoType hands its
        /// DownUsers element.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            long ret;

            base.Parsing(parseEl);

            CUCMemberType ucMemberType;
            foreach (XmlNode xmlNode in parseEl.ChildNodes)
            {
                if (xmlNode.Name != "Member") continue;

                ucMemberType = new CUCMemberType();
                ret = ucMemberType.Parsing((XmlElement)(xmlNode));
                if (ret == -1) return -1;

                m_arrMemberType.Add(ucMemberType);
            }
            return 0;
        }
        public CUCMemberType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return GetNextProperty();
        }

        public CUCMemberType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrMemberType.Count) return null;

            return m_arrMemberType[m_iNextProperty++];
        }
    }

    //----------------------------------------------
    public class CUCTaskType : CUCTypeElement
    {
        private string m_strTaskCount = "";

        /// <summary>
        /// Public fields set by Parsing; they stay null when the matching child is absent and are
        /// also returned by GetTaskSearch and GetTaskInfoTypes.
        /// </summary>
        public CUCTaskSearchType m_ucTaskSearch;
        public CUCTaskInfoTypes m_ucTaskInfoTypes;


        /// <summary>
        /// TaskCount is read first, then the optional TaskSearch, TaskInfos and moreData children
        /// in that order. A -1 from any of them returns -1 at once, so later parts are not parsed
        /// and keep their earlier values.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            long ret;

            base.Parsing(parseEl);

            m_strTaskCount = GetStr(parseEl, "TaskCount");

            if (parseEl["TaskSearch"] != null)
            {
                m_ucTaskSearch = new CUCTaskSearchType();
                ret = m_ucTaskSearch.Parsing((XmlElement)parseEl["TaskSearch"]);
                if (ret == -1) return -1;
            }
            if (parseEl["TaskInfos"] != null)
            {
                m_ucTaskInfoTypes = new CUCTaskInfoTypes();
                ret = m_ucTaskInfoTypes.Parsing((XmlElement)parseEl["TaskInfos"]);
                if (ret == -1) return -1;
            }
            if (parseEl["moreData"] != null)
            {
                // The moreData result goes into the More property, whose setter is private, so
                // only Parsing replaces it; GetTaskMoreData returns the same object.
                this.More = new CUCMoreDataType();
                ret = this.More.Parsing((XmlElement)parseEl["moreData"]);
                if (ret == -1) return -1;
            }
            return 0;
        }
        public CUCMoreDataType GetTaskMoreData() { return this.More; }
        public string GetTaskCount() { return m_strTaskCount; }
        public CUCTaskSearchType GetTaskSearch() { return m_ucTaskSearch; }
        public CUCTaskInfoTypes GetTaskInfoTypes() { return m_ucTaskInfoTypes; }

        public CUCMoreDataType More
        {
            get;
            private set;
        }
    }

    //----------------------------------------------
    public class CUCTaskInfoTypes : CUCTypeElement
    {
        /// <summary>
        /// Cursor and list follow the CUCAddressBookTypes scheme; the ArrayList holds
        /// CUCTaskInfoType items, and the as cast in GetNextProperty returns each one typed.
        /// </summary>
        public int m_iNextProperty = 0;
        public ArrayList m_arrTaskInfoType = new ArrayList();

        /// <summary>
        /// Builds one CUCTaskInfoType per direct child named TaskInfo, in document order, and
        /// ignores other nodes. A -1 from any item returns -1 with the earlier items kept.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            long ret;

            base.Parsing(parseEl);

            CUCTaskInfoType ucTaskInfoType;
            foreach (XmlNode xmlNode in parseEl.ChildNodes)
            {
                if (xmlNode.Name != "TaskInfo") continue;

                ucTaskInfoType = new CUCTaskInfoType();
                ret = ucTaskInfoType.Parsing((XmlElement)(xmlNode));
                if (ret == -1) return -1;

                m_arrTaskInfoType.Add(ucTaskInfoType);
            }
            return 0;
        }
        public CUCTaskInfoType GetFirstProperty()
        {
            m_iNextProperty = 0;
            return GetNextProperty();
        }

        public CUCTaskInfoType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrTaskInfoType.Count) return null;

            return m_arrTaskInfoType[m_iNextProperty++] as CUCTaskInfoType;
        }
    }


    //----------------------------------------------
    public class CUCFileInfoType : CUCTypeElement
    {
        public string FileUri
        {
            get;
            private set;
        }

        public string FileName
        {
            get;
            private set;
        }

        public Int64 FileSize
        {
            get;
            private set;
        }

        public int FileDownloaded
        {
            get;
            private set;
        }

        public List<CUCMemberType> DownUsers
        {
            get;
            private set;
        }

        /// <summary>
        /// DownUsers is created here, so it is an empty list rather than null for a file element
        /// with no DownUsers child.
        /// </summary>
        public CUCFileInfoType()
        {
            this.DownUsers = new List<CUCMemberType>();
        }

        /// <summary>
        /// Int64 is the same type as long, so this matches the base signature. The four scalar
        /// values come from GetStr, GetLong and GetInt. Each direct child is then cast to
        /// XmlElement, so all children must be elements. Only DownUsers is acted on, and other
        /// names are skipped.
        /// </summary>
        public override Int64 Parsing(XmlElement parseEl)
        {
            XmlElement el;
            long ret;

            base.Parsing(parseEl);

            this.FileUri = GetStr(parseEl, "FileURI");
            this.FileName = GetStr(parseEl, "FileName");
            this.FileSize = GetLong(parseEl, "FileSize");
            this.FileDownloaded = GetInt(parseEl, "FileDownloaded");

            foreach (XmlNode xmlNode in parseEl.ChildNodes)
            {
                el = (XmlElement)xmlNode;
                switch (el.Name)
                {
                    case "DownUsers":
                        // Members from every DownUsers child are appended to the one list, so two
                        // DownUsers elements with two Member children each give four entries.
                        CUCMemberTypes downUsers = new CUCMemberTypes();
                        ret = downUsers.Parsing(el);
                        if (ret == -1) return -1;
                        if (downUsers != null) this.DownUsers.AddRange(downUsers.m_arrMemberType);
                        break;

                    default:
                        break;
                }
            }

            return 0;
        }

    }

        //----------------------------------------------
    public class CUCChatSendFileType : CUCTypeElement
    {
        private CUCChatType m_ucChatType;
        private CUCUserType m_ucUserType;
        private CUCUserTypes m_ucMemberTypes;
        private CUCFileInfoType m_ucFileInfoType;

        /// <summary>
        /// Stricter than CUCFileInfoType: only ucChat, ucUser, ucMembers and ucFileInfo are
        /// accepted, and any other element name returns -1. A repeated name replaces the earlier
        /// object, and a part whose element is missing stays null in its getter.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            XmlElement el;
            long ret;

            base.Parsing(parseEl);

            foreach (XmlNode xmlNode in parseEl.ChildNodes)
            {
                el = (XmlElement)xmlNode;
                switch (el.Name)
                {
                    case "ucChat":
                        m_ucChatType = new CUCChatType();
                        ret = m_ucChatType.Parsing(el);
                        if (ret == -1) return -1;
                        break;
                    case "ucUser":
                        m_ucUserType = new CUCUserType();
                        ret = m_ucUserType.Parsing(el);
                        if (ret == -1) return -1;
                        break;
                    case "ucMembers":
                        // ucMembers is parsed as a CUCUserTypes collection, not as the
                        // CUCMemberTypes used for task members and download users.
                        m_ucMemberTypes = new CUCUserTypes();
                        ret = m_ucMemberTypes.Parsing(el);
                        if (ret == -1) return -1;
                        break;
                    case "ucFileInfo":
                        // CUCFileInfoType itself tolerates unknown children, so unknown names are
                        // rejected only at this outer level.
                        m_ucFileInfoType = new CUCFileInfoType();
                        ret = m_ucFileInfoType.Parsing(el);
                        if (ret == -1) return -1;
                        break;

                    default:
                        return -1;
                }
            }
            return 0;
        }
        public CUCUserType GetUserType() { return m_ucUserType; }
        public CUCChatType GetChatType() { return m_ucChatType; }
        public CUCUserTypes GetMemberTypes() { return m_ucMemberTypes; }
        public CUCFileInfoType GetFileInfoType() { return m_ucFileInfoType; }

        public CUCChatSendFileType()
            : base()
        {
        }
    }
}
