/*
 * Pen tool: each press creates a fresh PenObject before ToolImpl feeds it the point and raises the
 * tool event.
 */
using libWhiteboardControl.Events;

namespace DrawingObjects
{
    public class PenTool : ToolImpl
    {
        public PenTool() : base()
        {
        }
        public override Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType GetTooltype()
        {
            return Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.PEN;
        }
        public override void OnMouseDown(int x, int y)
        {
            obj = CreateFactory.CreateObject<PenObject>();
            base.OnMouseDown(x, y);
        }
    }
}
