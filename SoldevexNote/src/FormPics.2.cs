/*
 * Shows a borderless picker window of image tiles, one per index, each loaded from a numbered PNG
 * under the application's startup folder. Clicking a tile records its image and index, raises
 * OnSubmited and hides the window. Losing activation also hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;



namespace Soldevex.Note
{
    public partial class FormPics : MyForm
    {
      
        public string strTyle = "B12";
        /// <summary>
        /// Image of the most recently clicked tile; it stays null until a tile is clicked.
        /// </summary>
        public Image IMG;
        public FormPics()
        {
            InitializeComponent();
            HasShadown = false;
           
        }

        private void FormPics_Load(object sender, EventArgs e)
        {
            
            ImageBox IB = new ImageBox();
            // Indexes run from 0 to PicAmt-2, so a PicAmt of 5 gives tiles 0 to 3.
            for (int I = 0; I < IB.PicAmt-1; I++)
            {
              
              MyPanel mp = new MyPanel();
               mp.Size = new Size (48,48);
               mp.Cursor = Cursors.Hand;
               mp.Margin = new Padding(8, 8, 8, 8);
                // The tile's index, which is copied to the form's Tag when the tile is clicked.
                mp.Tag = I;
                
                string strstr = Application.StartupPath + "\\TypePic4_0\\" + I + ".png";
                IB.creatImage (Convert.ToInt16(I));
                mp.BackgroundImage = Image.FromFile(strstr);;
                mp.MouseClick += new MouseEventHandler(Mp_MouseClick);
                mp.BackgroundImageLayout = ImageLayout.Zoom;
                this.mplPic.Controls.Add(mp);
            }
            mplPic.Focus();
           
        }
        private void Mp_MouseClick(object sender, MouseEventArgs e)
        {
            mplPic.Focus();
           
            // IMG and Tag are set before OnSubmited is called, so both already hold the choice
            // while it runs.
            IMG = ((MyPanel)sender).BackgroundImage;
            this.Tag = ((MyPanel)sender).Tag;
            OnSubmited();
            Visible = false;
            

        }

        private void FormPics_Deactivate(object sender, EventArgs e)
        {
            this.Visible = false;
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
                Graphics g = this.CreateGraphics();
                Pen pen = new Pen(Color.FromArgb(204, 204, 204));
                // The gray top edge starts at x=32, so the first 32 pixels of the top border stay
                // undrawn.
                g.DrawLine(pen, 32, 0, this.Width , 0);
                
                g.DrawLine(pen, 0, 0, 0, this.Height); 
            
             
                // Width-1 and Height-1 keep the bottom and right lines inside the visible area.
                g.DrawLine(pen,0, this.Height-1, this.Width-1, this.Height-1); 
                g.DrawLine(pen,this.Width -1, 0, this.Width -1, this.Height-1 );  

                pen.Dispose();
                g.Dispose();

        }

    }
}
