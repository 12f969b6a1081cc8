/*
 * Shows one type as a clickable tile: setting ImgId calls ImageBox.creatImage with the id and
 * loads the matching PNG under TypePic4_0 as the picture, name centres the label, and Delete
 * restyles the label. Clicks on picture or label raise OnSubmited.
 */
using Soldevex.Win;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class TypePic : MyControl
    {
        private bool DeL = false;
        public bool isAdd = false;

        /// <summary>
        /// InitializeComponent must run first because both setters write to the child controls; any
        /// exception they throw is caught here, leaving the tile partly set.
        /// </summary>
        public TypePic(string id, string strName)
        {
            InitializeComponent();
            try
            {
                name = strName;
                ImgId = id;
            }
            catch(Exception) { }
        }
        /// <summary>
        /// 获取或设置当前展示的类型的名称
        /// </summary>
        public string name
        {
            set
            {
                mlbName.Text = value;
                // With the 72-wide tile and a 53-wide label, x = (72-53)/2 = 9; a label wider than
                // the tile is pinned to x = 0 instead.
                if (mlbName.Width > this.Width)
                    mlbName.Location = new Point(0, mlbName.Location.Y);
                else
                    mlbName.Location = new Point((this.Width - mlbName.Width) / 2, mlbName.Location.Y);
              
            }
            get { return mlbName.Text; }
        }
        /// <summary>
        /// 获取或设置当前展示类型的图片ID
        /// </summary>
        public string ImgId
        {
            // Throws if the setter never ran, since Tag is only assigned there.
            get { return mplPic.Tag.ToString(); }
            set 
            {
                mplPic.Tag = value;
                //每次改变图片时重新生产一次
                string filename = Application.StartupPath + "\\TypePic4_0\\" + value + ".png";
                ImageBox img = new ImageBox();
                // Convert.ToInt16 throws for an id that is not a number in short range, before the
                // file is read.
                img.creatImage(Convert.ToInt16(value));
                mplPic.BackgroundImage = Image.FromFile(filename);
            }
        }
        public bool Delete
        {
            get { return DeL; }
            set 
            {
                DeL = value;
                // True strikes out and greys the label; false restores the designer's font and
                // black.
                if (value)
                {
                    mlbName.Font = new Font("宋体", 9, FontStyle.Strikeout, GraphicsUnit.Point, ((byte)(134)));
                    mlbName.LinkColor = mlbName.VisitedLinkColor = Color.FromArgb(204, 204, 204);
                }
                else
                {
                    mlbName.Font = new Font("宋体", 9);
                    mlbName.LinkColor = mlbName.VisitedLinkColor = Color.Black;
                }
            }
        }

        private void mplPic_MouseClick(object sender, MouseEventArgs e)
        {
            // The designer wires label clicks to this handler too.
            this.OnSubmited();
        }

        private void mplPic_MouseEnter(object sender, EventArgs e)
        {
            ((MyPanel)sender).BackColor = Color.FromArgb(200, 200, 200);
        }

        private void mplPic_MouseLeave(object sender, EventArgs e)
        {
            ((MyPanel)sender).BackColor = Color.Transparent;
        }

    }
}
