/*
 * A plain carrier of seven strings for one work-dynamics entry. There is no parameterless
 * constructor, so code that builds it directly must supply all seven values, which the constructor
 * assigns to the matching properties in the same order.
 */
namespace Soldevex.Note
{
    /// <summary>
    /// 工作动态（如分享生意）的内容，序列化后放在 SendNotice.msgTxt，字段同 RemidnerModel
    /// </summary>
    public class WorkDynamicsModel
    {
        public WorkDynamicsModel(string title, string itemId, string content, string sendTime, string sendOwn, string filePath, string fileThum)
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
