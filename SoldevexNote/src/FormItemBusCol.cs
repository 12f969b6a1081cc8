/*
 * Lets the user edit one entry's name, sort number and parent, where the parent choices are the
 * server's aop_typecol1 rows for this item type and column. The constructor seeds the fields and
 * remembers the original name and parent. Load fills the parent list and then reselects the
 * parent, and OK validates the name and hands the values back through Message.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// Edits one entry of a custom category list: its name, sort number and parent entry. OK
    /// returns Message = object[] { name, sort number, parent name ("" for the top level) }.
    /// </summary>
    public partial class FormItemBusCol : MyForm
    {
        private string _ItemType = "";
        private string _ItemColumn = "";
        private string _ItemName = "";
        private string _ParentName = "";

        public FormItemBusCol(string itemTitle, string itemName, int itemNo, string parentName, string itemType, string itemColumn)
        {
            InitializeComponent();
            this.myHeadControl1.Tittle = itemTitle;
            this.txtName.Text = itemName;
            // Setting Value outside Minimum..Maximum throws, so itemNo is clamped first. For
            // example, with a range of 0..999, 1500 becomes 999 and -3 becomes 0.
            this.numNo.Value = Math.Max(this.numNo.Minimum, Math.Min(this.numNo.Maximum, itemNo));
            this._ItemName = itemName;
            this._ParentName = parentName;
            this._ItemType = itemType;
            this._ItemColumn = itemColumn;
        }

        private void FormItemBusCol_Load(object sender, EventArgs e)
        {
            // The empty top-level choice is added before the server call, so it is still there if
            // the fetch fails.
            cbParent.Items.Add("");
            try
            {
                DataSet ds = WinSrv.ItemDataGet("aop_typecol1", this._ItemType, this._ItemColumn);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string name = row["typecol1_name"].ToString();
                    // Compares against the original name, so the entry can never be offered as its
                    // own parent. A name that comes back in several rows is listed only once.
                    if (name != this._ItemName && !cbParent.Items.Contains(name))
                    {
                        cbParent.Items.Add(name);
                    }
                }
            }
            catch (WebException we)
            {
                base.MessageBoxShow(we.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", we);
            }
            // Runs after the try/catch, so the stored parent is applied even when loading the list
            // failed.
            cbParent.Text = this._ParentName;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                base.NotifyBoxShow("", "名称不能为空", false);
                return;
            }
            // The sort number goes back as a string, not an int. The parent is whatever
            // cbParent.Text holds, and "" means the top level.
            base.Message = new object[] { txtName.Text.Trim(), ((int)numNo.Value).ToString(), cbParent.Text };
            this.FormReasult = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
