/*
 * Parses the payload of a user-information change event into a user object and a user option
 * object. Unlike the schedule parsers, any child name other than ucUser or ucUserOption rejects
 * the whole payload with -1, and so does a nested parse failure. Either part may be missing, which
 * leaves its getter returning null.
 */
using System.Xml;

namespace protocol
{
    /******************************************************************************
     * Title			:	CUC_USERINFOCHANGE_TYPE
     * Explain			:	이벤트 메시지에서 벤트 타입으로 CUC_USERINFO 인경우 
     *                          그 안의 페이로드 정보에 대한 데이타 타입。
     *******************************************************************************/
    public class CUCUserInfoChangeType : CUCTypeElement
    {
        private CUCUserType         m_ucUserType;
        private CUCUserOptionType   m_ucUserOptionType;

        public CUCUserInfoChangeType()
        {
        }
        public override long Parsing(XmlElement parseEl)
        {
            base.Parsing(parseEl);

            long           nResult;
            XmlElement     xeModel;
            foreach (XmlNode xn in parseEl.ChildNodes)
            {
                // Each child is cast to XmlElement before the switch.
                xeModel = (XmlElement)xn;
                switch (xeModel.Name)
                {
                    case "ucUser":
                        // 유저 데이타를 파상한다.
                        this.m_ucUserType = new CUCUserType();
                        // The user object stays assigned even when its parse returns -1.
                        nResult = m_ucUserType.Parsing(xeModel);
                        if (nResult == -1)
                            return -1;
                        break;
                    case "ucUserOption":
                        // 유저 옵션을 파상한다.
                        this.m_ucUserOptionType = new CUCUserOptionType();
                        nResult = m_ucUserOptionType.Parsing(xeModel);
                        if (nResult == -1)
                            return -1;
                        break;
                    // Strict matching: one unexpected element fails the whole event payload.
                    default:
                        return -1;
                }
            }
            
            // Also returned for an element with no children, where both parts stay null.
            return 0;
        }

        /******************************************************
         * 유저 정보 타입을 얻는다.
         ******************************************************/
        public CUCUserType GetUserType()
        {
            return this.m_ucUserType;
        }

        /******************************************************
         * 유저 옵션 타입을 얻는다.
         ******************************************************/
        public CUCUserOptionType GetUserOptionType()
        {
            return this.m_ucUserOptionType;
        }
    }
}
