/*
 * Runs the stubs/ucserver/start script once when the fixture is built and again with the argument
 * stop when it is disposed. Each run receives the run folder, the host and two free ports through
 * environment variables. Start blocks until the script exits and returns its standard output,
 * which tests show as assertion messages. The run folder name includes the current process id, so
 * concurrent test processes do not share it, and it is deleted after the stop run.
 */
using System;
using System.Diagnostics;
using System.IO;
using nexusXMPP.Tests;

namespace dorroTra.Tests
{
    /// <summary>
    /// The UC server stand-in (prosody and the bot) started by stubs/ucserver/start on free ports
    /// with its own run folder, and stopped again after the tests.
    /// </summary>
    public class UcServerFixture : IDisposable
    {
        public const string Host = "127.0.0.1";
        public readonly int Port = ProsodyFixture.FreePort();
        private readonly int m_webPort = ProsodyFixture.FreePort();
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "dorroTra.Tests.ucserver." + Process.GetCurrentProcess().Id);
        public readonly string Output;

        public UcServerFixture()
        {
            Output = Start("");
        }

        private string Start(string argument)
        {
            // The script is found three levels above the test binary folder, so this depends on
            // the build output layout.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/ucserver/start"));
            ProcessStartInfo start = new ProcessStartInfo(script, argument) { UseShellExecute = false, RedirectStandardOutput = true };
            start.EnvironmentVariables["UCSERVER_RUN"] = m_folder;
            start.EnvironmentVariables["UCSERVER_HOST"] = Host;
            start.EnvironmentVariables["UCSERVER_PORT"] = Port.ToString();
            start.EnvironmentVariables["UCSERVER_HTTP_PORT"] = m_webPort.ToString();
            Process process = Process.Start(start);
            // Standard output is read to the end before waiting, so a full pipe buffer cannot
            // block the script.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        public void Dispose()
        {
            Start("stop");
            // This runs after the stop run has finished, and Delete throws if the folder does not
            // exist.
            Directory.Delete(m_folder, true);
        }
    }
}
