/*
 * Fills DevExpress combo boxes and radio groups from CListItem lists and selects an entry by its
 * Value. The combo keeps the CListItem objects themselves, while the radio group keeps only their
 * Value strings, so each selection method matches a different kind of item.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Ping.EntityFramework.Winform.Extentions
{
    /// <summary>
    /// 编辑控件扩展方法
    /// </summary>
    public static class EditorExtension
    {
        /// <summary>
        /// 绑定下拉项
        /// </summary>
        public static void BindDictItems(this ComboBoxEdit combo, List<CListItem> items)
        {
            combo.Properties.Items.Clear();
            // Clearing first makes repeated binding replace the items instead of appending; a null
            // list throws at ToArray.
            combo.Properties.Items.AddRange(items.ToArray());
        }

        /// <summary>
        /// 绑定单选项：项的值为 Value，文字为 Text
        /// </summary>
        public static void BindDictItems(this RadioGroup radioGroup, List<CListItem> items)
        {
            radioGroup.Properties.Items.Clear();
            foreach (var item in items)
            {
                // Value becomes the item's value and Text its caption; the CListItem itself is not
                // kept.
                radioGroup.Properties.Items.Add(new RadioGroupItem(item.Value, item.Text));
            }
        }

        /// <summary>
        /// 选中值为 value 的下拉项
        /// </summary>
        public static void SetComboBoxItem(this ComboBoxEdit combo, string value)
        {
            // Matches Value by ordinal string equality, and the Cast throws if a non-CListItem is
            // reached before a match.
            var item = combo.Properties.Items.Cast<CListItem>().FirstOrDefault(i => i.Value == value);
            // With no match, the current selection is left unchanged.
            if (item != null) combo.SelectedItem = item;
        }

        /// <summary>
        /// 选中值为 value 的单选项
        /// </summary>
        public static void SetRaidioGroupItem(this RadioGroup radioGroup, string value)
        {
            // This works because the radio items' values are the Value strings set by
            // BindDictItems.
            radioGroup.EditValue = value;
        }
    }
}
