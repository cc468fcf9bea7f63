/*
 * Provides the paging bar, the shared column, caption and CSV export helpers, and the right-click
 * menu used by a paged grid. PagerBar routes every navigation click through GoToPage, which clamps
 * the target page, updates the label and then raises PageChanged so the owner can load that page.
 * After rows are bound, the owner calls DataBound to refresh the label or step back to a valid
 * page. PagerUtil picks the fields to show from a comma list, maps field names to captions through
 * an alias dictionary, and writes a DataTable to a CSV file chosen through a save dialog.
 * PagerMenu only forwards its four item clicks to the actions given to its constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ping.EntityFramework.Winform.Pager
{
    /// <summary>
    /// 翻页栏：首页/上一页/下一页/末页、页码与记录数、导出按钮
    /// </summary>
    internal class PagerBar : FlowLayoutPanel
    {
        /// <summary>
        /// The left and top margins of 8 move the text away from the buttons and roughly line it up
        /// with the button captions.
        /// </summary>
        private readonly Label _info = new Label { AutoSize = true, Margin = new Padding(8, 8, 3, 3) };
        private readonly Button _export = new Button { Text = "导出", AutoSize = true };

        public PagerBar()
        {
            Dock = DockStyle.Bottom;
            Height = 34;
            FlowDirection = FlowDirection.LeftToRight;
            // Each target is a function called at click time, so it reads the page current at that
            // moment; on page 3 of 5, "上一页" asks for 2 and "下一页" for 4. Out-of-range targets such
            // as 0 or 6 are clamped by GoToPage.
            AddButton("首页", () => 1);
            AddButton("上一页", () => PagerInfo.CurrenetPageIndex - 1);
            AddButton("下一页", () => PagerInfo.CurrenetPageIndex + 1);
            AddButton("末页", () => PagerInfo.PageCount);
            Controls.Add(_info);
            Controls.Add(_export);
            // The bar does no exporting itself; it only raises ExportClick for the owner to
            // handle.
            _export.Click += (s, e) => ExportClick?.Invoke(this, EventArgs.Empty);
            // Fills the label from the default PagerInfo, before any data is bound.
            UpdateInfo();
        }

        /// <summary>
        /// The buttons read this property on each click, so assigning a new instance needs no
        /// rewiring; the label changes only on the next UpdateInfo, GoToPage or DataBound call.
        /// </summary>
        public PagerInfo PagerInfo { get; set; } = new PagerInfo();
        public bool ShowExportButton { get { return _export.Visible; } set { _export.Visible = value; } }
        public event EventHandler PageChanged;
        public event EventHandler ExportClick;

        private void AddButton(string text, Func<int> page)
        {
            var b = new Button { Text = text, AutoSize = true };
            b.Click += (s, e) => GoToPage(page());
            Controls.Add(b);
        }

        /// <summary>Moves to the page (clamped to 1..PageCount); raises PageChanged when the page changes.</summary>
        public void GoToPage(int page)
        {
            // Min is applied before Max, so the result is never below 1, even when PageCount is 0.
            // With PageCount 5, a request for 7 becomes 5 and a request for 0 becomes 1.
            page = Math.Max(1, Math.Min(PagerInfo.PageCount, page));
            // Clicking 首页 while already on page 1 stops here, so no PageChanged is raised and the
            // page is not reloaded.
            if (page == PagerInfo.CurrenetPageIndex) return;
            // The index and the label are updated before the event, so PageChanged handlers read
            // the new page.
            PagerInfo.CurrenetPageIndex = page;
            UpdateInfo();
            PageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the page info for newly bound rows; when they leave the current page past the page
        /// count, moves to the last page (raising PageChanged so the form loads it).
        /// </summary>
        public void DataBound()
        {
            // For example, if the current page is 4 and a deletion leaves only 3 pages,
            // GoToPage(3) runs, and its PageChanged makes the owner load page 3.
            if (PagerInfo.CurrenetPageIndex > PagerInfo.PageCount) GoToPage(PagerInfo.PageCount);
            else UpdateInfo();
        }

        public void UpdateInfo()
        {
            _info.Text = string.Format("第 {0} / {1} 页，共 {2} 条", PagerInfo.CurrenetPageIndex, PagerInfo.PageCount, PagerInfo.RecordCount);
        }
    }

    /// <summary>
    /// 列选择、导出与右键菜单的共用方法
    /// </summary>
    internal static class PagerUtil
    {
        /// <summary>
        /// DisplayColumns 中属于数据字段的列（按其顺序）；一个也没有时返回全部字段
        /// </summary>
        public static List<PropertyDescriptor> DisplayFields(object dataSource, string displayColumns)
        {
            // The candidates are all item properties that ListBindingHelper reports for the data
            // source, in the order it reports them.
            var all = ListBindingHelper.GetListItemProperties(dataSource).Cast<PropertyDescriptor>().ToList();
            // A null list counts as empty. Names are trimmed and blank entries dropped, so "Name,
            // ,Age" gives Name and Age.
            var names = (displayColumns ?? string.Empty).Split(',').Select(n => n.Trim()).Where(n => n.Length > 0);
            // Unknown names are skipped, and Distinct keeps only the first of any repeated field;
            // "Age,Name,Age,Foo" gives Age then Name.
            var shown = names.Select(n => all.FirstOrDefault(p => p.Name == n)).Where(p => p != null).Distinct().ToList();
            return shown.Count > 0 ? shown : all;
        }

        /// <summary>
        /// Returns the field name itself when the dictionary is null, has no entry for the field,
        /// or maps it to an empty caption.
        /// </summary>
        public static string Caption(Dictionary<string, string> alias, string field)
        {
            string caption;
            return alias != null && alias.TryGetValue(field, out caption) && !string.IsNullOrEmpty(caption) ? caption : field;
        }

        /// <summary>
        /// 把数据表写成 CSV（UTF-8 带 BOM），表头为列名经别名映射后的文字
        /// </summary>
        public static void WriteCsv(DataTable table, Dictionary<string, string> alias, string fileName)
        {
            var sb = new StringBuilder();
            // The header row holds one caption per column, escaped like the data cells.
            sb.AppendLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => Csv(Caption(alias, c.ColumnName)))));
            foreach (DataRow row in table.Rows)
                sb.AppendLine(string.Join(",", row.ItemArray.Select(v => Csv(v == null || v == DBNull.Value ? string.Empty : Convert.ToString(v)))));
            // UTF8Encoding(true) writes a byte order mark at the start of the file; an existing
            // file with that name is overwritten.
            File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(true));
        }

        private static string Csv(string s)
        {
            // Only text containing a comma, quote, CR or LF is quoted, and inner quotes are
            // doubled: a"b,c becomes "a""b,c", while plain text is left as it is.
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        /// <summary>Asks for a CSV file name; null when cancelled.</summary>
        public static string AskFileName(string title)
        {
            // The suggested name is the title plus ".csv", or "export.csv" for a null or empty
            // title; the using block disposes the dialog once it closes.
            using (var dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (string.IsNullOrEmpty(title) ? "export" : title) + ".csv" })
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }
    }

    /// <summary>
    /// 右键菜单：新增、编辑、删除、刷新
    /// </summary>
    internal class PagerMenu : ContextMenuStrip
    {
        /// <summary>
        /// These items are public fields, so code that holds the menu can change each item's
        /// Enabled or Visible state.
        /// </summary>
        public readonly ToolStripMenuItem AddItem = new ToolStripMenuItem("新增");
        public readonly ToolStripMenuItem EditItem = new ToolStripMenuItem("编辑");
        public readonly ToolStripMenuItem DeleteItem = new ToolStripMenuItem("删除");
        public readonly ToolStripMenuItem RefreshItem = new ToolStripMenuItem("刷新");

        public PagerMenu(Action add, Action edit, Action delete, Action refresh)
        {
            // The separator sets 刷新 apart from the three editing items.
            Items.AddRange(new ToolStripItem[] { AddItem, EditItem, DeleteItem, new ToolStripSeparator(), RefreshItem });
            AddItem.Click += (s, e) => add();
            EditItem.Click += (s, e) => edit();
            DeleteItem.Click += (s, e) => delete();
            RefreshItem.Click += (s, e) => refresh();
        }
    }
}
