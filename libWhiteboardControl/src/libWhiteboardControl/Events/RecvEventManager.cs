/*
 * Routes received messages to handler delegates chosen by message type. A static dictionary,
 * seeded with eight type-to-handler pairs, is shared by the single instance that Instance creates
 * on first access. AddEventHandler and RemoveEventHandler change the mapping at run time. Execute
 * looks up the type and calls its handler, reporting any failure as false.
 */
using System;
using System.Collections.Generic;
using libWhiteboardControl.Message;
using Google.ProtocolBuffers.ucWhiteboard;
using System.Net.Sockets;

namespace libWhiteboardControl.Events
{
    // 중복 방지를 위한 Singleton class
    public class RecvEventManager : IRecvEventManager
    {
        static Dictionary<CommonData.Types.MessageType, RecvEventHandle> eventHandler =
            new Dictionary<CommonData.Types.MessageType, RecvEventHandle>
            {
                { CommonData.Types.MessageType.GUID, RecvEventHandler.GUID_Handler },
                { CommonData.Types.MessageType.SESSION, RecvEventHandler.AddSessionList},
                { CommonData.Types.MessageType.SEND_OBJ_TO_SERVER, RecvEventHandler.SendObjectToServer},
                { CommonData.Types.MessageType.OBJ, RecvEventHandler.DrawObjects },
                { CommonData.Types.MessageType.OBJS, RecvEventHandler.RecvObjectsFromServer },
                { CommonData.Types.MessageType.SEND_CLEAR_TO_SERVER, RecvEventHandler.SendCleanCanvas },
                { CommonData.Types.MessageType.CLEAR, RecvEventHandler.ClearCanvas },
                { CommonData.Types.MessageType.DISCONNECT, RecvEventHandler.DisconnectSession },
            };

        private static IRecvEventManager instance = null;
        public static IRecvEventManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new RecvEventManager();
                return instance;
            }
        }

        private RecvEventManager()
        {
        }

        public void AddEventHandler(CommonData.Types.MessageType type, RecvEventHandle handler)
        {
            try
            {
                // The indexer adds a new type or replaces the existing handler, so there is at
                // most one handler per type; exceptions are swallowed without notice.
                eventHandler[type] = new RecvEventHandle(handler);
            }
            catch (Exception)
            {
            }
        }

        public void RemoveEventHandler(CommonData.Types.MessageType type)
        {
            try
            {
                // Removing a type that was never registered does nothing rather than raising an
                // error.
                eventHandler.Remove(type);
            }
            catch (Exception)
            {
            }
        }

        public bool Execute(CommonData.Types.MessageType type, RecvCommand command)
        {
            try
            {
                Socket soc = command.netsocket == null ? null : command.netsocket.GetSocket();

                // Reading RemoteEndPoint can throw, for example on a disposed socket, and that
                // also ends in false before any handler runs.
                string remoteip = soc == null || soc.RemoteEndPoint == null ? string.Empty : soc.RemoteEndPoint.ToString();

                // An unregistered type throws KeyNotFoundException, and an exception inside the
                // handler also propagates here; both are caught and returned as false, so true
                // means the handler finished.
                eventHandler[type](command);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
