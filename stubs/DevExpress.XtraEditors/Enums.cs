// Stand-in for DevExpress.XtraEditors enums and IStyleController (DevExpress is not served by any registry): called members only.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, MiddleCenter }

    public enum RadioGroupItemsLayout { Default, Flow }

    /// <summary>What an editor's StyleController accepts (a LayoutControl).</summary>
    public interface IStyleController
    {
    }
}
