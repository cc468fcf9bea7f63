/*
 * Edits one role record in a WinForms dialog, either creating a new role or changing the one whose
 * Id was passed in. FormOnLoad sets defaults and fills the category combo from a dictionary
 * service, SetControlValue copies the stored role into the controls, and CheckInput rejects
 * duplicates and missing selections. The save methods copy the controls into the eSys_Role field
 * through BuildEntity, then hand it to the role service. eSys_Role and Id are the shared state: a
 * null eSys_Role makes BuildEntity build a fresh entity, and an empty Id makes ExistsByCondition
 * check both code and name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.UI.UserControls;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Extentions;
using Strings;
using System;
using System.Linq;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public class frmRoleEdit : BaseEditForm
    {
        //编辑实体类
        private Entity.Sys_Role eSys_Role;
        public frmRoleEdit()
        {
            InitializeComponent();
            // The prompt can only be set after InitializeComponent, because the selector is
            // created there.
            organizationSelector.NullValuePrompt = SysConstKey.Organize;
        }
        /// <summary>
        /// The id goes to the base form as this.Id, which SetControlValue later uses to look up the
        /// role.
        /// </summary>
        public frmRoleEdit(Guid id)
            : base(id)
        {
            InitializeComponent();
            organizationSelector.NullValuePrompt = SysConstKey.Organize;
        }

        #region 【加载业务数据到表单：FormOnLoad（）初始化控件数据，SetControlValue（）显示编辑数据】
        private void BindCombo()
        {
            // Item values are upper-cased GUID strings, so SetControlValue has to upper-case the
            // stored category the same way for the combo to find a match.
            var listCategory = ServiceFactoty<ISys_DicItemDetailService>.Instance.GetDicDetailByDicCode(DicCategoryCode.AuthorityType.ToString()).Select(m => new CListItem
            {
                Text = m.ItemName,
                Value = m.ItemDetailId.ToString().ToUpper()
            }).ToList();
            comboCategory.BindDictItems(listCategory);
        }

        public override void FormOnLoad()
        {
            InitControlValue();
            // InitControlValue runs before the combo is bound, so its defaults are in place
            // however the combo binding turns out.
            BindCombo();
        }
        #endregion

        #region 【表单界面数据验证：CheckInput（）】

        public override bool CheckInput()
        {
            // Duplicates are checked first, so a clashing code or name stops the save before the
            // organization and category checks run.
            if (ExistsByCondition())
            {
                return false;
            }

            if (organizationSelector.SelectValue == Guid.Empty)
            {
                MessageBoxUtil.Error(SysConstKey.OrganizePrompt);
                organizationSelector.Focus();
                return false;
            }
            // An empty category only moves focus to the combo and shows no message, unlike the
            // organization check above.
            if (comboCategory.SelectedIndex < 0)
            {
                comboCategory.Focus();
                return false;
            }
            return base.CheckInput();
        }

        #endregion

        #region 【获取表单控件数据到实体：GetControlValue（） 或 组织新保存的实体：GetNewEntity（）　】
        public override void SetControlValue()
        {
            //从Entity对象获取控件数据
            eSys_Role = ServiceFactoty<ISys_RoleService>.Instance.First(m => m.RoleId == this.Id);
            // If no role matches this.Id, the controls keep their defaults and the code fields
            // stay editable.
            if (eSys_Role != null)
            {
                organizationSelector.SetValue = eSys_Role.OrgId;
                txtRoleCode.Text = eSys_Role.RoleCode;
                txtName.Text = eSys_Role.RoleName;
                comboCategory.SetComboBoxItem(eSys_Role.Category.ToString().ToUpper());
                // This line must stay after the name is set, because setting txtName fires
                // txtRoleName_EditValueChanged, which overwrites the quick code with a generated
                // value; this line puts the stored value back.
                txtQuickCode.Text = eSys_Role.QuickCode;
                spinSortCode.Value = eSys_Role.SortCode;
                ckAllowEdit.Checked = eSys_Role.IsAllowEdit == (int)AllowEdit.允许;
                ckAllowDelete.Checked = eSys_Role.IsAllowDelete == (int)AllowDelete.允许;
                txtMemo.Text = eSys_Role.Memo;
                // Role code is locked when editing, which is why ExistsByCondition checks only the
                // name in edit mode.
                txtRoleCode.ReadOnly = true;
                txtQuickCode.ReadOnly = true;
            }
        }

        public override int SaveAddNew()
        {
            // Clearing the entity and Id before building makes BuildEntity take its create
            // branch, stamping CreateTime and creator rather than modify fields; without this a
            // previously loaded role would be re-added with its old audit data.
            eSys_Role = null;
            this.Id = Guid.Empty;
            BuildEntity();
            // eSys_Role is non-null here because BuildEntity always creates or fills it.
            return ServiceFactoty<ISys_RoleService>.Instance.AddEntity(eSys_Role);
        }

        public override int SaveUpdated()
        {
            BuildEntity();
            // BuildEntity has already stamped the modify fields on the loaded entity before it
            // goes to Update.
            return ServiceFactoty<ISys_RoleService>.Instance.Update(eSys_Role, null);
        }

        #endregion

        #region 【辅助方法】
        private void InitControlValue()
        {
            // The designer starts the spinner at 0, and this raises the default sort code to 1.
            spinSortCode.Value = 1;
            SetTextEdit(txtRoleCode, true);
            SetTextEdit(txtName, true);

        }

        /// <summary>
        /// Returns true, after showing an error, when the typed code or name is already used by a
        /// role whose DeleteMark is not-deleted. Deleted roles never block a save.
        /// </summary>
        private bool ExistsByCondition()
        {
            if (this.Id == Guid.Empty)
            {
                if (ServiceFactoty<ISys_RoleService>.Instance.Any(m => m.RoleCode == txtRoleCode.Text.Trim()
&& m.DeleteMark == DeleteMark.未删除.ToInt()))
                {
                    MessageBoxUtil.Error(SysConstKey.RoleCodePromptExist);
                    return true;
                }
                if (ServiceFactoty<ISys_RoleService>.Instance.Any(m => m.RoleName == txtName.Text.Trim()
            && m.DeleteMark == DeleteMark.未删除.ToInt()))
                {
                    MessageBoxUtil.Error(SysConstKey.RoleNamePromptExist);
                    return true;
                }
            }
            else
            {
                // Without this shortcut the role's own row would match the name query. For
                // example, saving a role still named "Admin" would report the name as taken.
                if (eSys_Role.RoleName == txtName.Text.Trim())
                {
                    return false;
                }
                if (ServiceFactoty<ISys_RoleService>.Instance.Any(m => m.RoleName == txtName.Text.Trim()
            && m.DeleteMark == DeleteMark.未删除.ToInt()))
                {
                    MessageBoxUtil.Error(SysConstKey.RoleNamePromptExist);
                    return true;
                }
            }
          
            return false;
        }

        /// <summary>
        /// Fills eSys_Role from the controls. It creates the entity and stamps creator fields when
        /// the field is null, and stamps modifier fields otherwise.
        /// </summary>
        private void BuildEntity()
        {
            if (this.eSys_Role == null)
            {
                this.eSys_Role = new Entity.Sys_Role();
                this.eSys_Role.CreateTime = DateTime.Now;
                this.eSys_Role.CreateUserId = GlobaData.LoginUserInfo.UserId;
                this.eSys_Role.CreateUserName = GlobaData.LoginUserInfo.UserName;
                this.eSys_Role.EnableMark = (int)EnableMark.启用;
            }
            else
            {
                this.eSys_Role.ModifyTime = DateTime.Now;
                this.eSys_Role.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                this.eSys_Role.ModifyUserName = GlobaData.LoginUserInfo.UserName;
            }
            this.eSys_Role.OrgId = organizationSelector.SelectValue;
            this.eSys_Role.OrgName = organizationSelector.SelectText;
            this.eSys_Role.RoleCode = txtRoleCode.Text.Trim();
            this.eSys_Role.RoleName = txtName.Text.Trim();
            this.eSys_Role.QuickCode = txtQuickCode.Text.Trim();
            if (comboCategory.SelectedIndex >= 0)
            {
                var listItem = comboCategory.SelectedItem as CListItem;
                // Guid.Parse succeeds because each item value came from
                // ItemDetailId.ToString().ToUpper() in BindCombo.
                this.eSys_Role.Category = Guid.Parse(listItem.Value);
                this.eSys_Role.CategoryName = listItem.Text;
            }
            else
            {
                // With no selection the category is cleared, but CategoryName keeps whatever value
                // it had.
                this.eSys_Role.Category = null;
            }
            this.eSys_Role.SortCode = (int)spinSortCode.Value;
            this.eSys_Role.IsAllowDelete = ckAllowDelete.Checked ? (int)AllowDelete.允许 : (int)AllowDelete.禁止;
            this.eSys_Role.IsAllowEdit = ckAllowEdit.Checked ? (int)AllowEdit.允许 : (int)AllowEdit.禁止;
            // Every save marks the role not deleted; a new role starts enabled and an edited one
            // keeps its enable state.
            this.eSys_Role.DeleteMark = (int)DeleteMark.未删除;
            // The memo is stored untrimmed, unlike the text fields above.
            this.eSys_Role.Memo = txtMemo.Text;
        }
        #endregion

        #region 触发事件
        private void txtRoleName_EditValueChanged(object sender, EventArgs e)
        {
            // The quick code is regenerated on every change to the name, so the read-only quick
            // code field never needs typing.
            txtQuickCode.Text = PinYinUtil.GetFirstPY(txtName.Text.Trim(), true);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Resetting Id and eSys_Role makes the next save take the create path and run the full
            // code and name duplicate check.
            ClearAllControl();
            this.Id = Guid.Empty;
            this.eSys_Role = null;
            // Only the role code is unlocked here; the quick code stays read-only and keeps
            // following the name.
            txtRoleCode.ReadOnly = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The base SaveEntity gets true when the continue box is unchecked.
            SaveEntity(!chkContinue.Checked);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal WinForms form closes it with Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// The container is disposed in Dispose below and stays null unless designer components are
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private OrganizationSelector organizationSelector;
        private TextEdit txtRoleCode;
        private TextEdit txtName;
        private TextEdit txtQuickCode;
        private SpinEdit spinSortCode;
        private ComboBoxEdit comboCategory;
        private LayoutControlItem lciOrganization;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lciRoleCode;
        private LayoutControlItem lciName;
        private LayoutControlItem lciQuickCode;
        private LayoutControlItem lciSortCode;
        private LayoutControlItem lciCategory;
        private TextEdit txtMemo;
        private LayoutControlItem lciMemo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnNew;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private CheckEdit chkContinue;
        private LayoutControlItem lciButtons;
        private CheckEdit ckAllowEdit;
        private CheckEdit ckAllowDelete;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem lciAllowEdit;
        private LayoutControlItem lciAllowDelete;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The BeginInit and EndInit pairs with Suspend and ResumeLayout hold back
        /// layout until every property is set. The designer's spinner value of 0 is later replaced
        /// by InitControlValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.chkContinue = new CheckEdit();
            this.organizationSelector = new OrganizationSelector();
            this.txtRoleCode = new TextEdit();
            this.txtName = new TextEdit();
            this.txtQuickCode = new TextEdit();
            this.spinSortCode = new SpinEdit();
            this.comboCategory = new ComboBoxEdit();
            this.txtMemo = new TextEdit();
            this.ckAllowEdit = new CheckEdit();
            this.ckAllowDelete = new CheckEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lciOrganization = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lciRoleCode = new LayoutControlItem();
            this.lciName = new LayoutControlItem();
            this.lciQuickCode = new LayoutControlItem();
            this.lciSortCode = new LayoutControlItem();
            this.lciCategory = new LayoutControlItem();
            this.lciMemo = new LayoutControlItem();
            this.lciButtons = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.lciAllowEdit = new LayoutControlItem();
            this.lciAllowDelete = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkContinue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSortCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllowEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllowDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRoleCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSortCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.organizationSelector);
            this.layoutControl1.Controls.Add(this.txtRoleCode);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtQuickCode);
            this.layoutControl1.Controls.Add(this.spinSortCode);
            this.layoutControl1.Controls.Add(this.comboCategory);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.ckAllowEdit);
            this.layoutControl1.Controls.Add(this.ckAllowDelete);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.GetString139();
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(441, 329);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.GetString139();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.chkContinue);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 275);
            this.flowLayoutPanel1.Name = StringTable.GetString105();
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(70, 5, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(417, 42);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // btnNew
            // 
            this.btnNew.ImageUri.Uri = StringTable.GetString162();
            this.btnNew.Location = new System.Drawing.Point(73, 8);
            this.btnNew.Name = StringTable.GetString163();
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 15;
            this.btnNew.Text = StringTable.GetString164();
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageUri.Uri = StringTable.GetString165();
            this.btnSave.Location = new System.Drawing.Point(154, 8);
            this.btnSave.Name = StringTable.GetString49();
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = StringTable.GetString166();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageUri.Uri = StringTable.GetString167();
            this.btnCancel.Location = new System.Drawing.Point(235, 8);
            this.btnCancel.Name = StringTable.GetString168();
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = StringTable.GetString169();
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkContinue
            // 
            this.chkContinue.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkContinue.Location = new System.Drawing.Point(316, 8);
            this.chkContinue.Name = StringTable.GetString170();
            this.chkContinue.Properties.Caption = StringTable.GetString171();
            this.chkContinue.Size = new System.Drawing.Size(91, 23);
            this.chkContinue.TabIndex = 18;
            // 
            // organizationSelector
            // 
            this.organizationSelector.Location = new System.Drawing.Point(63, 12);
            this.organizationSelector.Name = StringTable.GetString412();
            this.organizationSelector.Size = new System.Drawing.Size(366, 20);
            this.organizationSelector.TabIndex = 4;
            // 
            // txtRoleCode
            // 
            this.txtRoleCode.Location = new System.Drawing.Point(63, 36);
            this.txtRoleCode.Name = StringTable.GetString442();
            this.txtRoleCode.Size = new System.Drawing.Size(366, 20);
            this.txtRoleCode.StyleController = this.layoutControl1;
            this.txtRoleCode.TabIndex = 5;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(63, 60);
            this.txtName.Name = StringTable.GetString443();
            this.txtName.Size = new System.Drawing.Size(366, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 6;
            this.txtName.EditValueChanged += new System.EventHandler(this.txtRoleName_EditValueChanged);
            // 
            // txtQuickCode
            // 
            this.txtQuickCode.Location = new System.Drawing.Point(63, 108);
            this.txtQuickCode.Name = StringTable.GetString147();
            this.txtQuickCode.Properties.ReadOnly = true;
            this.txtQuickCode.Size = new System.Drawing.Size(366, 20);
            this.txtQuickCode.StyleController = this.layoutControl1;
            this.txtQuickCode.TabIndex = 7;
            // 
            // spinSortCode
            // 
            this.spinSortCode.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSortCode.Location = new System.Drawing.Point(63, 132);
            this.spinSortCode.Name = StringTable.GetString272();
            this.spinSortCode.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.spinSortCode.Size = new System.Drawing.Size(366, 20);
            this.spinSortCode.StyleController = this.layoutControl1;
            this.spinSortCode.TabIndex = 8;
            // 
            // comboCategory
            // 
            this.comboCategory.Location = new System.Drawing.Point(63, 84);
            this.comboCategory.Name = StringTable.GetString444();
            this.comboCategory.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.comboCategory.Size = new System.Drawing.Size(366, 20);
            this.comboCategory.StyleController = this.layoutControl1;
            this.comboCategory.TabIndex = 9;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(63, 179);
            this.txtMemo.Name = StringTable.GetString158();
            this.txtMemo.Properties.AutoHeight = false;
            this.txtMemo.Size = new System.Drawing.Size(366, 82);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 10;
            // 
            // ckAllowEdit
            // 
            this.ckAllowEdit.EditValue = true;
            this.ckAllowEdit.Location = new System.Drawing.Point(57, 156);
            this.ckAllowEdit.Name = StringTable.GetString155();
            this.ckAllowEdit.Properties.Caption = StringTable.GetString156();
            this.ckAllowEdit.Size = new System.Drawing.Size(76, 19);
            this.ckAllowEdit.StyleController = this.layoutControl1;
            this.ckAllowEdit.TabIndex = 15;
            // 
            // ckAllowDelete
            // 
            this.ckAllowDelete.Location = new System.Drawing.Point(137, 156);
            this.ckAllowDelete.Name = StringTable.GetString152();
            this.ckAllowDelete.Properties.Caption = StringTable.GetString153();
            this.ckAllowDelete.Size = new System.Drawing.Size(292, 19);
            this.ckAllowDelete.StyleController = this.layoutControl1;
            this.ckAllowDelete.TabIndex = 16;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lciOrganization,
            this.emptySpaceItem1,
            this.lciRoleCode,
            this.lciName,
            this.lciQuickCode,
            this.lciSortCode,
            this.lciCategory,
            this.lciMemo,
            this.lciButtons,
            this.emptySpaceItem2,
            this.lciAllowEdit,
            this.lciAllowDelete});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.GetString140();
            this.layoutControlGroup1.Size = new System.Drawing.Size(441, 329);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciOrganization
            // 
            this.lciOrganization.Control = this.organizationSelector;
            this.lciOrganization.Location = new System.Drawing.Point(0, 0);
            this.lciOrganization.Name = StringTable.GetString142();
            this.lciOrganization.Size = new System.Drawing.Size(421, 24);
            this.lciOrganization.Text = StringTable.GetString436();
            this.lciOrganization.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 253);
            this.emptySpaceItem1.Name = StringTable.GetString161();
            this.emptySpaceItem1.Size = new System.Drawing.Size(421, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciRoleCode
            // 
            this.lciRoleCode.Control = this.txtRoleCode;
            this.lciRoleCode.Location = new System.Drawing.Point(0, 24);
            this.lciRoleCode.Name = StringTable.GetString145();
            this.lciRoleCode.Size = new System.Drawing.Size(421, 24);
            this.lciRoleCode.Text = StringTable.GetString445();
            this.lciRoleCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciName
            // 
            this.lciName.Control = this.txtName;
            this.lciName.Location = new System.Drawing.Point(0, 48);
            this.lciName.Name = StringTable.GetString148();
            this.lciName.Size = new System.Drawing.Size(421, 24);
            this.lciName.Text = StringTable.GetString446();
            this.lciName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciQuickCode
            // 
            this.lciQuickCode.Control = this.txtQuickCode;
            this.lciQuickCode.Location = new System.Drawing.Point(0, 96);
            this.lciQuickCode.Name = StringTable.GetString150();
            this.lciQuickCode.Size = new System.Drawing.Size(421, 24);
            this.lciQuickCode.Text = StringTable.GetString59();
            this.lciQuickCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciSortCode
            // 
            this.lciSortCode.Control = this.spinSortCode;
            this.lciSortCode.Location = new System.Drawing.Point(0, 120);
            this.lciSortCode.Name = StringTable.GetString154();
            this.lciSortCode.Size = new System.Drawing.Size(421, 24);
            this.lciSortCode.Text = StringTable.GetString151();
            this.lciSortCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciCategory
            // 
            this.lciCategory.Control = this.comboCategory;
            this.lciCategory.Location = new System.Drawing.Point(0, 72);
            this.lciCategory.Name = StringTable.GetString157();
            this.lciCategory.Size = new System.Drawing.Size(421, 24);
            this.lciCategory.Text = StringTable.GetString447();
            this.lciCategory.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciMemo
            // 
            this.lciMemo.Control = this.txtMemo;
            this.lciMemo.Location = new System.Drawing.Point(0, 167);
            this.lciMemo.Name = StringTable.GetString159();
            this.lciMemo.Size = new System.Drawing.Size(421, 86);
            this.lciMemo.Text = StringTable.GetString160();
            this.lciMemo.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciButtons
            // 
            this.lciButtons.Control = this.flowLayoutPanel1;
            this.lciButtons.Location = new System.Drawing.Point(0, 263);
            this.lciButtons.Name = StringTable.GetString172();
            this.lciButtons.Size = new System.Drawing.Size(421, 46);
            this.lciButtons.TextSize = new System.Drawing.Size(0, 0);
            this.lciButtons.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem2.Name = StringTable.GetString277();
            this.emptySpaceItem2.Size = new System.Drawing.Size(45, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAllowEdit
            // 
            this.lciAllowEdit.Control = this.ckAllowEdit;
            this.lciAllowEdit.Location = new System.Drawing.Point(45, 144);
            this.lciAllowEdit.Name = StringTable.GetString227();
            this.lciAllowEdit.Size = new System.Drawing.Size(80, 23);
            this.lciAllowEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllowEdit.TextVisible = false;
            // 
            // lciAllowDelete
            // 
            this.lciAllowDelete.Control = this.ckAllowDelete;
            this.lciAllowDelete.Location = new System.Drawing.Point(125, 144);
            this.lciAllowDelete.Name = StringTable.GetString228();
            this.lciAllowDelete.Size = new System.Drawing.Size(296, 23);
            this.lciAllowDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllowDelete.TextVisible = false;
            // 
            // frmRoleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 329);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.GetString448();
            this.Text = StringTable.GetString449();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkContinue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoleCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSortCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllowEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllowDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRoleCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSortCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDelete)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
