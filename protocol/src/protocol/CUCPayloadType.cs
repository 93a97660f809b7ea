/*
 * Parses a message payload element by dispatching each child on its element name to a dedicated
 * parser and storing the result in a matching public field. Only fields whose children appeared
 * are set; the rest keep their prior value, which is null on a new instance. A few children are
 * not sub-objects: Compressed and Format set flags on an image or file already parsed, LINKURL
 * fills a string, and lowercase format is skipped. Parsing returns 0 on success and -1 when a
 * child name is unknown, a child parser returns -1, or an exception is thrown; fields filled
 * before the failure stay set.
 */
using System;
using System.Xml;

namespace protocol
{
    public class CUCPayloadType : CUCTypeElement
    {
        // To hold the compressed image data:
        public CUCImageType ucImage;
        /// <summary>
        /// File payloads reuse CUCImageType, so ucFile and ucImage share the same parser and the
        /// same Compressed handling.
        /// </summary>
        public CUCImageType ucFile;
        /// <summary>
        /// Filled from a ucLogin child with the same device-presence parser that handles
        /// ucExtension, ucDevice and ucPresence.
        /// </summary>
        public CUCDevicePresenceType ucLogin;
        public CUCAddressBookTypes ucAddressBooks;
        /// <summary>
        /// Filled only from ucTask; ucTaskCount, ucTaskIsHidden and ucTaskIsRead each fill their
        /// own field and never touch this one.
        /// </summary>
        public CUCTaskType ucTask;
        public CUCTaskCountType ucTaskCount;
        /// <summary>
        /// ucPresenceNotify and ucUserInfo share CUCPresenceInfoType but come from different child
        /// names and are kept apart.
        /// </summary>
        public CUCPresenceInfoType ucPresenceNotify;
        public CUCPresenceInfoType ucUserInfo;
        public CUCUserRelationType ucUserRelation;
        public CUCUserRelationsType ucUserRelations;
        public CUCUserRelationInfoTypes ucUserRelationInfos;
        public CUCUserOptionType ucUserOption;
        public CUCUserInfoChangeType ucUserInfoChange;
        /// <summary>
        /// ucUsers and ucOrganizers hold collection types built from children of the same names.
        /// </summary>
        public CUCUserTypes ucUsers;
        public CUCOrganizerTypes ucOrganizers;
        public CUCServerInfoType ucServerInfo;
        public CUCChatSendFileType ucChatSendFile;
        /// <summary>
        /// ucChatMemberIn, ucChatMessage and ucChatMemberOut all use CUCChatInfoType; only the
        /// child name decides which field is filled.
        /// </summary>
        public CUCChatInfoType ucChatMemberIn;
        public CUCChatInfoType ucChatMessage;
        public CUCChatGroupInfoType ucChatGroupInfo;
        public CUCChatSavedMessageType ucChatSavedMessage;
        public CUCChatReadNotiChats ucChatReadNoti;
        public CUCChatTypes ucChatMemberCount;
        public CUCChatInfoType ucChatMemberOut;
        /// <summary>
        /// Uses a type from the ProtocolTest.protocol namespace and is filled from a
        /// ucChatMemberOutMulti child, separately from the single ucChatMemberOut.
        /// </summary>
        public ProtocolTest.protocol.CUCChatMemberOutMulti ucChatMemberOutMulti;
        public CUCChatRoomTitleChangeType ucChatRoomTitleChange;

        //conference
        public CUCConferenceType ucConferenceType;

        // ischedule
        public CUCScheduleType ucScheduleType;

        // isms
        public CUCIsmsType ucIsmsType;
        /// <summary>
        /// ucISMSCount and ucISMSIsRead sit beside ucIsmsType; each is filled by its own child name
        /// and parser.
        /// </summary>
        public CUCiSmsCountType ucISMSCount;
        public ProtocolTest.protocol.CUCiSmsIsReadType ucISMSIsRead;
        /// <summary>
        /// Filled from a ucNotice child with the same parser as ucISMS, but held apart from
        /// ucIsmsType.
        /// </summary>
        public CUCIsmsType ucNoticeType; //공지사항
        
        // webnotice
        public CUCWebNoticeType ucWebNoticeType;

        // notisync
        public CUCNoticeSyncType ucNoticeSyncType;

        // 조직도 대화방 멤버 변경 알림용
        public ucChatGroupNoti ucChatGroupNoti;
        // 준실시간 동기화
        public ProtocolTest.protocol.ucOrganizerNotifiers ucOrganizerNotifiers;
        /// <summary>
        /// These, together with the two task flag fields below, use types from the
        /// ProtocolTest.protocol namespace and are therefore written fully qualified.
        /// </summary>
        public ProtocolTest.protocol.ucOrganizerPresences ucOrganizerPresences;
        public ProtocolTest.protocol.ucTaskIsHidden ucTaskIsHidden;
        public ProtocolTest.protocol.ucTaskIsRead ucTaskIsRead;

        //메신져 이관 - 메신져 메시지 확장필드
        public CUCChatExtType ucChatExtType;

        /// <summary>
        /// Filled from a lowercase changesip child; element names are case-sensitive, so a child
        /// spelled ChangeSip falls to the default case and fails the parse.
        /// </summary>
        public CUCChangeSip ucChangeSip;

        /// <summary>
        /// Stays "" unless a LINKURL child is seen.
        /// </summary>
        private string m_strLinkURL = "";
        

        /// <summary>
        /// Returns "" when the payload had no LINKURL child, and also before Parsing has run.
        /// </summary>
        public string GetLinkURL()
        {
            return m_strLinkURL;
        }

        /// <summary>
        /// Walks the children once in document order; each recognised name creates a fresh object,
        /// so a repeated child replaces the earlier one and the last occurrence wins. Every case
        /// ends with continue, which here goes on to the next child of the foreach rather than just
        /// leaving the switch.
        /// </summary>
        public override Int64 Parsing(XmlElement parseEl)
        {
            try
            {
                // A null element counts as an empty payload: 0 is returned before base.Parsing
                // runs, and every field keeps its current value.
                if (null == parseEl)
                {
                    return 0;
                }

                // With no child list the payload also counts as empty and 0 is returned.
                if (parseEl.ChildNodes == null) return 0;

                // Runs only after both early returns, so a null or childless payload never reaches
                // the base parse.
                base.Parsing(parseEl);
                // Each child element could be:
                foreach (XmlNode nd in parseEl.ChildNodes)
                {
                    // A text or comment child makes this cast throw InvalidCastException, which
                    // the catch below turns into -1.
                    XmlElement el = (XmlElement)nd;
                    Int64 lRtn;
                    // Lowercase format is skipped outright, while capitalised Format is handled in
                    // the switch; XML names are case-sensitive, so these are different children.
                    if (el.Name == "format")
                    {
                        continue;
                    }

                    switch (el.Name)
                    {
                        // ChatPayloadType에 ucFile 있어서 아래 else문에서 catch됨.
                        case "Compressed":
                            {
                                // Compressed applies to whichever of ucImage or ucFile already
                                // exists, preferring ucImage, so it must follow them in the
                                // document. Example: children ucFile then Compressed set the flag
                                // on ucFile; Compressed first, with neither parsed yet, is
                                // dropped.
                                if (ucImage != null)
                                {
                                    ucImage.SetCompressed(el.InnerText);
                                }
                                else if (ucFile != null)
                                {
                                    // FileType compress flag:
                                    ucFile.SetCompressed(el.InnerText);
                                }
                                continue;
                            }
                        case "Format":
                            {
                                // Format is applied only to an image already parsed; in a file
                                // payload, or before ucImage, it is ignored.
                                if (ucImage != null)
                                {
                                    ucImage.SetFormat(el.InnerText);
                                }
                                continue;
                            }
                        case "ucImage":
                            {
                                // A new ucImage replaces any earlier one, together with any
                                // Compressed or Format already applied to it.
                                ucImage = new CUCImageType();
                                // Each child parser receives el, so it sees only that child's
                                // subtree; a -1 from it ends this payload's parse at once.
                                lRtn = ucImage.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucFile":
                            {
                                // File elements go through the image parser; a later Compressed
                                // child lands here only when no ucImage was seen.
                                ucFile = new CUCImageType();
                                lRtn = ucFile.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucLogin":
                            {
                                // Login payloads reuse the device-presence parser, so inside a
                                // ucLogin child only ucExtension, ucDevice and ucPresence are
                                // allowed.
                                ucLogin = new CUCDevicePresenceType();
                                lRtn = ucLogin.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucTask":
                            {
                                // From here on each case follows one pattern: build a new object,
                                // parse the child, return -1 if that parse fails, otherwise move
                                // to the next child.
                                ucTask = new CUCTaskType();
                                lRtn = ucTask.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucTaskCount":
                            {
                                ucTaskCount = new CUCTaskCountType();
                                lRtn = ucTaskCount.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucAddressBooks":
                            {
                                ucAddressBooks = new CUCAddressBookTypes();
                                lRtn = ucAddressBooks.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucPresenceNotify":
                            {
                                ucPresenceNotify = new CUCPresenceInfoType();
                                lRtn = ucPresenceNotify.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucUserInfo":
                            {
                                ucUserInfo = new CUCPresenceInfoType();
                                lRtn = ucUserInfo.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucUserRelation":
                            {
                                ucUserRelation = new CUCUserRelationType();
                                lRtn = ucUserRelation.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucUserRelations":
                            {
                                ucUserRelations = new CUCUserRelationsType();
                                lRtn = ucUserRelations.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucUserRelationInfos":
                            {
                                ucUserRelationInfos = new CUCUserRelationInfoTypes();
                                lRtn = ucUserRelationInfos.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucUserOption":
                            {
                                ucUserOption = new CUCUserOptionType();
                                lRtn = ucUserOption.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucUserInfoChange":
                            {
                                ucUserInfoChange = new CUCUserInfoChangeType();
                                lRtn = ucUserInfoChange.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucUsers":
                            {
                                ucUsers = new CUCUserTypes();
                                lRtn = ucUsers.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucOrganizers":
                            {
                                ucOrganizers = new CUCOrganizerTypes();
                                lRtn = ucOrganizers.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucServerInfo":
                            {
                                ucServerInfo = new CUCServerInfoType();
                                lRtn = ucServerInfo.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatSendFile":
                            {
                                ucChatSendFile = new CUCChatSendFileType();
                                lRtn = ucChatSendFile.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatMemberIn":
                            {
                                ucChatMemberIn = new CUCChatInfoType();
                                lRtn = ucChatMemberIn.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatMessage":
                            {
                                // Message, member-in and member-out all build a CUCChatInfoType;
                                // the field the object lands in is the only place this method
                                // records which of the three names it came from.
                                ucChatMessage = new CUCChatInfoType();

                                lRtn = ucChatMessage.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatGroupInfo":
                            {
                                // ucChatGroupInfo fills this field, while the separate
                                // ucChatGroupNoti child fills its own field further down.
                                ucChatGroupInfo = new CUCChatGroupInfoType();
                                lRtn = ucChatGroupInfo.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatSavedMessage":
                            {
                                ucChatSavedMessage = new CUCChatSavedMessageType();
                                lRtn = ucChatSavedMessage.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatReadNoti":
                            {
                                // The type CUCChatReadNotiChats differs in name from the
                                // ucChatReadNoti element; the field keeps the element name.
                                ucChatReadNoti = new CUCChatReadNotiChats();
                                lRtn = ucChatReadNoti.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatMemberCount":
                            {
                                // A ucChatMemberCount child is parsed as the CUCChatTypes
                                // collection, not as a single number.
                                ucChatMemberCount = new CUCChatTypes();
                                lRtn = ucChatMemberCount.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatMemberOut":
                            {
                                ucChatMemberOut = new CUCChatInfoType();
                                lRtn = ucChatMemberOut.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatMemberOutMulti":
                            {
                                ucChatMemberOutMulti = new ProtocolTest.protocol.CUCChatMemberOutMulti();
                                lRtn = ucChatMemberOutMulti.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucChatRoomTitleChange":
                            {
                                // Title changes have their own type and field and do not pass
                                // through the chat info fields above.
                                ucChatRoomTitleChange = new CUCChatRoomTitleChangeType();
                                lRtn = ucChatRoomTitleChange.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucConfSetRoomUsage":
                            {
                                // Eight child names, from ucConfSetRoomUsage through ucCallInfo,
                                // all build a CUCConferenceType into the single ucConferenceType
                                // field. Example: a payload holding ucConfEventRoom then
                                // ucConfEventMember keeps only the member event object, because
                                // the second assignment replaces the first.
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucConfSetRoomRemove":
                            {
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucConfMemberAdd":
                            {
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucConfGetRoomTotal":
                            {
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucConfGetRoomDetail":
                            {
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucConfEventRoom":
                            {
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }

                        case "ucConfEventMember":
                            {
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucCallInfo":
                            {
                                // ucCallInfo also lands in ucConferenceType, so it competes with
                                // the conference children for the same field.
                                ucConferenceType = new CUCConferenceType();
                                lRtn = ucConferenceType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucSchedule":
                            {
                                // Schedule data has one field; a second ucSchedule child replaces
                                // the first, as in every other case.
                                ucScheduleType = new CUCScheduleType();
                                lRtn = ucScheduleType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucISMS":
                            {
                                // ucISMS and ucNotice both parse as CUCIsmsType but are stored in
                                // ucIsmsType and ucNoticeType respectively.
                                ucIsmsType = new CUCIsmsType();
                                lRtn = ucIsmsType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucISMSCount":
                            {
                                ucISMSCount = new CUCiSmsCountType();
                                lRtn = ucISMSCount.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucISMSIsRead":
                            {
                                ucISMSIsRead = new ProtocolTest.protocol.CUCiSmsIsReadType();
                                lRtn = ucISMSIsRead.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucNotice":
                            {
                                ucNoticeType = new CUCIsmsType();
                                lRtn = ucNoticeType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucNoticeSYNC":
                            {
                                // The element name ends in uppercase SYNC; a child spelled
                                // ucNoticeSync would hit the default case and fail the parse.
                                ucNoticeSyncType = new CUCNoticeSyncType();
                                lRtn = ucNoticeSyncType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucWebNotice":
                            {
                                ucWebNoticeType = new CUCWebNoticeType();
                                lRtn = ucWebNoticeType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "LINKURL":
                            {
                                // The value is read through GetStr by name on parseEl, the payload
                                // element, rather than from el itself, and no child parser is
                                // involved, so this case never makes the parse fail.
                                m_strLinkURL = GetStr(parseEl, "LINKURL");
                                continue;
                            }
                        case "ucChatGroupNoti":
                            {
                                // The field and its type share the name ucChatGroupNoti: the left
                                // side is the field, and the new expression names the type.
                                ucChatGroupNoti = new ucChatGroupNoti();
                                lRtn = ucChatGroupNoti.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucOrganizerPresences":
                            {
                                ucOrganizerPresences = new ProtocolTest.protocol.ucOrganizerPresences();
                                lRtn = ucOrganizerPresences.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucOrganizerNotifiers":
                            {
                                ucOrganizerNotifiers = new ProtocolTest.protocol.ucOrganizerNotifiers();
                                lRtn = ucOrganizerNotifiers.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucTaskIsHidden":
                            {
                                ucTaskIsHidden = new ProtocolTest.protocol.ucTaskIsHidden();
                                // ucTaskIsHidden and ucTaskIsRead fill their own fields and leave
                                // ucTask unchanged, even when they follow it in the same payload.
                                lRtn = ucTaskIsHidden.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "ucTaskIsRead":
                            {
                                ucTaskIsRead = new ProtocolTest.protocol.ucTaskIsRead();
                                lRtn = ucTaskIsRead.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        // 성능개선:202106 - 확장필드 추가
                        case "ucChatMsgExt":
                            {
                                // A ucChatMsgExt child fills ucChatExtType; element and field
                                // names differ, so search by the element name when tracing this
                                // case.
                                ucChatExtType = new CUCChatExtType();
                                lRtn = ucChatExtType.Parsing(el);
                                if (lRtn == -1)
                                    return -1;
                                continue;
                            }
                        case "changesip":
                            {
                                 // Parsing moves on whatever this child's parse returns, so a
                                 // changesip child cannot make the payload return -1 by itself.
                                 ucChangeSip = new CUCChangeSip();
                                 lRtn = ucChangeSip.Parsing(el);
                                 continue;
                            }
                        default:
                            {
                                // Any name not listed ends the whole parse with -1, leaving fields
                                // set by earlier children in place, so callers see -1 even though
                                // part of the payload is already filled.
                                return -1;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the casts or from any child parser are passed to
                // ExceptionLog.Dump and reported as -1 instead of reaching the caller.
                ExceptionLog.Dump(ex);
                return -1;
            }

            // Reached once every child has been handled.
            return 0;
        }
    }
}
