// Stand-in for DevExpress.XtraEditors.Mask (DevExpress is not served by any registry): called members only.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, Numeric, RegEx }

    /// <summary>Input-mask settings of an editor (no masked input here: the settings are only kept).</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
    }
}
