/*
 * A compact WinForms card that shows one box's name beside a small icon. On load it takes the type
 * code and the "typecol_name" column from BthBox and picks the card's background image from that
 * code. A mouse-down on the icon hands the whole card to AppShareForm under "UseBox".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;

namespace Soldevex.Note
{
    public class StopCard : MyControl
    {
        /// <summary>
        /// Must be set before Load runs; if it is null, the card keeps its designer text and image.
        /// </summary>
        public MyBox BthBox;
        private IContainer components;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private MyLabel myLabel1;

        public StopCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays "1" when BthBox is null; otherwise it is replaced by BthBox.BoxType on load.
        /// </summary>
        public string ColType = "1";

        private void StopCard_Load(object sender, EventArgs e)
        {
            if (BthBox == null)
            {
                return;
            }
            ColType = BthBox.BoxType;
            myLabel1.Text = BthBox.Row["typecol_name"].ToString();

            // Codes "1" and "5" share stop01, while "3" maps to stop05 and "2" to stop03, so image
            // names don't follow the codes. Any unlisted code keeps the designer's stop01.
            if (ColType == "1" || ColType == "5")
            {
                myPanel1.BackgroundImage = Properties.Resources.stop01;
                return;
            }
            if (ColType == "3")
            {
                myPanel1.BackgroundImage = Properties.Resources.stop05;
                return;
            }
            if (ColType == "4")
            {
                myPanel1.BackgroundImage = Properties.Resources.stop04;
                return;
            }
            if (ColType == "2")
            {
                myPanel1.BackgroundImage = Properties.Resources.stop03;
                return;
            }
            if (ColType == "6")
            {
                myPanel1.BackgroundImage = Properties.Resources.stop06;
                return;
            }
        }

        private void myPanel2_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void myPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the card itself, so the receiver can reach BthBox and ColType.
            AppShareForm.AppCallForm("UseBox", this);
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only during an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel();
            this.myLabel1 = new MyLabel();
            this.myPanel2 = new MyPanel();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.myPanel1.BackgroundImage = Properties.Resources.stop01;
            this.myPanel1.BackgroundImageLayout = ImageLayout.Zoom;
            this.myPanel1.BorderColor = Color.Transparent;
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Location = new Point(23, 3);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(115, 26);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = Color.Transparent;
            this.myPanel1.MouseDown += new MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = AnchorStyles.Left;
            this.myLabel1.AutoEllipsis = true;
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.Location = new Point(4, 5);
            this.myLabel1.MaximumSize = new Size(85, 17);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(77, 17);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "停用字段123";
            this.myLabel1.MouseDown += new MouseEventHandler(this.myPanel1_MouseDown);
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImage = Properties.Resources.addcol;
            this.myPanel2.BackgroundImageLayout = ImageLayout.Zoom;
            this.myPanel2.BorderColor = Color.Transparent;
            this.myPanel2.Cursor = Cursors.Hand;
            this.myPanel2.Location = new Point(3, 8);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(16, 16);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = Color.Transparent;
            this.myPanel2.MouseDown += new MouseEventHandler(this.myPanel2_MouseDown);
            this.myPanel2.MouseMove += new MouseEventHandler(this.myPanel2_MouseMove);
            // 
            // StopCard
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Name = "StopCard";
            this.Size = new Size(141, 32);
            this.Load += new EventHandler(this.StopCard_Load);
            this.MouseDown += new MouseEventHandler(this.myPanel1_MouseDown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
