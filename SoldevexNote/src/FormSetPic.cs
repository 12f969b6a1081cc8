/*
 * Lets the user pick a local image, zoom and drag it inside a 144×144 viewport, and keep what the
 * viewport shows as the new picture. An upload sizes mplImg so its shorter side is 144 and records
 * that size as the slider's base. The slider then scales from that base, and dragging moves mplImg
 * inside mlpPic; both clamp mplImg so it keeps covering the viewport. Confirm renders the viewport
 * into a 144×144 bitmap, stores it in MyPht and closes the form, and closing raises OnSubmited.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using System.Drawing;


namespace Soldevex.Note
{
    public partial class FormSetPic : MyForm
    {
        public FormSetPic()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Size of mplImg right after an upload, used as the base size when the slider value is
        /// 144; both stay 0 until an image is uploaded.
        /// </summary>
        int Rwidth;
        int Rheiht;

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string strPath = openFileDialog.FileName;
                Image pht = Image.FromFile(strPath);
                // An image under 144 on either side is still stretched so its shorter side fills
                // 144, but zoom is turned off; e.g. 100×80 gives height 144 and width 100*144/80 =
                // 180.
                if (pht.Width < 144 || pht.Height < 144)
                {
                    if (pht.Width < pht.Height)
                    {
                        mplImg.Width = 144;
                        mplImg.Height = pht.Height * 144 / pht.Width;
                    }
                    else
                    {
                        mplImg.Height = 144;
                        mplImg.Width = pht.Width * 144 / pht.Height;
                    }
                    trackBar1.Enabled = false;
                }
                else
                {
                    // The shorter side maps to 144 and the slider runs from 144 up to the original
                    // length of the longer side; e.g. 300×200 gives mplImg 216×144 and a slider
                    // range of 144..300.
                    if (pht.Width < pht.Height)
                    {
                        mplImg.Width = 144;
                        mplImg.Height = pht.Height * 144 / pht.Width;
                        trackBar1.Minimum = 144;
                        trackBar1.Maximum = pht.Height;
                    }
                    else
                    {
                        mplImg.Height = 144;
                        mplImg.Width = pht.Width * 144 / pht.Height;
                        trackBar1.Minimum = 144;
                        trackBar1.Maximum = pht.Width;
                    }
                    trackBar1.Enabled = true;
                }

                mplImg.BackgroundImage = pht;
                // Record the base size and reset the offset so the image's top-left corner sits at
                // the viewport's corner.
                Rwidth = mplImg.Width;
                Rheiht = mplImg.Height;
                mplImg.Location = new System.Drawing.Point(0, 0);
            }
        }
        /// <summary>
        /// Cursor position inside mplImg at the last left-button press; drag offsets are measured
        /// from it.
        /// </summary>
        Point pt;
        /// <summary>
        /// Picture shown on load if the caller sets it; after Confirm it holds the 144×144 result.
        /// </summary>
        public Image MyPht;

        private void mplImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Control ctl = sender as Control;
                Point nPt = (sender as Control).Location;
                // Shift by how far the cursor has moved since the press, then clamp x to the range
                // [mlpPic.Width − ctl.Width, 0] so no empty strip shows at either edge; y is
                // clamped the same way below.
                int x = nPt.X + e.X - pt.X;
                if (x > 0)
                    x = 0;
                if (x + ctl.Width < mlpPic.Width)
                    x = mlpPic.Width - ctl.Width;

                 int y = nPt.Y + e.Y - pt.Y;

                 if (y > 0)
                     y = 0;
                 if (y + ctl.Height < mlpPic.Height)
                     y = mlpPic.Height - ctl.Height;                 

                 (sender as Control).Location = new System.Drawing.Point(x, y);
            }
        }

        private void mplImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pt = new System.Drawing.Point(e.X, e.Y); ;
            }
        }

        private void FormSetPic_Load(object sender, EventArgs e)
        {
            // A preset picture has no recorded base size, so the slider is disabled.
            if (MyPht != null)
            {
                mplImg.BackgroundImage = MyPht;
                trackBar1.Enabled = false;
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // If anything here throws, the message is shown and the form stays open with MyPht
            // unchanged.
            try
            {
                AppDataSet = WinSrv.ItemDataGet("ItemGod");
                // Capture the viewport exactly as the user currently sees it.
                Bitmap img = new Bitmap(144, 144);
                mlpPic.DrawToBitmap(img, new Rectangle(0, 0,144, 144));
                // Mono's DrawToBitmap paints no child control: there the picture is drawn where mplImg shows it.
                if (Type.GetType("Mono.Runtime") != null && mplImg.BackgroundImage != null)
                    using (Graphics g = Graphics.FromImage(img))
                        g.DrawImage(mplImg.BackgroundImage, mplImg.Bounds);
                MyPht = img;
                FormReasult = true;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FormSetPic_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnSubmited();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Scale the base size by value/144, e.g. a 216×144 base at value 300 becomes 450×300,
            // then clamp the offset as dragging does so the resized image still covers the
            // viewport.
            mplImg.Size = new System.Drawing.Size(Rwidth * trackBar1.Value / 144, Rheiht * trackBar1.Value / 144);
            if (mplImg.Left > 0)
                mplImg.Left = 0;
            if (mplImg.Top > 0)
                mplImg.Top = 0;
            if (mplImg.Top + mplImg.Height < mlpPic.Height)
                mplImg.Top = mlpPic.Height - mplImg.Height;
            if (mplImg.Left + mplImg.Width < mlpPic.Width)
                mplImg.Left = mlpPic.Width - mplImg.Width;
        }
    }
}
