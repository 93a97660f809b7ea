/*
 * Passes one already serialized message to BaseSocketManager.Send with its full length; a null
 * payload is skipped without sending.
 */
using libWhiteboardControl.Network;

namespace libWhiteboardControl.Message
{
    public class SendAllCommand : ICommand
    {
        private byte[] data;
        public SendAllCommand(byte[] data)
        {
            this.data = data;
        }

        public void Execute()
        {
            if (data == null)
            {
                return;
            }

            BaseSocketManager.Send(data, data.Length);
        }
    }
}
