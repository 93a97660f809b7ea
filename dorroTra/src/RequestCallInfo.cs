/*
 * Builds a request asking for call information, addressed to cmucsvrbot at the connection's
 * domain. The constructor only stores the connection.
 */
using System;
using protocol;

namespace dorroTra
{
    public class RequestCallInfo
    {
        private Connection connect = null;

        public RequestCallInfo(Connection con, String[] parm )
        {
            connect = con;
        }

        /// <summary>
        /// Reads the invoke ID from the connection and writes it into the header. The same value is
        /// handed back through the ref parameter. The header marks the request as a post to the
        /// ucConference context, and the payload is an empty ucCallInfo element.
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

                "<Payload><ucCallInfo></ucCallInfo></Payload>" +

                "</RequestMessage>" +
                "</UcBody>" +
                "</message>";

            return xml;
        }
    }
}
