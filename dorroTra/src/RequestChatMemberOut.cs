/*
 * Builds a delete request that removes one user from a chat group. The constructor stores five
 * positional parameters, and GetRequestXml escapes each with xml_safe when it assembles the
 * payload.
 */
using System;

namespace dorroTra
{
    public class RequestChatMemberOut
    {
        private Connection connect = null;
        private string m_groupUUID = "";
        private string m_type = "";
        private string m_userId = "";
        private string m_userOrganizerId = "";
        private string m_userName = "";

        /// <summary>
        /// parm order is group UUID, chat type, user id, organizer id and user name. Fewer than
        /// five entries throws IndexOutOfRangeException.
        /// </summary>
        public RequestChatMemberOut(Connection con, String[] parm)
        {
            this.connect = con;
            this.m_groupUUID = parm[0];
            this.m_type = parm[1];
            this.m_userId = parm[2];
            this.m_userOrganizerId = parm[3];
            this.m_userName = parm[4];
        }

        public string GetRequestXml(ref long invokeId)
        {
            // The invoke id is read from the connection when the XML is built and returned through
            // invokeId, so the caller can pair the reply with this request.
            invokeId = connect.InvokeID;

            // The header values taken from the connection are inserted without escaping; only the
            // payload values pass through xml_safe.
            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'delete' Noun = 'payload' Context = 'ucChatMemberOut' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatMemberOut><ucChat><GroupUUID>" + protocol.XML.xml_safe(m_groupUUID) + "</GroupUUID><Type>" + protocol.XML.xml_safe(m_type) + "</Type></ucChat><ucUser><Id>" + protocol.XML.xml_safe(m_userId) + "</Id><OrganizerId>" + protocol.XML.xml_safe(m_userOrganizerId) + "</OrganizerId><Name>" + protocol.XML.xml_safe(m_userName) + "</Name></ucUser></ucChatMemberOut></Payload>"
                        + "</RequestMessage></UcBody></message>";

            return reqMsg;
        }

    }
}
