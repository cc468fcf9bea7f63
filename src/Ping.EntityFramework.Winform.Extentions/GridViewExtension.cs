/*
 * Adds two GridView helpers: one sizes a column found by field name, and one shows row numbers in
 * the indicator column through a shared draw handler.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Ping.EntityFramework.Winform.Extentions
{
    /// <summary>
    /// GridView 扩展方法
    /// </summary>
    public static class GridViewExtension
    {
        /// <summary>
        /// 设置某列显示的宽度（没有该列时不做任何事）
        /// </summary>
        public static void SetGridColumWidth(this GridView gridView, string field, int width)
        {
            var column = gridView.Columns.ColumnByFieldName(field);
            if (column != null) column.Width = width;
        }

        /// <summary>
        /// 行指示器显示行号，并设置其宽度
        /// </summary>
        public static void DrawRowIndicator(this GridView gridView, int width)
        {
            gridView.IndicatorWidth = width;
            // Removing before adding keeps exactly one subscription, so repeated calls don't
            // number rows twice.
            gridView.CustomDrawRowIndicator -= ShowRowNumber;
            gridView.CustomDrawRowIndicator += ShowRowNumber;
        }

        private static void ShowRowNumber(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles are zero-based, so the first data row shows 1; negative handles, used
            // for group and special rows, keep their default text.
            if (e.RowHandle >= 0) e.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
