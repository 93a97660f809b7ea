/*
 * Replays the board to peers: each object returned by WhiteboardApp.GetObjects is serialized with
 * SerializeObj and queued as its own SendAllCommand, in list order.
 */
using DrawingObjects;
using System.Collections.Generic;

namespace libWhiteboardControl.Message
{
    public class SendObjectsEvent : ICommand
    {
        public void Execute()
        {
            List<DrawingObject> objList = WhiteboardApp.Instance.GetObjects();
            if (objList.Count == 0)
            {
                return;
            }

            foreach (DrawingObject element in objList)
            {
                WhiteboardApp.Instance.EnqueueCommand(new SendAllCommand(element.SerializeObj()));
            }
        }
    }
}
