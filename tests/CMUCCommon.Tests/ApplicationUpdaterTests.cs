/*
 * Tests the update check against a loopback HTTP listener that answers exactly one request with a
 * fixed text. Serve finds a free port, serves one request on a pool thread and reports the path
 * that was asked for. Check and CheckAsync run the blocking form and the callback form of the
 * check through Serve, and both assert that the path ends in the current version. The facts then
 * check the version comparison, the hash and mode fields, and answers of another shape.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using CMUC.Common.Update;
using Xunit;

public class ApplicationUpdaterTests
{
    // Answers one update check on loopback with the given text while the call runs against its port;
    // returns the path asked for, or null when no request came.
    static string Serve(string answer, Action<int> call)
    {
        // Port 0 lets the system pick a free port, and the probe stops at once so that
        // HttpListener can claim the same port number.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (var listener = new HttpListener())
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string path = null;
            // GetContext blocks until a request arrives, so the answer runs on a pool thread while
            // call makes that request from this thread.
            var serve = Task.Run(() =>
            {
                var context = listener.GetContext();
                path = context.Request.Url.AbsolutePath;
                var body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            call(port);
            // The five-second wait keeps a missing request from hanging the test; path then comes
            // back null, so the caller's Assert.Equal fails.
            return serve.Wait(5000) ? path : null;
        }
    }

    // Returns what the updater makes of the answer to its update check.
    static UpdateCheckInfo Check(string currentVersion, string answer)
    {
        UpdateCheckInfo info = null;
        // The version passed to the constructor becomes the last segment of the request path, as
        // the assertion below checks.
        var path = Serve(answer, port => info = new ApplicationUpdater("127.0.0.1", currentVersion, "http", port.ToString()).GetUpdateCheckInfo(5000));
        Assert.Equal("/xml/client/version/pc/" + currentVersion, path);
        return info;
    }

    // Returns what the asynchronous update check reports for the answer, null when it never reports.
    static bool? CheckAsync(string currentVersion, string answer)
    {
        bool? available = null;
        // The result arrives through a callback, so call waits on this event for up to five
        // seconds before Serve stops waiting for the request.
        var done = new System.Threading.ManualResetEvent(false);
        var path = Serve(answer, port =>
        {
            // The constructor's version is empty here, and the version given to
            // IsUpdateAvailableAsync is the one that ends the request path.
            new ApplicationUpdater("127.0.0.1", "", "http", port.ToString()).IsUpdateAvailableAsync(currentVersion, result => { available = result; done.Set(); });
            done.WaitOne(5000);
        });
        Assert.Equal("/xml/client/version/pc/" + currentVersion, path);
        return available;
    }

    [Fact]
    public void NewerServerVersionOffersTheUpdate()
    {
        // Example: 4.2.10 is newer than 4.2.2 only because the last parts compare as numbers, 10 >
        // 2; compared as text, "10" would sort before "2".
        var info = Check("A-UCE-Rls1908-4.2.2", "PC|A-UCE-Rls1908-4.2.10|0A1B|http://x/SetupUCE.msi|NORMAL");
        Assert.True(info.UpdateAvailable);
        Assert.Equal("0A1B", info.UpdateFileHashCode);
        Assert.False(Check("A-UCE-Rls1908-4.2.2", "PC|A-UCE-Rls1908-4.2.2|0A1B|http://x/SetupUCE.msi|NORMAL").UpdateAvailable);
    }

    [Fact]
    public void FmxAnswerTurnsOnFmxModeWithoutAnUpdate()
    {
        // The server version here is newer, yet the FMX mode field turns on FMX mode and reports
        // no update.
        var info = Check("A-UCE-Rls1908-4.2.2", "PC|A-UCE-Rls1908-4.3.0|0A1B|http://x/SetupUCE.msi|FMX");
        Assert.True(info.IsFMXMode);
        Assert.False(info.UpdateAvailable);
    }

    [Fact]
    public void VersionsOfOtherLengthOrPlatformAreNotTaken()
    {
        // A two-part server version against a three-part current version reports no update, and an
        // answer for another platform, here with one field fewer, throws ArgumentException.
        Assert.False(new UpdateCheckInfo("PC|A-UCE-4.3|H|u|NORMAL", "A-UCE-4.2.2").UpdateAvailable);
        Assert.Throws<System.ArgumentException>(() => new UpdateCheckInfo("MAC|A-UCE-4.3.0|H|u", "A-UCE-4.2.2"));
    }

    [Fact]
    public void AsyncCheckAsksTheServerAndReportsANewerVersion()
    {
        Assert.True(CheckAsync("A-UCE-Rls1908-4.2.2", "PC|A-UCE-Rls1908-4.2.3|0A1B|http://x/SetupUCE.msi|NORMAL"));
    }

    [Fact]
    public void AsyncCheckComparesVersionPartsAsNumbers()
    {
        Assert.True(CheckAsync("A-UCE-Rls1908-4.2.9", "PC|A-UCE-Rls1908-4.2.10|0A1B|http://x/SetupUCE.msi|NORMAL"));
    }
}
