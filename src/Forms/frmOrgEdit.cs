/*
 * Edits one organisation record. FormOnLoad sets default editor values and fills the category
 * combo from dictionary items. SetControlValue loads the row matching Id into the editors and
 * locks the code field. CheckInput refuses duplicate codes or names, and SaveAddNew and
 * SaveUpdated both call BuildEntity to copy the editors into orgEntity before passing it to the
 * organisation service. orgEntity is the shared state between these steps: null means a new record
 * and non-null means the loaded one, and Reset clears it together with Id.
 */
using DevExpress.XtraEditors;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI.UserControls;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Extentions;
using Strings;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    /// <summary>
    /// 组织新增编辑页面类
    /// </summary>
    public partial class frmOrgEdit : BaseEditForm
    {
        /// <summary>
        /// When null, BuildEntity creates a fresh entity with creation stamps; otherwise it fills
        /// in the modify stamps on this same object.
        /// </summary>
        private Sys_Organization orgEntity;

        public frmOrgEdit()
        {
            InitializeComponent();
            this.layoutControl.SetDefaultLayout();
            this.ocOrgSelector.NullValuePrompt = "上级名称";
        }

        public frmOrgEdit(Guid id) : base(id)
        {
            InitializeComponent();
            this.layoutControl.SetDefaultLayout();
            this.ocOrgSelector.NullValuePrompt = "上级名称";
        }

        /// <summary>
        /// 绑定组织分类下拉框值
        /// </summary>
        private void BindCategory()
        {
            // Each item's Value is the upper-cased Guid text, so SetControlValue upper-cases the
            // stored Category in the same way to find the match, and BuildEntity parses it back
            // with Guid.Parse.
            var itemDetails = ServiceFactoty<ISys_DicItemDetailService>.Instance.GetDicDetailByDicCode(StringTable.GetString408())
                  .Select(s => new CListItem()
                  {
                      Text = s.ItemName,
                      Value = s.ItemDetailId.ToString().ToUpper()
                  }).ToList();
            comeOrgCategory.BindDictItems(itemDetails);
        }
        public override void FormOnLoad()
        {
            InitControlValue();
            this.BindCategory();
        }

        /// <summary>
        /// InputValidation returns true when it finds a problem, so its result is inverted here: a
        /// duplicate stops the save, and otherwise the base checks decide.
        /// </summary>
        public override bool CheckInput()
        {
            if (InputValidation())
            {
                return false;
            }
            return base.CheckInput();
        }
        public override void SetControlValue()
        {
            orgEntity = ServiceFactoty<ISys_OrganizationService>.Instance.First(g => g.OrgId == this.Id);
            // The null check leaves the editors at their defaults when no row comes back for this
            // Id.
            if (orgEntity != null)
            {
                this.ocOrgSelector.SetValue = orgEntity.ParentOrgId;
                this.txtOrgCode.Text = orgEntity.OrgCode;
                this.txtOrgName.Text = orgEntity.OrgName;
                this.txtOrgShortName.Text = orgEntity.OrgShortName;
                this.comeOrgCategory.SetComboBoxItem(orgEntity.Category.ToString().ToUpper());
                this.txtQpName.Text = orgEntity.QuickCode;
                this.sPSort.Value = orgEntity.SortCode;
                // The int flags are compared with the 允许 value, so any other stored value shows as
                // unchecked.
                this.ceAllowEdit.Checked = orgEntity.IsAllowEdit == (int)AllowEdit.允许;
                this.ceAllowDelete.Checked = orgEntity.IsAllowDelete == (int)AllowDelete.允许;
                this.txtMemo.Text = orgEntity.Memo;
                // Once a record exists its code can no longer be changed, which is why
                // InputValidation checks only the name in edit mode.
                this.txtOrgCode.ReadOnly = true;
                this.txtQpName.ReadOnly = true;
            }

        }

        public override int SaveAddNew()
        {
            // Clearing the entity and Id makes BuildEntity build a new record with creation
            // stamps, even if the form had loaded an existing one.
            orgEntity = null;
            Id = Guid.Empty;
            BuildEntity();
            return ServiceFactoty<ISys_OrganizationService>.Instance.AddEntity(orgEntity);
        }

        /// <summary>
        /// orgEntity is still the row loaded by SetControlValue, so BuildEntity stamps the modify
        /// fields rather than creating a new entity.
        /// </summary>
        public override int SaveUpdated()
        {
            BuildEntity();
            return ServiceFactoty<ISys_OrganizationService>.Instance.Update(orgEntity);
        }

        private void InitControlValue()
        {
            // New entries start with a sort value of 1 rather than the designer's 0.
            this.sPSort.Value = 1;
            SetTextEdit(txtOrgCode, true);
            SetTextEdit(txtOrgName, true);
        }

        private bool InputValidation()
        {
            // Only rows not marked deleted count as duplicates, and the trimmed text is compared,
            // matching what BuildEntity stores.
            if (Id == Guid.Empty && ServiceFactoty<ISys_OrganizationService>.Instance.Any(g => g.OrgCode == txtOrgCode.Text.Trim() && g.DeleteMark == DeleteMark.未删除.ToInt()))
            {
                MessageBoxUtil.Error("组织编码已经存在");
                return true;
            }
            if (Id == Guid.Empty && ServiceFactoty<ISys_OrganizationService>.Instance.Any(g => g.OrgName == txtOrgName.Text.Trim() && g.DeleteMark == DeleteMark.未删除.ToInt()))
            {
                MessageBoxUtil.Error("组织名称已经存在");
                return true;
            }
            // The name is rechecked only when it differs from the stored one, so saving a record
            // under its unchanged name does not match the record itself.
            if (Id != Guid.Empty && orgEntity.OrgName != txtOrgName.Text.Trim() && ServiceFactoty<ISys_OrganizationService>.Instance.Any(g => g.OrgName == txtOrgName.Text.Trim() && g.DeleteMark == DeleteMark.未删除.ToInt()))
            {
                MessageBoxUtil.Error("组织名称已经存在");
                return true;
            }
            return false;
        }

        private void BuildEntity()
        {
            if (orgEntity == null)
            {
                orgEntity = new Sys_Organization();
                orgEntity.CreateTime = DateTime.Now;
                orgEntity.CreateUserId = GlobaData.LoginUserInfo.UserId;
                orgEntity.CreateUserName = GlobaData.LoginUserInfo.UserName;
                orgEntity.ParentOrgId = ocOrgSelector.SelectValue;
            }
            else
            {
                orgEntity.ModifyTime = DateTime.Now;
                orgEntity.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                orgEntity.ModifyUserName = GlobaData.LoginUserInfo.UserName;
                // If the selector holds the record's own id, the existing parent is kept, so an
                // organisation never becomes its own parent.
                if (ocOrgSelector.SelectValue != orgEntity.OrgId)
                {
                    orgEntity.ParentOrgId = ocOrgSelector.SelectValue;
                }
            }

            orgEntity.OrgCode = txtOrgCode.Text.Trim();
            orgEntity.OrgName = txtOrgName.Text.Trim();
            orgEntity.OrgShortName = txtOrgShortName.Text.Trim();
            orgEntity.QuickCode = txtQpName.Text.Trim();
            // A SelectedIndex of -1 means nothing is picked, and the category id is then cleared.
            if (comeOrgCategory.SelectedIndex >= 0)
            {
                var item = comeOrgCategory.SelectedItem as CListItem;
                orgEntity.Category = Guid.Parse(item.Value);
                orgEntity.CategoryName = item.Text;
            }
            else
            {
                orgEntity.Category = null;
            }
            // The spin editor's decimal value is cast to int, which drops any fractional part.
            orgEntity.SortCode = (int)sPSort.Value;
            orgEntity.IsAllowDelete = ceAllowDelete.Checked ? AllowDelete.允许.ToInt() : AllowDelete.不允许.ToInt();
            orgEntity.IsAllowEdit = ceAllowEdit.Checked ? AllowEdit.允许.ToInt() : AllowEdit.不允许.ToInt();
            // Every save sets the record to enabled and not deleted, whatever those flags held
            // before.
            orgEntity.EnableMark = EnableMark.可用.ToInt();
            orgEntity.DeleteMark = DeleteMark.未删除.ToInt();
            // Unlike the other text fields, the memo is stored untrimmed.
            orgEntity.Memo = this.txtMemo.Text;
        }

        /// <summary>
        /// After a reset the next save takes the new-record path in both BuildEntity and
        /// InputValidation, and the code field becomes editable again.
        /// </summary>
        private void SbReset_Click(object sender, EventArgs e)
        {
            base.ClearAllControl();
            base.Id = Guid.Empty;
            orgEntity = null;
            this.txtOrgCode.ReadOnly = false;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // When the save-and-add box is checked, the dialog stays open and the organisation
            // selector is reloaded so that the saved unit can be picked as the next parent.
            SaveEntity(!this.ceIsSaveAdd.Checked);
            if (this.ceIsSaveAdd.Checked)
                ocOrgSelector.UcOnLoad();
        }

        private void SbClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void TxtOrgName_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit of the name regenerates the quick code from the trimmed name, overwriting
            // any value loaded from the record.
            txtQpName.Text = PinYinUtil.GetFirstPY(txtOrgName.Text.Trim(), true);
        }
    }
}
