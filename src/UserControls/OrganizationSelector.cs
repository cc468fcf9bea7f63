/*
 * Supplies TreeSelector with all organizations whose DeleteMark is normal, linking each to its
 * parent organization. TreeSelector turns these into the indented list.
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
    /// 机构选择（下拉树）
    /// </summary>
    public class OrganizationSelector : TreeSelector
    {
        protected override List<SelectorNode> LoadNodes()
        {
            // An organization whose parent is not loaded appears as a root, since root detection
            // only looks at the loaded rows.
            return ServiceFactoty<ISys_OrganizationService>.Instance
                .QueryList(o => o.DeleteMark == DeleteMark.Normal.ToInt(), "SortCode")
                .Select(o => new SelectorNode { Id = o.OrgId, ParentId = o.ParentOrgId, Text = o.OrgName }).ToList();
        }
    }
}
