/*
 * Loads the shared chat bitmaps from resources once, during type initialization, and keeps one
 * process-wide GraphicsCache and AppearanceObject; HexColorToBrush turns an HTML colour string
 * into a brush.
 */
using DevExpress.Utils.Drawing;
using System.Drawing;
using CMUC.Properties;
namespace MyChatXtraGrid
{
    public class ChatFontInto
    {
        public static Bitmap chatting_yellowBitMap = Resources.chatting_yellow;
        public static Bitmap chatting_blueBitMap = Resources.chatting_blue;
        public static Bitmap read_bgBitMap = Resources.read_bg;
        public static Bitmap bar_leftBitMap = Resources.bar_left;
        public static Bitmap bar_rightBitMap = Resources.bar_right;
        public static DevExpress.Utils.Drawing.GraphicsCache Cache = ChatFontInto.createGraphicsCache();
        public static DevExpress.Utils.AppearanceObject appearance = new DevExpress.Utils.AppearanceObject();

        /// <summary>
        /// A 1x1 bitmap supplies a Graphics object that no control or window owns, which the cache
        /// then wraps.
        /// </summary>
        private static DevExpress.Utils.Drawing.GraphicsCache createGraphicsCache()
        {
            System.Drawing.Image img = new System.Drawing.Bitmap(1, 1);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(img);
            return new GraphicsCache(g);
        }

        /// <summary>
        /// FromHtml parses strings such as "#FF0000" into red; each call creates a new brush that
        /// the caller owns and should dispose.
        /// </summary>
        public static System.Drawing.SolidBrush HexColorToBrush(string hexColor)
        {
            System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml(hexColor);
            return new System.Drawing.SolidBrush(color);
        }
    }
}
