/*
 * Manages the tag filter, the tag settings dialog and grid row interaction for a customer list
 * page. Pressing the tag button opens a FormNoteTag popup. Its Submited event either opens the
 * admin-only settings dialog or stores the chosen tag on the button and reruns the search with the
 * search text cleared. Grid handlers open an item on double-click and handle selection on
 * right-click, and the text-changed handlers tint filter buttons that hold a non-default value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Note
{
    public partial class PageCust : Soldevex.Win.MyControl
    {
        private void Tsmi03_MouseDown(object sender, MouseEventArgs e)
        {
            FormNoteTag win = new FormNoteTag();
            win.strTagType = "B2";
            win.Submited += new EventHandler(fng_Submited);
            Point p = myPanel3.PointToScreen(new Point(0, 0));
            // The popup's left edge sits two pixels past Tsmi02's width, and its top sits one
            // pixel above the bottom of myPanel3. For example, a panel origin of (100,50), a width
            // of 80 and a height of 30 give (182,79).
            win.Location = new Point(p.X + Tsmi02.Width + 2, p.Y + myPanel3.Height - 1);
            win.Show();
        }

        void fng_Submited(object sender, EventArgs e)
        {
            FormNoteTag win = sender as FormNoteTag;
            HashItem h = win.Message as HashItem;
            // The value "SET" marks the settings entry rather than a tag, so focus returns to the
            // page and no search runs.
            if (h.Value == "SET")
            {
                Focus();
                Set(null, null);
                return;
            }
            Tsmi03.Text = h.Text;
            // Text shows the chosen tag and Tag keeps its value.
            Tsmi03.Tag = h.Value;
            mySearchText.Text = "";
            ReTime();
            SearchInf(true);
        }

        private void Set(object sender, EventArgs e)
        {
            // Non-admins get a notice and no dialog.
            if (!Win.WinSrv.SessionAdmin)
            {
                NotifyBoxShow("设置提醒", "只有管理员可以设置", false);
                return;
            }

            CustTabPage tab = new CustTabPage();
            tab.IsEdit = true;
            tab.strTagType = "B2";
            tab.ShowDialog();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // timer2 acts once: its first tick removes the padding, hides the label and stops the
            // timer.
            pBodyRight.Padding = new Padding(0, 0, 0, 0);
            myLabel1.Visible = false;
            timer2.Stop();
        }

        #region 数据列表事件
        /// <summary>
        /// 双击加载详细内容
        /// </summary>
        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks (row -1) are ignored, and nothing opens while an item body is
            // already open.
            if (e.RowIndex == -1) { return; }
            if (IsOpen == false)
            {
                string item_id = dgvData.CurrentRow.Cells["item_id"].Value + "";
                // Empty ids and "Record" rows are not opened.
                if (item_id != string.Empty && item_id != "Record")
                {
                    OpenItemBody(item_id);
                }
            }
        }
        #endregion

        #region 外观控制
        private void Tsmi03_TextChanged(object sender, EventArgs e)
        {
            // The default caption gets grey and any chosen tag gets a pale yellow highlight.
            if (Tsmi03.Text.Trim() == "标签")
            {
                Tsmi03.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                return;
            }
            Tsmi03.BackColor = System.Drawing.Color.FromArgb(255, 243, 208);
        }

        private void Tsmi02_TextChanged(object sender, EventArgs e)
        {
            if (Tsmi02.Text.Trim() == "全部成员")
            {
                Tsmi02.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                return;
            }
            Tsmi02.BackColor = System.Drawing.Color.FromArgb(255, 243, 208);
        }

        private void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            if (e.Button == MouseButtons.Right)
            {
                // Rows whose id contains "Record" call ReSelect instead of being selected.
                if ((dgvData.Rows[e.RowIndex].Cells["item_id"].Value + "").Contains("Record"))
                {
                    ReSelect();
                    return;
                }

                if (IsOpen == true)
                {
                    IsOpen = false;
                    // The open item panel is closed by moving it to the right edge of pBodyRight.
                    this.mypan_TableUserCtrlBox.Left = this.pBodyRight.Width;
                }
                
                if (dgvData.Rows[e.RowIndex].Selected == true) { return; }
                // Right-clicking an already selected row keeps the selection. Without Ctrl or
                // Shift the clicked row replaces the selection, and with either it is added.
                if ((Control.ModifierKeys != Keys.Control) && (Control.ModifierKeys != Keys.Shift))
                {
                    dgvData.ClearSelection();
                }
                dgvData.Rows[e.RowIndex].Selected = true;
            }

        }
        #endregion

        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
