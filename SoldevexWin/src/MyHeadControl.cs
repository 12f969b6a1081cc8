using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// Title bar of a borderless form: the title, and minimise, maximise and close buttons at the
    /// right. Mouse down and move on the title reach the bar's own MouseDown and MouseMove, so the
    /// form can be dragged by it.
    /// </summary>
    public class MyHeadControl : UserControl
    {
        public Label mblTiitle;
        private Label _Min, _Max, _Close;
        private bool _MinVisible = true, _MaxVisible = true;

        /// <summary>
        /// Raised by the close button; without a handler the button closes the form.
        /// </summary>
        public event EventHandler Close;

        public MyHeadControl()
        {
            mblTiitle = new Label();
            mblTiitle.Dock = DockStyle.Fill;
            mblTiitle.Visible = false;   // shown with a title only: else it would cover what a form's designer puts on the bar
            mblTiitle.TextAlign = ContentAlignment.MiddleLeft;
            mblTiitle.Padding = new Padding(8, 0, 0, 0);
            mblTiitle.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(e); };
            mblTiitle.MouseMove += delegate(object sender, MouseEventArgs e) { OnMouseMove(e); };
            _Min = NewButton("－");
            _Max = NewButton("□");
            _Close = NewButton("×");
            _Min.Click += delegate { Form f = FindForm(); if (f != null) f.WindowState = FormWindowState.Minimized; };
            _Max.Click += delegate
            {
                Form f = FindForm();
                if (f != null) f.WindowState = f.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            };
            _Close.Click += delegate
            {
                if (Close != null) Close(this, EventArgs.Empty);
                else if (FindForm() != null) FindForm().Close();
            };
            // The last added docks first, so the buttons read min, max, close from left to right.
            Controls.Add(mblTiitle);
            Controls.Add(_Min);
            Controls.Add(_Max);
            Controls.Add(_Close);
            Size = new Size(300, 31);
        }

        private static Label NewButton(string text)
        {
            Label button = new Label();
            button.Text = text;
            button.Dock = DockStyle.Right;
            button.Width = 30;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.Cursor = Cursors.Hand;
            return button;
        }

        [Category("Soldevex"), Description("标题"), DefaultValue("")]
        public string Tittle
        {
            get { return mblTiitle.Text; }
            set { mblTiitle.Text = value; mblTiitle.Visible = !string.IsNullOrEmpty(value); }
        }

        [Category("Soldevex"), Description("显示最大化按钮"), DefaultValue(true)]
        public bool MaxVisible
        {
            get { return _MaxVisible; }
            set { _MaxVisible = _Max.Visible = value; }
        }

        [Category("Soldevex"), Description("显示最小化按钮"), DefaultValue(true)]
        public bool MinVisible
        {
            get { return _MinVisible; }
            set { _MinVisible = _Min.Visible = value; }
        }
    }
}
