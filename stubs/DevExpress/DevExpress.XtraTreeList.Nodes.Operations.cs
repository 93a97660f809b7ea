// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTreeList.Nodes.Operations, written from the callers in this repository.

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
        /// <summary>
        /// Here a false CanContinueIteration ends only this sibling list, and the parent level goes
        /// on with its next node; DevExpress stops the whole traversal.
        /// </summary>
        public void DoLocalOperation(TreeListOperation op, TreeListNodes nodes) { foreach (var n in nodes.ToArray()) { if (!op.CanContinueIteration(n)) return; op.Execute(n); if (op.NeedsVisitChildren(n)) DoLocalOperation(op, n.Nodes); } }
        public void DoLocalOperation(TreeListOperationDelegate op, TreeListNodes nodes) { foreach (var n in nodes.All()) op(n); }
    }
}
