/*
 * Raises the app's CONN network event with the remote address of a connected socket, skipping
 * 127.0.0.1. It creates no session and queues nothing.
 */
using libWhiteboardControl.Network;
using System.Net;
using libWhiteboardControl;
using libWhiteboardControl.Events;

namespace libWhiteboardControl.Message
{
    public class ConnectCommand : ICommand
    {
        private CommandType type { get { return CommandType.CONNECT; } }
        private NetSocket netsocket;

        public ConnectCommand(NetSocket netsocket)
        {
            this.netsocket = netsocket;
        }

        public void Execute()
        {
            try
            {
                // If the remote endpoint is not an IPEndPoint, this is null and the next line
                // throws, which the empty catch absorbs.
                IPEndPoint endpoint = netsocket.GetSocket().RemoteEndPoint as IPEndPoint;

                if (endpoint.Address.ToString() != "127.0.0.1")
                {
                    NetworkArgs arg = new NetworkArgs(endpoint.Address.ToString(), NetworkEvent.CONN);

                    if (WhiteboardApp.Instance.NetworkEvent != null)
                    {
                        WhiteboardApp.Instance.NetworkEvent(arg);
                    }
                }
            }
            catch
            {

            }
        }
    }
}
