using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Mail;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Soldevex.Common
{
    /// <summary>
    /// 公共服务：压缩、加密、文本与SQL处理、校验、文件与邮件。
    /// </summary>
    public static class CommonSrv
    {
        /// <summary>已有用户的密码框显示的占位密码</summary>
        public static string EmptyPassworld = "********";

        #region 压缩

        public static byte[] Compress(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                {
                    gz.Write(data, 0, data.Length);
                }
                return ms.ToArray();
            }
        }

        public static byte[] Decompress(byte[] data)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 数据集压缩为字节：二进制序列化（保留结构、主键、关系、行状态与原始值、扩展属性）后GZip。
        /// </summary>
        public static byte[] GZipDataSetToBytes(DataSet dataSet)
        {
            SerializationFormat oldFormat = dataSet.RemotingFormat;
            dataSet.RemotingFormat = SerializationFormat.Binary;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, dataSet);
                    return Compress(ms.ToArray());
                }
            }
            finally
            {
                dataSet.RemotingFormat = oldFormat;
            }
        }

        public static DataSet GZipBytesToDataSet(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(Decompress(bytes)))
            {
                return (DataSet)new BinaryFormatter().Deserialize(ms);
            }
        }

        /// <summary>UTF-8文本GZip后转Base64</summary>
        public static string GZipStringToBase64String(string text)
        {
            return Convert.ToBase64String(Compress(Encoding.UTF8.GetBytes(text ?? "")));
        }

        public static string GZipBase64StringToString(string base64)
        {
            return Encoding.UTF8.GetString(Decompress(Convert.FromBase64String(base64)));
        }

        #endregion

        #region 加密

        /// <summary>文件内容的MD5（32位小写十六进制）</summary>
        public static string GetMd5Hash(string filePath)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(filePath))
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(fs))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        private static SymmetricAlgorithm CreateAes(string key, string salt)
        {
            Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key ?? "", Encoding.UTF8.GetBytes(salt));
            Aes aes = Aes.Create();
            aes.Key = derive.GetBytes(32);
            aes.IV = derive.GetBytes(16);
            return aes;
        }

        /// <summary>AES加密，密钥与IV由key和salt推得，结果为Base64</summary>
        public static string Encryptor(string text, string key, string salt)
        {
            using (SymmetricAlgorithm aes = CreateAes(key, salt))
            using (ICryptoTransform t = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decryptor(string text, string key, string salt)
        {
            using (SymmetricAlgorithm aes = CreateAes(key, salt))
            using (ICryptoTransform t = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }

        #endregion

        #region 文本与SQL

        /// <summary>
        /// 取出所有以begin开头、以end结尾的片段。isTrim为true时去掉首尾标记，否则片段包含标记。
        /// </summary>
        public static List<string> Split(string text, string begin, string end, bool isTrim)
        {
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(text)) { return list; }
            int pos = 0;
            while (true)
            {
                int b = text.IndexOf(begin, pos, StringComparison.Ordinal);
                if (b < 0) { break; }
                int e = text.IndexOf(end, b + begin.Length, StringComparison.Ordinal);
                if (e < 0) { break; }
                list.Add(isTrim ? text.Substring(b + begin.Length, e - b - begin.Length) : text.Substring(b, e + end.Length - b));
                pos = e + end.Length;
            }
            return list;
        }

        /// <summary>
        /// 修改SQL语句的一段：SELECT为选择列，WHERE为条件，ORDER为排序。
        /// isReplace为true时替换原有的这一段，否则与原有的合并（条件用AND，排序追加）。
        /// </summary>
        public static string SqlModify(string sql, SqlKey key, string text, bool isReplace)
        {
            Match from = Regex.Match(sql, @"\sFROM\s", RegexOptions.IgnoreCase);
            Match where = Regex.Match(sql, @"\sWHERE\s", RegexOptions.IgnoreCase);
            Match group = Regex.Match(sql, @"\sGROUP\s+BY\s", RegexOptions.IgnoreCase);
            Match order = Regex.Match(sql, @"\sORDER\s+BY\s", RegexOptions.IgnoreCase);
            int orderPos = order.Success ? order.Index : sql.Length;
            int groupPos = group.Success ? group.Index : orderPos;
            switch (key)
            {
                case SqlKey.SELECT:
                    {
                        Match select = Regex.Match(sql, @"^\s*SELECT\s", RegexOptions.IgnoreCase);
                        int start = select.Index + select.Length;
                        string old = sql.Substring(start, from.Index - start).Trim();
                        return sql.Substring(0, start) + (isReplace || old == "" ? text : old + "," + text) + sql.Substring(from.Index);
                    }
                case SqlKey.WHERE:
                    {
                        if (!where.Success)
                        {
                            return sql.Substring(0, groupPos) + " WHERE " + text + sql.Substring(groupPos);
                        }
                        int start = where.Index + where.Length;
                        string old = sql.Substring(start, groupPos - start).Trim();
                        return sql.Substring(0, start) + (isReplace || old == "" ? text : "(" + old + ") AND (" + text + ")") + sql.Substring(groupPos);
                    }
                default:
                    {
                        if (!order.Success)
                        {
                            return sql + " ORDER BY " + text;
                        }
                        int start = order.Index + order.Length;
                        string old = sql.Substring(start).Trim();
                        return sql.Substring(0, start) + (isReplace || old == "" ? text : old + "," + text);
                    }
            }
        }

        /// <summary>值的表达式文本：数值原样，其它加单引号（内部单引号成对）</summary>
        public static string GetValueString(Type type, string value)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return value;
            }
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>两组值逐个相等</summary>
        public static bool IsEquals(object[] values1, object[] values2)
        {
            if (values1.Length != values2.Length) { return false; }
            for (int i = 0; i < values1.Length; i++)
            {
                if (!object.Equals(values1[i], values2[i])) { return false; }
            }
            return true;
        }

        /// <summary>类型的简称：number、datetime、bool、string</summary>
        public static string GetShortType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return "number";
                case TypeCode.DateTime:
                    return "datetime";
                case TypeCode.Boolean:
                    return "bool";
            }
            return "string";
        }

        /// <summary>HTML中的纯文本，length大于0时截取前length个字符</summary>
        public static string ExtractText(string html, int length)
        {
            if (string.IsNullOrEmpty(html)) { return ""; }
            string text = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"<br\s*/?>|</p>|</div>", " ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            text = WebUtility.HtmlDecode(text).Replace('\u00A0', ' ');
            text = Regex.Replace(text, @"\s+", " ").Trim();
            if (length > 0 && text.Length > length)
            {
                text = text.Substring(0, length);
            }
            return text;
        }

        /// <summary>时间的称呼：今天 HH:mm、昨天 HH:mm、MM-dd HH:mm（今年）、yyyy-MM-dd</summary>
        public static string ConvertDateToName(DateTime date)
        {
            DateTime today = DateTime.Today;
            if (date.Date == today) { return "今天 " + date.ToString("HH:mm"); }
            if (date.Date == today.AddDays(-1)) { return "昨天 " + date.ToString("HH:mm"); }
            if (date.Year == today.Year) { return date.ToString("MM-dd HH:mm"); }
            return date.ToString("yyyy-MM-dd");
        }

        /// <summary>默认说明："设置时间+主机名称"</summary>
        public static string GetDescription()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Environment.MachineName;
        }

        #endregion

        #region 校验

        /// <summary>手机号码：1开头的11位数字</summary>
        public static bool IsPhoneNumber(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^1\d{10}$");
        }

        /// <summary>名称不为空，且不含 \ [ ] 【 】</summary>
        public static bool IsValidName(string text)
        {
            return !string.IsNullOrEmpty(text) && text.IndexOfAny(new char[] { '\\', '[', ']', '【', '】' }) < 0;
        }

        public static bool IsImageFile(string fileName)
        {
            string ext = Path.GetExtension(fileName ?? "").ToLower();
            return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp";
        }

        public static bool IsMailAddr(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>QQ号：5到11位数字，不以0开头</summary>
        public static bool IsQQNumber(string text)
        {
            return text != null && Regex.IsMatch(text.Trim(), @"^[1-9]\d{4,10}$");
        }

        #endregion

        #region 文件与邮件

        public static Icon GetFileSmallIcon(string fileName)
        {
            return DllSrv.FileIcon(fileName, false);
        }

        /// <summary>字节数的显示：B、KB、MB、GB</summary>
        public static string FormatSizeToB(long size)
        {
            if (size < 1024) { return size + "B"; }
            if (size < 1024 * 1024) { return Math.Round(size / 1024.0, 2) + "KB"; }
            if (size < 1024L * 1024 * 1024) { return Math.Round(size / 1024.0 / 1024, 2) + "MB"; }
            return Math.Round(size / 1024.0 / 1024 / 1024, 2) + "GB";
        }

        /// <summary>字节数以KB起显示：KB（向上取整）、MB</summary>
        public static string FormatSizeToKB(int size)
        {
            if (size < 1024 * 1024) { return Math.Ceiling(size / 1024.0) + "KB"; }
            return Math.Round(size / 1024.0 / 1024, 2) + "MB";
        }

        /// <summary>
        /// 数据集导出为Excel可打开的文件（HTML表格，每表一个）。isCaption为true时表头用列标题，否则用列名。
        /// </summary>
        public static void DataSetToExcel(DataSet dataSet, string fileName, bool isCaption)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>");
            foreach (DataTable table in dataSet.Tables)
            {
                sb.Append("<table border=\"1\"><tr>");
                foreach (DataColumn col in table.Columns)
                {
                    sb.Append("<th>").Append(WebUtility.HtmlEncode(isCaption ? col.Caption : col.ColumnName)).Append("</th>");
                }
                sb.Append("</tr>");
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) { continue; }
                    sb.Append("<tr>");
                    foreach (DataColumn col in table.Columns)
                    {
                        sb.Append("<td style=\"mso-number-format:'\\@'\">").Append(WebUtility.HtmlEncode(row[col].ToString())).Append("</td>");
                    }
                    sb.Append("</tr>");
                }
                sb.Append("</table><br/>");
            }
            sb.Append("</body></html>");
            File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(true));
        }

        /// <summary>规整地址清单：分隔符（, ; ，；换行）统一为"; "，去掉空项</summary>
        public static string FormatMailAddr(string addrs)
        {
            List<string> list = new List<string>();
            foreach (string s in Regex.Split(addrs ?? "", "[,;，；\r\n]"))
            {
                if (s.Trim() != "") { list.Add(s.Trim()); }
            }
            return string.Join("; ", list.ToArray());
        }

        /// <summary>解析地址清单："名称 &lt;地址&gt;"得 Text=名称、Value=地址，只有地址时 Text=""</summary>
        public static List<HashItem> ParseMailAddr(string addrs)
        {
            List<HashItem> list = new List<HashItem>();
            foreach (string s in FormatMailAddr(addrs).Split(new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = Regex.Match(s, @"^(.*)<([^>]*)>\s*$");
                list.Add(m.Success ? new HashItem(m.Groups[1].Value.Trim().Trim('"'), m.Groups[2].Value.Trim()) : new HashItem("", s));
            }
            return list;
        }

        /// <summary>
        /// 通过SMTP发送邮件。bodyFormat为"1"时正文为HTML；priority为"1"高、"5"低，其它为普通；
        /// resources中的键为Content-Id、值为文件路径，作为内嵌附件；smtpSsl为"1"时用SSL。
        /// </summary>
        public static void MailSend(string from, string to, string cc, string bcc, string subject, string bodyFormat, string body, string priority,
            List<string> attachments, Hashtable resources, string mailType, string user, string pwd, string smtpHost, int smtpPort,
            string smtpSsl, string smtpVer, string smtpWay)
        {
            using (MailMessage mail = new MailMessage())
            {
                mail.From = new MailAddress(from);
                foreach (HashItem item in ParseMailAddr(to)) { mail.To.Add(new MailAddress(item.Value, item.Text)); }
                foreach (HashItem item in ParseMailAddr(cc)) { mail.CC.Add(new MailAddress(item.Value, item.Text)); }
                foreach (HashItem item in ParseMailAddr(bcc)) { mail.Bcc.Add(new MailAddress(item.Value, item.Text)); }
                mail.Subject = subject;
                mail.SubjectEncoding = Encoding.UTF8;
                mail.Body = body;
                mail.BodyEncoding = Encoding.UTF8;
                mail.IsBodyHtml = bodyFormat == "1";
                mail.Priority = priority == "1" ? MailPriority.High : priority == "5" ? MailPriority.Low : MailPriority.Normal;
                if (attachments != null)
                {
                    foreach (string file in attachments) { mail.Attachments.Add(new Attachment(file)); }
                }
                if (resources != null)
                {
                    foreach (DictionaryEntry entry in resources)
                    {
                        Attachment res = new Attachment(entry.Value.ToString());
                        res.ContentId = entry.Key.ToString();
                        mail.Attachments.Add(res);
                    }
                }
                using (SmtpClient smtp = new SmtpClient(smtpHost, smtpPort))
                {
                    smtp.EnableSsl = smtpSsl == "1";
                    if (!string.IsNullOrEmpty(user))
                    {
                        smtp.Credentials = new NetworkCredential(user, pwd);
                    }
                    smtp.Send(mail);
                }
            }
        }

        #endregion
    }
}
