/*
 * Shows a bound list as a tree in a user control with a paging bar and a right-click menu,
 * offering the same paging, export and menu members as DevGridViewPager without inheriting from
 * it. Setting DataSource rebuilds columns from DisplayColumns, ColumnNameAlias and CloumnWidths,
 * sets the key and parent fields, binds, optionally expands, and then notifies the bar. Page
 * changes and export clicks from the bar are re-raised as this control's events, and export writes
 * whatever table OnStartExport handlers put in AllToExportData. The menu only raises events;
 * callers do the actual add, edit, delete and refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace Ping.EntityFramework.Winform.Pager
{
    /// <summary>
    /// 带翻页栏与导出按钮的树形列表：按 KeyFieldName/ParentFieldName 组织绑定列表
    /// </summary>
    public class DevTreeListPager : UserControl
    {
        private readonly PagerBar _bar = new PagerBar();
        private readonly PagerMenu _menu;
        private object _dataSource;
        private Dictionary<string, string> _columnNameAlias = new Dictionary<string, string>();
        /// <summary>
        /// Per-field widths by field name; fields not listed get 120.
        /// </summary>
        private Dictionary<string, int> _cloumnWidths = new Dictionary<string, int>();
        private bool _showContextMenuStrip;

        public DevTreeListPager()
        {
            TreeList = new TreeList { Dock = DockStyle.Fill };
            // Editing is off, so the tree only displays data.
            TreeList.OptionsBehavior.Editable = false;
            Controls.Add(TreeList);
            Controls.Add(_bar);
            _bar.PageChanged += (s, e) => OnPageChanged?.Invoke(this, EventArgs.Empty);
            _bar.ExportClick += (s, e) =>
            {
                // The control's Name is the suggested file title here, where DevGridViewPager uses
                // PrintTitle.
                var fileName = PagerUtil.AskFileName(Name);
                if (fileName != null) Export(fileName);
            };
            // Each lambda reads its event field at click time, so later subscriptions still work.
            _menu = new PagerMenu(() => OnAddNew?.Invoke(this, EventArgs.Empty), () => OnEditSelected?.Invoke(this, EventArgs.Empty),
                () => OnDeleteSelected?.Invoke(this, EventArgs.Empty), () => OnRefresh?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>显示数据的树</summary>
        public TreeList TreeList { get; }

        /// <summary>绑定的数据；列按 DisplayColumns 生成，ExpandAll 为 true 时全部展开</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                // Columns are cleared on every assignment, including null.
                TreeList.Columns.Clear();
                if (value != null)
                {
                    int index = 0;
                    foreach (var prop in PagerUtil.DisplayFields(value, DisplayColumns))
                    {
                        int width;
                        TreeList.Columns.Add(new TreeListColumn
                        {
                            FieldName = prop.Name,
                            Name = prop.Name,
                            Caption = PagerUtil.Caption(ColumnNameAlias, prop.Name),
                            Visible = true,
                            VisibleIndex = index++,
                            Width = CloumnWidths.TryGetValue(prop.Name, out width) ? width : 120
                        });
                    }
                }
                // KeyFieldName and ParentFieldName are copied to the tree only here, before
                // binding, so they must be set before DataSource is assigned.
                TreeList.KeyFieldName = KeyFieldName;
                TreeList.ParentFieldName = ParentFieldName;
                TreeList.DataSource = value;
                // ExpandAll is read only at binding time; changing it later neither expands nor
                // collapses.
                if (ExpandAll) TreeList.ExpandAll();
                // The bar is notified last, after the tree holds the new data.
                _bar.DataBound();
            }
        }

        /// <summary>要显示的字段，逗号分隔</summary>
        public string DisplayColumns { get; set; }

        /// <summary>列头别名（字段名 → 标题），不会为 null</summary>
        public Dictionary<string, string> ColumnNameAlias
        {
            get { return _columnNameAlias; }
            // Null becomes an empty map, so caption lookups never receive null.
            set { _columnNameAlias = value ?? new Dictionary<string, string>(); }
        }

        /// <summary>列宽（字段名 → 宽度），不会为 null</summary>
        public Dictionary<string, int> CloumnWidths
        {
            get { return _cloumnWidths; }
            // Null becomes an empty map, so width lookups never receive null.
            set { _cloumnWidths = value ?? new Dictionary<string, int>(); }
        }

        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

        /// <summary>绑定后全部展开</summary>
        public bool ExpandAll { get; set; }

        public bool IsExportAllPage { get; set; }
        public bool ShowCustomNodeButton { get; set; }
        public bool ShowEmptyRowTips { get; set; }
        public bool ShowLineNumber { get; set; }
        public ContextMenuStrip AppendedMenu { get; set; }

        /// <summary>节点前显示勾选框</summary>
        public bool ShowCheckBox
        {
            get { return TreeList.OptionsView.ShowCheckBoxes; }
            // Stored directly in the tree's options, with no field of its own.
            set { TreeList.OptionsView.ShowCheckBoxes = value; }
        }

        public bool ShowExportButton { get { return _bar.ShowExportButton; } set { _bar.ShowExportButton = value; } }

        /// <summary>分页信息</summary>
        public PagerInfo PagerInfo { get { return _bar.PagerInfo; } }

        /// <summary>导出的全部数据（在 OnStartExport 中设置）</summary>
        public DataTable AllToExportData { get; set; }

        /// <summary>翻页后触发（PagerInfo.CurrenetPageIndex 已是新页）</summary>
        public event EventHandler OnPageChanged;

        /// <summary>导出前触发，处理程序设置 AllToExportData</summary>
        public event EventHandler OnStartExport;

        /// <summary>转到某页（限定在 1..页数），页码改变时触发 OnPageChanged</summary>
        public void GoToPage(int pageIndex) { _bar.GoToPage(pageIndex); }

        /// <summary>触发 OnStartExport，然后把 AllToExportData 写成 CSV 文件</summary>
        public void Export(string fileName)
        {
            OnStartExport?.Invoke(this, EventArgs.Empty);
            // With no table set nothing is written; an earlier table is reused if no handler
            // replaces it.
            if (AllToExportData != null) PagerUtil.WriteCsv(AllToExportData, ColumnNameAlias, fileName);
        }

        #region 右键菜单
        public bool ShowContextMenuStrip
        {
            get { return _showContextMenuStrip; }
            // The same menu instance is reattached, so earlier item settings survive toggling.
            set { _showContextMenuStrip = value; TreeList.ContextMenuStrip = value ? _menu : null; }
        }

        /// <summary>
        /// Available hides the item from the menu layout rather than just disabling it.
        /// </summary>
        public bool ShowAddMenu { get { return _menu.AddItem.Available; } set { _menu.AddItem.Available = value; } }
        public bool ShowEditMenu { get { return _menu.EditItem.Available; } set { _menu.EditItem.Available = value; } }
        public bool ShowDeleteMenu { get { return _menu.DeleteItem.Available; } set { _menu.DeleteItem.Available = value; } }
        /// <summary>
        /// Null is ignored, so the existing text stays.
        /// </summary>
        public string AddMenuText { get { return _menu.AddItem.Text; } set { if (value != null) _menu.AddItem.Text = value; } }
        public string EditMenuText { get { return _menu.EditItem.Text; } set { if (value != null) _menu.EditItem.Text = value; } }
        public string DeleteMenuText { get { return _menu.DeleteItem.Text; } set { if (value != null) _menu.DeleteItem.Text = value; } }
        public string RefreshMenuText { get { return _menu.RefreshItem.Text; } set { if (value != null) _menu.RefreshItem.Text = value; } }

        public event EventHandler OnAddNew;
        public event EventHandler OnEditSelected;
        public event EventHandler OnDeleteSelected;
        public event EventHandler OnRefresh;
        #endregion
    }
}
