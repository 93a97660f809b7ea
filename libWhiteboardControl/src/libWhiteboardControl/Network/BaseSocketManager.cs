/*
 * Sets up the whiteboard's TCP links. In server mode it listens on one port of every IPv4 address
 * and accepts connections in a loop. Each connection is wrapped in a NetSocket and kept in a
 * static list shared by every instance, and the static Send copies data to all of them. In client
 * mode it makes one NetSocket connect to ip:port. Each new link is announced by enqueuing an
 * accept or connect command on WhiteboardApp.Instance before reading starts.
 */
using libWhiteboardControl.Message;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace libWhiteboardControl.Network
{
    /// <summary>
    /// Opens the board's connections. A Server listens and keeps every socket it accepts; Send
    /// relays to all of them. A Client connects one socket to the server.
    /// </summary>
    public class BaseSocketManager
    {
        /// <summary>
        /// The sockets the server accepted.
        /// </summary>
        private static List<NetSocket> sockets = new List<NetSocket>();
        /// <summary>
        /// Guards sockets, which is touched by accept callbacks on pool threads and by
        /// RemoveSocket, Send and Stop.
        /// </summary>
        private static object socketsLockObj = new object();

        public SocketManagerType type { get; private set; }
        private Socket listenSocket;
        private NetSocket clientSocket;

        public BaseSocketManager(SocketManagerType type)
        {
            this.type = type;
        }

        /// <summary>
        /// Sends to every socket the server accepted.
        /// </summary>
        public static void Send(byte[] data, int len)
        {
            List<NetSocket> targets;
            lock (socketsLockObj)
            {
                // Sending works on a snapshot outside the lock. A slow send then holds up no
                // accept, and a RemoveSocket during the loop does not break the enumeration.
                targets = new List<NetSocket>(sockets);
            }

            foreach (NetSocket element in targets)
            {
                element.Send(data, len);
            }
        }

        public static void RemoveSocket(NetSocket netsocket)
        {
            lock (socketsLockObj)
            {
                sockets.Remove(netsocket);
            }
        }

        /// <summary>
        /// A Server listens on the port of every address; a Client connects to ip:port.
        /// </summary>
        public bool Start(string ip, int port)
        {
            if (type == SocketManagerType.Client)
            {
                clientSocket = new NetSocket(this, ConnectCallback);
                return clientSocket.Connect(ip, port);
            }

            listenSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            listenSocket.Bind(new IPEndPoint(IPAddress.Any, port));
            // Allows a backlog of 10 pending connections. The first BeginAccept starts the loop
            // that AcceptCallback keeps re-arming.
            listenSocket.Listen(10);
            listenSocket.BeginAccept(AcceptCallback, listenSocket);
            return true;
        }

        public void Stop()
        {
            if (listenSocket != null)
            {
                // Closing the listener ends the accept loop. The pending accept completes, and
                // EndAccept throws ObjectDisposedException, which AcceptCallback catches.
                listenSocket.Close();
                listenSocket = null;

                List<NetSocket> accepted;
                lock (socketsLockObj)
                {
                    // The list is copied and cleared under the lock, so CloseSocket then runs on
                    // each socket without the lock held.
                    accepted = new List<NetSocket>(sockets);
                    sockets.Clear();
                }
                accepted.ForEach(r => r.CloseSocket());
            }

            if (clientSocket != null)
            {
                clientSocket.CloseSocket();
                clientSocket = null;
            }
        }

        private void AcceptCallback(IAsyncResult ar)
        {
            Socket listener = (Socket)ar.AsyncState;
            try
            {
                NetSocket netsocket = new NetSocket(this);
                netsocket.SetSocket(listener.EndAccept(ar));
                lock (socketsLockObj)
                {
                    // The socket is added before the accept command is queued and reading starts,
                    // so a Send issued in response already reaches it.
                    sockets.Add(netsocket);
                }

                WhiteboardApp.Instance.EnqueueCommand(new AcceptCommand(netsocket));
                netsocket.Recv();
                listener.BeginAccept(AcceptCallback, listener);
            }
            catch (ObjectDisposedException)
            {
                // The listener was closed by Stop.
            }
        }

        private void ConnectCallback(IAsyncResult ar)
        {
            // Read once before the try so the catch can still stop this NetSocket if EndConnect or
            // SetSocket throws.
            NetSocket netsocket = clientSocket;
            try
            {
                Socket socket = (Socket)ar.AsyncState;
                socket.EndConnect(ar);
                netsocket.SetSocket(socket);

                WhiteboardApp.Instance.EnqueueCommand(new ConnectCommand(netsocket));
                netsocket.Recv();
            }
            catch (Exception)
            {
                if (netsocket != null)
                {
                    netsocket.Stop();
                }
            }
        }
    }
}
