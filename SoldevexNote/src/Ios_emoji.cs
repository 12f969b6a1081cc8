/*
 * SQLite table mapping for the emoji catalogue. Each row links one emoji, by id, to its code
 * point, its UTF-8 and UTF-16 forms, an older code and the image file drawn for it.
 */
using System;
using SQLiteORM;

namespace Soldevex.Note
{
    /// <summary>
    /// 苹果表情库（列顺序即 Ios_emojiBll 插入的顺序）
    /// </summary>
    [Table]
    public class Ios_emoji
    {
        [PrimaryKey]
        public Int32 id { get; set; }

        /// <summary>码位，如 U+1F604</summary>
        [Field]
        public string unicode { get; set; }

        [Field]
        public string utf8 { get; set; }

        [Field]
        public string utf16 { get; set; }

        /// <summary>旧编码，如 E415</summary>
        [Field]
        public string sbunicode { get; set; }

        /// <summary>图片文件名，如 smiles_01_01.png</summary>
        [Field]
        public string image { get; set; }
    }
}
