/*
 * Reads the iSMS read-state element of a reply and stores the protocol object itself rather than
 * copying its fields out. SetData follows the same order as the other receivers: it checks the
 * Verb, then the reply code with an early true on anything but "0", then the payload.
 */
using System;
using ProtocolTest.protocol;

namespace dorroTra
{
	public class ReceiveiSmsIsRead : IEvent
	{
		public string m_uuid = String.Empty;
		public string m_flag = String.Empty;
		public string Verb = "";
		public string MessageType;
		public ucReply Reply = new ucReply();
		public CUCiSmsIsReadType ismsIsRead;

		public bool SetData(protocol.CUCXMLMessageType msg)
		{
			try
			{
				MessageType = msg.Name;
				Verb = msg.GetHeaderType().GetAttributeData("Verb");
				if (Verb == "")
				{
					return false;
				}

				protocol.CUCReplyType reply = msg.GetReplyType();
				if (reply != null)
				{
					Reply.ReplyCode = reply.GetReplyCode();
					Reply.ErrorMessage = reply.GetError();
					if (Reply.ReplyCode != "0")
					{
						return true;
					}
				}


				//결과 값을 정의 함.
				ismsIsRead = new ProtocolTest.protocol.CUCiSmsIsReadType();
				protocol.CUCPayloadType payload = msg.GetPayloadType();
				if (payload.ucISMSIsRead != null)
				{
					ProtocolTest.protocol.CUCiSmsIsReadType arrUcInfoType = payload.ucISMSIsRead;

					if (arrUcInfoType != null)
					{
						ismsIsRead = arrUcInfoType;
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "ReceiveiSmsIsRead");
				return false;
			}
		}

		public struct ucReply
		{
			public string ReplyCode;
			public string ErrorMessage;
		}
	}


}
