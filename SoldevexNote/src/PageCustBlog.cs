/*
 * Builds one customer log entry: a grey line with the converted date and user above a topic label,
 * with CR/LF removed from the topic and "无主题" shown when it is empty. The topic label's height is
 * then set so the text fits when wrapped at the box width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.PendingItems;












namespace Soldevex.Note
{
    /// <summary>
    /// 客户日志
    /// </summary>
    public partial class PageCustBlog : MyControlChild
    {
        private int intBoxWidth = 0;

        public PageCustBlog(String itemName, String itemUser, DateTime itemDate,int BoxWidth)
        {
            InitializeComponent();
            itemName = itemName.Replace("\r", "").Replace("\n", "");
            this.DbItemName.Text = string.IsNullOrEmpty(itemName) ? "无主题" : itemName;
            this.DbItemLogUser.Text = CommonSrv.ConvertDateToName(itemDate) + "  " + itemUser;
            // This must be set before SettingTitleHeight, which divides the measured text width by
            // it.
            intBoxWidth = BoxWidth + 10;
            SettingTitleHeight();
        }

        private void SettingTitleHeight()
        {
     
            Graphics G = System.Drawing.Graphics.FromHwnd(this.Handle);
            G.PageUnit = GraphicsUnit.Pixel;
            SizeF size = G.MeasureString(DbItemName.Text, DbItemName.Font);
            int labheight = 18;
            // Counts the extra lines the text needs. For example, 650 px of text with BoxWidth 290
            // gives 650 / 300 = 2, so the height is 18 * 3 = 54, and AutoSize is turned off so
            // that height holds.
            int n = (int)size.Width / intBoxWidth;
            if (n != 0)
            {
                DbItemName.AutoSize = false;
            }
            else
            {
                DbItemName.AutoSize = true;
            }
            DbItemName.Height = labheight * (n + 1);
        }

    }
}
