// Stand-in for DevExpress (not the real library): skins and look-and-feel are a renderer; these accept their calls and draw nothing.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}
