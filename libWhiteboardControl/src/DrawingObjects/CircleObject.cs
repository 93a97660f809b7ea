/*
 * A circle shape that reuses RectangleObject's drag logic and bounding rectangle. It draws an
 * ellipse inscribed in that rectangle and encodes the rectangle as a CircleObj inside a CommonData
 * message. The inherited MouseMove sets the anchor on the first point and reshapes the rectangle
 * on later ones.
 */
using System;

using System.Drawing;
using Google.ProtocolBuffers.ucWhiteboard;

namespace DrawingObjects
{
    /// <summary>
    /// 實作畫圓形的物件
    /// </summary>
    public class CircleObject : RectangleObject
    {
        private Pen pen = new Pen(Brushes.Black);

        /// <summary>
        /// 繪圖型態
        /// </summary>
        /// <returns>型態物件</returns>
        public override ObjType GetType() 
        {
            return ObjType.CIRCLE;
        }
        ~CircleObject()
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

            // The ellipse fills the bounding box, so a 40 by 20 box draws an oval rather than a
            // circle.
            g.DrawEllipse(pen, rectangle);
        }

        public override byte[] SerializeObj()
        {
            // index becomes 1 after the first MouseMove, so nothing is encoded before the tool has
            // placed the anchor.
            if (index != 1)
            {
                return null;
            }

            try
            {
                lock (thisLock)
                {
                    CircleObj.Builder builder = CircleObj.CreateBuilder().
                                                    SetPoint(Points.CreateBuilder().SetX(rectangle.X).SetY(rectangle.Y)).
                                                    SetWidth(rectangle.Width).SetHeight(rectangle.Height);

                    CommonData.Builder commonBuild = CommonData.CreateBuilder().SetGuid("0").SetMessageType(CommonData.Types.MessageType.OBJS).SetCircleObj(builder);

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
            try
            {
                // The bytes are parsed as a bare CircleObj before any field is assigned, so data
                // that fails to parse leaves the rectangle unchanged.
                CircleObj rectData = CircleObj.CreateBuilder().MergeFrom(data).Build();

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
