/*
 * Lets the user pick an image file through an open-file dialog starting in a given folder and
 * returns only its file name, without the directory.
 */
using System.IO;
using System.Windows.Forms;

namespace Ping.EntityFramework.Utils
{
    /// <summary>
    /// 图片选择
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// 从图标目录选择图标，返回文件名；取消时返回空
        /// </summary>
        public static string SelectIconImage(string folder)
        {
            using (var dialog = new OpenFileDialog())
            {
                // Backslashes become the platform separator; a null folder throws here.
                dialog.InitialDirectory = folder.Replace('\\', Path.DirectorySeparatorChar);
                dialog.Filter = "图标|*.png;*.ico;*.bmp;*.jpg;*.gif";
                // Cancelling or closing the dialog gives an empty string, not null.
                return dialog.ShowDialog() == DialogResult.OK ? Path.GetFileName(dialog.FileName) : string.Empty;
            }
        }
    }
}
