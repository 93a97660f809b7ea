/*
 * Builds the XML message that puts a list of members into a chat group and addresses it to the
 * cmucsvrbot account on the connection's domain. The constructor parses the parameters once into
 * fields. GetRequestXml then wraps those fields in the shared UcBody header, reading the invoke
 * id, login ids and timestamp from the connection each time it is called.
 */
using System;

namespace dorroTra
{
    public class RequestChatMemberInPut
    {
        public RequestChatMemberInPut(Connection con, string[] parm)
        {
            connect = con;

            m_groupUUID = parm[0];
            m_type = parm[1];

            // parm[2] holds user entries separated by control character 1, and each entry holds
            // id, organizer id and name separated by control character 2, so
            // "u1\x2o1\x2Ann\x1u2\x2o1\x2Bob" yields two ucUser elements.
            string[] userInformations = parm[2].Split(new char[] { '\x1' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var userInformation in userInformations)
            {
                // RemoveEmptyEntries drops empty fields, so an entry with fewer than three
                // non-empty fields throws IndexOutOfRangeException here.
                var token = userInformation.Split(new char[] { '\x2' }, StringSplitOptions.RemoveEmptyEntries);
                m_addMembers += "<ucUser><Id>" + protocol.XML.xml_safe(token[0]) + "</Id><OrganizerId>" + protocol.XML.xml_safe(token[1]) + "</OrganizerId><Name>" + protocol.XML.xml_safe(token[2]) + "</Name></ucUser>";
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // The id is both handed back through the ref parameter and written into InvokeId, so
            // the caller holds the id this message carries.
            invokeId = connect.InvokeID;

            string requestBody = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" 
                + "<UcBody xmlns='http://schema.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://schema.example/uc/schema/cmuc'>"
                + "<RequestMessage><Header Verb = 'put' Noun = 'payload' Context = 'ucChatMemberIn' Revision='1.0'>"
                + "<InvokeId>" + invokeId + "</InvokeId>"
                + "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                + "<UserId>" + connect.Username + "</UserId>"
                + "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>"
                + "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                + "<Payload><ucChatMemberIn><ucChat><GroupUUID>" + protocol.XML.xml_safe(m_groupUUID) + "</GroupUUID><Type>" + m_type + "</Type></ucChat>"
                + "<ucMembers>" + m_addMembers + "</ucMembers></ucChatMemberIn></Payload></RequestMessage></UcBody></message>";

            return requestBody;

        }

        private Connection connect = null;

        private string m_groupUUID = "";
        private string m_type = "";
        /// <summary>
        /// Holds the concatenated ucUser elements; it stays empty when parm[2] has no entries,
        /// which gives an empty ucMembers element.
        /// </summary>
        private string m_addMembers = "";
    }
}
