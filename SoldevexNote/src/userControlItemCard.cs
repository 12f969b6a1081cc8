/*
 * Shows one contact row as a card. The constructor keeps the DataRow and its itemman_id. Load
 * fills the labels, picks a default avatar and downloads the photo when one is set. Clicking the
 * name or the show-all label toggles the card between 80 and 190 pixels high. Editing opens
 * FormItemCard on a one-row copy of the row; on OK the card takes the returned row and passes it
 * to OnUpdateSingleMan, or calls OnDeleteSingleMan when the row came back deleted or moved to
 * another item. Clicking the photo goes through FileOpenUrl, which opens a cached copy or hands
 * the file to HtmlEditor.DDLAobj for download.
 */
using System;
using System.Data;
using Soldevex.Win;
using Soldevex.PendingItems;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Soldevex.Note
{
    public partial class userControlItemCard : MyControl
    {
        /// <summary>
        /// dr must hold the itemman_* columns read below. bol_IsCustAdd lets pbEdit_Click open the
        /// editor editable even without right "3" on the row's item.
        /// </summary>
        public userControlItemCard(DataRow dr,bool bol_IsCustAdd)
        {
            InitializeComponent();
            this.RowObj = dr;
            // AppID is passed to WinSrv.FileUploadLog whenever a file is opened from this card.
            this.AppID = RowObj["itemman_id"].ToString();
            this.bol_IsAdd = bol_IsCustAdd;
        }
        /// <summary>
        /// After a successful edit this is replaced by the row returned from FormItemCard, which
        /// belongs to that form's data set and not to the list the card came from.
        /// </summary>
        private DataRow RowObj;
        private void userControlItemCard_Load(object sender, EventArgs e)
        {
            lbPhoneName.Text = RowObj["itemman_mobi"].ToString();
            // Keeps the first number only: trimming first stops a leading space from giving an
            // empty first entry, and spaces become commas, so "138 139" and "138,139" both show
            // "138".
            lbPhoneName.Text = lbPhoneName.Text.Trim().Replace(" ", ",").Split(',')[0];
            lbQQName.Text = RowObj["itemman_qq"].ToString();
            lbQQName.Text = lbQQName.Text.Trim().Replace(" ", ",").Split(',')[0];
            myWchat.Text = RowObj["itemman_weixin"].ToString();
            llbUserName.Text = RowObj["itemman_name"].ToString();
            // A non-null image is the flag bSendMobi_Click checks, so an empty number makes the
            // send button do nothing; lbQQ01 works the same way for bSendQq_Click.
            lbPhone01.Image = string.IsNullOrEmpty(lbPhoneName.Text) ? null : Soldevex.Note.Properties.Resources.Hao099;
            lbQQ01.Image = string.IsNullOrEmpty(lbQQName.Text) ? null : Soldevex.Note.Properties.Resources.qqico;
            string sex = RowObj["itemman_sex"].ToString();
            // A null Tag means there is no photo URL, and myPictureBox1_Click then does nothing.
            myPictureBox1.Tag = null;
            // Only "0" switches to the nv image; every other value keeps the designer's default
            // avatar.
            if (sex=="0") 
            {
                myPictureBox1.BackgroundImage = Soldevex.Note.Properties.Resources.nv;
            }
            this.Height = 80;
            // Any exception from here on, such as a missing column or an unparsable itemman_day,
            // is swallowed and the remaining labels stay unfilled.
            try {
                if (RowObj["itemman_photo"].ToString().Trim() != string.Empty)
                {
                    string photoPath = RowObj["itemman_photo"].ToString();
                    photoPath = "http://" + photoPath.Replace("~", WinSrv.WebSrvSite);
                    // The Tag is set before the download, so the photo stays clickable even when
                    // the download fails.
                    myPictureBox1.Tag = photoPath;
                    WebClient wc = new WebClient();
                    // The download runs synchronously during Load; a network error or undecodable
                    // data leaves the default avatar in place.
                    try
                    {
                        byte[] Picture = wc.DownloadData(photoPath);
                        // The stream is left open because Image.FromStream needs it for the whole
                        // life of the image.
                        MemoryStream ms = new MemoryStream(Picture);
                        Image Picture1 = Image.FromStream(ms);
                        myPictureBox1.BackgroundImage = Picture1;
                    }
                    catch { }
                    wc.Dispose();
                }
                my_Dept.Text = RowObj["itemman_dept"].ToString();
                my_ZhiWu.Text = RowObj["itemman_job"].ToString();
                my_Tel.Text = RowObj["itemman_tel"].ToString();
                my_Tel.Text = my_Tel.Text.Trim().Replace(" ", ",").Split(',')[0];
                my_Callbar.Text = RowObj["itemman_fax"].ToString();
                my_Mail.Text = RowObj["itemman_mail"].ToString();
                my_Path.Text = RowObj["itemman_addr"].ToString();
                my_Remark.Text = RowObj["itemman_desc"].ToString();
                // itemman_day is parsed twice; any time on 1900-01-01 counts as "no date" and the
                // label is cleared.
                my_Parter.Text = Convert.ToDateTime(RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd HH:mm");
                if (Convert.ToDateTime(RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    my_Parter.Text = string.Empty;
                }
            }
            catch(Exception ecs) { string ss = ecs.Message;}
        }
        /// <summary>
        /// Gives FormItemCard a one-table data set with the row's schema and one imported copy of
        /// the row, so edits touch RowObj only once they are taken back on OK. Returns null for a
        /// null row or on any failure.
        /// </summary>
        public DataSet ToDataSet(DataRow row)
        {
            if (row == null)
                return null;

            try
            {
                DataTable table = row.Table.Clone();
                table.ImportRow(row);
                return new DataSet() { Tables = { table } };
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Runs only when Load or an edit found a mobile number; the recipient is passed as
        /// "number&lt;number&gt;".
        /// </summary>
        private void bSendMobi_Click(object sender, EventArgs e)
        {
            try {
                if (lbPhone01.Image!=null)
                {
                    FormSms f = new FormSms("", lbPhoneName.Text.Trim() + "<" + lbPhoneName.Text.Trim() + ">");
                    f.Show(this);
                }
            }catch { }
        }
        private void bSendQq_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbQQ01.Image!=null)
                {
                    // The number is escaped so spaces or "&" cannot change the query of the
                    // message URI.
                    Process.Start("tencent://message/?uin="+Uri.EscapeDataString(lbQQName.Text.Trim())+"&Site=Soldevex&Menu=yes");
                }
            }
            catch { }
        }
        private bool bol_IsAdd;
        private void pbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                bool bolEdit = true;
                string powerid = RowObj["itemman_item"].ToString();
                // Editing stays on when WinSrv.ItemRight grants right "3" for the row's
                // itemman_item, or when the card was built with bol_IsCustAdd; otherwise the form
                // opens read-only.
                if (!WinSrv.ItemRight(powerid, "3") && !bol_IsAdd) 
                {
                    bolEdit = false;
                }
                DataSet ds = ToDataSet(this.RowObj);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    FormItemCard f = new FormItemCard(ds, bolEdit);
                    bool changeitem = false;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // f.Message must be a DataSet; any other value throws and ends in the
                        // message box below.
                        ds = (DataSet)f.Message;
                        // A present, non-deleted row updates the card; an empty table or a Deleted
                        // row goes to the else branch and removes the card with true.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0].RowState!= DataRowState.Deleted) 
                        {
                            // Compared before RowObj is replaced, because afterwards the old item
                            // id is gone.
                            if (RowObj["itemman_item"].ToString() != ds.Tables[0].Rows[0]["itemman_item"].ToString()) 
                            {
                                changeitem = true;
                            }
                            RowObj = ds.Tables[0].Rows[0];
                            this.Tag = RowObj;
                            llbUserName.Text = RowObj["itemman_name"].ToString();
                            // Only commas split here, so a space-separated value is shown whole,
                            // unlike in Load.
                            lbPhoneName.Text = RowObj["itemman_mobi"].ToString().Split(',')[0];
                            lbQQName.Text = RowObj["itemman_qq"].ToString().Split(',')[0];
                            lbPhone01.Image = string.IsNullOrEmpty(lbPhoneName.Text) ? null : Soldevex.Note.Properties.Resources.Hao099;
                            lbQQ01.Image = string.IsNullOrEmpty(lbQQName.Text) ? null : Soldevex.Note.Properties.Resources.qqico;
                            string sex = RowObj["itemman_sex"].ToString();
                            // The avatar is reset only when the form reports a sex change, so a
                            // downloaded photo otherwise stays; any value other than "0" gets
                            // UserDef.
                            if (f.bol_isChangeSex)
                            {
                                if (sex == "0")
                                {
                                    myPictureBox1.BackgroundImage = Soldevex.Note.Properties.Resources.nv;
                                }
                                else {
                                    myPictureBox1.BackgroundImage = Soldevex.Note.Properties.Resources.UserDef;
                                }
                            }
                            // Detail labels are refreshed only while myPanel1 is visible;
                            // otherwise they keep the values set in Load.
                            if (myPanel1.Visible) 
                            {
                                my_Dept.Text = RowObj["itemman_dept"].ToString();
                                my_ZhiWu.Text = RowObj["itemman_job"].ToString();
                                my_Tel.Text = RowObj["itemman_tel"].ToString();
                                my_Tel.Text = my_Tel.Text.Trim().Replace(" ", ",").Split(',')[0];
                                my_Callbar.Text = RowObj["itemman_fax"].ToString();
                                my_Mail.Text = RowObj["itemman_mail"].ToString();
                                myWchat.Text = RowObj["itemman_weixin"].ToString();
                                my_Path.Text = RowObj["itemman_addr"].ToString();
                                my_Remark.Text = RowObj["itemman_desc"].ToString();
                                my_Parter.Text = Convert.ToDateTime(RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd HH:mm");
                                if (Convert.ToDateTime(RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd") == "1900-01-01")
                                {
                                    my_Parter.Text = string.Empty;
                                }
                            }
                            // The update is reported first; a changed item then also removes the
                            // card with false.
                            OnUpdateSingleMan(RowObj);
                            if (changeitem)
                            {
                                OnDeleteSingleMan(this, false);
                            }
                        }
                        else { OnDeleteSingleMan(this, true); }
                    }
                }
            }
            catch (Exception ss)
            {
                MessageBoxShow(ss.GetType().GUID.ToString(), ss.Message, ss.StackTrace, true);
            }
        }
        /// <summary>
        /// Any height other than 190 becomes 190, and 190 becomes 80; llbUserName_LinkClicked does
        /// the same.
        /// </summary>
        private void mylab_ShowAll_Click(object sender, EventArgs e)
        {
            if (this.Height != 190)
            {
                this.Height = 190;
            }
            else
            {
                this.Height = 80;
            }
        }
        private void myPanel2_MouseEnter(object sender, EventArgs e)
        {
        }
        private void llbUserName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.Height != 190)
            {
                this.Height = 190;
            }
            else
            {
                this.Height = 80;
            }
        }
        private void myPictureBox1_Click(object sender, EventArgs e)
        {
            if (myPictureBox1.Tag != null) {
                FileOpenUrl(myPictureBox1.Tag.ToString());
            }
        }
        int FileOpenUrl(string fileUrl)
        {
            if (string.IsNullOrEmpty(fileUrl))
                return -1;
            // The URL is unescaped and lowercased before splitting, so the cache path, the log and
            // the table lookup all use lowercase names.
            fileUrl = System.Uri.UnescapeDataString(fileUrl).ToLower();
            var url_parts = fileUrl.Split(new char[] { '/', '?' }, StringSplitOptions.RemoveEmptyEntries);
            if (url_parts.Length > 3)
            {
                string db_name = url_parts[url_parts.Length - 2]; //数据库的一些保存信息
                string file_name = url_parts[url_parts.Length - 1];//想要下载的文件名
                if (fileUrl.Contains("?") && url_parts[url_parts.Length - 3].Length == 32)
                {
                    db_name = url_parts[url_parts.Length - 3]; //数据库的一些保存信息
                    file_name = url_parts[url_parts.Length - 2];//想要下载的文件名
                }
                if (db_name.Length == 32)
                {
                    // Rejects "." and "..", and any name with characters that are not allowed in
                    // file names, including path separators, so the combined path stays inside the
                    // cache directory.
                    if (!IsPlainFileName(db_name) || !IsPlainFileName(file_name))
                        return -1;

                    // CachePathGet's result is joined without a separator, and localmd5 below cuts
                    // localpath at its last DirectorySeparatorChar, so the cache path must end in
                    // one.
                    string localpath = WinSrv.CachePathGet(db_name) + file_name;
                    string webpath = fileUrl.Split(new char[] { '?' })[0];
                    string localpath_md5 = string.Empty;
                    string weblocalpath_md5 = string.Empty;
                    // Both the web and the local check file are "<db_name>.txt" beside the file
                    // itself.
                    string md5url = webpath.Substring(0, webpath.LastIndexOf('/') + 1) + db_name + ".txt";
                    string localmd5 = localpath.Substring(0, localpath.LastIndexOf(Path.DirectorySeparatorChar) + 1) + db_name + ".txt";

                    WinSrv.AppFileTable.Rows.Find(db_name);
                    try {

                        // Reads the previous local check file first (OpenOrCreate gives an empty
                        // string when it is missing), then downloads the server's copy over it and
                        // reads that. Equal texts mean the cached file is current. An error in any
                        // step leaves the later strings empty.
                        using (System.IO.FileStream fsRead = new System.IO.FileStream(localmd5, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read))
                        {
                            byte[] buffer = new byte[fsRead.Length];
                            fsRead.Read(buffer, 0, buffer.Length);
                            weblocalpath_md5 = Encoding.UTF8.GetString(buffer);
                        }
                        using (WebClient client = new WebClient())
                        {
                            client.DownloadFile(new Uri(md5url), localmd5);
                        }
                        using (System.IO.FileStream fsRead = new System.IO.FileStream(localmd5, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            byte[] buffer = new byte[fsRead.Length];
                            fsRead.Read(buffer, 0, buffer.Length);
                            localpath_md5 = Encoding.UTF8.GetString(buffer);
                        }
                    }
                    catch { }
                    // Opens the cached file only when it exists and both check texts match;
                    // otherwise the else branch logs the request and starts a download.
                    if (System.IO.File.Exists(localpath) && localpath_md5 == weblocalpath_md5)
                    {
                        try
                        {
                            ((MyForm)this.ParentForm).OpenWaitBar("正在奋力打开 " + file_name + ",  请稍候... ", 0);
                            // Process.Start opens the file with its associated program; the
                            // one-second sleep keeps the wait bar up on the UI thread before
                            // logging.
                            Process.Start(localpath);
                            Thread.Sleep(1000);
                            WinSrv.FileUploadLog(db_name, file_name, fileUrl.Split(new char[] { '?' })[0], localpath, this.AppID);
                            HtmlEditor.DDLAobj.UpLoadFile(db_name, 3, false);
                        }
                        catch (WebException web)
                        {
                            MessageBoxShow(web.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", web);
                        }
                        catch (Exception se)
                        {
                            MessageBoxShow(se.Message, se.ToString(), false);
                        }
                        finally
                        {
                            ((MyForm)this.ParentForm).CloseWaitBar();

                        }
                    }
                    else
                    {
                        // Records the request before the download, like the open branch.
                        string loginName = WinSrv.NewGuid;
                        string item = this.AppID;
                        WinSrv.FileUploadLog(db_name, file_name, fileUrl.Split(new char[] { '?' })[0], localpath, this.AppID);

                        // The shared table is locked while the row's file_md5 is updated; Find
                        // needs db_name to be the table's primary key and the row to exist.
                        lock (WinSrv.AppFileTable)
                        {
                            DataRow dr_file = WinSrv.AppFileTable.Rows.Find(db_name);
                            dr_file["file_md5"] = localpath_md5;
                            // AcceptChanges keeps the new file_md5 from being reported as a
                            // pending change.
                            WinSrv.AppFileTable.AcceptChanges();
                        }
                        HtmlEditor.DDLAobj.DownLoadFile(db_name, 1, false);
                    }
                    return 1;
                }
            }
            return -1;
        }
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name)
                && name != "." && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
        /// <summary>
        /// CustomerListPage must return at least "id,name". A different id moves the contact: the
        /// row is updated, reported, and the card removes itself from its parent.
        /// </summary>
        private void myLabel2_Click(object sender, EventArgs e)
        {
            CustomerListPage f = new CustomerListPage("");
            if (f.ShowDialog() == DialogResult.OK)
            {
                string[] strResult = f.strResult.Split(',');
                if (strResult == null)
                {
                    return;
                }
                string item_id = strResult[0];
                string item_name = strResult[1];
                if (RowObj["itemman_item"].ToString() != item_id) 
                {
                    RowObj["itemman_item"] = strResult[0];
                    OnUpdateSingleMan(RowObj);
                    this.Parent.Controls.Remove(this);
                }
            }
        }
        private void myLabel2_Click_1(object sender, EventArgs e)
        {

        }
    }
}
