/*
 * Base for drop-down tree pickers: subclasses return a flat node list from LoadNodes, and UcOnLoad
 * turns it into an indented, parent-before-children list in a read-only ComboBox, headed by a
 * prompt item whose Id is Guid.Empty. The selected Guid is kept in _value, which the combo's
 * selection handler and SetValue both write. SetValue stores the value even when no matching item
 * exists yet, and UcOnLoad selects it once the items are built, so a value may be set before or
 * after loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ping.EntityFramework.Winform.BaseForm;

namespace Ping.EntityFramework.BaseSystem.UI.UserControls
{
    /// <summary>
    /// 下拉树选择控件的基类：按层级缩进列出节点，第一项为空值提示
    /// </summary>
    public abstract class TreeSelector : BaseUserControl
    {
        /// <summary>
        /// 树节点：编号、上级编号、名称
        /// </summary>
        protected class SelectorNode
        {
            public Guid Id;
            public Guid ParentId;
            public string Text;
            /// <summary>
            /// AddNode sets this value on each load; a root gets 0.
            /// </summary>
            public int Level;

            public override string ToString()
            {
                // Puts one ideographic space before the text for each level, so a level 2 node is
                // shown after two of them.
                return new string('　', Level) + Text;
            }
        }

        private readonly ComboBox cboTree;
        private Guid _value = Guid.Empty;
        private string _nullValuePrompt = string.Empty;

        protected TreeSelector()
        {
            cboTree = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            // Selecting the prompt item sets _value back to Guid.Empty, since its Id is
            // Guid.Empty.
            cboTree.SelectedIndexChanged += (s, e) =>
            {
                var node = cboTree.SelectedItem as SelectorNode;
                if (node != null) _value = node.Id;
            };
            Controls.Add(cboTree);
            Height = cboTree.Height;
        }

        /// <summary>
        /// 未选择时的提示
        /// </summary>
        public string NullValuePrompt
        {
            get { return _nullValuePrompt; }
            // A null prompt is stored as empty text. The prompt item is only created in UcOnLoad,
            // so a new prompt appears after the next load.
            set { _nullValuePrompt = value ?? string.Empty; }
        }

        /// <summary>
        /// 设置选中值（加载前设置的值在加载后选中）
        /// </summary>
        public Guid SetValue
        {
            set
            {
                _value = value;
                // When no item has this id yet, the selection stays as it is but SelectValue
                // already returns the new value.
                SelectCurrent();
            }
        }

        /// <summary>
        /// 选中值，未选择时为 Guid.Empty
        /// </summary>
        public Guid SelectValue
        {
            get { return _value; }
        }

        /// <summary>
        /// 选中项的名称
        /// </summary>
        public string SelectText
        {
            get
            {
                var node = cboTree.SelectedItem as SelectorNode;
                // Returns the plain text without the indentation, and an empty string for the
                // prompt item.
                return node == null || node.Id == Guid.Empty ? string.Empty : node.Text;
            }
        }

        /// <summary>
        /// 取全部节点
        /// </summary>
        protected abstract List<SelectorNode> LoadNodes();

        /// <summary>
        /// 加载节点
        /// </summary>
        public override void UcOnLoad()
        {
            var nodes = LoadNodes();
            // Earlier items are discarded, but _value is kept and selected again below if it is
            // still present.
            cboTree.Items.Clear();
            cboTree.Items.Add(new SelectorNode { Id = Guid.Empty, Text = NullValuePrompt });
            // A root is any node whose ParentId matches no loaded Id. With A, B (parent A) and C
            // (parent missing), both A and C become roots.
            foreach (var root in nodes.Where(n => !nodes.Any(p => p.Id == n.ParentId)))
            {
                AddNode(nodes, root, 0);
            }
            SelectCurrent();
        }

        private void AddNode(List<SelectorNode> nodes, SelectorNode node, int level)
        {
            node.Level = level;
            cboTree.Items.Add(node);
            // The check n.Id != node.Id stops a node that names itself as its parent from being
            // added under itself again.
            foreach (var child in nodes.Where(n => n.ParentId == node.Id && n.Id != node.Id))
            {
                AddNode(nodes, child, level + 1);
            }
        }

        private void SelectCurrent()
        {
            // Every item added is a SelectorNode, so the Cast succeeds. When _value is Guid.Empty,
            // the prompt item is selected.
            var node = cboTree.Items.Cast<SelectorNode>().FirstOrDefault(n => n.Id == _value);
            if (node != null) cboTree.SelectedItem = node;
        }
    }
}
