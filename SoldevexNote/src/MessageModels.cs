/*
 * Plain data classes carried as JSON over the push channel and in server calls, so their property
 * names serve as the field names. Data arrives as ReceiveMsg with an Aog_message body. Chat goes
 * out as SendMsg, and a notice goes out as SendNotice, whose msgTxt holds a serialized
 * EntityMessage. The small one-field classes are built inline as call arguments.
 */
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 推送通道收到的一条数据
    /// </summary>
    public class ReceiveMsg
    {
        public int messageType { get; set; }
        public int messageSubType { get; set; }
        /// <summary>
        /// messageIsMaster is a string, not a bool, so readers compare it as text.
        /// </summary>
        public string messageIsMaster { get; set; }
        public Aog_message messageBody { get; set; }
    }

    /// <summary>
    /// 发送的聊天消息（JsonPushMessage 的参数）
    /// </summary>
    public class SendMsg
    {
        public string extTxt { get; set; }
        public string groupID { get; set; }
        /// <summary>
        /// important is an int, not a bool, so it is sent as a number.
        /// </summary>
        public int important { get; set; }
        public string msgTxt { get; set; }
        public int msgType { get; set; }
        public string userID { get; set; }
    }

    /// <summary>
    /// 发送的提醒（JsonPushNotice 的参数）
    /// </summary>
    public class SendNotice
    {
        public string itemID { get; set; }
        public string msgTxt { get; set; }
        public string extTxt { get; set; }
        public int msgType { get; set; }
        public string userID { get; set; }
    }

    /// <summary>
    /// 提醒的内容，序列化后放在 SendNotice.msgTxt
    /// </summary>
    public class EntityMessage
    {
        public string from { get; set; }
        public string to { get; set; }
        public string content { get; set; }
        /// <summary>
        /// time is a plain string, so the sender fixes its format before serializing.
        /// </summary>
        public string time { get; set; }
        public string sender { get; set; }
    }

    /// <summary>
    /// queryGroup 的参数
    /// </summary>
    public class AddGroup
    {
        /// <summary>
        /// The constructor lets a caller build the argument in one expression, for example new
        /// AddGroup(id). The public setters still allow it to be filled field by field.
        /// </summary>
        public AddGroup(string groupId)
        {
            this.groupId = groupId;
        }

        public string groupId { get; set; }
    }

    /// <summary>
    /// JsonMsgDataGet 的参数：取该时间戳之后的消息
    /// </summary>
    public class MsgDataGet
    {
        /// <summary>
        /// The stamp stays text, so the last stored value goes back to the server unchanged,
        /// without parsing.
        /// </summary>
        public MsgDataGet(string lastMessageStamp)
        {
            this.lastMessageStamp = lastMessageStamp;
        }

        public string lastMessageStamp { get; set; }
    }

    /// <summary>
    /// 推送通道的注册数据
    /// </summary>
    public class reg
    {
        /// <summary>
        /// Both fields are required by the constructor, so a reg starts out complete.
        /// </summary>
        public reg(string type, string sessionId)
        {
            this.type = type;
            this.sessionId = sessionId;
        }

        public string type { get; set; }
        public string sessionId { get; set; }
    }

    /// <summary>
    /// 消息的子类型
    /// </summary>
    public enum BusinessType
    {
        // the other copy of ClientTransmissionJson compares the same field with MsgType.Offline
        Offline = (int)MsgType.Offline
    }
}
