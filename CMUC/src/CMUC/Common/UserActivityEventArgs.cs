using CMUC.Class.Common;

namespace CMUC.Common
{
    public class UserActivityEventArgs : System.EventArgs
    {
        /// <summary>
        /// 입력이 없다고 알리기 전의 IM 프레즌스 (NoUserActivity 처리기가 알려준 값)
        /// </summary>
        public Commons.eIMPresence? PreviousIMPresence { get; private set; }

        public UserActivityEventArgs(Commons.eIMPresence? previousIMPresence)
        {
            PreviousIMPresence = previousIMPresence;
        }
    }
}
