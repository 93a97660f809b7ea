/*
 * Builds one ucChatMemberCount get request. The constructor turns the delimited chat list into
 * ucChat elements once, and GetRequestXml wraps them with the connection's login fields into one
 * message. Nothing is validated, so every call returns XML.
 */
using System;

namespace dorroTra
{
    public class RequestChatMemberCount
    {
        private Connection connect = null;
        private string m_chats = "";

        /// <summary>
        /// parm[0] lists chats separated by U+0001. Each chat is "UUID U+0002 GroupUUID".
        /// </summary>
        public RequestChatMemberCount(Connection con, String[] parm)
        {
            // parm must hold at least one element, and only parm[0] is read.
            connect = con;
            string[] uuids = (parm[0]).Split(new char[] { '\u0001' }, StringSplitOptions.RemoveEmptyEntries);
            string[] uuid;
            for (int i = 0; i < uuids.Length; i++)
            {
                // Empty parts are kept, so an empty UUID stays in slot 0 and GroupUUID in slot 1;
                // a missing GroupUUID part is sent as empty.
                uuid = (uuids[i]).Split(new char[] { '\u0002' }, StringSplitOptions.None);
                this.m_chats += "<ucChat><UUID>" + protocol.XML.xml_safe(uuid[0]) + "</UUID><GroupUUID>" + protocol.XML.xml_safe(uuid.Length > 1 ? uuid[1] : "") + "</GroupUUID></ucChat>";
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // The same value is handed back through invokeId and written into the header's
            // InvokeId.
            invokeId = connect.InvokeID;

            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'get' Noun = 'payload' Context = 'ucChatMemberCount' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatMemberCount><ucChats>" + m_chats + "</ucChats></ucChatMemberCount></Payload>"
                        + "</RequestMessage></UcBody></message>";

            return reqMsg;
        }

    }
}
