/*
 * Command kinds numbered from 1 with CONNECT, plus a command interface whose Execute takes and
 * returns nothing.
 */
using libWhiteboardControl.Network;

namespace libWhiteboardControl.Message
{
    public enum CommandType
    {
        CONNECT =1 ,
        ACCEPT,
        DISCONNECT,
        RECV,
        SEND,
        REGISTER_MOUSE_HANDLER
    }
    public interface ICommand
    {
        void Execute();
    }
}
