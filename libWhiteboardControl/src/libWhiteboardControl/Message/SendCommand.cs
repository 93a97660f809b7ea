/*
 * Sends one payload to a single socket with its full length. Unlike SendAllCommand, it does not
 * check for null, so null data throws.
 */
using libWhiteboardControl.Network;

namespace libWhiteboardControl.Message
{
    public class SendCommand : ICommand
    {
        private CommandType type { get { return CommandType.SEND; } }
        private NetSocket netSocket;
        private byte[] data;
        public SendCommand(NetSocket netSocket, byte[] data)
        {
            this.netSocket = netSocket;
            this.data = data;
        }

        public void Execute()
        {
            netSocket.Send(data, data.Length);
        }
    }
}
