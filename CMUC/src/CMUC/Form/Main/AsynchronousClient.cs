/*
 * Sends one text report over UDP to a given host and port and logs a single reply. StartClient
 * resolves the host, connects the datagram socket, then sends and receives asynchronously. The
 * callbacks run on pool threads and set the static ManualResetEvents that StartClient blocks on
 * between steps. The reply text comes back through the static response field, so every call shares
 * one set of events and one response. Exceptions in each step go to dorroTra.ExceptionLog.Dump
 * instead of reaching the caller.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using log4net;

using System.Linq;

namespace CMUC.Form.Main
{
    public class AsynchronousClient
    {
        private const int port = 3690;
        private static ILog LOG = LogManager.GetLogger(typeof(AsynchronousClient));
        
        /*socket 연결 호출 Flag*/
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        /*송신 호출 Flag*/
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        /*수신 호출 Flag*/
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);
        /* VQM 통신 응답 */
        private static String response = String.Empty;
        
        /// <summary>
        /// vqmIp may be a host name or an address, and every address DNS returns is passed to
        /// BeginConnect. timeout bounds the send and receive waits in milliseconds: the default
        /// 5000 allows five seconds for each. The connect wait is a fixed five seconds.
        /// </summary>
        public static void StartClient(String vqmSipReport, String vqmIp, int vqmPort, int timeout = 5000)
        {
            try
            {
                    IPAddress[] ipAddress;
                   
                    ipAddress = Dns.GetHostAddresses(vqmIp);
                    
                    // For UDP, connecting only fixes the default remote end point and exchanges no
                    // packet, so a completed connect does not show that the peer is listening.
                    Socket client = new Socket   (AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp); 
                    IAsyncResult task = client.BeginConnect(ipAddress, vqmPort, new AsyncCallback(ConnectCallback), client);

                    bool status = task.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(5));

                    if (!status)
                    {
                        LOG.DebugFormat("Socket connected Fail to {0}",  client.RemoteEndPoint.ToString());
                        return;
                    }
                    
                    // The events are cleared before sending, so a Set left over from an earlier
                    // call cannot release these waits early.
                    sendDone.Reset();
                    receiveDone.Reset();

                    Send(client, vqmSipReport);
                    // The result of WaitOne is not checked, so after a timeout the code still goes
                    // on to post the receive.
                    sendDone.WaitOne(timeout);

                    Receive(client);
                    // response is read after this wait whether or not ReceiveCallback has
                    // signalled.
                    receiveDone.WaitOne(timeout);

                    LOG.DebugFormat("========================= VQM Response received : {0}", response);
                    
                    client.Shutdown(SocketShutdown.Both);
                    client.Close();           
            }
            catch (Exception e)
            {
                dorroTra.ExceptionLog.Dump(e, "StartClient");
            }
            
        }

        private static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                Socket client = (Socket)ar.AsyncState;
                client.EndConnect(ar);

                LOG.DebugFormat("Socket connected to {0}",  client.RemoteEndPoint.ToString());
                connectDone.Set();
            }
            catch (Exception e)
            {
                dorroTra.ExceptionLog.Dump(e, "ConnectCallback");
            }
        }

        /// <summary>
        /// Posts a single receive, so each call reads at most one datagram of up to BufferSize
        /// bytes into a new StateObject.
        /// </summary>
        private static void Receive(Socket client)
        {
            try
            {
                StateObject state = new StateObject();
                state.workSocket = client;

                client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
            }
            catch (Exception e)
            {
                dorroTra.ExceptionLog.Dump(e, "Receive");
            }
        }

        private static void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                StateObject state = (StateObject)ar.AsyncState;

                Socket client = state.workSocket;

                // When the socket reports it is not connected, EndReceive is skipped and the wait
                // is released with no new text.
                if (client.Connected)
                {
                    int bytesRead = client.EndReceive(ar);
                    state.sb.Append(Encoding.UTF8.GetString(state.buffer, 0, bytesRead));

                    // Only text longer than one character replaces response. A one-byte reply such
                    // as "A" leaves it unchanged.
                    if (state.sb.Length > 1)
                    {
                        response = state.sb.ToString();
                    }

                    receiveDone.Set();
                }
                else
                {
                    receiveDone.Set();
                }
                
            }
            catch (Exception e)
            {
                dorroTra.ExceptionLog.Dump(e, "ReceiveCallback");
            }
        }

        /// <summary>
        /// The report is encoded as ASCII, so each non-ASCII character is sent as '?'. The reply is
        /// decoded as UTF-8 instead.
        /// </summary>
        private static void Send(Socket client, String data)
        {
            byte[] byteData = Encoding.ASCII.GetBytes(data);
            client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
        }

        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                Socket client = (Socket)ar.AsyncState;
                // EndSend returns the number of bytes sent. sendDone is set only when EndSend
                // succeeds, so a failure leaves StartClient waiting out its full timeout.
                int bytesSent = client.EndSend(ar);
                LOG.DebugFormat("Sent {0} bytes to server.",  bytesSent);

                sendDone.Set();
            }
            catch (Exception e)
            {
                dorroTra.ExceptionLog.Dump(e, "SendCallback");
            }
        }
    }

    /// <summary>
    /// Receive state of one reply: the socket, its buffer and the text read so far.
    /// </summary>
    public class StateObject
    {
        public Socket workSocket = null;
        /// <summary>
        /// With one receive per reply, a datagram longer than 1024 bytes cannot be read in full.
        /// </summary>
        public const int BufferSize = 1024;
        public byte[] buffer = new byte[BufferSize];
        public StringBuilder sb = new StringBuilder();
    }
}
