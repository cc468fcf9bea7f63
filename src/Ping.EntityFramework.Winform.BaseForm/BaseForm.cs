using System.Windows.Forms;

namespace Ping.EntityFramework.Winform.BaseForm
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public class BaseForm : Form
    {
    }
}
