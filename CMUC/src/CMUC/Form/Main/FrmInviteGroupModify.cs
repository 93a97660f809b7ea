using CMUC.Class.Common;

namespace CMUC.Form.Main
{
    /// <summary>
    /// Asks for the new name of a favourites group. The main window sends the rename once this
    /// closed with OK.
    /// </summary>
    public class FrmInviteGroupModify : FrmInviteGroup
    {
        public string GroupRelationUUID { get; private set; }

        public string GroupRelationOrder { get; private set; }

        public string NewGroupName { get; private set; }

        public FrmInviteGroupModify(FrmMain mainFrm, string groupName, string groupRelationUUID, string groupRelationOrder)
            : base(mainFrm)
        {
            GroupRelationUUID = groupRelationUUID;
            GroupRelationOrder = groupRelationOrder;
            txtGroupName.Text = groupName;
            btnModify.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_modify");
            this.Text = MultiLanguageUtil.m_ResourceManager.GetString("text_favorite_group_name");
        }

        protected override void SaveGroup(string groupName)
        {
            NewGroupName = groupName;
        }
    }
}
