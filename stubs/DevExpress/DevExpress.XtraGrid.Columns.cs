// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraGrid.Columns, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// SortIndex and GroupIndex below are plain stored numbers here: setting them neither sorts nor
    /// groups the view, and SortIndex does not follow SortInfo, whereas in DevExpress SortIndex
    /// gives and sets the column's place among the sorted columns and a GroupIndex of 0 or more
    /// groups the view by the column.
    /// </summary>
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowGroup { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool ShowInExpressionEditor { get; set; }
        public DefaultBoolean AllowCellMerge { get; set; }
        public bool Printable { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilterModeChanging { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
    }

    /// <summary>A column and the order to sort rows by it.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn c, ColumnSortOrder order) { Column = c; SortOrder = order; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumnSortInfo i) { base.Add(i); view.ApplySort(); }
        public void Add(GridColumn c, ColumnSortOrder o) => Add(new GridColumnSortInfo(c, o));
        public void AddRange(GridColumnSortInfo[] items) { base.AddRange(items); view.ApplySort(); }
        public new void Clear() { base.Clear(); view.ApplySort(); }
        public void ClearAndAddRange(GridColumnSortInfo[] items) { base.Clear(); AddRange(items); }
    }
    public class OptionsColumnEditForm { public int RowSpan { get; set; } public int ColumnSpan { get; set; } public DefaultBoolean Visible { get; set; } public int VisibleIndex { get; set; } public bool StartNewRow { get; set; } public string Caption { get; set; } }

    /// <summary>A column of a view: the field it shows and how.</summary>
    public class GridColumn : System.ComponentModel.Component
    {
        bool visible;
        int width = 75, visibleIndex = -1;
        public GridColumn() { }
        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; if (!value) visibleIndex = -1; View?.OnLayoutChanged(); } }
        public int VisibleIndex { get => visible ? visibleIndex : -1; set { visibleIndex = value; visible = value >= 0; View?.OnLayoutChanged(); } }
        public int Width { get => width; set { width = value; View?.OnLayoutChanged(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// Gives ColumnEdit as it is, so null when none is set, while DevExpress gives the default
        /// editor for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit => ColumnEdit;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; if (View == null) return; View.SortInfo.RemoveAll(i => i.Column == this); if (value != ColumnSortOrder.None) View.SortInfo.Add(new GridColumnSortInfo(this, value)); else View.ApplySort(); } }
        ColumnSortOrder sortOrder;
        public int SortIndex { get; set; } = -1;
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        /// <summary>The width that fits the caption and the widest shown value.</summary>
        public int GetBestWidth()
        {
            var f = AppearanceCell.Font;
            int w = TextRenderer.MeasureText(GetCaption() ?? "", f).Width;
            if (View != null) for (int i = 0; i < View.RowCount; i++) w = Math.Max(w, TextRenderer.MeasureText(View.GetRowCellDisplayText(i, this) ?? "", f).Width);
            return w + 8;
        }
        /// <summary>
        /// Always object in this stub; in DevExpress this is the type of the bound field's values.
        /// </summary>
        public Type ColumnType => typeof(object);
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public string GetTextCaption() => GetCaption();
        /// <summary>
        /// Does nothing in this stub and Width stays as it was, while DevExpress resizes the column
        /// to fit its content; GetBestWidth only measures and never sets Width.
        /// </summary>
        public void BestFit() { }
        public override string ToString() => GetCaption();

        internal virtual GridColumn CloneColumn()
        {
            var c = (GridColumn)Activator.CreateInstance(GetType());
            c.CopyFrom(this);
            return c;
        }

        internal virtual void CopyFrom(GridColumn s)
        {
            Name = s.Name; FieldName = s.FieldName; Caption = s.Caption; ToolTip = s.ToolTip; Tag = s.Tag;
            visible = s.visible; visibleIndex = s.visibleIndex; width = s.width; MinWidth = s.MinWidth; MaxWidth = s.MaxWidth;
            ColumnEdit = s.ColumnEdit; UnboundType = s.UnboundType; SortOrder = s.SortOrder; Fixed = s.Fixed; ImageAlignment = s.ImageAlignment;
            ShowButtonMode = s.ShowButtonMode;
            AppearanceCell.Assign(s.AppearanceCell); AppearanceCell.Options.UseTextOptions = s.AppearanceCell.Options.UseTextOptions;
            AppearanceCell.TextOptions.HAlignment = s.AppearanceCell.TextOptions.HAlignment; AppearanceCell.TextOptions.VAlignment = s.AppearanceCell.TextOptions.VAlignment;
            AppearanceHeader.Assign(s.AppearanceHeader);
            OptionsColumn.AllowEdit = s.OptionsColumn.AllowEdit; OptionsColumn.ReadOnly = s.OptionsColumn.ReadOnly;
            OptionsColumn.AllowSize = s.OptionsColumn.AllowSize; OptionsColumn.FixedWidth = s.OptionsColumn.FixedWidth;
            DisplayFormat.FormatString = s.DisplayFormat.FormatString; DisplayFormat.FormatType = s.DisplayFormat.FormatType;
        }
    }


    /// <summary>The columns of a view; a name finds a column by its Name, then by its FieldName.</summary>
    public class GridColumnCollection : List<GridColumn>
    {
        internal ColumnView View;
        public GridColumnCollection() { }
        public GridColumnCollection(ColumnView view) { View = view; }
        public GridColumn this[string name] => Find(c => c.Name == name) ?? Find(c => c.FieldName == name);
        public GridColumn ColumnByName(string name) => Find(c => c.Name == name);
        public GridColumn ColumnByFieldName(string field) => Find(c => c.FieldName == field);
        public new void Add(GridColumn c) { if (Contains(c)) return; base.Add(c); c.View = View; View?.OnLayoutChanged(); }
        public GridColumn Add() { var c = View?.CreateColumn() ?? new GridColumn(); Add(c); return c; }
        public void AddRange(GridColumn[] cols) { foreach (var c in cols) Add(c); }
        public GridColumn AddField(string field) { var c = Add(); c.FieldName = field; c.Name = "col" + field; return c; }
        public GridColumn AddVisible(string field) { var c = AddField(field); c.Visible = true; return c; }
        public GridColumn AddVisible(string field, string caption) { var c = AddVisible(field); c.Caption = caption; return c; }
        public new bool Remove(GridColumn c) { var r = base.Remove(c); View?.OnLayoutChanged(); return r; }
        public new void Clear() { base.Clear(); View?.OnLayoutChanged(); }
    }
}
