/*
 * Copies data from a remote web service into the local item store. It imports staff accounts
 * first, then either notes or customers picked from a checkbox grid. On post-load it asks for org,
 * host and connection string when no org is stored. It then loads a category tree on a worker
 * thread, and selecting a node loads that node's records into the grid the same way. The import
 * button copies remote accounts, then for each checked row fetches the full record, builds local
 * rows with new GUIDs, resolves owners by name against WinSrv.ItemCache, saves them and calls
 * HaoItemSign for the remote record. Connection settings and the cached tree are read from and
 * written to WinSrv rather than kept in the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Win.HaoWeb;

namespace Soldevex.Note
{
    /// <summary>
    /// OQ100导入窗体
    /// </summary>
    public class FormOQ100 : MyForm
    {
        /// <summary>
        /// Backing field for the proxy; it stays null until the HaoWebSrv property is first read.
        /// </summary>
        private HaoWebSrv _HaoWebSrv = null;
        /// <summary>
        /// 远程服务
        /// </summary>
        private HaoWebSrv HaoWebSrv
        {
            get
            {
                // Created once on first use, so the URL keeps the OQ100Host value of that moment;
                // OnPostLoad sets the host before the first tree load. Timeout 60000 ms is 60
                // seconds per call.
                if (_HaoWebSrv == null)
                {
                    _HaoWebSrv = new HaoWebSrv();
                    _HaoWebSrv.Url = "http://" + WinSrv.OQ100Host + "/HaoWebSrv.asmx";
                    _HaoWebSrv.Timeout = 60000;
                }
                return _HaoWebSrv;
            }
        }
        /// <summary>
        /// Raised by bStop_Click and cleared at the start of each import; the note and customer
        /// loops read it at the top of each row, after DoEvents has let a click run.
        /// </summary>
        private bool _Stop = false;

        /// <summary>
        /// Type code from the constructor; it chooses the title text and, in bOk_Click, which
        /// import branch runs.
        /// </summary>
        private string _ItemType = "B12";
        /// <summary>
        /// Local parent id that every imported note or customer is saved under as item_parent; the
        /// follow-up notes of a customer use a B11 folder instead.
        /// </summary>
        private string _ItemParent = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="itemType">导入的类型</param>
        /// <param name="itemParent">导入父节点</param>
        public FormOQ100(string itemType, string itemParent)
        {
            // Controls must exist before myLabelTitle is set below.
            InitializeComponent();
            _ItemType = itemType;
            _ItemParent = itemParent;
            // For B12 the hint says records, mails, messages and files are all converted to notes;
            // otherwise it asks the user to check custom fields, which are matched by name.
            myLabelTitle.Text = itemType == "B12" ? "记录导入一次最多导入3000条，记录、邮件、短信、文件统一转换为笔记!" : "客户导入一次最多导入3000条，在导入之前,请核对自定义字段,系统将字段名称对应导入（没有同名段则忽略）";
        }

        /// <summary>
        /// Left empty; the remote work starts from OnPostLoad instead.
        /// </summary>
        private void FormOQ100_Load(object sender, EventArgs e)
        {
        }

        protected override void OnPostLoad(EventArgs e)
        {
            // Asks for connection details only when no org is set; the dialog returns org, host
            // and connection string in that order.
            if (string.IsNullOrEmpty(WinSrv.OQ100Org))
            {
                FormOQ100In fo = new FormOQ100In();
                if (fo.ShowDialog() == DialogResult.OK)
                {
                    // Message is cast with as, so the dialog must hand back a string array of at
                    // least three entries.
                    string[] ss = fo.Message as string[];
                    WinSrv.OQ100Org = ss[0];
                    WinSrv.OQ100Host = ss[1];
                    WinSrv.OQ100Connect = ss[2];
                    // Runs only after the three settings are stored, since the HaoWebSrv getter
                    // and LoadItemTree read them.
                    RefreshItemTree();
                }
                else
                {
                    // Cancelling the connection dialog closes this form without loading anything.
                    this.Close();
                }
            }
            else
            {
                RefreshItemTree();
            }
        }
        /// <summary>
        /// 刷新OQ100数据树
        /// </summary>
        private void RefreshItemTree()
        {
            // The wait bar is not closed here; LoadItemTree closes it from its UI callback once
            // the load on the new thread ends.
            OpenWaitBar("数据读取中,请稍候...");
            // A default foreground thread; Start returns at once, so the form stays responsive
            // during the remote call.
            Thread t = new Thread(LoadItemTree);
            t.Start();
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LinkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the cached tree makes LoadItemTree fetch it again; otherwise a non-empty
            // cached tree is reused.
            WinSrv.OQ100DataSet = null;
            RefreshItemTree();
        }

        /// <summary>
        /// 选中的节点明细加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myTreeBus_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // NodeID is read on the UI thread before the worker starts, so the lambda captures a
            // plain string rather than the node.
            string itemParent = (e.Node as MyTreeNode).NodeID;
            // Import becomes possible once a node's list is being loaded.
            bOk.Enabled = true;
            OpenWaitBar("数据读取中,请稍候...");
            // The remote call runs off the UI thread; binding and closing the wait bar are done
            // through Invoke.
            Thread t = new Thread(() =>
            {
                // Results and any error are kept in locals that the UI callback below reads after
                // the worker finishes.
                string err = "";
                DataSet ds = null;
                Exception threadException = null;
                try
                {
                    err = "";
                    // The "show imported" checkbox is sent as "1" or "0".
                    ds = HaoWebSrv.HaoItemDetail(WinSrv.OQ100Org, WinSrv.OQ100Connect, itemParent, _ItemType, "0", checkBoxSign.Checked ? "1" : "0", 1, 1000, ref err);
                    // A non-empty err from the service is turned into an exception, so service
                    // errors and call failures take the same path.
                    if (!string.IsNullOrEmpty(err)) throw new Exception(err);
                }
                catch (Exception threadExc)
                {
                    threadException = threadExc;
                }
                // Invoke runs the callback on the UI thread and blocks this worker until it
                // returns.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action<object>((arg) =>
                        {
                            try
                            {
                                // Rewrapped so the dialog can show the worker thread's full
                                // exception text.
                                if (threadException != null) throw new RemoteException(threadException.Message, threadException.ToString());
                                // The grid gets the first returned table; its item_select column
                                // is what the checkbox column, checkBoxAll and the import filters
                                // use.
                                myDataGridItem.BindData(ds.Tables[0]);
                            }
                            catch (Exception et)
                            {
                                MessageBoxShow(et.Message, et.ToString(), false);
                            }
                            finally
                            {
                                // In finally, so the wait bar opened before the thread starts is
                                // closed on both success and error.
                                CloseWaitBar();
                            }
                        }), 
                        new object[] { null }
                    );
                }
            });
            t.Start();

        }

        private void checkBoxSign_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing to reload until a node has been selected.
            if (myTreeBus.SelectedNode == null) return;
            // Reloads the current node's list with the new checkbox value.
            myTreeBus_AfterSelect(sender, new TreeViewEventArgs(myTreeBus.SelectedNode));
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            // Gives the same result as bCancel, whose DialogResult is set to Cancel in the
            // designer code.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            // No table is bound until a tree node has loaded its list.
            if (myDataGridItem.BindTable == null) return;
            foreach (DataRow dr in myDataGridItem.BindTable.Rows)
            {
                // Stored as "1"/"0" to match the checkbox column's TrueValue/FalseValue and the
                // item_select='1' filter.
                dr["item_select"] = checkBoxAll.Checked ? "1" : "0";
            }
        }

        private void bStop_Click(object sender, EventArgs e)
        {
            // Passed to the wait bar during the note and customer imports; it only raises the flag
            // that bOk_Click reads.
            _Stop = true;
        }

        /// <summary>
        /// 过滤表达式中的文本值
        /// </summary>
        private static string FilterText(string value)
        {
            // Doubles single quotes for DataTable.Select string literals, e.g. O'Neil becomes
            // O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs entirely on the UI thread in two stages, accounts first and then notes or customers
        /// for the checked grid rows; Application.DoEvents keeps the wait bar and stop button
        /// responsive.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            // Disabled so the DoEvents calls cannot start a second import; the finally block and
            // the end of the method turn it back on.
            bOk.Enabled = false;
            // Cleared so a stop from an earlier run does not end this run at once.
            _Stop = false;
            OpenWaitBar("员工导入中,请稍候...");
            // Lets the wait bar paint before the blocking remote calls.
            Application.DoEvents();
            try
            {
                string err = "";
                // Fetches the remote staff accounts; an error string ends the whole method before
                // notes or customers are touched.
                DataSet dsUser = HaoWebSrv.HaoItemUser(WinSrv.OQ100Org, WinSrv.OQ100Connect, ref err);
                if (!string.IsNullOrEmpty(err))
                {
                    NotifyBoxShow("", err, false);
                    // The return still passes through finally, which turns bOk back on.
                    return;
                }
                // Gives a DataSet whose first table is filled and saved once for each account
                // below.
                DataSet ds = WinSrv.ItemDataGet("aop_itemB12", "");
                // Added so the merged cache rows carry type1_type, which every cache Select here
                // filters on.
                ds.Tables[0].Columns.Add("type1_type");
                new DataColumnSrv(ds.Tables[0].Columns["type1_type"]).IsUpdate = false;
                foreach (DataRow dr in dsUser.Tables[0].Rows)
                {
                    string item_id = dr["item_id"].ToString();
                    string item_name = dr["item_name"].ToString();
                    // An account is skipped when a B30, B31 or B32 item with the same name is
                    // already cached, so running the import again does not duplicate staff.
                    DataRow[] drs = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type IN ('B30','B31','B32') AND item_name='"+FilterText(item_name)+"'");
                    if (drs.Length > 0) continue;
                    // Lower-cased so the compare with "ba2" below does not depend on the case the
                    // service uses.
                    string item_type = dr["type1_type"].ToString().ToLower();
                    string item_parent = dr["item_parent"].ToString();
                    if (!string.IsNullOrEmpty(item_parent))
                    {
                        // Rows.Find needs a primary key on the returned table. The remote parent
                        // id becomes the parent's name, because local accounts are matched by name
                        // only; if no row is found, the id itself is looked up as a name.
                        DataRow drs2 = dsUser.Tables[0].Rows.Find(item_parent);
                        // Example: a remote parent id P1 whose row is named Sales becomes Sales,
                        // and the id of the local B30 item named Sales is then used.
                        if (drs2 != null)
                        {
                            item_parent = drs2["item_name"].ToString();
                        }
                        drs = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type IN ('B30') AND item_name='" + FilterText(item_parent) + "'");
                        // Cleared first so an unmatched parent falls through to the root B30 item
                        // below, not the remote id.
                        item_parent = "";
                        if (drs.Length > 0)
                        {
                            // When several local B30 items share the name, the first one returned
                            // by Select is used.
                            item_parent = drs[0]["item_id"].ToString();
                        }
                    }
                    if (string.IsNullOrEmpty(item_parent))
                    {
                        // Fallback parent is the first B30 item with an empty item_parent; if
                        // there is none, the account is saved with no parent.
                        drs = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type IN ('B30') AND item_parent=''");
                        if (drs.Length > 0)
                        {
                            item_parent = drs[0]["item_id"].ToString();
                        }
                    }
                    // One DataSet is reused; clearing it makes each ItemDataSet call save only the
                    // current account.
                    ds.Clear();
                    DataRow dr2 = ds.Tables[0].NewRow();
                    // "ba2" accounts get a number from GodUserNo and are registered below; all
                    // other types get a new GUID.
                    string user_id = item_type == "ba2" ? WinSrv.GodUserNo() : WinSrv.NewGuid;
                    // Org and owner are the current session's org, not the remote org.
                    dr2["item_org"] = WinSrv.SessionOrg;
                    dr2["item_id"] = user_id;
                    // A ba2 account becomes a B32 item and any other remote type becomes a B30
                    // item, each with that type's default item_type.
                    dr2["item_type"] = item_type == "ba2" ? WinSrv.ItemTypeDefault("B32") : WinSrv.ItemTypeDefault("B30");
                    dr2["type1_type"] = item_type == "ba2" ? "B32" : "B30";
                    dr2["item_name"] = item_name;
                    // The body keeps the remote item_god value behind a fixed prefix.
                    dr2["item_body"] = "自动来自OQ账号："+dr["item_god"].ToString();
                    dr2["item_warn"] = "0";
                    dr2["item_parent"] = item_parent;
                    dr2["item_root"] = "";
                    // Status is copied from the remote row and is also passed to GodUserRegister
                    // for ba2 accounts.
                    dr2["item_sta"] = dr["item_sta"].ToString();
                    dr2["item_del"] = "0";
                    dr2["item_no"] = dr["item_no"];
                    // Every imported account gets the fixed item_day 1900-01-01.
                    dr2["item_day"] = DateTime.Parse("1900-01-01");
                    dr2["item_own"] = WinSrv.SessionOrg;
                    dr2["item_firstuser"] = WinSrv.SessionUserName;
                    // First and last dates are set to the time of import, not taken from the
                    // remote account.
                    dr2["item_firstdate"] = DateTime.Now;
                    dr2["item_lastuser"] = WinSrv.SessionUserName;
                    dr2["item_lastdate"] = DateTime.Now;
                    ds.Tables[0].Rows.Add(dr2);
                    // The token is set after Rows.Add but before ItemDataSet, so it is saved with
                    // the row.
                    if (item_type == "ba2")
                    {
                        dr2["item_token"] = WinSrv.GodUserRegister(user_id, item_name, "", dr["item_sta"].ToString());
                    }
                    // Saved under B32 or B30 to match the type1_type set above.
                    WinSrv.ItemDataSet(item_type == "ba2" ? "B32" : "B30", ds);
                    // Merging into the cache lets later rows of this loop find this account, both
                    // as a parent and in the duplicate check, and lets note and customer owners be
                    // resolved to it by name. A parent only resolves if it came earlier in the
                    // remote list.
                    WinSrv.ItemCache.Merge(ds.Tables[0], false, MissingSchemaAction.Ignore);
                }
                // Closes the account-stage wait bar; the note or customer stage opens its own.
                CloseWaitBar();
            }
            catch (Exception et)
            {
                // A failure here ends the method, so no notes or customers are imported; accounts
                // processed before it are not rolled back.
                CloseWaitBar();
                MessageBoxShow(et.GetType().GUID.ToString(), et.Message, et.StackTrace, false);
                return;
            }
            finally
            {
                bOk.Enabled = true;

            }
            // Accounts are imported even when no list is loaded; notes and customers need a bound
            // list.
            if (myDataGridItem.BindTable == null) return;
            // Turned off again for the second stage and turned back on after the chosen branch.
            bOk.Enabled = false;
            #region 导入笔记
            // B12 takes the note branch; any other _ItemType takes the customer branch below.
            if (_ItemType == "B12")
            {
                OpenWaitBar("笔记导入中,请稍候...");
                // One buffer is reused for every note and cleared per row, so each ItemDataSet
                // call saves one note with its owner row.
                DataSet ds = WinSrv.ItemDataGet("aop_itemB12", "");
                // Only checked rows are taken, matching the "1" TrueValue of the checkbox column.
                DataRow[] drs = myDataGridItem.BindTable.Select("item_select='1'");
                int drsI = drs.Length;
                // Walks the selected rows from last to first; the counter shows drsI - i, so for 3
                // rows it reads 1/3, 2/3, 3/3.
                for (int i = drsI - 1; i >= 0; i--)
                {
                    // Stop is checked only between rows; the current row always finishes.
                    if (_Stop) break;
                    // DoEvents below lets the stop button wired into the wait bar be handled while
                    // the import runs on the UI thread.
                    OpenWaitBar("笔记导入中,请稍候（" + (drsI - i).ToString() + "/" + drsI.ToString() + "）...", 0, new EventHandler(bStop_Click));
                    Application.DoEvents();
                    DataRow dr = drs[i];
                    try
                    {
                        // The grid row's item_id is the remote id, used both to fetch the note and
                        // to sign it.
                        string orgid = dr["item_id"].ToString();
                        string err = "";
                        DataSet dsNote = HaoWebSrv.HaoItemNote(WinSrv.OQ100Org, WinSrv.OQ100Connect, orgid, ref err);
                        if (!string.IsNullOrEmpty(err)) throw new Exception(err);
                        // Only a single-row result is imported.
                        if (dsNote.Tables["aop_item"].Rows.Count == 1)
                        {
                            DataRow dr2 = dsNote.Tables["aop_item"].Rows[0];
                            // The remote owner name is replaced by the local account id when an
                            // account of that name is cached, for example one created in the
                            // account stage; otherwise the name is stored as it is.
                            string item_own = dr2["item_own"].ToString();
                            DataRow[] drs2 = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type IN ('B30','B31','B32') AND item_name='" + FilterText(item_own) + "'");
                            if (drs2.Length > 0) item_own = drs2[0]["item_id"].ToString();
                            string item_body = dr2["item_body"].ToString();
                            ds.Clear();
                            DataRow drNew = ds.Tables["aop_item"].NewRow();
                            // New GUID for the note; the owner row and the icon upload log refer
                            // to it.
                            string newitemid = WinSrv.NewGuid;
                            drNew["item_org"] = WinSrv.SessionOrg;
                            drNew["item_id"] = newitemid;
                            drNew["item_type"] = WinSrv.ItemTypeDefault("B12");
                            drNew["item_name"] = dr2["item_name"];
                            // Every note is placed under the parent passed to the constructor.
                            drNew["item_parent"] = _ItemParent;
                            drNew["item_root"] = "";
                            drNew["item_sta"] = "1";
                            drNew["item_del"] = "0";
                            drNew["item_warn"] = "0";
                            drNew["item_no"] = 10;
                            drNew["item_warndate"] = DateTime.Now;
                            drNew["item_own"] = item_own;
                            // Creator and dates come from the remote note, with the last-user
                            // fields taken from its item_loguser and item_logdate columns.
                            drNew["item_firstuser"] = dr2["item_firstuser"];
                            drNew["item_firstdate"] = dr2["item_firstdate"];
                            drNew["item_lastuser"] = dr2["item_loguser"];
                            drNew["item_lastdate"] = dr2["item_logdate"];
                            ds.Tables["aop_item"].Rows.Add(drNew);
                            //发布范围
                            ds.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, newitemid, item_own, 1, "");
                            //本笔记的资源文件转换为正文链接
                            foreach (DataRow dr3 in dsNote.Tables["aop_res"].Rows)
                            {
                                string res_name = dr3["res_name"].ToString();
                                string res_path = "http://" + WinSrv.OQ100Host + dr3["res_path"].ToString().Replace("~/", "/");
                                // Unboxing needs res_size to be an Int32; another column type
                                // throws, and the row is marked failed.
                                int res_size = (int)dr3["res_size"];
                                // Images are embedded by remote URL; other files get a drawn icon
                                // that is uploaded and wrapped in a link to the remote file.
                                if (CommonSrv.IsImageFile(res_name))
                                {
                                    // Name and path are HTML-encoded before going into the markup,
                                    // so quotes or angle brackets in a file name keep the
                                    // attribute intact.
                                    item_body = item_body + "<div><img alt='" + WebUtility.HtmlEncode(res_name) + "' src=\"" + WebUtility.HtmlEncode(res_path) + "\" /></div>";
                                }
                                else
                                {
                                    // The icon file name is a new GUID plus .png, saved in the app
                                    // cache folder.
                                    string res_guid = WinSrv.NewGuid + ".png";
                                    string res_savefile = WinSrv.AppCachePath + res_guid;
                                    (new FileIcon()).DrawToBitmap(res_name, res_size).Save(res_savefile);
                                    // The icon is logged against the new note's id; the upload for
                                    // that id starts only after the note is saved.
                                    string res_id = WinSrv.FileUploadLog("10", res_savefile, newitemid);
                                    // The local cache path is replaced by a public URL built from
                                    // the session org, the upload id and the icon file name.
                                    res_savefile = "http://app.vendor.example/data/" + WinSrv.SessionOrg + "/" + res_id + "/" + res_guid + "?" + res_id;
                                    item_body = item_body + "<div><a href=\"" + WebUtility.HtmlEncode(res_path) + "\"><img alt=\"" + WebUtility.HtmlEncode(res_name) + "\" src=\"" + WebUtility.HtmlEncode(res_savefile) + "\" /></a></div>";
                                }
                            }
                            // The body is written only after every resource has been appended.
                            drNew["item_body"] = item_body;
                            WinSrv.ItemDataSet("B12", ds, true);
                            WinSrv.FileUpDownStart(newitemid);
                        }
                        // Reached even when the note lookup does not return exactly one row, so
                        // such a record is signed and dropped from the grid without a local note.
                        HaoWebSrv.HaoItemSign(WinSrv.OQ100Org, WinSrv.OQ100Connect, orgid);
                        // Rows that finish are deleted from the grid, so only failed rows stay,
                        // with the reason in item_result, and stay selected for another run.
                        dr.Delete();
                    }
                    catch (Exception et)
                    {
                        // Any failure, including one in HaoItemSign, lands here; a note already
                        // saved for the row is not removed.
                        dr["item_result"] = "导入失败：" + et.Message;
                    }
                }
                CloseWaitBar();
            }
            #endregion
            #region 导入客户
            else
            {
                OpenWaitBar("客户导入中,请稍候...");
                string item_parent_ids = "";
                // Parent folder for follow-up notes: B11 items ordered by item_no, the second when
                // there are more than two, otherwise the first. With 3 items index 1 is used, with
                // 2 index 0. With none it stays empty.
                DataRow[] drspids = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type='B11'", "item_no");
                if (drspids.Length > 0)
                {
                    item_parent_ids = drspids[drspids.Length > 2 ? 1 : 0]["item_id"].ToString();
                }
                string err = "";
                // Custom field definitions are loaded once and reused for every customer's field
                // mapping.
                DataSet dsCol = HaoWebSrv.HaoItemCustCol(WinSrv.OQ100Org, WinSrv.OQ100Connect, ref err);
                // Buffer whose aop_item, aop_itemowns and aop_itemman tables are cleared and
                // refilled for each customer.
                DataSet ds = WinSrv.ItemDataGet("ItemCustImport", "");
                DataRow[] drs = myDataGridItem.BindTable.Select("item_select='1'");
                int drsI = drs.Length;
                for (int i = drsI - 1; i >= 0; i--)
                {
                    if (_Stop) break;
                    // Reset for each customer so only this customer's follow-up notes are started
                    // after its save.
                    List<string> itemuids = new List<string>();
                    List<string> remoteuids = new List<string>();
                    OpenWaitBar("客户导入中,请稍候（" + (drsI - i).ToString() + "/" + drsI.ToString() + "）...", 0, new EventHandler(bStop_Click));
                    Application.DoEvents();
                    DataRow dr = drs[i];
                    try
                    {
                        string orgid = dr["item_id"].ToString();
                        string item_name = dr["item_name"].ToString();
                        // Checks the name against B22 items under _ItemParent; any message comes
                        // back in err.
                        int itemci = WinSrv.ItemNameCheck(item_name, WinSrv.ItemTypeDefault("B22"), _ItemParent, orgid, out err);
                        // -1 and 0 from ItemNameCheck are both treated as a duplicate customer
                        // name.
                        if (itemci == -1 || itemci == 0)
                        {
                            // A name clash still signs the remote record before the row is marked
                            // failed.
                            HaoWebSrv.HaoItemSign(WinSrv.OQ100Org, WinSrv.OQ100Connect, orgid);
                            throw new Exception("客户名称重复：" + err);
                        }
                        // Reset because ItemNameCheck may have written into err.
                        err = "";
                        DataSet dsCust = HaoWebSrv.HaoItemCust(WinSrv.OQ100Org, WinSrv.OQ100Connect, orgid, ref err);
                        if (!string.IsNullOrEmpty(err)) throw new Exception(err);
                        // When the result does not have exactly one customer row, nothing is
                        // saved, but the record is still signed and removed from the grid below.
                        if (dsCust.Tables["aop_item"].Rows.Count == 1)
                        {
                            DataRow dr2 = dsCust.Tables["aop_item"].Rows[0];
                            // The remote item_type selects which custom field definitions in dsCol
                            // apply to this customer.
                            string item_type = dr2["item_type"].ToString();
                            string item_own = dr2["item_own"].ToString();
                            DataRow[] drs3 = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type IN ('B30','B31','B32') AND item_name='" + FilterText(item_own) + "'");
                            if (drs3.Length > 0) item_own = drs3[0]["item_id"].ToString();
                            ds.Clear();
                            DataRow drNew = ds.Tables["aop_item"].NewRow();
                            string newitemid = WinSrv.NewGuid;
                            drNew["item_org"] = WinSrv.SessionOrg;
                            drNew["item_id"] = newitemid;
                            drNew["item_type"] = WinSrv.ItemTypeDefault("B22");
                            drNew["item_name"] = dr2["item_name"];
                            drNew["item_body"] = dr2["item_body"].ToString();
                            drNew["item_parent"] = _ItemParent;
                            drNew["item_root"] = "";
                            drNew["item_sta"] = "1";
                            drNew["item_del"] = "0";
                            drNew["item_warn"] = "0";
                            drNew["item_no"] = 10;
                            drNew["item_warndate"] = DateTime.Now;
                            drNew["item_own"] = item_own;
                            drNew["item_firstuser"] = dr2["item_firstuser"];
                            drNew["item_firstdate"] = dr2["item_firstdate"];
                            drNew["item_lastuser"] = dr2["item_loguser"];
                            drNew["item_lastdate"] = dr2["item_logdate"];
                            ds.Tables["aop_item"].Rows.Add(drNew);
                            //扩展字段处理
                            foreach (DataRow dr3 in dsCol.Tables[0].Select("type1_id='" + FilterText(item_type) + "'"))
                            {
                                string typecol_name = dr3["typecol_name"].ToString();
                                string typecol_column = dr3["typecol_column"].ToString();
                                // Local field names are matched by containment and the first match
                                // wins: a remote "Phone" also matches a local "Mobile Phone".
                                DataRow[] drs4 = WinSrv.ItemCache.Tables["aop_typecol"].Select("typecol_type='" + FilterText(drNew["item_type"].ToString()) + "' AND typecol_name like '%" + FilterText(typecol_name) + "%'");
                                // When no local field name contains the remote one, the value is
                                // skipped; the value is read from the remote typecol_column and
                                // written to the matched local typecol_column.
                                if (drs4.Length > 0)
                                {
                                    //当前OQ客户有该扩展字段存在且易记本客户也存在同名扩展字段则映射
                                    drNew[drs4[0]["typecol_column"].ToString()] = dr2[typecol_column];
                                }
                            }
                            //发布范围
                            ds.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, newitemid, item_own, 1);
                            //复制客户联系人
                            foreach (DataRow dr3 in dsCust.Tables["aop_itemman"].Rows)
                            {
                                DataRow drNew2 = ds.Tables["aop_itemman"].NewRow();
                                // Copies only the columns both contact tables share; the key and
                                // link columns below then replace the remote values.
                                foreach (DataColumn dc in dsCust.Tables["aop_itemman"].Columns)
                                {
                                    if (ds.Tables["aop_itemman"].Columns.Contains(dc.ColumnName))
                                    {
                                        drNew2[dc.ColumnName] = dr3[dc.ColumnName];
                                    }
                                }
                                drNew2["itemman_org"] = WinSrv.SessionOrg;
                                drNew2["itemman_id"] = WinSrv.NewGuid;
                                drNew2["itemman_item"] = newitemid;
                                // itemman_day is fixed to 1900-01-01, like item_day in the account
                                // stage.
                                drNew2["itemman_day"] = new DateTime(1900, 1, 1);
                                ds.Tables["aop_itemman"].Rows.Add(drNew2);
                            }
                            //复制售后记录到笔记
                            foreach (DataRow dr3 in dsCust.Tables["aop_itemnote"].Rows)
                            {
                                // Each remote follow-up record becomes a B12 note, and its
                                // resources are appended to this body below.
                                string item_body = dr3["item_body"].ToString();
                                string itemnote_own = dr3["item_own"].ToString();
                                DataRow[] drs5 = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type IN ('B30','B31','B32') AND item_name='" + FilterText(itemnote_own) + "'");
                                if (drs5.Length > 0) itemnote_own = drs5[0]["item_id"].ToString();
                                DataRow drNew3 = ds.Tables["aop_item"].NewRow();
                                string newitemnoteid = WinSrv.NewGuid;
                                drNew3["item_org"] = WinSrv.SessionOrg;
                                drNew3["item_id"] = newitemnoteid;
                                drNew3["item_type"] = WinSrv.ItemTypeDefault("B12");
                                drNew3["item_name"] = dr3["item_name"];
                                // Each follow-up note sits in the chosen B11 folder and points to
                                // the new customer through item_root.
                                drNew3["item_parent"] = item_parent_ids;
                                drNew3["item_root"] = newitemid;
                                drNew3["item_sta"] = "1";
                                drNew3["item_del"] = "0";
                                drNew3["item_warn"] = "0";
                                drNew3["item_no"] = 10;
                                drNew3["item_warndate"] = DateTime.Now;
                                drNew3["item_own"] = itemnote_own;
                                drNew3["item_firstuser"] = dr3["item_firstuser"];
                                drNew3["item_firstdate"] = dr3["item_firstdate"];
                                drNew3["item_lastuser"] = dr3["item_loguser"];
                                drNew3["item_lastdate"] = dr3["item_logdate"];
                                ds.Tables["aop_item"].Rows.Add(drNew3);
                                //发布范围
                                ds.Tables["aop_itemowns"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, newitemnoteid, itemnote_own, 1);
                                //售后记录对应的资源文件转换为正文链接
                                foreach (DataRow dr4 in dsCust.Tables["aop_res"].Select("res_item='" + FilterText(dr3["item_id"].ToString()) + "'"))
                                {
                                    string res_name = dr4["res_name"].ToString();
                                    string res_path = "http://" + WinSrv.OQ100Host + dr4["res_path"].ToString().Replace("~/", "/");
                                    int res_size = (int)dr4["res_size"];
                                    if (CommonSrv.IsImageFile(res_name))
                                    {
                                        item_body = item_body + "<div><img alt='" + WebUtility.HtmlEncode(res_name) + "' src=\"" + WebUtility.HtmlEncode(res_path) + "\" /></div>";
                                    }
                                    else
                                    {
                                        string res_guid = WinSrv.NewGuid + ".png";
                                        string res_savefile = WinSrv.AppCachePath + res_guid;
                                        (new FileIcon()).DrawToBitmap(res_name, res_size).Save(res_savefile);
                                        string res_id = WinSrv.FileUploadLog("10", res_savefile, newitemnoteid);
                                        res_savefile = "http://app.vendor.example/data/" + WinSrv.SessionOrg + "/" + res_id + "/" + res_guid;
                                        item_body = item_body + "<div><a href=\"" + WebUtility.HtmlEncode(res_path) + "\"><img alt=\"" + WebUtility.HtmlEncode(res_name) + "\" src=\"" + WebUtility.HtmlEncode(res_savefile) + "\" /></a></div>";
                                    }
                                }
                                drNew3["item_body"] = item_body;
                                // Both lists are filled in step, so the same index pairs a new
                                // note id with its remote record id.
                                itemuids.Add(newitemnoteid);
                                remoteuids.Add(dr3["item_id"].ToString());
                            }
                            // The customer, its contacts, follow-up notes and owner rows are saved
                            // in one call.
                            WinSrv.ItemDataSet("B22", ds, true);
                            // After the single save, each follow-up note's transfers start and its
                            // remote record is signed; IndexOf finds the paired remote id because
                            // the new GUIDs differ.
                            foreach (string itemuuid in itemuids)
                            {
                                WinSrv.FileUpDownStart(itemuuid);
                                HaoWebSrv.HaoItemSign(WinSrv.OQ100Org, WinSrv.OQ100Connect, remoteuids[itemuids.IndexOf(itemuuid)]);
                            }
                        }
                        // The customer itself is signed after its follow-up records.
                        HaoWebSrv.HaoItemSign(WinSrv.OQ100Org, WinSrv.OQ100Connect, orgid);
                        dr.Delete();
                    }
                    catch (Exception et)
                    {
                        dr["item_result"] = "导入失败：" + et.Message;
                    }
                }
                CloseWaitBar();
            }
            // Reached after either branch, including after a stop or failed rows.
            bOk.Enabled = true;
            #endregion

        }

        /// <summary>
        /// Runs on the worker thread started by RefreshItemTree. It fetches the tree only when
        /// WinSrv.OQ100DataSet is null or its first table is empty, then binds it on the UI thread.
        /// </summary>
        private void LoadItemTree()
        {
            Exception threadException = null;
            string err;
            try
            {
                if (WinSrv.OQ100DataSet == null || WinSrv.OQ100DataSet.Tables[0].Rows.Count == 0)
                {
                    err = "";
                    // Kept in WinSrv, so later openings reuse it until the refresh link clears it.
                    WinSrv.OQ100DataSet = HaoWebSrv.HaoItemTree(WinSrv.OQ100Org, WinSrv.OQ100Connect, ref err);
                    if (!string.IsNullOrEmpty(err)) throw new Exception(err);
                }
            }
            catch (Exception threadExc)
            {
                threadException = threadExc;
            }
            if (this.InvokeRequired)
            {

                this.Invoke(new Action<object>((arg) =>
                {
                    try
                    {
                        if (threadException != null) throw new RemoteException(threadException.Message, threadException.ToString());
                        // Cleared before rebinding so that a refresh does not add the nodes a
                        // second time.
                        myTreeBus.Nodes.Clear();
                        // Rows are linked from item_parent to item_id, labelled with item_name,
                        // and item_type is bound as the node type.
                        myTreeBus.BindSource = WinSrv.OQ100DataSet.Tables[0];
                        myTreeBus.BindParent = "item_parent";
                        myTreeBus.BindChild = "item_id";
                        myTreeBus.BindText = "item_name";
                        myTreeBus.BindType = "item_type";
                        // Root nodes are rows with an empty item_parent.
                        myTreeBus.addMyTreeNode("item_parent=''");
                        myTreeBus.ExpandAll();
                    }
                    catch (Exception et)
                    {
                        MessageBoxShow(et.Message, et.ToString(), false);
                    }
                    finally
                    {
                        CloseWaitBar();
                    }
                }), 
                new object[] { null });
            }
        }

        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            // Closes the form from the picture in the custom title bar.
            this.Close();
        }

        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            // The form has no border, so myPanel2 acts as the title bar and hands its mouse-down
            // to base.OnFormMouseMove.
            base.OnFormMouseMove();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the image list; child controls are disposed through the control
            // tree by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a borderless 980-wide form with the tree on the left, the grid on the
        /// right and the buttons at the bottom. The grid's checkbox column maps item_select with
        /// "1" and "0".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOQ100));
            this.myDataGridItem = new Soldevex.Win.MyDataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myTreeBus = new Soldevex.Win.MyTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            this.bOk = new Soldevex.Win.MyButton();
            this.bCancel = new Soldevex.Win.MyButton();
            this.myLabelTitle = new Soldevex.Win.MyLabel();
            this.LinkRefresh = new Soldevex.Win.MyLinkLabel();
            this.checkBoxSign = new System.Windows.Forms.CheckBox();
            this.myLinkLabel1 = new Soldevex.Win.MyLinkLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridItem)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // myDataGridItem
            // 
            this.myDataGridItem.AllowUserToAddRows = false;
            this.myDataGridItem.AllowUserToDeleteRows = false;
            this.myDataGridItem.AllowUserToOrderColumns = true;
            this.myDataGridItem.AllowUserToResizeRows = false;
            this.myDataGridItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myDataGridItem.BackgroundColor = System.Drawing.Color.White;
            this.myDataGridItem.BindTableName = "aop_itemown";
            this.myDataGridItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myDataGridItem.CanReadOnly = true;
            this.myDataGridItem.ColumnHeadersHeight = 25;
            this.myDataGridItem.ColumnImageList = null;
            this.myDataGridItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.dataGridViewTextBoxColumn2,
            this.Column1,
            this.Column3});
            this.myDataGridItem.EnableHeadersVisualStyles = false;
            this.myDataGridItem.Location = new System.Drawing.Point(248, 32);
            this.myDataGridItem.MultiSelect = false;
            this.myDataGridItem.Name = "myDataGridItem";
            this.myDataGridItem.RowHeadersVisible = false;
            this.myDataGridItem.RowHeadersWidth = 20;
            this.myDataGridItem.RowTemplate.Height = 25;
            this.myDataGridItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridItem.ShowEditingIcon = false;
            this.myDataGridItem.Size = new System.Drawing.Size(724, 761);
            this.myDataGridItem.TabIndex = 2;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "item_select";
            this.Column2.FalseValue = "0";
            this.Column2.HeaderText = "";
            this.Column2.Name = "Column2";
            this.Column2.TrueValue = "1";
            this.Column2.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "item_name";
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.HeaderText = "名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 400;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "item_typename";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "    类型";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "item_result";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.HeaderText = "结果";
            this.Column3.Name = "Column3";
            // 
            // myTreeBus
            // 
            this.myTreeBus.BindSource = null;
            this.myTreeBus.CanReadOnly = true;
            this.myTreeBus.HideSelection = false;
            this.myTreeBus.ImageIndex = 0;
            this.myTreeBus.ImageList = this.imageList1;
            this.myTreeBus.Location = new System.Drawing.Point(7, 32);
            this.myTreeBus.Name = "myTreeBus";
            this.myTreeBus.SelectedImageIndex = 0;
            this.myTreeBus.Size = new System.Drawing.Size(235, 761);
            this.myTreeBus.TabIndex = 3;
            this.myTreeBus.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.myTreeBus_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Hao083.png");
            // 
            // checkBoxAll
            // 
            this.checkBoxAll.AutoSize = true;
            this.checkBoxAll.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxAll.Checked = true;
            this.checkBoxAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAll.Location = new System.Drawing.Point(264, 39);
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.Size = new System.Drawing.Size(15, 14);
            this.checkBoxAll.TabIndex = 148;
            this.checkBoxAll.UseVisualStyleBackColor = false;
            this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
            // 
            // bOk
            // 
            this.bOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.ForeColor = System.Drawing.Color.Black;
            this.bOk.Location = new System.Drawing.Point(808, 799);
            this.bOk.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao090;
            this.bOk.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao089;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 136;
            this.bOk.Text = "开始导入";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bCancel.BackColor = System.Drawing.Color.White;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.ForeColor = System.Drawing.Color.Black;
            this.bCancel.Location = new System.Drawing.Point(889, 799);
            this.bCancel.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao090;
            this.bCancel.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao089;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 137;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = false;
            // 
            // myLabelTitle
            // 
            this.myLabelTitle.AutoSize = true;
            this.myLabelTitle.CanReadOnly = true;
            this.myLabelTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabelTitle.ForeColor = System.Drawing.Color.DimGray;
            this.myLabelTitle.Location = new System.Drawing.Point(255, 12);
            this.myLabelTitle.Name = "myLabelTitle";
            this.myLabelTitle.Size = new System.Drawing.Size(593, 12);
            this.myLabelTitle.TabIndex = 0;
            this.myLabelTitle.Text = "客户导入一次最多导入3000条，在导入之前,请核对自定义字段,系统将字段名称对应导入（没有同名段则忽略）";
            // 
            // LinkRefresh
            // 
            this.LinkRefresh.AutoSize = true;
            this.LinkRefresh.CanReadOnly = true;
            this.LinkRefresh.Location = new System.Drawing.Point(211, 14);
            this.LinkRefresh.Name = "LinkRefresh";
            this.LinkRefresh.Size = new System.Drawing.Size(29, 12);
            this.LinkRefresh.TabIndex = 151;
            this.LinkRefresh.TabStop = true;
            this.LinkRefresh.Text = "刷新";
            this.LinkRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkRefresh_LinkClicked);
            // 
            // checkBoxSign
            // 
            this.checkBoxSign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxSign.AutoSize = true;
            this.checkBoxSign.BackColor = System.Drawing.SystemColors.Control;
            this.checkBoxSign.Location = new System.Drawing.Point(843, 61);
            this.checkBoxSign.Name = "checkBoxSign";
            this.checkBoxSign.Size = new System.Drawing.Size(108, 16);
            this.checkBoxSign.TabIndex = 152;
            this.checkBoxSign.Text = "显示已导入数据";
            this.checkBoxSign.UseVisualStyleBackColor = false;
            this.checkBoxSign.CheckedChanged += new System.EventHandler(this.checkBoxSign_CheckedChanged);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.DefaultLinkData = "http://www.vendor.example/oq_help.asp";
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.Red;
            this.myLinkLabel1.Location = new System.Drawing.Point(10, 13);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(131, 12);
            this.myLinkLabel1.TabIndex = 153;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "OQ100迁移工具注意事项";
            this.myLinkLabel1.VisitedLinkColor = System.Drawing.Color.Red;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(56, 126, 221);
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(980, 860);
            this.myPanel1.TabIndex = 154;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(245, 250, 253);
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.bOk);
            this.myPanel3.Controls.Add(this.myLinkLabel1);
            this.myPanel3.Controls.Add(this.bCancel);
            this.myPanel3.Controls.Add(this.checkBoxSign);
            this.myPanel3.Controls.Add(this.myDataGridItem);
            this.myPanel3.Controls.Add(this.LinkRefresh);
            this.myPanel3.Controls.Add(this.myTreeBus);
            this.myPanel3.Controls.Add(this.checkBoxAll);
            this.myPanel3.Controls.Add(this.myLabelTitle);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 31);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(978, 828);
            this.myPanel3.TabIndex = 1;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.myPictureBox2);
            this.myPanel2.Controls.Add(this.myLabel1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(978, 30);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseDown);
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.Image = global::Soldevex.Note.Properties.Resources.Cls01;
            this.myPictureBox2.Location = new System.Drawing.Point(942, 3);
            this.myPictureBox2.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao022;
            this.myPictureBox2.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao021;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Size = new System.Drawing.Size(30, 24);
            this.myPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.myPictureBox2.TabIndex = 84;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox2.Click += new System.EventHandler(this.myPictureBox2_Click);
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.Location = new System.Drawing.Point(5, 9);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(185, 12);
            this.myLabel1.TabIndex = 83;
            this.myLabel1.Text = "易记本 - 导入OQ100数据到易记本";
            // 
            // FormOQ100
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(980, 822);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Name = "FormOQ100";
            this.Text = "易记本 - 导入OQ100数据到易记本";
            this.Load += new System.EventHandler(this.FormOQ100_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridItem)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for components that need disposal, such as imageList1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Soldevex.Win.MyButton bCancel;
        private Soldevex.Win.MyButton bOk;
        private Soldevex.Win.MyTreeView myTreeBus;
        private Soldevex.Win.MyDataGridView myDataGridItem;
        private System.Windows.Forms.ImageList imageList1;
        private Soldevex.Win.MyLabel myLabelTitle;
        private System.Windows.Forms.CheckBox checkBoxAll;
        private Soldevex.Win.MyLinkLabel LinkRefresh;
        /// <summary>
        /// Checkbox column bound to item_select.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Red text column bound to item_result, where failed imports write their reason.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.CheckBox checkBoxSign;
        private Soldevex.Win.MyLinkLabel myLinkLabel1;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPictureBox myPictureBox2;
    }
}
