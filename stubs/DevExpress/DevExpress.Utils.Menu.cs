// Stands in for the DevExpress WinForms suite (not served): DevExpress.Utils.Menu, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public Keys Shortcut { get; set; }
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, ShortcutKeys = Shortcut, Tag = this };
            t.Click += (s, e) => PerformClick();
            return t;
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        bool isChecked;
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { isChecked = check; }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
        internal override ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Checked = Checked, CheckOnClick = true };
            t.CheckedChanged += (s, e) => Checked = t.Checked;
            t.Click += (s, e) => PerformClick();
            return t;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
        public new DXMenuItem Add(DXMenuItem item) { base.Add(item); return item; }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public event EventHandler BeforePopup;
        internal void RaiseBeforePopup() => BeforePopup?.Invoke(this, EventArgs.Empty);
        internal override ToolStripItem ToToolStrip()
        {
            var t = (ToolStripMenuItem)base.ToToolStrip();
            foreach (var i in Items) { if (i.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator()); t.DropDownItems.Add(i.ToToolStrip()); }
            return t;
        }
    }

    /// <summary>A context menu of DX items, shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }
        /// <summary>
        /// Only stored in this stub, where Show always builds a plain ContextMenuStrip. DevExpress
        /// shows the menu in the chosen view.
        /// </summary>
        public MenuViewType MenuViewType { get; set; }
        public void Show(Control c, Point p)
        {
            RaiseBeforePopup();
            var strip = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(i.ToToolStrip()); }
            strip.Closed += (s, e) => c.BeginInvoke((Action)strip.Dispose);
            strip.Show(c, p);
        }
    }
    public enum MenuViewType { Menu, RibbonMiniToolbar, Toolbar }

    public static class MenuManagerHelper { public static object GetMenuManager(object lookAndFeel) => null; }
}
