#region usings

using System;

#endregion usings

namespace dorroTra
{
/// <summary>
/// Event / response processing information are defined.
/// </summary>
public class ReceiveUserOption : IEvent
{
// Event and response class parameter definitions
public string MessageType;

public struct ucReply
{
/// <summary>
/// Return code
/// </summary>
public string ReplyCode;

/// <summary>
/// Error Description
/// </summary>
public string ErrorMessage;
}

public ucReply Reply;

/// <summary>
/// Login ID
/// </summary>
public string m_strId = "";

/// <summary>
/// User ID
/// </summary>
public string m_strOrganizerId = "";

/// <summary>
/// Name
/// </summary>
public string m_strName = "";
/// <summary>
/// Office Phone
/// </summary>
public string m_strOfficePhone = "";

/// <summary>
/// Office Fax
/// </summary>
public string m_strOfficeFax = "";

/// <summary>
/// Mobile Phone
/// </summary>
public string m_strMobilePhone = "";

/// <summary>
/// Home Phone
/// </summary>
public string m_strHomePhone = "";

/// <summary>
/// Office Address
/// </summary>
public string m_strOfficeAddress = "";

/// <summary>
/// Home Address
/// </summary>
public string m_strHomeAddress = "";

/// <summary>
///소개사진 경로
/// </summary>
public string m_strIntroPhoto = "";

/// <summary>
/// 앨범사진 경로
/// </summary>
public string m_strAlbumPhoto = "";

/// <summary>
/// 이니셜
/// </summary>
public string m_strNameInital = "";

/// <summary>
/// 찾기키
/// </summary>
public string m_strSearchKey = "";

/// <summary>
/// Email 1
/// </summary>
public string m_strEmail1 = "";

/// <summary>
/// Email 2
/// </summary>
public string m_strEmail2 = "";

/// <summary>
/// 로그인 ID
/// </summary>
public string m_strLoginId = "";

/// <summary>
/// 로그인 Password
/// </summary>
public string m_strLoginPassword = "";

/// <summary>
/// 로그인 Domain
/// </summary>
public string m_strLoginDomain = "";

/// <summary>
/// 옵션
/// </summary>
public string m_strOption = "";

/// <summary>
/// ModificationDate
/// </summary>
public string m_strModificationDate;

/// <summary>
/// Processing the data received UserOption (Response)
/// </summary>
/// <param name="msg">CUCMessageType Response received</param>
/// <returns>Response information received return Store</returns>
public bool SetData(protocol.CUCXMLMessageType msg)
{
// The reply code is not checked, so a failure reply with a user option payload still returns true.
// Exceptions are logged and reported as false.
try
{
// MessageType
MessageType = ((protocol.CUCTypeElement)msg).Name;

// ReplyType
protocol.CUCReplyType replyType = msg.GetReplyType();

if (replyType != null)
{
// ReplyCode
Reply.ReplyCode = replyType.GetReplyCode();
// ErrorMessage
Reply.ErrorMessage = replyType.GetError();
}

protocol.CUCPayloadType oPayloadType = msg.GetPayloadType();
// A message with no payload returns true, leaving every profile field at its previous value. A
// payload without the user option part returns false.
if (oPayloadType == null)
return true;

// ucUserOption
protocol.CUCUserOptionType ucUserOption = oPayloadType.ucUserOption;
if (ucUserOption == null)
return false;

// All fields are overwritten together from one user option element, so a partial profile never
// mixes with an earlier one.
m_strId = ucUserOption.GetId();
m_strOrganizerId = ucUserOption.GetOrganizerId();
m_strName = ucUserOption.GetName();
m_strOfficePhone = ucUserOption.GetOfficePhone();
m_strOfficeFax = ucUserOption.GetOfficeFax();
m_strMobilePhone = ucUserOption.GetMobilePhone();
m_strHomePhone = ucUserOption.GetHomePhone();
m_strOfficeAddress = ucUserOption.GetOfficeAddress();
m_strHomeAddress = ucUserOption.GetHomeAddress();
m_strIntroPhoto = ucUserOption.GetIntroPhoto();
m_strAlbumPhoto = ucUserOption.GetAlbumPhoto();
m_strNameInital = ucUserOption.GetNameInital();
m_strSearchKey = ucUserOption.GetSearchKey();
m_strEmail1 = ucUserOption.GetEmail1();
m_strEmail2 = ucUserOption.GetEmail2();
m_strLoginId = ucUserOption.GetLoginId();
m_strLoginPassword = ucUserOption.GetLoginPassword();
m_strLoginDomain = ucUserOption.GetLoginDomain();
m_strOption = ucUserOption.GetOption();
m_strModificationDate = ucUserOption.GetModificationDate();

return true;
}

catch (Exception err)
{
ExceptionLog.Dump(err, "ReceiveUserOption");

return false;
}
}
}
}
