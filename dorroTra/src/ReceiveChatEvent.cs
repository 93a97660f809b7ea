using System;
using System.Linq;

using protocol;

namespace dorroTra
{
    /// <summary>
    /// The message type and reply code of a chat room reply or event; the subclass reads its
    /// payload. The chat and user sections the chat room payloads share are read here.
    /// </summary>
    public abstract class ReceiveChatEvent : IEvent
    {
        public struct ucReply
        {
            public string ReplyCode;
        }

        public struct ucChat
        {
            public string GroupUUID;
            public int Type;
        }

        public struct ucUser
        {
            public string Id;
            public string OrganizerId;
            public string Name;
        }

        /// <summary>
        /// The room, the user the payload names and the members it lists (null when it lists none).
        /// </summary>
        public struct ucChatMember
        {
            public ucChat Chat;
            public ucUser User;
            public ucUser[] Members;
        }

        public ucReply Reply;
        public string MessageType;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                MessageType = msg.Name;

                CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                    Reply.ReplyCode = replyType.GetReplyCode();

                CUCPayloadType val = msg.GetPayloadType();
                if (val != null)
                    SetPayload(val);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, GetType().Name);
                return false;
            }
        }

        /// <summary>
        /// Reads this event's section of the payload; an absent section leaves the fields as they are.
        /// </summary>
        protected abstract void SetPayload(CUCPayloadType val);

        /// <summary>
        /// Reads the ucChat, ucUser and ucMembers sections of a chat member payload.
        /// </summary>
        protected static ucChatMember GetChatMember(CUCChatInfoType chatInfo)
        {
            ucChatMember chatMember = new ucChatMember();

            CUCChatType chat = chatInfo.GetChatType();
            if (chat != null)
            {
                chatMember.Chat.GroupUUID = chat.GetGroupUUID();
                chatMember.Chat.Type = chat.GetType();
            }

            if (chatInfo.GetUserType() != null)
                chatMember.User = GetUser(chatInfo.GetUserType());

            if (chatInfo.GetMemberTypes() != null && chatInfo.GetMemberTypes().m_arrUserType.Count != 0)
                chatMember.Members = chatInfo.GetMemberTypes().m_arrUserType.Select(GetUser).ToArray();

            return chatMember;
        }

        protected static ucUser GetUser(CUCUserType user)
        {
            return new ucUser { Id = user.GetId(), OrganizerId = user.GetOrganizerId(), Name = user.GetName() };
        }
    }
}
