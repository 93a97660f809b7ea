// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Scrolling, written from the callers in this repository.
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Scrolling
{
    /// <summary>The scroll state of a grid view's rows.</summary>
    public class ScrollInfo
    {
        readonly GridView view;
        public ScrollInfo(GridView view) { this.view = view; }
        public DevExpress.XtraEditors.IScrollBar VScroll => new RowScrollBar(view);

        /// <summary>Its decrease area is empty at the top, its increase area at the bottom.</summary>
        class RowScrollBar : DevExpress.XtraEditors.IScrollBar
        {
            public RowScrollBar(GridView view)
            {
                var g = view.GridControl;
                int first = g == null || g.RowCount == 0 ? 0 : Math.Max(0, g.FirstDisplayedScrollingRowIndex);
                int shown = g == null ? 0 : g.DisplayedRowCount(false);
                int total = g?.RowCount ?? 0;
                ViewInfo = new DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo
                {
                    DecAreaBounds = new Rectangle(0, 0, 16, first),
                    IncAreaBounds = new Rectangle(0, 0, 16, Math.Max(0, total - first - shown)),
                };
            }
            public DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo ViewInfo { get; }
        }
    }
}
