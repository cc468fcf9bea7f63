// Stand-in for DevExpress.XtraGrid.GridControl: a DataGridView whose MainView (a GridView) binds and drives it.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private BaseView _mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>The view that shows the data (a GridView).</summary>
        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                var view = value as GridView;
                if (view != null && view.GridControl != this) view.GridControl = this;
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>The bound list; binding goes through the main view, which builds the columns first.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                var view = _mainView as GridView;
                if (view == null) view = new GridView { GridControl = this };
                view.Bind(value);
            }
        }

        internal void SetBaseDataSource(object value)
        {
            base.DataSource = null;
            base.DataSource = value;
        }
    }

    /// <summary>GridControl.ViewCollection.</summary>
    public class ViewRepositoryCollection : List<BaseView>
    {
    }

    /// <summary>GridControl.RepositoryItems: the editors the grid owns.</summary>
    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
