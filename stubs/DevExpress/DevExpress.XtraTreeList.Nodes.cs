// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList.Nodes, written from the callers in this repository.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Linq;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its values per column, check state, expansion and visibility; View is its TreeNode while shown.</summary>
    public class TreeListNode
    {
        readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();
        bool expanded, visible = true, isChecked, selected;
        CheckState checkState;
        object tag;
        static int nextId;
        public TreeListNode(TreeList tree) { TreeList = tree; Nodes = new TreeListNodes(tree, this); Id = nextId++; }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNodes Owner { get; internal set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNode RootNode => ParentNode?.RootNode ?? this;
        public int Id { get; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        /// <summary>True when the node has child nodes or was marked as having some still to load (its expand button shows).</summary>
        public bool HasChildren { get => Nodes.Count > 0 || markedChildren; set { markedChildren = value; if (View != null) TreeList.Silently(() => { if (value && View.Nodes.Count == 0 && Nodes.Count == 0) View.Nodes.Add(new TreeNode()); else if (!value) foreach (var t in View.Nodes.Cast<TreeNode>().Where(t => t.Tag == null).ToList()) t.Remove(); }); } }
        bool markedChildren;
        public DataRow Row { get; internal set; }
        internal TreeNode View;
        public object Tag { get => tag; set { tag = value; TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.Tag); } }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public bool Focused => TreeList.FocusedNode == this;
        public bool Selected { get => selected; set { selected = value; } }
        public TreeListNode PrevNode { get { int i = Owner?.IndexOf(this) ?? -1; return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = Owner?.IndexOf(this) ?? -1; return i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        public TreeListNode PrevVisibleNode { get { int i = TreeList.GetVisibleIndexByNode(this); return TreeList.GetNodeByVisibleIndex(i - 1); } }
        public TreeListNode NextVisibleNode { get { int i = TreeList.GetVisibleIndexByNode(this); return i < 0 ? null : TreeList.GetNodeByVisibleIndex(i + 1); } }

        public object this[object key] { get => GetValue(key); set => SetValue(key, value); }
        TreeListColumn ColumnOf(object key) => key as TreeListColumn ?? (key is int i && i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i] : key is string s ? TreeList.Columns[s] : null);
        public object GetValue(object key)
        {
            var c = ColumnOf(key);
            if (c != null && values.TryGetValue(c, out var v)) return v;
            string field = c?.FieldName ?? key as string;
            return Row != null && field != null && Row.Table.Columns.Contains(field) ? Row[field] : null;
        }
        public string GetDisplayText(object key) { var c = ColumnOf(key); var v = GetValue(key); return c?.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(v) : Convert.ToString(v); }
        public void SetValue(object key, object value)
        {
            var c = ColumnOf(key);
            if (c == null) return;
            SetValueSilently(c, value);
            UpdateView();
            TreeList.RaiseCellValueChanged(this, c, value);
        }
        internal void SetValueSilently(TreeListColumn c, object value)
        {
            values[c] = value;
            if (Row != null && c.FieldName != null && Row.Table.Columns.Contains(c.FieldName)) Row[c.FieldName] = value ?? DBNull.Value;
        }

        public bool Expanded
        {
            get => expanded;
            set { expanded = value; if (View != null) TreeList.Silently(() => { if (value) View.Expand(); else View.Collapse(); }); TreeList.RaiseNodeChanged(this, value ? NodeChangeTypeEnum.Expanded : NodeChangeTypeEnum.Collapsed); }
        }
        internal void SetExpandedFromView(bool e) => expanded = e;
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }
        public void CheckAll() { Checked = true; foreach (var n in Nodes.All()) n.Checked = true; }
        public void UncheckAll() { Checked = false; foreach (var n in Nodes.All()) n.Checked = false; }
        public void CollapseAll() { Expanded = false; foreach (var n in Nodes) n.CollapseAll(); }

        public bool Checked { get => isChecked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState
        {
            get => checkState;
            // The TreeView check box has only two states, so Indeterminate shows as unchecked in
            // the view while CheckState keeps the value, unlike the suite, which draws a third
            // state.
            set { checkState = value; isChecked = value == CheckState.Checked; if (View != null) TreeList.Silently(() => View.Checked = isChecked); TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.CheckedState); }
        }
        internal void SetCheckFromView(bool c) { isChecked = c; checkState = c ? CheckState.Checked : CheckState.Unchecked; }

        /// <summary>A hidden node leaves the TreeView; shown again, it returns among its visible siblings.</summary>
        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; Owner?.SyncVisibility(this); TreeList.RaiseNodeChanged(this, NodeChangeTypeEnum.Visible); }
        }

        internal TreeNode CreateView()
        {
            View = new TreeNode { Tag = this };
            UpdateView();
            View.Checked = isChecked;
            foreach (var c in Nodes) if (c.visible) View.Nodes.Add(c.CreateView());
            if (markedChildren && Nodes.Count == 0) View.Nodes.Add(new TreeNode());
            if (expanded) View.Expand();
            return View;
        }
        internal void UpdateView()
        {
            if (View == null) return;
            var col = TreeList.Columns.VisibleColumns.FirstOrDefault() ?? TreeList.Columns.FirstOrDefault();
            View.Text = col == null ? Convert.ToString(tag) : GetValue(col) is System.Drawing.Image ? "" : GetDisplayText(col);
            View.ImageIndex = ImageIndex; View.SelectedImageIndex = SelectImageIndex >= 0 ? SelectImageIndex : ImageIndex;
            TreeList.StyleNode(this);
            // The row is drawn again with its new values, as the suite does (its cells are owner-drawn, so a text left alone repaints nothing).
            View.TreeView?.Invalidate(new System.Drawing.Rectangle(0, View.Bounds.Y, View.TreeView.ClientSize.Width, View.Bounds.Height));
        }
    }

    public class TreeListNodes : List<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode parent;
        public TreeListNodes(TreeList tree, TreeListNode parent) { this.tree = tree; this.parent = parent; }
        public TreeList TreeList => tree;
        public TreeListNode ParentNode => parent;
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        public TreeListNode LastNode => Count > 0 ? this[Count - 1] : null;
        public int LastNodeId => LastNode?.Id ?? -1;
        TreeNodeCollection ViewCollection => parent == null ? tree.ViewNodes : parent.View?.Nodes;

        public TreeListNode Add(object[] values) => tree.AppendNode(values, parent);
        public new void Add(TreeListNode n)
        {
            n.Owner?.Remove(n);
            base.Add(n);
            n.Owner = this; n.ParentNode = parent;
            if (n.Visible && ViewCollection != null) tree.Silently(() => { foreach (var t in ViewCollection.Cast<TreeNode>().Where(t => t.Tag == null).ToList()) t.Remove(); ViewCollection.Add(n.CreateView()); });
            tree.FitNodeHeight(n);
            tree.RaiseNodeChanged(n, NodeChangeTypeEnum.Add);
        }
        public new bool Remove(TreeListNode n)
        {
            if (!base.Remove(n)) return false;
            if (n.View != null) tree.Silently(() => n.View.Remove());
            n.View = null; n.Owner = null;
            if (tree.FocusedNode == n) tree.FocusedNode = null;
            tree.Selection.Remove(n);
            tree.RaiseNodeChanged(n, NodeChangeTypeEnum.Remove);
            return true;
        }
        public new void Clear() { foreach (var n in ToArray()) Remove(n); }
        public void Move(TreeListNode n, int index)
        {
            if (!base.Remove(n)) return;
            Insert(Math.Max(0, Math.Min(index, Count)), n);
            if (n.View != null) tree.Silently(() => n.View.Remove());
            n.View = null;
            SyncVisibility(n);
        }
        internal void SyncVisibility(TreeListNode n)
        {
            var coll = ViewCollection;
            if (coll == null) return;
            tree.Silently(() =>
            {
                if (!n.Visible) { n.View?.Remove(); n.View = null; return; }
                if (n.View != null) return;
                int at = this.TakeWhile(x => x != n).Count(x => x.Visible && x.View != null);
                coll.Insert(at, n.CreateView());
            });
        }
        /// <summary>All nodes under this collection, depth first.</summary>
        public IEnumerable<TreeListNode> All() { foreach (var n in ToArray()) { yield return n; foreach (var c in n.Nodes.All()) yield return c; } }
    }
}
