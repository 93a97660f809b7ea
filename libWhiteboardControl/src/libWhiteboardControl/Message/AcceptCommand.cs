/*
 * Handles a newly accepted peer socket. It raises the app's network event for a non-loopback peer,
 * registers a new session under a fresh guid, and queues commands that send the peer that guid,
 * the session list and the objects. Any exception is swallowed, so the remaining steps are skipped
 * without notice.
 */
using libWhiteboardControl.Network;
using libWhiteboardControl.Session;
using System;
using System.Net;
using libWhiteboardControl;
using libWhiteboardControl.Events;

namespace libWhiteboardControl.Message
{
    public class AcceptCommand : ICommand
    {
        private CommandType type { get { return CommandType.ACCEPT; } }
        private NetSocket netsocket;

        public AcceptCommand(NetSocket netsocket)
        {
            this.netsocket = netsocket;
        }

        public void Execute()
        {
            try
            {
                // The same guid keys the session and is sent to the peer below.
                Guid guid = Guid.NewGuid();
                Session.Session session = null;

                IPEndPoint endpoint = netsocket.GetSocket().RemoteEndPoint as IPEndPoint;

                if (endpoint.Address.ToString() != "127.0.0.1")
                {
                    NetworkArgs arg = new NetworkArgs(endpoint.Address.ToString(), NetworkEvent.CONN);

                    if (WhiteboardApp.Instance.NetworkEvent != null)
                    {
                        WhiteboardApp.Instance.NetworkEvent(arg);
                    }
                }

                if (session == null)
                {
                    session = new Session.Session(netsocket);
                    SessionManager.AddSession(guid, session);
                }

                // These are queued, not run here, so they execute later, after the session is
                // registered.
                WhiteboardApp.Instance.EnqueueCommand(new SendGuidCommand(netsocket, guid));
                
                WhiteboardApp.Instance.EnqueueCommand(new SendSessionListCommand(netsocket));
                WhiteboardApp.Instance.EnqueueCommand(new SendObjectsEvent());
            }
            catch (Exception err)
            {

            }
        }
    }
}
