/*
 * Implements a mail compose window: it builds a sender-account drop-down from stored accounts,
 * collects recipients, subject, attachments and an HTML body, and sends through CommonSrv.MailSend
 * using the chosen account's SMTP settings. Load hides the editor's own head panels, links the
 * form's toolbar and the editor, and runs BuildEma. It then replays a click on the first account.
 * The drop-down button's Name and Tag carry the selected account id and signature between
 * BuildEma, the selection handler and bSend_Click. Sending checks every input and attachment file
 * before the wait bar opens, and on success returns DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// The mail compose window: sender account picker, recipients, subject, attachment list and an
    /// HTML body editor that shares this form's toolbar.
    /// </summary>
    public class FormMail : MyForm
    {
        /// <summary>
        /// Owns the components created with it in InitializeComponent (cmsAtta and imageList1), so
        /// Dispose releases them together.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// InitializeComponent places this label at a negative x, so it lies outside the visible
        /// client area.
        /// </summary>
        private Label lLine;
        /// <summary>
        /// Hosts tsMenuEma; BuildEma hides it when no account exists and shows it otherwise.
        /// </summary>
        private ToolStrip tsMenu;
        private MyButton bMailAtta;
        private Label lDbMailSubject;
        private MyPanel panel3;
        /// <summary>
        /// Recipient box; bSend_Click overwrites its text with the normalized address string once
        /// both input checks pass.
        /// </summary>
        private MyTextBox DbMailTo;
        /// <summary>
        /// Attachment context menu; cmsAtta_Opening cancels it when nothing is selected and sets
        /// which items are enabled.
        /// </summary>
        private ContextMenuStrip cmsAtta;
        private ToolStripMenuItem tsmAttaOpen;
        private ToolStripMenuItem tsmAttaSave;
        private ToolStripSeparator tssAtta1;
        private ToolStripMenuItem tsmAttaDel;
        /// <summary>
        /// Attachment list handed whole to the ResSrv helpers; bSend_Click reads each item's Tag as
        /// a string array whose first entry is the file path.
        /// </summary>
        public MyListView lvAttachment;
        /// <summary>
        /// HTML body editor; the toolbar myToolStrip1 is attached to it in Load, and it is disposed
        /// before each close in this class.
        /// </summary>
        private MyHtmlEditor DbMailBody;
        private MyTextBox DbMailSubject;
        public ImageList imageList1;
        /// <summary>
        /// Current sender account: Name holds the selected ema_id and Tag the string array of the
        /// selected item, both read by the selection handler and bSend_Click.
        /// </summary>
        private ToolStripDropDownButton tsMenuEma;
        private MyPanel panelBody;
        private MyPanel myPanelBorder;
        private MyPanel myPanelBody;
        private MyPanel myPanel1;
        private MyButton bCancel;
        /// <summary>
        /// Disabled by BuildEma when there are no accounts.
        /// </summary>
        private MyButton bSend;
        private MyPanel myPanel2;
        private MyPanel myPanelHead;
        private Label label3;
        private Label label1;
        /// <summary>
        /// When checked, bSend_Click sends a separate message to each parsed recipient instead of
        /// one message to all.
        /// </summary>
        private MyCheckBox myCheckOne;
        /// <summary>
        /// Link to the account settings dialog, visible only when BuildEma finds no accounts.
        /// </summary>
        private MyLinkLabel myLinkEma;
        private MyBorder myBorder1;
        private MyBorder myBorder5;
        private MyBorder myBorder4;
        private MyBorder myBorder3;
        private MyPanel panel1;
        private MyPanel panel2;
        private MyPanel panel4;
        private MyPanel myPanel3;
        /// <summary>
        /// The toolbar that drives DbMailBody once Load links the two.
        /// </summary>
        private MyToolStrip myToolStrip1;
        private MyHeadControl myHeadControl1;
        private MyBorder myBorder2;
        private MyBorder myBorder6;
 
        public FormMail(string mailSubject, string mailBody, string mailAddr)
        {
            // InitializeComponent must run first because it creates DbMailBody and the text boxes
            // that the following lines fill.
            InitializeComponent();
            // The editor lists the attachment cards of its NodeId (HtmlEditor.LoadFiles): this mail's own, not an earlier mail's.
            DbMailBody.NodeId = WinSrv.NewGuid;

            DbMailSubject.Text = mailSubject;
            // The prefilled body is in place before Load, so the signature BuildEma inserts is
            // added to this content.
            DbMailBody.BodyHtml = mailBody;
            DbMailBody.SetEditable(true);
            DbMailTo.Text = mailAddr;
        }

        /// <summary>
        /// Setup order matters: the toolbar must be linked to the editor and the account menu built
        /// before the first account's selection is replayed.
        /// </summary>
        private void FormMail_Load(object sender, System.EventArgs e)
        {
            DbMailBody.myPanelHead.Visible = false;
            DbMailBody.myPanelBody1.Visible = false;
            // The editor's own head panels are hidden, and the form's toolbar is wired to the
            // editor in both directions.
            DbMailBody.Mts = this.myToolStrip1;
            this.myToolStrip1.HtmlEditor = this.DbMailBody;

            BuildEma();

            DbMailTo.Focus();
            
            // Runs the selection handler for the first account, as if the user had picked it. This
            // must follow BuildEma, because the handler reads the Tag that BuildEma sets on
            // tsMenuEma. When there are no accounts, the call is skipped.
            if (this.tsMenuEma.DropDownItems.Count > 0)
            {
                ToolStripItemClickedEventArgs evt = new ToolStripItemClickedEventArgs(this.tsMenuEma.DropDownItems[0]);
                this.tsMailEma_DropDownItemClicked(null, evt);
            }
        }

        private void myButtonClose_Click(object sender, System.EventArgs e)
        {
            // Every path that closes the form disposes the body editor first.
            DbMailBody.Dispose();
            this.Close();
        }

        private void myButtonMin_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_Click(object sender, System.EventArgs e)
        {
            // Toggles between Maximized and Normal; a Minimized window also goes to Maximized.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on the head panel hands off to the base form's OnFormMouseMove, the same
            // call myHeadControl1_MouseDown makes.
            this.OnFormMouseMove();
        }

        /// <summary>
        /// Fills tsMenuEma with one item per stored account row and makes the first row the current
        /// sender, inserting its signature into the body.
        /// </summary>
        private void BuildEma()
        {
            // BuildEma also runs again after the account settings dialog, so the menu is cleared
            // and Name reset to "" to drop any stale account id.
            this.tsMenuEma.DropDownItems.Clear();

            // Only the first table of the result is read; each row supplies ema_id, ema_account,
            // ema_sign, ema_default and ema_name.
            DataSet ds = WinSrv.ItemDataGet("aop_emasign");
            int cnt = ds.Tables[0].Rows.Count;

            this.tsMenuEma.Name = "";
            // With no accounts, only the setup link is shown and Send is disabled, so bSend_Click
            // never runs with an empty ema_id.
            if (cnt == 0)
            {
                this.myLinkEma.Visible = true;
                this.tsMenu.Visible = false;
                this.bSend.Enabled = false;
                return;
            }
            else
            {
                this.myLinkEma.Visible = false;
                this.tsMenu.Visible = true;
                this.bSend.Enabled = true;
            }

            for (int i = 0; i < cnt; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string ema_id = dr["ema_id"].ToString();
                string ema_account = dr["ema_account"].ToString();
                string ema_sign = dr["ema_sign"].ToString();
                string ema_default = dr["ema_default"].ToString();
                string ema_name = dr["ema_name"].ToString();
                // A blank account name falls back to the session user's name, which then appears
                // in both the item text and Tag[2].
                if (string.IsNullOrEmpty(ema_name))
                {
                    ema_name = WinSrv.SessionUserName;
                }

                // The item text has the form "Name <account>"; the selection handler copies it
                // into the button text.
                ToolStripItem o = this.tsMenuEma.DropDownItems.Add(ema_name + " <" + ema_account + ">", Properties.Resources.Hao071);
                // The item's Name carries the account id, which the selection handler moves to
                // tsMenuEma.Name.
                o.Name = ema_id;
                // The Tag layout is [0] default flag, [1] signature HTML, [2] display name. The
                // selection handler reads index 1.
                o.Tag = new string[] { ema_default, ema_sign, ema_name}; 

                // The first row becomes the current selection directly, so tsMenuEma.Tag is
                // already set before Load replays the click.
                if (i == 0)
                {
                    this.tsMenuEma.Name = ema_id;
                    this.tsMenuEma.Text = "发送账户 " + ema_name + " <" + ema_account + ">";
                    this.tsMenuEma.Tag = new string[] { ema_default, ema_sign, ema_name };

                    // The first account's signature goes into the body only when it has visible
                    // text, so markup-only signatures add nothing.
                    if (!string.IsNullOrEmpty(CommonSrv.ExtractText(ema_sign, 1)))
                    {
                        this.DbMailBody.InsertHtml(ema_sign, true);
                    }
                }

            }
        }

        /// <summary>
        /// After the settings dialog returns OK, the menu is rebuilt; BuildEma inserts the first
        /// account's signature into the body again when it has visible text.
        /// </summary>
        private void myLinkEma_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormSetOrg f1 = new FormSetOrg(true);
            if (f1.ShowDialog() == DialogResult.OK)
            {
                this.BuildEma();
            }
        }

        /// <summary>
        /// Swaps the signature when the sender account changes. If the old signature is in the
        /// body, every occurrence of it is replaced by the new one; otherwise the new one is
        /// inserted. The drop-down's Name then holds the ema_id that bSend_Click loads.
        /// </summary>
        private void tsMailEma_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // When Load replays the first item, oldTag and newTag hold the same values, so a
            // signature already in the body is replaced by itself and the body is unchanged.
            string[] oldTag = this.tsMenuEma.Tag as string[];
            string[] newTag = e.ClickedItem.Tag as string[];
            // The old signature is matched as an exact HTML substring; any edit inside it in the
            // body makes Contains fail and sends control to the insert branch.
            if (!string.IsNullOrEmpty(oldTag[1]) && this.DbMailBody.BodyHtml.Contains(oldTag[1]))
            {
                this.DbMailBody.BodyHtml = this.DbMailBody.BodyHtml.Replace(oldTag[1], newTag[1]);
            }
            else
            {
                this.DbMailBody.InsertHtml(newTag[1],false);
            }
            this.tsMenuEma.Name = e.ClickedItem.Name;
            this.tsMenuEma.Text = "发送账户 " + e.ClickedItem.Text;
            this.tsMenuEma.Tag = e.ClickedItem.Tag;
        }

        /// <summary>
        /// Grows the box by 15 px per line: 1 line gives 23 px, 4 lines give 68 px. From 5 lines
        /// on, the height stays where it was and a vertical scrollbar appears instead.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Senders that are not MyTextBox are ignored; in InitializeComponent only DbMailTo's
            // TextChanged is wired here.
            MyTextBox txt = sender as MyTextBox;
            if (txt != null)
            {
                int lines = txt.TrueLines;
                if (lines < 5)
                {
                    // With 0 lines this gives 8 px; with 2 lines, 8 + 30 = 38 px.
                    txt.Height = 8 + lines * 15;
                    txt.ScrollBars = ScrollBars.None;
                }
                else
                {
                    txt.ScrollBars = ScrollBars.Vertical;
                    txt.ScrollToCaret();
                }
            }
        }

        private void bMailAtta_Click(object sender, System.EventArgs e)
        {
            // ResSrv.AttachmentAdd adds the chosen files as items to lvAttachment.
            ResSrv.AttachmentAdd(lvAttachment);
        }

        private void cmsAtta_Opening(object sender, CancelEventArgs e)
        {
            if (lvAttachment.SelectedIndices.Count == 0)
            {
                e.Cancel = true;
                return;
            }

            // The item's Name is taken as the file name, and its Text is compared against it
            // below.
            string filename = lvAttachment.SelectedItems[0].Name;

            bool existFile = true;
            // A '%' in the item text, outside the file name, marks the entry as not available on
            // disk. Open and Save are then disabled, and Delete keeps its current state.
            if (lvAttachment.SelectedItems[0].Text.Replace(filename, "").Contains("%"))
            {
                existFile = false;
            }
            else
            {
                existFile = true;
            }

            // Returning here skips the extension test, so Open's state is set only by the two
            // lines above.
            if (!existFile)
            {
                this.tsmAttaOpen.Enabled = false;
                this.tsmAttaSave.Enabled = false;
                return;
            }

            // Lowercasing makes the extension test case-insensitive, e.g. "SETUP.EXE" is caught by
            // ".exe".
            filename = filename.ToLower();

            // Open is disabled for names with no dot, names with '(', and names containing any
            // listed executable or script extension. The test is a substring match on the
            // lowercased name.
            if (!filename.Contains(".") || filename.Contains("(") ||  
                filename.Contains(".exe") || filename.Contains(".bat") || 
                filename.Contains(".msi") || filename.Contains(".vbs")||
                filename.Contains(".js") || filename.Contains(".cmd")||
                filename.Contains(".scr") )
            {
                this.tsmAttaOpen.Enabled = false;
            }
            else
            {
                this.tsmAttaOpen.Enabled = true;
            }

        }

        private void cmsAtta_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.cmsAtta.Hide();

            // Open and Save act on the list's selection and rely on the enabled states
            // cmsAtta_Opening set just before.
            if (e.ClickedItem == this.tsmAttaOpen)
            {
                ResSrv.AttachmentOpen(lvAttachment);
            }
            else if (e.ClickedItem == this.tsmAttaSave)
            {
                ResSrv.AttachmentSave(lvAttachment);
            }
            else if (e.ClickedItem == this.tsmAttaDel)
            {
                // Delete acts only on exactly one selected item; the list does not allow
                // multi-select.
                if (lvAttachment.SelectedItems.Count == 1)
                {
                    ResSrv.AttachmentDel(lvAttachment);
                }
            }
        }

        private void lvAttachment_DoubleClick(object sender, EventArgs e)
        {
            ResSrv.AttachmentDoubleClick(lvAttachment);
        }

        private void lvAttachment_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete acts only when the key is released with exactly one item selected.
            if (e.KeyCode == Keys.Delete && lvAttachment.SelectedItems.Count == 1)
            {
                ResSrv.AttachmentDel(lvAttachment);
            }
        }

        /// <summary>
        /// Cancel resets the cursor, marks the result as Cancel and disposes the editor before
        /// closing.
        /// </summary>
        private void bCancel_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.DialogResult = DialogResult.Cancel;
            DbMailBody.Dispose();
            this.Close();
        }

        /// <summary>
        /// Order matters here: the inputs are checked and the recipient box is rewritten with the
        /// normalized addresses. Then the account is loaded and every attachment path is checked,
        /// all before the wait bar opens and before any message is sent. Any exception lands in the
        /// catch, which leaves the form open with the user's input kept.
        /// </summary>
        private void bSend_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The account id comes from the drop-down's Name, set by BuildEma or the selection
                // handler; BuildEma disables Send when there are no accounts.
                string ema_id = this.tsMenuEma.Name;
                string mailTo = this.DbMailTo.Text.Trim();
                // FormatMailAddr normalizes the trimmed recipient text; an empty result fails the
                // check below.
                mailTo = CommonSrv.FormatMailAddr(mailTo);
                string mailSubject = this.DbMailSubject.Text.Trim();

                if (string.IsNullOrEmpty(mailTo))
                {
                    this.NotifyBoxShow("","邮件“收件人”不能为空", false);
                    DbMailTo.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(mailSubject))
                {
                    this.NotifyBoxShow("", "邮件“主题”不能为空", false);
                    DbMailTo.Focus();
                    return;
                }

                // The normalized address string replaces what the user typed, so a failed send
                // leaves the cleaned form in the box.
                this.DbMailTo.Text = mailTo;


                // The account is loaded again by id at send time, so any setting changes made
                // since BuildEma ran are used.
                DataSet ds = WinSrv.ItemDataGet("aop_ema", ema_id);
                if (ds.Tables.Count != 1)
                {
                    throw new Exception("发送账户不存在");
                }

                string ema_account = ds.Tables[0].Rows[0]["ema_account"].ToString();
                string ema_name = ds.Tables[0].Rows[0]["ema_name"].ToString();
                string ema_type = ds.Tables[0].Rows[0]["ema_type"].ToString();
                string ema_user = ds.Tables[0].Rows[0]["ema_user"].ToString();
                string ema_pwd = ds.Tables[0].Rows[0]["ema_pwd"].ToString();

                string ema_smtpsrv = ds.Tables[0].Rows[0]["ema_smtpsrv"].ToString();
                // int.Parse throws FormatException on a blank or non-numeric port; the catch shows
                // it like any other send error.
                int ema_smtpport = int.Parse(ds.Tables[0].Rows[0]["ema_smtpport"].ToString());
                string ema_smtptcp = ds.Tables[0].Rows[0]["ema_smtptcp"].ToString();
                string ema_smtpspa = ds.Tables[0].Rows[0]["ema_smtpspa"].ToString();
                string ema_smtpver = ds.Tables[0].Rows[0]["ema_smtpver"].ToString();
                string ema_smtpway = ds.Tables[0].Rows[0]["ema_smtpway"].ToString();

                List<string> attaList = new List<string>();
                // Each attachment path is tested before anything is sent; the first missing file
                // throws and aborts the whole send.
                foreach (ListViewItem lvi in this.lvAttachment.Items)
                {
                    string[] attaTag = lvi.Tag as string[];
                    string filename = attaTag[0];
                    if (!File.Exists(filename))
                    {
                        throw new Exception("邮件附件不存在：" + filename);
                    }

                    attaList.Add(filename);
                }

                // The editor content is converted to HTML first, and then the host prefix in links
                // is rewritten.
                string body = DbMailBody.ConvertRichToHtml(DbMailBody.BodyHtml);
                // The fixed host prefix in body links is swapped for WinSrv.WebSrvSite, so links
                // in the sent mail point at the configured site.
                body = body.Replace("http://docserver.example/", "http://" + WinSrv.WebSrvSite + "/");

                // The wait bar opens only after all checks and lookups succeed; both the success
                // path and the catch close it.
                this.OpenWaitBar("正在发送邮件,请稍后...", 0);

                // In one-by-one mode each parsed address gets its own message with the same body
                // and attachments. An exception part-way stops the loop, so messages to earlier
                // recipients have already gone out.
                if (this.myCheckOne.Checked)
                {
                    // ParseMailAddr splits the normalized string into entries whose Text is the
                    // display name and whose Value is the address.
                    List<HashItem> list = CommonSrv.ParseMailAddr(mailTo);
                    foreach (HashItem hi in list)
                    {
                        // An entry with a display name is sent as "Name <addr>", otherwise as the
                        // bare address.
                        string mailaddr = hi.Text == "" ? hi.Value : hi.Text + " <" + hi.Value + ">";
                        CommonSrv.MailSend(ema_account, mailaddr, "", "", mailSubject, "1", body, "3", attaList, (Hashtable)null, ema_type, ema_user, ema_pwd, ema_smtpsrv, ema_smtpport, ema_smtptcp, ema_smtpver, ema_smtpway);
                    }
                }
                else
                {
                    // The whole normalized string is passed as one recipient field, so all
                    // recipients share a single message.
                    CommonSrv.MailSend(ema_account, mailTo, "", "", mailSubject, "1", body, "3", attaList, (Hashtable)null, ema_type, ema_user, ema_pwd, ema_smtpsrv, ema_smtpport, ema_smtptcp, ema_smtpver, ema_smtpway);
                }

                
                // This is reached only after every MailSend call has returned without an
                // exception.
                this.CloseWaitBar();

                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                DbMailBody.Dispose();
                this.Close();
               
            }
            catch (Exception ex)
            {
                this.CloseWaitBar();
                this.Cursor = Cursors.Default;
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
                this.CloseWaitBar();
            }
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging by the header control uses the same base-form call as the head panel.
            OnFormMouseMove();
        }

        /// <summary>
        /// Disposing components releases cmsAtta and imageList1, which were created with it as
        /// their container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside myPanelBody from top to bottom: the account row (myPanel2), the
        /// recipients (panel1), the attachments (panel2), the subject (panel4), the editor toolbar
        /// (myPanel3) and the body editor filling the remaining space, with the Send/Cancel bar
        /// docked at the bottom. It also wires the handlers for Load, the text box, the attachment
        /// list and its menu, the account drop-down, the setup link, the buttons and the header
        /// drag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lLine = new System.Windows.Forms.Label();
            this.DbMailBody = new MyHtmlEditor();
            this.DbMailSubject = new Soldevex.Win.MyTextBox();
            this.lDbMailSubject = new System.Windows.Forms.Label();
            this.DbMailTo = new Soldevex.Win.MyTextBox();
            this.panel3 = new Soldevex.Win.MyPanel();
            this.lvAttachment = new Soldevex.Win.MyListView();
            this.cmsAtta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAttaOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAttaSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tssAtta1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAttaDel = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bMailAtta = new Soldevex.Win.MyButton();
            this.panelBody = new Soldevex.Win.MyPanel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuEma = new System.Windows.Forms.ToolStripDropDownButton();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myToolStrip1 = new MyToolStrip();
            this.panel4 = new Soldevex.Win.MyPanel();
            this.myBorder5 = new Soldevex.Win.MyBorder();
            this.panel2 = new Soldevex.Win.MyPanel();
            this.myBorder4 = new Soldevex.Win.MyBorder();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new Soldevex.Win.MyPanel();
            this.myBorder3 = new Soldevex.Win.MyBorder();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myBorder6 = new Soldevex.Win.MyBorder();
            this.bCancel = new Soldevex.Win.MyButton();
            this.bSend = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myLinkEma = new Soldevex.Win.MyLinkLabel();
            this.myCheckOne = new Soldevex.Win.MyCheckBox();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.panel3.SuspendLayout();
            this.cmsAtta.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.myPanelBorder.SuspendLayout();
            this.myPanelBody.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(-444, 135);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(10, 1);
            this.lLine.TabIndex = 18;
            // 
            // DbMailBody
            // 
            this.DbMailBody.AppDataSet = null;
            this.DbMailBody.BackColor = System.Drawing.Color.White;
            this.DbMailBody.BodyHtml = "";
            this.DbMailBody.BodyText = "";
            this.DbMailBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbMailBody.IsEditable = true;
            this.DbMailBody.Location = new System.Drawing.Point(0, 0);
            this.DbMailBody.Modified = false;
            this.DbMailBody.Name = "DbMailBody";
            this.DbMailBody.OriginalHtml = "";
            this.DbMailBody.Size = new System.Drawing.Size(958, 342);
            this.DbMailBody.str_NoteType = "1";
            this.DbMailBody.TabIndex = 17;
            this.DbMailBody.ToolBarEnabled = true;
            this.DbMailBody.ToolBarVisible = true;
            // 
            // DbMailSubject
            // 
            this.DbMailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbMailSubject.Location = new System.Drawing.Point(106, 6);
            this.DbMailSubject.Multiline = true;
            this.DbMailSubject.Name = "DbMailSubject";
            this.DbMailSubject.Size = new System.Drawing.Size(831, 36);
            this.DbMailSubject.TabIndex = 25;
            // 
            // lDbMailSubject
            // 
            this.lDbMailSubject.AutoSize = true;
            this.lDbMailSubject.Location = new System.Drawing.Point(29, 16);
            this.lDbMailSubject.Name = "lDbMailSubject";
            this.lDbMailSubject.Size = new System.Drawing.Size(53, 12);
            this.lDbMailSubject.TabIndex = 26;
            this.lDbMailSubject.Text = "主  题：";
            // 
            // DbMailTo
            // 
            this.DbMailTo.AcceptsReturn = true;
            this.DbMailTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbMailTo.Location = new System.Drawing.Point(106, 4);
            this.DbMailTo.Multiline = true;
            this.DbMailTo.Name = "DbMailTo";
            this.DbMailTo.Size = new System.Drawing.Size(831, 23);
            this.DbMailTo.TabIndex = 31;
            this.DbMailTo.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(211)))));
            this.panel3.Controls.Add(this.lvAttachment);
            this.panel3.Controls.Add(this.bMailAtta);
            this.panel3.Location = new System.Drawing.Point(106, 4);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.MouseDownImage = null;
            this.panel3.MouseEnterImage = null;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(831, 29);
            this.panel3.TabIndex = 2;
            this.panel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvAttachment
            // 
            this.lvAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAttachment.BackColor = System.Drawing.Color.White;
            this.lvAttachment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAttachment.CanReadOnly = true;
            this.lvAttachment.ContextMenuStrip = this.cmsAtta;
            this.lvAttachment.HideSelection = false;
            this.lvAttachment.Location = new System.Drawing.Point(30, 4);
            this.lvAttachment.MultiSelect = false;
            this.lvAttachment.Name = "lvAttachment";
            this.lvAttachment.OriginalSelectedIndex = -1;
            this.lvAttachment.Scrollable = false;
            this.lvAttachment.ShowItemToolTips = true;
            this.lvAttachment.Size = new System.Drawing.Size(798, 21);
            this.lvAttachment.SmallImageList = this.imageList1;
            this.lvAttachment.TabIndex = 30;
            this.lvAttachment.TileSize = new System.Drawing.Size(200, 40);
            this.lvAttachment.UseCompatibleStateImageBehavior = false;
            this.lvAttachment.View = System.Windows.Forms.View.List;
            this.lvAttachment.DoubleClick += new System.EventHandler(this.lvAttachment_DoubleClick);
            this.lvAttachment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvAttachment_KeyUp);
            // 
            // cmsAtta
            // 
            this.cmsAtta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAttaOpen,
            this.tsmAttaSave,
            this.tssAtta1,
            this.tsmAttaDel});
            this.cmsAtta.Name = "cmsAtta";
            this.cmsAtta.Size = new System.Drawing.Size(110, 76);
            this.cmsAtta.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAtta_Opening);
            this.cmsAtta.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsAtta_ItemClicked);
            // 
            // tsmAttaOpen
            // 
            this.tsmAttaOpen.Name = "tsmAttaOpen";
            this.tsmAttaOpen.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaOpen.Text = "打开";
            // 
            // tsmAttaSave
            // 
            this.tsmAttaSave.Name = "tsmAttaSave";
            this.tsmAttaSave.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaSave.Text = "另存...";
            // 
            // tssAtta1
            // 
            this.tssAtta1.Name = "tssAtta1";
            this.tssAtta1.Size = new System.Drawing.Size(106, 6);
            // 
            // tsmAttaDel
            // 
            this.tsmAttaDel.Name = "tsmAttaDel";
            this.tsmAttaDel.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaDel.Text = "删除";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bMailAtta
            // 
            this.bMailAtta.CanReadOnly = true;
            this.bMailAtta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bMailAtta.FlatAppearance.BorderSize = 0;
            this.bMailAtta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.bMailAtta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bMailAtta.Image = global::Soldevex.Note.Properties.Resources.Hao100;
            this.bMailAtta.Location = new System.Drawing.Point(1, 1);
            this.bMailAtta.Margin = new System.Windows.Forms.Padding(0);
            this.bMailAtta.MouseDownImage = null;
            this.bMailAtta.MouseEnterImage = null;
            this.bMailAtta.Name = "bMailAtta";
            this.bMailAtta.Selected = false;
            this.bMailAtta.Size = new System.Drawing.Size(26, 27);
            this.bMailAtta.TabIndex = 23;
            this.bMailAtta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bMailAtta.TransparentColor = System.Drawing.Color.Transparent;
            this.bMailAtta.UseVisualStyleBackColor = true;
            this.bMailAtta.Click += new System.EventHandler(this.bMailAtta_Click);
            // 
            // panelBody
            // 
            this.panelBody.BorderColor = System.Drawing.Color.Transparent;
            this.panelBody.CanReadOnly = false;
            this.panelBody.Controls.Add(this.DbMailBody);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 184);
            this.panelBody.MouseDownImage = null;
            this.panelBody.MouseEnterImage = null;
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(958, 342);
            this.panelBody.TabIndex = 32;
            this.panelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuEma});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMenu.Location = new System.Drawing.Point(18, 13);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(332, 33);
            this.tsMenu.TabIndex = 12;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsMenuEma
            // 
            this.tsMenuEma.Font = new System.Drawing.Font("宋体", 9F);
            this.tsMenuEma.Image = global::Soldevex.Note.Properties.Resources.Hao071;
            this.tsMenuEma.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsMenuEma.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuEma.Name = "tsMenuEma";
            this.tsMenuEma.Size = new System.Drawing.Size(82, 20);
            this.tsMenuEma.Text = "发送账户";
            this.tsMenuEma.ToolTipText = "指定发送账户";
            this.tsMenuEma.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMailEma_DropDownItemClicked);
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelBorder.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(960, 620);
            this.myPanelBorder.TabIndex = 146;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Controls.Add(this.panelBody);
            this.myPanelBody.Controls.Add(this.myPanel3);
            this.myPanelBody.Controls.Add(this.panel4);
            this.myPanelBody.Controls.Add(this.panel2);
            this.myPanelBody.Controls.Add(this.panel1);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Controls.Add(this.myPanel2);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 53);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(958, 566);
            this.myPanelBody.TabIndex = 140;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel3.Controls.Add(this.myToolStrip1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(0, 155);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(958, 29);
            this.myPanel3.TabIndex = 150;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = true;
            this.myToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(958, 29);
            this.myToolStrip1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BorderColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.myBorder5);
            this.panel4.Controls.Add(this.DbMailSubject);
            this.panel4.Controls.Add(this.lDbMailSubject);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 107);
            this.panel4.MouseDownImage = null;
            this.panel4.MouseEnterImage = null;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(958, 48);
            this.panel4.TabIndex = 149;
            this.panel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder5
            // 
            this.myBorder5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder5.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder5.Location = new System.Drawing.Point(0, 47);
            this.myBorder5.MouseDownImage = null;
            this.myBorder5.MouseEnterImage = null;
            this.myBorder5.Name = "myBorder5";
            this.myBorder5.Size = new System.Drawing.Size(958, 1);
            this.myBorder5.TabIndex = 39;
            this.myBorder5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.myBorder4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 70);
            this.panel2.MouseDownImage = null;
            this.panel2.MouseEnterImage = null;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(958, 37);
            this.panel2.TabIndex = 148;
            this.panel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder4
            // 
            this.myBorder4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder4.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder4.Location = new System.Drawing.Point(0, 36);
            this.myBorder4.MouseDownImage = null;
            this.myBorder4.MouseEnterImage = null;
            this.myBorder4.Name = "myBorder4";
            this.myBorder4.Size = new System.Drawing.Size(958, 1);
            this.myBorder4.TabIndex = 147;
            this.myBorder4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(29, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 146;
            this.label3.Text = "附  件：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.myBorder3);
            this.panel1.Controls.Add(this.DbMailTo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.MouseDownImage = null;
            this.panel1.MouseEnterImage = null;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(958, 30);
            this.panel1.TabIndex = 147;
            this.panel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder3
            // 
            this.myBorder3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder3.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder3.Location = new System.Drawing.Point(0, 29);
            this.myBorder3.MouseDownImage = null;
            this.myBorder3.MouseEnterImage = null;
            this.myBorder3.Name = "myBorder3";
            this.myBorder3.Size = new System.Drawing.Size(958, 1);
            this.myBorder3.TabIndex = 145;
            this.myBorder3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 144;
            this.label1.Text = "收件人：";
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myBorder6);
            this.myPanel1.Controls.Add(this.bCancel);
            this.myPanel1.Controls.Add(this.bSend);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(0, 526);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(958, 40);
            this.myPanel1.TabIndex = 143;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder6
            // 
            this.myBorder6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder6.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder6.Location = new System.Drawing.Point(0, 0);
            this.myBorder6.MouseDownImage = null;
            this.myBorder6.MouseEnterImage = null;
            this.myBorder6.Name = "myBorder6";
            this.myBorder6.Size = new System.Drawing.Size(958, 1);
            this.myBorder6.TabIndex = 147;
            this.myBorder6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bCancel.CanReadOnly = true;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(861, 10);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 146;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bSend
            // 
            this.bSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSend.BackColor = System.Drawing.Color.White;
            this.bSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bSend.CanReadOnly = true;
            this.bSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.bSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bSend.Location = new System.Drawing.Point(780, 10);
            this.bSend.MouseDownImage = null;
            this.bSend.MouseEnterImage = null;
            this.bSend.Name = "bSend";
            this.bSend.Selected = false;
            this.bSend.Size = new System.Drawing.Size(75, 23);
            this.bSend.TabIndex = 145;
            this.bSend.Text = "发送";
            this.bSend.TransparentColor = System.Drawing.Color.Transparent;
            this.bSend.UseVisualStyleBackColor = false;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myBorder2);
            this.myPanel2.Controls.Add(this.myLinkEma);
            this.myPanel2.Controls.Add(this.myCheckOne);
            this.myPanel2.Controls.Add(this.tsMenu);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(958, 40);
            this.myPanel2.TabIndex = 142;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder2.Location = new System.Drawing.Point(0, 39);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(958, 1);
            this.myBorder2.TabIndex = 39;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkEma
            // 
            this.myLinkEma.AutoSize = true;
            this.myLinkEma.CanReadOnly = true;
            this.myLinkEma.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLinkEma.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkEma.LinkColor = System.Drawing.Color.Red;
            this.myLinkEma.Location = new System.Drawing.Point(16, 17);
            this.myLinkEma.Name = "myLinkEma";
            this.myLinkEma.Size = new System.Drawing.Size(330, 12);
            this.myLinkEma.TabIndex = 37;
            this.myLinkEma.TabStop = true;
            this.myLinkEma.Text = "您还没有配置邮件账户，不能发送邮件，点此立即配置。";
            this.myLinkEma.Visible = false;
            this.myLinkEma.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkEma_LinkClicked);
            // 
            // myCheckOne
            // 
            this.myCheckOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myCheckOne.AutoSize = true;
            this.myCheckOne.CanReadOnly = true;
            this.myCheckOne.Location = new System.Drawing.Point(810, 13);
            this.myCheckOne.Name = "myCheckOne";
            this.myCheckOne.Size = new System.Drawing.Size(144, 16);
            this.myCheckOne.TabIndex = 13;
            this.myCheckOne.Text = "对多收件人一对一发送";
            this.myCheckOne.UseVisualStyleBackColor = true;
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(958, 52);
            this.myPanelHead.TabIndex = 139;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(958, 1);
            this.myBorder1.TabIndex = 38;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(958, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "Soldevex - 邮件";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // FormMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 620);
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.myPanelBorder);
            this.Name = "FormMail";
            this.Text = "Soldevex - 邮件";
            this.Load += new System.EventHandler(this.FormMail_Load);
            this.panel3.ResumeLayout(false);
            this.cmsAtta.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelBody.ResumeLayout(false);
            this.myPanelBody.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanelHead.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
