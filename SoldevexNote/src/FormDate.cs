/*
 * Borderless popup form for picking a date, with an optional time. With type "0" the form is
 * shrunk to just the calendar, and clicking a day stores it in date and calls OnSubmited at once.
 * With any other type, btnConfirm joins the calendar day with the HH:mm picker text. Losing focus
 * closes the form either way.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Soldevex.Note
{
    public class FormDate : MyForm
    {
        /// <summary>
        /// Starts as the moment the form was created, so a caller reading it before any submit gets
        /// that time.
        /// </summary>
        public DateTime date = DateTime.Now;
        string Tp="0";
        public FormDate(string type="0")
        {
            InitializeComponent();
            HasShadown = false;
            Tp = type;
            if (Tp == "0")
            {
                // 176 + 2 = 178 pixels, which cuts off the time picker (y 187) and button (y 186)
                // below the calendar panel.
                this.Height = myPanel2.Height+2;
            }
        }

        private void FormDate_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (Tp == "0")
            {
                // Only the start of the range is kept; time of day is not taken from the picker in
                // this mode.
                date = e.Start;
                OnSubmited();
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            try
            {

               // With time text 09:30 the string ends in "09:30 :00". A parse failure goes to the
               // catch, so date keeps its old value and OnSubmited is not called.
               date = Convert.ToDateTime(monthCalendar1.SelectionStart.ToString("yyyy-MM-dd ") + dateTimePicker1.Text+" :00");
               OnSubmited();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message);
            }
        }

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
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
            this.monthCalendar1.Location = new System.Drawing.Point(-2, -2);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel1.Controls.Add(this.btnConfirm);
            this.myPanel1.Controls.Add(this.myPanel4);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(218, 217);
            this.myPanel1.TabIndex = 1;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.myPanel2.Controls.Add(this.monthCalendar1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.myPanel2.Size = new System.Drawing.Size(216, 176);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.myPanel4.Controls.Add(this.myPanel3);
            this.myPanel4.Location = new System.Drawing.Point(8, 187);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(48, 21);
            this.myPanel4.TabIndex = 2;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.dateTimePicker1);
            this.myPanel3.Location = new System.Drawing.Point(1, 1);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(46, 19);
            this.myPanel3.TabIndex = 3;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(-1, -1);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(114, 21);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // btnConfirm
            // 
            this.btnConfirm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(237)))));
            this.btnConfirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirm.Location = new System.Drawing.Point(135, 186);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 3;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FormDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(218, 217);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormDate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormDate";
            this.Deactivate += new System.EventHandler(this.FormDate_Deactivate);
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private Soldevex.Win.MyPanel myPanel1;
        private Soldevex.Win.MyPanel myPanel4;
        private Soldevex.Win.MyPanel myPanel3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private Soldevex.Win.MyPanel myPanel2;
        private System.Windows.Forms.Button btnConfirm;
    }
}
