/*
 * Reasons a session ends: the user's choice, a general or specific error, or a duplicate login.
 */
namespace CMUC.Class.Login
{
    /// <summary>
    /// 로그아웃(종료) 사유
    /// </summary>
    public enum LogoutReason
    {
        User,
        Error,
        NetworkError,
        CtiError,
        SipError,
        DuplicateLogin,
    }
}
