/*
 * A form for adding or editing one dictionary detail entry that belongs to the dictionary item
 * passed to its constructor. FormOnLoad sets the defaults, and SetControlValue loads the record
 * whose ItemDetailId equals Id into the controls. CheckInput rejects duplicate codes or names and
 * values that don't match the chosen type, and SaveAddNew or SaveUpdated builds the entity through
 * SetModelValue and passes it to the detail service. The model field holds the shared state: when
 * it is null, SetModelValue creates an entity with creation stamps, and when it is not,
 * SetModelValue stamps and updates the loaded record. An empty Id sends CheckRepeat down its
 * add-record path.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI.UserControls;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Strings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    /// <summary>
    /// 添加修改字典数据表单
    /// </summary>
    public class frmDicDetailEdit : BaseEditForm
    {
        #region 属性 
        /// <summary>
        /// Null until SetControlValue finds a record or SetModelValue creates one; SetModelValue
        /// reads null as "new entry", so SaveAddNew and btnNew_Click reset it to null before
        /// building a fresh entity.
        /// </summary>
        Sys_DicItemDetail model;
        /// <summary>
        /// SetModelValue copies this into DataItemId on every save, for new and edited entries
        /// alike.
        /// </summary>
        private Guid dicItemId = Guid.Empty;  //只是用来过渡一次，后面不用。字典项ID
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dicItemID">字典项ID</param>
        public frmDicDetailEdit(Guid dicItemID)
        {
            InitializeComponent();
            layoutControl1.SetDefaultLayout();
            // Runs after InitializeComponent, so it replaces the designer-time Guid that
            // InitializeComponent assigns to the selector's DataItemId.
            ddis.DataItemId = dicItemID;
            this.dicItemId = dicItemID;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dicItemID">字典项ID</param>
        public frmDicDetailEdit(Guid id, Guid dicItemID) : base(id)
        {
            // Same setup as the add constructor; the only difference is that id is handed to the
            // base form.
            InitializeComponent();
            layoutControl1.SetDefaultLayout();
            ddis.DataItemId = dicItemID;
            this.dicItemId = dicItemID;
        }
        #endregion

        #region 接口实现
#pragma warning disable CS1591 // 缺少对公共可见类型或成员的 XML 注释
        public override void FormOnLoad()
        {
            // The spin editor only allows 1 to 10000, so 1 is its lowest valid default.
            spe_sortcode.Value = 1;
            // Radio items come from the ItemValueType enum, so index 1 below selects the enum's
            // second member as the default type.
            rgem_valueType.Properties.Items.AddEnum(typeof(ItemValueType));
            rgem_valueType.SelectedIndex = 1;
            base.SetTextEdit(t_itemCode, true);
            base.SetTextEdit(t_itemName, true);
            base.SetTextEdit(t_itemValue, true);
        }

        /// <summary>
        /// 验证用户输入时候符合要求
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // CheckRepeat has already shown its own error message, so this only has to stop
            // validation.
            if (CheckRepeat())
                return false;

            // The radio group's value is compared with the enum member name as a string, so a
            // value type counts as numeric only when that text matches 数值 exactly.
            if (rgem_valueType.EditValue.ToString() == ItemValueType.数值.ToString())
            {
                // The trimmed text is checked here, and SetModelValue trims it the same way, so
                // surrounding spaces cannot make a value fail here and then be saved differently.
                if (! t_itemValue.Text.Trim().IsInt())
                {
                    MessageBoxUtil.Error(ResStr.SelectedValueTypeIsNumeric);
                    t_itemValue.SelectAll();
                    t_itemValue.Focus();
                    return false;
                }
            }
            else if (rgem_valueType.EditValue.ToString() == ItemValueType.布尔.ToString())
            {
                if (! t_itemValue.Text.Trim().IsBoolean())
                    {
                        MessageBoxUtil.Error(ResStr.SelectedValueTypeIsBoolean);
                        t_itemValue.SelectAll();
                        t_itemValue.Focus();
                        return false;
                    }
            }

            // The base checks run only after the duplicate and value-type checks have passed.
            return base.CheckInput();
        }

        /// <summary>
        /// 查询出数据，赋值给界面控件中
        /// </summary>
        public override void SetControlValue()
        {
            // If no row matches Id, model stays null and the controls keep the defaults set in
            // FormOnLoad.
            this.model = ServiceFactoty<ISys_DicItemDetailService>.Instance.First(m => m.ItemDetailId == Id);
            if (this.model != null)
            {
                ddis.SetValue =this.model.ParentItemDetailId;
                t_itemCode.Text = this.model.ItemCode;
                t_itemName.Text = this.model.ItemName;
                t_quickCode.Text = this.model.QuickCode;
                spe_sortcode.Value = this.model.SortCode;
                // ValueType is stored as an int and converted back to the enum so that it matches
                // the items FormOnLoad added.
                rgem_valueType.EditValue = EnumUtil.IntToEnum<ItemValueType>(this.model.ValueType);
                t_itemValue.Text = this.model.ItemValue;
                // The box is ticked only when the stored flag equals the int value of 允许; any
                // other stored number leaves it unticked.
                ce_isAllowEdit.Checked = (this.model.IsAllowEdit == (int)AllowEdit.允许);
                ce_isAllowDelete.Checked = (this.model.IsAllowDelete == (int)AllowDelete.允许);
                t_Memo.Text = this.model.Memo;
                //编辑的时候编码和助记码不能更改
                t_itemCode.ReadOnly = true;
                t_quickCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// 保存添加的新实体，并返回添加条数
        /// </summary>
        /// <returns></returns>
        public override int SaveAddNew()
        {
            // Clearing both fields makes SetModelValue build a new entity with creation stamps,
            // even if a record was being edited before.
            model = null;
            Id = Guid.Empty;
            SetModelValue();
            return ServiceFactoty<ISys_DicItemDetailService>.Instance.AddEntity(model, true);
        }
       
        /// <summary>
        /// 保存修改的新实体，并返回修改的条数
        /// </summary>
        /// <returns></returns>
        public override int SaveUpdated()
        {
            // Relies on model still holding the record loaded by SetControlValue; if it were null,
            // SetModelValue would create a new entity and Update would receive that instead.
            SetModelValue();
            return ServiceFactoty<ISys_DicItemDetailService>.Instance.Update(model);
        }

#pragma warning restore CS1591 // 缺少对公共可见类型或成员的 XML 注释
        #endregion

        #region 事件处理
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The item code is unlocked because SetControlValue locked it for editing; the quick
            // code stays read-only, as the designer set it.
            ClearAllControl();
            Id = Guid.Empty;
            model = null;
            t_itemCode.ReadOnly = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When continuous add is ticked, false is passed to SaveEntity.
            SaveEntity(!ce_IsContinuousAdd.Checked);

            //新增之后触发更新
            if (ce_IsContinuousAdd.Checked)
            {
                // Reloads the parent selector after the save, and only in continuous-add mode.
                ddis.UcOnLoad();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is the result when the form is closed with this button.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void t_itemName_EditValueChanged(object sender, EventArgs e)
        {
            // The quick code is rebuilt from the trimmed name on every change; setting Text from
            // code works even while the box is read-only, so renaming an entry in edit mode also
            // changes its quick code.
            this.t_quickCode.Text = PinYinUtil.GetFirstPY(t_itemName.Text.Trim(), true);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 检查编码和名称是否已存在，存在时返回true
        /// </summary>
        /// <returns></returns>
        private bool CheckRepeat()
        {
            // For a new record, both code and name must be unused among rows whose DeleteMark is
            // 正常; no DataItemId filter is applied, so the check spans every dictionary item.
            if (Id == Guid.Empty)//添加新纪录时不能重复
            {
                if (ServiceFactoty<ISys_DicItemDetailService>.Instance.Any(m => m.ItemCode == t_itemCode.Text.Trim() && m.DeleteMark == DeleteMark.正常.ToInt()))
                {
                    MessageBoxUtil.Error(Ping.EntityFramework.Common.ResStr.CodeAlreadyExists);
                    return true;
                }
                if (ServiceFactoty<ISys_DicItemDetailService>.Instance.Any(m => m.ItemName == t_itemName.Text.Trim() && m.DeleteMark == DeleteMark.正常.ToInt()))
                {
                    MessageBoxUtil.Error(ResStr.NameAlreadyExists);
                    return true;
                }
            }
            else//编辑更新时
            {
                // In edit mode only the name is checked, because the code box is read-only; an
                // unchanged name skips the query, which would otherwise find the record itself.
                if (this.model.ItemName == this.t_itemName.Text.Trim())
                    return false;
                if (ServiceFactoty<ISys_DicItemDetailService>.Instance.Any(m => m.ItemName == t_itemName.Text.Trim() && m.DeleteMark == DeleteMark.正常.ToInt()))
                {
                    MessageBoxUtil.Error(ResStr.NameAlreadyExists);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置Model类的属性值
        /// </summary>
        private void SetModelValue()
        {
            // A null model means a new entry: it gets creation stamps from the logged-in user, the
            // parent from the selector, and the 有效 enable mark.
            if (model == null)
            {
                model = new Sys_DicItemDetail();
                model.CreateTime = DateTime.Now;
                model.CreateUserId = GlobaData.LoginUserInfo.UserId;
                model.CreateUserName = GlobaData.LoginUserInfo.UserName;
                model.ParentItemDetailId = ddis.SelectValue;
                model.EnableMark = (int)EnableMark.有效;
            }
            else
            {
                // An existing entity gets modify stamps, and its creation fields and EnableMark
                // are left as loaded.
                model.ModifyTime = DateTime.Now;
                model.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                model.ModifyUserName = GlobaData.LoginUserInfo.UserName;

                if(ddis.SelectValue!=model.DataItemId)
                    model.ParentItemDetailId = ddis.SelectValue;
            }
            model.DataItemId =dicItemId;  //DataItemId不是由用户输入，而是从界面过渡设计数据传递进来的
            model.ItemCode = t_itemCode.Text.Trim();
            model.ItemName = t_itemName.Text.Trim();
            model.QuickCode = t_quickCode.Text.Trim();
            model.SortCode = (int)spe_sortcode.Value;
            // If the selected text does not parse as an ItemValueType, 字符串 is used instead.
            model.ValueType = EnumUtil.StringToEnum<ItemValueType>(rgem_valueType.EditValue.ToString(), ItemValueType.字符串).ToInt();
            model.ItemValue = t_itemValue.Text.Trim();
            // IsDefault and DeleteMark are forced on every save, so editing an entry resets them to
            // not-default and not deleted; a new entry starts enabled and an edited one keeps its
            // enable state.
            model.IsDefault = Whether.否.ToInt();
            model.IsAllowDelete = ce_isAllowDelete.Checked ? AllowDelete.允许.ToInt() : AllowDelete.不允许.ToInt();
            model.IsAllowEdit = ce_isAllowEdit.Checked ? AllowEdit.允许.ToInt() : AllowEdit.不允许.ToInt();

            model.DeleteMark = (int)DeleteMark.正常;
            // Unlike the other text fields, the memo is saved untrimmed.
            model.Memo = t_Memo.Text;
        }
        #endregion

        #region 设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit t_itemCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit t_itemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit t_quickCode;
        private DevExpress.XtraEditors.SpinEdit spe_sortcode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.RadioGroup rgem_valueType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit t_itemValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit ce_isAllowEdit;
        private DevExpress.XtraEditors.CheckEdit ce_isAllowDelete;
        private DevExpress.XtraEditors.TextEdit t_Memo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.CheckEdit ce_IsContinuousAdd;
        private DicItemDetailSelector ddis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and places them in the layout. The sort spinner allows 1 to 10000,
        /// code, name and value are limited to 50 characters and the memo to 1024, both permission
        /// boxes start ticked, and the quick code box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ddis = new DicItemDetailSelector();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.ce_IsContinuousAdd = new DevExpress.XtraEditors.CheckEdit();
            this.t_itemCode = new DevExpress.XtraEditors.TextEdit();
            this.t_itemName = new DevExpress.XtraEditors.TextEdit();
            this.t_quickCode = new DevExpress.XtraEditors.TextEdit();
            this.spe_sortcode = new DevExpress.XtraEditors.SpinEdit();
            this.rgem_valueType = new DevExpress.XtraEditors.RadioGroup();
            this.t_itemValue = new DevExpress.XtraEditors.TextEdit();
            this.ce_isAllowEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ce_isAllowDelete = new DevExpress.XtraEditors.CheckEdit();
            this.t_Memo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsContinuousAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_quickCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_sortcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgem_valueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ddis);
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.t_itemCode);
            this.layoutControl1.Controls.Add(this.t_itemName);
            this.layoutControl1.Controls.Add(this.t_quickCode);
            this.layoutControl1.Controls.Add(this.spe_sortcode);
            this.layoutControl1.Controls.Add(this.rgem_valueType);
            this.layoutControl1.Controls.Add(this.t_itemValue);
            this.layoutControl1.Controls.Add(this.ce_isAllowEdit);
            this.layoutControl1.Controls.Add(this.ce_isAllowDelete);
            this.layoutControl1.Controls.Add(this.t_Memo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.GetString139();
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(543, 115, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(475, 352);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.GetString139();
            // 
            // ddis
            // 
            this.ddis.DataItemId = new System.Guid(StringTable.GetString268());
            this.ddis.Location = new System.Drawing.Point(63, 12);
            this.ddis.Name = StringTable.GetString269();
            this.ddis.NullValuePrompt = null;
            this.ddis.Size = new System.Drawing.Size(400, 20);
            this.ddis.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.ce_IsContinuousAdd);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 290);
            this.flowLayoutPanel1.Name = StringTable.GetString105();
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(70, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(451, 50);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // btnNew
            // 
            this.btnNew.ImageUri.Uri = StringTable.GetString162();
            this.btnNew.Location = new System.Drawing.Point(73, 13);
            this.btnNew.Name = StringTable.GetString163();
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 15;
            this.btnNew.Text = StringTable.GetString164();
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageUri.Uri = StringTable.GetString165();
            this.btnSave.Location = new System.Drawing.Point(154, 13);
            this.btnSave.Name = StringTable.GetString49();
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = StringTable.GetString166();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageUri.Uri = StringTable.GetString167();
            this.btnClose.Location = new System.Drawing.Point(235, 13);
            this.btnClose.Name = StringTable.GetString168();
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = StringTable.GetString169();
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ce_IsContinuousAdd
            // 
            this.ce_IsContinuousAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.ce_IsContinuousAdd.Location = new System.Drawing.Point(316, 13);
            this.ce_IsContinuousAdd.Name = StringTable.GetString170();
            this.ce_IsContinuousAdd.Properties.Caption = StringTable.GetString171();
            this.ce_IsContinuousAdd.Size = new System.Drawing.Size(91, 23);
            this.ce_IsContinuousAdd.TabIndex = 18;
            // 
            // t_itemCode
            // 
            this.t_itemCode.Location = new System.Drawing.Point(63, 36);
            this.t_itemCode.Name = StringTable.GetString270();
            this.t_itemCode.Properties.MaxLength = 50;
            this.t_itemCode.Size = new System.Drawing.Size(400, 20);
            this.t_itemCode.StyleController = this.layoutControl1;
            this.t_itemCode.TabIndex = 5;
            // 
            // t_itemName
            // 
            this.t_itemName.Location = new System.Drawing.Point(63, 60);
            this.t_itemName.Name = StringTable.GetString271();
            this.t_itemName.Properties.MaxLength = 50;
            this.t_itemName.Size = new System.Drawing.Size(400, 20);
            this.t_itemName.StyleController = this.layoutControl1;
            this.t_itemName.TabIndex = 6;
            this.t_itemName.EditValueChanged += new System.EventHandler(this.t_itemName_EditValueChanged);
            // 
            // t_quickCode
            // 
            this.t_quickCode.Location = new System.Drawing.Point(63, 84);
            this.t_quickCode.Name = StringTable.GetString147();
            this.t_quickCode.Properties.ReadOnly = true;
            this.t_quickCode.Size = new System.Drawing.Size(400, 20);
            this.t_quickCode.StyleController = this.layoutControl1;
            this.t_quickCode.TabIndex = 7;
            // 
            // spe_sortcode
            // 
            this.spe_sortcode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_sortcode.Location = new System.Drawing.Point(63, 108);
            this.spe_sortcode.Name = StringTable.GetString272();
            this.spe_sortcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spe_sortcode.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spe_sortcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spe_sortcode.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spe_sortcode.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_sortcode.Size = new System.Drawing.Size(400, 20);
            this.spe_sortcode.StyleController = this.layoutControl1;
            this.spe_sortcode.TabIndex = 8;
            // 
            // rgem_valueType
            // 
            this.rgem_valueType.Location = new System.Drawing.Point(63, 132);
            this.rgem_valueType.Name = StringTable.GetString221();
            this.rgem_valueType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgem_valueType.Size = new System.Drawing.Size(400, 25);
            this.rgem_valueType.StyleController = this.layoutControl1;
            this.rgem_valueType.TabIndex = 9;
            // 
            // t_itemValue
            // 
            this.t_itemValue.Location = new System.Drawing.Point(63, 161);
            this.t_itemValue.Name = StringTable.GetString273();
            this.t_itemValue.Properties.MaxLength = 50;
            this.t_itemValue.Size = new System.Drawing.Size(400, 20);
            this.t_itemValue.StyleController = this.layoutControl1;
            this.t_itemValue.TabIndex = 10;
            // 
            // ce_isAllowEdit
            // 
            this.ce_isAllowEdit.EditValue = true;
            this.ce_isAllowEdit.Location = new System.Drawing.Point(67, 185);
            this.ce_isAllowEdit.Name = StringTable.GetString155();
            this.ce_isAllowEdit.Properties.Caption = StringTable.GetString156();
            this.ce_isAllowEdit.Size = new System.Drawing.Size(80, 19);
            this.ce_isAllowEdit.StyleController = this.layoutControl1;
            this.ce_isAllowEdit.TabIndex = 12;
            // 
            // ce_isAllowDelete
            // 
            this.ce_isAllowDelete.EditValue = true;
            this.ce_isAllowDelete.Location = new System.Drawing.Point(151, 185);
            this.ce_isAllowDelete.Name = StringTable.GetString152();
            this.ce_isAllowDelete.Properties.Caption = StringTable.GetString153();
            this.ce_isAllowDelete.Size = new System.Drawing.Size(312, 19);
            this.ce_isAllowDelete.StyleController = this.layoutControl1;
            this.ce_isAllowDelete.TabIndex = 13;
            // 
            // t_Memo
            // 
            this.t_Memo.Location = new System.Drawing.Point(63, 208);
            this.t_Memo.Name = StringTable.GetString158();
            this.t_Memo.Properties.AutoHeight = false;
            this.t_Memo.Properties.MaxLength = 1024;
            this.t_Memo.Size = new System.Drawing.Size(400, 78);
            this.t_Memo.StyleController = this.layoutControl1;
            this.t_Memo.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.GetString206();
            this.layoutControlGroup1.Size = new System.Drawing.Size(475, 352);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.t_itemCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = StringTable.GetString145();
            this.layoutControlItem1.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem1.Text = StringTable.GetString274();
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.t_itemName;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = StringTable.GetString148();
            this.layoutControlItem2.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem2.Text = StringTable.GetString275();
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.t_quickCode;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem3.Name = StringTable.GetString150();
            this.layoutControlItem3.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem3.Text = StringTable.GetString59();
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.spe_sortcode;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = StringTable.GetString154();
            this.layoutControlItem4.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem4.Text = StringTable.GetString151();
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rgem_valueType;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem5.Name = StringTable.GetString157();
            this.layoutControlItem5.Size = new System.Drawing.Size(455, 29);
            this.layoutControlItem5.Text = StringTable.GetString225();
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.t_itemValue;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItem6.Name = StringTable.GetString159();
            this.layoutControlItem6.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem6.Text = StringTable.GetString276();
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 173);
            this.emptySpaceItem1.Name = StringTable.GetString277();
            this.emptySpaceItem1.Size = new System.Drawing.Size(55, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ce_isAllowEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(55, 173);
            this.layoutControlItem7.Name = StringTable.GetString227();
            this.layoutControlItem7.Size = new System.Drawing.Size(84, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ce_isAllowDelete;
            this.layoutControlItem8.Location = new System.Drawing.Point(139, 173);
            this.layoutControlItem8.Name = StringTable.GetString228();
            this.layoutControlItem8.Size = new System.Drawing.Size(316, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.t_Memo;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem9.Name = StringTable.GetString278();
            this.layoutControlItem9.Size = new System.Drawing.Size(455, 82);
            this.layoutControlItem9.Text = StringTable.GetString279();
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.flowLayoutPanel1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 278);
            this.layoutControlItem10.Name = StringTable.GetString280();
            this.layoutControlItem10.Size = new System.Drawing.Size(455, 54);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ddis;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = StringTable.GetString281();
            this.layoutControlItem11.Size = new System.Drawing.Size(455, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // frmDicDetailEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 352);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.GetString282();
            this.ShowIcon = false;
            this.Text = StringTable.GetString283();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsContinuousAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_quickCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_sortcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgem_valueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
