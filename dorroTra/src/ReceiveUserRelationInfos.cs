/*
 * Turns a parsed protocol message carrying user relation infos into plain nested structs that
 * callers read from public fields after SetData returns. SetData records the message name and
 * Verb. For a ResponseMessage it also copies the reply code, the error text and the TotalDataCount
 * and CurrentCount properties, and it stops early when the code is not "0". It then walks the
 * payload's relation-info list. For each entry it fills a relation, a user, and an array of
 * device-presence records, each holding an extension, a device and a presence.
 */
using System;
namespace dorroTra
{
	/// <summary>
	/// SetData returns false for an empty Verb, a ResponseMessage without a reply, or any
	/// exception, and true otherwise, including when the reply carries a nonzero code.
	/// </summary>
	public class ReceiveUserRelationInfos : IEvent
	{
		/// <summary>
		/// Filled from the header's Verb attribute; an empty value makes SetData return false
		/// before any reply or payload is read.
		/// </summary>
		public string Verb = "";
		/// <summary>
		/// Holds the root message name; only the exact name "ResponseMessage" triggers reply
		/// parsing.
		/// </summary>
		public string MessageType;
		/// <summary>
		/// Reply is a struct held in a field, so nested assignments such as
		/// Reply.Option.TotalDataCount change this instance's copy directly.
		/// </summary>
		public ucReply Reply = new ucReply();
		/// <summary>
		/// Stays at its default, with a null userRelationInfo array, until SetData reaches the
		/// payload step; an early return on a nonzero reply code leaves whatever an earlier call
		/// stored.
		/// </summary>
		public ucUserRelationInfos UserRelationInfos;

		public bool SetData(protocol.CUCXMLMessageType msg)
		{
			try
			{
				MessageType = msg.Name;
				// If GetHeaderType returns null, the call on it throws, and the catch below logs
				// the exception and returns false.
				Verb = msg.GetHeaderType().GetAttributeData("Verb");
				if( Verb == "" ){
					return false;
				}

				// Messages with any other name skip reply parsing and go straight to the payload,
				// so Reply keeps its previous or default values.
				if (MessageType == "ResponseMessage")
				{
					protocol.CUCReplyType reply = msg.GetReplyType();
					// A ResponseMessage without a reply element is rejected with false, before any
					// payload is read.
					if (reply == null) return false;

					Reply.ReplyCode = reply.GetReplyCode();
					Reply.ErrorMessage = reply.GetError();
					// Any code other than the string "0" returns true at once: the reply was read,
					// but the payload is skipped and UserRelationInfos is left untouched.
					if ( Reply.ReplyCode != "0" )
					{
						return true;
					}

					// GET Option
					if (reply.GetPropertyTypes() != null)
					{
						// Only the two names below are kept, and any other property is ignored; a
						// repeated name overwrites the earlier value, and values stay as raw text.
						foreach (protocol.CUCPropertyType cdType in reply.GetPropertyTypes().m_arrPropertyType)
						{
							switch (cdType.GetPropertyName())
							{
								case "TotalDataCount":
									Reply.Option.TotalDataCount = cdType.GetPropertyValue();
									break;
								case "CurrentCount":
									Reply.Option.CurrentCount = cdType.GetPropertyValue();
									break;
							}
						}

					}
				}

				//결과 값을 정의 함.
				UserRelationInfos = new ucUserRelationInfos();
				// UserRelationInfos was just replaced with an empty struct, so a missing payload
				// or list leaves a null userRelationInfo array rather than data from an earlier
				// call.
				protocol.CUCPayloadType payload = msg.GetPayloadType();
				if( payload != null)
				{
					protocol.CUCUserRelationInfoTypes arrUcInfoType = payload.ucUserRelationInfos;

					if(arrUcInfoType != null)
					{
						int count = 0;
						// The array is sized to the source list's count and filled by position
						// through count, so entry i always matches the i-th source item even when
						// parts of it are missing.
						UserRelationInfos.userRelationInfo = new ucUserRelationInfo[arrUcInfoType.m_arrUserRelationInfoType.Count];
						foreach ( protocol.CUCUserRelationInfoType cdType in arrUcInfoType.m_arrUserRelationInfoType )
						{
							protocol.CUCUserRelationType userRel = cdType.GetUserRelationType();
							// A missing relation leaves that entry's userRelation fields null; the
							// user and device-presence parts are still read.
							if(userRel != null)
							{
								// Each field is written through the array index. The element types
								// are structs, so copying an element into a local and editing the
								// local would leave the array unchanged.
								UserRelationInfos.userRelationInfo[count].userRelation.UUID = userRel.GetUUID();
								UserRelationInfos.userRelationInfo[count].userRelation.UserId = userRel.GetUserId();
								UserRelationInfos.userRelationInfo[count].userRelation.OrganizerId = userRel.GetOrganizerId();
								UserRelationInfos.userRelationInfo[count].userRelation.TargetUserId = userRel.GetTargetUserId();
								UserRelationInfos.userRelationInfo[count].userRelation.TargetOrganizerId = userRel.GetTargetOrganizerId();
								UserRelationInfos.userRelationInfo[count].userRelation.GroupName = userRel.GetGroupName();
								UserRelationInfos.userRelationInfo[count].userRelation.RelationOrder = userRel.GetRelationOrder();
								UserRelationInfos.userRelationInfo[count].userRelation.Option = userRel.GetOption();
								UserRelationInfos.userRelationInfo[count].userRelation.Description = userRel.GetDescription();
								UserRelationInfos.userRelationInfo[count].userRelation.ModificationDate = userRel.GetModificationDate();
							}

							protocol.CUCUserType userType = cdType.GetUserType();
							if(userType != null)
							{
								UserRelationInfos.userRelationInfo[count].user.Id = userType.GetId();
								UserRelationInfos.userRelationInfo[count].user.OrganizerId = userType.GetOrganizerId();
								UserRelationInfos.userRelationInfo[count].user.Password = userType.GetPassword();
								UserRelationInfos.userRelationInfo[count].user.Name = userType.GetName();
								UserRelationInfos.userRelationInfo[count].user.CompanyName = userType.GetCompanyName();
								UserRelationInfos.userRelationInfo[count].user.OrganizerName = userType.GetOrganizerName();
								UserRelationInfos.userRelationInfo[count].user.Position = userType.GetPosition();
								UserRelationInfos.userRelationInfo[count].user.Class = userType.GetUserClass();
								UserRelationInfos.userRelationInfo[count].user.Nick = userType.GetNick();
								UserRelationInfos.userRelationInfo[count].user.DetailDesc = userType.GetDetailDesc();
								UserRelationInfos.userRelationInfo[count].user.EmNum = userType.GetEmNum();
								UserRelationInfos.userRelationInfo[count].user.ThumbNail = userType.GetThumbNail();
								UserRelationInfos.userRelationInfo[count].user.Today = userType.GetToday();
								UserRelationInfos.userRelationInfo[count].user.LogOff = userType.GetLogoff();
								// ucUser.Type is a string, so this GetType is the protocol class's
								// own string-returning member, not object.GetType.
								UserRelationInfos.userRelationInfo[count].user.Type = userType.GetType();
								UserRelationInfos.userRelationInfo[count].user.Enable = userType.GetEnable();
								UserRelationInfos.userRelationInfo[count].user.Email = userType.GetEmail();
								UserRelationInfos.userRelationInfo[count].user.Option = userType.GetOption();
								UserRelationInfos.userRelationInfo[count].user.Description = userType.GetDescription();
								UserRelationInfos.userRelationInfo[count].user.ModificationDate = userType.GetModificationDate();
							}

							// Extension, Device, Presence
							protocol.CUCDevicePresenceTypes devPresesType = cdType.GetDevicePresencesTypes();
							// count1 restarts at zero for each relation entry and indexes that
							// entry's own devicePresen array.
							int count1 = 0;
							if(devPresesType != null)
							{
								// Without a device-presence list, devicePresen stays null for this
								// entry rather than becoming an empty array, so readers have to
								// check for null.
								UserRelationInfos.userRelationInfo[count].devPreses.devicePresen = new ucDevicePresence[devPresesType.m_arrDevicePresenceType.Count];
								foreach(protocol.CUCDevicePresenceType devPreseType in devPresesType.m_arrDevicePresenceType)
								{
									protocol.CUCExtensionType extType = devPreseType.GetExtensionType();
									// The extension, device and presence parts are each optional;
									// a missing part stays at its struct default, with null
									// strings and zero integers.
									if(extType != null)
									{
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.Id = extType.GetId();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.MediaId = extType.GetMediaId();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.OrganizerId = extType.GetOrganizerId();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.MediaTenantId = extType.GetMediaTenantId();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.MediaTenantPrefix = extType.GetMediaTenantPrefix();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.Name = extType.GetName();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.Type = extType.GetType();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.Enable = extType.GetEnable();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.CTIStatus = extType.GetCTIStatus();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.Cause = extType.GetCause();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.Option = extType.GetOption();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.Description = extType.GetDescription();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].extension.ModificationDate = extType.GetModificationDate();
									}

									protocol.CUCDeviceType deviceType = devPreseType.GetDeviceType();
									if (deviceType != null)
									{
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.UserId = deviceType.GetUserId();
										// Here GetType feeds the integer device Type, while the
										// same-named getters fill string fields for users and
										// extensions.
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.Type = deviceType.GetType();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.UserOrganizerId = deviceType.GetUserOrganizerId();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.Name = deviceType.GetName();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.RegistrationDate = deviceType.GetRegistrationDate();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.IP = deviceType.GetIP();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.MacAddress = deviceType.GetMacAddress();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.Model = deviceType.GetModel();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.SubModel = deviceType.GetSubModel();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.Option = deviceType.GetOption();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.Description = deviceType.GetDescription();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].device.ModificationDate = deviceType.GetModificationDate();
									}
									
									protocol.CUCPresenceType preseType = devPreseType.GetPresenceType();
									if (preseType != null)
									{
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].presence.IM = preseType.GetIM();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].presence.Call = preseType.GetCall();
										UserRelationInfos.userRelationInfo[count].devPreses.devicePresen[count1].presence.Video = preseType.GetVideo();
									}

									// count1 advances even when all three parts were missing,
									// which keeps positions aligned with the source list.
									count1 ++ ;
								}
							}

							// Advanced for every source item, including those whose relation and
							// user were both absent.
							count ++ ;
						}
					}
				}

				// Reaching here gives true even with no payload, so a true result alone does not
				// promise any relation data.
				return true;
			}
			catch (Exception ex)
			{
				// The class name is the log tag; every exception in SetData, including null
				// dereferences on absent nodes, ends here and yields false.
				ExceptionLog.Dump(ex, "ReceiveUserRelationInfos");
				return false;
			}
		}

		/****************************
		 * XML ReceiveUserRelationInfos
		 * 사용자간의 User Relation 정보를 리턴합니다.
		 * 
		 * /ResponseMessage/ReplyMessage
		****************************/

		//<ucOption> 옵션
		public struct ucOption
		{// 옵션.
			/// <summary>
			/// Copied from the property as raw text; nothing here parses it as a number.
			/// </summary>
			public string TotalDataCount;	// 전체 데이타 카운트
			public string CurrentCount;		// 현재 데이타 카운트
		}

		//<ucReply> 응답메세지.
		public struct ucReply
		{
			public string ReplyCode;		// 응답 값.
			public ucOption Option;			// 옵션 : 옵션이 없으면 ucOption에 EMPTY 값을 보냄.
			public string ErrorMessage;		// 에러 메시지 : 정상이면 보내지 않음.
		}

		//<userRelation> 사용자와 사용자간의 관계정보
		public struct ucUserRelation
		{
			public string UUID;				// Unique ID
			public string UserId;			// 사용자ID
			public string OrganizerId;		// 사용자 소속
			public string TargetUserId;		// 대상자ID
			public string TargetOrganizerId;// 대상자 소속
			public string GroupName;		// 관계그룹이름
			public string RelationOrder;	// 관계 On/off 정렬을 시키기 위함.
			public string Option;			// 옵션.
			public string Description;		// 비고.
			public string ModificationDate;	// 수정 날짜.
		}

		// <user> 사용자의 기본적인 정보
		public struct ucUser
		{
			public string Id;				// 사용자ID
			public string OrganizerId;		// 조직 ID
			public string Password;			// 비밀번호
			public string Name;				// 이름
			public string CompanyName;		// 회사이름
			public string OrganizerName;	// 조직이름
			public string Position;			// 직급
			public string Class;			// User Class
			public string Nick;				// 닉네임
			public string LevelId;			// Level ID
			public string ThumbNail;		// ThumbNail URI
			public string Today;			// Today
			public string LogOff;			// LogOff
			public string Type;				// Type
			public string Enable;			// Enable
			public string Email;			// E-Mail
			public string Option;			// Option
			public string DetailDesc;		// DetailDesc
			public string Description;		// 기타사항.
			public string ModificationDate;	// 수정 날짜.
			public string EmNum;			// e-Mail 계정 고유 Number
		}

		/// <summary>
		/// <devicePresen> Device에 대한 정보
		/// </summary>
		public struct ucDevice
		{
			public string UserId;			// 사용자 ID
			public int Type;				// Device Type
			public string UserOrganizerId;	// 조직 ID
			public string Name;				// 단말이름
			public string RegistrationDate;	// 단말등록 시간
			public string IP;				// IP
			public string MacAddress;		// MacAddress
			public int Model;				// 단말 Model
			public int SubModel;			// 단말 하위 Model.
			public string Option;			// Option
			public string Description;		// 기타 사항
			public string ModificationDate;	// 수정 날짜
		}

		/// <summary>
		/// <user> 단말 프리젠스
		/// </summary>
		public struct ucPresence
		{
			public string IM;				// IM.
			public string Call;			// 통화 프리젠스
			public string Video;			// 화상 프리젠스
		}

		/// <summary>
		/// Extension에 대한 정보
		/// </summary>
		public struct ucExtension
		{
			public string Id;				// Extension ID
			public int MediaId;				// 미디어 ID
			public string OrganizerId;		// 조직 ID
			public string MediaTenantId;		// MediaTenant ID
			public string MediaTenantPrefix;	// MediaTenant Prefix
			public string Name;				// 이름
			public string Type;				// Extension Type
			public int Enable;
			public int CTIStatus;			// CTI Status
			public string Cause;			// 기타 사항
			public string Option;			// Option
			public string Description;		// Description
			public string ModificationDate;	// 수정 날짜.
		}

		/// <summary>
		/// <user> Device,  Extension, Presence에 대한 정보
		/// </summary>
		public struct ucDevicePresences
		{
			/// <summary>
			/// Wraps the array so that a missing device list can stay null.
			/// </summary>
			public ucDevicePresence[] devicePresen;
		}
		/// <summary>
		/// One record per entry of the source device-presence list, in the same order.
		/// </summary>
		public struct ucDevicePresence
		{
			public ucExtension extension;
			public ucDevice device;
			public ucPresence presence;
		}

		/// <summary>
		/// ucUserRelationInfos
		/// </summary>
		public struct ucUserRelationInfos
		{
			public ucUserRelationInfo[] userRelationInfo;
		}
		/// <summary>
		/// Groups the three parts SetData reads for each relation-info entry; each part can stay at
		/// its defaults independently of the others.
		/// </summary>
		public struct ucUserRelationInfo
		{
			public ucUserRelation userRelation;
			public ucUser user;
			public ucDevicePresences devPreses;
		}
	}
}
