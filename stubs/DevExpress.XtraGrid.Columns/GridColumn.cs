// Stand-in for DevExpress.XtraGrid.Columns.GridColumn: column settings that the GridView turns into a DataGridViewColumn.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string _caption;
        private int _width = 75;

        public string Name { get; set; }
        public string FieldName { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent here, and VisibleIndex starts at 0. In
        /// DevExpress they are linked, and a VisibleIndex of -1 hides the column.
        /// </summary>
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; if (GridColumnInternal != null) GridColumnInternal.HeaderText = value; }
        }

        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                if (GridColumnInternal != null)
                {
                    GridColumnInternal.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    GridColumnInternal.Width = value;
                }
            }
        }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();

        /// <summary>The DataGridView column showing this column while bound.</summary>
        internal DataGridViewColumn GridColumnInternal { get; set; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Add(c);
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (var c in this)
                if (c.FieldName == fieldName) return c;
            return null;
        }
    }
}
