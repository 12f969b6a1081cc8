/*
 * Lets the user pick one category for a table and column. On load it asks the server for the
 * aop_typecol1 rows matching strTable and strColumn and lists each row's typecol1_name. The OK
 * button, the Enter key and a double-click on the list all run the same handler, so they behave
 * the same.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// Picks one of the categories kept for a column (aop_typecol1 of strTable/strColumn, e.g.
    /// the product categories of aop_part.part_kind). OK returns the category name in Message.
    /// </summary>
    public class FormType : MyForm
    {
        private string strTable;
        private string strColumn;

        public FormType(string strTittle, string strTable, string strColumn)
        {
            InitializeComponent();
            Text = strTittle;
            this.strTable = strTable;
            this.strColumn = strColumn;
        }

        private void FormType_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure here is caught and shown in a message box. The list may then be
                // empty or partly filled, but the dialog stays open.
                DataSet ds = WinSrv.ItemDataGet("aop_typecol1", new object[] { strTable, strColumn });
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    lstType.Items.Add(dr["typecol1_name"].ToString());
                }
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A double-click on empty list space reaches here with no selection and just returns,
            // so the dialog stays open.
            if (lstType.SelectedItem == null) return;
            Message = lstType.SelectedItem.ToString();
            FormReasult = true;
            DialogResult = DialogResult.OK;
        }

        #region 组件代码
        private void InitializeComponent()
        {
            lstType = new ListBox();
            btnOK = new Button();
            Button btnCancel = new Button();
            SuspendLayout();
            lstType.Location = new Point(12, 12);
            lstType.Size = new Size(236, 220);
            lstType.DoubleClick += new EventHandler(btnOK_Click);
            btnOK.Location = new Point(92, 242);
            btnOK.Size = new Size(75, 25);
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(173, 242);
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "取消";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            BackColor = Color.White;
            ClientSize = new Size(260, 280);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(lstType);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormType";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(FormType_Load);
            ResumeLayout(false);
        }
        private ListBox lstType;
        private Button btnOK;
        #endregion
    }
}
