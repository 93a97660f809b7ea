// Stands in for the DevExpress WinForms suite (not served): DevExpress.XtraEditors, written from the callers in this repository.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        /// <summary>The font new XtraForms take.</summary>
        public static Font DefaultFont { get; set; }
        /// <summary>
        /// Only stored: nothing in this stub reads it, while in DevExpress this setting switches
        /// DPI auto scaling of XtraForms.
        /// </summary>
        public static DefaultBoolean AllowAutoScale { get; set; }
    }

    /// <summary>A skinnable form: a Form with an appearance and a look and feel.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
            // Here the default font reaches only XtraForms, and only at construction, whereas
            // DevExpress applies WindowsFormsSettings.DefaultFont to its editors and controls as
            // well.
            if (WindowsFormsSettings.DefaultFont != null) Font = WindowsFormsSettings.DefaultFont;
        }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFormSkin { get; set; } = true;
        /// <summary>
        /// FormBorderEffect, AllowFormSkin and LookAndFeel are only stored: the stub shows a plain
        /// Form with no skin, shadow or glow, unlike the DevExpress XtraForm, which draws them.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineOrientation { Default, Horizontal, Vertical }

    /// <summary>A control drawn in a style: the base of the labels.</summary>
    public class BaseStyleControl : Label { }

    /// <summary>A Label whose appearance's text options place its text.</summary>
    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            Appearance.Changed += (s, e) => TextAlign = Appearance.TextOptions.ToContentAlignment();
            AutoSize = true;
        }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
        /// <summary>
        /// AllowHtmlString is only stored, so tags in Text are drawn as plain characters, while
        /// DevExpress parses its HTML-like tags when this is true; LineVisible, LineColor and
        /// LineOrientation are likewise never drawn here.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public Color LineColor { get; set; }
        public LineOrientation LineOrientation { get; set; }
        public Controls.BorderStyles BorderStyle { get; set; }
        public ToolTipController ToolTipController { get => toolTips; set { toolTips = value; if (toolTip != null) value?.SetToolTip(this, toolTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; (toolTips ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        ToolTipController toolTips; string toolTip;
        public ImageList ImageList { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.TextOptions.WordWrap != WordWrap.Wrap || AutoSize) { base.OnPaint(e); return; }
            using (var b = new SolidBrush(ForeColor)) e.Graphics.DrawString(Text, Font, b, new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical), Appearance.TextOptions.GetStringFormat());
        }
    }

    /// <summary>A Button with an appearance and a look and feel.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Controls.BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public bool AllowHtmlDraw { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public ToolTipController ToolTipController { get => toolTips; set { toolTips = value; if (toolTip != null) value?.SetToolTip(this, toolTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; (toolTips ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        ToolTipController toolTips; string toolTip;
    }
}


namespace DevExpress.XtraEditors
{
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public interface IScrollBar { DevExpress.XtraEditors.ViewInfo.ScrollBarViewInfo ViewInfo { get; } }

    /// <summary>
    /// Every overload forwards to the standard WinForms MessageBox, so no skinned XtraMessageBox
    /// form appears and AllowCustomLookAndFeel has no effect, unlike DevExpress.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b) => MessageBox.Show(text, caption, b);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i) => MessageBox.Show(text, caption, b, i);
        public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) => MessageBox.Show(text, caption, b, i, d);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b) => MessageBox.Show(owner, text, caption, b);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i) => MessageBox.Show(owner, text, caption, b, i);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) => MessageBox.Show(owner, text, caption, b, i, d);
        public static bool AllowCustomLookAndFeel { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A Panel whose border follows BorderStyles.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get => border; set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum Locations { Default, Top, Bottom, Left, Right }

    /// <summary>A panel with a caption bar.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; Padding = new Padding(2, value ? 22 : 2, 2, 2); Invalidate(); } }
        /// <summary>
        /// CaptionLocation, CaptionImage and CaptionImageLocation are ignored: OnPaint always draws
        /// the caption bar across the top without an image, while DevExpress places the caption and
        /// its image by them.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public HorzAlignment CaptionImageLocation { get; set; }
        public Image CaptionImage { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, 20);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Rectangle(6, 0, Width - 6, 20), AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    public class SplitGroupPanel : Panel { public AppearanceObject Appearance { get; } = new AppearanceObject(); public bool ShowCaption { get; set; } }

    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>Two panels and a splitter, on a SplitContainer.</summary>
    public class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl() { }
        public new SplitGroupPanel Panel1 => panel1 ?? (panel1 = Wrap(base.Panel1));
        public new SplitGroupPanel Panel2 => panel2 ?? (panel2 = Wrap(base.Panel2));
        SplitGroupPanel panel1, panel2;
        static SplitGroupPanel Wrap(SplitterPanel p) { var g = new SplitGroupPanel { Dock = DockStyle.Fill }; p.Controls.Add(g); return g; }
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) try { SplitterDistance = value; } catch (InvalidOperationException) { } } }
        public new SplitFixedPanel FixedPanel { get => (SplitFixedPanel)base.FixedPanel; set => base.FixedPanel = (System.Windows.Forms.FixedPanel)value; }
        public SplitPanelVisibility PanelVisibility { get => Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; set { Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SplitterControl : Splitter { public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(); }
    public class SeparatorControl : Label { public SeparatorControl() { AutoSize = false; Height = 2; BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; } public Color LineColor { get; set; } public int LineThickness { get; set; } public Padding LinePadding { get; set; } }

    /// <summary>A TextBox editor: Properties set length, password, mask and read-only; EditValue is the text.</summary>
    public class TextEdit : TextBox, ISupportInitialize
    {
        readonly RepositoryItemTextEdit properties;
        public TextEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => ApplyProperties();
            Appearance = new AppearanceObject(this);
            ContextMenu = new ContextMenu();
        }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => properties;
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel => properties.LookAndFeel;
        /// <summary>
        /// Only stored: no error icon appears beside the editor, whereas DevExpress shows one when
        /// ErrorText is set.
        /// </summary>
        public string ErrorText { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public object MenuManager { get; set; }
        public new BorderStyles BorderStyle { get => border; set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Simple || value == BorderStyles.Flat ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D; } }
        BorderStyles border;
        public bool IsModified { get => Modified; set => Modified = value; }
        public bool EnterMoveNextControl { get; set; }
        public bool InplaceType { get; set; }
        public ToolTipController ToolTipController { get => toolTips; set { toolTips = value; if (toolTip != null) value?.SetToolTip(this, toolTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; (toolTips ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        ToolTipController toolTips; string toolTip;
        public SuperToolTip SuperTip { get; set; }
        public virtual object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public object OldEditValue { get; private set; }
        public new bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual void BeginInit() { }
        public virtual void EndInit() => ApplyProperties();
        public void Reset() => Text = "";
        /// <summary>
        /// Always returns true without raising any validation, unlike DevExpress, whose DoValidate
        /// runs the editor's validation and returns its outcome.
        /// </summary>
        public bool DoValidate() => true;

        protected virtual void ApplyProperties()
        {
            base.ReadOnly = properties.ReadOnly;
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            if (properties.PasswordChar != '\0') PasswordChar = properties.PasswordChar;
            UseSystemPasswordChar = properties.UseSystemPasswordChar;
            CharacterCasing = properties.CharacterCasing;
            if (properties.ContextMenu != null) ContextMenu = properties.ContextMenu;
            properties.ApplyAppearance(this);
            if (properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = BorderStyles.NoBorder;
        }

        string lastText = "";
        protected override void OnTextChanged(EventArgs e)
        {
            // EditValueChanging is raised only after the TextBox text has already changed, not
            // before as in DevExpress; a cancel is undone by setting Text back, which runs this
            // method again with equal old and new values.
            var ce = new ChangingEventArgs(lastText, Text);
            EditValueChanging?.Invoke(this, ce);
            if (ce.Cancel) { Text = lastText; return; }
            OldEditValue = lastText;
            lastText = Text;
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !properties.Mask.Accepts(Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString()))) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !AcceptsReturn) { Parent?.SelectNextControl(this, true, true, true, true); e.Handled = true; }
            base.OnKeyDown(e);
        }

        /// <summary>The right button opens the edit menu; Properties.BeforeShowMenu may change it first.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || properties.ContextMenu != null) return;
            var m = new DXPopupMenu();
            m.Items.Add(new DXMenuItem("&Undo", (s, a) => Undo()) { Enabled = CanUndo && !base.ReadOnly });
            m.Items.Add(new DXMenuItem("Cu&t", (s, a) => Cut()) { Enabled = SelectionLength > 0 && !base.ReadOnly, BeginGroup = true });
            m.Items.Add(new DXMenuItem("&Copy", (s, a) => Copy()) { Enabled = SelectionLength > 0 });
            m.Items.Add(new DXMenuItem("&Paste", (s, a) => Paste()) { Enabled = !base.ReadOnly && Clipboard.ContainsText() });
            m.Items.Add(new DXMenuItem("&Delete", (s, a) => SelectedText = "") { Enabled = SelectionLength > 0 && !base.ReadOnly });
            m.Items.Add(new DXMenuItem("Select &All", (s, a) => SelectAll()) { BeginGroup = true });
            var be = new BeforeShowMenuEventArgs(m, e.Location);
            properties.RaiseBeforeShowMenu(this, be);
            m.Show(this, e.Location);
        }
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public void PerformClick(EditorButton b) => Properties.RaiseButtonClick(this, b);
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = System.Windows.Forms.ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override void ApplyProperties() { base.ApplyProperties(); WordWrap = Properties.WordWrap; AcceptsTab = Properties.AcceptsTab; if (Properties.ScrollBars != System.Windows.Forms.ScrollBars.None) ScrollBars = Properties.ScrollBars; }
    }
    public class MemoExEdit : MemoEdit { }

    public class HyperLinkEdit : LinkLabel
    {
        public HyperLinkEdit() { LinkClicked += (s, e) => { if (!Properties.RaiseOpenLink(this, EditValue) && EditValue != null) try { System.Diagnostics.Process.Start(Convert.ToString(EditValue)); } catch (Exception) { } }; }
        public RepositoryItemHyperLinkEdit Properties { get; } = new RepositoryItemHyperLinkEdit();
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
    }

    /// <summary>A ComboBox editor: its items come from Properties.Items.</summary>
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        readonly RepositoryItemComboBox properties;
        public ComboBoxEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            ItemsList().ListChanged += (s, e) => Sync();
            properties.PropertiesChanged += (s, e) => { if (properties.ReadOnly) DropDownStyle = ComboBoxStyle.DropDownList; };
            Appearance = new AppearanceObject(this);
        }
        protected virtual RepositoryItemComboBox CreateProperties() => new RepositoryItemComboBox();
        internal virtual NotifyList<object> ItemsList() => properties.Items;
        public RepositoryItemComboBox Properties => properties;
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel => properties.LookAndFeel;
        public bool EnterMoveNextControl { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public ToolTipController ToolTipController { get; set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// Declared but never raised by this stub, while DevExpress raises EditValueChanging before
        /// each change of the edit value; the same holds for the EditValueChanging events of
        /// CheckEdit and DateEdit.
        /// </summary>
        public event ChangingEventHandler EditValueChanging;
        object pending; bool syncing;
        /// <summary>The selected item, or the typed text; a value not in the list yet is selected once it comes.</summary>
        public virtual object EditValue { get => SelectedItem ?? (DropDownStyle == ComboBoxStyle.DropDownList ? pending : Text); set { pending = value; if (value != null && Items.Contains(value)) SelectedItem = value; else { SelectedIndex = -1; if (DropDownStyle != ComboBoxStyle.DropDownList) Text = Convert.ToString(value); } } }
        public void BeginInit() { }
        public void EndInit() { if (properties.TextEditStyle == TextEditStyles.DisableTextEditor) DropDownStyle = ComboBoxStyle.DropDownList; Sync(); properties.ApplyAppearance(this); }
        public void ShowPopup() => DroppedDown = true;
        public void ClosePopup() => DroppedDown = false;
        /// <summary>A rebuild of the list keeps the edit value and raises no event for it.</summary>
        internal void Sync() { syncing = true; SyncItems(); syncing = false; }
        protected virtual void SyncItems()
        {
            if (SelectedItem != null) pending = SelectedItem;
            BeginUpdate(); Items.Clear(); foreach (var i in ItemsList()) Items.Add(i); EndUpdate();
            if (pending != null && Items.Contains(pending)) SelectedItem = pending;
            if (properties.TextEditStyle == TextEditStyles.DisableTextEditor) DropDownStyle = ComboBoxStyle.DropDownList;
        }
        MouseEventArgs down; bool clicked;
        protected override void OnMouseDown(MouseEventArgs e) { down = e; clicked = false; base.OnMouseDown(e); }
        protected override void OnMouseClick(MouseEventArgs e) { clicked = true; base.OnMouseClick(e); }
        /// <summary>Mono's ComboBox raises Click but not MouseClick: a click with no MouseClick after it raises one.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var d = down;
            if (d != null && IsHandleCreated) BeginInvoke((Action)(() => { if (!clicked) OnMouseClick(new MouseEventArgs(d.Button, 1, d.X, d.Y, 0)); }));
        }
        /// <summary>A read-only editor takes clicks but neither keys nor its list.</summary>
        protected override void OnKeyDown(KeyEventArgs e) { if (properties.ReadOnly) { e.Handled = true; e.SuppressKeyPress = true; } base.OnKeyDown(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { if (properties.ReadOnly) e.Handled = true; base.OnKeyPress(e); }
        protected override void OnDropDown(EventArgs e) { base.OnDropDown(e); if (properties.ReadOnly) BeginInvoke((Action)(() => DroppedDown = false)); }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (syncing) return;
            base.OnSelectedIndexChanged(e);
            properties.RaiseSelectedIndexChanged(this);
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>A combo box of ImageComboBoxItems; EditValue is the selected item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        object value;
        public ImageComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; DrawMode = DrawMode.OwnerDrawFixed; Properties.Items.ListChanged += ItemsChanged; }
        protected override RepositoryItemComboBox CreateProperties() => new RepositoryItemImageComboBox();
        internal override NotifyList<object> ItemsList() => shadow ?? (shadow = new NotifyList<object>());
        NotifyList<object> shadow;
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        /// <summary>Refills the list; the item whose Value is the edit value is selected.</summary>
        protected override void SyncItems()
        {
            BeginUpdate(); Items.Clear(); foreach (var i in Properties.Items) Items.Add(i); EndUpdate();
            SelectedItem = Properties.Items.GetItem(value);
        }
        void ItemsChanged(object s, EventArgs e) => Sync();
        public override object EditValue
        {
            get => value;
            set { this.value = value; if (Items.Count != Properties.Items.Count) SyncItems(); var it = Properties.Items.GetItem(value); if (it == null) SelectedIndex = -1; else SelectedItem = it; }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedItem is ImageComboBoxItem it) value = it.Value;
            base.OnSelectedIndexChanged(e);
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && Items[e.Index] is ImageComboBoxItem it)
            {
                int x = e.Bounds.X + 2;
                if (it.ImageIndex >= 0 && Properties.SmallImages is ImageList il && it.ImageIndex < il.Images.Count) { e.Graphics.DrawImage(il.Images[it.ImageIndex], x, e.Bounds.Y + 1, 16, 16); x += 18; }
                else if (it.ImageIndex >= 0 && Properties.SmallImages is DevExpress.Utils.ImageCollection ic && it.ImageIndex < ic.Images.Count) { e.Graphics.DrawImage(ic.Images[it.ImageIndex], x, e.Bounds.Y + 1, 16, 16); x += 18; }
                TextRenderer.DrawText(e.Graphics, it.Description, e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Width - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
        }
    }

    public class LookUpEdit : ComboBox
    {
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public object EditValue { get => SelectedValue; set => SelectedValue = value; }
        public event EventHandler EditValueChanged;
        protected override void OnSelectedValueChanged(EventArgs e) { base.OnSelectedValueChanged(e); EditValueChanged?.Invoke(this, e); }
        /// <summary>
        /// DataSource, DisplayMember and ValueMember are copied from Properties once, when the
        /// control is created; later changes to them are not applied here, unlike DevExpress, which
        /// rebinds the lookup.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); DisplayMember = Properties.DisplayMember; ValueMember = Properties.ValueMember; DataSource = Properties.DataSource; }
    }
    public class SearchLookUpEdit : LookUpEdit { }

    /// <summary>A CheckBox editor: Properties.Caption is its text; EditValue maps to ValueChecked/ValueUnchecked.</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.OwnerEdit = this;
            Properties.PropertiesChanged += (s, e) => { AutoCheck = !Properties.ReadOnly; if (Properties.Caption != null) Text = Properties.Caption; };
            Appearance = new AppearanceObject(this);
            BackColor = Color.Transparent;
        }
        public RepositoryItemCheckEdit Properties { get; }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public ToolTipController ToolTipController { get => toolTips; set { toolTips = value; if (toolTip != null) value?.SetToolTip(this, toolTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; (toolTips ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        ToolTipController toolTips; string toolTip;
        public object EditValue { get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked; set => Checked = Equals(value, Properties.ValueChecked) || value is bool b && b; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public void BeginInit() { }
        public void EndInit() { if (Properties.Caption != null) Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; Properties.ApplyAppearance(this); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Properties.RaiseCheckedChanged(this); EditValueChanged?.Invoke(this, e); Properties.RaiseEditValueChanged(this); }
        protected override void OnCreateControl() { base.OnCreateControl(); if (Properties.Caption != null) Text = Properties.Caption; }
    }
    public class ToggleSwitch : CheckEdit { public bool IsOn { get => Checked; set => Checked = value; } public event EventHandler Toggled { add => CheckedChanged += value; remove => CheckedChanged -= value; } }

    /// <summary>A PictureBox editor: EditValue is an Image or image bytes.</summary>
    public class PictureEdit : PictureBox, ISupportInitialize
    {
        object value;
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
            Properties.OwnerEdit = this;
            Properties.PropertiesChanged += (s, e) => ApplySizeMode();
            Appearance = new AppearanceObject(this);
        }
        public RepositoryItemPictureEdit Properties { get; }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public ToolTipController ToolTipController { get => toolTips; set { toolTips = value; if (toolTip != null) value?.SetToolTip(this, toolTip); } }
        public string ToolTip { get => toolTip; set { toolTip = value; (toolTips ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        ToolTipController toolTips; string toolTip;
        public event EventHandler EditValueChanged, ImageChanged;
        public bool ShowToolTips { get; set; } = true;
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public object MenuManager { get; set; }
        public object EditValue
        {
            get => value;
            set
            {
                this.value = value;
                Image img = value as Image;
                if (value is byte[] b && b.Length > 0) try { using (var ms = new System.IO.MemoryStream(b)) img = new Bitmap(Image.FromStream(ms)); } catch (ArgumentException) { }
                base.Image = img;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }
        public new Image Image { get => base.Image; set { EditValue = value; ImageChanged?.Invoke(this, EventArgs.Empty); } }
        void ApplySizeMode() => SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        public void BeginInit() { }
        public void EndInit() { ApplySizeMode(); Properties.ApplyAppearance(this); }
        public void LoadImage() { using (var d = new OpenFileDialog()) if (d.ShowDialog() == DialogResult.OK) Image = Image.FromFile(d.FileName); }
    }

    public class DateEdit : DateTimePicker, ISupportInitialize
    {
        public DateEdit() { Format = DateTimePickerFormat.Short; }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public DateTime DateTime { get => Value; set => Value = value < MinDate ? MinDate : value; }
        /// <summary>
        /// A null or non-DateTime value is ignored and the shown date stays, while DevExpress
        /// DateEdit takes null as an empty date.
        /// </summary>
        public object EditValue { get => Value; set { if (value is DateTime d) DateTime = d; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler DateTimeChanged { add => ValueChanged += value; remove => ValueChanged -= value; }
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, where it lets the caller draw day cells of
        /// the dropdown calendar.
        /// </summary>
        public event DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler DrawItem;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); Properties.RaiseEditValueChanged(this); }
        public void BeginInit() { }
        public void EndInit() { if (!string.IsNullOrEmpty(Properties.Mask.EditMask)) { Format = DateTimePickerFormat.Custom; CustomFormat = Properties.Mask.EditMask; } }
        /// <summary>
        /// Empty: no calendar opens or closes, whereas in DevExpress ShowPopup and ClosePopup show
        /// and hide the dropdown calendar.
        /// </summary>
        public void ShowPopup() { }
        public void ClosePopup() { }
    }

    public class TimeEdit : DateTimePicker, ISupportInitialize
    {
        public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        public RepositoryItemTimeEdit Properties { get; } = new RepositoryItemTimeEdit();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        /// <summary>The text box of the editor: its Mask is the editor's.</summary>
        public TimeMaskBox MaskBox => maskBox ?? (maskBox = new TimeMaskBox(Properties.Mask));
        TimeMaskBox maskBox;
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public DateTime Time { get => Value; set => Value = value < MinDate ? MinDate.Date + value.TimeOfDay : value; }
        public object EditValue { get => Value; set { if (value is DateTime d) Time = d; else if (value is TimeSpan t) Time = DateTime.Today + t; } }
        public event EventHandler EditValueChanged;
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); Properties.RaiseEditValueChanged(this); }
        public void BeginInit() { }
        public void EndInit() { if (!string.IsNullOrEmpty(Properties.Mask.EditMask)) { Format = DateTimePickerFormat.Custom; CustomFormat = Properties.Mask.EditMask; } }
    }

    public class TimeMaskBox { public TimeMaskBox(DevExpress.XtraEditors.Mask.MaskProperties m) { Mask = m; } public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } }

    public class SpinEdit : NumericUpDown
    {
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public object EditValue { get => Value; set => Value = Convert.ToDecimal(value); }
        public event EventHandler EditValueChanged { add => ValueChanged += value; remove => ValueChanged -= value; }
        /// <summary>
        /// Minimum, Maximum and Increment are read from Properties only at control creation, so
        /// later Properties changes are not applied, unlike DevExpress; ProgressBarControl copies
        /// its range the same way.
        /// </summary>
        protected override void OnCreateControl() { base.OnCreateControl(); Minimum = Properties.MinValue; Maximum = Properties.MaxValue; Increment = Properties.Increment; }
    }

    /// <summary>A TrackBar whose range comes from Properties.</summary>
    public class TrackBarControl : TrackBar, ISupportInitialize
    {
        public TrackBarControl() { Properties.PropertiesChanged += (s, e) => ApplyRange(); ApplyRange(); }
        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        void ApplyRange()
        {
            int lo = Properties.Minimum, hi = Math.Max(Properties.Minimum, Properties.Maximum);
            SetRange(lo, hi);
            Value = Math.Max(lo, Math.Min(hi, Value));
            TickFrequency = Properties.TickFrequency; TickStyle = Properties.TickStyle; SmallChange = Properties.SmallChange; LargeChange = Properties.LargeChange; Orientation = Properties.Orientation;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;
        public object EditValue { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); }
        public event EventHandler EditValueChanged;
        public object MenuManager { get; set; }
        public string ToolTip { get; set; }
        public void BeginInit() { }
        public void EndInit() => ApplyRange();
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); Properties.RaiseValueChanged(this); EditValueChanged?.Invoke(this, e); }
    }
    public class ZoomTrackBarControl : TrackBarControl { }

    public class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public object EditValue { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value))); }
        public int Position { get => Value; set => EditValue = value; }
        public void Increment(int n) => Position = Position + n;
        public void PerformStep() => Position = Position + Properties.Step;
        protected override void OnCreateControl() { base.OnCreateControl(); Minimum = Properties.Minimum; Maximum = Properties.Maximum; }
    }
    public class MarqueeProgressBarControl : ProgressBar { public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; } public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar(); }

    public class ListBoxControl : ListBox
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object HotTrackItems { get; set; }
    }
    public class ImageListBoxControl : ListBoxControl { public object ImageList { get; set; } }
    public class CheckedListBoxControl : CheckedListBox
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Invalidate(); CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex < 0) Checked = !Checked;
            else { if (Parent != null) foreach (var b in Parent.Controls.OfType<CheckButton>()) if (b != this && b.GroupIndex == GroupIndex) b.Checked = false; Checked = true; }
            base.OnClick(e);
        }
        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); if (isChecked) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.Highlight, ButtonBorderStyle.Solid); }
    }

    public class DropDownButton : SimpleButton
    {
        public Control DropDownControl { get; set; }
        public bool ShowArrowButton { get; set; } = true;
        public event EventHandler ArrowButtonClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); ArrowButtonClick?.Invoke(this, e); if (DropDownControl is ContextMenuStrip m) m.Show(this, 0, Height); }
    }

    /// <summary>Radio buttons made from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : Panel, ISupportInitialize
    {
        int selected = -1;
        public RadioGroup() { Properties.Items.ListChanged += (s, e) => Build(); }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Setting SelectedIndex, or EditValue through it, raises no SelectedIndexChanged or
        /// EditValueChanged, because the radio handler from Build finds selected already equal to
        /// its index; DevExpress raises EditValueChanged for changes made from code too.
        /// </summary>
        public int SelectedIndex { get => selected; set { selected = value; for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value; } }
        public object EditValue { get => selected >= 0 && selected < Properties.Items.Count ? Properties.Items[selected].Value : null; set => SelectedIndex = Properties.Items.FindIndex(i => Equals(i.Value, value)); }
        public event EventHandler SelectedIndexChanged, EditValueChanged;
        public void BeginInit() { }
        public void EndInit() => Build();
        void Build()
        {
            Controls.Clear();
            int y = 2;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int idx = i;
                var r = new RadioButton { Text = Properties.Items[i].Description, Location = new Point(4, y), AutoSize = true, Checked = i == selected, Enabled = Properties.Items[i].Enabled };
                r.CheckedChanged += (s, e) => { if (r.Checked && selected != idx) { selected = idx; SelectedIndexChanged?.Invoke(this, e); Properties.RaiseSelectedIndexChanged(this); EditValueChanged?.Invoke(this, e); } };
                Controls.Add(r);
                y += 22;
            }
        }
    }

    public class ColorEdit : Button
    {
        public RepositoryItemColorEdit Properties { get; } = new RepositoryItemColorEdit();
        public Color Color { get => BackColor; set => BackColor = value; }
        public object EditValue { get => Color; set { if (value is Color c) Color = c; } }
        /// <summary>
        /// A click opens the standard ColorDialog, while DevExpress ColorEdit is a text editor
        /// whose dropdown button opens a color popup.
        /// </summary>
        protected override void OnClick(EventArgs e) { base.OnClick(e); using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog() == DialogResult.OK) Color = d.Color; }
    }

    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public class XtraOpenFileDialog : Component
    {
        readonly OpenFileDialog d = new OpenFileDialog();
        public string FileName { get => d.FileName; set => d.FileName = value; }
        public string[] FileNames => d.FileNames;
        public string Filter { get => d.Filter; set => d.Filter = value; }
        public string Title { get => d.Title; set => d.Title = value; }
        public bool Multiselect { get => d.Multiselect; set => d.Multiselect = value; }
        public string InitialDirectory { get => d.InitialDirectory; set => d.InitialDirectory = value; }
        public DialogResult ShowDialog() => d.ShowDialog();
    }
}
