using libWhiteboardControl.Network;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace libWhiteboardControl.Session
{
    /// <summary>
    /// The sessions of the board by their Guid: the own one, the ones a server accepted and the ones
    /// a server announced.
    /// </summary>
    public static class SessionManager
    {
        private static ConcurrentDictionary<Guid, Session> sessions = new ConcurrentDictionary<Guid, Session>();

        public static void AddSession(Guid guid, Session session)
        {
            sessions[guid] = session;
        }

        public static Session GetSession(Guid guid)
        {
            Session session;
            sessions.TryGetValue(guid, out session);
            return session;
        }

        /// <summary>
        /// The Guid of the session that talks over the socket; Guid.Empty if none does.
        /// </summary>
        public static Guid GetGuid(NetSocket netsocket)
        {
            return sessions.Where(r => r.Value.netsocket == netsocket).Select(r => r.Key).FirstOrDefault();
        }

        public static List<Guid> GetGuids()
        {
            return sessions.Keys.ToList();
        }

        public static void RemoveSession(Guid guid)
        {
            Session session;
            sessions.TryRemove(guid, out session);
        }
    }
}
