using Soldevex.Win;
using System;
namespace Soldevex.Note.SettingProperty
{
    partial class NewSingleModel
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
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.myLine = new System.Windows.Forms.Panel();
            this.my_AddModel = new Soldevex.Win.MyLabel();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderArc = 2;
            this.myPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.myPictureBox1);
            this.myPanel1.Controls.Add(this.myLine);
            this.myPanel1.Controls.Add(this.my_AddModel);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(60, 76);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseLeave += new System.EventHandler(this.my_AddModel_MouseLeave);
            this.myPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.my_AddModel_MouseMove);
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Location = new System.Drawing.Point(9, 7);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(42, 42);
            this.myPictureBox1.TabIndex = 356;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox1.DoubleClick += new System.EventHandler(this.myPictureBox1_DoubleClick);
            this.myPictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPictureBox1_MouseDown);
            this.myPictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.my_AddModel_MouseMove);
            this.myPictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.myPictureBox1_MouseUp);
            // 
            // myLine
            // 
            this.myLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.myLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myLine.Location = new System.Drawing.Point(1, 56);
            this.myLine.Margin = new System.Windows.Forms.Padding(0);
            this.myLine.Name = "myLine";
            this.myLine.Size = new System.Drawing.Size(58, 1);
            this.myLine.TabIndex = 355;
            this.myLine.Visible = false;
            this.myLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.my_AddModel_MouseMove);
            // 
            // my_AddModel
            // 
            this.my_AddModel.BackColor = System.Drawing.Color.Transparent;
            this.my_AddModel.CanReadOnly = true;
            this.my_AddModel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.my_AddModel.Location = new System.Drawing.Point(1, 57);
            this.my_AddModel.Margin = new System.Windows.Forms.Padding(0);
            this.my_AddModel.Name = "my_AddModel";
            this.my_AddModel.Size = new System.Drawing.Size(58, 18);
            this.my_AddModel.TabIndex = 2;
            this.my_AddModel.Text = "myLabel1";
            this.my_AddModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.my_AddModel.Click += new System.EventHandler(this.my_AddModel_Click);
            this.my_AddModel.MouseLeave += new System.EventHandler(this.my_AddModel_MouseLeave);
            this.my_AddModel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.my_AddModel_MouseMove);
            // 
            // NewSingleModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.myPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(72, 76);
            this.Name = "NewSingleModel";
            this.Size = new System.Drawing.Size(72, 76);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private MyPanel myPanel1;
        private MyPictureBox myPictureBox1;
        private MyLabel my_AddModel;
        private System.Windows.Forms.Panel myLine;


        #endregion
    }
}
