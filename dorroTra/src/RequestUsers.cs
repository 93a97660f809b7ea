/*
 * Builds a get request for ucUsers that searches users by name or by organizer, or lists the full
 * index range. The constructor picks the body from the mode in param[0] and renders it once.
 * GetRequestXml adds the common header and appends the body only if one was built. Every search
 * body also carries a fixed maximum result count and a fixed packaging count.
 */
using System;

namespace dorroTra
{
    public class RequestUsers
    {
        Connection connect = null;
        /// <summary>
        /// Remains null for an empty param, an unknown mode or a missing second entry, which leaves
        /// a request with only the header.
        /// </summary>
        string m_payloadData = null;
        string m_maxCount = "1000";
        string m_packagingCount = "3";

        public RequestUsers(Connection con, string[] parm)
        {
            connect = con;

            if (parm.Length < 1) return;
            switch (parm[0])
            {
                case "0":
                    if (parm.Length < 2) return;
                    // In mode "0", param[1] is a name and is passed through XML.xml_safe. Using +=
                    // on the null field simply yields the new text.
                    m_payloadData += "<Request><Option Name='SearchByName'>" + protocol.XML.xml_safe(parm[1]) + "</Option><Option Name='MaxDataCount'>" + m_maxCount + "</Option><Option Name='PackagingCount'>" + m_packagingCount + "</Option></Request>";
                    break;
                case "1":
                    if (parm.Length < 2) return;
                    m_payloadData = "<Request>";
                    // In mode "1", the value "-1" asks for indexes 1 through 99999999 instead of a
                    // single organizer. Any other value becomes a SearchByOrganizerId option.
                    if (parm[1] == "-1")
                    {
                        m_payloadData += "<Start Name='Index'>1</Start><End Name='Index'>99999999</End>";
                    }
                    else{
                        m_payloadData += "<Option Name='SearchByOrganizerId'>" + protocol.XML.xml_safe(parm[1]) + "</Option>";                    
                    }
                    // Both branches of mode "1" end with the same MaxDataCount and PackagingCount
                    // options before the Request element is closed.
                    m_payloadData += "<Option Name='MaxDataCount'>"+ m_maxCount +"</Option><Option Name='PackagingCount'>" + m_packagingCount + "</Option></Request>";
                    break;
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Returned through the ref parameter so the caller knows which InvokeId the request
            // carries.
            invokeId = connect.InvokeID;

            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

                            "<Header Verb='get' Noun='master' Context='ucUsers' Revision='1.0'>" +
                                "<InvokeId>" + invokeId + "</InvokeId>" +
                                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                                "<UserId>" + connect.Username + "</UserId>" +
                                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                            "</Header>";

            if (m_payloadData != null)
            {
                sRequest += m_payloadData;
            }

            sRequest +=   "</RequestMessage>" +
                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
