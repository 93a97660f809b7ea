/*
 * A dialog that asks for a new favourites group name, checks it, and then creates the group
 * through the main window. With no organizer id, it sends a relation-create request with empty
 * user and organizer ids. Otherwise it calls PresenceAddGroup with the organizer id. DialogResult
 * becomes OK only when saving returns without throwing, and the dialog closes either way. The
 * protected check and the virtual SaveGroup let a derived dialog keep the same validation and flow
 * while replacing how the group is stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using log4net;

using CMUC.Class.Common;

namespace CMUC.Form.Main
{
    /// <summary>
    /// Asks for the name of a new favourites group. Given an organizer, the group is made of that
    /// organizer's departments; otherwise it starts empty.
    /// </summary>
    public class FrmInviteGroup : XtraForm
    {
        ILog                         LOG                = log4net.LogManager.GetLogger(typeof(FrmInviteGroup));

        protected FrmMain            m_mainFrm          = null;

        /// <summary>
        /// Empty when the one-argument constructor is used. Either null or empty selects the
        /// empty-group path in SaveGroup.
        /// </summary>
        string                       organizerId        = null;

        protected TextEdit           txtGroupName;
        protected LabelControl       labelGroupName;
        public SimpleButton          btnModify;
        public SimpleButton          btnCancel;

        /// <summary>
        /// Passes an empty organizer id, so the group is created without departments.
        /// </summary>
        public FrmInviteGroup(FrmMain mainFrm)
            : this(mainFrm, "")
        {
        }

        public FrmInviteGroup(FrmMain mainFrm, string organizerId)
        {
            InitializeComponent();

            m_mainFrm           = mainFrm;
            this.organizerId    = organizerId;

            labelGroupName.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_group_name");
            btnModify.Text      = MultiLanguageUtil.m_ResourceManager.GetString("text_ok");
            btnCancel.Text      = MultiLanguageUtil.m_ResourceManager.GetString("text_cancel");
            this.Text           = MultiLanguageUtil.m_ResourceManager.GetString("text_group_add");
        }

        /// <summary>
        /// A group name must be given and must not be the name of another favourites group.
        /// </summary>
        protected bool CheckGroupName(string groupName)
        {
            string message = null;
            // The caller already trims the text, but whitespace-only names are also caught here
            // for derived callers that may pass untrimmed text.
            if (String.IsNullOrWhiteSpace(groupName))
            {
                message = m_mainFrm.m_msg_main_group_0001;
            }
            else if (m_mainFrm.m_dsMaster.Tables[CMUCDataName.Table.MA_RELATIONINFO].AsEnumerable()
                        .Any(D => string.IsNullOrWhiteSpace(D.Field<string>(RelationName.Relation_TargetUserId))
                               && string.Equals(D.Field<string>(RelationName.Relation_GroupName), groupName, StringComparison.OrdinalIgnoreCase)))
            {
                message = m_mainFrm.m_msg_main_group_0002;
            }

            if (message == null)
                return true;

            // Shows the reason, then puts focus back in the name box so the user can correct the
            // name without closing the dialog.
            MessageBox.Show(message, MultiLanguageUtil.m_ResourceManager.GetString("text_notice"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            txtGroupName.Focus();
            return false;
        }

        protected virtual void SaveGroup(string groupName)
        {
            // Null or empty organizer id sends an empty relation-create request that carries only
            // the group name. Any other id adds the group through PresenceAddGroup.
            if (String.IsNullOrEmpty(organizerId))
                m_mainFrm.RequestUserRelationCreate("", "", groupName, "");
            else
                m_mainFrm.PresenceAddGroup(organizerId, groupName);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // Trimmed before checking and saving, so "  Team " is checked and stored as "Team".
            string groupName = txtGroupName.Text.Trim();
            if (!CheckGroupName(groupName))
                return;

            try
            {
                SaveGroup(groupName);
                // Set only when SaveGroup returns normally, so a caller of ShowDialog can tell
                // success from failure or cancel.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LOG.Error("btnModify_Click Exception", ex);
            }
            // Closes after a logged failure too. The failure then shows only through DialogResult
            // not being OK.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as OK, including validation, so an invalid name keeps the
            // dialog open.
            if (e.KeyCode == Keys.Return)
                btnModify_Click(sender, e);
        }

        /// <summary>
        /// The main window opens one group dialog at a time and may open the next once this closed.
        /// </summary>
        private void FrmInviteGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The reference is cleared only if it still points at this instance, so a newer dialog
            // already registered by the main window is not cleared.
            if (m_mainFrm.frmInviteGroup == this)
                m_mainFrm.frmInviteGroup = null;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelGroupName = new LabelControl();
            this.txtGroupName = new TextEdit();
            this.btnModify = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelGroupName
            // 
            this.labelGroupName.Location = new Point(12, 14);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new Size(240, 14);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new Point(12, 34);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new Size(240, 22);
            this.txtGroupName.TabIndex = 0;
            this.txtGroupName.KeyDown += new KeyEventHandler(this.txtGroupName_KeyDown);
            // 
            // btnModify
            // 
            this.btnModify.Location = new Point(106, 68);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(70, 28);
            this.btnModify.TabIndex = 1;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(182, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmInviteGroup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(264, 106);
            this.Controls.Add(this.labelGroupName);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "BRAVOLIA_UCE_skin1";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInviteGroup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new FormClosedEventHandler(this.FrmInviteGroup_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
