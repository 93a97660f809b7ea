/*
 * Chooses between the server and client roles of a socket manager: Server is 0 and Client is 1.
 */
using libWhiteboardControl.Events;
using System.Net.Sockets;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.ucWhiteboard;
using libWhiteboardControl.Message;
using System.Windows.Forms;

namespace libWhiteboardControl.Network
{
    public enum SocketManagerType
    {
        Server,
        Client
    }
}
