/*
 * Declares types shared across the library: a flat address-book record whose fields are all
 * strings except the integer Type, the UCEventHandler signature taking a source object and
 * UCEventArgs, and two enums that number response and request contexts. Only the first member of
 * each enum has an explicit value, so every later member's integer is its position in the list.
 * Inserting or reordering members shifts each value after that point, which matters wherever these
 * integers are stored or compared.
 */
using System;

namespace dorroTra
{
	public struct ucAddressBook
	{
		public string Key;				//			Key
		public int Type;					//			Type
		public string OwnerUserId;		//OwnerUserId
		public string OwnerOrganizerId;	//OwnerOrganizerId
		public string Name;				//			Name
		public string PictureURI;			//			PictureURI
		public string ThumbNailURI;		//			ThumbNailURI
		public string Company;			//			Company
		public string OrganizerName;		//OrganizerName
		public string Position;			//			Position
		public string OfficePhone;		//OfficePhone
		public string MobilePhone;		//MobilePhone
		public string HomePhone;			//			HomePhone
		public string FaxNumber;			//			FaxNumber
		public string OfficeAddress;		//OfficeAddress
		public string HomeAddress;		//			HomeAddress
		public string Email;				//			Email
		public string Description;		//Description
		public string ModificationDate;	//ModificationDate
		public string DataLink_Option;	//DataLink_Option
	}

	public delegate void UCEventHandler(Object source, UCEventArgs args);

	public enum ResponseContextEnum
	{
		ucServerInfo = 0,
		ucUser,
		ucChangeInformation,
		ucImage,
		ucUserRelation,
		ucUserRelationInfos,
		ucOrganizerInfo,
		ucPresenceNotify,
		ucOrganizer,
		ucConference
	}

	/// <summary>
	/// ucImage, ucUserRelation and ucUserRelationInfos are in both enums but with different
	/// integers (ucImage is 3 in ResponseContextEnum and 1 here), so a value from one enum cannot
	/// stand for the same-named member of the other.
	/// </summary>
	public enum RequestContextEnum
	{
		ucLogin = 0,
		ucImage,
		ucUserRelation,
		ucUserRelations,
		ucUserRelationInfos,
		ucDeletePresenceNotify,
		ucPresenceNotify,
		ucAddressBooks,
		ucOrganizer,
		ucUsers,
		ucUserInfo,
		ucUserOption,
		ucUserInfoChange,
		ucPresence,
		ucTaskCreate,
		ucTaskUpdate,
		ucTaskDelete,
		ucTaskSelectCount,
		ucTaskSelectList,
		ucTaskCount,
		ucConferenceRoomCreate,
		ucConferenceRoomRemove,
		ucConferenceUserAdd,
		ucConferenceRoomSelect,
		ucConferenceRoomInfoSearch,
		ucConferenceCallInfo,
		ucChatMsgExt,
		ucChatMessage,
		ucChatSavedMessage,
		ucChatSendFile,
		ucChatGroupInfo,
		ucChatMemberCount,
		ucChatMemberIn,
		ucChatMemberOut,
		ucChatRoomTitleChange,
		ucChatMemberOutMulti,
		ucChatReadNoti,
		ucUserSearch,
		ucOrganizerSearch,
		ucChatMemberInPut,
		ucSchedule,
		ucISMS,
		ucISMSExt,
		ucISMSCount,
		ucISMSIsRead,
		ucFile,
		ucMobileSMS
	}
}
