/*
 * Reads a chat room title change, which arrives either as a reply or as a payload carrying the
 * group UUID and the new title.
 */
using System;

using protocol;

namespace dorroTra
{
    public class ReceiveChatRoomTitleChange : IEvent
    {
        public struct ucReply
        {
            public string ReplyCode;
            public string ErrorMessage;
        }

        public struct ucChatRoomTitleChange
        {
            public string GroupUUID;
            public string Title;
        }

        public ucReply Reply;
        public string MessageType;

        public ucChatRoomTitleChange ChatRoomTitleChange;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;

                protocol.CUCReplyType replyType = msg.GetReplyType();
                // A reply skips payload parsing entirely. Reply code "0" returns true and any
                // other code returns false, with the error text kept in Reply.ErrorMessage.
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();

                    if (Reply.ReplyCode != "0")
                        return false;

                    return true;
                }

                protocol.CUCPayloadType val = msg.GetPayloadType();
                // A null payload throws here and, like any exception, is logged and yields false.
                // A payload without the element also yields false.
                if (val.ucChatRoomTitleChange == null)
                    return false;

                // ChatRoomTitleChange is reset only after the element has been found.
                ChatRoomTitleChange = new ucChatRoomTitleChange();

                protocol.CUCChatRoomTitleChangeType chatType = val.ucChatRoomTitleChange.GetChatType();
                ChatRoomTitleChange.GroupUUID = chatType.GetGroupUUID();
                ChatRoomTitleChange.Title = chatType.GetTitle();

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveChatRoomTitleChange");
                return false;
            }
        }
    }
}
