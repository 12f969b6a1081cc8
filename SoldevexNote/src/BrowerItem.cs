/*
 * A tab header bound to one TabPage. BrowerItemList attaches the handlers for its title, close
 * label and menu items, which is why those fields are internal.
 */
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// BrowerItemList 的一个页签：页名和关闭按钮，右键可关闭本页或其他页
    /// </summary>
    public class BrowerItem : MyControl
    {
        /// <summary>
        /// 页签对应的 TabPage
        /// </summary>
        public TabPage SelectedTab { get; set; }

        internal MyLabel lblTitle;
        internal MyLabel lblClose;
        internal ToolStripMenuItem tsmClose;
        internal ToolStripMenuItem tsmCloseOther;
        private ContextMenuStrip cmsItem;

        public BrowerItem(TabPage tabPage)
        {
            InitializeComponent();
            this.SelectedTab = tabPage;
            this.lblTitle.Text = tabPage.Text;
            // The width is the title's left edge, plus the text width with 8 added and capped at
            // 120, plus the close button, plus 4. For example, a 50 px title gives Left + 58 + 20
            // + 4. Longer titles are cut with an ellipsis.
            this.Width = this.lblTitle.Left + System.Math.Min(TextRenderer.MeasureText(tabPage.Text, this.Font).Width + 8, 120) + this.lblClose.Width + 4;
        }

        /// <summary>
        /// 选中的页签为白底
        /// </summary>
        public bool Selected
        {
            // This setter only changes the colour. It is write-only, and the list sets it on every
            // header whenever the selection moves.
            set { this.BackColor = value ? Color.White : Color.FromArgb(230, 230, 230); }
        }

        private void InitializeComponent()
        {
            this.lblTitle = new MyLabel();
            this.lblClose = new MyLabel();
            this.cmsItem = new ContextMenuStrip();
            this.tsmClose = new ToolStripMenuItem();
            this.tsmCloseOther = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.AutoSize = false;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new Padding(8, 0, 0, 0);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = false;
            this.lblClose.Cursor = Cursors.Hand;
            this.lblClose.Dock = DockStyle.Right;
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new Size(20, 29);
            this.lblClose.Text = "×";
            this.lblClose.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmsItem
            // 
            this.tsmClose.Text = "关闭";
            this.tsmCloseOther.Text = "关闭其他";
            this.cmsItem.Items.AddRange(new ToolStripItem[] { this.tsmClose, this.tsmCloseOther });
            // 
            // BrowerItem
            // 
            this.BackColor = Color.FromArgb(230, 230, 230);
            this.ContextMenuStrip = this.cmsItem;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblClose);
            this.Name = "BrowerItem";
            this.Size = new Size(120, 29);
            this.ResumeLayout(false);
        }
    }
}
