/*
 * Pairs display text with a stored value for list controls.
 */
namespace Ping.EntityFramework.Winform.Extentions
{
    /// <summary>
    /// 下拉列表项
    /// </summary>
    public class CListItem
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            // List controls that draw items by ToString show Text, not Value.
            return Text;
        }
    }
}
