/*
 * Translates a toolbar button name into a drawing tool type at construction and keeps the name
 * alongside it. Matching is exact and case-sensitive against "penBtn", "rectangleBtn", "circleBtn"
 * and "EraserBtn". Any other name, including null, yields NOTHING.
 */
using Google.ProtocolBuffers.ucWhiteboard;
using System;

namespace libWhiteboardControl.Events
{
    public class ToolArgs : EventArgs
    {
        public string buttonName { get; private set; }
        public ObjectData.Types.ObjType tool { get; private set; }
        public ToolArgs(string buttonName)
        {
            
            this.buttonName = buttonName;
            if(buttonName == "penBtn")
            {
                this.tool = ObjectData.Types.ObjType.PEN;
            }
            else if(buttonName == "rectangleBtn")
            {
                this.tool = ObjectData.Types.ObjType.RECTANGLE;
            }
            else if(buttonName == "circleBtn")
            {
                this.tool = ObjectData.Types.ObjType.CIRCLE;
            }
            else if(buttonName == "EraserBtn")
            {
                this.tool = ObjectData.Types.ObjType.ERASER;
            }
            else
            {
                this.tool = ObjectData.Types.ObjType.NOTHING;
            }
        }
    }
}
