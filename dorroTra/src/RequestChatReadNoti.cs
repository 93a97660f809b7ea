/*
 * Builds a put request that marks one or more chats as read. Each parameter becomes a ucChat
 * element with CheckRead 1, and GetRequestXml wraps them all in ucChats.
 */
using System;

namespace dorroTra
{
    public class RequestChatReadNoti
    {
        private Connection connect = null;
        private string m_Chats = "";

        public RequestChatReadNoti(Connection con, String[] parm)
        {
            connect = con;
            for (int i = 0; i < parm.Length; i++)
            {
                string[] parm2 = parm[i].Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
                m_Chats += "<ucChat><GroupUUID>" + protocol.XML.xml_safe(parm2[0]) + "</GroupUUID>";
                if (parm2.Length > 1)
                    m_Chats += "<UUID>" + protocol.XML.xml_safe(parm2[1]) + "</UUID>";
                else
                    m_Chats += "<UUID/>";
                // ReadDate is stamped when the object is built, while the header Timestamp is
                // taken later in GetRequestXml, so the two can differ.
                m_Chats += "<CheckRead>1</CheckRead><ReadDate>" + Connection.getTimeStamp() + "</ReadDate></ucChat>";
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'put' Noun = 'payload' Context = 'ucChatReadNoti' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatReadNoti><ucChats>" + m_Chats + "</ucChats></ucChatReadNoti></Payload>"
                        + "</RequestMessage></UcBody></message>";

            return reqMsg;

        }

    }
}
