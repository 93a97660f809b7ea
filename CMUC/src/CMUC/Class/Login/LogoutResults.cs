namespace CMUC.Class.Login
{
    /// <summary>
    /// 서버 로그아웃 결과
    /// </summary>
    public enum LogoutResults
    {
        Success,
        Fail,
    }
}
