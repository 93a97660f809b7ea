/*
 * Event payload carrying a drawing object together with the mouse state and the point that came
 * with it; all three values are set once by the constructor and are read-only afterward.
 */
using DrawingObjects;
using Google.ProtocolBuffers.ucWhiteboard;
using System;
using System.Drawing;

namespace libWhiteboardControl.Events
{
    public class DrawObjectArgs : EventArgs
    {
        public DrawingObject obj { get; private set; }
        public ObjectData.Types.MouseState mouseEvent { get; private set; }
        public Point point { get; private set; }

        public DrawObjectArgs(DrawingObject obj, ObjectData.Types.MouseState mouseEvent, Point point)
        {
            this.obj = obj;
            this.mouseEvent = mouseEvent;
            this.point = point;
        }
    }
}
