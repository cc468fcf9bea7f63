/*
 * Builds a string of pinyin initials by encoding each character in GB2312 and finding which range
 * of _areaCodes its two-byte code falls in. Characters outside every range pass through unchanged,
 * and the whole result is then upper- or lower-cased.
 */
using System.Text;

namespace Ping.EntityFramework.Utils
{
    /// <summary>
    /// 汉字拼音首字母
    /// </summary>
    public static class PinYinUtil
    {
        // GB2312 一级汉字按拼音排序，每个首字母的起始区位码
        private static readonly int[] _areaCodes = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        /// <summary>
        /// _letters[i] covers codes from _areaCodes[i] up to but not including _areaCodes[i + 1],
        /// so 23 letters need 24 bounds; no pinyin syllable starts with I, U or V.
        /// </summary>
        private const string _letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取汉字的拼音首字母，其他字符原样保留
        /// </summary>
        /// <param name="text">文字</param>
        /// <param name="isUpper">是否大写</param>
        public static string GetFirstPY(string text, bool isUpper = false)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            var encoding = Encoding.GetEncoding("gb2312");
            var result = new StringBuilder();
            foreach (var c in text)
            {
                var bytes = encoding.GetBytes(c.ToString());
                var letter = c;
                // ASCII and characters that GB2312 does not encode as two bytes skip the lookup
                // and keep their own value.
                if (c > 127 && bytes.Length == 2)
                {
                    // The two bytes form one big-endian number: 0xB0 and 0xA1 give 0xB0A1, which
                    // is at least _areaCodes[0] and below _areaCodes[1], so the letter is 'A'.
                    var code = bytes[0] * 256 + bytes[1];
                    for (int i = 0; i < _letters.Length; i++)
                    {
                        if (code >= _areaCodes[i] && code < _areaCodes[i + 1])
                        {
                            letter = _letters[i];
                            break;
                        }
                    }
                }
                result.Append(letter);
            }
            // Casing applies to the whole string, so Latin letters from the input change case too.
            return isUpper ? result.ToString().ToUpper() : result.ToString().ToLower();
        }
    }
}
