/*
 * Edits the rights that one object holds in one permission category, on two tabs: a checkbox tree
 * of enabled, undeleted modules for menu rights, and a module tree with a button grid for button
 * rights. LoadCurrentParentPermission splits the object's stored rights into ParentPermissionIds
 * (module ids) and SavedModulePermission (button rows). The menu tree's ticks are drawn from the
 * first list, while the button tab copies the second into NewUnsavedGridPermission, which grid
 * ticks then edit. Opening the button tab builds its module tree from whatever ParentPermissionIds
 * holds at that moment. Saving hands a whole generated list to InsertPermissions with its item
 * type, and each delete removes the stored rows of one item type for this object and category.
 */
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.BaseForm;
using Ping.EntityFramework.Winform.Extentions;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.UserControls
{
    public partial class UcPermission : BaseUserControl
    {
        /// <summary>
        /// Set only by the second constructor and used, with CurrentObjectId, as the filter on
        /// every query and delete here and the stamp on every generated row. With the parameterless
        /// constructor it keeps the enum's zero value.
        /// </summary>
        PermissionCatagory CurrentPermissionCatagory;//权限分类

        /// <summary>
        /// Stays Guid.Empty unless the second constructor sets it; all permission reads and writes
        /// in this control filter on it.
        /// </summary>
        Guid CurrentObjectId = Guid.Empty;//对象主键（如是角色则为角色主键）

        /// <summary>
        /// Taken from the focused node of the button tab's module tree; new button rows carry it as
        /// ModuleId. Leaving that tab resets it to Guid.Empty.
        /// </summary>
        Guid CurrentModuleId = Guid.Empty;//当前模块主键

        /// <summary>
        /// Filled from storage on load and refresh, rebuilt from the tree's ticks by btn_Add_Click
        /// and cleared by the menu delete. The button tab's module tree is queried from this list.
        /// </summary>
        List<Guid> ParentPermissionIds = new List<Guid>();//菜单权限主键列表

        /// <summary>
        /// Button rights as last loaded or last saved: the baseline the button tab starts from on
        /// entry and returns to on refresh.
        /// </summary>
        List<Sys_Permission> SavedModulePermission = new List<Sys_Permission>();//已保存的功能权限列表

        /// <summary>
        /// Holds ticks for all modules, not only the one shown, so ticks made on one module survive
        /// focusing another. Saving writes the whole list.
        /// </summary>
        List<Sys_Permission> NewUnsavedGridPermission = new List<Sys_Permission>();//最新未保存权限集合

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcPermission()
        {
            InitializeComponent();
            // Indeterminate is allowed so a parent can show a partly ticked subtree; Editable is
            // off so cells never open an editor, and ticking is driven by the two handlers wired
            // below.
            treeList_parent.OptionsBehavior.AllowIndeterminateCheckState = true;
            treeList_parent.OptionsBehavior.Editable = false;
            treeList_parent.OptionsView.ShowCheckBoxes = true;
            // BeforeCheckNode turns clicks into a two-state toggle, and AfterCheckNode then
            // spreads the new state down and up the tree.
            treeList_parent.BeforeCheckNode += treeList_parent_BeforeCheckNode;
            treeList_parent.AfterCheckNode += treeList_parent_AfterCheckNode;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="category"></param>
        /// <param name="objectId"></param>
        public UcPermission(PermissionCatagory category, Guid objectId)
        {
            // Same tree setup as the parameterless constructor, plus the object and category whose
            // rights this control edits.
            InitializeComponent();
            treeList_parent.OptionsBehavior.AllowIndeterminateCheckState = true;
            treeList_parent.OptionsBehavior.Editable = false;
            treeList_parent.OptionsView.ShowCheckBoxes = true;
            treeList_parent.BeforeCheckNode += treeList_parent_BeforeCheckNode;
            treeList_parent.AfterCheckNode += treeList_parent_AfterCheckNode;
            CurrentPermissionCatagory = category;
            CurrentObjectId = objectId;
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        public override void UcOnLoad()
        {
            // Attached before any button list is bound, so the column widths also apply to the
            // first list shown.
            DevGridView.GridView.DataSourceChanged += GridView_DataSourceChanged;
            // The order is needed: the tree must be bound before LoadParentNodeCheck walks its
            // nodes, and LoadCurrentParentPermission must fill ParentPermissionIds before that
            // walk reads it.
            BindModule();//绑定模块菜单树
            LoadCurrentParentPermission();//加载菜单权限
            LoadParentNodeCheck();//加载菜单权限选择状态
        }

        /// <summary>
        /// 权限按钮列表绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are applied only when the bound list has both columns and rows; an empty
            // button list leaves the grid as it is.
            if (DevGridView.GridView.Columns.Count > 0 && DevGridView.GridView.RowCount > 0)
            {
                var gridView = DevGridView.GridView;
                if (gridView != null)
                {
                    gridView.SetGridColumWidth(Sys_Button.Instance.ButtonName_Column, 150);
                    gridView.SetGridColumWidth(Sys_Button.Instance.EnCode_Column, 150);
                    gridView.SetGridColumWidth(Sys_Button.Instance.Description_Column, 300);
                }
            }
        }

        /// <summary>
        /// 绑定模块菜单树
        /// </summary>
        private void BindModule()
        {
            var modules = ServiceFactoty<ISys_ModuleService>.Instance.QueryList(p => p.EnableMark == EnableMark.Enable.ToInt() && p.DeleteMark == DeleteMark.UnDeleted.ToInt(), StringTable.GetString76(), null);
            // With these two fields the TreeList nests each module under the row whose ModuleId
            // equals its ParentId.
            treeList_parent.KeyFieldName = Sys_Module.Instance.ModuleId_Column;
            treeList_parent.ParentFieldName = Sys_Module.Instance.ParentId_Column;
            treeList_parent.DataSource = new SortableBindingList<Sys_Module>(modules);
            // Expanded so nested modules are visible for ticking without opening each branch.
            treeList_parent.ExpandAll();
        }

        /// <summary>
        /// 绑定模块下的按钮列表
        /// </summary>
        /// <param name="moduleId"></param>
        private void BindButton(Guid moduleId)
        {
            // Only name, code and description are shown; the ButtonId field is still read per row
            // through GetRowCellValue when ticks are loaded or collected.
            DevGridView.DisplayColumns = Sys_Button.Instance.ButtonName_Column + "," + Sys_Button.Instance.EnCode_Column + "," + Sys_Button.Instance.Description_Column;
            DevGridView.ColumnNameAlias = ServiceFactoty<ISys_ButtonService>.Instance.GetColumnNameAlias();
            // Buttons are filtered by module and delete mark only, with no EnableMark test as the
            // modules have.
            var buttons = ServiceFactoty<ISys_ButtonService>.Instance.QueryList(p => p.ModuleId == moduleId && p.DeleteMark == DeleteMark.UnDeleted.ToInt(), null, null);//按钮列表
            DevGridView.DataSource = new SortableBindingList<Sys_Button>(buttons);
        }

        /// <summary>
        /// 菜单权限列表选择状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_parent_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Down first, so every descendant takes the node's new state, then up, so each
            // ancestor is set from its children.
            this.CheckRecursion(e.Node, e.Node.CheckState); //向下选择
            //向上递归
            CheckParentNode(e.Node, e.Node.CheckState);
        }

        /// <summary>
        /// 菜单权限选择状态改变之前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_parent_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Checked goes to Unchecked; Unchecked and Indeterminate both go to Checked. Example:
            // clicking an indeterminate parent ticks it, and AfterCheckNode then ticks its whole
            // subtree.
            if (e.PrevState == CheckState.Checked)
            {
                e.State = CheckState.Unchecked;
            }
            else
            {
                e.State = CheckState.Checked;
            }
        }

        /// <summary>
        /// 加载菜单权限
        /// </summary>
        private void LoadCurrentParentPermission()
        {
            //当前对象（如角色/部门等）已有权限
            // One query loads both kinds of right. Module rows become tree ticks, and button rows
            // become the saved baseline for the button tab.
            foreach (var item in ServiceFactoty<ISys_PermissionService>.Instance.QueryList(p => p.ObjectId == CurrentObjectId && p.Category == CurrentPermissionCatagory.ToInt(), null, null))
            {
                // Rows of any other item type are skipped. Nothing is checked before adding, so
                // repeated stored rows give repeated entries.
                if (item.ItemType == ModuleType.Module.ToInt())
                {
                    ParentPermissionIds.Add(item.ItemId);
                }
                else if (item.ItemType == ModuleType.Button.ToInt())
                {
                    SavedModulePermission.Add(item);
                }
            }
        }

        /// <summary>
        /// 加载功能权限
        /// </summary>
        private void LoadCurrentModulePermission()
        {
            // Sets ticks but clears none, so it is called right after BindButton has bound an
            // untouched grid.
            if (DevGridView.GridView.RowCount > 0)
            {
                for (int i = 0; i < DevGridView.GridView.RowCount; i++)
                {
                    object idObj = DevGridView.GridView.GetRowCellValue(i, Sys_Button.Instance.ButtonId_Column);
                    if (idObj != null)
                    {
                        Guid buttonId = idObj.ToString().ToGuid();
                        //当前按钮在未保存权限集合中存在，默认勾选
                        if (NewUnsavedGridPermission.Any(p => p.ItemId == buttonId))
                        {
                            // Runs while RebindButtons has the selection handler detached, so
                            // these ticks do not feed back into NewUnsavedGridPermission.
                            DevGridView.SetRowCheckState(i, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 菜单权限加载选择状态
        /// </summary>
        private void LoadParentNodeCheck()
        {
            // Sets each top-level node here and each descendant through LoadItemsCheck to checked
            // or unchecked by id alone, so no node is left indeterminate. Example: a stored parent
            // with one unstored child shows ticked with that child unticked.
            if (treeList_parent.Nodes.Count > 0)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in treeList_parent.Nodes)
                {
                    // Guid.Parse throws FormatException when the key cell's text is not a GUID.
                    Guid itemId = Guid.Parse(node.GetValue(Sys_Module.Instance.ModuleId_Column).ToString());
                    if (ParentPermissionIds.Contains(itemId))
                    {
                        node.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        node.CheckState = CheckState.Unchecked;
                    }
                    LoadItemsCheck(node);
                }
            }
        }

        /// <summary>
        /// 遍历权限列表项（表格）
        /// </summary>
        /// <param name="parent"></param>
        private void ForeachParentList(DevExpress.XtraTreeList.Nodes.TreeListNode parent)
        {
            // Collects every checked or indeterminate descendant, then adds the parent itself once
            // any child qualified. A top-level node is added through this parent step, or, when it
            // has no children, by itself when checked.
            if (parent.Nodes.Count == 0)
            {
                // A childless node adds itself only at top level; a childless node deeper down was
                // already added by its parent's loop when checked.
                if (parent.ParentNode == null && parent.CheckState == CheckState.Checked)
                {
                    ParentPermissionIds.Add(Guid.Parse(parent.GetValue(Sys_Module.Instance.ModuleId_Column).ToString()));
                }
                return;
            }
            // Set per call and kept true once the first qualifying child is found.
            bool isParent = false;
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in parent.Nodes)
            {
                // Indeterminate counts, so a module with only some children ticked is stored as
                // well.
                if (childNode.CheckState == CheckState.Checked || childNode.CheckState == CheckState.Indeterminate)
                {
                    isParent = true;
                    ParentPermissionIds.Add(Guid.Parse(childNode.GetValue(Sys_Module.Instance.ModuleId_Column).ToString()));
                }
                // Recursion runs for each child, qualified or not, so ticked nodes under an
                // unticked branch are still collected.
                ForeachParentList(childNode);
                // This sits inside the loop, so it runs after every child once one has qualified;
                // the Contains test stops the parent being added twice. Example: parent P with A
                // unticked then B ticked: A adds nothing, B adds B's id, and P's id is added once.
                if (isParent)
                {
                    var parentId = Guid.Parse(parent.GetValue(Sys_Module.Instance.ModuleId_Column).ToString());
                    if (ParentPermissionIds.Count > 0 && !ParentPermissionIds.Contains(parentId))
                    {
                        ParentPermissionIds.Add(parentId);
                    }
                }
            }
        }

        /// <summary>
        /// 菜单权限子权限加载选择状态
        /// </summary>
        /// <param name="node"></param>
        private void LoadItemsCheck(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // The same id rule as LoadParentNodeCheck, applied depth-first to each descendant.
            if (node.Nodes.Count > 0)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode childNode in node.Nodes)
                {
                    Guid itemId = Guid.Parse(childNode.GetValue(Sys_Module.Instance.ModuleId_Column).ToString());
                    if (ParentPermissionIds.Contains(itemId))
                    {
                        childNode.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        childNode.CheckState = CheckState.Unchecked;
                    }
                    LoadItemsCheck(childNode);
                }
            }
        }

        /// <summary>
        /// 菜单权限勾选事件
        /// 向下勾选子权限
        /// </summary>
        /// <param name="node"></param>
        /// <param name="state"></param>
        private void CheckRecursion(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState state)
        {
            // Gives each descendant the same state, depth-first in index order; a leaf has no
            // children, so nothing changes below it.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = state;
                CheckRecursion(node.Nodes[i], state);
            }
        }

        /// <summary>
        /// 权限子节点选择状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="state"></param>
        private void CheckParentNode(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState state)
        {
            // A top-level node has no parent, which ends the upward recursion.
            if (node.ParentNode != null)
            {
                bool isMixed = false;
                // Scans the siblings, including the node itself, and stops at the first one whose
                // state differs.
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    var pChildState = node.ParentNode.Nodes[i].CheckState;
                    // Any sibling differing from the new state, including an indeterminate one,
                    // marks the parent as mixed.
                    if (!state.Equals(pChildState))  //有一个子节点是未选中状态
                    {
                        isMixed = true;
                        break;
                    }
                }
                // Example: ticking B under P while sibling A is unticked makes P Indeterminate;
                // the next call compares P's siblings against Checked, so P's own Indeterminate
                // makes the grandparent Indeterminate too.
                if (isMixed)
                {
                    node.ParentNode.CheckState = CheckState.Indeterminate; //中间
                }
                else
                {
                    node.ParentNode.CheckState = state;
                }
                //递归
                CheckParentNode(node.ParentNode, state);
            }
        }

        /// <summary>
        /// 生成选中菜单权限列表
        /// </summary>
        /// <param name="itemIds"></param>
        /// <returns></returns>
        private List<Sys_Permission> GenerateCurrentParentPermissionList(List<Guid> itemIds)
        {
            // One module-type row per id, in list order, stamped with the logged-in user and the
            // local time; a repeated id gives a repeated row.
            var models = new List<Sys_Permission>();
            foreach (var itemId in itemIds)
            {
                Sys_Permission model = new Sys_Permission();
                model.ObjectId = CurrentObjectId;
                model.Category = CurrentPermissionCatagory.ToInt();
                model.ItemType = ModuleType.Module.ToInt();
                model.ItemId = itemId;
                model.CreateUserId = GlobaData.LoginUserInfo.UserId;
                model.CreateUserName = GlobaData.LoginUserInfo.UserName;
                model.CreateTime = DateTime.Now;
                models.Add(model);
            }
            return models;
        }

        #region 菜单权限Tab页

        /// <summary>
        /// 菜单权限刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            // Both lists are cleared first because LoadCurrentParentPermission only appends;
            // without this each refresh would add the stored rights again.
            ParentPermissionIds.Clear();
            SavedModulePermission.Clear();
            LoadCurrentParentPermission();
            LoadParentNodeCheck();
        }

        /// <summary>
        /// 菜单权限删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers OK.
            if (MessageBoxUtil.Question(StringTable.GetString96()) == DialogResult.OK)
            {
                //删除当前对象的所有菜单权限
                // Only rows of module item type are removed, so the button rights of the object
                // survive. The tree is then redrawn with every node unchecked.
                ServiceFactoty<ISys_PermissionService>.Instance.Delete(p => p.Category == CurrentPermissionCatagory.ToInt() && p.ObjectId == CurrentObjectId && p.ItemType == ModuleType.Module.ToInt(), false, null);
                // SavedModulePermission is left as it is, matching the button rows that stay in
                // storage.
                MessageBoxUtil.Info(StringTable.GetString97());
                //清空刷新菜单权限Id
                ParentPermissionIds.Clear();
                //刷新加载菜单权限（选中状态）
                LoadParentNodeCheck();
            }

        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Rebuilt from the tree's current ticks, so from here the list matches the screen
            // whether or not the save below succeeds.
            ParentPermissionIds.Clear();
            if (treeList_parent.Nodes.Count > 0)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode parentNode in treeList_parent.Nodes)
                {
                    ForeachParentList(parentNode);
                }
            }
            // The item type, category and object id go to InsertPermissions beside the rows; an
            // empty tree yields an empty list, which is passed all the same.
            var models = GenerateCurrentParentPermissionList(ParentPermissionIds);
            if (ServiceFactoty<ISys_PermissionService>.Instance.InsertPermissions(models, ModuleType.Module, CurrentPermissionCatagory, CurrentObjectId))
            {
                MessageBoxUtil.Info(StringTable.GetString98());
            }
            else
            {
                MessageBoxUtil.Info(StringTable.GetString99());
            }
        }

        /// <summary>
        /// 切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Entering the button tab seeds the unsaved list from the saved button rights, then
            // rebuilds the module tree from ParentPermissionIds, so the module it focuses first
            // shows its saved buttons ticked. Menu ticks that were not saved through Add still
            // count here, because btn_Add_Click rewrote ParentPermissionIds from the tree.
            if (e.Page.Name == this.tab_ModulePermission.Name)
            {
                // The wait form covers the module query and the tree rebuild.
                this.ShowWaitForm();
                // Reseeding on each entry drops ticks left unsaved on an earlier visit.
                NewUnsavedGridPermission.Clear();
                NewUnsavedGridPermission.AddRange(SavedModulePermission);
                BindModuleCache();
                this.HideWaitForm();
            }
            else
            {
                // Leaving the tab forgets the focused module and the unsaved ticks; the saved
                // baseline stays for the next entry.
                CurrentModuleId = Guid.Empty;
                NewUnsavedGridPermission.Clear();
            }
        }

        #endregion

        #region 功能权限Tab页

        /// <summary>
        /// 绑定功能模块
        /// </summary>
        private void BindModuleCache()
        {
            // Filtered only by the id list, without the enable and delete tests of the menu tree;
            // an empty ParentPermissionIds matches no module.
            var modules = ServiceFactoty<ISys_ModuleService>.Instance.QueryList(p => ParentPermissionIds.Contains(p.ModuleId), null, null);
            treeList_modulegrid.KeyFieldName = Sys_Module.Instance.ModuleId_Column;
            treeList_modulegrid.ParentFieldName = Sys_Module.Instance.ParentId_Column;
            treeList_modulegrid.DataSource = new SortableBindingList<Sys_Module>(modules);
            treeList_modulegrid.ExpandAll();
        }

        /// <summary>
        /// 模块功能改变焦点变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList_modulegrid_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A null node changes nothing, leaving CurrentModuleId and the grid as they were.
            if (e.Node != null)
            {
                string moduleId = e.Node.GetValue(Sys_Module.Instance.ModuleId_Column).ToString();
                // Set before RebindButtons because BindButton and rows added by later ticks both
                // read it.
                CurrentModuleId = moduleId.ToGuid();
                RebindButtons();
            }
        }

        /// <summary>
        /// 重新绑定当前模块的按钮并按未保存权限集合勾选
        /// </summary>
        private void RebindButtons()
        {
            // Detached so that binding and programmatic ticking cannot run the handler; were it to
            // run after binding but before the ticks, each unsaved button of this module would
            // read as unticked and be removed. Removing a fresh delegate works because delegate
            // equality compares target and method.
            DevGridView.OnCheckBoxSelectionChanged -= new SelectionChangedEventHandler(DevGridView_OnCheckBoxSelectionChanged);
            BindButton(CurrentModuleId);
            LoadCurrentModulePermission();
            DevGridView.OnCheckBoxSelectionChanged += new SelectionChangedEventHandler(DevGridView_OnCheckBoxSelectionChanged);
        }

        /// <summary>
        /// 按钮权限选择下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevGridView_OnCheckBoxSelectionChanged(object sender, EventArgs e)
        {
            // Rereads every row of the shown module on each change and brings the list in line
            // with it; rights for buttons of other modules are not in the grid and stay untouched.
            for (int i = 0; i < DevGridView.GridView.RowCount; i++)
            {
                bool isCheck = DevGridView.GetRowCheckState(i);
                var buttonId = ((DevGridView.GridView.GetRowCellValue(i, Sys_Button.Instance.ButtonId_Column)).ToString()).ToGuid();
                if (isCheck)
                {
                    //防止重复添加
                    if (!NewUnsavedGridPermission.Any(p => p.ItemId == buttonId))
                    {
                        // ModuleId is CurrentModuleId, the module whose buttons the grid is
                        // showing.
                        NewUnsavedGridPermission.Add(new Sys_Permission()
                        {
                            Category = CurrentPermissionCatagory.ToInt(),
                            ObjectId = CurrentObjectId,
                            ItemId = buttonId,
                            ItemType = ModuleType.Button.ToInt(),
                            ModuleId = CurrentModuleId,
                            CreateUserId = GlobaData.LoginUserInfo.UserId,
                            CreateUserName = GlobaData.LoginUserInfo.UserName,
                            CreateTime = DateTime.Now
                        });
                    }
                }
                else
                {
                    //取消选择时，移除
                    var findIndex = NewUnsavedGridPermission.FindIndex(p => p.ItemId == buttonId);
                    // FindIndex gives -1 when the button is absent; only the first match is
                    // removed.
                    if (findIndex >= 0)
                    {
                        NewUnsavedGridPermission.RemoveAt(findIndex);
                    }
                }
            }
        }

        /// <summary>
        /// 功能权限刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Button_Refresh_Click(object sender, EventArgs e)
        {
            // Discards unsaved button ticks by reseeding from the saved baseline, then rebinds the
            // grid, so exactly the saved rows are ticked.
            NewUnsavedGridPermission.Clear();
            NewUnsavedGridPermission.AddRange(SavedModulePermission);
            // If no module has been focused, CurrentModuleId is Guid.Empty and the grid queries
            // buttons with that ModuleId.
            RebindButtons();
        }

        /// <summary>
        /// 功能权限删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Button_Delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers OK.
            if (MessageBoxUtil.Question(StringTable.GetString101()) == DialogResult.OK)
            {
                //删除当前对象的所有按钮权限
                // Deletes every button right of this object in this category, whatever module it
                // belongs to. Menu rights are untouched.
                ServiceFactoty<ISys_PermissionService>.Instance.Delete(p => p.Category == CurrentPermissionCatagory.ToInt() && p.ObjectId == CurrentObjectId && p.ItemType == ModuleType.Button.ToInt(), false, null);
                MessageBoxUtil.Info(StringTable.GetString97());
                // Both lists are cleared to match storage, and the grid is rebound so no row stays
                // ticked.
                SavedModulePermission.Clear();
                NewUnsavedGridPermission.Clear();
                RebindButtons();
            }
        }

        /// <summary>
        /// 功能权限新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Button_Add_Click(object sender, EventArgs e)
        {
            // The whole list, across all modules, is sent with item type Button, not just the
            // buttons of the focused module.
            var models = GenerateCurrentModulePermissionList(NewUnsavedGridPermission);
            if (ServiceFactoty<ISys_PermissionService>.Instance.InsertPermissions(models, ModuleType.Button,
                CurrentPermissionCatagory, CurrentObjectId))
            {
                // The baseline takes the same row objects as the unsaved list, so a later refresh
                // or tab entry restores exactly what was saved.
                SavedModulePermission.Clear();
                SavedModulePermission.AddRange(NewUnsavedGridPermission);
                MessageBoxUtil.Info(StringTable.GetString98());
            }
            else
            {
                // On failure both lists stay as they were, so the unsaved ticks remain for another
                // attempt.
                MessageBoxUtil.Info(StringTable.GetString99());
            }
        }

        /// <summary>
        /// 生成选中功能权限列表
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        private List<Sys_Permission> GenerateCurrentModulePermissionList(List<Sys_Permission> models)
        {
            // Fresh objects are built, so the stamps here leave the entries of
            // NewUnsavedGridPermission unchanged; the creator and time reflect the save, not the
            // tick, while ItemId and ModuleId are carried over.
            var modelsRet = new List<Sys_Permission>();
            foreach (var item in models)
            {
                modelsRet.Add(new Sys_Permission()
                {
                    ObjectId = CurrentObjectId,
                    Category = CurrentPermissionCatagory.ToInt(),
                    ItemType = ModuleType.Button.ToInt(),
                    ItemId = item.ItemId,
                    CreateUserId = GlobaData.LoginUserInfo.UserId,
                    CreateUserName = GlobaData.LoginUserInfo.UserName,
                    CreateTime = DateTime.Now,
                    ModuleId = item.ModuleId
                });
            }
            return modelsRet;
        }
        #endregion


    }
}
