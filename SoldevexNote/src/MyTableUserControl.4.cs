using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note.Properties;
using Newtonsoft.Json;

namespace Soldevex.Note
{
    public partial class MyTableUserControl : MyControl
    {
        #region

        private void mlbDate_MouseUp(object sender, MouseEventArgs e)
        {
        }

        void formNote_Submited(object sender, EventArgs e)
        {
            FormTask fnt = sender as FormTask;
            DataRow xrow = fnt.AppDataSet.Tables[0].Rows[0];
            string flg = xrow["item_warn"].ToString();
            string id = xrow["item_id"].ToString();
            string dt = xrow["item_warndate"].ToString();
            string name = xrow["item_name"].ToString().Trim();
            // The title falls back in order: item_name, then a trimmed extract of item_body (limit
            // 30), then the literal "无标题" when both are blank.
            if (name == "")
            {
                name = CommonSrv.ExtractText(xrow["item_body"].ToString().Trim(), 30).Trim();
            }
            if (name == "")
            {
                name = "无标题";
            }
            if (flg != "1")
            {
                #region  修改Hiddermonth

                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    // item_lastdate must parse as a DateTime, or this throws before the card is
                    // added.
                    DateTime item_lastdate = DateTime.Parse(xrow["item_lastdate"].ToString()); //根据本条(最大)日志的日期修改
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(item_lastdate);
                }

                #endregion


                PageCustNote2 pcn = new PageCustNote2(xrow, myPan_NoteDataList.Width);
                // The card gets the same four handlers as the cards built in bBlog_MouseUp, so
                // cards from either path behave alike.
                pcn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                pcn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                pcn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                pcn.Submited += new EventHandler(PCN_Submited);
                pcn.Dock = DockStyle.Top;
                pcn.AutoSize = true;
                pcn.Name = xrow["item_id"].ToString();
                pcn.Margin = new Padding(0);
                myPan_NoteDataList.Controls.Add(pcn);
            }
            else
            {
                SingleTodoCtrl stc = new SingleTodoCtrl(id, name, Convert.ToDateTime(dt));
                stc.Dock = DockStyle.Top;
                stc.Name = id;
                stc.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                stc.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                stc.Submited += new EventHandler(STC_Submited);
                mypan_DotoList.Controls.Add(stc);
                mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag + "") + 1;
                myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
            }
            tbBlog.Focus();
            tbBlog.Text = string.Empty;
            DataRow myrow = AppDataSet.Tables["aop_itemnote"].NewRow();
            DataTable dt1 = xrow.Table;
            // Each column of the submitted row whose name also exists in "aop_itemnote" is copied
            // as a string. item_root is instead set to AppID, so the local copy is linked to this
            // record whatever the form sent.
            for (int i = 0; i < dt1.Columns.Count; i++)
            {
                if (dt1.Columns[i].ColumnName != "item_root")
                {
                    if (AppDataSet.Tables["aop_itemnote"].Columns.Contains(dt1.Columns[i].ColumnName))
                    {
                        myrow[dt1.Columns[i].ColumnName] = xrow[dt1.Columns[i].ColumnName].ToString();
                    }
                }
                else
                {
                    myrow[dt1.Columns[i].ColumnName] = AppID;
                }
            }
            AppDataSet.Tables["aop_itemnote"].Rows.Add(myrow);
            // The record row's item_body takes the body of the note just added.
            AppDataSet.Tables[0].Rows[0]["item_body"] = myrow["item_body"].ToString();
            mypan_DotoList.AutoSize = true;
            if (oh != null)
            {
                // oh runs while the new row is still in the Added state. AcceptChanges afterwards
                // marks the new row and the item_body change as unchanged.
                oh.Invoke(this.AppDataSet);
            }
            AppDataSet.AcceptChanges();
        }

        /// <summary>
        /// Shows the date picked in FormDate after the "下次跟进时间：" prefix. bBlog_MouseUp later strips
        /// that prefix to get the follow-up date.
        /// </summary>
        void fdt_Submited(object sender, EventArgs e)
        {
            FormDate fns = sender as FormDate;
            myTextBox1.Text = "下次跟进时间：" + fns.date.ToString("yyyy-MM-dd");
            Focus();
        }

        private void lbName_TextChanged(object sender, EventArgs e)
        {
            // Setting AppIsEditing makes the save branch of lblEdit_Click actually write and save
            // the name.
            AppIsEditing = true;
        }
        /// <summary>
        /// 重排底部菜条
        /// </summary>
        private void mypan_MainBody_SizeChanged(object sender, EventArgs e)
        {
            // The bottom bar sits 37 pixels above the control's bottom when mplScroll extends past
            // the main body's right edge, and 20 pixels above otherwise.
            if (mplScroll.Location.X + mplScroll.Width > mypan_MainBody.Width)
            {
                mypan_Bottom.Top = Height - 37;
            }
            else
            {
                mypan_Bottom.Top = Height - 20;
            }
            mypan_Bottom.Width = Width - 35;
        }
        /// <summary>
        /// 绘制编辑线
        /// </summary>
        private void panelProperty_Paint(object sender, PaintEventArgs e)
        {
            // The frame colour follows IsEdit: black while editing, light grey (208,208,208)
            // otherwise.
            Pen myPen = new Pen(IsEdit ? Color.Black : Color.FromArgb(208, 208, 208));
            Graphics myGraphics = e.Graphics;
            foreach (Control o1 in panelProperty.Controls)
            {
                // Only direct children whose exact type is MyPanel get a frame, drawn one pixel
                // outside each panel on every side.
                if (o1.GetType() == typeof(MyPanel))
                {
                    myGraphics.DrawRectangle(myPen, o1.Location.X - 1, o1.Location.Y - 1, o1.Width + 2, o1.Height + 2);
                }
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // The close panel asks the shared form host to run "CloseForm".
            AppShareForm.AppCallForm("CloseForm", null);
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            panel1.BackColor = Color.FromArgb(255, 157, 69);
            panel1.BackgroundImage = Resources.Win_Close;
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            panel1.BackColor = Color.FromArgb(242, 242, 242);
            panel1.BackgroundImage = Resources.Win_Close_Gray;
        }

        private void cmsOwn_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu's Tag holds the link label it was opened for. TsmSet is hidden when that
            // label belongs to myPanelTag, and shown for labels in any other FlowLayoutPanel.
            MyLinkLabel mll = (cmsOwn.Tag as MyLinkLabel);
            FlowLayoutPanel fil = (FlowLayoutPanel)mll.Parent;
            if (fil == myPanelTag)
            {
                TsmSet.Visible = false;
            }
            else
            {
                TsmSet.Visible = true;
            }
        }

        private void lblEdit_Click(object sender, EventArgs e)
        {
            try
            {
                lblEdit.Focus();
                // The button text selects the mode: "编辑" enters edit mode, and any other text is
                // the save path.
                if (lblEdit.Text == "编辑")
                {
                    lblEdit.Tag = "1";
                    ShowTextCtrl();
                    IsEdit = true;
                    setReadOnly(false);
                    lblEdit.Text = "保存";
                    lbName.ReadOnly = false;
                    lblEdit.Image = Resources.save11;
                    lbName.BackColor = Color.White;
                }
                else
                {
                    // When nothing was marked as edited, the save path only leaves edit mode and
                    // skips validation and saving.
                    if (AppIsEditing)
                    {
                        string keys = lbName.Text.Trim();
                        if (keys == "")
                        {
                            // Returning here, and after a rejected or cancelled duplicate check
                            // below, leaves the control in edit mode so the name can be corrected.
                            NotifyBoxShow(keys, "“客户名称”不能为空", false);
                            return;
                        }
                        // The duplicate-name check runs only when DataRowSrv reports item_name as
                        // changed in the record row.
                        if ((new DataRowSrv(AppDataSet.Tables["aop_item"].Rows[0])).IsUpdate("item_name"))
                        {
                            string _notSuccssMsg = "";
                            string _itemType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                            string _itemParent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();
                            // ItemNameCheck is scoped by the record's type, its parent and its own
                            // id. A result of -1 blocks the save and shows _notSuccssMsg. A result
                            // of 0 asks for confirmation, and Cancel aborts. Any other result goes
                            // straight on to save.
                            int getStatus = WinSrv.ItemNameCheck(keys, _itemType, _itemParent, AppID, out _notSuccssMsg);
                            if (getStatus == -1)
                            {
                                NotifyBoxShow(keys, "“" + keys + "”重名：" + _notSuccssMsg, false);
                                return;
                            }
                            else if (getStatus == 0)
                            {
                                if (NotifyBoxShow(keys, "“" + keys + "”重名,确认继续？", true) == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                        }
                        AppDataSet.Tables["aop_item"].Rows[0]["item_name"] = keys;
                        this.Cursor = Cursors.WaitCursor;
                        // The wait cursor wraps the save call so it shows while the save runs. If
                        // the save throws, the cursor is not reset here.
                        menuStripSave_Click(null, null);
                        this.Cursor = Cursors.Default;
                    }
                    HiddenTextCtrl();
                    setReadOnly(true);
                    IsEdit = false;
                    lbName.ReadOnly = true;
                    lblEdit.Tag = "0";
                    lblEdit.Text = "编辑";
                    lbName.BackColor = Color.FromArgb(242, 242, 242);
                    lblEdit.Image = Resources.edit1;
                }
                lbName.Select(0, 0);
                panelProperty.Refresh();
            }
            catch (System.Net.WebException ex)
            {
                // Network failures get a fixed connection message. Every other exception falls to
                // the next handler, which shows its message and full text.
                base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
        /// <summary>
        /// Draws a frame of four lines in a mid-grey. The right and bottom edges are drawn 2 pixels
        /// inside the clip rectangle's width and height, and the pen is disposed at the end.
        /// </summary>
        private static void Conbox_Box_Paint(object sender, PaintEventArgs e)
        {
            Pen faultWarnning = new Pen(Color.FromArgb(100, 100, 100));

            Point point1 = new Point(0, 0);
            Point point2 = new Point(e.ClipRectangle.Width - 2, 0);
            Point point3 = new Point(0, e.ClipRectangle.Height - 2);
            Point point4 = new Point(e.ClipRectangle.Width - 2, e.ClipRectangle.Height - 2);

            e.Graphics.DrawLine(faultWarnning, point1, point2);
            e.Graphics.DrawLine(faultWarnning, point3, point4);
            e.Graphics.DrawLine(faultWarnning, point1, point3);
            e.Graphics.DrawLine(faultWarnning, point2, point4);

            faultWarnning.Dispose();
        }

        /// <summary>
        /// 设置控件状态 只读、可编辑
        /// </summary>
        /// <param name="bl">bool</param>
        private void setReadOnly(bool bl)
        {
            Control ctl = new Control();
            foreach (Control ctc in panelProperty.Controls)
            {
                if (ctc.GetType() == typeof(MyPanel))
                {
                    ctl = ctc;
                    // Each MyPanel is unwrapped through its first child until a non-MyPanel
                    // control is reached. Every nested MyPanel must therefore hold at least one
                    // child control.
                    while (ctl.GetType() == typeof(MyPanel))
                    {
                        ctl = ctl.Controls[0];

                    }
                    // MyTextBox and CustAddr take the flag as ReadOnly. LinkCard takes the inverse
                    // as IsEdiable, and any other control is disabled when read-only.
                    if (ctl.GetType() == typeof(MyTextBox))
                    {
                        (ctl as MyTextBox).ReadOnly = bl;
                    }
                    else if (ctl.GetType() == typeof(CustAddr))
                    {
                        (ctl as CustAddr).ReadOnly = bl;
                    }
                    else if (ctl.GetType() == typeof(LinkCard))
                    {
                        (ctl as LinkCard).IsEdiable = !bl;
                    }
                    else
                    {
                        ctl.Enabled = !bl;
                    }
                    // The colours are reset to black on white in both modes. Only the panel frames
                    // drawn in panelProperty_Paint show which mode is active.
                    ctl.BackColor = Color.White;
                    ctl.ForeColor = Color.Black;
                }
            }
        }

        private void lblDcs_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<DataRow> dslist = new List<DataRow>();
                dslist.Add(AppDataSet.Tables["aop_item"].Rows[0]);
                // A left click creates a custom group holding only this record's "aop_item" row.
                GroupSet.Instance().CreateGroup(MsgGroupType.custom_group, dslist);
            }
        }

        private void menuOwnAdd_MouseEnter(object sender, EventArgs e)
        {
            (sender as MyLinkLabel).BackColor = Color.FromArgb(204, 204, 204);
        }

        private void menuOwnAdd_MouseLeave(object sender, EventArgs e)
        {
            (sender as MyLinkLabel).BackColor = Color.Transparent;
        }

        #endregion

        #region

        private void mypan_DotoList_ControlAdded(object sender, ControlEventArgs e)
        {
            if (mypan_DotoList.Controls.Count > 0 && (mypan_RightBottomBox.Visible == false))
            {
                mypan_RightBottomBox.Visible = myPanel12.Visible = true;
            }
        }

        #endregion

        #region

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the follow-up date picker right-aligned under myPanel31. When it would pass
            // the working area's height it opens above instead. For example, with the panel at Y
            // 900, a form height of 200 and a working height of 1040, 918 + 200 > 1040, so Y
            // becomes 700.
            Point nowpoint = myPanel31.PointToScreen(new Point(0, 0));
            Rectangle rects = Screen.PrimaryScreen.WorkingArea;
            //窗体大小  
            FormDate wbs = new FormDate("0");
            wbs.Submited += new EventHandler(fdt_Submited);
            //下侧弹出  
            int ry = nowpoint.Y + 18;
            if (ry + wbs.Height > rects.Height)
            {
                ry = nowpoint.Y - wbs.Height;
            }
            wbs.Location = new Point(nowpoint.X - wbs.Width + myPanel31.Width, ry);
            wbs.Show();
            wbs.Focus();
        }

        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            myLabel9.Text = myTextBox1.Text;
            // The label receives the same text, and its width plus 10 pixels sizes the text box to
            // fit the text.
            myTextBox1.Width = myLabel9.Width + 10;
        }

        private void myLabel9_Click(object sender, EventArgs e)
        {
        }

        private void myTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) resets the box to the bare prefix, which clears the date.
            // bBlog_MouseUp then sees an empty date and sets item_warn123 to "0".
            if (e.KeyChar == (char)8)
            {
                myTextBox1.Text = "下次跟进时间：";
                AppIsEditing = true;
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // A one-shot timer: bBlog_MouseUp shows the Select02 image and starts it, and this
            // restores the Date01 image.
            timer1.Stop();
            button1.BackgroundImage = Properties.Resources.Date01;
        }

        private string GetLastBlog()
        {
            string retstr = "";
            // Returns the body of this record's newest note by item_lastdate, or "" when the
            // record has no notes.
            DataRow[] drs = AppDataSet.Tables["aop_itemnote"].Select("item_root='" + AppID + "'", "item_lastdate desc");
            if (drs.Length > 0)
            {
                retstr = drs[0]["item_body"].ToString();
            }
            return retstr;
        }

        #endregion

        #region 商业关系
        private void myLabel11_Click(object sender, EventArgs e)
        {
            // The first click expands myPanel34 to its full height. The button is disabled there
            // when DataBus holds fewer than 3 rows. Later clicks load the next page of business
            // records.
            if (!myPanel34.AutoSize)
            {
                myPanel34.AutoSize = true;
                if (DataBus.Tables[0].Rows.Count < 3)
                {
                    myLabel11.Enabled = false;
                }
            }
            else
            {
                Int_BusPage++;
                this.GetBusRecords();
            }
        }

        private void myPictureBox3_Click(object sender, EventArgs e)
        {
            // Opens FormBusiness modally for this record, passing its id and its current name.
            FormBusiness fbn = new FormBusiness(AppID, AppDataSet.Tables[0].Rows[0]["item_name"].ToString());
            fbn.Submited += new EventHandler(fbn_Submited);
            fbn.ShowDialog();
        }
        void fbn_Submited(object sender, EventArgs e)
        {
            FormBusiness fns = sender as FormBusiness;
            BusRecord br = new BusRecord();
            br.Row = fns.AppDataSet.Tables[0].Rows[0];
            br.AppDataSet = BusBook;
            br.Dock = DockStyle.Top;
            // The count is checked before adding. For the first record the panel is fixed at 85
            // pixels and the "more" label disabled; for later records that label is enabled.
            if (myPanel34.Controls.Count == 0)
            {
                myPanel34.AutoSize = false;
                myPanel34.Height = 85;
                myLabel11.Enabled = false;
            }
            else
            {
                myLabel11.Enabled = true;
            }
            myPanel34.Controls.Add(br);
        }

        private void myLabel14_Click(object sender, EventArgs e)
        {
            // Toggles the business panel: an auto-sized panel taller than 85 pixels collapses to
            // 85, and a fixed panel becomes auto-sized again.
            if (myPanel34.AutoSize)
            {
                if (myPanel34.Height > 85)
                {
                    myPanel34.AutoSize = false;
                    myPanel34.Height = 85;
                }
            }
            else
            {
                myPanel34.AutoSize = true;
            }
        }

        private void myPanel34_SizeChanged(object sender, EventArgs e)
        {
            // Any height above 85 pixels counts as expanded. The label's TextChanged handler then
            // shows or hides the label.
            if (myPanel34.Height > 85)
            {
                myLabel14.Text = "收起";
            }
            else
            {
                myLabel14.Text = "展开";
            }
        }

        private void myLabel13_Click(object sender, EventArgs e)
        {
            if (mypan_DotoList.AutoSize)
            {
                if (mypan_DotoList.Height > 78)
                {
                    mypan_DotoList.AutoSize = false;
                    mypan_DotoList.Height = 78;
                }
            }
            else
            {
                mypan_DotoList.AutoSize = true;
            }
        }

        private void mypan_DotoList_SizeChanged(object sender, EventArgs e)
        {
            if (mypan_DotoList.Height > 78)
            {
                myLabel13.Text = "收起";
            }
            else
            {
                myLabel13.Text = "展开";
            }
        }

        private void myLabel13_TextChanged(object sender, EventArgs e)
        {
            // When the text becomes "展开", the toggle label is hidden and mylab_ShowDotoList is
            // re-enabled.
            if (myLabel13.Text == "展开")
            {
                myLabel13.Visible = false;
                mylab_ShowDotoList.Enabled = true;
            }
            else
            {
                myLabel13.Visible = true;
            }
        }

        private void myLabel14_TextChanged(object sender, EventArgs e)
        {
            // When the text becomes "展开", the toggle label is hidden and myLabel11 is re-enabled
            // for loading more records.
            if (myLabel14.Text == "展开")
            {
                myLabel14.Visible = false;
                myLabel11.Enabled = true;
            }
            else
            {
                myLabel14.Visible = true;
            }
        }

        private void myPanel34_ControlRemoved(object sender, ControlEventArgs e)
        {
            // After the last business record is removed, the panel goes back to auto-size and its
            // container panels are hidden. myPanel34_ControlAdded shows them again.
            if (myPanel34.Controls.Count == 0)
            {
                myPanel34.AutoSize = true;
                if (myPanel33.Visible)
                {
                    myPanel33.Visible = myPanel37.Visible = false;
                }
            }
        }
        #endregion

        #region

        /// <summary>
        /// Moves WinSrv.AeraId to the end of the semicolon-separated WinSrv.AeraRord, removing an
        /// earlier occurrence of "id;". For example, "a;b;" with id "a" becomes "b;a;". Because of
        /// the trailing ';', Split always yields one empty last part.
        /// </summary>
        private void SaveAera()
        {
            if (WinSrv.AeraId != "")
            {
                string aeras = WinSrv.AeraRord;
                aeras = aeras.Replace(WinSrv.AeraId + ";", "");
                aeras = aeras + WinSrv.AeraId + ";";
                string[] ListAeras = aeras.Split(';');
                if (ListAeras.Length > 30)
                {
                    aeras = "";
                    // The list is rebuilt from the newest entries, dropping blank entries. At most
                    // 32 parts are kept, ending with the latest id.
                    int start = Math.Max(0, ListAeras.Length - 33);
                    // For example, with 40 parts start is 7, so indices 7 to 38 are read. Index 39
                    // is the empty part after the final ';'.
                    for (int i = start; i < ListAeras.Length; i++)
                    {
                        if (ListAeras[i].Trim() != "")
                        {
                            aeras = aeras + ListAeras[i] + ";";
                        }
                        if (i - start > 30)
                        {
                            break;
                        }
                    }
                }
                WinSrv.AeraRord = aeras;
            }
        }
        #endregion

        private void myPanel34_ControlAdded(object sender, ControlEventArgs e)
        {
            if ((myPanel34.Controls.Count > 0) && (!myPanel33.Visible))
            {
                myPanel33.Visible = myPanel37.Visible = true;
            }
        }

        private void bBlog_MouseUp(object sender, MouseEventArgs e)
        {
            // When WinSrv.SessionSpace is set, new notes are refused before anything else happens.
            if (WinSrv.SessionSpace)
            {
                NotifyBoxShow("", "流量超过,禁止新增", false);
                return;
            }
            // Clicks within the left 35 pixels of the button open the note menu under the button,
            // so they never post a note.
            if (e.X < 35)
            {
                if (_noteMenuStrip != null)
                {
                    _noteMenuStrip.Show(this.mypan_TodoBox, this.bBlog.Location.X + 17, this.bBlog.Location.Y + 35);
                }
            }
            else
            {
                string note = tbBlog.Text;
                // A blank text or the box's placeholder tip is not posted, but the follow-up date
                // check below still runs.
                if (note.Trim() != "" && note.Trim() != tbBlog.InsideTextTip)
                {
                    string _itemId = WinSrv.NewGuid;
                    try
                    {
                        // Notes are cut to their first 250 characters before being sent.
                        if (note.Length > 250)
                        {
                            note = note.Substring(0, 250);
                        }
                        string itemName = note;
                        itemName = itemName.Length > 30 ? itemName.Substring(0, 30) : itemName;
                        // The note type is the cached aop_type1 row with type1_default '2' and
                        // type1_type 'B12'. At least one such row must exist, or indexing dety3[0]
                        // throws and the error handler reports it.
                        DataRow[] dety3 = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='2' and type1_type='B12'");
                        // The server copy stores line breaks as "<br/>", while the local row below
                        // keeps the raw text.
                        WinSrv.ItemDataExe("itemnote_ins", new object[] { _itemId, AppID, dety3[0]["type1_id"].ToString(), note.Replace("\r\n", "<br/>"), "0", "", "" });

                        #region 更新相关属性
                        // This row mirrors the note just inserted on the server under the same new
                        // id, with this user as owner and creator and the current time as both
                        // dates.
                        DataRow drow = AppDataSet.Tables["aop_itemnote"].NewRow();
                        drow["item_id"] = _itemId;
                        drow["item_name"] = "";
                        drow["item_body"] = note;
                        drow["item_root"] = AppID;
                        drow["item_no"] = 10;
                        drow["type1_type"] = "B12";
                        drow["item_own"] = WinSrv.SessionUserID;
                        drow["item_lastdate"] = DateTime.Now;
                        drow["item_firstuser"] = WinSrv.SessionUserName;
                        drow["item_firstdate"] = DateTime.Now;

                        #region  修改Hiddermonth
                        if (PageCustNote2.PCNMonthMaxObj != null)
                        {
                            DateTime item_lastdate = DateTime.Parse(drow["item_lastdate"].ToString());
                            PageCustNote2.PCNMonthMaxObj.HidderMonth(item_lastdate);
                        }

                        #endregion

                        PageCustNote2 pcn = new PageCustNote2(drow, myPan_NoteDataList.Width);
                        pcn.Dock = DockStyle.Top;
                        pcn.AutoSize = true;
                        pcn.Name = drow["item_id"].ToString();
                        pcn.Margin = new Padding(0);
                        pcn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                        pcn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                        pcn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                        pcn.Submited += new EventHandler(PCN_Submited);
                        myPan_NoteDataList.Controls.Add(pcn);
                        AppDataSet.Tables["aop_itemnote"].Rows.Add(drow);
                        #endregion
                    }
                    catch (System.Net.WebException ex)
                    {
                        base.MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
                    }
                    catch (Exception ex)
                    {
                        base.MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                    // The text box is cleared and oh is notified even when the insert failed and
                    // an error was shown.
                    tbBlog.Text = "";
                    tbBlog.Focus();
                    if (oh != null)
                    {
                        oh.Invoke(this.AppDataSet);
                    }
                }

                // The follow-up date is the text box without its prefix. Tag holds the last saved
                // date string and must not be null. Nothing is saved unless the two differ.
                string wrt = myTextBox1.Text.Replace("下次跟进时间：", "");
                if (myTextBox1.Tag.ToString() != wrt)
                {
                    button1.BackgroundImage = Properties.Resources.Select02;
                    timer1.Start();
                    // An empty date sets item_warn123 to "0" and item_warndate to now. A date such
                    // as "2024-05-01" sets the flag to "1" and the warn date to "2024-05-01
                    // 08:00:00".
                    AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"] = wrt == "" ? "0" : "1";
                    AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"] = wrt == "" ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : wrt + " 08:00:00";
                    myTextBox1.Tag = wrt;
                    menuStripSave_Click(null, null);
                    
                }

            }
        }

        #region

        private void myPanel5_SizeChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose, then lets the
            // base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
