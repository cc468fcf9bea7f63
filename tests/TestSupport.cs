using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A program started as Program.Main does it (config, database, logon), on a copy of the shipped
    /// config and a fresh database file in a temp folder. Tests that use it share static state, so
    /// they run in the SystemInfo collection.
    /// </summary>
    [Collection("SystemInfo")]
    public abstract class ProgramTest : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "bs-ui-" + Guid.NewGuid().ToString("N"));

        protected ProgramTest()
        {
            Directory.CreateDirectory(Folder);
            LocalConfigHelper.ConfigFile = Path.Combine(Folder, "LocalConfig.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocalConfig.xml"), LocalConfigHelper.ConfigFile);
            LocalConfigHelper.LoadConfig();
            SystemInfo.DbConectionString = "Data Source=" + Path.Combine(Folder, "BaseSystem.db");
            DbHelper.OpenOrCreateDatabase();
        }

        /// <summary>Logs on as the program does and builds its main window.</summary>
        protected frmMain Start(string userCode = "admin", string password = "admin")
        {
            string message;
            Assert.True(Program.Logon(userCode, password, out message), message);
            var main = new frmMain();
            main.Show();
            return main;
        }

        /// <summary>Opens the module whose form has this type name from the main window.</summary>
        protected static T OpenModule<T>(frmMain main) where T : Form
        {
            var module = ServiceFactoty<ISys_ModuleService>.Instance.First(m => m.FormName == typeof(T).FullName);
            var form = (T)main.OpenModule(module);
            Application.DoEvents();
            return form;
        }

        public virtual void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Answers the modal windows (message boxes, edit dialogs) that an action opens, as a user would.
    /// </summary>
    public static class Modal
    {
        /// <summary>Runs action; each modal form it opens is handed to the next handler in turn.</summary>
        public static void Handle(Action action, params Action<Form>[] handlers)
        {
            var queue = new Queue<Action<Form>>(handlers);
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (form == null || queue.Count == 0) return;
                handled.Add(form);
                queue.Dequeue()(form);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(queue.Count == 0, "expected modal windows did not open");
        }

        /// <summary>A handler that answers a message box and records its text.</summary>
        public static Action<Form> Answer(List<string> texts, DialogResult result = DialogResult.OK)
        {
            return form =>
            {
                var field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(field == null ? form.Text : (string)field.GetValue(form));
                form.DialogResult = result;
            };
        }
    }
}
