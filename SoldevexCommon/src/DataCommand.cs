using System.Data;

namespace Soldevex.Common
{
    /// <summary>
    /// 数据表的一种命令（select/insert/update/delete）。命令文本与更新方式存放在表的ExtendedProperties中，
    /// 键为"_"+命令种类+"command"/"updateway"，参数只在本对象上。
    /// </summary>
    public class DataCommand
    {
        private PropertyCollection _Properties;
        private string _Kind;

        public DataCommand(PropertyCollection properties, string kind)
        {
            _Properties = properties;
            _Kind = kind;
            CommandText = new DataCommandText(properties, kind);
            CommandType = CommandType.Text;
        }

        public DataCommandText CommandText { get; private set; }

        /// <summary>定位行的方式，缺省为按主键</summary>
        public UpdateWay UpdateWay
        {
            get
            {
                object val = _Properties["_" + _Kind + "updateway"];
                if (val == null) { return UpdateWay.Key; }
                try
                {
                    return (UpdateWay)System.Enum.Parse(typeof(UpdateWay), val.ToString(), true);
                }
                catch
                {
                    return UpdateWay.Key;
                }
            }
            set { _Properties["_" + _Kind + "updateway"] = value.ToString(); }
        }

        public CommandType CommandType { get; set; }

        public DataParameter[] DataParameters { get; set; }
    }

    /// <summary>
    /// 命令文本，按版本存取；未设置时为""。
    /// </summary>
    public class DataCommandText
    {
        private PropertyCollection _Properties;
        private string _Kind;

        public DataCommandText(PropertyCollection properties, string kind)
        {
            _Properties = properties;
            _Kind = kind;
        }

        private string Key(CommandTextVer ver)
        {
            return "_" + _Kind + "command" + (ver == CommandTextVer.Current ? "" : ver.ToString().ToLower());
        }

        public string this[CommandTextVer ver]
        {
            get
            {
                object val = _Properties[Key(ver)];
                return val == null ? "" : val.ToString();
            }
            set { _Properties[Key(ver)] = value; }
        }

        public string Current
        {
            get { return this[CommandTextVer.Current]; }
        }
    }

    /// <summary>
    /// 命令参数：参数名对应命令文本中的"@名@"占位，值取自行的SourceColumn列的SourceVersion版本。
    /// </summary>
    public class DataParameter
    {
        public string ParameterName { get; set; }
        public string ParameterText { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; }
    }
}
