using Soldevex.Win;
using System;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormAtest : MyForm
    {
        public FormAtest()
        {
            InitializeComponent();
        }

        private void FormAtest_Load(object sender, EventArgs e)
        {
            
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // DoDragDrop blocks until the drop ends, so the form cursor has to be set before the
            // call.
            this.Cursor = new Cursor(Note.Properties.Resources.type01.GetHicon());
            myPanel1.DoDragDrop(Note.Properties.Resources.type01, DragDropEffects.Copy);
        }

        private void myPanel2_DragDrop(object sender, DragEventArgs e)
        {
            MessageBox.Show("111");
        }

        private void myPanel1_MouseEnter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The designer also wires this to DragEnter of myPanel2 and myPanel3, so entering any of
        /// the three panels shows the image cursor.
        /// </summary>
        private void myPanel1_DragEnter(object sender, DragEventArgs e)
        {
            this.Cursor = new Cursor(Note.Properties.Resources.type01.GetHicon());
        }

        private void myPanel1_DragDrop(object sender, DragEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
