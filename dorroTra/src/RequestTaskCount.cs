using System.Linq;
using dorroTra.RequestClass;

using System.Xml.Serialization;
using protocol;
namespace dorroTra
{
    /// <summary>
    /// 제외 결제문서 카운트를 요청하는 Xmpp메시지를 생성합니다.
    /// </summary>
    public class RequestTaskCount
    {
        private Connection connect = null;

        private string m_from = "";
        private string m_to = "";
        private string m_taskId = "0";
        private string m_maxcount = "100";
        private string m_usertype = "0";

        /// <summary>
        /// 제외 결제문서 카운트를 요청할 수 있는 Xmpp메시지를 생성합니다.
        /// </summary>
        /// <param name="con">Xmpp Connection</param>
        /// <param name="param">param 는 from, to, taskId, maxC Count, UserType 순으로 순서에 맞게 넣어줘야함</param>
        public RequestTaskCount(Connection con, string[] param)
        {
            // The array needs all five entries in order, otherwise indexing throws. The field
            // defaults apply only if the constructor is bypassed.
            connect = con;

            m_from = param[0];
            m_to = param[1];
            m_taskId = param[2];
            m_maxcount = param[3];
            m_usertype = param[4];

        }
        /// <summary>
        /// 제외 결제문서 카운트를 요청할 수 있는 Xmpp메시지를 가져옵니다.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <returns></returns>
        public string GetRequestXml(ref long invokeId)
        {

            invokeId = connect.InvokeID;
            string request = null;

            // HiddenType is always 0 and IsNotRead is always 1. The period uses the Asia/Seoul
            // time zone.
            request = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb='get' Noun='master' Context='ucTaskCount' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header><Payload><ucTaskCount><TaskSearch><Period><From>" + XML.xml_safe(m_from) + "</From><To>" + XML.xml_safe(m_to) + "</To><Timezone>Asia/Seoul</Timezone></Period><TaskId>" + XML.xml_safe(m_taskId) + "</TaskId><MaxCount>" + XML.xml_safe(m_maxcount) + "</MaxCount><UserType>" + XML.xml_safe(m_usertype) + "</UserType><HiddenType>0</HiddenType><IsNotRead>1</IsNotRead></TaskSearch></ucTaskCount></Payload></RequestMessage></UcBody></message>";
            return request;
        }
    }


}
