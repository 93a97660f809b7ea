/*
 * Builds ucUserRelation requests for one of four header verbs (get, delete, post or put), chosen
 * by the first constructor parameter. The constructor renders the verb-specific body once into
 * m_payloadData. GetRequestXml emits the common header with that verb and appends the body only
 * when one was built. Group names are wrapped in CDATA sections through CDataText, while other
 * values are inserted as given.
 */
using System;

namespace dorroTra
{
    public class RequestUserRelation
    {
        Connection connect = null;
        string m_verb = null;
        /// <summary>
        /// Stays null when param is too short for the chosen verb or the verb is not one of the
        /// four cases; the request then carries only the header.
        /// </summary>
        string m_payloadData = null;

        public RequestUserRelation(Connection con, string[] parm)
        {
            connect = con;

            // With no entries m_verb stays null, which string concatenation renders as an empty
            // Verb attribute.
            if (parm.Length < 1) return;
            connect = con;
            m_verb = parm[0];

            m_payloadData = null;
            switch (m_verb)
            {
                case "get":
                    if(parm.Length < 4) return;
		            // For get: 1 start index, 2 end index, 3 packaging count, sent as a Request
		            // element rather than a Payload.
		            m_payloadData += "<Request><Start Name='Index'>"+ parm[1] +"</Start><End Name='Index'>"+ parm[2] +"</End><Option Name='PackagingCount'>" + parm[3] + "</Option></Request>";
                    break;
                case "delete":
                    if(parm.Length < 2) return;
                    // For delete, param[1] is the relation UUID.
                    m_payloadData += "<Payload><ucUserRelation><UUID>" + parm[1] + "</UUID></ucUserRelation></Payload>";
                    break;
                case "post":
                    if (parm.Length < 5) return;
                    // For post: 1 target user id, 2 target organizer id, 3 group name, 4 option.
                    // The owning user comes from the connection.
                    m_payloadData += @"<Payload><ucUserRelation><UserId>"+ connect.Username +@"</UserId><OrganizerId>"+ connect.UserOrganizerId +@"</OrganizerId><TargetUserId>"+ parm[1] +@"</TargetUserId><TargetOrganizerId>" + parm[2] + @"</TargetOrganizerId><GroupName><![CDATA[" + CDataText(parm[3]) + @"]]></GroupName><Option>" + parm[4] + @"</Option></ucUserRelation></Payload>";
                    break;
                case "put":
                    if (parm.Length < 6) return;
                    // For put, six entries are required: 1 UUID, 2 relation order, 5 group name.
                    // The target elements are sent empty.
                    m_payloadData += @"<Payload><ucUserRelation><UUID>" + parm[1] + 
                        @"</UUID><RelationOrder>" + parm[2] + 
                        @"</RelationOrder><UserId>" + connect.Username + 
                        @"</UserId><OrganizerId>" + connect.UserOrganizerId + 
                        @"</OrganizerId><TargetUserId></TargetUserId><TargetOrganizerId></TargetOrganizerId><GroupName><![CDATA[" + 
                        CDataText(parm[5]) + 
                        @"]]></GroupName></ucUserRelation></Payload>";
                    break;
            }
        }

        /// <summary>
        /// Splits any "]]&gt;" in the text across two CDATA sections so it cannot close the
        /// enclosing one early. For example, "a]]&gt;b" becomes "a]]]]&gt;&lt;![CDATA[&gt;b", which
        /// a parser reads back as "a]]&gt;b". Null is returned unchanged and concatenates as empty.
        /// </summary>
        private static string CDataText(string text)
        {
            if (text == null) return text;
            return text.Replace("]]>", "]]]]><![CDATA[>");
        }

        public string GetRequestXml(ref long invokeId)
        {
            // Returned through the ref parameter so the caller knows this request's InvokeId.
            invokeId = connect.InvokeID;

            string sRequest = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                    "<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'" +
                            " xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc'>" +

                        "<RequestMessage>" +

                            "<Header Verb='" + m_verb + "' Noun='master' Context='ucUserRelation' Revision='1.0'>" +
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

            sRequest += "</RequestMessage>" +
                    "</UcBody>" +
                "</message>";

            return sRequest;
        }
    }
}
