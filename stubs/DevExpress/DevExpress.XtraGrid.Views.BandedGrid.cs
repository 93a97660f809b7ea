// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.BandedGrid, written from the callers in this repository.
// Bands group columns; the stand-in lays a band's visible columns side by side, bands in their visible order.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        /// <summary>
        /// RowCount and AutoFillDown are stored, but the layout below never reads them, so no
        /// column spans or fills rows as in DevExpress; a column's row comes only from RowIndex.
        /// </summary>
        public int RowCount { get; set; } = 1;
        public bool AutoFillDown { get; set; }
        internal override void CopyFrom(GridColumn s)
        {
            base.CopyFrom(s);
            if (s is BandedGridColumn b) { RowIndex = b.RowIndex; ColVIndex = b.ColVIndex; RowCount = b.RowCount; AutoFillDown = b.AutoFillDown; }
        }
    }

    public class OptionsBand
    {
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>A band: a header over a set of columns.</summary>
    public class GridBand : System.ComponentModel.Component
    {
        bool visible = true;
        public GridBand() { Columns = new BandedGridColumnCollection(this); Children = new GridBandCollection(null, this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; View?.OnLayoutChanged(); } }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int RowCount { get; set; } = 1;
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);
        public Columns.FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; }
        public int ImageIndex { get; set; } = -1;
        public StringAlignment ImageAlignment { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public GridBand ParentBand { get; internal set; }
        internal GridBandCollection Collection;
        public BandedGridView View => Collection?.View ?? ParentBand?.View;
        public bool HasChildren => Children.Count > 0;
        public string GetCaption() => Caption ?? Name;
        public override string ToString() => GetCaption();
    }

    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        public BandedGridColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[string name] => Find(c => c.Name == name) ?? Find(c => c.FieldName == name);
        public new void Add(BandedGridColumn c) { c.OwnerBand?.Columns.Remove(c); base.Add(c); c.OwnerBand = band; band.View?.OnLayoutChanged(); }
        public new bool Remove(BandedGridColumn c) { bool r = base.Remove(c); if (r) c.OwnerBand = null; return r; }
        public void AddRange(BandedGridColumn[] cols) { foreach (var c in cols) Add(c); }
        public int VisibleColumnCount => this.Count(c => c.Visible);
    }

    /// <summary>Bands of a view (or a band's children); a name finds a band by its Name, then its Caption.</summary>
    public class GridBandCollection : List<GridBand>
    {
        internal readonly BandedGridView View;
        readonly GridBand parent;
        public GridBandCollection(BandedGridView view, GridBand parent = null) { View = view; this.parent = parent; }
        public GridBand this[string name] => Find(b => b.Name == name) ?? Find(b => b.Caption == name);
        public new void Add(GridBand b) { base.Add(b); b.Collection = this; b.ParentBand = parent; (View ?? parent?.View)?.OnLayoutChanged(); }
        public GridBand Add() { var b = new GridBand(); Add(b); return b; }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption, Name = caption }; Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public int VisibleBandCount => this.Count(b => b.Visible);
        public IEnumerable<GridBand> Ordered() => this.Where(b => b.Visible).OrderBy(b => b.VisibleIndex < 0 ? int.MaxValue : b.VisibleIndex).ThenBy(IndexOf);
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        public GridBandCollection Bands { get; }
        public new GridColumnCollection Columns => base.Columns;
        public int BandPanelRowHeight { get; set; }
        public int MinBandPanelRowCount { get; set; }
        public override GridColumn CreateColumn() => new BandedGridColumn();
        /// <summary>
        /// Declared but never raised in this stub, so band headers are never custom-drawn;
        /// DevExpress raises it for each band header it paints.
        /// </summary>
        public event BandHeaderCustomDrawEventHandler CustomDrawBandHeader;

        /// <summary>Columns of a band's lower rows, drawn under the band's first column.</summary>
        internal readonly Dictionary<GridColumn, List<GridColumn>> Stacked = new Dictionary<GridColumn, List<GridColumn>>();
        internal int BandRows { get; private set; } = 1;

        /// <summary>Each band's top-row columns, side by side; the columns of its other rows stack under the first of them.</summary>
        internal override IEnumerable<GridColumn> VisibleColumnsInOrder()
        {
            Stacked.Clear();
            BandRows = 1;
            var r = new List<GridColumn>();
            foreach (var b in LeafBands(Bands))
            {
                var cols = b.Columns.Where(c => c.Visible).OrderBy(c => c.RowIndex).ThenBy(c => c.ColVIndex).ToList();
                if (cols.Count == 0) continue;
                int top = cols[0].RowIndex;
                var lead = cols[0];
                var below = cols.Where(c => c.RowIndex != top).Cast<GridColumn>().ToList();
                r.AddRange(cols.Where(c => c.RowIndex == top));
                if (below.Count > 0) { Stacked[lead] = below; BandRows = Math.Max(BandRows, below.Select(c => ((BandedGridColumn)c).RowIndex).Distinct().Count() + 1); }
            }
            return r.Distinct();
        }

        internal override void ApplyOptions(GridControl g)
        {
            base.ApplyOptions(g);
            if (BandRows < 2) return;
            int h = (RowHeight > 0 ? RowHeight : 20) * BandRows;
            g.RowTemplate.Height = h;
            foreach (DataGridViewRow r in g.Rows) r.Height = h;
        }

        /// <summary>A column with others stacked under it draws each on its own line.</summary>
        internal override void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            base.PaintCell(e);
            var lead = GridControl.ColumnAt(e.ColumnIndex);
            if (e.Handled || lead == null || !Stacked.TryGetValue(lead, out var below)) return;
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            var lines = new List<GridColumn> { lead };
            lines.AddRange(below);
            int lineH = e.CellBounds.Height / BandRows;
            for (int i = 0; i < lines.Count; i++)
            {
                var col = lines[i];
                var rect = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + i * lineH, e.CellBounds.Width - 4, lineH);
                var a = new AppearanceObject();
                a.Assign(col.AppearanceCell);
                a.TextOptions.HAlignment = col.AppearanceCell.TextOptions.HAlignment;
                RaiseRowCellStyle(e.RowIndex, col, a);
                var value = GetRowCellValue(e.RowIndex, col);
                if (value is Image img) { e.Graphics.DrawImage(img, rect.X, rect.Y + (lineH - Math.Min(lineH, img.Height)) / 2, Math.Min(img.Width, rect.Width), Math.Min(lineH, img.Height)); continue; }
                var fore = (e.State & DataGridViewElementStates.Selected) != 0 && !a.Options.UseForeColor ? e.CellStyle.SelectionForeColor : a.Options.UseForeColor ? a.ForeColor : e.CellStyle.ForeColor;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | (a.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : a.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, GetRowCellDisplayText(e.RowIndex, col) ?? "", a.Options.UseFont ? a.Font : e.CellStyle.Font, rect, fore, flags);
            }
            e.Handled = true;
        }
        static IEnumerable<GridBand> LeafBands(GridBandCollection bands) => bands.Ordered().SelectMany(b => b.HasChildren ? LeafBands(b.Children) : new[] { b });

        public new BandedGridHitInfo CalcHitInfo(Point p)
        {
            var h = CalcHitInfo(new BandedGridHitInfo(), p);
            if (h.InRowCell && h.Column != null && Stacked.TryGetValue(h.Column, out var below))
            {
                var cell = GridControl.GetCellDisplayRectangle(GridControl.IndexOf(h.Column), h.RowHandle, false);
                int line = (p.Y - cell.Y) / Math.Max(1, cell.Height / BandRows);
                if (line > 0) h.Column = below[Math.Min(line, below.Count) - 1];
            }
            // Band is taken only from the hit column's owner band, so a point with no column gets
            // none, whereas DevExpress reports the band whose header lies under the point.
            h.Band = (h.Column as BandedGridColumn)?.OwnerBand;
            return h;
        }
        public new BandedGridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        protected override GridViewInfo CreateViewInfo() => new BandedGridViewInfo(this);

        /// <summary>Copies columns, bands (by the names of their columns) and options of another banded view.</summary>
        public override void Assign(DevExpress.XtraGrid.Views.Base.BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is BandedGridView s)) return;
            Bands.Clear();
            foreach (var b in s.Bands) Bands.Add(CloneBand(b));
        }
        GridBand CloneBand(GridBand s)
        {
            var b = new GridBand { Name = s.Name, Caption = s.Caption, VisibleIndex = s.VisibleIndex, Width = s.Width, MinWidth = s.MinWidth, Fixed = s.Fixed, Tag = s.Tag };
            b.Visible = s.Visible;
            b.OptionsBand.FixedWidth = s.OptionsBand.FixedWidth; b.OptionsBand.AllowSize = s.OptionsBand.AllowSize;
            b.AppearanceHeader.Assign(s.AppearanceHeader);
            foreach (var c in s.Columns) { int i = s.View == null ? -1 : s.View.Columns.IndexOf(c); if (i >= 0 && i < Columns.Count && Columns[i] is BandedGridColumn mine) b.Columns.Add(mine); }
            foreach (var ch in s.Children) b.Children.Add(CloneBand(ch));
            return b;
        }
    }

    /// <summary>
    /// Lays out and paints exactly as BandedGridView in this stub, with none of the free column
    /// placement DevExpress gives this view.
    /// </summary>
    public class AdvBandedGridView : BandedGridView
    {
        public OptionsImageLoad OptionsImageLoad { get; } = new OptionsImageLoad();
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
        protected override GridViewInfo CreateViewInfo() => new AdvBandedGridViewInfo(this);
    }

    public class OptionsImageLoad { public bool AsyncLoad { get; set; } public bool AnimationType { get; set; } public bool RandomShow { get; set; } public Size DesiredThumbnailSize { get; set; } }

    public class BandHeaderCustomDrawEventArgs : EventArgs
    {
        public HeaderObjectInfoArgs Info { get; set; } = new HeaderObjectInfoArgs();
        public HeaderObjectPainter Painter { get; } = new HeaderObjectPainter();
        public GridBand Band { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void BandHeaderCustomDrawEventHandler(object sender, BandHeaderCustomDrawEventArgs e);
}
