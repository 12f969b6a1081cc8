/*
 * Event handlers for a customer form, kept in sync with the form's AppDataSet. Choosing an owner
 * link moves that label to the front of the owner panel and gives its row the lowest itemowns_no.
 * A submitted FormTask adds a note page or a reminder control and copies its row into
 * aop_itemnote. A date popup fills the next follow-up box. The province, city and district menus
 * cascade: clicking an item sets the menu's Tag and then its Text, and the TextChanged handler
 * rebuilds the next level from the JSON area list in ja.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Note.Properties;
using mshtml;
using Soldevex.Common;
using Newtonsoft.Json.Linq;
namespace Soldevex.Note
{
    public partial class FormCust : MyForm
    {
        private void tsmSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The owner label that opened the context menu is passed in through the menu's
                // Tag.
                MyLinkLabel temp = cmsOwn.Tag as MyLinkLabel;
                // menuOwn is taken out so that it can be re-added last, after the reordered
                // labels.
                myPanelOwn.Controls.Remove(menuOwn);
                int i = myPanelOwn.Controls.Count;
                int j = 0;
                List<MyLinkLabel> l = new List<MyLinkLabel>();
                // The loop runs once per original control. Each pass either removes the control at
                // j, which shifts the next one into j, or steps j past it, so every control is
                // visited exactly once. After the loop only the chosen label and non-label
                // controls remain in the panel.
                for (int n = 0; n < i; n++)
                {

                    if (myPanelOwn.Controls[j].GetType() == typeof(MyLinkLabel))
                    {
                        if (myPanelOwn.Controls[j] == temp)
                        {
                            j++;
                        }
                        else
                        {
                            l.Add((MyLinkLabel)myPanelOwn.Controls[j]);
                            myPanelOwn.Controls.Remove(myPanelOwn.Controls[j]);
                        }
                    }
                    else
                    {
                        j++;
                    }
                }
                // The other labels are re-added in their original order behind the chosen one, so
                // the chosen label becomes the first link label.
                for (int n = 0; n < l.Count; n++)
                {
                    myPanelOwn.Controls.Add(l[n]);
                }
                myPanelOwn.Controls.Add(menuOwn);

                // Single quotes are doubled to escape them in the DataTable filter literal, so
                // O'Neil becomes 'O''Neil'. If no row matches, [0] throws and the catch block
                // shows the message.
                DataRow ownDr = AppDataSet.Tables["aop_itemowns"].Select("itemowns_username='" + temp.Text.Replace("'", "''") + "'")[0];
                // An empty filter sorted by itemowns_no returns every row in ascending order, so
                // [0] is the row holding the lowest number.
                DataRow drno = AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no")[0];

                // The two rows trade itemowns_no values, which moves the chosen owner to the first
                // position. If the chosen row is already first, nothing changes.
                string str = ownDr["itemowns_no"].ToString();
                ownDr["itemowns_no"] = drno["itemowns_no"].ToString();
                drno["itemowns_no"] = str;

                AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = ownDr["itemowns_user"].ToString();
                bol_IsShow = true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

        }

        private void myPan_FollowUpList_ControlAdded(object sender, ControlEventArgs e)
        {
            // The border and white background appear when the first item is added, while the
            // border is still transparent.
            if (this.myPan_FollowUpList.BorderColor == Color.Transparent)
            {
                this.myPan_FollowUpList.BorderColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
                this.myPan_FollowUpList.BackColor = Color.White;
            }
        }
        private void myPan_FollowUpList_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Once the last item is removed, the empty panel becomes invisible again.
            if (this.myPan_FollowUpList.Controls.Count == 0)
            {
                this.myPan_FollowUpList.BorderColor = Color.Transparent;
                this.myPan_FollowUpList.BackColor = Color.Transparent;
            }
        }
        private void myPanel16_Paint(object sender, PaintEventArgs e)
        {

        }
        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
            {
                if (_noteMenuStrip.Items[i] is ToolStripMenuItem)
                {
                    // Each menu item's Tag is a '|'-separated string. Items whose fourth field is
                    // "4" each open a modal FormTask rooted at this AppID, and its Submited event
                    // is routed to formNote_Submited.
                    string tag = _noteMenuStrip.Items[i].Tag.ToString();
                    if (tag.Split('|')[3].ToString() == "4")
                    {
                        string autoid = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[0].ToString();
                        string valuename = _noteMenuStrip.Items[i].Tag.ToString().Split('|')[2].ToString();

                        FormTask formTask = new FormTask("");
                        formTask.Text = "meldanix - 待办";
                        formTask.strRoot = this.AppID;
                        formTask.Submited += new EventHandler(formNote_Submited);
                        formTask.ShowDialog(this);
                    }
                }
            }
        }

        // 新记录添加
        void formNote_Submited(object sender, EventArgs e)
        {
            // Reads the first row of the submitted FormTask's first table. Its subject is
            // item_name, else text extracted from item_body with a limit of 20, else the fixed
            // "无标题" default.
            FormTask ftask = sender as FormTask;
            DataRow dr = ftask.AppDataSet.Tables[0].Rows[0];
            String strwarn = dr["item_warn"].ToString();
            String strid = dr["item_id"].ToString();
            String strwarndate = dr["item_warndate"].ToString();
            String strsub = dr["item_name"].ToString().Trim();
            if (strsub == "")
            {
                strsub = CommonSrv.ExtractText(dr["item_body"].ToString().Trim(), 20).Trim();
            }
            if (strsub == "")
            {
                strsub = "无标题";
            }

            if (strwarn != "1")
            {
                if (PageCustNote2.PCNMonthMaxObj != null)
                {
                    DateTime dt = DateTime.Parse(dr["item_lastdate"].ToString());
                    PageCustNote2.PCNMonthMaxObj.HidderMonth(dt);
                }

                PageCustNote2 pc = new PageCustNote2(dr, myPan_FollowUpList.Width);
                pc.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                pc.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                pc.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                pc.Dock = DockStyle.Top;
                // The control is named after item_id so that it can be found again by that id.
                pc.Name = dr["item_id"].ToString();

                pc.Margin = new System.Windows.Forms.Padding(0);
                myPan_FollowUpList.Controls.Add(pc);
                myPan_FollowUpList.AutoSize = true;
            }
            else
            {
                SingleTodoCtrl stc = new SingleTodoCtrl(strid, strsub, Convert.ToDateTime(strwarndate));
                stc.Dock = DockStyle.Top;
                stc.Name = strid;
                stc.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                stc.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                mypan_DotoList.Controls.Add(stc);
                // The label's Tag holds the reminder count. For example, a Tag of 2 becomes 3 and
                // the label reads "共3条提醒".
                mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag + "") + 1;
                mylab_ShowDotoList.Text = "共" + mylab_ShowDotoList.Tag + "条提醒";
            }

            this.txt_ReplyMess.Focus();
            this.txt_ReplyMess.Text = string.Empty;

            // 数据传到集合里面，Table应该只一个
            DataRow drEdit = this.AppDataSet.Tables["aop_itemnote"].NewRow();
            // Every source column that the target table also has is copied as a string. item_root
            // is always overwritten with this form's AppID.
            DataTable dt1 = dr.Table;
            for (int j = 0; j < dt1.Columns.Count; j++)
            {
                if (dt1.Columns[j].ColumnName != "item_root")
                {
                    if (this.AppDataSet.Tables["aop_itemnote"].Columns.Contains(dt1.Columns[j].ColumnName))
                    {
                        drEdit[dt1.Columns[j].ColumnName] = dr[dt1.Columns[j].ColumnName].ToString();
                    }
                }
                else
                {
                    drEdit[dt1.Columns[j].ColumnName] = this.AppID;
                }
            }
            this.AppDataSet.Tables["aop_itemnote"].Rows.Add(drEdit);

            AppDataSet.Tables[0].Rows[0]["item_body"] = drEdit["item_body"].ToString();

            mypan_DotoList.AutoSize = true;

            // nw is called before AcceptChanges, so the handler still sees the new row as Added
            // and the body edit as Modified. After AcceptChanges every row is Unchanged.
            if (nw != null)
            {
                nw(this.AppDataSet);
            }
            AppDataSet.AcceptChanges();
        }

        void fdt_Submited(object sender, EventArgs e)
        {
            FormDate fd = sender as FormDate;
            // The Tag keeps the machine-readable date with a midnight time. The Text shows only
            // the date behind the prompt prefix.
            myTextBox1.Tag = fd.date.ToString("yyyy-MM-dd 00:00:00");
            myTextBox1.Text = "下次跟进时间：" + fd.date.ToString("yyyy-MM-dd");
            this.Focus();
        }
        private void panelProperty_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Draws one 30px-tall outlined box every 48px. With y1 = 56 the first box spans y 28
            // to 58 and the second spans y 76 to 106. Each box runs from x = 4 to just past the
            // address box's width.
            for (int y1 = 56; y1 < panelProperty.Height; y1 += 48)
            {
                g.DrawLine(new Pen(Color.FromArgb(0xe4, 0xe4, 0xe4)), 4, y1 - 28, tbitemAddr.Width + 6, y1 - 28);
                g.DrawLine(new Pen(Color.FromArgb(0xe4, 0xe4, 0xe4)), 4, y1 + 2, tbitemAddr.Width + 6, y1 + 2);
                g.DrawLine(new Pen(Color.FromArgb(0xe4, 0xe4, 0xe4)), 4, y1 - 28, 4, y1 + 2);
                g.DrawLine(new Pen(Color.FromArgb(0xe4, 0xe4, 0xe4)), tbitemAddr.Width + 6, y1 - 28, tbitemAddr.Width + 6, y1 + 2);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Point point = this.myPanel31.PointToScreen(new Point(0, 0));
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            FormDate fdt = new FormDate("0");

            // The date popup opens 18px below the panel. It flips above the panel when its bottom
            // would pass the screen working area's height.
            int y = point.Y + 18;
            if (y + fdt.Height > rect.Height)
            {
                y = point.Y - fdt.Height;
            }

            fdt.Submited += new EventHandler(fdt_Submited);
            // Subtracting the popup width from the panel's right edge right-aligns the popup with
            // the panel. The popup is modeless, and its result arrives through fdt_Submited.
            fdt.Location = new Point(point.X - fdt.Width + this.myPanel31.Width, y);
            fdt.Show();
            fdt.Focus();
        }
        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The label mirrors the text so that its width can be used to size the box, with 10px
            // of padding.
            myLabel9.Text = myTextBox1.Text;
            myTextBox1.Width = myLabel9.Width + 10;
        }
        private void myTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) clears the whole date and leaves only the prompt. Tag is left as
            // it was.
            if (e.KeyChar == (char)8)
            {
                this.myTextBox1.Text = "下次跟进时间：";
                AppIsEditing = true;
            }
        }
        private void menuOwn_MouseEnter(object sender, EventArgs e)
        {
            ((MyLinkLabel)sender).BackColor = Color.FromArgb(0xcc, 0xcc, 0xcc);
        }
        private void menuOwn_MouseLeave(object sender, EventArgs e)
        {
            ((MyLinkLabel)sender).BackColor = Color.Transparent;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer acts as a one-shot: it stops itself before restoring the button image.
            this.timer1.Stop();
            button1.BackgroundImage = Resources.Date01;
        }

        private void CreatCityMsg()
        {
            // Tag is cleared before Text is set, so the TextChanged handler sees no selection and
            // empties the city menu. That in turn empties the district menu.
            tsm01.Tag = null;
            tsm01.Text = "---省---";
            tsm01.DropDownItems.Clear();
            ja = WinSrv.AreaMsg;
            foreach (JToken item in ja)
            {
                int PARENT_ID = Convert.ToInt32(item["PARENT_ID"] + "");
                // Only top-level regions, those with PARENT_ID 0, are provinces. Each item's Tag
                // is {REGION_ID, REGION_CODE, REGION_NAME, PARENT_ID} as strings.
                if (PARENT_ID == 0)
                {
                    int REGION_ID = Convert.ToInt32(item["REGION_ID"] + "");
                    string REGION_CODE = item["REGION_CODE"] + "";
                    string REGION_NAME = item["REGION_NAME"] + "";
                    ToolStripMenuItem toolstripmenuitem = new ToolStripMenuItem();
                    toolstripmenuitem.Text = REGION_NAME;
                    toolstripmenuitem.Tag = new string[] { REGION_ID + "", REGION_CODE, REGION_NAME, PARENT_ID + "" };
                    tsm01.DropDownItems.Add(toolstripmenuitem);
                }
            }
        }

        private void tsm01_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Tag must be set before Text, because setting Text raises TextChanged, which reads
            // the Tag. Picking the name already shown changes no text, so the lower levels are
            // kept.
            tsm01.Tag = e.ClickedItem.Tag;
            tsm01.Text = e.ClickedItem.Text;
        }

        private void tsm01_TextChanged(object sender, EventArgs e)
        {
            // Any change here, including the reset in CreatCityMsg, marks the form as edited.
            AppIsEditing = true;
            tsm02.DropDownItems.Clear();
            tsm02.Tag = null;
            // tsm02's Tag is cleared before its Text is set, so tsm02_TextChanged resets the
            // district menu to empty.
            tsm02.Text = "---市---";
            if (tsm01.Tag != null)
            {
                string[] S_item = (string[])tsm01.Tag;
                string qc_ID = S_item[0];
                foreach (JToken thtzmMsg in ja)
                {
                    int PARENT_ID = Convert.ToInt32(thtzmMsg["PARENT_ID"] + "");
                    // Children are matched by comparing the parent id as a string with the
                    // selected province's REGION_ID string.
                    if (PARENT_ID.ToString() == qc_ID)
                    {
                        int REGION_ID = Convert.ToInt32(thtzmMsg["REGION_ID"] + "");
                        string REGION_CODE = thtzmMsg["REGION_CODE"] + "";
                        string REGION_NAME = thtzmMsg["REGION_NAME"] + "";
                        ToolStripMenuItem toolstripmenuitem = new ToolStripMenuItem();
                        toolstripmenuitem.Text = REGION_NAME;
                        toolstripmenuitem.Tag = new string[] { REGION_ID + "", REGION_CODE, REGION_NAME, PARENT_ID + "" };
                        tsm02.DropDownItems.Add(toolstripmenuitem);
                    }
                }
            }
        }

        private void tsm02_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsm02.Tag = e.ClickedItem.Tag;
            tsm02.Text = e.ClickedItem.Text;
        }

        private void tsm02_TextChanged(object sender, EventArgs e)
        {
            AppIsEditing = true;
            // Runs the same parent-to-child match as the city level, this time filling districts
            // from the selected city's id.
            tsm03.Text = "---区---";
            tsm03.Tag = null;
            tsm03.DropDownItems.Clear();
            if (tsm02.Tag != null)
            {
                string[] S_item = (string[])tsm02.Tag;
                string qc_ID = S_item[0];
                foreach (JToken thtzmMsg in ja)
                {
                    int PARENT_ID = Convert.ToInt32(thtzmMsg["PARENT_ID"] + "");
                    if (PARENT_ID.ToString() == qc_ID)
                    {
                        int REGION_ID = Convert.ToInt32(thtzmMsg["REGION_ID"] + "");
                        string REGION_CODE = thtzmMsg["REGION_CODE"] + "";
                        string REGION_NAME = thtzmMsg["REGION_NAME"] + "";
                        ToolStripMenuItem toolstripmenuitem = new ToolStripMenuItem();
                        toolstripmenuitem.Text = REGION_NAME;
                        toolstripmenuitem.Tag = new string[] { REGION_ID + "", REGION_CODE, REGION_NAME, PARENT_ID + "" };
                        tsm03.DropDownItems.Add(toolstripmenuitem);
                    }
                }
            }
        }

        private void tsm03_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsm03.Tag = e.ClickedItem.Tag;
            tsm03.Text = e.ClickedItem.Text;
        }

        private void tsm03_TextChanged(object sender, EventArgs e)
        {
            AppIsEditing = true;
        }

        private void myLabel11_Click(object sender, EventArgs e)
        {
            // Opens a modal customer check seeded with the trimmed customer name.
            FormCheckCust check = new FormCheckCust(txt_CustomerName.Text.Trim());
            check.ShowDialog();
        }

        private void myLabel13_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true. Base cleanup runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
