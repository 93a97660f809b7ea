/*
 * Parses a message header: string values are copied from named child elements, four attributes are
 * passed to the base element through SetAttribute, and each Properties child is parsed and handed
 * to a property collection. Strings start empty and keep their earlier value when the matching
 * child is absent. GetPropertyValue searches the collected properties by name after Parsing. Any
 * exception inside the parse, or a property that fails to parse, gives -1.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_HEADER_TYPE
     * Explain			:	요청 메시지, 리플라이 메시지, 이벤트 메시지의 헤더에 대한 데이타 타입
     *******************************************************************************/
    public class CUCHeaderType : CUCTypeElement
    {
        private string m_strInvokeId = "";              /// 초대 아이디
        private string m_strUserLoginId = "";           /// 사용자 아이디
        private string m_strUserId = "";                /// 사용자 아이디
        private string m_strUserOrganizerId = "";       /// 주최자 ID
        private string m_strTimestamp = "";
        private string m_strSend = string.Empty;
        private string m_strTitle = string.Empty; 
        private string m_strDesc = string.Empty;
        private string m_strNoticeId = string.Empty;
        /// <summary>
        /// Created together with the object, so GetPropertyTypes does not return null, and Parsing
        /// passes properties to this same instance instead of replacing it.
        /// </summary>
        private CUCPropertyTypes	m_ucPropertyTypes = new CUCPropertyTypes();	/// 헤더에 속한 속성들

        public CUCHeaderType()
        {
        }
        /// <summary>
        /// Returns 0 on success and -1 if a property fails or anything throws; the value of
        /// base.Parsing is not checked.
        /// </summary>
        public override long Parsing(XmlElement parseEl)
        {
            long    lResult;
            CUCPropertyType xPropertyType;

            try
            {
                base.Parsing(parseEl);

                // The string indexer returns the first child element with that name or null, which
                // is why every read is guarded.
                if (parseEl["InvokeId"] != null)
                {
                    m_strInvokeId = parseEl["InvokeId"].InnerText;
                }

                if (parseEl["UserLoginId"] != null)
                {
                    m_strUserLoginId = parseEl["UserLoginId"].InnerText;
                }

                if (parseEl["UserId"] != null)
                {
                    m_strUserId = parseEl["UserId"].InnerText;
                }

                if (parseEl["UserOrganizerId"] != null)
                {
                    m_strUserOrganizerId = parseEl["UserOrganizerId"].InnerText;
                }

                if (parseEl["Timestamp"] != null)
                {
                    m_strTimestamp = parseEl["Timestamp"].InnerText;
                }


                // Send, Title, Desc and NoticeId are read in the same way and are exposed through
                // the notice getters further down.
                if (parseEl["Send"] != null)
                {
                    m_strSend = parseEl["Send"].InnerText;
                }

                if (parseEl["Title"] != null)
                {
                    m_strTitle = parseEl["Title"].InnerText;
                }

                if (parseEl["Desc"] != null)
                {
                    m_strDesc = parseEl["Desc"].InnerText;
                }

                if (parseEl["NoticeId"] != null)
                {
                    m_strNoticeId = parseEl["NoticeId"].InnerText;
                }
                

                // Attributes are read apart from child elements and are forwarded to the base only
                // when present, so absent ones are not set.
                if (parseEl.Attributes["Verb"] != null)
                {
                    SetAttribute("Verb", parseEl.Attributes["Verb"].Value);
                }
                if (parseEl.Attributes["Noun"] != null) 
                {
                    SetAttribute("Noun", parseEl.Attributes["Noun"].Value);
                }
                if (parseEl.Attributes["Context"] != null)
                {
                    SetAttribute("Context", parseEl.Attributes["Context"].Value);
                }
                if (parseEl.Attributes["Revision"] != null) 
                {
                    SetAttribute("Revision", parseEl.Attributes["Revision"].Value);
                }

                // Only Properties children act in this loop; the others, including those already
                // read by name above, fall through the switch.
                foreach (XmlNode xn in parseEl.ChildNodes)
                {
                    switch (xn.Name)
                    {
                        case "Properties":
                            xPropertyType = new CUCPropertyType();
                            lResult = xPropertyType.Parsing((XmlElement)xn);
                            if (lResult == -1)
                                return -1;
                            // The property is stored only after it parsed successfully.
                            m_ucPropertyTypes.SetProperty(xPropertyType);
                            break;
                    }
                }
            }
            catch 
            {
                // Any exception in the try block, from the base class or a child, becomes -1
                // instead of propagating to the caller.
                return -1;
            }

            return 0;
        }

        /******************************************************
         * 초대 아이디를 얻는다.
         ******************************************************/
        public string GetInvokeId()
        {
            return this.m_strInvokeId;
        }

        /******************************************************
         * 사용자 아이디를 얻는다
         ******************************************************/
        public string GetUserLoginId()
        {
            return this.m_strUserLoginId;
        }

        /******************************************************
         * 사용자 아이디를 얻는다
         ******************************************************/
        public string GetUserId()
        {
            return this.m_strUserId;
        }

        /******************************************************
         * 주최자 아이디를 얻는다.
         ******************************************************/
        public string GetUserOrganizerId()
        {
            return this.m_strUserOrganizerId;
        }

        /******************************************************
         * 타임스탬프를 얻는다.
         ******************************************************/
        public string GetTimestamp()
        {
            return this.m_strTimestamp;
        }

        /******************************************************
         * 속성 컬렉션을 얻는다.
         ******************************************************/
        public CUCPropertyTypes GetPropertyTypes()
        {
            return this.m_ucPropertyTypes;
        }

        public string GetNoticeId()
        {
            return m_strNoticeId;
        }

        public string GetWebNoticeSend()
        {
            // Returns the Send child's text, or an empty string if it never appeared.
            return m_strSend;
        }

        public string GetWebNoticeTitle()
        {
            return m_strTitle;
        }

        public string GetWebNoticeDesc()
        {
            return m_strDesc;
        }
        /******************************************************
         * 속성 컬렉션 속에 속성 이름에 속성값을 얻는다.
         ******************************************************/
        public string GetPropertyValue(string propertyName)
        {
            // Walks the collection from the start through its GetFirstProperty and GetNextProperty
            // pair.
            CUCPropertyType xPropertyType = m_ucPropertyTypes.GetFirstProperty();
            
            while (xPropertyType != null) {
                // The comparison is an exact, case-sensitive string match, and the first matching
                // property wins when names repeat.
                if (xPropertyType.GetPropertyName() == propertyName)
                    return xPropertyType.GetPropertyValue();
                xPropertyType = m_ucPropertyTypes.GetNextProperty();
            }
            // An empty string means the name was not found, so it cannot be told apart from a
            // property whose value is empty.
            return "";
        }
    }
}
