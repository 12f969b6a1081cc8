/*
 * Converts between emoji in message text, written as a bracketed code point such as [U+1F604], and
 * their pictures. The emoji table is loaded once on first use and then cached. Picture names are
 * found in it by code. When the picture file is missing, a 24x24 bitmap with the emoji's character
 * drawn on it is returned instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// 表情：消息文本中的表情写作 [U+1F604]（码位取自本地表情库 Ios_emoji.unicode），显示时换成图片
    /// </summary>
    public static class EmojiHelper
    {
        /// <summary>
        /// This cache is filled on the first read of GetEmojiData and kept for the life of the
        /// process.
        /// </summary>
        private static DataTable emojiData;

        /// <summary>
        /// 匹配方括号中的表情码位（不含方括号）
        /// </summary>
        public static string EmojiPattern
        {
            // The lookbehind and lookahead keep the brackets out of the match, so [U+1F604] yields
            // U+1F604. Two code points separated by one space match as a single value.
            get { return @"(?<=\[)U\+[0-9A-F]{4,5}( U\+[0-9A-F]{4,5})?(?=\])"; }
        }

        /// <summary>
        /// 表情库（Ios_emoji 表）
        /// </summary>
        public static DataTable GetEmojiData
        {
            get
            {
                if (emojiData == null)
                {
                    // The table is loaded once, sorted by id.
                    emojiData = BllProvider.Instance.Ios_emojiBLL.GetDataTable(null, t => t.id, true);
                }
                return emojiData;
            }
        }

        /// <summary>
        /// 文本中的表情
        /// </summary>
        public static MatchCollection IsEmojiCharacter(string text)
        {
            // IgnoreCase lets lower-case codes such as [u+1f604] match too.
            return Regex.Matches(text, EmojiPattern, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// 表情的图片文件名
        /// </summary>
        /// <param name="code">码位，如 U+1F604；或旧编码，如 E415</param>
        /// <param name="isUnicode">code 是码位（true）还是旧编码（false）</param>
        public static string GetEmojiPicName(string code, bool isUnicode)
        {
            string column = isUnicode ? "unicode" : "sbunicode";
            // The comparison ignores case, so a code matches regardless of letter case. If several
            // rows match, the first one wins.
            DataRow row = GetEmojiData.Rows.Cast<DataRow>().FirstOrDefault(t => string.Equals(t[column].ToString(), code, StringComparison.OrdinalIgnoreCase));
            // An unknown code gives an empty name, which GetEmojiPic handles as a missing file.
            return row == null ? "" : row["image"].ToString();
        }

        /// <summary>
        /// 表情图片（程序目录的 Emoji 文件夹）；没有该文件时画出表情的字符
        /// </summary>
        public static Image GetEmojiPic(string fileName)
        {
            string path = Path.Combine(Path.Combine(Application.StartupPath, "Emoji"), fileName);
            if (!string.IsNullOrEmpty(fileName) && File.Exists(path))
            {
                // Image.FromFile keeps the file open for as long as the returned image lives.
                return Image.FromFile(path);
            }
            // The fallback size is fixed at 24x24. If no row names this file, the bitmap is
            // returned with nothing drawn on it.
            Bitmap bitmap = new Bitmap(24, 24);
            DataRow row = GetEmojiData.Rows.Cast<DataRow>().FirstOrDefault(t => t["image"].ToString() == fileName);
            if (row != null)
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    TextRenderer.DrawText(g, GetEmojiText(row["unicode"].ToString()), SystemFonts.DefaultFont, new Rectangle(0, 0, 24, 24), Color.Black);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// 表情的字符，码位如 U+1F604（或两个码位，以空格分开）
        /// </summary>
        public static string GetEmojiText(string code)
        {
            // Each space-separated part drops its two-character "U+" prefix and is parsed as hex.
            // For example, "U+1F604" becomes 0x1F604, which ConvertFromUtf32 turns into a two-char
            // surrogate pair. A malformed code throws.
            return string.Concat(code.Split(' ').Select(t => char.ConvertFromUtf32(Convert.ToInt32(t.Substring(2), 16))));
        }

        /// <summary>
        /// 表情在消息文本中的写法：[码位]
        /// </summary>
        public static string CombinationUnicode(string code)
        {
            // The code is upper-cased so the stored form fits the pattern's A-F range even when
            // matching without IgnoreCase.
            return "[" + code.ToUpper() + "]";
        }
    }
}
