/*
 * Dispatches a task read notification on the message name. A ResponseMessage stores the reply
 * object and an EventMessage stores the ucTaskIsRead payload object.
 */
using protocol;
using ProtocolTest.protocol;


// 2012.06.19. 긴급쪽지 읽기.

namespace dorroTra.ResponseClass
{
    public class ReceiveTaskIsReaded : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public protocol.CUCReplyType Reply;
        public ProtocolTest.protocol.ucTaskIsRead Data;


        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            MessageType = msg.Name;
            Verb = msg.GetHeaderType().GetAttributeData("Verb");

            // An empty Verb returns false before the message name is examined, leaving Reply and
            // Data unchanged.
            if (Verb == "")
                return false;
            
            switch(MessageType)
            {
                case "ResponseMessage":

                    Reply = msg.GetReplyType();
                      break;
                 case "EventMessage":

                     protocol.CUCPayloadType up = msg.GetPayloadType();
                     // An event without a payload or without ucTaskIsRead returns false.
                     // Exceptions are not caught in this method.
                     if (up == null)
                         return false;

                     Data = up.ucTaskIsRead;
                     if (Data == null)
                         return false;
                     break;
            }

            return true;
        }
    }
}
