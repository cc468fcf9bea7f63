// Stand-in for DevExpress.Utils helper types (DevExpress is not served by any registry): called members only.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>Display/edit format of an editor.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }
    }

    /// <summary>Gallery image name of a button (no image gallery here: the name is only kept).</summary>
    public class DxImageUri
    {
        public string Uri { get; set; }
    }

    /// <summary>Keyboard shortcut of an editor button.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>A set of default colours applied with AppearanceHelper.Apply (the grid shows no border or gradient, so only fore and back colours are kept).</summary>
    public class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, LinearGradientMode gradientMode)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }
        internal Color ForeColor { get; }
        internal Color BackColor { get; }
    }

    public static class AppearanceHelper
    {
        /// <summary>Copies the non-empty colours of the defaults into the appearance.</summary>
        public static void Apply(AppearanceObject appearance, AppearanceDefault defaults)
        {
            if (!defaults.ForeColor.IsEmpty) appearance.ForeColor = defaults.ForeColor;
            if (!defaults.BackColor.IsEmpty) appearance.BackColor = defaults.BackColor;
        }
    }
}
