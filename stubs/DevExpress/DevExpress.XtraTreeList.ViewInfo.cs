// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList.ViewInfo, written from the callers in this repository.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>The shown rows of a tree and their cells' bounds.</summary>
    public class TreeListViewInfo
    {
        readonly TreeList tree;
        public TreeListViewInfo(TreeList t) { tree = t; RowsInfo = new RowsInfoCollection(); }
        public RowsInfoCollection RowsInfo { get; }
        public class RowsInfoCollection { public RowInfo this[TreeListNode n] => n?.View == null ? null : new RowInfo(n); }
    }
    public class RowInfo
    {
        public RowInfo(TreeListNode n) { Node = n; Bounds = n.View.Bounds; Cells = new List<CellInfo> { new CellInfo { Bounds = n.View.Bounds, Column = n.TreeList.Columns.VisibleColumns.FirstOrDefault() } }; }
        public TreeListNode Node { get; }
        public Rectangle Bounds { get; }
        public List<CellInfo> Cells { get; }
    }
    public class CellInfo { public Rectangle Bounds { get; set; } public TreeListColumn Column { get; set; } }
}
