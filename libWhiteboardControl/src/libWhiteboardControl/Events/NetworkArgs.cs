/*
 * Event payload pairing a peer's IP address string with the network event raised for it, both
 * fixed at construction.
 */
using System;

namespace libWhiteboardControl.Events
{
    public class NetworkArgs : EventArgs
    {
        public string ip { get; private set; }
        public NetworkEvent networkEvent { get; private set; }

        public NetworkArgs(string ip, NetworkEvent networkEvent)
        {
            this.ip = ip;
            this.networkEvent = networkEvent;
        }
    }
}
