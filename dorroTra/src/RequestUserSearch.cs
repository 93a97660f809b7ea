/*
 * Builds a get request for the ucUsers context that searches users by name. It sends the maximum
 * result count, the packaging count and the search text as three Option elements inside a Request
 * element rather than a Payload.
 */
using System;
using protocol;

namespace dorroTra
{
    public class RequestUserSearch
    {
        private Connection connect = null;

        private String m_maxDataCount = "";     // MaxDataCount
        private String m_packagingCount = "";   // PackagingCount
        private String m_searchByUserName = ""; // SearchByUserName

        /// <summary>
        /// parm must hold max data count, packaging count and search name, in that order. Fewer
        /// than three items throws IndexOutOfRangeException.
        /// </summary>
        public RequestUserSearch(Connection con, String[] parm)
        {
            connect = con;

            m_maxDataCount = parm[0];
            m_packagingCount = parm[1];

            m_searchByUserName = parm[2];
        }

        public String GetRequestXml(ref long invokeId)
        {
            try
            {
                // invokeId is assigned before the string is built, so if building fails the
                // caller's invokeId already holds the value read here.
                invokeId = connect.InvokeID;

                String xml = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'>" +
                    "<RequestMessage>" +
                    "<Header Verb = 'get' Noun = 'payload' Context = 'ucUsers' Revision='1.0'>" +
                    "<InvokeId>" + invokeId + "</InvokeId>" +
                    "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                    "<UserId>" + connect.Username + "</UserId>" +
                    "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                    "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                    "</Header>" +

                    " <Request>" +
                    "<Option Name='MaxDataCount'>" + XML.xml_safe(m_maxDataCount) + "</Option>" +
                    "<Option Name='PackagingCount'>" + XML.xml_safe(m_packagingCount) + "</Option>" +
                    "<Option Name='SearchByUserName'>" + XML.xml_safe(m_searchByUserName) + "</Option>" +
                    "</Request>" +

                    "</RequestMessage>" +
                    "</UcBody>" +
                    "</message>";

                return xml;
            }
            catch
            {
                // Any exception while building, such as a null Domain on the connection, returns
                // the literal text "Request Error" in place of XML, so callers receive a string
                // either way.
                return "Request Error";
            }
        }
    }
}
