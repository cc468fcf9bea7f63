using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI.Forms;
using Ping.EntityFramework.BaseSystem.UI.UserControls;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Module management from the main window: the module tree, its buttons, the module and button dialogs.
    /// </summary>
    public class ModuleTests : ProgramTest
    {
        private static readonly Guid UserModuleId = new Guid("40000000-0000-0000-0000-000000000011");
        private static readonly Guid LogManageId = new Guid("40000000-0000-0000-0000-000000000002");

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Click(object owner, string button)
        {
            Field<SimpleButton>(owner, button).PerformClick();
        }

        private static DevTreeListPager Pager(frmModule form)
        {
            return Field<DevTreeListPager>(form, "pgModule");
        }

        /// <summary>Pumps messages until the tree is bound to a list other than the one it held.</summary>
        private static void WaitForTree(frmModule form, object before = null)
        {
            var until = DateTime.Now.AddSeconds(10);
            while ((Pager(form).DataSource == null || Pager(form).DataSource == before) && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(Pager(form).DataSource != null && Pager(form).DataSource != before, "the module tree was not bound");
        }

        private static IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes)
        {
            return nodes.SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));
        }

        private static TreeListNode Node(frmModule form, string moduleCode)
        {
            return AllNodes(Pager(form).TreeList.Nodes).FirstOrDefault(n => ((Sys_Module)n.TreeList.GetDataRecordByNode(n)).ModuleCode == moduleCode);
        }

        private frmModule OpenModules(frmMain main)
        {
            var form = OpenModule<frmModule>(main);
            WaitForTree(form);
            return form;
        }

        private static Sys_Module Module(string moduleCode)
        {
            return ServiceFactoty<ISys_ModuleService>.Instance.First(m => m.ModuleCode == moduleCode);
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>Answers the file dialog: types the file name and clicks Open.</summary>
        private static Action<Form> PickFile(string fileName)
        {
            return form =>
            {
                Descendants(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                Descendants(form).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
        }

        /// <summary>Fills the module dialog as a user would and saves; both icons are picked from the icon folder by two PickFile handlers that follow.</summary>
        private static Action<Form> FillModule(Guid parentId, string code, string name, string formName, bool allowEdit = true)
        {
            return form =>
            {
                Field<ModuleSelector>(form, "ucModule").SetValue = parentId;
                Field<TextEdit>(form, "edtModuleCode").Text = code;
                Field<TextEdit>(form, "edtModuleName").Text = name;
                Field<TextEdit>(form, "edtFormName").Text = formName;
                Field<TextEdit>(form, "edtAssemblyName").Text = "Ping.EntityFramework.BaseSystem";
                Field<CheckEdit>(form, "ceAllowEdit").Checked = allowEdit;
                // The clicks run from the dialog's own message loop, so that the file dialogs they
                // open are answered by the next handlers.
                form.BeginInvoke((Action)(() =>
                {
                    Click(form, "btnIconSelect");
                    Click(form, "btnIconSelect1");
                    Click(form, "btnSave");
                }));
            };
        }

        [Fact]
        public void ListsModulesAsTreeAndButtonsOfTheSelectedModule()
        {
            ServiceFactoty<ISys_ButtonService>.Instance.AddEntity(new Sys_Button { ModuleId = UserModuleId, ButtonCode = "btnAdd", ButtonName = "Add", CreateTime = DateTime.Now });
            var form = OpenModules(Start());

            var tree = Pager(form).TreeList;
            Assert.Equal(new[] { "SystemManage", "LogManage" }, tree.Nodes.Select(n => ((Sys_Module)tree.GetDataRecordByNode(n)).ModuleCode));
            var user = Node(form, "User");
            Assert.Equal("SystemManage", ((Sys_Module)tree.GetDataRecordByNode(user.ParentNode)).ModuleCode);

            tree.FocusedNode = user;
            Field<XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Field<XtraTabPage>(form, "xtraTabPage2");
            var buttons = Field<DevGridView>(form, "dgButton").GridView;
            Assert.Equal(1, buttons.RowCount);
            Assert.Equal("btnAdd", ((Sys_Button)buttons.GetRow(0)).ButtonCode);
        }

        [Fact]
        public void AddsModuleUnderParentThatTheMainWindowOpensAtTheNextStart()
        {
            var form = OpenModules(Start());
            var before = Pager(form).DataSource;

            Modal.Handle(() => Click(form, "btnAddNew"),
                FillModule(LogManageId, "Module2", "Modules", "Ping.EntityFramework.BaseSystem.UI.Forms.frmModule"), PickFile("blank.png"), PickFile("blank.png"));

            var added = Module("Module2");
            Assert.Equal(LogManageId, added.ParentModuleId);
            Assert.Equal("blank.png", added.ImageIndex);
            Assert.Equal("blank.png", added.SelectedImageIndex);
            WaitForTree(form, before);
            Assert.Equal("LogManage", ((Sys_Module)Pager(form).TreeList.GetDataRecordByNode(Node(form, "Module2").ParentNode)).ModuleCode);

            var main = new frmMain();
            var node = Field<TreeView>(main, "tvModule").Nodes.Cast<TreeNode>().Single(n => n.Text == "日志管理").Nodes.Cast<TreeNode>().Single(n => n.Text == "Modules");
            Assert.IsType<frmModule>(main.OpenModule((Sys_Module)node.Tag));
            Assert.Equal(added.ModuleId, GlobaData.SelectModuleId);
        }
    }
}
