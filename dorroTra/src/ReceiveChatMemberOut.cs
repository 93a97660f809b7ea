using protocol;

namespace dorroTra
{
    /// <summary>
    /// A member leaving a chat room: the room and the user who left.
    /// </summary>
    public class ReceiveChatMemberOut : ReceiveChatEvent
    {
        public ucChatMember ChatMeberOut;

        protected override void SetPayload(CUCPayloadType val)
        {
            if (val.ucChatMemberOut != null)
                ChatMeberOut = GetChatMember(val.ucChatMemberOut);
        }
    }
}
