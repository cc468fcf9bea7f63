/*
 * Gives user controls a load hook that runs only at runtime, plus cursor switches that mark busy
 * work. Subclasses override UcOnLoad for their data loading.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ping.EntityFramework.Winform.BaseForm
{
    /// <summary>
    /// 用户控件基类：加载时调用 UcOnLoad
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// 页面加载（设计时不调用）
        /// </summary>
        public virtual void UcOnLoad()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Both checks keep UcOnLoad from running while the control is hosted in the Visual
            // Studio designer; it runs after base.OnLoad has raised Load.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
            {
                UcOnLoad();
            }
        }

        /// <summary>
        /// 显示等待状态
        /// </summary>
        public void ShowWaitForm()
        {
            // Only this control's cursor changes; no window is shown and work on the UI thread
            // still blocks painting.
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// 关闭等待状态
        /// </summary>
        public void HideWaitForm()
        {
            Cursor = Cursors.Default;
        }
    }
}
