/*
 * Builds a post request that adds users to a chat, using an invoke id supplied by the caller
 * instead of one from the connection. The constructor turns the member list into ucUser elements
 * once. GetRequestXml places them in ucMembers, next to a ucChat whose GroupUUID is left empty.
 */
using System;

namespace dorroTra
{
    public class RequestChatMemberIn
    {
        private Connection connect = null;
        private string m_invokeUUID = "";
        private string m_type = "";
        private string m_addMembers = "";

        /// <summary>
        /// parm needs at least three entries: invoke id, chat type and member list. Fewer throws
        /// IndexOutOfRangeException.
        /// </summary>
        public RequestChatMemberIn(Connection con, String[] parm)
        {
            connect = con;
            this.m_invokeUUID = parm[0];
            this.m_type = parm[1];

            string[] userIdOrgIdNames = (parm[2]).Split(new char[] { '\u0001' }, StringSplitOptions.RemoveEmptyEntries);
            string[] userIdOrgIdName;
            for (int i = 0; i < userIdOrgIdNames.Length; i++)
            {
                userIdOrgIdName = (userIdOrgIdNames[i]).Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
                this.m_addMembers += "<ucUser><Id>" + protocol.XML.xml_safe(userIdOrgIdName[0]) + "</Id><OrganizerId>" + protocol.XML.xml_safe(userIdOrgIdName[1]) + "</OrganizerId><Name>" + protocol.XML.xml_safe(userIdOrgIdName[2]) + "</Name></ucUser>";
            }
        }

        public string GetRequestXml()
        {
            // This message element has no type attribute. The InvokeId is the escaped parm[0],
            // unlike the requests that take their id from the connection.
            string reqMsg = "<message to='cmucsvrbot@" + this.connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'post' Noun = 'payload' Context = 'ucChatMemberIn' Revision='1.0'><InvokeId>" + protocol.XML.xml_safe(this.m_invokeUUID) + "</InvokeId><UserLoginId>" + this.connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + this.connect.Username + "</UserId><UserOrganizerId>" + this.connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatMemberIn><ucChat><GroupUUID></GroupUUID><Type>" + protocol.XML.xml_safe(this.m_type) + "</Type></ucChat><ucMembers>" + this.m_addMembers + "</ucMembers></ucChatMemberIn></Payload>"
                        + "</RequestMessage></UcBody></message>";

            return reqMsg;
        }

    }
}
