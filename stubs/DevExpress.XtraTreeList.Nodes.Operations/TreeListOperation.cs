// Stand-in for DevExpress.XtraTreeList.Nodes.Operations (namespace placeholder: the forms import it but use nothing from it).
namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
    }
}
