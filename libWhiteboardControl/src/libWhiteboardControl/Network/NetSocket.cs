/*
 * Wraps one TCP socket with length-prefixed framing: a 4-byte BitConverter length, then that many
 * body bytes. Receiving is a chain of asynchronous reads. Recv resets the state, LoopBackRecv
 * issues a read, and LoopBackRecvCallback collects bytes, turns each complete body into a
 * RecvCommand for WhiteboardApp and issues the next read. Sending uses a blocking loop. Any
 * failure calls Stop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using libWhiteboardControl.Message;
using System.Windows.Forms;

namespace libWhiteboardControl.Network
{
    public class NetSocket : IDisposable
    {
        public delegate void ReceiveCallback(IAsyncResult ar);
        public delegate void AsyncConnctCallback(IAsyncResult ar);

        public BaseSocketManager socketManager;
        protected StateObject stateObject = new StateObject();
        private AsyncConnctCallback asyncConnectCallback;
        /// <summary>
        /// Scratch copy of the current body. It is reused for every frame, so each RecvCommand gets
        /// a separate array made by Take and ToArray.
        /// </summary>
        public byte[] packetBuffer = new byte[StateObject.BUFFER_SIZE];
        public bool HasSocket { get { return stateObject != null && stateObject.workSocket != null; } }

        public NetSocket(BaseSocketManager socketManager, AsyncConnctCallback asyncConnectCallback = null)
        {
            if (stateObject == null)
            {
                return;
            }

            this.socketManager = socketManager;
            this.asyncConnectCallback = asyncConnectCallback;
        }

        ~NetSocket()
        {
            CloseSocket();
        }

        public void CloseSocket()
        {
            if (stateObject.workSocket != null)
            {
                stateObject.workSocket.Close();
                stateObject.workSocket = null;
            }
        }

        public Socket GetSocket()
        {
            if (stateObject != null)
            {
                return stateObject.workSocket;
            }

            return null;
        }

        public void SetSocket(Socket sock)
        {
            CloseSocket();
            stateObject.workSocket = sock;
        }

        /// <summary>
        /// Waits up to timeout milliseconds, ten seconds by default, for the asynchronous connect.
        /// A connect callback is required; with the null default, BeginConnect throws and Connect
        /// returns false after Stop. The socket created here is passed only as the async state.
        /// </summary>
        public bool Connect(string ip, int port, int timeout = 10000)
        {
            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint endpoint = new IPEndPoint(IPAddress.Parse(ip), port);

                // non-blocking mode
                IAsyncResult connectResult = socket.BeginConnect(endpoint, asyncConnectCallback.Invoke, socket);
                bool connectSuccess = connectResult.AsyncWaitHandle.WaitOne(timeout, true);

                if (!connectSuccess)
                {
                    // On timeout the user sees a notice in Korean when the INI UI language reads
                    // ko-KR and in English otherwise; a TIMEOUT network event follows.
                    string language = DefineClass.INI.iniControl.get_iniProfileString("SELECT_LANGUAGE", "ko-KR", "UI");
                    if (language.Equals("ko-KR"))
                    {
                        MessageBox.Show("연결에 실패하였습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    }
                    else
                    {
                        MessageBox.Show("Failed to connect", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    Events.NetworkArgs arg = new Events.NetworkArgs(endpoint.Address.ToString(), Events.NetworkEvent.TIMEOUT);
                    if(WhiteboardApp.Instance.NetworkEvent != null)
                    {
                        WhiteboardApp.Instance.NetworkEvent(arg);
                    }
                    Stop();
                }

                return connectSuccess;
            }
            catch
            {
                Stop();
                return false;
            }
        }

        /// <summary>
        /// Starts the receive chain in header mode, asking for exactly the 4 header bytes at offset
        /// 0. A socket must already be attached; otherwise the read throws and Stop runs.
        /// </summary>
        public void Recv()
        {
            try
            {
                stateObject.recvMode = StateObject.RECV_MODE.HEADER;
                stateObject.totalRecv = 0;
                stateObject.readLength = StateObject.HEADER_LENGTH;

                LoopBackRecv();
            }
            catch (Exception)
            {
                Stop();
            }
        }

        /// <summary>
        /// Each read writes at offset totalRecv and asks only for readLength bytes, which the
        /// callback sets to the bytes still missing from the current header or body, so one read
        /// never spans two frames.
        /// </summary>
        private void LoopBackRecv()
        {
            try
            {
                Socket sock = stateObject.workSocket;
                sock.BeginReceive(stateObject.buffer, stateObject.totalRecv, stateObject.readLength, SocketFlags.None, LoopBackRecvCallback, stateObject);
            }
            catch (Exception)
            {
                Stop();
            }
        }

        /// <summary>
        /// Trace for a 10-byte body. The header read ends with totalRecv 4, the length 10 passes
        /// the 0 to 65531 check, and the mode becomes BODY with readLength 10. A read of 6 gives
        /// totalRecv 10, which is below 14, so readLength becomes 4. The next read brings totalRecv
        /// to 14, the body is dispatched, and totalRecv returns to 0 with header mode restored.
        /// </summary>
        private void LoopBackRecvCallback(IAsyncResult ar)
        {
            try
            {
                StateObject state = (StateObject)ar.AsyncState;
                Socket sock = state.workSocket;

                int recvBytes = sock.EndReceive(ar);
                // Zero bytes means the peer closed the connection, so the socket is stopped.
                if (recvBytes <= 0)
                {
                    Stop();
                    return;
                }

                state.totalRecv += recvBytes;
                int bodySize = 0;

                while (true)
                {
                    if (stateObject.recvMode == StateObject.RECV_MODE.HEADER)
                    {
                        if (state.totalRecv < StateObject.HEADER_LENGTH)
                        {
                            stateObject.readLength = StateObject.HEADER_LENGTH - state.totalRecv;
                            break;
                        }

                        int headerBodySize = BitConverter.ToInt32(state.buffer, 0);
                        // Header plus body must fit in the 65535-byte buffer, so lengths above
                        // 65531 or below zero stop the connection instead of being read.
                        if (headerBodySize < 0 || headerBodySize > StateObject.BUFFER_SIZE - StateObject.HEADER_LENGTH)
                        {
                            Stop();
                            return;
                        }

                        stateObject.readLength = headerBodySize;
                        stateObject.recvMode = StateObject.RECV_MODE.BODY;
                        break;
                    }

                    if (stateObject.recvMode != StateObject.RECV_MODE.BODY)
                    {
                        break;
                    }

                    bodySize = BitConverter.ToInt32(state.buffer, 0);
                    if (bodySize < 0 || bodySize > StateObject.BUFFER_SIZE - StateObject.HEADER_LENGTH)
                    {
                        Stop();
                        return;
                    }

                    if (state.totalRecv < StateObject.HEADER_LENGTH + bodySize)
                    {
                        stateObject.readLength = StateObject.HEADER_LENGTH + bodySize - state.totalRecv;

                        break;
                    }

                    Array.Copy(state.buffer, StateObject.HEADER_LENGTH, packetBuffer, 0, bodySize);

                    RecvCommand cmd = new RecvCommand(packetBuffer.Take(bodySize).ToArray(), this);
                    WhiteboardApp.Instance.EnqueueCommand(cmd);

                    stateObject.readLength = StateObject.HEADER_LENGTH;
                    stateObject.recvMode = StateObject.RECV_MODE.HEADER;
                    // Reads are sized to end exactly at the frame boundary, so this subtraction
                    // leaves totalRecv at zero and the loop exits.
                    state.totalRecv -= StateObject.HEADER_LENGTH + bodySize;

                    if (state.totalRecv <= 0)
                    {
                        break;
                    }

                    Array.Copy(state.buffer, 0, state.buffer, StateObject.HEADER_LENGTH + bodySize, state.totalRecv);
                }

                LoopBackRecv();
            }
            catch (Exception)
            {
                Stop();
            }
        }

        /// <summary>
        /// Prefixes the payload with len as a 4-byte machine-order integer and sends both in one
        /// buffer, looping on the blocking Send until every byte is written. The whole data array
        /// follows the header whatever len is, which is why callers pass data.Length. Without a
        /// socket nothing is sent; a send error calls Stop.
        /// </summary>
        public void Send(byte[] data, int len)
        {
            byte[] header = new byte[StateObject.HEADER_LENGTH];
            try
            {
                if (stateObject.workSocket == null)
                {
                    return;
                }

                header = BitConverter.GetBytes(len);

                byte[] sendBuffer = header.Concat(data).ToArray();

                int totalSent = 0;

                do
                {
                    int sent = stateObject.workSocket.Send(sendBuffer, totalSent, sendBuffer.Length - totalSent, SocketFlags.None);
                    totalSent += sent;

                } while (sendBuffer.Length != totalSent);
            }
            catch (Exception)
            {
                Stop();
            }
        }

        public void SendCallback(IAsyncResult ar)
        {
            object[] objArr = ar.AsyncState as object[];
            Socket handler = objArr[0] as Socket;
            byte[] buffer = objArr[1] as byte[];
            int len = (int)objArr[2];

            try
            {
                int sentBytes = handler.EndSend(ar);
                len += sentBytes;

                if (len < buffer.Length)
                {
                    int data_len = buffer.Length - len;
                    handler.BeginSend(buffer, len, data_len, SocketFlags.None, this.SendCallback, new object[] { handler, buffer, len });
                }
            }
            catch (Exception)
            {
                Stop();
            }
        }

        /// <summary>
        /// Queues a DisconnectCommand for this socket, then closes the socket; receive, send and
        /// connect failures all end here.
        /// </summary>
        public void Stop()
        {
            WhiteboardApp.Instance.EnqueueCommand(new DisconnectCommand(this));
            CloseSocket();
        }

        public void Dispose()
        {
            CloseSocket();
        }
    }
}
