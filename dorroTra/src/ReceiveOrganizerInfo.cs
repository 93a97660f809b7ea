/*
 * Records only the element name, reply code and error text of an organizer message, ignoring any
 * payload. SetData returns true with or without a reply element, leaving Reply unchanged when it
 * is missing. It returns false only after logging an exception.
 */
using System;
using log4net;

namespace dorroTra
{
    public class ReceiveOrganizerInfo : IEvent
    {
        public String MessageType;
        public ucReply Reply;
        public struct ucReply
        {
            public String ReplyCode;
            public String ErrorMessage;
        }

        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try {
                MessageType = ((protocol.CUCTypeElement)msg).Name;

                protocol.CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();
                }

                return true;
            } catch (Exception e) {
                ExceptionLog.Dump(e, "ReceiveOrganizerInfo");
                return false;
            }
        }
    }

}
