/*
 * Builds a printable HTML view of one item from the DataSet the caller puts in DS before the form
 * loads, and shows it in the embedded browser. On load it encodes the subject, creator and date,
 * the enabled system columns of the item's type, its participants, tags and comments into separate
 * HTML fragments kept in fields. SetValue joins these fragments in a fixed order, keeping only
 * those whose checkbox is ticked, and writes the result into the browser body. Each checkbox
 * change rebuilds the page from the same cached fragments, and the print button opens the
 * browser's print preview.
 */
using System;
using System.Drawing;
using System.Data;
using System.Net;
using System.Windows.Forms;
using System.IO;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormPrint : MyForm
    {
        /// <summary>
        /// Must be filled by the caller before the form loads; while it is null or has no tables,
        /// Load and the checkbox handlers return without building anything.
        /// </summary>
        public  DataSet DS = null;
        /// <summary>
        /// When true, Load uses the header variant wrapped in a div with a background image.
        /// </summary>
        public  bool Agree = false;

        private string str_Id = "";
        private string str_Type = "";
        private string strHead = "";
        /// <summary>
        /// Public so a caller can supply ready body content; SetValue converts item_body only while
        /// this is still empty.
        /// </summary>
        public  string strConten = "";
        private string strCreate = "";
        /// <summary>
        /// Starts with the participant label and has one encoded user name appended per
        /// aop_itemowns row.
        /// </summary>
        private string strShare = "参与者：";
        private string strAttrb = "";
        private string strLabel = "";
        private string strComment = "";
        private string Note_type = "";
        /// <summary>
        /// The item type is used to filter type columns and the item id to fetch comments, both
        /// during Load.
        /// </summary>
        public FormPrint(string itemType, string itemid, string NoteType)
        {
            this.InitializeComponent();
            this.str_Id = itemid;
            this.str_Type = itemType;
            this.Note_type = NoteType;
        }
        private void myButtonClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void FormPrint_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.DS == null || this.DS.Tables.Count == 0) return;

                // The subject is HTML-encoded, and a blank or whitespace subject is replaced by a
                // placeholder title in both header variants.
                string subject = WebUtility.HtmlEncode(this.DS.Tables["aop_item"].Rows[0]["item_name"].ToString());

                if (this.Agree)
                {
                    System.Drawing.Image i = Soldevex.Note.Properties.Resources.Agr;
                    string savedir = Application.StartupPath + "\\TypePic\\";
                    if (!System.IO.File.Exists(savedir))
                    {
                        System.IO.Directory.CreateDirectory(savedir);
                        savedir = savedir + "Agr.png";
                        i.Save(savedir);
                    }
                    this.strHead = "<div style=\"background:url(http://www.notes-vendor.example/img/pass.png ) no-repeat 0 0;height:128px;width:80%\"><br><br><strong>" + (subject.Trim() == "" ? "无主题" : subject) + "</strong></div><br><br>";

                }
                else
                {
                    this.strHead =   "<strong>" + (subject.Trim() == "" ? "无主题" : subject) + "</strong></div><br><br>";

                }
                this.strCreate = "创建人：" + WebUtility.HtmlEncode(this.DS.Tables["aop_item"].Rows[0]["item_firstuser"].ToString())
                             + "&nbsp;&nbsp;&nbsp;创建时间：&nbsp;" + WebUtility.HtmlEncode(this.DS.Tables["aop_item"].Rows[0]["item_firstdate"].ToString()) + "<br>";

                DataTableSrv TS = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]);
                // Copies, ordered by typecol_no, only the cached column definitions of this item
                // type whose sys and sta flags are both '1'; the type string goes straight into
                // the filter expression.
                DataTable dtc = TS.Copy("typecol_type='" + this.str_Type + "' and  typecol_sys='1' and  typecol_sta='1'", "typecol_no");
                for (int i = 0; i < dtc.Rows.Count; i++)
                {
                    // typecol_column holds the name of an aop_item column, so the value is read
                    // from that column of the first item row.
                    string val = this.DS.Tables["aop_item"].Rows[0][dtc.Rows[i]["typecol_column"].ToString()].ToString();
                    this.strAttrb += WebUtility.HtmlEncode(dtc.Rows[i]["typecol_name"].ToString()) + ":&nbsp;&nbsp;"
                        + (val.Trim() == "" ? "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" : WebUtility.HtmlEncode(val))
                        + "&nbsp;&nbsp;&nbsp;&nbsp;";
                    // Breaks the line after every third attribute; with 7 attributes, breaks
                    // follow the 3rd and 6th, and the break below ends the last line.
                    if ((i + 1) % 3 == 0)
                    {
                        this.strAttrb += "<br>";
                    }
                }
                this.strAttrb += "<br>";                
                foreach (DataRow r in DS.Tables["aop_itemowns"].Rows)
                {
                    this.strShare += WebUtility.HtmlEncode(r["itemowns_username"].ToString()) + "&nbsp;&nbsp;";
                }
                this.strShare += "<br>";

                if (this.DS.Tables["aop_itemtag"].Rows.Count > 0)
                {
                    this.strLabel = "标签：";
                    foreach (DataRow r in DS.Tables["aop_itemtag"].Rows)
                    {
                        // Rows marked deleted are skipped, since reading fields of a deleted row
                        // throws.
                        if (r.RowState != DataRowState.Deleted)
                        {
                            this.strLabel += WebUtility.HtmlEncode(r["typetag_name"].ToString()) + "&nbsp;&nbsp;";
                        }
                    }
                    this.strLabel += "<br>";
                }

                // Comments are fetched from the service on each load rather than taken from DS;
                // each comment adds a user and date line and a text line.
                DataSet data = WinSrv.ItemDataGet("ItemNoteBlog", new object[]{this.str_Id, 0});
                {
                    if (data.Tables["aop_itemblog"].Rows.Count > 0)
                    {
                        this.strComment = "<br><br>评论：<br>";
                        for (int i = 0; i < data.Tables["aop_itemblog"].Rows.Count; i++)
                        {
                            this.strComment += WebUtility.HtmlEncode(data.Tables["aop_itemblog"].Rows[i]["itemblog_user"].ToString()) + "&nbsp;"
                                + WebUtility.HtmlEncode(data.Tables["aop_itemblog"].Rows[i]["itemblog_date"].ToString()) + "<br>";
                            this.strComment += WebUtility.HtmlEncode(data.Tables["aop_itemblog"].Rows[i]["itemblog_name"].ToString()) + "<br>";
                        }
                    }
                }
                this.SetValue();

            }
            catch (WebException ex)
            {
                // Network failures get a dedicated message; any other exception shows its message
                // and details.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
                return;
            }

        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }
        private void SetValue()
        {
            if (this.strConten == "")
            {
                // item_body from the first table is converted once, and later rebuilds reuse the
                // stored result.
                this.strConten = HtmlEditor.ConvertHtmlToRich(this.DS.Tables[0].Rows[0]["item_body"].ToString());
            }

            // Header and creator line are always included and the body always sits between the
            // attributes and the comments; the checkboxes only decide which optional fragments
            // appear.
            string text2 = "<div>" + this.strHead + this.strCreate
                + (this.myCheckBox2.Checked ? this.strShare : "")
                + (this.myCheckBox1.Checked ? this.strLabel : "")
                + (this.myCheckBox4.Checked ? this.strAttrb : "")
                + this.strConten
                + (this.myCheckBox3.Checked ? this.strComment : "") + "</div>";
            // On the first call the browser has no document, so the index.txt template from the
            // startup folder is loaded, messages are pumped until loading completes, and the
            // template text is written into a new document before the body is replaced. Later
            // calls only replace the body HTML.
            if (this.webBrowser1.Document == null)
            {
                string filePath = Application.StartupPath;
                if (!filePath.Contains("%"))
                {
                    string text3 = System.IO.File.ReadAllText(filePath + "\\index.txt");
                    this.webBrowser1.Navigate(filePath + "\\index.txt");
                    while (this.webBrowser1.ReadyState != WebBrowserReadyState.Complete) Application.DoEvents();

                    this.webBrowser1.Document.OpenNew(true);
                    this.webBrowser1.Document.Write(text3);
                    this.webBrowser1.Document.Body.InnerHtml = text2;
                }
            }
            else
            {
                this.webBrowser1.Document.Body.InnerHtml = text2;
            }
            // The body is set non-editable while each link element is set editable, using the
            // strings produced by bool.ToString().
            this.webBrowser1.Document.Body.SetAttribute("contentEditable", false.ToString());
            foreach (HtmlElement element in this.webBrowser1.Document.Body.GetElementsByTagName("a"))
            {
                element.SetAttribute("contentEditable", true.ToString());              
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }
        /// <summary>
        /// Shared by all five checkboxes, so any toggle rebuilds the whole page from the cached
        /// fragments.
        /// </summary>
        private void myCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DS == null || this.DS.Tables.Count == 0) return;
            this.SetValue();
        }

        /// <summary>
        /// Both the header panel and the head control forward their mouse events to the base form's
        /// OnFormMouseMove.
        /// </summary>
        private void myPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }
    }
}
