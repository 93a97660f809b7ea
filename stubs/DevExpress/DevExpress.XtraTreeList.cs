// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList, written from the callers in this repository.
// TreeList keeps its nodes (with one value per column) and shows the visible ones in a TreeView: the first visible column
// takes the row, the other visible columns sit at its right end, each cell drawn through CustomDrawNodeCell.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System.Data;
using System.Linq;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, EmptyRow, Cell, Row, RowIndent, Button, CheckBox, CheckBoxButton, SelectImage, StateImage, Column, ColumnEdge, ColumnPanel, RowIndicator, VScrollBar, HScrollBar, BehindColumn, Band, SummaryFooter }
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }
    public enum TreeListMultiSelectMode { RowSelect, CellSelect }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DefaultBoolean ShowTreeLines { get; set; }
        public DefaultBoolean ShowHierarchyIndentationLines { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFilterPanelMode { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowRowFooterSummary { get; set; }
        public bool ShowBandsMode { get; set; }
        public DevExpress.XtraTreeList.ShowButtonModeEnum ShowButtonMode { get; set; }
        public TreeListFocusRectStyle FocusRectStyle { get; set; }
        public TreeListCheckBoxStyle CheckBoxStyle { get; set; }
        public bool RootCheckBoxStyle { get; set; }
    }
    public enum TreeListFocusRectStyle { Default, None, Cell, Row, RowFullFocus }
    public enum TreeListCheckBoxStyle { Default, Check, Radio }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool ImmediateEditor { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool ExpandNodeOnDrag { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool CloseEditorOnLostFocus { get; set; }
        public bool KeepSelectedOnClick { get; set; }
        public bool ResizeNodes { get; set; }
        public bool AutoChangeParent { get; set; }
        public bool AllowCopyToClipboard { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool ShowEditorOnMouseUp { get; set; }
        public DragNodesMode DragNodesMode { get; set; }
        public bool SmartMouseHover { get; set; }
        public bool AllowExpandAnimation { get; set; }
        public bool AutoNodeHeight { get; set; } = true;
        public bool AllowPixelScrolling { get; set; }
    }
    public enum DragNodesMode { None, Single, Multiple, Standard, Advanced }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceFocusedRow { get; set; } = true; public bool InvertSelection { get; set; } public bool UseIndicatorForSelection { get; set; } public TreeListMultiSelectMode MultiSelectMode { get; set; } public bool SelectNodesOnRightClick { get; set; } public int CheckBoxSelectorColumnWidth { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableNodeMenu { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } }
    public class TreeListOptionsCustomization { public bool AllowColumnMoving { get; set; } = true; public bool AllowColumnResizing { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowQuickHideColumns { get; set; } = true; public bool AllowBandMoving { get; set; } public bool AllowBandResizing { get; set; } public bool AllowChangeColumnParent { get; set; } public bool ShowBandsInCustomizationForm { get; set; } }
    public class TreeListOptionsPrint { public bool PrintImages { get; set; } public bool PrintTree { get; set; } public bool PrintHorzLines { get; set; } public bool PrintVertLines { get; set; } public bool PrintTreeButtons { get; set; } public bool PrintPageHeader { get; set; } public bool PrintReportFooter { get; set; } public bool PrintFilledTreeIndent { get; set; } }
    public class TreeListOptionsFind { public bool AllowFindPanel { get; set; } public bool AlwaysVisible { get; set; } }
    public class TreeListOptionsFilter { public bool AllowFilterEditor { get; set; } }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HotTrackedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject Caption { get; } = new AppearanceObject();
        public AppearanceObject CustomizationFormHint { get; } = new AppearanceObject();
    }

    /// <summary>A tree of nodes with column values, shown in a TreeView.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        int updates;
        TreeListNode focused;
        bool syncing;
        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Selection = new TreeListMultiSelection(this);
            HideSelection = false;
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            FullRowSelect = true;
            NodesIterator = new TreeListNodesIterator(this);
        }
        public new TreeListNodes Nodes { get; }
        internal TreeNodeCollection ViewNodes => base.Nodes;
        public TreeListColumnCollection Columns { get; }
        public TreeListMultiSelection Selection { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public List<StyleFormatConditions.StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatConditions.StyleFormatCondition>();
        public StyleFormatConditions.StyleFormatConditionCollection StyleFormatConditions { get; } = new StyleFormatConditions.StyleFormatConditionCollection();
        /// <summary>
        /// Stored but never applied to the control in this stub, unlike DevExpress, where it sets
        /// the border the TreeList draws.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>
        /// LoadData never reads this in the stub: a row whose parent key matches no loaded key
        /// becomes a root whatever this holds.
        /// </summary>
        public object RootValue { get; set; } = 0;
        public object DataSource { get => dataSource; set { dataSource = value; LoadData(); } }
        object dataSource;
        public string PreviewFieldName { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int TreeLevelWidth { get; set; }
        public int RowHeight { get; set; }
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        /// <summary>TreeView edits no cells, so no editor is active.</summary>
        public Control ActiveEditor => null;
        public ViewInfo.TreeListViewInfo ViewInfo => new ViewInfo.TreeListViewInfo(this);
        public int AllNodesCount => Nodes.All().Count();
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode, AfterExpand, AfterCollapse, AfterFocusNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event BeforeExpandEventHandler BeforeExpand;
        public event BeforeCollapseEventHandler BeforeCollapse;
        public event NodeChangedEventHandler NodeChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        /// <summary>
        /// Never raised in this stub, so check boxes are always drawn by the TreeView; DevExpress
        /// raises it for each check box it paints.
        /// </summary>
        public event CustomDrawNodeCheckBoxEventHandler CustomDrawNodeCheckBox;
        /// <summary>The TreeView shows no column headers, so there is no header to draw.</summary>
        public event CustomDrawColumnHeaderEventHandler CustomDrawColumnHeader;
        /// <summary>
        /// Never raised in this stub, since no cell editor is ever opened; DevExpress raises it to
        /// choose the editor for a cell.
        /// </summary>
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CalcNodeHeightEventHandler CalcNodeHeight;
        public event EventHandler SelectionChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, which raises it to pick a node's select
        /// image.
        /// </summary>
        public event GetSelectImageEventHandler GetSelectImage;

        /// <summary>
        /// BeginInit does nothing here; EndInit only copies OptionsView.ShowCheckBoxes to
        /// TreeView.CheckBoxes, and no other option is ever applied to the view.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { CheckBoxes = OptionsView.ShowCheckBoxes; }
        public new void BeginUpdate() { updates++; base.BeginUpdate(); }
        public new void EndUpdate() { base.EndUpdate(); if (updates > 0) updates--; CheckBoxes = OptionsView.ShowCheckBoxes; }
        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();
        public void LockReloadNodes() => BeginUpdate();
        public void UnlockReloadNodes() => EndUpdate();
        public void ClearNodes() => Nodes.Clear();
        public void RefreshDataSource() => LoadData();
        public void RefreshNode(TreeListNode n) => n?.UpdateView();
        public void ForceInitialize() { }
        /// <summary>
        /// These editor and layout calls have empty bodies in this stub, while DevExpress posts,
        /// closes or opens the in-place editor and BestFitColumns resizes columns to their content.
        /// </summary>
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void BestFitColumns() { }
        public void ExpandAll() => base.ExpandAll();
        public new void CollapseAll() => base.CollapseAll();
        public void MakeNodeVisible(TreeListNode n) { n?.View?.EnsureVisible(); }
        public void SetFocusedNode(TreeListNode n) => FocusedNode = n;
        public void SetNodeIndex(TreeListNode n, int index) => n?.Owner.Move(n, index);
        public int GetNodeIndex(TreeListNode n) => n?.Owner.IndexOf(n) ?? -1;
        public int VisibleNodesCount => GetVisibleList().Count;
        public TreeListNode GetNodeByVisibleIndex(int i) { var l = GetVisibleList(); return i >= 0 && i < l.Count ? l[i] : null; }
        public int GetVisibleIndexByNode(TreeListNode n) => GetVisibleList().IndexOf(n);
        List<TreeListNode> GetVisibleList() { var r = new List<TreeListNode>(); Walk(Nodes, r); return r; }
        static void Walk(TreeListNodes ns, List<TreeListNode> r) { foreach (var n in ns) if (n.Visible) { r.Add(n); if (n.Expanded) Walk(n.Nodes, r); } }
        public TreeListNode FindNodeByFieldValue(string field, object value) => Nodes.All().FirstOrDefault(n => Equals(n.GetValue(field), value) || Convert.ToString(n.GetValue(field)) == Convert.ToString(value));
        public TreeListNode FindNodeByKeyID(object key) => FindNodeByFieldValue(KeyFieldName, key);
        public TreeListNode FindNodeByID(int id) => Nodes.All().FirstOrDefault(n => n.Id == id);
        public List<TreeListNode> GetAllCheckedNodes() => Nodes.All().Where(n => n.Checked).ToList();
        public void CheckAll() { foreach (var n in Nodes.All()) n.Checked = true; }
        public void UncheckAll() { foreach (var n in Nodes.All()) n.Checked = false; }
        public void SetNodeCheckState(TreeListNode n, CheckState s) => SetNodeCheckState(n, s, false);
        public void SetNodeCheckState(TreeListNode n, CheckState s, bool recursive) { if (n == null) return; n.CheckState = s; if (recursive) foreach (var c in n.Nodes.All()) c.CheckState = s; }
        public object GetRowCellValue(TreeListNode n, TreeListColumn c) => n?.GetValue(c);
        public void SetRowCellValue(TreeListNode n, TreeListColumn c, object v) => n?.SetValue(c, v);
        public string GetRowCellDisplayText(TreeListNode n, TreeListColumn c) => n?.GetDisplayText(c);
        public object GetDataRecordByNode(TreeListNode n) => n?.Row;

        public TreeListNode AppendNode(object nodeData, TreeListNode parent) => AppendNode(nodeData, parent, null);
        public TreeListNode AppendNode(object nodeData, TreeListNode parent, object tag)
        {
            var n = new TreeListNode(this) { Tag = tag };
            if (nodeData is object[] values) for (int i = 0; i < values.Length && i < Columns.Count; i++) n.SetValueSilently(Columns[i], values[i]);
            else if (nodeData is DataRow row) { n.Row = row; }
            (parent?.Nodes ?? Nodes).Add(n);
            return n;
        }
        public TreeListNode AppendNode(object nodeData, int parentId) => AppendNode(nodeData, FindNodeByID(parentId));
        public void DeleteNode(TreeListNode n) => n?.Owner?.Remove(n);
        public void DeleteSelectedNodes() { foreach (var n in Selection.ToList()) DeleteNode(n); }

        void LoadData()
        {
            Nodes.Clear();
            // Only a DataTable or DataView is loaded in this stub; any other source leaves the
            // tree empty, unlike DevExpress, which also binds lists and other collections.
            var table = dataSource as DataTable ?? (dataSource as DataView)?.ToTable();
            if (table == null) return;
            BeginUpdate();
            var byKey = new Dictionary<string, TreeListNode>();
            var pending = new List<(TreeListNode, string)>();
            foreach (DataRow r in table.Rows)
            {
                var n = new TreeListNode(this) { Row = r };
                string key = table.Columns.Contains(KeyFieldName) ? Convert.ToString(r[KeyFieldName]) : null;
                string parent = table.Columns.Contains(ParentFieldName) ? Convert.ToString(r[ParentFieldName]) : null;
                if (key != null) byKey[key] = n;
                pending.Add((n, parent));
            }
            foreach (var (n, parent) in pending) (parent != null && byKey.TryGetValue(parent, out var p) && p != n ? p.Nodes : Nodes).Add(n);
            EndUpdate();
        }

        /// <summary>The node under a point: its row cell, check box or image.</summary>
        public TreeListHitInfo CalcHitInfo(Point p)
        {
            var h = new TreeListHitInfo { HitPoint = p };
            var tn = GetNodeAt(p);
            if (tn?.Tag is TreeListNode n)
            {
                h.Node = n;
                // Always the first visible column in this stub, unlike DevExpress, which reports
                // the column under the point; headers, indicator, footer and scroll bars are never
                // reported here.
                h.Column = Columns.VisibleColumns.FirstOrDefault();
                var r = tn.Bounds;
                h.HitInfoType = p.X >= r.Left ? HitInfoType.Cell : CheckBoxes && p.X >= r.Left - 16 - (ImageList != null ? 18 : 0) && p.X < r.Left - (ImageList != null ? 18 : 0) ? HitInfoType.CheckBoxButton : ImageList != null && p.X >= r.Left - 18 ? HitInfoType.SelectImage : HitInfoType.RowIndent;
            }
            else h.HitInfoType = ClientRectangle.Contains(p) ? HitInfoType.EmptyRow : HitInfoType.None;
            return h;
        }

        public TreeListNode FocusedNode
        {
            get => focused;
            set
            {
                if (focused == value) return;
                var old = focused;
                focused = value;
                if (!syncing) { syncing = true; SelectedNode = value?.View; syncing = false; }
                if (!OptionsSelection.MultiSelect || value == null) { Selection.ClearCore(); if (value != null) Selection.AddCore(value); }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
                AfterFocusNode?.Invoke(this, new NodeEventArgs(value));
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnAfterSelect(TreeViewEventArgs e) { base.OnAfterSelect(e); if (!syncing) { syncing = true; FocusedNode = e.Node?.Tag as TreeListNode; syncing = false; } }
        /// <summary>Draws a row's cells: the first visible column from the node's text start, the others at the right end.</summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (!(e.Node.Tag is TreeListNode n) || e.Bounds.Height <= 0) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            var cols = Columns.VisibleColumns;
            if (cols.Count == 0) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            int right = ClientSize.Width;
            var cache = new GraphicsCache(e.Graphics);
            for (int i = cols.Count - 1; i >= 0; i--)
            {
                var col = cols[i];
                int left = i == 0 ? e.Bounds.X : Math.Max(e.Bounds.X, right - col.Width);
                var a = new CustomDrawNodeCellEventArgs { Node = n, Column = col, Cache = cache, Bounds = new Rectangle(left, e.Bounds.Y, Math.Max(0, right - left), e.Bounds.Height), CellValue = n.GetValue(col), Focused = selected };
                a.CellText = a.CellValue is Image ? "" : n.GetDisplayText(col);
                a.Appearance.BackColor = selected ? SystemColors.Highlight : Appearance.Row.Options.UseBackColor ? Appearance.Row.BackColor : BackColor;
                a.Appearance.ForeColor = selected ? SystemColors.HighlightText : n.View.ForeColor.IsEmpty ? ForeColor : n.View.ForeColor;
                a.Appearance.Font = n.View.NodeFont ?? (col.AppearanceCell.Options.UseFont ? col.AppearanceCell.Font : Font);
                CustomDrawNodeCell?.Invoke(this, a);
                if (!a.Handled) a.DefaultDraw();
                right = left;
            }
            base.OnDrawNode(e);
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (syncing || !(e.Node.Tag is TreeListNode n)) return;
            var a = new CheckNodeEventArgs(n, n.CheckState, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, a);
            // Only CanCheck is read back in this stub; a State set by a handler is ignored, unlike
            // DevExpress, where it becomes the node's new check state.
            e.Cancel = !a.CanCheck;
        }
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (syncing || !(e.Node.Tag is TreeListNode n)) return;
            n.SetCheckFromView(e.Node.Checked);
            // In this stub recursive checking only copies the state down to descendants; parents
            // are left unchanged, whereas DevExpress also updates them, including to
            // indeterminate.
            if (OptionsBehavior.AllowRecursiveNodeChecking) foreach (var c in n.Nodes.All()) c.Checked = n.Checked;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
        }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e) { base.OnBeforeExpand(e); if (!syncing && e.Node.Tag is TreeListNode n) { var a = new BeforeExpandEventArgs(n); BeforeExpand?.Invoke(this, a); e.Cancel = !a.CanExpand; } }
        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e) { base.OnBeforeCollapse(e); if (!syncing && e.Node.Tag is TreeListNode n) { var a = new BeforeCollapseEventArgs(n); BeforeCollapse?.Invoke(this, a); e.Cancel = !a.CanCollapse; } }
        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); if (!syncing && e.Node.Tag is TreeListNode n) { n.SetExpandedFromView(true); AfterExpand?.Invoke(this, new NodeEventArgs(n)); } }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); if (!syncing && e.Node.Tag is TreeListNode n) { n.SetExpandedFromView(false); AfterCollapse?.Invoke(this, new NodeEventArgs(n)); } }
        protected override void OnMouseDown(MouseEventArgs e) { var tn = GetNodeAt(e.Location); if (tn != null && e.Button == MouseButtons.Right && OptionsSelection.SelectNodesOnRightClick) SelectedNode = tn; base.OnMouseDown(e); }

        /// <summary>TreeView rows share one height: it grows to the tallest a CalcNodeHeight handler asks for.</summary>
        internal void FitNodeHeight(TreeListNode n)
        {
            if (CalcNodeHeight == null) return;
            var e = new CalcNodeHeightEventArgs(n, ItemHeight);
            CalcNodeHeight(this, e);
            if (e.NodeHeight > ItemHeight) ItemHeight = Math.Min(255, e.NodeHeight);
        }
        internal void Silently(Action a) { bool s = syncing; syncing = true; try { a(); } finally { syncing = s; } }
        internal void RaiseNodeChanged(TreeListNode n, NodeChangeTypeEnum t) => NodeChanged?.Invoke(this, new NodeChangedEventArgs(n, t));
        internal void RaiseCellValueChanged(TreeListNode n, TreeListColumn c, object v) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(n, c, v));
        internal void StyleNode(TreeListNode n)
        {
            if (NodeCellStyle == null || n.View == null) return;
            // Raised once per node with the first visible column, and the result styles the whole
            // TreeView row; DevExpress raises this for each cell and styles that cell alone.
            var a = new GetCustomNodeCellStyleEventArgs(n, Columns.VisibleColumns.FirstOrDefault(), new AppearanceObject());
            NodeCellStyle(this, a);
            if (a.Appearance.Options.UseForeColor) n.View.ForeColor = a.Appearance.ForeColor;
            if (a.Appearance.Options.UseBackColor) n.View.BackColor = a.Appearance.BackColor;
            if (a.Appearance.Options.UseFont) n.View.NodeFont = a.Appearance.Font;
        }
    }

    public class TreeListMultiSelection : List<TreeListNode>
    {
        readonly TreeList tree;
        public TreeListMultiSelection(TreeList t) { tree = t; }
        public new void Add(TreeListNode n) { AddCore(n); if (tree.FocusedNode == null) tree.FocusedNode = n; }
        public new void Clear() => ClearCore();
        public void Set(TreeListNode n) { ClearCore(); Add(n); }
        public void Add(IEnumerable<TreeListNode> ns) { foreach (var n in ns) Add(n); }
        public void SelectAll() { foreach (var n in tree.Nodes.All()) AddCore(n); }
        internal void AddCore(TreeListNode n) { if (n != null && !Contains(n)) { base.Add(n); n.Selected = true; } }
        internal void ClearCore() { foreach (var n in this) n.Selected = false; base.Clear(); }
        public TreeListNode First => Count > 0 ? this[0] : null;
    }

    public class TreeListHitInfo
    {
        public Point HitPoint { get; set; }
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public bool InRow => Node != null;
        public bool InRowCell => HitInfoType == HitInfoType.Cell;
        public bool InColumn => HitInfoType == HitInfoType.Column;
    }

    public class FocusedNodeChangedEventArgs : EventArgs { public FocusedNodeChangedEventArgs(TreeListNode old, TreeListNode node) { OldNode = old; Node = node; } public TreeListNode OldNode { get; } public TreeListNode Node { get; } }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode n) { Node = n; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class CheckNodeEventArgs : NodeEventArgs { public CheckNodeEventArgs(TreeListNode n, CheckState prev, CheckState state) : base(n) { PrevState = prev; State = state; } public CheckState PrevState { get; } public CheckState State { get; set; } public bool CanCheck { get; set; } = true; }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public class BeforeExpandEventArgs : NodeEventArgs { public BeforeExpandEventArgs(TreeListNode n) : base(n) { } public bool CanExpand { get; set; } = true; }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public class BeforeCollapseEventArgs : NodeEventArgs { public BeforeCollapseEventArgs(TreeListNode n) : base(n) { } public bool CanCollapse { get; set; } = true; }
    public delegate void BeforeCollapseEventHandler(object sender, BeforeCollapseEventArgs e);
    public enum NodeChangeTypeEnum { Add, Remove, Expanded, Collapsed, CheckedState, Selected, Tag, User1, User2, User3, ImageIndex, SelectImageIndex, StateImageIndex, Visible, HasChildren }
    public class NodeChangedEventArgs : NodeEventArgs { public NodeChangedEventArgs(TreeListNode n, NodeChangeTypeEnum t) : base(n) { ChangeType = t; } public NodeChangeTypeEnum ChangeType { get; } }
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs { public GetCustomNodeCellStyleEventArgs(TreeListNode n, TreeListColumn c, AppearanceObject a) : base(n) { Column = c; Appearance = a; } public TreeListColumn Column { get; } public AppearanceObject Appearance { get; } }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public Rectangle Bounds { get; set; }
        public string CellText { get; set; }
        public object CellValue { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        public bool Focused { get; set; }
        /// <summary>Fills the cell with the appearance's back colour and draws its image or text.</summary>
        public void DefaultDraw()
        {
            using (var b = new SolidBrush(Appearance.BackColor)) Graphics.FillRectangle(b, Bounds);
            if (CellValue is Image img) Graphics.DrawImage(img, Bounds.X, Bounds.Y + Math.Max(0, (Bounds.Height - img.Height) / 2), Math.Min(img.Width, Bounds.Width), Math.Min(img.Height, Bounds.Height));
            else TextRenderer.DrawText(Graphics, CellText ?? "", Appearance.Font, Bounds, Appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            Handled = true;
        }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public class CustomDrawNodeCheckBoxEventArgs : EventArgs { public TreeListNode Node { get; set; } public GraphicsCache Cache { get; set; } public Graphics Graphics => Cache?.Graphics; public Rectangle Bounds { get; set; } public bool Handled { get; set; } public ObjectInfoArgs ObjectArgs { get; set; } }
    public delegate void CustomDrawNodeCheckBoxEventHandler(object sender, CustomDrawNodeCheckBoxEventArgs e);
    public class CustomDrawColumnHeaderEventArgs : EventArgs { public TreeListColumn Column { get; set; } public GraphicsCache Cache { get; set; } public Graphics Graphics => Cache?.Graphics; public Rectangle Bounds { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); public bool Handled { get; set; } }
    public delegate void CustomDrawColumnHeaderEventHandler(object sender, CustomDrawColumnHeaderEventArgs e);
    public class GetCustomNodeCellEditEventArgs : NodeEventArgs { public GetCustomNodeCellEditEventArgs(TreeListNode n, TreeListColumn c) : base(n) { Column = c; } public TreeListColumn Column { get; } public RepositoryItem RepositoryItem { get; set; } }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public class CalcNodeHeightEventArgs : NodeEventArgs { public CalcNodeHeightEventArgs(TreeListNode n, int h) : base(n) { NodeHeight = h; } public int NodeHeight { get; set; } }
    public delegate void CalcNodeHeightEventHandler(object sender, CalcNodeHeightEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs { public CellValueChangedEventArgs(TreeListNode n, TreeListColumn c, object v) : base(n) { Column = c; Value = v; } public TreeListColumn Column { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class GetSelectImageEventArgs : NodeEventArgs { public GetSelectImageEventArgs(TreeListNode n) : base(n) { } public int NodeImageIndex { get; set; } public bool FocusedNode { get; set; } }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
}
