using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// One day cell of the month calendar (PageCalendar): the day, the day's todo count and the
    /// day's todos. Clicking the day or the count opens the day list ("ByDay"), clicking a todo
    /// opens it ("OpenPlan" with "itemId;date"), and "+" or a double click adds one ("CreatPlan").
    /// </summary>
    public class DateCard : MyControl
    {
        /// <summary>
        /// The cell's index in the grid, as text.
        /// </summary>
        public string Tittle = "";
        /// <summary>
        /// The 1st of the month the calendar shows; days of other months are greyed.
        /// </summary>
        public DateTime MainDate = DateTime.Now;

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set
            {
                date = value;
                lblDay.Text = value.Day.ToString();
                lblDay.ForeColor = value.Date == DateTime.Now.Date ? Color.FromArgb(255, 157, 69)
                    : value.Month == MainDate.Month ? Color.Black : Color.DarkGray;
            }
        }

        private int msgCount;
        public int MsgCount
        {
            get { return msgCount; }
            set
            {
                msgCount = value;
                lblCount.Text = value > 0 ? "共" + value + "项" : "";
            }
        }

        private bool selected;
        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                lblAdd.Visible = value;
            }
        }

        public DateCard()
        {
            InitializeComponent();
        }

        public void Add(string id, DateTime warnDate, string name, string warn)
        {
            LinkLabel lkl = new LinkLabel();
            lkl.Name = id;
            lkl.Text = warnDate.ToString("HH:mm ") + name;
            lkl.AutoEllipsis = true;
            lkl.Dock = DockStyle.Top;
            lkl.Height = 18;
            lkl.LinkBehavior = LinkBehavior.HoverUnderline;
            // Only "1" is still to do; finished or closed ones are greyed.
            lkl.LinkColor = warn == "1" ? Color.FromArgb(72, 86, 123) : Color.DarkGray;
            lkl.Click += new EventHandler(lkl_Click);
            mplItems.Controls.Add(lkl);
            // Added in time order; to the front so that it docks below the earlier ones.
            lkl.BringToFront();
        }

        public void Remove(string id)
        {
            mplItems.Controls.RemoveByKey(id);
        }

        public void Clear()
        {
            mplItems.Controls.Clear();
        }

        private void lkl_Click(object sender, EventArgs e)
        {
            AppShareForm.AppCallForm("OpenPlan", ((Control)sender).Name + ";" + date.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        private void lblDay_Click(object sender, EventArgs e)
        {
            AppShareForm.AppCallForm("ByDay", this);
        }

        private void lblAdd_Click(object sender, EventArgs e)
        {
            AppShareForm.AppCallForm("CreatPlan", date);
        }

        #region 组件代码
        private void InitializeComponent()
        {
            lblDay = new Label();
            lblCount = new Label();
            lblAdd = new Label();
            mplItems = new Panel();
            SuspendLayout();
            lblDay.Font = new Font("微软雅黑", 10F);
            lblDay.Location = new Point(4, 2);
            lblDay.Size = new Size(30, 20);
            lblDay.Cursor = Cursors.Hand;
            lblDay.Click += new EventHandler(lblDay_Click);
            lblCount.Location = new Point(100, 4);
            lblCount.Size = new Size(60, 16);
            // A Label: Mono draws no right-aligned LinkLabel text.
            lblCount.TextAlign = ContentAlignment.TopRight;
            lblCount.ForeColor = Color.FromArgb(72, 86, 123);
            lblCount.Cursor = Cursors.Hand;
            lblCount.Click += new EventHandler(lblDay_Click);
            lblAdd.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            lblAdd.ForeColor = Color.FromArgb(255, 157, 69);
            lblAdd.Location = new Point(166, 2);
            lblAdd.Size = new Size(20, 20);
            lblAdd.Text = "+";
            lblAdd.Cursor = Cursors.Hand;
            lblAdd.Visible = false;
            lblAdd.Click += new EventHandler(lblAdd_Click);
            mplItems.Location = new Point(4, 24);
            mplItems.Size = new Size(182, 86);
            mplItems.DoubleClick += new EventHandler(lblAdd_Click);
            BackColor = Color.White;
            Controls.Add(mplItems);
            Controls.Add(lblAdd);
            Controls.Add(lblCount);
            Controls.Add(lblDay);
            Name = "DateCard";
            Size = new Size(190, 114);
            DoubleClick += new EventHandler(lblAdd_Click);
            ResumeLayout(false);
        }
        private Label lblDay;
        private Label lblCount;
        private Label lblAdd;
        private Panel mplItems;
        #endregion
    }
}
