namespace Soldevex.Note
{
    partial class PageNote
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
            this.mtvRoot = new System.Windows.Forms.TreeView();
            this.MplCenter = new Soldevex.Win.MyPanel();
            this.pList = new Soldevex.Win.MyPanel();
            this.myDataItem = new Soldevex.Win.MyDataList();
            this.lnkMore = new Soldevex.Win.MyLinkLabel();
            this.MplHead = new Soldevex.Win.MyPanel();
            this.mySearchText = new Soldevex.Win.MyTextBox();
            this.btnDel = new Soldevex.Win.MyButton();
            this.btnNew = new Soldevex.Win.MyButton();
            this.pBodyItem = new Soldevex.Win.MyPanel();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.MplCenter.SuspendLayout();
            this.pList.SuspendLayout();
            this.MplHead.SuspendLayout();
            this.SuspendLayout();
            // 
            // mtvRoot
            // 
            this.mtvRoot.AllowDrop = true;
            this.mtvRoot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtvRoot.Dock = System.Windows.Forms.DockStyle.Left;
            this.mtvRoot.HideSelection = false;
            this.mtvRoot.ItemHeight = 24;
            this.mtvRoot.Location = new System.Drawing.Point(0, 0);
            this.mtvRoot.Name = "mtvRoot";
            this.mtvRoot.Size = new System.Drawing.Size(180, 600);
            this.mtvRoot.TabIndex = 0;
            this.mtvRoot.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mtvRoot_AfterSelect);
            this.mtvRoot.DragDrop += new System.Windows.Forms.DragEventHandler(this.mtvRoot_DragDrop);
            this.mtvRoot.DragOver += new System.Windows.Forms.DragEventHandler(this.mtvRoot_DragOver);
            // 
            // MplCenter
            // 
            this.MplCenter.Controls.Add(this.pList);
            this.MplCenter.Controls.Add(this.lnkMore);
            this.MplCenter.Controls.Add(this.MplHead);
            this.MplCenter.Dock = System.Windows.Forms.DockStyle.Left;
            this.MplCenter.Location = new System.Drawing.Point(180, 0);
            this.MplCenter.Name = "MplCenter";
            this.MplCenter.Size = new System.Drawing.Size(320, 600);
            this.MplCenter.TabIndex = 1;
            // 
            // pList
            // 
            this.pList.AutoScroll = true;
            this.pList.BackColor = System.Drawing.Color.White;
            this.pList.Controls.Add(this.myDataItem);
            this.pList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pList.Location = new System.Drawing.Point(0, 32);
            this.pList.Name = "pList";
            this.pList.Size = new System.Drawing.Size(320, 548);
            this.pList.TabIndex = 1;
            // 
            // myDataItem
            // 
            this.myDataItem.BackColor = System.Drawing.Color.White;
            this.myDataItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.myDataItem.Location = new System.Drawing.Point(0, 0);
            this.myDataItem.Name = "myDataItem";
            this.myDataItem.Size = new System.Drawing.Size(320, 10);
            this.myDataItem.TabIndex = 0;
            this.myDataItem.RowDataBound += new Soldevex.Win.RowDataBoundEventHandler(this.myDataItem_RowDataBound);
            this.myDataItem.SelectedIndexChanged += new System.EventHandler(this.myDataItem_SelectedIndexChanged);
            this.myDataItem.SizeChanged += new System.EventHandler(this.myDataItem_SizeChanged);
            // 
            // lnkMore
            // 
            this.lnkMore.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkMore.Location = new System.Drawing.Point(0, 580);
            this.lnkMore.Name = "lnkMore";
            this.lnkMore.Size = new System.Drawing.Size(320, 20);
            this.lnkMore.TabIndex = 2;
            this.lnkMore.Text = "加载更多";
            this.lnkMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkMore.Visible = false;
            this.lnkMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMore_LinkClicked);
            // 
            // MplHead
            // 
            this.MplHead.Controls.Add(this.mySearchText);
            this.MplHead.Controls.Add(this.btnDel);
            this.MplHead.Controls.Add(this.btnNew);
            this.MplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.MplHead.Location = new System.Drawing.Point(0, 0);
            this.MplHead.Name = "MplHead";
            this.MplHead.Size = new System.Drawing.Size(320, 32);
            this.MplHead.TabIndex = 0;
            // 
            // mySearchText
            // 
            this.mySearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mySearchText.Location = new System.Drawing.Point(150, 5);
            this.mySearchText.Name = "mySearchText";
            this.mySearchText.Size = new System.Drawing.Size(164, 21);
            this.mySearchText.TabIndex = 2;
            this.mySearchText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mySearchText_KeyPress);
            // 
            // btnDel
            // 
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Location = new System.Drawing.Point(82, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(60, 23);
            this.btnDel.TabIndex = 1;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Location = new System.Drawing.Point(6, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(70, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新建笔记";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pBodyItem
            // 
            this.pBodyItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyItem.Location = new System.Drawing.Point(500, 0);
            this.pBodyItem.Name = "pBodyItem";
            this.pBodyItem.Size = new System.Drawing.Size(400, 600);
            this.pBodyItem.TabIndex = 2;
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // PageNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pBodyItem);
            this.Controls.Add(this.MplCenter);
            this.Controls.Add(this.mtvRoot);
            this.Name = "PageNote";
            this.Size = new System.Drawing.Size(900, 600);
            this.Load += new System.EventHandler(this.PageNote_Load);
            this.MplCenter.ResumeLayout(false);
            this.pList.ResumeLayout(false);
            this.MplHead.ResumeLayout(false);
            this.MplHead.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView mtvRoot;
        private Soldevex.Win.MyPanel MplCenter;
        private Soldevex.Win.MyPanel pList;
        private Soldevex.Win.MyDataList myDataItem;
        private Soldevex.Win.MyLinkLabel lnkMore;
        private Soldevex.Win.MyPanel MplHead;
        private Soldevex.Win.MyTextBox mySearchText;
        private Soldevex.Win.MyButton btnDel;
        private Soldevex.Win.MyButton btnNew;
        private Soldevex.Win.MyPanel pBodyItem;
        private System.ComponentModel.BackgroundWorker bgw;
    }
}
