/*
 * Composes and sends a text message. The constructor pre-fills the recipient and body boxes. Load
 * fetches the remaining message balance and a signature value from WinSrv, and enables Send only
 * when the balance is above zero. Each edit of the body or signature recomputes a counter in
 * 65-character parts. Send normalizes the addresses, rejects an empty field or a sensitive word,
 * and drops numbers that are not 11 digits starting with 1, asking first. It then joins the rest
 * with commas and calls WinSrv.GodSmsSend. CurrentContents must be set before Load runs to affect
 * the title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormSms : MyForm
    {
        /// <summary>
        /// Write-only through CurrentContents; read only in FormSms_Load to extend the header
        /// title.
        /// </summary>
        string _currentContents;
        
        /// <summary>
        /// 通过设置当前目录名, 可以在独立窗体模式下为设置当前目录
        /// </summary>
        public string CurrentContents
        {
            set { _currentContents = value; }
        }
       
        /// <summary>
        /// 短信
        /// </summary>
        /// <param name="smsSubject"></param>
        /// <param name="smsAddr"></param>
        public FormSms(string smsSubject, string smsAddr)
        {
            InitializeComponent();

            // Both boxes are filled after InitializeComponent because the controls do not exist
            // before it runs.
            DbItemTo.Text = smsAddr;
            DbItemName.Text = smsSubject;

        }
        
        /// <summary>
        /// 短信
        /// </summary>
        private void FormSms_Load(object sender, EventArgs e)
        {
            try
            {
                // Appends to the existing title, so each Load run adds one more suffix.
                if (!string.IsNullOrEmpty(_currentContents)) { this.myHeadControl1.Tittle += "   当前目录:["+_currentContents+"]"; }
                // Stays 0 if the balance call throws, which keeps Send disabled below.
                int balance = 0;
                try
                {
                    balance = WinSrv.GodSmsBalance();
                    lGodSnsBalance.Text = "当前可发短信条数： " + balance.ToString() + " 条。";
                }
                catch (Exception ex)
                {
                    // The inner catch takes every balance failure, so the outer handlers only see
                    // errors from the signature lookup or the focus calls.
                    lGodSnsBalance.Text = ex.Message;
                }
                bSend.Enabled = (balance > 0);
                // The signature box is hidden, but its text still counts toward the length shown
                // in lItemNameLen.
                DbItemEma.Text = WinSrv.ItemDataScalar("ItemSmsSign");
                // Focus goes to whichever field the user most likely fills next: the recipients
                // when empty, otherwise the body.
                if (string.IsNullOrEmpty(DbItemTo.Text)) { this.DbItemTo.Focus(); } else { this.DbItemName.Focus(); }
            }
            catch (System.Net.WebException wex)
            {
                // Must stay ahead of the general Exception catch, or network failures would fall
                // into the generic message.
                MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 最大化或还原到上一特征状态
        /// </summary>
        private void myButtonMax_Click(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }
        /// <summary>
        /// Shared TextChanged handler for both DbItemName and DbItemEma.
        /// </summary>
        private void DbItemName_TextChanged(object sender, EventArgs e)
        {
            int iLen = (DbItemName.Text + DbItemEma.Text).Length;
            // Example: a 60-character body plus a 10-character signature gives iLen 70; 70/65
            // rounds up to 2, so the label reads "70 / 65（共 2 条）" and turns red.
            this.lItemNameLen.Text = iLen.ToString() + " / 65（共 " + Math.Ceiling(Convert.ToDecimal(iLen) / 65).ToString() + " 条）";
            lItemNameLen.ForeColor = (iLen > 65 ? Color.Red : Color.Black);
        }
        
        private void tsMenuClipboard_Click(object sender, EventArgs e)
        {
            string addr = "";
            if (Clipboard.ContainsText())
            {
                string st = Clipboard.GetText();
                // Rows are split on CRLF and columns on tabs, so a pasted table with a name column
                // and a number column becomes "name <number>" entries.
                string[] sts = st.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string mailaddr in sts)
                {
                    string[] vals = mailaddr.Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                    // A single column is taken as the number itself; with more columns only the
                    // second is checked and the first is the display name.
                    if (vals.Length == 1)
                    {
                        long dd = 0;
                        if (vals[0].Trim().StartsWith("1") && vals[0].Trim().Length == 11 && long.TryParse(vals[0].Trim(), out dd))
                        {
                            addr = (addr == "" ? "" : addr + "; ") + vals[0].Trim();
                        }
                    }
                    else if (vals.Length > 1)
                    {
                        long dd = 0;
                        if (vals[1].Trim().StartsWith("1") && vals[1].Trim().Length == 11 && long.TryParse(vals[1].Trim(), out dd))
                        {
                            addr = (addr == "" ? "" : addr + "; ") + vals[0].Trim() + " <" + vals[1].Trim() + ">";
                        }
                    }
                }
                // Nothing is assigned when the clipboard has no text, leaving the current
                // recipients unchanged.
                DbItemTo.Text = CommonSrv.FormatMailAddr(addr);
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        
        private void bSend_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string addr = this.DbItemTo.Text.Trim();
                addr = CommonSrv.FormatMailAddr(addr);
                string sms_text = this.DbItemName.Text.Trim();
                if (string.IsNullOrEmpty(addr)) { this.NotifyBoxShow("", "发送号码不能为空", false); this.Cursor = Cursors.Default; return; }
                if (string.IsNullOrEmpty(sms_text)) { this.NotifyBoxShow("", "发送内容不能为空", false); this.Cursor = Cursors.Default; return; }
                //判断敏感词
                string re;
                // re receives the matched word so the message can name it.
                if (sensitive.ExistsSensitive(sms_text, out re))
                {
                    this.Cursor = Cursors.Default;
                    NotifyBoxShow("", string.Format("短信包含非法字符<{0}>,请修改短信内容(如:在非法字符中加\"空格\")并重试!", re), false);
                    return;
                }
                List<HashItem> tos = CommonSrv.ParseMailAddr(addr);
                int num = tos.Count;
                string errNums = "";
                // Runs backwards so removing an entry does not shift items still to be visited.
                for (int ii = num - 1; ii >= 0; ii--)
                {
                    HashItem item = tos[ii];
                    long dd1 = 0;
                    // A number passes only if it starts with "1", has exactly 11 characters and
                    // parses as a long, so a "+86" prefix or spaces inside it fail.
                    if (!item.Value.StartsWith("1") || item.Value.Length != 11 || !long.TryParse(item.Value, out dd1))
                    {
                        tos.Remove(item);
                        errNums = (errNums == "" ? "" : errNums + "\r\n") + item.Value;
                    }
                }
                // The prompt is skipped when no number was dropped, because && short-circuits;
                // Cancel aborts without sending.
                if (!string.IsNullOrEmpty(errNums) && NotifyBoxShow("", "存在不正确的手机号码,是否继续发送？\r\n" + errNums, true) == DialogResult.Cancel)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                addr = "";
                foreach (HashItem item in tos)
                {
                    addr = (addr == "" ? "" : addr + ",") + item.Value;
                }
                // Every number may have been dropped above, so emptiness is checked again after
                // rebuilding.
                if (addr == "") { this.NotifyBoxShow("", "发送号码不能为空", false); this.Cursor = Cursors.Default; return; }
                //发送短信
                WinSrv.GodSmsSend(addr, sms_text);

                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open after a failure so the user can edit and retry.
                this.Cursor = Cursors.Default;
                this.MessageBoxShow("发送失败：" + ex.Message, ex.ToString(), false);
                this.CloseWaitBar();
            }
        }
        
        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }
    }
}
