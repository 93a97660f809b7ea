/*
 * Holds commands for execution; Enqueue runs each command at once on the calling thread and
 * swallows any exception it throws. The constructor starts a background thread named MessageQueue.
 * ClearQueue empties the list and signals the event. Dispose marks the queue dead, signals the
 * event, aborts the thread and clears the list.
 */
using System.Collections.Generic;
using System.Threading;

namespace libWhiteboardControl.Message
{
    class MessageQueue : System.IDisposable
    {
        public bool isAlive { get; private set; }
        private Queue<ICommand> commandList = new Queue<ICommand>();
        private Thread queueThread;
        private ManualResetEvent controller = new ManualResetEvent(false);
        private object queueLockObj = new object();
        public MessageQueue()
        {
            queueThread = new Thread((ExecuteMessage)) { IsBackground = true, Name = "MessageQueue" };
            isAlive = true;
            queueThread.Start();
        }

        public void Enqueue(ICommand command)
        {
            try
            {
                command.Execute();
                
            }
            catch
            {
            }
        }
        
        private void ExecuteMessage()
        {

        }
        
        public void ClearQueue()
        {
            commandList.Clear();
            controller.Set();
        }
        
        public void Dispose()
        {
            isAlive = false;
            controller.Set();
            queueThread.Abort();
            commandList.Clear();
        }
    }
}
