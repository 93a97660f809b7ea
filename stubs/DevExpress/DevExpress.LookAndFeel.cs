// Stands in for the DevExpress WinForms suite (not served): DevExpress.LookAndFeel, written from the callers in this repository.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>The skin name and style a control or form paints with.</summary>
    public class UserLookAndFeel
    {
        string skinName = "";
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get => skinName; set { skinName = value ?? ""; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public System.Drawing.Color SkinMaskColor { get; set; }
        public System.Drawing.Color SkinMaskColor2 { get; set; }
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default && skinName.Length == 0 ? Default : this;
        public string ActiveSkinName => ActiveLookAndFeel.SkinName;
        public event EventHandler StyleChanged;
        internal void RaiseStyleChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
        public void SetSkinStyle(string name) { Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; SkinName = name; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; SkinName = ""; }
        public void SetStyle(LookAndFeelStyle style, bool xp, bool useDefault) { Style = style; UseWindowsXPTheme = xp; UseDefaultLookAndFeel = useDefault; }
        public void SetStyle(LookAndFeelStyle style, bool xp, bool useDefault, string skin) { SetStyle(style, xp, useDefault); SkinName = skin; }
        public void Assign(UserLookAndFeel l) { if (l != null) { Style = l.Style; skinName = l.skinName; UseDefaultLookAndFeel = l.UseDefaultLookAndFeel; } }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>Tells everything that follows the default look and feel that it changed.</summary>
        public static void ForceDefaultLookAndFeelChanged() => UserLookAndFeel.Default.RaiseStyleChanged();
    }

    /// <summary>A component that sets the application's default look and feel.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer c) { c?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
