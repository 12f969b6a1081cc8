/*
 * Dialog that collects a template name, description and HTML body, and saves them as a new
 * document through WinSrv.GodDocAdd when confirmed. The parameterless constructor starts with an
 * empty editor, while the DataRow constructor prefills the fields from the doc_name, doc_desc and
 * doc_body columns; confirming still calls GodDocAdd either way. The close handlers dispose the
 * HTML editor before calling Close.
 */
using Soldevex.Note;
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using Soldevex.Win;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;

namespace Soldevex.Note
{
    public partial class FormDoc : MyForm
    { 
        private string docName;
        private string docDesc;
        private string docBody;
        
 	public FormDoc()
        {
            InitializeComponent();
            this.htmlEditor1.HasTittle = false;
            this.htmlEditor1.SetValue("");
           
        }
        public FormDoc(DataRow drList)
        {
            InitializeComponent();
            this.myDocName.Text = drList["doc_name"].ToString();
            this.myDocDesc.Text = drList["doc_desc"].ToString();
            this.htmlEditor1.SetValue(drList["doc_body"].ToString());
         }

        private void FormDoc_Load(object sender, EventArgs e)
        {
            this.myDocName.Focus();
        }
        private void myButtonOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name shows a notice and returns before any service call;
            // the description and body may be empty.
            if (this.myDocName.Text.Trim() == "")
            {
                this.NotifyBoxShow("", "模板名称不能为空", false);
                return;
            }
            try
            { 
                docName = myDocName.Text;
                docDesc = myDocDesc.Text;
                docBody = htmlEditor1.BodyHtml;
                
                string newid = WinSrv.GodDocAdd(docName, docDesc, docBody);

                // Message holds, in this order, the id returned by GodDocAdd, the name, the
                // description and the body.
                this.Message = new string[] { newid, this.docName, this.docDesc, this.docBody };
                this.DialogResult = DialogResult.OK;
            }
            catch (WebException ex)
            {
                // On either exception DialogResult is left unset, so a modal dialog stays open and
                // the user can retry.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (System.Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            // Toggles: a maximized window returns to Normal, and any other state becomes
            // Maximized.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.htmlEditor1.Dispose();
            this.Close();
        }

        private void myPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        /// <summary>
        /// The designer already gives this button DialogResult.Cancel, so this handler only
        /// disposes the editor and closes the form.
        /// </summary>
        private void myButtonCancel_Click(object sender, EventArgs e)
        {
            this.htmlEditor1.Dispose();
            this.Close();
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.htmlEditor1.Dispose();
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }
    }
}
