/*
 * Keeps a DataTable free of duplicate item_id values: Add appends a row only when none matches,
 * and Del deletes the first matching row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public abstract class Strategy
    {
        public abstract void Add(DataTable dt, string value, string text,string id);
        public abstract void Del(DataTable dt, string value);
    }

    public class AddStrategy : Strategy
    {
        public override void Add(DataTable dt, string value, string text,string id)
        {
            // Quotes are doubled so the value fits the filter expression, e.g. O'Neil becomes
            // item_id='O''Neil'; null is matched as an empty string.
            if (dt.Select(string.Format("item_id='{0}'",(value ?? string.Empty).Replace("'", "''"))).Length == 0)
            {
                // Values go in by column position: id, value, text.
                dt.Rows.Add(new object[] {id,value,text });
            }
        }

        public override void Del(DataTable dt, string value)
        {
            DataRow[] dtlist= dt.Select(string.Format("item_id='{0}'",(value ?? string.Empty).Replace("'", "''")));
            if (dtlist!=null && dtlist.Length>0)
            {
                // Only the first match is deleted.
                dtlist[0].Delete();
            }
        }
    }
}
