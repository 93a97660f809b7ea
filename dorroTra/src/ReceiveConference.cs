/*
 * Turns a parsed conference XML message into plain public fields that callers read after SetData.
 * SetData branches on the message element name. A ResponseMessage must carry reply and payload
 * parts, stops early on a non-"0" reply code, and then fills Conference according to the
 * conference packet name. An EventMessage has no reply check and fills Conference for room or
 * member events. Repeated list elements are copied into struct arrays sized from the protocol list
 * counts, and unknown names or any exception give false.
 */
using System;
using log4net;

namespace dorroTra
{
    /// <summary>
    /// The fields are meaningful only after SetData returns true; a false return can leave some of
    /// them partly set, for example MessageType already copied while Conference is empty.
    /// </summary>
    public class ReceiveConference : IEvent
    {
        /// <summary>
        /// Element name of the whole message; only "ResponseMessage" and "EventMessage" are parsed,
        /// and any other name makes SetData return false.
        /// </summary>
        public String MessageType;
        /// <summary>
        /// Element name of the conference payload, used as the switch key; it keeps its earlier
        /// value if SetData stops before reaching the payload.
        /// </summary>
        public String PacketType;
        /// <summary>
        /// Set only for ResponseMessage; an EventMessage leaves whatever a previous call stored
        /// here.
        /// </summary>
        public ucReply Reply;

         //会議情報 (構造体にするにはリストはだめです)
        public ucConference Conference;

        /// <summary>
        /// SetData treats ReplyCode "0" as success; any other value is an error reply that ends
        /// parsing with true.
        /// </summary>
        public struct ucReply
        {
            public String ReplyCode;
            public String ErrorMessage;
        }

        // 会議情報 (ops/ucRoomInfo/会議)
        public struct ucConference
        {
            /// <summary>
            /// Which members are set depends on PacketType; the others stay null because Conference
            /// is recreated before filling.
            /// </summary>
            public String CreateWay;
            public String Name;
            public String Password;
            public String ReservedDate;
            public String UTCTime;
            public String GroupNumber;
            public String RoomStatus;
            public String UserStatus;
            public String Usage;
            /// <summary>
            /// RoomInfos is filled by ucConfGetRoomTotal, and UserInfos by ucConfGetRoomDetail and
            /// ucConfEventMember.
            /// </summary>
            public ucRoomInfos RoomInfos;
            public ucUserInfos UserInfos;
            /// <summary>
            /// CallMode, CallId, RoomInfo and DevicePresences are filled only by the ucCallInfo
            /// packet.
            /// </summary>
            public String CallMode;
            public String CallId;
            public ucRoomInfo RoomInfo;
            public ucDevicePresences DevicePresences;
        }

        // 会議室情報 (ops/ucRoomInfo/会議/会議室情報)
        public struct ucRoomInfos
        {
            /// <summary>
            /// One element per room in the source list, in the same order.
            /// </summary>
            public ucRoomInfo[] RoomInfo; // m_arrRoomInfoType.Count
        }

        // 会議室情報 (ops/ucRoomInfo/会議/会議室情報)
        public struct ucRoomInfo
        {
            public String CreateWay;
            public String Usage;
            public String GroupNumber;
            public String ReservedDate;
            public String UTCTime;
            public String Name;
            public String Password;
        }

        // 会議参加者情報 (ops/ucRoomInfo/会議/会議参加者情報)
        public struct ucUserInfos
        {
            /// <summary>
            /// One element per participant in the source list, in the same order.
            /// </summary>
            public ucUserInfo[] UserInfo; // m_arrUserInfoTypes.Count
        }

        // 会議参加者情報 (ops/ucRoomInfo/会議/会議参加者情報)
        public struct ucUserInfo
        {
            public String UserId;
            public String UserStatus;
        }

        //呼受付情報メッセージ。 ops/ucRoomInfo/会議/ucDevicePresences
        //Released情報通知。 会議を終了した時にも送られる。
        public struct ucDevicePresences
        {
            /// <summary>
            /// Null rather than an empty array when the source list is missing or empty.
            /// </summary>
            public ucDevicePresence[] DevicePresence; // m_arrDevicePresenceType.Count
        }

        public struct ucDevicePresence
        {
            public String Id;
            public String UserId;
        }

        /// <summary>
        /// Returns true when the message was copied or an error reply was recorded, and false on
        /// missing required parts, unknown names or a logged exception.
        /// </summary>
        public bool SetData(protocol.CUCXMLMessageType msg)
        {
            try {
                // The cast to CUCTypeElement exposes the element name that picks the branch below.
                MessageType = ((protocol.CUCTypeElement)msg).Name;

                // 応答情報(ResponseMessage)
                if (MessageType == "ResponseMessage")
                {
                    protocol.CUCReplyType replyType = msg.GetReplyType();
                    // A response without a reply part or a payload part is rejected before
                    // anything is copied into Reply.
                    if (replyType == null) {return false;}

                    protocol.CUCPayloadType payloadType = msg.GetPayloadType();
                    if (payloadType == null) { return false; }

                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();

                    // エラーのとき
                    if (Reply.ReplyCode != "0")
                    {
                        // An error reply counts as handled: Reply holds the code and message, and
                        // Conference is not rebuilt, so it keeps its earlier contents.
                        return true;
                    }

                    // Recreating the struct clears every member left from an earlier call before
                    // the chosen packet sets its own members.
                    Conference = new ucConference();

                    protocol.CUCConferenceType CUCConferenceType = payloadType.ucConferenceType;
                    if (CUCConferenceType == null) {return false;}
                    // The packet name, such as ucConfGetRoomTotal, selects which members are
                    // copied below.
                    PacketType = ((protocol.CUCTypeElement)CUCConferenceType).Name;

                    switch (PacketType)
                    {
                        //会議登録/会議変更/会
                        case "ucConfSetRoomUsage":
                            // A room-usage reply carries only the usage and the group number.
                            Conference.Usage = CUCConferenceType.GetUsage();
                            Conference.GroupNumber = CUCConferenceType.GetGroupNumber();
                            return true;

                        //会議室情報取得
                        case "ucConfGetRoomTotal":
                            protocol.CUCRoomInfoTypes CUCRoomInfoTypes = CUCConferenceType.GetRoomInfoTypes();
                            // A total-room reply without a room list is rejected, leaving
                            // Conference empty.
                            if (CUCRoomInfoTypes == null) { return false; }

                            int ii = 0;
                            // The array length comes from the list count, and ii walks it in step
                            // with the foreach; two rooms fill slots 0 and 1.
                            Conference.RoomInfos.RoomInfo = new ucRoomInfo[CUCRoomInfoTypes.m_arrRoomInfoType.Count];
                            foreach (protocol.CUCRoomInfoType CUCRoomInfoType in CUCRoomInfoTypes.m_arrRoomInfoType)
                            {
                                // These conference-level values do not depend on the room, so each
                                // iteration writes the same values again; with an empty room list
                                // they are never written and stay null.
                                Conference.CreateWay = CUCConferenceType.GetCreateWay();
                                Conference.Usage = CUCConferenceType.GetUsage();
                                Conference.GroupNumber = CUCConferenceType.GetGroupNumber();
                                Conference.ReservedDate = CUCConferenceType.GetReservedDate();
                                Conference.UTCTime = CUCConferenceType.GetUTCTime();
                                Conference.Name = CUCConferenceType.GetName();
                                Conference.Password = CUCConferenceType.GetPassword();

                                Conference.RoomInfos.RoomInfo[ii].CreateWay = CUCRoomInfoType.GetCreateWay();
                                Conference.RoomInfos.RoomInfo[ii].Usage = CUCRoomInfoType.GetUsage();
                                Conference.RoomInfos.RoomInfo[ii].GroupNumber = CUCRoomInfoType.GetGroupNumber();
                                Conference.RoomInfos.RoomInfo[ii].ReservedDate = CUCRoomInfoType.GetReservedDate();
                                Conference.RoomInfos.RoomInfo[ii].UTCTime = CUCRoomInfoType.GetUTCTime();
                                Conference.RoomInfos.RoomInfo[ii].Name = CUCRoomInfoType.GetName();
                                Conference.RoomInfos.RoomInfo[ii].Password = CUCRoomInfoType.GetPassword();
                                ii++;
                            }
                            return true;


                        //会議参加者情報取得
                        case "ucConfGetRoomDetail":
                            protocol.CUCUserInfoTypes CUCUserInfoTypes = CUCConferenceType.GetUserInfoTypes();
                            // A room-detail reply without a participant list is rejected.
                            if (CUCUserInfoTypes == null) { return false; }

                            int i = 0;
                            // Sized from the participant list count, with i indexing it alongside
                            // the foreach; an empty list gives an empty array.
                            Conference.UserInfos.UserInfo = new ucUserInfo[CUCUserInfoTypes.m_arrUserInfoTypes.Count];
                            foreach (protocol.CUCUserInfoType CUCUserInfoType in CUCUserInfoTypes.m_arrUserInfoTypes)
                            {
                                Conference.UserInfos.UserInfo[i].UserStatus = CUCUserInfoType.GetUserStatus();
                                Conference.UserInfos.UserInfo[i].UserId = CUCUserInfoType.GetUserId();
                                i++;
                            }
                            return true;


                        //呼受付情報
                        case "ucCallInfo":
                            // CallMode and CallId are copied even when no room info or device list
                            // follows.
                            Conference.CallMode = CUCConferenceType.GetCallMode();
                            Conference.CallId = CUCConferenceType.GetCallId();

                            //dn指定時はnull
                            if (CUCConferenceType.GetRoomInfoType() != null)
                            {
                                // GetRoomInfoType is called again for each member; when the call
                                // carries no room info, RoomInfo keeps null members.
                                Conference.RoomInfo.CreateWay = CUCConferenceType.GetRoomInfoType().GetCreateWay();
                                Conference.RoomInfo.Usage = CUCConferenceType.GetRoomInfoType().GetUsage();
                                Conference.RoomInfo.GroupNumber = CUCConferenceType.GetRoomInfoType().GetGroupNumber();
                                Conference.RoomInfo.ReservedDate = CUCConferenceType.GetRoomInfoType().GetReservedDate();
                                Conference.RoomInfo.UTCTime = CUCConferenceType.GetRoomInfoType().GetUTCTime();
                                Conference.RoomInfo.Name = CUCConferenceType.GetRoomInfoType().GetName();
                                Conference.RoomInfo.Password = CUCConferenceType.GetRoomInfoType().GetPassword();
                            }

                            // A missing list and an empty list both leave DevicePresence null, so
                            // readers must test for null rather than for length zero.
                            if ((CUCConferenceType.GetDevicePresenceTypes() == null) || (CUCConferenceType.GetDevicePresenceTypes().m_arrDevicePresenceType.Count == 0))
                            {
                                Conference.DevicePresences.DevicePresence = null;
                            }
                            else
                            {
                                Conference.DevicePresences.DevicePresence = new ucDevicePresence[CUCConferenceType.GetDevicePresenceTypes().m_arrDevicePresenceType.Count];
                                int j = 0;
                                foreach (protocol.CUCDevicePresenceType CUCDevicePresenceType in CUCConferenceType.GetDevicePresenceTypes().m_arrDevicePresenceType)
                                {
                                    // Each entry needs both an extension and a device element; if
                                    // either getter returns null the dereference throws, and
                                    // SetData logs it and returns false.
                                    Conference.DevicePresences.DevicePresence[j].Id = CUCDevicePresenceType.GetExtensionType().GetId();
                                    Conference.DevicePresences.DevicePresence[j].UserId = CUCDevicePresenceType.GetDeviceType().GetUserId();
                                    j++;
                                }
                            }
                            return true;
                        default:
                            // Any other packet name in a response is not handled and is reported
                            // as false.
                            return false;
                    }
                }
                // 通知情報(EventMessage)
                if (MessageType == "EventMessage")
                {
                    // For events Conference is cleared before the payload check, so a rejected
                    // event still wipes earlier data.
                    Conference = new ucConference();

                    protocol.CUCPayloadType payloadType = msg.GetPayloadType();
                    if (payloadType == null) { return false; }

                    protocol.CUCConferenceType CUCConferenceType = payloadType.ucConferenceType;
                    if (CUCConferenceType == null) { return false; }
                    PacketType = ((protocol.CUCTypeElement)CUCConferenceType).Name;

                    switch (PacketType)
                    {
                        //会議室イベント管理取得
                        case "ucConfEventRoom":
                            // A room event carries only the conference-level attributes.
                            Conference.CreateWay = CUCConferenceType.GetCreateWay();
                            Conference.Usage = CUCConferenceType.GetUsage();
                            Conference.GroupNumber = CUCConferenceType.GetGroupNumber();
                            Conference.ReservedDate = CUCConferenceType.GetReservedDate();
                            Conference.UTCTime = CUCConferenceType.GetUTCTime();
                            Conference.Name = CUCConferenceType.GetName();
                            Conference.Password = CUCConferenceType.GetPassword();
                            return true;

                        //会議参加者イベント管理
                        case "ucConfEventMember":
                            protocol.CUCUserInfoTypes CUCUserInfoTypes = CUCConferenceType.GetUserInfoTypes();
                            // A member event needs the participant list; without it false is
                            // returned, with Conference already cleared.
                            if (CUCUserInfoTypes == null) { return false; }

                            Conference.CreateWay = CUCConferenceType.GetCreateWay();
                            Conference.Usage = CUCConferenceType.GetUsage();
                            Conference.GroupNumber = CUCConferenceType.GetGroupNumber();
                            Conference.ReservedDate = CUCConferenceType.GetReservedDate();
                            Conference.UTCTime = CUCConferenceType.GetUTCTime();
                            Conference.Name = CUCConferenceType.GetName();
                            Conference.Password = CUCConferenceType.GetPassword();

                            int i = 0;
                            // Sized from the participant list count, with i indexing it in step
                            // with the foreach.
                            Conference.UserInfos.UserInfo = new ucUserInfo[CUCUserInfoTypes.m_arrUserInfoTypes.Count];
                            foreach (protocol.CUCUserInfoType CUCUserInfoType in CUCUserInfoTypes.m_arrUserInfoTypes)
                            {
                                Conference.UserInfos.UserInfo[i].UserStatus = CUCUserInfoType.GetUserStatus();
                                Conference.UserInfos.UserInfo[i].UserId = CUCUserInfoType.GetUserId();
                                i++;
                            }
                            return true;

                        default:
                            // Any other event packet name is not handled and gives false.
                            return false;
                    }
                }
            } catch (Exception e) {
                // Exceptions, such as a null nested element, are logged under the class name and
                // reported as false.
                ExceptionLog.Dump(e, "ReceiveConference");
                return false;
            }
            // Reached only when the message name is neither ResponseMessage nor EventMessage.
            return false;
        }
    }
}
