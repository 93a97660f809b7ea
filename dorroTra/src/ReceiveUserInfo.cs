/*
 * Converts a parsed user-info message into plain value structs that callers read from the public
 * fields after SetData returns true. SetData copies the message name, an optional reply code and
 * error, the user's personal attributes, and one entry per device presence, each holding
 * extension, device and presence parts. UserInfo is rebuilt on every call, but Reply is only
 * written when the message carries a reply, so otherwise it keeps what an earlier call left. An
 * exception is logged and turned into a false result, while a message with no payload still yields
 * true with empty user data.
 */
using nexusXMPP;
using protocol;

namespace dorroTra
{
   public class ReceiveUserInfo : IEvent
   {
      /// <summary>
      /// Returns true once copying finishes, even when the reply, payload, user or device sections
      /// are absent. It returns false only after an exception from anywhere in the body has been
      /// logged, and the public fields may then hold a partly filled result.
      /// </summary>
      public bool SetData(CUCXMLMessageType msg)
      {
         try
         {
            MessageType = msg.Name;
            // Assigning a fresh struct clears every user string and drops the previous device
            // array, so data from an earlier message does not carry over into this one.
            UserInfo = new ucUserInfo();

            CUCReplyType rt = msg.GetReplyType();
            // Without a reply section Reply is left untouched; on the first call its fields are
            // still the struct defaults, which are null strings.
            if (null != rt)
            {
               Reply.ReplyCode = rt.GetReplyCode();
               Reply.ErrorMessage = rt.GetError();
            }

            CUCPayloadType pt = msg.GetPayloadType();
            // The payload and its user-info part must both be present; otherwise UserInfo stays
            // the empty struct built above and the method still reports success.
            if (null != pt && null != pt.ucUserInfo)
            {
               //			1. 유저의 개인 속성
               CUCUserType u = pt.ucUserInfo.GetUserType();
               if (null != u)
               {
                  // These assignments write through the UserInfo field straight into the nested
                  // User struct. That works because both are fields; assigning into a member of a
                  // struct returned by a property does not compile.
                  UserInfo.User.Id = u.GetId();
                  UserInfo.User.OrganizerId = u.GetOrganizerId();
                  UserInfo.User.Password = u.GetPassword();
                  UserInfo.User.Name = u.GetName();
                  UserInfo.User.CompanyName = u.GetCompanyName();
                  UserInfo.User.OrganizerName = u.GetOrganizerName();
                  UserInfo.User.Position = u.GetPosition();
                  UserInfo.User.UserClass = u.GetUserClass();
                  UserInfo.User.Nick = u.GetNick();
                  UserInfo.User.ThumbNail = u.GetThumbNail();
                  UserInfo.User.Today = u.GetToday();
                  UserInfo.User.LogOff = u.GetLogoff();
                  UserInfo.User.Type = u.GetType();
                  UserInfo.User.Enable = u.GetEnable();
                  UserInfo.User.Email = u.GetEmail();
                  UserInfo.User.Option = u.GetOption();
                  UserInfo.User.Description = u.GetDescription();
                  UserInfo.User.ModificationDate = u.GetModificationDate();
                  UserInfo.User.MobilePhone = u.GetMobilePhone();
                  UserInfo.User.OfficePhone = u.GetOfficePhone();
                  UserInfo.User.OfficeFax = u.GetOfficeFax();
                  UserInfo.User.HomePhone = u.GetHomePhone();
                  UserInfo.User.Email1 = u.GetEmail1();
                  UserInfo.User.Email2 = u.GetEmail2();
                  UserInfo.User.OfficeAddress = u.GetOfficeAddress();
                  UserInfo.User.HomeAddress = u.GetHomeAddress();
               }

               //		   2. DevicePresences
               CUCDevicePresenceTypes dpt = pt.ucUserInfo.GetDevicePresencesTypes();
               if (null != dpt)
               {
                  int nIndex = 0;

                  // The array is sized to the source count before the loop, so each source entry
                  // fills the slot at its own position. Zero entries give an empty array, while a
                  // missing DevicePresences section leaves the array null.
                  UserInfo.DevicePresences.devicePresen = new ucDevicePresence[dpt.m_arrDevicePresenceType.Count];
                  foreach (CUCDevicePresenceType dp in dpt.m_arrDevicePresenceType)
                  {
                     CUCExtensionType et = dp.GetExtensionType();
                     if (null != et)
                     {
                        // Array elements of struct type are variables, so these chained
                        // assignments change the stored element in place; the same pattern on a
                        // List element would not compile.
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.Id = et.GetId();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.MediaId = et.GetMediaId();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.OrganizerId = et.GetOrganizerId();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.MediaTenantId = et.GetMediaTenantId();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.MediaTenantPrefix = et.GetMediaTenantPrefix();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.Name = et.GetName();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.Type = et.GetType();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.Enable = et.GetEnable();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.CTIStatus = et.GetCTIStatus();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.Cause = et.GetCause();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.Option = et.GetOption();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.Description = et.GetDescription();
                        UserInfo.DevicePresences.devicePresen[nIndex].extension.ModificationDate = et.GetModificationDate();
                     }

                     // A missing extension, device or presence part keeps its defaults of null
                     // strings and zero numbers. For example, if the second of three entries has
                     // no device, devicePresen[1].device.UserId stays null while that entry's
                     // extension and presence are still filled.
                     CUCDeviceType dt = dp.GetDeviceType();
                     if (null != dt)
                     {
                        UserInfo.DevicePresences.devicePresen[nIndex].device.UserId = dt.GetUserId();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.Type = dt.GetType();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.UserOrganizerId = dt.GetUserOrganizerId();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.Name = dt.GetName();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.RegistrationDate = dt.GetRegistrationDate();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.IP = dt.GetIP();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.MacAddress = dt.GetMacAddress();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.Model = dt.GetModel();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.SubModel = dt.GetSubModel();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.Option = dt.GetOption();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.Description = dt.GetDescription();
                        UserInfo.DevicePresences.devicePresen[nIndex].device.ModificationDate = dt.GetModificationDate();
                     }

                     CUCPresenceType pr = dp.GetPresenceType();
                     if (null != pr)
                     {
                        UserInfo.DevicePresences.devicePresen[nIndex].presence.IM = pr.GetIM();
                        UserInfo.DevicePresences.devicePresen[nIndex].presence.Call = pr.GetCall();
                        UserInfo.DevicePresences.devicePresen[nIndex].presence.Video = pr.GetVideo();
                     }
                     // The index advances for every entry, filled or not, which keeps array
                     // positions aligned with the source list.
                     nIndex++;
                  }
               }
            }

            return true;
         }

         catch (System.Exception ex)
         {
            // The class name is passed as the log tag, and the exception is not rethrown, so
            // callers learn of the failure only through the false result.
            ExceptionLog.Dump(ex, "ReceiveUserInfo");
         }

         return false;
      }

      public string MessageType;
      public ucReply Reply;
      /// <summary>
      /// Reply and UserInfo are struct-typed, so copying them into a local copies their top-level
      /// values, but the device array inside is still shared by reference.
      /// </summary>
      public ucUserInfo UserInfo;

      public struct ucDevice
      {
         public string UserId;
         public int Type;
         public string UserOrganizerId;
         public string Name;
         public string RegistrationDate;
         public string IP;
         public string MacAddress;
         public int Model;
         public int SubModel;
         public string Option;
         public string Description;
         public string ModificationDate;
      };
      /// <summary>
      /// Groups the three parts read from a single source entry; they are value types, so copying
      /// an entry copies all three parts with it.
      /// </summary>
      public struct ucDevicePresence
      {
         public ucExtension extension;
         public ucDevice device;
         public ucPresence presence;
      };
      public struct ucDevicePresences
      {
         public ucDevicePresence[] devicePresen;
      };
      public struct ucExtension
      {
         public string Id;
         public int MediaId;
         public string OrganizerId;
         public string MediaTenantId;
         public string MediaTenantPrefix;
         public string Name;
         public string Type;
         public int Enable;
         public int CTIStatus;
         public string Cause;
         public string Option;
         public string Description;
         public string ModificationDate;
      };
      public struct ucPresence
      {
         public string IM;
         public string Call;
         public string Video;
      };
      public struct ucReply
      {
         public string ReplyCode;
         public string ErrorMessage;
      };
      public struct ucUser
      {
         public string Id;
         public string OrganizerId;
         public string Password;
         public string Name;
         public string CompanyName;
         public string OrganizerName;
         public string Position;
         public string UserClass;
         public string Nick;
         public string ThumbNail;
         public string Today;
         public string LogOff;
         public string Type;
         public string Enable;
         public string Email;
         public string Option;
         public string Description;
         public string ModificationDate;
         public string MobilePhone;
         public string OfficePhone;
         public string OfficeFax;
         public string HomePhone;
         public string Email1;
         public string Email2;
         public string OfficeAddress;
         public string HomeAddress;
      };
      public struct ucUserInfo
      {
         public ucUser User;
         public ucDevicePresences DevicePresences;
      };
   }
}
