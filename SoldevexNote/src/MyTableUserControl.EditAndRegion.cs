using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using Soldevex.Note.Properties;
using System.Drawing.Drawing2D;
using Newtonsoft.Json.Linq;

namespace Soldevex.Note
{
    public partial class MyTableUserControl : MyControl
    {
        /// <summary>
        /// Opens a modal FormTask for each ToolStripMenuItem whose Tag has "4" as its fourth
        /// '|'-separated field. If several items match, their dialogs open one after another. Each
        /// such Tag must be non-null and hold at least four fields, or the Split index throws.
        /// Results arrive through formNote_Submited.
        /// </summary>
        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
            {
                if (_noteMenuStrip.Items[i] is ToolStripMenuItem)
                {
                    string temTag = _noteMenuStrip.Items[i].Tag.ToString();

                    if (temTag.Split('|')[3].ToString() == "4")//待办建立
                    {
                        string parentID = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[0].ToString();
                        string item_rootClass = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[2].ToString();

                        FormTask formNote = new FormTask("");
                        formNote.Text = "好笔头 - 待办";
                        formNote.strRoot = AppID;
                        formNote.Submited += new System.EventHandler(this.formNote_Submited);
                        formNote.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first row of the dialog's dataset. The title falls back from item_name to text
        /// extracted from item_body with a limit of 30, then to "无标题". Only the reminder branch
        /// uses that title.
        /// </summary>
        private void formNote_Submited(object sender, EventArgs e)
        {
            FormTask fn = sender as FormTask;
            DataRow CurDataRow = fn.AppDataSet.Tables[0].Rows[0];

            string item_warn = CurDataRow["item_warn"].ToString();
            string item_id = CurDataRow["item_id"].ToString();
            string item_warndate = CurDataRow["item_warndate"].ToString();
            string name = CurDataRow["item_name"].ToString().Trim();
            if (name == "")
            {
                name = CommonSrv.ExtractText(CurDataRow["item_body"].ToString().Trim(),30).Trim();
            }
            if (name == "") name = "无标题";

            #region 更新数据
            // item_warn "1" marks a reminder, which becomes a SingleTodoCtrl in mypan_DotoList.
            // Any other value becomes a PageCustNote2 in the note list.
            if (item_warn != "1")
            {
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    // The row's item_lastdate must parse as a date, or DateTime.Parse throws
                    // before the page is added.
                    DateTime dt = DateTime.Parse(CurDataRow["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(dt);//添加控件之前—

                }

                PageCustNote2 page = new PageCustNote2(CurDataRow, myPan_NoteDataList.Width);
                page.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                page.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                page.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                page.Submited += new EventHandler(PCN_Submited);
                page.Dock = System.Windows.Forms.DockStyle.Top;
                // The page takes the item id as its Name, the same key the reminder branch gives
                // its control.
                page.Name = CurDataRow["item_id"].ToString();
                page.Margin = new Padding(0);
                this.myPan_NoteDataList.Controls.Add(page);
                myPan_NoteDataList.AutoSize = true;
            }
            else
            {
                SingleTodoCtrl temSonDtl = new SingleTodoCtrl(item_id, name, Convert.ToDateTime(item_warndate));
                temSonDtl.Dock = System.Windows.Forms.DockStyle.Top;
                temSonDtl.Name = item_id;
                temSonDtl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                temSonDtl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);

                temSonDtl.Submited += new EventHandler(this.STC_Submited);
                this.mypan_DotoList.Controls.Add(temSonDtl);

                // The reminder count lives in the label's Tag and is rebuilt with int.Parse, so
                // the Tag must already hold an integer string. A null Tag becomes "" and throws.
                // For example, Tag "2" becomes 3, and the text reads "共3条提醒".
                mylab_ShowDotoList.Tag = (int.Parse(mylab_ShowDotoList.Tag + "") + 1);
                mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";
            }

            // Clears the entry box once the new item has been placed.
            tbBlog.Focus();
            tbBlog.Text = string.Empty;
            #endregion

            #region 更新本地数据-itemnote

            // Each column of the submitted row is copied by name, as a string. Columns that
            // aop_itemnote lacks, and those the row leaves empty (a todo's item_no), are skipped.
            // item_root is always overwritten with AppID, so the copied note belongs to this
            // customer.
            DataRow crw = AppDataSet.Tables["aop_itemnote"].NewRow();
            DataTable tTable = CurDataRow.Table;
            for (int i = 0; i < tTable.Columns.Count; i++)
            {

                if (tTable.Columns[i].ColumnName != "item_root")
                {
                    if (AppDataSet.Tables["aop_itemnote"].Columns.Contains(tTable.Columns[i].ColumnName) && !CurDataRow.IsNull(i))
                    {
                        crw[tTable.Columns[i].ColumnName] = CurDataRow[tTable.Columns[i].ColumnName].ToString();
                    }
                }
                else
                {
                    crw[tTable.Columns[i].ColumnName] = AppID;
                }
            }
            AppDataSet.Tables["aop_itemnote"].Rows.Add(crw);//add

            // Row 0 of the dataset's first table takes the new note's body, as a string.
            AppDataSet.Tables[0].Rows[0]["item_body"] =  crw["item_body"].ToString()   ;
            #endregion

            this.mypan_DotoList.AutoSize= true;

            #region 同步.--__通知呼叫自动投放进来
            // The callback gets the dataset before AcceptChanges, so the new aop_itemnote row is
            // still in the Added state when OnWinAddComments sees it.
            if (OnWinAddComments != null)
            {
                OnWinAddComments.Invoke(this.AppDataSet);
            }
            #endregion

            // After this call, the added note row and the item_body change no longer count as
            // pending changes in AppDataSet.
            AppDataSet.AcceptChanges();
        }

        private void mlbDate_MouseUp(object sender, MouseEventArgs e)
        {
        }
       
        /// <summary>
        /// Writes the picked date into myTextBox1 after the fixed prefix, in yyyy-MM-dd form.
        /// myTextBox1_TextChanged then resizes the box.
        /// </summary>
        private void fdt_Submited(object sender, EventArgs e)
        {
            FormDate fn = sender as FormDate;

            myTextBox1.Text = "下次跟进时间：" + fn.date.ToString("yyyy-MM-dd");
            this.Focus();


        }

        private void lbName_TextChanged(object sender, EventArgs e)
        {
            AppIsEditing = true;
        }

        /// <summary>
        /// Keeps mypan_Bottom pinned to the bottom of the body. When mplScroll reaches past the
        /// body's right edge, 17 more pixels are left below it. The width is set to 20 less than
        /// the body's, and only when it differs.
        /// </summary>
        private void mypan_MainBody_SizeChanged(object sender, EventArgs e)
        {
            if (mplScroll.Location.X + mplScroll.Width > mypan_MainBody.Width)
            {
                mypan_Bottom.Top = mypan_MainBody.Height - mypan_Bottom.Height - 17 + mypan_MainBody.Top;
            }
            else
            {
                mypan_Bottom.Top = mypan_MainBody.Height - mypan_Bottom.Height + mypan_MainBody.Top;
            }

            if (mypan_Bottom.Width != mypan_MainBody.Width - 20)
            {
                mypan_Bottom.Width = mypan_MainBody.Width - 20;
            }
            // Mono keeps an AutoSize panel at its own width and stretches an anchored one over the body's whole scroll
            // area: the right column is fitted to the body's width here.
            if (Type.GetType("Mono.Runtime") != null)
            {
                myPanel7.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                myPanel7.Width = mypan_MainBody.ClientSize.Width - myPanel7.Left - mypan_MainBody.Padding.Right;
            }

        }


        /// <summary>
        /// The first click makes the name editable. The next click validates the name, saves it and
        /// locks it again. A failed check returns while the name is still editable, so the user can
        /// correct it.
        /// </summary>
        private void myPanel27_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbName.ReadOnly==false)
            {
                //修改名称
                string newName = lbName.Text.Trim();
                if (newName == "")
                {
                    NotifyBoxShow(newName, "“客户名称”不能为空", false);
                    return;
                }
                // The duplicate check runs only when DataRowSrv.IsUpdate reports item_name as
                // changed. An ItemNameCheck result of -1 blocks the save and lists strChild. A
                // result of 0 asks for confirmation, and Cancel aborts. Any other value proceeds
                // without a prompt.
                if (new DataRowSrv(AppDataSet.Tables["aop_item"].Rows[0]).IsUpdate("item_name"))
                {
                    string strChild = "";
                    string classType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                    string parent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();

                    int n = WinSrv.ItemNameCheck(newName, classType , parent, AppID, out strChild);
                    if (n == -1)
                    {
                        NotifyBoxShow(newName, "“" + newName + "”重名：" + strChild, false);
                        return;
                    }
                    if (n == 0)
                    {
                        if (NotifyBoxShow(newName, "“" + newName + "”重名,确认继续？", true) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }
                AppDataSet.Tables["aop_item"].Rows[0]["item_name"] = newName;
                // The wait cursor covers the save, which runs synchronously on the UI thread.
                this.Cursor = Cursors.WaitCursor;
                menuStripSave_Click( null, null);
                this.Cursor = Cursors.Default;
                lbName.ReadOnly = true;
            }
            else
            {
                lbName.ReadOnly = false;

            }
        }

        /// <summary>
        /// Draws a box around each field slot, only in edit mode (lblEdit.Tag "1"). For each i
        /// starting at 56 in steps of 48, a box 28 pixels tall spans y = i-28 to i and x = 4 to
        /// tbitemAddr.Width+4. The first boxes span 28–56 and 76–104. Drawing continues while i is
        /// below the panel height.
        /// </summary>
        private void panelProperty_Paint(object sender, PaintEventArgs e)
        {
            if (lblEdit.Tag.ToString() == "1")
            {
                Graphics g = e.Graphics;

                {
                    for (int i = 56; i < panelProperty.Height; i = i + 48)
                    {
                        g.DrawLine(new Pen(Color.FromArgb(100, 100, 100)), 4, i - 28, tbitemAddr.Width + 4, i - 28);//加横线
                        g.DrawLine(new Pen(Color.FromArgb(100, 100, 100)), 4, i, tbitemAddr.Width + 4, i);//加横线
                        g.DrawLine(new Pen(Color.FromArgb(100, 100, 100)), 4, i - 28, 4, i);
                        g.DrawLine(new Pen(Color.FromArgb(100, 100, 100)), tbitemAddr.Width + 4, i - 28, tbitemAddr.Width + 4, i);
                    }
                }

            }
        }



        /// <summary>
        /// Closing goes through AppShareForm rather than closing this control's form directly.
        /// </summary>
        private void panel1_Click(object sender, EventArgs e)
        {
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


        /// <summary>
        /// cmsOwn.Tag must hold a MyLinkLabel whose parent is a FlowLayoutPanel, or the casts fail.
        /// TsmSet is hidden for labels in myPanelTag and shown for every other panel.
        /// </summary>
        private void cmsOwn_Opening(object sender, CancelEventArgs e)
        {
            MyLinkLabel tempML = cmsOwn.Tag as MyLinkLabel;
            FlowLayoutPanel temFlow = (FlowLayoutPanel)tempML.Parent;
            if (temFlow == myPanelTag)
            {
                TsmSet.Visible = false;
            }
            else
            {
                TsmSet.Visible = true;
            }



        }

        /// <summary>
        /// The mode is chosen from the label's text. "编辑" enters edit mode, and any other text
        /// saves and leaves it. Focusing the label and resetting tbitemBody's caret first scrolls
        /// the body back to its start.
        /// </summary>
        private void lblEdit_Click(object sender, EventArgs e)
        {
            lblEdit.Focus();//获取一次焦点

            tbitemBody.Select(0, 0);
            tbitemBody.ScrollToCaret();//滚动对象
            if ((lblEdit.Text ?? "") == "编辑")
            {
                // The Tag must change before panelProperty.Refresh at the end, because the paint
                // handler reads it to decide whether to draw borders.
                lblEdit.Tag = "1";
                ShowTextCtrl();
                setReadOnly(false);
                lblEdit.Text = "保存";
                
                lbName.ReadOnly = false;

                lblEdit.Image = Resources.save11;
                lbName.BackColor = Color.White;
            }
            else
            {
                #region 判断名称是否被修改
                // Runs the same name validation as myPanel27_MouseClick, but only when some edit
                // has set AppIsEditing. A failed check returns before HiddenTextCtrl and
                // setReadOnly(true), so the panel stays in edit mode.
                if (this.AppIsEditing == true)
                {
                    string newName = lbName.Text.Trim();
                    if (newName == "")
                    {
                        NotifyBoxShow(newName, "“客户名称”不能为空", false);
                        return;
                    }
                    if (new DataRowSrv(AppDataSet.Tables["aop_item"].Rows[0]).IsUpdate("item_name"))
                    {
                        string strChild = "";
                        string classType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                        string parent = AppDataSet.Tables["aop_item"].Rows[0]["item_parent"].ToString();

                        int n = WinSrv.ItemNameCheck(newName, classType, parent, AppID, out strChild);
                        if (n == -1)
                        {
                            NotifyBoxShow(newName, "“" + newName + "”重名：" + strChild, false);
                            return;
                        }
                        if (n == 0)
                        {
                            if (NotifyBoxShow(newName, "“" + newName + "”重名,确认继续？", true) == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                    AppDataSet.Tables["aop_item"].Rows[0]["item_name"] = newName;
                    this.Cursor = Cursors.WaitCursor;
                    menuStripSave_Click(null, null);
                    this.Cursor = Cursors.Default;
                }
                #endregion

                HiddenTextCtrl();
                setReadOnly(true);
                lbName.ReadOnly = true;
                lblEdit.Tag = "0";
                lblEdit.Text = "编辑";


                lbName.BackColor = Color.FromArgb(242, 242, 242);
                lblEdit.Image = Resources.edit1;
            }
            lbName.Select(0, 0);
            panelProperty.Refresh();
        }

        /// <summary>
        /// For each direct MyPanel child of panelProperty, follows the first child down while the
        /// type is exactly MyPanel; a subclass stops the descent. The control it reaches is made
        /// read-only if it is a MyTextBox, and enabled or disabled otherwise. A MyPanel with no
        /// children makes Controls[0] throw. Colors are reset in both modes.
        /// </summary>
        private void setReadOnly(bool bl)
        {
            Control ctr = new Control();

            foreach (Control item in panelProperty.Controls)
            {
                if (item.GetType() == typeof(MyPanel))
                {
                    ctr = item;
                    while (ctr.GetType() == typeof(MyPanel))
                    {
                        ctr = ctr.Controls[0];
                    }

                    if (ctr.GetType() == typeof(MyTextBox))
                    {
                        ((MyTextBox)ctr).ReadOnly = bl;
                    }
                    else
                    {
                        ctr.Enabled = !bl;
                    }
                    ctr.BackColor = Color.White;
                    ctr.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Only a left click starts batch grouping, passing the single customer row.
        /// </summary>
        private void lblDcs_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                GroupSet.Instance().CreateGroup(MsgGroupType.批量分组, new List<DataRow>() { AppDataSet.Tables["aop_item"].Rows[0] });
            }
        }

        private void menuOwnAdd_MouseEnter(object sender, EventArgs e)
        {
            ((MyLinkLabel)sender).BackColor= Color.FromArgb(204, 204, 204) ;
        }

        private void menuOwnAdd_MouseLeave(object sender, EventArgs e)
        {
            ((MyLinkLabel)sender).BackColor = Color.Transparent;
        }

     
        /// <summary>
        /// Sets the list's arrow image only if it has none, so later additions leave it unchanged.
        /// </summary>
        private void mypan_DotoList_ControlAdded(object sender, ControlEventArgs e)
        {
            if (mylab_ShowDotoList.Image == null) mylab_ShowDotoList.Image = Resources.downTriggle;
        }

        /// <summary>
        /// Opens a non-modal date picker whose right edge lines up with myPanel31, 18 pixels below
        /// its top. If the picker would pass the bottom of the primary screen's working area, it
        /// opens above instead. For example, p.Y 700, height 200 and working height 860 give
        /// 718+200 = 918 &gt; 860, so Y becomes 500.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Point p = myPanel31.PointToScreen(new Point(0, 0));
            Rectangle rect = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            FormDate fd = new FormDate("0");
            int Y = p.Y + 18;
            if (Y + fd.Height > rect.Height)
            {
                Y = p.Y - fd.Height;
            }
            fd.Submited += new System.EventHandler(fdt_Submited);
            fd.Location = new System.Drawing.Point(p.X - fd.Width + myPanel31.Width, Y);

            fd.Show();
            fd.Focus();
        }

        /// <summary>
        /// myLabel9 takes the same text so its width can size the text box, plus 10 pixels.
        /// </summary>
        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            myLabel9.Text = myTextBox1.Text;
            myTextBox1.Width = myLabel9.Width + 10;
        }

        private void myLabel9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Backspace (char 8) resets the box to the bare prefix, so it clears the whole date at
        /// once and marks the record as edited.
        /// </summary>
        private void myTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)8)
            {
                myTextBox1.Text = "下次跟进时间：";
                AppIsEditing = true;
            }
        }

        private void tbitemAddr_TextChanged(object sender, EventArgs e)
        {
            AppIsEditing = true;
        }

        /// <summary>
        /// A one-shot timer: it stops itself on the first tick and restores the button image.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            button1.BackgroundImage = global::Soldevex.Note.Properties.Resources.Date01;
           
        }
        /// <summary>
        /// Resets the province menu and caches WinSrv.AreaMsg in ja, which the city and district
        /// handlers search later. Every region with PARENT_ID 0 becomes a province item. Each Tag
        /// is {id, code, name, parent id}, and the child handlers read index 0. A non-numeric
        /// PARENT_ID or REGION_ID makes Convert.ToInt32 throw.
        /// </summary>
        private void CreatCityMsg()
        {
            tsm01.Tag = null;
            tsm01.Text = "---省---";
            tsm01.DropDownItems.Clear();
            ja = WinSrv.AreaMsg;
            foreach (var item in ja)
            {
                int p_id = Convert.ToInt32(item["PARENT_ID"].ToString());
                if (p_id == 0)
                {
                    int reg_id = Convert.ToInt32(item["REGION_ID"].ToString());
                    string code = item["REGION_CODE"].ToString();
                    string name = item["REGION_NAME"].ToString();

                    ToolStripMenuItem menu = new ToolStripMenuItem();
                    menu.Text = name;
                    menu.Tag = new string[] { reg_id.ToString(), code, name, p_id.ToString() };
                    tsm01.DropDownItems.Add(menu);
                }
            }
        }
        /// <summary>
        /// The Tag is set before the Text because setting the Text fires tsm01_TextChanged, which
        /// reads the Tag. Picking the same province again leaves the Text unchanged, so the city
        /// list is not rebuilt.
        /// </summary>
        private void tsm01_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsm01.Tag = e.ClickedItem.Tag;
            tsm01.Text = e.ClickedItem.Text;
        }

        /// <summary>
        /// Clears the city menu and nulls its Tag before setting its text. The text change fires
        /// tsm02_TextChanged, which then clears the districts without refilling them. Cities are
        /// matched by comparing PARENT_ID as a string with the province id.
        /// </summary>
        private void tsm01_TextChanged(object sender, EventArgs e)
        {
            AppIsEditing = true;
            tsm02.DropDownItems.Clear();
            tsm02.Tag = null;
            tsm02.Text = "---市---";
            if (tsm01.Tag != null)
            {
                string[] values = (string[])tsm01.Tag;
                string reg_id = values[0];
                foreach (var item in ja)
                {
                    int p_id = Convert.ToInt32(item["PARENT_ID"].ToString());
                    if (p_id.ToString() == reg_id)
                    {
                        int reg_id1 = Convert.ToInt32(item["REGION_ID"].ToString());
                        string code = item["REGION_CODE"].ToString();
                        string name = item["REGION_NAME"].ToString();
                        ToolStripMenuItem menu = new ToolStripMenuItem();
                        menu.Text = name;
                        menu.Tag = new string[] { reg_id1.ToString(), code, name, p_id.ToString() };
                        tsm02.DropDownItems.Add(menu);
                    }
                }
            }
        }

        private void tsm03_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsm03.Tag = e.ClickedItem.Tag;
            tsm03.Text = e.ClickedItem.Text;
        }
        private void tsm02_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsm02.Tag = e.ClickedItem.Tag;
            tsm02.Text = e.ClickedItem.Text;
        }

        /// <summary>
        /// Works like tsm01_TextChanged, one level down: districts whose PARENT_ID equals the
        /// chosen city's id are listed.
        /// </summary>
        private void tsm02_TextChanged(object sender, EventArgs e)
        {
            AppIsEditing = true;
            tsm03.Text = "---区---";
            tsm03.Tag = null;
            tsm03.DropDownItems.Clear();
            if (tsm02.Tag != null)
            {
                string[] values = (string[])tsm02.Tag;
                string reg_id = values[0];
                foreach (var item in ja)
                {
                    int p_id = Convert.ToInt32(item["PARENT_ID"].ToString());
                    if (p_id.ToString() == reg_id)
                    {
                        int reg_id1 = Convert.ToInt32(item["REGION_ID"].ToString());
                        string code = item["REGION_CODE"].ToString();
                        string name = item["REGION_NAME"].ToString();
                        ToolStripMenuItem menu = new ToolStripMenuItem();
                        menu.Text = name;
                        menu.Tag = new string[] { reg_id1.ToString(), code, name, p_id.ToString() };
                        tsm03.DropDownItems.Add(menu);
                    }
                }
            }
        }

        private void tsm03_TextChanged(object sender, EventArgs e)
        {
            AppIsEditing = true;

        }

      
        /// <summary>
        /// Returns the item_body of this customer's aop_itemnote row that sorts first by
        /// item_lastdate descending. AppID is placed inside the Select filter's quotes. If there
        /// are no such rows, it returns "".
        /// </summary>
        private string GetLastBlog()
        {
            string str = "";
            DataRow[] drs= AppDataSet.Tables["aop_itemnote"].Select("item_root='" + AppID + "'", "item_lastdate desc");
            if (drs.Length > 0)
            {
                str= drs[0]["item_body"].ToString();
            }
            return str;
        }

        /// <summary>
        /// Disposes the designer components before the base control when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
