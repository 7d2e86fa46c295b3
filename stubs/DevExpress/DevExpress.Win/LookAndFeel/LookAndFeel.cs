// Stand-in for DevExpress.LookAndFeel: skins and paint styles only style, so they are plain settings.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, Office2003, Skin }

    /// <summary>Colors that the skins name.</summary>
    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static System.Drawing.Color Danger => System.Drawing.Color.FromArgb(230, 80, 80);
        }
    }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skinName) => SkinName = skinName;
        public void SetSkinMaskColors(System.Drawing.Color mask, System.Drawing.Color mask2) { }
    }
}
