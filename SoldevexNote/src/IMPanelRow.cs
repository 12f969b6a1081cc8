using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 聊天面板的一行（一条消息）及其发送状态
    /// </summary>
    public class IMPanelRow : DataPanelViewRow
    {
        /// <summary>
        /// 消息状态
        /// </summary>
        public enum EMsgStatus
        {
            /// <summary>
            /// 已有的消息（None 与 NONE 同值）
            /// </summary>
            None = 0,
            NONE = None,
            Send,
            Sending,
            SendFailed,
            UnSend,
            UploadFailed,
            Downloading
        }

        /// <summary>
        /// 消息状态
        /// </summary>
        public EMsgStatus MsgStatus { get; set; }

        /// <summary>
        /// 是否正在上传或下载文件
        /// </summary>
        public bool IsTransferFile { get; set; }

        /// <summary>
        /// 传输进度（进度条的宽度）
        /// </summary>
        public int Progress { get; set; }
    }
}
