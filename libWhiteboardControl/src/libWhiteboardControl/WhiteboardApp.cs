/*
 * Holds the one whiteboard of the process and routes work to it. Drawings go straight to the
 * canvas, commands go into a message queue, and tool changes go out to the handlers that
 * subscribed. Start opens the socket managers from the settings stored by SetNetworkConfig, so
 * SetNetworkConfig must run first, because Start reads ip, port and isServer as they stand. Stop
 * undoes Start and also drops every session, every tool handler and the canvas contents, so a
 * later Start begins with an empty board.
 */
using DrawingObjects;
using libWhiteboardControl.Events;
using libWhiteboardControl.Message;
using libWhiteboardControl.Network;
using libWhiteboardControl.Session;
using System.Collections.Generic;

namespace libWhiteboardControl
{
    /// <summary>
    /// The board of this process: its canvas, its display and clear button, its commands and its
    /// connections. A server listens and also joins its own board over 127.0.0.1, so that the
    /// host draws through the same session path as every other member.
    /// </summary>
    public class WhiteboardApp
    {
        private static WhiteboardApp instance = null;
        private static object instanceLockObj = new object();
        public static WhiteboardApp Instance
        {
            get
            {
                // The lock makes the null check and the construction one step, so two threads
                // asking at once still get the same board.
                lock (instanceLockObj)
                {
                    if (instance == null)
                        instance = new WhiteboardApp();
                    return instance;
                }
            }
        }

        public NetworkHandler NetworkEvent;
        public Canvas canvas { get; private set; }
        public MyDisplay myDisplay { get; private set; }
        public LibNCB_Skin.SkinButton btnClear { get; private set; }

        /// <summary>
        /// The event is private, so outside code can only add handlers through AddToolEventHandler
        /// and cannot raise or clear it; Stop sets it to null to drop them all.
        /// </summary>
        private event ToolChangedEventHandler ToolChanged;
        private MessageQueue messageQueue = new MessageQueue();
        private string ip;
        private int port;
        private bool isServer;
        private BaseSocketManager serverManager;
        private BaseSocketManager clientManager;

        private WhiteboardApp()
        {
            canvas = new CanvasImpl();
        }

        public void EnqueueCommand(ICommand command)
        {
            messageQueue.Enqueue(command);
        }

        public List<DrawingObject> GetObjects()
        {
            return canvas.GetObjects();
        }

        public void AddObject(DrawingObject obj)
        {
            canvas.AddDrawObject(obj);
        }

        public void ClearBoard()
        {
            canvas.Clear();
        }

        public void AddToolEventHandler(ToolChangedEventHandler handler)
        {
            ToolChanged += handler;
        }

        public void ChangeTool(string buttonName)
        {
            // With no handler added, a tool change is silently ignored.
            if (ToolChanged != null)
            {
                ToolChanged(this, new ToolArgs(buttonName));
            }
        }

        public void SetNetworkConfig(string ip, int port, bool isServer)
        {
            this.ip = ip;
            this.port = port;
            this.isServer = isServer;
        }

        public void SetNetworkHandler(NetworkHandler handler)
        {
            NetworkEvent = handler;
        }

        public void SetMyDisplayAndClearButton(MyDisplay myDisplay, LibNCB_Skin.SkinButton btnClear)
        {
            this.myDisplay = myDisplay;
            this.btnClear = btnClear;
        }

        public void Start()
        {
            // A client dials the configured address. A server binds that address and then dials
            // itself on the loopback with the same port.
            string serverIp = ip;
            if (isServer)
            {
                serverManager = new BaseSocketManager(SocketManagerType.Server);
                serverManager.Start(ip, port);
                serverIp = "127.0.0.1";
            }

            clientManager = new BaseSocketManager(SocketManagerType.Client);
            clientManager.Start(serverIp, port);
        }

        /// <summary>
        /// Closes the connections and forgets the members and the drawings of this board.
        /// </summary>
        public void Stop()
        {
            // The client is stopped before the server. Each reference is set to null, so a second
            // Stop, or a Stop without a Start, skips that manager.
            if (clientManager != null)
            {
                clientManager.Stop();
                clientManager = null;
            }

            if (serverManager != null)
            {
                serverManager.Stop();
                serverManager = null;
            }

            // Every session that SessionManager reports is removed, not only the sessions this
            // board opened.
            foreach (var guid in SessionManager.GetGuids())
            {
                SessionManager.RemoveSession(guid);
            }
            // After this, whoever shows the board must add its handlers again to hear tool
            // changes.
            ToolChanged = null;
            ClearBoard();
        }
    }
}
