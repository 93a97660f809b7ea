/*
 * A rectangle built from a drag: the first point becomes a fixed anchor, and each later point
 * reshapes the rectangle spanned by the anchor and that point. CircleObject inherits this state
 * and logic and changes only how the box is drawn and encoded. SerializeObj encodes position and
 * size as a RectObj inside a CommonData message. DeserializeObj sets them from a RectObj message.
 */
using System;

using System.Drawing;
using Google.ProtocolBuffers.ucWhiteboard;

namespace DrawingObjects
{
    /// <summary>
    /// 實作畫四方形的物件
    /// </summary>
    public class RectangleObject : DrawingObject
    {
        // 定義畫筆的物件 和 預設的矩形
        private Pen pen = new Pen(Brushes.Black);
        protected readonly object thisLock = new object();
        /// <summary>
        /// 0 until the anchor is set, then 1; it never grows beyond that.
        /// </summary>
        protected int index;
        /// <summary>
        /// The anchor, taken from the first point given to MouseMove.
        /// </summary>
        protected Point point;
        protected Rectangle rectangle = new Rectangle();

        /// <summary>
        /// 繪圖形狀
        /// </summary>
        /// <returns>回傳型態物件</returns>
        public virtual ObjType GetType() 
        {
            return ObjType.RECTANGLE;
        }
        // 解構子
        ~RectangleObject()
        {
            if (pen != null)
            {
                pen.Dispose();
            }
        }

        /// <summary>
        /// 繪圖
        /// </summary>
        /// <param name="g">繪圖物件</param>
        public virtual void Draw(Graphics g)
        {
            if (g == null) 
            {
                return;
            }

            lock (thisLock)
            {
                g.DrawRectangle(pen, rectangle);
            }
        }

        /// <summary>
        /// 放入滑鼠經過的座標點
        /// </summary>
        /// <param name="x">x座標點</param>
        /// <param name="y">y座標點</param>
        public void MouseMove(int x, int y)
        {
            // The first call only records the anchor, so the rectangle stays empty until a second
            // point arrives.
            if (index == 0)
            {
                point = new Point(x, y);
                index++;
            }
            else
            {
                // Width and height are absolute differences and X,Y are the smaller coordinates,
                // so the box is normalized whichever way the drag goes: anchor (10,20) with point
                // (4,30) gives X 4, Y 20, width 6, height 10.
                rectangle.Width = Math.Abs(x - point.X);
                rectangle.Height = Math.Abs(y - point.Y);

                rectangle.X = (x > point.X) ? point.X : x;
                rectangle.Y = (y > point.Y) ? point.Y : y;
            }
        }

        public virtual byte[] SerializeObj()
        {
            // Requires the anchor; before the first MouseMove nothing is encoded.
            if (index != 1)
            {
                return null;
            }

            try
            {
                lock (thisLock)
                {
                    RectObj.Builder builder = RectObj.CreateBuilder().
                                                  SetPoint(Points.CreateBuilder().SetX(rectangle.X).SetY(rectangle.Y)).
                                                  SetWidth(rectangle.Width).SetHeight(rectangle.Height);

                    CommonData.Builder commonBuild = CommonData.CreateBuilder().SetGuid("0").SetMessageType(CommonData.Types.MessageType.OBJS).SetRectObj(builder);

                    return commonBuild.Build().ToByteArray();
                }
            }
            catch
            {
                return null;
            }
        }

        public virtual void DeserializeObj(byte[] data)
        {
            try
            {
                // Parsing comes first, so bad data leaves the rectangle unchanged; index is not
                // touched here.
                RectObj rectData = RectObj.CreateBuilder().MergeFrom(data).Build();

                rectangle.X = rectData.Point.X;
                rectangle.Y = rectData.Point.Y;
                rectangle.Width = rectData.Width;
                rectangle.Height = rectData.Height;
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Convert to message string
        /// </summary>
        /// <returns>message string</returns>
        public override string ToString()
        {            
            return string.Format("[{0}] {1}", this.GetType(), this.rectangle);
        }
    }
}
