/*
 * Adds missing built-in column definitions to a column-settings DataTable that the caller
 * supplies. The constructor stores the table, org value and item type and fills a fixed map of six
 * column keys to display names. AddDataField then checks each key against the table's
 * typecol_column values and appends a row only for keys not already present, so a second call adds
 * nothing. The table is changed in place, and nothing is saved here.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 系统字段
    /// </summary>
    public class SysField
    {
        private DataTable _dtCol;
        /// <summary>
        /// Every row this class adds gets this status, 1.
        /// </summary>
        private string _typecol_sta = "1"; //1启用 2停用
        private string _typecol_org;
        private string _itemType;

        System.Collections.Generic.Dictionary<string, string> dicSysfield =
            new System.Collections.Generic.Dictionary<string, string>();//系统字段

        /// <summary>
        /// 系统字段
        /// </summary>
        public SysField(DataTable dtCol, string typecol_org, string itemType)
        {
            _dtCol = dtCol;
            _typecol_org = typecol_org;
            _itemType = itemType;
            dicSysfield.Add("item_name", "客户名称");
            dicSysfield.Add("item_own", "参与者");
            dicSysfield.Add("item_lastdate", "跟进时间");
            dicSysfield.Add("item_firstdate", "创建时间");
            dicSysfield.Add("item_addr", "客户地址");
            dicSysfield.Add("item_body", "备注");
        }

        /// <summary>
        /// 加入系统字段
        /// </summary>
        public void AddDataField()
        {
            if (dicSysfield.Count > 0)
            {
                string TypeKey; string name;
                foreach (KeyValuePair<string, string> Item in dicSysfield)
                {
                    TypeKey = Item.Key;
                    name = dicSysfield[TypeKey];
                    FieldExist(TypeKey, name);
                }
            }
        }

        /// <summary>
        /// 判断新增字段是否存在
        /// </summary>
        private void FieldExist(string typeKey, string typeValue)
        {
            // The keys are fixed literals without quotes, so the filter string stays valid; any
            // match at all counts as present.
            DataRow[] rows = _dtCol.Select(string.Format("typecol_column='{0}'", typeKey));
            if (rows.Length == 0)
            {
                AddDataRow(typeKey, typeValue);
            }
        }

        /// <summary>
        /// 添加行
        /// </summary>
        private void AddDataRow(string typeKey, string name)
        {
            // Apart from the key, name, org, type and a fresh id from WinSrv.NewGuid, each new row
            // gets the same fixed values for order, width and flags.
            DataRow dr = _dtCol.NewRow();
            dr["typecol_org"] = _typecol_org;
            dr["typecol_id"] = WinSrv.NewGuid; //ID
            dr["typecol_name"] = name; //字段名称
            dr["typecol_no"] = 10;
            dr["typecol_width"] = 100;
            dr["typecol_sys"] = 2;
            dr["typecol_grid"] = 1;
            dr["typecol_column"] = typeKey;
            dr["typecol_type"] = _itemType;
            dr["typecol_sta"] = _typecol_sta; //使用状态 1：启用  2：停用
            dr["typecol_dbtype"] = "1"; //数据库列类型
            _dtCol.Rows.Add(dr);
        }
    }
}
