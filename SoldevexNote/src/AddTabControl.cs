/*
 * One row of a data-bound list. RefreshData copies the Pic, Title and IsEnable columns of the
 * bound row into the icon, label text and label colour, then lets the base class refresh.
 */
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// FormWorkbenchPlat "+" 列表的一行：模块图标和名称，仅 VIP 可用的模块名称为灰色
    /// </summary>
    public class AddTabControl : DataPanelViewRowControl
    {
        private MyPictureBox picModel;
        private MyLabel lblTitle;

        public AddTabControl()
        {
            InitializeComponent();
        }

        public override void RefreshData()
        {
            if (this.DataPanelRow != null && this.DataPanelRow.DataRow != null)
            {
                this.picModel.Image = this.DataPanelRow.DataRow["Pic"] as Image;
                this.lblTitle.Text = this.DataPanelRow.DataRow["Title"].ToString();
                // IsEnable affects only the label colour here: black when it converts to true,
                // gray otherwise.
                this.lblTitle.ForeColor = ConvertHelper.StringToBoolean(this.DataPanelRow.DataRow["IsEnable"].ToString()) ? Color.Black : Color.Gray;
            }
            base.RefreshData();
        }

        private void InitializeComponent()
        {
            this.picModel = new MyPictureBox();
            this.lblTitle = new MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picModel)).BeginInit();
            this.SuspendLayout();
            // 
            // picModel
            // 
            this.picModel.Location = new Point(6, 5);
            this.picModel.Name = "picModel";
            this.picModel.Size = new Size(20, 20);
            this.picModel.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.AutoSize = false;
            this.lblTitle.Location = new Point(30, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(84, 20);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // AddTabControl
            // 
            this.Controls.Add(this.picModel);
            this.Controls.Add(this.lblTitle);
            this.Cursor = Cursors.Hand;
            this.Font = new Font("微软雅黑", 9F);
            this.IsShowBottomLine = false;
            this.Name = "AddTabControl";
            this.Size = new Size(116, 30);
            ((System.ComponentModel.ISupportInitialize)(this.picModel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
