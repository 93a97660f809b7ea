/*
 * Copies one parsed protocol message into plain struct fields: the message name, the reply code
 * and, from the chat-extension payload, a chat record, a member list, one user and file details.
 * SetData is the only method and does all of the copying. It replaces a field only when the
 * matching section is present in the message. If anything throws, the exception goes to
 * ExceptionLog.Dump and the call returns false, and any fields already written keep their new
 * values.
 */
using System;

using protocol;

namespace dorroTra
{
    /// <summary>
    /// Results are stored in public fields, so callers read them directly after SetData returns
    /// true.
    /// </summary>
    public class ReceiveChatMsgExt : IEvent
    {
        /// <summary>
        /// Holds only the reply code string taken from the message's reply section.
        /// </summary>
        public struct ucReply
        {
            public string ReplyCode;
        }

        /// <summary>
        /// Type and UnreadCount are ints and every other field is a string, all copied unchanged
        /// from the protocol chat object.
        /// </summary>
        public struct ucChat
        {
            public string UUID;
            public string GroupUUID;
            public string Message;
            public string InOut;
            public int Type;
            public string CheckRead;
            public int UnreadCount;

            public string Enable;
            public string InvokeDate;
            public string ReadDate;
        }

        /// <summary>
        /// Used for both each member in ucUsers and the standalone User field. Type is a string
        /// here, unlike the int Type in ucChat.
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

        /// <summary>
        /// Member stays null until a message with a member list is copied.
        /// </summary>
        public struct ucUsers
        {
            public ucUser[] Member;
        }

        public struct ucFileInfo
        {
            public string FileURI;
            public string FileName;
            public long FileSize;
        }

        /// <summary>
        /// As a default struct, ReplyCode is null until a message carrying a reply section is
        /// copied.
        /// </summary>
        public ucReply Reply;

        /// <summary>
        /// Written first in SetData, so it is updated even when a later step throws.
        /// </summary>
        public string MessageType;
        public ucChat Chat;

        public ucUsers Members;
        public ucUser User;
        public ucFileInfo FileInfo;

        /// <summary>
        /// The reply code and each payload section are copied independently. Sections missing from
        /// the message keep their earlier values, so reusing one instance across messages can mix
        /// data from different messages.
        /// </summary>
        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                // A null msg throws here, which leads to the catch block and a false result.
                MessageType = msg.Name;

                protocol.CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();
                }

                protocol.CUCPayloadType val = msg.GetPayloadType();
                // Without ucChatExtType, only the reply code is set and the call still succeeds.
                if (val != null && val.ucChatExtType != null)
                {
                    if (val.ucChatExtType.ucChat != null)
                    {
                        // Assigning a fresh struct clears earlier chat values first. If a getter
                        // throws partway through, Chat holds some new values and defaults for the
                        // rest.
                        Chat = new ucChat();

                        Chat.UUID = val.ucChatExtType.ucChat.GetUUID();
                        Chat.GroupUUID = val.ucChatExtType.ucChat.GetGroupUUID();
                        Chat.Message = val.ucChatExtType.ucChat.GetMessage();
                        Chat.InOut = val.ucChatExtType.ucChat.GetInOut();
                        Chat.Type = val.ucChatExtType.ucChat.GetType();
                        Chat.CheckRead = val.ucChatExtType.ucChat.GetCheckRead();
                        Chat.UnreadCount = val.ucChatExtType.ucChat.GetUnreadCount();


                        Chat.Enable = val.ucChatExtType.ucChat.GetEnable();
                        Chat.InvokeDate = val.ucChatExtType.ucChat.GetInvokeDate();
                        Chat.ReadDate = val.ucChatExtType.ucChat.GetReadDate();
                    }

                    if (val.ucChatExtType.ucMembers != null)
                    {
                        // An empty member list gives a zero-length array rather than null, and the
                        // loop body never runs.
                        Members = new ucUsers();
                        // The member array is sized from the list count. The foreach below fills
                        // exactly that many slots in list order.
                        Members.Member = new ucUser[val.ucChatExtType.ucMembers.m_arrUserType.Count];

                        // A separate index is kept because the list is walked with foreach. The
                        // index must advance once per user to stay aligned with the array.
                        int i = 0;
                        foreach (protocol.CUCUserType v in val.ucChatExtType.ucMembers.m_arrUserType)
                        {
                            // ucUser is a struct, so each array slot starts as a default value.
                            // Writing through Members.Member[i] changes that slot in place,
                            // because array element access yields the element variable itself
                            // rather than a copy.
                            Members.Member[i].Id = v.GetId();
                            Members.Member[i].OrganizerId = v.GetOrganizerId();
                            Members.Member[i].Password = v.GetPassword();
                            Members.Member[i].Name = v.GetName();
                            Members.Member[i].CompanyName = v.GetCompanyName();
                            Members.Member[i].OrganizerName = v.GetOrganizerName();
                            Members.Member[i].Position = v.GetPosition();
                            Members.Member[i].Nick = v.GetNick();
                            Members.Member[i].ThumbNail = v.GetThumbNail();
                            Members.Member[i].Today = v.GetToday();
                            Members.Member[i].Logoff = v.GetLogoff();


                            // The user's Type getter result is stored in a string field, while the
                            // chat's Type at the chat copy is stored in an int.
                            Members.Member[i].Type = v.GetType();
                            Members.Member[i].Enable = v.GetEnable();
                            Members.Member[i].Email = v.GetEmail();
                            Members.Member[i].Option = v.GetOption();
                            Members.Member[i].Description = v.GetDescription();
                            Members.Member[i].ModificationDate = v.GetModificationDate();

                            ++i;
                        }
                    }

                    // A single user block, separate from the member list, copied field by field
                    // into the same ucUser shape.
                    if (val.ucChatExtType.ucUcser != null)
                    {
                        // Replacing User with a new struct drops every field of the previous user,
                        // even if this block later fails partway through.
                        User = new ucUser();
                        User.Id = val.ucChatExtType.ucUcser.GetId();
                        User.OrganizerId = val.ucChatExtType.ucUcser.GetOrganizerId();
                        User.Password = val.ucChatExtType.ucUcser.GetPassword();
                        User.Name = val.ucChatExtType.ucUcser.GetName();
                        User.CompanyName = val.ucChatExtType.ucUcser.GetCompanyName();
                        User.OrganizerName = val.ucChatExtType.ucUcser.GetOrganizerName();
                        User.Position = val.ucChatExtType.ucUcser.GetPosition();
                        User.Nick = val.ucChatExtType.ucUcser.GetNick();
                        User.ThumbNail = val.ucChatExtType.ucUcser.GetThumbNail();
                        User.Today = val.ucChatExtType.ucUcser.GetToday();
                        User.Logoff = val.ucChatExtType.ucUcser.GetLogoff();


                        User.Type = val.ucChatExtType.ucUcser.GetType();
                        User.Enable = val.ucChatExtType.ucUcser.GetEnable();
                        User.Email = val.ucChatExtType.ucUcser.GetEmail();
                        User.Option = val.ucChatExtType.ucUcser.GetOption();
                        User.Description = val.ucChatExtType.ucUcser.GetDescription();
                        User.ModificationDate = val.ucChatExtType.ucUcser.GetModificationDate();
                    }

                    // The file fields are copied as given. FileSize is a long, so sizes above 2 GB
                    // fit.
                    if (val.ucChatExtType.ucFileInfo != null)
                    {
                        // Resets FileInfo so that a file section from an earlier message does not
                        // survive into this one.
                        FileInfo = new ucFileInfo();
                        // The source property is FileUri and the target field is FileURI, mapped
                        // one to one.
                        FileInfo.FileURI = val.ucChatExtType.ucFileInfo.FileUri;
                        FileInfo.FileName = val.ucChatExtType.ucFileInfo.FileName;
                        FileInfo.FileSize = val.ucChatExtType.ucFileInfo.FileSize;
                    }
                }

                // Reached whether or not a payload was present, so true means no exception
                // occurred, not that any section was found.
                return true;
            }
            catch (Exception e)
            {
                // The string passed with the exception is the class name, which tells where the
                // failure was caught.
                ExceptionLog.Dump(e, "ReceiveChatMsgExt");
                // Fields assigned before the failure are not rolled back, so callers should not
                // rely on the instance's contents after a false result.
                return false;
            }
        }
    }
}
