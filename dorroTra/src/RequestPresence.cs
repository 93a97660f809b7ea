/*
 * Builds a put request that sets the current user's presence, naming an extension, a device type
 * and separate IM, call and video states. The constructor copies seven positional strings from
 * param. GetRequestXml then wraps them in the common header, whose invoke ID, identity and
 * timestamp come from the connection at call time. The payload nests a second ucPresence element,
 * holding the three states, inside the outer ucPresence.
 */
using System;

namespace dorroTra
{
    public class RequestPresence
    {
        Connection connect = null;
        string m_extentionId = "";
        string m_extentionMediaId = "1";
        string m_deviceUserId = "";
        string m_deviceType = "2";
        string m_presenceIM = "";
        string m_presenceCall = "";
        string m_presenceVideo = "";

        /// <summary>
        /// param is positional: 0 extension id, 1 extension media id, 2 device user id, 3 device
        /// type, 4 IM, 5 call, 6 video. With fewer than seven entries this throws
        /// IndexOutOfRangeException, and otherwise every field initializer above is overwritten.
        /// </summary>
        public RequestPresence(Connection con, string[] param)
        {
            connect = con;
            m_extentionId = param[0];
            m_extentionMediaId = param[1];
            m_deviceUserId = param[2];
            m_deviceType = param[3];
            m_presenceIM = param[4];
            m_presenceCall = param[5];
            m_presenceVideo = param[6];
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Passed back through the ref parameter so the caller can tell which InvokeId went
            // out.
            invokeId = connect.InvokeID;

            // Values are inserted in the order the payload elements appear, and the ucDevice
            // UserId is filled from connect.Username.
            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

                            "<Header Verb='put' Noun='master' Context='ucPresence' Revision = '1.0'>" +
                                "<InvokeId>" + invokeId + "</InvokeId>" +
                                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                                "<UserId>" + connect.Username + "</UserId>" +
                                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                            "</Header>" +

                            "<Payload>" +
                                "<ucPresence>" +
                                    "<ucExtension>" +
                                        "<Id>" + m_extentionId + "</Id> " +
                                        "<MediaId>" + m_extentionMediaId + "</MediaId>" +
                                    "</ucExtension>" +
                                    "<ucDevice>" +
                                        "<UserId>" + connect.Username + "</UserId>" +
                                        "<Type>" + m_deviceType + "</Type>" +
                                    "</ucDevice>" +
                                    "<ucPresence>" +
                                        "<IM>" + m_presenceIM + "</IM>" +
                                        "<Call>" + m_presenceCall + "</Call>" +
                                        "<Video>" + m_presenceVideo + "</Video>" +
                                    "</ucPresence>" +
                                "</ucPresence>" +
                            "</Payload>" +
                        "</RequestMessage>" +
                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
