/*
 * Reads an iSMS count from a parsed reply into a single string field. SetData returns false on an
 * empty Verb or on any exception. A reply code other than "0" returns true with iSMSCount left as
 * before; otherwise iSMSCount is reset and filled from the payload's count element when that
 * element is present.
 */
using System;

namespace dorroTra
{
	public class ReceiveiSmsCount : IEvent
	{
		public string Verb = "";
		public string MessageType;
		public ucReply Reply = new ucReply();
		public uciSMSCount iSMSCount;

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
				iSMSCount = new uciSMSCount();
				protocol.CUCPayloadType payload = msg.GetPayloadType();
				if (payload.ucISMSCount != null)
				{
					protocol.CUCiSmsCountType arrUcInfoType = payload.ucISMSCount;

					if (arrUcInfoType != null)
					{
						// The count stays a string; no numeric parsing happens here.
						iSMSCount.iSmsCount = payload.ucISMSCount.GetiSMSCount();
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "ReceiveiSmsCount");
				return false;
			}
		}

		public struct ucReply
		{
			public string ReplyCode;		// 응답 값.
			public string ErrorMessage;		// 에러 메시지 : 정상이면 보내지 않음.
		}

		public struct uciSMSCount
		{
			public string iSmsCount;
		}
	}
}
