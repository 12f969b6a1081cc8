/*
 * Supports a settings form: two buttons open a type dialog, each wired to a different submit
 * handler and opening method. Closing from the header offers to save pending customer-setting,
 * label and business-flow changes before the form closes. A combo box sets the selected column's
 * box type. Mouse movement over a panel picks a target box from ColList relative to the dragged
 * MoveBox, and Check keeps the single shared CheckBox highlight in step with that choice.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using System.Drawing;
using Soldevex.Common;

namespace Soldevex.Note
{
    public partial class FormSet : MyForm
    {
        private void button24_Click(object sender, EventArgs e)
        {
            TypePic tpc = new TypePic("999", "新增类型");
            // Differs from button25 only in the submit handler (03 vs 06) and the opening method
            // (3 vs 6).
            tpc.Submited += new EventHandler(tpc_Submited03);
            tpc.Tag = "";
            OpenWorkFlowDetail3(tpc);
        }

        private void button25_Click(object sender, EventArgs e)
        {
            TypePic tpc = new TypePic("999", "新增类型");
            tpc.Submited += new EventHandler(tpc_Submited06);
            tpc.Tag = "";
            OpenWorkFlowDetail6(tpc);
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            myHeadControl1.Focus();
            // Called with null sender and args, so that handler must cope with nulls.
            myTreeView1_BeforeSelect(null, null);
            // GetChanges returns null when the DataSet has no pending changes, so the prompt shows
            // only when something was edited.
            if (DsCustCol != null && DsCustCol.GetChanges() != null)
            {
                if (MessageBox.Show("客户设置改变,是否提交更改?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnSure_Click(null, null);
                }
            }
            if (LabelChg)
            {
                // No is the default button, and declining rejects the label edits. Declined
                // business-flow edits below are left in place instead.
                if (MessageBox.Show("是否保存对标签的修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    myLinkLabel6_LinkClicked(null, null);
                }
                else
                {
                    DsLabel.RejectChanges();
                }
            }
            if (DsBusRight != null && DsBusRight.GetChanges() != null)
            {

                if (MessageBox.Show("是否保存对生意流程修改？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    button23_Click(null, null);
                }
            }
            // Runs whatever the answers were, so declined customer and business-flow changes are
            // not saved.
            Close();
        }

        private void myComboBox2_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (myPanel87.Visible)
            {
                // Index 0 maps to "1", index 1 to "5", and any other index, including -1 with
                // nothing selected, to "6".
                string type = "6";
                if (comboBox6.SelectedIndex == 0)
                {
                    type = "1";
                }
                else if (comboBox6.SelectedIndex == 1)
                {
                    type = "5";
                }
                // Keeps the row column and the box's own BoxType in step.
                SelectCtrl.Row["typecol_box"] = SelectCtrl.BoxType = type;
                SelectCtrl.ShowType();
                myPanel65.Visible = SelectCtrl.BoxType == "6";
                myPanel59.Visible = SelectCtrl.BoxType == "1";
                ResortCol();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void myPanel49_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousePos = Control.MousePosition;
            Point panelPos = myPanel48.PointToScreen(new Point(0, 0));
            MyBox target = null;
            // Strict comparisons, so the panel's edge pixels count as outside.
            bool inPanel = mousePos.X > panelPos.X && mousePos.X < panelPos.X + myPanel48.Width
                && mousePos.Y > panelPos.Y && mousePos.Y < panelPos.Y + myPanel48.Height;
            if (inPanel)
            {
                for (int index = 0; index < ColList.Count; index++)
                {
                    MyBox box = ColList[index];
                    // Only the vertical span is tested. A box at TopPoint.Y 100 with Height 20
                    // matches cursor Y 101 through 119.
                    if (box.TopPoint.Y >= mousePos.Y || box.TopPoint.Y + box.Height <= mousePos.Y)
                    {
                        continue;
                    }
                    // Without a dragged box, the hovered box itself is the target.
                    if (MoveBox == null)
                    {
                        target = box;
                        break;
                    }
                    int moveIndex = ColList.IndexOf(MoveBox);
                    // Hovering over the dragged box itself gives no target.
                    if (moveIndex == index)
                    {
                        target = null;
                    }
                    else if (moveIndex > index)
                    {
                        target = box;
                    }
                    else if (moveIndex == index - 1)
                    {
                        // With MoveBox right above the hovered box, the next box becomes the
                        // target. For example, MoveBox at 2 and hovering 3 of 5 targets 4. If the
                        // hovered box is last, there is no target.
                        if (index < ColList.Count - 1)
                        {
                            target = ColList[index + 1];
                        }
                        else
                        {
                            target = null;
                        }
                    }
                    else
                    {
                        target = box;
                    }
                    // Only the first box under the cursor is considered.
                    break;
                }
            }
            // Also runs when the cursor is outside the panel, where a null target clears the
            // highlight.
            Check(target);
        }

        /// <summary>
        /// Keeps IsCheck true on at most the current CheckBox. Switching clears the old one, and
        /// passing the same box again changes nothing.
        /// </summary>
        private void Check(MyBox mbx)
        {
            if (CheckBox == null)
            {
                if (mbx == null)
                {
                    return;
                }
                CheckBox = mbx;
                mbx.IsCheck = true;
            }
            else
            {
                if (mbx == null)
                {
                    CheckBox.IsCheck = false;
                    CheckBox = null;
                    return;
                }
                if (CheckBox != mbx)
                {
                    CheckBox.IsCheck = false;
                    CheckBox = mbx;
                    mbx.IsCheck = true;
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
   }
