/*
 * Turns one parsed task message from the protocol library into plain structs. SetData records the
 * message name and the header's Verb attribute, and stops with false when Verb is empty. It then
 * copies the reply code plus the TotalDataCount and CurrentCount properties. Finally it rebuilds
 * Task from the payload's task element: the count, each task with its master and members, and the
 * paging data in MoreData. Any exception is logged and turned into a false return.
 */
using System;

using protocol;


namespace dorroTra
{
    public class ReceiveTask : IEvent
    {
        #region Structure
        public string MessageType;
        /// <summary>
        /// Initialized to an empty string, which is the same value that makes SetData reject a
        /// message.
        /// </summary>
        public string Verb = "";

        /// <summary>
        /// Kept across calls: it is written only when the message has a reply element, so otherwise
        /// it holds earlier values.
        /// </summary>
        public ReceiveTask.ucReply Reply;
        public struct ucReply
        {
            public string ReplyCode;
            public ucOption Option;
        }

        /// <summary>
        /// Both counts stay strings, as the reply properties carry them. A property missing from
        /// the reply leaves its field as it was.
        /// </summary>
        public struct ucOption
        {
            public string TotalDataCount;
            public string CurrentCount;
        }

        /// <summary>
        /// Replaced with a default value on every SetData that gets past the Verb check.
        /// </summary>
        public ReceiveTask.ucTask Task;
        public struct ucTask
        {
            public string TaskCount;
            public ucTaskInfos TaskInfos;

            public ucMoreData MoreData;
        }

        public struct ucTaskInfos
        {
            public ucTaskInfo[] TaskInfo;
        }

        public struct ucTaskSearch
        {
            public string TaskId;
            public string MaxCount;
            public string UserType;
            public ucPeriodDate PeriodDate;
        }

        /// <summary>
        /// One task. Master and Members stay at their default values when the message has no master
        /// or no members.
        /// </summary>
        public struct ucTaskInfo
        {
            public string TaskId;
            public string TaskName;
            public string Description;
            public string IsComplete;
            public string IsHidden;
            public string IsReaded;
            public string CreateDateTime;
            public string UpdateDateTime;
            public string DeadLine;
            public string TimeZone;
            public ucMember Master;
            public ucMembers Members;
        }

        public struct ucMember
        {
            public string UserId;
            public string UserName;
            public string UserOrganizerId;
        }

        public struct ucMembers
        {
            public ucMember[] Member;
        }

        public struct ucPeriodDate
        {
            public string From;
            public string To;
            public string TimeZone;
        }
        #endregion Structure

        #region SetData
        /// <summary>
        /// Returns false for an empty Verb or for any exception, and true otherwise, including when
        /// the payload has no task element.
        /// </summary>
        public bool SetData(CUCXMLMessageType msg)
        {
            try
            {
                this.MessageType = msg.Name;
                this.Verb = msg.GetHeaderType().GetAttributeData("Verb");

                // Stopping here leaves Reply and Task from an earlier call unchanged, since
                // neither has been touched yet.
                if (this.Verb == "") 
                    return false;

                CUCReplyType i_objReplyType = msg.GetReplyType();
                
                if (i_objReplyType != null)
                {
                    this.Reply.ReplyCode = i_objReplyType.GetReplyCode();

                    // option info
                    CUCPropertyTypes i_objPTypes = i_objReplyType.GetPropertyTypes();

                    // Only the two names below are kept and other properties are ignored. A name
                    // given twice keeps its last value.
                    foreach (CUCPropertyType obj in i_objPTypes.m_arrPropertyType)
                    {
                        switch (obj.GetPropertyName())
                        {
                            case "TotalDataCount":
                                this.Reply.Option.TotalDataCount = obj.GetPropertyValue();
                                break;

                            case "CurrentCount":
                                this.Reply.Option.CurrentCount = obj.GetPropertyValue();
                                break;
                        }
                    }
                }
                

                // The reset happens before the payload is read, so a message without a task
                // element leaves Task empty instead of holding an earlier one.
                this.Task = new ucTask();

                CUCPayloadType i_objPayloadType = msg.GetPayloadType();
                if (i_objPayloadType.ucTask != null)
                {
                    CUCTaskType i_objTaskType = i_objPayloadType.ucTask;
                    if(i_objTaskType != null)
                    {
                        this.Task.TaskCount = i_objTaskType.GetTaskCount();

                        CUCTaskInfoTypes i_objTaskInfoTypes = i_objTaskType.GetTaskInfoTypes();
                        if (i_objTaskInfoTypes != null)
                        {
                            // An empty list leaves TaskInfo null instead of a zero-length array,
                            // so code reading it must check for null before looping.
                            if (i_objTaskInfoTypes.m_arrTaskInfoType.Count != 0)
                            {
                                int i = 0;

                                // Sized to the list and filled by position i, so the tasks keep
                                // the order of the parsed list.
                                this.Task.TaskInfos.TaskInfo = new ucTaskInfo[i_objTaskInfoTypes.m_arrTaskInfoType.Count];

                                foreach (CUCTaskInfoType i_objTaskInfoType in i_objTaskInfoTypes.m_arrTaskInfoType)
                                {
                                    this.Task.TaskInfos.TaskInfo[i].TaskId = i_objTaskInfoType.GetTaskId();
                                    this.Task.TaskInfos.TaskInfo[i].TaskName = i_objTaskInfoType.GetTaskName();
                                    this.Task.TaskInfos.TaskInfo[i].Description = i_objTaskInfoType.GetDescription();
                                    this.Task.TaskInfos.TaskInfo[i].IsComplete = i_objTaskInfoType.GetIsComplete();
                                    this.Task.TaskInfos.TaskInfo[i].IsHidden = i_objTaskInfoType.GetIsHidden();
                                    this.Task.TaskInfos.TaskInfo[i].IsReaded = i_objTaskInfoType.GetIsReaded();
                                    this.Task.TaskInfos.TaskInfo[i].CreateDateTime = i_objTaskInfoType.GetCreateDateTime();
                                    this.Task.TaskInfos.TaskInfo[i].UpdateDateTime = i_objTaskInfoType.GetUpdateDateTime();
                                    this.Task.TaskInfos.TaskInfo[i].DeadLine = i_objTaskInfoType.GetDeadline();
                                    this.Task.TaskInfos.TaskInfo[i].TimeZone = i_objTaskInfoType.GetTimezone();

                                    // Array elements start at their default value, so a task
                                    // without a master keeps null UserId, UserName and
                                    // UserOrganizerId.
                                    CUCMemberType i_objMasterType = i_objTaskInfoType.GetMaster();
                                    if (i_objMasterType != null)
                                    {
                                        this.Task.TaskInfos.TaskInfo[i].Master.UserId = i_objMasterType.GetUserId();
                                        this.Task.TaskInfos.TaskInfo[i].Master.UserName = i_objMasterType.GetUserName();
                                        this.Task.TaskInfos.TaskInfo[i].Master.UserOrganizerId = i_objMasterType.GetUserOrganizerId();
                                    }

                                    CUCMemberTypes i_objMemberTypes = i_objTaskInfoType.GetMemberTypes();
                                    if (i_objMemberTypes != null)
                                    {
                                        // As with tasks, zero members leave Members.Member null.
                                        if (i_objMemberTypes.m_arrMemberType.Count != 0)
                                        {
                                            int j = 0;

                                            this.Task.TaskInfos.TaskInfo[i].Members.Member = new ucMember[i_objMemberTypes.m_arrMemberType.Count];

                                            foreach (CUCMemberType i_objMemberType in i_objMemberTypes.m_arrMemberType)
                                            {
                                                this.Task.TaskInfos.TaskInfo[i].Members.Member[j].UserId = i_objMemberType.GetUserId();
                                                this.Task.TaskInfos.TaskInfo[i].Members.Member[j].UserName = i_objMemberType.GetUserName();
                                                this.Task.TaskInfos.TaskInfo[i].Members.Member[j].UserOrganizerId = i_objMemberType.GetUserOrganizerId();

                                                j++;
                                            }
                                        }
                                    }

                                    i++;
                                }
                            }
                        }

                        // more Data
                        CUCMoreDataType i_objTaskMoreData = i_objTaskType.GetTaskMoreData();
                        // Paging data is copied only when present. Otherwise MoreData keeps the
                        // default from the Task reset above.
                        if (i_objTaskMoreData != null)
                        {
                            this.Task.MoreData.UUID = i_objTaskMoreData.UUID;
                            this.Task.MoreData.Len = i_objTaskMoreData.Len;
                            this.Task.MoreData.SortBy = i_objTaskMoreData.SortBy;
                            this.Task.MoreData.IncludeHidden = i_objTaskMoreData.IncludeHidden;
                            this.Task.MoreData.More = i_objTaskMoreData.More;
                            this.Task.MoreData.UserType = i_objTaskMoreData.UserType;
                        }                        
                    }
                }
                
                return true;
            }
            catch (Exception ex)
            {
                // Logs under the class name. Fields set before the exception keep their values.
                ExceptionLog.Dump(ex, "ReceiveTask");
                return false;
            }
        }
        #endregion SetData
    }
}
