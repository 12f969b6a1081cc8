/*
 * A clickable settings row that shows a field definition's name and default value side by side,
 * and passes that field's DataRow to subscribers when clicked anywhere on the row. The constructor
 * builds the two labels, routes all clicks to one handler, then calls UpdateTitle, which can be
 * called again later to point the row at another DataRow and resize its two columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note.SettingProperty
{
    /// <summary>
    /// 字段设置列表中的一行（高 26）：字段名称和默认值，点击时把该字段的行交给设置窗口
    /// </summary>
    public class SingleCustomerCtrl : MyControl
    {
        public delegate void WinClick(DataRow RowObj);
        /// <summary>
        /// 点击该行
        /// </summary>
        public event WinClick OnWinClick;

        /// <summary>
        /// 字段定义（aop_typecol 的一行）
        /// </summary>
        public DataRow RowObj { get; set; }
        /// <summary>
        /// 使用该行的设置窗口
        /// </summary>
        public Form FormOrigion { get; set; }

        private MyLabel mylab_Title;
        private MyLabel mylab_Value;

        public SingleCustomerCtrl(DataRow row, int left, int width, DataTable aop_item)
        {
            InitializeComponent();
            // The labels cover most of the row, so their clicks go to the same handler; otherwise
            // clicking on the text would not raise OnWinClick.
            this.Click += new EventHandler(SingleCustomerCtrl_Click);
            this.mylab_Title.Click += new EventHandler(SingleCustomerCtrl_Click);
            this.mylab_Value.Click += new EventHandler(SingleCustomerCtrl_Click);
            UpdateTitle(row, left, width, aop_item);
        }

        /// <summary>
        /// 按字段定义刷新名称和默认值；left 为名称的宽度，width 为值的宽度
        /// </summary>
        public void UpdateTitle(DataRow row, int left, int width, DataTable aop_item)
        {
            // RowObj is replaced here, so later clicks report the most recently applied row.
            this.RowObj = row;
            this.mylab_Title.Width = left;
            this.mylab_Title.Text = row["typecol_name"].ToString() + "：";
            // The value label starts where the title ends: with left 115 and width 200 it spans x
            // 115 to 315, inside the 330-wide row.
            this.mylab_Value.Location = new Point(left, 3);
            this.mylab_Value.Width = width;
            this.mylab_Value.Text = row["typecol_default"].ToString();
        }

        private void SingleCustomerCtrl_Click(object sender, EventArgs e)
        {
            // With no subscriber, a click does nothing.
            if (this.OnWinClick != null)
                this.OnWinClick(this.RowObj);
        }

        private void InitializeComponent()
        {
            this.mylab_Title = new MyLabel();
            this.mylab_Value = new MyLabel();
            this.SuspendLayout();
            // 
            // mylab_Title
            // 
            this.mylab_Title.AutoEllipsis = true;
            this.mylab_Title.AutoSize = false;
            this.mylab_Title.Location = new Point(0, 3);
            this.mylab_Title.Name = "mylab_Title";
            this.mylab_Title.Size = new Size(115, 20);
            this.mylab_Title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // mylab_Value
            // 
            this.mylab_Value.AutoEllipsis = true;
            this.mylab_Value.AutoSize = false;
            this.mylab_Value.BackColor = Color.White;
            this.mylab_Value.BorderStyle = BorderStyle.FixedSingle;
            this.mylab_Value.ForeColor = Color.Gray;
            this.mylab_Value.Location = new Point(115, 3);
            this.mylab_Value.Name = "mylab_Value";
            this.mylab_Value.Size = new Size(200, 20);
            this.mylab_Value.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SingleCustomerCtrl
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.mylab_Title);
            this.Controls.Add(this.mylab_Value);
            this.Cursor = Cursors.Hand;
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "SingleCustomerCtrl";
            this.Size = new Size(330, 26);
            this.ResumeLayout(false);
        }
    }
}
