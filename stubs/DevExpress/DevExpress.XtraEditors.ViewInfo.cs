// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors.ViewInfo, written from the callers in this repository.
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>The layout of an editor drawn outside a control.</summary>
    public class BaseEditViewInfo : ObjectInfoArgs
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
        public string DisplayText => Item?.GetDisplayText(EditValue) ?? EditValue?.ToString();
        public virtual void CalcViewInfo(Graphics g) { }
        public virtual void CalcViewInfo(Graphics g, System.Windows.Forms.MouseButtons b, Point p, Rectangle r) => Bounds = r;
    }

    public class ScrollBarViewInfo { public Rectangle DecAreaBounds { get; set; } public Rectangle IncAreaBounds { get; set; } public Rectangle ThumbButtonBounds { get; set; } }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItem item) : base(item) { }
        public bool Checked => Equals(EditValue, (Item as RepositoryItemCheckEdit)?.ValueChecked ?? true) || EditValue is bool b && b;
    }
}
