/*
 * Walks TreeList nodes to filter them by a search key. For each node whose Tag string begins with
 * '2', a background task decides whether the node matches. The result is then marshalled back to
 * the TreeList's thread to show or hide the node. A match can come from the node's own name
 * columns or from extra fields found in a DataTable, which fields depending on the table's name.
 * When a node is shown, its parents are expanded and focus moves to the first visible member node.
 */
namespace CMUC.Controls
{
    using CMUC.Controls.Extensions;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Nodes.Operations;
    using System;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class TraverseNodesOperation : TreeListOperation
    {

        private string searchKey;
        private DataTable dataTable;

        public TraverseNodesOperation(string searchKey, DataTable dataTable)
        {
            this.searchKey = searchKey;
            this.dataTable = dataTable;
        }

        public override void Execute(TreeListNode listNode)
        {
            var tag = listNode.Tag as string;

            // A node with an empty or whitespace tag, or a tag not starting with '2', is left as
            // it is: neither shown nor hidden.
            if (string.IsNullOrWhiteSpace(tag) ||
                tag[0] != '2')
                return;

            // Each qualifying node gets its own task, so results can arrive in any order. Execute
            // returns before any visibility has changed.
            Task.Factory.StartNew(() =>
            {
                var isVisible = TraverseNodesOperation.IsFiltered(listNode, this.searchKey, this.dataTable);
                this.SetTreeListNodeVisible(listNode, isVisible, true);
            });
        }



        public static bool IsFiltered(TreeListNode listNode, string searchKey, DataTable dataTable)
        {
            bool bReturn = false;

            // An empty key matches every node. searchKey must not be null.
            if (searchKey.Length == 0)
            {
                bReturn = true;
            }
            else
            {
                // The name and initials come from the node's own columns. Name, organizer and
                // company are compared case-insensitively through ToUpper. Initials, extension and
                // phone need an exact substring. A match on any single field is enough.
                var userName = listNode["User_Name"] as string;
                var chosung = listNode["User_Name_Hangle_Initial"] as string;
                var extensionId = default(string);
                var mobilePhone = default(string);
                var companyName = default(string);
                var organizerName = default(string);

                // DB에서 가져온 열 개수와 상관 없이 처리하기 위해서
                // Table 단위로 동적으로 선언하여 Query
                var primaryKey = default(string);
                var dataRow = default(DataRow);

                // With any other table name, all four looked-up fields stay null, so only the name
                // and initials are searched.
                switch (dataTable.TableName)
                {
                    case "MA_USERS":
                        // Each call scans the table linearly for the first row whose key equals
                        // the node's key. A missing row leaves the extra fields null.
                        primaryKey = listNode["TreeKey"] as string;
                        dataRow = dataTable.AsEnumerable().
                            FirstOrDefault(D => D.Field<string>("User_Id") == primaryKey);

                        if (dataRow != null)
                        {
                            extensionId = dataRow.Field<string>("Extension_id");
                            mobilePhone = dataRow.Field<string>("MobilePhone");
                            companyName = dataRow.Field<string>("User_CompanyName");
                            organizerName = dataRow.Field<string>("User_OrganizerName");
                        }

                        break;


                    case "ucAddressBookType_Public":
                        primaryKey = listNode["Address_Key"] as string;
                        dataRow = dataTable.AsEnumerable().
                            FirstOrDefault(D => D.Field<string>("Key") == primaryKey);

                        if (dataRow != null)
                        {
                            mobilePhone = dataRow.Field<string>("MobilePhone");
                            organizerName = dataRow.Field<string>("OrganizerName");
                        }
                        break;


                    case "ucAddressBookType_Private":
                        primaryKey = listNode["Address_Key"] as string;
                        dataRow = dataTable.AsEnumerable().
                            FirstOrDefault(D => D.Field<string>("Key") == primaryKey);

                        if (dataRow != null)
                        {
                            mobilePhone = dataRow.Field<string>("MobilePhone");
                            organizerName = dataRow.Field<string>("OrganizerName");
                        }
                        break;
                }


                // A stored "555-1234" becomes "5551234", so the key "5551" matches it. A key that
                // contains a hyphen can then never match the phone field.
                mobilePhone = mobilePhone != null ?
                    mobilePhone.Replace("-", "") : null; // 하이픈 제거


                // Query
                bReturn =
                     (userName != null &&
                      userName.ToUpper().Contains(searchKey.ToUpper())) ||
                     (chosung != null &&
                      chosung.Contains(searchKey)) ||
                     (!string.IsNullOrWhiteSpace(organizerName) &&
                      organizerName.ToUpper().Contains(searchKey.ToUpper())) ||
                     (!string.IsNullOrWhiteSpace(companyName) &&
                      companyName.ToUpper().Contains(searchKey.ToUpper())) ||
                    (!string.IsNullOrWhiteSpace(extensionId) &&
                    extensionId.Contains(searchKey)) ||
                     (!string.IsNullOrWhiteSpace(mobilePhone) &&
                      mobilePhone.Contains(searchKey));
            }

            return bReturn;
        }

        private void SetTreeListNodeVisible(TreeListNode treeListNode, bool isVisible, bool parentExpanded = false)
        {
            // Cross Thread Exception Handling
            if (treeListNode.TreeList.InvokeRequired)
            {
                // BeginInvoke queues this same method with the same arguments on the TreeList's
                // thread and returns at once, so the worker task does not wait.
                treeListNode.TreeList.BeginInvoke(new Action<TreeListNode, bool, bool>(SetTreeListNodeVisible),
                    treeListNode, isVisible, parentExpanded);
                return;
            }

            // A hidden node leaves focus and parent expansion unchanged.
            treeListNode.Visible = isVisible;

            if (isVisible)
            {
                if (parentExpanded)
                {
                    treeListNode.ExpandAllParentNodes(true);
                }

                // Focus goes to the first visible member node in display order, which need not be
                // this node. For visible rows of one organizer then two members, the first member
                // gets focus.
                for (int i = 0; i < treeListNode.TreeList.VisibleNodesCount; i++)
                {
                    var node = treeListNode.TreeList.GetNodeByVisibleIndex(i);
                    if (node.IsMemberNode())
                    {
                        treeListNode.TreeList.FocusedNode = node;
                        break;
                    }
                }
            }
        }
    }
}
