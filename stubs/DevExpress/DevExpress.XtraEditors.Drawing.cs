// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors.Drawing, written from the callers in this repository.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Drawing
{
    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseEditViewInfo info, GraphicsCache cache, Rectangle bounds) { ViewInfo = info; Cache = cache; Bounds = bounds; }
        public BaseEditViewInfo ViewInfo { get; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
    }

    /// <summary>Draws an editor's text into its bounds.</summary>
    public class BaseEditPainter
    {
        public virtual void Draw(ControlGraphicsInfoArgs e) => TextRenderer.DrawText(e.Graphics, e.ViewInfo.DisplayText, Control.DefaultFont, e.Bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter);
    }

    /// <summary>Paints a date editor's calendar cells; Calendar is the calendar it paints.</summary>
    public class DateEditPainter : BaseEditPainter { public DateEditPainter(Control calendar) { Calendar = calendar; } public Control Calendar { get; } }

    /// <summary>Draws a check box, centred in the bounds.</summary>
    public class CheckEditPainter : BaseEditPainter
    {
        public override void Draw(ControlGraphicsInfoArgs e)
        {
            var info = e.ViewInfo as CheckEditViewInfo;
            int s = System.Math.Max(1, System.Math.Min(13, System.Math.Min(e.Bounds.Width, e.Bounds.Height)));
            var r = new Rectangle(e.Bounds.X + (e.Bounds.Width - s) / 2, e.Bounds.Y + (e.Bounds.Height - s) / 2, s, s);
            ControlPaint.DrawCheckBox(e.Graphics, r, info != null && info.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }
    }
}
