/*
 * Edits one button record that belongs to a given module, in a DevExpress form, and writes it
 * through ISys_ButtonService. The module passed to the constructor sets ModuleId and ModuleName on
 * every save. Id decides the mode: Guid.Empty means adding, and any other value means editing.
 * SetControlValue loads the record and locks the code fields, CheckInput runs CheckEntity's
 * duplicate checks before the base checks, and both save paths go through BindEntity, which copies
 * the controls into buttonInfo. The Clear button returns the form to adding mode.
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
using SqlSugar;
using Strings;
using System;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    /// <summary>
    /// 按钮信息编辑窗体
    /// </summary>
    public class frmButtonEdit : BaseEditForm
    {
        /// <summary>
        /// 业务实体
        /// </summary>
        private Sys_Button buttonInfo;
        /// <summary>
        /// Module that owns the button. Its id limits the duplicate checks, and its id and name are
        /// written to every saved record.
        /// </summary>
        private Sys_Module moduleInfo;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private TextEdit txtButtonCode;
        private TextEdit txtButtonName;
        private TextEdit txtQuickCode;
        private SpinEdit numSortCode;
        private CheckEdit chkIsAllowDelete;
        private CheckEdit chkIsAllowEdit;
        private MemoEdit txtNote;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem lciButtonCode;
        private LayoutControlItem lciButtonName;
        private LayoutControlItem lciQuickCode;
        private LayoutControlItem lciSortCode;
        private LayoutControlItem lciIsAllowEdit;
        private LayoutControlItem lciIsAllowDelete;
        private LayoutControlItem lciNote;
        private EmptySpaceItem emptySpaceItem1;
        private FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnClear;
        private SimpleButton btnSave;
        private SimpleButton btnClose;
        /// <summary>
        /// Its checked state is inverted and passed to SaveEntity.
        /// </summary>
        private CheckEdit chkIsContinue;
        private LayoutControlItem lciButtons;

        /// <summary>
        /// 重载构造函数
        /// </summary>
        public frmButtonEdit(Sys_Module module)
        {
            InitializeComponent();
            moduleInfo = module;
        }

        /// <summary>
        /// 重载构造函数
        /// </summary>
        /// <param name="id">主键值</param>
        public frmButtonEdit(Sys_Module module, Guid id) : base(id)
        {
            // The key goes to the base constructor, and SetControlValue then matches ButtonId
            // against Id.
            InitializeComponent();
            moduleInfo = module;
        }

        #region 重载父类方法

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            Init();
        }

        /// <summary>
        /// 保存验证
        /// </summary>
        /// <returns>是否通过</returns>
        public override bool CheckInput()
        {
            // CheckEntity returns true when it finds a clash, so true here blocks the save. The
            // base checks run only when there is no clash.
            if (CheckEntity())
            {
                return false;
            }
            return base.CheckInput();
        }

        /// <summary>
        /// 设置窗体上控件的值
        /// </summary>
        public override void SetControlValue()
        {
            // First returns the first button whose ButtonId equals Id. When nothing matches,
            // buttonInfo stays null and the controls keep their values.
            buttonInfo = ServiceFactoty<ISys_ButtonService>.Instance.First(p => p.ButtonId == Id, null, OrderByType.Asc, null);
            if (buttonInfo != null)
            {
                txtButtonCode.Text = buttonInfo.ButtonCode;
                txtButtonName.Text = buttonInfo.ButtonName;
                // The quick code is set after the name, so the stored quick code replaces the one
                // that txtButtonName_EditValueChanged generated from the name.
                txtQuickCode.Text = buttonInfo.QuickCode;
                numSortCode.Value = buttonInfo.SortCode;
                // The flags are stored as ints. A box is checked only when the stored value equals
                // the 允许发生变化 member, so any other value shows as unchecked.
                chkIsAllowEdit.Checked = (buttonInfo.IsAllowEdit == (int)AllowEdit.允许发生变化);
                chkIsAllowDelete.Checked = (buttonInfo.IsAllowDelete == (int)AllowDelete.允许发生变化);
                txtNote.Text = buttonInfo.Memo;

                // Code and quick code are locked for existing records, which is why CheckEntity
                // re-checks only the name when editing.
                txtButtonCode.ReadOnly = true;
                txtQuickCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// 新增保存
        /// </summary>       
        public override int SaveAddNew()
        {
            // Clearing both makes BindEntity build a new entity with creation stamps instead of
            // changing the loaded one.
            buttonInfo = null;
            Id = Guid.Empty;
            BindEntity();
            return ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(buttonInfo, true, null);
        }

        /// <summary>
        /// 修改保存
        /// </summary>
        public override int SaveUpdated()
        {
            // buttonInfo is the record loaded in SetControlValue, so BindEntity keeps its key and
            // adds the modify stamps.
            BindEntity();
            return ServiceFactoty<ISys_ButtonService>.Instance.Update(buttonInfo, null, true, true, null);
        }
        #endregion

        #region 页面初始化

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Starts the sort order at 1 instead of the designer's 0.
            numSortCode.Value = 1;
            SetTextEdit(txtButtonCode);
            SetTextEdit(txtButtonName);
        }

        #endregion

        #region 保存信息

        /// <summary>
        /// 检查对象实体
        /// </summary>
        private bool CheckEntity()
        {
            //验证重复
            if (Id == Guid.Empty)
            {
                // Compares the trimmed text against rows of the same module whose DeleteMark is
                // 正常. For example, " Add " clashes with an existing "Add", while rows with any
                // other mark are ignored.
                if (ServiceFactoty<ISys_ButtonService>.Instance.Any(p => p.ButtonCode == txtButtonCode.Text.Trim() && p.ModuleId == moduleInfo.ModuleId && p.DeleteMark == DeleteMark.正常.ToInt()))
                {
                    MessageBoxUtil.Error("按钮编号已经存在，不能重复添加！");
                    return true;
                }

                if (ServiceFactoty<ISys_ButtonService>.Instance.Any(p => p.ButtonName == txtButtonName.Text.Trim() && p.ModuleId == moduleInfo.ModuleId && p.DeleteMark == DeleteMark.正常.ToInt()))
                {
                    MessageBoxUtil.Error("按钮名称已经存在，不能重复添加！");
                    return true;
                }
            }
            else
            {
                // Uses the buttonInfo loaded in SetControlValue. The query runs only when the
                // trimmed name differs from the stored one, so saving an unchanged name never
                // clashes with the record itself.
                if (buttonInfo.ButtonName != txtButtonName.Text.Trim())
                {
                    if (ServiceFactoty<ISys_ButtonService>.Instance.Any(p => p.ButtonName == txtButtonName.Text.Trim() && p.ModuleId == moduleInfo.ModuleId && p.DeleteMark == DeleteMark.正常.ToInt()))
                    {
                        MessageBoxUtil.Error("按钮名称已经存在，不能重复添加！");
                        return true;
                    }
                }
            }

            // No clash, so CheckInput goes on to the base checks.
            return false;
        }

        /// <summary>
        /// 创建对象实体
        /// </summary>
        private void BindEntity()
        {
            // A null buttonInfo means a new record, so only the creation fields are set. Otherwise
            // only the modification fields change, and the creation fields stay as loaded.
            if (buttonInfo == null)
            {
                buttonInfo = new Sys_Button();
                buttonInfo.CreateTime = DateTime.Now;
                buttonInfo.CreateUserId = GlobaData.LoginUserInfo.UserId;
                buttonInfo.CreateUserName = GlobaData.LoginUserInfo.UserName;
            }
            else
            {
                buttonInfo.ModifyTime = DateTime.Now;
                buttonInfo.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                buttonInfo.ModifyUserName = GlobaData.LoginUserInfo.UserName;
            }

            // Both paths then overwrite every editable field from the controls, trimming each text
            // field except the memo.
            buttonInfo.ButtonCode = txtButtonCode.Text.Trim();
            buttonInfo.ButtonName = txtButtonName.Text.Trim();
            buttonInfo.ModuleId = moduleInfo.ModuleId;
            buttonInfo.ModuleName = moduleInfo.ModuleName;
            buttonInfo.QuickCode = txtQuickCode.Text.Trim();
            // ToInt turns the spinner's decimal into the int column.
            buttonInfo.SortCode = numSortCode.Value.ToInt();
            buttonInfo.IsAllowDelete = chkIsAllowDelete.Checked ? (int)AllowDelete.允许发生变化 : (int)AllowDelete.不允许发生变化;
            buttonInfo.IsAllowEdit = chkIsAllowEdit.Checked ? (int)AllowEdit.允许发生变化 : (int)AllowEdit.不允许发生变化;
            // The mark is reset to 正常 on every save.
            buttonInfo.DeleteMark = DeleteMark.正常.ToInt();
            buttonInfo.Memo = txtNote.Text;
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 清空
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Returns the form to adding mode. An empty Id sends the next check down the
            // new-record branch, a null buttonInfo makes BindEntity create a fresh entity, and the
            // code fields locked by SetControlValue are unlocked.
            ClearAllControl();
            Id = Guid.Empty;
            buttonInfo = null;
            txtButtonCode.ReadOnly = false;
            txtQuickCode.ReadOnly = false;
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Passes true when the continue box is unchecked and false when it is checked.
            SaveEntity(!chkIsContinue.Checked);
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 拼音转换
        /// </summary>
        private void txtButtonName_EditValueChanged(object sender, System.EventArgs e)
        {
            // Runs on every name change, so a typed quick code is overwritten by
            // PinYinUtil.GetFirstPY of the new name.
            txtQuickCode.Text = PinYinUtil.GetFirstPY(txtButtonName.Text);
        }

        #endregion

        #region 设计器代码

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtButtonCode = new DevExpress.XtraEditors.TextEdit();
            this.lciButtonCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtButtonName = new DevExpress.XtraEditors.TextEdit();
            this.lciButtonName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtQuickCode = new DevExpress.XtraEditors.TextEdit();
            this.lciQuickCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.numSortCode = new DevExpress.XtraEditors.SpinEdit();
            this.lciSortCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkIsAllowDelete = new DevExpress.XtraEditors.CheckEdit();
            this.lciIsAllowDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkIsAllowEdit = new DevExpress.XtraEditors.CheckEdit();
            this.lciIsAllowEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.lciNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.chkIsContinue = new DevExpress.XtraEditors.CheckEdit();
            this.lciButtons = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtButtonCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtonCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtButtonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSortCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSortCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsAllowDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsAllowEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContinue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.txtButtonCode);
            this.layoutControl1.Controls.Add(this.txtButtonName);
            this.layoutControl1.Controls.Add(this.txtQuickCode);
            this.layoutControl1.Controls.Add(this.numSortCode);
            this.layoutControl1.Controls.Add(this.chkIsAllowDelete);
            this.layoutControl1.Controls.Add(this.chkIsAllowEdit);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.GetString139();
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(450, 281);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.GetString139();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciButtonCode,
            this.lciButtonName,
            this.lciQuickCode,
            this.lciSortCode,
            this.lciIsAllowEdit,
            this.lciIsAllowDelete,
            this.lciNote,
            this.emptySpaceItem1,
            this.lciButtons});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.GetString140();
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 281);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // txtButtonCode
            // 
            this.txtButtonCode.Location = new System.Drawing.Point(64, 12);
            this.txtButtonCode.Name = StringTable.GetString141();
            this.txtButtonCode.Size = new System.Drawing.Size(374, 20);
            this.txtButtonCode.StyleController = this.layoutControl1;
            this.txtButtonCode.TabIndex = 4;
            // 
            // lciButtonCode
            // 
            this.lciButtonCode.Control = this.txtButtonCode;
            this.lciButtonCode.Location = new System.Drawing.Point(0, 0);
            this.lciButtonCode.Name = StringTable.GetString142();
            this.lciButtonCode.Size = new System.Drawing.Size(430, 24);
            this.lciButtonCode.Text = StringTable.GetString143();
            this.lciButtonCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtButtonName
            // 
            this.txtButtonName.Location = new System.Drawing.Point(64, 36);
            this.txtButtonName.Name = StringTable.GetString144();
            this.txtButtonName.Size = new System.Drawing.Size(374, 20);
            this.txtButtonName.StyleController = this.layoutControl1;
            this.txtButtonName.TabIndex = 5;
            this.txtButtonName.EditValueChanged += new System.EventHandler(this.txtButtonName_EditValueChanged);
            // 
            // lciButtonName
            // 
            this.lciButtonName.Control = this.txtButtonName;
            this.lciButtonName.Location = new System.Drawing.Point(0, 24);
            this.lciButtonName.Name = StringTable.GetString145();
            this.lciButtonName.Size = new System.Drawing.Size(430, 24);
            this.lciButtonName.Text = StringTable.GetString146();
            this.lciButtonName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // txtQuickCode
            // 
            this.txtQuickCode.Location = new System.Drawing.Point(64, 60);
            this.txtQuickCode.Name = StringTable.GetString147();
            this.txtQuickCode.Size = new System.Drawing.Size(374, 20);
            this.txtQuickCode.StyleController = this.layoutControl1;
            this.txtQuickCode.TabIndex = 6;
            // 
            // lciQuickCode
            // 
            this.lciQuickCode.Control = this.txtQuickCode;
            this.lciQuickCode.Location = new System.Drawing.Point(0, 48);
            this.lciQuickCode.Name = StringTable.GetString148();
            this.lciQuickCode.Size = new System.Drawing.Size(430, 24);
            this.lciQuickCode.Text = StringTable.GetString59();
            this.lciQuickCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // numSortCode
            // 
            this.numSortCode.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numSortCode.Location = new System.Drawing.Point(64, 84);
            this.numSortCode.Name = StringTable.GetString149();
            this.numSortCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.numSortCode.Size = new System.Drawing.Size(374, 20);
            this.numSortCode.StyleController = this.layoutControl1;
            this.numSortCode.TabIndex = 7;
            // 
            // lciSortCode
            // 
            this.lciSortCode.Control = this.numSortCode;
            this.lciSortCode.Location = new System.Drawing.Point(0, 72);
            this.lciSortCode.Name = StringTable.GetString150();
            this.lciSortCode.Size = new System.Drawing.Size(430, 24);
            this.lciSortCode.Text = StringTable.GetString151();
            this.lciSortCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // chkIsAllowDelete
            // 
            this.chkIsAllowDelete.Location = new System.Drawing.Point(142, 108);
            this.chkIsAllowDelete.Name = StringTable.GetString152();
            this.chkIsAllowDelete.Properties.Caption = StringTable.GetString153();
            this.chkIsAllowDelete.Size = new System.Drawing.Size(296, 19);
            this.chkIsAllowDelete.StyleController = this.layoutControl1;
            this.chkIsAllowDelete.TabIndex = 8;
            // 
            // lciIsAllowDelete
            // 
            this.lciIsAllowDelete.Control = this.chkIsAllowDelete;
            this.lciIsAllowDelete.Location = new System.Drawing.Point(130, 96);
            this.lciIsAllowDelete.Name = StringTable.GetString154();
            this.lciIsAllowDelete.Size = new System.Drawing.Size(300, 23);
            this.lciIsAllowDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lciIsAllowDelete.TextVisible = false;
            // 
            // chkIsAllowEdit
            // 
            this.chkIsAllowEdit.Location = new System.Drawing.Point(68, 108);
            this.chkIsAllowEdit.Name = StringTable.GetString155();
            this.chkIsAllowEdit.Properties.Caption = StringTable.GetString156();
            this.chkIsAllowEdit.Size = new System.Drawing.Size(70, 19);
            this.chkIsAllowEdit.StyleController = this.layoutControl1;
            this.chkIsAllowEdit.TabIndex = 9;
            // 
            // lciIsAllowEdit
            // 
            this.lciIsAllowEdit.Control = this.chkIsAllowEdit;
            this.lciIsAllowEdit.Location = new System.Drawing.Point(56, 96);
            this.lciIsAllowEdit.Name = StringTable.GetString157();
            this.lciIsAllowEdit.Size = new System.Drawing.Size(74, 23);
            this.lciIsAllowEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lciIsAllowEdit.TextVisible = false;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(64, 131);
            this.txtNote.Name = StringTable.GetString158();
            this.txtNote.Size = new System.Drawing.Size(374, 89);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 10;
            // 
            // lciNote
            // 
            this.lciNote.Control = this.txtNote;
            this.lciNote.Location = new System.Drawing.Point(0, 119);
            this.lciNote.Name = StringTable.GetString159();
            this.lciNote.Size = new System.Drawing.Size(430, 93);
            this.lciNote.Text = StringTable.GetString160();
            this.lciNote.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = StringTable.GetString161();
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnClear);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.chkIsContinue);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 224);
            this.flowLayoutPanel1.Name = StringTable.GetString105();
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(70, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(426, 45);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // btnClear
            // 
            this.btnClear.ImageUri.Uri = StringTable.GetString162();
            this.btnClear.Location = new System.Drawing.Point(73, 13);
            this.btnClear.Name = StringTable.GetString163();
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 15;
            this.btnClear.Text = StringTable.GetString164();
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            // chkIsContinue
            // 
            this.chkIsContinue.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsContinue.Location = new System.Drawing.Point(316, 13);
            this.chkIsContinue.Name = StringTable.GetString170();
            this.chkIsContinue.Properties.Caption = StringTable.GetString171();
            this.chkIsContinue.Size = new System.Drawing.Size(91, 23);
            this.chkIsContinue.TabIndex = 18;
            // 
            // lciButtons
            // 
            this.lciButtons.Control = this.flowLayoutPanel1;
            this.lciButtons.Location = new System.Drawing.Point(0, 212);
            this.lciButtons.Name = StringTable.GetString172();
            this.lciButtons.Size = new System.Drawing.Size(430, 49);
            this.lciButtons.TextSize = new System.Drawing.Size(0, 0);
            this.lciButtons.TextVisible = false;
            // 
            // frmButtonEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 281);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.GetString173();
            this.Text = StringTable.GetString174();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtButtonCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtonCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtButtonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSortCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSortCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsAllowDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAllowEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsAllowEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContinue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
