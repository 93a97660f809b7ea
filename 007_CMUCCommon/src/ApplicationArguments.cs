using System;
using System.IO;

namespace CMUC.Common
{
    public static class ApplicationArguments
    {
        // 실행 파일이 있는 폴더 (런처와 UCE.exe는 같은 폴더에 있다)
        public static string GetExecutePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
