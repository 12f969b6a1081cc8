/*
 * A borderless, topmost popup lets the user pick an image from a grid of 40x40 tiles, each loaded
 * from a numbered PNG under the startup folder. On load, ImageBox builds each image by index
 * before its file is read. Clicking a tile stores its image in IMG and its index in Tag, calls
 * OnSubmited, then hides the form. Losing activation also hides the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class FormPics : MyForm
    {
        public Image IMG;
        private System.ComponentModel.IContainer components = null;
        public FlowLayoutPanel mplPic;
        public string strTyle = "B12";

        public FormPics()
        {
            InitializeComponent();
            HasShadown = false;
        }

        private void FormPics_Load(object sender, EventArgs e)
        {
            try
            {
                ImageBox ex = new ImageBox();
                // With PicAmt of 5, indexes 0 through 3 are built, giving four tiles.
                for (int i = 0; i < ex.PicAmt - 1; i++)
                {
                    MyPanel mp = new MyPanel();
                    mp.Size = new Size(40, 40);
                    mp.Cursor = Cursors.Hand;
                    mp.Margin = new Padding(8, 8, 8, 8);
                    mp.Tag = i;
                    string Path = Application.StartupPath + @"\TypePic4_0\" + i + @".png";
                    // creatImage runs before Image.FromFile reads the PNG for the same index, so
                    // that file must exist by then or the catch is reached.
                    ex.creatImage(Convert.ToInt16(i));
                    mp.BackgroundImage = Image.FromFile(Path);
                    mp.MouseClick += new MouseEventHandler(Mp_MouseClick);
                    mp.BackgroundImageLayout = ImageLayout.Zoom;
                    mplPic.Controls.Add(mp);
                }
                mplPic.Focus();
            }
            catch (Exception ex)
            {
                // Tiles added before a failure stay in the panel, and pending AppDataSet changes
                // are rolled back before the message shows.
                AppDataSet.RejectChanges();
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系青木客服。", ex);
            }
        }

        private void Mp_MouseClick(object sender, MouseEventArgs e)
        {
            mplPic.Focus();
            IMG = ((MyPanel)sender).BackgroundImage;
            // Tag receives the tile's boxed int index.
            Tag = ((MyPanel)sender).Tag;
            OnSubmited();
            Visible = false;
        }

        private void FormPics_Deactivate(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void mplPic_MouseClick(object sender, MouseEventArgs e)
        {
            mplPic.Focus();
        }

        private void mplPic_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FormPics_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = CreateGraphics();
            Pen pen = new Pen(Color.FromArgb(204, 204, 204));
            // The top edge starts at x=40, while the other three edges span the full size; the -1
            // offsets keep the right and bottom lines inside the form.
            g.DrawLine(pen, 40, 0, Width, 0);
            g.DrawLine(pen, 0, 0, 0, Height);
            g.DrawLine(pen, 0, Height - 1, Width - 1, Height - 1);
            g.DrawLine(pen, Width - 1, 0, Width - 1, Height - 1);
            pen.Dispose();
            g.Dispose();
        }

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
            this.mplPic = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // mplPic
            // 
            this.mplPic.AutoScroll = true;
            this.mplPic.AutoSize = true;
            this.mplPic.BackColor = Color.White;
            this.mplPic.Dock = DockStyle.Fill;
            this.mplPic.Location = new Point(2, 2);
            this.mplPic.Name = "mplPic";
            this.mplPic.Size = new Size(476, 396);
            this.mplPic.TabIndex = 289;
            this.mplPic.Paint += new PaintEventHandler(this.mplPic_Paint);
            this.mplPic.MouseClick += new MouseEventHandler(this.mplPic_MouseClick);
            // 
            // FormPics
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 400);
            this.Controls.Add(this.mplPic);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormPics";
            this.Padding = new Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new EventHandler(this.FormPics_Deactivate);
            this.Load += new EventHandler(this.FormPics_Load);
            this.Paint += new PaintEventHandler(this.FormPics_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
