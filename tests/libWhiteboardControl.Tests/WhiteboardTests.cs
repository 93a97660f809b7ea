/*
 * Runs two whiteboard members, host and peer, each in its own application domain, and connects
 * them over loopback TCP. Strokes and clears are driven through one member and checked on the
 * other. BoardMember derives from MarshalByRefObject, so the test's calls cross into each member's
 * domain and reach that domain's WhiteboardApp.Instance and SessionManager. The constructor starts
 * the host before the peer and waits until both see two sessions. Every check polls through
 * WaitFor because board updates arrive asynchronously.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using libWhiteboardControl;
using libWhiteboardControl.Session;
using Xunit;

/// <summary>
/// One member of a board: a whiteboard control on a form, in an application domain of its own, since the
/// board of a process is a singleton.
/// </summary>
public class BoardMember : MarshalByRefObject
{
    Form form = new Form();
    whiteboardControl control = new whiteboardControl();

    public BoardMember()
    {
        form.Controls.Add(control);
        form.Show();
    }

    public void Start(string ip, int port, bool isServer)
    {
        control.SetupNetwork(ip, port, isServer);
        control.Start();
    }

    public void Stop()
    {
        control.Stop();
    }

    /// <summary>Drags the mouse over the board from one point to another.</summary>
    public void Stroke(int x1, int y1, int x2, int y2)
    {
        Mouse("OnMouseDown", x1, y1);
        Mouse("OnMouseMove", x2, y2);
        Mouse("OnMouseUp", x2, y2);
    }

    void Mouse(string method, int x, int y)
    {
        // Control's protected mouse handlers are invoked by reflection on the display, so the
        // board reacts as it would to a real left-button drag.
        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(WhiteboardApp.Instance.myDisplay, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    public void Clear()
    {
        WhiteboardApp.Instance.btnClear.PerformClick();
    }

    public string[] Drawings()
    {
        // Each drawing is returned as its ToString text, which crosses the domain boundary as a
        // plain string.
        return WhiteboardApp.Instance.GetObjects().ConvertAll(r => r.ToString()).ToArray();
    }

    public int SessionCount()
    {
        return SessionManager.GetGuids().Count;
    }
}

public class WhiteboardTests : IDisposable
{
    AppDomain hostDomain = AppDomain.CreateDomain("host", null, AppDomain.CurrentDomain.SetupInformation);
    AppDomain peerDomain = AppDomain.CreateDomain("peer", null, AppDomain.CurrentDomain.SetupInformation);
    BoardMember host;
    BoardMember peer;

    public WhiteboardTests()
    {
        host = (BoardMember)hostDomain.CreateInstanceAndUnwrap(typeof(BoardMember).Assembly.FullName, typeof(BoardMember).FullName);
        peer = (BoardMember)peerDomain.CreateInstanceAndUnwrap(typeof(BoardMember).Assembly.FullName, typeof(BoardMember).FullName);

        // Binding to port 0 makes the system choose a free port. The listener is stopped so the
        // host can bind that port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        // The host starts as the server first, so the peer has a listener to connect to.
        host.Start("127.0.0.1", port, true);
        peer.Start("127.0.0.1", port, false);
        Assert.True(WaitFor(() => host.SessionCount() == 2 && peer.SessionCount() == 2), "both members should know both sessions");
    }

    public void Dispose()
    {
        // Both members are stopped, the peer first, before their domains are unloaded.
        peer.Stop();
        host.Stop();
        AppDomain.Unload(peerDomain);
        AppDomain.Unload(hostDomain);
    }

    static bool WaitFor(Func<bool> condition)
    {
        Stopwatch watch = Stopwatch.StartNew();
        // Polls every 20 ms for up to five seconds, then checks once more, so a condition that
        // becomes true at the limit still passes.
        while (!condition() && watch.ElapsedMilliseconds < 5000)
            Thread.Sleep(20);
        return condition();
    }

    [Fact]
    public void PenStrokeDrawnOnThePeerArrivesOnTheHost()
    {
        peer.Stroke(10, 10, 40, 30);

        // One pen drawing is expected: the tag, then the down point and the move point on separate
        // CRLF lines. The joined text equals this only when each board holds exactly that one
        // drawing.
        string stroke = "[PEN] {X=10,Y=10}\r\n{X=40,Y=30}";
        Assert.True(WaitFor(() => string.Join("|", host.Drawings()) == stroke && string.Join("|", peer.Drawings()) == stroke),
            string.Join("|", host.Drawings()));
    }

    [Fact]
    public void ClearOnThePeerClearsBothBoards()
    {
        host.Stroke(5, 5, 50, 50);
        // The stroke must reach the peer before the clear, or the clear could arrive first and the
        // stroke would remain.
        Assert.True(WaitFor(() => host.Drawings().Length == 1 && peer.Drawings().Length == 1));

        peer.Clear();

        Assert.True(WaitFor(() => host.Drawings().Length == 0 && peer.Drawings().Length == 0));
    }

    [Fact]
    public void PeerThatLeavesIsDroppedFromTheHostSessions()
    {
        peer.Stop();

        // After the peer stops, the host's session count falls from two to one, its own session.
        Assert.True(WaitFor(() => host.SessionCount() == 1));
    }
}
