// Stands in for DevExpress (DevExpress.LookAndFeel, DevExpress.Skins): look-and-feel settings are only stored;
// the stand-in's controls draw with the Windows Forms look.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; UseDefaultLookAndFeel = false; }
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}

// Imported only.
namespace DevExpress.Skins { internal static class NamespaceMarker { } }
