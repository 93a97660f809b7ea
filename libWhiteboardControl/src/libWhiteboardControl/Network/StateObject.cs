/*
 * Per-socket receive state for NetSocket's framing: the socket, a 65535-byte buffer, the bytes
 * received so far, the bytes to request next, and whether a header or a body is awaited. A 4-byte
 * header leaves at most 65531 body bytes. The finalizer closes any socket still held.
 */
using System.Net.Sockets;

namespace libWhiteboardControl.Network
{
    public class StateObject
    {
        public enum RECV_MODE { HEADER = 0, BODY = 1 }

        public const int BUFFER_SIZE = 65535;
        public const int HEADER_LENGTH = 4;

        public Socket workSocket = null;
        public int totalRecv;
        public byte[] buffer;
        public int readLength;
        public RECV_MODE recvMode;

        public StateObject()
        {
            InitBuffer();
        }

        public void InitBuffer()
        {
            recvMode = RECV_MODE.HEADER;
            totalRecv = 0;
            buffer = new byte[BUFFER_SIZE];
        }

        ~StateObject()
        {
            if (workSocket != null)
            {
                workSocket.Close();
            }
        }
    }
}
