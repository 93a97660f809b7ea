/*
 * Turns XML protocol messages into trees of objects. Most protocol types derive from
 * CUCTypeElement and override Parsing, which takes one XmlElement, stores its tag in Name through
 * the base call, and then reads that element's children by tag. Container types walk ChildNodes,
 * create a fresh object for each tag they recognise and call its Parsing, so a message is parsed
 * top-down by recursion into the nested types. Parsing returns 0 on success and -1 on failure; a
 * parent that sees -1 from a child returns -1 at once and keeps whatever fields it had already
 * set. Leaf values come from GetStr, GetInt, GetLong and GetBool, and callers read results through
 * getters or public members after Parsing returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;
using System.IO;
using System.Xml;
using ProtocolTest.protocol;
using protocol;
/*
 *  协议解析器专属测试控制台
 */
namespace ProtocolTest
{
    class Program
    {

    }
}

//必须在namespace内封装，否则会出先xmlns报错
namespace protocol
{
    /// <summary>
    /// Base for the parsed protocol types. It holds the element's tag name, a per-instance
    /// attribute store and the typed child readers that subclasses use on the element passed to
    /// Parsing.
    /// </summary>
    public class CUCTypeElement
    {
        /// <summary>
        /// XmlIgnore keeps Name out of XmlSerializer output, so serialising a subclass writes only
        /// its own public members. Name is assigned only by the base Parsing.
        /// </summary>
        [XmlIgnore]
        public string Name { get; private set; }

        /// <summary>
        /// Records the tag of the element being parsed and reports success. Overrides call this
        /// first; an override that skips the call leaves Name null.
        /// </summary>
        public virtual long Parsing(XmlElement parseEl)
        {
            Name = parseEl.Name;
            return 0;
        }

        public void SetAttribute(string pszName, string pszData)
        {
            // Delegates to the m_ucAttributes object created with this instance, so each element
            // keeps its own attribute set.
            m_ucAttributes.SetAttribute(pszName, pszData);
        }

        public string GetAttributeData(string pszName)
        {
            return m_ucAttributes.GetAttributeData(pszName);
        }

        /// <summary>
        /// The XmlElement indexer returns the first child element with that exact, case-sensitive
        /// name, and InnerText joins all text beneath it. For
        /// &lt;a&gt;&lt;b&gt;x&lt;/b&gt;&lt;b&gt;y&lt;/b&gt;&lt;/a&gt;, GetStr(a, "b") gives "x"; a
        /// missing child gives "".
        /// </summary>
        public string GetStr(XmlElement parseEl, string name)
        {
            if (parseEl[name] == null)
                return "";

            return parseEl[name].InnerText;
        }
        /// <summary>
        /// A missing or empty child gives 0. Any other text goes to Convert.ToInt32, which accepts
        /// " 5 " as 5 but throws FormatException for "abc" and OverflowException for "3000000000".
        /// Such exceptions leave Parsing unless a caller catches them.
        /// </summary>
        public int GetInt(XmlElement parseEl, string name)
        {
            if (parseEl[name] == null)
                return 0;
            if (parseEl[name].InnerText == "")
                return 0;

            return Convert.ToInt32(parseEl[name].InnerText);
        }
        /// <summary>
        /// long.TryParse sets value to 0 when it fails, so "12x" or an out-of-range number gives 0
        /// with no exception.
        /// </summary>
        public long GetLong(XmlElement parseEl, string name)
        {
            long value = 0;
            if (parseEl[name] != null)
                long.TryParse(parseEl[name].InnerText, out value);
            return value;
        }

        /// <summary>
        /// Only the exact lowercase text "true" counts as true. "True", "1" or a missing child all
        /// give false.
        /// </summary>
        public bool GetBool(XmlElement parseEl, string name)
        {
            if (parseEl[name] == null)
                return false;

            if (parseEl[name].InnerText == "true")
                return true;

            return false;
        }

        //实例化属性域对象
        private CUCAttributes m_ucAttributes = new CUCAttributes();
    }



    /// <summary>
    /// Holds an optional chat, user, member list and file info read from the ucChat, ucUser,
    /// ucMembers and ucFileInfo children. A property stays null when its tag is absent. A repeated
    /// tag replaces the earlier object, and unknown tags are ignored.
    /// </summary>
    public class CUCChatExtType : CUCTypeElement
    {
        public CUCChatType ucChat { get; private set; }
        public CUCUserType ucUcser { get; private set; }
        public CUCUserTypes ucMembers { get; private set; }
        public CUCFileInfoType ucFileInfo { get; private set; }

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // 开始解析
            foreach (XmlNode node in parseEl.ChildNodes)
            {
                // A text, comment or whitespace child cannot be cast to XmlElement and throws
                // InvalidCastException. There is no catch here, so the exception reaches the
                // caller.
                XmlElement subParseEl = (XmlElement)node;

                switch (subParseEl.Name)
                {
                    case "ucChat":
                        ucChat = new CUCChatType();
                        // A failing child ends the loop with -1, and the properties filled by
                        // earlier children stay set.
                        if (ucChat.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "ucUser":
                        ucUcser = new CUCUserType();
                        if (ucUcser.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "ucMembers":
                        ucMembers = new CUCUserTypes();
                        if (ucMembers.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "ucFileInfo":
                        ucFileInfo = new CUCFileInfoType();
                        if (ucFileInfo.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                }
                
            }

            return 0;
        }
    }


    /// <summary>
    /// Reads two integer counts from the In and Out children.
    /// </summary>
    public class CUCCountType : CUCTypeElement
    {
        //新消息
        private int m_uiIn = 0;

        //历史的
        private int m_uiOut = 0;

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // A missing or empty child gives 0, but non-numeric text throws from GetInt and stops
            // Parsing.
            m_uiIn = GetInt(parseEl, "In");
            m_uiOut = GetInt(parseEl, "Out");

            return 0;
        }

        public int GetIn()
        {
            return m_uiIn;
        }

        public int GetOut()
        {
            return m_uiOut;
        }
    }

    /// <summary>
    /// Keeps the From and To bounds as the raw strings from the message, with no date conversion.
    /// </summary>
    public class CUCUTCTime : CUCTypeElement
    {
        //时间段的起始时间
        private string m_strFrom = "";

        //时间段的终止时间
        private string m_strTo = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strFrom = GetStr(parseEl, "From");
            m_strTo = GetStr(parseEl, "To");

            return 0;
        }

        public string GetFrom()
        {
            return m_strFrom;
        }

        public string GetTo()
        {
            return m_strTo;
        }
    }

    /// <summary>
    /// Strict container: only ISMSInfos and moreData children are accepted, and any other element
    /// makes Parsing fail.
    /// </summary>
    public class CUCIsmsType : CUCTypeElement
    {
        private CUCIsmsInfoTypes m_ucIsmsInfoTypes = null;				//个性化短信列表集合
        private CUCMoreDataType m_ucMoreDataType = null;

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // 开始解析
            foreach (XmlNode node in parseEl.ChildNodes)
            {
                XmlElement subParseEl = (XmlElement)node;

                switch (subParseEl.Name)
                {
                    case "ISMSInfos":
                        m_ucIsmsInfoTypes = new CUCIsmsInfoTypes();
                        if (m_ucIsmsInfoTypes.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;

                    case "moreData":
                        m_ucMoreDataType = new CUCMoreDataType();
                        if (m_ucMoreDataType.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;

                    default:
                        // For <x><ISMSInfos/><extra/></x>, ISMSInfos is parsed and stored, then
                        // extra returns -1, so GetIsmsInfoTypes still returns the parsed list.
                        return -1;
                }

            }

            return 0;
        }

        public CUCIsmsInfoTypes GetIsmsInfoTypes()
        {
            return m_ucIsmsInfoTypes;
        }

        public CUCMoreDataType GetMoreDataType()
        {
            return m_ucMoreDataType;
        }
    }

    public class CUCTaskCountType : CUCTypeElement
    {
        /// <summary>
        /// Kept as text, so a non-numeric count never makes Parsing fail.
        /// </summary>
        private string m_strTaskCount = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strTaskCount = GetStr(parseEl, "TaskCount");

            return 0;
        }

        public string GetTaskCount()
        {
            return m_strTaskCount;
        }
    }


    /// <summary>
    /// Reads the Send, Title and Desc children. Each missing child leaves "".
    /// </summary>
    public class CUCWebNoticeType : CUCTypeElement
    {
        private string m_strSend = "";
        private string m_strTitle = "";
        private string m_strDesc = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strSend = GetStr(parseEl, "Send");
            m_strTitle = GetStr(parseEl, "Title");
            m_strDesc = GetStr(parseEl, "Desc");

            return 0;
        }

        public string GetSend()
        {
            return m_strSend;
        }

        public string GetTitle()
        {
            return m_strTitle;
        }

        public string GetDesc()
        {
            return m_strDesc;
        }
    }

    /// <summary>
    /// Strict container for ucUser and ucMembers children. Any other element makes it return -1,
    /// and either getter returns null when its tag was absent.
    /// </summary>
    public class CUCChatInfoOmType : CUCTypeElement
    {
        private CUCUserType m_ucUserType = null;
        private CUCUserTypes m_ucMemberTypes = null;

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // 开始解析
            foreach (XmlNode node in parseEl.ChildNodes)
            {
                XmlElement subParseEl = (XmlElement)node;

                switch (subParseEl.Name)
                {
                    case "ucUser":
                        m_ucUserType = new CUCUserType();
                        if (m_ucUserType.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "ucMembers":
                        m_ucMemberTypes = new CUCUserTypes();
                        if (m_ucMemberTypes.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;
                    default:
                        return -1;
                }
            }
            return 0;
        }

        public CUCUserType GetUserType()
        {
            return m_ucUserType;
        }
        public CUCUserTypes GetMemberTypes()
        {
            return m_ucMemberTypes;
        }
    }

    /// <summary>
    /// One chat's read state, read from the GroupUUID, UnreadMessage and ModificationDate children.
    /// </summary>
    public class CUCChatReadNotiChat : CUCTypeElement
    {
        // 会话UUID
        private string m_strGroupUUID = "";

        // 未读消息个数
        private int m_uiUnreadMessage = 0;

        public int m_iNextProperty = 0;

        // 最后修改时间
        private string m_strModificationDate = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strGroupUUID = GetStr(parseEl, "GroupUUID");
            // Missing or empty gives 0, while non-numeric text throws FormatException.
            // CUCChatReadNotiChats catches that and returns -1.
            m_uiUnreadMessage = GetInt(parseEl, "UnreadMessage");
            m_strModificationDate = GetStr(parseEl, "ModificationDate");

            return 0;
        }

        public string GetGroupUUID()
        {
            return m_strGroupUUID;
        }
        public int GetUnreadMessage()
        {
            return m_uiUnreadMessage;
        }
        public string GetModificationDate()
        {
            return m_strModificationDate;
        }

    }
    /// <summary>
    /// Walks every ucChats child and parses each element under it as a CUCChatReadNotiChat. The
    /// try/catch turns any exception, including a failed cast, into -1.
    /// </summary>
    public class CUCChatReadNotiChats : CUCTypeElement
    {
        /// <summary>
        /// Holds a single chat, so only the most recent one parsed is kept.
        /// </summary>
        CUCChatReadNotiChat ucChatReadNotiChat;

        public override long Parsing(XmlElement parseEl)
        {
            try
            {
                base.Parsing(parseEl);

                foreach (var item in parseEl.ChildNodes)
                {
                    XmlNode xmlChats = (XmlNode)item;
                    // Casting to XmlNode always works, so text nodes reach this check and are
                    // skipped like any tag other than ucChats.
                    if (xmlChats.Name != "ucChats")
                    {
                        continue;
                    }

                    foreach (var subitem in xmlChats.ChildNodes)
                    {
                        XmlNode xmlChat = (XmlNode)subitem;

                        // Each chat replaces the previous object. With two chats under ucChats,
                        // GetChatReadNotiChat returns the second.
                        ucChatReadNotiChat = new CUCChatReadNotiChat();

                        // A whitespace or text node inside ucChats throws on this cast, and the
                        // catch below turns that into -1.
                        if (ucChatReadNotiChat.Parsing((XmlElement)xmlChat) == -1)
                        {
                            return -1;
                        }
                    }
                }
            }
            catch
            {
                return -1;
            }


            return 0;
        }

        public CUCChatReadNotiChat GetChatReadNotiChat()
        {
            return ucChatReadNotiChat;
        }
    }

    /// <summary>
    /// Collects CUCConfigType items from ucConfig and CallMode children in document order. Callers
    /// then read them with GetFirstProperty and GetNextProperty.
    /// </summary>
    public class CUCConfigTypes : CUCTypeElement
    {
        /// <summary>
        /// Public cursor into m_arrConfigType, shared by all callers of this instance. Two loops
        /// over the same object move the same cursor.
        /// </summary>
        public int m_iNextProperty = 0;

        public override long Parsing(XmlElement parseEl)
        {

            base.Parsing(parseEl);

            foreach (XmlNode node in parseEl.ChildNodes)
            {
                // Created for every child, but added to the list only under the two cases below.
                // Children with other names are dropped.
                CUCConfigType item = new CUCConfigType();

                // The switch tests node.Name before any cast, so text and comment nodes fall
                // through and are ignored.
                switch (node.Name)
                {
                    case "ucConfig":
                        if (item.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        m_arrConfigType.Add(item);

                        break;
                    // A CallMode element is stored as a config item too. CUCConfigType.Parsing
                    // recognises it by its tag and keeps only its text.
                    case "CallMode":
                        if (item.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        m_arrConfigType.Add(item);

                        break;
                }

            }
            return 0;
        }

        /// <summary>
        /// Resets the cursor, so a new pass always starts at index 0.
        /// </summary>
        public CUCConfigType GetFirstProperty()
        {
            m_iNextProperty = 0;

            return GetNextProperty();
        }

        /// <summary>
        /// Returns the item at the cursor and advances it, or null once past the end. With two
        /// items, GetFirstProperty returns item 0 with the cursor at 1, the next call returns item
        /// 1 with the cursor at 2, and the call after that returns null.
        /// </summary>
        public CUCConfigType GetNextProperty()
        {
            if (m_iNextProperty >= m_arrConfigType.Count)
                return null;

            return m_arrConfigType[m_iNextProperty++] as CUCConfigType;
        }

        /// <summary>
        /// An untyped list. The as-cast in GetNextProperty yields null for any entry that is not a
        /// CUCConfigType.
        /// </summary>
        public ArrayList m_arrConfigType = new ArrayList();
    }

    /// <summary>
    /// One configuration entry: either an element with ConfigId, ConfigGroupId, ConfigName,
    /// ConfigValue, ConfigOption and ConfigDescription children, or a CallMode element holding a
    /// single value.
    /// </summary>
    public class CUCConfigType : CUCTypeElement
    {
        private string m_strConfigId = "";
        private string m_strConfigGroupId = "";
        private string m_strConfigName = "";
        private string m_strConfigValue = "";
        private string m_strConfigOption = "";
        private string m_strConfigDescription = "";
        //CallMode XML的特殊处理
        private string m_strCallMode = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);
            //特殊处理CallMode
            if (parseEl.Name == "CallMode")
            {
                // For CallMode only the inner text is kept, and all the other fields stay "".
                m_strCallMode = parseEl.InnerText;
            }
            else
            {

                // The foreach casts each child to XmlElement without a check, so a text or comment
                // child throws here.
                foreach (XmlElement item in parseEl.ChildNodes)
                {

                    switch (item.Name)
                    {
                        case "ConfigId":
                            // Values are read again from the parent through GetStr, which returns
                            // the first matching child. With two ConfigId children, both
                            // iterations store the first one's text.
                            m_strConfigId = GetStr(parseEl, "ConfigId");
                            break;
                        case "ConfigGroupId":
                            m_strConfigGroupId = GetStr(parseEl, "ConfigGroupId");
                            break;
                        case "ConfigName":
                            m_strConfigName = GetStr(parseEl, "ConfigName");
                            break;
                        case "ConfigValue":
                            m_strConfigValue = GetStr(parseEl, "ConfigValue");
                            break;
                        case "ConfigOption":
                            m_strConfigOption = GetStr(parseEl, "ConfigOption");
                            break;
                        case "ConfigDescription":
                            m_strConfigDescription = GetStr(parseEl, "ConfigDescription");
                            break;
                    }
                }
            }
            return 0;
        }

        public string GetConfigId()
        {
            return m_strConfigId;
        }

        public string GetConfigGroupId()
        {
            return m_strConfigGroupId;
        }

        public string GetConfigName()
        {
            return m_strConfigName;
        }

        public string GetConfigValue()
        {
            return m_strConfigValue;
        }

        public string GetConfigOption()
        {
            return m_strConfigOption;
        }

        public string GetConfigDescription()
        {
            return m_strConfigDescription;
        }

        public string GetConfigCallMode()
        {
            return m_strCallMode;
        }
    }

    /// <summary>
    /// Keeps the tzDateTime and Timezone children as raw strings; nothing combines or converts
    /// them.
    /// </summary>
    public class CUCCreateDateTimeType : CUCTypeElement
    {
        private string m_strtzDateTime = "";
        private string m_strTimezone = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strtzDateTime = GetStr(parseEl, "tzDateTime");

            m_strTimezone = GetStr(parseEl, "Timezone");

            return 0;
        }
        public string GetTzDateTime()
        {
            return m_strtzDateTime;
        }

        public string GetTimezone()
        {
            return m_strTimezone;
        }

    }

    /// <summary>
    /// One message entry with text fields and nested parts. The switch is strict, so any child not
    /// listed makes Parsing return -1, leaving the fields set so far in place.
    /// </summary>
    public class CUCIsmsInfoType : CUCTypeElement
    {
        private string m_strUUID = "";
        private string m_strTitle = "";
        private string m_strDescription = "";
        private string m_strIsReaded = "";
        private string m_strCause = "";
        private CUCMemberType m_pUCMasterType = null;
        private CUCCreateDateTimeType m_pUCCreateDateTimeType = null;
        private CUCUpdateDateTimeType m_pUCUpdateDateTimeType = null;
        private CUCMemberTypes m_pUCMemberTypes = null;
        private CUCIsmsFilesInfoType m_pUCIsmsInfoFilesType = null;
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlNode node in parseEl.ChildNodes)
            {
                XmlElement subParseEl = (XmlElement)node;

                switch (subParseEl.Name)
                {
                    case "UUID":
                        // GetStr looks up by name from the parent, so a duplicated UUID tag stores
                        // the first occurrence both times.
                        m_strUUID = GetStr(parseEl, "UUID");
                        break;
                    case "Title":
                        m_strTitle = GetStr(parseEl, "Title");
                        break;
                    case "Description":
                        // The Description text goes through XML.xml_unsafe before it is stored, so
                        // GetDescription returns that call's result, not the raw InnerText.
                        m_strDescription = XML.xml_unsafe(GetStr(parseEl, "Description"));
                        break;
                    case "IsReaded":
                        m_strIsReaded = GetStr(parseEl, "IsReaded");
                        break;
                    case "Files":
                        //根据<Files>标签改动
                        m_pUCIsmsInfoFilesType = new CUCIsmsFilesInfoType();
                        // The Files element is parsed by CUCIsmsFilesInfoType, which gathers its
                        // File children into a list.
                        if (m_pUCIsmsInfoFilesType.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "Cause":
                        m_strCause = GetStr(parseEl, "Cause");
                        break;
                    case "Master":
                        m_pUCMasterType = new CUCMemberType();
                        if (m_pUCMasterType.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;

                    case "Members":
                        m_pUCMemberTypes = new CUCMemberTypes();
                        if (m_pUCMemberTypes.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "CreateDateTime":
                        m_pUCCreateDateTimeType = new CUCCreateDateTimeType();
                        if (m_pUCCreateDateTimeType.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "UpdateDateTime":
                        m_pUCUpdateDateTimeType = new CUCUpdateDateTimeType();
                        if (m_pUCUpdateDateTimeType.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }
                        break;
                    default:
                        // An unlisted tag, or a text node that failed the cast above, ends
                        // parsing. A text node throws rather than reaching this case.
                        return -1;
                }

            }

            return 0;
        }

        public string GetUUID()
        {
            return m_strUUID;
        }


        public string GetTitle()
        {
            return m_strTitle;
        }

        public string GetDescription()
        {
            return m_strDescription;
        }

        public string GetIsReaded()
        {
            return m_strIsReaded;
        }

        public string GetCause()
        {
            return m_strCause;
        }

        public CUCMemberType GetMasterType()
        {
            return m_pUCMasterType;
        }

        public CUCCreateDateTimeType GetCreateDateTimeType()
        {
            return m_pUCCreateDateTimeType;
        }
        public CUCMemberTypes GetMemberTypes()
        {
            return m_pUCMemberTypes;
        }
        public CUCIsmsFilesInfoType GetIsmsInfoFilesType()
        {
            return m_pUCIsmsInfoFilesType;
        }

    }

    /// <summary>
    /// Gathers the File children of a Files element, in order, into m_arrIsmsFileInfoType.
    /// </summary>
    public class CUCIsmsFilesInfoType : CUCTypeElement
    {
        public List<CUCIsmsFileInfoType> m_arrIsmsFileInfoType = new List<CUCIsmsFileInfoType>();


        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlNode node in parseEl.ChildNodes)
            {
                // The name check comes before the cast, so text nodes and other tags are skipped
                // safely from the cast's point of view.
                if (node.Name != "File")
                    continue;

                CUCIsmsFileInfoType item = new CUCIsmsFileInfoType();
                if (item.Parsing((XmlElement)node) == -1)
                {
                    return -1;
                }
                // The list is appended to, never cleared, so parsing the same instance twice holds
                // both sets of files.
                m_arrIsmsFileInfoType.Add(item);
            }
            return 0;
        }
    }

    public class CUCIsmsFileInfoType : CUCTypeElement
    {
        public string FileUri { get; private set; }
        public string FileName { get; private set; }
        public string FileSize { get; private set; }
        public string FileFormat { get; private set; }

        /// <summary>
        /// The tag names differ from the property names: FileURI fills FileUri and Format fills
        /// FileFormat. A missing tag leaves "".
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            FileUri = GetStr(parseEl, "FileURI");
            FileName = GetStr(parseEl, "FileName");
            FileSize = GetStr(parseEl, "FileSize");
            FileFormat = GetStr(parseEl, "Format");

            return 0;
        }
    }

    /// <summary>
    /// Reads address and port pairs from the lowercase ip, port, cbip and cbport children. Element
    /// names are case-sensitive, so IP or Port would not match.
    /// </summary>
    public class CUCChangeSip : CUCTypeElement
    {
        //sip url string
        private string m_strIp = "";
        private string m_strPort = "";
        private string m_strcbIp = "";
        private string m_strcbPort = "";

        /// <summary>
        /// Every value stays a string and is not checked, so a non-numeric port is accepted.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {

            base.Parsing(parseEl);

            m_strIp = GetStr(parseEl, "ip");
            m_strPort = GetStr(parseEl, "port");
            m_strcbIp = GetStr(parseEl, "cbip");
            m_strcbPort = GetStr(parseEl, "cbport");

            return 0;
        }

        public string GetIp()
        {
            return m_strIp;
        }

        public string GetPort()
        {
            return m_strPort;
        }

        public string GetcbIp()
        {
            return m_strcbIp;
        }

        public string GetcbPort()
        {
            return m_strcbPort;
        }
    }

    public class CUCChatRoomTitleChangeType : CUCTypeElement
    {
        // 群ID
        private string m_strGroupUUID = "";

        // 群名字
        private string m_strTitle = "";

        // 聊天内容
        private CUCChatRoomTitleChangeType m_ucChatRoomTitleChangeType = null;

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            m_strGroupUUID = GetStr(parseEl, "GroupUUID");
            // The title text goes through XML.xml_unsafe before it is stored.
            m_strTitle = XML.xml_unsafe(GetStr(parseEl, "Title"));

            // 开始解析
            foreach (XmlElement subParseEl in parseEl.ChildNodes)
            {
                switch (subParseEl.Name)
                {
                    case "ucChat":
                        // A ucChat child is parsed as another CUCChatRoomTitleChangeType, so
                        // nested ucChat elements recurse as deep as the document nests them.
                        m_ucChatRoomTitleChangeType = new CUCChatRoomTitleChangeType();
                        if (m_ucChatRoomTitleChangeType.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }

                        break;
                }
            }

            return 0;
        }

        public string GetGroupUUID()
        {
            return m_strGroupUUID;
        }

        public string GetTitle()
        {
            return m_strTitle;
        }

        public CUCChatRoomTitleChangeType GetChatType()
        {
            return m_ucChatRoomTitleChangeType;
        }
    }

    /// <summary>
    /// Reads the SP, VALUE and MESSAGE children. Other tags are ignored, and each field stays "" if
    /// its tag is absent.
    /// </summary>
    public class CUCPWChangeType : CUCTypeElement
    {
        // 网关支持bs密码
        private string m_strSP = "";
        private string m_strValue = "";

        //认证返回错误描述
        private string m_strMessage = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlElement subParseEl in parseEl.ChildNodes)
            {
                switch (subParseEl.Name)
                {
                    case "SP":
                        // GetStr returns the first SP child, so repeated SP tags all yield the
                        // first value.
                        m_strSP = GetStr(parseEl, "SP");
                        break;
                    case "VALUE":
                        m_strValue = GetStr(parseEl, "VALUE");
                        break;
                    case "MESSAGE":
                        m_strMessage = GetStr(parseEl, "MESSAGE");
                        break;
                    default:
                        break;
                }
            }

            return 0;
        }

        //认证返回错误描述
        public string GetMessage()
        {
            return m_strMessage;
        }

        public string GetValue()
        {
            return m_strValue;
        }

        public string GetSP()
        {
            return m_strSP;
        }
    }

    /// <summary>
    /// One error detail built from CODE and VALUE children. Other tags are ignored.
    /// </summary>
    public class CUCDetailType : CUCTypeElement
    {
        // 错误类型
        private string m_strCode = "";

        // 网关返回value
        private string m_strValue = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlElement subParseEl in parseEl.ChildNodes)
            {
                switch (subParseEl.Name)
                {
                    case "CODE":
                        m_strCode = GetStr(parseEl, "CODE");
                        break;
                    case "VALUE":
                        m_strValue = GetStr(parseEl, "VALUE");
                        break;
                    default:
                        break;
                }
            }

            return 0;
        }

        public string GetCode()
        {
            return m_strCode;
        }

        public string GetValue()
        {
            return m_strValue;
        }
    }

    /// <summary>
    /// Collects each Detail child as a CUCDetailType in document order. Other tags and text nodes
    /// are skipped because the name is tested before the cast.
    /// </summary>
    public class CUCDetailInfoType : CUCTypeElement
    {
        //error domain array
        public ArrayList m_arrDetailType = new ArrayList();


        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // 开始解析
            foreach (XmlNode node in parseEl.ChildNodes)
            {
                // Built for every child, but added only when the tag is Detail.
                CUCDetailType ucDetailType = new CUCDetailType();

                switch (node.Name)
                {
                    case "Detail":
                        if (ucDetailType.Parsing((XmlElement)node) == -1)
                        {
                            return -1;
                        }

                        // Appended without clearing, so a second Parsing call on the same instance
                        // adds to the earlier details.
                        m_arrDetailType.Add(ucDetailType);

                        break;
                }
            }
            return 0;
        }
    }
}

//下方定义在此命名空间……

namespace ProtocolTest.protocol
{
    /// <summary>
    /// Reads the ucOutUser, ucOutList and ucOutMsg children into OutUser, OutChatList and
    /// OutMessage. Unknown tags are ignored, and each property stays null when its tag is absent.
    /// </summary>
    public class CUCChatMemberOutMulti : CUCTypeElement
    {
        public CUCUserType OutUser { get; private set; }
        public CUCChatTypes OutChatList { get; private set; }
        public CUCChatType OutMessage { get; private set; }

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // 开始解析
            foreach (XmlNode node in parseEl.ChildNodes)
            {
                XmlElement subParseEl = (XmlElement)node;

                switch (subParseEl.Name)
                {
                    case "ucOutUser":
                        OutUser = new CUCUserType();
                        if (OutUser.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "ucOutList":
                        OutChatList = new CUCChatTypes();
                        if (OutChatList.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "ucOutMsg":
                        OutMessage = new CUCChatType();
                        if (OutMessage.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                }
            }
            return 0;
        }
    }

    //以下为临时定义区……

    public class ucTaskIsRead : CUCTypeElement
    {
        /// <summary>
        /// Set when the instance is created, so User is never null even without a User tag. Parsing
        /// replaces it with a fresh object when the tag appears.
        /// </summary>
        public ucUserInTaskIsReaded User = new ucUserInTaskIsReaded();
         
        public IsReadFlags IsReadFlags = new IsReadFlags();
    
        /// <summary>
        /// Strict parse: only User and IsReadFlags children are allowed, and any other element
        /// returns -1.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlNode node in parseEl.ChildNodes)
            {
                XmlElement subParseEl = (XmlElement)node;

                switch (subParseEl.Name)
                {
                    case "User":
                        User = new ucUserInTaskIsReaded();
                        if (User.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    case "IsReadFlags":
                        // A new IsReadFlags replaces the initial one, so repeated IsReadFlags tags
                        // keep only the last element's flags.
                        IsReadFlags = new IsReadFlags();
                        if (IsReadFlags.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    default:
                        return -1;
                }
            }

            return 0;
        }
    }

    /// <summary>
    /// User record read from the UserId, UserName and UserOrganizerId children.
    /// </summary>
    public class ucUserInTaskIsReaded : CUCTypeElement
    {
        public string UserId;
        public string UserName;
        public string UserOrganizerId;

        /// <summary>
        /// Does not call base.Parsing, so the inherited Name stays null for this type.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            // User
            UserId = GetStr(parseEl, "UserId");
            UserName = GetStr(parseEl, "UserName");
            // The organizer id goes through XML.xml_unsafe, while the other two fields are stored
            // as read.
            UserOrganizerId = XML.xml_unsafe(GetStr(parseEl, "UserOrganizerId"));
            return 0;
        }
    }

    //我的会话中，签收消息IsRead通道通知会话列表
    [XmlRoot("ucTaskIsRead")]
    public class ucTaskIsReadForSend : CUCTypeElement
    {
        /// <summary>
        /// The XmlRoot attribute on this class makes XmlSerializer write the root as ucTaskIsRead,
        /// the same tag ucTaskIsRead.Parsing reads. Only this public field is serialised, because
        /// Name is XmlIgnore.
        /// </summary>
        public IsReadFlags IsReadFlags = new IsReadFlags();
    }

    public class IsReadFlags : CUCTypeElement
    {
        /// <summary>
        /// XmlElement on a list makes XmlSerializer write each item as a sibling FlagInfo element
        /// with no wrapper, the same layout Parsing reads.
        /// </summary>
        [XmlElement("FlagInfo")]
        public List<FlagInfo> FlagInfos = new List<FlagInfo>();

        /// <summary>
        /// Accepts only FlagInfo children, and any other element returns -1. The catch turns
        /// exceptions, such as a text node failing the cast, into -1. Flags are appended, so
        /// parsing one instance twice accumulates them.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            try
            {
                base.Parsing(parseEl);

                foreach (XmlNode node in parseEl.ChildNodes)
                {
                    XmlElement subParseEl = (XmlElement)node;
                    switch (subParseEl.Name)
                    {
                        case "FlagInfo":
                            var flag = new FlagInfo();
                            if (flag.Parsing(subParseEl) == -1)
                            {
                                return -1;
                            }
                            FlagInfos.Add(flag);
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
    }
}

//下方定义在此命名空间……
namespace protocol
{
    /// <summary>
    /// User record read from the Id, OrganizerId and Name children, with Name passed through
    /// XML.xml_unsafe.
    /// </summary>
    public class ucUser : CUCTypeElement
    {
        public string Id;
        public string OrganizerId;
        /// <summary>
        /// This field hides the inherited Name property. Code holding the object as CUCTypeElement
        /// sees the base Name, which stays null because Parsing here does not call base.Parsing.
        /// </summary>
        public string Name;


        public override long Parsing(XmlElement parseEl)
        {
            Id = GetStr(parseEl, "Id");
            OrganizerId = GetStr(parseEl, "OrganizerId");
            Name = XML.xml_unsafe(GetStr(parseEl, "Name"));
            return 0;
        }
    }

}

namespace protocol
{
    /// <summary>
    /// Same strict FlagInfo collection as IsReadFlags: only FlagInfo children are accepted, any
    /// exception becomes -1, and flags accumulate across calls.
    /// </summary>
    public class NotiFlags : CUCTypeElement
    {
        [XmlElement("FlagInfo")]
        public List<FlagInfo> FlagInfos = new List<FlagInfo>();

        public override long Parsing(XmlElement parseEl)
        {
            try
            {
                base.Parsing(parseEl);

                foreach (XmlNode node in parseEl.ChildNodes)
                {
                    XmlElement subParseEl = (XmlElement)node;
                    switch (subParseEl.Name)
                    {
                        case "FlagInfo":
                            var flag = new FlagInfo();
                            if (flag.Parsing(subParseEl) == -1)
                            {
                                return -1;
                            }
                            FlagInfos.Add(flag);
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

    }

    /// <summary>
    /// Accepts only NotiFlags children. It parses them into the NotiFlags object created with the
    /// instance.
    /// </summary>
    public class ucChatGroupNoti : CUCTypeElement
    {
        /// <summary>
        /// Reused, not recreated. If two NotiFlags elements carry two and three FlagInfo entries,
        /// NotiFlags.FlagInfos ends with five.
        /// </summary>
        public NotiFlags NotiFlags = new NotiFlags();

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            foreach (XmlNode node in parseEl.ChildNodes)
            {
                XmlElement subParseEl = (XmlElement)node;
                switch (subParseEl.Name)
                {
                    case "NotiFlags":
                        if (NotiFlags.Parsing(subParseEl) == -1)
                        {
                            return -1;
                        }
                        break;
                    default:
                        // Any other tag returns -1. A text node throws earlier at the cast, and
                        // this method has no catch.
                        return -1;
                }
            }

            return 0;
        }
    }
}

namespace protocol
{
    /// <summary>
    /// 这里存放具体的解析类
    /// </summary>

    public class CUCNoticeSyncType : CUCTypeElement
    {
        //标示消息ID
        private string m_strNoriceId = "";

        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            // The value comes from the NoticeId child and stays "" when that child is missing.
            m_strNoriceId = GetStr(parseEl, "NoticeId");

            return 0;
        }

        public string GetNoticeId()
        {
            return m_strNoriceId;
        }
    }
}
