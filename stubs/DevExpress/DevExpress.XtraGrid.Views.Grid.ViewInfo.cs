// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Grid.ViewInfo, written from the callers in this repository.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Describes what a grid view shows by reading it from the WinForms DataGridView behind the
    /// view: GridView.CalcHitInfo fills GridHitInfo, and GridViewInfo rebuilds its column, row and
    /// cell lists from the control on every get.
    /// </summary>
    public enum GridHitTest { None, ColumnButton, ColumnEdge, ColumnFilterButton, ColumnPanel, Column, GroupPanel, GroupPanelColumn, GroupPanelColumnFilterButton, RowIndicator, RowGroupButton, Row, RowCell, RowEdge, RowPreview, RowDetail, RowDetailIndicator, EmptyRow, Footer, RowFooter, CellButton, MasterTabPageHeader, VScrollBar, HScrollBar, FixedLeftDiv, FixedRightDiv, ViewCaption, CustomizationForm, FilterPanel, Band, BandEdge, BandButton, BandPanel }

    /// <summary>What lies under a point of a grid view.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public Point HitPoint { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; set; }
        public bool IsValid => HitTest != GridHitTest.None;
        public bool InRow => RowHandle != GridControl.InvalidRowHandle;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool InGroupPanel => HitTest == GridHitTest.GroupPanel;
        /// <summary>
        /// InGroupRow, InFilterPanel and InFooter are always false in this stub, while DevExpress
        /// reports true when the point lies on a group row, the filter panel or the footer.
        /// </summary>
        public bool InGroupRow => false;
        public bool InDataRow => InRow;
        public bool InFilterPanel => false;
        public bool InFooter => false;
    }

    /// <summary>The drawn rows of a view, with their bounds on the grid control.</summary>
    public class GridViewInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view) { }
        public new GridView View => (GridView)base.View;
        public virtual int MinRowHeight => Math.Max(View.RowHeight, 18);
        /// <summary>The shown columns with their header bounds.</summary>
        public GridColumnsInfo ColumnsInfo
        {
            get
            {
                var r = new GridColumnsInfo();
                var g = View.GridControl;
                if (g != null) foreach (DataGridViewColumn c in g.Columns) if (c.Visible) r.Add(new GridColumnInfoArgs { Column = c.Tag as GridColumn, Bounds = g.GetColumnDisplayRectangle(c.Index, false) });
                return r;
            }
        }
        /// <summary>A row's height: at least min, as CalcRowHeight handlers set it.</summary>
        public virtual int CalcRowHeight(Graphics graphics, int rowHandle, int min, int level, bool useCache, GridColumnsInfo columns) => Math.Max(min, View.RaiseCalcRowHeight(rowHandle, Math.Max(min, View.RowHeight)));
        public List<GridRowInfo> RowsInfo
        {
            get
            {
                var r = new List<GridRowInfo>();
                var g = View.GridControl;
                if (g == null) return r;
                foreach (DataGridViewRow row in g.Rows)
                    if (row.Displayed) r.Add(new GridDataRowInfo { RowHandle = row.Index, Bounds = g.GetRowDisplayRectangle(row.Index, true) });
                return r;
            }
        }
        public Rectangle ViewRects => View.GridControl?.ClientRectangle ?? Rectangle.Empty;
        public GridCellInfo GetGridCellInfo(int row, GridColumn col)
        {
            var g = View.GridControl; int i = g == null ? -1 : g.IndexOf(col);
            if (i < 0 || !View.IsValidRowHandle(row)) return null;
            return new GridCellInfo { RowHandle = row, Column = col, Bounds = g.GetCellDisplayRectangle(i, row, false), CellValue = View.GetRowCellValue(row, col) };
        }
        public GridCellInfo GetGridCellInfo(GridHitInfo hit) => GetGridCellInfo(hit.RowHandle, hit.Column);
    }

    public class GridColumnsInfo : List<GridColumnInfoArgs> { }
    public class GridColumnInfoArgs : ObjectInfoArgs { public GridColumn Column { get; set; } }
    public class GridRowInfo { public int RowHandle { get; set; } public Rectangle Bounds { get; set; } public Rectangle DataBounds => Bounds; }
    public class GridDataRowInfo : GridRowInfo { }
    public class GridCellInfo { public int RowHandle { get; set; } public GridColumn Column { get; set; } public Rectangle Bounds { get; set; } public object CellValue { get; set; } }
}
