/*
 * Copies an organizer list reply into Reply and an array of organizer entries. SetData stores the
 * SubInvokeId header property and the reply counters, then rebuilds Organizers and copies each
 * organizer element in list order when a payload exists. It returns true even for an error reply
 * code, and false only after logging an exception.
 */
using System;
using log4net;
/**
 * 組織図受信情報.
 */
namespace dorroTra
{
    public class ReceiveOrganizer : IEvent
    {
        public String MessageType;
        public ucReply Reply;

        public ucOrganizers Organizers;

        public struct ucReply
        {
            public String ReplyCode;
            public String ErrorMessage;
            /// <summary>
            /// TotalDataCount and CurrentCount are copied as text straight from reply properties;
            /// no number conversion happens here.
            /// </summary>
            public String TotalDataCount;
            public String CurrentCount;
            public String SubInvokeId;
        }

        public struct ucOrganizers
        {
            /// <summary>
            /// Left null when the message has no payload; otherwise one slot per organizer element.
            /// </summary>
            public ucOrganizer[] organizer;
        }

        public struct ucOrganizer
        {
            public String Id;
            public String Name;
            public int Type;
            public bool Enable;		/** 0=未使用 1=使用中 (デフォルト:1) */
            public String ParentId;
            public String Option;
            public String Description;
            public String ModificationDate;
        }

        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try {
                MessageType = ((protocol.CUCTypeElement)msg).Name;

                // The header must exist; a null header throws, and the catch returns false.
                Reply.SubInvokeId = msg.GetHeaderType().GetPropertyValue("SubInvokeId");

                protocol.CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    // Reply is set only when a reply element exists; otherwise it keeps values
                    // from an earlier call.
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();
                    Reply.TotalDataCount = replyType.GetPropertyValue("TotalDataCount");
                    Reply.CurrentCount = replyType.GetPropertyValue("CurrentCount");
                }

                // Rebuilt on every call, so a reply without a payload does not keep the previous
                // list.
                Organizers = new ucOrganizers();

                protocol.CUCPayloadType payloadType = msg.GetPayloadType();
                if (payloadType != null)
                {
                    // The payload must contain an organizer list: if ucOrganizers is null this
                    // access throws, and SetData logs it and returns false.
                    Organizers.organizer = new ucOrganizer[payloadType.ucOrganizers.m_arrOrganizerType.Count];
                    int i = 0;
                    // i follows the foreach, so three organizers fill indices 0 to 2 in source
                    // order.
                    foreach (protocol.CUCOrganizerType CUCOrganizer in payloadType.ucOrganizers.m_arrOrganizerType)
                    {
                        Organizers.organizer[i].Id = CUCOrganizer.GetId();
                        Organizers.organizer[i].Name = CUCOrganizer.GetName();
                        Organizers.organizer[i].Type = CUCOrganizer.GetType();
                        Organizers.organizer[i].Enable = CUCOrganizer.GetEnable();
                        Organizers.organizer[i].ParentId = CUCOrganizer.GetParentId();
                        Organizers.organizer[i].Option = CUCOrganizer.GetOption();
                        Organizers.organizer[i].Description = CUCOrganizer.GetDescription();
                        Organizers.organizer[i].ModificationDate = CUCOrganizer.GetModificationDate();
                        i++;
                    }
                }
                return true;
            } catch (Exception e) {
                ExceptionLog.Dump(e, "ReceiveOrganizer");
                return false;
            }
        }
    }
}
