// Stands in for the DevExpress WinForms suite (not served): DevExpress.Skins, written from the callers in this repository.
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    /// <summary>Keeps the assemblies that carry skins.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool AllowFormSkins { get; private set; }
        public static bool AllowMdiFormSkins { get; private set; }
        public static void EnableFormSkins() => AllowFormSkins = true;
        public static void DisableFormSkins() => AllowFormSkins = false;
        public static void EnableMdiFormSkins() => AllowMdiFormSkins = true;
        public List<Assembly> Assemblies { get; } = new List<Assembly>();
        public void RegisterAssembly(Assembly a) { if (a != null && !Assemblies.Contains(a)) Assemblies.Add(a); }
    }

    /// <summary>A skin's named elements and colours.</summary>
    public class Skin
    {
        public string Name { get; set; }
        public Dictionary<string, SkinElement> Elements { get; } = new Dictionary<string, SkinElement>();
        public SkinColors Colors { get; } = new SkinColors();
        public SkinProperties Properties { get; } = new SkinProperties();
        /// <summary>
        /// In this stub, an unknown name creates and keeps an empty element, whereas DevExpress
        /// gives null for an element the skin lacks.
        /// </summary>
        public SkinElement this[string name] { get { if (!Elements.TryGetValue(name, out var e)) Elements[name] = e = new SkinElement { ElementName = name }; return e; } }
        internal static readonly Dictionary<string, Skin> All = new Dictionary<string, Skin>();
        /// <summary>
        /// In this stub, skins start empty and are cached per kind and skin name, so they hold only
        /// what callers stored. DevExpress loads elements and colours from the skin's own data.
        /// </summary>
        internal static Skin Of(string kind, UserLookAndFeel l) { string key = kind + "/" + (l?.ActiveSkinName ?? ""); if (!All.TryGetValue(key, out var s)) All[key] = s = new Skin { Name = l?.ActiveSkinName }; return s; }
    }

    public class SkinColors : Dictionary<string, Color> { public Color GetColor(string name) => TryGetValue(name, out var c) ? c : Color.Empty; }
    public class SkinProperties : Dictionary<string, object> { public object GetProperty(string name) => TryGetValue(name, out var o) ? o : null; }

    public class SkinElement
    {
        public string ElementName { get; set; }
        public SkinColor Color { get; } = new SkinColor();
        public SkinImage Image { get; set; } = new SkinImage();
        public SkinProperties Properties { get; } = new SkinProperties();
        public SkinPaddingEdges ContentMargins { get; } = new SkinPaddingEdges();
    }
    public class SkinPaddingEdges { public int All { get; set; } public int Left { get; set; } public int Top { get; set; } public int Right { get; set; } public int Bottom { get; set; } }

    public class SkinColor
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class SkinImage { public Image Image { get; set; } public Image GetImages() => Image; }

    public static class CommonSkins { public static Skin GetSkin(UserLookAndFeel l) => Skin.Of("Common", l); }
    public static class BarSkins { public const string SkinPopupMenuLinkSelected = "PopupMenuLinkSelected"; public static Skin GetSkin(UserLookAndFeel l) => Skin.Of("Bars", l); }
    public static class GridSkins { public static Skin GetSkin(UserLookAndFeel l) => Skin.Of("Grid", l); }
    public static class EditorsSkins { public static Skin GetSkin(UserLookAndFeel l) => Skin.Of("Editors", l); }
    public static class NavBarSkins { public static Skin GetSkin(UserLookAndFeel l) => Skin.Of("NavBar", l); }
    public static class TabSkins { public static Skin GetSkin(UserLookAndFeel l) => Skin.Of("Tab", l); }
}
