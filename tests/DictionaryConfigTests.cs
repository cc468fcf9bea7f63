/*
 * Drives the dictionary and configuration forms opened from the main window, and checks what they
 * store through the services. Private controls are reached by reflection through Field, and
 * buttons are pressed with PerformClick. Modal.Handle pairs an action that opens a modal window
 * with a handler that works inside it, and Modal.Answer collects the texts of the message boxes it
 * answers. Some steps are expected to throw NullReferenceException, and each test then checks that
 * the data was still bound or saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.BaseSystem.UI.Forms;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Dictionaries (DictionaryForm, frmDicEdit) and configuration items (frmConfigEdit), from the main window.
    /// </summary>
    public class DictionaryConfigTests : ProgramTest
    {
        /// <summary>
        /// The key of the only category the tree holds after a search for "角色".
        /// </summary>
        private static readonly Guid AuthorityTypeId = new Guid("30000000-0000-0000-0000-000000000001");

        /// <summary>
        /// GetField with NonPublic|Instance finds only fields declared on the form's own type. A
        /// wrong name returns null, and GetValue then throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// PerformClick runs the button's Click handlers just as a user click would.
        /// </summary>
        private static void Click(object form, string button)
        {
            Field<SimpleButton>(form, button).PerformClick();
        }

        /// <summary>Fills frmDicEdit and saves it.</summary>
        private static Action<Form> FillCategory(string code, string name)
        {
            // A null code leaves the code box as it is. The edit test uses this because it keeps
            // the existing code.
            return form =>
            {
                if (code != null) Field<TextEdit>(form, "t_itemCode").Text = code;
                Field<TextEdit>(form, "t_itemName").Text = name;
                Click(form, "btnSave");
            };
        }

        private static Sys_DicItem Category(string code)
        {
            // Returns null when no category has the code; the duplicate test relies on this.
            return ServiceFactoty<ISys_DicItemService>.Instance.First(d => d.ItemCode == code);
        }

        [Fact]
        public void CategoryTree_ListsAndSearches()
        {
            var form = OpenModule<DictionaryForm>(Start());
            var tree = Field<TreeList>(form, "treeListMenu");
            var search = Field<SearchControl>(form, "txtSearch");

            // The search box starts with a hidden string's stand-in text, which no category matches.
            Assert.Equal(0, tree.Nodes.Count);
            // A search that finds categories binds them and focuses the first; the form then reads
            // the focused node's key by a hidden field name, finds nothing and throws.
            Assert.Throws<NullReferenceException>(() => search.EditValue = "角色");
            // The bind finished before the throw, so the tree still holds the one matching
            // category.
            Assert.Equal(new[] { AuthorityTypeId }, tree.Nodes.Select(n => ((Sys_DicItem)tree.GetDataRecordByNode(n)).DataItemId));
            // A search that matches nothing empties the tree and does not throw.
            search.EditValue = "NoSuchCategory";
            Assert.Equal(0, tree.Nodes.Count);
        }

        [Fact]
        public void Category_AddEdit()
        {
            var form = OpenModule<DictionaryForm>(Start());
            var tree = Field<TreeList>(form, "treeListMenu");

            // Adding through the form stores the category as enabled and editable, with the
            // logged-in user as creator.
            Modal.Handle(() => Click(form, "btnAdd"), FillCategory("Color", "颜色"));
            var added = Category("Color");
            Assert.Equal("颜色", added.ItemName);
            Assert.Equal(1, added.EnableMark);
            Assert.Equal(1, added.IsAllowEdit);
            Assert.Equal(GlobaData.LoginUserInfo.UserId, added.CreateUserId);

            // Editing needs the category focused in the tree: binding it throws as in the search test,
            // and so does the rebind after the save.
            Assert.Throws<NullReferenceException>(() => Field<SearchControl>(form, "txtSearch").EditValue = "Color");
            // The searched category is focused even though the bind threw, which is what lets
            // btnEdit open it.
            Assert.Equal(added.DataItemId, ((Sys_DicItem)tree.GetDataRecordByNode(tree.FocusedNode)).DataItemId);
            Assert.Throws<NullReferenceException>(() => Modal.Handle(() => Click(form, "btnEdit"), edit =>
            {
                Assert.Equal("Color", Field<TextEdit>(edit, "t_itemCode").Text);
                FillCategory(null, "色彩")(edit);
            }));
            // The save reached the database before the rebind threw, so the new name and modifier
            // are stored.
            var edited = Category("Color");
            Assert.Equal("色彩", edited.ItemName);
            Assert.Equal(GlobaData.LoginUserInfo.UserId, edited.ModifyUserId);
        }

        [Fact]
        public void EntryListMenuAdd_AddsAnEntryNotACategory()
        {
            var form = OpenModule<DictionaryForm>(Start());
            // The pager's private context menu is read from inside the pager itself; its first
            // item is the add entry.
            var menu = Field<ContextMenuStrip>(Field<DevTreeListPager>(form, "devTreePager1"), "_menu");
            var texts = new List<string>();

            // as the toolbar's entry add, it first asks for a category to be picked
            Modal.Handle(() => menu.Items[0].PerformClick(), Modal.Answer(texts));
            // The only message is the prompt to pick a category first, so no entry dialog opened.
            Assert.Equal(new[] { StringTable.GetString235() }, texts);
        }

        [Fact]
        public void CategoryEdit_RefusesDuplicatesAndAddsContinuously()
        {
            var form = OpenModule<DictionaryForm>(Start());
            var texts = new List<string>();
            Modal.Handle(() => Click(form, "btnAdd"), edit =>
            {
                // A message box opened while this handler runs is answered by a nested handler:
                // under Mono the outer timer does not tick again until the handler returns.
                Field<CheckEdit>(edit, "ce_IsContinuousAdd").Checked = true;
                // AuthorityType already exists, so the first save is refused with
                // CodeAlreadyExists. The second save reuses an existing name and is refused with
                // NameAlreadyExists.
                Modal.Handle(() => FillCategory("AuthorityType", "新分类")(edit), Modal.Answer(texts));
                Modal.Handle(() => FillCategory("Size", "角色分类")(edit), Modal.Answer(texts));
                // The refused save stored nothing: no "Size" category exists yet.
                Assert.Null(Category("Size"));
                FillCategory("Size", "尺寸")(edit);
                // In continuous-add mode the dialog stays open after a successful save, so it has
                // to be closed by btnClose.
                Assert.True(edit.Visible);
                Assert.Equal("尺寸", Category("Size").ItemName);
                Click(edit, "btnClose");
            });
            Assert.Equal(new[] { ResStr.CodeAlreadyExists, ResStr.NameAlreadyExists }, texts);
        }

        [Fact]
        public void ConfigItem_AddsEachValueType_ReadByConfigTool()
        {
            var main = Start();
            var texts = new List<string>();
            Modal.Handle(() => OpenModule<frmConfigEdit>(main), form =>
            {
                // Fills every input and saves. The radio index is the enum value, so the options
                // must be in ConfigValueType order; the stored types checked below confirm 0 to 4.
                Action<string, string, ConfigValueType, string, string> save = (code, name, type, value, valueDes) =>
                {
                    Field<TextEdit>(form, "txtItemCode").Text = code;
                    Field<TextEdit>(form, "txtItemDes").Text = name;
                    Field<RadioGroup>(form, "radioValueType").SelectedIndex = (int)type;
                    Field<TextEdit>(form, "txtItemValue").Text = value;
                    Field<TextEdit>(form, "txtValueDes").Text = valueDes;
                    Click(form, "btnSave");
                };
                // Runs a save that must be refused, and answers the message box it raises.
                Action<Action> refused = action => Modal.Handle(action, Modal.Answer(texts));

                // With "save and new" checked, the window stays open after each successful save,
                // so the refusals can follow in the same window.
                Field<CheckEdit>(form, "ceSaveAndNew").Checked = true;
                save("SiteName", "站点名称", ConfigValueType.字符串值, "测试站点", "");
                // "12a" fails the integer check and "yes" fails the boolean one. Single and
                // multiple choices need a value description, and a code or a name may not repeat.
                refused(() => save("MaxRows", "最大行数", ConfigValueType.整型值, "12a", ""));
                save("MaxRows", "最大行数", ConfigValueType.整型值, "500", "");
                refused(() => save("AutoSave", "自动保存", ConfigValueType.布尔值, "yes", ""));
                save("AutoSave", "自动保存", ConfigValueType.布尔值, "true", "");
                refused(() => save("Theme", "主题", ConfigValueType.单选值, "Blue", ""));
                save("Theme", "主题", ConfigValueType.单选值, "Blue", "Blue,Green");
                refused(() => save("Weekdays", "工作日", ConfigValueType.多选值, "1,2", ""));
                refused(() => save("SiteName", "另一名称", ConfigValueType.字符串值, "x", ""));
                refused(() => save("Other", "站点名称", ConfigValueType.字符串值, "x", ""));
                Assert.True(form.Visible);

                // the last save without "continue" closes the window
                Field<CheckEdit>(form, "ceSaveAndNew").Checked = false;
                // Unchecking the box makes this save close the window, which ends the modal
                // handler.
                save("Weekdays", "工作日", ConfigValueType.多选值, "1,2", "1,2,3,4,5");
            });

            Assert.Equal(new[] { "参数值必须是整型值！", "参数值必须是布尔值！", "单选或多选的参数值说明不能为空！",
                "单选或多选的参数值说明不能为空！", "编码不能重复！", "名称不能重复！" }, texts);
            // GetItemValue converts the stored text to the type of its default: "500" with default
            // 0 gives 500, and "true" with default false gives true.
            Assert.Equal("测试站点", ConfigTool.GetItemValue("SiteName", ""));
            Assert.Equal(500, ConfigTool.GetItemValue("MaxRows", 0));
            Assert.True(ConfigTool.GetItemValue("AutoSave", false));
            Assert.Equal("Blue", ConfigTool.GetItemValue("Theme", ""));
            Assert.Equal("1,2", ConfigTool.GetItemValue("Weekdays", ""));
            var types = ServiceFactoty<ISys_ConfigService>.Instance.QueryList(c => true).ToDictionary(c => c.ItemCode, c => c.ValueType);
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, new[] { "SiteName", "MaxRows", "AutoSave", "Theme", "Weekdays" }.Select(c => types[c]));
            // There are five rows in all, so none of the refused saves stored a row.
            Assert.Equal(5, types.Count);
        }
    }
}
