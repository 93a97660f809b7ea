/*
 * Static handlers for incoming whiteboard messages. Each receives the RecvCommand holding the raw
 * frame body and the socket it arrived on, parses the body as CommonData, and acts on
 * SessionManager or WhiteboardApp. GUID, SESSION and DISCONNECT messages create or remove sessions
 * keyed by the message GUID. Object messages are either rebroadcast or turned into drawing
 * objects, and clear messages are either broadcast or applied locally. Every handler swallows all
 * exceptions, so a malformed frame or an unparsable GUID string is dropped silently.
 */
using System;
using Google.ProtocolBuffers.ucWhiteboard;
using DrawingObjects;
using libWhiteboardControl.Message;
using libWhiteboardControl.Session;

namespace libWhiteboardControl.Events
{
    public static class RecvEventHandler
    {
        /// <summary>
        /// Runs when a peer tells this side its GUID. It reuses the session for that GUID or binds
        /// a new one to the receiving socket, then subscribes the session to tool changes and
        /// queues registration of its mouse handlers.
        /// </summary>
        public static void GUID_Handler(RecvCommand command)
        {
            try
            {
                CommonData data = CommonData.CreateBuilder().MergeFrom(command.data).Build();
                Guid tempGuid = new Guid(data.Guid);

                Session.Session session = SessionManager.GetSession(tempGuid);
                if(session == null)
                {
                    session = new Session.Session(command.netsocket);
                    SessionManager.AddSession(tempGuid, session);
                }

                WhiteboardApp.Instance.AddToolEventHandler(session.OnToolChange);
                WhiteboardApp.Instance.EnqueueCommand(new RegisterMouseEvent(session));
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Hands the message to the session registered under its GUID; frames for unknown GUIDs are
        /// ignored rather than creating a session.
        /// </summary>
        public static void DrawObjects(RecvCommand command)
        {
            try
            {
                CommonData data = CommonData.CreateBuilder().MergeFrom(command.data).Build();
                Guid tempGuid = new Guid(data.Guid);

                Session.Session session = SessionManager.GetSession(tempGuid);
                if (session == null)
                {
                    return;
                }

                session.ProcessRecvData(data);
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Records a GUID announced in a session list. The session is created without a socket, and
        /// an existing entry for the same GUID is left unchanged.
        /// </summary>
        public static void AddSessionList(RecvCommand command)
        {
            try
            {
                CommonData data = CommonData.CreateBuilder().MergeFrom(command.data).Build();
                Guid tempGuid = new Guid(data.Guid);
                Session.Session session = SessionManager.GetSession(tempGuid);
                if (session == null)
                {
                    session = new Session.Session();
                    SessionManager.AddSession(tempGuid, session);
                }
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Rewraps only the object payload under the sender's GUID as an OBJ message and queues it
        /// for SendAllCommand; other fields of the incoming frame are not forwarded.
        /// </summary>
        public static void SendObjectToServer(RecvCommand command)
        {
            try
            {
                CommonData data = CommonData.CreateBuilder().MergeFrom(command.data).Build();
                Guid tempGuid = new Guid(data.Guid);
                ObjectData objData = data.ObjectData;

                CommonData send = CommonData.CreateBuilder()
                                            .SetGuid(tempGuid.ToString())
                                            .SetMessageType(CommonData.Types.MessageType.OBJ)
                                            .SetObjectData(objData).Build();
                WhiteboardApp.Instance.EnqueueCommand(new SendAllCommand(send.ToByteArray()));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Broadcasts a CLEAR message whose GUID field holds the string "0" rather than any
        /// session's GUID.
        /// </summary>
        public static void SendCleanCanvas(RecvCommand command)
        {
            try
            {
                CommonData send = CommonData.CreateBuilder()
                                            .SetGuid("0")
                                            .SetMessageType(CommonData.Types.MessageType.CLEAR).Build();
                WhiteboardApp.Instance.EnqueueCommand(new SendAllCommand(send.ToByteArray()));
            }
            catch(Exception err)
            {
            }
        }
        
        public static void ClearCanvas(RecvCommand command)
        {
            try
            {
                WhiteboardApp.Instance.ClearBoard();
            }
            catch(Exception err)
            {
            }
        }

        public static void DisconnectSession(RecvCommand command)
        {
            try
            {
                CommonData data = CommonData.CreateBuilder().MergeFrom(command.data).Build();
                Guid tempGuid = new Guid(data.Guid);

                // Removes only the session entry; no socket is touched here.
                SessionManager.RemoveSession(tempGuid);
            }
            catch(Exception err)
            {
            }
        }

        /// <summary>
        /// Rebuilds one drawing object from the frame. Sub-messages are checked in the fixed order
        /// circle, eraser, pen, rectangle, and only the first one present is used. It is
        /// reserialized to bytes so that the object's own DeserializeObj can read it. A frame with
        /// none of them adds nothing to the board.
        /// </summary>
        public static void RecvObjectsFromServer(RecvCommand command)
        {
            try
            {
                CommonData data = CommonData.CreateBuilder().MergeFrom(command.data).Build();
                byte[] objData = null;
                DrawingObject obj = null;

                if(data.HasCircleObj)
                {
                    objData = data.CircleObj.ToByteArray();
                    obj = CreateFactory.CreateObject<CircleObject>();
                }
                else if(data.HasEraserObj)
                {
                    objData = data.EraserObj.ToByteArray();
                    obj = CreateFactory.CreateObject<EraserObject>();
                }
                else if(data.HasPenObj)
                {
                    objData = data.PenObj.ToByteArray();
                    obj = CreateFactory.CreateObject<PenObject>();
                }
                else if(data.HasRectObj)
                {
                    objData = data.RectObj.ToByteArray();
                    obj = CreateFactory.CreateObject<RectangleObject>();
                }

                if(objData != null)
                {
                    obj.DeserializeObj(objData);
                }

                if(obj != null)
                {
                    WhiteboardApp.Instance.AddObject(obj);
                }
            }
            catch(Exception err)
            {
            }
        }
    }
}
