/*
 * Holds the list of drawing objects that make up the canvas and guards it with a ReaderWriterLock.
 * Painting and GetObjects take a reader lock, while adding and clearing take a writer lock.
 * Objects enter the list through the tool event handler on mouse-down. The tool keeps changing
 * that same instance afterwards, so later paints show the stroke or shape growing without any
 * further list change. When a lock is not obtained within its timeout, ReaderWriterLock throws
 * ApplicationException; each method catches it, bumps one of the counters and abandons the
 * operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;

namespace DrawingObjects
{
    /// <summary>
    /// 實作畫布的功能
    /// </summary>
    public class CanvasImpl : Canvas
    {
        /// <summary>
        /// Timeout and write counters, changed only through Interlocked.Increment; nothing in this
        /// class reads them.
        /// </summary>
        private int readerTimeouts;
        private int writeTimeouts;
        private int writes;

        private List<DrawingObject> objects = new List<DrawingObject>();
        private ReaderWriterLock rwl = new ReaderWriterLock();
        /// <summary>
        /// 建構子
        /// </summary>
        public CanvasImpl()
            : base()
        {
        }
        /// <summary>
        /// 解構子
        /// </summary>
        ~CanvasImpl()
        {
            // The finalizer empties the list through Stop, which goes through Clear and its 100 ms
            // writer-lock timeout.
            this.Stop();
        }

        /// <summary>
        ///  iDraw介面中的Draw函式實作
        /// </summary>
        /// <param name="e">Paint事件</param>
        public void Draw(System.Windows.Forms.PaintEventArgs e)
        {
            // A paint waits up to one second for the reader lock; on timeout that frame draws
            // nothing.
            int timeout = 1000;

            try
            {
                rwl.AcquireReaderLock(timeout);
                try
                {
                    foreach (DrawingObject obj in objects)
                    {
                        // Null entries are skipped, since AddDrawObject stores whatever it is
                        // given.
                        if (obj != null)
                        {
                            obj.Draw(e.Graphics);
                        }
                    }
                }
                finally
                {
                    rwl.ReleaseReaderLock();
                }
            }
            catch (ApplicationException)
            {
                Interlocked.Increment(ref writeTimeouts);
            }
        }

        public void Stop()
        {
            this.Clear();
        }

        /// <summary>
        /// 清空畫板
        /// </summary>
        public void Clear()
        {
            // An already empty list returns at once without taking the lock.
            if (objects.Count == 0)
            {
                return;
            }

            int timeout = 100;
            try
            {
                rwl.AcquireWriterLock(timeout);
                try
                {
                    objects.Clear();
                    Interlocked.Increment(ref writes);
                }
                finally
                {
                    rwl.ReleaseWriterLock();
                }
            }
            catch (ApplicationException)
            {
                Interlocked.Increment(ref writeTimeouts);
            }
        }

        /// <summary>
        /// 加入精靈
        /// </summary>
        /// <param name="obj">DrawingObject</param>
        public void AddDrawObject(DrawingObject obj, int timeout = 100)
        {
            // On timeout the object is not added and the caller is not told.
            try
            {
                rwl.AcquireWriterLock(timeout);
                try
                {
                    objects.Add(obj);
                    Interlocked.Increment(ref writes);
                }
                finally
                {
                    rwl.ReleaseWriterLock();
                }
            }
            catch (ApplicationException)
            {
                Interlocked.Increment(ref readerTimeouts);
            }
        }

        public void OnToolEventHander(Object sender, libWhiteboardControl.Events.DrawObjectArgs e)
        {     
            if (e != null)
            {
                libWhiteboardControl.Events.DrawObjectArgs obj = e as libWhiteboardControl.Events.DrawObjectArgs;
                // Only MouseDown adds to the list; move and up events need no list change because
                // the tool keeps updating the instance already stored.
                switch (obj.mouseEvent)
                {
                    case Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.MouseState.MouseDown:
                        AddDrawObject(e.obj);
                        break;
                    case Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.MouseState.MouseMove:
                    case Google.ProtocolBuffers.ucWhiteboard.ObjectData.Types.MouseState.MouseUp:
                        break;

                    default:
                        break;
                }
            }
        }

        public List<DrawingObject> GetObjects(int timeout = 100)
        {
            try
            {
                rwl.AcquireReaderLock(timeout);
                try
                {
                    // ToList builds a new list, so callers can enumerate it after the lock is
                    // released; the objects inside are the same instances the canvas holds.
                    return objects.ToList();
                }
                finally
                {
                    rwl.ReleaseReaderLock();
                }
            }
            catch (ApplicationException)
            {
                Interlocked.Increment(ref readerTimeouts);
            }
            // Reached only after a reader-lock timeout, so callers must handle null.
            return null;
        }

    }
}
