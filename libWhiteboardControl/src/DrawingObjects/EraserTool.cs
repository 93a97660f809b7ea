/*
 * Eraser tool: each press creates a fresh EraserObject before ToolImpl feeds it the point and
 * raises the tool event.
 */
namespace DrawingObjects
{
    public class EraserTool : ToolImpl
    {
        public EraserTool() : base() 
        { }

        public override Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType GetTooltype() 
        { 
            return Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.ERASER;
        }

        public override void OnMouseDown(int x, int y)
        {
            obj = CreateFactory.CreateObject<EraserObject>();
            base.OnMouseDown(x, y);
        }
    }
}
