/*
 * Shows one search-result row: a user photo, a "name(id)" label, and a location icon that appears
 * only while the pointer is over the row. RefreshData fills the row from DataPanelRow.DataRow,
 * showing a default picture at once while the cached photo loads on another thread and is
 * marshalled back with Invoke. The hover handlers share the label width with the icon: the label
 * shrinks to end where the icon starts, and grows back when the icon hides. Clicking the icon
 * raises FindUser with the row's DataRow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class PageUserSearchItem : DataPanelViewRowControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox picUser;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.PictureBox picLocation;

        public PageUserSearchItem()
        {
            InitializeComponent();
            this.MouseEnter += new EventHandler(PageUserSearchItem_MouseEnter);
            this.MouseLeave += new EventHandler(PageUserSearchItem_MouseLeave);

            this.picLocation.Click += new EventHandler(picLocation_Click);
            this.picLocation.MouseEnter += new EventHandler(picLocation_MouseEnter);
            this.picLocation.MouseLeave += new EventHandler(picLocation_MouseLeave);
        }

        /// <summary>
        /// Swaps the icon image back when the pointer leaves the icon itself;
        /// picLocation_MouseEnter sets the other image.
        /// </summary>
        void picLocation_MouseLeave(object sender, EventArgs e)
        {
            this.picLocation.Image = Properties.Resources.user_Loc_MouseEnter;
        }

        void picLocation_MouseEnter(object sender, EventArgs e)
        {
            this.picLocation.Image = Properties.Resources.user_Loc_MouseDown;
        }

        void picLocation_Click(object sender, EventArgs e)
        {
            if (this.FindUser != null)
                this.FindUser(this.DataPanelRow.DataRow);
        }

        /// <summary>
        /// Raised only on an icon click; the null check in picLocation_Click skips it when there
        /// are no subscribers.
        /// </summary>
        public event FindUserHandler FindUser;


        void PageUserSearchItem_MouseEnter(object sender, EventArgs e)
        {
            this.picLocation.Visible = true;
            // With the designer layout (label at X 40, icon at X 227) the label is capped at 227 -
            // 40 = 187 pixels, so its ellipsis stops before the icon.
            this.lblUser.MaximumSize = new Size(this.picLocation.Location.X - lblUser.Location.X, this.lblUser.Height);
            this.lblUser.Width = this.picLocation.Location.X - lblUser.Location.X;
        }

        void PageUserSearchItem_MouseLeave(object sender, EventArgs e)
        {
            // Moving onto the child icon also fires MouseLeave on the row, so the icon is hidden
            // only if the pointer's screen position is outside the icon.
            if (!this.picLocation.RectangleToScreen(this.picLocation.DisplayRectangle).Contains(Control.MousePosition))
            {
                this.picLocation.Visible = false;
                // At the designer width of 258, this gives 258 - 40 = 218 pixels.
                this.lblUser.MaximumSize = new Size(this.Width - lblUser.Location.X, this.lblUser.Height);
                this.lblUser.Width = this.Width - lblUser.Location.X;          
            }
        }

        public override void RefreshData()
        {
            if (this.DataPanelRow != null)
            {
                this.picUser.Image = MessageHelper.SetImageSize(Properties.Resources.User_Default, this.picUser.Width, this.picUser.Height);
                // The photo lookup runs off the UI thread, and the result is applied through
                // Invoke because controls must be touched on their own thread.
                Action synAction = new Action(() =>
                {
                    var img = WinSrv.ItemCacheUserPhoto(this.DataPanelRow.DataRow["item_Id"].ToString());
                    if (img != null)
                    {
                        try
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                this.picUser.Image = MessageHelper.SetImageSize(img, this.picUser.Width, this.picUser.Height);
                            });
                        }
                        catch { }
                    }
                });
                synAction.BeginInvoke(null, null);

                this.lblUser.Text = this.DataPanelRow.DataRow["item_name"].ToString() + "(" + this.DataPanelRow.DataRow["item_id"].ToString() + ")";
                this.picLocation.Image = Properties.Resources.user_Loc_MouseEnter;
                // Uses the full width, as in the state where the icon is hidden.
                this.lblUser.Width = this.Width - lblUser.Location.X;
            }
            base.RefreshData();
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
        /// The icon starts hidden and is anchored to the right, so its X, and the label widths
        /// derived from it, follow the row's width.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUser = new System.Windows.Forms.Label();
            this.picLocation = new System.Windows.Forms.PictureBox();
            this.picUser = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.AutoEllipsis = true;
            this.lblUser.Location = new System.Drawing.Point(40, 7);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(181, 17);
            this.lblUser.TabIndex = 1;
            this.lblUser.Text = "label1";
            // 
            // picLocation
            // 
            this.picLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLocation.Image = global::Soldevex.Note.Properties.Resources.user_Loc_MouseEnter;
            this.picLocation.Location = new System.Drawing.Point(227, 1);
            this.picLocation.Name = "picLocation";
            this.picLocation.Size = new System.Drawing.Size(28, 28);
            this.picLocation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLocation.TabIndex = 2;
            this.picLocation.TabStop = false;
            this.picLocation.Visible = false;
            // 
            // picUser
            // 
            this.picUser.Location = new System.Drawing.Point(6, 1);
            this.picUser.Name = "picUser";
            this.picUser.Size = new System.Drawing.Size(28, 28);
            this.picUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picUser.TabIndex = 0;
            this.picUser.TabStop = false;
            // 
            // PageUserSearchItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picLocation);
            this.Controls.Add(this.picUser);
            this.Controls.Add(this.lblUser);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowBottomLine = false;
            this.Name = "PageUserSearchItem";
            this.Size = new System.Drawing.Size(258, 30);
            this.Controls.SetChildIndex(this.lblUser, 0);
            this.Controls.SetChildIndex(this.picUser, 0);
            this.Controls.SetChildIndex(this.picLocation, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUser)).EndInit();
            this.ResumeLayout(false);

        }

        public delegate void FindUserHandler(DataRow row);
    }
}
