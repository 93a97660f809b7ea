// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList.Nodes.Operations, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) => true;
        public virtual bool CanContinueIteration(TreeListNode node) => true;
        public virtual bool NeedsFullIteration => true;
    }
    public delegate void TreeListOperationDelegate(TreeListNode node);

    public class TreeListNodesIterator
    {
        readonly TreeList tree;
        public TreeListNodesIterator(TreeList t) { tree = t; }
        public void DoOperation(TreeListOperation op) => DoLocalOperation(op, tree.Nodes);
        public void DoOperation(TreeListOperationDelegate op) => DoLocalOperation(op, tree.Nodes);
        public void DoLocalOperation(TreeListOperation op, TreeListNodes nodes) { foreach (var n in nodes.ToArray()) { if (!op.CanContinueIteration(n)) return; op.Execute(n); if (op.NeedsVisitChildren(n)) DoLocalOperation(op, n.Nodes); } }
        public void DoLocalOperation(TreeListOperationDelegate op, TreeListNodes nodes) { foreach (var n in nodes.All()) op(n); }
    }
}
