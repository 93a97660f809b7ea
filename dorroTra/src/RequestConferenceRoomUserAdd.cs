/*
 * Builds a post request that adds users to a conference room identified by group number and
 * password. The constructor turns the user list into ucUserInfo elements once. GetRequestXml
 * places them inside ucUserInfos under the shared header.
 */
using System;

namespace dorroTra
{
    public class RequestConferenceRoomUserAdd
    {
        public RequestConferenceRoomUserAdd(Connection con, string[] param)
        {
            connect = con;

            m_groupNum = param[0];
            m_password = param[1];

            // param[2] holds user ids separated by control character 2, and RemoveEmptyEntries
            // drops empty ids. For example, "a\x2\x2b\x2" yields two ucUserInfo elements, and an
            // empty string yields none, which leaves ucUserInfos empty.
            string[] users = param[2].Split(new char[] { '\x2' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < users.Length; i++)
                m_userid += string.Format("<ucUserInfo><UserId>{0}</UserId></ucUserInfo>", protocol.XML.xml_safe(users[i]));

        }

        public string GetRequestXml(ref long invokeId)
        {
            // The invoke id read from the connection is returned to the caller and embedded in
            // InvokeId, so both refer to this message.
            invokeId = connect.InvokeID;

            string requestBody = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" 
                + "<UcBody xmlns='http://schema.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://schema.example/uc/schema/cmuc'>"
                + "<RequestMessage>"
                + "<Header Verb = 'post' Noun = 'payload' Context = 'ucConference' Revision='1.0'>"
                + "<InvokeId>" + invokeId + "</InvokeId>"
                + "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                + "<UserId>" + connect.Username + "</UserId>"
                + "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>"
                + "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>"
                + "</Header><Payload>"
                + "<ucConfMemberAdd>"
                + "<GroupNumber>" + protocol.XML.xml_safe(m_groupNum) + "</GroupNumber>"
                + "<Password>" + protocol.XML.xml_safe(m_password) + "</Password>"
                + "<ucUserInfos>" + m_userid + "</ucUserInfos>"
                + "</ucConfMemberAdd>"
                + "</Payload>"
                + "</RequestMessage>"
                + "</UcBody></message>";


            return requestBody;

        }

        private Connection connect = null;

        private string m_groupNum = "";
        private string m_password = "";
        /// <summary>
        /// Holds the concatenated ucUserInfo elements for all users, not a single id.
        /// </summary>
        private string m_userid = "";
    }
}
