using DrawingObjects;
using Google.ProtocolBuffers.ucWhiteboard;
using libWhiteboardControl.Events;
using libWhiteboardControl.Message;
using libWhiteboardControl.Network;
using System;
using System.Windows.Forms;

namespace libWhiteboardControl.Session
{
    /// <summary>
    /// One member of the board. Each session has its own tools, so the strokes of several members
    /// never mix on the canvas. The own session also sends this client's mouse steps and clears to
    /// the server over its socket.
    /// </summary>
    public class Session
    {
        public NetSocket netsocket { get; private set; }
        private ToolBox toolBox = new ToolBox();
        /// <summary>
        /// The tool of this client's mouse; the pen, as Start checks the pen button.
        /// </summary>
        private ObjectData.Types.ObjType tool = ObjectData.Types.ObjType.PEN;

        public Session()
        {
            toolBox.RegisterToolEventHandler(WhiteboardApp.Instance.canvas.OnToolEventHander);
        }

        public Session(NetSocket netsocket) : this()
        {
            this.netsocket = netsocket;
        }

        public void OnToolChange(object sender, ToolArgs e)
        {
            tool = e.tool;
        }

        public void ResigerMouseHandler(MyDisplay display, LibNCB_Skin.SkinButton btnClear)
        {
            display.MouseDown += (sender, e) => SendMouse(ObjectData.Types.MouseState.MouseDown, e);
            display.MouseMove += (sender, e) => SendMouse(ObjectData.Types.MouseState.MouseMove, e);
            display.MouseUp += (sender, e) => SendMouse(ObjectData.Types.MouseState.MouseUp, e);
            btnClear.Click += OnClear;
        }

        /// <summary>
        /// Draws a member's mouse step with that member's tool.
        /// </summary>
        public void ProcessRecvData(CommonData data)
        {
            ObjectData objData = data.ObjectData;
            ToolBase toolBase = toolBox.GetTool(objData.ObjType);
            if (toolBase == null)
            {
                return;
            }

            Points point = objData.Point;
            switch (objData.MouseState)
            {
                case ObjectData.Types.MouseState.MouseDown:
                    toolBase.OnMouseDown(point.X, point.Y);
                    break;
                case ObjectData.Types.MouseState.MouseMove:
                    toolBase.OnMouseMove(point.X, point.Y);
                    break;
                case ObjectData.Types.MouseState.MouseUp:
                    toolBase.OnMouseUp(point.X, point.Y);
                    break;
            }
        }

        private void SendMouse(ObjectData.Types.MouseState mouseState, MouseEventArgs e)
        {
            // A move with no button held draws nothing, so it is not sent.
            if (mouseState == ObjectData.Types.MouseState.MouseMove && e.Button == MouseButtons.None)
            {
                return;
            }

            ObjectData objData = ObjectData.CreateBuilder().SetObjType(tool).SetMouseState(mouseState).SetPoint(Points.CreateBuilder().SetX(e.X).SetY(e.Y)).Build();
            Send(CommonData.CreateBuilder().SetObjectData(objData).SetMessageType(CommonData.Types.MessageType.SEND_OBJ_TO_SERVER));
        }

        private void OnClear(object sender, EventArgs e)
        {
            Send(CommonData.CreateBuilder().SetMessageType(CommonData.Types.MessageType.SEND_CLEAR_TO_SERVER));
        }

        private void Send(CommonData.Builder builder)
        {
            byte[] sendData = builder.SetGuid(SessionManager.GetGuid(netsocket).ToString()).Build().ToByteArray();
            WhiteboardApp.Instance.EnqueueCommand(new SendCommand(netsocket, sendData));
        }
    }
}
