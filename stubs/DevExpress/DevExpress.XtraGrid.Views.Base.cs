// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Views.Base, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Imitates the DevExpress grid view layer on a GridControl that works through DataGridView
    /// rows, cells and columns. BaseView passes update, focus and redraw calls on to its
    /// GridControl and raises the mouse and key events it is handed, with itself as sender.
    /// ColumnView reads and writes cells through each row's DataBoundItem, and sorts and filters
    /// DataTable or DataView sources through their DataView. It also fills in cell values and
    /// styles in the formatting pass. A row handle here is just the DataGridView row index, and
    /// group rows do not exist.
    /// </summary>
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ScrollVisibility { Never, Always, Auto }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }


    /// <summary>A view: the look of the data in a GridControl. Mouse and key events come from the control, with the view as sender.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public BaseView() { }
        public GridControl GridControl { get => grid; set { grid = value; OnGridChanged(); } }
        protected virtual void OnGridChanged() { }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string ViewCaption { get; set; }
        internal DevExpress.XtraGrid.Registrator.BaseInfoRegistrator Registrator;
        Handler.BaseViewHandler handler;
        internal Handler.BaseViewHandler Handler => handler ?? (handler = Registrator?.CreateHandler(this) ?? new Handler.BaseViewHandler(this));
        protected virtual string ViewName => GetType().Name;
        public string BaseInfoName => ViewName;
        public bool IsFocusedView => grid != null && grid.Focused;
        public int RowCount => grid?.Rows.Count ?? 0;
        public int DataRowCount => RowCount;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove, MouseWheel;
        public event EventHandler Click, DoubleClick, MouseEnter, MouseLeave, GotFocus, LostFocus, DataSourceChanged, Layout;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;

        internal void RaiseMouse(int kind, MouseEventArgs e)
        {
            var a = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            switch (kind)
            {
                case 0: MouseDown?.Invoke(this, a); break;
                case 1: MouseUp?.Invoke(this, a); break;
                case 2: MouseMove?.Invoke(this, a); break;
                case 3: Click?.Invoke(this, a); break;
                case 4: DoubleClick?.Invoke(this, a); break;
            }
        }
        internal void RaiseEvent(int kind, EventArgs e)
        {
            var h = kind == 0 ? MouseEnter : kind == 1 ? MouseLeave : kind == 2 ? GotFocus : LostFocus;
            h?.Invoke(this, e);
        }
        internal void RaiseKey(int kind, KeyEventArgs e) => (kind == 0 ? KeyDown : KeyUp)?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public void BeginUpdate() => grid?.BeginUpdate();
        public void EndUpdate() => grid?.EndUpdate();
        public void BeginDataUpdate() => grid?.BeginUpdate();
        public void EndDataUpdate() => grid?.EndUpdate();
        public void Invalidate() => grid?.Invalidate();
        public void LayoutChanged() => grid?.Rebuild();
        public virtual void RefreshData() => grid?.RefreshDataSource();
        public void Focus() => grid?.Focus();
        public virtual void Assign(BaseView v, bool copyEvents) { if (v == null) return; Name = v.Name; BorderStyle = v.BorderStyle; }
        /// <summary>
        /// These four layout methods have empty bodies in this stub, so nothing is saved or
        /// restored, unlike DevExpress, which writes and reads the view layout.
        /// </summary>
        public virtual void SaveLayoutToXml(string file) { }
        public virtual void RestoreLayoutFromXml(string file) { }
        public virtual void SaveLayoutToStream(System.IO.Stream s) { }
        public virtual void RestoreLayoutFromStream(System.IO.Stream s) { }
    }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool KeepGroupExpandedOnSorting { get; set; }
        public bool SummariesIgnoreNullValues { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoUpdateTotalSummary { get; set; }
        public bool SmartVertScrollBar { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public bool AllowValidationErrors { get; set; }
        public bool AllowSortAnimation { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool AllowDeleteRowsBool { get; set; }
        public bool AllowAddRowsBool { get; set; }
        public bool AlignGroupSummaryInGroupRow { get; set; }
    }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
        public bool ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowMRUFilterList { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; }
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public DefaultBoolean ShowCustomFunctions { get; set; }
        public bool InHeaderSearchMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; }
        public string FindFilterColumns { get; set; }
        public bool HighlightFindResults { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public bool ShowButtonModeAlways { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool AnimationType { get; set; }
    }

    public class ViewPrintOptionsBase
    {
        public bool PrintBandHeader { get; set; }
        public bool PrintFooter { get; set; }
        public bool PrintGroupFooter { get; set; }
        public bool PrintHeader { get; set; }
        public bool PrintHorzLines { get; set; }
        public bool PrintVertLines { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool AutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool PrintPreview { get; set; }
        public bool UsePrintStyles { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
    }

    public class OptionsLayoutGrid { public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns(); }
    public class OptionsLayoutColumns { public bool StoreAllOptions { get; set; } public bool AddNewColumns { get; set; } public bool RemoveOldColumns { get; set; } public bool StoreLayout { get; set; } }

    /// <summary>A view with columns: reads and writes the rows of its grid's DataSource.</summary>
    public class ColumnView : BaseView
    {
        string filter = "";
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }
        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ViewPrintOptionsBase OptionsPrint { get; } = new ViewPrintOptionsBase();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public Control ActiveEditor => GridControl?.EditingControl;
        public GridColumnSortInfoCollection SortInfo => sortInfo ?? (sortInfo = new GridColumnSortInfoCollection(this));
        GridColumnSortInfoCollection sortInfo;
        bool sorted;
        public void BeginSort() => GridControl?.BeginUpdate();
        public void EndSort() { GridControl?.EndUpdate(); ApplySort(); }
        public event EventHandler StartSorting, EndSorting;
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();

        /// <summary>Sorts a DataTable or DataView source by SortInfo.</summary>
        internal void ApplySort()
        {
            var src = GridControl?.DataSource;
            var dv = src as DataView ?? (src as DataTable)?.DefaultView;
            if (dv == null) return;
            var parts = SortInfo.Where(i => i.Column?.FieldName != null && dv.Table.Columns.Contains(i.Column.FieldName) && i.SortOrder != ColumnSortOrder.None).Select(i => "[" + i.Column.FieldName + "]" + (i.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC"));
            var sort = string.Join(", ", parts);
            if (sort.Length == 0 && !sorted) return;
            sorted = sort.Length > 0;
            StartSorting?.Invoke(this, EventArgs.Empty);
            dv.Sort = sort;
            EndSorting?.Invoke(this, EventArgs.Empty);
        }
        public string FindFilterText { get; set; }
        public bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        public virtual GridColumn CreateColumn() => new GridColumn();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, HiddenEditor, ColumnFilterChanged;
        public event RowObjectEventHandler RowUpdated;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event InitNewRowEventHandler InitNewRow;
        /// <summary>
        /// This stub never raises ValidateRow, while DevExpress raises it before a row's changes
        /// are posted and keeps the row focused when Valid is false.
        /// </summary>
        public event ValidateRowEventHandler ValidateRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        internal void RaiseFocusedRowChanged(int old, int now) => FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, now));
        GridColumn lastFocusedColumn;
        internal void RaiseFocusedColumnChanged(GridColumn c) { if (c == lastFocusedColumn) return; var o = lastFocusedColumn; lastFocusedColumn = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(o, c)); }
        internal void RaiseCellValueChanged(int row, GridColumn col, object value) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, col, value)); RowUpdated?.Invoke(this, new RowObjectEventArgs(row, GetRow(row))); }
        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle));
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return e.Cancel; }

        /// <summary>The visible columns in the order the view shows them.</summary>
        internal virtual IEnumerable<GridColumn> VisibleColumnsInOrder() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => Columns.IndexOf(c));
        public List<GridColumn> VisibleColumns => VisibleColumnsInOrder().ToList();
        internal void OnLayoutChanged() { if (GridControl != null && GridControl.MainView == this) GridControl.Rebuild(); }
        protected override void OnGridChanged() { foreach (var c in Columns) c.View = this; }

        internal virtual void ApplyOptions(GridControl g)
        {
            g.ReadOnly = !Editable;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never ? (VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Vertical)
                : VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both;
        }

        internal virtual void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            var col = GridControl.ColumnAt(e.ColumnIndex);
            if (col == null) return;
            if (col.UnboundType != UnboundColumnType.Bound && string.IsNullOrEmpty(GridControl.Columns[e.ColumnIndex].DataPropertyName))
            {
                // This stub passes the row handle as the list index and only ever asks for data
                // (IsGetData true). DevExpress passes the data source index and also raises this
                // event with IsSetData when an unbound cell is edited.
                var u = new CustomColumnDataEventArgs(col, e.RowIndex, GetRow(e.RowIndex), null, true);
                CustomUnboundColumnData?.Invoke(this, u);
                if (u.Value != null) { e.Value = u.Value; e.FormattingApplied = !(GridControl.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn); }
            }
            if ((e.Value == null || e.Value == DBNull.Value || !(e.Value is Image || e.Value is byte[])) && GridControl.Columns[e.ColumnIndex] is DataGridViewImageColumn) { e.Value = null; e.CellStyle.NullValue = null; e.FormattingApplied = true; }
            if (e.Value is byte[] bytes && GridControl.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                try { using (var ms = new System.IO.MemoryStream(bytes)) e.Value = Image.FromStream(ms); } catch (ArgumentException) { e.Value = null; }
                e.FormattingApplied = true;
            }
            var row = GetRow(e.RowIndex);
            foreach (var fc in FormatConditions) if ((fc.Column == null || fc.Column == col || fc.ApplyToRow) && fc.Matches(fc.Column == null ? e.Value : GetRowCellValue(e.RowIndex, fc.Column))) GridControl.ApplyAppearance(fc.Appearance, e.CellStyle);
            if (CustomColumnDisplayText != null && !(e.Value is Image))
            {
                // ListSourceRowIndex gets the row handle here, while DevExpress passes the data
                // source index.
                var d = new CustomColumnDisplayTextEventArgs(col, e.RowIndex, e.Value, Convert.ToString(e.Value));
                CustomColumnDisplayText(this, d);
                if (GridControl.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) { e.Value = d.DisplayText; e.FormattingApplied = true; }
            }
        }
        internal virtual void PaintCell(DataGridViewCellPaintingEventArgs e) { }
        internal virtual void RaiseRowCellClick(DataGridViewCellMouseEventArgs e) { }

        DataGridViewRowCollection Rows => GridControl?.Rows;
        public bool IsValidRowHandle(int h) => h >= 0 && h < RowCount;
        public bool IsDataRow(int h) => IsValidRowHandle(h);
        /// <summary>
        /// Always false in this stub, unlike DevExpress, where grouping gives group rows with
        /// negative handles for which this returns true.
        /// </summary>
        public bool IsGroupRow(int h) => false;
        public bool IsNewItemRow(int h) => h == GridControl.NewItemRowHandle;
        public bool IsEmpty => RowCount == 0;
        public int GetRowHandle(int dataSourceIndex) { for (int i = 0; i < RowCount; i++) if (GetDataSourceRowIndex(i) == dataSourceIndex) return i; return GridControl.InvalidRowHandle; }
        public int GetDataSourceRowIndex(int h)
        {
            var item = GetRow(h);
            if (item == null) return -1;
            if (item is DataRowView v) return v.Row.Table.Rows.IndexOf(v.Row);
            return (GridControl.DataSource as System.Collections.IList)?.IndexOf(item) ?? h;
        }
        /// <summary>
        /// Returns the handle unchanged in this stub, while DevExpress maps a row handle to its
        /// position among visible rows, which differs once rows are grouped.
        /// </summary>
        public int GetVisibleIndex(int h) => h;
        /// <summary>The list the view reads: a DataTable source gives its DefaultView.</summary>
        public object DataSource { get { var d = GridControl?.DataSource; return d is DataTable t ? t.DefaultView : d; } }
        public DevExpress.XtraGrid.Views.Grid.RowVisibleState IsRowVisible(int h) => IsValidRowHandle(h) && Rows[h].Visible ? DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible : DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden;
        public int GetVisibleRowHandle(int i) => IsValidRowHandle(i) ? i : GridControl.InvalidRowHandle;

        public object GetRow(int h) => IsValidRowHandle(h) ? Rows[h].DataBoundItem : null;
        public DataRow GetDataRow(int h) => (GetRow(h) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        static PropertyDescriptor Prop(object row, string field) => row == null || field == null ? null : TypeDescriptor.GetProperties(row)[field];
        string FieldOf(GridColumn c) => c?.FieldName;
        public object GetRowCellValue(int h, string field)
        {
            var row = GetRow(h);
            var p = Prop(row, field);
            if (p != null) return p.GetValue(row);
            var col = Columns[field];
            int i = col == null ? -1 : GridControl.IndexOf(col);
            return i >= 0 && IsValidRowHandle(h) ? Rows[h].Cells[i].Value : null;
        }
        public object GetRowCellValue(int h, GridColumn c) => GetRowCellValue(h, FieldOf(c));
        public string GetRowCellDisplayText(int h, GridColumn c) => Convert.ToString(GetRowCellValue(h, c));
        public string GetRowCellDisplayText(int h, string field) => Convert.ToString(GetRowCellValue(h, field));
        public object GetFocusedRowCellValue(string field) => GetRowCellValue(FocusedRowHandle, field);
        public object GetFocusedRowCellValue(GridColumn c) => GetRowCellValue(FocusedRowHandle, c);
        public string GetFocusedRowCellDisplayText(GridColumn c) => GetRowCellDisplayText(FocusedRowHandle, c);
        public string GetFocusedRowCellDisplayText(string field) => GetRowCellDisplayText(FocusedRowHandle, field);
        public object GetListSourceRowCellValue(int listIndex, string field) => GetRowCellValue(GetRowHandle(listIndex), field);
        public object GetListSourceRowCellValue(int listIndex, GridColumn c) => GetRowCellValue(GetRowHandle(listIndex), c);

        public void SetRowCellValue(int h, string field, object value)
        {
            var row = GetRow(h);
            var p = Prop(row, field);
            if (p == null) return;
            if (value != null && value != DBNull.Value && p.PropertyType != typeof(object) && !p.PropertyType.IsInstanceOfType(value))
                value = Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            p.SetValue(row, value ?? (row is DataRowView ? DBNull.Value : null));
            GridControl.InvalidateRow(h);
            RaiseCellValueChanged(h, Columns[field], value);
        }
        public void SetRowCellValue(int h, GridColumn c, object value) => SetRowCellValue(h, FieldOf(c), value);
        public void SetFocusedRowCellValue(string field, object value) => SetRowCellValue(FocusedRowHandle, field, value);
        public void SetFocusedRowCellValue(GridColumn c, object value) => SetRowCellValue(FocusedRowHandle, c, value);
        public void SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, FocusedColumn, value);
        public object FocusedValue => GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public object EditingValue { get => FocusedValue; set => SetFocusedValue(value); }

        public int FocusedRowHandle
        {
            get { var g = GridControl; return g == null || g.CurrentCellAddress.Y < 0 ? (RowCount > 0 ? 0 : GridControl.InvalidRowHandle) : g.CurrentCellAddress.Y; }
            set
            {
                var g = GridControl;
                if (g == null || !IsValidRowHandle(value) || g.Columns.Count == 0) return;
                var cell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) { g.CurrentCell = cell; if (!OptionsSelection.MultiSelect) { g.ClearSelection(); g.Rows[value].Selected = true; } }
            }
        }
        public GridColumn FocusedColumn
        {
            get { var g = GridControl; return g == null ? null : g.ColumnAt(g.CurrentCellAddress.X); }
            set { var g = GridControl; int i = g == null ? -1 : g.IndexOf(value); if (i >= 0 && IsValidRowHandle(FocusedRowHandle)) g.CurrentCell = g.Rows[FocusedRowHandle].Cells[i]; }
        }
        public int TopRowIndex { get => GridControl?.FirstDisplayedScrollingRowIndex ?? 0; set { if (IsValidRowHandle(value)) GridControl.FirstDisplayedScrollingRowIndex = value; } }
        public void MakeRowVisible(int h) { if (IsValidRowHandle(h) && !Rows[h].Displayed) GridControl.FirstDisplayedScrollingRowIndex = h; }
        public void MakeRowVisible(int h, bool invalidate) => MakeRowVisible(h);
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;
        public void MovePrev() => FocusedRowHandle = FocusedRowHandle - 1;
        public void MoveBy(int n) => FocusedRowHandle = FocusedRowHandle + n;

        public int[] GetSelectedRows()
        {
            if (GridControl == null) return new int[0];
            var r = GridControl.SelectedRows.Cast<DataGridViewRow>().Select(x => x.Index).ToList();
            if (r.Count == 0) r.AddRange(GridControl.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct());
            r.Sort();
            return r.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int h) { if (IsValidRowHandle(h)) Rows[h].Selected = true; }
        public void UnselectRow(int h) { if (IsValidRowHandle(h)) Rows[h].Selected = false; }
        public void SelectRows(int from, int to) { for (int i = Math.Min(from, to); i <= Math.Max(from, to); i++) SelectRow(i); }
        public bool IsRowSelected(int h) => IsValidRowHandle(h) && Rows[h].Selected;
        public void ClearSelection() => GridControl?.ClearSelection();
        public void SelectAll() => GridControl?.SelectAll();
        public void InvertRowSelection(int h) { if (IsValidRowHandle(h)) Rows[h].Selected = !Rows[h].Selected; }

        public void DeleteRow(int h)
        {
            var item = GetRow(h);
            if (item is DataRowView v) v.Row.Delete();
            else if (item != null && GridControl.DataSource is System.Collections.IList l && !l.IsFixedSize) l.Remove(item);
            RefreshData();
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().Reverse()) DeleteRow(h); }
        public void AddNewRow()
        {
            var cm = GridControl?.BindingContext?[GridControl.DataSource] as CurrencyManager;
            if (cm == null) return;
            cm.AddNew();
            cm.EndCurrentEdit();
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(RowCount - 1));
        }
        public void RefreshRow(int h) { if (IsValidRowHandle(h)) GridControl.InvalidateRow(h); }
        /// <summary>
        /// Ignores the column and redraws the whole row, while DevExpress refreshes just the one
        /// cell.
        /// </summary>
        public void RefreshRowCell(int h, GridColumn c) => RefreshRow(h);
        public void InvalidateRow(int h) => RefreshRow(h);
        public void InvalidateRowCell(int h, GridColumn c) => RefreshRow(h);
        public bool PostEditor() => GridControl == null || GridControl.EndEdit();
        public void CloseEditor() => PostEditor();
        /// <summary>
        /// Always returns true in this stub, unlike DevExpress, where it returns false when the row
        /// fails validation and is not saved.
        /// </summary>
        public bool UpdateCurrentRow() { PostEditor(); return true; }
        public void ShowEditor() => GridControl?.BeginEdit(true);
        public void HideEditor() => GridControl?.CancelEdit();
        public void CancelUpdateCurrentRow() => GridControl?.CancelEdit();
        /// <summary>
        /// Empty in this stub, while DevExpress opens the Customization Form for hidden columns and
        /// bands.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public void BestFitColumns() => GridControl?.AutoResizeColumns();
        /// <summary>
        /// Grouping does not exist here, so both calls do nothing, while DevExpress expands or
        /// collapses every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        /// <summary>
        /// Both are empty in this stub, so SortInfo and the DataView sort stay as they are, unlike
        /// DevExpress, which removes all sorting or grouping.
        /// </summary>
        public void ClearSorting() { }
        public void ClearGrouping() { }
        public void ClearColumnsFilter() => ActiveFilterString = "";
        public void ApplyFindFilter(string s) => FindFilterText = s;
        /// <summary>
        /// Both Excel exports write tab-separated plain text lines in this stub, unlike DevExpress,
        /// which writes real XLS and XLSX workbooks.
        /// </summary>
        public void ExportToXls(string file) => ExportToText(file, "\t");
        public void ExportToXlsx(string file) => ExportToText(file, "\t");
        public void ExportToCsv(string file) => ExportToText(file, ",");
        void ExportToText(string file, string sep)
        {
            var cols = VisibleColumns;
            var lines = new List<string> { string.Join(sep, cols.Select(c => c.GetCaption())) };
            for (int i = 0; i < RowCount; i++) lines.Add(string.Join(sep, cols.Select(c => GetRowCellDisplayText(i, c))));
            System.IO.File.WriteAllLines(file, lines);
        }

        /// <summary>A filter in DataView.RowFilter syntax, applied when the DataSource is a DataTable or DataView.</summary>
        public string ActiveFilterString
        {
            get => filter;
            set
            {
                filter = value ?? "";
                var src = GridControl?.DataSource;
                var dv = src as DataView ?? (src as DataTable)?.DefaultView;
                // The string goes straight into DataView.RowFilter, so it must use DataView
                // syntax, while DevExpress parses ActiveFilterString in its own criteria language.
                if (dv != null) dv.RowFilter = filter;
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool ActiveFilterEnabled { get; set; } = true;
        public ViewFilter ActiveFilter { get; } = new ViewFilter();
        public int LocateByValue(string field, object value) { for (int i = 0; i < RowCount; i++) if (Equals(GetRowCellValue(i, field), value) || Convert.ToString(GetRowCellValue(i, field)) == Convert.ToString(value)) return i; return GridControl.InvalidRowHandle; }
        public int LocateByValue(int start, GridColumn c, object value) { for (int i = Math.Max(0, start); i < RowCount; i++) if (Convert.ToString(GetRowCellValue(i, c)) == Convert.ToString(value)) return i; return GridControl.InvalidRowHandle; }
        public int LocateByDisplayText(int start, GridColumn c, string text) => LocateByValue(start, c, text);
        public int FindRow(object row) { for (int i = 0; i < RowCount; i++) if (Equals(GetRow(i), row)) return i; return GridControl.InvalidRowHandle; }

        public override void Assign(BaseView v, bool copyEvents)
        {
            base.Assign(v, copyEvents);
            if (!(v is ColumnView s)) return;
            OptionsBehavior.Editable = s.OptionsBehavior.Editable; OptionsBehavior.ReadOnly = s.OptionsBehavior.ReadOnly;
            OptionsSelection.MultiSelect = s.OptionsSelection.MultiSelect;
            HorzScrollVisibility = s.HorzScrollVisibility; VertScrollVisibility = s.VertScrollVisibility;
            Columns.Clear();
            foreach (var c in s.Columns) Columns.Add(c.CloneColumn());
        }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, int row, GridColumn col, object value, string text, Rectangle bounds, AppearanceObject a) { Cache = cache; RowHandle = row; Column = col; CellValue = value; DisplayText = text; Bounds = bounds; Appearance = a; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public object Cell => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo { RowHandle = RowHandle, Column = Column, Bounds = Bounds, CellValue = CellValue };
        public bool Handled { get; set; }
        public void DefaultDraw() { Appearance.FillRectangle(Cache, Bounds); Appearance.DrawString(Cache, DisplayText, Bounds); Handled = true; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// IsEmpty is always true here, and Add and Clear do nothing, unlike DevExpress, where the
    /// ViewFilter holds the column filter conditions.
    /// </summary>
    public class ViewFilter { public void Clear() { } public bool IsEmpty => true; public void Add(GridColumn c, object f) { } }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int row, GridColumn col, object value) { RowHandle = row; Column = col; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int row, object o) { RowHandle = row; Row = o; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class InitNewRowEventArgs : EventArgs { public InitNewRowEventArgs(int row) { RowHandle = row; } public int RowHandle { get; } }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class ValidateRowEventArgs : EventArgs { public bool Valid { get; set; } = true; public string ErrorText { get; set; } public int RowHandle { get; set; } public object Row { get; set; } }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs { public object Value { get; set; } public bool Valid { get; set; } = true; public string ErrorText { get; set; } }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn c, int row, object value, string text) { Column = c; ListSourceRowIndex = row; Value = value; DisplayText = text; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn c, int listIndex, object row, object value, bool isGet) { Column = c; ListSourceRowIndex = listIndex; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}
