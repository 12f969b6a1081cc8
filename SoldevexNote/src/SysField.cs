/*
 * Adds a row to a column-definition table for each of eight fixed system fields whose key is not
 * yet present in typecol_column. The constructor fixes the table, organisation and type, and fills
 * the key-to-name map. AddDataField then checks each key with a DataTable.Select filter and
 * appends a row only for keys that are missing. Calling it again therefore adds nothing that is
 * already there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Soldevex.Win;
using Soldevex.Common;







namespace Soldevex.Note
{
    /// <summary>
    /// 为客户库自动添加系统字段
    /// </summary>
    public class SysField
    {
        DataTable _dtCol = null;
        String _typecol_org = null;
        string _itemType = null;
        /// <summary>
        /// The key is the typecol_column value, and the value is the display name written to
        /// typecol_name.
        /// </summary>
        Dictionary<String, String> dicSysfield = new Dictionary<string, string>();
        /// <summary>
        /// Every new row gets this status in typecol_sta; nothing in this class changes it.
        /// </summary>
        string _typecol_sta = "1";

        /// <summary>
        /// 为客户库自动添加系统字段
        /// </summary>
        /// <param name="dtCol">字段定义表</param>
        /// <param name="typecol_org">所属组织</param>
        /// <param name="itemType">类型</param>
        public SysField(DataTable dtCol, String typecol_org,string itemType)
        {
            _dtCol = dtCol;
            _typecol_org = typecol_org;
            _itemType = itemType;
            this.dicSysfield.Add("item_name", "客户名称");
            this.dicSysfield.Add("item_own", "参与者");
            this.dicSysfield.Add("item_businesscount", "生意数量");
            this.dicSysfield.Add("item_warndate", "下次跟进时间");
            this.dicSysfield.Add("item_lastdate", "跟进时间");
            this.dicSysfield.Add("item_firstdate", "创建时间");
            this.dicSysfield.Add("item_addr", "客户地址");
            this.dicSysfield.Add("item_body", "备注");
        }


        /// <summary>
        /// 添加列
        /// </summary>
        public void AddDataField()
        {
            if (dicSysfield.Count > 0)
            {
                String key = null, value = null;
                foreach (KeyValuePair<String, String> kvp in dicSysfield)
                {
                    key = kvp.Key;
                    value = dicSysfield[key];
                    FieldExist(key, value);

                }
            }
        }


        /// <summary>
        /// 检查数据字段是否存在，如果存在，则不添加
        /// </summary>
        /// <param name="typeKey"></param>
        private void FieldExist(String typeKey, string typeValue)
        {
            // Matches rows by exact column key. Any number of matches, including duplicates, skips
            // the add.
            DataRow[] dRows = this._dtCol.Select(string.Format("typecol_column='{0}'", typeKey));
            if (dRows.Length == 0)
            {
                this.AddDataRow(typeKey,typeValue);
            }
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        private void AddDataRow(String typeKey, String name)
        {
            DataRow dr = this._dtCol.NewRow(); //创建新的行

            dr["typecol_org"] = this._typecol_org;
            dr["typecol_id"] = WinSrv.NewGuid;
            dr["typecol_name"] = name;
            // Every added field gets the same defaults: order 10, width 100, grid flag 1 and db
            // type "1". Only the organisation, id, name, key and type differ from row to row.
            dr["typecol_no"] = 10;
            dr["typecol_width"] = 100;
            dr["typecol_sys"] = 2; //系统字段
            dr["typecol_grid"] = 1;
            dr["typecol_column"] = typeKey;
            dr["typecol_type"] = this._itemType;
            dr["typecol_sta"] = this._typecol_sta ;
            dr["typecol_dbtype"] = "1";
            // Each column named above must exist in the table, or the assignments throw before the
            // row is added.
            this._dtCol.Rows.Add(dr);



        }



    }
}
