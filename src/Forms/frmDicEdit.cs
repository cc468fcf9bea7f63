/*
 * Edits one dictionary category record (Sys_DicItem) in a dialog, either adding a new one or
 * changing an existing one. BaseEditForm drives the flow: on load FormOnLoad registers the
 * required fields, and when an Id was passed in, SetControlValue loads that record into the
 * controls and caches it in model. Saving goes through SaveEntity, which runs CheckInput
 * (duplicate check, then required fields) and then SaveAddNew or SaveUpdated depending on whether
 * Id is empty. Both save methods copy the control values into model through SetModelValue. The 新建
 * button resets Id and model, so the next save adds a record.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using System;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    /// <summary>
    /// 添加修改字典分类表单
    /// </summary>
    public class frmDicEdit : BaseEditForm
    {
        #region 属性
        /// <summary>
        /// Entity being edited: the loaded record in edit mode, or the entity built by the last
        /// SetModelValue; null means SetModelValue will create a fresh entity with creation stamps.
        /// </summary>
        Sys_DicItem model;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数（添加）
        /// </summary>
        public frmDicEdit()
        {
            InitializeComponent();
            layoutControl1.SetDefaultLayout();
        }

        /// <summary>
        /// 构造函数（编辑）
        /// </summary>
        /// <param name="id">字典分类ID</param>
        public frmDicEdit(Guid id) : base(id)
        {
            // base(id) has already stored the Id, so after FormOnLoad, OnLoad also calls
            // SetControlValue to fill the controls from that record.
            InitializeComponent();
            layoutControl1.SetDefaultLayout();
        }
        #endregion

        #region 接口实现
#pragma warning disable CS1591 // 缺少对公共可见类型或成员的 XML 注释
        /// <summary>
        /// Runs before SetControlValue, so in edit mode the default sort code 1 is overwritten by
        /// the stored value. Code and name are registered here for the base class's non-empty
        /// check.
        /// </summary>
        public override void FormOnLoad()
        {
            spe_sortcode.Value = 1;
            base.SetTextEdit(t_itemCode, true);
            base.SetTextEdit(t_itemName, true);
        }

        /// <summary>
        /// 验证用户输入是否符合要求
        /// </summary>
        public override bool CheckInput()
        {
            // The duplicate check runs before the required-field check, so a duplicate error can
            // appear before the empty-field warning.
            if (CheckRepeat())
                return false;
            return base.CheckInput();
        }

        /// <summary>
        /// 查询出数据，赋值给界面控件中
        /// </summary>
        public override void SetControlValue()
        {
            // A null result leaves the controls at their add-mode defaults while Id stays set, so
            // a later save still goes through SaveUpdated.
            this.model = ServiceFactoty<ISys_DicItemService>.Instance.First(m => m.DataItemId == Id);
            if (this.model != null)
            {
                t_itemCode.Text = this.model.ItemCode;
                t_itemName.Text = this.model.ItemName;
                // Assigned after the name, so the stored quick code is what stays shown rather
                // than one produced by the name's change handler.
                t_quickCode.Text = this.model.QuickCode;
                spe_sortcode.Value = this.model.SortCode;
                // The stored int is compared with the 允许 value; any other number unchecks the box.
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
        public override int SaveAddNew()
        {
            // Clearing model makes SetModelValue build a new entity with creation stamps. Id stays
            // empty, so with continuous add on, every further save inserts another record.
            model = null;
            Id = Guid.Empty;
            SetModelValue();
            return ServiceFactoty<ISys_DicItemService>.Instance.AddEntity(model, true);
        }

        /// <summary>
        /// 保存修改的实体，并返回修改的条数
        /// </summary>
        public override int SaveUpdated()
        {
            // Uses the entity loaded by SetControlValue, so SetModelValue takes its modify branch
            // and keeps the creation fields as they were loaded.
            SetModelValue();
            return ServiceFactoty<ISys_DicItemService>.Instance.Update(model);
        }
#pragma warning restore CS1591 // 缺少对公共可见类型或成员的 XML 注释
        #endregion

        #region 事件处理
        /// <summary>
        /// 新建：清空控件并回到添加状态
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Empties the text editors and returns to add state; the code box is unlocked again
            // because SetControlValue locked it in edit mode.
            ClearAllControl();
            Id = Guid.Empty;
            model = null;
            t_itemCode.ReadOnly = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When 连续添加 is checked the form stays open after a successful save and the base class
            // raises AddContinueEvent instead of closing.
            SaveEntity(!ce_IsContinuousAdd.Checked);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal WinForms form closes it, with Cancel as the result.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void t_itemName_EditValueChanged(object sender, EventArgs e)
        {
            // The quick code is rebuilt from the trimmed name on every name change, so the user
            // cannot type it (the box is read-only from the designer).
            this.t_quickCode.Text = PinYinUtil.GetFirstPY(t_itemName.Text.Trim(), true);
        }
        #endregion

        #region 方法
        /// <summary>
        /// 检查编码和名称是否已存在，存在时返回true
        /// </summary>
        private bool CheckRepeat()
        {
            // Only rows whose DeleteMark equals 正常 count as duplicates, so the code or name of a
            // deleted row can be reused. For example, if code "A01" exists only on a deleted row,
            // no error is shown. The code is checked first, so at most one message appears.
            if (Id == Guid.Empty)//添加新纪录时不能重复
            {
                if (ServiceFactoty<ISys_DicItemService>.Instance.Any(m => m.ItemCode == t_itemCode.Text.Trim() && m.DeleteMark == DeleteMark.正常.ToInt()))
                {
                    MessageBoxUtil.Error(ResStr.CodeAlreadyExists);
                    return true;
                }
                if (ServiceFactoty<ISys_DicItemService>.Instance.Any(m => m.ItemName == t_itemName.Text.Trim() && m.DeleteMark == DeleteMark.正常.ToInt()))
                {
                    MessageBoxUtil.Error(ResStr.NameAlreadyExists);
                    return true;
                }
            }
            else//编辑更新时，名称未改则不查
            {
                // In edit mode the code is read-only and is not checked. An unchanged name is
                // skipped, because querying it would find the record's own row as a duplicate.
                if (this.model.ItemName == this.t_itemName.Text.Trim())
                    return false;
                if (ServiceFactoty<ISys_DicItemService>.Instance.Any(m => m.ItemName == t_itemName.Text.Trim() && m.DeleteMark == DeleteMark.正常.ToInt()))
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
            // Distinguishes add from update by whether an entity already exists: new entities get
            // creation stamps, existing ones get modification stamps from the logged-in user.
            if (model == null)
            {
                model = new Sys_DicItem();
                model.CreateTime = DateTime.Now;
                model.CreateUserId = GlobaData.LoginUserInfo.UserId;
                model.CreateUserName = GlobaData.LoginUserInfo.UserName;
            }
            else
            {
                model.ModifyTime = DateTime.Now;
                model.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                model.ModifyUserName = GlobaData.LoginUserInfo.UserName;
            }
            model.ItemCode = t_itemCode.Text.Trim();
            model.ItemName = t_itemName.Text.Trim();
            model.QuickCode = t_quickCode.Text.Trim();
            // The spinner is limited to 1..10000 in the designer, so the cast to int cannot
            // overflow.
            model.SortCode = (int)spe_sortcode.Value;
            model.IsAllowDelete = ce_isAllowDelete.Checked ? AllowDelete.允许.ToInt() : AllowDelete.不允许.ToInt();
            model.IsAllowEdit = ce_isAllowEdit.Checked ? AllowEdit.允许.ToInt() : AllowEdit.不允许.ToInt();
            // Every save, add or edit, writes these two marks as 有效 and 正常.
            model.EnableMark = (int)EnableMark.有效;
            model.DeleteMark = (int)DeleteMark.正常;
            model.Memo = t_Memo.Text;
        }
        #endregion

        #region 设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit t_itemCode;
        private TextEdit t_itemName;
        private TextEdit t_quickCode;
        private SpinEdit spe_sortcode;
        private CheckEdit ce_isAllowEdit;
        private CheckEdit ce_isAllowDelete;
        private TextEdit t_Memo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnClose;
        private CheckEdit ce_IsContinuousAdd;
        private LayoutControlItem lciItemCode;
        private LayoutControlItem lciItemName;
        private LayoutControlItem lciQuickCode;
        private LayoutControlItem lciSortCode;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lciAllowEdit;
        private LayoutControlItem lciAllowDelete;
        private LayoutControlItem lciMemo;
        private LayoutControlItem lciButtons;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the three button Click handlers and the name's EditValueChanged handler. It also
        /// makes the quick code read-only and limits code and name to 50 characters and the memo to
        /// 1024.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.ce_IsContinuousAdd = new CheckEdit();
            this.t_itemCode = new TextEdit();
            this.t_itemName = new TextEdit();
            this.t_quickCode = new TextEdit();
            this.spe_sortcode = new SpinEdit();
            this.ce_isAllowEdit = new CheckEdit();
            this.ce_isAllowDelete = new CheckEdit();
            this.t_Memo = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lciItemCode = new LayoutControlItem();
            this.lciItemName = new LayoutControlItem();
            this.lciQuickCode = new LayoutControlItem();
            this.lciSortCode = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lciAllowEdit = new LayoutControlItem();
            this.lciAllowDelete = new LayoutControlItem();
            this.lciMemo = new LayoutControlItem();
            this.lciButtons = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsContinuousAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_quickCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_sortcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_Memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSortCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.t_itemCode);
            this.layoutControl1.Controls.Add(this.t_itemName);
            this.layoutControl1.Controls.Add(this.t_quickCode);
            this.layoutControl1.Controls.Add(this.spe_sortcode);
            this.layoutControl1.Controls.Add(this.ce_isAllowEdit);
            this.layoutControl1.Controls.Add(this.ce_isAllowDelete);
            this.layoutControl1.Controls.Add(this.t_Memo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(475, 280);
            this.layoutControl1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.ce_IsContinuousAdd);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 218);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(70, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(451, 50);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(73, 13);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "新建";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(154, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(235, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ce_IsContinuousAdd
            // 
            this.ce_IsContinuousAdd.Location = new System.Drawing.Point(316, 13);
            this.ce_IsContinuousAdd.Name = "ce_IsContinuousAdd";
            this.ce_IsContinuousAdd.Properties.Caption = "连续添加";
            this.ce_IsContinuousAdd.Size = new System.Drawing.Size(91, 23);
            this.ce_IsContinuousAdd.TabIndex = 13;
            // 
            // t_itemCode
            // 
            this.t_itemCode.Location = new System.Drawing.Point(63, 12);
            this.t_itemCode.Name = "t_itemCode";
            this.t_itemCode.Properties.MaxLength = 50;
            this.t_itemCode.Size = new System.Drawing.Size(400, 20);
            this.t_itemCode.StyleController = this.layoutControl1;
            this.t_itemCode.TabIndex = 1;
            // 
            // t_itemName
            // 
            this.t_itemName.Location = new System.Drawing.Point(63, 36);
            this.t_itemName.Name = "t_itemName";
            this.t_itemName.Properties.MaxLength = 50;
            this.t_itemName.Size = new System.Drawing.Size(400, 20);
            this.t_itemName.StyleController = this.layoutControl1;
            this.t_itemName.TabIndex = 2;
            this.t_itemName.EditValueChanged += new System.EventHandler(this.t_itemName_EditValueChanged);
            // 
            // t_quickCode
            // 
            this.t_quickCode.Location = new System.Drawing.Point(63, 60);
            this.t_quickCode.Name = "t_quickCode";
            this.t_quickCode.Properties.ReadOnly = true;
            this.t_quickCode.Size = new System.Drawing.Size(400, 20);
            this.t_quickCode.StyleController = this.layoutControl1;
            this.t_quickCode.TabIndex = 3;
            // 
            // spe_sortcode
            // 
            this.spe_sortcode.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spe_sortcode.Location = new System.Drawing.Point(63, 84);
            this.spe_sortcode.Name = "spe_sortcode";
            this.spe_sortcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            this.spe_sortcode.TabIndex = 4;
            // 
            // ce_isAllowEdit
            // 
            this.ce_isAllowEdit.EditValue = true;
            this.ce_isAllowEdit.Location = new System.Drawing.Point(67, 108);
            this.ce_isAllowEdit.Name = "ce_isAllowEdit";
            this.ce_isAllowEdit.Properties.Caption = "允许编辑";
            this.ce_isAllowEdit.Size = new System.Drawing.Size(80, 19);
            this.ce_isAllowEdit.StyleController = this.layoutControl1;
            this.ce_isAllowEdit.TabIndex = 5;
            // 
            // ce_isAllowDelete
            // 
            this.ce_isAllowDelete.EditValue = true;
            this.ce_isAllowDelete.Location = new System.Drawing.Point(151, 108);
            this.ce_isAllowDelete.Name = "ce_isAllowDelete";
            this.ce_isAllowDelete.Properties.Caption = "允许删除";
            this.ce_isAllowDelete.Size = new System.Drawing.Size(312, 19);
            this.ce_isAllowDelete.StyleController = this.layoutControl1;
            this.ce_isAllowDelete.TabIndex = 6;
            // 
            // t_Memo
            // 
            this.t_Memo.Location = new System.Drawing.Point(63, 131);
            this.t_Memo.Name = "t_Memo";
            this.t_Memo.Properties.AutoHeight = false;
            this.t_Memo.Properties.MaxLength = 1024;
            this.t_Memo.Size = new System.Drawing.Size(400, 78);
            this.t_Memo.StyleController = this.layoutControl1;
            this.t_Memo.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lciItemCode,
            this.lciItemName,
            this.lciQuickCode,
            this.lciSortCode,
            this.emptySpaceItem1,
            this.lciAllowEdit,
            this.lciAllowDelete,
            this.lciMemo,
            this.lciButtons});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(475, 280);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciItemCode
            // 
            this.lciItemCode.Control = this.t_itemCode;
            this.lciItemCode.Location = new System.Drawing.Point(0, 0);
            this.lciItemCode.Name = "lciItemCode";
            this.lciItemCode.Size = new System.Drawing.Size(455, 24);
            this.lciItemCode.Text = "分类编码";
            this.lciItemCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciItemName
            // 
            this.lciItemName.Control = this.t_itemName;
            this.lciItemName.Location = new System.Drawing.Point(0, 24);
            this.lciItemName.Name = "lciItemName";
            this.lciItemName.Size = new System.Drawing.Size(455, 24);
            this.lciItemName.Text = "分类名称";
            this.lciItemName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciQuickCode
            // 
            this.lciQuickCode.Control = this.t_quickCode;
            this.lciQuickCode.Location = new System.Drawing.Point(0, 48);
            this.lciQuickCode.Name = "lciQuickCode";
            this.lciQuickCode.Size = new System.Drawing.Size(455, 24);
            this.lciQuickCode.Text = "助记码";
            this.lciQuickCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciSortCode
            // 
            this.lciSortCode.Control = this.spe_sortcode;
            this.lciSortCode.Location = new System.Drawing.Point(0, 72);
            this.lciSortCode.Name = "lciSortCode";
            this.lciSortCode.Size = new System.Drawing.Size(455, 24);
            this.lciSortCode.Text = "排序码";
            this.lciSortCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(55, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAllowEdit
            // 
            this.lciAllowEdit.Control = this.ce_isAllowEdit;
            this.lciAllowEdit.Location = new System.Drawing.Point(55, 96);
            this.lciAllowEdit.Name = "lciAllowEdit";
            this.lciAllowEdit.Size = new System.Drawing.Size(84, 23);
            this.lciAllowEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllowEdit.TextVisible = false;
            // 
            // lciAllowDelete
            // 
            this.lciAllowDelete.Control = this.ce_isAllowDelete;
            this.lciAllowDelete.Location = new System.Drawing.Point(139, 96);
            this.lciAllowDelete.Name = "lciAllowDelete";
            this.lciAllowDelete.Size = new System.Drawing.Size(316, 23);
            this.lciAllowDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllowDelete.TextVisible = false;
            // 
            // lciMemo
            // 
            this.lciMemo.Control = this.t_Memo;
            this.lciMemo.Location = new System.Drawing.Point(0, 119);
            this.lciMemo.Name = "lciMemo";
            this.lciMemo.Size = new System.Drawing.Size(455, 82);
            this.lciMemo.Text = "备注";
            this.lciMemo.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciButtons
            // 
            this.lciButtons.Control = this.flowLayoutPanel1;
            this.lciButtons.Location = new System.Drawing.Point(0, 201);
            this.lciButtons.Name = "lciButtons";
            this.lciButtons.Size = new System.Drawing.Size(455, 59);
            this.lciButtons.TextSize = new System.Drawing.Size(0, 0);
            this.lciButtons.TextVisible = false;
            // 
            // frmDicEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 280);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmDicEdit";
            this.ShowIcon = false;
            this.Text = "字典分类";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ce_IsContinuousAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_itemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_quickCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spe_sortcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_isAllowDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t_Memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSortCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
