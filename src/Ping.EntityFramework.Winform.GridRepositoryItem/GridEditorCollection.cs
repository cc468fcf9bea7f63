/*
 * Supplies rows for a grid in which each row carries its own editor, a caption and a value. The
 * two value properties read and write one field, so a grid column bound to 下拉设置 edits Value
 * directly.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace Ping.EntityFramework.Winform.GridRepositoryItem
{
    /// <summary>
    /// 每行一个编辑器的表格数据源
    /// </summary>
    public class GridEditorCollection : List<GridEditorItem>
    {
        /// <summary>
        /// 添加一行：编辑器、参数名、参数值
        /// </summary>
        public void Add(RepositoryItem editor, string caption, object value)
        {
            // Wraps the three arguments in a new GridEditorItem and appends it through the base
            // List Add.
            Add(new GridEditorItem { RepositoryItem = editor, 参数名 = caption, Value = value });
        }
    }

    /// <summary>
    /// 表格中的一行：参数名（只读列）与下拉设置（该行编辑器编辑的值）
    /// </summary>
    public class GridEditorItem
    {
        /// <summary>本行使用的编辑器（Tag 保存设置项名称）</summary>
        public RepositoryItem RepositoryItem { get; set; }

        /// <summary>参数值</summary>
        public object Value { get; set; }

        /// <summary>参数名（列 参数名）</summary>
        public string 参数名 { get; set; }

        /// <summary>参数值（列 下拉设置），与 Value 相同</summary>
        public object 下拉设置
        {
            // Both getters and setters go through Value, so the two names always hold the same
            // object.
            get { return Value; }
            set { Value = value; }
        }
    }
}
