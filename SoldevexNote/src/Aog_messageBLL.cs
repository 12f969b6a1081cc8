using System;
using SQLiteORM;

namespace Soldevex.Note
{
    /// <summary>
    /// 业务逻辑表：消息
    /// </summary>
    public class Aog_messageBLL : TableBase<Aog_message>
    {
    }
}
