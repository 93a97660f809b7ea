/*
 * Turns protocol XML elements into objects: each class overrides Parsing, calls the base Parsing
 * first, then fills its fields from values read by name or from child elements, and returns 0 on
 * success or -1 on failure. Container classes choose a nested type by child element name and pass
 * that child to the nested type's own Parsing, so a failure deep in the tree can come back as -1
 * at the top. List classes keep parsed items in document order and expose them through a cursor
 * that GetFirstProperty resets and GetNextProperty advances. Parsing must run before the getters
 * are read; anything it does not set keeps its initial value.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

namespace protocol
{
	#region CUCSmsInfoType
	/// <summary>
	/// Collects every ISMSInfo child as a CUCIsmsInfoType in document order; children with any
	/// other name are skipped.
	/// </summary>
	public class CUCIsmsInfoTypes : CUCTypeElement
	{
		public ArrayList m_arrIsmsInfoTypes = new ArrayList();
		/// <summary>
		/// Cursor into m_arrIsmsInfoTypes shared by GetFirstProperty and GetNextProperty; Parsing
		/// does not reset it.
		/// </summary>
		public int m_iNextProperty;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				if (nd.Name == "ISMSInfo")
				{
					CUCIsmsInfoType ucIsmsInfoType = new CUCIsmsInfoType();
					long nLong = ucIsmsInfoType.Parsing((XmlElement)nd);
					// Stops at the first child that fails, but items parsed before it stay in the
					// list, so a -1 result can leave a partial list behind.
					if (nLong == -1)
					{
						return -1;
					}
					m_arrIsmsInfoTypes.Add(ucIsmsInfoType);
				}
			}
			return 0;
		}

		public CUCIsmsInfoType GetFirstProperty()
		{
			// Rewinds the cursor so iteration restarts at index 0, whatever earlier
			// GetNextProperty calls did.
			m_iNextProperty = 0;
			return GetNextProperty();
		}

		public CUCIsmsInfoType GetNextProperty()
		{

			// Past the end returns null, which is the caller's stop signal: with two items the
			// calls return item 0, then item 1, then null with the cursor left at 2.
			if (m_iNextProperty >= m_arrIsmsInfoTypes.Count)
			{
				return null;
			}
			return m_arrIsmsInfoTypes[m_iNextProperty++] as CUCIsmsInfoType;

		}
	}
	#endregion


	#region CUCChatGroupInfoType
	/// <summary>
	/// Builds a chat group record from child elements; each recognised name creates a fresh object,
	/// so a repeated child replaces the earlier one.
	/// </summary>
	public class CUCChatGroupInfoType : CUCTypeElement
	{
		/// <summary>
		/// Setters are private, so only Parsing assigns these; each stays null when its child
		/// element is missing.
		/// </summary>
		public CUCChatGroupType ChatGroupType { get; private set; }
		public CUCUserTypes MemberTypes { get; private set; }
		public CUCCountType Count { get; private set; }
		public CUCMoreDataType More { get; private set; }
		public CUCChatInfoType ChatMessage { get; private set; }

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				XmlElement elm = (XmlElement)nd;
				switch(elm.Name)
				{
					case "ucChatGroup":
						ChatGroupType = new CUCChatGroupType();
						// Only this child and ucMembers have their Parsing result checked; a -1
						// from either aborts the whole parse.
						if (ChatGroupType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;
					
					case "ucMembers":
						MemberTypes = new CUCUserTypes();
						if(MemberTypes.Parsing(elm) == -1)
						{
							return -1;
						}
						break;

					case "ucCount":
							Count = new CUCCountType();
							Count.Parsing(elm);
						break;

					case "moreData":
							More = new CUCMoreDataType();
							More.Parsing(elm);
						break;

					case "ucChatInfo":
							ChatMessage = new CUCChatInfoType();
							ChatMessage.Parsing(elm);
						break;

					// Any child name not listed above fails the whole element, so a new child name
					// in the protocol needs its own case here.
					default:
						return -1;
				}
			}
			return 0;
		}
	}

	/// <summary>
	/// Flat group record: every field is read from parseEl by name through the inherited helpers,
	/// and Parsing always reports success.
	/// </summary>
	public class CUCChatGroupType : CUCTypeElement
	{
		string m_strGroupUUID = string.Empty;
		int m_uiMemberCount;
		int m_uiUnreadMessage;
		int m_uiUnreadEvent;
		string m_strCreationDate = string.Empty;
		string m_strModificationDate = string.Empty;
		string m_strMultiUserFlag = string.Empty;
		string m_strTitle = string.Empty;
		public string GroupUUID;
		/// <summary>
		/// Public and set by Parsing from NotiFlag; unlike the private fields it is read directly
		/// rather than through a getter.
		/// </summary>
		public int NotiFlag;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			m_strGroupUUID = GetStr(parseEl, "GroupUUID");
			m_uiMemberCount = GetInt(parseEl, "MemberCount");
			m_uiUnreadMessage = GetInt(parseEl, "UnreadMessage");
			m_uiUnreadEvent = GetInt(parseEl, "UnreadEvent");
			m_strCreationDate = GetStr(parseEl, "CreationDate");
			m_strModificationDate = GetStr(parseEl, "ModificationDate");
			m_strMultiUserFlag = GetStr(parseEl, "MultiUserFlag");
			m_strTitle = GetStr(parseEl, "Title");
			NotiFlag = GetInt(parseEl, "NotiFlag");
			return 0;
		}

		public string GetTitle()
		{
			return m_strTitle;
		}

		public string GetGroupUUID()
		{
			return m_strGroupUUID;
		}

		public int GetMemberCount()
		{
			return m_uiMemberCount;
		}

		public int GetUnreadMessage()
		{
			return m_uiUnreadMessage;
		}

		public int GetUnreadEvent()
		{
			return m_uiUnreadEvent;
		}

		public string GetCreationDate()
		{
			return m_strCreationDate;
		}

		public string GetModificationDate()
		{
			return m_strModificationDate;
		}

		public string GetMultiUserFlag()
		{
			return m_strMultiUserFlag;
		}
	}
	#endregion


	#region CUCChatInfoType
	/// <summary>
	/// Parses one chat entry whose children may carry the chat, its sender, members, an om block,
	/// file info and desktop-share info; any of them can be absent, which leaves its getter
	/// returning null.
	/// </summary>
	public class CUCChatInfoType : CUCTypeElement
	{
		CUCChatType m_ucChatType;
		CUCUserType m_ucUserType;
		CUCUserTypes m_ucMemberTypes;
		CUCChatInfoOmType m_ucChatInfoOmType;
		CUCFileInfoType m_ucFileInfoType;
		CUCShareDesktopInfoType m_ucShareDesktopInfoType;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				XmlElement elm = (XmlElement)nd;
				switch (elm.Name)
				{
					case "ucChat":
						m_ucChatType = new CUCChatType();
						if (m_ucChatType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;

					case "ucUser":
						m_ucUserType = new CUCUserType();
						if (m_ucUserType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;

					case "ucMembers":
						m_ucMemberTypes = new CUCUserTypes();
						if (m_ucMemberTypes.Parsing(elm) == -1)
						{
							return -1;
						}
						break;

					case "om":
						m_ucChatInfoOmType = new CUCChatInfoOmType();
						if (m_ucChatInfoOmType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;

					case "ucFileInfo":
						m_ucFileInfoType = new CUCFileInfoType();
						if (m_ucFileInfoType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;
					case "ucShareDesktopInfo":
						m_ucShareDesktopInfoType = new CUCShareDesktopInfoType();
						if (m_ucShareDesktopInfoType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;
					// An unknown child name fails this entry, and through the -1 check in
					// CUCChatInfoTypes it fails the enclosing list as well.
					default:
						return -1;
				}
			}
			return 0;
		}
		public CUCChatType GetChatType()
		{
			return m_ucChatType;
		}
		public CUCUserType GetUserType()
		{
			return m_ucUserType;
		}
		public CUCUserTypes GetMemberTypes()
		{
			return m_ucMemberTypes;
		}
		public CUCFileInfoType GetFileInfoType()
		{
			return m_ucFileInfoType;
		}
		public CUCShareDesktopInfoType GetShareDesktopInfoType()
		{
			return m_ucShareDesktopInfoType;
		}
		public CUCChatInfoOmType GetChatInfoOmType()
		{
			return m_ucChatInfoOmType;
		}
	}
	#endregion


	#region CUCChatInfoTypes
	/// <summary>
	/// Ordered list of chat entries using the same cursor pattern as the other list classes, but
	/// held in a typed List.
	/// </summary>
	public class CUCChatInfoTypes : CUCTypeElement
	{
		/// <summary>
		/// Public, so items added here from outside are also reached by the cursor methods.
		/// </summary>
		public List<CUCChatInfoType> m_arrChatInfoTypes = new List<CUCChatInfoType>();
		public int m_iNextProperty;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				// Both the plural and singular names are parsed as one CUCChatInfoType, so a
				// nested ucChatInfos element becomes a single entry and is not expanded.
				if (nd.Name == "ucChatInfos" || nd.Name == "ucChatInfo")
				{
					CUCChatInfoType ucChatInfoType = new CUCChatInfoType();
					long nLong = ucChatInfoType.Parsing((XmlElement)nd);
					if (nLong == -1)
					{
						return -1;
					}
					m_arrChatInfoTypes.Add(ucChatInfoType);
				}
			}
			return 0;
		}

		public CUCChatInfoType GetFirstProperty()
		{
			m_iNextProperty = 0;
			return GetNextProperty();
		}

		public CUCChatInfoType GetNextProperty()
		{
			if (m_iNextProperty >= m_arrChatInfoTypes.Count)
			{
				return null;
			}
			return m_arrChatInfoTypes[m_iNextProperty++] as CUCChatInfoType;
		}
	}
	#endregion


	#region CUCChatSavedMessageType
	/// <summary>
	/// One page of saved messages: the entries under ucChatInfos plus a moreData paging block; any
	/// other child name fails the parse.
	/// </summary>
	public class CUCChatSavedMessageType : CUCTypeElement
	{

		/// <summary>
		/// Private setters; each stays null when its child element is absent.
		/// </summary>
		public CUCChatInfoTypes ChatInfoTypes { get; private set; }
		public CUCMoreDataType MoreDataType { get; private set; }

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				XmlElement elm = (XmlElement)nd;
				switch (elm.Name)
				{
					case "ucChatInfos":
						ChatInfoTypes = new CUCChatInfoTypes();
						if (ChatInfoTypes.Parsing(elm) == -1)
						{
							return -1;
						}
						break;
					case "moreData":
						MoreDataType = new CUCMoreDataType();
						// Here a moreData failure is checked and aborts, so a blank sortBy or a
						// more value other than Y or N rejects the whole page.
						if (MoreDataType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;
					default:
						return -1;
				}
			}
			return 0;
		}
	}
	#endregion


	#region CUCChatType
	/// <summary>
	/// Single chat message record; every field is read by name from parseEl, and Parsing always
	/// returns 0.
	/// </summary>
	public class CUCChatType : CUCTypeElement
	{

		private string m_strUUID = "";
		private string m_strGroupUUID = "";
		private string m_strMessage = "";
		private string m_strInOut = "";
		private int m_uiType;
		private string m_strCheckRead = "";
		private int m_uiUnreadCount;
		private string m_strEnable = "";
		private string m_strInvokeDate = "";
		private string m_strReadDate = "";

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			m_strUUID = GetStr(parseEl, "UUID");
			m_strGroupUUID = GetStr(parseEl, "GroupUUID");
		    // Only Message goes through XML.xml_unsafe before it is stored; the other strings are
		    // kept as GetStr returns them.
		    m_strMessage = XML.xml_unsafe(GetStr(parseEl, "Message"));
			m_strInOut = GetStr(parseEl, "InOut");
			m_uiType = GetInt(parseEl, "Type");
			m_strCheckRead = GetStr(parseEl, "CheckRead");
			m_uiUnreadCount = GetInt(parseEl, "UnreadCount");
			m_strEnable = GetStr(parseEl, "Enable");
			m_strInvokeDate = GetStr(parseEl, "InvokeDate");
			m_strReadDate = GetStr(parseEl, "ReadDate");
			return 0;
		}

		public string GetUUID()
		{
			return m_strUUID;
		}

		public string GetGroupUUID()
		{
			return m_strGroupUUID;
		}

		public string GetMessage()
		{
			return m_strMessage;
		}

		public string GetInOut()
		{
			return m_strInOut;
		}

		/// <summary>
		/// Returns the stored Type number; being parameterless it hides object.GetType, so a call
		/// through an object reference still returns the runtime System.Type.
		/// </summary>
		public int GetType()
		{
			return m_uiType;
		}

		public string GetCheckRead()
		{
			return m_strCheckRead;
		}

		public int GetUnreadCount()
		{
			return m_uiUnreadCount;
		}

		public string GetEnable()
		{
			return m_strEnable;
		}

		public string GetInvokeDate()
		{
			return m_strInvokeDate;
		}

		public string GetReadDate()
		{
			return m_strReadDate;
		}
	}
	#endregion


	#region CUCChatTypes
	/// <summary>
	/// Collects ucChat children into ChatTypeList; because the constructor creates the list, it is
	/// empty rather than null when no ucChat child exists.
	/// </summary>
	public class CUCChatTypes : CUCTypeElement
	{

		public List<CUCChatType> ChatTypeList { get; private set; }
		public CUCChatTypes()
		{
			ChatTypeList = new List<CUCChatType>();
		}

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				if (nd.Name == "ucChat")
				{
					CUCChatType ucChatType = new CUCChatType();
					long nLong = ucChatType.Parsing((XmlElement)nd);
					if (nLong == -1)
					{
						return -1;
					}
					ChatTypeList.Add(ucChatType);
				}
			}
			return 0;
		}
	}
	#endregion


	#region CUCConferenceType
	/// <summary>
	/// Conference record built by walking child elements; unlike the other switch-based parsers it
	/// has no default case, so unknown children are ignored instead of failing the parse.
	/// </summary>
	public class CUCConferenceType : CUCTypeElement
	{
		private string m_strName = "";
		private string m_strPassword = "";
		private string m_strReservedDate = "";
		private string m_strUTCTime = "";
		private string m_strGroupNumber = "";
		private string m_strRoomStatus = "";
		private string m_strUserStatus = "";
		private string m_strUsage = "";
		private string m_strCreateWay = "";
		CUCRoomInfoTypes m_ucRoomInfoTypes;
		CUCUserInfoTypes m_ucUserInfoTypes;

		private string m_strCallMode = "";
		private string m_strCallId = "";
		CUCRoomInfoType m_ucRoomInfoType;
		CUCDevicePresenceTypes m_ucDevicePresenceTypes;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				XmlElement elm = (XmlElement)nd;
				switch (elm.Name)
				{
					case "Name":
					    // The scalar cases call GetStr on parseEl, not on elm, so the visited
					    // child only decides which field gets filled; fields whose child is absent
					    // keep their empty-string defaults.
					    m_strName = XML.xml_unsafe(GetStr(parseEl, "Name"));
						break;
					case "Password":
					    // Name and Password are the only values in this class passed through
					    // XML.xml_unsafe.
					    m_strPassword = XML.xml_unsafe(GetStr(parseEl, "Password"));
						break;
					case "ReservedDate":
						m_strReservedDate = GetStr(parseEl, "ReservedDate");
						break;
					case "UTCTime":
						m_strUTCTime = GetStr(parseEl, "UTCTime");
						break;
					case "GroupNumber":
						m_strGroupNumber = GetStr(parseEl, "GroupNumber");
						break;
					case "RoomStatus":
						m_strRoomStatus = GetStr(parseEl, "RoomStatus");
						break;
					case "UserStatus":
						m_strUserStatus = GetStr(parseEl, "UserStatus");
						break;
					case "Usage":
						m_strUsage = GetStr(parseEl, "Usage");
						break;
					case "CreateWay":
						m_strCreateWay = GetStr(parseEl, "CreateWay");
						break;
					case "ucRoomInfos":
						m_ucRoomInfoTypes = new CUCRoomInfoTypes();
						if (m_ucRoomInfoTypes.Parsing(elm)== -1)
						{
							return -1;
						}
						break;
					case "ucUserInfos":
						m_ucUserInfoTypes = new CUCUserInfoTypes();
						if (m_ucUserInfoTypes.Parsing(elm) == -1)
						{
							return -1;
						}
						break;

					case "ucDevicePresences":
						m_ucDevicePresenceTypes = new CUCDevicePresenceTypes();
						if (m_ucDevicePresenceTypes.Parsing(elm) == -1)
						{
							return -1;
						}
						break;
					case "CallMode":
						m_strCallMode = GetStr(parseEl, "CallMode");
						break;
					case "CallId":
						m_strCallId = GetStr(parseEl, "CallId");
						break;
					// ucRoomInfo fills a single CUCRoomInfoType kept apart from the ucRoomInfos
					// list above, so both can be present at once.
					case "ucRoomInfo":
						m_ucRoomInfoType = new CUCRoomInfoType();
						if (m_ucRoomInfoType.Parsing(elm) == -1)
						{
							return -1;
						}
						break;
				}
			}
			return 0;
		}

		public string GetName()
		{
			return m_strName;
		}

		public string GetPassword()
		{
			return m_strPassword;
		}

		public string GetReservedDate()
		{
			return m_strReservedDate;
		}

		public string GetUTCTime()
		{
			return m_strUTCTime;
		}

		public string GetGroupNumber()
		{
			return m_strGroupNumber;
		}

		public string GetRoomStatus()
		{
			return m_strRoomStatus;
		}

		public string GetUserStatus()
		{
			return m_strUserStatus;
		}

		public string GetUsage()
		{
			return m_strUsage;
		}

		public string GetCreateWay()
		{
			return m_strCreateWay;
		}

		public CUCRoomInfoTypes GetRoomInfoTypes()
		{
			return m_ucRoomInfoTypes;
		}

		public CUCUserInfoTypes GetUserInfoTypes()
		{
			return m_ucUserInfoTypes;
		}

		public string GetCallId()
		{
			return m_strCallId;
		}

		public string GetCallMode()
		{
			return m_strCallMode;
		}

		public CUCRoomInfoType GetRoomInfoType()
		{
			return m_ucRoomInfoType;
		}


		public CUCDevicePresenceTypes GetDevicePresenceTypes()
		{
			return m_ucDevicePresenceTypes;
		}
	}
	#endregion


	#region CUCImageType
	/// <summary>
	/// Image reference: Parsing reads only AddressKey and FileURI, while Compressed and Format stay
	/// empty until callers set them.
	/// </summary>
	public class CUCImageType : CUCTypeElement
	{
		private string m_strAddresskey = "";
		private string m_strFileURI = "";
		private string m_strCompressed = "";
		private string m_strFormat = "";

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			m_strAddresskey = GetStr(parseEl, "AddressKey");
			m_strFileURI = GetStr(parseEl, "FileURI");
			return 0;
		}

		public void SetCompressed(string compressed)
		{
			m_strCompressed = compressed;
		}

		/// <summary>
		/// Format is stored, but this class has no getter for it.
		/// </summary>
		public void SetFormat(string format)
		{
			m_strFormat = format;
		}

		public string GetAddressKey()
		{
			return m_strAddresskey;
		}

		public string GetFileURI()
		{
			return m_strFileURI;
		}

		public string GetCompressed()
		{
			return m_strCompressed;
		}
	}
	#endregion


	#region CUCMediaType
	/// <summary>
	/// Media record with many named string fields plus Id, Type and Enable; all are read from
	/// parseEl by name, and Parsing always returns 0.
	/// </summary>
	public class CUCMediaType : CUCTypeElement
	{
		private string m_strUserOrganizerId = "";
		private string m_strName = "";
		private string m_strIP = "";
		private string m_strPort = "";
		private string m_strOption = "";
		private string m_strDescription = "";
		private string m_strModificationDate = "";
		private string m_strDownMasterPublic = "";
		private string m_strDownMasterPrivate = "";
		private string m_strDownMasterUser = "";
		private string m_strDownMasterRelation = "";
		private string m_strDownMasterUserOption = "";
		private string m_strDownMasterExtension = "";
		private string m_strDownMasterOrganizer = "";
		private string m_strImagePublic = "";
		private string m_strImagePublicThumb = "";
		private string m_strImagePrivate = "";
		private string m_strImagePrivateThumb = "";
		private string m_strImageUser = "";
		private string m_strImageUserThumb = "";
		private string m_strUpChatFile = "";
		private string m_strDownChatFile = "";
		private string m_strNewPublic = "";
		private string m_strNewPublicThumb = "";
		private string m_strNewPrivate = "";
		private string m_strNewPrivateThumb = "";
		private string m_strNewUser = "";
		private string m_strNewUserThumb = "";
		private string m_strChatFile = "";
		private string m_strChatFileThumb = "";
		private string m_strLI = "";
		private string m_strTN = "";
		private int m_uiId;
		private int m_uiType;
		private bool m_bEnable;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			m_uiId = GetInt(parseEl, "Id");
			m_strUserOrganizerId = GetStr(parseEl, "UserOrganizerId");
			m_uiType = GetInt(parseEl, "Type");
			m_strName = GetStr(parseEl, "Name");
			m_uiType = GetInt(parseEl, "Type");
			m_bEnable = GetBool(parseEl, "Enable");
			m_strIP = GetStr(parseEl, "IP");
			m_strPort = GetStr(parseEl, "Port");
			m_strOption = GetStr(parseEl, "Option");
			m_strDescription = GetStr(parseEl, "Description");
			m_strModificationDate = GetStr(parseEl, "ModificationDate");
			m_strDownMasterPublic = GetStr(parseEl, "DownMasterPublic");
			m_strDownMasterPrivate = GetStr(parseEl, "DownMasterPrivate");
			m_strDownMasterUser = GetStr(parseEl, "DownMasterUser");
			m_strDownMasterRelation = GetStr(parseEl, "DownMasterRelation");
			m_strDownMasterUserOption = GetStr(parseEl, "DownMasterUserOption");
			m_strDownMasterExtension = GetStr(parseEl, "DownMasterExtension");
			m_strDownMasterOrganizer = GetStr(parseEl, "DownMasterOrganizer");
			m_strImagePublic = GetStr(parseEl, "ImagePublic");
			m_strImagePublicThumb = GetStr(parseEl, "ImagePublicThumb");
			m_strImagePrivate = GetStr(parseEl, "ImagePrivate");
			m_strImagePrivateThumb = GetStr(parseEl, "ImagePrivateThumb");
			m_strImageUser = GetStr(parseEl, "ImageUser");
			m_strImageUserThumb = GetStr(parseEl, "ImageUserThumb");
			m_strUpChatFile = GetStr(parseEl, "UpChatFile");
			m_strDownChatFile = GetStr(parseEl, "DownChatFile");
			m_strNewPublic = GetStr(parseEl, "NewPublic");
			m_strNewPublicThumb = GetStr(parseEl, "NewPublicThumb");
			m_strNewPrivate = GetStr(parseEl, "NewPrivate");
			m_strNewPrivateThumb = GetStr(parseEl, "NewPrivateThumb");
			m_strNewUser = GetStr(parseEl, "NewUser");
			m_strNewUserThumb = GetStr(parseEl, "NewUserThumb");
			m_strChatFile = GetStr(parseEl, "ChatFile");
			m_strChatFileThumb = GetStr(parseEl, "ChatFileThumb");
			m_strLI = GetStr(parseEl, "LI");
		    // TN is the only value in this class passed through XML.xml_unsafe.
		    m_strTN = XML.xml_unsafe(GetStr(parseEl, "TN"));
			return 0;
		}

		public int GetId()
		{
			return m_uiId;
		}

		public string GetUserOrganizerId()
		{
			return m_strUserOrganizerId;
		}

		/// <summary>
		/// Hides object.GetType in the same way as CUCChatType.GetType and returns the stored int
		/// Type.
		/// </summary>
		public int GetType()
		{
			return m_uiType;
		}

		public string GetName()
		{
			return m_strName;
		}

		public bool GetEnable()
		{
			return m_bEnable;
		}

		public string GetIP()
		{
			return m_strIP;
		}

		public string GetPort()
		{
			return m_strPort;
		}

		public string GetOption()
		{
			return m_strOption;
		}

		public string GetDescription()
		{
			return m_strDescription;
		}

		public string GetModificationDate()
		{
			return m_strModificationDate;
		}

		public string GetDownMasterPublic()
		{
			return m_strDownMasterPublic;
		}

		public string GetDownMasterPrivate()
		{
			return m_strDownMasterPrivate;
		}

		public string GetDownMasterUser()
		{
			return m_strDownMasterUser;
		}

		public string GetDownMasterRelation()
		{
			return m_strDownMasterRelation;
		}

		public string GetDownMasterUserOption()
		{
			return m_strDownMasterUserOption;
		}

		public string GetDownMasterExtension()
		{
			return m_strDownMasterExtension;
		}

		public string GetDownMasterOrganizer()
		{
			return m_strDownMasterOrganizer;
		}

		public string GetImagePublic()
		{
			return m_strImagePublic;
		}

		public string GetImagePublicThumb()
		{
			return m_strImagePublicThumb;
		}

		public string GetImagePrivate()
		{
			return m_strImagePrivate;
		}

		public string GetImagePrivateThumb()
		{
			return m_strImagePrivateThumb;
		}

		public string GetImageUser()
		{
			return m_strImageUser;
		}

		public string GetImageUserThumb()
		{
			return m_strImageUserThumb;
		}

		public string GetUpChatFile()
		{
			return m_strUpChatFile;
		}

		public string GetDownChatFile()
		{
			return m_strDownChatFile;
		}

		public string GetNewPublic()
		{
			return m_strNewPublic;
		}

		public string GetNewPublicThumb()
		{
			return m_strNewPublicThumb;
		}

		public string GetNewPrivate()
		{
			return m_strNewPrivate;
		}

		public string GetNewPrivateThumb()
		{
			return m_strNewPrivateThumb;
		}

		public string GetNewUser()
		{
			return m_strNewUser;
		}

		public string GetNewUserThumb()
		{
			return m_strNewUserThumb;
		}

		public string GetChatFile()
		{
			return m_strChatFile;
		}

		public string GetChatFileThumb()
		{
			return m_strChatFileThumb;
		}

		public string GetLI()
		{
			return m_strLI;
		}

		public string GetTN()
		{
			return m_strTN;
		}
	}
	#endregion


	#region CUCMediaTypes
	/// <summary>
	/// Collects ucMedia children in order and walks them with the same cursor pattern as the other
	/// list classes.
	/// </summary>
	public class CUCMediaTypes : CUCTypeElement
	{
		public ArrayList m_arrMediaType = new ArrayList();
		public int m_iNextProperty;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			foreach (XmlNode nd in parseEl.ChildNodes)
			{
				if (nd.Name == "ucMedia")
				{
					CUCMediaType ucMediaType = new CUCMediaType();
					long nLong = ucMediaType.Parsing((XmlElement)nd);
					if (nLong == -1)
					{
						return -1;
					}
					m_arrMediaType.Add(ucMediaType);
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns null straight away for an empty list, the same result as GetNextProperty past
		/// the end.
		/// </summary>
		public CUCMediaType GetFirstProperty()
		{
			m_iNextProperty = 0;
			return GetNextProperty();
		}

		public CUCMediaType GetNextProperty()
		{
			if (m_iNextProperty >= m_arrMediaType.Count)
			{
				return null;
			}
			return m_arrMediaType[m_iNextProperty++] as CUCMediaType;
		}
	}
	#endregion


	#region CUCMoreDataType
	/// <summary>
	/// Paging and filter block: each known child sets one property, bad values mark the result -1
	/// without stopping the loop, and unknown children are ignored.
	/// </summary>
	public class CUCMoreDataType : CUCTypeElement
	{

		/// <summary>
		/// Properties without a matching child keep their defaults: UUID null, Len 0, More false,
		/// and each enum at its zero value, so SortBy is Desc, IncludeHidden ShowOnly,
		/// IncludeIsRead UnRead and UserType All, not Unknown.
		/// </summary>
		public string UUID { get; private set; }
		public long Len { get; private set; }
		public enum SortByTypes { Desc, Asc };
		public SortByTypes SortBy { get; private set; }
		public enum IncludeHiddenTypes { ShowOnly, HiddenOnly, All };
		public IncludeHiddenTypes IncludeHidden { get; private set; }
		public bool More { get; private set; }
		public enum IncludeIsReadType { UnRead, IsRead, All };
		public IncludeIsReadType IncludeIsRead { get; private set; }
		public enum UserTypes { Unknown = -1, All, MasterOnly, MemberOnly };
		public UserTypes UserType { get; private set; }

		public override long Parsing(XmlElement parseEl)
		{
			// Starts at success; any rejected child sets it to -1 and nothing sets it back, so the
			// return value tells whether any child failed.
			long nResult = 0;
			base.Parsing(parseEl);
			foreach (XmlElement elm in parseEl.ChildNodes)
			{
				if (elm == null)
				{
					continue;
				}

				// The try covers one child at a time, so an exception while handling one value
				// marks failure and the loop moves on to the next child.
				try
				{
					switch (elm.Name)
					{
						case "uuid":
							UUID = elm.InnerText;
							break;

						case "len":
							long len;
							// Non-numeric or out-of-range text falls back to 0 without failing:
							// "25" gives 25, while "abc" or a value past long.MaxValue gives 0.
							if (long.TryParse(elm.InnerText, out len))
							{
								Len = len;
							}
							else
							{
								Len = 0;
							}
							break;

						case "sortBy":
							// Blank text fails and leaves SortBy unchanged; exactly "-1" means
							// Desc, and any other text, such as "1" or "up", means Asc.
							if (string.IsNullOrWhiteSpace(elm.InnerText))
							{
								nResult = -1;
							}
							else if (elm.InnerText == "-1")
							{
								SortBy = SortByTypes.Desc;
							}
							else
							{
								SortBy = SortByTypes.Asc;
							}
							break;

						case "includeHidden":
							IncludeHiddenTypes type;
							// Enum.TryParse without ignoreCase matches member names
							// case-sensitively and also accepts numbers: "All" or "2" gives All,
							// "all" fails, and "7" succeeds with a value outside the named
							// members.
							if (Enum.TryParse(elm.InnerText, out type))
							{
								IncludeHidden = type;
							}
							else
							{
								nResult = -1;
							}
							break;
						case "more":
							// Only the exact strings Y and N are accepted; anything else,
							// including a lowercase y, sets More to false and fails.
							if (elm.InnerText == "Y")
							{
								More = true;
							}
							else if (elm.InnerText == "N")
							{
								More = false;
							}
							else
							{
								More = false;
								nResult = -1;
							}
							break;
						case "userType":
							UserTypes userType;

							// Same Enum.TryParse rules; the text "Unknown" or "-1" is accepted and
							// gives Unknown, while "MasterOnly" or "1" gives MasterOnly and "2"
							// gives MemberOnly.
							if (Enum.TryParse(elm.InnerText, out userType))
							{
								UserType = userType;
							}
							else
							{
								nResult = -1;
							}
							break;
						case "includeIsRead":
							IncludeIsReadType includeIsRead;

							if (Enum.TryParse(elm.InnerText, out includeIsRead))
							{
								IncludeIsRead = includeIsRead;
							}
							else
							{
								nResult = -1;
							}
							break;
						// Unknown child names are skipped and leave the result unchanged.
						default:
							break;
					}
				}
				catch (Exception)
				{
					nResult = -1;
				}
			}

			return nResult;
		}
	}
	#endregion


	#region CUCOrganizerType
	/// <summary>
	/// Organizer record read by name from parseEl; Parsing always returns 0.
	/// </summary>
	public class CUCOrganizerType : CUCTypeElement
	{
		private string m_strId = "";
		private string m_strName = "";
		private string m_strParentId = "";
		private string m_strOption = "";
		private string m_strDescription = "";
		private string m_strModificationDate = "";
		private int m_uiType;
		private bool m_bEnable;

		public override long Parsing(XmlElement parseEl)
		{
			base.Parsing(parseEl);
			m_strId = GetStr(parseEl, "Id");
			m_strName = GetStr(parseEl, "Name");
			m_uiType = GetInt(parseEl, "Type");
			// Enable goes through the inherited GetBool, so what text counts as true is decided by
			// that helper.
			m_bEnable = GetBool(parseEl, "Enable");
			m_strParentId = GetStr(parseEl, "ParentId");
			m_strOption = GetStr(parseEl, "Option");
			m_strDescription = GetStr(parseEl, "Description");
			m_strModificationDate = GetStr(parseEl, "ModificationDate");
			return 0;
		}

		public string GetId()
		{
			return m_strId;
		}

		public string GetName()
		{
			return m_strName;
		}

		/// <summary>
		/// Hides object.GetType like the other records' GetType and returns the stored Type number.
		/// </summary>
		public int GetType()
		{
			return m_uiType;
		}

		public bool GetEnable()
		{
			return m_bEnable;
		}

		public string GetParentId()
		{
			return m_strParentId;
		}

		public string GetOption()
		{
			return m_strOption;
		}

		public string GetDescription()
		{
			return m_strDescription;
		}

		public string GetModificationDate()
		{
			return m_strModificationDate;
		}
	}
	#endregion
}
