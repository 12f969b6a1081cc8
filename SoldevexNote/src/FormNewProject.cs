/*
 * Creates or edits one project record. Load fetches the record set through WinSrv.ItemDataGet,
 * with an empty AppID meaning a new project. OK validates the input and then builds a new row or
 * reuses the loaded first row. It then writes the name, dates and last editor, and sends the whole
 * set back with WinSrv.ItemDataSet. Every close, whether saved or not, runs FormClosed and so
 * raises Submited.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// Creates a project of type str_ItemTypeID in the folder str_SearchNode (a sub-project of
    /// str_Parentid when that is set), or, when AppID is set, edits that project's name and
    /// dates. A new project takes its steps (item_flowto, "id#position#name;") from its type.
    /// Submited is raised on closing; FormReasult tells whether it was saved.
    /// </summary>
    public class FormNewProject : MyForm
    {
        public string str_ItemTypeID = "";
        public string str_Parentid = "";
        public string str_SearchNode = "";

        public FormNewProject()
        {
            InitializeComponent();
        }

        private void FormNewProject_Load(object sender, EventArgs e)
        {
            try
            {
                // The same query runs in both modes; in create mode it still supplies the table
                // that btnOK_Click later calls NewRow on.
                AppDataSet = WinSrv.ItemDataGet("aop_itemB12", AppID ?? "");
                if (!string.IsNullOrEmpty(AppID))
                {
                    // In edit mode, an empty date column leaves its picker at the default from
                    // InitializeComponent: now for the start, or 30 days ahead for the end.
                    DataRow dr = AppDataSet.Tables[0].Rows[0];
                    Text = "项目属性";
                    txtName.Text = dr["item_name"].ToString();
                    if (dr["item_warndate"].ToString() != "") dtpStart.Value = Convert.ToDateTime(dr["item_warndate"].ToString());
                    if (dr["item_warnenddate"].ToString() != "") dtpEnd.Value = Convert.ToDateTime(dr["item_warnenddate"].ToString());
                }
            }
            catch (System.Net.WebException ex)
            {
                // Network failures get their own message, and every other error shows its message
                // and full text; in both cases the form stays open.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBoxShow("项目名称不能为空!");
                return;
            }
            if (dtpEnd.Value < dtpStart.Value)
            {
                MessageBoxShow("结束时间不能小于开始时间");
                return;
            }
            try
            {
                // isNew must be read before AppID is assigned below, because that assignment makes
                // AppID non-empty and ItemDataSet would otherwise be told to update instead of
                // insert.
                bool isNew = string.IsNullOrEmpty(AppID);
                DataRow dr;
                if (isNew)
                {
                    dr = AppDataSet.Tables[0].NewRow();
                    AppID = WinSrv.NewGuid;
                    dr["item_org"] = WinSrv.SessionOrg;
                    dr["item_id"] = AppID;
                    dr["item_type"] = str_ItemTypeID;
                    // item_parent takes the folder, while item_root takes the parent project id,
                    // which is empty for a top-level project.
                    dr["item_parent"] = str_SearchNode;
                    dr["item_root"] = str_Parentid;
                    // "1" marks a sub-project, shown under its parent project.
                    dr["item_flowsta"] = str_Parentid == "" ? "0" : "1";
                    dr["item_own"] = WinSrv.SessionUserID;
                    dr["item_warn"] = "0";
                    dr["item_sta"] = "1";
                    dr["item_del"] = "0";
                    dr["item_flowto"] = GetSteps();
                    dr["item_firstuser"] = WinSrv.SessionUserName;
                    dr["item_firstdate"] = DateTime.Now;
                    AppDataSet.Tables[0].Rows.Add(dr);
                }
                else
                {
                    dr = AppDataSet.Tables[0].Rows[0];
                }
                dr["item_name"] = txtName.Text.Trim();
                // Seconds are forced to 00 to match the minute-only pickers; for example, a picker
                // time of 09:15:42 is stored as 09:15:00.
                dr["item_warndate"] = dtpStart.Value.ToString("yyyy-MM-dd HH:mm:00");
                dr["item_warnenddate"] = dtpEnd.Value.ToString("yyyy-MM-dd HH:mm:00");
                dr["item_lastuser"] = WinSrv.SessionUserName;
                dr["item_lastdate"] = DateTime.Now;
                WinSrv.ItemDataSet("B62", AppDataSet, isNew);
                // FormReasult is set only after ItemDataSet returns without an exception, so a
                // failed save leaves it unset and keeps the form open.
                FormReasult = true;
                Close();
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
        /// The steps of the project type in their order (the last one holds the finished tasks).
        /// </summary>
        private string GetSteps()
        {
            // The step rows are sorted by typeflow_step. Each step's position is its index i, not
            // the step value, so step values 10, 20 and 30 become positions 0, 1 and 2, giving a
            // result such as "a#0#Draft;b#1#Review;c#2#Done;". A type with no aop_typeflow table
            // yields "".
            string steps = "";
            DataTable dt = WinSrv.ItemFlowGet(str_ItemTypeID).Tables["aop_typeflow"];
            DataRow[] rows = dt == null ? new DataRow[0] : dt.Select("", "typeflow_step");
            for (int i = 0; i < rows.Length; i++)
            {
                steps += rows[i]["typeflow_id"].ToString() + "#" + i + "#" + rows[i]["typeflow_name"].ToString() + ";";
            }
            return steps;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormNewProject_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised for every close, including Cancel and the close box, so handlers must check
            // FormReasult to learn whether a save happened.
            OnSubmited();
        }

        #region 组件代码
        private void InitializeComponent()
        {
            Label lblName = new Label();
            Label lblStart = new Label();
            Label lblEnd = new Label();
            txtName = new MyTextBox();
            dtpStart = new DateTimePicker();
            dtpEnd = new DateTimePicker();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblName.AutoSize = true;
            lblName.Location = new Point(20, 23);
            lblName.Text = "项目名称";
            lblStart.AutoSize = true;
            lblStart.Location = new Point(20, 58);
            lblStart.Text = "开始时间";
            lblEnd.AutoSize = true;
            lblEnd.Location = new Point(20, 93);
            lblEnd.Text = "结束时间";
            txtName.Location = new Point(90, 20);
            txtName.MaxLength = 25;
            txtName.Size = new Size(220, 21);
            dtpStart.CustomFormat = "yyyy-MM-dd HH:mm";
            dtpStart.Format = DateTimePickerFormat.Custom;
            dtpStart.Location = new Point(90, 55);
            dtpStart.Size = new Size(220, 21);
            dtpEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            dtpEnd.Format = DateTimePickerFormat.Custom;
            dtpEnd.Location = new Point(90, 90);
            dtpEnd.Size = new Size(220, 21);
            dtpEnd.Value = DateTime.Now.AddDays(30);
            btnOK.Location = new Point(154, 130);
            btnOK.Size = new Size(75, 25);
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Location = new Point(235, 130);
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "取消";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            AcceptButton = btnOK;
            BackColor = Color.White;
            ClientSize = new Size(330, 170);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(dtpEnd);
            Controls.Add(dtpStart);
            Controls.Add(txtName);
            Controls.Add(lblEnd);
            Controls.Add(lblStart);
            Controls.Add(lblName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormNewProject";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "新建项目";
            Load += new EventHandler(FormNewProject_Load);
            FormClosed += new FormClosedEventHandler(FormNewProject_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
        private MyTextBox txtName;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private Button btnOK;
        private Button btnCancel;
        #endregion
    }
}
