/*
 * A plain data holder for one reminder, filled in a single step by the constructor. Every field is
 * a string, times included, and each one can still be changed afterwards.
 */
namespace Soldevex.Note
{
    /// <summary>
    /// 提醒的内容，序列化后放在 SendNotice.msgTxt；收到的一方读 title、content、sendOwn、filePath、fileThum
    /// </summary>
    public class RemidnerModel
    {
        /// <summary>
        /// The arguments are stored in the order given, with no checks, so null values stay null.
        /// </summary>
        public RemidnerModel(string title, string itemId, string content, string sendTime, string sendOwn, string filePath, string fileThum)
        {
            this.title = title;
            this.itemId = itemId;
            this.content = content;
            this.sendTime = sendTime;
            this.sendOwn = sendOwn;
            this.filePath = filePath;
            this.fileThum = fileThum;
        }

        public string title { get; set; }
        public string itemId { get; set; }
        public string content { get; set; }
        public string sendTime { get; set; }
        public string sendOwn { get; set; }
        public string filePath { get; set; }
        public string fileThum { get; set; }
    }
}
