using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Soldevex.Note
{
    /// <summary>
    /// 敏感词: the words an SMS may not contain. The list is the data file sensitive.txt beside the
    /// program (UTF-8, one word a line), read on first use; without the file nothing is refused.
    /// A word matches as a plain substring, so a space inside it gets a message through.
    /// </summary>
    public static class sensitive
    {
        private static List<string> _Words;

        public static bool ExistsSensitive(string text, out string word)
        {
            if (_Words == null)
            {
                List<string> words = new List<string>();
                string path = Path.Combine(Path.GetDirectoryName(typeof(sensitive).Assembly.Location), "sensitive.txt");
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                    {
                        if (line.Trim() != "") words.Add(line.Trim());
                    }
                }
                _Words = words;
            }
            foreach (string w in _Words)
            {
                if (text.Contains(w))
                {
                    word = w;
                    return true;
                }
            }
            word = "";
            return false;
        }
    }
}
