using DrawingObjects;
using System.Windows.Forms;
using libWhiteboardControl.Message;
using libWhiteboardControl.Network;
using libWhiteboardControl.Events;
using Google.ProtocolBuffers.ucWhiteboard;
using Google.ProtocolBuffers;

namespace libWhiteboardControl
{
    /// <summary>
    /// 화이트보드 컨트롤의 컴포넌트 이벤트핸들러
    /// </summary>
    /// <param name="e">네트워크 이벤트 인자</param>
    public delegate void NetworkHandler(NetworkArgs e);
    /// <summary>
    /// Tool-change notifications carry the sender and a ToolArgs.
    /// </summary>
    public delegate void ToolChangedEventHandler(object sender, ToolArgs e);
}
