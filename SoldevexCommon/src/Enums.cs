/*
 * Plain enums shared by the control and data layers.
 */
namespace Soldevex.Common
{
    /// <summary>控件的权限方式。</summary>
    public enum RightType
    {
        None,
        Read,
        Option,
        AppendChild,
        用户可编辑,
        公用,
        空
    }

    /// <summary>控件绑定显示的内容。两套名称：英文名与中文名各自对应同一种内容。</summary>
    public enum DataBindType
    {
        FieldValue = 0,
        ColumnCaption = 1,
        ColumnDescription = 2,
        FormatValue = 3,
        /// <summary>
        /// The Chinese and alias names reuse the four numeric values. For example, 字段内容 and Name
        /// both equal FieldValue (0), and 字段标题 and Label both equal ColumnCaption (1). Parsing
        /// either name gives the same value, while ToString of a shared value yields only one of
        /// its names.
        /// </summary>
        字段值 = FieldValue,
        字段名称 = ColumnCaption,
        字段说明 = ColumnDescription,
        字段标签 = FormatValue,
        字段内容 = FieldValue,
        字段标题 = ColumnCaption,
        Name = FieldValue,
        Label = ColumnCaption
    }

    /// <summary>命令文本的版本。</summary>
    public enum CommandTextVer
    {
        Current
    }

    /// <summary>数据库驱动方式。</summary>
    public enum DbProvider
    {
        OleDb,
        SqlClient
    }

    /// <summary>生成更新命令时定位行的方式。</summary>
    public enum UpdateWay
    {
        None,
        Key,
        Update,
        Defind,
        InsertValue
    }

    /// <summary>SQL语句中的关键字段。</summary>
    public enum SqlKey
    {
        SELECT,
        WHERE,
        ORDER
    }
}
