// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraNavBar, written from the callers in this repository.
// NavBarControl paints its groups' headers one under another and places each expanded group's container below its header.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar.ViewInfo;
using System.Linq;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum NavBarScrollMode { Default, ScrollAlways, ScrollAndDrag }
    public enum SkinExplorerBarViewScrollStyle { Default, Buttons, ScrollBar, NeverUsed, ItemFixedHeight }
    [Flags] public enum NavBarDragDrop { None = 0, Default = 1, AllowDrag = 2, AllowDrop = 4, AllowOuterDrop = 8, All = 14 }
    public enum NavPaneState { Expanded, Collapsed }
    public enum NavBarHitTest { None, GroupCaption, GroupCaptionButton, GroupClient, Link, LinkCaption, LinkImage, UpButton, DownButton, ContentButton, ExpandButton }

    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderPressed { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject NavigationPaneHeader { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject Hint { get; } = new AppearanceObject();
        public AppearanceObject Button { get; } = new AppearanceObject();
        public AppearanceObject ButtonHotTracked { get; } = new AppearanceObject();
        public AppearanceObject ButtonPressed { get; } = new AppearanceObject();
    }

    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public bool ShowGroupImageInHeader { get; set; }
        public NavPaneState NavPaneState { get; set; }
        public bool AllowOptionsMenuItem { get; set; }
        public int MaxPopupFormWidth { get; set; }
    }

    /// <summary>The layout and painting style of a NavBarControl.</summary>
    public class BaseViewInfoRegistrator
    {
        public virtual string ViewName => "ExplorerBar";
        public virtual BaseNavGroupPainter CreateGroupPainter(NavBarControl navBar) => new BaseNavGroupPainter(navBar);
    }
    public class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { public SkinExplorerBarViewInfoRegistrator() { } public SkinExplorerBarViewInfoRegistrator(string skin) { } }
    public class ExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }
    /// <summary>
    /// The NavigationPane registrators only change ViewName in this stub, so layout and painting
    /// stay those of the explorer bar, unlike DevExpress, where the navigation pane shows one
    /// active group with an overflow panel.
    /// </summary>
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { public override string ViewName => "NavigationPane"; }
    public class NavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { public override string ViewName => "NavigationPane"; }
    public class FlatViewInfoRegistrator : BaseViewInfoRegistrator { }
    public class StandardSkinNavigationPaneViewInfoRegistrator : SkinNavigationPaneViewInfoRegistrator { }

    /// <summary>A list of groups, each with a header and a client area.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        const int GroupButtonWidth = 18;
        int updates;
        NavBarGroup hotGroup, activeGroup;
        BaseViewInfoRegistrator view = new SkinExplorerBarViewInfoRegistrator();

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection();
            ViewInfoCore = new NavBarViewInfo(this);
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public NavBarGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public BaseViewInfoRegistrator View { get => view; set { view = value ?? new SkinExplorerBarViewInfoRegistrator(); LayoutGroups(); } }
        /// <summary>
        /// PaintStyleName is only stored here and never picks a view, unlike DevExpress, where it
        /// selects the paint style by name.
        /// </summary>
        public string PaintStyleName { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// DragDropFlags is stored, but this stub supports no dragging of links, unlike DevExpress,
        /// which allows links to be dragged and dropped when these flags permit it.
        /// </summary>
        public NavBarDragDrop DragDropFlags { get; set; }
        public NavBarScrollMode ScrollMode { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        /// <summary>
        /// The hint flags are stored, but this stub never shows a hint, unlike DevExpress, which
        /// shows a group's or a link's Hint when the pointer rests over it.
        /// </summary>
        public bool ShowGroupHint { get; set; } = true;
        public bool ShowLinkHint { get; set; } = true;
        public bool ExplorerBarShowGroupButtons { get; set; } = true;
        public int ExplorerBarGroupInterval { get; set; }
        public int ExplorerBarGroupOuterIndent { get; set; }
        public bool AllowSelectedLink { get; set; }
        public bool ShowIcons { get; set; } = true;
        /// <summary>
        /// The image lists are held but never read here, and links show only NavBarItem.SmallImage,
        /// not an image picked from a list by SmallImageIndex as in DevExpress.
        /// </summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public NavBarHitInfo PressedInfo { get; private set; }
        public NavBarGroup HotTrackedGroup => hotGroup;
        public NavBarGroup ActiveGroup
        {
            get => activeGroup ?? Groups.FirstOrDefault();
            set { if (activeGroup == value) return; activeGroup = value; ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value)); Invalidate(); }
        }
        /// <summary>
        /// CustomDrawGroupClientBackground is never raised in this stub, unlike DevExpress, which
        /// raises it before it paints each group's client area.
        /// </summary>
        public event CustomDrawNavBarElementEventHandler CustomDrawGroupCaption, CustomDrawGroupClientBackground;
        public event CustomDrawObjectEventHandler CustomDrawBackground;
        public event NavBarGroupEventHandler ActiveGroupChanged, GroupExpanded, GroupCollapsed;
        public event NavBarGroupCancelEventHandler GroupExpanding, GroupCollapsing;
        public event NavBarLinkEventHandler LinkClicked, LinkPressed;

        /// <summary>The group layout; the control keeps it non-public, as callers read it by reflection.</summary>
        protected NavBarViewInfo ViewInfo => ViewInfoCore;
        readonly NavBarViewInfo ViewInfoCore;

        /// <summary>
        /// BeginInit does nothing here, so LayoutGroups still runs while properties are set during
        /// initialization, and only BeginUpdate defers it, unlike DevExpress, which holds layout
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => LayoutGroups();
        public void BeginUpdate() { updates++; SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); if (updates > 0 && --updates == 0) LayoutGroups(); }
        /// <summary>
        /// ResetStyles does nothing in this stub, unlike DevExpress, which resets the control's
        /// appearances to their defaults.
        /// </summary>
        public void ResetStyles() { }
        public NavBarGroup GetGroup(string caption) => Groups.FirstOrDefault(g => g.Caption == caption);

        internal int HeaderHeight => Math.Max(22, (Appearance.GroupHeader.Options.UseFont ? Appearance.GroupHeader.Font : Font).Height + 10);

        /// <summary>Places each expanded group's container under its header and sets the scroll range.</summary>
        bool layingOut;
        internal void LayoutGroups()
        {
            if (updates > 0 || IsDisposed || layingOut) return;
            layingOut = true;
            try { LayoutGroupsCore(); } finally { layingOut = false; }
        }
        void LayoutGroupsCore()
        {
            ViewInfoCore.Calc(ClientRectangle);
            int w = ClientSize.Width;
            foreach (var g in Groups)
            {
                var c = g.ControlContainerIfAny;
                if (c == null) continue;
                var info = ViewInfoCore.GetGroupInfo(g);
                bool show = g.Visible && g.Expanded && g.GroupStyle == NavBarGroupStyle.ControlContainer && info != null;
                if (c.Parent != this) Controls.Add(c);
                c.Visible = show;
                if (show) c.SetBounds(0, info.ClientInfoBounds.Y, w, info.ClientInfoBounds.Height);
            }
            AutoScrollMinSize = new Size(0, ViewInfoCore.TotalHeight - AutoScrollPosition.Y);
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutGroups(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutGroups(); }
        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); LayoutGroups(); }
        protected void OnMouseWheelCore(MouseEventArgs e) => OnMouseWheel(e);
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int y = -AutoScrollPosition.Y - Math.Sign(e.Delta) * HeaderHeight * 3;
            AutoScrollPosition = new Point(0, Math.Max(0, y));
            LayoutGroups();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var cache = new GraphicsCache(e.Graphics);
            if (CustomDrawBackground != null) CustomDrawBackground(this, new CustomDrawObjectEventArgs(new ObjectInfoArgs(cache) { Bounds = ClientRectangle }, ClientRectangle, e.Graphics));
            var painter = View.CreateGroupPainter(this);
            foreach (var g in Groups)
            {
                var info = ViewInfoCore.GetGroupInfo(g);
                if (info == null) continue;
                info.Cache = cache;
                info.State = g == hotGroup ? ObjectState.Hot : ObjectState.Normal;
                var args = new CustomDrawNavBarElementEventArgs(info, info.Bounds, e.Graphics);
                CustomDrawGroupCaption?.Invoke(this, args);
                if (!args.Handled) painter.DrawObject(info);
                if (g.GroupStyle != NavBarGroupStyle.ControlContainer && g.Expanded) painter.DrawLinks(info);
            }
        }

        /// <summary>Which group, header or link lies under a point of the control.</summary>
        public NavBarHitInfo CalcHitInfo(Point p)
        {
            var h = new NavBarHitInfo { HitPoint = p };
            var q = p;
            foreach (var g in Groups)
            {
                var info = ViewInfoCore.GetGroupInfo(g);
                if (info == null) continue;
                if (info.CaptionRect.Contains(q)) { h.Group = g; h.HitTest = info.ButtonRect.Contains(q) ? NavBarHitTest.GroupCaptionButton : NavBarHitTest.GroupCaption; break; }
                if (info.ClientInfoBounds.Contains(q))
                {
                    h.Group = g; h.HitTest = NavBarHitTest.GroupClient;
                    int i = (q.Y - info.ClientInfoBounds.Y) / NavBarViewInfo.LinkHeight;
                    // Hit testing counts every link by its index, so a link whose Visible is false
                    // still takes a row and can be clicked, unlike DevExpress, which skips hidden
                    // links.
                    if (g.GroupStyle != NavBarGroupStyle.ControlContainer && i >= 0 && i < g.ItemLinks.Count) { h.Link = g.ItemLinks[i]; h.HitTest = NavBarHitTest.Link; }
                    break;
                }
            }
            return h;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            var g = CalcHitInfo(e.Location).Group;
            if (g != hotGroup) { hotGroup = g; Invalidate(); }
            base.OnMouseMove(e);
        }
        protected override void OnMouseLeave(EventArgs e) { if (hotGroup != null) { hotGroup = null; Invalidate(); } base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { PressedInfo = CalcHitInfo(e.Location); base.OnMouseDown(e); }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            var h = CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Left && h.InGroupCaption) { ActiveGroup = h.Group; h.Group.Expanded = !h.Group.Expanded; }
            else if (h.Link != null && h.Link.Item.Enabled) { LinkPressed?.Invoke(this, new NavBarLinkEventArgs(h.Link)); h.Link.Item.RaiseLinkClicked(h.Link); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(h.Link)); }
            base.OnMouseClick(e);
        }

        internal bool RaiseExpanding(NavBarGroup g, bool expand)
        {
            var e = new NavBarGroupCancelEventArgs(g);
            (expand ? GroupExpanding : GroupCollapsing)?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void RaiseExpanded(NavBarGroup g, bool expand) { (expand ? GroupExpanded : GroupCollapsed)?.Invoke(this, new NavBarGroupEventArgs(g)); LayoutGroups(); }
    }

    /// <summary>A group's client area; a new height moves the groups below it.</summary>
    public class NavBarGroupControlContainer : Panel
    {
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); NavBar?.LayoutGroups(); }
        public NavBarGroup OwnerGroup { get; internal set; }
        public NavBarControl NavBar => OwnerGroup?.NavBar;
    }

    public class NavElement : Component
    {
        string caption;
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; } = "";
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public SuperToolTip SuperTip { get; set; }
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
        protected virtual void Changed() { }
    }
    public class NavElementImageOptions { public Image SmallImage { get; set; } public Image LargeImage { get; set; } public int SmallImageIndex { get; set; } = -1; }

    public class NavBarGroup : NavElement
    {
        bool expanded, visible = true;
        int clientHeight = -1;
        NavBarGroupControlContainer container;
        NavBarGroupStyle style;
        public NavBarGroup() { }
        public NavBarGroup(string caption) { Caption = caption; }
        public NavBarControl NavBar { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceBackground { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
        public NavBarGroupStyle GroupStyle { get => style; set { style = value; Changed(); } }
        public int GroupClientHeight { get => clientHeight; set { clientHeight = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool UseSmallImage { get; set; } = true;
        public bool SelectedLinkIndexBool { get; set; }
        public int SelectedLinkIndex { get; set; } = -1;
        public int GroupCaptionUseImage { get; set; }
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                if (NavBar != null && !NavBar.RaiseExpanding(this, value)) return;
                expanded = value;
                if (NavBar != null) NavBar.RaiseExpanded(this, value);
            }
        }
        public NavBarGroupControlContainer ControlContainer
        {
            get { if (container == null) { container = new NavBarGroupControlContainer { OwnerGroup = this }; Changed(); } return container; }
            set { container = value; if (value != null) value.OwnerGroup = this; Changed(); }
        }
        internal NavBarGroupControlContainer ControlContainerIfAny => container;
        public bool IsVisible => Visible && NavBar != null;
        public NavBarItemLink AddItem() { var i = new NavBarItem(); NavBar?.Items.Add(i); return ItemLinks.Add(i, this); }
        protected override void Changed() => NavBar?.LayoutGroups();
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        public NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup this[string caption] => Find(g => g.Caption == caption || g.Name == caption);
        public NavBarGroup Add() => Add(new NavBarGroup());
        public new NavBarGroup Add(NavBarGroup g) { base.Add(g); g.NavBar = owner; if (owner.Groups.Count == 1 || g.Expanded == false) { } owner.LayoutGroups(); return g; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        /// <summary>Moves the group at one index to another.</summary>
        public void Move(int from, int to) { var g = this[from]; RemoveAt(from); Insert(Math.Min(to, Count), g); owner.LayoutGroups(); }
        public new void Remove(NavBarGroup g) { base.Remove(g); if (g.ControlContainerIfAny != null) owner.Controls.Remove(g.ControlContainerIfAny); g.NavBar = null; owner.LayoutGroups(); }
        public new void Clear() { foreach (var g in ToArray()) Remove(g); }
    }

    public class NavBarItem : NavElement
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool CanDrag { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked, LinkPressed;
        /// <summary>
        /// The item's LinkPressed is raised immediately before its LinkClicked on the click, not on
        /// mouse down as in DevExpress.
        /// </summary>
        internal void RaiseLinkClicked(NavBarItemLink l) { LinkPressed?.Invoke(this, new NavBarLinkEventArgs(l)); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l)); }
    }

    public class NavItemCollection : List<NavBarItem>
    {
        public NavBarItem Add(string caption) { var i = new NavBarItem(caption); Add(i); return i; }
        public void AddRange(NavBarItem[] items) => base.AddRange(items);
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public string Caption => Item.Caption;
        public bool Visible { get; set; } = true;
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item) => Add(item, null);
        internal NavBarItemLink Add(NavBarItem item, NavBarGroup g) { var l = new NavBarItemLink(item) { Group = g }; Add(l); return l; }
        public void AddRange(NavBarItemLink[] links) => base.AddRange(links);
    }

    public class NavBarHitInfo
    {
        public Point HitPoint { get; set; }
        public NavBarGroup Group { get; set; }
        public NavBarItemLink Link { get; set; }
        public NavBarHitTest HitTest { get; set; }
        public bool InGroup => Group != null;
        public bool InGroupCaption => HitTest == NavBarHitTest.GroupCaption || HitTest == NavBarHitTest.GroupCaptionButton;
        public bool InGroupButton => HitTest == NavBarHitTest.GroupCaptionButton;
        public bool InLink => Link != null;
    }

    public class NavBarGroupEventArgs : EventArgs { public NavBarGroupEventArgs(NavBarGroup g) { Group = g; } public NavBarGroup Group { get; } }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    public class NavBarGroupCancelEventArgs : NavBarGroupEventArgs { public NavBarGroupCancelEventArgs(NavBarGroup g) : base(g) { } public bool Cancel { get; set; } }
    public delegate void NavBarGroupCancelEventHandler(object sender, NavBarGroupCancelEventArgs e);
    public class NavBarLinkEventArgs : EventArgs { public NavBarLinkEventArgs(NavBarItemLink l) { Link = l; } public NavBarItemLink Link { get; } }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
}
