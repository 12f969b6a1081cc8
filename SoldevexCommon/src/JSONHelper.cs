/*
 * Thin wrappers over Newtonsoft.Json, plus a converter that flattens an array of JSON objects into
 * a DataTable of string columns.
 */
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Soldevex.Common
{
    /// <summary>
    /// JSON的序列化与反序列化（Newtonsoft.Json）。
    /// </summary>
    public static class JSONHelper
    {
        public static string Serialize<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static object Deserialize(string json)
        {
            // Without a target type, the result is a JToken tree (object, array or value) rather
            // than a typed object.
            return JsonConvert.DeserializeObject(json);
        }

        /// <summary>
        /// 对象数组转为表：每个属性名成为一列（字符串），按出现顺序加列。
        /// </summary>
        public static DataTable JSONToDataTable(JArray array, string tableName)
        {
            DataTable table = new DataTable(tableName);
            foreach (JToken token in array)
            {
                JObject obj = token as JObject;
                // Elements that are not objects, such as numbers or nested arrays, are skipped and
                // produce no row.
                if (obj == null) { continue; }
                DataRow row = table.NewRow();
                foreach (JProperty prop in obj.Properties())
                {
                    // Columns are added as new property names appear, so rows added earlier hold
                    // DBNull in later columns. For example, [{a:1},{b:2}] gives columns a and b,
                    // and two rows that each have one value.
                    if (!table.Columns.Contains(prop.Name))
                    {
                        table.Columns.Add(prop.Name, typeof(string));
                    }
                    // A null JSON value leaves the cell as DBNull rather than an empty string.
                    if (prop.Value.Type != JTokenType.Null)
                    {
                        // Dates get a fixed 24-hour format. Everything else uses JToken.ToString,
                        // so strings appear without quotes, while objects and arrays become JSON
                        // text.
                        row[prop.Name] = prop.Value.Type == JTokenType.Date ? prop.Value.ToObject<System.DateTime>().ToString("yyyy-MM-dd HH:mm:ss") : prop.Value.ToString();
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }

        public static DataTable JSONToDataTable(string json, string tableName)
        {
            // JArray.Parse throws if the text is not a JSON array.
            return JSONToDataTable(JArray.Parse(json), tableName);
        }
    }
}
