/*
 * Deferred call that hands WhiteboardApp's display panel and clear button to a session's
 * mouse-handler registration; it has no exception handling of its own.
 */
using libWhiteboardControl.Session;

namespace libWhiteboardControl.Message
{
    public class RegisterMouseEvent : ICommand
    {
        private CommandType type { get { return CommandType.REGISTER_MOUSE_HANDLER; } }
        private Session.Session session;

        public RegisterMouseEvent(Session.Session session)
        {
            this.session = session;
        }

        public void Execute()
        {
            session.ResigerMouseHandler(WhiteboardApp.Instance.myDisplay, WhiteboardApp.Instance.btnClear);
        }
    }
}
