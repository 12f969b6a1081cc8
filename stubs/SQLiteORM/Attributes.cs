// Stand-in for the outside SQLiteORM library (it can't be had): the three mapping attributes the program uses.
// A [Table] class maps to the table of its own name; its [PrimaryKey]/[Field] properties (inherited ones too) are its columns.
using System;

namespace SQLiteORM
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class FieldAttribute : Attribute { }
}
