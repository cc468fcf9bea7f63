/*
 * Edits one configuration record: the parameterless constructor opens the form for adding, and the
 * Guid constructor passes an id to the base form for editing. FormOnLoad fills defaults,
 * SetControlValue loads the record with that id into the controls, and CheckInput rejects
 * duplicates and values that don't fit the chosen value type. SaveAddNew or SaveUpdated then copy
 * the controls into the entity through SaveEntityInfo and hand it to the config service. The model
 * field is the shared state: null means a new entity will be built, and a loaded record means the
 * save stamps modify fields onto it.
 */
using DevExpress.XtraEditors;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    /// <summary>
    /// 配置项添加
    /// </summary>
    public partial class frmConfigEdit : BaseHost.BaseEditForm
    {
        /// <summary>
        /// Holds the record loaded in SetControlValue; CheckRepeat's edit branch reads its
        /// description, and SaveEntityInfo chooses add or modify by whether it is null.
        /// </summary>
        private Sys_Config model = null;

        /// <summary>
        /// 添加
        /// </summary>
        public frmConfigEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="id"></param>
        public frmConfigEdit(Guid id)
            : base(id)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            this.InitForm();
        }

        /// <summary>
        /// 设置控件数据显示
        /// </summary>
        public override void SetControlValue()
        {
            base.SetControlValue();
            // If the lookup yields null, for example with Guid.Empty on the add path, model stays
            // null and the controls keep their defaults.
            model = ServiceFactoty<ISys_ConfigService>.Instance.First(a => a.ConfigId == Id);
            if (model != null)
            {
                this.txtItemCode.Text = model.ItemCode;
                this.txtItemDes.Text = model.ItemDes;
                this.radioValueType.EditValue = EnumUtil.IntToEnum<ConfigValueType>(model.ValueType);
                this.txtItemValue.Text = model.ItemValue;
                this.txtValueDes.Text = model.ValueDes;
                this.ceIsAllowEdit.Checked = model.IsAllowEdit == (int)AllowEdit.允许编辑;
                this.ceIsAllowDelete.Checked = model.IsAllowDelete == (int)AllowDelete.允许删除;
                this.txtMemo.Text = model.Memo;
                this.seSortCode.Value = model.SortCode;
                // The code is locked after loading, which is why CheckRepeat's edit branch checks
                // only the description.
                this.txtItemCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // CheckRepeat returns true when it found a duplicate, so a duplicate stops validation
            // before the type checks run.
            if (CheckRepeat()) return false;
            // Cases match the value-type names as text; a type not listed here, such as the string
            // type, goes straight to the base check.
            switch (this.radioValueType.EditValue.ToString())
            {
                case "整型值":
                    // Rejects when IsNoInt reports true for the trimmed text, then selects the
                    // text and focuses the box so the user can retype it.
                    if (this.txtItemValue.Text.Trim().IsNoInt())
                    {
                        MessageBoxUtil.Error("参数值必须是整型值！");
                        this.txtItemValue.SelectAll();
                        this.txtItemValue.Focus();
                        return false;
                    }
                    break;
                case "布尔值":
                    if (!this.txtItemValue.Text.Trim().IsBoolean())
                    {
                        MessageBoxUtil.Error("参数值必须是布尔值！");
                        this.txtItemValue.SelectAll();
                        this.txtItemValue.Focus();
                        return false;
                    }
                    break;
                case "单选值":
                case "多选值":
                    // For single-choice and multi-choice types the value itself isn't checked;
                    // only a nonblank value description is required.
                    if (this.txtValueDes.Text.Trim().Length == 0)
                    {
                        MessageBoxUtil.Error("单选或多选的参数值说明不能为空！");
                        this.txtValueDes.SelectAll();
                        this.txtValueDes.Focus();
                        return false;
                    }
                    break;
            }
            return base.CheckInput();
        }

        /// <summary>
        /// 判断名称是否存在
        /// </summary>
        /// <returns></returns>
        private bool CheckRepeat()
        {
            // Guid.Empty marks the add path, where both code and description must be unused among
            // rows whose DeleteMark is Normal; deleted rows don't count, so a deleted record's
            // code can be used again.
            if (Id == Guid.Empty)
            {
                if (ServiceFactoty<ISys_ConfigService>.Instance.Any(a =>
                    a.ItemCode == txtItemCode.Text.Trim() &&
                    a.DeleteMark == (int)DeleteMark.Normal))
                {
                    MessageBoxUtil.Error("编码不能重复！");
                    return true;
                }

                if (ServiceFactoty<ISys_ConfigService>.Instance.Any(a =>
                    a.ItemDes == txtItemDes.Text.Trim() &&
                    a.DeleteMark == (int)DeleteMark.Normal))
                {
                    MessageBoxUtil.Error("名称不能重复！");
                    return true;
                }
            }
            else
            {
                // An unchanged description needs no query, and a changed one can't match this
                // record's own row, which still holds the old description, so any hit is another
                // record. This branch needs model to have been loaded by SetControlValue.
                if (model.ItemDes == this.txtItemDes.Text.Trim())
                {
                    return false;
                }
                if (ServiceFactoty<ISys_ConfigService>.Instance.Any(a =>
                    a.ItemDes == this.txtItemDes.Text.Trim() &&
                         a.DeleteMark == (int)DeleteMark.Normal))
                {
                    MessageBoxUtil.Error("名称不能重复！");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 保存新建
        /// </summary>
        public override int SaveAddNew()
        {
            // Clearing model and Id makes SaveEntityInfo build a fresh entity with create stamps,
            // even when the form was showing a loaded record.
            model = null;
            base.Id = Guid.Empty;
            SaveEntityInfo();
            // Returns the service's AddEntity result to the base form unchanged.
            return ServiceFactoty<ISys_ConfigService>.Instance.AddEntity(model);
        }

        /// <summary>
        /// 保存更新
        /// </summary>
        public override int SaveUpdated()
        {
            SaveEntityInfo();
            // Updates the same entity instance loaded in SetControlValue, after its fields have
            // been overwritten from the controls.
            return ServiceFactoty<ISys_ConfigService>.Instance.Update(model);
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitForm()
        {
            //默认值设置
            this.seSortCode.Value = 1;
            //初始化业务类型
            this.radioValueType.Properties.Items.AddEnum(typeof(ConfigValueType));
            // Selecting the first enum item keeps EditValue non-null, since CheckInput and
            // SaveEntityInfo both call ToString on it.
            this.radioValueType.SelectedIndex = 0;
            //限制录入项个数
            base.SetTextEdit(txtItemCode, true);
            base.SetTextEdit(txtItemDes, true);
            base.SetTextEdit(txtItemValue, true);
            //初始化复选框
            this.ceIsAllowDelete.Checked = true;
            // New records default to editable and deletable.
            this.ceIsAllowEdit.Checked = true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveEntityInfo()
        {
            if (model == null)
            {
                //添加
                model = new Sys_Config();
                model.CreateTime = DateTime.Now;
                model.CreateUserId = GlobaData.LoginUserInfo.UserId;
                model.CreateUserName = GlobaData.LoginUserInfo.UserName;
            }
            else
            {
                //修改
                model.ModifyTime = DateTime.Now;
                model.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                model.ModifyUserName = GlobaData.LoginUserInfo.UserName;
            }
            model.ItemCode = this.txtItemCode.Text.Trim();
            model.ItemDes = this.txtItemDes.Text.Trim();
            model.SortCode = (int)this.seSortCode.Value;
            // The radio's text is parsed back to the enum, and text that doesn't parse falls back
            // to the string value type before its int is stored.
            model.ValueType = (int)EnumUtil.StringToEnum<ConfigValueType>(this.radioValueType.EditValue.ToString(), ConfigValueType.字符串值);
            model.ItemValue = this.txtItemValue.Text.Trim();
            model.ValueDes = this.txtValueDes.Text.Trim();
            model.IsAllowDelete = this.ceIsAllowDelete.Checked ? AllowDelete.允许删除.ToInt() : AllowDelete.禁止删除.ToInt();
            model.IsAllowEdit = this.ceIsAllowEdit.Checked ? AllowEdit.允许编辑.ToInt() : AllowEdit.禁止编辑.ToInt();
            // Each save, add or update, marks the record enabled, whatever it held before.
            model.EnableMark = EnableMark.启用.ToInt();
            model.Memo = this.txtMemo.Text.Trim();
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Id and model are cleared together so the next save is treated as an add, and the
            // code box, locked by an edit, takes input again.
            ClearAllControl();
            base.Id = Guid.Empty;
            model = null;
            this.txtItemCode.ReadOnly = false;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With save-and-new checked, the argument is false, so the form stays open
            // for another entry.
            SaveEntity(!this.ceSaveAndNew.Checked);
        }

        /// <summary>
        ///  关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and reports Cancel to the caller.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
