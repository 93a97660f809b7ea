/*
 * Builds a get request for ucUserRelationInfos that asks for the user's relation entries between a
 * start index and an end index, delivered in packages of a given size. The three values come from
 * param at construction. The header's invoke ID, login identity and timestamp are read from the
 * connection when GetRequestXml runs.
 */
using System;

namespace dorroTra
{
    public class RequestUserRelationInfos
    {
        Connection connect = null;
        string m_startIndex = "0";
        string m_endIndex = "100";
        string m_packagingCount = "10";

        /// <summary>
        /// param needs at least three entries: 0 start index, 1 end index, 2 packaging count. The
        /// field defaults are always replaced.
        /// </summary>
        public RequestUserRelationInfos(Connection con, string[] param)
        {
            connect = con;

            m_startIndex = param[0];
            m_endIndex = param[1];
            m_packagingCount = param[2];
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Handed back through the ref parameter so the caller knows the InvokeId used.
            invokeId = connect.InvokeID;

            // The range and count go in a Request element rather than a Payload, the same shape as
            // the get form of the user relation request.
            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc UCE_v0.70.xsd'>" +

                        "<RequestMessage>" +

                            "<Header Verb='get' Noun='master' Context='ucUserRelationInfos' Revision='1.0'>" +
                                "<InvokeId>" + invokeId + "</InvokeId>" +
                                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                                "<UserId>" + connect.Username + "</UserId>" +
                                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                            "</Header>" +

                            "<Request>" +
                                "<Start Name='Index'>" + m_startIndex + "</Start>" +
                                "<End Name='Index'>" + m_endIndex + "</End>" +
                                "<Option Name='PackagingCount'>" + m_packagingCount + "</Option>" +
                            "</Request>" +

                        "</RequestMessage>" +

                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
