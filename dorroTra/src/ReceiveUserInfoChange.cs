/*
 * Converts a user-info-change message into value structs holding the message name, an optional
 * reply, the header's invoke id, and the changed user record plus its option record. SetData
 * rebuilds UserInfoChange on each call, while Reply keeps earlier values when no reply is present.
 * Callers read the public fields after SetData returns true, and an exception is logged under the
 * class name and reported as false.
 */
using nexusXMPP;
using protocol;

namespace dorroTra
{
   public class ReceiveUserInfoChange : IEvent
   {
      public bool SetData(CUCXMLMessageType msg)
      {
         try
         {
            MessageType = msg.Name;
            // A fresh struct clears both the user record and the option record, so fields absent
            // from this message read as null rather than as leftovers.
            UserInfoChange = new ucUserInfoChange();

            CUCReplyType rt = msg.GetReplyType();
            if (null != rt)
            {
               Reply.ReplyCode = rt.GetReplyCode();
               Reply.ErrorMessage = rt.GetError();
            }

            CUCHeaderType ht = msg.GetHeaderType();

            // The invoke id is stored before the payload is examined, so it is filled in even for
            // a message that carries no payload.
            InvokeID = ht.GetInvokeId();

            CUCPayloadType pt = msg.GetPayloadType();

            // With no payload the method still returns true, leaving user and userOption as the
            // empty records created above.
            if (null != pt)
            {
               CUCUserType u = pt.ucUserInfoChange.GetUserType();
               if (null != u)
               {
                  // Writes go straight into the nested struct through the UserInfoChange field;
                  // this relies on it staying a field, since assigning into a member of a struct
                  // returned by a property does not compile.
                  UserInfoChange.user.Id = u.GetId();
                  UserInfoChange.user.OrganizerId = u.GetOrganizerId();
                  UserInfoChange.user.Password = u.GetPassword();
                  UserInfoChange.user.Name = u.GetName();
                  UserInfoChange.user.CompanyName = u.GetCompanyName();
                  UserInfoChange.user.OrganizerName = u.GetOrganizerName();
                  UserInfoChange.user.Position = u.GetPosition();
                  UserInfoChange.user.Nick = u.GetNick();
                  UserInfoChange.user.ThumbNail = u.GetThumbNail();
                  UserInfoChange.user.Today = u.GetToday();
                  UserInfoChange.user.LogOff = u.GetLogoff();
                  UserInfoChange.user.Type = u.GetType();
                  UserInfoChange.user.Enable = u.GetEnable();
                  UserInfoChange.user.Email = u.GetEmail();
                  UserInfoChange.user.Option = u.GetOption();
                  UserInfoChange.user.Description = u.GetDescription();
                  UserInfoChange.user.DetailDesc = u.GetDetailDesc();
                  UserInfoChange.user.ModificationDate = u.GetModificationDate();
               }

               // The option record is read independently of the user record, so either one can be
               // filled while the other stays empty.
               CUCUserOptionType uo = pt.ucUserInfoChange.GetUserOptionType();
               if (null != uo)
               {
                  UserInfoChange.userOption.Id = uo.GetId();
                  UserInfoChange.userOption.OrganizerId = uo.GetOrganizerId();
                  UserInfoChange.userOption.Name = uo.GetName();
                  UserInfoChange.userOption.OfficePhone = uo.GetOfficePhone();
                  UserInfoChange.userOption.MobilePhone = uo.GetMobilePhone();
                  UserInfoChange.userOption.HomePhone = uo.GetHomePhone();
                  UserInfoChange.userOption.OfficeAddress = uo.GetOfficeAddress();
                  UserInfoChange.userOption.HomeAddress = uo.GetHomeAddress();
                  UserInfoChange.userOption.IntroPhoto = uo.GetIntroPhoto();
                  UserInfoChange.userOption.AlbumPhoto = uo.GetAlbumPhoto();
                  UserInfoChange.userOption.NameInital = uo.GetNameInital();
                  UserInfoChange.userOption.SearchKey = uo.GetSearchKey();
                  UserInfoChange.userOption.Email1 = uo.GetEmail1();
                  UserInfoChange.userOption.Email2 = uo.GetEmail2();
                  UserInfoChange.userOption.LoginId = uo.GetLoginId();
                  UserInfoChange.userOption.LoginPassword = uo.GetLoginPassword();
                  UserInfoChange.userOption.LoginDomain = uo.GetLoginDomain();
                  UserInfoChange.userOption.Option = uo.GetOption();
                  UserInfoChange.userOption.ModificationDate = uo.GetModificationDate();
               }
            }

            return true;
         }

         catch (System.Exception ex)
         {
            ExceptionLog.Dump(ex, "ReceiveUserInfoChange");
         }

         return false;
      }

      public string MessageType;
      public ucReply Reply;
      public ucUserInfoChange UserInfoChange;
      /// <summary>
      /// Taken from the message header rather than the payload; set on every call that gets past
      /// the header read.
      /// </summary>
      public string InvokeID;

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
         public string DetailDesc;
      };
      /// <summary>
      /// Both records are nested value structs, so copying UserInfoChange copies every string
      /// reference in both of them at once.
      /// </summary>
      public struct ucUserInfoChange
      {
         public ucUser user;
         public ucUserOption userOption;
      };
      /// <summary>
      /// Holds the extended contact, photo, search and login attributes; each field is filled from
      /// the option getter of the same name.
      /// </summary>
      public struct ucUserOption
      {
         public string Id;
         public string OrganizerId;
         public string Name;
         public string OfficePhone;
         public string MobilePhone;
         public string HomePhone;
         public string OfficeAddress;
         public string HomeAddress;
         public string IntroPhoto;
         public string AlbumPhoto;
         public string NameInital;
         public string SearchKey;
         public string Email1;
         public string Email2;
         public string LoginId;
         public string LoginPassword;
         public string LoginDomain;
         public string Option;
         public string ModificationDate;
      };
   }
}
