// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraTab, written from the callers in this repository.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Linq;

namespace DevExpress.XtraTab
{
    public enum TabPageImagePosition { None, Near, Far, Center }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum TabButtonShowMode { Default, Always, Never, WhenNeeded }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A TabPage; hiding it (PageVisible) takes it out of its control's tabs until shown again.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }
        public string Tooltip { get; set; }
        public Padding ImagePadding { get; set; }
        public int TabPageWidth { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        internal XtraTabControl OwnerControl;
        public XtraTabControl TabControl => OwnerControl ?? Parent as XtraTabControl;
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var tc = TabControl;
                if (tc == null) return;
                if (value) tc.ShowPage(this); else { tc.TabPages.RemoveCore(this); }
            }
        }
    }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        internal readonly System.Collections.Generic.List<XtraTabPage> All = new System.Collections.Generic.List<XtraTabPage>();
        public XtraTabPageCollection(XtraTabControl o) { owner = o; }
        public int Count => All.Count;
        public XtraTabPage this[int i] => All[i];
        public XtraTabPage this[string name] => All.FirstOrDefault(p => p.Name == name);
        public void Add(XtraTabPage p) { if (All.Contains(p)) return; All.Add(p); p.OwnerControl = owner; if (p.PageVisible) owner.ShowPage(p); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int i, XtraTabPage p) { All.Insert(Math.Min(i, All.Count), p); p.OwnerControl = owner; if (p.PageVisible) owner.ShowPage(p); }
        public void Remove(XtraTabPage p) { All.Remove(p); RemoveCore(p); }
        internal void RemoveCore(XtraTabPage p) => ((TabControl)owner).TabPages.Remove(p);
        public void Clear() { foreach (var p in All.ToArray()) Remove(p); }
        public void RemoveAt(int i) => Remove(All[i]);
        /// <summary>Puts a page at a new index; the selected page stays selected.</summary>
        public void Move(int index, XtraTabPage p) => owner.KeepSelection(() => { All.Remove(p); RemoveCore(p); All.Insert(Math.Min(index, All.Count), p); owner.ShowPage(p); });
        public bool Contains(XtraTabPage p) => All.Contains(p);
        public int IndexOf(XtraTabPage p) => All.IndexOf(p);
        public System.Collections.Generic.IEnumerator<XtraTabPage> GetEnumerator() => All.GetEnumerator();
    }

    /// <summary>A TabControl of XtraTabPages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage previous;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public TabHeaderLocation HeaderLocation { get => Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; set => Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        public TabOrientation HeaderOrientation { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        /// <summary>
        /// The value is only stored in this stub, so False does not hide the headers as it does in
        /// DevExpress.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public object Images { get; set; }
        public DefaultBoolean MultiLine { get => Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => Multiline = value == DefaultBoolean.True; }
        public TabPageImagePosition PageImagePosition { get; set; }
        public new Padding Padding { get; set; }
        public string PaintStyleName { get; set; }
        public new DefaultBoolean ShowToolTips { get => base.ShowToolTips ? DefaultBoolean.True : DefaultBoolean.False; set => base.ShowToolTips = value != DefaultBoolean.False; }
        public int TabPageWidth { get; set; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public XtraTabPage HotTrackedTabPage { get; private set; }
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value == null || !base.TabPages.Contains(value)) return; if (SelectedTab == value && IsHandleCreated) Reselect(value); else SelectedTab = value; }
        }
        public new int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// This event is never raised in this stub, as no close buttons are drawn on the headers.
        /// </summary>
        public event EventHandler CloseButtonClick;
        public void BeginInit() { }
        public void EndInit() { }

        internal void ShowPage(XtraTabPage p)
        {
            if (base.TabPages.Contains(p) || !p.PageVisible) return;
            var selected = SelectedTab;
            int at = TabPages.All.TakeWhile(x => x != p).Count(x => base.TabPages.Contains(x));
            base.TabPages.Insert(at, p);
            if (selected != null && IsHandleCreated) Reselect(selected);
        }

        bool reselecting;
        /// <summary>Changes the pages quietly and selects the page selected before again, as the suite keeps the selection when pages move.</summary>
        internal void KeepSelection(Action change)
        {
            var selected = SelectedTab;
            reselecting = true;
            try { change(); }
            finally { reselecting = false; }
            if (selected != null && SelectedTab != selected) Reselect(selected);
        }
        /// <summary>Selects a page again through another one, quietly: Mono's TabControl shows a page inserted at the selected index only after the selection moves.</summary>
        void Reselect(TabPage p)
        {
            int i = base.TabPages.IndexOf(p);
            if (i < 0 || TabCount < 2) return;
            reselecting = true;
            try { SelectedIndex = i == 0 ? 1 : 0; SelectedIndex = i; }
            finally { reselecting = false; }
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is XtraTabPage p && !TabPages.Contains(p)) { TabPages.All.Add(p); p.OwnerControl = this; } }
        protected override void OnDeselecting(TabControlCancelEventArgs e) { base.OnDeselecting(e); if (!reselecting && e.TabPage is XtraTabPage p) previous = p; }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (reselecting) return;
            var a = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, a);
            e.Cancel = a.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (reselecting) return;
            var now = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous ?? TabPages.All.FirstOrDefault(), now));
            previous = now;
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HotTrackedTabPage = null;
            for (int i = 0; i < base.TabPages.Count; i++) if (GetTabRect(i).Contains(e.Location)) HotTrackedTabPage = base.TabPages[i] as XtraTabPage;
        }
        /// <summary>
        /// Only page headers are found here, so any point outside a header gives a hit info with no
        /// page, unlike the suite, which also tells header buttons and other regions apart.
        /// </summary>
        public ViewInfo.XtraTabHitInfo CalcHitInfo(Point p)
        {
            var h = new ViewInfo.XtraTabHitInfo { HitPoint = p };
            for (int i = 0; i < base.TabPages.Count; i++) if (GetTabRect(i).Contains(p)) { h.Page = base.TabPages[i] as XtraTabPage; h.HitTest = ViewInfo.XtraTabHitTest.PageHeader; }
            return h;
        }
    }

    public class TabPageChangedEventArgs : EventArgs { public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; } public XtraTabPage PrevPage { get; } public XtraTabPage Page { get; } }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs { public TabPageChangingEventArgs(XtraTabPage prev, XtraTabPage page) : base(prev, page) { } public bool Cancel { get; set; } }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}
