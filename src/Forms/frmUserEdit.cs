/*
 * Edits one Sys_User record in a DevExpress form built on BaseEditForm. The sex radio group is
 * filled from a dictionary lookup, an existing user is loaded by Id into the controls, and input
 * is validated. The control values are then copied back into the entity and either added or
 * updated through ISys_UserService. Together, _entity and Id decide the mode: a loaded entity with
 * a non-empty Id is an edit, while a null entity with an empty Id is a new record. The user name
 * box drives the read-only quick code box, and the New button resets that state so the next save
 * adds.
 */
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Extentions;
using Strings;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class frmUserEdit : BaseEditForm
    {
        /// <summary>
        /// The record loaded by SetControlValue or created by BuildEntity; null means nothing is
        /// loaded or the form was reset for a new user.
        /// </summary>
        Sys_User _entity;

        public frmUserEdit()
        {
            InitializeComponent();
            // Set after InitializeComponent because the selector only exists once the designer
            // code has run.
            organizationSelector1.NullValuePrompt = "请选择部门";
        }

        /// <summary>
        /// Passes the id to the base form, which exposes it as this.Id for SetControlValue and
        /// HasExisted.
        /// </summary>
        public frmUserEdit(Guid id) : base(id)
        {
            InitializeComponent();
            organizationSelector1.NullValuePrompt = "请选择部门";
        }

        private void BindDictItems()
        {
            // Maps each dictionary detail to a CListItem whose Value is ItemValue converted to
            // text and upper-cased; BuildEntity later reads the selected value back with ToInt.
            var groupItems = ServiceFactoty<ISys_DicItemDetailService>.Instance.GetDicDetailByDicCode(StringTable.GetString500()).
                Select(f =>
                {
                    return new CListItem
                    {
                        Text = f.ItemName,
                        Value = f.ItemValue.ToString().ToUpper()
                    };
                }).ToList();

            radioGroup_Sex.BindDictItems(groupItems);

            // With no loaded entity and a non-empty list, the first option is preselected; an
            // empty dictionary leaves nothing selected.
            if (_entity == null && groupItems.Count > 0)
            {
                radioGroup_Sex.SelectedIndex = 0;
            }
        }

        public override void FormOnLoad()
        {
            SetValidation();
            BindDictItems();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing an error and focusing
        /// that control: duplicates, then a missing department (Guid.Empty), then the email, mobile
        /// and telephone formats. Each format is checked only when its box is not empty. Only when
        /// all of these pass does the base form's check decide.
        /// </summary>
        public override bool CheckInput()
        {
            if (HasExisted())
            {
                return false;
            }

            if (organizationSelector1.SelectValue == Guid.Empty)
            {
                Ping.EntityFramework.Utils.MessageBoxUtil.Error("用户所属部分不能为空！");
                organizationSelector1.Focus();
                return false;
            }

            if (!txtEmail.Text.IsNullOrEmpty() && !txtEmail.Text.IsEamil())
            {
                Ping.EntityFramework.Utils.MessageBoxUtil.Error("邮箱格式不正确！");
                txtEmail.Focus();
                return false;
            }

            if (!txtMobile.Text.IsNullOrEmpty() && !txtMobile.Text.IsMobile())
            {
                Ping.EntityFramework.Utils.MessageBoxUtil.Error("手机号码格式不正确！");
                txtMobile.Focus();
                return false;
            }

            if (!txtTelephone.Text.IsNullOrEmpty() && !txtTelephone.Text.IsTelephone())
            {
                Ping.EntityFramework.Utils.MessageBoxUtil.Error("座机号码格式不正确！");
                txtTelephone.Focus();
                return false;
            }

            return base.CheckInput();
        }

        public override void SetControlValue()
        {
            // If no user matches this.Id, _entity stays null and the controls are left untouched.
            _entity = ServiceFactoty<ISys_UserService>.Instance.First(f => f.UserId == this.Id, null, SqlSugar.OrderByType.Asc);

            if (_entity != null)
            {
                organizationSelector1.SetValue = _entity.OrgId;
                txtUserCode.Text = _entity.UserCode;
                txtUserName.Text = _entity.UserName;
                radioGroup_Sex.SetRaidioGroupItem(_entity.Sex.ToString());
                txtQuickCode.Text = _entity.QuickCode;
                txtEmail.Text = _entity.Email;
                txtMobile.Text = _entity.Mobile;
                txtTelephone.Text = _entity.Telephone;
                txtMemo.Text = _entity.Memo;

                // Locks the code for an existing user, which is why HasExisted's edit branch
                // checks only the name.
                txtUserCode.ReadOnly = true;
                txtQuickCode.ReadOnly = true;
            }
        }

        /// <summary>
        /// Clears _entity and Id before building, so BuildEntity takes the creation branch and a
        /// fresh Sys_User is added even if a record was loaded earlier.
        /// </summary>
        public override int SaveAddNew()
        {
            _entity = null;
            this.Id = Guid.Empty;
            BuildEntity();
            return ServiceFactoty<ISys_UserService>.Instance.AddEntity(_entity, true);
        }

        /// <summary>
        /// Relies on the entity loaded by SetControlValue, so BuildEntity takes the modification
        /// branch and overwrites its fields before the update.
        /// </summary>
        public override int SaveUpdated()
        {
            BuildEntity();
            return ServiceFactoty<ISys_UserService>.Instance.Update(_entity, null, true, true);
        }


        private void SetValidation()
        {
            SetTextEdit(txtUserCode, true);
            SetTextEdit(txtUserName, true);
        }

        /// <summary>
        /// For a new record, both code and name must be unused among not-deleted users. When
        /// editing, only the name is queried, and only if it differs from the loaded one, so
        /// keeping one's own name is no conflict. For example, loaded name A with A in the box
        /// makes no query; B in the box while another active user is named B shows an error and
        /// returns true.
        /// </summary>
        private bool HasExisted()
        {
            if (this.Id == Guid.Empty)
            {
                if (ServiceFactoty<ISys_UserService>.Instance.Any(f => f.UserCode == txtUserCode.Text.Trim() && f.DeleteMark == Common.DeleteMark.NotDeleted.ToInt()))
                {
                    Ping.EntityFramework.Utils.MessageBoxUtil.Error("编号已存在！");
                    return true;
                }

                if (ServiceFactoty<ISys_UserService>.Instance.Any(f => f.UserName == txtUserName.Text.Trim() && f.DeleteMark == Common.DeleteMark.NotDeleted.ToInt()))
                {
                    Ping.EntityFramework.Utils.MessageBoxUtil.Error("名称已存在！");
                    return true;
                }
            }
            else
            {
                if (_entity.UserName != txtUserName.Text.Trim())
                {
                    if (ServiceFactoty<ISys_UserService>.Instance.Any(f => f.UserName == txtUserName.Text.Trim() && f.DeleteMark == Common.DeleteMark.NotDeleted.ToInt()))
                    {
                        Ping.EntityFramework.Utils.MessageBoxUtil.Error("名称已存在！");
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Shared by both save paths: a null _entity means a new record (creation stamps and
        /// default password, enabled), otherwise modification stamps. Audit and delete marks are
        /// reset to passed and not deleted on every save, edits included.
        /// </summary>
        private void BuildEntity()
        {
            if (_entity == null)
            {
                _entity = new Sys_User();
                _entity.CreateTime = DateTime.Now;
                _entity.CreateUserId = GlobaData.LoginUserInfo.UserId;
                _entity.CreateUserName = GlobaData.LoginUserInfo.UserName;
                // The default password is a ConfigTool value encrypted with CryptoUtil.AESEncrypt,
                // using keys from the string table.
                _entity.Password = Ping.EntityFramework.Utils.CryptoUtil.AESEncrypt(
                    Ping.EntityFramework.Common.ConfigTool.GetItemValue<string>(StringTable.GetString485(), StringTable.GetString61()),
                    StringTable.GetString486());
                _entity.EnableMark = Ping.EntityFramework.Common.EnableMark.Enable.ToInt();
            }
            else
            {
                _entity.ModifyTime = DateTime.Now;
                _entity.ModifyUserId = GlobaData.LoginUserInfo.UserId;
                _entity.ModifyUserName = GlobaData.LoginUserInfo.UserName;
            }

            _entity.OrgId = organizationSelector1.SelectValue;
            _entity.OrgName = organizationSelector1.SelectText;
            _entity.UserCode = txtUserCode.Text.Trim();
            _entity.UserName = txtUserName.Text.Trim();
            _entity.QuickCode = txtQuickCode.Text.Trim();
            // EditValue holds the selected item's value text, converted to the integer stored in
            // Sex.
            _entity.Sex = radioGroup_Sex.EditValue.ToInt();
            _entity.Email = txtEmail.Text.Trim();
            _entity.Mobile = txtMobile.Text.Trim();
            _entity.Telephone = txtTelephone.Text.Trim();
            _entity.AuditStatus = Ping.EntityFramework.Common.AuditStatus.Passed.ToInt();
            _entity.DeleteMark = Ping.EntityFramework.Common.DeleteMark.NotDeleted.ToInt();
            // Unlike the other text fields, the memo is stored untrimmed.
            _entity.Memo = txtMemo.Text;
        }

        private void txtUserName_EditValueChanged(object sender, EventArgs e)
        {
            // Recomputed on every change to the name, from the trimmed text, so the quick code
            // always follows the last typed name.
            txtQuickCode.Text = PinYinUtil.GetFirstPY(txtUserName.Text.Trim(), true);
        }

        private void sbtnNew_Click(object sender, EventArgs e)
        {
            // Resets Id and _entity along with the controls so that the next save is treated as an
            // add, not an update, and unlocks the code box that an edit locked.
            ClearAllControl();
            this.Id = Guid.Empty;
            _entity = null;
            txtUserCode.ReadOnly = false;
        }

        private void sbtnOk_Click(object sender, EventArgs e)
        {
            // Hands the inverse of the checkbox to the base SaveEntity.
            SaveEntity(!chkOnce.Checked);
        }

        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult ends a modal ShowDialog with Cancel; nothing is saved here.
            DialogResult = DialogResult.Cancel;
        }
    }
}
