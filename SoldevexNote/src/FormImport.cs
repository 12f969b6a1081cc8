/*
 * Loads the customer attribute definitions in the background and, for each one, builds a label and
 * drop-down pair in the six-column grid flowSet. It reads one or more chosen Excel or XML files
 * into a table shown in dgvBus and fills every drop-down with that table's column names. On
 * import, it copies the mapped columns into a new table keyed by oq_importid and sends it to
 * WinSrv.ItemImport on a separate thread. It then merges the returned rows back into the grid by
 * that key. The load must finish before a file is read, because its completion clears and rebuilds
 * the drop-downs that the reader fills.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;
using Soldevex.Win;
using Soldevex.Common;
using System.Data.OleDb;
using System.Data;
using Soldevex.Note.Properties;
using System.Web.Services.Protocols;

namespace Soldevex.Note
{
    public partial class FormImport : MyForm
    {
        /// <summary>
        /// Set on the worker thread by BW_DoWork and later passed to ItemImport, so it stays empty
        /// until the load worker has run.
        /// </summary>
        private string _ItemType = "";
        private string _Type1Type = "";
        private string _ParentItem = "";
        private string _ParentItemPath = "";

        /// <summary>
        /// The three values are only stored here; of them, only _ParentItem is read later, by
        /// bStart_Click.
        /// </summary>
        public FormImport(string type1Type, string parentItem, string parentItemPath)
        {
            InitializeComponent();

            _Type1Type = type1Type;

            _ParentItem = parentItem;
            _ParentItemPath = parentItemPath;
        }

        /// <summary>
        /// The attribute query runs on a BackgroundWorker so the form can show while it loads;
        /// failures to start it are swallowed.
        /// </summary>
        private void FormImport_Load(object sender, EventArgs e)
        {
            try
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += BW_DoWork;
                bw.RunWorkerCompleted += BW_RunWorkerCompleted;
                bw.RunWorkerAsync();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs off the UI thread; the completed handler relies on the first table of AppDataSet
        /// holding the typecol_* columns read here.
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            _ItemType = WinSrv.ItemTypeDefault(EnumNote.ItemType);
            AppDataSet = WinSrv.ItemDataGet("aop_typecol", _ItemType);
        }

        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // Returning here leaves flowSet without drop-downs, so no column can be mapped and
                // the required name check in bStart_Click cannot pass.
                MessageBoxShow(e.Error.Message, e.Error.ToString());
                return;
            }
            // Hidden while many controls are added, and shown again in the finally block even if
            // building fails.
            flowSet.Visible = false;

            //添加客户的虚拟属性
            DataRow rnew = AppDataSet.Tables[0].NewRow();
            rnew["typecol_column"] = "item_name";
            rnew["typecol_name"] = "客户名称";
            rnew["typecol_need"] = "1";
            // The three built-in attributes are inserted at positions 0 to 1 to 2, so they take
            // the first grid cells; only the customer name is marked required.
            AppDataSet.Tables[0].Rows.InsertAt(rnew, 0);

            rnew = AppDataSet.Tables[0].NewRow();
            rnew["typecol_column"] = "item_addr";
            rnew["typecol_name"] = "客户地址";
            rnew["typecol_need"] = "0";
            AppDataSet.Tables[0].Rows.InsertAt(rnew, 1);

            rnew = AppDataSet.Tables[0].NewRow();
            rnew["typecol_column"] = "item_body";
            rnew["typecol_name"] = "备注";
            rnew["typecol_need"] = "0";
            AppDataSet.Tables[0].Rows.InsertAt(rnew, 2);

            // Add with a string array fills fields by column position, so this relies on the first
            // three columns being typecol_column, typecol_name and typecol_need in that order.
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_name", "联系人名称", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_dept", "联系人部门", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_job", "联系人职务", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_mobi", "联系人手机", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_tel", "联系人电话", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_fax", "联系人传真", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_mail", "联系人邮箱", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_qq", "联系人QQ", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemman_desc", "联系人备注", "0" });
            AppDataSet.Tables[0].Rows.Add(new string[] { "itemnote_name", "跟踪记录", "0" });

            try
            {
                this.Cursor = Cursors.WaitCursor;
                int inow = 0;
                int jnow = 0;
                flowSet.Controls.Clear();
                foreach (DataRow r in AppDataSet.Tables[0].Rows)
                {
                    // Rows added above have no typecol_sta value; DBNull.ToString() gives "", so
                    // they are never skipped here.
                    if (r["typecol_sta"].ToString() == "0") continue;
                    string column = r["typecol_column"].ToString();
                    string name = r["typecol_name"].ToString();
                    string need = r["typecol_need"].ToString();
                    if (string.IsNullOrEmpty(name)) continue;
                    LinkLabel l = new LinkLabel();
                    // A required attribute gets a trailing "*", and its link area covers that one
                    // character so it shows in red; for example "客户名称" (length 4) becomes "客户名称*"
                    // with LinkArea(4, 1).
                    l.Text = name + (need == "1" ? "*" : "：");
                    l.AutoSize = false;
                    l.Margin = new Padding(8, 3, 3, 3);
                    l.Dock = DockStyle.Fill;
                    l.TextAlign = ContentAlignment.MiddleLeft;
                    l.LinkBehavior = LinkBehavior.NeverUnderline;
                    l.LinkColor = Color.Red;
                    l.LinkArea = new LinkArea(need == "1" ? name.Length : name.Length + 1, 1);
                    // Each attribute uses two cells, so three fit in a row: the third fills
                    // columns 4 and 5, jnow reaches 6, and the next attribute starts at column 0
                    // of the next row.
                    flowSet.Controls.Add(l, jnow++, inow);
                    MyComboBox c = new MyComboBox();
                    c.DropDownStyle = ComboBoxStyle.DropDownList;
                    c.Dock = DockStyle.Fill;
                    // The attribute row in Tag is how the reader callback and bStart_Click find
                    // each drop-down and its target column.
                    c.Tag = r;
                    c.Name = column;
                    flowSet.Controls.Add(c, jnow++, inow);
                    if (jnow > 5)
                    {
                        inow++;
                        jnow = 0;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                flowSet.Visible = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            // Setting Cancel before closing lets the caller tell a dismissed dialog apart from a
            // finished one.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            this.WindowState = (WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        /// <summary>
        /// Several files may be chosen at once; the box shows only the first name plus "..." when
        /// more were picked, while all names go to the reader.
        /// </summary>
        private void bFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx|XML (*.xml)|*.xml";
            dlgOpenFile.Multiselect = true;
            dlgOpenFile.Title = "请选择要导入的文件";
            if (dlgOpenFile.ShowDialog() != DialogResult.OK) return;
            dbItemFile.Text = dlgOpenFile.FileName + ((dlgOpenFile.FileNames.Length > 1) ? "..." : "");

            // The loading image is cleared in the reader's completed handler, whether or not the
            // read worked.
            myPictureBox1.Image = Resources.Loading;
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += BWReader_DoWork;
            bw.RunWorkerCompleted += BWReader_RunWorkerCompleted;
            bw.RunWorkerAsync(dlgOpenFile.FileNames);
        }

        /// <summary>
        /// If the reader threw, reading e.Result rethrows that error; the empty catch swallows it,
        /// so the grid and the import button stay as they were.
        /// </summary>
        private void BWReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DataSet dataSetExcel = e.Result as DataSet;
                if (dataSetExcel != null)
                {
                    dgvBus.AutoGenerateColumns = true;
                    dgvBus.RowHeadersVisible = true;
                    dgvBus.DataSource = dataSetExcel.Tables[0];
                    bOk.Enabled = true;
                }
            }
            catch
            {
            }
            finally
            {
                myPictureBox1.Image = null;
            }
        }

        /// <summary>
        /// Runs off the UI thread. The first file's data becomes the accumulator and each later
        /// file is merged into it.
        /// </summary>
        private void BWReader_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet dataSetExcel = new DataSet();
            foreach (string fileName in e.Argument as string[])
            {
                DataSet newDataSet = new DataSet();
                //读入DataSet
                if (fileName.ToLower().EndsWith(".xml"))
                {
                    // XML files are loaded with their own schema; any other extension goes through
                    // the ACE OLE DB provider.
                    newDataSet.ReadXml(fileName);
                }
                else
                {
                    try
                    {
                        OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                        builder.Provider = "Microsoft.ACE.OleDb.12.0";
                        builder.DataSource = fileName;
                        // HDR=Yes takes the first sheet row as column names, and IMEX=1 reads
                        // mixed-type columns as text; only the sheet named Sheet1 is queried.
                        builder["Extended Properties"] = "Excel 8.0;HDR=Yes;IMEX=1";
                        using (OleDbConnection con = new OleDbConnection(builder.ConnectionString))
                        {
                            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", con);
                            da.Fill(newDataSet, "table");
                        }
                    }
                    catch
                    {
                        // Any failure opening the sheet falls back to the data set that
                        // WinSrv.UploadTempFile returns for the file.
                        newDataSet = WinSrv.UploadTempFile(fileName, true);
                    }
                }
                if (dataSetExcel.Tables.Count == 0)
                {
                    dataSetExcel = newDataSet;
                }
                else
                {
                    // With MissingSchemaAction.Ignore, tables or columns the first file lacks are
                    // dropped, so later files only add data under the first file's headers.
                    dataSetExcel.Merge(newDataSet, false, MissingSchemaAction.Ignore);
                }
            }

            if (dataSetExcel != null)
            {
                foreach (DataColumn c in dataSetExcel.Tables[0].Columns)
                {
                    // Header names are trimmed here, so the drop-down items and the SourceColumn
                    // values used later match without stray spaces.
                    c.ColumnName = c.ColumnName.Trim();
                }
                // These bookkeeping columns are bound to the hidden grid columns; their "oq_"
                // prefix keeps them out of the drop-downs.
                if (dataSetExcel.Tables[0].Columns.Contains("oq_importid") == false)
                    dataSetExcel.Tables[0].Columns.Add("oq_importid", typeof(int));
                if (dataSetExcel.Tables[0].Columns.Contains("oq_importresult") == false)
                    dataSetExcel.Tables[0].Columns.Add("oq_importresult", typeof(string));

                //编号 & 自动清除空行
                int index = 0;
                // Walking backward keeps RemoveAt from shifting rows not yet visited. Ids count
                // from the bottom: with three rows where the middle one has an empty first cell,
                // the last row gets 1 and the first gets 2.
                for (int i = dataSetExcel.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow r = dataSetExcel.Tables[0].Rows[i];
                    string name = r[0] is DBNull ? "" : r[0].ToString();
                    if (string.IsNullOrEmpty(name))
                    {
                        dataSetExcel.Tables[0].Rows.RemoveAt(i);
                        continue;
                    }
                    index++;
                    r["oq_importid"] = index;
                    r["oq_importresult"] = "";
                    foreach (DataColumn c in dataSetExcel.Tables[0].Columns)
                    {
                        if (c.DataType == typeof(string))
                        {
                            // A cell that cannot take the trimmed value keeps its old one.
                            try { r[c] = r[c].ToString().Trim(); }
                            catch { }
                        }
                    }
                }
                // Accepting changes marks every remaining row Unchanged. The key on oq_importid is
                // valid because each kept row got a distinct number, and it is what lets the
                // import result merge back by id.
                dataSetExcel.AcceptChanges();
                dataSetExcel.Tables[0].PrimaryKey = new DataColumn[] { dataSetExcel.Tables[0].Columns["oq_importid"] };
            }

            //添加导入属性
            this.BeginInvoke((MethodInvoker)delegate()
            {
                foreach (Control c in flowSet.Controls)
                {
                    MyComboBox com = c as MyComboBox;
                    if (com != null)
                    {
                        DataRow r = com.Tag as DataRow;
                        if (r != null)
                        {
                            com.Items.Clear();
                            com.Items.Add("");
                            foreach (DataColumn dc in dataSetExcel.Tables[0].Columns)
                            {
                                if (dc.ColumnName.StartsWith("oq_")) continue;
                                com.Items.Add(dc.ColumnName);
                            }
                        }
                    }
                }
            });
            e.Result = dataSetExcel;
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            // Nothing is imported until a file has been read into the grid and still has rows.
            DataTable dataTable = dgvBus.DataSource as DataTable;
            if (dataTable == null || dataTable.Rows.Count == 0) return;

            //读取属性
            DataSet dataSetExcel = new DataSet("DataSetExcel");
            // The outgoing table holds only the id, the result and one string column per mapped
            // attribute, each limited to 255 characters.
            DataTable newExcel = DataTableSrv.NewDataTable("DataTableExcel", "(int)oq_importid", "oq_importresult");
            newExcel.PrimaryKey = new DataColumn[] { newExcel.Columns["oq_importid"] };
            dataSetExcel.Tables.Add(newExcel);

            foreach (Control ctrol in flowSet.Controls)
            {
                MyComboBox comb = ctrol as MyComboBox;
                if (comb != null)
                {
                    DataRow r = comb.Tag as DataRow;
                    if (r != null)
                    {
                        string column = r["typecol_column"].ToString();
                        string name = r["typecol_name"].ToString();
                        string need = r["typecol_need"].ToString();
                        int maxlen = 255;

                        string select = comb.SelectedItem as string;
                        //判断是否有未选
                        if (string.IsNullOrEmpty(select))
                        {
                            // An unmapped required attribute shows a notice and ends the whole
                            // import; an unmapped optional one is just skipped.
                            if (need == "1") NotifyBoxShow("", "【" + name + "】必须输入!");
                            else continue;
                            return;
                        }
                        if (dataTable.Columns.Contains(select))
                        {
                            DataColumn col = new DataColumn(column, typeof(string));
                            col.Caption = name;
                            new DataColumnSrv(col).IsRequired = (need == "1" ? true : false);
                            new DataColumnSrv(col).Length = maxlen;
                            // The chosen spreadsheet column is recorded on the new column and read
                            // back through a new wrapper in the copy loop below.
                            new DataColumnSrv(col).SourceColumn = select;
                            newExcel.Columns.Add(col);
                        }
                    }
                }
            }

            // Commits any cell still being edited, so the copy below sees it.
            dgvBus.EndEdit();
            foreach (DataRow r in dataTable.Rows)
            {
                // Fields of a deleted row cannot be read, so such rows are not sent.
                if (r.RowState == DataRowState.Deleted)
                    continue;
                DataRow rnew = newExcel.NewRow();
                foreach (DataColumn c in newExcel.Columns)
                {
                    DataColumnSrv nc = new DataColumnSrv(c);
                    rnew[c] = r[nc.SourceColumn];
                }
                newExcel.Rows.Add(rnew);
            }

            //以下是打开进度条导入
            dgvBus.Columns["Column1"].Visible = true;
            // The same trace id goes to both the wait bar and ItemImport. The two check boxes are
            // read here on the UI thread, before the worker starts.
            string traceID = WinSrv.NewGuid;
            bool itemSkip = cbReset.Checked;
            bool itemMan = cbLinkMan.Checked;
            OpenWaitBar(string.Format("共{0}笔,正准备导入,请稍候...", dataTable.Rows.Count.ToString()), traceID, true, 500);
            Thread threadDo = new Thread((ThreadStart)delegate()
            {
                Exception threadException = null;
                try
                {
                    // Runs on a plain thread; an exception is kept and raised again on the UI
                    // thread below.
                    dataSetExcel = WinSrv.ItemImport(_ItemType, _ParentItem, itemSkip, itemMan, dataSetExcel, traceID);
                }
                catch (Exception ex)
                {
                    threadException = ex;
                }

                //接收线程
                this.Invoke((Action<object>)((arg) =>
                {
                    try
                    {
                        if (threadException != null)
                            throw new RemoteException(threadException.Message, threadException.ToString());
                        dataTable.Merge(dataSetExcel.Tables[0], false, MissingSchemaAction.Ignore);
                        this.Message = "True";
                        dataSetExcel.Clear();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxShow(ex.Message, ex.ToString());
                    }
                    finally
                    {
                        CloseWaitBar();
                    }
                }), new object[] { null });
            });
            threadDo.Start();
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            // Closing from the header reports Cancel, the same as the close button.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
