/*
 * Builds a request that flags one iSMS message, identified by UUID, as read. The caller also
 * chooses the header Verb.
 */
using System;
using System.Security;
using protocol;


namespace dorroTra
{
    public class RequestiSMSIsRead
    {
        private Connection connect = null;

        private String m_uuid = String.Empty;
        private String m_type = String.Empty;        
        

        /// <summary>
        /// param[0] becomes the header Verb and param[1] the message UUID. Fewer than two items
        /// throws IndexOutOfRangeException.
        /// </summary>
        public RequestiSMSIsRead(Connection con, String[] param)
        {
            connect = con;

            m_type = param[0];
            m_uuid = param[1];
        }

        public String GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            // The Verb sits inside a single-quoted attribute, so it is escaped with
            // SecurityElement.Escape, which turns quotes, angle brackets and ampersands into
            // entities. For example, a'b becomes a&apos;b and cannot close the attribute. The UUID
            // goes through XML.xml_safe, and IsFlag is fixed to 1.
            String xml = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'>" +

                "<RequestMessage>" +

                "<Header Verb='" + SecurityElement.Escape(m_type) + "' Noun='master' Context='ucISMSIsRead' Revision='1.0'>" +
                "<InvokeId>" + invokeId + "</InvokeId>" +
                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                "<UserId>" + connect.Username + "</UserId>" +
                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                "</Header>" +

                "<Payload>" +
                "<ucISMSIsRead>" +
                "<IsReadFlags>" +
                "<FlagInfo>" +
                "<UUID>" + XML.xml_safe(m_uuid) + "</UUID>" +
                "<IsFlag>1</IsFlag>" +
                "</FlagInfo>" +
                "</IsReadFlags>" +

            "</ucISMSIsRead>" +
                "</Payload>" +

                "</RequestMessage>" +

                "</UcBody>" +
                "</message>";
            return xml;
        }
    }
}
