/*
 * Shows a caller-supplied message in a label and closes when the button is clicked or when the
 * timer first ticks, 4000 ms after the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class FormMsg : MyForm
    {
        private MyLabel myLabel1;
        private MyPanel myPanel1;
        private Button button1;
        private Timer timer1;
        private IContainer components;

        public FormMsg(string strMsg):base()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which sets the label's design-time placeholder
            // text.
            this.myLabel1.Text = strMsg;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormMsg_Load(object sender, EventArgs e)
        {
            // Starting the timer here rather than in the constructor counts the delay from load.
            this.timer1.Start();
        }

        private void myLabel1_Click(object sender, EventArgs e)
        {
        }

        #region 代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The timer was created with this container, so it is disposed here too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            myLabel1 = new MyLabel();
            myPanel1 = new MyPanel();
            button1 = new System.Windows.Forms.Button();
            timer1 = new System.Windows.Forms.Timer(components);
            myPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // myLabel1
            // 
            myLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            myLabel1.CanReadOnly = true;
            myLabel1.Font = new Font("微软雅黑", 10F);
            myLabel1.Location = new Point(12, 17);
            myLabel1.Name = "myLabel1";
            myLabel1.Size = new Size(223, 21);
            myLabel1.TabIndex = 0;
            myLabel1.Text = "提示信息";
            myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            myLabel1.Click += new System.EventHandler(this.myLabel1_Click);
            // 
            // myPanel1
            // 
            myPanel1.BackColor = Color.Transparent;
            myPanel1.BorderColor = Color.FromArgb(228, 228, 228);
            myPanel1.Controls.Add(myLabel1);
            myPanel1.Controls.Add(button1);
            myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            myPanel1.Location = new Point(0, 0);
            myPanel1.MouseDownImage = null;
            myPanel1.MouseEnterImage = null;
            myPanel1.MouseLeaveColor = Color.Transparent;
            myPanel1.MouseOnColor = Color.Transparent;
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(247, 107);
            myPanel1.TabIndex = 1;
            myPanel1.TransparentColor = Color.Transparent;
            // 
            // button1
            // 
            button1.Location = new Point(86, 77);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = "确定";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // timer1
            // 
            timer1.Interval = 4000;
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormMsg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            ClientSize = new Size(247, 107);
            Controls.Add(myPanel1);
            Name = "FormMsg";
            Text = "FormMsg";
            Load += new System.EventHandler(this.FormMsg_Load);
            myPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
