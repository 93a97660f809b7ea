/*
 * Parses a message about a user leaving one or more chats into three public parts: the leaving
 * user, the affected chats with group UUID and type, and the accompanying message with UUID, text
 * and invoke date. Each part is filled only when its element exists in the ucChatMemberOutMulti
 * payload, so absent parts keep their previous or default values. A missing payload still returns
 * true. Any exception is logged and returns false.
 */
using System;

using protocol;

namespace dorroTra
{
    public class ReceiveChatMemberOutMulti : IEvent
    {
        public struct ucReply
        {
            public string ReplyCode;
        }

        public struct ucOutUser
        {
            public string Id;
            public string OrganizerId;
            public string Name;
        }

        public struct ucChat
        {
            public string GroupUUID;
            public int Type;
        }

        /// <summary>
        /// Wraps the chat array so OutList can be a struct field. Chat stays null until an
        /// OutChatList element is parsed.
        /// </summary>
        public struct ucOutList
        {
            public ucChat[] Chat;
        }

        public struct ucOutMsg
        {
            public string UUID;
            public string Message;
            public string InvokeDate;
        }

        private ucReply Reply;
        public string MessageType;

        public ucOutUser OutUser;
        public ucOutList OutList;
        public ucOutMsg OutMsg;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;

                protocol.CUCReplyType replyType = msg.GetReplyType();

                // The reply code is stored when present but does not change the result, and
                // parsing continues into the payload either way.
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();

                }

                protocol.CUCPayloadType val = msg.GetPayloadType();

                if (val != null)
                {
                    if (val.ucChatMemberOutMulti != null)
                    {
                        if (val.ucChatMemberOutMulti.OutUser != null)
                        {
                            OutUser = new ucOutUser
                            {
                                Id = val.ucChatMemberOutMulti.OutUser.GetId(),
                                OrganizerId = val.ucChatMemberOutMulti.OutUser.GetOrganizerId(),
                                Name = val.ucChatMemberOutMulti.OutUser.GetName()
                            };
                        }

                        if (val.ucChatMemberOutMulti.OutChatList != null)
                        {
                            // The array is sized from the protocol list's Count. With three
                            // incoming chat entries, Chat gets length 3 and indices 0 to 2 are
                            // filled in order. An empty list yields an empty array, not null.
                            OutList.Chat = new ucChat[val.ucChatMemberOutMulti.OutChatList.ChatTypeList.Count];
                            for (int i = 0; i < OutList.Chat.Length; ++i)
                            {
                                OutList.Chat[i].GroupUUID = val.ucChatMemberOutMulti.OutChatList.ChatTypeList[i].GetGroupUUID();
                                OutList.Chat[i].Type = val.ucChatMemberOutMulti.OutChatList.ChatTypeList[i].GetType();
                            }
                        }

                        if (val.ucChatMemberOutMulti.OutMessage != null)
                        {
                            OutMsg = new ucOutMsg
                            {
                                UUID = val.ucChatMemberOutMulti.OutMessage.GetUUID(),
                                Message = val.ucChatMemberOutMulti.OutMessage.GetMessage(),
                                InvokeDate = val.ucChatMemberOutMulti.OutMessage.GetInvokeDate()
                            };
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveChatMemberOutMulti");
                return false;
            }
        }

    }
}
