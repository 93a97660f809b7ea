/*
 * Builds the get request for ucPresenceNotify, which lists the users whose presence notifications
 * are requested, addressed to the server bot account at the connection's domain. The body is built
 * exactly as in the delete variant; only the header verb differs. The constructor only stores its
 * inputs, and the identity, invoke ID and timestamp are read from the connection when
 * GetRequestXml runs.
 */
using System.Text;

namespace dorroTra
{
    public class RequestPresenceNotify
    {
        /// <summary>
        /// Because of params, callers can list IDs inline. For example, new
        /// RequestPresenceNotify(con, "u1", "u2") yields two P entries, and passing none yields an
        /// empty ucPresences element.
        /// </summary>
        string[] userIDs;
        Connection connect = null;

        public RequestPresenceNotify(Connection con, params string[] userIDs)
        {
            connect = con;
            this.userIDs = userIDs;
        }

        public string GetRequestXml(ref long invokeId)
        {
            StringBuilder message = new StringBuilder();
            // Handed back through the ref parameter so the caller knows the InvokeId placed in the
            // header.
            invokeId = connect.InvokeID;

            message.AppendFormat("<message type='normal' to='cmucsvrbot@{0}'>", connect.Domain);
            message.AppendFormat("<UcBody xmlns='http://www.ucvendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.ucvendor.example/uc/schema/cmuc UCE_v0.71.xsd'>");

            message.AppendFormat("<RequestMessage>");
            // AppendFormat parses even argument-free fragments, so a literal brace added here
            // would need doubling.
            message.AppendFormat("<Header Verb='get' Noun='master' Context='ucPresenceNotify' Revision='1.0'>");
            message.AppendFormat("<InvokeId>{0}</InvokeId>", invokeId);
            message.AppendFormat("<UserLoginId>{0}</UserLoginId>", connect.JaberIdAndResource);
            message.AppendFormat("<UserId>{0}</UserId>", connect.Username);
            message.AppendFormat("<UserOrganizerId>{0}</UserOrganizerId>", connect.UserOrganizerId);
            message.AppendFormat("<Timestamp>{0}</Timestamp>", Connection.getTimeStamp());
            message.AppendFormat("</Header>");

            message.AppendFormat("<Payload>");
            message.AppendFormat("<ucPresenceNotify>");
            message.AppendFormat("<ucPresences>");
            foreach (string userID in userIDs)
            {
                message.AppendFormat("<P>");
                // The user ID is a format argument, so any braces it contains are emitted as-is
                // instead of being treated as placeholders.
                message.AppendFormat("<U>{0}</U>", userID);
                message.AppendFormat("</P>");
            }
            message.AppendFormat("</ucPresences>");
            message.AppendFormat("</ucPresenceNotify>");
            message.AppendFormat("</Payload>");
            message.AppendFormat("</RequestMessage>");

            message.AppendFormat("</UcBody>");
            message.AppendFormat("</message>");

            return message.ToString();
        }
    }
}
