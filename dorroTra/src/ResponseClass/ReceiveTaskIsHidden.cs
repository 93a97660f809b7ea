/*
 * Reads a TaskIsHidden message: the message and Verb names, then the whole reply object for a
 * ResponseMessage or the TaskIsHidden payload for an EventMessage. No exception is caught, so
 * failures reach the caller.
 */
#region using


using log4net;

#endregion using

namespace dorroTra.ResponseClass
{
/// <summary>
/// Received the event information of TaskIsHidden
/// </summary>
public class ReceiveTaskIsHidden : IEvent
{
public string MessageType = "";
public string Verb = "";

public protocol.CUCReplyType Reply;

public ProtocolTest.protocol.ucTaskIsHidden Data;

/// <summary>
/// Processing asynchronous response data
/// </summary>
public bool SetData(protocol.CUCXMLMessageType msg)
{
MessageType = ((protocol.CUCTypeElement)msg).Name;

Verb = ((protocol.CUCTypeElement)msg.GetHeaderType()).GetAttributeData("Verb");
if (Verb == "")
return false;

// Any other message name returns true with only the names set.
switch (MessageType)
{
case "ResponseMessage":
Reply = msg.GetReplyType();
break;
case "EventMessage":
protocol.CUCPayloadType oPayloadTypevent = msg.GetPayloadType();
if (oPayloadTypevent == null)
return false;

Data = oPayloadTypevent.ucTaskIsHidden;

if (Data == null)
return false;
break;
}

return true;
}
}
}
