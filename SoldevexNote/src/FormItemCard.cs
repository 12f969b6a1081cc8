/*
 * Edits one contact: row 0 of the aop_itemman table in the DataSet passed to the constructor. On
 * load, empty mobile, QQ and landline boxes show their Tag text as a silver hint, and the click,
 * key and lost-focus handlers swap between hint and real text and toggle the send icons. bOk_Click
 * removes the hints, normalizes separators, validates mail, landline, QQ, name and in-field
 * duplicates, writes three columns back to row 0, then calls WinSrv.ItemManCheck. An exception
 * from that check is read as a duplicated value, and the user may go on. Save, delete and transfer
 * all end by setting Message to the DataSet and DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.PendingItems;

namespace Soldevex.Note
{
    public partial class FormItemCard : MyForm
    {
        /// <summary>
        /// Write-only; shows or hides the delete button.
        /// </summary>
        public bool SetVisible
        { set { this.myButtonDel.Visible = value; } }
        /// <summary>
        /// Set to true by bOk_Click when the saved itemman_sex differs from the constructor's
        /// snapshot; callers read it after the dialog closes.
        /// </summary>
        public bool bol_isChangeSex = false;

        /// <summary>
        /// Filled with row 0's itemman_id only when a deletion is confirmed; otherwise it stays
        /// empty.
        /// </summary>
        public string ItmId = "";
        private string strSex = string.Empty;

        public FormItemCard(DataSet dataSet, bool hasRight)
        {
            this.InitializeComponent();
            this.AppDataSet = dataSet;

            // Any failure here (no table, no row or no column) is swallowed and strSex stays
            // empty, so bOk_Click then compares against an empty string.
            try { strSex = dataSet.Tables["aop_itemman"].Rows[0]["itemman_sex"].ToString(); }
            catch { }
            // Without the right, the body panel is disabled, and with it every field and the
            // bottom button panel inside it; the header stays usable.
            this.myPanelBody.Enabled = hasRight;
        }

        private void FormItemCard_Load(object sender, EventArgs e)
        {
            // The visibility and hint checks below read the controls' text after this call.
            this.BindData();

            // Initial icon state; for mobile and QQ it is hidden again below when the trimmed text
            // is empty, so whitespace such as the designer's "  " also hides the icon.
            bSendMobi.Visible = string.IsNullOrEmpty(DbItemMan_Mobi.Text) ? false : true;
            bSendMail.Visible = string.IsNullOrEmpty(DbItemMan_Mail.Text) ? false : true;
            bSendQq.Visible = string.IsNullOrEmpty(DbItemMan_Qq.Text) ? false : true;
            DbItemManName.Focus();

            // Hint pattern: an empty box gets its Tag text in the designer's silver, and a real
            // value is painted black. KeyDown checks the colour; Click and bOk_Click compare
            // against the Tag text.
            if (DbItemMan_Mobi.Text.Trim() == "")
            {
                DbItemMan_Mobi.Text = DbItemMan_Mobi.Tag + "";
                bSendMobi.Visible = false;
            }
            else
            {
                DbItemMan_Mobi.ForeColor = System.Drawing.Color.Black;
            }
            if (DbItemMan_Qq.Text.Trim() == "")
            {
                DbItemMan_Qq.Text = DbItemMan_Qq.Tag + "";
                bSendQq.Visible = false;
            }
            else
            {
                DbItemMan_Qq.ForeColor = System.Drawing.Color.Black;
            }
            // Landline has no send icon, so only the hint is set.
            if (DbItemMan_Tel.Text.Trim() == "")
            {
                DbItemMan_Tel.Text = DbItemMan_Tel.Tag + "";
            }
            else
            {
                DbItemMan_Tel.ForeColor = System.Drawing.Color.Black;
            }

            // Mobile, QQ and landline share one lost-focus handler that restores the hint; mail
            // has no hint and only toggles its icon.
            DbItemMan_Mobi.LostFocus += DbItemManMobi_LostFocus;
            DbItemMan_Qq.LostFocus += DbItemManMobi_LostFocus;
            DbItemMan_Tel.LostFocus += DbItemManMobi_LostFocus;
            DbItemMan_Mail.LostFocus += new EventHandler(DbItemManMail_LostFocus);
            DbItemManName.Focus();
        }
        private void DbItemManMail_LostFocus(object sender, EventArgs e)
        {
            // Whitespace-only mail hides the icon, but the text is left as typed.
            if (DbItemMan_Mail.Text.Trim() == "")
            {
                bSendMail.Visible = false;
                return;
            }
            bSendMail.Visible = true;
        }
        private void DbItemManMobi_KeyDown(object sender, KeyEventArgs e)
        {
            // Covers a box reached by keyboard: typing turns the text black, but unlike Click it
            // leaves any hint text in place.
            if ((sender as MyTextBox).ForeColor != System.Drawing.Color.Black)
            {
                (sender as MyTextBox).ForeColor = System.Drawing.Color.Black;
            }
        }
        private void DbItemManMobi_Click(object sender, EventArgs e)
        {
            // Only an exact match with the Tag text is cleared, so clicking never erases a real
            // value.
            if ((sender as MyTextBox).Text == (sender as MyTextBox).Tag + "")
            {
                (sender as MyTextBox).ForeColor = System.Drawing.Color.Black;
                (sender as MyTextBox).Text = string.Empty;
            }
        }
        private void DbItemManMobi_LostFocus(object sender, EventArgs e)
        {
            // A blank box gets its hint back. Only the QQ box toggles its icon here; the mobile
            // icon is not re-shown by this handler.
            if ((sender as MyTextBox).Text.Trim() == "")
            {
                (sender as MyTextBox).ForeColor = System.Drawing.Color.Silver;
                (sender as MyTextBox).Text = (sender as MyTextBox).Tag + "";
                if ((sender as MyTextBox).Name == "DbItemMan_Qq")
                {
                    bSendQq.Visible = false;
                }
            }
            else
            {
                if ((sender as MyTextBox).Name == "DbItemMan_Qq")
                {
                    bSendQq.Visible = true;
                }
            }
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        /// <summary>
        /// The recipient is built as "name&lt;number&gt;": name X with mobile "138,139" gives
        /// "X&lt;138,139&gt;".
        /// </summary>
        private void bSendMobi_Click(object sender, EventArgs e)
        {
            FormSms var_frm = new FormSms("", DbItemManName.Text.Trim() + "<" + DbItemMan_Mobi.Text.Trim() + ">");
            var_frm.Show(this);
        }
        /// <summary>
        /// Same "name&lt;address&gt;" form, passed as FormMail's third argument.
        /// </summary>
        private void bSendMail_Click(object sender, EventArgs e)
        {
            FormMail var_frm = new FormMail("", "", DbItemManName.Text.Trim() + "<" + DbItemMan_Mail.Text.Trim() + ">");
            var_frm.Show(this);
        }
        private void bSendQq_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("tencent://message/?uin=" + DbItemMan_Qq.Text.Trim() + "&Site=Soldevex&Menu=yes");
            }
            catch { }
        }

        private void myButtonDel_Click(object sender, EventArgs e)
        {
            // NotifyBoxShow with true acts as a confirmation; only OK deletes.
            if (this.NotifyBoxShow("", "确定删除当前联系人？", true) == DialogResult.OK)
            {
                ItmId = this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_id"].ToString();
                DataTableSrv var_h = new DataTableSrv(this.AppDataSet.Tables["aop_itemman"]);
                // Quotes in the id are doubled so a ' cannot end the filter's string literal
                // early.
                var_h.Delete("itemman_id = '" + ItmId.Replace("'", "''") + "'");

                // The changed DataSet goes back through Message, closing with OK, the same result
                // a save uses.
                this.Message = this.AppDataSet;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Fax, name and mail are trimmed; the three hint boxes are trimmed and emptied
                // when they still hold their Tag text.
                DbItemManFax.Text = DbItemManFax.Text.Trim();
                DbItemManName.Text = DbItemManName.Text.Trim();
                DbItemMan_Mail.Text = DbItemMan_Mail.Text.Trim();
                DbItemMan_Tel.Text = DbItemMan_Tel.Text.Trim() == DbItemMan_Tel.Tag + "" ? "" : DbItemMan_Tel.Text.Trim();
                DbItemMan_Mobi.Text = DbItemMan_Mobi.Text.Trim() == DbItemMan_Mobi.Tag + "" ? "" : DbItemMan_Mobi.Text.Trim();
                DbItemMan_Qq.Text = DbItemMan_Qq.Text.Trim() == DbItemMan_Qq.Tag + "" ? "" : DbItemMan_Qq.Text.Trim();

                if (DbItemMan_Qq.Text.Trim() == string.Empty)
                {
                    System.Text.RegularExpressions.Regex RE_Number = new System.Text.RegularExpressions.Regex("^[0-9]\\d*$");//通过正则表达式来限制只能输入数字
                    int int_Index = DbItemMan_Mail.Text.Trim().ToLower().LastIndexOf("qq.com");
                    if (int_Index>-1)
                    {
                        string str_Num = DbItemMan_Mail.Text.Trim().Substring(0, int_Index - 1);
                        if (RE_Number.IsMatch(str_Num))
                        {
                            DbItemMan_Qq.Text = str_Num;
                        }
                    }
                }
                if (DbItemMan_Mobi.Text.Trim() != string.Empty)
                {
                    // Spaces and full-width commas both become ASCII commas, so "138 139，137"
                    // becomes "138,139,137". Mobile parts are not format-checked.
                    DbItemMan_Mobi.Text = DbItemMan_Mobi.Text.Trim().Replace(" ", ",").Replace("，", ",");
                    string[] str_telArra = DbItemMan_Mobi.Text.Split(new char []{ ',' });
                }
                if (DbItemMan_Mail.Text.Trim() != string.Empty)
                {
                    if (!CommonSrv.IsMailAddr(DbItemMan_Mail.Text.Trim()))
                    {
                        this.NotifyBoxShow("", "邮箱【" + DbItemMan_Mail.Text.Trim() + "】输入有误，请输入正确的邮箱地址！", false);
                        return;
                    }
                }
                if (DbItemMan_Tel.Text.Trim() != string.Empty)
                {
                    // Accepts up to three digit groups joined by single hyphens, e.g.
                    // "0571-88886666" or "0571-8888666-123"; only spaces are turned into commas,
                    // and empty parts are skipped.
                    System.Text.RegularExpressions.Regex RE_Number = new System.Text.RegularExpressions.Regex("^[0-9]\\d*\\-?[0-9]\\d*\\-?[0-9]\\d*$");//通过正则表达式来限制只能输入数字
                    DbItemMan_Tel.Text = DbItemMan_Tel.Text.Trim().Replace(" ", ",");

                    string[] str_telArra = DbItemMan_Tel.Text.Split(new char [] { ',' });
                    for (int i = 0; i < str_telArra.Length; i++)
                    {
                        if (str_telArra[i].Trim() != string.Empty && !RE_Number.IsMatch(str_telArra[i]))
                        {
                            this.NotifyBoxShow("", "座机输入有误，纯数字 格式：xxxx-xxxxxxxx " + Environment.NewLine + "或 xxxxxxxxxxx 或 xxxx-xxxxxxx-xxx", false);
                            return;
                        }
                    }
                }
                if (DbItemMan_Qq.Text.Trim() != string.Empty)
                {
                    // Each QQ part must be all digits; spaces become commas first and empty parts
                    // are skipped.
                    System.Text.RegularExpressions.Regex RE_Number = new System.Text.RegularExpressions.Regex("^[0-9]\\d*$");//只能数字，不包括小数
                    DbItemMan_Qq.Text = DbItemMan_Qq.Text.Trim().Replace(" ", ",");

                    string[] str_QqArra = DbItemMan_Qq.Text.Split( new char[]{ ','} );
                    for (int i = 0; i < str_QqArra.Length; i++)
                    {
                        if (str_QqArra[i].Trim() != string.Empty && !RE_Number.IsMatch(str_QqArra[i]))
                        {
                            this.NotifyBoxShow("", "QQ号 只能输入数字", false);
                            return;
                        }
                    }
                }
                // The name is checked after the format checks, so a bad number is reported before
                // a missing name.
                if (DbItemManName.Text.Trim() == string.Empty)
                {
                    this.NotifyBoxShow("","【联系人】不能为空",false);
                    DbItemManName.Focus();
                    return;
                }

                if (DbItemMan_Mobi.Text.Trim() != string.Empty)
                {
                    // Pairwise exact comparison of the parts; "138,139,138" stops at "138".
                    string[] mobiArr = DbItemMan_Mobi.Text.Trim().Split(new char[] { ',' });
                    for (int i = 0; i < mobiArr.Length; i++)
                    {
                        for (int j = i + 1; j < mobiArr.Length; j++)
                        {
                            if (mobiArr[i] == mobiArr[j])
                            {
                                this.NotifyBoxShow("", "手机号 " + mobiArr[i] + " 重复出现 ", false);
                                return;
                            }
                        }
                    }
                }
                if (DbItemMan_Qq.Text.Trim() != string.Empty)
                {
                    string[] qqArr = DbItemMan_Qq.Text.Trim().Split(new char[] { ',' });
                    for (int i = 0; i < qqArr.Length; i++)
                    {
                        for (int j = i + 1; j < qqArr.Length; j++)
                        {
                            if (qqArr[i] == qqArr[j])
                            {
                                this.NotifyBoxShow("", "QQ号 " + qqArr[i] + " 重复出现 ", false);
                                return;
                            }
                        }
                    }
                }

                // Only these three columns are copied by hand, since their boxes may have held
                // hint text until the cleanup above.
                this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_mobi"] = this.DbItemMan_Mobi.Text;
                this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_qq"] = this.DbItemMan_Qq.Text;
                this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_tel"] = this.DbItemMan_Tel.Text;
                string str_Id = this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_id"].ToString();
                // All four fields are joined with commas and checked against this record's id; any
                // exception it raises goes to the catch below, which treats its message as the
                // duplicated value.
                WinSrv.ItemManCheck(DbItemMan_Tel.Text + "," + DbItemMan_Mobi.Text + "," + DbItemMan_Mail.Text + "," + DbItemMan_Qq.Text, str_Id);
            }
            catch (Exception err)
            {
                // The message is looked for in mobile, QQ, landline and mail, in that order, to
                // label the prompt; if none holds it, a generic label is used.
                string str_no = err.Message;
                string dd = "号码【" + str_no + "】重复!是否继续？";
                if (DbItemMan_Mobi.Text.Contains(str_no))
                    dd = "手机【" + str_no + "】重复!是否继续？";
                else if (DbItemMan_Qq.Text.Contains(str_no))
                    dd = "QQ【" + str_no + "】重复!是否继续？";
                else if (DbItemMan_Tel.Text.Contains(str_no))
                    dd = "座机【" + str_no + "】重复!是否继续？";
                else if (DbItemMan_Mail.Text.Contains(str_no))
                    dd = "邮箱【" + str_no + "】重复!是否继续？";
                // Cancel aborts the save; any other answer falls through to the commit below.
                if (this.NotifyBoxShow("保存提示", dd, true) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }


            try
            {
                // Flags a sex change relative to the constructor's snapshot.
                if (strSex != this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_sex"].ToString())
                {
                    bol_isChangeSex = true;
                }
                 this.Message = this.AppDataSet;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                // Errors here, such as a missing table, are shown and the dialog stays open.
                this.MessageBoxShow(err.Message, err.ToString() , false);
            }
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        private void FormItemCard_Shown(object sender, EventArgs e)
        {
            DbItemManName.Focus();
            // Puts the caret at the start with nothing selected, after Load's Focus calls.
            DbItemManName.Select(0, 0);
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // A picker dialog; on OK its strResult is split on commas and the first part becomes
            // itemman_item.
            CustomerListPage db = new CustomerListPage("");
            if (db.ShowDialog() == DialogResult.OK)
            {
                string[] str_ArrResult = db.strResult.Split(new char [] { ','});
                if (str_ArrResult == null)
                {
                    return;
                }
                string itemman_id = str_ArrResult[0];
                string itemman_no = str_ArrResult[1];
                this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_item"] = str_ArrResult[0];
                // bOk_Click reads neither argument, so nulls do no harm; the transfer is saved
                // through the same checks, and if one fails the dialog stays open with
                // itemman_item already changed.
                this.bOk_Click(null, null);
            }
        }
    }
}
