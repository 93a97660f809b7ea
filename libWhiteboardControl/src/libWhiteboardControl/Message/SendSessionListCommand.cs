/*
 * Sends one peer the GUID of every session SessionManager knows, as one SESSION message per GUID
 * in the order GetGuids returns them. Messages go to this socket alone. An exception stops the
 * loop, and GUIDs after the failing one are not sent.
 */
using Google.ProtocolBuffers.ucWhiteboard;
using libWhiteboardControl.Network;
using libWhiteboardControl.Session;
using System;
using System.Collections.Generic;

namespace libWhiteboardControl.Message
{
    public class SendSessionListCommand : ICommand
    {
        private NetSocket netsocket;

        public SendSessionListCommand(NetSocket netsocket)
        {
            this.netsocket = netsocket;
        }

        public void Execute()
        {
            try
            {
                List<Guid> sessions = SessionManager.GetGuids();

                foreach (Guid element in sessions)
                {
                    CommonData.Builder msg = CommonData.CreateBuilder()
                                                       .SetGuid(element.ToString())
                                                       .SetMessageType(CommonData.Types.MessageType.SESSION);

                    byte[] sendData = msg.Build().ToByteArray();
                    netsocket.Send(sendData, sendData.Length);
                }
            }
            catch (Exception err)
            {

            }   
        }
    }
}
