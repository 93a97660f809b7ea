// Stand-in for RemoteClientController (desktop sharing viewer): connects to the sharing host and
// shows each screen picture it sends (PNG, length first); reports Connected and Disconnect.
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RemoteClientController.Events;

namespace RemoteClientController
{
    public delegate void NetworkHandler(NetworkArgs e);

    public class RemoteClientControl : UserControl
    {
        private string hostIP;
        private int hostPort;
        private NetworkHandler networkHandler;
        private TcpClient client;

        public void Setup(string ip, int port)
        {
            hostIP = ip;
            hostPort = port;
        }

        public void SetNetworkHandler(NetworkHandler handler)
        {
            networkHandler = handler;
        }

        public void Start()
        {
            client = new TcpClient();
            new Thread(ReceiveLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            if (client != null)
            {
                client.Close();
            }
        }

        private void ReceiveLoop()
        {
            try
            {
                client.Connect(hostIP, hostPort);
                Raise(NetworkEvent.Connected);
                NetworkStream stream = client.GetStream();
                byte[] lengthBytes = new byte[4];
                while (ReadFully(stream, lengthBytes))
                {
                    byte[] picture = new byte[BitConverter.ToInt32(lengthBytes, 0)];
                    if (!ReadFully(stream, picture)) break;
                    Image image = Image.FromStream(new MemoryStream(picture));
                    BeginInvoke(new Action(() => BackgroundImage = image));
                }
            }
            catch (Exception)
            {
            }
            Raise(NetworkEvent.Disconnect);
        }

        private static bool ReadFully(Stream stream, byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                int read = stream.Read(buffer, offset, buffer.Length - offset);
                if (read <= 0) return false;
                offset += read;
            }
            return true;
        }

        private void Raise(NetworkEvent networkEvent)
        {
            if (networkHandler != null)
            {
                networkHandler(new NetworkArgs(networkEvent));
            }
        }
    }
}

namespace RemoteClientController.Events
{
    public enum NetworkEvent
    {
        Connected,
        Disconnect,
    }

    public class NetworkArgs : EventArgs
    {
        public NetworkArgs(NetworkEvent networkEvent)
        {
            NetworkEvent = networkEvent;
        }

        public NetworkEvent NetworkEvent { get; private set; }
    }
}
