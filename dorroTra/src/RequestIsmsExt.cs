/*
 * Builds an XMPP post request that sends one ISMS entry to a single recipient, using the ucISMSExt
 * payload. The constructor validates the verb and parameter count. For post it writes the whole
 * payload line by line into a StringBuilder, with a fresh GUID as the entry's UUID. GetRequestXml
 * returns the stored error text if validation failed. Otherwise it wraps the builder's text in the
 * common header with Context ucISMS.
 */
namespace dorroTra
{
    using dorroTra.RequestClass;
    using System;
    using System.Text;
    using System.Xml.Serialization;
    using protocol;

    /// <summary>
    /// Isms 전송 요청 XmppMessage를 생성합니다.
    /// </summary>
    public class RequestIsmsExt
    {
        /// <summary>
        /// Non-empty only after a failed parameter check. GetRequestXml then returns this text
        /// instead of a message.
        /// </summary>
        private string requestStatus = "";
        /// <summary>
        /// Isms 전송에 필요한 데이터로 Isms 전송 요청을 위한 XmppMessage를 생성합니다.
        /// </summary>
        /// <param name="con">Xmpp 접속 정보를 담고있는 Connection</param>
        /// <param name="parm">Isms 전송에 필요한 정보 배열</param>
        public RequestIsmsExt(Connection con, string[] parm)
        {
            if (parm.Length < 1)
            {
                requestStatus = "Request Error";
                return;
            }

            connect = con;
            m_verb = parm[0];
            // Only post fills the builder. Any other verb leaves it empty, so the request carries
            // an empty Payload element.
            switch (m_verb)
            {
                case "post":
                    // post needs eight entries: [1] title, [2] description, [3] to [5] recipient
                    // id, name and organizer id, [6] creation time, [7] master user id.
                    if (parm.Length < 8)
                    {
                        requestStatus = "Request Error";
                        break;
                    }

                    // AppendLine adds a line break after every element, so the payload spans
                    // several lines inside an otherwise single-line message.
                    payloadStringBuilder.AppendLine("<ucISMSExt>");
                    // Guid.NewGuid runs once per constructed object. Two objects built from the
                    // same parameters get different UUIDs, while repeated GetRequestXml calls on
                    // one object repeat the same UUID.
                    payloadStringBuilder.AppendLine(string.Format("<UUID>{0}</UUID>", Guid.NewGuid()));
                    payloadStringBuilder.AppendLine(string.Format("<Title>{0}</Title>", XML.xml_safe(parm[1])));
                    payloadStringBuilder.AppendLine(string.Format("<Description>{0}</Description>", XML.xml_safe(parm[2])));
                    payloadStringBuilder.AppendLine("<Master>");
                    // The master's id comes from parm[7], but its name and organizer id come from
                    // the connection.
                    payloadStringBuilder.AppendLine(string.Format("<UserId>{0}</UserId>", XML.xml_safe(parm[7])));
                    payloadStringBuilder.AppendLine(string.Format("<UserName>{0}</UserName>", XML.xml_safe(connect.Username)));
                    payloadStringBuilder.AppendLine(string.Format("<UserOrganizerId>{0}</UserOrganizerId>", connect.UserOrganizerId));
                    payloadStringBuilder.AppendLine("</Master>");
                    payloadStringBuilder.AppendLine("<Members>");
                    payloadStringBuilder.AppendLine("<Member>");
                    payloadStringBuilder.AppendLine(string.Format("<UserId>{0}</UserId>", XML.xml_safe(parm[3])));
                    payloadStringBuilder.AppendLine(string.Format("<UserName>{0}</UserName>", XML.xml_safe(parm[4])));
                    payloadStringBuilder.AppendLine(string.Format("<UserOrganizerId>{0}</UserOrganizerId>", XML.xml_safe(parm[5])));
                    payloadStringBuilder.AppendLine("</Member>");
                    payloadStringBuilder.AppendLine("</Members>");
                    payloadStringBuilder.AppendLine("<CreateDateTime>");
                    payloadStringBuilder.AppendLine(string.Format("<tzDateTime>{0}</tzDateTime>", XML.xml_safe(parm[6])));
                    payloadStringBuilder.AppendLine(string.Format("<Timezone>Asia/Seoul</Timezone>"));
                    payloadStringBuilder.AppendLine("</CreateDateTime>");
                    payloadStringBuilder.AppendLine("<ExtData />");
                    payloadStringBuilder.AppendLine("<Flag />");
                    payloadStringBuilder.AppendLine("</ucISMSExt>");

                    break;
                default:
                    break;
            }

        }

        private Connection connect = null;
        /// <summary>
        /// Isms 보내기 요청을 위한 Xmpp메시지를 생성합니다.
        /// </summary>
        /// <param name="invokeId">메시지 아이디</param>
        /// <returns>Xmpp 메시지</returns>
        public string GetRequestXml(ref long invokeId)
        {
            if (requestStatus != "")
            {
                System.Console.WriteLine("[GetRequestXml] ~~~ Not Send because Payload Error\n");
                return requestStatus;
            }

            // InvokeID is only read after the error check, so a failed request leaves the caller's
            // ref value unchanged.
            invokeId = connect.InvokeID;
            string request = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'><UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'><RequestMessage><Header Verb='" + XML.xml_safe(m_verb) + "' Noun='master' Context='ucISMS' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId><UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header><Payload>" + payloadStringBuilder.ToString() + "</Payload></RequestMessage></UcBody></message>";

            return request;
        }


        private string m_verb = null;

        /// <summary>
        /// Filled once by the constructor. Each GetRequestXml call reads it without clearing it.
        /// </summary>
        private System.Text.StringBuilder payloadStringBuilder = new StringBuilder();
    }
}
