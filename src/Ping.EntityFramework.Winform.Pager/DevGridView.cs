/*
 * Wraps a grid control and its GridView in a user control that builds columns from a bound object,
 * keeps per-row check marks, draws an empty-data notice and offers a right-click menu. Setting
 * DataSource drives everything: it clears checks and columns, rebuilds columns from DisplayColumns
 * and ColumnNameAlias, binds, then refreshes check cells and widths. Check marks are stored by row
 * object in _checkedRows rather than by position, and the check cells are rewritten from that set
 * after each binding. Menu items only raise OnAddNew, OnEditSelected, OnDeleteSelected and
 * OnRefresh; handlers do the work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ping.EntityFramework.Winform.Extentions;

namespace Ping.EntityFramework.Winform.Pager
{
    /// <summary>
    /// 表格控件：按 DisplayColumns 与 ColumnNameAlias 显示绑定列表，可带勾选列、行号与右键菜单
    /// </summary>
    public class DevGridView : UserControl
    {
        private readonly GridControl _gridControl;
        private readonly PagerMenu _menu;
        private readonly DataGridViewCheckBoxColumn _checkColumn;
        /// <summary>
        /// Keying ticks by the bound row object keeps a tick on its row after sorting moves it;
        /// equality follows the row type's Equals and GetHashCode.
        /// </summary>
        private readonly HashSet<object> _checkedRows = new HashSet<object>();
        private object _dataSource;
        /// <summary>
        /// Starts non-null, and the setter replaces null with an empty map, so caption lookups
        /// never receive null.
        /// </summary>
        private Dictionary<string, string> _columnNameAlias = new Dictionary<string, string>();
        private bool _showContextMenuStrip, _showCheckBox, _showLineNumber;
        private Color _eventRowBackColor;

        public DevGridView()
        {
            // The view is created first and linked both ways, as MainView of the control and
            // through its GridControl.
            GridView = new GridView();
            _gridControl = new GridControl { Dock = DockStyle.Fill, ReadOnly = true, MainView = GridView };
            GridView.GridControl = _gridControl;
            Controls.Add(_gridControl);
            // Each lambda reads its event field at click time, so handlers added after
            // construction are called and a missing handler is skipped.
            _menu = new PagerMenu(() => OnAddNew?.Invoke(this, EventArgs.Empty), () => OnEditSelected?.Invoke(this, EventArgs.Empty),
                () => OnDeleteSelected?.Invoke(this, EventArgs.Empty), () => OnRefresh?.Invoke(this, EventArgs.Empty));
            // The check column starts hidden, read-only and unsortable; clicks toggle it through
            // CellMouseClick rather than cell editing, and ShowCheckBox makes it visible.
            _checkColumn = new DataGridViewCheckBoxColumn { Name = "__check", HeaderText = "", Width = 30, ReadOnly = true, Visible = false, SortMode = DataGridViewColumnSortMode.NotSortable };
            _gridControl.Columns.Add(_checkColumn);
            _gridControl.CellFormatting += (s, e) =>
            {
                // Check cells take their value from _checkedRows on every format, so the shown
                // tick follows the kept set; header cells (negative row index) are skipped.
                if (e.ColumnIndex == _checkColumn.Index && e.RowIndex >= 0)
                {
                    e.Value = GetRowCheckState(e.RowIndex);
                    e.FormattingApplied = true;
                }
            };
            // After any rebinding the check cells are rewritten from the kept set.
            _gridControl.DataBindingComplete += (s, e) => SyncCheckCells();
            _gridControl.CellMouseClick += (s, e) =>
            {
                // Only left clicks on data rows toggle, and each goes through SetRowCheckState so
                // the change event fires.
                if (e.ColumnIndex == _checkColumn.Index && e.RowIndex >= 0 && e.Button == MouseButtons.Left)
                    SetRowCheckState(e.RowIndex, !GetRowCheckState(e.RowIndex));
            };
            _gridControl.Paint += (s, e) =>
            {
                // The notice is drawn over the grid only when enabled and the view has no rows.
                if (ShowEmptyRowTips && GridView.RowCount == 0)
                    TextRenderer.DrawText(e.Graphics, "没有数据", Font, _gridControl.ClientRectangle, Color.Gray,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            };
        }

        /// <summary>显示数据的视图</summary>
        public GridView GridView { get; }

        /// <summary>绑定的数据（列表、SortableBindingList 或 DataTable）；列按 DisplayColumns 生成</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                // Clearing _checkedRows before binding stops ticks from old row objects carrying
                // over; columns are rebuilt before the grid receives the data.
                _dataSource = value;
                _checkedRows.Clear();
                GridView.Columns.Clear();
                if (value != null)
                {
                    int index = 0;
                    // Columns follow the order DisplayFields returns, each 100 wide, captioned
                    // from the alias map by property name.
                    foreach (var prop in PagerUtil.DisplayFields(value, DisplayColumns))
                        GridView.Columns.Add(new GridColumn { FieldName = prop.Name, Name = prop.Name, Caption = PagerUtil.Caption(ColumnNameAlias, prop.Name), Visible = true, VisibleIndex = index++, Width = 100 });
                }
                // Auto width is turned off before binding so BestFitColumns can later set widths
                // wider than the view.
                if (BestFitColumnWidth) GridView.OptionsView.ColumnAutoWidth = false;
                _gridControl.DataSource = value;
                // Since the set was just cleared, this unticks every row of the new data.
                SyncCheckCells();
                // Keeps the check column first however the generated columns were ordered.
                _checkColumn.DisplayIndex = 0;
                if (BestFitColumnWidth) GridView.BestFitColumns();
                _gridControl.Invalidate();
            }
        }

        /// <summary>要显示的字段，逗号分隔</summary>
        public string DisplayColumns { get; set; }

        /// <summary>列头别名（字段名 → 标题），不会为 null</summary>
        public Dictionary<string, string> ColumnNameAlias
        {
            get { return _columnNameAlias; }
            set { _columnNameAlias = value ?? new Dictionary<string, string>(); }
        }

        public string PrintTitle { get; set; }
        public bool BestFitColumnWidth { get; set; }
        public object GridSummaryItems { get; set; }
        public string FixedColumns { get; set; }
        public ContextMenuStrip AppendedMenu { get; set; }
        public bool ShowOtherMenu { get; set; }
        public bool ShowEmptyRowTips { get; set; }
        public virtual bool ShowExportButton { get; set; }

        /// <summary>隔行背景色</summary>
        public Color EventRowBackColor
        {
            get { return _eventRowBackColor; }
            // The color is kept in the field and applied at once to the alternating-row style.
            set { _eventRowBackColor = value; _gridControl.AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        public bool SelectFullRow
        {
            get { return _gridControl.SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
            // false selects single cells, not rows.
            set { _gridControl.SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        public bool SelectMultiRow { get { return _gridControl.MultiSelect; } set { _gridControl.MultiSelect = value; } }

        /// <summary>行指示器中显示行号</summary>
        public bool ShowLineNumber
        {
            get { return _showLineNumber; }
            set
            {
                _showLineNumber = value;
                GridView.OptionsView.ShowIndicator = value;
                // Turning it off hides the indicator but leaves the row-number handler attached.
                if (value) GridView.DrawRowIndicator(40);
            }
        }

        /// <summary>显示勾选列</summary>
        public bool ShowCheckBox
        {
            get { return _showCheckBox; }
            // Only visibility changes; ticks stay in _checkedRows while the column is hidden.
            set { _showCheckBox = value; _checkColumn.Visible = value; }
        }

        #region 右键菜单
        public bool ShowContextMenuStrip
        {
            get { return _showContextMenuStrip; }
            // The same menu instance is reattached, so item texts and visibility set earlier
            // survive toggling.
            set { _showContextMenuStrip = value; _gridControl.ContextMenuStrip = value ? _menu : null; }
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

        #region 勾选
        /// <summary>勾选状态改变（用户点击或代码设置）</summary>
        public event SelectionChangedEventHandler OnCheckBoxSelectionChanged;

        /// <summary>该行是否勾选</summary>
        public bool GetRowCheckState(int rowHandle)
        {
            var row = GridView.GetRow(rowHandle);
            // A handle with no data row counts as unticked.
            return row != null && _checkedRows.Contains(row);
        }

        /// <summary>设置该行勾选状态，并触发 OnCheckBoxSelectionChanged</summary>
        public void SetRowCheckState(int rowHandle, bool isChecked)
        {
            var row = GridView.GetRow(rowHandle);
            // With no data row nothing changes and no event is raised.
            if (row == null) return;
            // HashSet ignores adding a present row or removing an absent one, but the event below
            // still fires, so setting the same state twice raises it twice.
            if (isChecked) _checkedRows.Add(row); else _checkedRows.Remove(row);
            // The cell is written too so the tick shows without waiting for formatting.
            _gridControl.Rows[rowHandle].Cells[_checkColumn.Index].Value = isChecked;
            OnCheckBoxSelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the kept ticks in the check cells (after binding or sorting).</summary>
        private void SyncCheckCells()
        {
            // Rows whose bound item is not in the set are shown unticked, which after a new
            // DataSource means all of them.
            foreach (DataGridViewRow row in _gridControl.Rows)
                row.Cells[_checkColumn.Index].Value = _checkedRows.Contains(row.DataBoundItem);
        }
        #endregion
    }
}
