/*
 * Shows modal message boxes with fixed Chinese captions and matching icons for information,
 * warning, error and question prompts; each call blocks until the user closes the box.
 */
using System;
using System.Windows.Forms;

namespace Ping.EntityFramework.Utils
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public static class MessageBoxUtil
    {
        public static void Info(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Error(string message)
        {
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ErrorEx(Exception ex)
        {
            // Only the exception's Message is shown; inner exceptions and the stack trace are not.
            Error(ex.Message);
        }

        /// <summary>
        /// 询问，返回 OK 或 Cancel
        /// </summary>
        public static DialogResult Question(string message)
        {
            // Closing the box with Esc or the close button also returns Cancel.
            return MessageBox.Show(message, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
