/*
 * Records, per session id, a time-stamped history of invite event types in an in-memory
 * dictionary. Adding appends an entry stamped with the local current time, and a session's list is
 * created on its first event; removing drops a session's whole history at once. The getters return
 * the history as bare event types or as full entries, always in new lists. Every public method
 * catches exceptions, dumps them through ExceptionLog and returns false or an empty list instead
 * of throwing.
 */
using CMUC.Class.Common;
using CMUC.NexusLib;
using log4net;
using dorroTra;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using nexusXMPP;

namespace CMUC.Call
{
    public class InviteEventManager
    {
        /// <summary>
        /// 로그
        /// </summary>
        private ILog LOG = LogManager.GetLogger(typeof(InviteEventManager));

        /// <summary>
        /// 현재 언어
        /// </summary>
        private string strMultiLanguage = MultiLanguageUtil.GetCultureInfo();

        /// <summary>
        /// One history entry: the event type and the local time it was added. As a struct it is
        /// copied by value whenever it is read out of a list.
        /// </summary>
        public struct InviteEventTypesInfo
        {
            public InviteEventTypes InviteEventTypes;
            public DateTime Add;

            public override string ToString()
            {
                // Renders the timestamp in brackets, to the millisecond, and then the event type,
                // using a culture built from MultiLanguageUtil on each call.
                return string.Format("[{0}] {1}", Add.ToString("yyyy-MM-dd HH:mm:ss.fff", new CultureInfo(MultiLanguageUtil.GetCultureInfo())), InviteEventTypes);
            }
        }

        /// <summary>
        /// SessionID, InviteEventTypes List
        /// </summary>
        private Dictionary<Int64, List<InviteEventTypesInfo>> inviteEventTypesList = new Dictionary<Int64, List<InviteEventTypesInfo>>();

        #region public void AddInviteEventTypes(Int64 sessionId, InviteEventTypes inviteEventTypes)
        /// <summary>
        /// InviteEventTypes 추가
        /// </summary>
        /// <param name="inviteEventTypes"></param>
        public void AddInviteEventTypes(Int64 sessionId, InviteEventTypes inviteEventTypes)
        {
            try
            {
                if (inviteEventTypesList.ContainsKey(sessionId))
                {
                    // Later events for a known session append in call order, so each list stays
                    // ordered by insertion.
                    inviteEventTypesList[sessionId].Add(new InviteEventTypesInfo { InviteEventTypes = inviteEventTypes, Add = DateTime.Now });
                }
                else
                {
                    // The first event for a session creates its list holding just that entry.
                    inviteEventTypesList.Add(sessionId, new List<InviteEventTypesInfo> { new InviteEventTypesInfo { InviteEventTypes = inviteEventTypes, Add = DateTime.Now } });
                }
            }
            catch (Exception ex)
            {
                // On failure the event is only logged and not recorded, and the caller is not
                // told.
                ExceptionLog.Dump(ex, "AddInviteEventTypes");
            }
        }
        #endregion

        #region public bool RemoveInviteEventTypes(long sessionId)
        public bool RemoveInviteEventTypes(long sessionId)
        {
            try
            {
                if (inviteEventTypesList.ContainsKey(sessionId))
                {
                    return inviteEventTypesList.Remove(sessionId);
                }

                // An unknown session id returns false, the same result as a failure.
                return false;
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "RemoveInviteEventTypes");
                return false;
            }
        }
        #endregion

        #region public List<InviteEventTypes> GetInviteEventTypesList(Int64 sessionId)
        public List<InviteEventTypes> GetInviteEventTypesList(Int64 sessionId)
        {
            try
            {
                if (inviteEventTypesList.ContainsKey(sessionId))
                {
                    return inviteEventTypesList[sessionId].Select(IETINFO => IETINFO.InviteEventTypes).ToList();
                }

                // A missing session gives an empty list, never null.
                return new List<InviteEventTypes>();
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "GetInviteEventTypesList");
                return new List<InviteEventTypes>();
            }
        }
        #endregion

        #region public List<InviteEventTypesInfo> GetInviteEventTypesInfoList(Int64 sessionId)
        public List<InviteEventTypesInfo> GetInviteEventTypesInfoList(Int64 sessionId)
        {
            try
            {
                if (inviteEventTypesList.ContainsKey(sessionId))
                {
                    // Copies the list, so changing the result leaves the stored history unchanged.
                    return inviteEventTypesList[sessionId].ToList();
                }

                return new List<InviteEventTypesInfo>();
            }
            catch (Exception ex)
            {
                ExceptionLog.Dump(ex, "GetInviteEventTypesInfoList");
                return new List<InviteEventTypesInfo>();
            }
        }
        #endregion
    }
}
