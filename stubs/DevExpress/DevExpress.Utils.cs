// Stands in for the DevExpress WinForms suite (not served): DevExpress.Utils, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Fixed }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>Mouse arguments that a handler may mark handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons b, int clicks, int x, int y, int delta) : base(b, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public bool IsHMouseWheel { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        public static DXMouseEventArgs GetMouseArgs(Control c, EventArgs e)
        {
            if (e is MouseEventArgs m) return GetMouseArgs(m);
            var p = c.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    public enum FormatType { None, Numeric, DateTime, Custom }
    public class FormatInfo { public FormatType FormatType { get; set; } public string FormatString { get; set; } }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        /// <summary>The string format these options describe.</summary>
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = Map(HAlignment);
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            // In this stub only EllipsisCharacter reaches the StringFormat, and HotkeyPrefix is
            // never applied. DevExpress maps the other trimming values and the hotkey prefix as
            // well.
            if (Trimming == Trimming.EllipsisCharacter) f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }

        static StringAlignment Map(HorzAlignment h) => h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;

        /// <summary>The content alignment of a Windows Forms control for these options.</summary>
        public ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours, font and text layout of an element; when it belongs to a control, colours and font go to that control.</summary>
    public class AppearanceObject
    {
        Control owner;
        Color backColor, foreColor;
        Font font;
        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }
        public event EventHandler Changed;
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; if (owner != null && !value.IsEmpty) owner.BackColor = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; if (owner != null && !value.IsEmpty) owner.ForeColor = value; OnChanged(); } }
        public Font Font { get => font ?? owner?.Font ?? Control.DefaultFont; set { font = value; Options.UseFont = true; if (owner != null && value != null) owner.Font = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        /// <summary>
        /// In this stub this sets the exact style, whereas DevExpress adds the given styles to the
        /// base font.
        /// </summary>
        public FontStyle FontStyleDelta { get => Font.Style; set => Font = new Font(Font, value); }
        /// <summary>
        /// Stored but never applied to Font in this stub, while DevExpress enlarges the font by
        /// this many points.
        /// </summary>
        public float FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceObject Normal => this;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void Reset() { backColor = foreColor = Color.Empty; font = null; }
        public void Assign(AppearanceObject a) { if (a == null) return; if (!a.backColor.IsEmpty) BackColor = a.backColor; if (!a.foreColor.IsEmpty) ForeColor = a.foreColor; if (a.font != null) Font = a.font; }
        /// <summary>
        /// Ignores the cache and returns a new brush on each call in this stub. DevExpress takes
        /// the brush from the cache.
        /// </summary>
        public Brush GetBackBrush(object cache) => new SolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor);
        public Brush GetForeBrush(object cache) => new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor);
        public void DrawString(Drawing.GraphicsCache cache, string s, Rectangle r) => cache.Graphics.DrawString(s, Font, GetForeBrush(cache), r, TextOptions.GetStringFormat());
        public void DrawString(Drawing.GraphicsCache cache, string s, Rectangle r, Brush b) => cache.Graphics.DrawString(s, Font, b, r, TextOptions.GetStringFormat());
        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle r) => cache.Graphics.FillRectangle(GetBackBrush(cache), r);
        public SizeF CalcTextSize(Graphics g, string s, int width) => g.MeasureString(s, Font, width);
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();
        public StringFormat GetStringFormat(TextOptions o) => (o ?? TextOptions).GetStringFormat();
    }

    /// <summary>A tooltip provider over the Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        /// <summary>
        /// The appearances and the settings from ToolTipType through KeepWhileHovered are only
        /// stored in this stub and never reach the Windows Forms ToolTip. DevExpress draws its
        /// tooltips by them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public bool ShowShadow { get; set; }
        public int RoundRadius { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool CloseOnClick { get; set; }
        public bool KeepWhileHovered { get; set; }
        public object ImageList { get; set; }
        public bool Active { get => tip.Active; set => tip.Active = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        /// <summary>Controls whose tooltip text a GetActiveObjectInfo handler gives, by mouse position.</summary>
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo
        {
            add { getInfo += value; }
            remove { getInfo -= value; }
        }
        ToolTipControllerGetActiveObjectInfoEventHandler getInfo;
        object lastInfo;
        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);
        internal void Attach(Control c) { c.MouseMove -= AskInfo; c.MouseMove += AskInfo; }
        void AskInfo(object sender, MouseEventArgs e)
        {
            if (getInfo == null || !(sender is Control c)) return;
            var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, e.Location);
            getInfo(this, a);
            if (a.Info == null) { if (lastInfo != null) { tip.Hide(c); lastInfo = null; } return; }
            if (Equals(a.Info.Object, lastInfo)) return;
            lastInfo = a.Info.Object;
            tip.Show(a.Info.Text, c, e.X + 12, e.Y + 16);
        }
        public string GetToolTip(Control c) => tip.GetToolTip(c);
        /// <summary>
        /// The control is ignored in this stub, so the title applies to every tooltip. DevExpress
        /// keeps a title per control.
        /// </summary>
        public void SetTitle(Control c, string title) => tip.ToolTipTitle = title;
        /// <summary>
        /// Ignores its arguments in this stub. DevExpress shows the given icon in that control's
        /// tooltip.
        /// </summary>
        public void SetToolTipIconType(Control c, ToolTipIconType t) { }
        /// <summary>
        /// In this stub this shows only the items' text, joined by SuperToolTip.ToString, as a
        /// plain tooltip, without the separate title, image and separator layout that DevExpress
        /// draws.
        /// </summary>
        public void SetSuperTip(Control c, SuperToolTip s) => tip.SetToolTip(c, s?.ToString());
        public void ShowHint(string text, Point screen) { var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(screen)); }
        /// <summary>
        /// The location is ignored in this stub, so the hint shows at the point on the active form.
        /// DevExpress places it by the location.
        /// </summary>
        public void ShowHint(string text, ToolTipLocation location, Point screen) => ShowHint(text, screen);
        public void ShowHint(string text, Control c) => tip.Show(text, c);
        public void ShowHint(string text, string title, Control c) { tip.ToolTipTitle = title; tip.Show(text, c); }
        public void HideHint() { foreach (Form f in Application.OpenForms) tip.Hide(f); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class ToolTipControlInfo { public ToolTipControlInfo(object o, string text) { Object = o; Text = text; } public ToolTipControlInfo(object o, string text, string title) : this(o, text) { Title = title; } public object Object { get; } public string Text { get; set; } public string Title { get; set; } }
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control c, Point p) { SelectedControl = c; ControlMousePosition = p; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipItem { public string Text { get; set; } public Image Image { get; set; } public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }

    /// <summary>Images of one size; an ImageStream is a strip of images, cut in ImageSize-wide tiles.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }
        public ImageCollectionStreamer ImageStream
        {
            // Always null in this stub, so the loaded images cannot be read back as a stream,
            // unlike in DevExpress.
            get => null;
            set
            {
                if (value?.Strip == null) return;
                var strip = value.Strip;
                int w = ImageSize.Width > 0 ? ImageSize.Width : strip.Height, n = Math.Max(1, strip.Width / Math.Max(1, w));
                for (int i = 0; i < n; i++)
                {
                    var b = new Bitmap(Math.Min(w, strip.Width), strip.Height);
                    using (var g = Graphics.FromImage(b)) g.DrawImage(strip, new Rectangle(0, 0, b.Width, b.Height), new Rectangle(i * w, 0, b.Width, b.Height), GraphicsUnit.Pixel);
                    Images.Add(b);
                }
            }
        }
        public void AddImage(Image i) => Images.Add(i);
        public void AddImage(Image i, string name) { Images.Add(i); Images.Keys.Add(name); }
        public void Clear() => Images.Clear();
        public void BeginInit() { }
        public void EndInit() { }
        public static Image GetImageListImage(object list, int index) => list is ImageCollection c && index >= 0 && index < c.Images.Count ? c.Images[index] : list is ImageList l && index >= 0 && index < l.Images.Count ? l.Images[index] : null;
    }

    public class Images : List<Image>
    {
        public List<string> Keys { get; } = new List<string>();
        public void SetKeyName(int i, string key) { while (Keys.Count <= i) Keys.Add(null); Keys[i] = key; }
        public Image this[string key] { get { int i = Keys.IndexOf(key); return i >= 0 && i < Count ? this[i] : null; } }
        public void Add(Image i, string key) { Add(i); Keys.Add(key); }
        public void AddRange(Image[] images) => base.AddRange(images);
    }

    /// <summary>The stored images of an ImageCollection: one image strip, read from its bytes.</summary>
    [Serializable, TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(byte[] data) { Data = data; }
        public byte[] Data { get; }
        public Image Strip { get { if (Data == null || Data.Length == 0) return null; try { return Image.FromStream(new System.IO.MemoryStream(Data)); } catch (ArgumentException) { return null; } } }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext c, Type t) => t == typeof(byte[]) || t == typeof(string) || base.CanConvertFrom(c, t);
        public override object ConvertFrom(ITypeDescriptorContext c, System.Globalization.CultureInfo ci, object v) => v is byte[] b ? new ImageCollectionStreamer(b) : v is string s ? new ImageCollectionStreamer(Convert.FromBase64String(s)) : base.ConvertFrom(c, ci, v);
    }

    /// <summary>A tooltip made of items; its text is the items' text, line by line.</summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public override string ToString() => string.Join("\n", Items.ConvertAll(i => i.Text).FindAll(t => !string.IsNullOrEmpty(t)));
    }
}
