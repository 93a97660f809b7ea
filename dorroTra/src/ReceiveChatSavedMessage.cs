/*
 * Fills a saved-chat-history event from a parsed protocol message. SetData copies the reply code
 * and paging properties, then walks the payload's chat info list. Each entry becomes a ucChatInfo
 * with its chat, sender, members, an extra user group for chat types 2 and 3, and file details
 * including the users who downloaded the file. The MoreData block is copied last. Fields are set
 * in place through array index paths, and any exception is written to the console and returns
 * false.
 */
namespace dorroTra
{
    using System;
    using System.Collections.Generic;

    public class ReceiveChatSavedMessage : IEvent
    {
        /// <summary>
        /// Reset to defaults whenever the message has a payload, so a reply without a payload keeps
        /// the history from the previous call.
        /// </summary>
        public ucChatSavedMessage ChatSavedMessage;
        public ucReply Reply;
        public string MessageType;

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

                    // Only TotalDataCount and CurrentCount are kept; other names are ignored, and
                    // a repeated name keeps the last value. A null property list throws and ends
                    // the call with false.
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
                    this.ChatSavedMessage = new ucChatSavedMessage();

                    // The saved-message section of the payload is read without a check, so its
                    // absence throws and the call returns false.
                    protocol.CUCChatInfoTypes cits = pt.ucChatSavedMessage.ChatInfoTypes;

                    if (cits != null)
                    {
                        // The array is sized to the list count up front. An empty list therefore
                        // gives a zero-length array rather than null, unlike the member arrays
                        // below.
                        this.ChatSavedMessage.ChatInfos.ChatInfo = new ucChatInfo[cits.m_arrChatInfoTypes.Count];

                        // i advances once per entry even when parts are missing, so ChatInfo[i]
                        // stays aligned with the entry's position in the protocol list. An entry
                        // with no chat, user, members or file leaves a default struct at that
                        // index.
                        int i = 0;
                        foreach (protocol.CUCChatInfoType cit in cits.m_arrChatInfoTypes)
                        {
                            protocol.CUCChatType ct = cit.GetChatType();

                            if (ct != null)
                            {
                                // Chat fields are written straight into the array element; Type
                                // and UnreadCount arrive as ints.
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.UUID = ct.GetUUID();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.GroupUUID = ct.GetGroupUUID();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.Message = ct.GetMessage();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.InOut = ct.GetInOut();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.Type = ct.GetType();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.CheckRead = ct.GetCheckRead();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.UnreadCount = ct.GetUnreadCount();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.Enable = ct.GetEnable();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.InvokeDate = ct.GetInvokeDate();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.ReadDate = ct.GetReadDate();
                            }

                            protocol.CUCUserType ut = cit.GetUserType();

                            if (ut != null)
                            {
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Id = ut.GetId();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.OrganizerId = ut.GetOrganizerId();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Password = ut.GetPassword();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Name = ut.GetName();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.CompanyName = ut.GetCompanyName();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.OrganizerName = ut.GetOrganizerName();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Position = ut.GetPosition();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Nick = ut.GetNick();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.ThumbNail = ut.GetThumbNail();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Today = ut.GetToday();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Logoff = ut.GetLogoff();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Type = ut.GetType();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Enable = ut.GetEnable();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Email = ut.GetEmail();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Option = ut.GetOption();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.Description = ut.GetDescription();
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.ModificationDate = ut.GetModificationDate();
                                // IsRead is filled for the sender and the members, but not for the
                                // Om users or the download users.
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].User.IsRead = ut.GetIsRead();
                            }

                            protocol.CUCUserTypes uts = cit.GetMemberTypes();

                            if (uts != null)
                            {
                                // A zero-count member list leaves Members.Member null for this
                                // entry.
                                if (uts.m_arrUserType.Count != 0)
                                {
                                    this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member = new ucUser[uts.m_arrUserType.Count];

                                    int j = 0;
                                    foreach (protocol.CUCUserType t in uts.m_arrUserType)
                                    {
                                        protocol.CUCUserType utsm = t;

                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Id = utsm.GetId();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].OrganizerId = utsm.GetOrganizerId();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Password = utsm.GetPassword();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Name = utsm.GetName();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].CompanyName = utsm.GetCompanyName();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].OrganizerName = utsm.GetOrganizerName();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Position = utsm.GetPosition();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Nick = utsm.GetNick();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].ThumbNail = utsm.GetThumbNail();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Today = utsm.GetToday();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Logoff = utsm.GetLogoff();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Type = utsm.GetType();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Enable = utsm.GetEnable();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Email = utsm.GetEmail();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Option = utsm.GetOption();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].Description = utsm.GetDescription();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].ModificationDate = utsm.GetModificationDate();
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Members.Member[j].IsRead = utsm.GetIsRead();

                                        j++;
                                    }
                                }
                            }

                            // The Om block is read only for chat types 2 and 3, using the Type
                            // already copied into this entry. If the chat element was missing,
                            // Type stays 0 and the block is skipped even when present. For
                            // example, Type 1 skips it and Type 3 reads it.
                            if ((this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.Type == 2 || this.ChatSavedMessage.ChatInfos.ChatInfo[i].Chat.Type == 3) && (cit.GetChatInfoOmType() != null))
                            {
                                protocol.CUCUserType utsm = cit.GetChatInfoOmType().GetUserType();

                                if (utsm != null)
                                {
                                    // Only Id, OrganizerId and Name are copied for the Om user;
                                    // the other ucUser fields stay null.
                                    this.ChatSavedMessage.ChatInfos.ChatInfo[i].Om.User.Id = utsm.GetId();
                                    this.ChatSavedMessage.ChatInfos.ChatInfo[i].Om.User.OrganizerId = utsm.GetOrganizerId();
                                    this.ChatSavedMessage.ChatInfos.ChatInfo[i].Om.User.Name = utsm.GetName();
                                }

                                protocol.CUCUserTypes utsms = cit.GetChatInfoOmType().GetMemberTypes();

                                if (utsms != null)
                                {
                                    if (utsms.m_arrUserType.Count != 0)
                                    {
                                        this.ChatSavedMessage.ChatInfos.ChatInfo[i].Om.Members.Member = new ucUser[utsms.m_arrUserType.Count];

                                        // This j is scoped to the Om block and is separate from
                                        // the member counter above. An empty Om member list leaves
                                        // Om.Members.Member null.
                                        int j = 0;
                                        foreach (protocol.CUCUserType t in utsms.m_arrUserType)
                                        {
                                            protocol.CUCUserType utsmm = t;

                                            this.ChatSavedMessage.ChatInfos.ChatInfo[i].Om.Members.Member[j].Id = utsmm.GetId();
                                            this.ChatSavedMessage.ChatInfos.ChatInfo[i].Om.Members.Member[j].OrganizerId = utsmm.GetOrganizerId();
                                            this.ChatSavedMessage.ChatInfos.ChatInfo[i].Om.Members.Member[j].Name = utsmm.GetName();

                                            j++;
                                        }
                                    }
                                }
                            }

                            protocol.CUCFileInfoType fit = cit.GetFileInfoType();

                            if (fit != null)
                            {
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].FileInfo.FileURI = fit.FileUri;
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].FileInfo.FileName = fit.FileName;
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].FileInfo.FileSize = fit.FileSize;
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].FileInfo.FileDownloaded = fit.FileDownloaded;
                                // A new list is created for each entry that has file info, so
                                // DownUsers is empty rather than null when no download records
                                // exist. Entries without file info keep DownUsers null.
                                this.ChatSavedMessage.ChatInfos.ChatInfo[i].FileInfo.DownUsers = new List<ucUser>();

                                // Each download record supplies only the user id, name and
                                // organizer id, so the rest of the new ucUser stays null.
                                foreach (protocol.CUCMemberType t in fit.DownUsers)
                                {
                                    this.ChatSavedMessage.ChatInfos.ChatInfo[i].FileInfo.DownUsers.Add(new ucUser
                                    {
                                        Id = t.GetUserId(),
                                        Name = t.GetUserName(),
                                        OrganizerId = t.GetUserOrganizerId()
                                    });
                                }
                            }

                            i++;
                        }
                    }

                    // MoreData is copied after the chat list and only when present; its six fields
                    // pass through unchanged.
                    protocol.CUCMoreDataType mt = pt.ucChatSavedMessage.MoreDataType;

                    if (mt != null)
                    {
                        this.ChatSavedMessage.MoreData.UUID = mt.UUID;
                        this.ChatSavedMessage.MoreData.Len = mt.Len;
                        this.ChatSavedMessage.MoreData.SortBy = mt.SortBy;
                        this.ChatSavedMessage.MoreData.IncludeHidden = mt.IncludeHidden;
                        this.ChatSavedMessage.MoreData.More = mt.More;
                        this.ChatSavedMessage.MoreData.UserType = mt.UserType;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                // Failures here go to the console instead of ExceptionLog, and fields already
                // written stay in place.
                Console.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// Holds the extra user and member group read for chat types 2 and 3; only Id, OrganizerId
        /// and Name are filled in it.
        /// </summary>
        public struct om
        {
            public ucUser User;
            public ucUsers Members;
        }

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
        /// One saved chat entry. SetData fills arrays of this struct element by element, in place.
        /// </summary>
        public struct ucChatInfo
        {
            public ucChat Chat;
            public ucUser User;
            public ucUsers Members;
            public om Om;
            public ucFileInfo FileInfo;
        }

        public struct ucChatInfos
        {
            public ucChatInfo[] ChatInfo;
        }

        public struct ucChatSavedMessage
        {
            public ucChatInfos ChatInfos;
            public ucMoreData MoreData;
        }

        /// <summary>
        /// DownUsers is a reference-type list inside a struct, so copies of a ucFileInfo share one
        /// list.
        /// </summary>
        public struct ucFileInfo
        {
            public string FileURI;
            public string FileName;
            public long FileSize;
            public int FileDownloaded;
            public List<ucUser> DownUsers;
        }

        public struct ucOption
        {
            public string TotalDataCount;
            public string CurrentCount;
        }

        public struct ucReply
        {
            public string ReplyCode;
            public ucOption Option;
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
            public string IsRead;
        }

        public struct ucUsers
        {
            /// <summary>
            /// Member stays null when an entry has no member list or an empty one.
            /// </summary>
            public ucUser[] Member;
        }
    }
}
