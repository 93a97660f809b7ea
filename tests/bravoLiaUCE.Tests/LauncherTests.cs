/*
 * Checks that starting the program with a call link, while another launcher already owns the
 * launcher mutex, sends the link over the named pipe as a login command. A copied sleep binary
 * named UCE acts as the running client, and this test's pipe server captures what arrives. A
 * helper thread holds the mutex until Main has returned. The order matters: the mutex is taken
 * before Main is invoked and released only after it returns.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using CMUC.Common.Net.NamedPipe;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void CallLinkIsForwardedToTheRunningClientAsLoginSwitches()
    {
        // A process named UCE stands for the running client; this test's pipe server is its pipe.
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "launcher-test")).FullName;
        string client = Path.Combine(folder, "UCE");
        // Copying /bin/sleep gives a live process named UCE that runs for 30 seconds, so the test
        // needs a Unix-like system with that binary.
        File.Copy("/bin/sleep", client, true);
        using (var running = Process.Start(client, "30"))
        using (var server = new NamedPipeServer())
        using (var received = new ManualResetEventSlim())
        using (var launcherHeld = new ManualResetEventSlim())
        using (var release = new ManualResetEventSlim())
        {
            NamedPipeCommandReceivedEventArgs args = null;
            // The handler stores the arguments before it sets the event, so args is non-null once
            // the wait succeeds.
            server.NamedPipeCommandReceived += (s, e) => { args = e; received.Set(); };
            server.Start();
            // A launcher that is already running holds its mutex.
            var first = new Thread(() =>
            {
                using (var mutex = new Mutex(false, "bravoLia-UCE Launcher"))
                {
                    mutex.WaitOne();
                    launcherHeld.Set();
                    release.Wait();
                    mutex.ReleaseMutex();
                }
            });
            first.Start();
            // Main must not run until the mutex is owned; otherwise it would take the mutex itself
            // and act as the first launcher.
            launcherHeld.Wait();

            // Main is static and non-public, so it is found by reflection through a type name
            // qualified with its assembly name.
            var main = System.Type.GetType("bravoLia.UCE.Program, bravoLia UCE").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new[] { "ucecall:///id=user1&pw=secret" } });

            release.Set();
            first.Join();
            running.Kill();
            Assert.True(received.Wait(5000));
            Assert.Equal(NamedPipeCommand.UCELogin, args.Command);
            // The id and pw query values arrive as space-separated /id: and /pw: switches, in
            // query order, encoded as UTF-8.
            Assert.Equal("/id:user1 /pw:secret", Encoding.UTF8.GetString(args.Data));
        }
    }
}
