/*
 * Reads a login reply, storing the message name plus the reply code and error text in Reply. A
 * message without a reply element returns false, and any exception is logged and returns false.
 */
using System;

using protocol;

namespace dorroTra
{
    public class ReceiveLogin : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public struct ucReply
        {
            public string ReplyCode;
            public string ErrorMessage;
        }

        public ucReply Reply;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;

                protocol.CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();

                    // Reply code "0" falls through to the false return at the end.
                    if (Reply.ReplyCode != "0")
                        return true;
                }


                return false;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveLogin");
                return false;
            }
        }
    }
}
