/*
 * A TreeView that can paint its own rows. When IsCustomDraw is false, each visible node gets a
 * full-width background in the selected, hover or normal color, an expander image if it has
 * children, an image if it is a top-level node, its text, and an optional bottom line. The
 * properties only store settings and do not trigger a repaint, so changes show at the next draw.
 * WinForms calls OnDrawNode only when DrawMode is an owner-draw mode, so the caller must set
 * DrawMode for any of this to take effect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// 扩展的树控件
    /// <remarks>
    /// IsCustomDraw 为 false 时，控件在 OwnerDraw 模式下自己绘制节点（背景、展开图标、主图标、文字、底线）；
    /// 为 true 时由调用者的 DrawNode 事件绘制
    /// </remarks>
    /// </summary>
    public class TreeViewEx : TreeView
    {
        /// <summary>
        /// 使用模式
        /// </summary>
        public enum UseMode
        {
            Custom,
            MailBox,
            WebMode,
            导航栏
        }

        #region Field
        private Color bottomLineColor = Color.FromArgb(221, 237, 252);
        private Color mouseEnterColor = Color.FromArgb(232, 232, 233);
        private Color selectedColor = Color.FromArgb(216, 216, 218);
        private bool horizontalScrollVisible = true;
        private bool verticalScrollVisible = true;
        private bool showBottomLine = false;
        /// <summary>
        /// Defaults to true, so out of the box the control paints nothing itself and leaves each
        /// node to the DrawNode event; set it to false to get the built-in painting.
        /// </summary>
        private bool isCustomDraw = true;
        private Image plusImage = null;
        private Image minusImage = null;
        private Image mainImage = null;
        private UseMode _useMode = UseMode.Custom;
        #endregion

        #region Property
        [Category("Soldevex"), Description("底线颜色")]
        public Color BottomLineColor
        {
            get { return this.bottomLineColor; }
            set { this.bottomLineColor = value; }
        }
        [Category("Soldevex"), Description("鼠标经过的背景色")]
        public Color MouseEnterColor
        {
            get { return this.mouseEnterColor; }
            set { this.mouseEnterColor = value; }
        }
        [Category("Soldevex"), Description("选中节点的背景色")]
        public Color SelectedColor
        {
            get { return this.selectedColor; }
            set { this.selectedColor = value; }
        }
        [Category("Soldevex"), Description("是否显示水平滚动条")]
        public bool HorizontalScrollVisible
        {
            get { return this.horizontalScrollVisible; }
            set { this.horizontalScrollVisible = value; }
        }
        [Category("Soldevex"), Description("是否显示垂直滚动条")]
        public bool VerticalScrollVisible
        {
            get { return this.verticalScrollVisible; }
            set { this.verticalScrollVisible = value; }
        }
        [Category("Soldevex"), Description("是否显示底线")]
        public bool ShowBottomLine
        {
            get { return this.showBottomLine; }
            set { this.showBottomLine = value; }
        }
        /// <summary>
        /// DefaultValue(true) matches the field initializer, so the designer writes this property
        /// only when it has been turned off.
        /// </summary>
        [Category("Soldevex"), DefaultValue(true), Description("由调用者自己绘制节点")]
        public bool IsCustomDraw
        {
            get { return this.isCustomDraw; }
            set { this.isCustomDraw = value; }
        }
        [Category("Soldevex"), Description("折叠时的图标")]
        public Image PlusImage
        {
            get { return this.plusImage; }
            set { this.plusImage = value; }
        }
        [Category("Soldevex"), Description("展开时的图标")]
        public Image MinusImage
        {
            get { return this.minusImage; }
            set { this.minusImage = value; }
        }
        [Category("Soldevex"), Description("根节点的图标")]
        public Image MainImage
        {
            get { return this.mainImage; }
            set { this.mainImage = value; }
        }
        [Category("Soldevex"), Description("使用模式")]
        public UseMode useMode
        {
            get { return this._useMode; }
            set { this._useMode = value; }
        }
        #endregion

        #region override
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            // Nodes that are not visible are skipped here; base.OnDrawNode still runs for them
            // below.
            if (!this.isCustomDraw && e.Node.IsVisible)
            {
                // The row spans the whole client width from x 0 rather than using e.Bounds, so the
                // highlight covers the full line and not just the text.
                Rectangle rect = new Rectangle(0, e.Bounds.Y, this.ClientSize.Width, e.Bounds.Height);
                Color backColor = this.BackColor;
                // Selected is tested before Hot, so a selected node that is also hovered keeps
                // selectedColor.
                if ((e.State & TreeNodeStates.Selected) != 0)
                    backColor = this.selectedColor;
                else if ((e.State & TreeNodeStates.Hot) != 0)
                    backColor = this.mouseEnterColor;
                using (SolidBrush brush = new SolidBrush(backColor))
                    e.Graphics.FillRectangle(brush, rect);

                // Nodes are indented by level: with Indent 19, a level-2 node starts at 2 * 19 + 4
                // = 42.
                int x = e.Node.Level * this.Indent + 4;
                Image image = e.Node.IsExpanded ? this.minusImage : this.plusImage;
                // The expander is drawn only for nodes that have children and a set image,
                // centered vertically: a 16-pixel image in a 20-pixel row sits at rect.Y + 2.
                if (e.Node.Nodes.Count > 0 && image != null)
                    e.Graphics.DrawImage(image, x, rect.Y + (rect.Height - image.Height) / 2, image.Width, image.Height);
                // The 16-pixel expander column is reserved even when nothing was drawn in it, so
                // leaf text and parent text line up.
                x += 16;
                // For a root node with a 16-pixel MainImage, the text starts at 4 + 16 + 16 + 4 =
                // 40.
                if (e.Node.Level == 0 && this.mainImage != null)
                {
                    e.Graphics.DrawImage(this.mainImage, x, rect.Y + (rect.Height - this.mainImage.Height) / 2, this.mainImage.Width, this.mainImage.Height);
                    x += this.mainImage.Width + 4;
                }
                // Text is drawn in ForeColor in every state, falls back to the control font when
                // the node has none, and is cut off with an ellipsis at the right edge.
                TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? this.Font, new Rectangle(x, rect.Y, rect.Width - x, rect.Height),
                    this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                // The line is drawn at rect.Bottom - 1 so that it stays inside this row and is not
                // covered by the next row's background.
                if (this.showBottomLine)
                {
                    using (Pen pen = new Pen(this.bottomLineColor))
                        e.Graphics.DrawLine(pen, 0, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
                }
            }
            // Always raises DrawNode, so a subscriber can paint over the built-in drawing or, when
            // IsCustomDraw is true, do all of the drawing.
            base.OnDrawNode(e);
        }
        #endregion
    }
}
