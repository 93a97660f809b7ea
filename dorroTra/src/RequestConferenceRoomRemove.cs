/*
 * Builds a request to remove a conference room, identified by its group number and password. It
 * uses the ucConference header with a ucConfSetRoomRemove payload.
 */
using System;
using protocol;

namespace dorroTra
{
    public class RequestConferenceRoomRemove
    {
        private Connection connect = null;

        private String m_groupNum = "";         //GroupNumber - 그룹UUID가 아님
        private String m_password = "";

        /// <summary>
        /// param must hold at least two items, group number first and password second. A shorter
        /// array throws IndexOutOfRangeException here.
        /// </summary>
        public RequestConferenceRoomRemove(Connection con, String[] param)
        {
            connect = con;

            m_groupNum = param[0];

            m_password = param[1];

        }

        /// <summary>
        /// The invoke ID written into the header is also returned through invokeId. Both stored
        /// values pass through XML.xml_safe before being placed as element text.
        /// </summary>
        public String GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            String xml = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'>" +
                "<RequestMessage>" +
                "<Header Verb = 'post' Noun = 'payload' Context = 'ucConference' Revision='1.0'>" +
                "<InvokeId>" + invokeId + "</InvokeId>" +
                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                "<UserId>" + connect.Username + "</UserId>" +
                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +

                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                "</Header>" +

                "<Payload>" +
                "<ucConfSetRoomRemove>" +
                "<GroupNumber>" + XML.xml_safe(m_groupNum) + "</GroupNumber>" +
                "<Password>" + XML.xml_safe(m_password) + "</Password>" +
                "</ucConfSetRoomRemove>" +
                "</Payload>" +

                "</RequestMessage>" +
                "</UcBody>" +
                "</message>";

            return xml;
        }
    }
}
