/*
 * Fills a chat-read notification event from a parsed protocol message. It takes the message name,
 * the reply code, the header's invoke id, and the group UUID, unread value and modification date
 * of the notified chat. Any exception is logged and makes SetData return false.
 */
namespace dorroTra
{
    using System;

    public class ReceiveChatReadNoti : IEvent
    {
        public ucChatReadNoti ChatReadNoti;
        public ucReply Reply;
        public string MessageType;
        public string InvokeID;

        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try
            {
                this.MessageType = msg.Name;
                protocol.CUCReplyType rt = msg.GetReplyType();

                if (rt != null)
                {
                    this.Reply.ReplyCode = rt.GetReplyCode();
                }

                protocol.CUCHeaderType hdt = msg.GetHeaderType();
                // The header is read without a null check, so a message lacking one throws and
                // SetData returns false.
                this.InvokeID = hdt.GetInvokeId();

                protocol.CUCPayloadType pt = msg.GetPayloadType();

                if (pt != null)
                {
                    // The reset happens as soon as a payload is present, even if it holds no chat
                    // entry.
                    this.ChatReadNoti = new ucChatReadNoti();

                    protocol.CUCChatReadNotiChat ct = pt.ucChatReadNoti.GetChatReadNotiChat();

                    if (ct != null)
                    {
                        this.ChatReadNoti.Chat.GroupUUID = ct.GetGroupUUID();
                        // The protocol's unread-message value goes into CheckRead as an int, and
                        // its modification date into ReadDate.
                        this.ChatReadNoti.Chat.CheckRead = ct.GetUnreadMessage();
                        this.ChatReadNoti.Chat.ReadDate = ct.GetModificationDate();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveChatReadNoti");
                return false;
            }
        }

        public struct ucChat
        {
            public string UUID;
            public string GroupUUID;
            public int CheckRead;
            public string ReadDate;
        }

        public struct ucChatReadNoti
        {
            public ucChat Chat;
        }

        public struct ucReply
        {
            public string ReplyCode;
        }
    }
}
