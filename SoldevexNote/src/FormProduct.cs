/*
 * Edits one product record in a dialog: it loads the record by id or creates a new one, shows its
 * pictures as tiles, lets the user pick a category from a tree menu, and saves the record back. On
 * load, ShowKind builds the category menu, ItemDataGet fetches a dataset whose first table holds
 * the product row and whose aop_res table holds its pictures, and SetData and ShowPic copy both
 * into the controls. Every tile in flowLayoutPanel1 has the form in its Tag, and pr, the upload
 * tile, is kept last. SaveData checks the name and both prices, writes the controls into Rows[0],
 * sends new pictures through UploadPic, and only then stores the dataset with ItemDataSet.
 * Category text passes through tsmAll_TextChanged, which keeps the full name in strKindName while
 * the menu shows at most 12 characters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using System.IO;
namespace Soldevex.Note
{
    /// <summary>
    /// Product edit dialog. The caller passes a record id, or an empty string for a new product,
    /// and gets DialogResult.OK only after a successful save.
    /// </summary>
    public class FormProduct : MyForm
    {
        /// <summary>
        /// The product row being edited. FormProduct_Load sets it to Rows[0] of the first table
        /// before SetData reads it.
        /// </summary>
        public DataRow DR;
        private IContainer components = null;
        private MyPanel mplGround;
        private MyPanel mplHead;
        private MyPanel myPanel1;
        private MyPanel mplBody;
        private MyPanel myPanel13;
        private MyTextBox txtPart_lastdate;
        private MyPanel myPanel12;
        private MyTextBox txtPart_lastuser;
        private MyPanel myPanel11;
        private MyTextBox txtPart_firstdate;
        private MyPanel myPanel10;
        private MyTextBox txtPart_firstuser;
        private MyPanel myPanel9;
        private MyPanel myPanel8;
        private MyPanel myPanel7;
        private MyPanel myPanel6;
        private MyTextBox txtPart_price1;
        private MyPanel myPanel5;
        private MyTextBox txtPart_price;
        private MyPanel myPanel4;
        private MyTextBox txtPart_No;
        private MyLabel myLabel13;
        private MyLabel myLabel9;
        private MyLabel myLabel12;
        private MyLabel myLabel5;
        private MyLabel strType;
        private MyLabel myLabel11;
        private MyLabel myLabel3;
        private MyLabel myLabel7;
        private MyLabel myLabel10;
        private MyLabel myLabel4;
        private MyLabel myLabel6;
        private MyPanel mplTittle;
        private MyTextBox txtPart_name;
        private ComboBox txtPart_sta;                
        private MyOptionBox txtPart_kind1;
        private ComboBox txtPart_flag;      
        private MyLabel myLabel1;
        private MyPanel myPanel15;
        private FlowLayoutPanel flowLayoutPanel1;        
        private MyLabel myLabel8;
        private MyPanel myPanel16;
        private ToolStrip menuStrip;
        private ToolStripButton menuStripSave;
        private MyPanel myPanel2;
        private System.Windows.Forms.MenuStrip MspKind;
        private MyPanel myPanel14;        
        private ToolStripMenuItem tsmAll;
        private MyHeadControl myHeadControl1;
        private MyBorder myBorder1;
        /// <summary>
        /// The upload tile, kept as the last control in flowLayoutPanel1.
        /// </summary>
        ProPic pr = new ProPic(true);
        /// <summary>
        /// The full category name behind the possibly shortened text of tsmAll.
        /// </summary>
        private string strKindName = "所有品类";
        
        /// <summary>
        /// The id is only stored here. Loading waits for the Load event, when the controls and the
        /// menu exist.
        /// </summary>
        public FormProduct(string id)
        {
            InitializeComponent();
            this.AppID = id;
        }
        private void FormProduct_Load(object sender, EventArgs e)
        {
            // ShowKind runs before SetData so that a stored category replaces the root name shown
            // in tsmAll.
            ShowKind();           
            // The upload tile gets the form in its Tag, as every stored or newly picked tile does.
            pr.Tag = this;
            if (this.AppID == "")
            {
                // An empty id means a new product, and this GUID serves as both the lookup key and
                // the new row's key.
                this.AppID = WinSrv.NewGuid;//产品代码的生成规则
            }
            try
            {
                // The rest of the form relies on two tables from this call: table 0 with the
                // product row and a table named aop_res with the picture rows.
                AppDataSet = WinSrv.ItemDataGet("aop_part", AppID, 1, 0, "part_lastdate desc", "", "", false);
            }
            catch (Exception err)
            {
                // Without a dataset nothing else can run, so the form closes at once and returns
                // before the row checks below.
                MessageBoxShow(err.GetType().GUID.ToString(), err.Message, err.StackTrace, false);
                this.Close();
                return;
            }
            // No row for the id means a new record. It defaults to own product ("1") and enabled
            // ("1"), with both audit pairs set to the current user and time.
            if (AppDataSet.Tables[0].Rows.Count == 0)
            {
                //新增
                DataRow dr = AppDataSet.Tables[0].NewRow();
                dr["part_org"] = WinSrv.SessionOrg;
                dr["Part_ID"] = WinSrv.NewGuid;
                dr["Part_flag"] = "1";
                dr["Part_sta"] = "1";
                // The row key ends up as the form's AppID, the same id UploadPic passes with each
                // picture, so new pictures belong to this record.
                dr["Part_ID"] = this.AppID;
                dr["part_firstuser"] = WinSrv.SessionUserName;
                dr["part_firstdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dr["part_lastuser"] = WinSrv.SessionUserName;
                dr["part_lastdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Adding the row makes sure Rows[0] exists, so the code below handles new and
                // existing records the same way.
                AppDataSet.Tables[0].Rows.Add(dr);
            }
            try
            {
                // The form always edits Rows[0]. SaveData writes to the same row.
                DR = AppDataSet.Tables[0].Rows[0];
                SetData();
                ShowPic();
            }
            catch (Exception err)
            {
                // A failure in SetData or ShowPic is reported, but the form stays open with
                // whatever was filled before the error.
                MessageBoxShow(err.GetType().GUID.ToString(), err.Message, err.StackTrace, false);
            }
            txtPart_name.Focus();
        }

        #region 功能函数
        /// <summary>
        /// Copies DR into the controls. DataRow column lookup by name ignores case when only one
        /// column matches, so mixed spellings such as "Part_name" and "part_No" reach the same
        /// columns.
        /// </summary>
        private void SetData()
        {
            txtPart_name.Text = DR["Part_name"].ToString();
            // When the stored category is empty, tsmAll keeps the root name set by ShowKind. That
            // name is also in strKindName, so SaveData stores it as the category unless the user
            // picks another.
            if (DR["part_kind"].ToString() != "")
            {
                // Only the text changes, so tsmAll.Tag still holds the root id until the user
                // picks an item.
                tsmAll.Text = DR["part_kind"].ToString(); 
            }
            txtPart_No.Text = DR["part_No"].ToString();
            txtPart_price.Text = DR["Part_price"].ToString();
            txtPart_price1.Text = DR["Part_price1"].ToString();
            txtPart_kind1.Text = DR["Part_kind1"].ToString();                 
            // Any flag other than "1", including an empty one, shows as 竞品. Setting Text on these
            // drop-down lists selects the matching item.
            txtPart_flag.Text = (DR["Part_flag"].ToString() == "1" ? "自有产品" : "竞品");                 
            // Only "0" shows as 未启用, so an empty or unknown status shows as enabled and is saved
            // back as "1".
            txtPart_sta.Text = (DR["Part_sta"].ToString() == "0" ? "未启用" : "已启用"); 
            txtPart_firstuser.Text = DR["part_firstuser"].ToString();
            // An empty date shows the current time. Text that Convert.ToDateTime cannot parse
            // throws, and the catch in the load handler shows it.
            txtPart_firstdate.Text = (DR["part_firstdate"].ToString() == "" ? DateTime.Now : System.Convert.ToDateTime(DR["part_firstdate"].ToString())).ToString("yyyy-MM-dd HH:mm:ss"); 
            txtPart_lastuser.Text = DR["part_lastuser"].ToString();
            // Same rule as the creation date: an empty value shows the current time, and text that
            // cannot be parsed throws.
            txtPart_lastdate.Text = (DR["part_lastdate"].ToString() == "" ? DateTime.Now : System.Convert.ToDateTime(DR["part_lastdate"].ToString())).ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// 数据库记录集中的图片对象显示
        /// </summary>
        private void ShowPic()
        {
            // Each picture row loaded with the record becomes one tile, built from its DataRow, in
            // table order.
            for (int i = 0; i < AppDataSet.Tables["aop_res"].Rows.Count; i++)
            {
                ProPic p = new ProPic(AppDataSet.Tables["aop_res"].Rows[i]);
                p.Tag = this;
                this.flowLayoutPanel1.Controls.Add(p);
            }
            // pr is added after the stored pictures so the upload tile is always the last one.
            this.flowLayoutPanel1.Controls.Add(this.pr);
        }
        /// <summary>
        /// Checks run in order: name, then guide price, then promotion price. The first failure
        /// shows a message, focuses that box and returns with nothing written.
        /// </summary>
        private void SaveData()
        {
            // The placeholder text 必填 counts as an empty name.
            if (txtPart_name.Text.Trim() == "" || txtPart_name.Text.Trim() == txtPart_name.InsideTextTip)
            {
                MessageBoxShow("请填写产品名称！");
                txtPart_name.Focus();
                return;
            }
            try
            {
                // The parse only checks the text, and the trimmed text is what gets stored. Empty
                // or non-numeric input fails here, so both prices are required.
                double a = Convert.ToDouble(txtPart_price.Text.Trim());
            }
            catch
            {
                MessageBoxShow("请正确填写指导价！");
                txtPart_price.Focus();
                return;
            }
            try
            {
                double a1 = Convert.ToDouble(txtPart_price1.Text.Trim());
            }
            catch
            {
                MessageBoxShow("请正确填写促销价！");
                txtPart_price1.Focus();
                return;
            }
            // The category is stored as the full menu text, not the id in Tag. tsmAll_TextChanged
            // keeps that full text in strKindName before cutting the shown text to 12 characters.
            AppDataSet.Tables[0].Rows[0]["Part_kind"] = strKindName.Trim();  
            // All values are written into the row before the upload. If UploadPic fails, the row
            // keeps the new values in memory, and the next save writes them again anyway.
            AppDataSet.Tables[0].Rows[0]["Part_No"] = txtPart_No.Text.Trim();
            AppDataSet.Tables[0].Rows[0]["Part_name"] = txtPart_name.Text.Trim();
            AppDataSet.Tables[0].Rows[0]["Part_price"] = txtPart_price.Text.Trim();
            AppDataSet.Tables[0].Rows[0]["Part_price1"] = txtPart_price1.Text.Trim();
            AppDataSet.Tables[0].Rows[0]["Part_kind1"] = txtPart_kind1.Text.Trim();            
            // Only the exact text 自有产品 is saved as "1" and anything else as "2", so a stored flag
            // other than "1" or "2" is rewritten as "2" on the next save.
            AppDataSet.Tables[0].Rows[0]["Part_flag"] = (txtPart_flag.Text.Trim() == "自有产品" ? "1" : "2");
            AppDataSet.Tables[0].Rows[0]["Part_sta"] = (txtPart_sta.Text.Trim() == "已启用" ? "1" : "0");   
            // Only the last-change pair is refreshed on each save. The creation pair keeps the
            // values set when the row was made.
            AppDataSet.Tables[0].Rows[0]["Part_lastuser"] = WinSrv.SessionUserName;
            AppDataSet.Tables[0].Rows[0]["Part_lastdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Pictures are sent before the record is saved. UploadPic shows its own errors and
            // returns false, and then the record is not saved and the form stays open.
            if (!UploadPic()) return;
            // The whole dataset is passed, so picture rows marked deleted by DelPic go with the
            // product row.
            WinSrv.ItemDataSet("aop_part", AppDataSet, true);
            this.DialogResult = DialogResult.OK;
            // The caller gets OK only after a save. A failed check or picture returns earlier and
            // leaves the form open.
            this.Close();
        }
        /// <summary>
        /// Sends every tile still marked IsAdd and returns true when all are sent. On a missing
        /// file or any exception it shows a message and returns false, which stops SaveData.
        /// </summary>
        private bool UploadPic()
        {
            try
            {
                // Only tiles marked IsAdd are uploaded. Each one gets a new GUID, and its file
                // name is URI-escaped, so "a b.png" becomes "a%20b.png".
                foreach (ProPic p in flowLayoutPanel1.Controls)
                {
                    if (p.IsAdd)
                    {
                        string sfilename = p.strPath;
                        if (!File.Exists(sfilename))
                        {
                            MessageBoxShow("文件不存在，请重新上传！");
                            return false;
                        }
                        // A new id per file keys both the log entry and the upload call. The URI
                        // joins the session org, that id and the escaped file name.
                        string ID = WinSrv.NewGuid;
                        FileInfo dir = new FileInfo(sfilename);
                        string strUri = "http://files.example/data/" + WinSrv.SessionOrg + "/" + ID + "/" + Uri.EscapeDataString(dir.Name);
                        // The log entry records the id, the file name, the URI, the local path and
                        // the form's AppID, which ties the picture to this product.
                        WinSrv.FileUploadLog(ID, dir.Name, strUri, sfilename, this.AppID);
                        HtmlEditor.DDLAobj.UpLoadFile(ID, 4, false);
                        // A sent picture is not sent again when the save is retried.
                        p.IsAdd = false;
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                MessageBoxShow(err.GetType().GUID.ToString(), err.Message, err.StackTrace, false);
                return false;
            }
        }
        /// <summary>
        /// Removes a tile. Its picture row is only marked deleted in the dataset, so the change is
        /// stored only when SaveData next calls ItemDataSet.
        /// </summary>
        public void DelPic(ProPic pc)
        {
            string id = pc.AppId;
            // A tile added in this session has no res_id yet, so it is only removed from the
            // panel.
            if (id.Trim() != "")
            {
                // Every live row whose res_id matches is marked deleted, not just the first one.
                for (int i = 0; i < AppDataSet.Tables["aop_res"].Rows.Count; i++)
                {
                    // Reading a field of a deleted row throws, and deleted rows stay in the
                    // collection, so they are skipped while the loop keeps its index.
                    if (AppDataSet.Tables["aop_res"].Rows[i].RowState != DataRowState.Deleted)
                    {
                        if (id == AppDataSet.Tables["aop_res"].Rows[i]["res_id"].ToString().Trim())
                        {
                            AppDataSet.Tables["aop_res"].Rows[i].Delete();
                        }
                    }
                }
            }
            this.flowLayoutPanel1.Controls.Remove(pc);
        }
        #endregion                  
        /// <summary>
        /// Closes without saving. DialogResult is not set to OK, so the caller sees the form closed
        /// without a save.
        /// </summary>
        private void myPictureBox2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void mplHead_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }
        /// <summary>
        /// Opens the list dialog with this label's text and the part_kind1 column of aop_part. Only
        /// an OK result changes the box's value, and cancelling leaves it as it was.
        /// </summary>
        private object txtPart_kind1_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            FormListBusCol f = new FormListBusCol(this.strType.Text,"aop_part","part_kind1");
            if (f.ShowDialog() == DialogResult.OK)
            {
                this.txtPart_kind1.OneValue = f.Message;                
            }
            return "";
        }
        private void txtPart_flag_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen index in the combo box's Tag each time the selection changes,
            // including when SetData sets the text.
            this.txtPart_flag.Tag = this.txtPart_flag.SelectedIndex;
        }
        /// <summary>
        /// 点击上传图片
        /// </summary>
        public void OpenDialog()
        {
            // Only BMP, JPG, GIF and PNG files can be chosen. Cancelling the dialog does nothing.
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
            if (o.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                string sfilename = o.FileName;
                try
                {
                    DataRow dr = AppDataSet.Tables["aop_res"].NewRow();
                    dr["res_path"] = sfilename;
                    // The new tile gets only the local path. No file is sent here; files go out
                    // only when SaveData runs UploadPic.
                    ProPic pc = new ProPic(false);
                    pc.Tag = this;                    
                    pc.strPath = sfilename;
                    
                    // Removing and re-adding pr keeps the upload tile last, after the new picture.
                    this.flowLayoutPanel1.Controls.Remove(this.pr);
                    this.flowLayoutPanel1.Controls.Add(pc);
                    this.flowLayoutPanel1.Controls.Add(this.pr);
                }              
                catch (Exception err)
                {
                    MessageBoxShow(err.Message);
                }
                finally
                {
                    // Runs after both success and failure, so the cursor is always reset and focus
                    // returns to the upload tile.
                    pr.Focus();
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// 产品分类结构菜单
        /// </summary>
        private void ShowKind()
        {
            // Only the first row with an empty parent becomes the root. Any other top-level rows
            // and their subtrees are never shown.
            DataSet ds = WinSrv.ItemDataGet("aop_typecol1", new object[] { "aop_part", "part_kind" });
            DataTable dtb = ds.Tables[0];
            for (int j = 0; j < dtb.Rows.Count;j++ )
            {
                if (dtb.Rows[j]["typecol1_parent"].ToString() == "")
                {
                    tsmAll.Text = dtb.Rows[j]["typecol1_name"].ToString();
                    tsmAll.Tag = dtb.Rows[j]["typecol1_id"].ToString();
                    // The root needs this handler too, so clicks on its direct children are
                    // caught.
                    tsmAll.DropDownItemClicked += new ToolStripItemClickedEventHandler(tt_DropDownItemClicked);
                    CreatMenu(tsmAll, dtb);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds children by matching parent id to tm.Tag and recurses into each one. Parent ids
        /// must form a tree, because a loop would recurse without end.
        /// </summary>
        private void CreatMenu(ToolStripMenuItem tm, DataTable dt)
        {
            // Each call scans every row, so n categories take about n × n row checks. For example,
            // with root id R, rows A (parent R) and B (parent A) give tsmAll > A > B.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["typecol1_parent"].ToString() == tm.Tag.ToString())
                {
                    ToolStripMenuItem it = new ToolStripMenuItem();
                    // DropDownItemClicked fires on the item that owns the open dropdown, so every
                    // level needs the handler to make deep choices reach tsmAll.
                    it.DropDownItemClicked += new ToolStripItemClickedEventHandler(tt_DropDownItemClicked);
                    it.Text = dt.Rows[i]["typecol1_name"].ToString();
                    it.Tag = dt.Rows[i]["typecol1_id"].ToString();
                    tm.DropDownItems.Add(it);
                    CreatMenu(it, dt);
                }
            }
        }
        /// <summary>
        /// Every dropdown item is created by CreatMenu as a ToolStripMenuItem, so the cast always
        /// finds one. Setting tsmAll.Text raises tsmAll_TextChanged, which stores the full name
        /// before it shortens the text.
        /// </summary>
        private void tt_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ToolStripMenuItem item = e.ClickedItem as ToolStripMenuItem;
            tsmAll.Text = item.Text;  
            // The id in Tag is kept, but SaveData stores only the name taken from strKindName.
            tsmAll.Tag = item.Tag;          
        }

        private void tsmAll_TextChanged(object sender, EventArgs e)
        {
            // A 15-character name keeps its first 12 characters. Setting Text here raises this
            // event once more, and it then stops because the length is 12.
            string sText = tsmAll.Text;
            if (sText.Length > 12)
            {
                tsmAll.Text = sText.Substring(0, 12);
            }
            // The inner event raised by the cut stores the 12-character text first, and this outer
            // assignment then replaces it with the full name. The full name therefore ends up in
            // strKindName only because this line runs last.
            strKindName = sText;
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and wires the events. Load runs FormProduct_Load, tsmAll's
        /// TextChanged runs tsmAll_TextChanged, and a Click anywhere on the tool strip, not only on
        /// its save button, runs btnSave_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.mplGround = new MyPanel();
            this.myPanel1 = new MyPanel();
            this.mplBody = new MyPanel();
            this.myPanel14 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.MspKind = new System.Windows.Forms.MenuStrip();
            this.tsmAll = new ToolStripMenuItem();
            this.myPanel15 = new MyPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.mplTittle = new MyPanel();
            this.txtPart_name = new MyTextBox();
            this.myPanel13 = new MyPanel();
            this.txtPart_lastdate = new MyTextBox();
            this.myPanel12 = new MyPanel();
            this.txtPart_lastuser = new MyTextBox();
            this.myPanel11 = new MyPanel();
            this.txtPart_firstdate = new MyTextBox();
            this.myPanel10 = new MyPanel();
            this.txtPart_firstuser = new MyTextBox();
            this.myPanel9 = new MyPanel();
            this.txtPart_sta = new ComboBox();
            this.myPanel8 = new MyPanel();
            this.txtPart_flag = new ComboBox();
            this.myPanel7 = new MyPanel();
            this.txtPart_kind1 = new MyOptionBox();
            this.myPanel6 = new MyPanel();
            this.txtPart_price1 = new MyTextBox();
            this.myPanel5 = new MyPanel();
            this.txtPart_price = new MyTextBox();
            this.myPanel4 = new MyPanel();
            this.txtPart_No = new MyTextBox();
            this.myLabel13 = new MyLabel();
            this.myLabel9 = new MyLabel();
            this.myLabel12 = new MyLabel();
            this.myLabel5 = new MyLabel();
            this.strType = new MyLabel();
            this.myLabel11 = new MyLabel();
            this.myLabel3 = new MyLabel();
            this.myLabel7 = new MyLabel();
            this.myLabel10 = new MyLabel();
            this.myLabel4 = new MyLabel();
            this.myLabel6 = new MyLabel();
            this.myLabel8 = new MyLabel();
            this.myLabel1 = new MyLabel();
            this.mplHead = new MyPanel();
            this.myPanel16 = new MyPanel();
            this.menuStrip = new ToolStrip();
            this.menuStripSave = new ToolStripButton();
            this.myHeadControl1 = new MyHeadControl();
            this.myBorder1 = new MyBorder();
            this.mplGround.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.mplBody.SuspendLayout();
            this.myPanel14.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.MspKind.SuspendLayout();
            this.myPanel15.SuspendLayout();
            this.mplTittle.SuspendLayout();
            this.myPanel13.SuspendLayout();
            this.myPanel12.SuspendLayout();
            this.myPanel11.SuspendLayout();
            this.myPanel10.SuspendLayout();
            this.myPanel9.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.myPanel7.SuspendLayout();
            this.myPanel6.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.mplHead.SuspendLayout();
            this.myPanel16.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplGround
            // 
            this.mplGround.BackColor = Color.Transparent;
            this.mplGround.BorderColor = Color.FromArgb(250, 250, 250);
            this.mplGround.Controls.Add(this.myPanel1);
            this.mplGround.Controls.Add(this.mplHead);
            this.mplGround.Dock = DockStyle.Fill;
            this.mplGround.Location = new Point(0, 0);
            this.mplGround.MouseDownImage = null;
            this.mplGround.MouseEnterImage = null;
            this.mplGround.MouseLeaveColor = Color.Transparent;
            this.mplGround.MouseOnColor = Color.Transparent;
            this.mplGround.Name = "mplGround";
            this.mplGround.Padding = new Padding(1);
            this.mplGround.Size = new Size(1000, 677);
            this.mplGround.TabIndex = 0;
            this.mplGround.TransparentColor = Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.FromArgb(250, 250, 250);
            this.myPanel1.BorderColor = Color.White;
            this.myPanel1.Controls.Add(this.mplBody);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(1, 53);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(998, 623);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = Color.Transparent;
            // 
            // mplBody
            // 
            this.mplBody.BorderColor = Color.White;
            this.mplBody.Controls.Add(this.myPanel14);
            this.mplBody.Controls.Add(this.myPanel15);
            this.mplBody.Controls.Add(this.mplTittle);
            this.mplBody.Controls.Add(this.myPanel13);
            this.mplBody.Controls.Add(this.myPanel12);
            this.mplBody.Controls.Add(this.myPanel11);
            this.mplBody.Controls.Add(this.myPanel10);
            this.mplBody.Controls.Add(this.myPanel9);
            this.mplBody.Controls.Add(this.myPanel8);
            this.mplBody.Controls.Add(this.myPanel7);
            this.mplBody.Controls.Add(this.myPanel6);
            this.mplBody.Controls.Add(this.myPanel5);
            this.mplBody.Controls.Add(this.myPanel4);
            this.mplBody.Controls.Add(this.myLabel13);
            this.mplBody.Controls.Add(this.myLabel9);
            this.mplBody.Controls.Add(this.myLabel12);
            this.mplBody.Controls.Add(this.myLabel5);
            this.mplBody.Controls.Add(this.strType);
            this.mplBody.Controls.Add(this.myLabel11);
            this.mplBody.Controls.Add(this.myLabel3);
            this.mplBody.Controls.Add(this.myLabel7);
            this.mplBody.Controls.Add(this.myLabel10);
            this.mplBody.Controls.Add(this.myLabel4);
            this.mplBody.Controls.Add(this.myLabel6);
            this.mplBody.Controls.Add(this.myLabel8);
            this.mplBody.Controls.Add(this.myLabel1);
            this.mplBody.Dock = DockStyle.Fill;
            this.mplBody.Location = new Point(0, 0);
            this.mplBody.MouseDownImage = null;
            this.mplBody.MouseEnterImage = null;
            this.mplBody.MouseLeaveColor = Color.Transparent;
            this.mplBody.MouseOnColor = Color.Transparent;
            this.mplBody.Name = "mplBody";
            this.mplBody.Size = new Size(998, 623);
            this.mplBody.TabIndex = 1;
            this.mplBody.TransparentColor = Color.Transparent;
            // 
            // myPanel14
            // 
            this.myPanel14.BackColor = Color.Transparent;
            this.myPanel14.BorderColor = Color.Transparent;
            this.myPanel14.Controls.Add(this.myPanel2);
            this.myPanel14.Location = new Point(98, 73);
            this.myPanel14.MouseDownImage = null;
            this.myPanel14.MouseEnterImage = null;
            this.myPanel14.MouseLeaveColor = Color.Transparent;
            this.myPanel14.MouseOnColor = Color.Transparent;
            this.myPanel14.Name = "myPanel14";
            this.myPanel14.Size = new Size(276, 24);
            this.myPanel14.TabIndex = 6;
            this.myPanel14.TransparentColor = Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.AutoSize = true;
            this.myPanel2.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel2.Controls.Add(this.MspKind);
            this.myPanel2.Dock = DockStyle.Left;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new Padding(1);
            this.myPanel2.Size = new Size(72, 24);
            this.myPanel2.TabIndex = 5;
            this.myPanel2.TransparentColor = Color.Transparent;
            // 
            // MspKind
            // 
            this.MspKind.BackColor = Color.White;
            this.MspKind.Dock = DockStyle.Fill;
            this.MspKind.Items.AddRange(new ToolStripItem[] { this.tsmAll });
            this.MspKind.Location = new Point(1, 1);
            this.MspKind.Name = "MspKind";
            this.MspKind.Padding = new Padding(0);
            this.MspKind.Size = new Size(70, 22);
            this.MspKind.TabIndex = 0;
            this.MspKind.Text = "menuStrip1";
            // 
            // tsmAll
            // 
            this.tsmAll.Name = "tsmAll";
            this.tsmAll.Size = new Size(68, 22);
            this.tsmAll.Text = "所有品类";
            this.tsmAll.TextChanged += new EventHandler(this.tsmAll_TextChanged);
            // 
            // myPanel15
            // 
            this.myPanel15.AutoScroll = true;
            this.myPanel15.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel15.Controls.Add(this.flowLayoutPanel1);
            this.myPanel15.Location = new Point(388, 42);
            this.myPanel15.MouseDownImage = null;
            this.myPanel15.MouseEnterImage = null;
            this.myPanel15.MouseLeaveColor = Color.Transparent;
            this.myPanel15.MouseOnColor = Color.Transparent;
            this.myPanel15.Name = "myPanel15";
            this.myPanel15.Padding = new Padding(1);
            this.myPanel15.Size = new Size(600, 571);
            this.myPanel15.TabIndex = 4;
            this.myPanel15.TransparentColor = Color.Transparent;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.Location = new Point(1, 1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new Padding(0, 0, 15, 0);
            this.flowLayoutPanel1.Size = new Size(598, 569);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // mplTittle
            // 
            this.mplTittle.BackColor = Color.White;
            this.mplTittle.BorderColor = Color.FromArgb(204, 204, 204);
            this.mplTittle.Controls.Add(this.txtPart_name);
            this.mplTittle.Location = new Point(97, 43);
            this.mplTittle.MouseDownImage = null;
            this.mplTittle.MouseEnterImage = null;
            this.mplTittle.MouseLeaveColor = Color.Transparent;
            this.mplTittle.MouseOnColor = Color.Transparent;
            this.mplTittle.Name = "mplTittle";
            this.mplTittle.Padding = new Padding(1);
            this.mplTittle.Size = new Size(276, 22);
            this.mplTittle.TabIndex = 0;
            this.mplTittle.TransparentColor = Color.Transparent;
            // 
            // txtPart_name
            // 
            this.txtPart_name.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_name.BorderStyle = BorderStyle.None;
            this.txtPart_name.Font = new Font("宋体", 9F);
            this.txtPart_name.InsideTextTip = "必填";
            this.txtPart_name.Location = new Point(1, 4);
            this.txtPart_name.Name = "txtPart_name";
            this.txtPart_name.Size = new Size(274, 14);
            this.txtPart_name.TabIndex = 0;
            // 
            // myPanel13
            // 
            this.myPanel13.BackColor = Color.White;
            this.myPanel13.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel13.Controls.Add(this.txtPart_lastdate);
            this.myPanel13.Location = new Point(97, 411);
            this.myPanel13.MouseDownImage = null;
            this.myPanel13.MouseEnterImage = null;
            this.myPanel13.MouseLeaveColor = Color.Transparent;
            this.myPanel13.MouseOnColor = Color.Transparent;
            this.myPanel13.Name = "myPanel13";
            this.myPanel13.Padding = new Padding(1);
            this.myPanel13.Size = new Size(277, 22);
            this.myPanel13.TabIndex = 1;
            this.myPanel13.TransparentColor = Color.Transparent;
            // 
            // txtPart_lastdate
            // 
            this.txtPart_lastdate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_lastdate.BackColor = Color.White;
            this.txtPart_lastdate.BorderStyle = BorderStyle.None;
            this.txtPart_lastdate.ForeColor = Color.Gray;
            this.txtPart_lastdate.Location = new Point(1, 4);
            this.txtPart_lastdate.Name = "txtPart_lastdate";
            this.txtPart_lastdate.ReadOnly = true;
            this.txtPart_lastdate.Size = new Size(273, 14);
            this.txtPart_lastdate.TabIndex = 2;
            // 
            // myPanel12
            // 
            this.myPanel12.BackColor = Color.White;
            this.myPanel12.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel12.Controls.Add(this.txtPart_lastuser);
            this.myPanel12.Location = new Point(97, 377);
            this.myPanel12.MouseDownImage = null;
            this.myPanel12.MouseEnterImage = null;
            this.myPanel12.MouseLeaveColor = Color.Transparent;
            this.myPanel12.MouseOnColor = Color.Transparent;
            this.myPanel12.Name = "myPanel12";
            this.myPanel12.Padding = new Padding(1);
            this.myPanel12.Size = new Size(277, 22);
            this.myPanel12.TabIndex = 1;
            this.myPanel12.TransparentColor = Color.Transparent;
            // 
            // txtPart_lastuser
            // 
            this.txtPart_lastuser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_lastuser.BackColor = Color.White;
            this.txtPart_lastuser.BorderStyle = BorderStyle.None;
            this.txtPart_lastuser.ForeColor = Color.Gray;
            this.txtPart_lastuser.Location = new Point(1, 4);
            this.txtPart_lastuser.Name = "txtPart_lastuser";
            this.txtPart_lastuser.ReadOnly = true;
            this.txtPart_lastuser.Size = new Size(273, 14);
            this.txtPart_lastuser.TabIndex = 2;
            // 
            // myPanel11
            // 
            this.myPanel11.BackColor = Color.White;
            this.myPanel11.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel11.Controls.Add(this.txtPart_firstdate);
            this.myPanel11.Location = new Point(97, 343);
            this.myPanel11.MouseDownImage = null;
            this.myPanel11.MouseEnterImage = null;
            this.myPanel11.MouseLeaveColor = Color.Transparent;
            this.myPanel11.MouseOnColor = Color.Transparent;
            this.myPanel11.Name = "myPanel11";
            this.myPanel11.Padding = new Padding(1);
            this.myPanel11.Size = new Size(277, 22);
            this.myPanel11.TabIndex = 1;
            this.myPanel11.TransparentColor = Color.Transparent;
            // 
            // txtPart_firstdate
            // 
            this.txtPart_firstdate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_firstdate.BackColor = Color.White;
            this.txtPart_firstdate.BorderStyle = BorderStyle.None;
            this.txtPart_firstdate.ForeColor = Color.Gray;
            this.txtPart_firstdate.Location = new Point(1, 4);
            this.txtPart_firstdate.Name = "txtPart_firstdate";
            this.txtPart_firstdate.ReadOnly = true;
            this.txtPart_firstdate.Size = new Size(273, 14);
            this.txtPart_firstdate.TabIndex = 2;
            // 
            // myPanel10
            // 
            this.myPanel10.BackColor = Color.White;
            this.myPanel10.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel10.Controls.Add(this.txtPart_firstuser);
            this.myPanel10.Location = new Point(97, 309);
            this.myPanel10.MouseDownImage = null;
            this.myPanel10.MouseEnterImage = null;
            this.myPanel10.MouseLeaveColor = Color.Transparent;
            this.myPanel10.MouseOnColor = Color.Transparent;
            this.myPanel10.Name = "myPanel10";
            this.myPanel10.Padding = new Padding(1);
            this.myPanel10.Size = new Size(277, 22);
            this.myPanel10.TabIndex = 1;
            this.myPanel10.TransparentColor = Color.Transparent;
            // 
            // txtPart_firstuser
            // 
            this.txtPart_firstuser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_firstuser.BackColor = Color.White;
            this.txtPart_firstuser.BorderStyle = BorderStyle.None;
            this.txtPart_firstuser.ForeColor = Color.Gray;
            this.txtPart_firstuser.Location = new Point(1, 4);
            this.txtPart_firstuser.Name = "txtPart_firstuser";
            this.txtPart_firstuser.ReadOnly = true;
            this.txtPart_firstuser.Size = new Size(273, 14);
            this.txtPart_firstuser.TabIndex = 2;
            // 
            // myPanel9
            // 
            this.myPanel9.BackColor = Color.White;
            this.myPanel9.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel9.Controls.Add(this.txtPart_sta);
            this.myPanel9.Location = new Point(97, 275);
            this.myPanel9.MouseDownImage = null;
            this.myPanel9.MouseEnterImage = null;
            this.myPanel9.MouseLeaveColor = Color.Transparent;
            this.myPanel9.MouseOnColor = Color.Transparent;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new Padding(1);
            this.myPanel9.Size = new Size(128, 22);
            this.myPanel9.TabIndex = 1;
            this.myPanel9.TransparentColor = Color.Transparent;
            // 
            // txtPart_sta
            // 
            this.txtPart_sta.BackColor = Color.White;
            this.txtPart_sta.Dock = DockStyle.Fill;
            this.txtPart_sta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtPart_sta.FormattingEnabled = true;
            this.txtPart_sta.Items.AddRange(new object[] { "已启用", "未启用" });
            this.txtPart_sta.Location = new Point(1, 1);
            this.txtPart_sta.Name = "txtPart_sta";
            this.txtPart_sta.Size = new Size(126, 20);
            this.txtPart_sta.TabIndex = 0;
            // 
            // myPanel8
            // 
            this.myPanel8.BackColor = Color.White;
            this.myPanel8.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel8.Controls.Add(this.txtPart_flag);
            this.myPanel8.Location = new Point(97, 241);
            this.myPanel8.MouseDownImage = null;
            this.myPanel8.MouseEnterImage = null;
            this.myPanel8.MouseLeaveColor = Color.Transparent;
            this.myPanel8.MouseOnColor = Color.Transparent;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new Padding(1);
            this.myPanel8.Size = new Size(128, 22);
            this.myPanel8.TabIndex = 1;
            this.myPanel8.TransparentColor = Color.Transparent;
            // 
            // txtPart_flag
            // 
            this.txtPart_flag.BackColor = Color.White;
            this.txtPart_flag.Dock = DockStyle.Fill;
            this.txtPart_flag.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtPart_flag.FormattingEnabled = true;
            this.txtPart_flag.Items.AddRange(new object[] { "自有产品", "竞品" });
            this.txtPart_flag.Location = new Point(1, 1);
            this.txtPart_flag.Name = "txtPart_flag";
            this.txtPart_flag.Size = new Size(126, 20);
            this.txtPart_flag.TabIndex = 1;
            this.txtPart_flag.SelectedIndexChanged += new EventHandler(this.txtPart_flag_SelectedIndexChanged);
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = Color.White;
            this.myPanel7.BorderColor = Color.Transparent;
            this.myPanel7.Controls.Add(this.txtPart_kind1);
            this.myPanel7.Location = new Point(97, 207);
            this.myPanel7.MouseDownImage = null;
            this.myPanel7.MouseEnterImage = null;
            this.myPanel7.MouseLeaveColor = Color.Transparent;
            this.myPanel7.MouseOnColor = Color.Transparent;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new Padding(1);
            this.myPanel7.Size = new Size(277, 22);
            this.myPanel7.TabIndex = 1;
            this.myPanel7.TransparentColor = Color.Transparent;
            // 
            // txtPart_kind1
            // 
            this.txtPart_kind1.BackColor = SystemColors.Control;
            this.txtPart_kind1.BindColumn = null;
            this.txtPart_kind1.CanReadOnly = true;
            this.txtPart_kind1.Dock = DockStyle.Fill;
            this.txtPart_kind1.Location = new Point(1, 1);
            this.txtPart_kind1.Name = "txtPart_kind1";
            this.txtPart_kind1.ReadOnly = true;
            this.txtPart_kind1.Size = new Size(275, 20);
            this.txtPart_kind1.TabIndex = 0;
            this.txtPart_kind1.PopOptionBox += new PopOptionBoxEventHandler(this.txtPart_kind1_PopOptionBox);
            // 
            // myPanel6
            // 
            this.myPanel6.BackColor = Color.White;
            this.myPanel6.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel6.Controls.Add(this.txtPart_price1);
            this.myPanel6.Location = new Point(97, 173);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = Color.Transparent;
            this.myPanel6.MouseOnColor = Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new Padding(1);
            this.myPanel6.Size = new Size(277, 22);
            this.myPanel6.TabIndex = 1;
            this.myPanel6.TransparentColor = Color.Transparent;
            // 
            // txtPart_price1
            // 
            this.txtPart_price1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_price1.BorderStyle = BorderStyle.None;
            this.txtPart_price1.Location = new Point(1, 4);
            this.txtPart_price1.Name = "txtPart_price1";
            this.txtPart_price1.Size = new Size(273, 14);
            this.txtPart_price1.TabIndex = 2;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = Color.White;
            this.myPanel5.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel5.Controls.Add(this.txtPart_price);
            this.myPanel5.Location = new Point(97, 139);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = Color.Transparent;
            this.myPanel5.MouseOnColor = Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new Padding(1);
            this.myPanel5.Size = new Size(277, 22);
            this.myPanel5.TabIndex = 1;
            this.myPanel5.TransparentColor = Color.Transparent;
            // 
            // txtPart_price
            // 
            this.txtPart_price.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_price.BorderStyle = BorderStyle.None;
            this.txtPart_price.Location = new Point(1, 4);
            this.txtPart_price.Name = "txtPart_price";
            this.txtPart_price.Size = new Size(273, 14);
            this.txtPart_price.TabIndex = 2;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = Color.White;
            this.myPanel4.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel4.Controls.Add(this.txtPart_No);
            this.myPanel4.Location = new Point(97, 105);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = Color.Transparent;
            this.myPanel4.MouseOnColor = Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new Padding(1);
            this.myPanel4.Size = new Size(277, 22);
            this.myPanel4.TabIndex = 1;
            this.myPanel4.TransparentColor = Color.Transparent;
            // 
            // txtPart_No
            // 
            this.txtPart_No.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPart_No.BorderStyle = BorderStyle.None;
            this.txtPart_No.Location = new Point(1, 4);
            this.txtPart_No.Name = "txtPart_No";
            this.txtPart_No.Size = new Size(273, 14);
            this.txtPart_No.TabIndex = 2;
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.Location = new Point(14, 416);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new Size(65, 12);
            this.myLabel13.TabIndex = 0;
            this.myLabel13.Text = "更新日期：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.Location = new Point(14, 280);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new Size(65, 12);
            this.myLabel9.TabIndex = 0;
            this.myLabel9.Text = "是否启用：";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.Location = new Point(14, 348);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new Size(65, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "创建日期：";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Location = new Point(26, 144);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new Size(53, 12);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "指导价：";
            // 
            // strType
            // 
            this.strType.AutoSize = true;
            this.strType.CanReadOnly = true;
            this.strType.Location = new Point(14, 212);
            this.strType.Name = "strType";
            this.strType.Size = new Size(65, 12);
            this.strType.TabIndex = 0;
            this.strType.Text = "销售类别：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.Location = new Point(14, 382);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new Size(65, 12);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "更新人员：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new Point(14, 79);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(65, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "产品品类：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Location = new Point(38, 246);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new Size(41, 12);
            this.myLabel7.TabIndex = 0;
            this.myLabel7.Text = "标记：";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.Location = new Point(14, 314);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new Size(65, 12);
            this.myLabel10.TabIndex = 0;
            this.myLabel10.Text = "创建人员：";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new Point(14, 110);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new Size(65, 12);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "产品编码：";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new Point(26, 178);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new Size(53, 12);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "促销价：";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.Location = new Point(396, 16);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new Size(53, 12);
            this.myLabel8.TabIndex = 0;
            this.myLabel8.Text = "产品图：";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new Point(14, 48);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(65, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "产品名称：";
            // 
            // mplHead
            // 
            this.mplHead.BackColor = Color.Transparent;
            this.mplHead.BorderColor = Color.White;
            this.mplHead.Controls.Add(this.myBorder1);
            this.mplHead.Controls.Add(this.myPanel16);
            this.mplHead.Controls.Add(this.myHeadControl1);
            this.mplHead.Dock = DockStyle.Top;
            this.mplHead.Location = new Point(1, 1);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.MouseLeaveColor = Color.Transparent;
            this.mplHead.MouseOnColor = Color.Transparent;
            this.mplHead.Name = "mplHead";
            this.mplHead.Size = new Size(998, 52);
            this.mplHead.TabIndex = 0;
            this.mplHead.TransparentColor = Color.Transparent;
            this.mplHead.MouseDown += new MouseEventHandler(this.mplHead_MouseDown);
            // 
            // myPanel16
            // 
            this.myPanel16.BorderColor = Color.White;
            this.myPanel16.Controls.Add(this.menuStrip);
            this.myPanel16.Location = new Point(437, 15);
            this.myPanel16.MouseDownImage = null;
            this.myPanel16.MouseEnterImage = null;
            this.myPanel16.MouseLeaveColor = Color.Transparent;
            this.myPanel16.MouseOnColor = Color.Transparent;
            this.myPanel16.Name = "myPanel16";
            this.myPanel16.Size = new Size(125, 22);
            this.myPanel16.TabIndex = 86;
            this.myPanel16.TransparentColor = Color.Transparent;
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = Color.FromArgb(242, 242, 242);
            this.menuStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.menuStripSave });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = ToolStripRenderMode.System;
            this.menuStrip.Size = new Size(125, 25);
            this.menuStrip.TabIndex = 73;
            this.menuStrip.Text = "toolStrip1";
            this.menuStrip.Click += new EventHandler(this.btnSave_Click);
            // 
            // menuStripSave
            // 
            this.menuStripSave.ForeColor = Color.Black;
            this.menuStripSave.Image = global::Soldevex.Note.Properties.Resources.Hao072;
            this.menuStripSave.ImageScaling = ToolStripItemImageScaling.None;
            this.menuStripSave.ImageTransparentColor = Color.Magenta;
            this.menuStripSave.Margin = new Padding(3, 1, 3, 2);
            this.menuStripSave.Name = "menuStripSave";
            this.menuStripSave.Padding = new Padding(3, 0, 3, 1);
            this.menuStripSave.Size = new Size(58, 22);
            this.menuStripSave.Text = "保存";
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = DockStyle.Fill;
            this.myHeadControl1.Location = new Point(0, 0);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new Size(998, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "meldanix - 产品";
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(998, 1);
            this.myBorder1.TabIndex = 87;
            this.myBorder1.TransparentColor = Color.Transparent;
            // 
            // FormProduct
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1000, 677);
            this.Controls.Add(this.mplGround);
            this.MainMenuStrip = this.MspKind;
            this.Name = "FormProduct";
            this.Text = "meldanix - 产品";
            this.Load += new EventHandler(this.FormProduct_Load);
            this.mplGround.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.mplBody.ResumeLayout(false);
            this.mplBody.PerformLayout();
            this.myPanel14.ResumeLayout(false);
            this.myPanel14.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.MspKind.ResumeLayout(false);
            this.MspKind.PerformLayout();
            this.myPanel15.ResumeLayout(false);
            this.mplTittle.ResumeLayout(false);
            this.mplTittle.PerformLayout();
            this.myPanel13.ResumeLayout(false);
            this.myPanel13.PerformLayout();
            this.myPanel12.ResumeLayout(false);
            this.myPanel12.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanel10.ResumeLayout(false);
            this.myPanel10.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel6.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.mplHead.ResumeLayout(false);
            this.myPanel16.ResumeLayout(false);
            this.myPanel16.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
