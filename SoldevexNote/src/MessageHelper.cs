/*
 * Image helpers that return new bitmaps, which the caller then owns. The file overload releases
 * the file before it returns. The row helpers read fixed column names, so they need rows from the
 * group or message tables.
 */
using System.Data;
using System.Drawing;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 聊天用的小工具
    /// </summary>
    public static class MessageHelper
    {
        /// <summary>
        /// 把图片缩放到 width x height
        /// </summary>
        public static Image SetImageSize(Image img, int width, int height)
        {
            Bitmap b = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.DrawImage(img, new Rectangle(0, 0, width, height));
            }
            return b;
        }

        /// <summary>
        /// 读入图片文件，按比例缩小到 118 x 136 以内（不锁定文件）
        /// </summary>
        public static Image SetImageSize(string filePath)
        {
            using (Image img = Image.FromFile(filePath))
            {
                int maxWidth = 118;
                int maxHeight = 136;
                if (img.Width <= maxWidth && img.Height <= maxHeight)
                {
                    // Copying into a new Bitmap before the using block disposes the original is
                    // what frees the file. Returning img itself would hand back a disposed image.
                    return new Bitmap(img);
                }
                // The scale comes from the longer side. A 400 x 200 image gives 118 / 400 = 0.295
                // and becomes 118 x 59. A 200 x 400 image gives 136 / 400 = 0.34 and becomes 68 x
                // 136.
                double scale = img.Width > img.Height ? maxWidth / (double)img.Width : maxHeight / (double)img.Height;
                return SetImageSize(img, (int)(img.Width * scale), (int)(img.Height * scale));
            }
        }

        /// <summary>
        /// 给群组表加上本地会话用的列（最后一条消息、未读数）
        /// </summary>
        public static void AddGroupColumn(DataTable dt)
        {
            foreach (string name in new[] { "group_lastmessage", "group_lastmessagefromname", "group_lastmessageId", "group_unreadcount", "group_lastmessagedate", "group_lastmessagetype" })
            {
                // The check makes repeat calls on the same table harmless. New columns hold
                // strings and start as DBNull in rows that already exist.
                if (!dt.Columns.Contains(name))
                {
                    dt.Columns.Add(name);
                }
            }
        }

        /// <summary>
        /// 会话显示的名称：有别名用别名，否则用群名
        /// </summary>
        public static string GetGroupName(DataRow dr)
        {
            // Checking for the column first lets rows from tables without group_alias fall back to
            // group_name instead of throwing.
            if (dr.Table.Columns.Contains("group_alias") && !string.IsNullOrEmpty(dr["group_alias"].ToString()))
            {
                return dr["group_alias"].ToString();
            }
            return dr["group_name"].ToString();
        }

        /// <summary>
        /// 消息发送人的头像
        /// </summary>
        public static Image GetUserImage(DataRow msgRow)
        {
            // A cached photo for message_from is used when one exists; otherwise the bundled
            // default picture is used.
            return WinSrv.ItemCacheUserPhoto(msgRow["message_from"].ToString()) ?? Properties.Resources.User_Default;
        }
    }
}
