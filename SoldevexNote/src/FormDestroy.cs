/*
 * Shows the deleted items of one item type in a paged grid and lets the user restore or purge
 * them. The Load handler, the date dialog and a load-more click each start a BackgroundWorker. Its
 * DoWork fetches rows from WinSrv.DeleteDataCount into the shared AppDataSet, and its completion
 * handler rebinds the grid and picks the row to select. Time_Start, Time_End and bol_isClickMore
 * carry state between these steps: the flag decides whether a fetch replaces or extends the list,
 * and Time_End walks back to the earliest loaded deletion time. The paint and click handlers both
 * recognise the marker row by its empty item_id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    /// <summary>
    /// Recycle-bin window for one item type. Rows load in pages on a BackgroundWorker, and a
    /// trailing row with an empty item_id stands for "load more".
    /// </summary>
    public class FormDestroy : MyForm
    {
        /// <summary>
        /// Passed to every WinSrv call as the item type. The value "B3" also hides the purge
        /// buttons in the Load handler.
        /// </summary>
        private string _ItemType = "";
        /// <summary>
        /// Lower date bound of a fetch. It stays at the 1900-01-01 sentinel until a range is picked
        /// in the date dialog.
        /// </summary>
        private DateTime Time_Start = DateTime.Now;
        /// <summary>
        /// Upper date bound. For a fresh fetch it names the last day included. For a load-more it
        /// holds the earliest deletion time already shown.
        /// </summary>
        private DateTime Time_End = DateTime.Now;
        /// <summary>
        /// Set by a load-more click and cleared by the Load handler or the date dialog. While it is
        /// set, DoWork appends instead of replacing and the completion handler leaves the page box
        /// count alone.
        /// </summary>
        private bool bol_isClickMore = false;
        private int intSelectIndex = 0;

        public FormDestroy(string itemType)
        {
            InitializeComponent();
            _ItemType = itemType;
        }

        private void FormDestroy_Load(object sender, EventArgs e)
        {
            try
            {
                // 1900-01-01 marks "no date filter chosen". BW_RunWorkerCompleted tests for this
                // value to call FillCountData without a range.
                Time_Start = DateTime.Parse("1900-01-01");
                // The page box stays disabled until BW_RunWorkerCompleted runs, so no second load
                // can start over AppDataSet meanwhile.
                bol_isClickMore = myPageBox1.Enabled = false;
                // A new worker is made for each fetch. DoWork runs off the UI thread, and
                // RunWorkerCompleted comes back on the UI thread that called RunWorkerAsync.
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += BW_DoWork;
                bw.RunWorkerCompleted += BW_RunWorkerCompleted;
                bw.RunWorkerAsync();

                // Each admin-only button hides together with its 12-pixel spacer panel, so the
                // left-docked row closes up without gaps. The restore-selected button keeps no
                // admin rule.
                myPanel3.Visible = myButton1.Visible = WinSrv.SessionAdmin;
                myPanel4.Visible = myButton2.Visible = WinSrv.SessionAdmin;
                myPanel6.Visible = myButton3.Visible = WinSrv.SessionAdmin;
                // For B3, emptying the bin and purging chosen items stay hidden even for
                // administrators. Restoring everything keeps its admin rule.
                if (_ItemType == "B3")
                {
                    myPanel3.Visible = myButton1.Visible =false;
                    myPanel6.Visible = myButton3.Visible = false;                    
                }
            }
            catch (Exception e2)
            {
                MessageBoxShow(e2.Message);
            }
        }

        private void myPageBox1_OnWinAlertDatePage()
        {
            FormTimeBox form = new FormTimeBox();
            form.TopMost = true;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Location = new Point(
                this.Left + myPageBox1.Right,
                this.Top + (this.Height - myPanel1.Height) - form.Height);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Time_Start = form.FirstTime;
                Time_End = form.LastTime;
                // Clearing bol_isClickMore makes the new date range replace the list instead of
                // appending to it.
                bol_isClickMore = myPageBox1.Enabled = false;
                lab_Process.Visible = true;
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += BW_DoWork;
                bw.RunWorkerCompleted += BW_RunWorkerCompleted;
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The append branch changes AppDataSet only inside Invoke, because the table is bound to
        /// the grid on the UI thread.
        /// </summary>
        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = new DataSet();
            // Stays 0 on a fresh fetch, so the marker test below compares the whole table with the
            // page size.
            int intScrollY = 0;
            if (bol_isClickMore)
            {
                // Time_End here is the earliest loaded deletion time, set by
                // QueryDataFirstJoinWhere. One minute is added so rows from that same minute are
                // queried again.
                ds = WinSrv.DeleteDataCount("ItemDestroy", _ItemType, 1,
                    Time_Start.ToString("yyyy-MM-dd 00:00:00"), Time_End.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss"));
                this.Invoke((MethodInvoker)delegate
                {
                    //移除空白行,如果有(预留空行)
                    for (int i = AppDataSet.Tables[0].Rows.Count - 1; i >= 0; i--)
                    {
                        // The loop scans from the end and stops after the first empty item_id, so
                        // it removes only the one marker row.
                        if (AppDataSet.Tables[0].Rows[i]["item_id"].ToString() == string.Empty)
                        {
                            AppDataSet.Tables[0].Rows.RemoveAt(i);
                            break;
                        }
                    }
                    // Row count before the merge, so the check below measures only the newly merged
                    // rows.
                    intScrollY = AppDataSet.Tables[0].Rows.Count;
                    // DataSet.Merge matches rows by primary key when the table has one. Otherwise
                    // it appends, and rows from the repeated minute can appear twice.
                    AppDataSet.Merge(ds);
                });
            }
            else
            {
                // The end becomes midnight after the chosen last day, so that whole day is
                // included.
                ds = AppDataSet = WinSrv.DeleteDataCount("ItemDestroy", _ItemType, 1,
                    Time_Start.ToString("yyyy-MM-dd"), Time_End.AddDays(1).ToString("yyyy-MM-dd 00:00"));
            }
            // A page that came back full, or one row short, gets an empty row as the "load more"
            // marker. With 50 user rows, a first load of 49 or more rows adds it.
            if (AppDataSet.Tables[0].Rows.Count >= intScrollY + WinSrv.SessionUserRows - 1)
            {
                // A row added with no values has DBNull in every column, so its item_id reads as
                // an empty string in the paint and click handlers.
                this.Invoke((MethodInvoker)delegate { AppDataSet.Tables[0].Rows.Add(new object[] { }); });
            }
        }

        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Re-enabling the page box here ends the lock that each fetch sets before it
                // starts.
                myPageBox1.Enabled = true;
                lab_Process.Visible = false;

                // Only a fresh fetch refills the page box, so appending a page does not reset its
                // count or range.
                if (!bol_isClickMore)
                {
                    if (Time_Start.ToString("yyyy-MM-dd") == "1900-01-01")
                    {
                        // DataSet.Clone copies the schema without the rows.
                        myPageBox1.FillCountData(AppDataSet.Clone());
                    }
                    else
                    {
                        myPageBox1.FillCountData(AppDataSet.Clone(), Time_Start, Time_End);
                    }
                }

                // The grid count before rebinding is the old marker row's index, which after an
                // append is the first new row. If nothing new arrived the grid shrinks by one, so
                // the index steps back.
                int intScrollY = myDataItem.Rows.Count;
                myDataItem.BindData(AppDataSet);
                // When the fetch returned nothing, the grid has no rows and the selection and
                // scroll steps are skipped.
                if (myDataItem.Rows.Count > 0)
                {
                    if (bol_isClickMore)
                    {
                        if (intScrollY >= myDataItem.Rows.Count)
                        {
                            intScrollY--;
                        }                        
                    }
                    else
                    {
                        //否则
                        intScrollY = 0;
                    }
                    myDataItem.ClearSelection();
                    myDataItem.Rows[intScrollY].Selected = true;
                    // Keep up to five rows visible above the selected row.
                    myDataItem.FirstDisplayedScrollingRowIndex = intScrollY - 5 < 0 ? 0 : intScrollY - 5;
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message);
            }
        }

        private void myDataItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                //绘制高度
                int heigh_target = e.RowBounds.Top + e.InheritedRowStyle.Padding.Top;
                // The text is drawn in the same 9-point font as the grid's cells.
                Font f = new Font("宋体", 9);
                SolidBrush sb = new SolidBrush(Color.FromArgb(136, 136, 136));


                // An empty item_id is the marker row. It is drawn taller, with the "加载更多" text
                // starting at mid-width.
                if (string.Concat(myDataItem.Rows[e.RowIndex].Cells["item_id"].Value) == string.Empty)
                {
                    //加大最后一行的高度，以达到加载更多的效果
                    myDataItem.Rows[e.RowIndex].Height = 40;
                    // The white band spans the whole form width and covers the cells that were
                    // already painted, leaving only the text visible.
                    e.Graphics.FillRectangle(Brushes.White, new Rectangle(0, e.RowBounds.Top, this.Width, 40));
                    e.Graphics.DrawString("加载更多", f,
                            new SolidBrush(Color.FromArgb(0, 124, 232)),
                            new Point(myDataItem.Width / 2, heigh_target + 5)
                            );
                }
            }
            catch (Exception e1)
            {
                string ex = e1.Message;
            }
        }

        private void myDataItem_Scroll(object sender, ScrollEventArgs e)
        {
                // Repaint so the marker row's custom drawing follows the scroll.
                myDataItem.Invalidate();
        }

        private void myDataItem_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Right clicks are ignored. The marker row is handled below.
                if (e != null && e.Button == MouseButtons.Right)
                {
                    return;
                }
                // CurrentRow is the row of the current cell, which the click has just moved. If
                // the grid is empty it is null, and the exception is caught below.
                string item_id = string.Concat(myDataItem.CurrentRow.Cells["item_id"].Value);
                if (item_id == string.Empty)
                {
                    // Only a click in the band from mid-width to 57 pixels right of it, where the
                    // marker text begins, loads more.
                    if (e.X > myDataItem.Width / 2 && e.X < myDataItem.Width / 2 + 57)
                    {
                        intSelectIndex = myDataItem.CurrentRow.Index - 1;
                        if (intSelectIndex < 0)
                        {
                            intSelectIndex = 0;
                        }
                        // The page box is locked just as in the Load handler, so no date fetch can
                        // start while this page loads.
                        myPageBox1.Enabled = false;
                        bol_isClickMore = lab_Process.Visible = true;
                        QueryDataFirstJoinWhere();//加载更多
                    }
                }
            }
            catch (Exception e2)
            {
                // State is rolled back only when this click had already started a load-more.
                // Errors raised before that point are dropped without a message.
                if (bol_isClickMore && !myPageBox1.Enabled)
                {
                    myPageBox1.Enabled = true;
                    bol_isClickMore = lab_Process.Visible = false;
                    MessageBoxShow(e2.Message);
                }
            }
        }

        private void QueryDataFirstJoinWhere()
        {
            // Ascending order puts the earliest item_lastdate first. It becomes Time_End, the
            // upper bound of the next page.
            DataRow[] drCollection = AppDataSet.Tables[0].Select("item_lastdate IS NOT NULL", "item_lastdate asc");
            // The marker row has no item_lastdate, so the filter leaves it out. If no row has a
            // date, indexing [0] throws, and the click handler's catch unlocks the page box.
            Time_End = DateTime.Parse(drCollection[0]["item_lastdate"].ToString());

            //线程池
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += BW_DoWork;
            bw.RunWorkerCompleted += BW_RunWorkerCompleted;
            bw.RunWorkerAsync();
        }

        private void myDataItem_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //对于DataGridView中发生的任何异常，一律放行，不予警告
            e.Cancel = true;
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            // Closing goes through the Close method, so the Dispose override below runs when the
            // form is released.
            this.Close();
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            // A second press returns a maximized window to Normal.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on the header panel or on the head control both pass to OnFormMouseMove in
            // the base form.
            OnFormMouseMove();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try //清空回收站
            {
                if (this.NotifyBoxShow("", "确实要彻底删除回收站所有项目?", true) == System.Windows.Forms.DialogResult.OK)
                {
                    // Passing the item type rather than an id purges the whole bin, then the list
                    // reloads from the start.
                    WinSrv.ItemDataExe("ItemDestroy", _ItemType);
                    // Re-running the Load handler resets the date sentinel and bol_isClickMore,
                    // then refetches the whole unfiltered list and re-applies the button
                    // visibility. The handler never reads its arguments, so the nulls do no harm.
                    FormDestroy_Load(null, null);
                }
            }
            catch (Exception ex)
            {
                this.NotifyBoxShow("", "清空失败：" + ex.Message, false);
            }
        }

        private void myButton3_Click(object sender, EventArgs e)
        {
            try //删除回收站中指定的项目
            {
                if (this.NotifyBoxShow("", "确实要彻底删除回收站中选定的项目?", true) == System.Windows.Forms.DialogResult.OK)
                {
                    // Only the rows selected in the grid are purged.
                    List<DataRow> listDeleteRow = myDataItem.SelectedDataRows;
                    base.OpenWaitBar("正在删除选定项目,请稍后...", 200);
                    foreach (var dr in listDeleteRow)
                    {
                        string id = dr["item_id"].ToString();
                        // Each row is purged on the server before its local row is deleted. An
                        // exception ends the loop, and rows already purged stay gone.
                        WinSrv.ItemDataExe("ItemDestroy", id);
                        // DataRow.Delete marks the row Deleted, so the grid's default view drops
                        // it. Unlike restore, purging sets no WinSrv.IsChange and makes no cache
                        // update.
                        dr.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception type's GUID, message and stack trace go to the base form's message
                // box.
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
            finally
            {
                CloseWaitBar();
            }
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            try //还原所有项目
            {
                if (this.NotifyBoxShow("", "确实要从回收站中还原所有项目?", true) == System.Windows.Forms.DialogResult.OK)
                {
                    WinSrv.ItemDataExe("ItemUndo", _ItemType);
                    // Restoring items makes them visible again in other views, so IsChange is set.
                    // Purging does not set it.
                    WinSrv.IsChange = true;
                    // After restoring everything the local list is emptied without a reload.
                    AppDataSet.Clear();
                }
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
        }

        private void myButton4_Click(object sender, EventArgs e)
        {
            try //还原回收站中指定的项目
            {
                // Restoring selected rows asks for no confirmation, unlike the other three
                // buttons.
                List<DataRow> listDeleteRow = myDataItem.SelectedDataRows;
                base.OpenWaitBar("正在还原选定项目,请稍后...", 0);
                foreach (var dr in listDeleteRow)
                {
                    string item_id = dr["item_id"].ToString();
                    // Non-administrators can restore only rows whose item_lastuser matches their
                    // session name. Other rows are skipped without notice.
                    if (WinSrv.SessionAdmin || dr["item_lastuser"].ToString() == WinSrv.SessionUserName) 
                    {
                        // Each row is restored on the server before its local row is deleted and
                        // its cache entry updated. An exception stops the loop, and rows already
                        // restored stay restored.
                        WinSrv.ItemDataExe("ItemUndo", item_id);
                        dr.Delete();
                        // The local cache marks the item as not deleted, and IsChange tells other
                        // views to refresh.
                        WinSrv.ItemCacheUpdate(item_id, "item_del", "0");
                        WinSrv.IsChange = true;
                    }
                }
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
            }
            finally
            {
                CloseWaitBar();
            }
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        /// <summary>
        /// Stays null because InitializeComponent never creates it, so the check in Dispose skips
        /// it and only the base disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a header with the title and a body that holds the button row, the grid and the
        /// bottom page box. Left-docked controls stack in reverse order of Controls.Add, so
        /// myButton4 sits leftmost: 20 padding + 92 = 112 for myPanel4, then +12 = 124 for
        /// myButton2, and so on up to myButton1 at 332. The item_id column is hidden but stays
        /// bound, so the paint and click handlers can read item_id from the grid's cells.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanelBody = new Soldevex.Win.MyPanel();
            this.lab_Process = new Soldevex.Win.MyLabel();
            this.myButton4 = new Soldevex.Win.MyButton();
            this.myDataItem = new Soldevex.Win.MyDataGridView();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_lastuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_lastdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myButton3 = new Soldevex.Win.MyButton();
            this.myButton2 = new Soldevex.Win.MyButton();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPageBox1 = new Soldevex.Win.MyPageBox();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanelBorder = new Soldevex.Win.MyPanel();
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myPanel6 = new Soldevex.Win.MyPanel();
            this.myPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataItem)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanelBorder.SuspendLayout();
            this.myPanelHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelBody
            // 
            this.myPanelBody.BackColor = System.Drawing.Color.White;
            this.myPanelBody.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myPanelBody.Controls.Add(this.lab_Process);
            this.myPanelBody.Controls.Add(this.myDataItem);
            this.myPanelBody.Controls.Add(this.myPanel1);
            this.myPanelBody.Controls.Add(this.myPanel2);
            this.myPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelBody.Location = new System.Drawing.Point(1, 53);
            this.myPanelBody.MouseDownImage = null;
            this.myPanelBody.MouseEnterImage = null;
            this.myPanelBody.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBody.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBody.Name = "myPanelBody";
            this.myPanelBody.Size = new System.Drawing.Size(898, 546);
            this.myPanelBody.TabIndex = 140;
            this.myPanelBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lab_Process
            // 
            this.lab_Process.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lab_Process.CanReadOnly = true;
            this.lab_Process.ForeColor = System.Drawing.Color.White;
            this.lab_Process.Image = global::Soldevex.Note.Properties.Resources.Loading;
            this.lab_Process.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lab_Process.Location = new System.Drawing.Point(382, 258);
            this.lab_Process.Name = "lab_Process";
            this.lab_Process.Size = new System.Drawing.Size(174, 31);
            this.lab_Process.TabIndex = 91;
            this.lab_Process.Text = "系统正在加载数据......";
            this.lab_Process.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // myButton4
            // 
            this.myButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton4.CanReadOnly = true;
            this.myButton4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myButton4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton4.Location = new System.Drawing.Point(20, 8);
            this.myButton4.MouseDownImage = null;
            this.myButton4.MouseEnterImage = null;
            this.myButton4.Name = "myButton4";
            this.myButton4.Selected = false;
            this.myButton4.Size = new System.Drawing.Size(92, 24);
            this.myButton4.TabIndex = 146;
            this.myButton4.Text = "还原选定项目";
            this.myButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton4.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton4.UseVisualStyleBackColor = true;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // myDataItem
            // 
            this.myDataItem.AllowUserToAddRows = false;
            this.myDataItem.AllowUserToDeleteRows = false;
            this.myDataItem.AllowUserToResizeColumns = false;
            this.myDataItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myDataItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataItem.BackgroundColor = System.Drawing.Color.White;
            this.myDataItem.BindTableName = "aop_item";
            this.myDataItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myDataItem.CanReadOnly = true;
            this.myDataItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataItem.ColumnHeadersHeight = 28;
            this.myDataItem.ColumnImageList = null;
            this.myDataItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_name,
            this.item_lastuser,
            this.item_lastdate,
            this.item_id});
            this.myDataItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataItem.EnableHeadersVisualStyles = false;
            this.myDataItem.GridColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myDataItem.Location = new System.Drawing.Point(0, 40);
            this.myDataItem.Name = "myDataItem";
            this.myDataItem.ReadOnly = true;
            this.myDataItem.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(230, 244, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.myDataItem.RowHeadersVisible = false;
            this.myDataItem.RowHeadersWidth = 35;
            this.myDataItem.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 243, 209);
            this.myDataItem.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.myDataItem.RowTemplate.Height = 28;
            this.myDataItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataItem.ShowEditingIcon = false;
            this.myDataItem.Size = new System.Drawing.Size(898, 466);
            this.myDataItem.TabIndex = 144;
            this.myDataItem.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.myDataItem_DataError);
            this.myDataItem.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.myDataItem_RowPostPaint);
            this.myDataItem.Scroll += new System.Windows.Forms.ScrollEventHandler(this.myDataItem_Scroll);
            this.myDataItem.MouseClick += new System.Windows.Forms.MouseEventHandler(this.myDataItem_MouseClick);
            // 
            // item_name
            // 
            this.item_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.item_name.DataPropertyName = "item_name";
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.item_name.DefaultCellStyle = dataGridViewCellStyle4;
            this.item_name.HeaderText = "名称";
            this.item_name.Name = "item_name";
            this.item_name.ReadOnly = true;
            // 
            // item_lastuser
            // 
            this.item_lastuser.DataPropertyName = "item_lastuser";
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.item_lastuser.DefaultCellStyle = dataGridViewCellStyle5;
            this.item_lastuser.HeaderText = "删除人";
            this.item_lastuser.Name = "item_lastuser";
            this.item_lastuser.ReadOnly = true;
            this.item_lastuser.Width = 120;
            // 
            // item_lastdate
            // 
            this.item_lastdate.DataPropertyName = "item_lastdate";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.item_lastdate.DefaultCellStyle = dataGridViewCellStyle6;
            this.item_lastdate.HeaderText = "删除时间";
            this.item_lastdate.Name = "item_lastdate";
            this.item_lastdate.ReadOnly = true;
            this.item_lastdate.Width = 120;
            // 
            // item_id
            // 
            this.item_id.DataPropertyName = "item_id";
            this.item_id.HeaderText = "Column1";
            this.item_id.Name = "item_id";
            this.item_id.ReadOnly = true;
            this.item_id.Visible = false;
            // 
            // myButton3
            // 
            this.myButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton3.CanReadOnly = true;
            this.myButton3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton3.Location = new System.Drawing.Point(228, 8);
            this.myButton3.MouseDownImage = null;
            this.myButton3.MouseEnterImage = null;
            this.myButton3.Name = "myButton3";
            this.myButton3.Selected = false;
            this.myButton3.Size = new System.Drawing.Size(92, 24);
            this.myButton3.TabIndex = 145;
            this.myButton3.Text = "删除选定项目";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton3.UseVisualStyleBackColor = true;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // myButton2
            // 
            this.myButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton2.CanReadOnly = true;
            this.myButton2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton2.Location = new System.Drawing.Point(124, 8);
            this.myButton2.MouseDownImage = null;
            this.myButton2.MouseEnterImage = null;
            this.myButton2.Name = "myButton2";
            this.myButton2.Selected = false;
            this.myButton2.Size = new System.Drawing.Size(92, 24);
            this.myButton2.TabIndex = 144;
            this.myButton2.Text = "还原所有项目";
            this.myButton2.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(230, 244, 255);
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(169, 196, 211);
            this.myPanel1.Controls.Add(this.myPageBox1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Location = new System.Drawing.Point(0, 506);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(898, 40);
            this.myPanel1.TabIndex = 143;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPageBox1
            // 
            this.myPageBox1.BackColor = System.Drawing.Color.Transparent;
            this.myPageBox1.CanReadOnly = false;
            this.myPageBox1.Location = new System.Drawing.Point(258, 6);
            this.myPageBox1.Margin = new System.Windows.Forms.Padding(4);
            this.myPageBox1.Name = "myPageBox1";
            this.myPageBox1.RightType = Soldevex.Common.RightType.None;
            this.myPageBox1.Size = new System.Drawing.Size(267, 29);
            this.myPageBox1.TabIndex = 0;
            this.myPageBox1.OnWinAlertDatePage += new Soldevex.Win.MyPageBox.WinAlertDatePage(this.myPageBox1_OnWinAlertDatePage);
            // 
            // myButton1
            // 
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.CanReadOnly = true;
            this.myButton1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Location = new System.Drawing.Point(332, 8);
            this.myButton1.MouseDownImage = global::Soldevex.Note.Properties.Resources.Hao090;
            this.myButton1.MouseEnterImage = global::Soldevex.Note.Properties.Resources.Hao089;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(92, 24);
            this.myButton1.TabIndex = 143;
            this.myButton1.Text = "清空所有项目";
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myButton1);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Controls.Add(this.myButton3);
            this.myPanel2.Controls.Add(this.myPanel6);
            this.myPanel2.Controls.Add(this.myButton2);
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Controls.Add(this.myButton4);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(20, 8, 0, 8);
            this.myPanel2.Size = new System.Drawing.Size(898, 40);
            this.myPanel2.TabIndex = 142;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelBorder
            // 
            this.myPanelBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelBorder.BackColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanelBorder.Controls.Add(this.myPanelBody);
            this.myPanelBorder.Controls.Add(this.myPanelHead);
            this.myPanelBorder.Location = new System.Drawing.Point(0, 0);
            this.myPanelBorder.MouseDownImage = null;
            this.myPanelBorder.MouseEnterImage = null;
            this.myPanelBorder.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelBorder.Name = "myPanelBorder";
            this.myPanelBorder.Padding = new System.Windows.Forms.Padding(1);
            this.myPanelBorder.Size = new System.Drawing.Size(900, 600);
            this.myPanelBorder.TabIndex = 141;
            this.myPanelBorder.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.Transparent;
            this.myPanelHead.BorderColor = System.Drawing.Color.White;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(898, 52);
            this.myPanelHead.TabIndex = 139;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(898, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.Margin = new System.Windows.Forms.Padding(4);
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(898, 52);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "墨记 - 回收站";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel3.Location = new System.Drawing.Point(320, 8);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(12, 24);
            this.myPanel3.TabIndex = 146;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel4.Location = new System.Drawing.Point(112, 8);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(12, 24);
            this.myPanel4.TabIndex = 147;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel6
            // 
            this.myPanel6.BorderColor = System.Drawing.Color.White;
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel6.Location = new System.Drawing.Point(216, 8);
            this.myPanel6.MouseDownImage = null;
            this.myPanel6.MouseEnterImage = null;
            this.myPanel6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel6.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Size = new System.Drawing.Size(12, 24);
            this.myPanel6.TabIndex = 148;
            this.myPanel6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormDestroy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myPanelBorder);
            this.HelpButton = true;
            this.Name = "FormDestroy";
            this.Text = "墨记 - 回收站";
            this.Load += new System.EventHandler(this.FormDestroy_Load);
            this.myPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDataItem)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanelBorder.ResumeLayout(false);
            this.myPanelHead.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanelBody;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyPanel myPanelBorder;
        private Soldevex.Win.MyButton myButton4;
        private Soldevex.Win.MyButton myButton3;
        private Soldevex.Win.MyButton myButton2;
        private Soldevex.Win.MyButton myButton1;
        private Soldevex.Win.MyPanel myPanel1;
        /// <summary>
        /// Besides picking a date range, its Enabled state works as the lock that keeps two fetches
        /// from running together.
        /// </summary>
        private Soldevex.Win.MyPageBox myPageBox1;
        /// <summary>
        /// Bound to AppDataSet by BindData. Its SelectedDataRows property feeds the purge and
        /// restore buttons.
        /// </summary>
        private Soldevex.Win.MyDataGridView myDataItem;
        private Soldevex.Win.MyLabel lab_Process;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_lastuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_lastdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_id;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        /// <summary>
        /// The spacer panels myPanel3, myPanel6 and myPanel4 each hide together with myButton1,
        /// myButton3 and myButton2.
        /// </summary>
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel6;
        private Soldevex.Win.MyPanel myPanel4;
    }
}
