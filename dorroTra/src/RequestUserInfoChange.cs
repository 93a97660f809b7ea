/*
 * Builds a put request that changes one field of the connection's own user profile. The
 * constructor only keeps param. GetRequestXml uses the first entry as an element name and the
 * second as that element's content, placing them after the user's Id and OrganizerId inside
 * ucUser. It also sends an empty ucUserOption element alongside.
 */
namespace dorroTra
{
    public class RequestUserInfoChange
    {
        Connection connect = null;
        string[] paramInfo = null;
        string m_payload_ucUser = "";

        /// <summary>
        /// param[0] is used as the element name and param[1] as its value. Both must exist, but a
        /// short array only throws IndexOutOfRangeException later in GetRequestXml, not here.
        /// </summary>
        public RequestUserInfoChange(Connection con, string[] param)
        {
            connect = con;
            paramInfo = param;
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Handed back through the ref parameter so the caller can tell which InvokeId was
            // sent.
            invokeId = connect.InvokeID;
            // For example, param {"Field","v"} for user u1 in organizer o1 gives
            // <Id>u1</Id><OrganizerId>o1</OrganizerId><Field>…</Field>, where the content is
            // XML.xml_safe("v"). The element name itself is inserted unaltered.
            m_payload_ucUser += "<Id>"+ connect.Username + "</Id><OrganizerId>"+ connect.UserOrganizerId +"</OrganizerId><"+ paramInfo[0] +">" + protocol.XML.xml_safe(paramInfo[1]) + "</" + paramInfo[0] + ">";

            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

                            "<Header Verb='put' Noun='master' Context='ucUserInfoChange' Revision = '1.0'>" +
                                "<InvokeId>" + invokeId + "</InvokeId>" +
                                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                                "<UserId>" + connect.Username + "</UserId>" +
                                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                            "</Header>" +

                            "<Payload>" +

                                "<ucUserInfoChange>" +
                                    "<ucUser>" +
                                        m_payload_ucUser +
                                    "</ucUser>" +
                                    "<ucUserOption>" +

                                    "</ucUserOption>" +
                                "</ucUserInfoChange>" +

                            "</Payload>" +
                        "</RequestMessage>" +
                "</UcBody>" +
            "</message>";

            return sRequest;
        }
    }
}
