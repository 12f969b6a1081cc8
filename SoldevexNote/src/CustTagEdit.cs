/*
 * A modal dialog for adding or editing a tag under a parent tree node. The constructor fills a
 * read-only parent box and, when editing, the existing tag name. Save checks that a name was
 * entered, packs the name and sort number into strResult and returns OK. Cancel and Escape close
 * the dialog without a result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class CustTagEdit : MyForm
    {
        private System.ComponentModel.IContainer components = null;
        private MyPanel pEdit;
        private MyLabel label26;
        private MyLabel myLabel1;
        private MyNumericUpDown txt_Num;
        private MyTextBox txt_CustTag;
        private MyLabel lable1;
        private MyPanel myPanelHead;
        private MyPanel myPanelBottom;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private MyTextBox txt_Parent;
        private MyLabel myLabel3;
        private MyButton bSave;
        private MyButton bReturn;
        private MyBorder myBorder1;
        private MyHeadControl myHeadControl1;
        private MyBorder myBorder2;

        /// <summary>
        /// Set only by Save, as name, comma, number: name "VIP" with number 20 gives "VIP,20". It
        /// stays empty on cancel.
        /// </summary>
        public string strResult = string.Empty;
        /// <summary>
        /// TNParent is dereferenced, so it must not be null. A null TNObj means a new tag. Each
        /// node's Name is kept in its box's Tag.
        /// </summary>
        public CustTagEdit(TreeNode TNObj, TreeNode TNParent)
        {
            InitializeComponent();
            txt_Parent.Text = TNParent.Text;
            txt_Parent.Tag = TNParent.Name;
            if (TNObj != null)
            {
                txt_CustTag.Text = TNObj.Text;
                txt_CustTag.Tag = TNObj.Name;
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            // A name made only of whitespace counts as empty.
            if (txt_CustTag.Text.Trim() == "")
            {
                MessageBoxShow("标签名称不能为空！");
                return;
            }
            strResult = txt_CustTag.Text+","+txt_Num.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void bReturn_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            { }
        }

        private void CustTagEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview lets the form see Escape before the focused control does.
                this.bReturn_Click(null, null);
            }
        }
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_Num starts at 10, steps by 10 and is capped at 10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.pEdit = new MyPanel();
            this.label26 = new MyLabel();
            this.myLabel1 = new MyLabel();
            this.txt_Num = new MyNumericUpDown();
            this.txt_Parent = new MyTextBox();
            this.myLabel3 = new MyLabel();
            this.txt_CustTag = new MyTextBox();
            this.lable1 = new MyLabel();
            this.myPanelHead = new MyPanel();
            this.myPanelBottom = new MyPanel();
            this.bSave = new MyButton();
            this.bReturn = new MyButton();
            this.myPanel1 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.myHeadControl1 = new MyHeadControl();
            this.myBorder1 = new MyBorder();
            this.myBorder2 = new MyBorder();
            this.pEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Num)).BeginInit();
            this.myPanelHead.SuspendLayout();
            this.myPanelBottom.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pEdit
            // 
            this.pEdit.BackColor = Color.White;
            this.pEdit.BorderColor = Color.Transparent;
            this.pEdit.Controls.Add(this.label26);
            this.pEdit.Controls.Add(this.myLabel1);
            this.pEdit.Controls.Add(this.txt_Num);
            this.pEdit.Controls.Add(this.txt_Parent);
            this.pEdit.Controls.Add(this.myLabel3);
            this.pEdit.Controls.Add(this.txt_CustTag);
            this.pEdit.Controls.Add(this.lable1);
            this.pEdit.Dock = DockStyle.Fill;
            this.pEdit.Location = new Point(0, 0);
            this.pEdit.MouseDownImage = null;
            this.pEdit.MouseEnterImage = null;
            this.pEdit.MouseLeaveColor = Color.Transparent;
            this.pEdit.MouseOnColor = Color.Transparent;
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new Size(370, 150);
            this.pEdit.TabIndex = 83;
            this.pEdit.TransparentColor = Color.Transparent;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = Color.Red;
            this.label26.Location = new Point(337, 57);
            this.label26.Name = "label26";
            this.label26.Size = new Size(11, 12);
            this.label26.TabIndex = 240;
            this.label26.Text = "*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoEllipsis = true;
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel1.Location = new Point(30, 85);
            this.myLabel1.MaximumSize = new Size(80, 23);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(65, 12);
            this.myLabel1.TabIndex = 239;
            this.myLabel1.Text = "排序序号：";
            // 
            // txt_Num
            // 
            this.txt_Num.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Num.BindColumnName = "trade_no";
            this.txt_Num.BindTableName = "aop_trade";
            this.txt_Num.CanReadOnly = true;
            this.txt_Num.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.txt_Num.Location = new Point(98, 82);
            this.txt_Num.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.txt_Num.Name = "txt_Num";
            this.txt_Num.Size = new Size(233, 21);
            this.txt_Num.TabIndex = 233;
            this.txt_Num.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // txt_Parent
            // 
            this.txt_Parent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Parent.Location = new Point(98, 26);
            this.txt_Parent.Name = "txt_Parent";
            this.txt_Parent.ReadOnly = true;
            this.txt_Parent.Size = new Size(233, 21);
            this.txt_Parent.TabIndex = 227;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoEllipsis = true;
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = Color.FromArgb(64, 64, 64);
            this.myLabel3.Location = new Point(30, 30);
            this.myLabel3.MaximumSize = new Size(80, 25);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new Size(65, 12);
            this.myLabel3.TabIndex = 228;
            this.myLabel3.Text = "归属上级：";
            // 
            // txt_CustTag
            // 
            this.txt_CustTag.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_CustTag.Location = new Point(98, 53);
            this.txt_CustTag.Name = "txt_CustTag";
            this.txt_CustTag.Size = new Size(233, 21);
            this.txt_CustTag.TabIndex = 227;
            // 
            // lable1
            // 
            this.lable1.AutoEllipsis = true;
            this.lable1.AutoSize = true;
            this.lable1.BackColor = Color.Transparent;
            this.lable1.CanReadOnly = true;
            this.lable1.ForeColor = Color.FromArgb(64, 64, 64);
            this.lable1.Location = new Point(30, 57);
            this.lable1.MaximumSize = new Size(80, 25);
            this.lable1.Name = "lable1";
            this.lable1.Size = new Size(65, 12);
            this.lable1.TabIndex = 228;
            this.lable1.Text = "客户标签：";
            // 
            // myPanelHead
            // 
            this.myPanelHead.BorderColor = Color.White;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = DockStyle.Top;
            this.myPanelHead.Location = new Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = Color.Transparent;
            this.myPanelHead.MouseOnColor = Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new Size(370, 35);
            this.myPanelHead.TabIndex = 141;
            this.myPanelHead.TransparentColor = Color.Transparent;
            // 
            // myPanelBottom
            // 
            this.myPanelBottom.BackColor = Color.WhiteSmoke;
            this.myPanelBottom.BorderColor = Color.Transparent;
            this.myPanelBottom.Controls.Add(this.myBorder2);
            this.myPanelBottom.Controls.Add(this.bSave);
            this.myPanelBottom.Controls.Add(this.bReturn);
            this.myPanelBottom.Dock = DockStyle.Bottom;
            this.myPanelBottom.Location = new Point(0, 150);
            this.myPanelBottom.MouseDownImage = null;
            this.myPanelBottom.MouseEnterImage = null;
            this.myPanelBottom.MouseLeaveColor = Color.Transparent;
            this.myPanelBottom.MouseOnColor = Color.Transparent;
            this.myPanelBottom.Name = "myPanelBottom";
            this.myPanelBottom.Size = new Size(370, 32);
            this.myPanelBottom.TabIndex = 145;
            this.myPanelBottom.TransparentColor = Color.Transparent;
            // 
            // bSave
            // 
            this.bSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bSave.BackColor = Color.White;
            this.bSave.CanReadOnly = true;
            this.bSave.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.bSave.FlatStyle = FlatStyle.Flat;
            this.bSave.Location = new Point(182, 4);
            this.bSave.MouseDownImage = null;
            this.bSave.MouseEnterImage = null;
            this.bSave.Name = "bSave";
            this.bSave.Selected = false;
            this.bSave.Size = new Size(88, 23);
            this.bSave.TabIndex = 236;
            this.bSave.Text = "确认";
            this.bSave.TransparentColor = Color.Transparent;
            this.bSave.UseVisualStyleBackColor = false;
            this.bSave.Click += new EventHandler(this.bSave_Click);
            // 
            // bReturn
            // 
            this.bReturn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bReturn.BackColor = Color.White;
            this.bReturn.CanReadOnly = true;
            this.bReturn.DialogResult = DialogResult.Cancel;
            this.bReturn.FlatAppearance.BorderColor = Color.FromArgb(204, 204, 204);
            this.bReturn.FlatStyle = FlatStyle.Flat;
            this.bReturn.Location = new Point(276, 4);
            this.bReturn.MouseDownImage = null;
            this.bReturn.MouseEnterImage = null;
            this.bReturn.Name = "bReturn";
            this.bReturn.Selected = false;
            this.bReturn.Size = new Size(88, 23);
            this.bReturn.TabIndex = 237;
            this.bReturn.Text = "取消";
            this.bReturn.TransparentColor = Color.Transparent;
            this.bReturn.UseVisualStyleBackColor = false;
            this.bReturn.Click += new EventHandler(this.bReturn_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = Color.White;
            this.myPanel1.BorderColor = Color.FromArgb(250, 250, 250);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myPanelHead);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new Padding(1);
            this.myPanel1.Size = new Size(372, 219);
            this.myPanel1.TabIndex = 146;
            this.myPanel1.TransparentColor = Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = Color.White;
            this.myPanel2.Controls.Add(this.pEdit);
            this.myPanel2.Controls.Add(this.myPanelBottom);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myPanel2.Location = new Point(1, 36);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(370, 182);
            this.myPanel2.TabIndex = 142;
            this.myPanel2.TransparentColor = Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = DockStyle.Fill;
            this.myHeadControl1.Location = new Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new Size(370, 35);
            this.myHeadControl1.TabIndex = 1;
            this.myHeadControl1.Tittle = "智记本 - 标签";
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(0, 34);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(370, 1);
            this.myBorder1.TabIndex = 2;
            this.myBorder1.TransparentColor = Color.Transparent;
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = Color.Transparent;
            this.myBorder2.Dock = DockStyle.Top;
            this.myBorder2.Location = new Point(0, 0);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = Color.Transparent;
            this.myBorder2.MouseOnColor = Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new Size(370, 1);
            this.myBorder2.TabIndex = 238;
            this.myBorder2.TransparentColor = Color.Transparent;
            // 
            // CustTagEdit
            // 
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(372, 219);
            this.Controls.Add(this.myPanel1);
            this.KeyPreview = true;
            this.Name = "CustTagEdit";
            this.Text = "智记本 - 标签";
            this.KeyDown += new KeyEventHandler(this.CustTagEdit_KeyDown);
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Num)).EndInit();
            this.myPanelHead.ResumeLayout(false);
            this.myPanelBottom.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    } 
}
