/*
 * Wraps one received frame body and the socket it came from. Execute parses the body only to read
 * its message type, then passes itself to RecvEventManager, whose handler parses the body again. A
 * body that fails to parse is dropped.
 */
using libWhiteboardControl.Events;
using libWhiteboardControl.Network;
using Google.ProtocolBuffers.ucWhiteboard;
using System;

namespace libWhiteboardControl.Message
{
    public class RecvCommand : ICommand
    {
        private CommandType type { get { return CommandType.RECV; } }
        public byte[] data { get; private set; }
        public NetSocket netsocket { get; private set; }
        public RecvCommand(byte[] data, NetSocket netsocket)
        {
            this.data = data;
            this.netsocket = netsocket;
        }

        public void Execute()
        {
            try
            {
                CommonData recvData = CommonData.CreateBuilder().MergeFrom(data).Build();
                RecvEventManager.Instance.Execute(recvData.MessageType, this);
            }
            catch (Exception err)
            {

            }
        }
    }
}
