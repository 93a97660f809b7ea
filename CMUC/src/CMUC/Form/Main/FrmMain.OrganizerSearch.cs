/*
 * Runs searches for the three tabs of the organizer panel on the main form: the organizer tree,
 * the public address book and the private address book. Pressing Enter, or clearing the text after
 * a search, goes to SelectTabPageSearch. It passes the text through JongsungSeperate.Seperate and
 * records the result in searchKey_organizerAddressBook and a keep_ field for that tab. It then
 * either reveals the matching user nodes in uctreeOrg or filters the grid's data source. After a
 * tree search, SetTopTreeMember focuses one hit and writes the "n/total" counter, whose label and
 * buttons SetOrganizerSearchCount shows or hides.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CMUC.Controls.Extensions;
using CMUC.Controls.OrganizerInitViewer;
using CMUC.DefineClass.Userinfo;
using CMUC.Services;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using TopMostMessageBox;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.XtraRichEdit.API.Native;



namespace CMUC.Form.Main
{
    public partial class FrmMain :BaseForm, IChatHistoryService, IMainTabChanger ,IXmppService
    {
        /// <summary>
        /// 주소록에서 쿼리로 조직도 가져오기
        /// </summary>
        private void SelectTabPageSearch()
        {
            string searchKey = txtEditOrganizerSearch.Text;

            //종성 등록
            searchKey = CMUC.Class.Lib.JongsungSeperate.Seperate(searchKey);
            //종성 등록
            TreeList tl = null;
            DataTable dtUsers = null;
            IEnumerable<DataRow> results = null;
            try
            {
                // Tab index 0 is the organizer tree, 1 the public address book and 2 the private
                // address book; any other index falls through and does nothing.
                switch (organizer_tab.SelectedTabPageIndex)
                {
                    //내조직도일 때
                    case 0:
                        // The stored key is the converted text, so txtEditOrganizerSearch_KeyDown
                        // can compare it with its own converted text to detect a repeated Enter,
                        // and EditValueChanged can tell that a search is active.
                        searchKey_organizerAddressBook = searchKey;
                        keep_OrganizerAddressBook = searchKey;
                        tl = uctreeOrg;
                        StopOrgaizerNotification();
                        // An empty key restores the default tree: everything is collapsed, the
                        // user's own organization root is expanded and the current user's node is
                        // brought into view.
                        if (String.IsNullOrEmpty(searchKey))
                        {
                            tl.BeginUpdate();
                            uctreeOrg.CollapseAll();
                            organizerTreeInitViewer.SetMyOrgarnizerRootExpanded();
                            organizerTreeInitViewer.SetFocusNodeVisible(m_cmucUser_info.USER_ID);
                            tl.EndUpdate();
                            tl.Visible = true;
                        }
                        else
                        {
                            dtUsers = m_dsMaster.Tables["MA_USERS"];
                            results = SearchAddressBook(searchKey, dtUsers);
                            // Count() enumerates the results once here and the foreach below
                            // enumerates them again; above 300 users the tree is left untouched
                            // and only the message and SearchXClick run.
                            if (results.Count() > 300)
                                {
                                    TopMostMessageBox.TopMostMessageBox.Show(m_msg_main_Organizer_0001, m_msg_main_title_info, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    SearchXClick();
                                }
                            else
                                {
                                    // Hiding the tree and calling BeginUpdate keep the many expand
                                    // and visibility changes from repainting one at a time; the
                                    // finally restores both even if a row throws.
                                    tl.Visible = false;
                                    tl.BeginUpdate();
                                    try
                                    {
                                    uctreeOrg.CollapseAll();

                                    foreach (DataRow r in results)
                                    {
                                        TreeListNode tn = null;
                                        // The third column is read as a dotted path, and each of
                                        // its prefixes is looked up as a TreeKey value to reach
                                        // the ancestors of the user's node.
                                        string[] arrsearchResults = r.ItemArray[2].ToString().Split('.');
                                        // Each pass builds the first i segments, appending
                                        // "segment." and trimming the last dot at the end; for
                                        // "A.B.C" the lookups are "A", then "A.B", then "A.B.C".
                                        for (int i = 1; i < arrsearchResults.Length + 1; i++)
                                        {
                                            string finds = "";
                                            for (int k = 0; k < i; k++)
                                            {
                                                finds = finds + arrsearchResults[k] + ".";
                                            }
                                            finds = finds.Substring(0, finds.Length - 1);
                                            tn = tl.FindNodeByFieldValue("TreeKey", finds);
                                            // A prefix with no matching node is skipped, and the
                                            // deeper prefixes are still tried.
                                            if (tn == null)
                                            {
                                                continue;
                                            }

                                            // The node is marked as having children before it is
                                            // expanded below.
                                            if (!tn.HasChildren)
                                            {
                                                tn.HasChildren = true;
                                            }

                                            // Member children are hidden only when a node is
                                            // expanded for the first time in this pass. Because
                                            // CollapseAll ran first, this is the first row that
                                            // reaches the node, so later rows under the same node
                                            // do not hide hits that earlier rows revealed.
                                            if (!tn.Expanded)
                                            {
                                                tn.Expanded = true;
                                                foreach (TreeListNode childs  in tn.Nodes)
                                                {
                                                    if (childs.IsMemberNode())
                                                    {
                                                        childs.Visible = false;
                                                    }
                                                }
                                            }
                                            // The trimmed user id is compared exactly and
                                            // case-sensitively with column 0 of each member child;
                                            // the first match is made visible, and the loop stops
                                            // there.
                                            string UserId = r["User_Id"].ToString().Trim();
                                            foreach (TreeListNode times in tn.Nodes)
                                            {
                                                string nodeUserId = times.GetValue(0).ToString();
                                                if (times.IsMemberNode())
                                                {
                                                    if (nodeUserId.Equals(UserId))
                                                    {
                                                        times.Visible = true;
                                                        break;
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    }
                                    finally
                                    {
                                        tl.EndUpdate();
                                        tl.Visible = true;
                                    }
                                    // Runs only on the path with 300 or fewer results, after the
                                    // tree is shown again, and focuses the first hit.
                                    SetTopTreeMember(0);
                                }

                        }
                        break;
                    //공용주소록
                    case 1:
                        searchKey_organizerAddressBook = searchKey;
                        keep_PublicAddressBook = searchKey;
                        
                        DataTable public_table = m_dsMaster.Tables["ucAddressBookType_Public"];

                        gridControlPublicAddress.BeginUpdate();
                        // A row is kept when the string form of any of its cells contains the key,
                        // using ordinal, case-sensitive matching. An empty key matches every row
                        // that has a non-null cell, because DBNull turns into "" and every string
                        // contains "".
                        EnumerableRowCollection<DataRow> selectPublicresult = from pd in public_table.AsEnumerable()
                                                                  where
                                                                pd.ItemArray.Any(item => item != null && item.ToString().Contains(searchKey))
                                                                   select pd;
                        // The filtered rows become the grid's data source, and MoveFirst focuses
                        // the first row of the result.
                        gridControlPublicAddress.DataSource = RowsAsTable(selectPublicresult, public_table);
                        advPublicAddressView.MoveFirst();
                        gridControlPublicAddress.EndUpdate();
                        // Passing false keeps the filtered source and only updates the empty-list
                        // hint.
                        ContentsRedraw_ForPublicAddress(false);
                        break;
                    //개인주소록
                    case 2:
                        searchKey_organizerAddressBook = searchKey;
                        keep_PrivateAddressBook = searchKey;

                        DataTable Private_table = m_dsMaster.Tables["ucAddressBookType_Private"];

                        gridControlPrivateAddress.BeginUpdate();
                        // Uses the same any-cell substring filter as the public tab, applied to
                        // the private address book table.
                        EnumerableRowCollection<DataRow> selectPrivateresult = from pd in Private_table.AsEnumerable()
                                                                   where
                                                                 pd.ItemArray.Any(item => item != null && item.ToString().Contains(searchKey))
                                                                    select pd;
                        gridControlPrivateAddress.DataSource = RowsAsTable(selectPrivateresult, Private_table);
                        advPrivateAddressView.MoveFirst();
                        gridControlPrivateAddress.EndUpdate();
                        ContentsRedraw_ForPrivateAddress(false);
                        break;
                }
            }
            catch(Exception e)
            {
                // Any exception in the search is logged as Fatal and not rethrown; the tree's
                // update state is already restored by the inner finally.
                LOG.Fatal("SelectTabPageSearch Exception",e);
            }
        }

        private void txtEditOrganizerSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; every other key is ignored here.
            if (e.KeyData != Keys.Enter)
                return;
            // Converted the same way as in SelectTabPageSearch, so the comparison with
            // searchKey_organizerAddressBook compares like with like.
            var searchKey = txtEditOrganizerSearch.Text;

            //종성등록
            searchKey = CMUC.Class.Lib.JongsungSeperate.Seperate(searchKey);
            //종성등록
            switch (organizer_tab.SelectedTabPageIndex)
            {
                //내조직도일때
                case 0:
                    
                    //조직도 검색후 다시 엔터를 치면 원래 조직으로 돌아감
                    if((!String.IsNullOrEmpty(searchKey))
                        && searchKey.Equals(searchKey_organizerAddressBook)
                        && !expandTreeAfterSearch)
                    {
                        // Reached on a repeated Enter with the same non-empty text while
                        // expandTreeAfterSearch is false; no new search runs in this case.
                        skinButton2_Click(new object(), new EventArgs());
                    }
                    else
                    {
                        // Otherwise SetInitOrg resets the tree before the search. Clearing
                        // expandTreeAfterSearch means the next Enter on the same text takes the
                        // branch above.
                        SetInitOrg();
                        SelectTabPageSearch();
                        expandTreeAfterSearch = false;
                    }
                    // Runs after both branches on the organizer tab.
                    uctreeOrg_SelectedMembers(true);
                    break;
                //외부주소록
                case 1:
                // Both address book tabs simply run the search again; a repeated Enter filters
                // again.
                case 2:
                    
                    SelectTabPageSearch();
                    break;
            }
        }

        private void txtEditOrganizerSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }
    

        /// <summary>
        /// Clearing the search text brings the tab back to how it was before the search.
        /// </summary>
        private void txtEditOrganizerSearch_EditValueChanged(object sender, EventArgs e)
        {
            // The X button is visible exactly when there is text.
            btnOrganizerSearchX.Visible = !String.IsNullOrEmpty(txtEditOrganizerSearch.Text);
            // Acts only when the box is emptied while a search key is recorded.
            // SelectTabPageSearch then stores the empty key, so further empty edits do not run it
            // again.
            if (String.IsNullOrEmpty(txtEditOrganizerSearch.Text) && !String.IsNullOrEmpty(searchKey_organizerAddressBook))
            {
                SetOrganizerSearchCount(false);
                SelectTabPageSearch();
            }
        }

        /// <summary>
        /// Focuses the index-th hit of an organizer search (the hits are the member nodes the
        /// search left visible), brings it into view and shows its place as "3/5".
        /// </summary>
        private void SetTopTreeMember(int index)
        {
            // Hits are the member nodes in the order GetVisibleNodes returns them, so index
            // follows that order.
            List<TreeListNode> hits = uctreeOrg.GetVisibleNodes().Where(N => N.IsMemberNode()).ToList();
            SetOrganizerSearchCount(hits.Count > 0);
            // An index out of range, which includes every index when there are no hits, focuses
            // nothing; for example, index 4 with 4 hits shows "0/4".
            if (index < 0 || index >= hits.Count)
            {
                labelSearchCount.Text = string.Format("0/{0}", hits.Count);
                return;
            }

            uctreeOrg.SetFocusedNode(hits[index]);
            // Scrolls the tree so the focused hit is on screen; index 0 with 4 hits then shows
            // "1/4".
            uctreeOrg.MakeNodeVisible(hits[index]);
            labelSearchCount.Text = string.Format("{0}/{1}", index + 1, hits.Count);
        }

        /// <summary>
        /// The public address book list shows the whole book when showAll is set, otherwise the
        /// rows it holds (a search result); the hint stands in for an empty list.
        /// </summary>
        private void ContentsRedraw_ForPublicAddress(bool showAll)
        {
            if (showAll)
                gridControlPublicAddress.DataSource = m_dsMaster.Tables["ucAddressBookType_Public"];
            // The hint panel is shown when the grid view has no rows, whether it shows the whole
            // book or a search result.
            panelPublicAddrText.Visible = advPublicAddressView.RowCount == 0;
        }

        private void ContentsRedraw_ForPrivateAddress(bool showAll)
        {
            if (showAll)
                gridControlPrivateAddress.DataSource = m_dsMaster.Tables["ucAddressBookType_Private"];
            // Same rule for the private address book: its hint shows when the view has zero rows.
            panelPrivateAddrText.Visible = advPrivateAddressView.RowCount == 0;
        }
    

        /// <summary>
        /// The hit counter and its up and down buttons show while an organizer search has hits.
        /// </summary>
        private void SetOrganizerSearchCount(bool visible)
        {
            // The label and both navigation buttons are always shown or hidden together.
            labelSearchCount.Visible = visible;
            btnSearchUp.Visible = visible;
            btnSearchDown.Visible = visible;
        }

        /// <summary>
        /// How many users the organizer tree shows (after a search: its hits).
        /// </summary>
        private int GetTreeVisibleMemberCount()
        {
            // Uses the same member-node filter as SetTopTreeMember, so this count matches the
            // total shown in the counter.
            return uctreeOrg.GetVisibleNodes().Count(N => N.IsMemberNode());
        }
    }
}
