/*
 * A 63×47 tile for a module placed in a shortcut slot: it shows the module image, and a × label in
 * its top-right corner appears on hover and raises OnDeleteModel. The picture's mouse handlers
 * turn a press into a drag start. MouseDown records the press point and sets a flag, MouseMove
 * raises OnWinMouseDown once when the held pointer leaves the picture, and MouseUp clears the flag
 * and raises OnWinMouseUp. Hover events report the module name and slot to the host.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note.SettingProperty
{
    /// <summary>
    /// 快捷栏中已使用的模块（FormModelConfig 的槽位 1-6）：拖动换位，右上角 × 移除
    /// </summary>
    public class UseredModel : MyControl
    {
        public delegate void DeleteModel(UseredModel UM);
        public delegate void WinMouseDown(UseredModel UM, Point KeyPoint);
        public delegate void WinMouseUp();
        public delegate void WinMouseMove(string strUserName, string strModelIndex);
        public delegate void WinMouseLeave(string strUserName);
        /// <summary>
        /// 移除模块
        /// </summary>
        public event DeleteModel OnDeleteModel;
        /// <summary>
        /// 开始拖动（按下后移出图片），带按下的位置
        /// </summary>
        public event WinMouseDown OnWinMouseDown;
        /// <summary>
        /// 放下
        /// </summary>
        public event WinMouseUp OnWinMouseUp;
        /// <summary>
        /// 鼠标经过，带模块名称和槽位
        /// </summary>
        public event WinMouseMove OnWinMouseMove;
        /// <summary>
        /// 鼠标离开
        /// </summary>
        public event WinMouseLeave OnWinMouseLeave;

        public string strUserID { get; set; }
        public string strUserName { get; set; }
        /// <summary>
        /// 槽位序号 "1"-"6"
        /// </summary>
        public string strModelIndex { get; set; }
        public Image ImageModel { get; set; }

        private MyPictureBox myPictureBox1;
        private MyLabel mylab_Delete;
        /// <summary>
        /// Press location in picture coordinates, handed out with the drag start.
        /// </summary>
        private Point point_startpoint = new Point(0, 0);
        /// <summary>
        /// True only between a press and either the drag start or the release.
        /// </summary>
        private bool bol_isMousedown = false;

        public UseredModel(Image Img_Background, string UserID, string UserName, string ModelIndex)
        {
            InitializeComponent();
            this.myPictureBox1.BackgroundImage = Img_Background;
            this.ImageModel = Img_Background;
            this.strUserID = UserID;
            this.strUserName = UserName;
            this.strModelIndex = ModelIndex;
        }

        private void myPictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.bol_isMousedown = true;
            this.point_startpoint = e.Location;
        }

        private void myPictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Any move over the picture reveals the ×, and MouseLeave hides it again.
            this.mylab_Delete.Visible = true;
            if (this.OnWinMouseMove != null)
                this.OnWinMouseMove(this.strUserName, this.strModelIndex);
            // 按住后移出图片才算开始拖动，每次按下只报一次
            if (this.bol_isMousedown && (e.X < 0 || e.Y < 0 || e.X > this.myPictureBox1.Width || e.Y > this.myPictureBox1.Height))
            {
                // Clearing the flag first allows at most one drag start per press. Mouse capture
                // keeps MouseMove arriving outside the picture, so with the picture filling 63×47,
                // a held move to e.X = 70 triggers it.
                this.bol_isMousedown = false;
                if (this.OnWinMouseDown != null)
                    this.OnWinMouseDown(this, this.point_startpoint);
            }
        }

        private void myPictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            this.bol_isMousedown = false;
            if (this.OnWinMouseUp != null)
                this.OnWinMouseUp();
        }

        private void myPictureBox1_MouseLeave(object sender, EventArgs e)
        {
            // This also runs for the × label's MouseLeave. Moving from the picture onto the ×,
            // which lies inside this control, keeps the × visible, and it hides only once the
            // pointer is outside the whole tile.
            if (!this.RectangleToScreen(this.ClientRectangle).Contains(Control.MousePosition))
                this.mylab_Delete.Visible = false;
            if (this.OnWinMouseLeave != null)
                this.OnWinMouseLeave(this.strUserName);
        }

        private void mylab_Delete_Click(object sender, EventArgs e)
        {
            if (this.OnDeleteModel != null)
                this.OnDeleteModel(this);
        }

        private void InitializeComponent()
        {
            this.myPictureBox1 = new MyPictureBox();
            this.mylab_Delete = new MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.myPictureBox1.Cursor = Cursors.Hand;
            this.myPictureBox1.Dock = DockStyle.Fill;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.MouseDown += new MouseEventHandler(this.myPictureBox1_MouseDown);
            this.myPictureBox1.MouseMove += new MouseEventHandler(this.myPictureBox1_MouseMove);
            this.myPictureBox1.MouseUp += new MouseEventHandler(this.myPictureBox1_MouseUp);
            this.myPictureBox1.MouseLeave += new EventHandler(this.myPictureBox1_MouseLeave);
            // 
            // mylab_Delete
            // 
            this.mylab_Delete.AutoSize = false;
            this.mylab_Delete.Cursor = Cursors.Hand;
            this.mylab_Delete.Location = new Point(47, 0);
            this.mylab_Delete.Name = "mylab_Delete";
            this.mylab_Delete.Size = new Size(16, 16);
            this.mylab_Delete.Text = "×";
            this.mylab_Delete.TextAlign = ContentAlignment.MiddleCenter;
            this.mylab_Delete.Visible = false;
            this.mylab_Delete.Click += new EventHandler(this.mylab_Delete_Click);
            this.mylab_Delete.MouseLeave += new EventHandler(this.myPictureBox1_MouseLeave);
            // 
            // UseredModel
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.mylab_Delete);
            this.Controls.Add(this.myPictureBox1);
            this.Margin = new Padding(0);
            this.Name = "UseredModel";
            this.Size = new Size(63, 47);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
