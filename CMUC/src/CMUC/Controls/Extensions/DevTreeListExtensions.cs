/*
 * Extension helpers for a DevExpress TreeList: listing visible nodes, collecting every node,
 * climbing a node's ancestors and setting their expansion, and reading a role flag from a node's
 * string Tag. GetVisibleNodes and GetParentNodes are lazy iterators that read the tree only as
 * they are enumerated, while GetAllNodes builds its whole list before returning.
 */
using System.Collections.Generic;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace CMUC.Controls.Extensions
{
    public static class DevTreeListExtensions
    {
        public enum GetVisibleNodesOptions
        {
            /// <summary>
            /// 모든 노드를 가져옴
            /// </summary>
            All,
            /// <summary>
            /// 루트 노드는 제외
            /// </summary>
            IgnoreRootNode
        }

        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(DevTreeListExtensions));

        public static IEnumerable<TreeListNode> GetVisibleNodes(this TreeList treeList, GetVisibleNodesOptions option = GetVisibleNodesOptions.All)
        {
            // VisibleNodesCount is read again on each pass, so expanding or collapsing nodes
            // during enumeration shifts which nodes come out.
            for (int i = 0; i < treeList.VisibleNodesCount; ++i)
            {
                var node = treeList.GetNodeByVisibleIndex(i);
                switch (option)
                {
                    case GetVisibleNodesOptions.All:
                        yield return node;
                        break;
                    case GetVisibleNodesOptions.IgnoreRootNode:
                        // Only the first top-level node is skipped, and the other top-level nodes
                        // are still returned; continue moves on to the next index.
                        if (node == treeList.Nodes.FirstNode)
                            continue;
                        else
                            yield return node;
                        break;
                }
            }
        }

        public static IEnumerable<TreeListNode> GetAllNodes(this TreeList treeList)
        {
            var nodes = new List<TreeListNode>();
            // The delegate appends each node the iterator visits from treeList.Nodes, so the
            // returned list is a finished snapshot.
            treeList.NodesIterator.DoLocalOperation(
                new DevExpress.XtraTreeList.Nodes.Operations.TreeListOperationDelegate(N => nodes.Add(N)),
                treeList.Nodes
                );
            return nodes;
        }

        /// <summary>
        /// origin node와 연결된 parent node들을 획득
        /// </summary>
        /// <param name="treeListNode"></param>
        /// <returns></returns>
        public static IEnumerable<TreeListNode> GetParentNodes(this TreeListNode treeListNode)
        {
            while (treeListNode.ParentNode != null)
            {
                yield return treeListNode.ParentNode;
                treeListNode = treeListNode.ParentNode;
            }
        }

        /// <summary>
        /// origin node가 속한 모든 부모 노드를 true 혹은 false로 확장 설정
        /// </summary>
        /// <param name="treeListNode"></param>
        /// <param name="isExpanded"></param>
        public static void ExpandAllParentNodes(this TreeListNode treeListNode, bool isExpanded)
        {
            // Leaves the first top-level node untouched. For C under A under FirstNode, A is set,
            // then A's parent is FirstNode and the loop ends. Under any other top-level node the
            // walk reaches that node, sets it, and stops on its null parent.
            while(treeListNode.ParentNode != treeListNode.TreeList.Nodes.FirstNode)
            {
                if(treeListNode.ParentNode == null)
                    break;
                treeListNode.ParentNode.Expanded = isExpanded;
                treeListNode = treeListNode.ParentNode;
            }
        }
        /// <summary>
        /// cti서버에서 treenode tag값 설정 : 1 -> 방 개설자, 2 -> 일반참석자
        /// </summary>
        /// <param name="treeListNode"></param>
        /// <returns></returns>
        public static bool IsMemberNode(this TreeListNode treeListNode)
        {
            // A Tag that is not a string, or is empty or whitespace, gives false. Otherwise only
            // the first character counts, so "2x" matches and " 2" does not.
            var tag = treeListNode.Tag as string;
            if (string.IsNullOrWhiteSpace(tag))
                return false;
            return tag[0] == '2';
        }
        public static bool IsOrganizerNode(this TreeListNode treeListNode)
        {
            var tag = treeListNode.Tag as string;
            if (string.IsNullOrWhiteSpace(tag))
                return false;
            return tag[0] == '1';
        }
    }
}
