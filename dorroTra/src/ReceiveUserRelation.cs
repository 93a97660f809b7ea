/*
 * Converts a user-relation message into a Verb string, an optional reply, and one relation record
 * linking a user to a target user with group, order and description fields. SetData rejects a
 * message whose header has an empty Verb attribute, and otherwise fills the record from the
 * payload when one is present.
 */
using nexusXMPP;
using protocol;

namespace dorroTra
{
   public class ReceiveUserRelation : IEvent
   {
      public bool SetData(CUCXMLMessageType msg)
      {
         try
         {
            MessageType = msg.Name;
            Verb = msg.GetHeaderType().GetAttributeData("Verb");
            // An empty Verb ends the call with false before the reply or the record is touched,
            // although MessageType has already been overwritten by then.
            if (Verb == "") return false;

            CUCReplyType rt = msg.GetReplyType();
            if (null != rt)
            {
               Reply.ReplyCode = rt.GetReplyCode();
               Reply.ErrorMessage = rt.GetError();
            }

            CUCPayloadType pt = msg.GetPayloadType();

            // Resetting these fields to empty strings makes a message without a payload yield
            // blank values instead of ones left from an earlier call.
            UserRelation.UUID = "";
            UserRelation.UserId = "";
            UserRelation.OrganizerId = "";
            UserRelation.TargetUserId = "";
            UserRelation.TargetOrganizerId = "";
            UserRelation.GroupName = "";
            UserRelation.Option = "";
            UserRelation.Description = "";
            UserRelation.ModificationDate = "";

            if (null != pt)
            {
               // Each value is stored as the relation getter returns it; RelationOrder is kept as
               // a string too, with no numeric parsing.
               UserRelation.UUID = pt.ucUserRelation.GetUUID();
               UserRelation.UserId = pt.ucUserRelation.GetUserId();
               UserRelation.OrganizerId = pt.ucUserRelation.GetOrganizerId();
               UserRelation.TargetUserId = pt.ucUserRelation.GetTargetUserId();
               UserRelation.TargetOrganizerId = pt.ucUserRelation.GetTargetOrganizerId();
               UserRelation.GroupName = pt.ucUserRelation.GetGroupName();
               UserRelation.RelationOrder = pt.ucUserRelation.GetRelationOrder();
               UserRelation.Option = pt.ucUserRelation.GetOption();
               UserRelation.Description = pt.ucUserRelation.GetDescription();
               UserRelation.ModificationDate = pt.ucUserRelation.GetModificationDate();
            }

            return true;
         }

         catch (System.Exception ex)
         {
            ExceptionLog.Dump(ex, "ReceiveUserRelation");
         }

         return false;
      }


      public string MessageType;
      /// <summary>
      /// Initialised to empty so that it reads as empty, not null, before the first SetData call.
      /// </summary>
      public string Verb = "";
      public ucReply Reply;
      public ucUserRelation UserRelation;

      public struct ucReply
      {
         public string ReplyCode;
         public string ErrorMessage;
      };
      public struct ucUserRelation
      {
         public string UUID;
         public string UserId;
         public string OrganizerId;
         public string TargetUserId;
         public string TargetOrganizerId;
         public string GroupName;
         public string RelationOrder;
         public string Option;
         public string Description;
         public string ModificationDate;
      };
   }
}
