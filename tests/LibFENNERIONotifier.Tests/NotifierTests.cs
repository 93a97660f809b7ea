/*
 * Tests the popup notifier and a skin button on real forms. Notifier.show opens Noti_Window forms,
 * which the tests find through Application.OpenForms. PumpUntil keeps the message loop running so
 * the popups' own timers can fire and close them, polling every 20 ms up to a limit. The last test
 * checks that two radio-style SkinButtons on one form behave as a group when one is clicked.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using LibNCB_Notifier;
using LibNCB_Notifier.Noti;
using LibNCB_Skin;
using Xunit;

public class NotifierTests
{
    static Noti_Window[] OpenPopups()
    {
        return Application.OpenForms.OfType<Noti_Window>().ToArray();
    }

    /// <summary>Runs the window messages (and so the popups' timers) until the condition holds or the time is up.</summary>
    static bool PumpUntil(Func<bool> condition, int milliseconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition() && watch.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        // The condition is checked once more so that a state reached during the last pass still
        // returns true.
        return condition();
    }

    [Fact]
    public void NotificationShowsTitleAndTextThenGoesAway()
    {
        new Notifier(CUBETYPE.s).show("false", MSGTYPE.nomal, "New message", "user1\r\nhello", false);

        Noti_Window popup = Assert.Single(OpenPopups());
        // The popup is topmost, shows the title as its Text and keeps the CRLF in the message
        // label.
        Assert.True(popup.Visible && popup.TopMost);
        Assert.Equal("New message", popup.Text);
        Assert.Equal("user1\r\nhello", popup.labelMessage.Text);

        // The popup gets up to 10 s to close by itself.
        Assert.True(PumpUntil(() => OpenPopups().Length == 0, 10000), "the popup should close after its time");
    }

    [Fact]
    public void TwoNotificationsStackWithoutCovering()
    {
        Notifier notifier = new Notifier(CUBETYPE.s);
        notifier.show("false", MSGTYPE.chat, "first", "one", false);
        notifier.show("false", MSGTYPE.chat, "second", "two", false);

        Noti_Window[] popups = OpenPopups();
        Assert.Equal(2, popups.Length);
        // Two popups open at the same time must get bounds that do not overlap.
        Assert.False(popups[0].Bounds.IntersectsWith(popups[1].Bounds));

        // Waiting for both to close keeps them out of the next test's OpenPopups.
        PumpUntil(() => OpenPopups().Length == 0, 10000);
    }

    [Fact]
    public void RadioSkinButtonClickRaisesClickAndUnchecksItsSibling()
    {
        using (Form form = new Form())
        {
            // Both buttons are check and radio buttons on the same parent, so checking one
            // unchecks the other.
            SkinButton pen = new SkinButton { CheckButton = true, RadioButton = true, Checked = true };
            SkinButton eraser = new SkinButton { CheckButton = true, RadioButton = true };
            form.Controls.Add(pen);
            form.Controls.Add(eraser);
            form.Show();
            int clicks = 0;
            eraser.Click += (sender, e) => clicks++;

            // PerformClick raises Click once and moves the check from pen to eraser.
            eraser.PerformClick();

            Assert.Equal(1, clicks);
            Assert.True(eraser.Checked);
            Assert.False(pen.Checked);
        }
    }
}
