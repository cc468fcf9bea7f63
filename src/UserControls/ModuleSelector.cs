/*
 * Supplies TreeSelector with all modules whose DeleteMark is normal, linking each to its parent
 * module. TreeSelector turns these into the indented list.
 */
using System.Collections.Generic;
using System.Linq;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils.Extension;

namespace Ping.EntityFramework.BaseSystem.UI.UserControls
{
    /// <summary>
    /// 模块选择（下拉树）
    /// </summary>
    public class ModuleSelector : TreeSelector
    {
        protected override List<SelectorNode> LoadNodes()
        {
            // A module whose parent is not among the loaded rows, such as a child of a deleted
            // module, is listed at top level.
            return ServiceFactoty<ISys_ModuleService>.Instance
                .QueryList(m => m.DeleteMark == DeleteMark.Normal.ToInt(), "SortCode")
                .Select(m => new SelectorNode { Id = m.ModuleId, ParentId = m.ParentModuleId, Text = m.ModuleName }).ToList();
        }
    }
}
