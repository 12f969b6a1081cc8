using Soldevex.Win;

namespace Soldevex.Note
{
    partial class IMPanelView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            pnlContent = new Soldevex.Win.DataPanelContainer();
            myVScrollBar1 = new Soldevex.Win.MyVScrollBar();
            SuspendLayout();
            // 
            // pnlContent
            // 
            pnlContent.DisplayRectangleHeight = 0;
            pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContent.LargeChange = 0;
            pnlContent.Location = new System.Drawing.Point(0, 0);
            pnlContent.Name = "pnlContent";
            pnlContent.RowHeight = 0;
            pnlContent.Size = new System.Drawing.Size(362, 281);
            pnlContent.SmallChange = 0;
            pnlContent.TabIndex = 3;
            pnlContent.VScrollValue = 0;
            // 
            // myVScrollBar1
            // 
            myVScrollBar1.BindControl = null;
            myVScrollBar1.ChannelColor = System.Drawing.Color.FromArgb(250, 250, 250);
            myVScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            myVScrollBar1.Location = new System.Drawing.Point(362, 0);
            myVScrollBar1.MaximumSize = new System.Drawing.Size(8, 0);
            myVScrollBar1.MinimumSize = new System.Drawing.Size(8, 15);
            myVScrollBar1.Name = "myVScrollBar1";
            myVScrollBar1.Size = new System.Drawing.Size(8, 281);
            myVScrollBar1.TabIndex = 2;
            myVScrollBar1.ThumbColor = System.Drawing.Color.FromArgb(193, 193, 193);
            myVScrollBar1.Value = 0;
            // 
            // IMPanelView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlContent);
            Controls.Add(myVScrollBar1);
            Name = "IMPanelView";
            Size = new System.Drawing.Size(370, 281);
            ResumeLayout(false);
        }

        #endregion

        private DataPanelContainer pnlContent;
        private MyVScrollBar myVScrollBar1;
    }
}
