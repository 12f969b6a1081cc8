namespace Soldevex.Note
{
    partial class FormPerson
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
            this.tvItem = new Soldevex.Win.MyTreeView();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel1.Controls.Add(this.tvItem);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.myPanel1.Size = new System.Drawing.Size(240, 300);
            this.myPanel1.TabIndex = 0;
            // 
            // tvItem
            // 
            this.tvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvItem.HideSelection = false;
            this.tvItem.ItemHeight = 21;
            this.tvItem.Location = new System.Drawing.Point(4, 4);
            this.tvItem.Name = "tvItem";
            this.tvItem.Size = new System.Drawing.Size(232, 292);
            this.tvItem.TabIndex = 0;
            this.tvItem.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvItem_NodeMouseClick);
            // 
            // FormPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 300);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormPerson";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.FormPerson_Deactivate);
            this.Load += new System.EventHandler(this.FormPerson_Load);
            this.myPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyTreeView tvItem;
    }
}
