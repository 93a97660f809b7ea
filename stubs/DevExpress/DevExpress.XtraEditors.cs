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
        public static DefaultBoolean AllowAutoScale { get; set; }
    }

    /// <summary>A skinnable form: a Form with an appearance and a look and feel.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
            if (WindowsFormsSettings.DefaultFont != null) Font = WindowsFormsSettings.DefaultFont;
        }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFormSkin { get; set; } = true;
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A Label whose appearance's text options place its text.</summary>
    public class LabelControl : Label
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
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public Controls.BorderStyles BorderStyle { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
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
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
    }
}

