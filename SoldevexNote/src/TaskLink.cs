using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// One task of a project step, held by a TaskList: a finish box, the title, the owners and
    /// the end date. A click selects and opens it ("opentask" to the project page); dragging it
    /// onto another step's list moves it there (the drag data is the TaskLink itself).
    /// </summary>
    public class TaskLink : MyControl
    {
        public TaskList ParentList;
        /// <summary>
        /// False while a filter of the list hides it.
        /// </summary>
        public bool Showed = true;

        private DataRow row;
        /// <summary>
        /// The task's row in the list's AppDataSet; setting it shows its values again.
        /// </summary>
        public DataRow Row
        {
            get { return row; }
            set
            {
                row = value;
                AppID = value["item_id"].ToString();
                string name = value["item_name"].ToString().Trim();
                if (name == "") name = CommonSrv.ExtractText(value["item_body"].ToString().Trim(), 10);
                Text = name == "" ? "无标题" : name;
                cbxFinish.Checked = value["item_warn"].ToString() == "3";
                lblDate.Text = value["item_warnenddate"].ToString() == "" ? "" : "截止：" + Convert.ToDateTime(value["item_warnenddate"].ToString()).ToString("yyyy-MM-dd HH:mm");
            }
        }

        public override string Text
        {
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }

        /// <summary>
        /// The owners' names, as shown.
        /// </summary>
        public string Owner
        {
            get { return lblOwner.Text; }
            set { lblOwner.Text = value; }
        }

        private bool isChecked;
        /// <summary>
        /// Selected in its list: kept in ParentList.SelectItems, and the last one checked is
        /// ParentList.LastTask.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                cbPwd.Checked = value;
                BackColor = value ? Color.FromArgb(255, 244, 230) : Color.White;
                if (ParentList == null) return;
                if (value)
                {
                    if (!ParentList.SelectItems.Contains(this)) ParentList.SelectItems.Add(this);
                    ParentList.LastTask = this;
                }
                else
                {
                    ParentList.SelectItems.Remove(this);
                }
            }
        }

        public TaskLink()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the item command strName on this task; strValue holds its further arguments,
        /// separated by ';' ("item_warn;3" for ItemColumnUpdate, a comma list of user ids for
        /// ItemResetOwns, the project id for ItemRootUpdate).
        /// </summary>
        public void SaveWork(string strName, string strValue)
        {
            try
            {
                List<object> args = new List<object>();
                args.Add(AppID);
                args.AddRange(strValue.Split(';'));
                WinSrv.ItemDataExe(strName, args.ToArray());
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Stores the step (item_flowto) the row now names.
        /// </summary>
        public void ChangeStep(string strStep)
        {
            SaveWork("ItemColumnUpdate", "item_flowto;" + strStep);
        }

        /// <summary>
        /// The finish box: "3" is finished, "1" still to do. Called with null arguments after
        /// the row's item_warn was set, it stores that value.
        /// </summary>
        public void CbxFinish_Click(object sender, EventArgs e)
        {
            row["item_warn"] = cbxFinish.Checked ? "3" : "1";
            SaveWork("ItemColumnUpdate", "item_warn;" + row["item_warn"].ToString());
            (ParentList.AppShareForm as PageProjectItem).showPace();
        }

        public bool Belong(string strUserId)
        {
            return row["item_own"].ToString().Trim() == strUserId;
        }

        public bool Contains(string strWords)
        {
            return Text.Contains(strWords) || Owner.Contains(strWords);
        }

        private void TaskLink_Click(object sender, EventArgs e)
        {
            // Without multi-select a click selects this task alone.
            if (!ParentList.Multi) ParentList.ClearSelect();
            Checked = true;
            ParentList.AppShareForm.AppCallForm("opentask", this);
        }

        private void cbPwd_Click(object sender, EventArgs e)
        {
            Checked = cbPwd.Checked;
        }

        private Point downPoint;
        private void TaskLink_MouseDown(object sender, MouseEventArgs e)
        {
            downPoint = e.Location;
        }

        private void TaskLink_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && (Math.Abs(e.X - downPoint.X) > 5 || Math.Abs(e.Y - downPoint.Y) > 5))
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
        }

        #region 组件代码
        private void InitializeComponent()
        {
            cbxFinish = new CheckBox();
            lblName = new Label();
            lblOwner = new Label();
            lblDate = new Label();
            cbPwd = new CheckBox();
            SuspendLayout();
            cbxFinish.Location = new Point(8, 8);
            cbxFinish.Size = new Size(16, 16);
            cbxFinish.Click += new EventHandler(CbxFinish_Click);
            lblName.AutoEllipsis = true;
            lblName.Font = new Font("微软雅黑", 10F);
            lblName.Location = new Point(28, 6);
            lblName.Size = new Size(160, 22);
            lblOwner.AutoEllipsis = true;
            lblOwner.ForeColor = Color.FromArgb(72, 86, 123);
            lblOwner.Location = new Point(28, 36);
            lblOwner.Size = new Size(180, 18);
            lblDate.ForeColor = Color.Gray;
            lblDate.Location = new Point(28, 60);
            lblDate.Size = new Size(180, 18);
            cbPwd.Location = new Point(196, 8);
            cbPwd.Size = new Size(16, 16);
            cbPwd.Visible = false;
            cbPwd.Click += new EventHandler(cbPwd_Click);
            foreach (Control c in new Control[] { this, lblName, lblOwner, lblDate })
            {
                c.Click += new EventHandler(TaskLink_Click);
                c.MouseDown += new MouseEventHandler(TaskLink_MouseDown);
                c.MouseMove += new MouseEventHandler(TaskLink_MouseMove);
            }
            BackColor = Color.White;
            Controls.Add(cbPwd);
            Controls.Add(lblDate);
            Controls.Add(lblOwner);
            Controls.Add(lblName);
            Controls.Add(cbxFinish);
            Cursor = Cursors.Hand;
            Name = "TaskLink";
            Size = new Size(220, 96);
            ResumeLayout(false);
        }
        private CheckBox cbxFinish;
        private Label lblName;
        private Label lblOwner;
        private Label lblDate;
        public CheckBox cbPwd;
        #endregion
    }
}
