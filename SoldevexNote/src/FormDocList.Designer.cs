namespace Soldevex.Note
{
    partial class FormDocList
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
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.lvDoc = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colDesc = new System.Windows.Forms.ColumnHeader();
            this.bOk = new Soldevex.Win.MyButton();
            this.bNew = new Soldevex.Win.MyButton();
            this.bCancel = new Soldevex.Win.MyButton();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myPanel1.Controls.Add(this.lvDoc);
            this.myPanel1.Controls.Add(this.bOk);
            this.myPanel1.Controls.Add(this.bNew);
            this.myPanel1.Controls.Add(this.bCancel);
            this.myPanel1.Controls.Add(this.myHeadControl1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(460, 360);
            this.myPanel1.TabIndex = 0;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(458, 30);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "表单模板";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // lvDoc
            // 
            this.lvDoc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colDesc });
            this.lvDoc.FullRowSelect = true;
            this.lvDoc.HideSelection = false;
            this.lvDoc.Location = new System.Drawing.Point(10, 40);
            this.lvDoc.MultiSelect = false;
            this.lvDoc.Name = "lvDoc";
            this.lvDoc.Size = new System.Drawing.Size(440, 270);
            this.lvDoc.TabIndex = 1;
            this.lvDoc.View = System.Windows.Forms.View.Details;
            this.lvDoc.DoubleClick += new System.EventHandler(this.lvDoc_DoubleClick);
            // 
            // colName
            // 
            this.colName.Text = "模板名称";
            this.colName.Width = 160;
            // 
            // colDesc
            // 
            this.colDesc.Text = "说明";
            this.colDesc.Width = 260;
            // 
            // bOk
            // 
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(213, 322);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "插入";
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bNew
            // 
            this.bNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNew.Location = new System.Drawing.Point(294, 322);
            this.bNew.Name = "bNew";
            this.bNew.Size = new System.Drawing.Size(75, 23);
            this.bNew.TabIndex = 3;
            this.bNew.Text = "新建";
            this.bNew.Click += new System.EventHandler(this.bNew_Click);
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(375, 322);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 4;
            this.bCancel.Text = "取消";
            // 
            // FormDocList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(460, 360);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormDocList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表单模板";
            this.Load += new System.EventHandler(this.FormDocList_Load);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
        private System.Windows.Forms.ListView lvDoc;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colDesc;
        private Soldevex.Win.MyButton bOk;
        private Soldevex.Win.MyButton bNew;
        private Soldevex.Win.MyButton bCancel;
    }
}
