/*
 * Network state events, numbered from 1: CONN is 1, DISCONN 2 and TIMEOUT 3.
 */
using libWhiteboardControl.Network;

namespace libWhiteboardControl.Events
{
    public enum NetworkEvent
    {
        CONN =1,
        DISCONN,
        TIMEOUT
    }
}
