/*
 * A base for the shape tools that turns mouse input into a drawing object and announces it. A
 * subclass's OnMouseDown first puts a fresh object in obj and then calls this OnMouseDown, which
 * feeds it the press point and raises ToolEvent with MouseDown. OnMouseMove keeps feeding points
 * to that same object, and OnMouseUp releases it. Moves therefore act only between a press and a
 * release.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using libWhiteboardControl.Events;


namespace DrawingObjects
{
    public class ToolImpl:ToolBase
    {
        protected DrawingObject obj;
        ToolEventHandler h;
        /// <summary>
        /// 屬性
        /// </summary>
        public event ToolEventHandler ToolEvent
        {
            // Lock-free subscribe: combine onto a snapshot and retry if another thread changed h
            // between the read and the CompareExchange.
            add
            {
                ToolEventHandler tempHandler = h;
                ToolEventHandler nowHandler;

                do
                {
                    nowHandler = tempHandler;
                    ToolEventHandler newHandler = (ToolEventHandler)Delegate.Combine(nowHandler, value);
                    tempHandler = System.Threading.Interlocked.CompareExchange(ref h, newHandler, nowHandler);
                } while (tempHandler != nowHandler);
            }
            // Same retry loop as add, using Delegate.Remove.
            remove
            {
                ToolEventHandler tempHandler = h;
                ToolEventHandler nowHandler;

                do
                {
                    nowHandler = tempHandler;
                    ToolEventHandler newHandler = (ToolEventHandler)Delegate.Remove(nowHandler, value);
                    tempHandler = System.Threading.Interlocked.CompareExchange(ref h, newHandler, nowHandler);
                } while (tempHandler != nowHandler);
            }
        }

        public ToolImpl() 
        { 
        }  

        public virtual Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType GetTooltype() 
        {
            // The base tool reports NOTHING; each shape tool overrides this.
            return Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.ObjType.NOTHING;
        }

        public void AddToolEventHandler(ToolEventHandler handler)
        {
            ToolEvent += handler;
        }

        public virtual void OnMouseDown(int x, int y)
        {
            // Reached when obj was not set first; no point is stored and no event is sent.
            if (obj == null)
            {
                return;
            }

            if (obj != null)
            {
                obj.MouseMove(x, y);
                // The event carries the object itself, so a listener that keeps it, such as the
                // canvas, sees the points added later by OnMouseMove.
                OnSendObject(new libWhiteboardControl.Events.DrawObjectArgs(obj, Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.MouseState.MouseDown, new Point(x, y)));
            }
        }

        public void OnMouseUp(int x, int y)
        {
            // After this, moves are ignored until the next press creates a new object.
            obj = null;
        }

        public void OnMouseMove(int x, int y)
        {
            if (obj == null)
            {
                return;
            }

            obj.MouseMove(x, y);
        }

        public void OnSendObject(libWhiteboardControl.Events.DrawObjectArgs obj)
        {
            if (h != null)
            {
                h(this, obj);
            }
        }
    }
}
