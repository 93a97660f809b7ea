/*
 * Builds an XMPP post request asking the server to send an SMS text to a list of mobile numbers.
 * The constructor writes the sender, the text and one Member element per number into a
 * StringBuilder. GetRequestXml wraps that text in a master-noun ucMobileSMS header. If the
 * constructor recorded an error, it returns the error text instead.
 */
using dorroTra.RequestClass;
using protocol;
using System;
using System.Text;
using System.Xml.Serialization;
namespace dorroTra
{
    /// <summary>
    /// 모바일 SMS 전송 요청
    /// </summary>
    public class RequestMobileSMS
    {
        /// <summary>
        /// Set only when the parameter array is empty, and then returned by GetRequestXml in place
        /// of XML.
        /// </summary>
        private string requestStatus = "";
        private Connection connect = null;

        private string m_verb = null;

        private System.Text.StringBuilder payloadStringBuilder = new StringBuilder();

        /// <summary>
        /// 모바일 SMS 전송 요청을 위한 XMPP 메시지를 생성합니다.
        /// </summary>
        /// <param name="con">Xmpp 서버 정보가 담겨있는 Connection 객체</param>
        /// <param name="parm">모바일 전송 정보가 담겨있는 매개변수</param>
        public RequestMobileSMS(Connection con, string[] parm)
        {
            // Only an empty array is caught here. The body reads parm[0] to parm[2], so an array
            // with one or two entries throws IndexOutOfRangeException.
            if (parm.Length < 1)
            {
                requestStatus = "Request Error";
                return;
            }

            // The verb is always post, whatever the parameters.
            m_verb = "post";
            connect = con;
            payloadStringBuilder.AppendLine("<ucMobileSMS>");
            payloadStringBuilder.AppendLine("<Contents>");
            payloadStringBuilder.AppendLine(string.Format("<Sender>{0}</Sender>", XML.xml_safe(parm[0])));
            payloadStringBuilder.AppendLine(string.Format("<Description>{0}</Description>", XML.xml_safe(parm[1])));
            payloadStringBuilder.AppendLine("</Contents>");
            payloadStringBuilder.AppendLine("<Members>");

            // Numbers are separated by 0x01. This split keeps empty pieces, and the loop skips
            // them, so "a\x01\x01b" gives two Member elements.
            string[] mobile_nums = parm[2].Split(new char[] { (char)0x01 });

            for (int i = 0; i < mobile_nums.Length; ++i)
            {
                if (string.IsNullOrEmpty(mobile_nums[i]))
                    continue;
                payloadStringBuilder.AppendLine(string.Format("<Member>{0}</Member>", XML.xml_safe(mobile_nums[i])));
            }
            payloadStringBuilder.AppendLine("</Members>");
            payloadStringBuilder.AppendLine("</ucMobileSMS>");

        }

        public string GetRequestXml(ref long invokeId)
        {
            if (requestStatus != "")
            {
                System.Console.WriteLine("[GetRequestXml] ~~~ Not Send because Payload Error\n");
                return requestStatus;
            }

            // The connection's InvokeID is copied to the ref argument only on the success path.
            invokeId = connect.InvokeID;
            string request = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb='" + m_verb + "' Noun='master' Context='ucMobileSMS' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header><Payload>"+payloadStringBuilder.ToString()+"</Payload></RequestMessage></UcBody></message>";
            return request;
        }
    }
}
