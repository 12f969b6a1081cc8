/*
 * A small tile that shows an image above a caption. Hovering anywhere on the tile highlights it
 * and changes the caption to "添加" or "购买", depending on isNewModel. Leaving the tile restores the
 * user name. Clicking the caption or double-clicking the image reads that caption text. On "添加" it
 * raises the add event or the double-click event; otherwise it starts iexplore.exe with a fixed
 * page. Pressing on the image sets bol_isMousedown and point_startpoint. A later move past the
 * image's width or height raises OnWinMouseDown once with the press point. Releasing clears the
 * flag and raises OnWinMouseUp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Soldevex.Win;
using Soldevex.Common;
using SQLiteORM;

namespace Soldevex.Note.SettingProperty
{
    public partial class NewSingleModel : MyControl
    {
        /// <summary>
        /// 添加皮肤委托
        /// </summary>
        public delegate void AddModel(NewSingleModel NSM);
        /// <summary>
        /// 鼠标按下
        /// </summary>
        public delegate void WinMouseDown(NewSingleModel NSM,Point KeyPoint);
        /// <summary>
        /// 鼠标抬起
        /// </summary>
        public delegate void WinMouseUp();
        /// <summary>
        /// 双击
        /// </summary>
        public delegate void WinDoubleClick(NewSingleModel NSM);
        /// <summary>
        /// 添加皮肤事件
        /// </summary>
        public event AddModel OnAddModel;
        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        public event WinMouseDown OnWinMouseDown;
        /// <summary>
        /// 鼠标抬起事件
        /// </summary>
        public event WinMouseUp OnWinMouseUp;
        /// <summary>
        /// 双击事件
        /// </summary>
        public event WinDoubleClick OnWinDoubleClick;
        public string strUserID { get; set; }
        public string strUserName { get; set; }
        public Image ImageModel { get; set; }

        /// <summary>
        /// The point where the mouse was pressed, in the image's own coordinates. It is passed to
        /// OnWinMouseDown when a drag leaves the image.
        /// </summary>
        private Point point_startpoint = new Point(0, 0);
        private bool bol_NewModel = false;//新皮肤

        public NewSingleModel(Image Img_Background, string UserID, string UserName, bool isNewModel)
        {
            InitializeComponent();
            this.myPictureBox1.BackgroundImage = Img_Background;
            this.ImageModel = Img_Background;
            this.strUserID = UserID;
            this.my_AddModel.Text = UserName;
            this.strUserName = UserName;
            this.bol_NewModel = isNewModel;
        }
       /// <summary>
       /// Sets the tile back to its idle look by calling the mouse-leave handler directly; that
       /// handler never reads its arguments, so passing nulls is harmless.
       /// </summary>
       public void RemoveCtrlEvent()
        {
          this.my_AddModel_MouseLeave(null,null);
        }
        private void my_AddModel_MouseMove(object sender, MouseEventArgs e)
        {
            // This caption text is the state that the click and double-click handlers check later.
            if (bol_NewModel)
                this.my_AddModel.Text = "购买";
            else
                this.my_AddModel.Text = "添加";
            this.myLine.Visible = true;
            this.myPanel1.BorderColor = Color.FromArgb(204, 204, 204);
            this.myPanel1.BackColor = this.my_AddModel.BackColor = Color.FromArgb(208, 234, 250);
            if (this.bol_isMousedown)
            {
                Point pF = e.Location;
                // This handler is shared by the panel, image, line and caption, and e.Location is
                // relative to whichever control raised the event. Only moves past the right or
                // bottom edge count. Example: with a 42×42 image, a move to X=50 raises the event,
                // but negative coordinates never do.
                if (pF.X > this.myPictureBox1.Width || e.Location.Y > this.myPictureBox1.Height)
                {
                    this.OnWinMouseDown(this,this.point_startpoint);
                    // Clearing the flag makes the drag event fire only once per press.
                    this.bol_isMousedown = false;

                }
            }
        }

        private void my_AddModel_MouseLeave(object sender, EventArgs e)
        {
            this.my_AddModel.Text = this.strUserName; ;
            this.myLine.Visible = false;
            this.myPanel1.BorderColor = Color.Transparent;
            this.myPanel1.BackColor = this.my_AddModel.BackColor = Color.Transparent;
        }

        private bool bol_isMousedown = false;//判断背景图像是否被点下
        private void myPictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.bol_isMousedown = true;
            this.point_startpoint = e.Location;
        }
        private void myPictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            this.bol_isMousedown = false;
            this.OnWinMouseUp();
        }

        private void my_AddModel_Click(object sender, EventArgs e)
        {
            // With no OnAddModel subscriber, a click does nothing at all, not even the browser
            // branch.
            if (this.OnAddModel != null)
            {
                // The caption reads "添加" only while the tile is hovered and bol_NewModel is false.
                // Any other caption, the user name or "购买", starts the browser instead.
                if (this.my_AddModel.Text == "添加")
                    this.OnAddModel(this);
                else
                    Process.Start("iexplore.exe", "http://www.shop.example/alipay/index.asp");
            }
        }

        private void myPictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (this.my_AddModel.Text == "添加")
                this.OnWinDoubleClick(this);
            else
                Process.Start("iexplore.exe", "http://www.shop.example/alipay/index.asp");
            // Resets the hover look after a double-click, because the pointer may not leave the
            // tile afterwards.
            this.my_AddModel_MouseLeave(null, null);
        }
    }
}
