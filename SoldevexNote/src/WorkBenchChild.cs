/*
 * A fixed 252 by 50 row control that fills an image and two ellipsis-truncated labels from the
 * bound DataRow's Pic, Title and Desc columns whenever the list calls RefreshData.
 */
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 工作台的一行（PageWorkbenchItem 的行模板）：图标 Pic、标题 Title 和说明 Desc
    /// </summary>
    public class WorkBenchChild : DataPanelViewRowControl
    {
        private MyPictureBox picModel;
        private MyLabel lblTitle;
        private MyLabel lblDesc;

        public WorkBenchChild()
        {
            InitializeComponent();
        }

        public override void RefreshData()
        {
            // Before a row is bound, the controls keep whatever they showed last.
            if (this.DataPanelRow != null && this.DataPanelRow.DataRow != null)
            {
                // The as cast yields null for DBNull or a non-image value, which clears the
                // picture instead of throwing.
                this.picModel.Image = this.DataPanelRow.DataRow["Pic"] as Image;
                this.lblTitle.Text = this.DataPanelRow.DataRow["Title"].ToString();
                this.lblDesc.Text = this.DataPanelRow.DataRow["Desc"].ToString();
            }
            base.RefreshData();
        }

        private void InitializeComponent()
        {
            this.picModel = new MyPictureBox();
            this.lblTitle = new MyLabel();
            this.lblDesc = new MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picModel)).BeginInit();
            this.SuspendLayout();
            // 
            // picModel
            // 
            this.picModel.Location = new Point(10, 5);
            this.picModel.Name = "picModel";
            this.picModel.Size = new Size(40, 40);
            this.picModel.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.AutoSize = false;
            this.lblTitle.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            this.lblTitle.Location = new Point(58, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(190, 20);
            // 
            // lblDesc
            // 
            this.lblDesc.AutoEllipsis = true;
            this.lblDesc.AutoSize = false;
            this.lblDesc.ForeColor = Color.Gray;
            this.lblDesc.Location = new Point(58, 26);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new Size(190, 18);
            // 
            // WorkBenchChild
            // 
            this.Controls.Add(this.picModel);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDesc);
            this.Cursor = Cursors.Hand;
            this.Font = new Font("微软雅黑", 9F);
            this.Name = "WorkBenchChild";
            this.Size = new Size(252, 50);
            ((System.ComponentModel.ISupportInitialize)(this.picModel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
