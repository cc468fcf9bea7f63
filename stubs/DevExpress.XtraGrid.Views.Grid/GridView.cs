// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: binds its GridControl (a DataGridView) and raises the view events from the grid's own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Derives straight from BaseView here, while the DevExpress GridView derives from ColumnView.
    /// </summary>
    public class GridView : BaseView, ISupportInitialize
    {
        private GridControl _grid;
        private object _dataSource;
        private int _focusedRow = -1;
        private int _indicatorWidth = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
        }

        public string Name { get; set; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; }

        public GridControl GridControl
        {
            get { return _grid; }
            set
            {
                if (_grid == value) return;
                _grid = value;
                if (value == null) return;
                if (value.MainView != this) value.MainView = this;
                value.CellFormatting += Grid_CellFormatting;
                value.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs(e.RowIndex, e.Button, e.Clicks)); };
                // Fires only for double-clicks on data cells here, while DevExpress raises
                // DoubleClick for a double-click anywhere in the view, headers and empty space
                // included.
                value.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DoubleClick?.Invoke(this, EventArgs.Empty); };
                value.CurrentCellChanged += (s, e) => RaiseFocusedRowChanged();
                value.DataBindingComplete += (s, e) => ApplyRowEditors();
                value.RowPostPaint += Grid_RowPostPaint;
                value.DataError += (s, e) => { e.ThrowException = false; };
                value.CurrentCellDirtyStateChanged += (s, e) =>
                {
                    var cell = value.CurrentCell;
                    if (value.IsCurrentCellDirty && (cell is DataGridViewCheckBoxCell || cell is DataGridViewComboBoxCell))
                        value.CommitEdit(DataGridViewDataErrorContexts.Commit);
                };
                OptionsView.Apply();
            }
        }

        /// <summary>Width of the row indicator (row header); -1 keeps the default.</summary>
        public int IndicatorWidth
        {
            get { return _indicatorWidth; }
            set { _indicatorWidth = value; if (_grid != null && value > 0) _grid.RowHeadersWidth = Math.Max(4, value); }
        }

        /// <summary>Number of data rows (row handles 0..RowCount-1).</summary>
        public int RowCount => _grid == null ? 0 : _grid.Rows.Count;

        /// <summary>Row of the current cell; negative when no row is focused.</summary>
        public int FocusedRowHandle
        {
            // With no current cell this gives -1, where DevExpress gives
            // GridControl.InvalidRowHandle. DevExpress also uses negative handles for group rows,
            // which this stub never creates.
            get { return _grid?.CurrentCell == null ? -1 : _grid.CurrentCell.RowIndex; }
            set
            {
                if (_grid == null) return;
                if (value < 0 || value >= RowCount) { _grid.CurrentCell = null; return; }
                var cell = _grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) _grid.CurrentCell = cell;
                RaiseFocusedRowChanged();
            }
        }

        public event EventHandler DataSourceChanged;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event EventHandler<CustomColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event EventHandler<RowStyleEventArgs> RowStyle;
        public event EventHandler<RowCellStyleEventArgs> RowCellStyle;
        public event EventHandler<RowClickEventArgs> RowClick;
        public event EventHandler DoubleClick;
        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;
        public event EventHandler<RowIndicatorCustomDrawEventArgs> CustomDrawRowIndicator;

        public object GetRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= RowCount) return null;
            return _grid.Rows[rowHandle].DataBoundItem;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            var prop = row == null ? null : TypeDescriptor.GetProperties(row)[fieldName];
            return prop?.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            var prop = row == null ? null : TypeDescriptor.GetProperties(row)[fieldName];
            if (prop == null) return;
            prop.SetValue(row, value);
            _grid.InvalidateRow(rowHandle);
        }

        /// <summary>Removes the row's item from the bound list.</summary>
        public void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            (ListBindingHelper.GetList(_dataSource) as IList)?.Remove(row);
        }

        public int[] GetSelectedRows()
        {
            if (_grid == null) return new int[0];
            var rows = _grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && FocusedRowHandle >= 0) rows = new[] { FocusedRowHandle };
            return rows;
        }

        /// <summary>Sizes every column to its content.</summary>
        public void BestFitColumns()
        {
            _grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>Builds the grid columns from Columns (all fields when none are set), binds the list and raises DataSourceChanged.</summary>
        internal void Bind(object dataSource)
        {
            _dataSource = dataSource;
            if (_grid == null) return;
            if (Columns.Count == 0 && dataSource != null)
            {
                int i = 0;
                foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(dataSource))
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Visible = true, VisibleIndex = i++ });
            }
            foreach (var old in _grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Tag is GridColumn).ToList())
                _grid.Columns.Remove(old);
            foreach (var gc in Columns) gc.GridColumnInternal = null;
            foreach (var gc in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var col = new DataGridViewTextBoxColumn
                {
                    Name = gc.FieldName,
                    DataPropertyName = gc.FieldName,
                    HeaderText = gc.Caption ?? gc.FieldName,
                    Width = gc.Width,
                    ReadOnly = gc.OptionsColumn.ReadOnly || !gc.OptionsColumn.AllowEdit,
                    SortMode = gc.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic,
                    Tag = gc
                };
                _grid.Columns.Add(col);
                gc.GridColumnInternal = col;
            }
            OptionsView.Apply();
            _grid.SetBaseDataSource(dataSource);
            ApplyRowEditors();
            _focusedRow = -2;
            RaiseFocusedRowChanged();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Puts the editor that CustomRowCellEdit picks for each cell into that cell.</summary>
        private void ApplyRowEditors()
        {
            // CustomRowCellEdit is raised only when the list is bound or the grid finishes
            // binding, once per cell, and the chosen editor stays in that cell. DevExpress asks
            // again whenever a cell is shown or edited, so editor choices that depend on later
            // value changes are not picked up here until the next binding.
            if (_grid == null || CustomRowCellEdit == null) return;
            foreach (DataGridViewRow row in _grid.Rows)
            {
                foreach (DataGridViewColumn col in _grid.Columns)
                {
                    var gc = col.Tag as GridColumn;
                    if (gc == null) continue;
                    var e = new CustomRowCellEditEventArgs(row.Index, gc);
                    CustomRowCellEdit(this, e);
                    if (e.RepositoryItem == null) continue;
                    var cell = e.RepositoryItem.CreateCell();
                    if (row.Cells[col.Index].GetType() == cell.GetType() && !(cell is DataGridViewComboBoxCell)) continue;
                    row.Cells[col.Index] = cell;
                    // Mono inserts instead of replacing: drop the old cell pushed to the right.
                    if (row.Cells.Count > _grid.Columns.Count) row.Cells.RemoveAt(col.Index + 1);
                    if (e.RepositoryItem.ReadOnly) cell.ReadOnly = true;
                }
            }
        }

        private void RaiseFocusedRowChanged()
        {
            int now = FocusedRowHandle;
            if (now == _focusedRow) return;
            int prev = _focusedRow < -1 ? -1 : _focusedRow;
            _focusedRow = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var gc = _grid.Columns[e.ColumnIndex].Tag as GridColumn;
            // RowStyle is raised once for every formatted cell of the row here, not once per row
            // as in DevExpress.
            if (RowStyle != null)
            {
                var a = new RowStyleEventArgs(e.RowIndex);
                RowStyle(this, a);
                ApplyAppearance(a.Appearance, e.CellStyle);
            }
            if (gc == null) return;
            if (RowCellStyle != null)
            {
                var a = new RowCellStyleEventArgs(e.RowIndex, gc, e.Value);
                RowCellStyle(this, a);
                ApplyAppearance(a.Appearance, e.CellStyle);
            }
            if (CustomColumnDisplayText != null && _grid.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewTextBoxCell)
            {
                var a = new CustomColumnDisplayTextEventArgs(e.RowIndex, gc, e.Value, Convert.ToString(e.Value));
                CustomColumnDisplayText(this, a);
                e.Value = a.DisplayText;
                e.FormattingApplied = true;
            }
        }

        private static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (!a.BackColor.IsEmpty) { style.BackColor = a.BackColor; style.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f); }
            if (!a.ForeColor.IsEmpty) { style.ForeColor = a.ForeColor; style.SelectionForeColor = a.ForeColor; }
            if (a.Font != null) style.Font = a.Font;
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !_grid.RowHeadersVisible) return;
            var a = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, a);
            if (string.IsNullOrEmpty(a.DisplayText)) return;
            var rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, _grid.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, a.DisplayText, _grid.RowHeadersDefaultCellStyle.Font ?? _grid.Font, rect,
                _grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void BeginInit() { }
        public void EndInit() { OptionsView.Apply(); }
    }

    public class GridOptionsView
    {
        private readonly GridView _view;
        private bool _columnAutoWidth = true, _rowAutoHeight, _showIndicator = true;

        internal GridOptionsView(GridView view) { _view = view; }

        public bool ColumnAutoWidth { get { return _columnAutoWidth; } set { _columnAutoWidth = value; Apply(); } }
        public bool RowAutoHeight { get { return _rowAutoHeight; } set { _rowAutoHeight = value; Apply(); } }
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; Apply(); } }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// Only stored: no group panel is ever drawn, unlike DevExpress, which by default shows a
        /// panel above the column headers for dragging columns into groups.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;

        internal void Apply()
        {
            var grid = _view.GridControl;
            if (grid == null) return;
            grid.AutoSizeColumnsMode = _columnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = _rowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            grid.RowHeadersVisible = _showIndicator;
            if (_view.IndicatorWidth > 0) grid.RowHeadersWidth = Math.Max(4, _view.IndicatorWidth);
        }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class RowClickEventArgs : EventArgs
    {
        public RowClickEventArgs(int rowHandle, MouseButtons button, int clicks)
        {
            RowHandle = rowHandle;
            Button = button;
            Clicks = clicks;
        }

        public int RowHandle { get; }
        public MouseButtons Button { get; }
        public int Clicks { get; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Row indicator drawing: a handler sets DisplayText to show it in the row header.</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        /// <summary>
        /// DevExpress keeps the indicator text under e.Info.DisplayText and lets a handler draw the
        /// whole indicator, while here a handler only sets this text, which is drawn centred in the
        /// row header.
        /// </summary>
        public string DisplayText { get; set; }
    }
}
