// Stands in for the DevExpress WinForms suite (not served): DevExpress.Utils.Drawing, written from the callers in this repository.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Wraps the Graphics that a custom draw paints on.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; PaintArgs = e; }
        public Graphics Graphics { get; }
        public PaintEventArgs PaintArgs { get; }
        public Brush GetSolidBrush(Color c) => new SolidBrush(c);
        public Pen GetPen(Color c) => new Pen(c);
        public Pen GetPen(Color c, int width) => new Pen(c, width);
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) => Graphics.DrawRectangle(p, r);
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        public void DrawImage(Image i, Rectangle r) => Graphics.DrawImage(i, r);
        public void DrawImage(Image i, int x, int y) => Graphics.DrawImage(i, x, y);
        public SizeF CalcTextSize(string s, Font f, StringFormat sf, int width) => Graphics.MeasureString(s, f, width, sf);
        /// <summary>
        /// Does nothing in this stub, and the Get methods return a new brush or pen on every call.
        /// DevExpress caches them and releases them when the cache is disposed.
        /// </summary>
        public void Dispose() { }
    }

    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }
}
