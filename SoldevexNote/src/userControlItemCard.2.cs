/*
 * Shows one contact from an itemman row as a card in a customer's contact list, with the mobile
 * and QQ numbers up top and the other details below. The constructor stores the row and the
 * contact id, and the Load handler copies the row into read-only boxes. The edit link passes a
 * one-row copy from ToDataSet to FormItemCard and copies the result back. Listeners hear about
 * changes through the two events, whose delegates are called without a null check, so both must be
 * subscribed before an edit or a move. A photo URL kept in the picture's Tag lets FileOpenUrl open
 * the cached file when its hash text is unchanged, or else request a download.
 */
namespace Soldevex.Note
{
    using Soldevex.Note.Properties;
    using Soldevex.PendingItems;
    using Soldevex.Win;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The card's height is its only open or closed state: 65 px shows the name and the two
    /// numbers, and 165 px also shows the detail rows.
    /// </summary>
    public class userControlItemCard : MyControl
    {
        private IContainer components;
        private MyLabel lbPhone;
        private MyLabel lbQQ01;
        private MyLabel lbQQ;
        private MyLabel lbPhone01;
        /// <summary>
        /// When true, the edit dialog opens editable even without right "3" on the contact's item.
        /// </summary>
        private bool bol_IsAdd;
        /// <summary>
        /// Backing delegate for OnDeleteSingleMan. pbEdit_Click calls it directly, so it must have
        /// a subscriber by then.
        /// </summary>
        private DeleteSingleMan oc;
        private MyPanel myPanel1;
        private MyBorder myBorder1;
        /// <summary>
        /// Backing delegate for OnUpdateSingleMan. It is called directly after an accepted edit and
        /// after a move.
        /// </summary>
        private UpdateSingleMan od;
        private MyLabel pbEdit;
        /// <summary>
        /// After an accepted edit this points to the row inside the dialog's DataSet, not the row
        /// passed to the constructor.
        /// </summary>
        private DataRow RowObj;
        private ImageList imageList1;
        private MyPanel myPanel2;
        private MyPictureBox myPictureBox1;
        private MyLabel myLabel5;
        private MyLabel myLabel9;
        private MyLabel myLabel15;
        private MyLabel myLabel13;
        private MyLabel myLabel8;
        private MyLabel myLabel4;
        private MyLabel myLabel10;
        private MyLabel myLabel1;
        private TextBox lbPhoneName;
        private System.Windows.Forms.Timer timer1;
        private TextBox lbQQName;
        private TextBox my_Remark;
        private TextBox my_Path;
        private TextBox my_Mail;
        private TextBox my_Callbar;
        private TextBox my_ZhiWu;
        private TextBox my_Parter;
        private TextBox my_Tel;
        private TextBox my_Dept;
        private ToolTip toolTip1;
        private MyLinkLabel llbUserName;
        public event DeleteSingleMan OnDeleteSingleMan
        {
            // Synchronized locks on this instance, so concurrent subscriptions do not lose
            // handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                oc = (DeleteSingleMan)Delegate.Combine(oc, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                oc = (DeleteSingleMan)Delegate.Remove(oc, value);
            }
        }

        /// <summary>
        /// Raised with the current row after every accepted edit that keeps the row, and after a
        /// move to another item.
        /// </summary>
        public event UpdateSingleMan OnUpdateSingleMan
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                od = (UpdateSingleMan)Delegate.Combine(od, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                od = (UpdateSingleMan)Delegate.Remove(od, value);
            }
        }

        /// <summary>
        /// dr must have an itemman_id column, or construction throws. The other itemman_* columns
        /// are first read when the card loads.
        /// </summary>
        public userControlItemCard(DataRow dr, bool bol_IsCustAdd)
        {
            this.InitializeComponent();
            this.RowObj = dr;
            // AppID carries the contact id and is passed along when a photo open is logged.
            base.AppID = this.RowObj["itemman_id"].ToString();
            this.bol_IsAdd = bol_IsCustAdd;
        }

        /// <summary>
        /// Multi-value fields show only their first entry. Spaces are treated like commas, so
        /// "13800001111 13900002222" shows "13800001111". The card starts collapsed at 65 px.
        /// </summary>
        private void userControlItemCard_Load(object sender, EventArgs e)
        {
            this.lbPhoneName.Text = this.RowObj["itemman_mobi"].ToString();
            // Split always returns at least one element, so [0] is safe and an empty field leaves
            // the box empty.
            this.lbPhoneName.Text = this.lbPhoneName.Text.Trim().Replace(" ", ",").Split(new char[] { ',' })[0];
            this.lbQQName.Text = this.RowObj["itemman_qq"].ToString();
            this.lbQQName.Text = this.lbQQName.Text.Trim().Replace(" ", ",").Split(new char[] { ',' })[0];
            this.llbUserName.Text = this.RowObj["itemman_name"].ToString();
            // The icon doubles as the "has a number" flag that the click handlers test.
            this.lbPhone01.Image = string.IsNullOrEmpty(this.lbPhoneName.Text) ? null : Resources.Hao099;
            this.lbQQ01.Image = string.IsNullOrEmpty(this.lbQQName.Text) ? null : Resources.qqico;
            string sex = this.RowObj["itemman_sex"].ToString();
            // Tag holds the photo URL only while a photo is set. The picture click handler relies
            // on this.
            this.myPictureBox1.Tag = null;
            // Only "0" selects the nv picture. Any other value keeps the UserDef picture that the
            // designer set.
            if (sex == "0")
            {
                this.myPictureBox1.BackgroundImage = Resources.nv;
            }
            base.Height = 0x41;
            // Any exception in this block skips every field after the failing line. A failed photo
            // download only leaves the default picture.
            try
            {
                if (this.RowObj["itemman_photo"].ToString().Trim() != string.Empty)
                {
                    string photoUrl = this.RowObj["itemman_photo"].ToString();
                    photoUrl = "http://" + photoUrl.Replace("~", WinSrv.WebSrvSite);
                    // The Tag is set before the download, so a click on the picture can still open
                    // the photo even if the download below fails.
                    this.myPictureBox1.Tag = photoUrl;
                    try
                    {
                        // The download runs on the UI thread while Load runs, so a slow server
                        // delays showing the card.
                        WebClient client = new WebClient();
                        MemoryStream stream = new MemoryStream(client.DownloadData(photoUrl));
                        Image image = Image.FromStream(stream);
                        this.myPictureBox1.BackgroundImage = image;
                        client.Dispose();
                    }
                    catch
                    {
                    }
                }
                this.my_Dept.Text = this.RowObj["itemman_dept"].ToString();
                this.my_ZhiWu.Text = this.RowObj["itemman_job"].ToString();
                this.my_Tel.Text = this.RowObj["itemman_tel"].ToString();
                this.my_Tel.Text = this.my_Tel.Text.Trim().Replace(" ", ",").Split(new char[] { ',' })[0];
                this.my_Callbar.Text = this.RowObj["itemman_fax"].ToString();
                this.my_Mail.Text = this.RowObj["itemman_mail"].ToString();
                this.my_Path.Text = this.RowObj["itemman_addr"].ToString();
                this.my_Remark.Text = this.RowObj["itemman_desc"].ToString();
                // An empty or unparsable itemman_day makes DateTime.Parse throw. This is the last
                // step, so only the birthday box stays empty.
                this.my_Parter.Text = DateTime.Parse(this.RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd HH:mm");
                // A 1900-01-01 date means no birthday and shows as blank.
                if (DateTime.Parse(this.RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd") == "1900-01-01")
                {
                    this.my_Parter.Text = string.Empty;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hands out a one-row copy with the same schema, so the edit dialog works on the copy and
        /// not on RowObj. Returns null for a null row or on failure.
        /// </summary>
        public DataSet ToDataSet(DataRow row)
        {
            if (row == null)
            {
                return null;
            }
            try
            {
                // Clone copies the columns and constraints but no rows. ImportRow then adds a copy
                // that keeps the source row's values and RowState.
                DataTable table = row.Table.Clone();
                table.ImportRow(row);
                return new DataSet { Tables = { table } };
            }
            catch
            {
                return null;
            }
        }

        private void bSendMobi_Click(object sender, EventArgs e)
        {
            try
            {
                // A null icon means the mobile box is empty. Load and the edit path set it that
                // way.
                if (this.lbPhone01.Image != null)
                {
                    // Passes the recipient as "number<number>".
                    new FormSms("", this.lbPhoneName.Text.Trim() + "<" + this.lbPhoneName.Text.Trim() + ">").Show(this);
                }
            }
            catch
            {
            }
        }

        private void bSendQq_Click(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the mobile icon: no QQ number means no image, and the click does
                // nothing.
                if (this.lbQQ01.Image != null)
                {
                    // Hands the tencent: URI to the shell. The number is inserted as shown in the
                    // box.
                    Process.Start("tencent://message/?uin=" + this.lbQQName.Text.Trim() + "&Site=Soldevex&Menu=yes");
                }
            }
            catch
            {
            }
        }

        private void pbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                bool isedit = true;
                // The right check uses the item the contact belongs to, not the contact's own id.
                string tempitemid = this.RowObj["itemman_item"].ToString();
                // Editing is allowed with right "3" on the contact's item, or when the card was
                // created with bol_IsCustAdd set.
                if (!WinSrv.ItemRight(tempitemid, "3") && !this.bol_IsAdd)
                {
                    isedit = false;
                }
                DataSet DS = this.ToDataSet(this.RowObj);
                if (((DS != null) && (DS.Tables.Count > 0)) && (DS.Tables[0].Rows.Count > 0))
                {
                    // isedit decides whether the dialog may save; the copy in DS shields RowObj
                    // until the dialog returns OK.
                    FormItemCard cusform = new FormItemCard(DS, isedit);
                    bool IsImp = false;
                    if (cusform.ShowDialog() == DialogResult.OK)
                    {
                        // Message must be a DataSet. Any other type throws into the catch below,
                        // which shows the error.
                        DS = (DataSet)cusform.Message;
                        // An empty result or a deleted row counts as a removal. The else branch
                        // raises OnDeleteSingleMan with true.
                        if (((DS.Tables.Count > 0) && (DS.Tables[0].Rows.Count > 0)) && (DS.Tables[0].Rows[0].RowState != DataRowState.Deleted))
                        {
                            // A changed item id means the contact now belongs elsewhere. After the
                            // update, OnDeleteSingleMan is raised with false.
                            if (this.RowObj["itemman_item"].ToString() != DS.Tables[0].Rows[0]["itemman_item"].ToString())
                            {
                                IsImp = true;
                            }
                            // Adopting the dialog's row means later edits copy from it, and the
                            // owning table's row is not changed here.
                            this.RowObj = DS.Tables[0].Rows[0];
                            // The card's Tag also holds the current row, for code that reads the
                            // card by its Tag.
                            base.Tag = this.RowObj;
                            this.llbUserName.Text = this.RowObj["itemman_name"].ToString();
                            // Unlike the load path, only commas split these values here.
                            this.lbPhoneName.Text = this.RowObj["itemman_mobi"].ToString().Split(new char[] { ',' })[0];
                            this.lbQQName.Text = this.RowObj["itemman_qq"].ToString().Split(new char[] { ',' })[0];
                            this.lbPhone01.Image = string.IsNullOrEmpty(this.lbPhoneName.Text) ? null : Resources.Hao099;
                            this.lbQQ01.Image = string.IsNullOrEmpty(this.lbQQName.Text) ? null : Resources.qqico;
                            string str = this.RowObj["itemman_sex"].ToString();
                            // The picture changes only when the dialog reports a sex change. A
                            // downloaded photo is then replaced by the default picture for that
                            // sex.
                            if (cusform.bol_isChangeSex)
                            {
                                if (str == "0")
                                {
                                    this.myPictureBox1.BackgroundImage = Resources.nv;
                                }
                                else
                                {
                                    this.myPictureBox1.BackgroundImage = Resources.UserDef;
                                }
                            }
                            // The detail fields are refreshed only while myPanel1 is visible.
                            if (this.myPanel1.Visible)
                            {
                                this.my_Dept.Text = this.RowObj["itemman_dept"].ToString();
                                this.my_ZhiWu.Text = this.RowObj["itemman_job"].ToString();
                                this.my_Tel.Text = this.RowObj["itemman_tel"].ToString();
                                this.my_Tel.Text = this.my_Tel.Text.Trim().Replace(" ", ",").Split(new char[] { ',' })[0];
                                this.my_Callbar.Text = this.RowObj["itemman_fax"].ToString();
                                this.my_Mail.Text = this.RowObj["itemman_mail"].ToString();
                                this.my_Path.Text = this.RowObj["itemman_addr"].ToString();
                                this.my_Remark.Text = this.RowObj["itemman_desc"].ToString();
                                this.my_Parter.Text = DateTime.Parse(this.RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd HH:mm");
                                if (DateTime.Parse(this.RowObj["itemman_day"].ToString()).ToString("yyyy-MM-dd") == "1900-01-01")
                                {
                                    this.my_Parter.Text = string.Empty;
                                }
                            }
                            // The update event is raised before any move notice, so listeners
                            // store the new row before the card is taken away.
                            this.od(this.RowObj);
                            if (IsImp)
                            {
                                this.oc(this, false);
                            }
                        }
                        else
                        {
                            // Raised with true, for example when the user deleted the contact in
                            // the dialog.
                            this.oc(this, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the copy or a listener ends up here, and the card
                // keeps its earlier state.
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Wired to a click on myPanel2. For example, a card at 65 px grows to 165 px and the next
        /// click shrinks it again.
        /// </summary>
        private void mylab_ShowAll_Click(object sender, EventArgs e)
        {
            // Toggles between expanded (165 px) and collapsed (65 px). llbUserName_LinkClicked
            // does the same.
            if (base.Height != 0xa5)
            {
                base.Height = 0xa5;
            }
            else
            {
                base.Height = 0x41;
            }
        }

        private void myPanel2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void llbUserName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (base.Height != 0xa5)
            {
                base.Height = 0xa5;
            }
            else
            {
                base.Height = 0x41;
            }
        }

        /// <summary>
        /// A null Tag means the row had no photo, so the default picture does not open anything.
        /// </summary>
        private void myPictureBox1_Click(object sender, EventArgs e)
        {
            if (this.myPictureBox1.Tag != null)
            {
                this.FileOpenUrl(this.myPictureBox1.Tag.ToString());
            }
        }

        private int FileOpenUrl(string fileUrl)
        {
            FileStream stream;
            if (string.IsNullOrEmpty(fileUrl))
            {
                return -1;
            }
            // The whole URL is lowercased, so the cached name, the log entry and the hash URL all
            // use lower case.
            fileUrl = Uri.UnescapeDataString(fileUrl).ToLower();
            string[] parts = fileUrl.Split(new char[] { '/', '?' }, StringSplitOptions.RemoveEmptyEntries);
            // Scheme, host, id and name need at least four parts.
            if (parts.Length <= 3)
            {
                return -1;
            }
            string fileId = parts[parts.Length - 2];
            string shortName = parts[parts.Length - 1];
            // With a query such as "?v=2", the last part is the query, so id and name sit one slot
            // earlier. The shift happens only if that earlier slot is 32 characters long.
            if (fileUrl.Contains("?") && (parts[parts.Length - 3].Length == 0x20))
            {
                fileId = parts[parts.Length - 3];
                shortName = parts[parts.Length - 2];
            }
            // A URL whose id slot is not exactly 32 characters long is refused.
            if (fileId.Length != 0x20)
            {
                return -1;
            }
            // Both names become part of a local path. Rejecting separators, invalid characters,
            // "." and ".." keeps the result inside the folder that CachePathGet returns.
            if (!IsPlainFileName(fileId) || !IsPlainFileName(shortName))
            {
                return -1;
            }
            // The short name goes straight after the cache folder. Both the existence check and
            // the open use this path.
            string fileName = WinSrv.CachePathGet(fileId) + shortName;
            string baseUrl = fileUrl.Split(new char[] { '?' })[0];
            string remoteMd5 = string.Empty;
            string localMd5 = string.Empty;
            // The hash text is a sibling of the remote file named "<fileId>.txt". Its local copy
            // lives next to the cached file.
            string md5Url = baseUrl.Substring(0, baseUrl.LastIndexOf('/') + 1) + fileId + ".txt";
            // The path is cut at its last backslash, so "C:\c\id\a.jpg" gives "C:\c\id\id.txt".
            string tempfile = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + fileId + ".txt";
            DataRow row = WinSrv.AppFileTable.Rows.Find(fileId);
            try
            {
                // The local hash must be read before the download below overwrites the same file.
                // OpenOrCreate creates an empty file on first use, which leaves localMd5 empty.
                using ((stream = new FileStream(tempfile, FileMode.OpenOrCreate, FileAccess.Read)))
                {
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    localMd5 = Encoding.UTF8.GetString(buffer);
                }
                using (WebClient client = new WebClient())
                {
                    // DownloadFile overwrites the local hash file, so the next call compares
                    // against this remote value.
                    client.DownloadFile(new Uri(md5Url), tempfile);
                }
                using ((stream = new FileStream(tempfile, FileMode.Open, FileAccess.Read)))
                {
                    byte[] buffer2 = new byte[stream.Length];
                    stream.Read(buffer2, 0, buffer2.Length);
                    remoteMd5 = Encoding.UTF8.GetString(buffer2);
                }
            }
            catch
            {
            }
            // The cached file is reused only when it exists and the downloaded hash text equals
            // the previous one. A failure in the block above leaves the strings at whatever they
            // were read as before it.
            if (File.Exists(fileName) && (remoteMd5 == localMd5))
            {
                try
                {
                    ((MyForm)base.ParentForm).OpenWaitBar("正在奋力打开 " + shortName + ",  请稍候... ", 0);
                    Process.Start(fileName);
                    // Holds the UI thread for 1000 ms while the wait bar is shown, before logging.
                    Thread.Sleep(0x3e8);
                    // Opening from the cache is still logged, with the query string left out of
                    // the URL.
                    WinSrv.FileUploadLog(fileId, shortName, fileUrl.Split(new char[] { '?' })[0], fileName, base.AppID);
                    MyHtmlEditor.DDLAobj.UpLoadFile(fileId, 3, false);
                }
                catch
                {
                }
                finally
                {
                    ((MyForm)base.ParentForm).CloseWaitBar();
                }
                // Reached after the cached file opened, or after the open failed silently.
                return 1;
            }
            // The log is written before the row lookup below, which expects AppFileTable to hold a
            // row for this file id.
            WinSrv.FileUploadLog(fileId, shortName, fileUrl.Split(new char[] { '?' })[0], fileName, base.AppID);
            // Stores the new remote hash on the file's row so the next call compares against it.
            // AcceptChanges marks the row unchanged.
            lock (WinSrv.AppFileTable)
            {
                // Find needs a primary key on the file id. The lock keeps the write and
                // AcceptChanges together for other code that locks the same shared table.
                row = WinSrv.AppFileTable.Rows.Find(fileId);
                row["file_md5"] = remoteMd5;
                WinSrv.AppFileTable.AcceptChanges();
            }
            // A cache miss or a changed hash ends here with a download request instead of opening
            // the file.
            MyHtmlEditor.DDLAobj.DownLoadFile(fileId, 1, false);
            return 1;
        }

        /// <summary>
        /// For example, "a.jpg" passes, while "..", an empty string and "a:b" fail, because ':' is
        /// an invalid file-name character.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name) && name != "." && name != ".." && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// After the contact is moved to another item, the card notifies listeners and removes
        /// itself from its parent, because it no longer belongs in this list.
        /// </summary>
        private void myLabel2_Click(object sender, EventArgs e)
        {
            // The picker's strResult is read as "id,name"; only the id is used below.
            CustomerListPage cus = new CustomerListPage("");
            if (cus.ShowDialog() == DialogResult.OK)
            {
                string[] results = cus.strResult.Split(new char[] { ',' });
                if (results != null)
                {
                    string itemId = results[0];
                    string itemName = results[1];
                    // Picking the item the contact already belongs to changes nothing and keeps
                    // the card.
                    if (this.RowObj["itemman_item"].ToString() != itemId)
                    {
                        // Unlike the edit path, this writes to RowObj itself, so the change is in
                        // the table that owns the row.
                        this.RowObj["itemman_item"] = results[0];
                        this.od(this.RowObj);
                        // Removing the card from its parent does not dispose it.
                        base.Parent.Controls.Remove(this);
                    }
                }
            }
        }

        /// <summary>
        /// components owns the image list, the timer and the tooltip, and these are disposed with
        /// the card.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer size of 165 px matches the expanded height that the toggles use. The Load
        /// handler then collapses the card to 65 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(userControlItemCard));
            this.myPanel2 = new MyPanel();
            this.pbEdit = new MyLabel();
            this.llbUserName = new MyLinkLabel();
            this.my_Remark = new TextBox();
            this.my_Path = new TextBox();
            this.my_Mail = new TextBox();
            this.my_Callbar = new TextBox();
            this.my_ZhiWu = new TextBox();
            this.my_Parter = new TextBox();
            this.my_Tel = new TextBox();
            this.my_Dept = new TextBox();
            this.lbQQName = new TextBox();
            this.lbPhoneName = new TextBox();
            this.myLabel5 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.myLabel15 = new MyLabel();
            this.myLabel13 = new MyLabel();
            this.myLabel8 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myLabel10 = new MyLabel();
            this.myLabel1 = new MyLabel();
            this.myPictureBox1 = new MyPictureBox();
            this.lbPhone = new MyLabel();
            this.lbQQ01 = new MyLabel();
            this.lbQQ = new MyLabel();
            this.lbPhone01 = new MyLabel();
            this.imageList1 = new ImageList(this.components);
            this.myPanel1 = new MyPanel();
            this.myBorder1 = new MyBorder();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.myPanel2.SuspendLayout();
            ((ISupportInitialize)this.myPictureBox1).BeginInit();
            this.myPanel1.SuspendLayout();
            base.SuspendLayout();
            this.myPanel2.BackColor = Color.Transparent;
            this.myPanel2.BorderColor = Color.Transparent;
            this.myPanel2.Controls.Add(this.pbEdit);
            this.myPanel2.Controls.Add(this.llbUserName);
            this.myPanel2.Controls.Add(this.my_Remark);
            this.myPanel2.Controls.Add(this.my_Path);
            this.myPanel2.Controls.Add(this.my_Mail);
            this.myPanel2.Controls.Add(this.my_Callbar);
            this.myPanel2.Controls.Add(this.my_ZhiWu);
            this.myPanel2.Controls.Add(this.my_Parter);
            this.myPanel2.Controls.Add(this.my_Tel);
            this.myPanel2.Controls.Add(this.my_Dept);
            this.myPanel2.Controls.Add(this.lbQQName);
            this.myPanel2.Controls.Add(this.lbPhoneName);
            this.myPanel2.Controls.Add(this.myLabel5);
            this.myPanel2.Controls.Add(this.myLabel9);
            this.myPanel2.Controls.Add(this.myLabel15);
            this.myPanel2.Controls.Add(this.myLabel13);
            this.myPanel2.Controls.Add(this.myLabel8);
            this.myPanel2.Controls.Add(this.myLabel4);
            this.myPanel2.Controls.Add(this.myLabel10);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Controls.Add(this.myPictureBox1);
            this.myPanel2.Controls.Add(this.lbPhone);
            this.myPanel2.Controls.Add(this.lbQQ01);
            this.myPanel2.Controls.Add(this.lbQQ);
            this.myPanel2.Controls.Add(this.lbPhone01);
            this.myPanel2.Cursor = Cursors.Default;
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(1, 1);
            this.myPanel2.Margin = new Padding(0);
            this.myPanel2.MouseDownImage =  null;
            this.myPanel2.MouseEnterImage =  null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(0x18a, 158);
            this.myPanel2.TabIndex = 3;
            this.myPanel2.TransparentColor = Color.Transparent;
            this.myPanel2.Click += new EventHandler(this.mylab_ShowAll_Click);
            this.pbEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbEdit.AutoSize = true;
            this.pbEdit.CanReadOnly = true;
            this.pbEdit.Cursor = Cursors.Hand;
            this.pbEdit.ForeColor = Color.FromArgb(0xff, 0x9d, 0x45);
            this.pbEdit.Location = new Point(0x162, 9);
            this.pbEdit.Name = "pbEdit";
            this.pbEdit.Size = new Size(0x1d, 12);
            this.pbEdit.TabIndex = 360;
            this.pbEdit.Text = "修改";
            this.pbEdit.Click += new EventHandler(this.pbEdit_Click);
            this.llbUserName.ActiveLinkColor = Color.Black;
            this.llbUserName.AutoSize = true;
            this.llbUserName.CanReadOnly = true;
            this.llbUserName.DisabledLinkColor = Color.Black;
            this.llbUserName.Font = new Font("微软雅黑", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.llbUserName.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llbUserName.LinkColor = Color.Black;
            this.llbUserName.Location = new Point(0x2e, 9);
            this.llbUserName.Name = "llbUserName";
            this.llbUserName.Size = new Size(0x2c, 0x11);
            this.llbUserName.TabIndex = 0x167;
            this.llbUserName.TabStop = true;
            this.llbUserName.Text = "联系人";
            this.llbUserName.VisitedLinkColor = Color.Black;
            this.llbUserName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbUserName_LinkClicked);
            this.my_Remark.BackColor = Color.White;
            this.my_Remark.BorderStyle = BorderStyle.None;
            this.my_Remark.Font = new Font("微软雅黑", 9f);
            this.my_Remark.Location = new Point(0x2e, 0x86);
            this.my_Remark.Name = "my_Remark";
            this.my_Remark.ReadOnly = true;
            this.my_Remark.Size = new Size(0x157, 0x10);
            this.my_Remark.TabIndex = 0x164;
            this.my_Path.BackColor = Color.White;
            this.my_Path.BorderStyle = BorderStyle.None;
            this.my_Path.Font = new Font("微软雅黑", 9f);
            this.my_Path.Location = new Point(0x2e, 0x72);
            this.my_Path.Name = "my_Path";
            this.my_Path.ReadOnly = true;
            this.my_Path.Size = new Size(0x157, 0x10);
            this.my_Path.TabIndex = 0x163;
            this.my_Mail.BackColor = Color.White;
            this.my_Mail.BorderStyle = BorderStyle.None;
            this.my_Mail.Font = new Font("微软雅黑", 9f);
            this.my_Mail.Location = new Point(0xf4, 0x5f);
            this.my_Mail.Name = "my_Mail";
            this.my_Mail.ReadOnly = true;
            this.my_Mail.Size = new Size(0x91, 0x10);
            this.my_Mail.TabIndex = 0x162;
            this.my_Callbar.BackColor = Color.White;
            this.my_Callbar.BorderStyle = BorderStyle.None;
            this.my_Callbar.Font = new Font("微软雅黑", 9f);
            this.my_Callbar.Location = new Point(0xf4, 0x4c);
            this.my_Callbar.Name = "my_Callbar";
            this.my_Callbar.ReadOnly = true;
            this.my_Callbar.Size = new Size(0x91, 0x10);
            this.my_Callbar.TabIndex = 0x161;
            this.my_ZhiWu.BackColor = Color.White;
            this.my_ZhiWu.BorderStyle = BorderStyle.None;
            this.my_ZhiWu.Font = new Font("微软雅黑", 9f);
            this.my_ZhiWu.Location = new Point(0xf4, 0x39);
            this.my_ZhiWu.Name = "my_ZhiWu";
            this.my_ZhiWu.ReadOnly = true;
            this.my_ZhiWu.Size = new Size(0x91, 0x10);
            this.my_ZhiWu.TabIndex = 0x160;
            this.my_Parter.BackColor = Color.White;
            this.my_Parter.BorderStyle = BorderStyle.None;
            this.my_Parter.Font = new Font("微软雅黑", 9f);
            this.my_Parter.Location = new Point(0x2e, 0x5f);
            this.my_Parter.Name = "my_Parter";
            this.my_Parter.ReadOnly = true;
            this.my_Parter.Size = new Size(0x8b, 0x10);
            this.my_Parter.TabIndex = 0x15f;
            this.my_Tel.BackColor = Color.White;
            this.my_Tel.BorderStyle = BorderStyle.None;
            this.my_Tel.Font = new Font("微软雅黑", 9f);
            this.my_Tel.Location = new Point(0x2e, 0x4c);
            this.my_Tel.Name = "my_Tel";
            this.my_Tel.ReadOnly = true;
            this.my_Tel.Size = new Size(0x8b, 0x10);
            this.my_Tel.TabIndex = 350;
            this.my_Dept.BackColor = Color.White;
            this.my_Dept.BorderStyle = BorderStyle.None;
            this.my_Dept.Font = new Font("微软雅黑", 9f);
            this.my_Dept.Location = new Point(0x2e, 0x39);
            this.my_Dept.Name = "my_Dept";
            this.my_Dept.ReadOnly = true;
            this.my_Dept.Size = new Size(0x8b, 0x10);
            this.my_Dept.TabIndex = 0x15d;
            this.lbQQName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lbQQName.BackColor = Color.White;
            this.lbQQName.BorderStyle = BorderStyle.None;
            this.lbQQName.Font = new Font("微软雅黑", 10f);
            this.lbQQName.Location = new Point(0xf4, 0x25);
            this.lbQQName.Name = "lbQQName";
            this.lbQQName.ReadOnly = true;
            this.lbQQName.Size = new Size(0x77, 0x12);
            this.lbQQName.TabIndex = 0x15c;
            this.lbPhoneName.BackColor = Color.White;
            this.lbPhoneName.BorderStyle = BorderStyle.None;
            this.lbPhoneName.Font = new Font("微软雅黑", 12f);
            this.lbPhoneName.Location = new Point(0x2e, 0x23);
            this.lbPhoneName.Margin = new Padding(3, 3, 3, 1);
            this.lbPhoneName.Name = "lbPhoneName";
            this.lbPhoneName.ReadOnly = true;
            this.lbPhoneName.Size = new Size(0x74, 0x16);
            this.lbPhoneName.TabIndex = 0x15b;
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel5.Location = new Point(0xcb, 0x61);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(0x29, 12);
            this.myLabel5.TabIndex = 0x159;
            this.myLabel5.Text = "邮箱：";
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = Color.Transparent;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel9.Location = new Point(7, 0x61);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new Size(0x29, 12);
            this.myLabel9.TabIndex = 0x14b;
            this.myLabel9.Text = "生日：";
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = Color.Transparent;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel15.Location = new Point(7, 0x88);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new Size(0x29, 12);
            this.myLabel15.TabIndex = 0x14c;
            this.myLabel15.Text = "备注：";
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = Color.Transparent;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel13.Location = new Point(7, 0x74);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new Size(0x29, 12);
            this.myLabel13.TabIndex = 0x14d;
            this.myLabel13.Text = "地址：";
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = Color.Transparent;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel8.Location = new Point(0xcb, 0x4e);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new Size(0x29, 12);
            this.myLabel8.TabIndex = 0x14e;
            this.myLabel8.Text = "传真：";
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel4.Location = new Point(7, 0x4e);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(0x29, 12);
            this.myLabel4.TabIndex = 0x14f;
            this.myLabel4.Text = "座机：";
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = Color.Transparent;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel10.Location = new Point(0xcb, 0x3b);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new Size(0x29, 12);
            this.myLabel10.TabIndex = 0x150;
            this.myLabel10.Text = "职务：";
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel1.Location = new Point(7, 0x3b);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(0x29, 12);
            this.myLabel1.TabIndex = 0x151;
            this.myLabel1.Text = "部门：";
            this.myPictureBox1.BackgroundImage = Resources.UserDef;
            this.myPictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Cursor = Cursors.Hand;
            this.myPictureBox1.FilePath =  null;
            this.myPictureBox1.Location = new Point(8, 4);
            this.myPictureBox1.MouseDownImage =  null;
            this.myPictureBox1.MouseEnterImage =  null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new Size(30, 30);
            this.myPictureBox1.TabIndex = 0x149;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.ThumbFilePath =  null;
            this.myPictureBox1.TransparentColor = Color.Transparent;
            this.myPictureBox1.Click += new EventHandler(this.myPictureBox1_Click);
            this.lbPhone.AutoSize = true;
            this.lbPhone.BackColor = Color.Transparent;
            this.lbPhone.CanReadOnly = true;
            this.lbPhone.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lbPhone.Location = new Point(8, 40);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new Size(0x29, 12);
            this.lbPhone.TabIndex = 0x12a;
            this.lbPhone.Text = "手机：";
            this.lbQQ01.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbQQ01.AutoEllipsis = true;
            this.lbQQ01.BackColor = Color.Transparent;
            this.lbQQ01.CanReadOnly = true;
            this.lbQQ01.Image = Resources.qqico;
            this.lbQQ01.Location = new Point(0x174, 0x25);
            this.lbQQ01.Name = "lbQQ01";
            this.lbQQ01.Size = new Size(0x12, 0x12);
            this.lbQQ01.TabIndex = 0x142;
            this.lbQQ01.TextAlign = ContentAlignment.BottomLeft;
            this.lbQQ01.Click += new EventHandler(this.bSendQq_Click);
            this.lbQQ.AutoSize = true;
            this.lbQQ.BackColor = Color.Transparent;
            this.lbQQ.CanReadOnly = true;
            this.lbQQ.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lbQQ.Location = new Point(0xcc, 40);
            this.lbQQ.Name = "lbQQ";
            this.lbQQ.Size = new Size(0x29, 12);
            this.lbQQ.TabIndex = 0x12d;
            this.lbQQ.Text = "Q Q ：";
            this.lbPhone01.AutoEllipsis = true;
            this.lbPhone01.BackColor = Color.Transparent;
            this.lbPhone01.CanReadOnly = true;
            this.lbPhone01.Cursor = Cursors.Hand;
            this.lbPhone01.Font = new Font("微软雅黑", 12f);
            this.lbPhone01.Image = Resources.Hao099;
            this.lbPhone01.Location = new Point(0xa7, 0x25);
            this.lbPhone01.Name = "lbPhone01";
            this.lbPhone01.Size = new Size(0x12, 0x12);
            this.lbPhone01.TabIndex = 318;
            this.lbPhone01.TextAlign = ContentAlignment.BottomLeft;
            this.lbPhone01.Click += new EventHandler(this.bSendMobi_Click);
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "联系人默认头像.png");
            this.myPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.myPanel1.BackColor = Color.Transparent;
            this.myPanel1.BorderColor = Color.Transparent;
            this.myPanel1.Controls.Add(this.myBorder1);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Location = new Point(0, 3);
            this.myPanel1.MouseDownImage =  null;
            this.myPanel1.MouseEnterImage =  null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new Padding(1);
            this.myPanel1.Size = new Size(0x18c, 160);
            this.myPanel1.TabIndex = 4;
            this.myPanel1.TransparentColor = Color.Transparent;
            this.myBorder1.BackColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(1, 0x9e);
            this.myBorder1.MouseDownImage =  null;
            this.myBorder1.MouseEnterImage =  null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(0x18a, 1);
            this.myBorder1.TabIndex = 0x143;
            this.myBorder1.TransparentColor = Color.Transparent;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.myPanel1);
            base.Margin = new Padding(0);
            base.Name = "userControlItemCard";
            base.Size = new Size(0x18c, 0xa5);
            base.Load += new EventHandler(this.userControlItemCard_Load);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((ISupportInitialize)this.myPictureBox1).EndInit();
            this.myPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// IsSave is true when the edit dialog returned no row or a deleted row, and false when the
        /// contact moved to another item.
        /// </summary>
        public delegate void DeleteSingleMan(Control ctrl, bool IsSave);

        /// <summary>
        /// Receives the dialog's row after an edit, or the original row with its new itemman_item
        /// after a move.
        /// </summary>
        public delegate void UpdateSingleMan(DataRow rowobj);
    }
}
