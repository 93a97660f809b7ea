/*
 * Builds a get request for the saved messages of one chat group, with the header property Type
 * fixed to UnRead and sortByKey fixed to I. The constructor accepts either a group UUID alone or a
 * group UUID with a message UUID, a length and a sort order.
 */
using System;
using System.Security;

namespace dorroTra
{
    public class RequestChatSavedMessage
    {
        private string groupUUID;
        private string messageUUID;
        private string length;
        private string sortBy;

        private Connection connect = null;

        public RequestChatSavedMessage(Connection con, String[] parm)
        {
            connect = con;
            // With one parameter, messageUUID, length and sortBy stay null. Any count other than
            // one or four leaves groupUUID null as well.
            if (parm.Length == 1)
            {
                this.groupUUID = parm[0];
            }
            else if(parm.Length == 4)
            {
                this.groupUUID = parm[0];
                this.messageUUID = parm[1];
                this.length = parm[2];
                this.sortBy = parm[3];
            }
        }

        public string GetRequestXml(ref long invokeId)
        {
            // The invoke id is taken from the connection and returned through invokeId, so the
            // caller can match the reply.
            invokeId = connect.InvokeID;

            // Every caller value passes through SecurityElement.Escape, which replaces <, >, &,
            // quote and apostrophe with XML entities.
            string reqMsg = "<message type='normal' to='cmucsvrbot@" + connect.Domain.ToString() + "'>"
                        + "<UcBody xmlns='http://www.uc-vendor.example/uc/schema/cmuc' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:schemaLocation='http://www.uc-vendor.example/uc/schema/cmuc'><RequestMessage>"
                        + "<Header Verb = 'get' Noun = 'payload' Context = 'ucChatSavedMessage' Revision='1.0'><InvokeId>" + invokeId + "</InvokeId><Properties Name='Type'>UnRead</Properties><UserLoginId>" + connect.JaberIdAndResource + "</UserLoginId>"
                        + "<UserId>" + connect.Username + "</UserId><UserOrganizerId>" + connect.UserOrganizerId + "</UserOrganizerId><Timestamp>" + Connection.getTimeStamp() + "</Timestamp></Header>"
                        + "<Payload><ucChatSavedMessage><ucChatInfos><ucChatInfo><ucChat><GroupUUID>" + SecurityElement.Escape(this.groupUUID) + "</GroupUUID></ucChat></ucChatInfo></ucChatInfos><moreData><uuid>" + SecurityElement.Escape(this.messageUUID) + "</uuid><len>" + SecurityElement.Escape(this.length) + "</len><sortBy>" + SecurityElement.Escape(this.sortBy) + "</sortBy><sortByKey>I</sortByKey></moreData></ucChatSavedMessage></Payload>"
                        + "</RequestMessage></UcBody></message>";

            return reqMsg;
        }

    }
}
