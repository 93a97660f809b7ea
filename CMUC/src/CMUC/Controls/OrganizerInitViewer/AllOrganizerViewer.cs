/*
 * A strategy for a DevExpress TreeList that starts with every node shown and collapsed. It then
 * opens the path down to each organizer node, so that all organizers can be reached at once.
 * Expand-all, collapse-all and focus-by-key act on the whole node list. The organizerId
 * constructor argument is accepted but not stored.
 */
namespace CMUC.Controls.OrganizerInitViewer
{
    using CMUC.Controls.Extensions;
    using DevExpress.Skins;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public class AllOrganizerViewer : IOrganizerTreeInitViewer
    {
        public DevExpress.XtraTreeList.TreeList OrganizerTreeList { get; private set; }
        public int FirstExpandeFlag { get; set; }

        public AllOrganizerViewer(DevExpress.XtraTreeList.TreeList organizerTreeList, string organizerId = null)
        {
            this.OrganizerTreeList = organizerTreeList;
        }

        public void InitView()
        {
            // Every node is reset to visible and collapsed first, so an earlier filter or
            // expansion does not leak into the parent expansion that follows.
            var nodes = OrganizerTreeList.GetAllNodes();

            foreach (var treeListNode in nodes)
            {
                treeListNode.Visible = true;
                treeListNode.Expanded = false;
            }

            var organizerNodes = nodes.Where(N => N.IsOrganizerNode());

            foreach (var treeListNode in organizerNodes)
            {
                treeListNode.ExpandAllParentNodes(true);
            }

            // This is set to 1 whenever the view is built; this strategy has no case that leaves
            // it unset.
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
                    // HasChildren is forced along with Expanded, so even leaf nodes take an
                    // expanded state. Passing false clears HasChildren on every node as well as
                    // collapsing it.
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
                // Each node whose TreeKey display text equals aMyName is focused and checked, and
                // the last match keeps focus. If nothing matches, the previously focused node is
                // the one scrolled into view.
                userId = treeListNode.GetDisplayText("TreeKey");
                if (userId.CompareTo(aMyName) == 0)
                {
                    OrganizerTreeList.SetFocusedNode(treeListNode);
                    OrganizerTreeList.SetNodeCheckState(treeListNode, CheckState.Checked, true);
                }
            }

            OrganizerTreeList.MakeNodeVisible(OrganizerTreeList.FocusedNode);
        }
    }
}
