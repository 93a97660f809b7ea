// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid, written from the callers in this repository.
// GridControl is a DataGridView that shows its DataSource through the visible columns of its MainView.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
        BaseView mainView;
        int updates;
        int prevFocused = InvalidRowHandle;

        public GridControl()
        {
            AutoGenerateColumns = false;
            RowHeadersVisible = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataError += (s, e) => e.ThrowException = false;
        }

        /// <summary>The view whose columns show the data; a GridView is made when none was set.</summary>
        public BaseView MainView
        {
            get { if (mainView == null) MainView = CreateDefaultView(); return mainView; }
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Rebuild();
            }
        }
        public BaseView DefaultView => MainView;

        /// <summary>The view kinds this grid can make, by name.</summary>
        public Registrator.InfoCollection AvailableViews { get { if (views == null) { views = new Registrator.InfoCollection(); RegisterAvailableViewsCore(views); } return views; } }
        Registrator.InfoCollection views;
        protected virtual void RegisterAvailableViewsCore(Registrator.InfoCollection collection)
        {
            // Only these three view kinds are registered in this stub, so CreateView falls back to
            // the first one for any other name; DevExpress also registers CardView, LayoutView and
            // other views.
            collection.Add(new Registrator.GridInfoRegistrator());
            collection.Add(new Registrator.BandedGridInfoRegistrator());
            collection.Add(new Registrator.AdvBandedGridInfoRegistrator());
        }
        protected virtual BaseView CreateDefaultView() => CreateView("GridView");
        public BaseView CreateView(string name)
        {
            var r = AvailableViews.Find(x => x.ViewName == name) ?? AvailableViews[0];
            var v = r.CreateView(this);
            v.Registrator = r;
            return v;
        }
        /// <summary>
        /// Setting FocusedView does nothing in this stub, and reading it always gives MainView,
        /// unlike DevExpress, where the focused view can be a detail view of a master row.
        /// </summary>
        public BaseView FocusedView { get => MainView; set { } }
        public Repository.ViewRepositoryCollection ViewCollection { get; } = new Repository.ViewRepositoryCollection();
        public Repository.ViewRepositoryCollection Views => ViewCollection;
        /// <summary>
        /// LevelTree is only held here, and the stub never shows master-detail rows, unlike
        /// DevExpress, which builds detail views from these level nodes.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// UseEmbeddedNavigator is stored, but this stub never shows a navigator bar, unlike
        /// DevExpress, which shows one under the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public object MenuManager { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        public ToolTipController ToolTipController { get => toolTips; set { toolTips = value; value?.Attach(this); } }
        ToolTipController toolTips;
        public new object DataSource { get => base.DataSource; set { if (BindingContext == null) BindingContext = new BindingContext(); if (!IsHandleCreated && Parent != null) CreateHandle(); base.DataSource = null; Rebuild(); base.DataSource = value; Rebuild(); } }

        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0 && --updates == 0) Rebuild(); }
        public void ForceInitialize() => Rebuild();
        /// <summary>Shows the source's rows again (a grid not shown binds anew), keeping the heights CalcRowHeight gives.</summary>
        public void RefreshDataSource()
        {
            var src = base.DataSource;
            if (src != null && (!IsHandleCreated || !Visible)) { base.DataSource = null; base.DataSource = src; }
            else if (src != null && BindingContext != null) (BindingContext[src] as CurrencyManager)?.Refresh();
            (View as GridView)?.CalcRowHeights(this);
            Invalidate();
        }

        internal ColumnView View => MainView as ColumnView;

        /// <summary>Makes one DataGridView column for each visible view column, in view order.</summary>
        internal void Rebuild()
        {
            if (updates > 0) return;
            var view = mainView as ColumnView;
            if (view == null) return;
            var fields = FieldNames();
            Columns.Clear();
            var shown = view.VisibleColumnsInOrder().ToList();
            foreach (var col in shown)
            {
                DataGridViewColumn c;
                var type = fields.TryGetValue(col.FieldName ?? "", out var t) ? t : null;
                // Only check and picture editors get their own cell kind here, and every other
                // ColumnEdit, such as a lookup or date editor, shows as a plain text box, unlike
                // DevExpress, which uses the column's repository item to show and edit its cells.
                if (col.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool)) c = new DataGridViewCheckBoxColumn();
                else if (col.ColumnEdit is RepositoryItemPictureEdit || type == typeof(byte[]) || (type != null && typeof(Image).IsAssignableFrom(type)))
                    c = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
                else c = new DataGridViewTextBoxColumn();
                c.Name = col.Name ?? col.FieldName;
                c.HeaderText = col.GetCaption();
                if (type != null) c.DataPropertyName = col.FieldName;
                c.Tag = col;
                c.ReadOnly = !view.Editable || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly;
                c.MinimumWidth = Math.Max(2, col.MinWidth);
                c.Width = Math.Max(c.MinimumWidth, col.Width);
                // Clicking a column header never sorts in this stub, unlike the DevExpress grid,
                // which sorts on a header click by default.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.FillWeight = Math.Max(1, Math.Min(col.Width, 60000 / Math.Max(1, shown.Count)));
                if (col.OptionsColumn.FixedWidth || !col.OptionsColumn.AllowSize) c.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                if (!string.IsNullOrEmpty(col.DisplayFormat.FormatString)) c.DefaultCellStyle.Format = col.DisplayFormat.FormatString;
                ApplyAppearance(col.AppearanceCell, c.DefaultCellStyle);
                Columns.Add(c);
            }
            view.ApplyOptions(this);
            view.ApplySort();
        }

        Dictionary<string, Type> FieldNames()
        {
            var r = new Dictionary<string, Type>();
            var src = base.DataSource;
            if (src == null) return r;
            PropertyDescriptorCollection props = null;
            if (src is System.Data.DataSet ds && ds.Tables.Count > 0) src = ds.Tables[string.IsNullOrEmpty(DataMember) ? ds.Tables[0].TableName : DataMember];
            if (src is ITypedList tl) props = tl.GetItemProperties(null);
            else if (src is IListSource ls) { var l = ls.GetList(); props = l is ITypedList t2 ? t2.GetItemProperties(null) : null; }
            else if (src is System.Collections.IList il)
            {
                var et = src.GetType().IsArray ? src.GetType().GetElementType() : src.GetType().GetGenericArguments().FirstOrDefault();
                props = et != null ? TypeDescriptor.GetProperties(et) : il.Count > 0 ? TypeDescriptor.GetProperties(il[0]) : null;
            }
            if (props != null) foreach (PropertyDescriptor p in props) r[p.Name] = p.PropertyType;
            return r;
        }

        internal static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle s)
        {
            if (a == null) return;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) s.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Options.UseFont) s.Font = a.Font;
            if (a.Options.UseTextOptions) s.Alignment = (DataGridViewContentAlignment)a.TextOptions.ToContentAlignment();
        }

        internal GridColumn ColumnAt(int index) => index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null;
        internal int IndexOf(GridColumn col) { foreach (DataGridViewColumn c in Columns) if (c.Tag == col) return c.Index; return -1; }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); View?.RaiseMouse(0, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); View?.RaiseMouse(1, e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); View?.RaiseMouse(2, e); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); View?.RaiseMouse(3, e); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); View?.RaiseMouse(4, e); }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); View?.RaiseEvent(0, e); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); View?.RaiseEvent(1, e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); View?.RaiseEvent(2, e); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); View?.RaiseEvent(3, e); }
        protected override void OnKeyDown(KeyEventArgs e) { View?.RaiseKey(0, e); if (!e.Handled) base.OnKeyDown(e); if (!e.Handled) View?.Handler.ProcessKeyDown(e); }
        protected override void OnKeyUp(KeyEventArgs e) { View?.RaiseKey(1, e); if (!e.Handled) base.OnKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { View?.RaiseKeyPress(e); if (!e.Handled) base.OnKeyPress(e); }
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e) { base.OnCellMouseClick(e); if (e.RowIndex >= 0) View?.RaiseRowCellClick(e); }
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { base.OnCellFormatting(e); if (e.RowIndex >= 0) View?.FormatCell(e); }
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.RowIndex < 0 || e.Handled) return;
            View?.PaintCell(e);
            if (!e.Handled && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewImageColumn && !(e.FormattedValue is Image)) { e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0); e.Handled = true; }
        }
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e) { base.OnCellValueChanged(e); if (e.RowIndex >= 0) View?.RaiseCellValueChanged(e.RowIndex, ColumnAt(e.ColumnIndex), this[e.ColumnIndex, e.RowIndex].Value); }
        protected override void OnCurrentCellDirtyStateChanged(EventArgs e) { base.OnCurrentCellDirtyStateChanged(e); if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit); }
        protected override void OnSelectionChanged(EventArgs e) { base.OnSelectionChanged(e); View?.RaiseSelectionChanged(); }
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) { base.OnCellBeginEdit(e); if (View != null && !e.Cancel) e.Cancel = View.RaiseShowingEditor(); }
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int now = CurrentCellAddress.Y < 0 ? InvalidRowHandle : CurrentCellAddress.Y;
            if (now != prevFocused) { int old = prevFocused; prevFocused = now; View?.RaiseFocusedRowChanged(old, now); }
            View?.RaiseFocusedColumnChanged(ColumnAt(CurrentCellAddress.X));
        }
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e) { base.OnDataBindingComplete(e); (View as GridView)?.CalcRowHeights(this); View?.RaiseDataSourceChanged(); }
    }

    /// <summary>The grid's navigator bar; the stand-in shows none.</summary>
    public class ControlNavigator
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowDrop { get; set; }
        public Cursor Cursor { get; set; }
        public Padding Margin { get; set; }
        public bool Visible { get; set; }
    }

    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>Cells of a column whose value meets the condition take the appearance (the whole row with ApplyToRow).</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum c, GridColumn col, object tag, object v1) { Condition = c; Column = col; Tag = tag; Value1 = v1; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Tag { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public string Expression { get; set; }
        internal bool Matches(object v)
        {
            if (!Enabled) return false;
            int Cmp(object b) { try { return Comparer<object>.Default.Compare(Convert.ChangeType(v, b.GetType()), b); } catch (Exception) { return string.CompareOrdinal(Convert.ToString(v), Convert.ToString(b)); } }
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return Value1 != null && Cmp(Value1) == 0;
                case FormatConditionEnum.NotEqual: return Value1 != null && Cmp(Value1) != 0;
                case FormatConditionEnum.Less: return Value1 != null && Cmp(Value1) < 0;
                case FormatConditionEnum.LessOrEqual: return Value1 != null && Cmp(Value1) <= 0;
                case FormatConditionEnum.Greater: return Value1 != null && Cmp(Value1) > 0;
                case FormatConditionEnum.GreaterOrEqual: return Value1 != null && Cmp(Value1) >= 0;
                case FormatConditionEnum.Between: return Value1 != null && Value2 != null && Cmp(Value1) >= 0 && Cmp(Value2) <= 0;
                case FormatConditionEnum.NotBetween: return Value1 != null && Value2 != null && (Cmp(Value1) < 0 || Cmp(Value2) > 0);
                // Expression conditions never match in this stub, because the Expression text is
                // not evaluated; DevExpress evaluates it as a criteria expression against the row.
                default: return false;
            }
        }
    }
    public class StyleFormatConditionCollection : List<StyleFormatCondition> { public void AddRange(StyleFormatCondition[] c) => base.AddRange(c); }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(DevExpress.Data.SummaryItemType t, string field, string format) { SummaryType = t; FieldName = field; DisplayFormat = format; }
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
    }
    public class GridColumnSummaryItem : GridSummaryItem { public GridColumnSummaryItem() { } public GridColumnSummaryItem(DevExpress.Data.SummaryItemType t) { SummaryType = t; } public GridColumnSummaryItem(DevExpress.Data.SummaryItemType t, string field, string format) : base(t, field, format) { } }
    public class GridColumnSummaryItemCollection : List<GridSummaryItem> { public void AddRange(GridSummaryItem[] items) => base.AddRange(items); }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode> { public void AddRange(GridLevelNode[] nodes) => base.AddRange(nodes); }
}
