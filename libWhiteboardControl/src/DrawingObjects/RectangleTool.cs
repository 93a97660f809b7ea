/*
 * Rectangle tool: each press creates a fresh RectangleObject before ToolImpl feeds it the point
 * and raises the tool event.
 */
namespace DrawingObjects
{
    public class RectangleTool : ToolImpl
    {
        public RectangleTool() : base()
        { }

        public override Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType GetTooltype()
        {
            return Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.RECTANGLE;
        }

        public override void OnMouseDown(int x, int y)
        {
            obj = CreateFactory.CreateObject<RectangleObject>();
            base.OnMouseDown(x, y);
        }
    }
}
