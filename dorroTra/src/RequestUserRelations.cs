/*
 * Builds a put request that assigns group names and order to users. The constructor turns a flat
 * array of UUID, group name and order triples into the payload once, and GetRequestXml wraps that
 * payload in the message header.
 */
using System;
using System.Linq;
using System.Text;
using protocol;

namespace dorroTra
{
    /// <summary>
    /// 유저들의 그룹 이름과 순서 지정
    /// </summary>
    public class RequestUserRelations
    {
        private Connection connect = null;

        private String m_payloadData = null;

        public RequestUserRelations(Connection con, String[] userRelations)
        {
            connect = con;

            // UUID,Name,Order, UUID,Name, Order,...
            if ( userRelations == null || userRelations.Length % 3 != 0)
                return;


            var sb = new StringBuilder();
            sb.Append("<Payload><ucUserRelations>");
            // ArraySplit(3) cuts the array into consecutive triples. Six items give chunks 0 to 2
            // and 3 to 5, and each chunk becomes one ucUserRelation.
            foreach (var ur in userRelations.ArraySplit(3))
            {
                if (ur.Count() != 3)
                    continue;

                sb.Append("<ucUserRelation>");
                sb.AppendFormat("<UUID>{0}</UUID>", XML.xml_safe(ur.ElementAt(0)));
                // The group name goes into a CDATA section, and a null name becomes empty. Any
                // "]]>" inside it is rewritten as "]]]]><![CDATA[>", so the section closes after
                // "]]" and reopens before ">".
                sb.AppendFormat("<GroupName><![CDATA[{0}]]></GroupName>", (ur.ElementAt(1) ?? String.Empty).Replace("]]>", "]]]]><![CDATA[>"));
                sb.AppendFormat("<RelationOrder>{0}</RelationOrder>", XML.xml_safe(ur.ElementAt(2)));
                sb.Append("</ucUserRelation>");
            }
            sb.Append("</ucUserRelations></Payload>");

            m_payloadData = sb.ToString();                        
        }

      

        public string GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            String xml = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>" +
                "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'>" +
                "<RequestMessage>" +
                "<Header Verb='put' Noun='master' Context='ucUserRelations' Revision='1.0'>" +
                "<InvokeId>" + invokeId + "</InvokeId>" +
                "<UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>" +
                "<UserId>" + connect.Username + "</UserId>" +
                "<UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId>" +
                "<Timestamp>" + Connection.getTimeStamp() + "</Timestamp>" +
                "</Header>";

            if (m_payloadData != null)
            {
                xml += m_payloadData;
            }

            xml += "</RequestMessage>" +
                "</UcBody>" +
                "</message>";

            return xml;
        }
    }
}
