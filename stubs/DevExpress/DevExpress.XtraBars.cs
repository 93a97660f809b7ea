// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraBars, written from the callers in this repository.
// A BarManager keeps bar items; a PopupMenu shows its item links as a ContextMenuStrip; a click raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Linq;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
        public void SetFont(Font f) { Normal.Font = Hovered.Font = Pressed.Font = Disabled.Font = f; }
    }
    public class BarMenuAppearance
    {
        public BarItemAppearance AppearanceMenu { get; } = new BarItemAppearance();
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
        public AppearanceObject SideStrip { get; } = new AppearanceObject();
        public AppearanceObject SideStripNonRecent { get; } = new AppearanceObject();
        public AppearanceObject MenuBar { get; } = new AppearanceObject();
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
    }
    public class BarAndDockingAppearances { public AppearanceObject Bar { get; } = new AppearanceObject(); public AppearanceObject Dock { get; } = new AppearanceObject(); public AppearanceObject MainMenu { get; } = new AppearanceObject(); public AppearanceObject StatusBar { get; } = new AppearanceObject(); }

    public class BarItemImageOptions { public Image Image { get; set; } public Image LargeImage { get; set; } public int ImageIndex { get; set; } = -1; public Image SvgImage { get; set; } }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command that menus and bars show through links.</summary>
    public class BarItem : Component
    {
        BarManager manager;
        public BarItem() { }
        public BarManager Manager { get => manager; set { manager = value; if (value != null && !value.Items.Contains(this)) value.Items.Add(this); } }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Id { get; set; } = -1;
        public object Tag { get; set; }
        /// <summary>
        /// Hint and SuperTip are stored only; no tooltip is ever shown here, unlike the suite.
        /// </summary>
        public string Hint { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection(null);
        public event ItemClickEventHandler ItemClick, ItemPress, ItemDoubleClick;
        public void PerformClick() => PerformClick(null);
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            if (manager != null) manager.PressedLink = link;
            ItemClick?.Invoke(this, e);
            manager?.RaiseItemClick(e);
        }
        public void ResetSuperTip() => SuperTip = null;
        /// <summary>Drops the item's own appearance settings.</summary>
        public virtual void Reset() { foreach (var a in new[] { ItemAppearance, ItemInMenuAppearance }) { a.Normal.Reset(); a.Hovered.Reset(); a.Pressed.Reset(); a.Disabled.Reset(); } }

        internal virtual ToolStripItem CreateStripItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem(Caption, Glyph ?? Utils.ImageCollection.GetImageListImage(manager?.Images, ImageIndex)) { Enabled = Enabled, Tag = link };
            if (ItemShortcut != null) t.ShortcutKeys = ItemShortcut.Key;
            t.Click += (s, e) => PerformClick(link);
            return t;
        }
    }

    public class BarShortcut { public BarShortcut(Keys k) { Key = k; } public BarShortcut(Shortcut s) { Key = (Keys)s; } public Keys Key { get; } public static readonly BarShortcut Empty = new BarShortcut(Keys.None); }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonItem(BarManager manager, string caption, int imageIndex, BarShortcut shortcut) : this(manager, caption, imageIndex) { ItemShortcut = shortcut; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        /// <summary>
        /// GroupIndex and AllowAllUp are only stored here: a Check button toggles Down on its own,
        /// while in the suite buttons sharing a nonzero GroupIndex release each other.
        /// </summary>
        public int GroupIndex { get; set; }
        public Control DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public bool Down { get => down; set { if (down == value) return; down = value; DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler DownChanged;
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var t = (ToolStripMenuItem)base.CreateStripItem(link);
            if (ButtonStyle == BarButtonStyle.Check) t.Checked = Down;
            return t;
        }
        internal override void PerformClick(BarItemLink link) { if (ButtonStyle == BarButtonStyle.Check) Down = !Down; base.PerformClick(link); }
    }

    public class BarLargeButtonItem : BarButtonItem { }
    public class BarStaticItem : BarItem { public int Width { get; set; } public StringAlignment TextAlignment { get; set; } }
    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link) => new ToolStripLabel(Caption) { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Manager = manager; isChecked = check; }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        /// <summary>
        /// Stored only; unlike the suite, checking this item leaves other items with the same
        /// GroupIndex checked.
        /// </summary>
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void PerformClick(BarItemLink link) { Checked = !Checked; base.PerformClick(link); }
        internal override ToolStripItem CreateStripItem(BarItemLink link) { var t = (ToolStripMenuItem)base.CreateStripItem(link); t.Checked = Checked; return t; }
    }

    public class BarEditItem : BarItem
    {
        object value;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Manager = manager; Edit = edit; }
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public object EditValue { get => value; set { this.value = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged, ShowingEditor, ShownEditor, HiddenEditor;
        /// <summary>
        /// Always shows a plain text box that stores its text as EditValue, whatever RepositoryItem
        /// Edit holds; the suite builds the editor that Edit describes.
        /// </summary>
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var box = new ToolStripTextBox { Text = Convert.ToString(value) };
            box.TextChanged += (s, e) => EditValue = box.Text;
            return box;
        }
    }

    public class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var t = new ToolStripMenuItem(Caption);
            for (int i = 0; i < Strings.Count; i++) { int idx = i; var s = new ToolStripMenuItem(Strings[i]) { Checked = ShowChecks && i == ItemIndex }; s.Click += (o, e) => { ItemIndex = idx; ListItemClick?.Invoke(this, new ListItemClickEventArgs(idx)); PerformClick(link); }; t.DropDownItems.Add(s); }
            return t;
        }
    }
    public class ListItemClickEventArgs : EventArgs { public ListItemClickEventArgs(int index) { Index = index; } public int Index { get; } }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>An item holding links to other items; in a menu it shows them as a sub-menu.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() => ItemLinks.Clear();
        /// <summary>Also drops the item's links, so a menu can be built again.</summary>
        public override void Reset() { base.Reset(); ClearLinks(); LinksPersistInfo.Clear(); }
        public event EventHandler Popup, CloseUp;
        internal void RaisePopup() => Popup?.Invoke(this, EventArgs.Empty);
        internal void LoadPersistInfo() { foreach (var p in LinksPersistInfo) if (!ItemLinks.Any(l => l.Item == p.Item)) ItemLinks.Add(p.Item).BeginGroup = p.BeginGroup; LinksPersistInfo.Clear(); }
        /// <summary>
        /// The sub-menu is filled once, when this strip item is built, and Popup fires only as it
        /// opens, so links a Popup handler adds appear only when the whole menu is rebuilt; the
        /// suite raises Popup before it lays out the sub-menu, and CloseUp is never raised in this
        /// stub.
        /// </summary>
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            LoadPersistInfo();
            var t = (ToolStripMenuItem)base.CreateStripItem(link);
            PopupMenu.Fill(t.DropDownItems, ItemLinks);
            t.DropDownOpening += (s, e) => RaisePopup();
            return t;
        }
    }
    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarSubItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        public bool AllowDrawArrow { get; set; } = true;
    }
    public class BarToolbarsListItem : BarItem { }
    public class SkinBarSubItem : BarSubItem { }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption => Item.Caption;
        public object Data { get; set; }
        public int Index { get; internal set; }
        public bool Enabled => Item.Enabled;
        public BarItemLinkAlignment Alignment { get; set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        readonly object owner;
        public BarItemLinkCollection(object owner) { this.owner = owner; }
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item) { Index = Count }; Add(l); item.Links.AddLinkOnly(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void Remove(BarItem item) => RemoveAll(l => l.Item == item);
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item); Insert(index, l); return l; }
        internal void AddLinkOnly(BarItemLink l) => base.Add(l);
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// Keeps only item and beginGroup; the caption, visibility, width, paint style and key tips
        /// the suite applies to the link are dropped.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines ud, BarItem item, string caption, bool beginGroup, bool visible, bool isDefaultGroup, int width, int glyph, BarItemPaintStyle style, string keyTip, string dropDownKeyTip) : this(item, beginGroup) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4 }
    public class LinksInfo : List<LinkPersistInfo> { public void AddRange(LinkPersistInfo[] items) => base.AddRange(items); }

    public class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        public BarItems(BarManager m) { manager = m; }
        public new void Add(BarItem item) { if (Contains(item)) return; base.Add(item); item.Manager = manager; if (item.Id < 0) item.Id = manager.GetNewItemId(); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => Find(i => i.Name == name);
        public BarItem FindById(int id) => Find(i => i.Id == id);
    }

    /// <summary>A bar of links docked along a BarDockControl, shown as a ToolStrip.</summary>
    public class Bar : Component
    {
        public Bar() { ItemLinks = new BarItemLinkCollection(this); }
        public Bar(BarManager m, string name) : this() { Manager = m; BarName = name; m?.Bars.Add(this); }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Point FloatLocation { get; set; }
        public void AddItem(BarItem i) => ItemLinks.Add(i);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
    }
    public class BarOptions { public bool UseWholeRow { get; set; } public bool DrawDragBorder { get; set; } = true; public bool AllowQuickCustomization { get; set; } = true; public bool MultiLine { get; set; } public bool DrawSizeGrip { get; set; } public bool AllowRename { get; set; } public bool DisableCustomization { get; set; } public bool DisableClose { get; set; } public bool Hidden { get; set; } }
    public class Bars : List<Bar> { public void AddRange(Bar[] bars) => base.AddRange(bars); public Bar this[string name] => Find(b => b.BarName == name); }

    /// <summary>The strip along one side of a form where bars dock.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
        internal void ShowBars(IEnumerable<Bar> bars)
        {
            Controls.Clear();
            int h = 0;
            foreach (var b in bars.Where(b => b.Visible))
            {
                var ts = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                // Unlike PopupMenu.Fill, a link's own Visible flag is not checked here, so a
                // hidden link still shows on a bar as long as its item is not Never, whereas the
                // suite hides it.
                foreach (var l in b.ItemLinks) { if (l.BeginGroup && ts.Items.Count > 0) ts.Items.Add(new ToolStripSeparator()); var item = l.Item.CreateStripItem(l); item.Visible = l.Item.Visibility != BarItemVisibility.Never; ts.Items.Add(item); }
                Controls.Add(ts);
                h += ts.Height;
            }
            Height = h;
        }
    }
    public class StandaloneBarDockControl : BarDockControl { }

    public class BarDockControls : List<BarDockControl> { public new void Add(BarDockControl c) { if (!Contains(c)) base.Add(c); } }

    /// <summary>Keeps a form's bar items and bars; links a control to a popup menu.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        int maxId;
        readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer c) : this() { c?.Add(this); }
        public BarItems Items { get; }
        public Bars Bars { get; } = new Bars();
        /// <summary>
        /// Stays empty until callers add dock controls; unlike the suite, the manager never creates
        /// dock controls on Form, so bars show only along controls added here.
        /// </summary>
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get => maxId; set => maxId = value; }
        public bool TransparentEditors { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; }
        public Font DockWindowTabFont { get; set; }
        public Bar MainMenu { get; set; }
        public BarItemLink PressedLink { get; internal set; }
        public Bar StatusBar { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarAndDockingAppearances Appearances { get; } = new BarAndDockingAppearances();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object Controller { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public event ItemClickEventHandler ItemClick, ItemPress;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }
        internal int GetNewItemId() => maxId++;
        public void BeginInit() { }
        public void EndInit() => ShowBars();
        public void BeginUpdate() { }
        public void EndUpdate() => ShowBars();
        public void ForceInitialize() => ShowBars();
        /// <summary>
        /// Bars are built only when EndInit, EndUpdate or ForceInitialize runs, so later changes to
        /// bars or links stay unseen until one runs again, unlike the suite. A dock control docked
        /// Fill or None is treated as Right, and Standalone bars never show, since no dock side
        /// maps to them.
        /// </summary>
        void ShowBars()
        {
            foreach (var d in DockControls)
            {
                var side = d.Dock == DockStyle.Top ? BarDockStyle.Top : d.Dock == DockStyle.Bottom ? BarDockStyle.Bottom : d.Dock == DockStyle.Left ? BarDockStyle.Left : BarDockStyle.Right;
                d.ShowBars(Bars.Where(b => b.DockStyle == side));
            }
        }
        public void SetPopupContextMenu(Control c, PopupMenu m)
        {
            if (contextMenus.ContainsKey(c)) c.MouseUp -= ShowContextMenu;
            if (m == null) { contextMenus.Remove(c); return; }
            contextMenus[c] = m;
            c.MouseUp += ShowContextMenu;
        }
        public PopupMenu GetPopupContextMenu(Control c) => contextMenus.TryGetValue(c, out var m) ? m : null;
        void ShowContextMenu(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Right && sender is Control c && contextMenus.TryGetValue(c, out var m)) m.ShowPopup(c.PointToScreen(e.Location)); }
    }

    public class PopupControl : Component
    {
        public BarManager Manager { get; set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup, CloseUp;
        protected bool RaiseBeforePopup() { var e = new CancelEventArgs(); BeforePopup?.Invoke(this, e); if (!e.Cancel) Popup?.Invoke(this, EventArgs.Empty); return !e.Cancel; }
        protected void RaiseCloseUp() => CloseUp?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A context menu of item links, shown as a ContextMenuStrip at a screen point.</summary>
    public class PopupMenu : PopupControl, ISupportInitialize
    {
        ContextMenuStrip strip;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); }
        public PopupMenu(IContainer c) : this() { c?.Add(this); }
        public PopupMenu(BarManager m) : this() { Manager = m; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarMenuAppearance MenuAppearance { get; } = new BarMenuAppearance();
        public string Name { get; set; }
        /// <summary>
        /// ShowCaption, MenuCaption and MinWidth have no effect in this stub; the suite draws the
        /// caption as a header and widens the menu to MinWidth.
        /// </summary>
        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; }
        public int MinWidth { get; set; }
        public bool Visible => strip != null && strip.Visible;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() => ItemLinks.Clear();
        public void BeginInit() { }
        /// <summary>Links the designer's items, as the suite does; code that builds the menu clears them first.</summary>
        public void EndInit() => LoadPersistInfo();
        public void Reset() => ClearLinks();
        void LoadPersistInfo()
        {
            foreach (var p in LinksPersistInfo) if (!ItemLinks.Any(l => l.Item == p.Item)) ItemLinks.Add(p.Item).BeginGroup = p.BeginGroup;
            LinksPersistInfo.Clear();
        }

        public void ShowPopup(Point screen)
        {
            LoadPersistInfo();
            if (!RaiseBeforePopup()) return;
            strip?.Dispose();
            strip = new ContextMenuStrip();
            // Only these two settings of any appearance reach the screen in this stub; item, bar
            // and sub-menu appearances are stored but never applied, unlike the suite.
            if (MenuAppearance.AppearanceMenu.Normal.Options.UseFont) strip.Font = MenuAppearance.AppearanceMenu.Normal.Font;
            if (MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor) strip.BackColor = MenuAppearance.AppearanceMenu.Normal.BackColor;
            Fill(strip.Items, ItemLinks);
            strip.Closed += (s, e) => RaiseCloseUp();
            strip.Show(screen);
        }
        public void ShowPopup(BarManager m, Point screen) { Manager = m; ShowPopup(screen); }
        public void HidePopup() => strip?.Close();

        internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links)
        {
            foreach (var l in links)
            {
                if (!l.Visible || l.Item.Visibility == BarItemVisibility.Never) continue;
                if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(l.Item.CreateStripItem(l));
            }
        }
    }
}
