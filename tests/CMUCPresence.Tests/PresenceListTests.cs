/*
 * Drives the CMUCPresence buddy list inside a real, shown form. Each group is made by
 * AddGroupPresence with an empty relation table. AddGroup then gives the group's grid a filled
 * table as DataSource, expands the group and pumps messages so the rows lay out. Tests read cells
 * through the grid's AdvBandedGridView and its Rows, change bound DataRow values to see presence
 * redrawn, and raise mouse events by reflection to reach MemberClick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraNavBar;
using Xunit;

/// <summary>The buddy list as FrmMain drives it: groups made by AddGroupPresence, members put in as the group grid's DataSource.</summary>
public class PresenceListTests : IDisposable
{
    /// <summary>
    /// The form is shown in the constructor so the grids get handles and sizes. xUnit builds a new
    /// instance for each test, so every test starts with a fresh form and list, disposed
    /// afterwards.
    /// </summary>
    readonly Form form = new Form { Size = new Size(400, 600) };
    readonly CMUCPresence.CMUCPresence list = new CMUCPresence.CMUCPresence(new System.ComponentModel.Container());

    public PresenceListTests()
    {
        list.Dock = DockStyle.Fill;
        form.Controls.Add(list);
        form.Show();
        // The language and font are set before any group is added.
        list.LanguageSetting("en-US", "Arial", null);
    }

    public void Dispose() => form.Dispose();

    /// <summary>The columns of FrmMain's MA_RELATIONINFO that the list reads.</summary>
    static DataTable RelationTable()
    {
        var t = new DataTable("MA_RELATIONINFO");
        foreach (var c in new[] { "Relation_UUID", "Relation_GroupName", "Relation_Option", "Relation_TargetUserId", "User_Id", "User_Name", "User_Name_Hangle_Initial", "User_View", "User_Today", "User_Sort_Order", "Extension_Id", "Call", "Video", "Ime", "Inner_Tanent_Cid", "Outer_Tanent_Cid", "ClosedTelephone" })
            t.Columns.Add(c, typeof(string));
        foreach (var c in new[] { "Call_Image", "Video_Image", "Ime_Image", "Ime_Mini_Image", "ThumbNailURI_Image", "Call_Multis" })
            t.Columns.Add(c, typeof(object));
        // Thanks to the default, a row added without this value still holds false rather than
        // DBNull.
        t.Columns.Add(new DataColumn("SelectionChecked", typeof(bool)) { DefaultValue = false });
        t.Columns.Add("CheckBox", typeof(bool));
        return t;
    }

    static Bitmap Dot(Color c) { var b = new Bitmap(8, 8); using (var g = Graphics.FromImage(b)) g.Clear(c); return b; }

    NavBarGroup AddGroup(string name, params string[] users)
    {
        // Passing "1", "1" keeps the photo and video columns, which "0", "0" hides in a later
        // test. The table passed here is empty; members come in through DataSource below.
        var group = list.AddGroupPresence(name, "uuid-" + name, RelationTable(), "1", "1");
        var members = RelationTable();
        foreach (var u in users)
            members.Rows.Add(new object[] { "r-" + u, name, "PRI", u, u, "Name " + u, "", "Name " + u, "", "1", "100", "0", "0", "2", "", "", "N", Dot(Color.Gray), Dot(Color.Gray), Dot(Color.Green), Dot(Color.Green), null, null, false, false });
        // The grid is taken as the first control of the group's container, which is also what
        // GridOf relies on.
        var grid = (GridControl)group.ControlContainer.Controls[0];
        grid.DataSource = members;
        group.Expanded = true;
        // DoEvents lets the expand and the data binding finish their layout before tests read
        // cells and sizes.
        Application.DoEvents();
        return group;
    }

    static GridControl GridOf(NavBarGroup g) => (GridControl)g.ControlContainer.Controls[0];

    [Fact]
    public void GroupsAndUsersShowAsRowsOfTheirGroup()
    {
        var friends = AddGroup("Friends", "user1", "user2");
        var team = AddGroup("Team", "user3");

        // Groups are listed in the order they were added.
        Assert.Equal(new[] { "Friends", "Team" }, list.Groups.Select(g => g.Caption));
        var grid = GridOf(friends);
        var view = (AdvBandedGridView)grid.MainView;
        Assert.Equal(2, view.RowCount);
        Assert.Equal("user2", view.GetRowCellValue(1, "User_Id"));
        // colUserView shows User_View, so row 1, the second member added, formats as "Name user2".
        Assert.Equal("Name user2", grid.Rows[1].Cells["colUserView"].FormattedValue);
        // Visible with a positive height shows that the expanded group really displays its grid.
        Assert.True(grid.Visible && grid.Parent.Visible && grid.Height > 0);
        Assert.Equal("Name user3", GridOf(team).Rows[0].Cells["colUserView"].FormattedValue);
    }

    [Fact]
    public void GroupWithPhotoAndVideoOffHidesThePhotoAndVideoColumnsOnly()
    {
        var group = list.AddGroupPresence("Friends", "uuid-Friends", RelationTable(), "0", "0");
        var view = (AdvBandedGridView)GridOf(group).MainView;

        // With "0", "0" only colPhoto and colIcon2 are hidden; colMiniColor and colIcon1 keep both
        // visibility and width.
        Assert.False(view.Columns["colPhoto"].Visible);
        Assert.False(view.Columns["colIcon2"].Visible);
        Assert.True(view.Columns["colMiniColor"].Visible && view.Columns["colMiniColor"].Width > 0);
        Assert.True(view.Columns["colIcon1"].Visible && view.Columns["colIcon1"].Width > 0);
    }

    [Fact]
    public void PresenceChangeShowsOnTheUsersRow()
    {
        var grid = GridOf(AddGroup("Friends", "user1", "user2"));
        var table = (DataTable)grid.DataSource;
        var busy = Dot(Color.Red);

        var row = table.Rows.Cast<DataRow>().Single(r => (string)r["User_Id"] == "user2");
        // Writing the bound DataRow is enough. After DoEvents the grid shows the new Ime_Image in
        // colColor and the new User_Today.
        row["Ime"] = "3";
        row["Ime_Image"] = busy;
        row["User_Today"] = "in a meeting";
        Application.DoEvents();

        // Assert.Same checks that the cell formats to this exact bitmap, while row 0 keeps its own
        // image.
        Assert.Same(busy, grid.Rows[1].Cells["colColor"].FormattedValue);
        Assert.Equal("in a meeting", ((AdvBandedGridView)grid.MainView).GetRowCellDisplayText(1, "User_Today"));
        Assert.NotSame(busy, grid.Rows[0].Cells["colColor"].FormattedValue);
    }

    [Fact]
    public void ClickOnAUsersRowRaisesMemberClickWithThatUser()
    {
        var grid = GridOf(AddGroup("Friends", "user1", "user2"));
        CMUCPresence.CMUCPresenceMemberClickEventArgs clicked = null;
        list.MemberClick += (s, e) => clicked = e;

        // The click point is the centre of user2's colUserView cell, in the grid's client
        // coordinates.
        var cell = grid.GetCellDisplayRectangle(grid.Columns["colUserView"].Index, 1, false);
        var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
        // The protected Control handlers are invoked by reflection in the order a real click
        // raises them.
        foreach (var step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });

        Assert.NotNull(clicked);
        // MemberList holds only the clicked row, and GroupName names its group.
        Assert.Equal("user2", Assert.Single(clicked.MemberList)["User_Id"]);
        Assert.Equal("Friends", clicked.GroupName);
    }
}
