/*
 * Converts a user search response into an array of user records plus the reply code and paging
 * counts. SetData makes no Verb check. It reads the reply code and two count properties, then
 * copies each payload user into Users in source order. Any exception is logged under the class
 * name and returns false; otherwise the result is true, whatever the reply code.
 */
using System;

namespace dorroTra.ResposeClass
{
	public class ReceiveUserSearch : IEvent
	{
		public string MessageType;
		public ucReply Reply = new ucReply();
		public ucUsers Users;

		public bool SetData(protocol.CUCXMLMessageType msg)
		{
			try
			{
				MessageType = msg.Name;

				// [s] Reply
				protocol.CUCReplyType reply = msg.GetReplyType();
				if ( reply != null)
				{
					Reply.ReplyCode = reply.GetReplyCode();
					// GET Option
					protocol.CUCPropertyTypes properies = reply.GetPropertyTypes();
					// If GetPropertyTypes returns null, this loop throws and the catch returns
					// false, so even the already-read reply code comes with a false result.
					foreach (protocol.CUCPropertyType cdType in properies.m_arrPropertyType )
					{
						switch (cdType.GetPropertyName())
						{
							case "TotalDataCount":
								Reply.Option.TotalDataCount = cdType.GetPropertyValue();
								break;
							// The switch compares names exactly and case-sensitively, so only a
							// property named "CurrenCount" fills CurrentCount.
							case "CurrenCount":
								Reply.Option.CurrentCount = cdType.GetPropertyValue();
								break;
						}
					}
				}
				// [e] Reply

				// [s] <UserInfo> 검색 결과
				protocol.CUCPayloadType payload = msg.GetPayloadType();
				if( payload != null )
				{
					protocol.CUCUserTypes arrUserTypes = payload.ucUsers;
					// Users is replaced only when the payload has a user list; otherwise it keeps
					// its previous value, a null array on first use.
					if( arrUserTypes != null)
					{
						int count = 0;
						Users = new ucUsers();

						// Sized to the list count and filled through count in source order, one
						// record per user.
						Users.UcUser = new ucUser[arrUserTypes.m_arrUserType.Count];
						foreach (protocol.CUCUserType arrUserType in arrUserTypes.m_arrUserType)
						{
							Users.UcUser[count].Id = arrUserType.GetId();
							Users.UcUser[count].OrganizerId = arrUserType.GetOrganizerId();
							Users.UcUser[count].Password = arrUserType.GetPassword();
							Users.UcUser[count].Name = arrUserType.GetName();
							Users.UcUser[count].CompanyName = arrUserType.GetCompanyName();
							Users.UcUser[count].OrganizerName = arrUserType.GetOrganizerName();
							Users.UcUser[count].Position = arrUserType.GetPosition();
							Users.UcUser[count].Nick = arrUserType.GetNick();
							Users.UcUser[count].ThumbNail = arrUserType.GetThumbNail();
							Users.UcUser[count].Today = arrUserType.GetToday();
							Users.UcUser[count].Logoff = arrUserType.GetLogoff();
							Users.UcUser[count].Type = arrUserType.GetType();
							Users.UcUser[count].Enable = arrUserType.GetEnable();
							Users.UcUser[count].Email = arrUserType.GetEmail();
							Users.UcUser[count].Option = arrUserType.GetOption();
							Users.UcUser[count].Description = arrUserType.GetDescription();
							Users.UcUser[count].ModificationDate = arrUserType.GetModificationDate();
							count++;
						}
					}
				}
				// [e] <UserInfo> 검색 결과

				return true;
			}
			catch(Exception ex)
			{
				ExceptionLog.Dump(ex, "ReceiveUserSearch");
				return false;
			}
		}

		public struct ucOption
		{
			public string TotalDataCount;	// 총 데이타 수
			public string CurrentCount;		// 현재 데이타 수
		}
		/// <summary>
		/// Keeps only the code and the option counts; the reply's error text is not read into this
		/// struct.
		/// </summary>
		public struct ucReply
		{
			public string ReplyCode;
			public ucOption Option;
		}

		public struct ucUsers
		{
			public ucUser[] UcUser;
		}
		public struct ucUser
		{
			public string Id;
			public string OrganizerId;
			public string Password;
			public string Name;
			public string CompanyName;
			public string OrganizerName;
			public string Position;
			public string Nick;
			public string ThumbNail;
			public string Today;
			public string Logoff;
			public string Type;
			public string Enable;
			public string Email;
			public string Option;
			public string Description;
			public string ModificationDate;
		}
	};
}
