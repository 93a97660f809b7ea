/*
 * Builds a get request for the count of unread iSMS messages within a period. The period comes
 * from the From and To values given to the constructor. The timezone is fixed to Asia/Seoul and
 * IsNotRead is always 1.
 */
using System;
using protocol;

namespace dorroTra
{
    public class RequestiSMSCount
    {
        private Connection connect = null;

        private String m_from = "";
        private String m_to = "";
        private String m_taskId = "0";      //테스크 종류가 50,51인 태서크만 확인
        private String m_maxCount = "100";  //최대 읽기 갯수
        private String m_userType = "0";    //조직 UUID일경우 0, 분야 명칭의 일경우 1
        

        /// <summary>
        /// param[0] is the period start and param[1] its end, both escaped with XML.xml_safe at
        /// build time. Fewer than two items throws IndexOutOfRangeException.
        /// </summary>
        public RequestiSMSCount(Connection con, String[] param)
        {
            connect = con;

            m_from = param[0];
            m_to = param[1];
        }

        public String GetRequestXml(ref long invokeId)
        {
            // The invoke ID read here is written into the header and also returned through
            // invokeId.
            invokeId = connect.InvokeID;

            // The header targets the ucISMSCount context with Verb get and Noun master. The
            // payload nests Period and IsNotRead inside ISMSSelect.
            String xml = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'>" +

                "<RequestMessage>" +

                "<Header Verb='get' Noun='master' Context='ucISMSCount' Revision='1.0'>" +
                "<InvokeId>" + invokeId + "</InvokeId>" +
                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                "<UserId>" + connect.Username + "</UserId>" +
                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                "</Header>" +

                "<Payload>" +
                "<ucISMSCount>" +
                "<ISMSSelect>" +
                "<Period>" +
                "<From>" + XML.xml_safe(m_from) + "</From>" +
                "<To>" + XML.xml_safe(m_to) + "</To>" +
                "<Timezone>Asia/Seoul</Timezone>" +
                "</Period>" +
                "<IsNotRead>1</IsNotRead>" +
                "</ISMSSelect>" +
                "</ucISMSCount>" +
                "</Payload>" +

                "</RequestMessage>" +

                "</UcBody>" +
                "</message>";
            return xml;
        }
    }
}
