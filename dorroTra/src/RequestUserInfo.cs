/*
 * Builds a get request for ucUserInfo asking for the details of one user, identified by a user ID
 * and an organizer ID taken from param. Only those two values are stored at construction. The
 * header's invoke ID, login identity and timestamp are read from the connection when GetRequestXml
 * runs, so the requester named in the header is always the connection's own user.
 */
namespace dorroTra
{
    public class RequestUserInfo
    {
        Connection connect = null;
        string m_userId = "";
        string m_organizerId = "";

        /// <summary>
        /// param needs at least two entries: 0 the target user ID and 1 its organizer ID.
        /// </summary>
        public RequestUserInfo(Connection con, string[] param)
        {
            connect = con;
            m_userId = param[0];
            m_organizerId = param[1];
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Passed back through the ref parameter so the caller knows the InvokeId in the
            // header.
            invokeId = connect.InvokeID;

            // The target's IDs go into the payload's ucUser element, separate from the header's
            // UserId, which names the requesting user.
            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

                            "<Header Verb='get' Noun='master' Context='ucUserInfo' Revision = '1.0'>" +
                                "<InvokeId>" + invokeId + "</InvokeId>" +
                                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                                "<UserId>" + connect.Username + "</UserId>" +
                                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                            "</Header>" +

                            "<Payload>" +
                                "<ucUserInfo>" +
                                    "<ucUser>" +
                                        "<Id>" + m_userId + "</Id>" +
                                        "<OrganizerId>" + m_organizerId + "</OrganizerId>" +
                                    "</ucUser>" +
                                "</ucUserInfo>" +
                            "</Payload>" +

                        "</RequestMessage>" +

                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
