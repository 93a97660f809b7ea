/*
 * Builds a post request for the ucConference context whose ucConfSetRoomUsage payload creates a
 * conference room with usage, creation way, reserved date, UTC time, name, password and invited
 * users. The constructor maps the positional parameters and builds the user list ahead of time.
 * GetRequestXml writes these values in a fixed element order under the shared header.
 */
using System;

namespace dorroTra
{
    public class RequestConferenceRoomCreate
    {
        public RequestConferenceRoomCreate(Connection con, string[] param)
        {
            connect = con;

            m_createWay = param[0];
            m_reservedDate = param[1];
            m_name = param[2];
            m_password = param[3];
            m_usage = param[4];

            // With exactly seven entries the UTC time comes from param[6]. With any other count,
            // the reserved-date string in param[1] is sent in both ReservedDate and UTCTime.
            if (param.Length == 7)
                m_utcTime = param[6];
            else
                m_utcTime = param[1];

            // param needs at least six entries because param[5] is read on every path. A null,
            // empty or whitespace value leaves ucUserInfos empty.
            if (!string.IsNullOrWhiteSpace(param[5]))
            {
                // User ids are separated by control character 2 and empty ids are dropped, so
                // "a\x2\x2b" yields two ucUserInfo elements.
                string[] users = param[5].Split(new char[] { '\x2' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var userid in users)
                    m_users += string.Format("<ucUserInfo><UserId>{0}</UserId></ucUserInfo>", protocol.XML.xml_safe(userid));
            }

        }

        public string GetRequestXml(ref long invokeId)
        {
            // The connection's id is returned through invokeId and also embedded in InvokeId, so
            // the two always match for this message.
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
                + "<ucConfSetRoomUsage>"
                + "<Usage>" + m_usage + "</Usage>"
                + "<CreateWay>" + m_createWay + "</CreateWay>"
                + "<ReservedDate>" + m_reservedDate + "</ReservedDate>"
                + "<UTCTime>" + m_utcTime + "</UTCTime>"
                + "<Name>" + protocol.XML.xml_safe(m_name) + "</Name>"
                + "<Password>" + protocol.XML.xml_safe(m_password) + "</Password>"
                + "<ucUserInfos>" + m_users + "</ucUserInfos>"
                + "</ucConfSetRoomUsage>"
                + "</Payload>"
                + "</RequestMessage>"
                + "</UcBody></message>";


            return requestBody;

        }

        private Connection connect = null;

        private string m_createWay = "";
        private string m_reservedDate = "";
        private string m_utcTime = "";
        private string m_name = "";
        private string m_password = "";
        private string m_usage = "";
        /// <summary>
        /// Holds the concatenated ucUserInfo elements built by the constructor, not a single user.
        /// </summary>
        private string m_users = "";

    }
}
