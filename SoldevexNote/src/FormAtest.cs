/*
 * Lets a bitmap be dragged from myPanel1 and shows that bitmap as the cursor during the drag. A
 * mouse press on myPanel1 starts a copy drag. DragEnter on any of the three panels accepts it and
 * swaps in the image cursor. DragDrop on myPanel1 or the enclosing myPanel3 restores the default
 * cursor, while a drop on myPanel2 only shows a message box.
 */
using Soldevex.Win;
using System;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormAtest : MyForm
    {
        /// <summary>
        /// Built on first use by ImageCursor and reused for every later drag.
        /// </summary>
        private Cursor imageCursor;

        public FormAtest()
        {
            InitializeComponent();
        }

        private Cursor ImageCursor()
        {
            // The bitmap is disposed right after its icon handle is taken. The cursor is made from
            // that handle, so it is only built once.
            if (imageCursor == null)
            {
                using (var bmp = Note.Properties.Resources.type01)
                    imageCursor = new Cursor(bmp.GetHicon());
            }
            return imageCursor;
        }

        private void FormAtest_Load(object sender, EventArgs e)
        {
            
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = ImageCursor();
            // DoDragDrop returns only when the drag ends, so the using block keeps the dragged
            // bitmap alive for the whole drag.
            using (var bmp = Note.Properties.Resources.type01)
                myPanel1.DoDragDrop(bmp, DragDropEffects.Copy);
        }

        private void myPanel2_DragDrop(object sender, DragEventArgs e)
        {
            MessageBox.Show("111");
        }

        private void myPanel1_MouseEnter(object sender, EventArgs e)
        {
            
        }

        private void myPanel1_DragEnter(object sender, DragEventArgs e)
        {
            // Without an effect other than None, the drop is refused and no DragDrop event is
            // raised.
            e.Effect = DragDropEffects.Copy;
            this.Cursor = ImageCursor();
        }

        private void myPanel1_DragDrop(object sender, DragEventArgs e)
        {
            // myPanel2 has its own DragDrop handler, which does not reset the cursor.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
