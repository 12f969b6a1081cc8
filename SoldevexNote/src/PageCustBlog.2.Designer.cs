namespace Soldevex.Note
{
    partial class PageCustBlog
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
            this.DbItemLogUser = new Soldevex.Win.MyLabel();
            this.DbItemName = new Soldevex.Win.MyLabel();
            this.SuspendLayout();
            // 
            // DbItemLogUser
            // 
            this.DbItemLogUser.AutoEllipsis = true;
            this.DbItemLogUser.AutoSize = true;
            this.DbItemLogUser.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogUser.CanReadOnly = true;
            this.DbItemLogUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.DbItemLogUser.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemLogUser.ForeColor = System.Drawing.Color.Gray;
            this.DbItemLogUser.Location = new System.Drawing.Point(0, 0);
            this.DbItemLogUser.Name = "DbItemLogUser";
            this.DbItemLogUser.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.DbItemLogUser.Size = new System.Drawing.Size(52, 19);
            this.DbItemLogUser.TabIndex = 213;
            this.DbItemLogUser.Text = "登录用户";
            // 
            // DbItemName
            // 
            this.DbItemName.AutoEllipsis = true;
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Dock = System.Windows.Forms.DockStyle.Top;
            this.DbItemName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemName.ForeColor = System.Drawing.Color.Black;
            this.DbItemName.Location = new System.Drawing.Point(0, 19);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.DbItemName.Size = new System.Drawing.Size(300, 18);
            this.DbItemName.TabIndex = 218;
            this.DbItemName.TabStop = true;
            this.DbItemName.Text = "日记主题";
            // 
            // PageCustBlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.DbItemName);
            this.Controls.Add(this.DbItemLogUser);
            this.Name = "PageCustBlog";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.Size = new System.Drawing.Size(300, 40);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Soldevex.Win.MyLabel DbItemLogUser;
        private Soldevex.Win.MyLabel DbItemName;
    }
}
