using CMUC.Form.Common;

namespace CMUC.Form.Main
{
    /// <summary>
    /// The private address book record FrmMain.SavingInformationToDotDat_PrivateAddr keeps in
    /// PrivateAddr.dat: master is the owner, member the contacts added to the favourites.
    /// </summary>
    public struct PrivateAddrContents
    {
        public FrmStorage.StorageTypes StorageType;
        public string FileName;
        public string Type;
        public string Description;
        public string Timestamp;
        public string UUID;
        public FrmStorage.MemberInfo[] master;
        public PrivateAddrMember[] member;
    }

    /// <summary>
    /// One private contact in the favourites; UserId holds the address book key behind the
    /// "$PrivateAddr_" prefix.
    /// </summary>
    public struct PrivateAddrMember
    {
        public string UUID;
        public string UserId;
        public string UserName;
        public string CallNumber;
        public string UserGroupName;
        public string UserRelationOption;
        public string UserModificationDate;
        public string UserThumbNailURI;
        public string User_Name_Hangle_Initial;
    }
}
