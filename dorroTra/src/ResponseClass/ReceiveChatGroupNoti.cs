/*
 * Stores a chat group notification. A ResponseMessage keeps its reply object, an EventMessage
 * keeps the ucChatGroupNoti payload object, and any other message name returns true with neither
 * set.
 */
using protocol;
using ProtocolTest.protocol;


namespace dorroTra.ResponseClass
{
    public class ReceiveChatGroupNoti : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public protocol.CUCReplyType Reply;
        public protocol.ucChatGroupNoti Data;


        /// <summary>
        /// There is no exception handler here, so a missing header throws to the caller instead of
        /// returning false.
        /// </summary>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            MessageType = msg.Name;
            Verb = msg.GetHeaderType().GetAttributeData("Verb");

            if (Verb == "")
                return false;

            switch (MessageType)
            {
                case "ResponseMessage":

                    Reply = msg.GetReplyType();
                    break;
                case "EventMessage":

                    protocol.CUCPayloadType val = msg.GetPayloadType();
                    if (val == null)
                        return false;

                    Data = val.ucChatGroupNoti;
                    if (Data == null)
                        return false;
                    break;
            }

            return true;
        }
    }
}
