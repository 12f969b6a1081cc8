namespace Soldevex.Note
{
    /// <summary>
    /// JsonBusinessData 的业务名（以枚举名传给服务器）
    /// </summary>
    public enum EJsonType
    {
        回款提醒
    }
}
