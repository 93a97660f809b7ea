namespace CMUC.Class.Lib
{
    /// <summary>
    /// OpenUrl 로 열 브라우저
    /// </summary>
    public enum Browser
    {
        Explorer,
        Chrome,
    }
}
