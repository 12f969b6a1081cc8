/*
 * Shows the caller's TypePic pictures in a scrolling popup and sizes the popup from how many there
 * are. The Tag of the chosen picture goes to the owning form through AppCallForm, under the name
 * in EventName. When the form loses activation it removes its panel and hides. The hint label
 * stays only while no picture has been added.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Soldevex.Win;
using System.Drawing;

namespace Soldevex.Note
{
    public partial class FormNoteType : MyForm
    {

        List<TypePic> picList;
        public string EventName="EventName";
        /// <summary>
        /// Base width in pixels; Load adds 10 when the row count is capped.
        /// </summary>
        public int Wth = 380 ;

        public FormNoteType(List<TypePic> list)
        {
            InitializeComponent();
            this.HasShadown = false;
            // The caller's list is kept by reference, and Load moves its TypePic controls into
            // this form's panel.
            picList = list;
        }

        #region 方法区
        private void FormPics_Load(object sender, EventArgs e)
        {
            try
            {
                if (picList.Count > 0)
                {
                    // Rows are the count divided by 4, rounded up and capped at 5, each 115 pixels
                    // high: 9 pictures give 3 rows, height 345, width 380; 23 give 6, capped to 5,
                    // height 575, width 390, and AutoScroll reaches the rest.
                    int i = picList.Count / 4;
                    if (4 * i < picList.Count) { i++; }
                    if (i > 5)
                    {
                        i = 5;
                        this.Width = Wth + 10;
                    }
                    else
                    {
                        this.Width = Wth;
                    }
                    this.Height = i * 115;
                    mplPic.Controls.Clear();
                    for (int j = 0; j < picList.Count; j++)
                    {
                        // The same TypePic instances are re-added on each load. Removing the
                        // handler first keeps Submited from being subscribed twice.
                        {
                            picList[j].Submited -= this.tpc_Submited;
                            picList[j].Submited += this.tpc_Submited;
                            picList[j].isAdd = true;
                        }
                        
                        mplPic.Controls.Add(picList[j]);
                    }
                }
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace,false);
            }
        }

        #region [ = 子类图片被选中 = ]
        public void tpc_Submited(object sender, EventArgs e)
        {
            // Only the form that currently holds the picture reports the selection.
            if (((Control)sender).Parent != mplPic) { return; }
            this.Cursor = Cursors.WaitCursor;
            base.AppShareForm.AppCallForm(this.EventName, ((TypePic)sender).Tag.ToString());
            this.Cursor = Cursors.Default;
        }
        #endregion [ = ▲ = 子类图片被选中 = ▲ = ]
        
        private void FormPics_Deactivate(object sender, EventArgs e)
        {
            this.Controls.Remove(mplPic);
            this.Visible = false;
        }

        private void mplPic_MouseClick(object sender, MouseEventArgs e)
        {
            mplPic.Focus();
        }

        private void FormPics_Paint(object sender, PaintEventArgs e)
        {
            Graphics gp = this.CreateGraphics();
            Pen pp = new Pen(Color.FromArgb(204, 204, 204));
            // A one-pixel gray border; the top edge starts at x 112, so the first 112 pixels of
            // the top stay open.
            gp.DrawLine(pp, 112, 0, this.Width, 0);
            gp.DrawLine(pp, 0, 0, 0, this.Height);
            gp.DrawLine(pp, 0, this.Height - 1, this.Width - 1, this.Height - 1);
            gp.DrawLine(pp, this.Width - 1, 0, this.Width - 1, this.Height - 1);
            pp.Dispose();
            gp.Dispose();
        }

        private void mplPic_ControlAdded(object sender, ControlEventArgs e)
        {
            // Any control added to the panel removes the hint label; with an empty list Load adds
            // nothing and the hint stays.
            mplPic.Controls.Remove(myLabel1);
        }

        #endregion
    }
}
