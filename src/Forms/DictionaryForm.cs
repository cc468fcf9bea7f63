/*
 * Runs a two-pane dictionary maintenance screen: the left tree lists dictionaries and the right
 * paged tree lists the detail rows of whichever dictionary is focused. The focused dictionary's
 * key is kept in selectMenuId, and both the detail filter (GetListExpression) and the detail
 * toolbar actions depend on it being set first. Left-pane actions reload or edit the tree through
 * DataBindTree, and right-pane actions reload through DataBindListContent. The pager's
 * context-menu events reuse the same handlers as the detail toolbar buttons, so both paths go
 * through the same ownership checks.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class DictionaryForm : BaseListForm
    {
        /// <summary>
        /// Key of the focused left-tree node, read as a string from the field named by
        /// StringTable.GetString79(); null until a dictionary node gains focus, and not cleared
        /// when focus moves to no node.
        /// </summary>
        private string selectMenuId;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DictionaryForm() : base(GlobaData.SelectModuleId)
        {
            //模块业务窗口上的初始化调用一次
            InitializeComponent();

            // Paging, export, context-menu and refresh events of the detail pager are all routed
            // to handlers in this form.
            devTreePager1.OnPageChanged += devTreePager1_OnPageChanged;
            devTreePager1.OnStartExport += devTreePager1_OnStartExport;
            devTreePager1.OnAddNew += devTreePager1_OnAddNew;
            devTreePager1.OnEditSelected += devTreePager1_OnEditSelected;
            devTreePager1.OnDeleteSelected += devTreePager1_OnDeleteSelected;
            devTreePager1.OnRefresh += devTreePager1_OnRefresh;
            // These three handlers act on the pager's inner tree: display text for enum-coded
            // columns, red or black text for the GetString183() column, and the label of
            // btnEnable.
            devTreePager1.TreeList.GetNodeDisplayValue += TreeList_GetNodeDisplayValue;
            devTreePager1.TreeList.CustomDrawNodeCell += TreeList_CustomDrawNodeCell;
            devTreePager1.TreeList.FocusedNodeChanged += TreeList_FocusedNodeChanged;

            //设置列表列名显示的宽度
            devTreePager1.CloumnWidths.Add(StringTable.GetString73(), 150);
            // CloumnWidths is a Dictionary, so Add throws if a key is already present; each key
            // here must be distinct and absent from the designer-loaded dictionary.
            devTreePager1.CloumnWidths.Add(StringTable.GetString176(), 100);
            devTreePager1.CloumnWidths.Add(StringTable.GetString178(), 100);
            devTreePager1.CloumnWidths.Add(StringTable.GetString179(), 100);
            devTreePager1.CloumnWidths.Add(StringTable.GetString76(), 100);
            devTreePager1.CloumnWidths.Add(StringTable.GetString183(), 100);
            devTreePager1.CloumnWidths.Add(StringTable.GetString181(), 100);
            devTreePager1.CloumnWidths.Add(StringTable.GetString180(), 100);
            devTreePager1.CloumnWidths.Add(StringTable.GetString94(), 250);
        }

        /// <summary>
        /// 窗体首次显示时加载数据的方法
        /// </summary>
        public override void FormOnLoad()
        {
            //控件加载权限
            LoadControlPermission();
            // Loads the left tree; the right list stays empty until a dictionary node gains focus.
            DataBindTree();

            //加载按钮权限
            SetButtonPermission(flowLayoutPanel1);
        }

        /// <summary>
        /// 节点选择发生变化时
        /// </summary>
        private void treeListMenu_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // With no focused node, selectMenuId keeps its previous value and the detail list is
            // left as it is.
            if (e.Node == null)
            {
                return;
            }
            // Reads the same field that DataBindTree sets as the tree's KeyFieldName, so
            // selectMenuId holds the dictionary's key.
            selectMenuId = e.Node.GetValue(StringTable.GetString79()).ToString();
            if (selectMenuId.IsNullOrEmpty())
            {
                // A node without a key clears the right list instead of querying details.
                devTreePager1.DataSource = null;
                return;
            }
            // Reloads the detail list for the new key; null sender and args are enough because the
            // refresh handler ignores both.
            devTreePager1_OnRefresh(null, null);
        }

        /// <summary>
        /// 为树形控件绑定单元格转换成某种值方法
        /// </summary>
        private void TreeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            // Swaps the stored integer for the enum member's name in four columns; other columns
            // and null values keep their raw value.
            var fieldName = e.Column.FieldName;
            if (e.Value != null)
            {
                if (fieldName == StringTable.GetString178())
                {
                    // Convert.ToInt32 requires a numeric cell value, and the number is mapped to
                    // an ItemValueType member whose name is shown.
                    e.Value = EnumUtil.IntToEnum<ItemValueType>(Convert.ToInt32(e.Value)).ToString();
                }
                else if (fieldName == StringTable.GetString183())
                {
                    e.Value = EnumUtil.IntToEnum<EnableMark>(Convert.ToInt32(e.Value)).ToString();
                }
                else if (fieldName == StringTable.GetString181())
                {
                    e.Value = EnumUtil.IntToEnum<AllowEdit>(Convert.ToInt32(e.Value)).ToString();
                }
                else if (fieldName == StringTable.GetString180())
                {
                    e.Value = EnumUtil.IntToEnum<AllowDelete>(Convert.ToInt32(e.Value)).ToString();
                }
            }
        }

        private void TreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Colours only the GetString183() column: text whose value matches the name of
            // EnableMark.禁用 is drawn red, anything else black.
            if (e.Column.FieldName == StringTable.GetString183())
            {
                if (e.CellValue.ToString() == EnableMark.禁用.ToString())
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        private void devTreePager1_OnRefresh(object sender, EventArgs e)
        {
            // Refresh, page change and the search button all end in the same paged query.
            DataBindListContent();
        }

        #region 权限
        /// <summary>
        /// 点击 添加 菜单
        /// </summary>
        private void devTreePager1_OnAddNew(object sender, EventArgs e)
        {
            // The context menu's add, edit and delete entries act on detail rows, the same as the
            // second group of toolbar buttons.
            toolStripButton添加子字典_Click(sender, e);
        }

        /// <summary>
        /// 点击 编辑 菜单
        /// </summary>
        private void devTreePager1_OnEditSelected(object sender, EventArgs e)
        {
            toolStripButton编辑字典明细_Click(sender, e);
        }

        /// <summary>
        /// 点击 删除 菜单
        /// </summary>
        private void devTreePager1_OnDeleteSelected(object sender, EventArgs e)
        {
            toolStripButton删除字典明细_Click(sender, e);
        }
        #endregion

        private void devTreePager1_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the same filter as the paged list but queries without page bounds, so
            // every matching row goes into AllToExportData.
            var lambda = GetListExpression();
            devTreePager1.AllToExportData = ServiceFactoty<ISys_DicItemDetailService>.Instance.QueryDataTable(lambda);
        }

        /// <summary>
        /// 分页控件页码发生变化调用
        /// </summary>
        private void devTreePager1_OnPageChanged(object sender, EventArgs e)
        {
            //加载列表内容
            DataBindListContent();
        }
        #region 绑定数据
        private void DataBindTree()
        {
            // Starts from an always-true predicate and ANDs conditions onto it, so a blank search
            // still returns all non-deleted dictionaries with EnableMark.启用.
            var whereLambda = LinqExtensions.True<Sys_DicItem>();
            whereLambda = whereLambda.And(t => t.DeleteMark == DeleteMark.正常.ToInt() && t.EnableMark == EnableMark.启用.ToInt());
            if (!txtSearch.Text.IsNullOrEmpty())
            {
                // The trimmed keyword is copied to a local before the lambda captures it and is
                // matched against either ItemName or ItemCode.
                string Keyword = txtSearch.Text.Trim();
                whereLambda = whereLambda.And(t => t.ItemName.Contains(Keyword) || t.ItemCode.Contains(Keyword));
            }
            var menuQuery = ServiceFactoty<ISys_DicItemService>.Instance.QueryList(whereLambda, StringTable.GetString76());
            // Key and parent fields are set before DataSource so the hierarchy is built from them
            // when the data is bound.
            treeListMenu.KeyFieldName = StringTable.GetString79();
            treeListMenu.ParentFieldName = StringTable.GetString80();
            treeListMenu.DataSource = new SortableBindingList<Sys_DicItem>(menuQuery);
        }

        /// <summary>
        /// 绑定列表分页数据
        /// </summary>
        private void DataBindListContent()
        {
            // The detail query runs only when the display-column list obtained here is non-empty.
            devTreePager1.DisplayColumns = StringTable.GetString230();
            if (devTreePager1.DisplayColumns.Length > 0)  //右侧显示的列
            {
                devTreePager1.ColumnNameAlias = ServiceFactoty<ISys_DicItemDetailService>.Instance.GetColumnNameAlias();
                // The pager's current page index and the configured page size bound the query; the
                // total count it returns through ref becomes RecordCount for the pager.
                var pager = devTreePager1.PagerInfo;
                pager.PageSize = SystemInfo.PageSize;
                var lambda = GetListExpression();
                int total = 0, pageCount = 0;
                var data = ServiceFactoty<ISys_DicItemDetailService>.Instance.QueryPageList(lambda, StringTable.GetString76(), pager.CurrenetPageIndex, pager.PageSize, ref total, ref pageCount);
                pager.RecordCount = total;
                devTreePager1.KeyFieldName = StringTable.GetString74();
                // The detail tree is built from key field GetString74() and parent field
                // "DataItemId".
                devTreePager1.ParentFieldName = "DataItemId";
                devTreePager1.DataSource = new SortableBindingList<Sys_DicItemDetail>(data);
            }
        }

        /// <summary>
        /// 绑定子数据查询的分页条件
        /// </summary>
        /// <returns></returns>
        private System.Linq.Expressions.Expression<Func<Sys_DicItemDetail, bool>> GetListExpression()
        {
            // Shared by paging and export: non-deleted details whose DataItemId, compared
            // upper-cased as a string, equals selectMenuId, optionally narrowed by a keyword.
            var whereLambda = LinqExtensions.True<Sys_DicItemDetail>();
            whereLambda = whereLambda.And(t => t.DeleteMark == DeleteMark.正常.ToInt() && t.DataItemId.ToString().ToUpper() == selectMenuId.ToUpper());
            if (!txtItemName.Text.IsNullOrEmpty())
            {
                string Keyword = txtItemName.Text.Trim();
                whereLambda = whereLambda.And(t => t.ItemName.Contains(Keyword) || t.ItemCode.Contains(Keyword));
            }
            return whereLambda;
        }
        #endregion

        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit of the search box re-queries the dictionary service and rebinds the whole
            // tree.
            DataBindTree();
        }

        private void TreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Sets btnEnable to the action the focused detail row would take next: a row with
            // EnableMark.启用 shows "禁用", any other value shows "启用".
            if (e.Node != null)
            {
                if (e.Node.GetValue(StringTable.GetString183()).ToInt() == Convert.ToInt32(EnableMark.启用))
                {
                    btnEnable.Text = "禁用";
                }
                else
                {
                    btnEnable.Text = "启用";
                }
            }
        }

        #region 菜单操作

        /// <summary>
        /// 添加字典
        /// </summary>
        private void toolStripButton添加_Click(object sender, EventArgs e)
        {
            // A new dictionary has no id; the dialog's AddContinueEvent is pointed at
            // DataBindTree, and an OK result reloads the tree once more.
            var frm = new frmDicEdit();
            frm.AddContinueEvent += DataBindTree;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataBindTree();
            }
        }

        /// <summary>
        /// 编辑字典
        /// </summary>
        private void toolStripButton编辑_Click(object sender, EventArgs e)
        {
            var selectNode = treeListMenu.FocusedNode;
            if (selectNode == null)
            {
                MessageBoxUtil.Info(StringTable.GetString231());
                return;
            }
            var model = treeListMenu.GetDataRecordByNode(selectNode) as Sys_DicItem;
            // Users who are not super admins may act only on records whose CreateUserId equals
            // their own UserId; the same check guards every edit, delete and toggle here.
            if (!GlobaData.IsSuperAdmin)
            {
                if (model.CreateUserId != GlobaData.LoginUserInfo.UserId)
                {
                    MessageBoxUtil.Info(StringTable.GetString232());
                    return;
                }
            }

            var frm = new frmDicEdit(model.DataItemId);
            frm.AddContinueEvent += DataBindTree;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataBindTree();
            }
        }

        /// <summary>
        /// 删除字典
        /// </summary>
        private void toolStripButton删除_Click(object sender, EventArgs e)
        {
            var selectNode = treeListMenu.FocusedNode;
            if (selectNode == null)
            {
                return;
            }
            var model = treeListMenu.GetDataRecordByNode(selectNode) as Sys_DicItem;
            if (!GlobaData.IsSuperAdmin)
            {
                if (model.CreateUserId != GlobaData.LoginUserInfo.UserId)
                {
                    MessageBoxUtil.Info(StringTable.GetString232());
                    return;
                }
            }
            if (MessageBoxUtil.Question(StringTable.GetString233() + model.ItemName + StringTable.GetString234()) == DialogResult.OK)
            {
                // Ids are gathered by TreeListHelper.GetALLNodeIds from the selected node, using
                // the dictionary key field.
                var ids = TreeListHelper.GetALLNodeIds(selectNode, StringTable.GetString79()); //所有树的list
                // When the service reports success, the node is removed from its parent's
                // collection, or from the root collection for a top-level node, without reloading
                // the tree.
                if (ServiceFactoty<ISys_DicItemService>.Instance.DeleteDataItemByKey(ids))
                {
                    (selectNode.ParentNode == null ? treeListMenu.Nodes : selectNode.ParentNode.Nodes).Remove(selectNode);
                }
            }
        }

        /// <summary>
        ///  添加子字典
        /// </summary>
        private void toolStripButton添加子字典_Click(object sender, EventArgs e)
        {
            // Details belong to a dictionary, so one must be focused first; its key is parsed as a
            // Guid, and Guid.Parse throws FormatException for text that is not a GUID.
            if (String.IsNullOrWhiteSpace(this.selectMenuId))
            {
                MessageBoxUtil.Info(StringTable.GetString235());
                return;
            }
            Guid dataItemId = Guid.Parse(selectMenuId);
            var frm = new frmDicDetailEdit(dataItemId);
            frm.AddContinueEvent += DataBindListContent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataBindListContent();
            }
        }

        /// <summary>
        /// 编辑字典明细
        /// </summary>
        private void toolStripButton编辑字典明细_Click(object sender, EventArgs e)
        {
            // Acts on the focused row of the detail tree, not on the left dictionary tree.
            var selectNode = devTreePager1.TreeList.FocusedNode;
            if (selectNode == null)
            {
                return;
            }
            var model = devTreePager1.TreeList.GetDataRecordByNode(selectNode) as Sys_DicItemDetail;
            if (!GlobaData.IsSuperAdmin)
            {
                if (model.CreateUserId != GlobaData.LoginUserInfo.UserId)
                {
                    MessageBoxUtil.Info(StringTable.GetString232());
                    return;
                }
            }

            // The edit dialog gets both the detail's own id and the parent dictionary id taken
            // from selectMenuId.
            Guid dataItemId = Guid.Parse(selectMenuId);
            var frm = new frmDicDetailEdit(model.ItemDetailId, dataItemId);
            frm.AddContinueEvent += DataBindListContent;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataBindListContent();
            }
        }

        private void toolStripButton禁用_Click(object sender, EventArgs e)
        {
            var selectNode = devTreePager1.TreeList.FocusedNode;
            if (selectNode == null)
            {
                return;
            }

            var model = devTreePager1.TreeList.GetDataRecordByNode(selectNode) as Sys_DicItemDetail;
            if (!GlobaData.IsSuperAdmin)
            {
                if (model.CreateUserId != GlobaData.LoginUserInfo.UserId)
                {
                    MessageBoxUtil.Info(StringTable.GetString232());
                    return;
                }
            }

            // Flips the value: EnableMark.启用 becomes EnableMark.禁用, and any other value becomes
            // EnableMark.启用.
            model.EnableMark = model.EnableMark == Convert.ToInt32(EnableMark.启用) ? Convert.ToInt32(EnableMark.禁用) : Convert.ToInt32(EnableMark.启用);
            // Only the EnableMark column is sent to the update; the node and the button change
            // only when at least one row is reported as updated.
            int rows = ServiceFactoty<ISys_DicItemDetailService>.Instance.Update(model, it => new { it.EnableMark }, true, true);
            if (rows > 0)
            {
                // Writes the new integer back to the node so the display and colour handlers
                // redraw it; e.g. a row at 启用 becomes 禁用 and the button then reads "启用".
                selectNode.SetValue(StringTable.GetString183(), model.EnableMark);
                btnEnable.Text = model.EnableMark == Convert.ToInt32(EnableMark.启用) ? "禁用" : "启用";
            }
        }

        /// <summary>
        /// 删除字典明细
        /// </summary>
        private void toolStripButton删除字典明细_Click(object sender, EventArgs e)
        {
            var selectNode = devTreePager1.TreeList.FocusedNode;
            if (selectNode == null)
            {
                return;
            }
            var model = devTreePager1.TreeList.GetDataRecordByNode(selectNode) as Sys_DicItemDetail;
            if (!GlobaData.IsSuperAdmin)
            {
                if (model.CreateUserId != GlobaData.LoginUserInfo.UserId)
                {
                    MessageBoxUtil.Info(StringTable.GetString232());
                    return;
                }
            }

            if (MessageBoxUtil.Question(StringTable.GetString236() + model.ItemName + StringTable.GetString189()) == DialogResult.OK)
            {
                // Rows are not removed from the table: every id gathered from the selected node is
                // updated to DeleteMark.删除, which drops them from later queries that filter on
                // DeleteMark.正常.
                var ids = TreeListHelper.GetALLNodeIds(selectNode, StringTable.GetString74());
                int rows = ServiceFactoty<ISys_DicItemDetailService>.Instance.Update(t => new Sys_DicItemDetail { DeleteMark = DeleteMark.删除.ToInt() }, t => ids.Contains(t.ItemDetailId), true);
                if (rows > 0)
                {
                    // Removes the node from the pager tree's root node collection when the update
                    // reported at least one affected row.
                    devTreePager1.TreeList.Nodes.Remove(selectNode);
                }
            }
        }

        #endregion

        private void 查询_Click(object sender, EventArgs e)
        {
            // Searching details needs a focused dictionary; with none, the click does nothing.
            if (!string.IsNullOrEmpty(selectMenuId))
            {
                DataBindListContent();
            }
        }
    }
}
