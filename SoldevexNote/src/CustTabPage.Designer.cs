namespace Soldevex.Note
{
    partial class CustTabPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bOk = new Soldevex.Win.MyButton();
            this.Treenode_Tagbox = new Soldevex.Win.MyTreeView();
            this.labelTitle = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuNew = new System.Windows.Forms.ToolStripButton();
            this.tsMenuEdit = new System.Windows.Forms.ToolStripButton();
            this.tsMenuDel = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnExit = new Soldevex.Win.MyButton();
            this.btnEdit = new Soldevex.Win.MyButton();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.tsMenu.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackColor = System.Drawing.Color.White;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(290, 7);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(88, 26);
            this.bOk.TabIndex = 7;
            this.bOk.Text = "选择";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = false;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // Treenode_Tagbox
            // 
            this.Treenode_Tagbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Treenode_Tagbox.BindSource = null;
            this.Treenode_Tagbox.CanReadOnly = true;
            this.Treenode_Tagbox.CheckBoxes = true;
            this.Treenode_Tagbox.Location = new System.Drawing.Point(8, 38);
            this.Treenode_Tagbox.Name = "Treenode_Tagbox";
            this.Treenode_Tagbox.Size = new System.Drawing.Size(265, 343);
            this.Treenode_Tagbox.TabIndex = 6;
            this.Treenode_Tagbox.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.Treenode_Tagbox_BeforeLabelEdit);
            this.Treenode_Tagbox.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.Treenode_Tagbox_AfterLabelEdit);
            this.Treenode_Tagbox.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Treenode_Tagbox_NodeMouseClick);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoEllipsis = true;
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(7, 15);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(71, 12);
            this.labelTitle.TabIndex = 12;
            this.labelTitle.Text = "请选择标签:";
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuNew,
            this.tsMenuEdit,
            this.tsMenuDel});
            this.tsMenu.Location = new System.Drawing.Point(55, 8);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(103, 25);
            this.tsMenu.TabIndex = 13;
            this.tsMenu.Text = "toolStrip1";
            this.tsMenu.Visible = false;
            // 
            // tsMenuNew
            // 
            this.tsMenuNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuNew.Image = global::Soldevex.Note.Properties.Resources._990223;
            this.tsMenuNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuNew.Name = "tsMenuNew";
            this.tsMenuNew.Size = new System.Drawing.Size(23, 22);
            this.tsMenuNew.Text = "新增";
            this.tsMenuNew.Click += new System.EventHandler(this.tsMenuNew_Click);
            // 
            // tsMenuEdit
            // 
            this.tsMenuEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuEdit.Image = global::Soldevex.Note.Properties.Resources._990228;
            this.tsMenuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuEdit.Name = "tsMenuEdit";
            this.tsMenuEdit.Size = new System.Drawing.Size(23, 22);
            this.tsMenuEdit.Text = "修改";
            this.tsMenuEdit.Click += new System.EventHandler(this.tsMenuEdit_Click);
            // 
            // tsMenuDel
            // 
            this.tsMenuDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuDel.Image = global::Soldevex.Note.Properties.Resources._990220;
            this.tsMenuDel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsMenuDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuDel.Name = "tsMenuDel";
            this.tsMenuDel.Size = new System.Drawing.Size(23, 22);
            this.tsMenuDel.Text = "删除";
            this.tsMenuDel.Click += new System.EventHandler(this.tsMenuDel_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(393, 421);
            this.myPanel1.TabIndex = 14;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.FromArgb(245, 250, 253);
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Controls.Add(this.btnExit);
            this.myPanel3.Controls.Add(this.btnEdit);
            this.myPanel3.Controls.Add(this.tsMenu);
            this.myPanel3.Controls.Add(this.labelTitle);
            this.myPanel3.Controls.Add(this.Treenode_Tagbox);
            this.myPanel3.Controls.Add(this.bOk);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(1, 31);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(391, 389);
            this.myPanel3.TabIndex = 15;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel4.Controls.Add(this.btnUp);
            this.myPanel4.Controls.Add(this.btnDown);
            this.myPanel4.Location = new System.Drawing.Point(273, 166);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(48, 88);
            this.myPanel4.TabIndex = 16;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel4.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.BackgroundImage = global::Soldevex.Note.Properties.Resources.UpDiv;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Location = new System.Drawing.Point(3, 6);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(37, 35);
            this.btnUp.TabIndex = 15;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackgroundImage = global::Soldevex.Note.Properties.Resources.DownDiv;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Location = new System.Drawing.Point(3, 48);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(37, 35);
            this.btnDown.TabIndex = 15;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.CanReadOnly = true;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(230, 7);
            this.btnExit.MouseDownImage = null;
            this.btnExit.MouseEnterImage = null;
            this.btnExit.Name = "btnExit";
            this.btnExit.Selected = false;
            this.btnExit.Size = new System.Drawing.Size(43, 26);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "还原";
            this.btnExit.TransparentColor = System.Drawing.Color.Transparent;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.White;
            this.btnEdit.CanReadOnly = true;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(178, 7);
            this.btnEdit.MouseDownImage = null;
            this.btnEdit.MouseEnterImage = null;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Selected = false;
            this.btnEdit.Size = new System.Drawing.Size(43, 26);
            this.btnEdit.TabIndex = 14;
            this.btnEdit.Text = "编辑";
            this.btnEdit.TransparentColor = System.Drawing.Color.Transparent;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.myBorder1);
            this.myPanel2.Controls.Add(this.myHeadControl1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(391, 30);
            this.myPanel2.TabIndex = 14;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanel2_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 29);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(391, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(391, 30);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "云记 - 标签列表";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // CustTabPage
            // 
            this.ClientSize = new System.Drawing.Size(393, 421);
            this.Controls.Add(this.myPanel1);
            this.Name = "CustTabPage";
            this.Text = "云记 - 标签列表";
            this.Load += new System.EventHandler(this.CustTabPage_Load);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel4.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Soldevex.Win.MyButton bOk;
        private Soldevex.Win.MyTreeView Treenode_Tagbox;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsMenuNew;
        private System.Windows.Forms.ToolStripButton tsMenuEdit;
        private System.Windows.Forms.ToolStripButton tsMenuDel;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel3;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyButton btnEdit;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyButton btnExit;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
    }
}
