/*
 * Base dialog for adding or editing one record, driven by Id: an empty Guid means add, anything
 * else means edit. OnLoad calls FormOnLoad and, only for a non-empty Id, SetControlValue.
 * SaveEntity runs CheckInput, then SaveAddNew or SaveUpdated, and on a positive count either
 * closes with OK or raises AddContinueEvent. Subclasses register required text boxes through
 * SetTextEdit, and CheckInput checks them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Ping.EntityFramework.Utils;

namespace Ping.EntityFramework.BaseHost
{
    /// <summary>
    /// 编辑窗体基类：加载时调用 FormOnLoad，编辑时再调用 SetControlValue；保存时先检查输入，
    /// Id 为空时新增，否则修改
    /// </summary>
    public class BaseEditForm : XtraForm
    {
        /// <summary>
        /// Editors registered by SetTextEdit, kept without duplicates and checked in registration
        /// order.
        /// </summary>
        private readonly List<TextEdit> _requiredEdits = new List<TextEdit>();

        /// <summary>
        /// 编辑记录的主键，为空表示新增
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 连续新增时每次保存后触发，用于刷新列表
        /// </summary>
        public event Action AddContinueEvent;

        public BaseEditForm()
        {
        }

        public BaseEditForm(Guid id)
        {
            Id = id;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips data loading when the form is opened in the designer.
            if (DesignMode) return;
            FormOnLoad();
            if (Id != Guid.Empty)
            {
                SetControlValue();
            }
        }

        /// <summary>
        /// 初始化控件数据
        /// </summary>
        public virtual void FormOnLoad()
        {
        }

        /// <summary>
        /// 显示编辑数据
        /// </summary>
        public virtual void SetControlValue()
        {
        }

        /// <summary>
        /// 检查输入：登记为必填的输入框不能为空
        /// </summary>
        public virtual bool CheckInput()
        {
            foreach (var edit in _requiredEdits)
            {
                // Whitespace-only text counts as empty. Checking stops at the first empty editor,
                // which receives focus.
                if (edit.Text.Trim().Length == 0)
                {
                    MessageBoxUtil.Warning("必填项不能为空！");
                    edit.Focus();
                    return false;
                }
            }
            return true;
        }

        public virtual int SaveAddNew()
        {
            return 0;
        }

        public virtual int SaveUpdated()
        {
            return 0;
        }

        /// <summary>
        /// 保存：成功后关闭窗体，或保持打开并触发 AddContinueEvent
        /// </summary>
        /// <param name="closeAfterSave">保存后是否关闭窗体</param>
        public void SaveEntity(bool closeAfterSave)
        {
            if (!CheckInput()) return;
            var count = Id == Guid.Empty ? SaveAddNew() : SaveUpdated();
            // A zero or negative count leaves the form open and raises no event.
            if (count <= 0) return;
            if (closeAfterSave)
            {
                DialogResult = DialogResult.OK;
            }
            else if (AddContinueEvent != null)
            {
                // The event is raised only when continuous saving is requested and something has
                // subscribed.
                AddContinueEvent();
            }
        }

        /// <summary>
        /// 清空输入框
        /// </summary>
        public void ClearAllControl()
        {
            ClearControls(this);
        }

        private static void ClearControls(Control container)
        {
            foreach (Control control in container.Controls)
            {
                // Text editors are blanked and not searched further; other controls with children
                // are searched recursively.
                if (control is TextEdit)
                {
                    control.Text = string.Empty;
                }
                else if (control.HasChildren)
                {
                    ClearControls(control);
                }
            }
        }

        /// <summary>
        /// 登记必填输入框
        /// </summary>
        public void SetTextEdit(TextEdit edit, bool isRequired = true)
        {
            // The default isRequired is true; passing false registers nothing, and a repeated
            // editor is ignored.
            if (isRequired && !_requiredEdits.Contains(edit))
            {
                _requiredEdits.Add(edit);
            }
        }
    }
}
