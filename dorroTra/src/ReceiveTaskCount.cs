/*
 * Reads a task count message: the header Verb, an optional reply with code and error text, and the
 * count string from the ucTaskCount payload element. Exceptions are logged under the tag
 * "ReceiveTask" and return false.
 */
using System;

using protocol;

namespace dorroTra
{
    public class ReceiveTaskCount : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public struct ucReply
        {
            public string ReplyCode;
            public string ErrorMessage;
        }

        public struct ucTaskCount
        {
            public string taskCount;
        }

        public ucReply Reply;
        public ucTaskCount TaskCount;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;
                Verb = msg.GetHeaderType().GetAttributeData("Verb");

                if (Verb == "")
                    return false;

                protocol.CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();

                    // A non-zero reply code returns true right away, so TaskCount is neither reset
                    // nor filled for such replies.
                    if (Reply.ReplyCode != "0")
                    {
                        return true;
                    }
                }

                // Reset before reading, so a message without ucTaskCount leaves taskCount null
                // instead of holding a previous count.
                TaskCount = new ucTaskCount();



                protocol.CUCPayloadType val = msg.GetPayloadType();
                // A message without a payload throws here and ends in the logged false path.
                if (val.ucTaskCount != null)
                {
                    protocol.CUCTaskCountType data = val.ucTaskCount;

                    if (data != null)
                    {
                        TaskCount.taskCount = data.GetTaskCount();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveTask");
                return false;
            }
        }
    }
}
