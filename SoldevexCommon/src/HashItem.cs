/*
 * Parses a pipe-separated option list into text/value pairs, and maps back from a value to its
 * text or from the items to list text. Entries are trimmed and blanks are dropped, so Join
 * rebuilds a normalized list rather than the exact input.
 */
using System.Collections.Generic;

namespace Soldevex.Common
{
    /// <summary>
    /// 文本与值的一对。
    /// </summary>
    public class HashItem
    {
        public HashItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }
        public string Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// 备选项清单，格式 "文本=值|文本=值"；不成对时（或isPair为false时）文本与值相同。
    /// </summary>
    public class HashItemSrv
    {
        public HashItemSrv(string list) : this(list, true)
        {
        }

        public HashItemSrv(string list, bool isPair)
        {
            Items = new List<HashItem>();
            if (string.IsNullOrEmpty(list)) { return; }
            foreach (string s in list.Split('|'))
            {
                string entry = s.Trim();
                if (entry == "") { continue; }
                // LastIndexOf splits at the final '=', so "a=b=c" gives text "a=b" and value "c".
                // An entry with no '=', or any entry when isPair is false, gets the same text and
                // value.
                int i = isPair ? entry.LastIndexOf('=') : -1;
                Items.Add(i < 0 ? new HashItem(entry, entry) : new HashItem(entry.Substring(0, i), entry.Substring(i + 1)));
            }
        }

        public List<HashItem> Items { get; private set; }

        /// <summary>值对应的文本，没有时为null</summary>
        public string GetText(string value)
        {
            foreach (HashItem item in Items)
            {
                // This is a linear search with ordinal string equality. The first match wins when
                // values repeat.
                if (item.Value == value) { return item.Text; }
            }
            return null;
        }

        /// <summary>去掉空项后的清单文本</summary>
        public string Join()
        {
            List<string> list = new List<string>();
            foreach (HashItem item in Items)
            {
                // An item whose text equals its value is written once, so "A=A|B=1" joins back as
                // "A|B=1".
                list.Add(item.Text == item.Value ? item.Text : item.Text + "=" + item.Value);
            }
            return string.Join("|", list.ToArray());
        }
    }
}
