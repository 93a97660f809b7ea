namespace CMUC.Form.Main
{
    /// <summary>
    /// The main window's tabs that can mark new items (FrmMain.mainTabNew).
    /// </summary>
    public enum MainTabTypes
    {
        ChatHistory,
        iPostIt,
        CallHistory,
        Conference
    }
}
