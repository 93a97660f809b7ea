// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Grid, written from the callers in this repository.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates a DevExpress grid view on top of a WinForms DataGridView. ApplyOptions copies the
    /// view's options and appearances onto the control. The formatting, painting and mouse handlers
    /// turn DataGridView events into RowStyle, RowCellStyle, CustomDrawCell, RowClick, RowCellClick
    /// and PopupMenuShowing. CalcRowHeights writes the results of CalcRowHeight into the control's
    /// row heights.
    /// </summary>
    public enum GridState { Normal, Editing, ColumnDown, ColumnDragging, ColumnSizing, RowSizing, Selection, IncrementalSearch, Scrolling, LayoutChanging, FilterPanelCloseButtonPressed, RowDetailSizing, CellSelection, Unknown }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2, Default = 3 }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum RowVisibleState { Hidden, Visible, Partially }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowBands { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowPreview { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowHorzLines { get => ShowHorizontalLines != DefaultBoolean.False; set => ShowHorizontalLines = value ? DefaultBoolean.True : DefaultBoolean.False; }
        public bool ShowVertLines { get => ShowVerticalLines != DefaultBoolean.False; set => ShowVerticalLines = value ? DefaultBoolean.True : DefaultBoolean.False; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowEmbeddedDetailIndent { get; set; }
        public int HeaderFilterButtonShowMode { get; set; }
        public int BestFitMaxRowCount { get; set; }
        public bool ShowErrorPanel { get; set; }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }


    public class GridOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowChangeBandParent { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideBands { get; set; }
        public bool ShowBandsInCustomizationForm { get; set; }
    }

    public class GridOptionsDetail { public bool AllowOnlyOneMasterRowExpanded { get; set; } public bool AllowZoomDetail { get; set; } = true; public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; public bool AllowExpandEmptyDetails { get; set; } public bool SmartDetailExpand { get; set; } }
    public class GridOptionsNavigation { public bool UseAdvHorzNavigation { get; set; } = true; public bool UseAdvVertNavigation { get; set; } = true; public bool AutoFocusNewRow { get; set; } public bool EnterMoveNextColumn { get; set; } public bool AutoMoveRowFocus { get; set; } public bool UseTabKey { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } = true; public bool ShowGroupSortSummaryItems { get; set; } = true; public bool ShowDateTimeGroupIntervalItems { get; set; } }
    public class GridOptionsHint { public bool ShowCellHints { get; set; } = true; public bool ShowColumnHeaderHints { get; set; } = true; public bool ShowFooterHints { get; set; } = true; }

    /// <summary>The appearances of a grid view's parts.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedCell { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanelBackground { get; } = new AppearanceObject();
        public AppearanceObject EvenRowBackground { get; } = new AppearanceObject();
        /// <summary>
        /// Only six appearances are copied in this stub, while DevExpress copies every appearance
        /// of the collection.
        /// </summary>
        internal void Assign(GridViewAppearances a) { FocusedRow.Assign(a.FocusedRow); SelectedRow.Assign(a.SelectedRow); Row.Assign(a.Row); EvenRow.Assign(a.EvenRow); Empty.Assign(a.Empty); HideSelectionRow.Assign(a.HideSelectionRow); }
    }

    /// <summary>A grid of rows and columns.</summary>
    public class GridView : ColumnView
    {
        readonly DevExpress.XtraGrid.Scrolling.ScrollInfo scrollInfo;
        public GridView() { scrollInfo = new DevExpress.XtraGrid.Scrolling.ScrollInfo(this); }
        public GridView(GridControl grid) : base(grid) { scrollInfo = new DevExpress.XtraGrid.Scrolling.ScrollInfo(this); }
        /// <summary>
        /// State is only ever Editing or Normal in this stub, while DevExpress also reports states
        /// such as column dragging, sizing, selection or scrolling.
        /// </summary>
        public GridState State => IsEditing ? GridState.Editing : GridState.Normal;
        protected virtual bool IsAllowPixelScrollingAutoRowHeight => false;
        protected virtual bool IsAllowPixelScrollingByDefault => false;
        protected virtual bool IsAllowPixelScrollingPreview => false;
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
                public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int DetailHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public int IndicatorWidth { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int LevelIndent { get; set; }
        public int HorzScrollStep { get; set; }
        public string GroupPanelText { get; set; }
        public string NewItemRowText { get; set; }
        public string PreviewFieldName { get; set; }
        /// <summary>
        /// GroupCount is always 0 in this stub, while DevExpress returns the number of grouped
        /// columns.
        /// </summary>
        public int GroupCount => 0;
        public GridColumnCollection GroupedColumns { get; } = new GridColumnCollection();
        public GridColumnCollection SortedColumns { get; } = new GridColumnCollection();
        public bool IsEditing => GridControl?.IsCurrentCellInEditMode ?? false;

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowClickEventHandler RowClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowHeightEventHandler CalcRowHeight;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowCellCustomDrawEventHandler CustomDrawEmptyForeground;
        public event EventHandler TopRowChanged;

        /// <summary>Where a point of the grid control falls: row, cell, column header or empty space.</summary>
        public GridHitInfo CalcHitInfo(Point p) => CalcHitInfo(new GridHitInfo(), p);
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        /// <summary>
        /// Only cells, column headers, row headers and the remaining client area are told apart in
        /// this stub, while DevExpress also reports hits on the group panel, footer, filter panel
        /// and row or column edges.
        /// </summary>
        protected T CalcHitInfo<T>(T h, Point p) where T : GridHitInfo
        {
            h.HitPoint = p;
            h.View = this;
            var g = GridControl;
            if (g == null) return h;
            var t = g.HitTest(p.X, p.Y);
            h.Column = g.ColumnAt(t.ColumnIndex);
            if (t.Type == DataGridViewHitTestType.Cell) { h.RowHandle = t.RowIndex; h.HitTest = GridHitTest.RowCell; }
            else if (t.Type == DataGridViewHitTestType.ColumnHeader) h.HitTest = GridHitTest.Column;
            else if (t.Type == DataGridViewHitTestType.RowHeader) { h.RowHandle = t.RowIndex; h.HitTest = GridHitTest.RowIndicator; }
            else if (g.ClientRectangle.Contains(p)) h.HitTest = GridHitTest.EmptyRow;
            return h;
        }

        public object GetViewInfo() => Registrator?.CreateViewInfo(this) ?? CreateViewInfo();
        protected virtual GridViewInfo CreateViewInfo() => new GridViewInfo(this);

        /// <summary>Row heights: the view info's CalcRowHeight, which raises CalcRowHeight, for views with events or auto height.</summary>
        internal void CalcRowHeights(GridControl g)
        {
            if (CalcRowHeight == null && !OptionsView.RowAutoHeight) return;
            var info = GetViewInfo() as GridViewInfo ?? new GridViewInfo(this);
            using (var gr = g.CreateGraphics())
                foreach (DataGridViewRow r in g.Rows)
                {
                    int h = info.CalcRowHeight(gr, r.Index, info.MinRowHeight, 0, false, null);
                    if (h > 0 && h != r.Height) r.Height = Math.Min(h, 65535);
                }
        }
        internal int RaiseCalcRowHeight(int row, int height)
        {
            var e = new RowHeightEventArgs { RowHandle = row, RowHeight = height };
            CalcRowHeight?.Invoke(this, e);
            return e.RowHeight;
        }

        internal override void ApplyOptions(GridControl g)
        {
            base.ApplyOptions(g);
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator && IndicatorWidth >= 0;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            bool h = OptionsView.ShowHorizontalLines != DefaultBoolean.False, v = OptionsView.ShowVerticalLines != DefaultBoolean.False;
            g.CellBorderStyle = h && v ? DataGridViewCellBorderStyle.Single : h ? DataGridViewCellBorderStyle.SingleHorizontal : v ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (RowHeight > 0) { g.RowTemplate.Height = RowHeight; foreach (DataGridViewRow r in g.Rows) r.Height = RowHeight; }
            GridControl.ApplyAppearance(Appearance.Row, g.DefaultCellStyle);
            var sel = OptionsSelection.EnableAppearanceFocusedRow ? Appearance.FocusedRow : Appearance.Row;
            g.DefaultCellStyle.SelectionBackColor = sel.Options.UseBackColor && sel.BackColor.A == 255 ? sel.BackColor : OptionsSelection.EnableAppearanceFocusedRow ? SystemColors.Highlight : g.DefaultCellStyle.BackColor;
            g.DefaultCellStyle.SelectionForeColor = sel.Options.UseForeColor ? sel.ForeColor : OptionsSelection.EnableAppearanceFocusedRow ? SystemColors.HighlightText : g.DefaultCellStyle.ForeColor;
            if (Appearance.Empty.Options.UseBackColor && Appearance.Empty.BackColor.A == 255) g.BackgroundColor = Appearance.Empty.BackColor;
            if (OptionsView.EnableAppearanceEvenRow) GridControl.ApplyAppearance(Appearance.EvenRow, g.AlternatingRowsDefaultCellStyle);
        }

        internal override void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            base.FormatCell(e);
            var col = GridControl.ColumnAt(e.ColumnIndex);
            if (RowStyle != null)
            {
                var rs = new RowStyleEventArgs(e.RowIndex, new AppearanceObject());
                RowStyle(this, rs);
                GridControl.ApplyAppearance(rs.Appearance, e.CellStyle);
            }
            if (RowCellStyle != null)
            {
                var a = new AppearanceObject();
                RaiseRowCellStyle(e.RowIndex, col, a);
                GridControl.ApplyAppearance(a, e.CellStyle);
                if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) e.CellStyle.SelectionBackColor = a.BackColor;
            }
        }

        internal void RaiseRowCellStyle(int row, GridColumn col, AppearanceObject a) => RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(row, col, a, GetRowCellValue(row, col)));

        internal override void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null) return;
            var col = GridControl.ColumnAt(e.ColumnIndex);
            var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var d = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.RowIndex, col, e.Value, Convert.ToString(e.FormattedValue), e.CellBounds, a);
            CustomDrawCell(this, d);
            if (d.Handled) e.Handled = true;
            else if (d.DisplayText != Convert.ToString(e.FormattedValue) && e.FormattedValue is string)
            {
                e.PaintBackground(e.CellBounds, true);
                TextRenderer.DrawText(e.Graphics, d.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                e.Handled = true;
            }
        }

        internal override void RaiseRowCellClick(DataGridViewCellMouseEventArgs e)
        {
            var col = GridControl.ColumnAt(e.ColumnIndex);
            var r = GridControl.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var hit = CalcHitInfo(new Point(r.X + e.X, r.Y + e.Y));
            RowClick?.Invoke(this, new RowClickEventArgs(new DXMouseEventArgs(e.Button, e.Clicks, r.X + e.X, r.Y + e.Y, 0), e.RowIndex));
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(new DXMouseEventArgs(e.Button, e.Clicks, r.X + e.X, r.Y + e.Y, 0), e.RowIndex, col, GetRowCellValue(e.RowIndex, col), hit));
            // The menu is offered only after a right click in a cell, and always as
            // GridMenuType.Row. DevExpress also raises PopupMenuShowing for column headers, the
            // group panel and the footer, each with its own menu type.
            if (e.Button == MouseButtons.Right && PopupMenuShowing != null)
            {
                var m = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(this), hit, new Point(r.X + e.X, r.Y + e.Y));
                PopupMenuShowing(this, m);
                if (m.Allow && m.Menu.Items.Count > 0) m.Menu.Show(GridControl, m.Point);
            }
        }

        /// <summary>
        /// Only a few options, six appearances and, with copyEvents, three event handlers are
        /// carried over in this stub. DevExpress's Assign copies all options and appearances and,
        /// with copyEvents, all events.
        /// </summary>
        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is GridView s)) return;
            Appearance.Assign(s.Appearance);
            RowHeight = s.RowHeight; FocusRectStyle = s.FocusRectStyle; IndicatorWidth = s.IndicatorWidth;
            OptionsView.ShowColumnHeaders = s.OptionsView.ShowColumnHeaders; OptionsView.ShowIndicator = s.OptionsView.ShowIndicator;
            OptionsView.ShowGroupPanel = s.OptionsView.ShowGroupPanel; OptionsView.ColumnAutoWidth = s.OptionsView.ColumnAutoWidth;
            OptionsView.ShowHorizontalLines = s.OptionsView.ShowHorizontalLines; OptionsView.ShowVerticalLines = s.OptionsView.ShowVerticalLines;
            OptionsView.ShowBands = s.OptionsView.ShowBands; OptionsView.EnableAppearanceEvenRow = s.OptionsView.EnableAppearanceEvenRow;
            OptionsSelection.EnableAppearanceFocusedRow = s.OptionsSelection.EnableAppearanceFocusedRow;
            OptionsSelection.EnableAppearanceFocusedCell = s.OptionsSelection.EnableAppearanceFocusedCell;
            if (copyEvents) { RowCellStyle = s.RowCellStyle; RowStyle = s.RowStyle; CustomDrawCell = s.CustomDrawCell; }
        }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int row, GridColumn col, AppearanceObject a, object value) { RowHandle = row; Column = col; Appearance = a; CellValue = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
        /// <summary>
        /// State is never set by this stub, so RowCellStyle handlers always see Default. DevExpress
        /// fills in flags such as Focused, Selected and Even or Odd.
        /// </summary>
        public GridRowCellState State { get; set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, Dirty = 16, Even = 32, Odd = 64, HotTrack = 128 }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int row, AppearanceObject a) { RowHandle = row; Appearance = a; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        /// <summary>
        /// HighPriority is ignored in this stub, where the RowStyle appearance is always applied
        /// before RowCellStyle's. In DevExpress it lets the row appearance take precedence over
        /// other cell appearances.
        /// </summary>
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int row) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = row; }
        public int RowHandle { get; }
        public Point Location => new Point(X, Y);
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int row, GridColumn col, object value, GridHitInfo hit) : base(e, row) { Column = col; CellValue = value; HitInfo = hit; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public GridHitInfo HitInfo { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);


    public class RowIndicatorCustomDrawEventArgs : EventArgs { public int RowHandle { get; set; } public bool Handled { get; set; } public GraphicsCache Cache { get; set; } public Graphics Graphics => Cache?.Graphics; public Rectangle Bounds { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs(); }
    public class IndicatorObjectInfoArgs : ObjectInfoArgs { public string DisplayText { get; set; } public int ImageIndex { get; set; } }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : EventArgs { public HeaderObjectInfoArgs Info { get; set; } = new HeaderObjectInfoArgs(); public HeaderObjectPainter Painter { get; } = new HeaderObjectPainter(); public GridColumn Column { get; set; } public bool Handled { get; set; } public GraphicsCache Cache { get; set; } public Graphics Graphics => Cache?.Graphics; public Rectangle Bounds { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public class HeaderObjectInfoArgs : ObjectInfoArgs { public string Caption { get; set; } public AppearanceObject Appearance { get; set; } = new AppearanceObject(); }
    /// <summary>Paints a header: its background and caption.</summary>
    public class HeaderObjectPainter
    {
        /// <summary>
        /// Always draws a flat box in system control colors with a centered caption, using only the
        /// font from the header's appearance. DevExpress paints the skinned header with the
        /// appearance's colors.
        /// </summary>
        public void DrawObject(ObjectInfoArgs e)
        {
            if (e?.Cache == null) return;
            e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            ControlPaint.DrawBorder(e.Graphics, e.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (e is HeaderObjectInfoArgs h) TextRenderer.DrawText(e.Graphics, h.Caption ?? "", h.Appearance.Font, e.Bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }
    public class CustomRowCellEditEventArgs : EventArgs { public int RowHandle { get; set; } public GridColumn Column { get; set; } public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; } }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowHeightEventArgs : EventArgs { public int RowHandle { get; set; } public int RowHeight { get; set; } }
    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    /// <summary>The grid's context menu.</summary>
    public class GridViewMenu : DXPopupMenu { public GridViewMenu(GridView view) { View = view; } public GridView View { get; } }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType t, GridViewMenu menu, GridHitInfo hit, Point p) { MenuType = t; Menu = menu; HitInfo = hit; Point = p; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
