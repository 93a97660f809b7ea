/*
 * Process exit codes the application reports when it ends: zero and one for normal exits, the
 * hundreds for logout outcomes, and negative values for forced kills, exceptions and duplicate
 * launches.
 */
using System.Threading.Tasks;

namespace CMUC.Common
{
    public enum ExitCodes : int
    {
        EXITED = 0,     // 정상 종료
        EXITED_TASK_MANAGER = 1,    // Task-Manager를 이용한 정상 종료
        EXITED_INTERNAL_PROCESS_KILL = -1,  // ProcessThreadTime에 의한 종료(행업 등)
        LOGOUT = 100,      // 로그아웃
        LOGOUT_FAIL = 101,  // 로그아웃 실패시(기타 로그인에 실패)
        LOGOUT_RETRY_LOGIN = 110,   // 로그아웃(재로그인 요청)

        EXCEPTION = -100, // 미확인 예외(로그파일 확인)
        EXCEPTION_MASTER_DOWNLOAD_FAIL = -101,   // 초기 마스터 다운로드 실패

        EXITED_MULTI_RUN = -2,
    }
}
