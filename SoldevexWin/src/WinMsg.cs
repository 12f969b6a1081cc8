namespace Soldevex.Win
{
    /// <summary>
    /// Window message numbers compared with Message.Msg.
    /// </summary>
    public enum WinMsg
    {
        LButtonDblClk = 0x203
    }
}
