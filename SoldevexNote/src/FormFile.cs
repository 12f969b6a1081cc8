/*
 * Shows the file records of one item (AppID) as a stack of UpLoadCard controls in myPanel6, and
 * lets the user upload a file or delete selected ones. On load, LoadFile fetches the record table
 * on a background worker, and its completion handler turns each row into a card. Uploading adds a
 * row to AppDataSet and a card that starts its own upload. Cards report back through AppCallForm
 * ("Add", "Remove", "Select"), which keeps Items and SelectItems current. Deleting runs bgwSave,
 * which deletes the rows and saves AppDataSet before the matching cards are removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Win;
using System.Net;
namespace Soldevex.Note
{
    public partial class FormFile : MyForm
    {
        /// <summary>
        /// Cards registered through AppCallForm "Add"; the load handler reuses these by FileID
        /// instead of building new cards, and they are handed to the sharing form on close.
        /// </summary>
        public List<UpLoadCard> Items = new List<UpLoadCard>();
        /// <summary>
        /// Cards currently checked, kept by AppCallForm "Select"; this same list is passed to the
        /// delete worker.
        /// </summary>
        public List<UpLoadCard> SelectItems = new List<UpLoadCard>();
        /// <summary>
        /// User ID compared with WinSrv.SessionUserID; when it matches, delete stays enabled
        /// whoever owns the selected cards.
        /// </summary>
        public string Own = "";
        #region Private     
        /// <summary>
        /// Clears AppDataSet and the cards, then fetches the rows off the UI thread. A fresh worker
        /// is built on each call, so calling again never starts a worker that is still busy.
        /// </summary>
        public void LoadFile()
        {
            // If the fetch fails, this empty DataSet stays in place, so the completion handler
            // finds no tables and shows no cards.
            this.AppDataSet = new DataSet();
            myPanel6.Controls.Clear();

            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.RunWorkerAsync();
        }
        #endregion

        #region Event
        public FormFile()
        {
            InitializeComponent();

        }
        /// <summary>
        /// The header shows the form's Text, which must be set before Load.
        /// </summary>
        private void FormFile_Load(object sender, EventArgs e)
        {
            myHeadControl1.Tittle = this.Text;
            LoadFile();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnFormMouseMove();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Multiselect = false;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    String flocalfile = dlg.FileName;

                    System.IO.FileInfo fmessage = new System.IO.FileInfo(flocalfile);

                    long fsize = fmessage.Length;

                    // Org type "5" is limited to 50 * 1024 * 1024 = 52,428,800 bytes. Types "1"
                    // and "3" use WinSrv.FileMaxSize, and any other type skips the size check.
                    if (WinSrv.SessionOrgType == "5" && fsize > 50 * 1024 * 1024)
                    {
                        MessageBox.Show("文件大小不能超过50M。", "上传文件失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (WinSrv.SessionOrgType == "1" || WinSrv.SessionOrgType == "3")
                    {
                        if (fsize > WinSrv.FileMaxSize)
                        {
                            MessageBox.Show("文件大小不能超过20M。", "上传文件失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }


                    // Takes the last segment after '/', '\\' or '?' as the file name; for example
                    // C:\docs\a.txt gives "a.txt".
                    string[] temp = flocalfile.Split("/\\?".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    string fileID = WinSrv.NewGuid;
                    string fileName = temp[temp.Length - 1];
                    // The name is escaped because it may hold spaces or other characters that are
                    // not allowed in a URI.
                    string fileUri = "http://app.files.example/data/" + WinSrv.SessionOrg + "/" + fileID + "/" + System.Uri.EscapeDataString(fileName);

                    string fileLocalFullName = dlg.FileName;
                    // Only the first row with the same name triggers the prompt. OK breaks out and
                    // the upload goes on; any other answer cancels it.
                    for (int i=0;i< AppDataSet.Tables[0].Rows.Count;i++)
                    {
                        if(fileName== AppDataSet.Tables[0].Rows[i]["res_name"].ToString())
                        {
                           DialogResult result = NotifyBoxShow("", "该项目中存在同名文件，是否继续上传？", true);
                            if(result==DialogResult.OK)
                                break;
                            return;
                        }
                    }

                    WinSrv.FileUploadLog(fileID, fileName, fileUri, flocalfile, this.AppID);

                    DataRow row = AppDataSet.Tables[0].NewRow();
                    row["res_id"] = fileID;
                    row["res_org"] = WinSrv.SessionOrg;
                    row["res_god"] = WinSrv.SessionUserID;
                    row["res_item"] = AppID;
                    row["res_name"] = fileName;
                    row["res_size"] = fsize;
                    row["res_creattime"] = DateTime.Now;
                    row["res_lasttime"] = DateTime.Now;
                    // Stores the path with the host prefix swapped for "~".
                    row["res_path"] = fileUri.Replace("http://app.files.example", "~");
                    row["res_date"] = DateTime.Now;
                    row["res_sta"] = "1";
                    row["res_pos"] = fsize;
                    //增加的字段
                    row["res_clicks"] = "0";
                    row["res_lastdate"] = DateTime.Now;

                    AppDataSet.Tables[0].Rows.Add(row);
                    // Marks the new row Unchanged, so its RowState no longer reports it as Added.
                    row.AcceptChanges();

                    UpLoadCard Item = new UpLoadCard();

                    Item.AppShareForm = this;
                    Item.FileID = fileID;
                    Item.FileName = fileName;
                    Item.FileSize = fsize;
                    Item.LocalPath = flocalfile;
                    Item.Owner = WinSrv.SessionUserID;
                    Item.CreatDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    Item.Dock = DockStyle.Top;
                    // Adding the card fires myPanel6_ControlAdded, which updates the file count.
                    myPanel6.Controls.Add(Item);
                    Item.UpLoad();
                }
            }
            catch (WebException wex)
            {
                this.MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString());
            }
        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                AppDataSet = WinSrv.ItemDataGet("aop_itemres", AppID);
            }
            catch (WebException wex)
            {
                this.MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString());
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            myLabel1.Visible = true;
            // Rows are shown in order of res_lastdate, oldest first. No rows are shown if the
            // fetch left no table.
            DataRow[] rows = AppDataSet.Tables.Count > 0 ? AppDataSet.Tables[0].Select("", "res_lastdate asc") : new DataRow[0];
            for (int i = 0; i < rows.Length; i++)
            {
                //上传完成
                if (rows[i]["res_sta"].ToString() != "1") continue;
                // Every card in Items with a matching FileID is placed back in the panel. A new
                // card bound to the row is built only when none matches.
                bool isAdd = false;
                string fileID = rows[i]["res_id"].ToString();
                foreach (UpLoadCard item in Items)
                {
                    if (fileID == item.FileID)
                    {
                        item.Dock = DockStyle.Top;
                        myPanel6.Controls.Add(item);
                        isAdd = true;
                    }
                }
                if (!isAdd)
                {
                    UpLoadCard item = new UpLoadCard();
                    item.AppShareForm = this;
                    item.Row = rows[i];
                    item.Dock = DockStyle.Top;
                    myPanel6.Controls.Add(item);
                }
            }
            myPanel6.Visible = true;
        }

        /// <summary>
        /// Cards and this form send messages here with a method name and a state object. Names that
        /// match none of the branches do nothing.
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            if (callMethod == "Remove")
            {
                UpLoadCard item = callState as UpLoadCard;
                Items.Remove(item);
                return;
            }
            if (callMethod == "Add")
            {
                UpLoadCard item = callState as UpLoadCard;
                Items.Add(item);
                // Tells the sharing form that the file count grew by one.
                this.AppShareForm.AppCallForm("file", 1);
                return;
            }
            if (callMethod == "Delete")
            {

                bgwSave = new System.ComponentModel.BackgroundWorker();
                bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
                bgwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSave_RunWorkerCompleted);
                bgwSave.RunWorkerAsync(callState);
                // The count is lowered by the number of selected cards at once, before the
                // background delete has finished.
                this.AppShareForm.AppCallForm("file", -(callState as List<UpLoadCard>).Count);
            }
            if (callMethod == "Select")
            {
                UpLoadCard item = callState as UpLoadCard;
                if (item.Checkd)
                {
                    SelectItems.Add(item);
                }
                else
                {
                    SelectItems.Remove(item);
                }

                // Delete stays enabled only if each selected card is owned by the current user, or
                // Own is the current user. For example, if Own differs and one of two selected
                // cards has another owner, delete is disabled and shows del02. An empty selection
                // leaves it enabled, but btnDel_Click then returns at once.
                bool c = true;
                for (int i = 0; i < SelectItems.Count; i++)
                {
                    if (SelectItems[i].Owner != WinSrv.SessionUserID && Own != WinSrv.SessionUserID)
                    {
                        c = false;
                        break;
                    }
                }
                btnDel.Enabled = c;
                btnDel.Image = c ? Properties.Resources.del01 : Properties.Resources.del02;
            }
        }

        /// <summary>
        /// Passes the registered cards to the sharing form, then calls OnSubmited.
        /// </summary>
        private void FormFile_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            this.AppShareForm.AppCallForm("Item", Items);
            this.OnSubmited();
        }

        private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the list sent by "Delete". Each card's row is found by res_id
                // and marked deleted, then the whole dataset is saved.
                List<UpLoadCard> items = (List<UpLoadCard>)e.Argument;
                for (int i = 0; i < items.Count; i++)
                {
                    // If no row matches, indexing [0] throws. The catch below then leaves e.Result
                    // unset, so the completion handler removes no cards.
                    DataRow row = this.AppDataSet.Tables[0].Select("res_id='" + items[i].FileID + "'")[0];
                    row.Delete();
                }
                WinSrv.ItemDataSet("", AppDataSet);
                e.Result = items;
            }
            catch (WebException wex)
            {
                this.MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString());
            }
        }

        private void myPanel6_ControlAdded(object sender, ControlEventArgs e)
        {
            // Counts every control in myPanel6; three cards show "共3个文件".
            myLabel1.Text = "共" + myPanel6.Controls.Count + "个文件";
        }

        private void myPanel6_ControlRemoved(object sender, ControlEventArgs e)
        {
            myLabel1.Text = "共" + myPanel6.Controls.Count + "个文件";
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (SelectItems.Count == 0) return;
            DialogResult result = NotifyBoxShow("", "确定删除选定的文件 ?", true);
            if (result == DialogResult.OK)
            {
                this.AppCallForm("Delete", SelectItems);
            }
        }

        private void bgwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result means the delete or the save threw, so the cards stay in place.
            List<UpLoadCard> items = (List<UpLoadCard>)e.Result;
            if (items == null) return;
            for (int i = 0; i < items.Count; i++)
            {
                myPanel6.Controls.Remove(items[i]);
            }
            // A new list replaces the selection, which leaves the list the worker used untouched.
            SelectItems = new List<UpLoadCard>();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
         
        }

        #endregion
    }
}
