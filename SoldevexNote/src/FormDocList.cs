/*
 * Fills a list with the templates returned by WinSrv.GodDocEntity and lets the user pick one or
 * create a new one. Each row shows the name and description, and the template body is kept in the
 * item's Tag, so choosing one needs no second lookup. OK or a double click passes that body back
 * through Message and closes the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 表单模板: lists the organisation's HTML templates (doc_name, doc_desc, doc_body). OK
    /// returns the chosen template's body in Message; 新建 opens FormDoc and lists the new one.
    /// </summary>
    public partial class FormDocList : MyForm
    {
        public FormDocList()
        {
            InitializeComponent();
        }

        private void FormDocList_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = WinSrv.GodDocEntity("", 1);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    AddDoc(row["doc_name"].ToString(), row["doc_desc"].ToString(), row["doc_body"].ToString());
                }
            }
            catch (WebException we)
            {
                base.MessageBoxShow(we.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", we);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
            }
        }

        private void AddDoc(string name, string desc, string body)
        {
            ListViewItem item = new ListViewItem(new string[] { name, desc });
            item.Tag = body;
            lvDoc.Items.Add(item);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // With nothing selected, the dialog stays open and Message is left unchanged.
            if (lvDoc.SelectedItems.Count == 0)
            {
                base.NotifyBoxShow("", "请先选定一个模板", false);
                return;
            }
            base.Message = lvDoc.SelectedItems[0].Tag;
            this.FormReasult = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void bNew_Click(object sender, EventArgs e)
        {
            FormDoc frm = new FormDoc();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // FormDoc is expected to return a string array whose entries 1 to 3 are the name,
                // description and body. Entry 0 is not used here.
                string[] doc = frm.Message as string[];
                AddDoc(doc[1], doc[2], doc[3]);
            }
        }

        private void lvDoc_DoubleClick(object sender, EventArgs e)
        {
            bOk_Click(sender, e);
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }
    }
}
