/*
 * A clickable row that names one way to start a conversation, chosen by the Key of the row bound
 * to it.
 */
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 创建会话的方式：Key 1 新建群聊，2 选择群聊，3 选择部门
    /// </summary>
    public class SelCreateTypeRow : DataPanelViewRowControl
    {
        private Label lblType;

        /// <summary>
        /// The layout is built in code: one label fills the 150×36 row, indented 10 pixels and
        /// centred vertically.
        /// </summary>
        public SelCreateTypeRow()
        {
            this.lblType = new Label();
            this.lblType.Dock = DockStyle.Fill;
            this.lblType.Padding = new Padding(10, 0, 0, 0);
            this.lblType.TextAlign = ContentAlignment.MiddleLeft;
            this.Controls.Add(this.lblType);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowBottomLine = false;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(150, 36);
        }

        public override void RefreshData()
        {
            if (this.DataPanelRow != null)
            {
                // Keys other than 1, 2 and 3 set no text, so the label keeps whatever it had
                // before.
                switch (this.DataPanelRow.Key)
                {
                    case "1":
                        this.lblType.Text = "新建群聊";
                        break;
                    case "2":
                        this.lblType.Text = "选择群聊";
                        break;
                    case "3":
                        this.lblType.Text = "选择部门";
                        break;
                }
            }
            // The base refresh runs even when no row is bound.
            base.RefreshData();
        }
    }
}
