using System;
using System.Data;

namespace Soldevex.Note
{
    // Client events
    public delegate void SocketCloseDelegate();
    public delegate void CatchSocketErrorDelegate(Exception error);
    public delegate void NetworkStateChangedDelegate(bool state);
    public delegate void ReLoginDelegate();

    // ClientTransmissionJson events
    /// <summary>
    /// 会话（群组）行发生变化
    /// </summary>
    public delegate void UpdateSessionDelegate(DataRow row);
    /// <summary>
    /// 会话（群组）被删除
    /// </summary>
    public delegate void DeleteSessionDelegate(string groupId);
    /// <summary>
    /// 收到新消息
    /// </summary>
    public delegate void RecNewMsgDelegate(ReceiveMsg msg);
    /// <summary>
    /// 重连后抓取到的会话
    /// </summary>
    public delegate void RecNewMsgOnWakeUpDelegate(DataRow row);
}
