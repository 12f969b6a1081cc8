/*
 * Shows a dialog for creating an HTML note template with a name, a description and an HTML body
 * edited in MyHtmlEditor, which uses a separate MyToolStrip. The constructor that takes a DataRow
 * fills the three fields from its doc_name, doc_desc and doc_body columns. On load, the editor and
 * the tool strip are linked to each other. Confirming requires a non-blank name, passes the values
 * to WinSrv.GodDocAdd, and returns the result and entered values through Message with
 * DialogResult.OK; the cancel and close paths dispose the editor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Win.HtmlEditor;

namespace Soldevex.Note
{
    public partial class FormDoc : Soldevex.Win.MyForm
    {
        private string docName;
        private string docDesc;
        private string docBody;

        /*构造部分*/
        public FormDoc()
        {
            InitializeComponent();
            //隐藏标题头
            this.myDocBody.myPanelHead.Visible = false;
            this.myDocBody.myPanelBody1.Visible = false;
        }

        //构造函数
        public FormDoc(DataRow drList)
        {
            InitializeComponent();

            //隐藏标题头
            this.myDocBody.myPanelHead.Visible = false;
            this.myDocBody.myPanelBody1.Visible = false;

            // The DataRow indexer throws if any of these columns is missing, and a DBNull value
            // becomes an empty string through ToString.
            this.myDocName.Text = drList["doc_name"].ToString();
            this.myDocDesc.Text = drList["doc_desc"].ToString();
            this.myDocBody.BodyHtml = drList["doc_body"].ToString();
        }

        /*控件触发器*/
        private void FormDoc_Load(object sender, EventArgs e)
        {
            // Links the editor and the tool strip both ways so the strip's buttons act on this
            // editor.
            this.myDocBody.Mts = this.myToolStrip1;
            this.myToolStrip1.HtmlEditor = this.myDocBody;

            this.myDocName.Focus();
        }

        /*按钮事件*/
        private void myButtonOk_Click(object sender, EventArgs e)
        {
            // Only the name is required, and a name of only spaces counts as empty; the
            // description may be blank.
            if (this.myDocName.Text.Trim() == "")
            {
                NotifyBoxShow("", "模板名称不能为空", false);
                return;
            }

            try
            {
                // The name, description and body are sent untrimmed.
                string code = WinSrv.GodDocAdd(this.myDocName.Text, this.myDocDesc.Text, this.myDocBody.BodyHtml);

                // Message holds, in this order, the returned code, the name, the description and
                // the body HTML.
                this.Message = new string[] { code, this.myDocName.Text, this.myDocDesc.Text, this.myDocBody.BodyHtml };

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure no DialogResult is set, so the dialog stays open and the user can
                // retry.
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.myDocBody.Dispose();
            this.Close();
        }

        private void myPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        private void myButtonCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here because the button's designer DialogResult of Cancel
            // supplies it.
            this.myDocBody.Dispose();
            this.Close();
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.myDocBody.Dispose();
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }
    }
}
