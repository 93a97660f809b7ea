using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

// The tests share UCE's data folder and the servers: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UCE.Tests
{
    /// <summary>
    /// UCE's data folder (XDG_DATA_HOME, under which UCE keeps "SolviZo Enterprise/UCE") in a folder of its
    /// own, and the stand-in servers started through stubs/ucserver/start.
    /// </summary>
    public class UceFixture
    {
        public static readonly string RepositoryFolder = FindRepositoryFolder();

        public readonly string DataFolder;

        public UceFixture()
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "UCE.Tests." + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(DataFolder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataFolder);

            using (Process start = Process.Start(new ProcessStartInfo("bash", "stubs/ucserver/start") { WorkingDirectory = RepositoryFolder, UseShellExecute = false }))
            {
                start.WaitForExit();
            }
        }

        public string RootFolder
        {
            get { return Path.Combine(DataFolder, "SolviZo Enterprise", "UCE"); }
        }

        public string LogFile
        {
            get { return Path.Combine(RootFolder, "LOG", "UCE.log"); }
        }

        /// <summary>
        /// Writes UCE's setup.ini: the servers on this machine, no automatic login unless login lines (of the
        /// [UC] section) say otherwise.
        /// </summary>
        public void WriteSetup(string webRequestPort = "9443", string login = "AUTOLOGIN=0\n")
        {
            Directory.CreateDirectory(Path.Combine(RootFolder, "INI"));
            File.WriteAllText(Path.Combine(RootFolder, "INI", "setup.ini"),
                "[UC]\nSERVERIP=127.0.0.1\nSERVERPORT=5222\nWebRequestKind=http\nWebRequestPort=" + webRequestPort + "\n" + login + "[DEBUG]\nAutoUpdate=1\n");
        }

        /// <summary>
        /// Runs UCE.exe as the launcher starts it, on a fresh log, until done is true, it ends or a minute
        /// has passed.
        /// </summary>
        public void RunUce(Func<bool> done)
        {
            File.Delete(LogFile);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            using (Process uce = Process.Start(new ProcessStartInfo("mono", "UCE.exe") { WorkingDirectory = folder, UseShellExecute = false }))
            {
                for (int i = 0; i < 600 && !done() && !uce.HasExited; i++)
                    Thread.Sleep(100);
                if (!uce.HasExited)
                    uce.Kill();
            }
        }

        /// <summary>
        /// UCE's log as far as it is written.
        /// </summary>
        public string ReadLog()
        {
            if (!File.Exists(LogFile))
                return string.Empty;
            using (StreamReader reader = new StreamReader(new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        private static string FindRepositoryFolder()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "stubs", "ucserver", "start")))
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            return folder;
        }
    }
}
