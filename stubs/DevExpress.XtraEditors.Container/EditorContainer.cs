// Stand-in for DevExpress.XtraEditors.Container (DevExpress is not served by any registry); the files only import the namespace.
namespace DevExpress.XtraEditors.Container
{
    /// <summary>Placeholder so that the imported namespace exists.</summary>
    public abstract class EditorContainer
    {
    }
}
