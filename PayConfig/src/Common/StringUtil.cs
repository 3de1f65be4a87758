/*
 * Splits text into pieces that fit a column limit, counting any char above 0xFF as two columns and
 * every other char as one, and appends the pieces in order to the caller's list.
 */
using System.Collections.Generic;
using System.Text;

namespace PayConfig.Common
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// 按显示宽度切分字符串（汉字等全角字符占两列），依次加入list
        /// </summary>
        /// <param name="text">要切分的字符串</param>
        /// <param name="width">每段最多的显示列数</param>
        /// <param name="list">切分结果</param>
        public static void cutSubString(string text, int width, List<string> list)
        {
            StringBuilder piece = new StringBuilder();
            int used = 0;
            foreach (char c in text)
            {
                int w = c > 0xFF ? 2 : 1;
                // The piece.Length check keeps a single char that is wider than the limit in its
                // own piece. Example: with width 3, "a中b" becomes "a中" (3 columns) and then "b".
                if (used + w > width && piece.Length > 0)
                {
                    list.Add(piece.ToString());
                    piece.Length = 0;
                    used = 0;
                }
                piece.Append(c);
                used += w;
            }
            // Empty text adds nothing to the list.
            if (piece.Length > 0)
            {
                list.Add(piece.ToString());
            }
        }
    }
}
