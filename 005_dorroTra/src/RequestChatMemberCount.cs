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
            connect = con;
            string[] uuids = (parm[0]).Split(new char[] { '\u0001' }, StringSplitOptions.RemoveEmptyEntries);
            string[] uuid;
            for (int i = 0; i < uuids.Length; i++)
            {
                // Empty parts are removed, so an empty UUID shifts GroupUUID into slot 0 and
                // leaves slot 1 missing, which throws IndexOutOfRangeException.
                uuid = (uuids[i]).Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
                this.m_chats += "<ucChat><UUID>" + protocol.XML.xml_safe(uuid[0]) + "</UUID><GroupUUID>" + protocol.XML.xml_safe(uuid[1]) + "</GroupUUID></ucChat>";
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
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
