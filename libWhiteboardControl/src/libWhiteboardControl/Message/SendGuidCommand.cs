/*
 * Tells one peer the GUID its session was registered under. The CommonData message holds only that
 * GUID string and the GUID message type. It goes to this socket alone, and any error is swallowed.
 */
using Google.ProtocolBuffers.ucWhiteboard;
using libWhiteboardControl.Network;
using System;

namespace libWhiteboardControl.Message
{
    public class SendGuidCommand : ICommand
    {
        NetSocket netsocket;
        Guid guid;
        public SendGuidCommand(NetSocket netsocket, Guid guid)
        {
            this.netsocket = netsocket;
            this.guid = guid;
        }

        public void Execute()
        {
            try
            {
                CommonData.Builder commonData = CommonData.CreateBuilder()
                                                          .SetGuid(guid.ToString())
                                                          .SetMessageType(CommonData.Types.MessageType.GUID);

                byte[] sendData = commonData.Build().ToByteArray();
                netsocket.Send(sendData, sendData.Length);
            }
            catch(Exception err)
            {
            }
        }
    }
}
