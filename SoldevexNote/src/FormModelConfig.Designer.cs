namespace Soldevex.Note
{
    partial class FormModelConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModelConfig));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.myPanelHead = new Soldevex.Win.MyPanel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.mypan_UserModelBox = new Soldevex.Win.MyPanel();
            this.myLabel7 = new Soldevex.Win.MyLabel();
            this.mypan_Model6 = new Soldevex.Win.MyPanel();
            this.mylab_Modelname = new Soldevex.Win.MyLabel();
            this.mypan_Model5 = new Soldevex.Win.MyPanel();
            this.mypan_Model4 = new Soldevex.Win.MyPanel();
            this.mypan_WinNewModel = new Soldevex.Win.MyPanel();
            this.mypan_WinModel = new Soldevex.Win.MyPanel();
            this.mypan_Model3 = new Soldevex.Win.MyPanel();
            this.myLabel5 = new Soldevex.Win.MyLabel();
            this.mypan_Model2 = new Soldevex.Win.MyPanel();
            this.myLabel4 = new Soldevex.Win.MyLabel();
            this.mypan_Model1 = new Soldevex.Win.MyPanel();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myHeadControl1 = new Soldevex.Win.MyHeadControl();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.myPanelHead.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.mypan_UserModelBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // myPanelHead
            // 
            this.myPanelHead.BorderColor = System.Drawing.Color.White;
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.myHeadControl1);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(1, 1);
            this.myPanelHead.MouseDownImage = null;
            this.myPanelHead.MouseEnterImage = null;
            this.myPanelHead.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(743, 42);
            this.myPanelHead.TabIndex = 141;
            this.myPanelHead.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanelHead.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myPanelHead_MouseDown);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.BackgroundImage = Soldevex.Note.Properties.Resources.ModelBackground;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.myPanel1.Controls.Add(this.mypan_UserModelBox);
            this.myPanel1.Controls.Add(this.myPanelHead);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(745, 445);
            this.myPanel1.TabIndex = 142;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_UserModelBox
            // 
            this.mypan_UserModelBox.BackColor = System.Drawing.Color.Transparent;
            this.mypan_UserModelBox.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_UserModelBox.Controls.Add(this.myLabel7);
            this.mypan_UserModelBox.Controls.Add(this.mypan_Model6);
            this.mypan_UserModelBox.Controls.Add(this.mylab_Modelname);
            this.mypan_UserModelBox.Controls.Add(this.mypan_Model5);
            this.mypan_UserModelBox.Controls.Add(this.mypan_Model4);
            this.mypan_UserModelBox.Controls.Add(this.mypan_WinNewModel);
            this.mypan_UserModelBox.Controls.Add(this.mypan_WinModel);
            this.mypan_UserModelBox.Controls.Add(this.mypan_Model3);
            this.mypan_UserModelBox.Controls.Add(this.myLabel5);
            this.mypan_UserModelBox.Controls.Add(this.mypan_Model2);
            this.mypan_UserModelBox.Controls.Add(this.myLabel4);
            this.mypan_UserModelBox.Controls.Add(this.mypan_Model1);
            this.mypan_UserModelBox.Controls.Add(this.myLabel2);
            this.mypan_UserModelBox.Controls.Add(this.myLabel3);
            this.mypan_UserModelBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mypan_UserModelBox.Location = new System.Drawing.Point(1, 43);
            this.mypan_UserModelBox.MouseDownImage = null;
            this.mypan_UserModelBox.MouseEnterImage = null;
            this.mypan_UserModelBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_UserModelBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_UserModelBox.Name = "mypan_UserModelBox";
            this.mypan_UserModelBox.Size = new System.Drawing.Size(743, 401);
            this.mypan_UserModelBox.TabIndex = 142;
            this.mypan_UserModelBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel7.ForeColor = System.Drawing.Color.Gray;
            this.myLabel7.Location = new System.Drawing.Point(340, 321);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(68, 17);
            this.myLabel7.TabIndex = 5;
            this.myLabel7.Text = "显示应用区";
            // 
            // mypan_Model6
            // 
            this.mypan_Model6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mypan_Model6.BackgroundImage")));
            this.mypan_Model6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_Model6.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Model6.Location = new System.Drawing.Point(567, 342);
            this.mypan_Model6.MouseDownImage = null;
            this.mypan_Model6.MouseEnterImage = null;
            this.mypan_Model6.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Model6.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Model6.Name = "mypan_Model6";
            this.mypan_Model6.Size = new System.Drawing.Size(63, 47);
            this.mypan_Model6.TabIndex = 1;
            this.mypan_Model6.Tag = "6";
            this.mypan_Model6.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mylab_Modelname
            // 
            this.mylab_Modelname.CanReadOnly = true;
            this.mylab_Modelname.Location = new System.Drawing.Point(94, 390);
            this.mylab_Modelname.Name = "mylab_Modelname";
            this.mylab_Modelname.Size = new System.Drawing.Size(49, 12);
            this.mylab_Modelname.TabIndex = 4;
            this.mylab_Modelname.Text = "myLabel6";
            this.mylab_Modelname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mylab_Modelname.Visible = false;
            // 
            // mypan_Model5
            // 
            this.mypan_Model5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mypan_Model5.BackgroundImage")));
            this.mypan_Model5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_Model5.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Model5.Location = new System.Drawing.Point(472, 342);
            this.mypan_Model5.MouseDownImage = null;
            this.mypan_Model5.MouseEnterImage = null;
            this.mypan_Model5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Model5.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Model5.Name = "mypan_Model5";
            this.mypan_Model5.Size = new System.Drawing.Size(63, 47);
            this.mypan_Model5.TabIndex = 0;
            this.mypan_Model5.Tag = "5";
            this.mypan_Model5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Model4
            // 
            this.mypan_Model4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mypan_Model4.BackgroundImage")));
            this.mypan_Model4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_Model4.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Model4.Location = new System.Drawing.Point(377, 342);
            this.mypan_Model4.MouseDownImage = null;
            this.mypan_Model4.MouseEnterImage = null;
            this.mypan_Model4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Model4.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Model4.Name = "mypan_Model4";
            this.mypan_Model4.Size = new System.Drawing.Size(63, 47);
            this.mypan_Model4.TabIndex = 0;
            this.mypan_Model4.Tag = "4";
            this.mypan_Model4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_WinNewModel
            // 
            this.mypan_WinNewModel.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_WinNewModel.Location = new System.Drawing.Point(6, 300);
            this.mypan_WinNewModel.MouseDownImage = null;
            this.mypan_WinNewModel.MouseEnterImage = null;
            this.mypan_WinNewModel.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_WinNewModel.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_WinNewModel.Name = "mypan_WinNewModel";
            this.mypan_WinNewModel.Size = new System.Drawing.Size(10, 13);
            this.mypan_WinNewModel.TabIndex = 2;
            this.mypan_WinNewModel.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_WinNewModel.Visible = false;
            // 
            // mypan_WinModel
            // 
            this.mypan_WinModel.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_WinModel.Location = new System.Drawing.Point(34, 47);
            this.mypan_WinModel.MouseDownImage = null;
            this.mypan_WinModel.MouseEnterImage = null;
            this.mypan_WinModel.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_WinModel.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_WinModel.Name = "mypan_WinModel";
            this.mypan_WinModel.Size = new System.Drawing.Size(685, 241);
            this.mypan_WinModel.TabIndex = 2;
            this.mypan_WinModel.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Model3
            // 
            this.mypan_Model3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mypan_Model3.BackgroundImage")));
            this.mypan_Model3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_Model3.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Model3.Location = new System.Drawing.Point(282, 342);
            this.mypan_Model3.MouseDownImage = null;
            this.mypan_Model3.MouseEnterImage = null;
            this.mypan_Model3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Model3.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Model3.Name = "mypan_Model3";
            this.mypan_Model3.Size = new System.Drawing.Size(63, 47);
            this.mypan_Model3.TabIndex = 0;
            this.mypan_Model3.Tag = "3";
            this.mypan_Model3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Gray;
            this.myLabel5.Location = new System.Drawing.Point(103, 291);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(611, 12);
            this.myLabel5.TabIndex = 1;
            this.myLabel5.Text = "_____________________________________________________________________________________________________";
            this.myLabel5.Visible = false;
            // 
            // mypan_Model2
            // 
            this.mypan_Model2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mypan_Model2.BackgroundImage")));
            this.mypan_Model2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_Model2.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Model2.Location = new System.Drawing.Point(187, 342);
            this.mypan_Model2.MouseDownImage = null;
            this.mypan_Model2.MouseEnterImage = null;
            this.mypan_Model2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Model2.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Model2.Name = "mypan_Model2";
            this.mypan_Model2.Size = new System.Drawing.Size(63, 47);
            this.mypan_Model2.TabIndex = 0;
            this.mypan_Model2.Tag = "2";
            this.mypan_Model2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.Gray;
            this.myLabel4.Location = new System.Drawing.Point(103, 17);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(611, 12);
            this.myLabel4.TabIndex = 1;
            this.myLabel4.Text = "_____________________________________________________________________________________________________";
            // 
            // mypan_Model1
            // 
            this.mypan_Model1.BackgroundImage = Soldevex.Note.Properties.Resources.ModelAdd;
            this.mypan_Model1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.mypan_Model1.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_Model1.Location = new System.Drawing.Point(92, 342);
            this.mypan_Model1.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_Model1.MouseDownImage = null;
            this.mypan_Model1.MouseEnterImage = null;
            this.mypan_Model1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Model1.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Model1.Name = "mypan_Model1";
            this.mypan_Model1.Size = new System.Drawing.Size(63, 47);
            this.mypan_Model1.TabIndex = 0;
            this.mypan_Model1.Tag = "1";
            this.mypan_Model1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.Gray;
            this.myLabel2.Location = new System.Drawing.Point(48, 21);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "我的应用";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.Gray;
            this.myLabel3.Location = new System.Drawing.Point(6, 318);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "未购买应用";
            this.myLabel3.Visible = false;
            // 
            // myHeadControl1
            // 
            this.myHeadControl1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myHeadControl1.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl1.MaxVisible = false;
            this.myHeadControl1.MinVisible = false;
            this.myHeadControl1.Name = "myHeadControl1";
            this.myHeadControl1.Size = new System.Drawing.Size(743, 42);
            this.myHeadControl1.TabIndex = 0;
            this.myHeadControl1.Tittle = "笺语 - 应用";
            this.myHeadControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.myHeadControl1_MouseDown);
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 41);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(743, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormModelConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(745, 445);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormModelConfig";
            this.Text = "笺语 - 应用";
            this.Load += new System.EventHandler(this.FormModelConfig_Load);
            this.myPanelHead.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.mypan_UserModelBox.ResumeLayout(false);
            this.mypan_UserModelBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private Soldevex.Win.MyPanel myPanelHead;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel mypan_UserModelBox;
        private Soldevex.Win.MyLabel myLabel2;
        private Soldevex.Win.MyLabel myLabel3;
        private Soldevex.Win.MyLabel myLabel5;
        private Soldevex.Win.MyLabel myLabel4;
        private Soldevex.Win.MyPanel mypan_WinModel;
        private Soldevex.Win.MyPanel mypan_Model1;
        private Soldevex.Win.MyPanel mypan_Model5;
        private Soldevex.Win.MyPanel mypan_Model4;
        private Soldevex.Win.MyPanel mypan_Model3;
        private Soldevex.Win.MyPanel mypan_Model2;
        private Soldevex.Win.MyLabel mylab_Modelname;
        private Soldevex.Win.MyPanel mypan_Model6;
        private Soldevex.Win.MyLabel myLabel7;
        private Soldevex.Win.MyPanel mypan_WinNewModel;
        private Soldevex.Win.MyBorder myBorder1;
        private Soldevex.Win.MyHeadControl myHeadControl1;
    }
}
