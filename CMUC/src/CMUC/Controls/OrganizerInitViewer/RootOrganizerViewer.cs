/*
 * A strategy that resets every node to visible and collapsed, then opens only the first top-level
 * node. Bulk expand and collapse also force HasChildren on every node. Focusing by name moves
 * focus without touching check state. The organizerId argument is not stored.
 */
namespace CMUC.Controls.OrganizerInitViewer
{
    using CMUC.Controls.Extensions;
    using DevExpress.XtraTreeList;
    using System.Windows.Forms;

    public class RootOrganizerViewer : IOrganizerTreeInitViewer
    {
        public TreeList OrganizerTreeList { get; private set; }        
        public int FirstExpandeFlag { get; set; }

        public RootOrganizerViewer(DevExpress.XtraTreeList.TreeList organizerTreeList, string organizerId = null)
        {
            this.OrganizerTreeList = organizerTreeList;
        }

        public void InitView()
        {
            var nodes = OrganizerTreeList.GetAllNodes();

            foreach (var treeListNode in nodes)
            {
                treeListNode.Visible = true;
                treeListNode.Expanded = false;
            }

            // This guard keeps an empty tree from throwing; FirstExpandeFlag is still set either
            // way.
            if (OrganizerTreeList.Nodes.FirstNode != null)
            {
                OrganizerTreeList.Nodes.FirstNode.Expanded = true;                
            }

            FirstExpandeFlag = 1;
        }

        public void SetMyOrgarnizerRootExpanded()
        {
        }

        public void SetAllExpandedView(bool bSet)
        {
            var nodes = OrganizerTreeList.GetAllNodes();

            foreach (var treeListNode in nodes)
            {
                treeListNode.Visible = true;
                if (bSet)
                {
                    // As in the all-organizer viewer, HasChildren follows bSet, so collapsing also
                    // clears the expand state on every node.
                    treeListNode.HasChildren = true;
                    treeListNode.Expanded = true;

                }
                else
                {
                    treeListNode.HasChildren = false;
                    treeListNode.Expanded = false;
                }
            }
        }

        public void SetFocusNodeVisible(string aMyName)
        {
            var nodes = OrganizerTreeList.GetAllNodes();
            string userId;
            foreach (var treeListNode in nodes)
            {
                userId = treeListNode.GetDisplayText("TreeKey");
                // Only focus changes here; nothing is checked. When several nodes match, the last
                // one keeps focus. When none match, the previously focused node is scrolled into
                // view.
                if (userId.CompareTo(aMyName) == 0)
                {
                    OrganizerTreeList.SetFocusedNode(treeListNode);
                }
            }

            OrganizerTreeList.MakeNodeVisible(OrganizerTreeList.FocusedNode);
        }
    }
}
