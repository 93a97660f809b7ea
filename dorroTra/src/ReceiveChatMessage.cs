/*
 * Fills a received-chat event from a parsed protocol message. SetData copies the message name, the
 * reply code and two paging properties. It then copies the chat, sender, member list,
 * desktop-share and file details from the payload into the nested public structs. Each section is
 * copied only when its protocol object is non-null, so an absent section keeps whatever the struct
 * already held. All nested types are mutable structs held in fields, which lets the code assign
 * deep paths such as ChatMessage.Chat.UUID in place. Any exception is logged and returns false,
 * and fields set before the failure stay set.
 */
namespace dorroTra
{
    using System;

    public class ReceiveChatMessage : IEvent
    {
        /// <summary>
        /// Value-type holder for the payload; SetData resets it to defaults only when the payload
        /// carries a chat element.
        /// </summary>
        public ucChatMessage ChatMessage;
        /// <summary>
        /// Reply is never replaced, only its fields are written. Values from an earlier SetData
        /// call on the same instance therefore remain when the next message lacks a reply or a
        /// property.
        /// </summary>
        public ucReply Reply;
        public string MessageType;

        /// <summary>
        /// Returns true when the message was copied without an exception and false after logging
        /// one. It still returns true when the reply or payload section is missing.
        /// </summary>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try
            {
                this.MessageType = msg.Name;
                protocol.CUCReplyType rt = msg.GetReplyType();

                if (rt != null)
                {
                    this.Reply.ReplyCode = rt.GetReplyCode();

                    protocol.CUCPropertyTypes pts = rt.GetPropertyTypes();

                    // Only the two names below are kept; other properties are skipped, and a
                    // repeated name overwrites the earlier value. A null property list throws
                    // here, so the call ends in the catch and returns false.
                    foreach (protocol.CUCPropertyType t in pts.m_arrPropertyType)
                    {
                        switch (t.GetPropertyName())
                        {
                            case "TotalDataCount":
                                this.Reply.Option.TotalDataCount = t.GetPropertyValue();
                                break;

                            case "CurrentCount":
                                this.Reply.Option.CurrentCount = t.GetPropertyValue();
                                break;
                        }
                    }
                }

                protocol.CUCPayloadType pt = msg.GetPayloadType();

                if (pt != null)
                {
                    // A payload without a chat message leaves ChatMessage exactly as it was.
                    if (pt.ucChatMessage != null)
                    {
                        protocol.CUCChatType ct = pt.ucChatMessage.GetChatType();

                        if (ct != null)
                        {
                            // Assigning a new struct clears every nested section, including
                            // Members, FileInfo and ShareDesktopInfo, before the chat fields are
                            // copied. When the chat element is missing this reset does not happen.
                            this.ChatMessage = new ucChatMessage();
                            this.ChatMessage.Chat.UUID = ct.GetUUID();
                            this.ChatMessage.Chat.GroupUUID = ct.GetGroupUUID();
                            this.ChatMessage.Chat.Message = ct.GetMessage();
                            this.ChatMessage.Chat.InOut = ct.GetInOut();
                            this.ChatMessage.Chat.Type = ct.GetType();
                            this.ChatMessage.Chat.CheckRead = ct.GetCheckRead();
                            this.ChatMessage.Chat.UnreadCount = ct.GetUnreadCount();
                            this.ChatMessage.Chat.Enable = ct.GetEnable();
                            this.ChatMessage.Chat.InvokeDate = ct.GetInvokeDate();
                            this.ChatMessage.Chat.ReadDate = ct.GetReadDate();
                        }

                        protocol.CUCUserType ut = pt.ucChatMessage.GetUserType();

                        // The user, member, desktop-share and file blocks write into ChatMessage
                        // whether or not the reset above ran.
                        if (ut != null)
                        {
                            this.ChatMessage.User.Id = ut.GetId();
                            this.ChatMessage.User.OrganizerId = ut.GetOrganizerId();
                            this.ChatMessage.User.Password = ut.GetPassword();
                            this.ChatMessage.User.Name = ut.GetName();
                            this.ChatMessage.User.CompanyName = ut.GetCompanyName();
                            this.ChatMessage.User.OrganizerName = ut.GetOrganizerName();
                            this.ChatMessage.User.Position = ut.GetPosition();
                            this.ChatMessage.User.Nick = ut.GetNick();
                            this.ChatMessage.User.ThumbNail = ut.GetThumbNail();
                            this.ChatMessage.User.Today = ut.GetToday();
                            this.ChatMessage.User.Logoff = ut.GetLogoff();
                            this.ChatMessage.User.Type = ut.GetType();
                            this.ChatMessage.User.Enable = ut.GetEnable();
                            this.ChatMessage.User.Email = ut.GetEmail();
                            this.ChatMessage.User.Option = ut.GetOption();
                            this.ChatMessage.User.Description = ut.GetDescription();
                            this.ChatMessage.User.ModificationDate = ut.GetModificationDate();
                        }

                        protocol.CUCUserTypes uts = pt.ucChatMessage.GetMemberTypes();

                        if (uts != null)
                        {
                            // An empty member list leaves Members.Member unchanged, which is null
                            // after a reset, rather than creating a zero-length array.
                            if (uts.m_arrUserType.Count != 0)
                            {
                                // The new array holds default structs, so each element's fields
                                // can be assigned through Member[i] in place. i walks the protocol
                                // list in order; for example, three users fill indexes 0, 1 and 2.
                                this.ChatMessage.Members.Member = new ucUser[uts.m_arrUserType.Count];

                                int i = 0;
                                foreach (protocol.CUCUserType t in uts.m_arrUserType)
                                {
                                    this.ChatMessage.Members.Member[i].Id = t.GetId();
                                    this.ChatMessage.Members.Member[i].OrganizerId = t.GetOrganizerId();
                                    this.ChatMessage.Members.Member[i].Password = t.GetPassword();
                                    this.ChatMessage.Members.Member[i].Name = t.GetName();
                                    this.ChatMessage.Members.Member[i].CompanyName = t.GetCompanyName();
                                    this.ChatMessage.Members.Member[i].OrganizerName = t.GetOrganizerName();
                                    this.ChatMessage.Members.Member[i].Position = t.GetPosition();
                                    this.ChatMessage.Members.Member[i].Nick = t.GetNick();
                                    this.ChatMessage.Members.Member[i].ThumbNail = t.GetThumbNail();
                                    this.ChatMessage.Members.Member[i].Today = t.GetToday();
                                    this.ChatMessage.Members.Member[i].Logoff = t.GetLogoff();
                                    this.ChatMessage.Members.Member[i].Type = t.GetType();
                                    this.ChatMessage.Members.Member[i].Enable = t.GetEnable();
                                    this.ChatMessage.Members.Member[i].Email = t.GetEmail();
                                    this.ChatMessage.Members.Member[i].Option = t.GetOption();
                                    this.ChatMessage.Members.Member[i].Description = t.GetDescription();
                                    this.ChatMessage.Members.Member[i].ModificationDate = t.GetModificationDate();

                                    i++;
                                }
                            }
                        }

                        protocol.CUCShareDesktopInfoType sdit = pt.ucChatMessage.GetShareDesktopInfoType();

                        if (sdit != null)
                        {
                            this.ChatMessage.ShareDesktopInfo.ShareType = sdit.GetShareType();
                            this.ChatMessage.ShareDesktopInfo.TargetIP = sdit.GetTargetIP();
                            this.ChatMessage.ShareDesktopInfo.TargetPort = sdit.GetTargetPort();
                            this.ChatMessage.ShareDesktopInfo.Step = sdit.GetStep();
                            this.ChatMessage.ShareDesktopInfo.SenderID = sdit.GetSenderID();
                            this.ChatMessage.ShareDesktopInfo.Message = sdit.GetMessage();
                        }

                        protocol.CUCFileInfoType fit = pt.ucChatMessage.GetFileInfoType();

                        if (fit != null)
                        {
                            // This struct keeps only these three file fields, and FileURI comes
                            // from the FileUri property of the protocol object.
                            this.ChatMessage.FileInfo.FileURI = fit.FileUri;
                            this.ChatMessage.FileInfo.FileName = fit.FileName;
                            this.ChatMessage.FileInfo.FileSize = fit.FileSize;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is recorded under the tag ReceiveChatMessage and reported as false;
                // fields written before the failure are not rolled back.
                ExceptionLog.Dump(ex, "ReceiveChatMessage");
                return false;
            }
        }

        /// <summary>
        /// Every chat field is text except Type and UnreadCount, which are ints.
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
        /// Groups every payload section. Because it is a struct, assigning ChatMessage to another
        /// variable copies it, except for the shared Member array reference.
        /// </summary>
        public struct ucChatMessage
        {
            public ucChat Chat;
            public ucUser User;
            public ucUsers Members;
            public ucFileInfo FileInfo;
            public ucShareDesktopInfo ShareDesktopInfo;
        }

        public struct ucFileInfo
        {
            public string FileURI;
            public string FileName;
            public long FileSize;
        }

        public struct ucOption
        {
            public string TotalDataCount;
            public string CurrentCount;
        }

        /// <summary>
        /// Holds the reply code plus the TotalDataCount and CurrentCount properties, both kept as
        /// the strings received.
        /// </summary>
        public struct ucReply
        {
            public string ReplyCode;
            public ucOption Option;
        }

        public struct ucShareDesktopInfo
        {
            public string ShareType;
            public string TargetIP;
            public string TargetPort;
            public string Step;
            public string SenderID;
            public string Message;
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

        /// <summary>
        /// Member stays null when the message has no member list or an empty one.
        /// </summary>
        public struct ucUsers
        {
            public ucUser[] Member;
        }
    }
}
