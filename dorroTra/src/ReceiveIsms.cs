/*
 * Turns a received Isms or Notice message into plain public fields: the message name, header Verb,
 * reply code and error text, paging counts, an ISMSInfo array and a MoreData block. SetData is the
 * only entry point and fills these in order. It returns false on a non-zero reply code, an empty
 * Verb or any exception, and true otherwise, including when there is no list to copy. Reply,
 * ISMSInfo and MoreData are written only on the paths that reach them, so an instance that is
 * reused can keep values from an earlier call.
 */
using System;

using protocol;

namespace dorroTra
{
    /// <summary>
    /// Response Ism Receipt (Desk Top Call)
    /// </summary>
    public class ReceiveIsms : IEvent
    {
        public string MessageType = "";
        public string Verb = "";

        /// <summary>
        /// Reply code and error text come from the reply element; Option holds the paging counts
        /// found among that element's properties.
        /// </summary>
        public struct ucReply
        {
            public string ReplyCode, ErrorMessage;
            public ucOption Option;
        }
        /// <summary>
        /// Paging counts are kept as the raw property strings and are never parsed here.
        /// </summary>
        public struct ucOption
        {
            public string TotalDataCount, CurrentCount;
        }

        /// <summary>
        /// One Isms or Notice entry. The sender fields come from the entry's master element, and
        /// Member and Files stay null unless that element and the earlier optional parts are
        /// present.
        /// </summary>
        public struct ucISMSInfo
        {
            public string UUID;
            public string Title;
            public string Description;
            public string IsReaded;
            public string Cause;
            public string UserId;
            public string UserName;
            public string UserOrganizerId;
            public string tzDateTime;

            public ucMember[] Member;

            public ucFiles[] Files;
        }
        public struct ucMember
        {
            public string UserId;
            public string UserName;
            public string UserOrganizerId;
        }
        public struct ucFiles
        {
            public string FileUri;
            public string FileName;
            public string FileSize;
            public string FileFormat;
        }

        public ucReply Reply;

        /// <summary>
        /// Stays null until a payload with an info list is read; each element is a struct filled in
        /// place by index.
        /// </summary>
        public ucISMSInfo[] ISMSInfo;

        /// <summary>
        /// Stays null unless the payload carries an Isms element. It is created empty before the
        /// more-data element is looked up, so it can exist with all fields at their defaults.
        /// </summary>
        public ucMoreData MoreData;

        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                // MessageType
                MessageType = ((CUCTypeElement)msg).Name;

                // ReplyType
                CUCReplyType replyType = msg.GetReplyType();
                if (replyType != null)
                {
                    Reply.ReplyCode = replyType.GetReplyCode();
                    Reply.ErrorMessage = replyType.GetError();

                    CUCPropertyTypes oPropertyTypesReply = replyType.GetPropertyTypes();
                    // Only TotalDataCount and CurrentCount are kept; any other property name falls
                    // through the switch and is ignored.
                    foreach (CUCPropertyType property in oPropertyTypesReply.m_arrPropertyType)
                    {
                        switch (property.GetPropertyName())
                        {
                            case "TotalDataCount":
                                Reply.Option.TotalDataCount = property.GetPropertyValue();
                                break;

                            case "CurrentCount":
                                Reply.Option.CurrentCount = property.GetPropertyValue();
                                break;
                        }
                    }

                    // The counts and error text are stored before this check, so a failing reply
                    // still exposes them. Any code other than the string "0" stops before the Verb
                    // and payload are read.
                    if (Reply.ReplyCode != "0")
                        return false;
                }

                // Verb
                Verb = ((CUCTypeElement)msg.GetHeaderType()).GetAttributeData("Verb");
                if (Verb == "")
                    return false;

                // PayloadType
                CUCIsmsType oIsmsType = null;

                CUCPayloadType oPayloadType = msg.GetPayloadType();
                // The Isms element wins when both are present. With neither, the call succeeds and
                // leaves ISMSInfo and MoreData as they were.
                if (oPayloadType.ucIsmsType != null)
                    oIsmsType = oPayloadType.ucIsmsType;
                else if (oPayloadType.ucNoticeType != null)
                    oIsmsType = oPayloadType.ucNoticeType;
                else
                    return true;


                CUCIsmsInfoTypes oIsmsInfoTypes = oIsmsType.GetIsmsInfoTypes();

                // With no info list the call succeeds without clearing ISMSInfo.
                if (oIsmsInfoTypes == null)
                    return true;

                ISMSInfo = null;
                if (oPayloadType != null)
                {
                    // Example: a list of 3 items gives ISMSInfo[0..2]. The fields of each entry
                    // start null and are assigned through the array index.
                    ISMSInfo = new ucISMSInfo[oIsmsInfoTypes.m_arrIsmsInfoTypes.Count];

                    for (int iCount2 = 0; iCount2 < oIsmsInfoTypes.m_arrIsmsInfoTypes.Count; iCount2++)
                    {
                        CUCIsmsInfoType oIsmsInfoType = (CUCIsmsInfoType)oIsmsInfoTypes.m_arrIsmsInfoTypes[iCount2];
                        ISMSInfo[iCount2].UUID = oIsmsInfoType.GetUUID();
                        ISMSInfo[iCount2].Title = oIsmsInfoType.GetTitle();
                        ISMSInfo[iCount2].Description = oIsmsInfoType.GetDescription();
                        ISMSInfo[iCount2].IsReaded = oIsmsInfoType.GetIsReaded();
                        ISMSInfo[iCount2].Cause = oIsmsInfoType.GetCause();

                        // Sender, creation time, members and files are read only when the master
                        // element exists.
                        if (oIsmsInfoType.GetMasterType() != null)
                        {
                            ISMSInfo[iCount2].UserId = oIsmsInfoType.GetMasterType().GetUserId();
                            ISMSInfo[iCount2].UserName = oIsmsInfoType.GetMasterType().GetUserName();
                            ISMSInfo[iCount2].UserOrganizerId = oIsmsInfoType.GetMasterType().GetUserOrganizerId();

                            // Each continue skips only the rest of this entry. A missing creation
                            // time leaves Member and Files null, and a missing member list leaves
                            // Files null.
                            if (oIsmsInfoType.GetCreateDateTimeType() == null)
                                continue;

                            ISMSInfo[iCount2].tzDateTime = oIsmsInfoType.GetCreateDateTimeType().GetTzDateTime();

                            if (oIsmsInfoType.GetMemberTypes() == null)
                                continue;

                            ISMSInfo[iCount2].Member = new ucMember[oIsmsInfoType.GetMemberTypes().m_arrMemberType.Count];

                            for (int iCount3 = 0; iCount3 < oIsmsInfoType.GetMemberTypes().m_arrMemberType.Count; iCount3++)
                            {
                                CUCMemberType member = oIsmsInfoType.GetMemberTypes().m_arrMemberType[iCount3];
                                ISMSInfo[iCount2].Member[iCount3].UserId = member.GetUserId();
                                ISMSInfo[iCount2].Member[iCount3].UserName = member.GetUserName();
                                ISMSInfo[iCount2].Member[iCount3].UserOrganizerId = member.GetUserOrganizerId();
                            }

                            if (oIsmsInfoType.GetIsmsInfoFilesType() == null)
                                continue;

                            ISMSInfo[iCount2].Files = new ucFiles[oIsmsInfoType.GetIsmsInfoFilesType().m_arrIsmsFileInfoType.Count];

                            for (int iCount3 = 0; iCount3 < oIsmsInfoType.GetIsmsInfoFilesType().m_arrIsmsFileInfoType.Count; iCount3++)
                            {
                                CUCIsmsFileInfoType ismsFileInfoType = oIsmsInfoType.GetIsmsInfoFilesType().m_arrIsmsFileInfoType[iCount3];
                                ISMSInfo[iCount2].Files[iCount3].FileUri = ismsFileInfoType.FileUri;
                                ISMSInfo[iCount2].Files[iCount3].FileName = ismsFileInfoType.FileName;
                                ISMSInfo[iCount2].Files[iCount3].FileSize = ismsFileInfoType.FileSize;
                                ISMSInfo[iCount2].Files[iCount3].FileFormat = ismsFileInfoType.FileFormat;
                            }
                        }
                    }
                }

                // MoreData is built only for an Isms payload, never for a Notice payload.
                if (oPayloadType.ucIsmsType == null)
                    return true;

                MoreData = new ucMoreData();

                CUCMoreDataType moreData = oPayloadType.ucIsmsType.GetMoreDataType();
                if (moreData == null)
                    return true;

                MoreData.More = moreData.More;
                MoreData.IncludeHidden = moreData.IncludeHidden;
                MoreData.IncludeIsRead = moreData.IncludeIsRead;
                MoreData.UserType = moreData.UserType;
                MoreData.Len = moreData.Len;

                return true;
            }

            catch (Exception err)
            {
                // An exception thrown while reading msg is logged under this class name and
                // reported as false; fields set before the throw keep their new values.
                ExceptionLog.Dump(err, "ReceiveIsms");

                return false;
            }
        }
    }
}
