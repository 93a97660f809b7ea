/*
 * Centres the organizer TreeList on the single organizer given by OrganizerId. InitView unchecks
 * everything, finds that organizer's node by its tag prefix, and opens the node and its ancestors.
 * SetMyOrgarnizerRootExpanded instead walks the dot-separated id and opens the node for each
 * prefix. SetFocusNodeVisible compares only member nodes: it focuses and checks each match and
 * deselects the other nodes.
 */
namespace CMUC.Controls.OrganizerInitViewer
{
    using CMUC.Controls.Extensions;
    using DevExpress.XtraTreeList.Nodes;
    using System.Linq;
    using System.Windows.Forms;

    public class MyOrganizerViewer : IOrganizerTreeInitViewer
    {
        public DevExpress.XtraTreeList.TreeList OrganizerTreeList { get; private set; }
        public string OrganizerId { get; private set; }

        public int FirstExpandeFlag { get; set; }
      
        public MyOrganizerViewer(DevExpress.XtraTreeList.TreeList organizerTreeList, string organizerId)
        {
            this.OrganizerTreeList = organizerTreeList;
            this.OrganizerId = organizerId;
        }

        public void InitView()
        {
            this.OrganizerTreeList.UncheckAll();

            var nodes = this.OrganizerTreeList.GetAllNodes();
            // The tag must start with "1:", then the id, then a colon. For id "A.B" the prefix is
            // "1:A.B:", so a tag "1:A.BC:x" does not match. Any organizer node checked here needs
            // a non-null Tag, because ToString is called on it.
            var rootNode = nodes.FirstOrDefault(N => N.IsOrganizerNode() && N.Tag.ToString().StartsWith(string.Format("1:{0}:", this.OrganizerId)));
            
            // When no node matches, nothing else changes: only the UncheckAll above has run, and
            // FirstExpandeFlag keeps its previous value.
            if (rootNode != null)
            {
                foreach (var treeListNode in nodes)
                {
                    treeListNode.Visible = true;
                    treeListNode.Expanded = false;
                }                

                rootNode.HasChildren = true;
                rootNode.Expanded = true;

                // The ancestors are expanded so that the opened organizer is actually on screen
                // and not inside a collapsed parent.
                var parentNodes = rootNode.GetParentNodes();

                foreach (var treeListNode in parentNodes)
                {
                    treeListNode.Expanded = true;
                }
                
                FirstExpandeFlag = 1;
            }
        }

        public void SetAllExpandedView(bool bSet)
        {
            var nodes = OrganizerTreeList.GetAllNodes();

            foreach (var treeListNode in nodes)
            {
                treeListNode.Visible = true;

                // Unlike the other two viewers, this leaves HasChildren untouched and only toggles
                // Expanded.
                if (bSet)
                {
                    treeListNode.Expanded = true;
                }
                else
                {
                    treeListNode.Expanded = false;
                }
            }
        }

        public void SetMyOrgarnizerRootExpanded()
        {
            if (!string.IsNullOrEmpty(OrganizerId))
            {
                // For OrganizerId "10.20.30" the loop builds "10", then "10.20", then "10.20.30".
                // It joins the first i+1 parts with dots, drops the trailing dot, and expands the
                // node whose TreeKey equals each prefix.
                var organizerIds = OrganizerId.Split(new char[] { '.' });
                var tmpOrganizerId = string.Empty;

                for (var i = 0; i < organizerIds.Length; i++)
                {
                    tmpOrganizerId = string.Empty;

                    for (var j = 0; j < (i + 1); j++)
                    {
                        tmpOrganizerId += organizerIds[j] + ".";
                    }                    

                    tmpOrganizerId = tmpOrganizerId.Substring(0, tmpOrganizerId.Length - 1);

                    var organizerTreeNode = this.OrganizerTreeList.FindNodeByFieldValue("TreeKey", tmpOrganizerId);
                    // A prefix with no matching node is skipped, so a gap in the chain does not
                    // stop deeper levels from being opened.
                    if (organizerTreeNode != null)
                    {
                        if (!organizerTreeNode.HasChildren)
                        {
                            organizerTreeNode.HasChildren = true;
                        }

                        if (!organizerTreeNode.Expanded)
                        {
                            organizerTreeNode.Expanded = true;
                        }
                    }
                }
            }
        }

        public void SetFocusNodeVisible(string aMyName)
        {
            var nodes = OrganizerTreeList.GetAllNodes();
            int nCnt = 0;
            string userId;
            foreach (var treeListNode in nodes)
            {
                // If several member nodes match, the last one keeps focus. If none match,
                // MakeNodeVisible scrolls to whatever node was already focused.
                if (treeListNode.IsMemberNode())
                {
                    userId = treeListNode.GetDisplayText("TreeKey");
                    if (userId.CompareTo(aMyName) == 0)
                    {
                        OrganizerTreeList.SetFocusedNode(treeListNode);
                        OrganizerTreeList.SetNodeCheckState(treeListNode, CheckState.Checked, true);
                    }
                }
                else
                {
                    treeListNode.Selected = false;
                }

                nCnt++;
            }

            OrganizerTreeList.MakeNodeVisible(OrganizerTreeList.FocusedNode);
        }
    }
}
