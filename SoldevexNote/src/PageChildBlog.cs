/*
 * Shows one entry as a WinForms child control: a title, a date-and-user line, a picture and a
 * bottom divider. The constructor fills the labels and picture and keeps the parent box width. On
 * Load, the title is measured against that width, and the control grows by 17 pixels for each
 * extra wrapped line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class PageChildBlog : MyControlChild
    {
        /// <summary>
        /// Width of the parent box. It must be set before Load, and it must exceed 40, because
        /// SettingTitleHeight divides by it less 40.
        /// </summary>
        private int intBoxWidth;
        public PageChildBlog(string itemName, string itemUser, DateTime itemDate, int intParentBoxWidth, string strType = "1")
        {
            InitializeComponent();
            // Line breaks are removed so wrapping depends only on the measured width.
            itemName = itemName.Replace("\r", "").Replace("\n", "");
            // An empty title shows a fixed placeholder instead.
            DbItemName.Text = string.IsNullOrEmpty(itemName) ? "无主题" : itemName;
            // Joins the converted date and the user name with a space.
            DbItemLogUser.Text = CommonSrv.ConvertDateToName(itemDate) + " " + itemUser;
            var strUserName = itemUser;
            // Entries of other types look up the picture under an empty name. If nothing comes
            // back, the designer image stays.
            if (strType != "1")
            {
                strUserName = "";
                DbItemName.ForeColor = Color.Red;
            }
            var imgTemp = WinSrv.ItemCacheUserPic(strUserName);
            if (imgTemp != null)
            {
                DbItemPhoto.Image = imgTemp;
            }
            intBoxWidth = intParentBoxWidth;
        }

        private void PageChildBlog_Click(object sender, EventArgs e)
        {
            // Clicking the entry's background gives it focus.
            Focus();
        }

        private void PageChildBlog_Load(object sender, EventArgs e)
        {
            SettingTitleHeight();
        }

        private void SettingTitleHeight()
        {
            // This needs the window handle, so it runs from Load.
            var objGraphics = Graphics.FromHwnd(Handle);
            objGraphics.PageUnit = GraphicsUnit.Pixel;
            // Measures with a new font of the same family and size as the title label, so the
            // width matches the label's text.
            var objSize = objGraphics.MeasureString(DbItemName.Text, new Font("微软雅黑", 9f));
            // Extra title lines beyond the first are the measured width divided by the space right
            // of the 40-pixel left offset. For example, 900 px in a 550 box gives 900 / 510 = 1,
            // so the label is 34 high and the entry grows by 17.
            var intNewLine = (int)objSize.Width / (intBoxWidth - 40);
            if (intNewLine != 0)
            {
                DbItemName.AutoSize = false;
            }
            else
            {
                DbItemName.AutoSize = true;
            }
            // Sets the left edge to 40, the same offset that the wrap count subtracts.
            DbItemName.Location = new Point(40, 4);
            DbItemName.Height = 17 * (intNewLine + 1);
            // Height grows from its current value, so running this more than once stacks the
            // growth.
            Height = Height + (17 * intNewLine);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container before the base class disposes the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private IContainer components;
        private MyLabel DbItemLogUser;
        private MyPictureBox DbItemPhoto;
        private Panel myBlogLine;

        private MyLabel DbItemName;

        private void InitializeComponent()
        {
            DbItemLogUser = new MyLabel();
            myBlogLine = new Panel();
            DbItemPhoto = new MyPictureBox();
            DbItemName = new MyLabel();
            ((ISupportInitialize)DbItemPhoto).BeginInit();
            SuspendLayout();


            DbItemLogUser.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DbItemLogUser.AutoEllipsis = true;
            DbItemLogUser.AutoSize = true;
            DbItemLogUser.BackColor = Color.Transparent;
            DbItemLogUser.CanReadOnly = true;
            DbItemLogUser.ForeColor = Color.Gray;
            DbItemLogUser.Location = new Point(40, 25);
            DbItemLogUser.Name = "DbItemLogUser";
            DbItemLogUser.Size = new Size(53, 12);
            DbItemLogUser.TabIndex = 213;
            DbItemLogUser.Text = "登录用户";

            myBlogLine.BackColor = Color.FromArgb(228, 228, 228);
            myBlogLine.Dock = DockStyle.Bottom;
            myBlogLine.Location = new Point(40, 44);
            myBlogLine.Name = "myBlogLine";
            myBlogLine.Size = new Size(510, 1);
            myBlogLine.TabIndex = 354;

            DbItemPhoto.CanReadOnly = true;
            DbItemPhoto.FilePath = null;
            DbItemPhoto.Image = Properties.Resources.Hao062;
            DbItemPhoto.Location = new Point(3, 7);
            DbItemPhoto.MouseDownImage = null;
            DbItemPhoto.MouseEnterImage = null;
            DbItemPhoto.Name = "DbItemPhoto";
            DbItemPhoto.Size = new Size(30, 30);
            DbItemPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
            DbItemPhoto.TabIndex = 353;
            DbItemPhoto.TabStop = false;
            DbItemPhoto.ThumbFilePath = null;
            DbItemPhoto.TransparentColor = Color.Transparent;

            DbItemName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbItemName.CanReadOnly = true;
            DbItemName.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            DbItemName.Location = new Point(39, 4);
            DbItemName.Name = "DbItemName";
            DbItemName.Size = new Size(499, 17);
            DbItemName.TabIndex = 355;
            DbItemName.TabStop = true;
            DbItemName.Text = "日记主题";

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(DbItemName);
            Controls.Add(myBlogLine);
            Controls.Add(DbItemPhoto);
            Controls.Add(DbItemLogUser);
            Name = "PageChildBlog";
            Padding = new Padding(40, 0, 0, 0);
            Size = new Size(550, 45);
            Load += PageChildBlog_Load;
            Click += PageChildBlog_Click;
            ((ISupportInitialize)DbItemPhoto).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
