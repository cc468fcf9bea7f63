// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode: one bound record in the TreeList stand-in's hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private CheckState _checkState;
        private bool _expanded;

        internal TreeListNode(TreeList treeList, object record)
        {
            TreeList = treeList;
            Record = record;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        internal object Record { get; }

        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;

        public bool Expanded
        {
            get { return _expanded; }
            set { if (_expanded == value) return; _expanded = value; TreeList.RefreshRows(); }
        }

        internal bool ExpandedInternal { set { _expanded = value; } }

        /// <summary>The node's check box; setting it from code raises no check events.</summary>
        public CheckState CheckState
        {
            get { return _checkState; }
            set { _checkState = value; TreeList.RefreshCheck(this); }
        }

        public bool Checked
        {
            get { return _checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>Reads a field (a field name or a TreeListColumn) of the bound record.</summary>
        public object GetValue(object column)
        {
            var prop = FindProperty(column);
            return prop?.GetValue(Record);
        }

        /// <summary>Writes a field of the bound record and redraws the node.</summary>
        public void SetValue(object column, object value)
        {
            var prop = FindProperty(column);
            if (prop == null) return;
            var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            if (value != null && !type.IsInstanceOfType(value))
                value = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
            prop.SetValue(Record, value);
            TreeList.RefreshNode(this);
        }

        private PropertyDescriptor FindProperty(object column)
        {
            // An integer column index becomes its digit string and matches no property, so
            // GetValue gives null and SetValue does nothing, unlike DevExpress, where a column's
            // absolute index also identifies the column.
            var name = (column as TreeListColumn)?.FieldName ?? column?.ToString();
            return Record == null || name == null ? null : TypeDescriptor.GetProperties(Record)[name];
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _list = new List<TreeListNode>();
        private readonly TreeList _treeList;

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            _treeList = treeList;
            Owner = owner;
        }

        internal TreeListNode Owner { get; }

        public int Count => _list.Count;
        public TreeListNode this[int index] => _list[index];

        internal void AddInternal(TreeListNode node)
        {
            node.ParentNode = Owner;
            _list.Add(node);
        }

        internal void ClearInternal() { _list.Clear(); }

        /// <summary>Removes the node (and its children) from the tree, wherever it hangs.</summary>
        public void Remove(TreeListNode node)
        {
            if (node == null) return;
            var owner = node.ParentNode == null ? _treeList.Nodes : node.ParentNode.Nodes;
            if (owner._list.Remove(node)) _treeList.OnNodeRemoved(node);
        }

        public IEnumerator<TreeListNode> GetEnumerator() { return _list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
    }
}
