/*
 * Builds one tool per shape type at construction and hands them out by ObjType, so selecting a
 * type returns the same tool instance each time. RegisterToolEventHandler subscribes one handler
 * to every tool.
 */
using System.Collections.Generic;

using Google.ProtocolBuffers.ucWhiteboard;

namespace DrawingObjects
{
    public class ToolBox
    {
        private Dictionary<ObjectData.Types.ObjType, ToolBase> tools;

        public ToolBox()
        {
            CreateTool();
        }

        public ToolBase GetTool(ObjectData.Types.ObjType t)
        {
            if (tools == null)
            {
                return null;
            }

            try
            {
                // A type with no tool, such as NOTHING, throws KeyNotFoundException, which becomes
                // a null result.
                ToolBase b = tools[t];
                return b;
            }
            catch
            {
                return null;
            }
        }

        private void CreateTool()
        {
            tools = new Dictionary<ObjectData.Types.ObjType, ToolBase>
            {
                { Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.PEN, new PenTool() },
                { Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.RECTANGLE, new RectangleTool() },
                { Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.CIRCLE, new CircleTool() },
                { Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.ERASER, new EraserTool() }               
            };
        }

        public void RegisterToolEventHandler(ToolEventHandler handler)
        {
            foreach (var temp in tools)
            {
                // Delegates combine duplicates, so registering the same handler twice makes it run
                // twice per event.
                temp.Value.AddToolEventHandler(handler);
            }
        }
    }
}
