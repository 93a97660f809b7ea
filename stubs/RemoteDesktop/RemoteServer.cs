// Stand-in for libRemoteServer (desktop sharing host): listens on a free TCP port and sends each
// client a picture of the screen (PNG, length first) every half second until stopped.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace libRemoteServer
{
    public class RemoteServer
    {
        private TcpListener listener;
        private volatile bool isRunning;

        /// <summary>
        /// Starts listening on every address; returns the port.
        /// </summary>
        public int Start()
        {
            listener = new TcpListener(IPAddress.Any, 0);
            listener.Start();
            isRunning = true;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            isRunning = false;
            listener.Stop();
        }

        private void AcceptLoop()
        {
            try
            {
                while (isRunning)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => SendScreens(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
        }

        private void SendScreens(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (isRunning)
                    {
                        byte[] picture = CaptureScreen();
                        stream.Write(BitConverter.GetBytes(picture.Length), 0, 4);
                        stream.Write(picture, 0, picture.Length);
                        Thread.Sleep(500);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private static byte[] CaptureScreen()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
            using (MemoryStream memory = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                bitmap.Save(memory, ImageFormat.Png);
                return memory.ToArray();
            }
        }
    }
}
