/*
 * Circle tool: each press creates a fresh CircleObject before ToolImpl feeds it the point and
 * raises the tool event.
 */
namespace DrawingObjects
{
    public class CircleTool: ToolImpl
    {
        public CircleTool():base() { }

        public override Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType GetTooltype()
        {
            return Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.CIRCLE;
        }

        public override void OnMouseDown(int x, int y)
        {
            obj = CreateFactory.CreateObject<CircleObject>();
            base.OnMouseDown(x, y);
        }
    }
}
