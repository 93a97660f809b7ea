/*
 * Turns the ucChatGroupInfo part of a chat payload into plain public fields: the room, its
 * members, the in and out counts, the paging data and the last message. SetPayload copies only the
 * sections that are present. The others keep their earlier values, or default values on a new
 * object.
 */
using System.Linq;

using protocol;

namespace dorroTra
{
    /// <summary>
    /// One chat room of the chat list: the room, its members, its message counts, the paging
    /// data and its last message.
    /// </summary>
    public class ReceiveChatGroupInfo : ReceiveChatEvent
    {
        /// <summary>
        /// Filled from the getter methods of the payload's ChatGroupType. NotiFlag is the only
        /// field read directly.
        /// </summary>
        public struct ucChatGroup
        {
            public string GroupUUID;
            public string Title;
            public int MemberCount;
            public int UnreadMessage;
            public int UnreadEvent;
            public string CreationDate;
            public string ModificationDate;
            public string MultiUserFlag;
            public int NotiFlag;
        }

        public struct ucCount
        {
            public int In;
            public int Out;
        }

        public struct ucChatMessage
        {
            public string UUID;
            public string Message;
            public string InvokeDate;
            public ucUser User;
        }

        /// <summary>
        /// These are fields of struct type, not properties, so SetPayload can assign Count.In or
        /// ChatMessage.UUID in place. With properties, those member writes would not compile.
        /// </summary>
        public ucChatGroup ChatGroup;
        public ucUser[] Members;
        public ucCount Count;
        public ucMoreData MoreData;
        public ucChatMessage ChatMessage;

        /// <summary>
        /// Each section is read only when the payload holds it.
        /// </summary>
        protected override void SetPayload(CUCPayloadType val)
        {
            // Without the ucChatGroupInfo section nothing changes, including Members and
            // ChatMessage from an earlier payload.
            if (val.ucChatGroupInfo == null)
                return;

            CUCChatGroupInfoType info = val.ucChatGroupInfo;
            if (info.ChatGroupType != null)
            {
                ChatGroup = new ucChatGroup
                {
                    GroupUUID = info.ChatGroupType.GetGroupUUID(),
                    Title = info.ChatGroupType.GetTitle(),
                    MemberCount = info.ChatGroupType.GetMemberCount(),
                    UnreadMessage = info.ChatGroupType.GetUnreadMessage(),
                    UnreadEvent = info.ChatGroupType.GetUnreadEvent(),
                    CreationDate = info.ChatGroupType.GetCreationDate(),
                    ModificationDate = info.ChatGroupType.GetModificationDate(),
                    MultiUserFlag = info.ChatGroupType.GetMultiUserFlag(),
                    NotiFlag = info.ChatGroupType.NotiFlag
                };
            }

            // Each m_arrUserType entry goes through GetUser. When MemberTypes is absent, the
            // previous array is kept, which may be null.
            if (info.MemberTypes != null)
                Members = info.MemberTypes.m_arrUserType.Select(GetUser).ToArray();

            if (info.Count != null)
            {
                Count.In = info.Count.GetIn();
                Count.Out = info.Count.GetOut();
            }

            if (info.More != null)
            {
                MoreData.UUID = info.More.UUID;
                MoreData.Len = info.More.Len;
                MoreData.More = info.More.More;
            }

            // GetChatType is checked for null once and then read three times. The user part is
            // optional; when it is absent, ChatMessage.User keeps its earlier value.
            if (info.ChatMessage != null && info.ChatMessage.GetChatType() != null)
            {
                ChatMessage.UUID = info.ChatMessage.GetChatType().GetUUID();
                ChatMessage.Message = info.ChatMessage.GetChatType().GetMessage();
                ChatMessage.InvokeDate = info.ChatMessage.GetChatType().GetInvokeDate();
                if (info.ChatMessage.GetUserType() != null)
                    ChatMessage.User = GetUser(info.ChatMessage.GetUserType());
            }
        }
    }
}
