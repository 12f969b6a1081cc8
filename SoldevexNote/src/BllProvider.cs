/*
 * Single shared instance that holds one store object per local table. The stores are created once,
 * when the class is first used, and every caller reaches the same objects through Instance.
 */
using System;

namespace Soldevex.Note
{
    /// <summary>
    /// 本地数据库业务逻辑的入口
    /// </summary>
    public class BllProvider
    {
        public static readonly BllProvider Instance = new BllProvider();

        public Aog_groupBLL Aog_groupBLL { get; } = new Aog_groupBLL();
        public Aog_messageBLL Aog_messageBLL { get; } = new Aog_messageBLL();
        public SystemSetBLL SystemSetBLL { get; } = new SystemSetBLL();
        public Aog_ReadMessageBll Aog_ReadMessageBLL { get; } = new Aog_ReadMessageBll();
        public Ios_emojiBll Ios_emojiBLL { get; } = new Ios_emojiBll();
    }
}
