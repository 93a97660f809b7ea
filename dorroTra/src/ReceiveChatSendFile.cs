/*
 * Fills a file-send event from a parsed protocol message. SetData returns false early on a
 * non-zero reply code or a missing payload. It returns true with ChatSendFile untouched when the
 * payload has no file-send section. Otherwise it copies a reduced chat record, the member ids and
 * names, the file details and the sender. Exceptions are logged under ReceiveChatSendFile and
 * return false.
 */
namespace dorroTra
{
    using System;

    public class ReceiveChatSendFile : IEvent
    {
        public ucChatSendFile ChatSendFile;
        /// <summary>
        /// Reply also carries the error text, and it is the only output filled when the reply code
        /// rejects the message.
        /// </summary>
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
                    this.Reply.ErrorMessage = rt.GetError();
                    
                    // Any code other than the exact string "0" ends the call before the payload is
                    // read. For example, "1" returns false with ReplyCode and ErrorMessage set. A
                    // message with no reply section skips this check entirely.
                    if (Reply.ReplyCode != "0")
                        return false;
                }

                protocol.CUCPayloadType pt = msg.GetPayloadType();

                // A missing payload counts as failure, while a payload without the file-send
                // section counts as success.
                if (pt == null)
                    return false;
                
                if (pt.ucChatSendFile == null)
                    return true;

                // The reset comes only after both checks pass, so a rejected message leaves the
                // previous ChatSendFile in place.
                this.ChatSendFile = new ucChatSendFile();

                protocol.CUCChatType ct = pt.ucChatSendFile.GetChatType();

                if (ct != null)
                {
                    this.ChatSendFile.Chat.UUID = ct.GetUUID();
                    this.ChatSendFile.Chat.GroupUUID = ct.GetGroupUUID();
                    this.ChatSendFile.Chat.Message = ct.GetMessage();
                    // Only six chat fields are taken, matching the reduced ucChat below.
                    this.ChatSendFile.Chat.Type = ct.GetType();
                    this.ChatSendFile.Chat.UnreadCount = ct.GetUnreadCount();
                    this.ChatSendFile.Chat.InvokeDate = ct.GetInvokeDate();
                }

                protocol.CUCUserTypes uts = pt.ucChatSendFile.GetMemberTypes();

                if (uts != null)
                {
                    if (uts.m_arrUserType.Count != 0)
                    {
                        // Members get only Id, Name and OrganizerId, and the other ucUser fields
                        // stay null. An empty list leaves Member null.
                        this.ChatSendFile.Members.Member = new ucUser[uts.m_arrUserType.Count];

                        int i = 0;
                        foreach (protocol.CUCUserType t in uts.m_arrUserType)
                        {
                            this.ChatSendFile.Members.Member[i].Id = t.GetId();
                            this.ChatSendFile.Members.Member[i].Name = t.GetName();
                            this.ChatSendFile.Members.Member[i].OrganizerId = t.GetOrganizerId();
                            i++;
                        }
                    }
                }

                protocol.CUCFileInfoType fit = pt.ucChatSendFile.GetFileInfoType();

                if (fit != null)
                {
                    this.ChatSendFile.FileInfo.FileURI = fit.FileUri;
                    this.ChatSendFile.FileInfo.FileName = fit.FileName;
                    this.ChatSendFile.FileInfo.FileSize = fit.FileSize;
                }

                // The sender is read last and is also limited to Id, OrganizerId and Name.
                protocol.CUCUserType ut = pt.ucChatSendFile.GetUserType();

                if (ut != null)
                {
                    this.ChatSendFile.User.Id = ut.GetId();
                    this.ChatSendFile.User.OrganizerId = ut.GetOrganizerId();
                    this.ChatSendFile.User.Name = ut.GetName();
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.Dump(e, "ReceiveChatSendFile");
                return false;
            }
        }

        public struct ucChat
        {
            public string UUID;
            public string GroupUUID;
            public string Message;
            public int Type;
            public int UnreadCount;
            public string InvokeDate;
        }

        public struct ucChatSendFile
        {
            public ucUser User;
            public ucChat Chat;
            public ucUsers Members;
            public ucFileInfo FileInfo;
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
        /// ErrorMessage holds the reply's error text whenever a reply section is present, whether
        /// or not the code is "0".
        /// </summary>
        public struct ucReply
        {
            public string ReplyCode;
            public string ErrorMessage;
        }

        public struct ucUser
        {
            public string Id;
            public string OrganizerId;
            public string Name;
            public string Password;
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

        public struct ucUsers
        {
            public ucUser[] Member;
        }
    }
}
