/*
 * Converts a users-list message into a reply block that carries paging counters and an array of
 * user records, one per user element in the payload. SubInvokeId comes from a header property, and
 * TotalDataCount and CurrentCount come from reply properties; all are kept as strings exactly as
 * read. Users is replaced only when the payload contains a users part, so a message without one
 * leaves the previous array in place. An exception is logged and reported as false, and every
 * other path returns true.
 */
using nexusXMPP;
using protocol;

namespace dorroTra
{
   public class ReceiveUsers : IEvent
   {
      public bool SetData(CUCXMLMessageType msg)
      {
         try
         {
            MessageType = msg.Name;
            // SubInvokeId is written before the reply check, so it is refreshed on every call even
            // when the other Reply fields keep their earlier values.
            Reply.SubInvokeId = msg.GetHeaderType().GetPropertyValue("SubInvokeId");

            CUCReplyType rt = msg.GetReplyType();
            if (null != rt)
            {
               Reply.ReplyCode = rt.GetReplyCode();
               Reply.ErrorMessage = rt.GetError();
               // The counters are copied as strings without parsing; callers that compare or add
               // them must convert them first.
               Reply.TotalDataCount = rt.GetPropertyValue("TotalDataCount");
               Reply.CurrentCount = rt.GetPropertyValue("CurrentCount");
            }

            CUCPayloadType pt = msg.GetPayloadType();
            if (null != pt)
            {
               CUCUserTypes ut = pt.ucUsers;

               if (null != ut)
               {
                  int nIndex = 0;

                  // A new ucUsers replaces the old one only inside this branch. The array is sized
                  // to the source count, so 3 user elements fill indexes 0 to 2, and zero elements
                  // give an empty array.
                  Users = new ucUsers();

                  Users.UcUser = new ucUser[ut.m_arrUserType.Count];
                  foreach (CUCUserType e in ut.m_arrUserType)
                  {
                     // Array elements are variables, so each assignment updates the stored struct
                     // in place. Every field of each element is written, including the m_str
                     // contact and login fields that sit beside the plain-named ones.
                     Users.UcUser[nIndex].Id = e.GetId();
                     Users.UcUser[nIndex].OrganizerId = e.GetOrganizerId();
                     Users.UcUser[nIndex].Password = e.GetPassword();
                     Users.UcUser[nIndex].Name = e.GetName();
                     Users.UcUser[nIndex].CompanyName = e.GetCompanyName();
                     Users.UcUser[nIndex].OrganizerName = e.GetOrganizerName();
                     Users.UcUser[nIndex].Position = e.GetPosition();
                     Users.UcUser[nIndex].UserClass = e.GetUserClass();
                     Users.UcUser[nIndex].Nick = e.GetNick();
                     Users.UcUser[nIndex].ThumbNail = e.GetThumbNail();
                     Users.UcUser[nIndex].Today = e.GetToday();
                     Users.UcUser[nIndex].Logoff = e.GetLogoff();
                     Users.UcUser[nIndex].Type = e.GetType();
                     Users.UcUser[nIndex].Enable = e.GetEnable();
                     Users.UcUser[nIndex].Email = e.GetEmail();
                     Users.UcUser[nIndex].Option = e.GetOption();
                     Users.UcUser[nIndex].Description = e.GetDescription();
                     Users.UcUser[nIndex].ModificationDate = e.GetModificationDate();
                     Users.UcUser[nIndex].m_strOfficePhone = e.GetOfficePhone();
                     Users.UcUser[nIndex].m_strOfficeFax = e.GetOfficeFax();
                     Users.UcUser[nIndex].m_strMobilePhone = e.GetMobilePhone();
                     Users.UcUser[nIndex].m_strHomePhone = e.GetHomePhone();
                     Users.UcUser[nIndex].m_strOfficeAddress = e.GetOfficeAddress();
                     Users.UcUser[nIndex].m_strHomeAddress = e.GetHomeAddress();
                     Users.UcUser[nIndex].m_strIntroPhoto = e.GetIntroPhoto();
                     Users.UcUser[nIndex].m_strAlbumPhoto = e.GetAlbumPhoto();
                     Users.UcUser[nIndex].m_strNameInital = e.GetNameInital();
                     Users.UcUser[nIndex].m_strSearchKey = e.GetSearchKey();
                     Users.UcUser[nIndex].m_strEmail1 = e.GetEmail1();
                     Users.UcUser[nIndex].m_strEmail2 = e.GetEmail2();
                     Users.UcUser[nIndex].m_strLoginId = e.GetLoginId();
                     Users.UcUser[nIndex].m_strLoginPassword = e.GetLoginPassword();
                     Users.UcUser[nIndex].m_strLoginDomain = e.GetLoginDomain();
                     Users.UcUser[nIndex].m_strResource = e.GetResource();
                     // The index follows the foreach position, so each source user lands in the
                     // slot matching its order in the list.
                     nIndex++;
                  }
               }
            }

            return true;
         }
         catch (System.Exception ex)
         {
            // The exception is swallowed, so the caller sees only false, and Reply or Users may
            // already hold values written before the failure.
            ExceptionLog.Dump(ex, "ReceiveUser");
         }

         return false;
      }

      public string MessageType;
      public ucReply Reply;
      public ucUsers Users;

      public struct ucReply
      {
         public string ReplyCode;
         public string ErrorMessage;
         public string TotalDataCount;
         public string CurrentCount;
         public string SubInvokeId;

      };
      /// <summary>
      /// Combines the base user attributes with the contact, photo, search and login fields named
      /// with the m_str prefix; all are strings copied exactly as the getters return them.
      /// </summary>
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
         public string Logoff;
         public string Type;
         public string Enable;
         public string Email;
         public string Option;
         public string Description;
         public string ModificationDate;
         public string m_strOfficePhone;
         public string m_strOfficeFax;
         public string m_strMobilePhone;
         public string m_strHomePhone;
         public string m_strOfficeAddress;
         public string m_strHomeAddress;
         public string m_strIntroPhoto;
         public string m_strAlbumPhoto;
         public string m_strNameInital;
         public string m_strSearchKey;
         public string m_strEmail1;
         public string m_strEmail2;
         public string m_strLoginId;
         public string m_strLoginPassword;
         public string m_strLoginDomain;
         public string m_strResource;
      };
      /// <summary>
      /// Wraps the user array so the whole list fits in one struct field; copying this struct
      /// shares the same array by reference.
      /// </summary>
      public struct ucUsers
      {
         public ucUser[] UcUser;
      };
   }
}
