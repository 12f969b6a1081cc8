namespace Soldevex.Note
{
    /// <summary>
    /// Item type codes. ItemType is the customer (B22), whose default type FormImport imports into.
    /// </summary>
    public static class EnumNote
    {
        public const string ItemType = "B22";
    }
}
