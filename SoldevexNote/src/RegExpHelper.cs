/*
 * Regular-expression checks on input text.
 */
using System.Text.RegularExpressions;

namespace Soldevex.Note
{
    /// <summary>
    /// 正则校验
    /// </summary>
    public static class RegExpHelper
    {
        /// <summary>
        /// 是否为数字（可带一个小数点，如 12、12.5）
        /// </summary>
        public static bool IsDoubleNum(string str)
        {
            // Null gives false. Digits are needed on both sides of the point, so ".5", "12." and
            // "-1" all fail.
            return str != null && Regex.IsMatch(str, @"^\d+(\.\d+)?$");
        }
    }
}
