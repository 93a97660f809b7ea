/*
 * A freehand stroke stored as a growable array of points, with index counting how many slots are
 * in use. MouseMove appends under thisLock, and Draw and SerializeObj read the first index points
 * under the same lock. Serializing wraps the points in a PenObj inside a CommonData message.
 * Deserializing resets the count and replays each point through MouseMove. EraserObject inherits
 * thisLock, points and index and works on them the same way.
 */
using System;
using System.Linq;


using System.Drawing;
using Google.ProtocolBuffers.ucWhiteboard;

namespace DrawingObjects
{
    /// <summary>
    /// 實做畫線的物件
    /// </summary>
    public class PenObject : DrawingObject
    {
        // 定義畫筆的物件和預設的畫線長度
        private Pen p = new Pen(Brushes.Black);
        protected readonly object thisLock = new object();
        protected const int defaultPoint = 1024;
        /// <summary>
        /// Starts at 1024 slots; the 1025th point doubles it to 2048.
        /// </summary>
        protected Point[] points = new Point[defaultPoint];
        protected int index;
        

        /// <summary>
        /// 繪圖形狀
        /// </summary>
        /// <returns>回傳型態物件</returns>
        public virtual ObjType GetType() 
        {
            return ObjType.PEN;
        }
        /// <summary>
        /// 解構子
        /// </summary>
        ~PenObject()
        {
            if (p != null)
            {
                p.Dispose();
            }
        }

        /// <summary>
        /// 繪圖
        /// </summary>
        /// <param name="g">畫圖物件</param>
        public virtual void Draw(Graphics g)
        {
            if (g == null) 
            {
                return;
            }

            lock (thisLock)
            {
                // Connects consecutive points: with index 3, lines go from 0 to 1 and from 1 to 2;
                // zero or one point draws nothing.
                for (int i = 0; i < index - 1; i++)
                {
                    g.DrawLine(p, points[i], points[i + 1]);
                }
            }
        }
        /// <summary>
        /// 放入新資料點
        /// </summary>
        /// <param name="x">新資料點x座標</param>
        /// <param name="y">新資料點y座標</param>
        public void MouseMove(int x, int y)
        {
            lock (thisLock)
            {
                // If Resize throws, the catch below drops the point and index does not advance.
                try
                {
                    // When full, capacity doubles before the write so that points[index] is always
                    // a valid slot.
                    if (index == points.Length)
                    {
                        Resize(points.Length * 2);
                    }

                    points[index++] = new Point(x, y);
                }
                catch (IndexOutOfRangeException)
                {
                }
            }
        }


        /// <summary>
        /// 重新配置記憶體
        /// </summary>
        /// <param name="size">欲溝建之記憶體大小</param>
        private void Resize(int size)
        {
            // Only growth is allowed: a size not larger than the current length, including a
            // negative one from an overflowing doubling, throws.
            if (size <= 0 || size <= points.Length)
            {
                throw new IndexOutOfRangeException("size parameter size is wroing.");
            }

            Array.Resize(ref points, size);
        }

        public virtual byte[] SerializeObj()
        {
            try
            {
                PenObj.Builder builder = PenObj.CreateBuilder();
                
                lock (thisLock)
                {
                    // Zero points still produce a message with an empty point list.
                    for (int i = 0; i < index; i++)
                    {
                        Points.Builder p = Points.CreateBuilder().SetX(points[i].X).SetY(points[i].Y);
                        builder.AddPoints(p);
                    }

                    CommonData.Builder commonBuild = CommonData.CreateBuilder().SetGuid("0").SetMessageType(CommonData.Types.MessageType.OBJS).SetPenObj(builder);

                    return commonBuild.Build().ToByteArray();
                }
            }
            catch
            {
            }

            // Reached only when building or encoding the message throws.
            return null;
        }

        public virtual void DeserializeObj(byte[] data)
        {
            if (data == null)
            {
                return;
            }

            // The count is reset before parsing, so a parse failure leaves an empty stroke.
            index = 0;
            try
            {
                PenObj penData = PenObj.CreateBuilder().MergeFrom(data).Build();

                for (int i = 0; i < penData.PointsCount; i++)
                {
                    MouseMove(penData.PointsList[i].X, penData.PointsList[i].Y);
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
            // Only the filled slots are printed, one point per line.
            string buf = string.Join("\r\n", points.Take(index));

            return string.Format("[{0}] {1}", this.GetType(), buf);
        }
    }
}
