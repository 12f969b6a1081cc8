/*
 * Lets the user edit an ordered list of workflow steps held in strResult as "id#order#name;"
 * entries and returns the edited list in the same string. On load each valid entry becomes a
 * 30-pixel row panel, and the step string is kept in stepList in the same order as the panel in
 * ItemArry. The add, delete and rename handlers update both lists together, and ResorList restacks
 * the rows after each change. Confirm rebuilds strResult with the order numbers recomputed from
 * position, and the ids of deleted steps are gathered in DelList for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Soldevex.Win;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public class FormProjectSet : MyForm
    {
        /// <summary>
        /// Must be set before the form loads, since Load parses it; after Confirm it holds the
        /// rewritten list, each entry ending in ';'.
        /// </summary>
        public string strResult = "";
        //本次要设置的流程结构
        List<string> stepList = new List<string>();
        //要进行删除的步骤
        public List<string> DelList = new List<string>();
        /// <summary>
        /// Must be non-empty before Load runs, because Load reads its last element; each TaskList's
        /// Tag is matched against step ids.
        /// </summary>
        public List<TaskList> Items;
        /// <summary>
        /// 各流程步骤对应的面板，按显示顺序排列
        /// </summary>
        List<MyPanel> ItemArry;
        public FormProjectSet()
        {
            InitializeComponent();
            this.HasShadown = false;
        }

        private void FormProjectSet_Load(object sender, EventArgs e)
        {
            ItemArry = new List<MyPanel>();
            myPanel4.Controls.Clear();
            string[] strStepArr = strResult.Split(';');
            for (int i = 0; i < strStepArr.Length; i++)
            {
                if (strStepArr[i].Trim() == "") continue;
                string[] strStepItem = strStepArr[i].Trim().Split('#');
                if (strStepItem.Length >= 3)
                {
                    stepList.Add(strStepArr[i]);
                    // The panel's Tag carries the step id, which the rename and delete handlers
                    // use to find the matching stepList entry.
                    MyPanel myPanel = new MyPanel() { Tag = strStepItem[0].Trim(), Height = 30, Width = 248 };
                    myPanel4.Controls.Add(myPanel);
                    myPanel.Left = 0;
                    ItemArry.Add(myPanel);
                    MyTextBox mtbEditName = new MyTextBox() { MaxLength = 12, Text = strStepItem[2].Trim(), Tag = strStepItem[2].Trim(), ForeColor = Color.FromArgb(77, 77, 77), BorderStyle = BorderStyle.None };
                    mtbEditName.LostFocus += new EventHandler(mtb_LostFocus);
                    mtbEditName.Size = new Size(180, 21);
                    mtbEditName.Location = new Point(3, 6);
                    myPanel.Controls.Add(mtbEditName);
                    // The step whose id equals the last TaskList's Tag is shown greyed out and
                    // read-only and gets no add or delete buttons, so it can be neither renamed
                    // nor removed here.
                    if (strStepItem[0] == Items[Items.Count - 1].Tag.ToString())
                    {
                        mtbEditName.ReadOnly = true;
                        mtbEditName.ForeColor = Color.FromArgb(204, 204, 204);
                        mtbEditName.BackColor = Color.White;
                    }
                    else
                    {
                        MyLinkLabel mlbDel = new MyLinkLabel() { Image = Resources.Pdel, ImageAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, AutoSize = false, Size = new Size(23, 23), Location = new Point(220, 4) };
                        mlbDel.MouseClick += new MouseEventHandler(mlbDel_MouseClick);
                        myPanel.Controls.Add(mlbDel);

                        MyLinkLabel mlbAdd = new MyLinkLabel() { Image = Resources.pAdd, ImageAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, AutoSize = false, Size = new Size(23, 23), Location = new Point(190, 4) };
                        mlbAdd.MouseClick += new MouseEventHandler(mlbAdd_MouseClick);
                        myPanel.Controls.Add(mlbAdd);
                    }
                }
            }
            ResorList();
        }

        void mtb_LostFocus(object sender, EventArgs e)
        {
            MyTextBox mtb = sender as MyTextBox;
            // Empty names and names containing ';' or '#' are ignored, as those characters are the
            // separators of the step format; the stored name is then left as it was.
            if (mtb.Text.Trim() == "" || mtb.Text.Contains(";") || mtb.Text.Contains("#"))
            {
                return;
            }
            for (int i = 0; i < stepList.Count; i++)
            {
                if (stepList[i].Split('#')[0].ToString() == mtb.Parent.Tag.ToString())
                {
                    // Keeps the id and order fields and swaps only the name, e.g. "g1#2#Old"
                    // renamed to "New" becomes "g1#2#New".
                    stepList[i] = stepList[i].Split('#')[0] + "#" + stepList[i].Split('#')[1].ToString() + "#" + mtb.Text.Trim();
                    break;
                }
            }
        }

        void mlbAdd_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Caps the list at seven rows, counting the rows still shown.
                if (ItemArry.Count >= 7)
                {
                    MessageBoxShow("项目流程最多只能设置7步，无法继续添加！");
                    return;
                }
                // The new step goes directly below the clicked row; inserting into stepList and
                // ItemArry at the same index keeps the two lists aligned.
                int index = ItemArry.IndexOf((MyPanel)((MyLinkLabel)sender).Parent);
                index++;
                string strGuid = WinSrv.NewGuid;
                string strStepName = "新建流程";
                // The order field here is only the insert position; Confirm renumbers every step
                // anyway.
                stepList.Insert(index, strGuid + "#" + index.ToString() + "#" + strStepName);

                MyPanel myPanel = new MyPanel() { Height = 30, Width = 248, Tag = strGuid };
                myPanel4.Controls.Add(myPanel);
                myPanel.Left = 0;
                ItemArry.Insert(index, myPanel);

                MyTextBox mtbEditName = new MyTextBox() { MaxLength = 12, Text = strStepName, ForeColor = Color.FromArgb(77, 77, 77), BorderStyle = BorderStyle.None, Tag = strStepName };
                mtbEditName.LostFocus += new EventHandler(mtb_LostFocus);
                mtbEditName.Size = new Size(180, 21);
                mtbEditName.Location = new Point(3, 6);
                myPanel.Controls.Add(mtbEditName);

                MyLinkLabel mlbDel = new MyLinkLabel() { Image = Resources.Pdel, ImageAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, AutoSize = false, Size = new Size(23, 23), Location = new Point(220, 4) };
                mlbDel.MouseClick += new MouseEventHandler(mlbDel_MouseClick);
                myPanel.Controls.Add(mlbDel);

                MyLinkLabel mlbAdd = new MyLinkLabel() { Image = Resources.pAdd, ImageAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand, AutoSize = false, Size = new Size(23, 23), Location = new Point(190, 4) };
                mlbAdd.MouseClick += new MouseEventHandler(mlbAdd_MouseClick);
                myPanel.Controls.Add(mlbAdd);

                ResorList();
                mtbEditName.Focus();
                mtbEditName.SelectAll();
            }
            catch (Exception r)
            {
                MessageBoxShow(r.Message);
            }
        }

        void mlbDel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // At this point myPanel4 holds only the step rows, so a count of 2 blocks any
                // delete that would leave fewer than two steps.
                if (myPanel4.Controls.Count == 2)
                {
                    MessageBoxShow("任务流程不能少于两步！");
                    return;
                }
                string ItemId = ((MyLinkLabel)sender).Parent.Tag.ToString();
                foreach (TaskList tl in Items)
                {
                    // A step is protected while the TaskList with the same Tag still holds items.
                    if (tl.Tag.ToString() == ItemId && tl.Items.Count > 0)
                    {
                        MessageBoxShow("该流程下有任务存在，无法删除！");
                        return;
                    }
                }
                for (int i = 0; i < stepList.Count; i++)
                {
                    if (stepList[i].Split('#')[0].ToString() == ((MyLinkLabel)sender).Parent.Tag.ToString())
                    {
                        stepList.RemoveAt(i);
                        break;
                    }
                }
                // The id is recorded so the caller can drop the step when the dialog is accepted.
                DelList.Add(((MyPanel)((MyLinkLabel)sender).Parent).Tag.ToString());
                ItemArry.Remove((MyPanel)((MyLinkLabel)sender).Parent);
                myPanel4.Controls.Remove((MyPanel)((MyLinkLabel)sender).Parent);
                ResorList();
            }
            catch (Exception r)
            {
                MessageBoxShow(r.Message);
            }
        }

        /// <summary>
        /// Positions rows by their ItemArry order at 30-pixel steps, e.g. the third row gets Top =
        /// 60; it must run after every insert or remove.
        /// </summary>
        private void ResorList()
        {
            int i = 0;
            foreach (var mcpi in ItemArry)
            {
                mcpi.Top = i;
                i += 30;
            }
        }

        private void lblConfirm_Click(object sender, EventArgs e)
        {
            // Moving focus raises LostFocus on a text box still being edited, so its last name is
            // written into stepList before the string is built.
            lblConfirm.Focus();
            strResult = "";
            for (int i = 0; i < stepList.Count; i++)
            {
                // Order numbers are rewritten from list position, e.g. entries "a#5#X" and "b#2#Y"
                // become "a#0#X;b#1#Y;".
                strResult += stepList[i].Split('#')[0] + "#" + i.ToString() + "#" + stepList[i].Split('#')[2] + ";";
            }
            FormReasult = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
        private void lblExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every close, through either Confirm or Cancel, so OnSubmited is called in both
        /// cases.
        /// </summary>
        private void FormProjectSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnSubmited();
        }

        private void FormProjectSet_Deactivate(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;
        private MyPanel mplBorder;
        private MyPanel myPanel2;
        private MyPanel myPanel3;
        private MyPanel myPanel4;
        private MyPanel myPanel5;
        private MyTextBox myTextBox1;
        private MyLinkLabel myLinkLabel2;
        private MyLinkLabel myLinkLabel1;
        private Label lblConfirm;
        private MyPanel myPanel18;
        private Label lblExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a bordered 260x288 layout with the step area above a bottom bar holding Cancel
        /// and Confirm; the sample row myPanel5 placed in myPanel4 here is removed when Load clears
        /// myPanel4.
        /// </summary>
        private void InitializeComponent()
        {
            this.mplBorder = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.myPanel4 = new MyPanel();
            this.myPanel5 = new MyPanel();
            this.myTextBox1 = new MyTextBox();
            this.myLinkLabel2 = new MyLinkLabel();
            this.myLinkLabel1 = new MyLinkLabel();
            this.myPanel3 = new MyPanel();
            this.lblExit = new Label();
            this.myPanel18 = new MyPanel();
            this.lblConfirm = new Label();
            this.mplBorder.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mplBorder
            // 
            this.mplBorder.BorderColor = Color.FromArgb(204, 204, 204);
            this.mplBorder.Controls.Add(this.myPanel2);
            this.mplBorder.Controls.Add(this.myPanel3);
            this.mplBorder.Dock = DockStyle.Fill;
            this.mplBorder.Location = new Point(0, 0);
            this.mplBorder.MouseDownImage = null;
            this.mplBorder.MouseEnterImage = null;
            this.mplBorder.MouseLeaveColor = Color.Transparent;
            this.mplBorder.MouseOnColor = Color.Transparent;
            this.mplBorder.Name = "mplBorder";
            this.mplBorder.Padding = new Padding(1);
            this.mplBorder.Size = new Size(260, 288);
            this.mplBorder.TabIndex = 0;
            this.mplBorder.TransparentColor = Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = Color.White;
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new Padding(10, 15, 10, 0);
            this.myPanel2.Size = new Size(258, 256);
            this.myPanel2.TabIndex = 6;
            this.myPanel2.TransparentColor = Color.Transparent;
            this.myPanel2.MouseDown += new MouseEventHandler(this.myPanel2_MouseDown);
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = Color.White;
            this.myPanel4.Controls.Add(this.myPanel5);
            this.myPanel4.Dock = DockStyle.Fill;
            this.myPanel4.Location = new Point(10, 15);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = Color.Transparent;
            this.myPanel4.MouseOnColor = Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new Size(238, 241);
            this.myPanel4.TabIndex = 0;
            this.myPanel4.TransparentColor = Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BorderColor = Color.White;
            this.myPanel5.Controls.Add(this.myTextBox1);
            this.myPanel5.Controls.Add(this.myLinkLabel2);
            this.myPanel5.Controls.Add(this.myLinkLabel1);
            this.myPanel5.Location = new Point(0, 0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = Color.Transparent;
            this.myPanel5.MouseOnColor = Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Size = new Size(248, 30);
            this.myPanel5.TabIndex = 0;
            this.myPanel5.TransparentColor = Color.Transparent;
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderStyle = BorderStyle.None;
            this.myTextBox1.Font = new Font("微软雅黑", 10F);
            this.myTextBox1.Location = new Point(3, 6);
            this.myTextBox1.MaxLength = 12;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new Size(180, 18);
            this.myTextBox1.TabIndex = 0;
            // 
            // myLinkLabel2
            // 
            this.myLinkLabel2.CanReadOnly = true;
            this.myLinkLabel2.Font = new Font("宋体", 16F);
            this.myLinkLabel2.Image = Resources.HorizontalRule;
            this.myLinkLabel2.LinkBehavior = LinkBehavior.NeverUnderline;
            this.myLinkLabel2.Location = new Point(196, 4);
            this.myLinkLabel2.Name = "myLinkLabel2";
            this.myLinkLabel2.Size = new Size(23, 23);
            this.myLinkLabel2.TabIndex = 1;
            this.myLinkLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.CanReadOnly = true;
            this.myLinkLabel1.Font = new Font("宋体", 16F);
            this.myLinkLabel1.Image = Resources.addItem;
            this.myLinkLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
            this.myLinkLabel1.Location = new Point(219, 4);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new Size(23, 23);
            this.myLinkLabel1.TabIndex = 1;
            this.myLinkLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = Color.FromArgb(246, 250, 253);
            this.myPanel3.BorderColor = Color.White;
            this.myPanel3.Controls.Add(this.lblExit);
            this.myPanel3.Controls.Add(this.myPanel18);
            this.myPanel3.Controls.Add(this.lblConfirm);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Location = new Point(1, 257);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new Size(258, 30);
            this.myPanel3.TabIndex = 3;
            this.myPanel3.TransparentColor = Color.Transparent;
            // 
            // lblExit
            // 
            this.lblExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblExit.AutoSize = true;
            this.lblExit.Cursor = Cursors.Hand;
            this.lblExit.Font = new Font("微软雅黑", 10F);
            this.lblExit.ForeColor = Color.Gray;
            this.lblExit.Location = new Point(156, 5);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new Size(37, 20);
            this.lblExit.TabIndex = 5;
            this.lblExit.Text = "取消";
            this.lblExit.Click += new EventHandler(this.lblExit_Click);
            // 
            // myPanel18
            // 
            this.myPanel18.BackColor = Color.FromArgb(219, 228, 237);
            this.myPanel18.BorderColor = Color.Transparent;
            this.myPanel18.Dock = DockStyle.Top;
            this.myPanel18.Location = new Point(0, 0);
            this.myPanel18.MouseDownImage = null;
            this.myPanel18.MouseEnterImage = null;
            this.myPanel18.MouseLeaveColor = Color.Transparent;
            this.myPanel18.MouseOnColor = Color.Transparent;
            this.myPanel18.Name = "myPanel18";
            this.myPanel18.Size = new Size(258, 1);
            this.myPanel18.TabIndex = 4;
            this.myPanel18.TransparentColor = Color.Transparent;
            // 
            // lblConfirm
            // 
            this.lblConfirm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblConfirm.AutoSize = true;
            this.lblConfirm.Cursor = Cursors.Hand;
            this.lblConfirm.Font = new Font("微软雅黑", 10F);
            this.lblConfirm.ForeColor = Color.FromArgb(255, 157, 69);
            this.lblConfirm.Location = new Point(209, 5);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new Size(37, 20);
            this.lblConfirm.TabIndex = 2;
            this.lblConfirm.Text = "确定";
            this.lblConfirm.Click += new EventHandler(this.lblConfirm_Click);
            // 
            // FormProjectSet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(260, 288);
            this.Controls.Add(this.mplBorder);
            this.Name = "FormProjectSet";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FormProjectSet";
            this.Deactivate += new EventHandler(this.FormProjectSet_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.FormProjectSet_FormClosing);
            this.Load += new EventHandler(this.FormProjectSet_Load);
            this.mplBorder.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
