/*
 * An eraser stroke that reuses PenObject's growing point buffer but paints it with a 10-pixel
 * white pen, so erasing means drawing white over earlier strokes. It encodes its points as an
 * EraserObj inside a CommonData message. It rebuilds a stroke from bytes by replaying each point
 * through MouseMove.
 */
using System;
using System.Linq;

using System.Drawing;
using Google.ProtocolBuffers.ucWhiteboard;

namespace DrawingObjects
{
    public class EraserObject : PenObject
    {
        // 定義畫筆的物件 和 預設畫線長度
        private Pen pen = new Pen(Brushes.White, 10.0f);
        public override ObjType GetType()
        {
            return ObjType.ERASER;
        }
        // 解構子
        ~EraserObject()
        {
            if (pen != null)
            {
                pen.Dispose();
            }
        }

        public override void Draw(Graphics g)
        {
            if (g == null)
            {
                return;
            }

            lock (thisLock)
            {
                // One segment is drawn per consecutive pair of points: three points give two
                // lines, and fewer than two give none.
                for (int i = 0; i < index - 1; i++)
                {
                    g.DrawLine(pen, points[i], points[i + 1]);
                }
            }
        }

        public override byte[] SerializeObj()
        {
            // An empty stroke produces no message, unlike PenObject, which still encodes zero
            // points.
            if (index == 0)
            {
                return null;
            }

            try
            {
                EraserObj.Builder builder = EraserObj.CreateBuilder();

                lock (thisLock)
                {
                    for (int i = 0; i < index; i++)
                    {
                        Points.Builder p = Points.CreateBuilder().SetX(points[i].X).SetY(points[i].Y);
                        builder.AddPoints(p);
                    }

                    CommonData.Builder commonBuild = CommonData.CreateBuilder().SetGuid("0").SetMessageType(CommonData.Types.MessageType.OBJS).SetEraserObj(builder);

                    return commonBuild.Build().ToByteArray();
                }
            }
            catch
            {
                return null;
            }
        }

        public override void DeserializeObj(byte[] data)
        {
            if (data == null)
            {
                return;
            }
            // The count is reset before parsing, so the old points are dropped even if parsing
            // fails and the stroke then draws nothing.
            index = 0;
            try
            {
                EraserObj dataObj = EraserObj.CreateBuilder().MergeFrom(data).Build();

                for (int i = 0; i < dataObj.PointsCount; i++)
                {
                    // MouseMove doubles the buffer as needed, so streams longer than 1024 points
                    // are all kept.
                    MouseMove(dataObj.PointsList[i].X, dataObj.PointsList[i].Y);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Convert to message string
        /// </summary>
        /// <returns>message string</returns>
        public override string ToString()
        {
            // Only the filled part of the buffer is printed, one point per line.
            string buf = string.Join("\r\n", points.Take(index));

            return string.Format("[{0}] {1}", this.GetType(), buf);
        }
    }
}
