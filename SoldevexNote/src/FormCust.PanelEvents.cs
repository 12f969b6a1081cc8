/*
 * Handles the customer form's events: the follow-up note list, the to-do reminder list, the
 * business record list, and the reply button that posts a note and saves the next follow-up date.
 * Child forms (FormTask, FormBusiness, FormDate, FormCheckCust) report back through Submited
 * handlers, which build PageCustNote2, SingleTodoCtrl or BusRecord controls and append them to the
 * matching panel. ControlAdded, ControlRemoved and SizeChanged handlers keep each panel's border,
 * visibility and expand/collapse label text in step, and the labels' TextChanged handlers then
 * show or hide those labels. The to-do count is kept in mylab_ShowDotoList.Tag: it goes up on each
 * submitted reminder and down on each removed control. New notes are also added to AppDataSet's
 * "aop_itemnote" table, and OnWinAddComments is raised with the whole data set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using System.Diagnostics;
using Newtonsoft.Json;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class FormCust : MyForm
    {
        /// <summary>
        /// The first control added while the panel is still transparent gives it a light grey
        /// border and a white background; ControlRemoved undoes this, so the frame shows only while
        /// the list has entries.
        /// </summary>
        private void myPan_FollowUpList_ControlAdded(object sender, ControlEventArgs e)
        {
            if (myPan_FollowUpList.BorderColor == Color.Transparent)
            {
                myPan_FollowUpList.BorderColor = Color.FromArgb(228, 228, 228);
                myPan_FollowUpList.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Resets to transparent only when the last child is gone, so removing one of several notes
        /// leaves the frame in place.
        /// </summary>
        private void myPan_FollowUpList_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (myPan_FollowUpList.Controls.Count == 0)
            {
                myPan_FollowUpList.BorderColor = Color.Transparent;
                myPan_FollowUpList.BackColor = Color.Transparent;
            }
        }

        private void myPanel16_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Each menu item's Tag is a '|'-separated string, and field 3 picks the content type. The
        /// loop stops at the first item of the popup type, so at most one to-do FormTask opens per
        /// click.
        /// </summary>
        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
            {
                if (_noteMenuStrip.Items[i] is ToolStripMenuItem)
                {
                    //根据内容类型

                    String MenuValue = _noteMenuStrip.Items[i].Tag.ToString();
                    FormTask NewMenu;
                    if (MenuValue.Split('|')[3].ToString() == "4")//弹出窗口
                    {
                        String menuTitle = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[0].ToString();
                        String menuUrl = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[2].ToString();

                        // The Submited handler is attached before Show, so the saved row reaches
                        // formNote_Submited; Show(this) makes this form the owner.
                        NewMenu = new FormTask("");
                        NewMenu.Text = "云记 - " + "待办";
                        NewMenu.strRoot = base.AppID;
                        NewMenu.Submited += new EventHandler(formNote_Submited);
                        NewMenu.Show(this);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first row of the first table in the submitting FormTask's data set. When
        /// item_warn is not "1", the row becomes a PageCustNote2 in the follow-up list; when it is
        /// "1", it becomes a SingleTodoCtrl in the to-do list. Either way the row is then copied
        /// into this form's aop_itemnote table.
        /// </summary>
        private void formNote_Submited(object sender, EventArgs e)
        {
            FormTask fin = sender as FormTask;
            DataRow dr = fin.AppDataSet.Tables[0].Rows[0];

            String itemRemind = dr["item_warn"].ToString();

            String itemId = dr["item_id"].ToString();
            String itemWarndate = dr["item_warndate"].ToString();

            // Title fallback in three steps: the trimmed item_name; if that is empty, text that
            // CommonSrv.ExtractText takes from item_body with a limit of 20; if that is also
            // empty, the fixed placeholder text.
            String itemName = dr["item_name"].ToString().Trim();
            if (itemName == "")
            {
                itemName = CommonSrv.ExtractText(dr["item_body"].ToString().Trim(), 20).Trim();
            }
            if (itemName == "")
            {
                itemName = "无标题";
            }

            if (itemRemind != "1")
            {
                // When PCNMonthMaxObj is set, HidderMonth receives the new note's item_lastdate
                // before the new entry is added.
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    DateTime dtTime = DateTime.Parse(dr["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(dtTime);
                }

                PageCustNote2 pcn = new PageCustNote2(dr,myPan_FollowUpList.Width);

                pcn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);

                pcn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                pcn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);

                pcn.Dock = DockStyle.Top;
                pcn.Name = dr["item_id"].ToString();
                pcn.Margin = new Padding(0);
                myPan_FollowUpList.Controls.Add(pcn);
                // Docked to the top with zero margin; AutoSize lets the panel grow as entries are
                // added.
                myPan_FollowUpList.AutoSize = true;
            }
            else
            {
                // item_warndate must convert to a DateTime here, otherwise Convert.ToDateTime
                // throws.
                SingleTodoCtrl stc = new SingleTodoCtrl(itemId, itemName, Convert.ToDateTime(itemWarndate));
                stc.Dock = DockStyle.Top;
                stc.Name = itemId;
                stc.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                stc.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                mypan_DotoList.Controls.Add(stc);
                // Concatenating the Tag with "" gives a string for int.Parse. For example, Tag 2
                // becomes "2", then 3, and the label shows 共3条提醒. mypan_DotoList_ControlRemoved
                // decrements the same Tag.
                mylab_ShowDotoList.Tag = (int.Parse(mylab_ShowDotoList.Tag + "") + 1);
                mylab_ShowDotoList.Text = ("共" + mylab_ShowDotoList.Tag + "条提醒");

            }
            txt_ReplyMess.Focus();
            txt_ReplyMess.Text = string.Empty;
            //aop增加数据

            DataRow NewdrNote = base.AppDataSet.Tables["aop_itemnote"].NewRow();
            DataTable dtSourceNote = dr.Table;
            // Copies every source column that aop_itemnote also has, as a string. item_root is the
            // exception: it is always set to base.AppID, which ties the note to this form's item.
            for (int i = 0; i < dtSourceNote.Columns.Count; i++)
            {
                if (dtSourceNote.Columns[i].ColumnName != "item_root")
                {
                    if (base.AppDataSet.Tables["aop_itemnote"].Columns.Contains(dtSourceNote.Columns[i].ColumnName))
                    {
                        NewdrNote[dtSourceNote.Columns[i].ColumnName] = dr[dtSourceNote.Columns[i].ColumnName].ToString();
                    }
                }
                else
                {
                    NewdrNote[dtSourceNote.Columns[i].ColumnName] = base.AppID;
                }
            }
            base.AppDataSet.Tables["aop_itemnote"].Rows.Add(NewdrNote);

            // Mirrors the new body into the main item row, so OnWinAddComments sees the latest
            // body.
            base.AppDataSet.Tables[0].Rows[0]["item_body"] = NewdrNote["item_body"].ToString();
            this.mypan_DotoList.AutoSize = true;
            if (OnWinAddComments != null)
            {
                OnWinAddComments(base.AppDataSet);
            }
            // Runs after the event, so listeners still see the added row and the edited item_body
            // as pending changes during the callback; afterwards both are marked unchanged.
            base.AppDataSet.AcceptChanges();
        }
        /// <summary>
        /// Tag gets the full midnight timestamp, while Text shows the prefix plus the date only.
        /// bBlog_MouseUp compares Tag with the date part of Text to decide whether to save.
        /// </summary>
        private void fdt_Submited(object sender, EventArgs e)
        {
            FormDate fdc = sender as FormDate;

            myTextBox1.Tag = (fdc.date.ToString("yyyy-MM-dd 00:00:00"));
            myTextBox1.Text = ("下次跟进时间：" + fdc.date.ToString("yyyy-MM-dd"));
            base.Focus();

        }
        /// <summary>
        /// Opens the date picker 18 px below myPanel31, with its right edge lined up to the panel's
        /// right edge. If that would pass the primary working area's height, it opens above
        /// instead: with the panel at Y=900, a picker height of 200 and a working height of 1040,
        /// 918+200&gt;1040, so Y=700.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Point pp = myPanel31.PointToScreen(new Point(0, 0));
            Rectangle screenRectangle = Screen.PrimaryScreen.WorkingArea;
            FormDate fdc = new FormDate("0");
            int yp = pp.Y + 18;
            if (yp + fdc.Height > screenRectangle.Height)
            {
                yp = pp.Y - fdc.Height;
            }
            fdc.Submited += new EventHandler(fdt_Submited);
            fdc.Location = new Point(pp.X - fdc.Width + myPanel31.Width, yp);
            fdc.Show();
            fdc.Focus();
        }

        /// <summary>
        /// Uses myLabel9 to measure the text, and widens the textbox to the label width plus 10 px.
        /// </summary>
        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.myLabel9.Text = this.myTextBox1.Text;
            this.myTextBox1.Width = this.myLabel9.Width + 10;
        }

        /// <summary>
        /// KeyChar 8 is Backspace. It clears the date back to the bare prefix and sets
        /// AppIsEditing, so the next reply click saves the date as empty (item_warn123 "0").
        /// </summary>
        private void myTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
            {
                this.myTextBox1.Text = "下次跟进时间：";
                this.AppIsEditing = true;
            }

        }

        /// <summary>
        /// Hover highlight for MyLinkLabel senders; MouseLeave restores the transparent background.
        /// </summary>
        private void menuOwn_MouseEnter(object sender, EventArgs e)
        {
            MyLinkLabel mtb = (MyLinkLabel)sender;
            mtb.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);

        }
        private void menuOwn_MouseLeave(object sender, EventArgs e)
        {
            MyLinkLabel mtb = (MyLinkLabel)sender;
            mtb.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// One-shot: bBlog_MouseUp switches the button to Select02 and starts the timer, and the
        /// first tick restores Date01.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.button1.BackgroundImage = Properties.Resources.Date01;
        }

        /// <summary>
        /// If the textbox shows only its tip text, an empty name is passed. The wait bar opened
        /// here is closed by CLP_Submited when FormCheckCust submits.
        /// </summary>
        private void myLabel11_Click(object sender, EventArgs e)
        {
            String strCustName = txt_CustomerName.Text.Trim();
            if (strCustName == txt_CustomerName.InsideTextTip)
            {
                strCustName = "";
            }
            FormCheckCust fckc = new FormCheckCust(strCustName);
            this.OpenWaitBar("", 0);
            fckc.Submited += new EventHandler(CLP_Submited);
            fckc.Show(this);
        }
        private void CLP_Submited(object sender, EventArgs e)
        {
            CloseWaitBar();
        }
        private void myLabel13_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The first click only expands myPanel34, and disables the label if DataBus's first table
        /// has fewer than 10 rows. Clicks after that, while the panel is auto-sized, advance
        /// Int_BusPage and call GetBusRecords.
        /// </summary>
        private void myLabel12_Click(object sender, EventArgs e)
        {

            if (!myPanel34.AutoSize)
            {
                myPanel34.AutoSize = true;
                if (DataBus.Tables[0].Rows.Count < 10)
                {
                    myLabel12.Enabled = false;
                }
                return;
            }


            Int_BusPage++;

            GetBusRecords();
        }



        /// <summary>
        /// Opens FormBusiness modally for this item, using AppID and item_name; fbn_Submited adds
        /// the result.
        /// </summary>
        private void myPictureBox3_Click(object sender, EventArgs e)
        {
            FormBusiness fbn = new FormBusiness(base.AppID, base.AppDataSet.Tables[0].Rows[0]["item_name"].ToString());

            fbn.Submited += new EventHandler(fbn_Submited);
            fbn.ShowDialog();
        }

        /// <summary>
        /// Wraps the submitted row in a BusRecord bound to BusBook. For the first record the panel
        /// is fixed at 85 px and the more-label is disabled; otherwise the label is enabled.
        /// </summary>
        private void fbn_Submited(object sender, EventArgs e)
        {
            FormBusiness fin = sender as FormBusiness;


            BusRecord br = new BusRecord();
            br.Row = fin.AppDataSet.Tables[0].Rows[0];
            br.AppDataSet = BusBook;
            br.Dock = DockStyle.Top;
            if (myPanel34.Controls.Count == 0)
            {
                myPanel34.AutoSize = false;
                myPanel34.Height = 85;

                myLabel12.Enabled = false;
            }
            else
            {
                myLabel12.Enabled = true;
            }
            myPanel34.Controls.Add(br);

        }

        /// <summary>
        /// Toggle: an auto-sized list taller than 78 px collapses to 78; an auto-sized list at 78
        /// px or less is left as it is; a fixed list goes back to AutoSize.
        /// mypan_DotoList_SizeChanged then updates the label text.
        /// </summary>
        private void myLabel15_Click(object sender, EventArgs e)
        {

            if (mypan_DotoList.AutoSize)
            {
                if (mypan_DotoList.Height > 78)
                {
                    mypan_DotoList.AutoSize = false;
                    mypan_DotoList.Height = 78;
                }
                return;
            }
            mypan_DotoList.AutoSize = true;
        }

        private void mypan_DotoList_SizeChanged(object sender, EventArgs e)
        {
            // Uses the same 78 px threshold as myLabel15_Click. The label text then sets the
            // label's visibility through myLabel15_TextChanged.
            if (mypan_DotoList.Height > 78)
            {
                myLabel15.Text = "收起";
            }
            else
            {
                myLabel15.Text = "展开";
            }
        }

        private void mypan_DotoList_ControlAdded(object sender, ControlEventArgs e)
        {
            // With more than one to-do, the label text follows the AutoSize state. Adding any
            // to-do also makes the right bottom box and myPanel18 visible.
            if (mypan_DotoList.Controls.Count > 1)
            {
                if (mypan_DotoList.AutoSize)
                {
                    myLabel15.Text = "收起";
                }
                else
                {
                    myLabel15.Text = "展开";
                }
            }

            if (!mypan_RightBottomBox.Visible)
            {
                mypan_RightBottomBox.Visible = myPanel18.Visible = true;
            }


        }

        private void myPanel34_ControlRemoved(object sender, ControlEventArgs e)
        {
            // An empty business panel goes back to AutoSize and hides myPanel33 and myPanel27;
            // myPanel34_ControlAdded shows them again.
            if (myPanel34.Controls.Count == 0)
            {
                myPanel34.AutoSize = true;
                myPanel33.Visible = myPanel27.Visible = false;
            }
        }

        private void myPanel34_SizeChanged(object sender, EventArgs e)
        {
            // Same rule as the to-do list, but with an 85 px threshold.
            if (myPanel34.Height > 85)
            {
                myLabel16.Text = "收起";
            }
            else
            {
                myLabel16.Text = "展开";
            }
        }

        private void myLabel16_Click(object sender, EventArgs e)
        {
            // Same toggle as myLabel15_Click, with 85 px as the collapsed height.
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

        private void myLabel16_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires only when the text actually changes. On "展开" the label hides and
            // myLabel12 is enabled, so the collapse link shows only while the panel is taller than
            // 85 px.
            if (myLabel16.Text == "展开")
            {
                myLabel16.Visible = false;
                myLabel12.Enabled = true;
                return;
            }
            myLabel16.Visible = true;

        }

        private void myLabel15_TextChanged(object sender, EventArgs e)
        {
            // The to-do counterpart of myLabel16_TextChanged; it re-enables mylab_ShowDotoList
            // instead.
            if (myLabel15.Text == "展开")
            {
                myLabel15.Visible = false;
                mylab_ShowDotoList.Enabled = true;
                return;
            }
            myLabel15.Visible = true;
        }

        private void mypan_DotoList_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Decrements the counter that formNote_Submited increments and shows it in myLabel6.
            // Once the list is empty, both side panels are hidden.
            mylab_ShowDotoList.Tag = Convert.ToInt16(mylab_ShowDotoList.Tag.ToString()) - 1;
            myLabel6.Text = "待办（" + mylab_ShowDotoList.Tag + "）";

            if (mypan_DotoList.Controls.Count == 0)
            {
                mypan_RightBottomBox.Visible = myPanel18.Visible = false;
            }

        }

        /// <summary>
        /// 记录最近浏览的地区
        /// </summary>
        private void SaveAera()
        {
            // Moves the current area id to the end of the ';'-terminated list by removing "id;"
            // and appending it again. For example, "a;b;c;" with id b becomes "a;c;b;".
            if (WinSrv.AeraId != "")
            {
                String AeraRord = WinSrv.AeraRord;
                AeraRord = AeraRord.Replace(WinSrv.AeraId + ";", "");
                AeraRord = AeraRord + WinSrv.AeraId + ";";

                String[] arrAeraRecord = AeraRord.Split(';');
                // The trailing ";" always adds one empty piece, so 31 pieces means 30 ids. The
                // rebuild drops empty pieces and keeps at most the 32 newest pieces.
                if (arrAeraRecord.Length > 30)
                {
                    AeraRord = "";
                    int start = Math.Max(0, arrAeraRecord.Length - 33);
                    for (int i = start; i < arrAeraRecord.Length; i++)
                    {
                        if (arrAeraRecord[i].Trim() != "")
                        {
                            AeraRord = AeraRord + arrAeraRecord[i] + ";";
                        }
                        if (i > start + 30)
                        {
                            break;
                        }
                    }
                }

                // Written back on every call with a non-empty area id, trimmed or not.
                WinSrv.AeraRord = AeraRord;
            }
        }



        /// <summary>
        /// Steps in order: a disabled button does nothing; when WinSrv.SessionSpace is set, a
        /// notice is shown and nothing is saved; a click in the left 35 px opens _noteMenuStrip
        /// under the button. Otherwise the handler posts the reply text (if it is non-empty and not
        /// the tip text), saves the next follow-up date if it changed, and clears the reply box.
        /// </summary>
        private void bBlog_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (!bBlog.Enabled)
                {
                    return;
                }

                if(WinSrv.SessionSpace)
                {
                    this.NotifyBoxShow("", "流量超过,禁止新增", false);
                    return;
                }

                if (e.X < 35)
                {
                    if (_noteMenuStrip != null)
                    {
                        _noteMenuStrip.Show(mypan_TodoBox, bBlog.Location.X + 17, bBlog.Location.Y + 35);
                    }
                    return;
                }

                String msg = txt_ReplyMess.Text.Trim();
                if (!string.IsNullOrEmpty(msg) && msg != txt_ReplyMess.InsideTextTip)
                {
                    String itemId = WinSrv.NewGuid;
                    try
                    {
                        // The note is cut to 250 characters. The server call gets line breaks as
                        // <br/>, while the local row keeps the raw text.
                        if (msg.Length > 250)
                        {
                            msg = msg.Substring(0, 250);
                        }
                        string strTitle = msg;
                        strTitle = strTitle.Length > 30 ? strTitle.Substring(0, 30) : strTitle;
                        // Takes the aop_type1 row flagged as the B12 default and sends its
                        // type1_id to itemnote_ins. If no row matches, rows[0] throws and the
                        // inner catch reports the error.
                        DataRow[] rows = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_default ='2' and type1_type='B12'");
                        // 保存
                        WinSrv.ItemDataExe("itemnote_ins", new object[] { itemId, base.AppID, rows[0]["type1_id"].ToString(), msg.Replace("\r\n", "<br/>"), "0", "", "" });//添加跟进记录

                        // 更新控件

                        DataRow NewdrNote = base.AppDataSet.Tables["aop_itemnote"].NewRow();
                        // Built by hand with the same new id, item_no 10, warn "0", the current
                        // user, and Now for both timestamps, so the note shows in the list without
                        // a reload.
                        NewdrNote["item_id"] = itemId;
                        NewdrNote["item_name"] = "";
                        NewdrNote["item_body"] = msg;
                        NewdrNote["item_root"] = base.AppID;
                        NewdrNote["item_no"] = 10;

                        NewdrNote["type1_type"] = "B12";
                        NewdrNote["item_own"] = WinSrv.SessionUserID;
                        NewdrNote["item_lastdate"] = System.DateTime.Now;
                        NewdrNote["item_firstuser"] = WinSrv.SessionUserName;
                        NewdrNote["item_firstdate"] = System.DateTime.Now;
                        NewdrNote["item_warn"] = "0";
                        base.AppDataSet.Tables["aop_itemnote"].Rows.Add(NewdrNote);

                        if (PageCustNote2.PCNMonthMaxObj!=null)
                        {
                            DateTime dtTime = System.DateTime.Parse(NewdrNote["item_lastdate"].ToString());
                            PageCustNote2.PCNMonthMaxObj.HidderMonth(dtTime);
                        }


                        PageCustNote2 pcn=new PageCustNote2(NewdrNote, myPan_FollowUpList.Width);
                        
                        pcn.Dock = DockStyle.Top;
                        pcn.Name = NewdrNote["item_id"].ToString();
                        pcn.Margin = new Padding(0);
                        pcn.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);

                        pcn.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                        pcn.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);


                        myPan_FollowUpList.Controls.Add(pcn);

                        myPan_FollowUpList.AutoSize = true;
                        if (OnWinAddComments != null)
                        {
                            OnWinAddComments(base.AppDataSet);
                        }
                    }
                    catch (Exception err)
                    {
                        // Failures while posting the note are reported, and the handler still goes
                        // on to the date check below.
                        this.MessageBoxShow(err.GetType().GUID.ToString(), err.Message, err.StackTrace, true);
                    }
                }

                // Strips the prefix to get the date text and compares it with Tag. An empty date
                // writes item_warn123 "0" with the current time as warndate; otherwise it writes
                // "1" with the date at 08:00:00. The save goes through ItemDataSet with "B22".
                String AppNextBackDate = myTextBox1.Text.Replace("下次跟进时间：", "").Trim();

                if (myTextBox1.Tag.ToString() != AppNextBackDate)
                {


                    AppDataSet.Tables["aop_item"].Rows[0]["item_warn123"] = (AppNextBackDate == "" ? "0" : "1");
                    AppDataSet.Tables["aop_item"].Rows[0]["item_warndate"] = (AppNextBackDate == "" ? System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : AppNextBackDate + " 08:00:00");
                    button1.BackgroundImage = Properties.Resources.Select02;
                    timer1.Start();
                    WinSrv.ItemDataSet("B22", AppDataSet, false);
                }
                txt_ReplyMess.Focus();
                txt_ReplyMess.Text = string.Empty;

            }
            catch (System.Net.WebException e1)
            {
                // WebException is caught before Exception, so network failures get their own
                // message.
                this.MessageBoxShow(e1.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", e1);

            }
            catch (Exception e1)
            {
                this.MessageBoxShow(e1.Message, e1.ToString(), false);
            }
        }

        private void myPanel34_ControlAdded(object sender, ControlEventArgs e)
        {
            // Shows myPanel33 and myPanel27 once business records exist; myPanel34_ControlRemoved
            // hides them when the panel is empty again.
            if (!myPanel33.Visible)
            {
                myPanel33.Visible = myPanel27.Visible = true;
            }
        }

        private void panelProperty_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1 px black frame one pixel outside each direct child whose exact type is
            // MyPanel. Subclasses are skipped because the check compares GetType directly.
            Pen p = new Pen(Color.Black);
            Graphics g = e.Graphics;
            foreach (Control item in panelProperty.Controls)
            {
                if (item.GetType() == typeof(MyPanel))
                    g.DrawRectangle(p, item.Location.X - 1, item.Location.Y - 1, item.Width + 2, item.Height + 2);

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when disposing managed resources, then calls the
            // base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
