using System.Diagnostics;

namespace CMUC.Class.Common
{
    /// <summary>
    /// 화상회의, 화면공유(uPrism) 링크를 기본 브라우저로 연다.
    /// </summary>
    public static class UPrismUtil
    {
        public static void OpenWithStartInfo(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
