/*
 * Collects the key GUIDs of a tree node and all of its descendants, depth first, listing each node
 * before its children. It also declares the delegate type for check-state change events.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace Ping.EntityFramework.Winform.Pager
{
    /// <summary>
    /// 树节点辅助方法
    /// </summary>
    public static class TreeListHelper
    {
        /// <summary>
        /// 返回该节点及其下所有节点的主键值
        /// </summary>
        public static List<Guid> GetALLNodeIds(TreeListNode node, string keyField)
        {
            var ids = new List<Guid>();
            // A null node gives an empty list, which also ends the recursion.
            if (node == null) return ids;
            // The key value goes through ToString and Guid.Parse, so a null value or text that is
            // not a GUID throws here.
            ids.Add(Guid.Parse(node.GetValue(keyField).ToString()));
            foreach (TreeListNode child in node.Nodes)
                ids.AddRange(GetALLNodeIds(child, keyField));
            return ids;
        }
    }

    /// <summary>
    /// 勾选状态改变事件
    /// </summary>
    public delegate void SelectionChangedEventHandler(object sender, EventArgs e);
}
