using System;
using System.Security;

namespace dorroTra
{
    public class RequestChatGroupInfo
    {
        private string uuid;
        private string len;

        private Connection connect = null;

        public RequestChatGroupInfo(Connection con, String[] parm)
        {
            connect = con;
            // Any count other than exactly two leaves uuid and len null. The connection is stored
            // first, so GetRequestXml can still build the envelope.
            if (parm == null || parm.Length != 2)
                return;

            this.uuid = parm[0];
            this.len = parm[1];
        }

        public string GetRequestXml(ref long invokeId)
        {
            invokeId = connect.InvokeID;

            // SecurityElement.Escape replaces <, >, &, quote and apostrophe with XML entities
            // before uuid and len go into element text.
            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'get' Noun = 'payload' Context = 'ucChatGroupInfo' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatGroupInfo><moreData><uuid>" + SecurityElement.Escape(uuid) + "</uuid><len>" + SecurityElement.Escape(len) + "</len><sortBy>-1</sortBy><sortByKey>I</sortByKey><includeLastMsg>1</includeLastMsg></moreData></ucChatGroupInfo></Payload>"
                        + "</RequestMessage></UcBody></message>";

            return reqMsg;
        }

    }
}
