// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraNavBar.ViewInfo, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The bounds of a group's header, button, caption and client area, in client coordinates.</summary>
    public class NavGroupInfoArgs : ObjectInfoArgs
    {
        public NavGroupInfoArgs(NavBarGroup g) { Group = g; }
        public NavBarGroup Group { get; }
        internal Rectangle CaptionRect, ButtonRect, ClientInfoBounds;
        public Rectangle CaptionClientBounds { get; set; }
        public Rectangle CaptionBounds { get; set; }
        public Rectangle ButtonBounds { get; set; }
        public Rectangle ClientBounds => ClientInfoBounds;
        public Rectangle ImageBounds { get; set; }
    }

    public class NavBarViewInfo
    {
        internal const int LinkHeight = 20;
        readonly NavBarControl nav;
        readonly Dictionary<NavBarGroup, NavGroupInfoArgs> infos = new Dictionary<NavBarGroup, NavGroupInfoArgs>();
        public NavBarViewInfo(NavBarControl nav) { this.nav = nav; }
        public int TotalHeight { get; private set; }
        public NavBarControl NavBar => nav;

        public void Calc(Rectangle client)
        {
            infos.Clear();
            int y = nav.AutoScrollPosition.Y, h = nav.HeaderHeight, w = client.Width;
            foreach (var g in nav.Groups)
            {
                if (!g.Visible) continue;
                var i = new NavGroupInfoArgs(g);
                i.CaptionRect = new Rectangle(0, y, w, h);
                i.ButtonRect = new Rectangle(w - 20, y + (h - 16) / 2, 16, 16);
                i.CaptionClientBounds = new Rectangle(4, y, w - 8, h);
                i.CaptionBounds = new Rectangle(8, y, w - 30, h);
                i.ButtonBounds = i.ButtonRect;
                i.Bounds = i.CaptionRect;
                y += h;
                int ch = 0;
                if (g.Expanded)
                {
                    // Every link takes the fixed LinkHeight of 20 pixels in this stub, whatever
                    // its font or image, unlike DevExpress, where the view's painters measure the
                    // height of links.
                    if (g.GroupStyle != NavBarGroupStyle.ControlContainer) ch = g.ItemLinks.Count * LinkHeight;
                    else ch = g.GroupClientHeight > 0 ? g.GroupClientHeight : g.GroupClientHeight == 0 ? 0 : g.ControlContainer.Height;
                }
                i.ClientInfoBounds = new Rectangle(0, y, w, ch);
                y += ch;
                infos[g] = i;
            }
            TotalHeight = y - nav.AutoScrollPosition.Y;
        }
        public NavGroupInfoArgs GetGroupInfo(NavBarGroup g) { if (!infos.ContainsKey(g)) Calc(nav.ClientRectangle); return infos.TryGetValue(g, out var i) ? i : null; }
    }

    /// <summary>Paints a group header: background, caption and expand button.</summary>
    public class BaseNavGroupPainter
    {
        readonly NavBarControl nav;
        public BaseNavGroupPainter(NavBarControl nav) { this.nav = nav; }
        public void DrawObject(ObjectInfoArgs e)
        {
            var info = e as NavGroupInfoArgs;
            if (info == null || info.Cache == null) return;
            var g = info.Cache.Graphics;
            // Header colors come only from system colors and the GroupHeader appearance in this
            // stub, and the LookAndFeel skin is not used, unlike DevExpress, which paints skinned
            // headers.
            var back = info.State == ObjectState.Hot ? SystemColors.ControlLight : SystemColors.Control;
            using (var b = new SolidBrush(nav.Appearance.GroupHeader.Options.UseBackColor ? nav.Appearance.GroupHeader.BackColor : back)) g.FillRectangle(b, info.CaptionRect);
            var font = info.Group.Appearance.Options.UseFont ? info.Group.Appearance.Font : nav.Appearance.GroupHeader.Options.UseFont ? nav.Appearance.GroupHeader.Font : nav.Font;
            var fore = nav.Appearance.GroupHeader.Options.UseForeColor ? nav.Appearance.GroupHeader.ForeColor : SystemColors.ControlText;
            TextRenderer.DrawText(g, info.Group.Caption ?? "", font, info.CaptionBounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (nav.ExplorerBarShowGroupButtons)
            {
                var r = info.ButtonBounds;
                int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                var pts = info.Group.Expanded ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) } : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
                using (var b = new SolidBrush(fore)) g.FillPolygon(b, pts);
            }
        }
        internal void DrawLinks(NavGroupInfoArgs info)
        {
            var r = info.ClientInfoBounds;
            int y = r.Y;
            // Every link is drawn here, even when its own Visible or its item's Visible is false,
            // unlike DevExpress, which hides such links.
            foreach (var l in info.Group.ItemLinks)
            {
                var color = l.Item.Enabled ? SystemColors.ControlText : SystemColors.GrayText;
                int x = r.X + 8;
                if (l.Item.SmallImage != null) { info.Cache.Graphics.DrawImage(l.Item.SmallImage, x, y + 2, 16, 16); x += 20; }
                TextRenderer.DrawText(info.Cache.Graphics, l.Caption ?? "", nav.Font, new Rectangle(x, y, r.Width - x, NavBarViewInfo.LinkHeight), color, TextFormatFlags.VerticalCenter);
                y += NavBarViewInfo.LinkHeight;
            }
        }
    }

    public class CustomDrawNavBarElementEventArgs : CustomDrawObjectEventArgs
    {
        public CustomDrawNavBarElementEventArgs(ObjectInfoArgs info, Rectangle bounds, Graphics g) : base(info, bounds, g) { }
        public string Caption => (ObjectInfo as NavGroupInfoArgs)?.Group.Caption;
    }
    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);
    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(ObjectInfoArgs info, Rectangle bounds, Graphics g) { ObjectInfo = info; RealBounds = bounds; Graphics = g; }
        public ObjectInfoArgs ObjectInfo { get; }
        public Rectangle RealBounds { get; }
        public Graphics Graphics { get; }
        public GraphicsCache Cache => ObjectInfo.Cache;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);
}
