/*
 * Tears down one peer connection and tells the remaining peers. It looks up the GUID of the
 * session bound to the socket and raises a DISCONN network event for non-loopback peers. It then
 * removes the socket from BaseSocketManager, disposes it, and queues a DISCONNECT message carrying
 * that GUID for SendAllCommand.
 */
using libWhiteboardControl.Network;
using libWhiteboardControl.Session;
using Google.ProtocolBuffers.ucWhiteboard;
using System;
using System.Net;
using libWhiteboardControl.Events;

namespace libWhiteboardControl.Message
{
    public class DisconnectCommand : ICommand
    {
        private CommandType type { get { return CommandType.DISCONNECT; } }
        private NetSocket netsocket;

        public DisconnectCommand(NetSocket netsocket)
        {
            this.netsocket = netsocket;
        }

        public void Execute()
        {
            if (netsocket == null)
            {
                return;
            }

            try
            {
                Guid tmpGuid = SessionManager.GetGuid(netsocket);
                // A socket with no session has no GUID to announce, so it is left untouched and is
                // not disposed.
                if (tmpGuid == Guid.Empty)
                {
                    return;
                }
                CommonData commonData = CommonData.CreateBuilder()
                                                  .SetGuid(tmpGuid.ToString())
                                                  .SetMessageType(CommonData.Types.MessageType.DISCONNECT).Build();

                // The remote endpoint is read before Dispose. After CloseSocket, GetSocket returns
                // null, so the lookup would throw.
                IPEndPoint endpoint = netsocket.GetSocket().RemoteEndPoint as IPEndPoint;

                if (endpoint.Address.ToString() != "127.0.0.1")
                {
                    NetworkArgs arg = new NetworkArgs(endpoint.Address.ToString(), NetworkEvent.DISCONN);

                    if (WhiteboardApp.Instance.NetworkEvent != null)
                    {
                        WhiteboardApp.Instance.NetworkEvent(arg);
                    }
                }

                BaseSocketManager.RemoveSocket(netsocket);
                netsocket.Dispose();
                WhiteboardApp.Instance.EnqueueCommand(new SendAllCommand(commonData.ToByteArray()));
            }
            catch(Exception err) { }
        }
    }
}
