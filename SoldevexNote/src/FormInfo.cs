using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 信息浮窗: the base of the pop-ups shown under an item's toolbar (label, share, reminder,
    /// attributes). The caller sets AppShareForm, LX, CanEdit and IsClosed before Show. Once shown,
    /// the pop-up closes itself when the mouse is outside it at a timer tick, unless IsExit is false
    /// (a subclass clears it while one of its own dialogs is open).
    /// </summary>
    public partial class FormInfo : MyForm
    {
        /// <summary>
        /// The toolbar button's slot out of 8; the pointer at the top sits at Width * LX / 8.
        /// </summary>
        public int LX = 4;
        /// <summary>
        /// Not open: true until the caller sets it false to show the pop-up, and again once it closes.
        /// </summary>
        public bool IsClosed = true;
        public bool CanEdit = false;
        public bool IsExit = true;
        /// <summary>
        /// The tag type FormLabel's tag dialog offers: the notes' tags ("B1", as FormNoteTag and FormSet name them).
        /// </summary>
        public string strType = "B1";

        public FormInfo()
        {
            InitializeComponent();
        }

        private void FormInfo_Shown(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsExit && this.Visible && !this.Bounds.Contains(Control.MousePosition))
            {
                timer1.Stop();
                this.Close();
            }
        }

        private void FormInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            IsClosed = true;
        }

        private void mplMain_Paint(object sender, PaintEventArgs e)
        {
            int x = mplMain.Width * LX / 8;
            e.Graphics.FillPolygon(Brushes.White, new Point[] { new Point(x - 8, 16), new Point(x, 8), new Point(x + 8, 16) });
        }
    }
}
