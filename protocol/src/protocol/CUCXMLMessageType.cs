/*
 * Parses a whole protocol document: the root must be UcBody, its first child is the message
 * element whose name decides the message kind, and that element must contain a Header. A
 * ResponseMessage also parses a Reply child, RequestMessage and EventMessage skip it, and any
 * other name is rejected. A Payload child is then parsed for every accepted kind. The getters
 * return whatever parts were built before parsing stopped.
 */
using System;
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_XmlMessage Type
     *******************************************************************************/
    public class CUCXMLMessageType : CUCTypeElement
    {
        private CUCHeaderType   m_pUCHeaderType;
        private CUCReplyType    m_pUCReplyType;
        private CUCPayloadType  m_pUCPayloadType;

        public CUCXMLMessageType()
        {
        }

        /// <summary>
        /// Takes the whole XmlDocument rather than an element, and hands the message element itself
        /// to the base class.
        /// </summary>
        public long Parsing(XmlDocument xmlDocu)
        {
            // Starts at -1, so an early return or exception reports failure; on success it holds
            // the header's result, or the reply's result for responses.
            long    lResult = -1;
            XmlElement xeMessageEl, xeMessageItemEl;
            
            try
            {
                if (xmlDocu.DocumentElement.Name != "UcBody")
                    return -1;

                // FirstChild is cast to XmlElement, so a leading comment or text node inside
                // UcBody throws and is handled by the catch below.
                xeMessageEl = (XmlElement)xmlDocu.DocumentElement.FirstChild;
                base.Parsing(xeMessageEl);

                // 헤더
                xeMessageItemEl = xeMessageEl["Header"];
                // A missing Header fails the message before any kind-specific part is read.
                if (xeMessageItemEl == null)
                    return -1;

                this.m_pUCHeaderType = new CUCHeaderType();
                lResult = m_pUCHeaderType.Parsing(xeMessageItemEl);
                if (lResult == -1)
                    return -1;

                // Name comes from the base element, which received the message element just above,
                // so this switch depends on that call running first.
                switch (Name)
                {
                    case "RequestMessage" : break;
                    case "EventMessage" : break;
                    case "ResponseMessage":
                        // 리플라이
                        this.m_pUCReplyType = new CUCReplyType();
                        // The Reply element is looked up only for responses.
                        xeMessageItemEl = xeMessageEl["Reply"];
                        lResult = m_pUCReplyType.Parsing(xeMessageItemEl);
                        if (lResult == -1)
                            return -1;
                        break;
                    default:
                        return -1;
                }

                // 페이로드
                this.m_pUCPayloadType = new CUCPayloadType();
                xeMessageItemEl = xeMessageEl["Payload"];
                // The payload's own return value is not stored, so the method's result stays the
                // one from the header or reply.
                m_pUCPayloadType.Parsing(xeMessageItemEl);
            }
            catch (Exception e)
            {
                // Any exception, including one after the header parse succeeded, reports failure.
                ExceptionLog.Dump(e);
                // The exception is logged first, and this overrides any success value already in
                // lResult.
                lResult = -1;
            }
            return lResult;
        }

        /******************************************************
         * 헤더 타입을 얻는다.
         ******************************************************/
        public CUCHeaderType GetHeaderType()
        {
            return this.m_pUCHeaderType;
        }

        /******************************************************
         * 리플라이 타입을 얻는다.
         ******************************************************/
        public CUCReplyType GetReplyType()
        {
            return this.m_pUCReplyType;
        }

        /******************************************************
         * 페이로드 타입을 얻는다.
         ******************************************************/
        public CUCPayloadType GetPayloadType()
        {
            return this.m_pUCPayloadType;
        }
    }
}
