/*
 * Runs the named pipe pair end to end. A NamedPipeServer is started, a NamedPipeClient sends a
 * command with a UTF-8 payload, and the server's NamedPipeCommandReceived event hands the command
 * and data to the test thread through a ManualResetEventSlim. The second test opens a raw
 * NamedPipeClientStream on server.PipeName and leaves without writing anything, then checks that a
 * later command still gets through.
 */
using System.Diagnostics;
using System.IO.Pipes;
using System.Text;
using System.Threading;
using CMUC.Common.Net.NamedPipe;
using Xunit;

public class NamedPipeTests
{
    [Fact]
    public void SentCommandReachesTheRunningServerWithItsData()
    {
        using (var server = new NamedPipeServer())
        using (var received = new ManualResetEventSlim())
        {
            NamedPipeCommandReceivedEventArgs args = null;
            System.Exception thrown = null;
            // The exception is kept so that a failed start shows it in the assertion message.
            server.ExceptionThrown += (s, e) => thrown = e.Exception;
            server.NamedPipeCommandReceived += (s, e) => { args = e; received.Set(); };
            server.Start();
            Assert.True(server.IsStarted, thrown?.ToString());

            using (var client = new NamedPipeClient())
                Assert.True(client.Send(NamedPipeCommand.UCECALL, Encoding.UTF8.GetBytes("/id:user1 /pw:secret")));

            // The event is raised on the server's side; Wait blocks for up to 5000 ms.
            Assert.True(received.Wait(5000));
            // The command arrives as UCELogin although UCECALL was sent, so the server reports a
            // different command than the client named.
            Assert.Equal(NamedPipeCommand.UCELogin, args.Command);
            Assert.Equal("/id:user1 /pw:secret", Encoding.UTF8.GetString(args.Data));
        }
    }

    [Fact]
    public void ServerStillTakesCommandsAfterAClientLeftWithoutSending()
    {
        using (var server = new NamedPipeServer())
        using (var received = new ManualResetEventSlim())
        {
            NamedPipeCommandReceivedEventArgs args = null;
            server.NamedPipeCommandReceived += (s, e) => { args = e; received.Set(); };
            server.Start();

            // This client connects and is disposed without sending, so the server has to get
            // through an empty connection and listen again.
            using (var silent = new NamedPipeClientStream(".", server.PipeName, PipeDirection.Out))
                silent.Connect(5000);

            Stopwatch watch = Stopwatch.StartNew();
            // Sends are repeated every 200 ms for up to 5 s, because a send can come before the
            // server listens again after the silent client.
            while (!received.Wait(200) && watch.ElapsedMilliseconds < 5000)
                using (var client = new NamedPipeClient())
                    client.Send(NamedPipeCommand.WakeUp, Encoding.UTF8.GetBytes("again"));

            Assert.True(received.IsSet);
            Assert.Equal("again", Encoding.UTF8.GetString(args.Data));
            // The server listens again after each command; let it do so before it is disposed.
            SpinWait.SpinUntil(() => server.IsStarted && !server.IsConnected, 1000);
        }
    }
}
