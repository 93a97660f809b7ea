using CMUC.Form.Common;

namespace CMUC.Form.Main
{
    /// <summary>
    /// One storage-box record as FrmMain.SavingInformationToDotDat writes it to a .dat file
    /// (XML root ucStorage). master holds the sender, member the receivers; their entries are
    /// FrmStorage.MemberInfo, the same record FrmStorage reads back from the file.
    /// </summary>
    public struct DownloadContents
    {
        public FrmStorage.StorageTypes StorageType;
        public string FileName;
        public string Type;
        public string Description;
        public string Timestamp;
        public string UUID;
        public FrmStorage.MemberInfo[] master;
        public FrmStorage.MemberInfo[] member;
    }
}
