/*
 * Manages modules as a tree and the buttons that belong to a module, on two tabs. The Modules tab
 * loads one page of at most 100 non-deleted modules on a background task. It shows them as a tree
 * built from ModuleId and ParentId, where the focused node can be added, edited, soft-deleted or
 * have its enabled state toggled, and the tree reloads after a dialog returns OK. Focusing a node
 * stores its record in module and, when it has a form, its id in moduleId, which the Buttons tab
 * needs before it will open and list that module's non-deleted buttons. Most changes compare the
 * row's creator with the logged-in user unless that user is a super admin.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.SugarData.Facade;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Extentions;
using Ping.EntityFramework.Winform.Pager;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class frmModule : BaseListForm
    {
        /// <summary>
        /// Id of the focused module as text, read by the tab-switch guard and by the filter in
        /// BindButtonGrid.
        /// </summary>
        private string moduleId;
        /// <summary>
        /// Record of the focused tree node, passed to frmButtonEdit so that new or edited buttons
        /// are tied to it; null until a node first gets focus.
        /// </summary>
        private Sys_Module module = null;
        public frmModule() : base(GlobaData.SelectModuleId)
        {
            InitializeComponent();
            // Toolbar and context-menu events of the pager go to the same handlers as the form's
            // buttons, so both paths share one set of permission checks.
            this.pgModule.OnPageChanged += PgModule_OnPageChanged;
            this.pgModule.OnStartExport += PgModule_OnStartExport;
            this.pgModule.OnAddNew += PgModule_OnAddNew;
            this.pgModule.OnEditSelected += PgModule_OnEditSelected;
            this.pgModule.OnDeleteSelected += PgModule_OnDeleteSelected;
            this.pgModule.OnRefresh += PgModule_OnRefresh;
            // GetNodeDisplayValue rewrites stored codes as readable text on screen only, and
            // FocusedNodeChanged keeps module, moduleId and the enable button's text in step with
            // the selection.
            this.pgModule.TreeList.GetNodeDisplayValue += TreeList_GetNodeDisplayValue;
            this.pgModule.TreeList.FocusedNodeChanged += TreeList_FocusedNodeChanged;
            // Fixed widths in pixels, keyed by the column field names from Sys_ModuleTable.
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.ModuleName, 200);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.ModuleType, 90);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.FormName, 300);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.FormUrl, 450);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.SortIndex, 90);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.EnableMark, 90);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.AllowDelete, 90);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.AllowEdit, 90);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.Status, 90);
            this.pgModule.CloumnWidths.Add(Sys_ModuleTable.Remark, 180);
            // The button grid gets its widths each time a new data source arrives, and
            // ColumnAutoWidth is off so those widths are kept instead of being squeezed to fit the
            // view.
            this.dgButton.GridView.DataSourceChanged += GridView_DataSourceChanged;
            this.dgButton.GridView.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            this.dgButton.GridView.OptionsView.ColumnAutoWidth = false;
        }

        public override void FormOnLoad()
        {
            // Permissions load before SetButtonPermission acts on the Modules toolbar; the Buttons
            // tab toolbar is not passed here.
            this.LoadControlPermission();
            this.SetButtonPermission(this.flowPrimary1);
            this.BindGrid();
        }

        private void BindGrid()
        {
            // Columns, aliases and the key and parent field names are set before data is bound, so
            // the tree list can nest each module under the row whose ModuleId equals its ParentId.
            this.pgModule.DisplayColumns = Sys_ModuleTable.DisplayColumns;
            this.pgModule.ColumnNameAlias = ServiceFactoty<ISys_ModuleService>.Instance.GetColumnNameAlias();
            this.pgModule.KeyFieldName = Sys_ModuleTable.ModuleId;
            this.pgModule.ParentFieldName = Sys_ModuleTable.ParentId;
            // BindData is async void and not awaited, so BindGrid returns before the rows arrive.
            BindData();
        }

        private async void BindData()
        {
            // The await resumes on the caller's synchronization context, so when started from a UI
            // event the DataSource assignment runs on the UI thread.
            List<Sys_Module> data = await LoadData();
            this.pgModule.DataSource = new SortableBindingList<Sys_Module>(data);
        }

        private async Task<List<Sys_Module>> LoadData()
        {
            // Task.Run takes GetData as a function returning a Task and unwraps it, so the query
            // runs on a thread pool thread and the caller receives the list itself.
            return await Task.Run<List<Sys_Module>>(GetData);
        }

        private async Task<List<Sys_Module>> GetData()
        {
            await Task.Delay(200);
            // The pager's PagerInfo object is changed in place: PageSize is forced to 100 and
            // RecordCount is set from the query's total, so the pager's paging reflects the live
            // count.
            PagerInfo pagerInfo = this.pgModule.PagerInfo;
            pagerInfo.PageSize = 100;
            int totalCount = 0;
            int pageCount = 0;
            // Only rows whose DeleteMark equals NotDeleted are fetched, ordered by SortIndex, for
            // the pager's current page index; the service reports the total match count through
            // totalCount.
            List<Sys_Module> lstModule = ServiceFactoty<ISys_ModuleService>.Instance.QueryPageList(i => i.DeleteMark == DeleteMark.NotDeleted.ToInt(), Sys_ModuleTable.SortIndex, pagerInfo.CurrenetPageIndex, pagerInfo.PageSize, ref totalCount, ref pageCount);
            pagerInfo.RecordCount = totalCount;
            return lstModule;
        }

        private void TreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // With a null node, module and moduleId keep their previous values.
            if (e.Node != null)
            {
                module = this.pgModule.TreeList.GetDataRecordByNode(e.Node) as Sys_Module;
                this.grpButton.Text = module.ModuleName;
                // moduleId is set only for modules that have a FormName. Group nodes without a
                // form leave it empty, which blocks the Buttons tab and so button management for
                // them.
                if (!string.IsNullOrEmpty(module.FormName))
                {
                    moduleId = e.Node.GetValue(Sys_ModuleTable.ModuleId).ToString();
                }
                else
                {
                    moduleId = string.Empty;
                }
                // The button names the action the next click would take: an enabled module offers
                // disable, any other value offers enable.
                if (e.Node.GetValue(Sys_ModuleTable.EnableMark).ToInt() == EnableMark.Enabled.ToInt())
                {
                    this.btnSetEnableMark.Text = this.language["common_disable"];
                }
                else
                {
                    this.btnSetEnableMark.Text = this.language["common_enable"];
                }
            }
        }

        private void GridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths are set only once columns exist and at least one row is present; an empty
            // list skips them.
            if (this.dgButton.GridView.Columns.Count > 0 && this.dgButton.GridView.RowCount > 0)
            {
                GridView view = this.dgButton.GridView;
                if (view != null)
                {
                    view.SetGridColumWidth(Sys_ButtonTable.ButtonCode, 90);
                    view.SetGridColumWidth(Sys_ButtonTable.ButtonName, 150);
                    view.SetGridColumWidth(Sys_ButtonTable.AllowDelete, 90);
                    view.SetGridColumWidth(Sys_ButtonTable.AllowEdit, 90);
                    view.SetGridColumWidth(Sys_ButtonTable.Remark, 250);
                }
            }
        }

        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            // Null cells keep their default text. Only AllowDelete and AllowEdit are rewritten:
            // the stored integer goes through EnumUtil.IntToEnum and is shown by its enum name.
            if (e.Value != null)
            {
                if (fieldName == Sys_ButtonTable.AllowDelete)
                {
                    e.DisplayText = EnumUtil.IntToEnum<AllowDelete>(Convert.ToInt32(e.Value)).ToString();
                }
                else if (fieldName == Sys_ButtonTable.AllowEdit)
                {
                    e.DisplayText = EnumUtil.IntToEnum<AllowEdit>(Convert.ToInt32(e.Value)).ToString();
                }
            }
        }

        private void TreeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            // Only the displayed value changes; GetValue on a node still returns the raw integers
            // and dates, which the EnableMark and permission checks elsewhere rely on.
            string fieldName = e.Column.FieldName;
            if (e.Value != null)
            {
                switch (fieldName)
                {
                    case Sys_ModuleTable.EnableMark:
                        e.Value = EnumUtil.IntToEnum<EnableMark>(Convert.ToInt32(e.Value)).ToString();
                        break;

                    case Sys_ModuleTable.CreateTime:
                        e.Value = Convert.ToDateTime(e.Value).ToString(Constant.TimeFormat);
                        break;

                    case Sys_ModuleTable.AllowDelete:
                        e.Value = EnumUtil.IntToEnum<AllowDelete>(Convert.ToInt32(e.Value)).ToString();
                        break;

                    case Sys_ModuleTable.AllowEdit:
                        e.Value = EnumUtil.IntToEnum<AllowEdit>(Convert.ToInt32(e.Value)).ToString();
                        break;

                    case Sys_ModuleTable.Status:
                        e.Value = EnumUtil.IntToEnum<Whether>(Convert.ToInt32(e.Value)).ToString();
                        break;
                }
            }
        }

        private void PgModule_OnRefresh(object sender, EventArgs e)
        {
            // Refresh rebuilds the column setup and reloads the pager's current page.
            this.BindGrid();
        }

        private void PgModule_OnDeleteSelected(object sender, EventArgs e)
        {
            // Context-menu actions reuse the button handlers, which never read the null sender and
            // arguments.
            this.BtnDelete_Click(null, null);
        }

        private void PgModule_OnEditSelected(object sender, EventArgs e)
        {
            this.BtnEdit_Click(null, null);
        }

        private void PgModule_OnAddNew(object sender, EventArgs e)
        {
            this.BtnAddNew_Click(null, null);
        }

        private void PgModule_OnStartExport(object sender, EventArgs e)
        {
            // When an export starts, the full export set is fetched from the module service, apart
            // from the single page shown on screen.
            this.pgModule.AllToExportData = ServiceFactoty<ISys_ModuleService>.Instance.QueryDataTable(null);
        }

        private void PgModule_OnPageChanged(object sender, EventArgs e)
        {
            // A page change reloads the tree using the pager's new CurrenetPageIndex.
            this.BindGrid();
        }

        private void BtnAddNew_Click(object sender, EventArgs e)
        {
            // The parameterless dialog creates a new module; the tree reloads only when the dialog
            // closes with OK.
            frmModuleEdit frm = new frmModuleEdit();
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                this.BindGrid();
            }
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            TreeListNode treeListNode = this.pgModule.TreeList.FocusedNode;
            if (treeListNode == null)
            {
                return;
            }
            // Edit rules apply in order: no one can edit a disabled module, and when AllowEdit is
            // Deny only a super admin or the creator may go on, with the ids compared as
            // lower-case text.
            int status = treeListNode.GetValue(Sys_ModuleTable.AllowEdit).ToInt();
            if (treeListNode.GetValue(Sys_ModuleTable.EnableMark).ToInt() == EnableMark.Disabled.ToInt())
            {
                MessageBoxUtil.Info(this.language["mod_msg_003"]);
                return;
            }
            if (!GlobaData.IsSuperAdmin && status == AllowEdit.Deny.ToInt())
            {
                var createUserId = treeListNode.GetValue(Sys_ModuleTable.CreateUserId).ToString().ToLower();
                if (createUserId != GlobaData.LoginUserInfo.UserId.ToString().ToLower())
                {
                    MessageBoxUtil.Info(this.language["mod_deny_edit"]);
                    return;
                }
            }
            // This local moduleId hides the field, so editing does not change the id that the
            // Buttons tab uses.
            string moduleId = treeListNode.GetValue(Sys_ModuleTable.ModuleId).ToString();
            if (!string.IsNullOrEmpty(moduleId))
            {
                // Guid.Parse expects the key to be in GUID text form.
                if (new frmModuleEdit(Guid.Parse(moduleId)).ShowDialog() == DialogResult.OK)
                {
                    this.BindGrid();
                }
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            TreeListNode treeListNode = this.pgModule.TreeList.FocusedNode;
            if (treeListNode == null)
            {
                return;
            }
            // Confirmation is asked before the ownership check, so a user without rights only
            // learns they cannot delete after answering OK.
            DialogResult ret = MessageBoxUtil.Question(this.language["fmo_delete_confirm"]);
            if (ret == DialogResult.OK)
            {
                // The id is lower-cased so it matches the lower-cased ModuleId in the update
                // filter.
                var moduleId = treeListNode.GetValue(Sys_ModuleTable.ModuleId).ToString().ToLower();
                // When AllowDelete is Deny, only a super admin or the creator may delete; any
                // other value skips the creator check.
                int status = treeListNode.GetValue(Sys_ModuleTable.AllowDelete).ToInt();
                if (!GlobaData.IsSuperAdmin && status == AllowDelete.Deny.ToInt())
                {
                    var createUserId = treeListNode.GetValue(Sys_ModuleTable.CreateUserId).ToString().ToLower();
                    if (createUserId != GlobaData.LoginUserInfo.UserId.ToString().ToLower())
                    {
                        MessageBoxUtil.Info(this.language["mod_deny_edit"]);
                        return;
                    }
                }
                try
                {
                    // The delete is soft and only sets DeleteMark. The node leaves the tree only
                    // when at least one row was updated, and it is taken from its parent's Nodes,
                    // or from the root collection for a top-level node.
                    if (ServiceFactoty<ISys_ModuleService>.Instance.Update(i => new Sys_Module() { DeleteMark = DeleteMark.Deleted.ToInt() }, i => i.ModuleId.ToString().ToLower() == moduleId) > 0)
                    {
                        (treeListNode.ParentNode == null ? this.pgModule.TreeList.Nodes : treeListNode.ParentNode.Nodes).Remove(treeListNode);
                    }
                }
                catch (Exception ex)
                {
                    // A service error is shown to the user; because it is raised before the node
                    // is removed, the tree stays as it was.
                    MessageBoxUtil.ErrorEx(ex);
                }
            }
        }

        private void BtnSetEnableMark_Click(object sender, EventArgs e)
        {
            TreeListNode treeListNode = this.pgModule.TreeList.FocusedNode;
            if (treeListNode == null)
            {
                return;
            }
            // Only a super admin or the module's creator may toggle the enabled state, whatever
            // AllowEdit holds.
            var createUserId = treeListNode.GetValue(Sys_ModuleTable.CreateUserId).ToString().ToLower();
            if (!GlobaData.IsSuperAdmin)
            {
                if (createUserId != GlobaData.LoginUserInfo.UserId.ToString().ToLower())
                {
                    MessageBoxUtil.Info(this.language["mod_deny_edit"]);
                    return;
                }
            }
            var moduleId = treeListNode.GetValue(Sys_ModuleTable.ModuleId).ToString().ToLower();
            // The new value flips the current one: Enabled becomes Disabled, and any other stored
            // value becomes Enabled.
            var moduleStatus = treeListNode.GetValue(Sys_ModuleTable.EnableMark).ToInt() == EnableMark.Enabled.ToInt()
                ? EnableMark.Disabled.ToInt()
                : EnableMark.Enabled.ToInt();
            try
            {
                if (ServiceFactoty<ISys_ModuleService>.Instance.Update(
                    i => new Sys_Module()
                    {
                        EnableMark = moduleStatus,
                    }, i => i.ModuleId.ToString().ToLower() == moduleId) > 0)
                {
                    // After a successful update the node is changed in place rather than reloaded,
                    // and the button text again names the opposite of the new state, here by its
                    // enum name.
                    treeListNode.SetValue(Sys_ModuleTable.EnableMark, moduleStatus);
                    this.btnSetEnableMark.Text = moduleStatus == EnableMark.Enabled.ToInt()
                        ? EnableMark.Disabled.ToString()
                        : EnableMark.Enabled.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBoxUtil.ErrorEx(ex);
            }
        }

        private void BtnAddButton_Click(object sender, EventArgs e)
        {
            // module is the record last focused in the tree. Besides the reload on OK,
            // BindButtonGrid runs each time the dialog raises AddContinueEvent.
            frmButtonEdit frm = new frmButtonEdit(module);
            frm.AddContinueEvent += BindButtonGrid;
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                this.BindButtonGrid();
            }
        }

        private void BtnEditButton_Click(object sender, EventArgs e)
        {
            // GetRow returns null when no data row is focused, which ends the handler.
            Sys_Button button = this.dgButton.GridView.GetRow(this.dgButton.GridView.FocusedRowHandle) as Sys_Button;
            if (button == null)
            {
                return;
            }
            // Only a super admin or the button's creator may edit it.
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != button.CreateUserId)
            {
                MessageBoxUtil.Warning(this.language["sys_jur_operation"]);
                return;
            }
            frmButtonEdit frm = new frmButtonEdit(module, button.ButtonId);
            frm.AddContinueEvent += BindButtonGrid;
            if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
            {
                this.BindButtonGrid();
            }
        }

        private void BtnDeleteButton_Click(object sender, EventArgs e)
        {
            // A negative row handle does not point at a data row, so the handler stops before
            // GetRow.
            if (this.dgButton.GridView.FocusedRowHandle < 0)
            {
                return;
            }
            Sys_Button button = this.dgButton.GridView.GetRow(this.dgButton.GridView.FocusedRowHandle) as Sys_Button;
            if (!GlobaData.IsSuperAdmin && GlobaData.LoginUserInfo.UserId != button.CreateUserId)
            {
                MessageBoxUtil.Warning(this.language["sys_jur_operation"]);
                return;
            }
            // The confirmation text joins the language prefix, the button name and the language
            // suffix.
            if (MessageBoxUtil.Question(string.Format("{0}{1}{2}", this.language["common_delete"], button.ButtonName, this.language["button_conf_delete"])) == System.Windows.Forms.DialogResult.OK)
            {
                // Soft delete: DeleteMark is set on the row object and the update's column
                // selector names only DeleteMark; the grid row is removed only when a row was
                // affected.
                button.DeleteMark = DeleteMark.Deleted.ToInt();
                if (ServiceFactoty<ISys_ButtonService>.Instance.Update(button, i => new { i.DeleteMark }) > 0)
                {
                    this.dgButton.GridView.DeleteRow(this.dgButton.GridView.FocusedRowHandle);
                }
            }
        }

        private void BindButtonGrid()
        {
            // Rebuilt on each call from the current moduleId, so the list follows whichever module
            // was focused when the tab opened or when a button dialog returned.
            this.dgButton.DisplayColumns = Sys_ButtonTable.DisplayColumns;
            this.dgButton.ColumnNameAlias = ServiceFactoty<ISys_ButtonService>.Instance.GetColumnNameAlias();
            // Only buttons of the module in moduleId that are not soft-deleted are listed. The
            // ids are compared as lower-cased text, so a difference in case does not hide a match.
            this.dgButton.DataSource = new SortableBindingList<Sys_Button>(ServiceFactoty<ISys_ButtonService>.Instance.QueryList(i => i.ModuleId.ToString().ToLower() == moduleId.ToLower() && i.DeleteMark == DeleteMark.NotDeleted.ToInt()));
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Only a switch to the Buttons page is checked; moving back to Modules is never
            // blocked.
            if (e.Page == this.xtraTabPage2)
            {
                // Leaving moduleId empty cancels the tab switch. The button list is still
                // reloaded in both cases.
                if (string.IsNullOrEmpty(moduleId))
                {
                    e.Cancel = true;
                    MessageBoxUtil.Info(this.language["mod_please_select_module"]);
                }
                BindButtonGrid();
            }
        }
    }
}
