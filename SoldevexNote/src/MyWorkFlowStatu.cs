/*
 * Draws a horizontal approval-flow strip into pnlRight. Show reads the item's current step and
 * flow status from row 0 of "aop_item", then adds a checked icon for item_firstuser followed by
 * one icon and label per "aop_typeflow" row, joined by 60-pixel grey lines. Each icon's image
 * comes from comparing its step with the current step. Show must run before any hover, because
 * ShowTips reads the fields Show stores and the DataRow it puts in each label's Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class MyWorkFlowStatu : MyControlChild
    {
        /// <summary>
        /// Kept so ShowTips can later read item_flowto from row 0 of aop_item.
        /// </summary>
        private DataSet itemDataSource;
        private DataSet itemTypeDataSource;
        /// <summary>
        /// A value of "3" makes every step draw as checked.
        /// </summary>
        private string item_flowsta = string.Empty;
        private int currentStep;

        public MyWorkFlowStatu()
        {
            InitializeComponent();
        }

        public void Show(DataSet itemDataSource, DataSet itemTypeDataSource)
        {
            this.itemDataSource = itemDataSource;
            this.itemTypeDataSource = itemTypeDataSource;
            item_flowsta = itemDataSource.Tables["aop_item"].Rows[0]["item_flowsta"].ToString();
            currentStep = ConvertHelper.ObjectToInt(itemDataSource.Tables["aop_item"].Rows[0]["item_flowstep"].ToString());
            // Clearing first makes a repeated Show redraw the strip instead of appending to it.
            pnlRight.Controls.Clear();

            MyPictureBox pic = new MyPictureBox();
            pic.SizeMode = PictureBoxSizeMode.Normal;
            pic.Size = new System.Drawing.Size(16, 16);
            pic.Location = new System.Drawing.Point(15, 2);
            pic.Image = Note.Properties.Resources.wf_checked;
            pnlRight.Controls.Add(pic);

            MyLabel lab = new MyLabel();
            lab.Text = itemDataSource.Tables["aop_item"].Rows[0]["item_firstuser"].ToString();
            lab.MaximumSize = new System.Drawing.Size(70, 17);
            lab.AutoEllipsis = true;
            lab.AutoSize = true;
            pnlRight.Controls.Add(lab);
            // Centres the label under its icon: the icon centre is 15 + 16/2 = 23, so a 70-wide
            // label would start at -12, which the next check clamps to 0.
            lab.Location = new System.Drawing.Point(pic.Left + pic.Width / 2 - lab.Width / 2, pic.Top + pic.Height);
            if (lab.Left < 0)
            {
                lab.Left = 0;
            }

            MyPanel pnl = new MyPanel();
            pnl.Size = new System.Drawing.Size(60, 1);
            pnl.BackColor = System.Drawing.Color.FromArgb(227, 228, 229);
            // Starts at the icon's right edge (15 + 16 = 31) at half its height (8), so the line
            // runs from 31 to 91.
            pnl.Location = new System.Drawing.Point(pic.Width + pic.Left, pic.Height / 2);
            pnlRight.Controls.Add(pnl);

            // The next icon goes 2 pixels past the line's end: 31 + 60 + 2 = 93.
            int left = pnl.Left + pnl.Width + 2;
            foreach (DataRow item in itemTypeDataSource.Tables["aop_typeflow"].Rows)
            {
                lab = new MyLabel();
                int step = ConvertHelper.ObjectToInt(item["typeflow_step"]);
                pic = new MyPictureBox();
                pic.SizeMode = PictureBoxSizeMode.Normal;
                pic.Size = new System.Drawing.Size(16, 16);
                pic.Location = new System.Drawing.Point(left, 2);

                // With currentStep 2, step 1 is checked, step 2 is in progress and orange, and
                // step 3 is grey; status "3" overrides this.
                if (step < currentStep || item_flowsta == "3")
                {
                    pic.Image = Note.Properties.Resources.wf_checked;
                }
                else if (step == currentStep)
                {
                    pic.Image = Note.Properties.Resources.wf_checking;
                    lab.ForeColor = System.Drawing.Color.FromArgb(255, 157, 69);
                    lab.Cursor = Cursors.Hand;
                    // Only the current step's label gets a hover handler.
                    lab.MouseHover += ShowTips;
                }
                else
                {
                    pic.Image = Note.Properties.Resources.wf_uncheck;
                    lab.ForeColor = System.Drawing.Color.FromArgb(209, 210, 212);
                }
                pnlRight.Controls.Add(pic);
                lab.Text = item["typeflow_name"].ToString();
                // ShowTips reads typeflow_step back from this row.
                lab.Tag = item;
                lab.AutoEllipsis = true;
                lab.AutoSize = true;
                lab.MaximumSize = new System.Drawing.Size(70, 17);
                pnlRight.Controls.Add(lab);
                // Centred like the first label, but without the clamp to 0.
                lab.Location = new System.Drawing.Point(pic.Left + pic.Width / 2 - lab.Width / 2, pic.Top + pic.Height);

                //加入链接
                if (itemTypeDataSource.Tables["aop_typeflow"].Rows.IndexOf(item) != itemTypeDataSource.Tables["aop_typeflow"].Rows.Count - 1)
                {
                    // Reached for every row but the last, so the last step has no trailing line;
                    // left only advances here.
                    pnl = new MyPanel();
                    pnl.Size = new System.Drawing.Size(60, 1);
                    pnl.BackColor = System.Drawing.Color.FromArgb(227, 228, 229);
                    pnl.Location = new System.Drawing.Point(pic.Width + pic.Left, pic.Height / 2);
                    pnlRight.Controls.Add(pnl);
                    left = pnl.Left + pnl.Width + 2;
                }
            }
        }

        private void ShowTips(object sender, EventArgs e)
        {
            // The sender is a step label whose Tag Show set to its DataRow.
            Control ctl = sender as Control;
            DataRow dr = ctl.Tag as DataRow;
            int step = ConvertHelper.ObjectToInt(dr["typeflow_step"]);
            string typeflow_id = dr["typeflow_id"].ToString();
            List<string> users = new List<string>();
            if (step == currentStep || item_flowsta == "3")
            {
                string flowto = itemDataSource.Tables["aop_item"].Rows[0]["item_flowto"].ToString();
                // Empty entries are dropped, so "a;;b;" yields "a" and "b".
                string[] arrFlowUser = flowto.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string itemUserCode in arrFlowUser)
                {
                    // Each code is passed through WinSrv.ItemCacheUserName before it is listed.
                    string usercode = WinSrv.ItemCacheUserName(itemUserCode);
                    users.Add(usercode);
                }
                //弹出窗体
                FormShowUser form = new FormShowUser(users);
                // Converts the label's position to screen coordinates and places the form
                // horizontally centred on the label, 2 pixels below it.
                form.Location = new System.Drawing.Point(ctl.Parent.PointToScreen(ctl.Location).X + ctl.Width / 2 - form.Width / 2,
                    ctl.Parent.PointToScreen(ctl.Location).Y + ctl.Height + 2);
                form.IsClosed = false;
                form.CanEdit = true;
                form.Show();
                form.BringToFront();
                form.Focus();
            }
        }
    }
}
