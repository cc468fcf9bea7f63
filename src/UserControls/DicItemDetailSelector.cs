/*
 * Builds the drop-down tree for one dictionary item, with the item itself as the single root and
 * its details below it. The item row is given ParentId Guid.Empty, so TreeSelector finds no parent
 * for it and treats it as a root. Details whose DeleteMark is normal are added after it, with
 * top-level details hung under the item's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils.Extension;

namespace Ping.EntityFramework.BaseSystem.UI.UserControls
{
    /// <summary>
    /// 字典明细选择（下拉树）：限于 DataItemId 所指字典项的明细，字典项本身为根
    /// </summary>
    public class DicItemDetailSelector : TreeSelector
    {
        /// <summary>
        /// 字典项编号
        /// </summary>
        public Guid DataItemId { get; set; }

        protected override List<SelectorNode> LoadNodes()
        {
            // The query lambdas capture this local, so both queries use the DataItemId read once
            // at this point.
            var dataItemId = DataItemId;
            var nodes = ServiceFactoty<ISys_DicItemService>.Instance
                .QueryList(d => d.DataItemId == dataItemId)
                .Select(d => new SelectorNode { Id = d.DataItemId, ParentId = Guid.Empty, Text = d.ItemName }).ToList();
            // "SortCode" is passed to QueryList, and TreeSelector lists siblings in the order
            // returned here. A detail with no parent (Guid.Empty) gets dataItemId as its parent
            // and so shows one level below the item.
            nodes.AddRange(ServiceFactoty<ISys_DicItemDetailService>.Instance
                .QueryList(d => d.DataItemId == dataItemId && d.DeleteMark == DeleteMark.Normal.ToInt(), "SortCode")
                .Select(d => new SelectorNode { Id = d.ItemDetailId, ParentId = d.ParentItemDetailId == Guid.Empty ? dataItemId : d.ParentItemDetailId, Text = d.ItemName }));
            return nodes;
        }
    }
}
