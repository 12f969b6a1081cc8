/*
 * Builds one list entry with a subject line and a line holding the converted date and the user,
 * then sizes the subject label to the number of lines its text needs at the given box width. The
 * constructor fills both labels before measuring, because the height comes from the final subject
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 页面-客户联系人列表单体
    /// </summary>
    public partial class PageCustBlog : MyControlChild
    {
        int intBoxWidth;

        /// <summary>
        /// 页面-客户联系人列表单体
        /// </summary>
        /// <param name="itemName">客户名称</param>
        /// <param name="itemDate">日记时间</param>
        public PageCustBlog(string itemName, string itemUser, DateTime itemDate,int BoxWidth)
        {
            InitializeComponent();
            itemName = itemName.Replace("\r", "").Replace("\n", "");
            // Line breaks are removed before the empty check, so a subject made only of line
            // breaks shows as 无主题.
            DbItemName.Text = string.IsNullOrEmpty(itemName) ? "无主题" : itemName;
            DbItemLogUser.Text = CommonSrv.ConvertDateToName(itemDate) + "  " + itemUser;
            intBoxWidth = BoxWidth + 10;
            SettingTitleHeight();
        }

        private void SettingTitleHeight()
        {
            Graphics g = Graphics.FromHwnd(this.Handle);  //创建Graphics对象  
            g.PageUnit = GraphicsUnit.Pixel;
            //设置label使用的字符及字体    
            SizeF size = g.MeasureString(DbItemName.Text, new Font("微软雅黑", 8f));
            //高度／基准……
            int intLenCount = (int)size.Width / this.intBoxWidth;
            // The text is measured with an 8pt font, and the cast applies before integer division;
            // e.g. a width of 650 with an intBoxWidth of 310 gives 2, so AutoSize is turned off
            // and the height becomes (2+1)*18 = 54, while any width under 310 gives 0 and one
            // 18-pixel line.
            if (intLenCount != 0)
            {
                DbItemName.AutoSize = false;
            }
            else
            {
                DbItemName.AutoSize = true;
            }
            DbItemName.Height = ((intLenCount + 1) * (18));

        }
    }
}
