/*
 * Declares the contracts of the drawing layer. A tool receives mouse down, move and up coordinates
 * and passes results to handlers added through AddToolEventHandler. A Canvas, whose
 * OnToolEventHander matches the ToolEventHandler signature, collects DrawingObject instances,
 * paints them and returns them as a list. Each drawing object can draw itself, follow the mouse
 * and convert itself to and from bytes.
 */
using System.Collections.Generic;
using System.Drawing;
using libWhiteboardControl.Events;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.ucWhiteboard;
using System.Windows.Forms;
using System.Collections.Concurrent;


namespace DrawingObjects
{
    public delegate void ToolEventHandler(object sender, DrawObjectArgs e);

    public interface Canvas
    {
        //캔버스 
        void AddDrawObject(DrawingObject obj, int timeout = 100);
        void Draw(PaintEventArgs e);
        void Clear();
        void OnToolEventHander(object sender, DrawObjectArgs e);
        List<DrawingObject> GetObjects(int timeout = 100);
    }

    /// <summary>
    /// 모든 DrawToolClass는 아래 인터페이스를 상속받아서 구현합니다.
    /// </summary>
    public interface ToolBase
    {
        void OnMouseDown(int x, int y);
        void OnMouseUp(int x, int y);
        void OnMouseMove(int x, int y);
        void AddToolEventHandler(ToolEventHandler handler);
        /// <summary>
        /// Returns the protocol-buffer ObjType, a separate enum from the ObjType declared below, so
        /// values must be converted to pass between them.
        /// </summary>
        Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType GetTooltype();
    }

    public enum ObjType
    {
        PEN,
        RECTANGLE,
        CIRCLE,
        ERASER
    }

    public interface DrawingObject
    {
        void Draw(Graphics g);
        void MouseMove(int x, int y);
        byte[] SerializeObj();
        void DeserializeObj(byte[] data);
        /// <summary>
        /// Returns this namespace's ObjType rather than a System.Type.
        /// </summary>
        ObjType GetType();
    }
}
