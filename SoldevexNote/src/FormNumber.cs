/*
 * A small popup that edits a numeric range. Load writes MinNum and MaxNum into two text boxes; the
 * button parses both back, puts them in order, calls OnSubmited and closes. Callers read MinNum
 * and MaxNum once OnSubmited fires. One KeyPress handler and one MouseClick handler are shared by
 * both boxes to limit typing and to select text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class FormNumber : MyForm
    {
        private System.ComponentModel.IContainer components;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyTextBox txtMin;
        private Soldevex.Win.MyButton myButton1;
        private Soldevex.Win.MyPanel myPanel3;
        private MyTextBox txtMax;
        private MyLabel myLabel2;

        /// <summary>
        /// Public results of the dialog. They keep the constructor values until both boxes parse on
        /// submit.
        /// </summary>
        public double MinNum, MaxNum;

        public FormNumber()
        {
            InitializeComponent();
            this.HasShadown = false;
            MinNum = 0.00;
            MaxNum = 0.00;
        }

        /// <summary>
        /// The pair is stored as given, not swapped, so a reversed pair is shown reversed until
        /// submit.
        /// </summary>
        public FormNumber(double num01, double num02)
        {
            InitializeComponent();
            this.HasShadown = false;
            this.MinNum = num01;
            this.MaxNum = num02;
        }

        /// <summary>
        /// Losing focus closes without OnSubmited, leaving MinNum and MaxNum as they were passed
        /// in.
        /// </summary>
        private void FormNumber_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormNumber_Load(object sender, EventArgs e)
        {
            // Concatenation formats the double with the current culture, so 0.00 shows as "0".
            txtMin.Text = MinNum + "";
            txtMax.Text = MaxNum + "";

            // Min gets focus with its text selected, so typing replaces the shown value at once.
            txtMin.Focus();
            txtMin.SelectAll();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Blank input counts as 0.
            double min, max;
            // On a failed parse the bad box is refocused and the method returns, so the form stays
            // open and nothing is submitted.
            if (!double.TryParse(txtMin.Text.Trim() == "" ? "0" : txtMin.Text.Trim(), out min))
            {
                txtMin.Focus();
                txtMin.SelectAll();
                return;
            }
            if (!double.TryParse(txtMax.Text.Trim() == "" ? "0" : txtMax.Text.Trim(), out max))
            {
                txtMax.Focus();
                txtMax.SelectAll();
                return;
            }
            // The fields are written only after both parses succeed, so a bad max leaves both
            // fields as they were.
            MinNum = min;
            MaxNum = max;
            // Reversed bounds are swapped, so 50 and 10 become 10 and 50; after submit MinNum
            // never exceeds MaxNum.
            if (MinNum > MaxNum)
            {
                double temp = MinNum;
                MinNum = MaxNum;
                MaxNum = temp;
            }
            // OnSubmited runs before Close, so its handlers see the final ordered values.
            OnSubmited();
            this.Close();
        }

        /// <summary>
        /// Shared by txtMin and txtMax. Setting Handled drops the key before it reaches the text.
        /// </summary>
        private void txtMin_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                Soldevex.Win.MyTextBox textBox = sender as Soldevex.Win.MyTextBox;
                // Accepts digits, backspace, and '.' only while the text has no '.' yet; once the
                // trimmed text is longer than 6 characters, every key is refused.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && ((textBox.Text.Contains(".") || e.KeyChar != '.') && e.KeyChar != (char)8)
                    || textBox.Text.Trim().Length > 6)
                {
                    e.Handled = true;
                }
            }
            catch 
            {
                // Shows a message that only integers or decimals may be entered, reached when the
                // sender is not a MyTextBox and the cast gives null.
                MessageBoxShow("只能输入整数或小数");
            }
        }

        /// <summary>
        /// Shared by both boxes. A click selects the whole text unless it already is, so typing
        /// replaces it.
        /// </summary>
        private void txtMin_MouseClick(object sender, MouseEventArgs e)
        {
            Soldevex.Win.MyTextBox textBox = sender as Soldevex.Win.MyTextBox;
            if (textBox.SelectedText == "" || textBox.SelectedText != textBox.Text)
            {
                textBox.SelectAll();
            }
        }

        #region 代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null and only base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myButton1 = new Soldevex.Win.MyButton();
            this.myLabel2 = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.txtMax = new Soldevex.Win.MyTextBox();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.txtMin = new Soldevex.Win.MyTextBox();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.myPanel1.Controls.Add(this.myButton1);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(319, 69);
            this.myPanel1.TabIndex = 0;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myButton1
            // 
            this.myButton1.CanReadOnly = true;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Location = new System.Drawing.Point(106, 41);
            this.myButton1.MouseDownImage = null;
            this.myButton1.MouseEnterImage = null;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(75, 23);
            this.myButton1.TabIndex = 5;
            this.myButton1.Text = "确定";
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(279, 15);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(29, 12);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.Text = "(元)";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(133, 14);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(17, 12);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.Text = "--";
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel3.Controls.Add(this.txtMax);
            this.myPanel3.Location = new System.Drawing.Point(152, 7);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(119, 28);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtMax
            // 
            this.txtMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMax.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMax.Location = new System.Drawing.Point(2, 3);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(113, 22);
            this.txtMax.TabIndex = 1;
            this.txtMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtMin_MouseClick);
            this.txtMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin_KeyPress);
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.myPanel2.Controls.Add(this.txtMin);
            this.myPanel2.Location = new System.Drawing.Point(10, 7);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(119, 28);
            this.myPanel2.TabIndex = 0;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // txtMin
            // 
            this.txtMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMin.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMin.Location = new System.Drawing.Point(2, 3);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(113, 22);
            this.txtMin.TabIndex = 0;
            this.txtMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtMin_MouseClick);
            this.txtMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin_KeyPress);
            // 
            // FormNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(319, 69);
            this.Controls.Add(this.myPanel1);
            this.Name = "FormNumber";
            this.Load += new System.EventHandler(this.FormNumber_Load);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.FormNumber_Deactivate);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
