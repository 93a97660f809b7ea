using System;
using System.Diagnostics;
using System.IO;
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

        /// <summary>
        /// Writes UCE's setup.ini: the servers on this machine, no automatic update or login.
        /// </summary>
        public void WriteSetup(string webRequestPort = "9443")
        {
            Directory.CreateDirectory(Path.Combine(RootFolder, "INI"));
            File.WriteAllText(Path.Combine(RootFolder, "INI", "setup.ini"),
                "[UC]\nSERVERIP=127.0.0.1\nSERVERPORT=5222\nWebRequestKind=http\nWebRequestPort=" + webRequestPort + "\nAUTOLOGIN=0\n[DEBUG]\nAutoUpdate=1\n");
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
