using System;

namespace Soldevex.Note
{
    public partial class FormSet
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSet));
            // 
            // myLabel5
            // 
            this.myLabel5.Location = new System.Drawing.Point(36, 10);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(69, 20);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Tag = "基本设置";
            this.myLabel5.Text = "基本设置";
            this.myLabel5.Click += new System.EventHandler(this.myLabel5_Click);
            // 
            // myBorder7
            // 
            this.myBorder7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder7.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder7.Dock = System.Windows.Forms.DockStyle.Right;
            this.myBorder7.Location = new System.Drawing.Point(118, 1);
            this.myBorder7.MouseDownImage = null;
            this.myBorder7.MouseEnterImage = null;
            this.myBorder7.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder7.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder7.Name = "myBorder7";
            this.myBorder7.Size = new System.Drawing.Size(1, 692);
            this.myBorder7.TabIndex = 5;
            this.myBorder7.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mplHead
            // 
            this.mplHead.BorderColor = System.Drawing.Color.White;
            this.mplHead.Controls.Add(this.myHeadControl1);
            this.mplHead.Controls.Add(this.myBorder8);
            this.mplHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.mplHead.Location = new System.Drawing.Point(0, 0);
            this.mplHead.MouseDownImage = null;
            this.mplHead.MouseEnterImage = null;
            this.mplHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mplHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.mplHead.Name = "mplHead";
            this.mplHead.Padding = new System.Windows.Forms.Padding(1);
            this.mplHead.Size = new System.Drawing.Size(900, 36);
            this.mplHead.TabIndex = 1;
            this.mplHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(1, 1);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(898, 33);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "好笔头 - 设置";
            this.myHeadControl1.Close += new System.EventHandler(this.myHeadControl1_Close);
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myBorder8
            // 
            this.myBorder8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myBorder8.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder8.Location = new System.Drawing.Point(1, 34);
            this.myBorder8.MouseDownImage = null;
            this.myBorder8.MouseEnterImage = null;
            this.myBorder8.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder8.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder8.Name = "myBorder8";
            this.myBorder8.Size = new System.Drawing.Size(898, 1);
            this.myBorder8.TabIndex = 1;
            this.myBorder8.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "1.png");
            this.imageList2.Images.SetKeyName(1, "2.png");
            //
            // cmsNote
            //
            this.cmsNote.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNote01});
            this.cmsNote.Name = "cmsMailBox";
            this.cmsNote.Size = new System.Drawing.Size(61, 10);
            //
            // cmsNote01
            //
            this.cmsNote01.Name = "cmsNote01";
            this.cmsNote01.Size = new System.Drawing.Size(57, 6);
            this.cmsNote.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsNote_ItemClicked);
  
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "好笔头 - 设置";
            this.ClientSize = new System.Drawing.Size(900, 730);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormSet";
            this.Load += new System.EventHandler(this.FormSet_Load);
            this.myPanel1.ResumeLayout(false);
            this.mplBody.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            this.myPanel8.ResumeLayout(false);
            this.myPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.myPanel13.ResumeLayout(false);
            this.myPanel13.PerformLayout();
            this.myPanel9.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.mplNote.ResumeLayout(false);
            this.myPanel41.ResumeLayout(false);
            this.myPanel41.PerformLayout();
            this.myPanel42.ResumeLayout(false);
            this.myPanel42.PerformLayout();
            this.myPanel72.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.mplCust.ResumeLayout(false);
            this.myPanel44.ResumeLayout(false);
            this.myPanel44.PerformLayout();
            this.myPanel88.ResumeLayout(false);
            this.myPanel82.ResumeLayout(false);
            this.myPanel82.PerformLayout();
            this.myPanel84.ResumeLayout(false);
            this.myPanel69.ResumeLayout(false);
            this.myPanel69.PerformLayout();
            this.myPanel70.ResumeLayout(false);
            this.myPanel70.PerformLayout();
            this.myPanel68.ResumeLayout(false);
            this.myPanel68.PerformLayout();
            this.myPanel43.ResumeLayout(false);
            this.myPanel47.ResumeLayout(false);
            this.myPanel47.PerformLayout();
            this.myPanel46.ResumeLayout(false);
            this.myPanel55.ResumeLayout(false);
            this.myPanel55.PerformLayout();
            this.myPanel65.ResumeLayout(false);
            this.myPanel65.PerformLayout();
            this.myPanel66.ResumeLayout(false);
            this.myPanel66.PerformLayout();
            this.myPanel60.ResumeLayout(false);
            this.myPanel60.PerformLayout();
            this.myPanel64.ResumeLayout(false);
            this.myPanel63.ResumeLayout(false);
            this.myPanel63.PerformLayout();
            this.myPanel59.ResumeLayout(false);
            this.myPanel59.PerformLayout();
            this.myPanel62.ResumeLayout(false);
            this.myPanel61.ResumeLayout(false);
            this.myPanel67.ResumeLayout(false);
            this.myPanel67.PerformLayout();
            this.myPanel87.ResumeLayout(false);
            this.myPanel87.PerformLayout();
            this.myPanel86.ResumeLayout(false);
            this.myPanel54.ResumeLayout(false);
            this.myPanel54.PerformLayout();
            this.myPanel79.ResumeLayout(false);
            this.myPanel79.PerformLayout();
            this.myPanel45.ResumeLayout(false);
            this.myPanel45.PerformLayout();
            this.myPanel57.ResumeLayout(false);
            this.myPanel57.PerformLayout();
            this.myPanel71.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.mplFlow.ResumeLayout(false);
            this.myPanel75.ResumeLayout(false);
            this.myPanel75.PerformLayout();
            this.myPanel77.ResumeLayout(false);
            this.myPanel77.PerformLayout();
            this.myPanel73.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.mplPro.ResumeLayout(false);
            this.myPanel78.ResumeLayout(false);
            this.myPanel78.PerformLayout();
            this.myPanel80.ResumeLayout(false);
            this.myPanel80.PerformLayout();
            this.myPanel74.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.mplLabel.ResumeLayout(false);
            this.myPanel22.ResumeLayout(false);
            this.myPanel23.ResumeLayout(false);
            this.myPanel7.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.mplWeb.ResumeLayout(false);
            this.myPanel81.ResumeLayout(false);
            this.myPanel81.PerformLayout();
            this.myPanel83.ResumeLayout(false);
            this.myPanel83.PerformLayout();
            this.myPanel76.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.myPanel40.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.myPanel34.ResumeLayout(false);
            this.myPanel35.ResumeLayout(false);
            this.myPanel32.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.myPanel36.ResumeLayout(false);
            this.myPanel37.ResumeLayout(false);
            this.myPanel38.ResumeLayout(false);
            this.myPanel38.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.myPanel39.ResumeLayout(false);
            this.myPanel39.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel30.ResumeLayout(false);
            this.myPanel30.PerformLayout();
            this.myPanel11.ResumeLayout(false);
            this.myPanel11.PerformLayout();
            this.myPanel28.ResumeLayout(false);
            this.myPanel28.PerformLayout();
            this.myPanel26.ResumeLayout(false);
            this.myPanel26.PerformLayout();
            this.myPanel24.ResumeLayout(false);
            this.myPanel24.PerformLayout();
            this.myPanel20.ResumeLayout(false);
            this.myPanel20.PerformLayout();
            this.myPanel18.ResumeLayout(false);
            this.myPanel18.PerformLayout();
            this.myPanel16.ResumeLayout(false);
            this.myPanel16.PerformLayout();
            this.myPanel14.ResumeLayout(false);
            this.myPanel14.PerformLayout();
            this.mplHead.ResumeLayout(false);
            this.cmsNote.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
