// Stand-in for DevExpress.XtraTreeList.TreeList: a tree over a bound list (KeyFieldName/ParentFieldName) drawn as an indented DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl, ISupportInitialize
    {
        private const int IndentStep = 4;
        private readonly DataGridView _grid;
        private readonly Label _caption;
        private object _dataSource;
        private TreeListNode _focused;
        private bool _suppress;
        private DataGridViewCheckBoxColumn _checkColumn;

        public TreeList()
        {
            OptionsView = new TreeListOptionsView(this);
            Nodes = new TreeListNodes(this, null);
            _grid = new NodeGrid
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                ReadOnly = true,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None
            };
            _caption = new Label { Dock = DockStyle.Top, Visible = false, TextAlign = ContentAlignment.MiddleCenter, Height = 22 };
            Controls.Add(_grid);
            Controls.Add(_caption);
            _grid.CurrentCellChanged += (s, e) => { if (!_suppress) SetFocused(NodeOfRow(_grid.CurrentCell?.RowIndex ?? -1)); };
            _grid.CellMouseClick += Grid_CellMouseClick;
            _grid.CellDoubleClick += (s, e) =>
            {
                var node = NodeOfRow(e.RowIndex);
                if (node != null && node.HasChildren && _grid.Columns[e.ColumnIndex] != _checkColumn) node.Expanded = !node.Expanded;
            };
            _grid.DataError += (s, e) => { e.ThrowException = false; };
        }

        public string Caption { get { return _caption.Text; } set { _caption.Text = value; OptionsView.Apply(); } }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

        /// <summary>The root nodes.</summary>
        public new TreeListNodes Nodes { get; }

        /// <summary>
        /// Nothing here reads these three option sets, which are only stored, and the grid is
        /// always read-only, unlike DevExpress, where OptionsBehavior.Editable set to true lets
        /// cells be edited in place.
        /// </summary>
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public event EventHandler<CustomDrawNodeCellEventArgs> CustomDrawNodeCell;
        public event EventHandler<CheckNodeEventArgs> BeforeCheckNode;
        public event EventHandler<NodeEventArgs> AfterCheckNode;

        /// <summary>The bound list; binding builds the hierarchy and focuses the first node.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; BuildNodes(); }
        }

        /// <summary>The focused node (null when the tree is empty); setting it shows and selects the node.</summary>
        public TreeListNode FocusedNode
        {
            get { return _focused; }
            set
            {
                for (var p = value?.ParentNode; p != null; p = p.ParentNode)
                    p.ExpandedInternal = true;
                RefreshRows();
                SetFocused(value);
            }
        }

        public object GetDataRecordByNode(TreeListNode node) { return node?.Record; }

        public void ExpandAll()
        {
            foreach (var n in AllNodes()) n.ExpandedInternal = true;
            RefreshRows();
        }

        /// <summary>Every node, depth first.</summary>
        internal IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                foreach (var c in n.Nodes.Reverse()) stack.Push(c);
            }
        }

        private void BuildNodes()
        {
            Nodes.ClearInternal();
            var list = _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList;
            if (list != null)
            {
                var props = ListBindingHelper.GetListItemProperties(_dataSource);
                if (Columns.Count == 0)
                {
                    int i = 0;
                    // Every list property becomes a column, the key and parent fields included,
                    // whatever PopulateServiceColumns says, unlike DevExpress, which leaves those
                    // two fields out while that option is false.
                    foreach (PropertyDescriptor p in props)
                        Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.Name, Visible = true, VisibleIndex = i++ });
                }
                var keyProp = KeyFieldName == null ? null : props[KeyFieldName];
                var parentProp = ParentFieldName == null ? null : props[ParentFieldName];
                var nodes = new List<TreeListNode>();
                var byKey = new Dictionary<object, TreeListNode>();
                foreach (var item in list)
                {
                    var node = new TreeListNode(this, item);
                    nodes.Add(node);
                    var key = keyProp?.GetValue(item);
                    if (key != null && !byKey.ContainsKey(key)) byKey.Add(key, node);
                }
                foreach (var node in nodes)
                {
                    var parentKey = parentProp?.GetValue(node.Record);
                    TreeListNode parent;
                    if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node && !IsBelow(parent, node))
                        parent.Nodes.AddInternal(node);
                    else
                        Nodes.AddInternal(node);
                }
            }
            BuildColumns();
            _focused = null;
            RefreshRows();
            SetFocused(Nodes.Count > 0 ? Nodes[0] : null, true);
        }

        private static bool IsBelow(TreeListNode node, TreeListNode ancestor)
        {
            for (var p = node.ParentNode; p != null; p = p.ParentNode)
                if (p == ancestor) return true;
            return false;
        }

        internal void BuildColumns()
        {
            _suppress = true;
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            _checkColumn = null;
            if (OptionsView.ShowCheckBoxes)
            {
                _checkColumn = new DataGridViewCheckBoxColumn { ThreeState = true, Width = 24, ReadOnly = true, HeaderText = "" };
                _grid.Columns.Add(_checkColumn);
            }
            // Clicking a column header never sorts the nodes here, unlike DevExpress, whose tree
            // list sorts by a column when its header is clicked.
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                _grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = c.FieldName,
                    HeaderText = c.Caption ?? c.FieldName,
                    Width = c.Width,
                    Tag = c,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                });
            if (_grid.Columns.Count > 0 && OptionsView.ShowCheckBoxes == false && Columns.Count(c => c.Visible) == 1)
                _grid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            _suppress = false;
        }

        /// <summary>Redraws the visible nodes (children of expanded nodes) and keeps the focus.</summary>
        internal void RefreshRows()
        {
            if (_suppress) return;
            _suppress = true;
            _grid.Rows.Clear();
            foreach (var n in VisibleNodes(Nodes))
            {
                int index = _grid.Rows.Add();
                _grid.Rows[index].Tag = n;
                FillRow(_grid.Rows[index], n);
            }
            var target = _focused;
            while (target != null && RowOf(target) == null) target = target.ParentNode;
            var row = target == null ? null : RowOf(target);
            _grid.CurrentCell = row == null ? null : row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            _suppress = false;
            if (target != _focused) SetFocused(target);
        }

        private static IEnumerable<TreeListNode> VisibleNodes(TreeListNodes nodes)
        {
            foreach (var n in nodes)
            {
                yield return n;
                if (n.Expanded)
                    foreach (var c in VisibleNodes(n.Nodes)) yield return c;
            }
        }

        private DataGridViewRow RowOf(TreeListNode node)
        {
            return _grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == node);
        }

        private TreeListNode NodeOfRow(int rowIndex)
        {
            return rowIndex < 0 || rowIndex >= _grid.Rows.Count ? null : _grid.Rows[rowIndex].Tag as TreeListNode;
        }

        private void FillRow(DataGridViewRow row, TreeListNode node)
        {
            bool first = true;
            foreach (DataGridViewColumn col in _grid.Columns)
            {
                var cell = row.Cells[col.Index];
                if (col == _checkColumn) { cell.Value = node.CheckState; continue; }
                var column = (TreeListColumn)col.Tag;
                object value = node.GetValue(column.FieldName);
                if (GetNodeDisplayValue != null)
                {
                    var e = new GetNodeDisplayValueEventArgs(column, node, value);
                    GetNodeDisplayValue(this, e);
                    value = e.Value;
                }
                // The event is raised once, when the row is filled, and only the Appearance fore
                // and back colours are used, unlike DevExpress, which raises it each time a cell
                // is painted and lets the handler draw the cell itself.
                if (CustomDrawNodeCell != null)
                {
                    var e = new CustomDrawNodeCellEventArgs(column, node, value);
                    CustomDrawNodeCell(this, e);
                    if (!e.Appearance.ForeColor.IsEmpty) { cell.Style.ForeColor = e.Appearance.ForeColor; cell.Style.SelectionForeColor = e.Appearance.ForeColor; }
                    if (!e.Appearance.BackColor.IsEmpty) cell.Style.BackColor = e.Appearance.BackColor;
                }
                string text = Convert.ToString(value);
                if (first) text = Prefix(node) + text;
                cell.Value = text;
                first = false;
            }
        }

        private static string Prefix(TreeListNode node)
        {
            // Indentation and expand buttons are plain text here: an expanded node at level 2
            // starts with 8 spaces and "- ", whereas DevExpress draws tree buttons and lines.
            return new string(' ', node.Level * IndentStep) + (node.HasChildren ? (node.Expanded ? "- " : "+ ") : "  ");
        }

        internal void RefreshNode(TreeListNode node)
        {
            var row = RowOf(node);
            if (row != null) FillRow(row, node);
        }

        internal void RefreshCheck(TreeListNode node)
        {
            var row = RowOf(node);
            if (row != null && _checkColumn != null) row.Cells[_checkColumn.Index].Value = node.CheckState;
        }

        internal void OnNodeRemoved(TreeListNode node)
        {
            if (_focused != null && (_focused == node || IsBelow(_focused, node)))
            {
                _focused = null;
                RefreshRows();
                var row = _grid.CurrentCell == null ? null : _grid.Rows[_grid.CurrentCell.RowIndex];
                SetFocused(row?.Tag as TreeListNode ?? (Nodes.Count > 0 ? Nodes[0] : null), true);
            }
            else RefreshRows();
        }

        private void SetFocused(TreeListNode node, bool force = false)
        {
            if (node != null && !_suppress)
            {
                var row = RowOf(node);
                if (row != null && _grid.CurrentCell?.RowIndex != row.Index)
                {
                    _suppress = true;
                    _grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    _suppress = false;
                }
            }
            if (node == _focused && !force) return;
            var old = _focused;
            _focused = node;
            if (node == null && old == null && !force) return;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var node = NodeOfRow(e.RowIndex);
            if (node == null || e.ColumnIndex < 0) return;
            var col = _grid.Columns[e.ColumnIndex];
            if (col == _checkColumn) { ToggleCheck(node); return; }
            if (col.Tag is TreeListColumn && col.DisplayIndex == (_checkColumn == null ? 0 : 1) && node.HasChildren)
            {
                int glyphEnd = TextRenderer.MeasureText(Prefix(node), _grid.Font).Width + 4;
                if (e.X <= glyphEnd) node.Expanded = !node.Expanded;
            }
        }

        /// <summary>A user toggle: BeforeCheckNode may change the new state, then AfterCheckNode.</summary>
        private void ToggleCheck(TreeListNode node)
        {
            var prev = node.CheckState;
            // A click only switches between checked and unchecked, whatever
            // AllowIndeterminateCheckState says, unlike DevExpress, where setting that option to
            // true also lets a click give the indeterminate state.
            var e = new CheckNodeEventArgs(node, prev, prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, e);
            if (e.CanCheck == false) return;
            node.CheckState = e.State;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        public void BeginInit() { }
        public void EndInit() { OptionsView.Apply(); }

        /// <summary>The rows are filled by hand; Mono's grid would drop its current row (the focus) when the form's binding context arrives.</summary>
        private class NodeGrid : DataGridView
        {
            protected override void OnBindingContextChanged(EventArgs e) { }
        }
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class TreeListOptionsBehavior
    {
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool AutoNodeHeight { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool ResizeNodes { get; set; } = true;
        public bool SmartMouseHover { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        private readonly TreeList _tree;
        private bool _showCheckBoxes, _showCaption, _showIndicator = true, _showHorzLines = true;

        internal TreeListOptionsView(TreeList tree) { _tree = tree; }

        /// <summary>
        /// This setting is only stored, and the grid keeps its own focus drawing.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; Apply(); } }
        public bool ShowHorzLines { get { return _showHorzLines; } set { _showHorzLines = value; Apply(); } }
        public bool ShowIndicator { get { return _showIndicator; } set { _showIndicator = value; Apply(); } }

        public bool ShowCheckBoxes
        {
            get { return _showCheckBoxes; }
            set
            {
                if (_showCheckBoxes == value) return;
                _showCheckBoxes = value;
                _tree.BuildColumns();
                _tree.RefreshRows();
            }
        }

        internal void Apply()
        {
            var grid = _tree.Controls.OfType<DataGridView>().FirstOrDefault();
            var caption = _tree.Controls.OfType<Label>().FirstOrDefault();
            if (caption != null) caption.Visible = _showCaption && !string.IsNullOrEmpty(caption.Text);
            if (grid == null) return;
            // Row headers stay hidden whatever ShowIndicator says, unlike DevExpress, which shows
            // the node indicator column while that option is true.
            grid.RowHeadersVisible = false;
            grid.CellBorderStyle = _showHorzLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleVertical;
        }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);

    public class GetNodeDisplayValueEventArgs : EventArgs
    {
        public GetNodeDisplayValueEventArgs(TreeListColumn column, TreeListNode node, object value)
        {
            Column = column;
            Node = node;
            Value = value;
        }

        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Value { get; set; }
    }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListColumn column, TreeListNode node, object cellValue)
        {
            Column = column;
            Node = node;
            CellValue = cellValue;
        }

        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node)
        {
            PrevState = prevState;
            State = state;
        }

        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
}
