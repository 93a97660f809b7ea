using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace CMUC.Common
{
    public static class ApplicationArguments
    {
        // 실행 파일이 있는 폴더 (런처와 UCE.exe는 같은 폴더에 있다)
        public static string GetExecutePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        // 이름으로 찾은 프로세스. Mono 이 실행한 다른 프로세스의 이름은 런타임(mono)이므로, /proc 의 명령줄에 fileName 이 있는 프로세스도 더한다.
        public static Process[] GetProcessesByName(string processName, string fileName)
        {
            var processes = Process.GetProcessesByName(processName).ToList();
            if (Directory.Exists("/proc"))
            {
                processes.AddRange(Process.GetProcesses().Where(process => ReadCommandLine(process.Id).Contains(fileName)));
            }
            return processes.ToArray();
        }

        private static string ReadCommandLine(int processId)
        {
            try
            {
                return File.ReadAllText(Path.Combine("/proc", processId.ToString(), "cmdline"));
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
