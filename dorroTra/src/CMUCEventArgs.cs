/*
 * Event-argument wrappers that hand a received XML message or an IEvent to handlers through one
 * public field each.
 */
using System;
using protocol;

namespace dorroTra
{
    public class DataEventArgs : EventArgs
    {
        public CUCXMLMessageType data;
        public DataEventArgs(CUCXMLMessageType vals)
        {
            this.data = vals;
        }
    }

    public class UCEventArgs : EventArgs
    {
        public IEvent eventor;
        public UCEventArgs(IEvent vals)
        {
            eventor = vals;
        }
    }
}
