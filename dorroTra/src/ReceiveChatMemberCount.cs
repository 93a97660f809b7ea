using System.Linq;

using protocol;

namespace dorroTra
{
    /// <summary>
    /// Counts per chat message: for each message (UUID) of a room (GroupUUID), its unread count.
    /// </summary>
    public class ReceiveChatMemberCount : ReceiveChatEvent
    {
        public struct ucChatCount
        {
            public string UUID;
            public string GroupUUID;
            public int UnreadCount;
        }

        public ucChatCount[] Chat;

        protected override void SetPayload(CUCPayloadType val)
        {
            if (val.ucChatMemberCount != null)
                Chat = val.ucChatMemberCount.ChatTypeList.Select(chat => new ucChatCount { UUID = chat.GetUUID(), GroupUUID = chat.GetGroupUUID(), UnreadCount = chat.GetUnreadCount() }).ToArray();
        }
    }
}
