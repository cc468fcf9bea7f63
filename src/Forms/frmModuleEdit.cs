/*
 * An add-or-edit dialog for one Sys_Module menu record. It overrides the BaseEditForm hooks.
 * SetControlValue loads the record whose ModuleId equals Id into currentEntity and fills the
 * controls. CheckInput rejects duplicate codes or names before the base check runs. SaveAddNew and
 * SaveUpdated both call BuildEntity, which copies the controls back into currentEntity, and then
 * hand it to ISys_ModuleService. An empty Id together with a null currentEntity selects the add
 * path; btnNew_Click resets both of these for the next entry.
 */
using DevExpress.XtraEditors;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Strings;
using System;
using System.IO;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class frmModuleEdit : BaseEditForm
    {
        /// <summary>
        /// Holds the loaded record when editing or the freshly built one when adding; null tells
        /// BuildEntity to create a new entity.
        /// </summary>
        private Sys_Module currentEntity;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmModuleEdit()
        {
            InitializeComponent();
            // Set after InitializeComponent, because ucModule exists only once the designer code
            // has run.
            ucModule.NullValuePrompt = StringTable.GetString348();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id"></param>
        public frmModuleEdit(Guid id)
            : base(id)
        {
            InitializeComponent();
            ucModule.NullValuePrompt = StringTable.GetString348();
        }

        /// <summary>
        /// 重写窗体的加载
        /// </summary>
        public override void FormOnLoad()
        {
            FormSet();
        }

        /// <summary>
        /// 重写提交前数据检查
        /// </summary>
        public override bool CheckInput()
        {
            // CheckControlValue returns true when it finds a duplicate, so the result is inverted
            // here, and the base check runs only when no duplicate was found.
            if (CheckControlValue())
                return false;
            return base.CheckInput();
        }

        /// <summary>
        /// 重写数据绑定
        /// </summary>
        public override void SetControlValue()
        {
            // A null result skips all binding and leaves the controls at their designer or FormSet
            // defaults.
            currentEntity = ServiceFactoty<ISys_ModuleService>.Instance.First(a => a.ModuleId == Id);
            if (currentEntity != null)
            {
                ucModule.SetValue = currentEntity.ParentModuleId;
                edtModuleCode.Text = currentEntity.ModuleCode;
                edtModuleName.Text = currentEntity.ModuleName;
                edtQuickCode.Text = currentEntity.QuickCode;
                edtSortCode.Value = currentEntity.SortCode;

                edtFormName.Text = currentEntity.FormName;
                edtAssemblyName.Text = currentEntity.AssemblyName;
                edtparam.Text = currentEntity.Param;
                edtImageIndex.Text = currentEntity.ImageIndex;
                edtSelectedImageIndex.Text = currentEntity.SelectedImageIndex;
                // A check box is ticked only when the stored integer equals the Allow value; any
                // other number leaves it unticked.
                ceAllowEdit.Checked = currentEntity.IsAllowEdit == (int)AllowEdit.Allow;
                ceAllowDelete.Checked = currentEntity.IsAllowDelete == (int)AllowDelete.Allow;

                ceIsExpand.Checked = currentEntity.IsExpand == (int)Whether.YES;
                edtmemo.Text = currentEntity.Memo;

                // In edit mode the code and the quick code are locked; btnNew_Click unlocks the
                // code box again.
                edtModuleCode.ReadOnly = true;
                edtQuickCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// 重写添加新记录时保存实体
        /// </summary>
        /// <returns></returns>
        public override int SaveAddNew()
        {
            // Clearing both values forces BuildEntity into its new-entity branch, so the insert
            // never reuses a previously loaded record.
            currentEntity = null;
            Id = Guid.Empty;
            BuildEntity();
            return ServiceFactoty<ISys_ModuleService>.Instance.AddEntity(currentEntity);
        }

        /// <summary>
        /// 重写更新时保存实体
        /// </summary>
        /// <returns></returns>
        public override int SaveUpdated()
        {
            // Updates the entity loaded by SetControlValue in place; this depends on currentEntity
            // being non-null, otherwise BuildEntity would build a fresh entity instead.
            BuildEntity();
            return ServiceFactoty<ISys_ModuleService>.Instance.Update(currentEntity);
        }

        #region 窗口事件
        private void FormSet()
        {
            // A new entry's sort number starts at 1 instead of the designer's 0.
            edtSortCode.Value = 1;
            SetTextEdit(edtModuleCode);
            SetTextEdit(edtModuleName);
        }

        /// <summary>
        /// 检查名称是否重复
        /// </summary>
        /// <returns></returns>
        private bool CheckControlValue()
        {
            // Add mode checks both the code and the name against undeleted rows. Edit mode checks
            // only the name, because the code box is read-only there.
            if (Id == Guid.Empty)
            {
                //验证菜单编号是否重复
                if (ServiceFactoty<ISys_ModuleService>.Instance.Any(a =>
            a.ModuleCode == edtModuleCode.Text.Trim() && a.DeleteMark == DeleteMark.Undeleted.ToInt()))
                {
                    MessageBoxUtil.Error(StringTable.GetString349());
                    return true;
                }

                //验证菜单名称是否重复
                if (ServiceFactoty<ISys_ModuleService>.Instance.Any(a =>
                    a.ModuleName == edtModuleName.Text.Trim() && a.DeleteMark == DeleteMark.Undeleted.ToInt()))
                {
                    MessageBoxUtil.Error(StringTable.GetString350());
                    return true;
                }
            }
            else
            {
                // An unchanged name would match the record's own row, so the query is skipped. For
                // example, editing a module without renaming it returns false at once.
                if (currentEntity.ModuleName == edtModuleName.Text.Trim())
                    return false;

                //验证菜单名称是否重复
                if (ServiceFactoty<ISys_ModuleService>.Instance.Any(a =>
                    a.ModuleName == edtModuleName.Text.Trim() && a.DeleteMark == DeleteMark.Undeleted.ToInt()))
                {
                    MessageBoxUtil.Error(StringTable.GetString351());
                    return true;
                }
            }

            // Reaching here means no duplicate was found and saving may go on.
            return false;
        }

        private void BuildEntity()
        {
            // New entries get creation stamps from the logged-in user and are set to the menu type
            // and enabled; the parent is taken straight from the selector.
            if (currentEntity == null)
            {
                currentEntity = new Sys_Module();
                currentEntity.ModuleType = (int)ModuleType.Menu;
                currentEntity.CreateTime = DateTime.Now;
                currentEntity.CreateUserId = GlobaData.LoginUserInfo.UserId;
                currentEntity.CreateUserName = GlobaData.LoginUserInfo.UserName;
                currentEntity.ParentModuleId = ucModule.SelectValue;
                currentEntity.EnableMark = (int)EnableMark.Enable;
            }
            else
            {
                currentEntity.ModifyTime = DateTime.Now;
                currentEntity.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                currentEntity.ModifyUserName = GlobaData.LoginUserInfo.UserName;
                // If the selector points at the module itself, the old parent is kept, so a module
                // cannot become its own parent.
                if (ucModule.SelectValue != currentEntity.ModuleId)
                {
                    currentEntity.ParentModuleId = ucModule.SelectValue;
                }
            }

            currentEntity.ModuleCode = edtModuleCode.Text.Trim();
            currentEntity.ModuleName = edtModuleName.Text.Trim();
            currentEntity.QuickCode = edtQuickCode.Text.Trim();
            // The spin editor's decimal value is converted with ToInt before it is stored.
            currentEntity.SortCode = edtSortCode.Value.ToInt();
            currentEntity.FormName = edtFormName.Text.Trim();
            currentEntity.AssemblyName = edtAssemblyName.Text.Trim();
            currentEntity.Param = edtparam.Text.Trim();
            currentEntity.ImageIndex = edtImageIndex.Text.Trim();
            currentEntity.SelectedImageIndex = edtSelectedImageIndex.Text.Trim();
            currentEntity.IsExpand = ceIsExpand.Checked ? Whether.YES.ToInt() : Whether.NO.ToInt();
            currentEntity.IsAllowDelete = ceAllowDelete.Checked ? AllowDelete.Allow.ToInt() : AllowDelete.Forbid.ToInt();
            currentEntity.IsAllowEdit = ceAllowEdit.Checked ? AllowEdit.Allow.ToInt() : AllowEdit.Forbid.ToInt();
            // Every save marks the entry not deleted; a new entry starts enabled and an edited one
            // keeps its enable state.
            currentEntity.DeleteMark = (int)DeleteMark.Undeleted;
            // Unlike the other text fields, the memo is stored without trimming.
            currentEntity.Memo = edtmemo.Text;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Clearing Id and the entity makes the next save take the add path, including the
        /// duplicate code check; the code box, locked by an edit, takes input again.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearAllControl();
            Id = Guid.Empty;
            currentEntity = null;
            edtModuleCode.ReadOnly = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The selector is reloaded when "continue after save" keeps the form open.
            SaveEntity(!ceRefresh.Checked);
            if (ceRefresh.Checked)
                ucModule.UcOnLoad();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void btnIconSelect_Click(object sender, EventArgs e)
        {
            // The icon picker opens in the Theme\Icon folder under the application base; an empty
            // result, such as a cancelled pick, leaves the current text unchanged.
            string result = ImageHelper.SelectIconImage(Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Theme\\Icon"));
            if (!string.IsNullOrEmpty(result))
            {
                edtImageIndex.Text = result;
            }
        }

        private void btnSelectedIconSelect_Click(object sender, EventArgs e)
        {
            // Uses the same picker and folder as btnIconSelect_Click, but fills the selected-state
            // icon box instead.
            string result = ImageHelper.SelectIconImage(Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Theme\\Icon"));
            if (!string.IsNullOrEmpty(result))
            {
                edtSelectedImageIndex.Text = result;
            }
        }

        private void edtModuleName_EditValueChanged(object sender, EventArgs e)
        {
            // The read-only quick code box is filled only from here, with first-letter pinyin of
            // the name, so every change to the name regenerates it.
            edtQuickCode.Text = PinYinUtil.GetFirstPY(edtModuleName.Text, true);
        }
        #endregion

    }
}
