namespace Soldevex.Note
{
    /// <summary>
    /// Names of the tables of an item's DataSet, used as Tables.aop_item.ToString() (FormWarm).
    /// </summary>
    public enum Tables
    {
        aop_item
    }
}
