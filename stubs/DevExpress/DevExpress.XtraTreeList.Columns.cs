// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList.Columns, written from the callers in this repository.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Linq;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; public bool AllowFocus { get; set; } = true; public bool AllowSize { get; set; } = true; public bool AllowMove { get; set; } = true; public bool AllowSort { get; set; } = true; public bool ReadOnly { get; set; } public bool FixedWidth { get; set; } public bool ShowInCustomizationForm { get; set; } = true; public bool AllowMoveToCustomizationForm { get; set; } = true; public bool ShowCaption { get; set; } = true; public bool Printable { get; set; } = true; public DefaultBoolean AllowFilter { get; set; } }

    public class TreeListColumn : Component
    {
        bool visible;
        public TreeListColumn() { }
        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; if (value && VisibleIndex < 0) VisibleIndex = int.MaxValue; } }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public FormatInfo Format { get; } = new FormatInfo();
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public SummaryItemType SummaryFooter { get; set; }
        public SummaryItemType RowFooterSummary { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public string SummaryFooterStrFormat { get; set; }
        public string GetCaption() => Caption ?? FieldName;
        /// <summary>
        /// This body is empty in this stub, so the width stays as set, whereas DevExpress resizes
        /// the column to fit its contents.
        /// </summary>
        public void BestFit() { }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList tree;
        public TreeListColumnCollection(TreeList t) { tree = t; }
        public TreeListColumn this[string field] => Find(c => c.FieldName == field) ?? Find(c => c.Name == field);
        public new void Add(TreeListColumn c) { base.Add(c); c.TreeList = tree; }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] cols) { foreach (var c in cols) Add(c); }
        public TreeListColumn AddField(string field) { var c = Add(); c.FieldName = field; return c; }
        public TreeListColumn AddVisible(string field) { var c = AddField(field); c.Visible = true; return c; }
        public TreeListColumn ColumnByFieldName(string f) => Find(c => c.FieldName == f);
        public TreeListColumn ColumnByName(string n) => Find(c => c.Name == n);
        public List<TreeListColumn> VisibleColumns => this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
    }
}
