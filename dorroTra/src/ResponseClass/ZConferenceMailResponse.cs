/*
 * Two receivers read organizer notifier and presence messages in the same way. Each takes the
 * message name and the Verb first, then stores the reply object and the typed payload object as
 * msg returns them. False means an empty Verb or a missing payload or payload object. Neither
 * class catches exceptions, so a failed cast or a null header reaches the caller.
 */
#region usings


using log4net;

#endregion

namespace dorroTra.ResponseClass
{
    /// <summary>
    /// [OrganizerNotifiers] response processing by receiving the Notifier asynchronous response
    /// </summary>
    public class ReceiveOrganizerNotifiers : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public protocol.CUCReplyType Reply;

        public ProtocolTest.protocol.ucOrganizerNotifiers Data;

        /// <summary>
        /// Processing the data received IOrganizerNotifiers (The Response)
        /// </summary>
        /// <param name="msg">CUCMessageType data to receive</param>
        /// <returns>Success true / Failure false</returns>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            MessageType = ((protocol.CUCTypeElement)msg).Name;

            Verb = ((protocol.CUCTypeElement)msg.GetHeaderType()).GetAttributeData("Verb");
            if (Verb == "")
                return false;

            // A ResponseMessage also stores the reply, and both message kinds require the notifier
            // payload object. Any other message name returns true with only the names set.
            switch (MessageType)
            {
                case "ResponseMessage":
                    // The reply is stored before the payload checks, so it stays set even when
                    // this call returns false.
                    Reply = msg.GetReplyType();

                    protocol.CUCPayloadType oPayloadTypevent = msg.GetPayloadType();
                    if (oPayloadTypevent == null)
                        return false;

                    Data = oPayloadTypevent.ucOrganizerNotifiers;
                    if (Data == null)
                        return false;
                    break;

                case "EventMessage":
                    protocol.CUCPayloadType oPayloadTypevent1 = msg.GetPayloadType();
                    if (oPayloadTypevent1 == null)
                        return false;

                    Data = oPayloadTypevent1.ucOrganizerNotifiers;
                    if (Data == null)
                        return false;
                    break;
            }

            return true;
        }


    }

    /// <summary>
    /// [OrganizerPresences] response body process information for Organiver presence response
    /// </summary>
    public class ReceiveOrganizerPresences : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        public protocol.CUCReplyType Reply;

        public ProtocolTest.protocol.ucOrganizerPresences Data;

        /// <summary>
        /// Processing the data received IOrganizerPresences (Response)
        /// </summary>
        /// <param name="msg">CUCMessageType data to receive</param>
        /// <returns>Success true / Failure false</returns>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            MessageType = ((protocol.CUCTypeElement)msg).Name;

            Verb = ((protocol.CUCTypeElement)msg.GetHeaderType()).GetAttributeData("Verb");
            if (Verb == "")
                return false;

            // Only a ResponseMessage is read here. An EventMessage or any other name returns true
            // and leaves Reply and Data as they were.
            switch (MessageType)
            {
                case "ResponseMessage":
                    // As in the notifier receiver, the reply is kept even if the payload checks
                    // below fail.
                    Reply = msg.GetReplyType();

                    // PayloadType
                    protocol.CUCPayloadType oPayloadTypevenet = msg.GetPayloadType();
                    if (oPayloadTypevenet == null)
                        return false;

                    Data = oPayloadTypevenet.ucOrganizerPresences;

                    if (Data == null)
                        return false;
                    break;
            }

            return true;
        }
    }
}
