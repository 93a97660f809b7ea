/*
 * A dialog for adding users to a favourites group. Pressing Enter in the search box fills a
 * checked list from the main window's master user table. The group box lists the main window's
 * presence grid groups. Add sends one relation-create request to the main window for each ticked
 * user, all under the chosen group, and then closes the dialog. Closing the dialog by any route
 * clears the main window's frmInvite reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using log4net;

using CMUC.Class.Common;
using CMUC.Form.IStart;

namespace CMUC.Form.Main
{
    /// <summary>
    /// Finds users by name and adds the ticked ones to a favourites group.
    /// </summary>
    public class FrmInvite : XtraForm
    {
        ILog                         LOG                = log4net.LogManager.GetLogger(typeof(FrmInvite));

        /// <summary>
        /// The main window supplies the data set, the signed-in user, the group list and the
        /// request method. It is set once in the constructor, and every handler below reads it
        /// without a null check.
        /// </summary>
        FrmMain                      m_mainFrm          = null;

        private TextEdit             txtSearch;
        private CheckedListBox       listUsers;
        private ComboBox             cbGroup;
        private SimpleButton         btnAdd;
        private SimpleButton         btnCancel;

        public FrmInvite(FrmMain mainFrm, FrmIStart iStartForm)
        {
            // This must run first, because the controls that the next lines relabel and fill are
            // created here.
            InitializeComponent();

            m_mainFrm       = mainFrm;

            btnAdd.Text     = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_member");
            btnCancel.Text  = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            this.Text       = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_add_member");

            // The group box holds the objects that GetPresenceGridGroups returns. Add later sends
            // SelectedItem.ToString() as the group name. With no groups, nothing is selected, so
            // Add always refuses.
            cbGroup.Items.AddRange(m_mainFrm.GetPresenceGridGroups().ToArray());
            if (cbGroup.Items.Count > 0)
                cbGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the enabled users, other than the signed-in one, whose name or id holds the text.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search, so typing does not query the table on every keystroke.
            if (e.KeyCode != Keys.Return)
                return;

            string searchKey = txtSearch.Text.Trim();
            // The list is cleared before the empty-key check, so an empty search also removes
            // earlier results and their ticks.
            listUsers.Items.Clear();
            if (searchKey.Length == 0)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_input_search_word"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A row is listed only when User_Enable is exactly the string "1" and User_Id differs
            // from the signed-in user's id. Its name or id must also contain the key, ignoring
            // case. For example, the key "an" matches the id "ANDY01".
            foreach (DataRow user in m_mainFrm.m_dsMaster.Tables[CMUCDataName.Table.MA_USERS].AsEnumerable()
                        .Where(D => D.Field<string>("User_Enable") == "1"
                                 && D.Field<string>("User_Id") != m_mainFrm.m_cmucUser_info.USER_ID
                                 && (D.Field<string>("User_Name").IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0
                                  || D.Field<string>("User_Id").IndexOf(searchKey, StringComparison.OrdinalIgnoreCase) >= 0)))
            {
                // Wrapping the row lets the list show readable text while the ids stay with the
                // item for Add.
                listUsers.Items.Add(new InviteUser(user));
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both a ticked user and a group are required. Otherwise the dialog stays open after
            // the notice.
            if (listUsers.CheckedItems.Count == 0 || cbGroup.SelectedItem == null)
            {
                MessageBox.Show(MultiLanguageUtil.m_ResourceManager.GetString("msg_favorite_choice_member"), MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // Every ticked user gets the same group name and an empty last argument. If a
                // request throws, the loop stops there: users ticked earlier have already been
                // sent and later ones are skipped.
                foreach (InviteUser user in listUsers.CheckedItems)
                    m_mainFrm.RequestUserRelationCreate(user.UserId, user.OrganizerId, cbGroup.SelectedItem.ToString(), "");
            }
            catch (Exception ex)
            {
                LOG.Error("btnAdd_Click Exception", ex);
            }
            // This runs after success and after a logged failure alike, so a failed add gives the
            // user no message.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmInvite_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_mainFrm.frmInvite = null;
        }

        /// <summary>
        /// One found user, shown by name and organizer.
        /// </summary>
        private class InviteUser
        {
            public string UserId;
            public string OrganizerId;
            private string view;

            /// <summary>
            /// Keeps both ids for the request and builds the display text once. For example, name
            /// "A" and organizer name "Sales" give "A (Sales)". A null organizer name gives "A ()",
            /// because string concatenation treats null as empty.
            /// </summary>
            public InviteUser(DataRow user)
            {
                UserId      = user.Field<string>("User_Id");
                OrganizerId = user.Field<string>("User_OrganizerId");
                view        = user.Field<string>("User_Name") + " (" + user.Field<string>("User_OrganizerName") + ")";
            }

            public override string ToString()
            {
                return view;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// CheckOnClick lets a single click tick a user. DropDownList limits the group box to the
        /// listed groups, so no group name can be typed in.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSearch = new TextEdit();
            this.listUsers = new CheckedListBox();
            this.cbGroup = new ComboBox();
            this.btnAdd = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new Point(12, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(256, 22);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // listUsers
            // 
            this.listUsers.CheckOnClick = true;
            this.listUsers.Location = new Point(12, 40);
            this.listUsers.Name = "listUsers";
            this.listUsers.Size = new Size(256, 220);
            this.listUsers.TabIndex = 1;
            // 
            // cbGroup
            // 
            this.cbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGroup.Location = new Point(12, 268);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new Size(256, 22);
            this.cbGroup.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(122, 300);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(70, 28);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(198, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmInvite
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(280, 338);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.listUsers);
            this.Controls.Add(this.cbGroup);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInvite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(this.FrmInvite_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
