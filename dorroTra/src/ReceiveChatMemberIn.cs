using protocol;

namespace dorroTra
{
    /// <summary>
    /// Members joining a chat room, or a new room made for them: the room and its members.
    /// </summary>
    public class ReceiveChatMemberIn : ReceiveChatEvent
    {
        public ucChatMember ChatMemberIn;

        protected override void SetPayload(CUCPayloadType val)
        {
            if (val.ucChatMemberIn != null)
                ChatMemberIn = GetChatMember(val.ucChatMemberIn);
        }
    }
}
