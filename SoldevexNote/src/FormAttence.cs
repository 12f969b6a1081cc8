/*
 * Shows one item's check-in details. On Load it reads a data row for AppID, fills the place, root
 * name, first date and body text, sets the owner's photo, then downloads each attached picture
 * into a scaled, clickable panel inside myPanel11. Editing the text box copies its text to a
 * hidden auto-size label whose height the box then takes, so the box follows its wrapped text.
 * Every repaint of mplCont draws a frame cut from one bitmap. Clicking a picture opens its URL,
 * and pressing on the header calls the base form's OnFormMouseMove.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormAttence : MyForm
    {

        /// <summary>
        /// 消息签到窗体
        /// </summary>
        /// <param name="appid"></param>
        public FormAttence(string appid)
        {
            InitializeComponent();
            // Load reads AppID, so it has to be set before the form is shown.
            AppID = appid;
        }

        /// <summary>
        /// On each repaint the bitmap is cut into four corners and four edge slices one pixel
        /// thick. Corners are drawn once, and slices are tiled along the edges between them.
        /// </summary>
        private void mplCont_Paint(object sender, PaintEventArgs e)
        {
            // Each read of the resource gives a new bitmap, so the one copied from is disposed here.
            System.Drawing.Bitmap art = Properties.Resources.qiandao;
            System.Drawing.Bitmap shadow = new System.Drawing.Bitmap(art);
            art.Dispose();
            // The top-left corner is 40 wide, and the top slice starts at x=40, so the two meet.
            System.Drawing.Bitmap ld = shadow.Clone(new Rectangle(0, 0, 40, 15), shadow.PixelFormat);
            System.Drawing.Bitmap rd = shadow.Clone(new Rectangle(shadow.Width - 15,
                 0, 15, 15), shadow.PixelFormat);
            System.Drawing.Bitmap lb = shadow.Clone(new Rectangle(0,
                      shadow.Height - 15, 40, 15), shadow.PixelFormat);
            System.Drawing.Bitmap rb = shadow.Clone(new Rectangle(shadow.Width - 15,
                      shadow.Height - 15, 15, 15), shadow.PixelFormat);
            System.Drawing.Bitmap t = shadow.Clone(new Rectangle(40, 0, 1, 15),
                            shadow.PixelFormat);
            System.Drawing.Bitmap l = shadow.Clone(new Rectangle(0, 15, 15, 1),
                            shadow.PixelFormat);
            System.Drawing.Bitmap b = shadow.Clone(new Rectangle(15, shadow.Height - 4,
                 1, 4), shadow.PixelFormat);
            System.Drawing.Bitmap r = shadow.Clone(new Rectangle(shadow.Width - 4, 15,
                 4, 1), shadow.PixelFormat);
            Graphics g = e.Graphics;
            g.DrawImage(ld, new Rectangle(0, 0, 40, 15));
            // With a width of 710, the right corners sit at x=693..707 and the right slice at
            // x=706..709.
            g.DrawImage(rd, new Rectangle(this.mplCont.Width - 17, 0, 15, 15));
            g.DrawImage(lb, new Rectangle(0, this.mplCont.Height - 3 - 15,
                 15, 15));
            g.DrawImage(rb, new Rectangle(this.mplCont.Width - 17, this.mplCont.Height - 3 - 15,
                 15, 15));
            System.Drawing.TextureBrush tb = new System.Drawing.TextureBrush(t);
            tb.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // The top fill spans Width-53. At width 710 it covers x=40..696 and reaches under the
            // right corner that starts at 693.
            g.FillRectangle(tb, new Rectangle(40, 0, this.mplCont.Width - 53, 15));
            System.Drawing.TextureBrush lr = new System.Drawing.TextureBrush(l);
            lr.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            g.FillRectangle(lr, new Rectangle(0, 15, 15, this.mplCont.Height - 15 - 15));
            System.Drawing.TextureBrush bb = new System.Drawing.TextureBrush(b);
            bb.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            // The bottom strip starts at y=Height-4 and runs from x=15 to Width-13.
            g.FillRectangle(bb, new Rectangle(15, this.mplCont.Height - 3 - 1,
                 this.mplCont.Width - 14 - 14, 4));
            System.Drawing.TextureBrush rr = new System.Drawing.TextureBrush(r);
            rr.WrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            g.FillRectangle(rr, new Rectangle(this.mplCont.Width - 4, 15,
                 4, this.mplCont.Height - 15 - 15));
            // Every brush and slice is made again on each paint, so all of them are disposed here.
            tb.Dispose();
            lr.Dispose();
            bb.Dispose();
            rr.Dispose();
            ld.Dispose();
            rd.Dispose();
            lb.Dispose();
            rb.Dispose();
            t.Dispose();
            l.Dispose();
            b.Dispose();
            r.Dispose();
            shadow.Dispose();
        }

        private void myTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The label wraps at its 659 maximum width, so its auto-size height measures the
            // wrapped text. The box then takes that height.
            myLabel4.Text = myTextBox1.Text + " ";
            if (this.myTextBox1.Height != myLabel4.Height + 10)
            {
                myTextBox1.Height = myLabel4.Height;
            }
        }

        private void FormAttence_Load(object sender, EventArgs e)
        {
            try
            {
                // Only row 0 of table 0 is read. An empty result throws, goes to the general
                // catch, and leaves the later labels unset.
                AppDataSet = WinSrv.ItemDataGet("aop_itemB12", new object[] { AppID });
                myLabel2.Text = AppDataSet.Tables[0].Rows[0]["item_gpsname"].ToString();
                myLabel3.Text = AppDataSet.Tables[0].Rows[0]["root_name"].ToString();
                // The date is parsed from its string form and shown as, for example, "2015-10-12
                // 18:00".
                myLabel1.Text = Convert.ToDateTime(AppDataSet.Tables[0].Rows[0]["item_firstdate"].ToString()).ToString("yyyy-MM-dd HH:mm");
                myTextBox1.Text = CommonSrv.ExtractText(AppDataSet.Tables[0].Rows[0]["item_body"].ToString(), 250);

                Image m = WinSrv.ItemCacheUserPhoto(AppDataSet.Tables[0].Rows[0]["item_own"].ToString());
                myPanel3.BackgroundImage = m;

                DataSet ds1 = WinSrv.ItemDataGet("aop_itemres", new object[] { AppID });
                if (ds1 != null)
                {
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        string resurl = "http://" + WinSrv.WebSrvSite + ds1.Tables[0].Rows[i]["res_path"].ToString().Replace("~", "");
                        // Each download is synchronous on Load. A failure on any picture skips the
                        // remaining ones and goes to a catch below. The picture is read whole, so its
                        // response is closed and the image keeps its own copy of the bytes.
                        Image mpbmap = Image.FromStream(new System.IO.MemoryStream(new WebClient().DownloadData(resurl)));

                        MyPanel mpl = new MyPanel();
                        mpl.Tag = resurl;
                        // The aspect ratio is kept and the longer side is capped at 400, with
                        // integer division. For example, 800x600 gives h=600*400/800=300 and
                        // w=400, while 300x500 gives w=240 and h=400.
                        int w = mpbmap.Width, h = mpbmap.Height;
                        if (w > h)
                        {
                            if (w > 400)
                            {
                                h = h * 400 / w;
                                w = 400;
                            }
                        }
                        else
                        {
                            if (h > 400)
                            {
                                w = w * 400 / h;
                                h = 400;
                            }
                        }
                        mpl.Size = new Size(w, h);
                        mpl.BackgroundImageLayout = ImageLayout.Stretch;
                        mpl.BackgroundImage = mpbmap;
                        mpl.Cursor = Cursors.Hand;

                        // Each picture gets its own auto-size wrapper docked to the top of
                        // myPanel11, so the pictures stack vertically.
                        MyPanel mplpp = new MyPanel();
                        mplpp.AutoSize = true;
                        mplpp.Dock = DockStyle.Top;
                        myPanel11.Controls.Add(mplpp);

                        mpl.Location = new Point(0, 0);
                        mplpp.Controls.Add(mpl);

                        // The handler opens the URL stored in Tag.
                        mpl.MouseClick += new MouseEventHandler(mpl_MouseClick);
                    }
                }
            }
            catch (WebException ex)
            {
                // Network failures are caught first and get their own message. Any other exception
                // shows its message and full text.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void mpl_MouseClick(object sender, MouseEventArgs e)
        {
            // Tag holds the picture URL, and Process.Start passes it to the shell to open.
            System.Diagnostics.Process.Start(((MyPanel)sender).Tag.ToString());
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

    }
}
