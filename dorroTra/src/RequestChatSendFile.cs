/*
 * Builds a put request that announces a file sent to a chat. The constructor stores the group,
 * message and type, turns the member list into ucUser elements and keeps the file URI, name and
 * size. GetRequestXml places them under ucChat, ucMembers and ucFileInfo, with a fixed SubInvokeId
 * property of 0.
 */
using System;

namespace dorroTra
{
    public class RequestChatSendFile
    {
        private Connection connect = null;
        private string m_groupUUID = "";
        private string m_message = "";
        private string m_type = "";
        private string m_members = "";
        private string m_strFileURI = "";
        private string m_strFileName = "";
        private string m_strFileSize = "";

        public RequestChatSendFile(Connection con, String[] parm)
        {
            // With fewer than seven parameters, connect stays null and every field stays empty.
            // GetRequestXml reads connect, so callers must pass all seven.
            if (parm.Length < 7) return;

            connect = con;
            this.m_groupUUID = parm[0];
            this.m_message = parm[1];
            this.m_type = parm[2];

            string[] userIdOrgIdNames = (parm[3]).Split(new char[] { '\u0001' }, StringSplitOptions.RemoveEmptyEntries);
            string[] userIdOrgIdName;
            for (int i = 0; i < userIdOrgIdNames.Length; i++)
            {
                userIdOrgIdName = (userIdOrgIdNames[i]).Split(new char[] { '\u0002' }, StringSplitOptions.RemoveEmptyEntries);
                this.m_members += "<ucUser><Id>" + protocol.XML.xml_safe(userIdOrgIdName[0]) + "</Id><OrganizerId>" + protocol.XML.xml_safe(userIdOrgIdName[1]) + "</OrganizerId><Name>" + protocol.XML.xml_safe(userIdOrgIdName[2]) + "</Name></ucUser>";
            }
            // parm[4] to parm[6] are stored raw and escaped only when the XML is built.
            this.m_strFileURI = parm[4];
            this.m_strFileName = parm[5];
            this.m_strFileSize = parm[6];
        }

        public string GetRequestXml(ref long invokeId)
        {

            invokeId = connect.InvokeID;

            // The file URI and file name are escaped with RequestFile.xml_safe, while the size and
            // the chat fields use protocol.XML.xml_safe.
            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'put' Noun = 'payload' Context = 'ucChatSendFile' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><Properties Name='SubInvokeId'>0</Properties><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatSendFile><ucChat><GroupUUID>" + protocol.XML.xml_safe(m_groupUUID) + "</GroupUUID><Message>" + protocol.XML.xml_safe(m_message) + "</Message><Type>" + protocol.XML.xml_safe(m_type) + "</Type></ucChat>"
                        + "<ucMembers>" + m_members + "</ucMembers><ucFileInfo><FileURI>" + RequestFile.xml_safe(m_strFileURI) + "</FileURI><FileName>" + RequestFile.xml_safe(m_strFileName) + "</FileName><FileSize>" + protocol.XML.xml_safe(m_strFileSize) + "</FileSize></ucFileInfo></ucChatSendFile></Payload>"
                        + "</RequestMessage></UcBody></message>";            

            return reqMsg;
        }

    }
}
