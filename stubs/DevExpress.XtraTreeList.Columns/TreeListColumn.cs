// Stand-in for DevExpress.XtraTreeList.Columns.TreeListColumn: column settings for the TreeList stand-in.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        /// <summary>
        /// Width is read only when the grid columns are built, and a user's resizing never updates
        /// it, unlike DevExpress.
        /// </summary>
        public int Width { get; set; } = 75;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }
    }
}
