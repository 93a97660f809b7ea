/*
 * Parses a user relations message into an array holding only each relation's UUID, group name and
 * order. SetData rejects an empty Verb, copies the reply code and error when a reply exists, and
 * then fills one array entry per payload relation in source order, whatever the code.
 */
using System;
using System.Collections.Generic;
namespace dorroTra
{
	public class ReceiveUserRelations : IEvent
	{
		public string Verb = "";
		public string MessageType;
		public ucReply Reply = new ucReply();
		public ucUserRelations UserRelations;

		public bool SetData(protocol.CUCXMLMessageType msg)
		{
			try
			{
				MessageType = msg.Name;
				Verb = msg.GetHeaderType().GetAttributeData("Verb");
				if( Verb == "" ){
					return false;
				}

				// A nonzero reply code does not stop payload reading here, and a missing reply
				// leaves Reply unchanged.
				protocol.CUCReplyType reply = msg.GetReplyType();
				if (reply != null)
				{
					Reply.ReplyCode = reply.GetReplyCode();
					Reply.ErrorMessage = reply.GetError();
				}

				protocol.CUCPayloadType payload = msg.GetPayloadType();
				if (payload != null)
				{
					List<protocol.CUCUserRelationType> arrUserRelations = payload.ucUserRelations.GetUserRelationTypeList();
					// UserRelations is a struct field, so the new array goes straight into this
					// instance; without a payload, it keeps whatever array it held before.
					UserRelations.UserRelation = new ucUserRelation[arrUserRelations.Count];

					for (int i = 0; i < arrUserRelations.Count; i++)
					{
						UserRelations.UserRelation[i].UUID = arrUserRelations[i].GetUUID();
						UserRelations.UserRelation[i].GroupName = arrUserRelations[i].GetGroupName();
						UserRelations.UserRelation[i].RelationOrder = arrUserRelations[i].GetRelationOrder();
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				ExceptionLog.Dump(ex, "ReceiveUserRelations");
				return false;
			}
		}

		/****************************
		 * XML ReceiveUserRelations
		 * 사용자간의 User Relation 정보를 리턴합니다.
		 * 
		 * /ResponseMessage/ReplyMessage
		****************************/
		public struct ucReply
		{// 응답메세지
			public string ReplyCode;		// 응답 값.
			public string ErrorMessage;	// 에러 메시지.
		};

		// 관계 그룹과 그룹이 가지고 있는 정보 정의함. 
		public struct ucUserRelation
		{// 사용자와 사용자간의 관계정보
			public string UUID;				// Unique ID
			public string GroupName;		// 관계그룹이름
			public string RelationOrder;	// 관계 On/off 정렬을 시키기 위함.
		}

		public struct ucUserRelations
		{// 사용자와 사용자간의 관계들
			public ucUserRelation[] UserRelation;
		}
	}
}
