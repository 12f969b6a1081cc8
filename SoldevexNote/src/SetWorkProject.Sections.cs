/*
 * Event handlers for the project settings form. Clicking a step title expands or collapses that
 * step's panel and records steps 2 to 4 in strClickStep. The time_Step timer reads that string to
 * animate an indicator for each unvisited step, hiding indicators as steps are opened and stopping
 * once all three are. The picture picker Fps opens just below mplPic, and its submit copies the
 * chosen image and tag into the form's data table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class SetWorkProject : MyForm
    {
        private void mypan_Title1_Click(object sender, EventArgs e)
        {
            // Step 1 is toggled but not recorded, because it has no indicator for the timer to
            // clear.
            mypan_Step1.Visible = !mypan_Step1.Visible;
            mypan_MainBox.Focus();
        }

        private void mypan_Title2_Click(object sender, EventArgs e)
        {
            mypan_Step2.Visible = !mypan_Step2.Visible;
            mypan_MainBox.Focus();

            // A digit is added only once, so clicking 3, then 2, then 3 leaves "32" rather than
            // "323".
            if (!strClickStep.Contains("2"))
            {
                strClickStep += "2";
            }
        }

        private void mypan_Title3_Click(object sender, EventArgs e)
        {
            mypan_Step3.Visible = !mypan_Step3.Visible;
            mypan_MainBox.Focus();

            if (!strClickStep.Contains("3"))
            {
                strClickStep += "3";
            }
        }

        private void mypan_Title4_Click(object sender, EventArgs e)
        {
            mypan_Step4.Visible = !mypan_Step4.Visible;
            mypan_MainBox.Focus();

            if (!strClickStep.Contains("4"))
            {
                strClickStep += "4";
            }
        }

        private void time_Step_Tick(object sender, EventArgs e)
        {
            // This stays false only when steps 2, 3 and 4 have all been clicked, which is what
            // stops the timer.
            bool StepLight = false;

            if (!strClickStep.Contains("2"))
            {
                Point mPoint2 = mypict_Step2.Location;
                // The indicator alternates on each tick: from (100,1) it moves to (96,6), then
                // back to (100,1). Any starting Y other than 1 first jumps right by 4 to Y 1.
                if (mPoint2.Y == 1)
                {
                    mypict_Step2.Location = new Point(mypict_Step2.Location.X - 4, 6);
                }
                else
                {
                    mypict_Step2.Location = new Point(mypict_Step2.Location.X + 4, 1);
                }
                StepLight = true;
            }
            else
            {
                // Once the step is clicked, the indicator is hidden on every later tick instead of
                // moving.
                mypict_Step2.Visible = false;
            }

            if (!strClickStep.Contains("3"))
            {
                Point mPoint2 = mypict_Step3.Location;
                if (mPoint2.Y == 1)
                {
                    mypict_Step3.Location = new Point(mypict_Step3.Location.X - 4, 6);
                }
                else
                {
                    mypict_Step3.Location = new Point(mypict_Step3.Location.X + 4, 1);
                }
                StepLight = true;
            }
            else
            {
                mypict_Step3.Visible = false;
            }

            if (!strClickStep.Contains("4"))
            {
                Point mPoint2 = mypict_Step4.Location;
                if (mPoint2.Y == 1)
                {
                    mypict_Step4.Location = new Point(mypict_Step4.Location.X - 4, 6);
                }
                else
                {
                    mypict_Step4.Location = new Point(mypict_Step4.Location.X + 4, 1);
                }
                StepLight = true;
            }
            else
            {
                mypict_Step4.Visible = false;
            }

            // When no indicator moved on this tick, the timer is disabled.
            if (!StepLight)
            {
                time_Step.Enabled = false;
            }

        }

        private void mplPic_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void Fps_Submited(object sender, System.EventArgs e)
        {
            if (sender != null)
            {
                // The sender must be a FormPics with a non-null Tag, and AppDataSet needs at least
                // one table with one row. Otherwise the cast or the indexing throws.
                mplPic.BackgroundImage = ((FormPics)(sender)).IMG;
                AppDataSet.Tables[0].Rows[0]["type1_ico"] = ((FormPics)(sender)).Tag.ToString();
            }
        }

        //快捷键全选
        private void txtDsc_KeyDown(object sender, KeyEventArgs e)
        {
            // This is an equality test, so Ctrl+Shift+A does not select all; only Ctrl with A
            // does.
            if (Control.ModifierKeys == Keys.Control)
            {
                if (e.KeyCode == Keys.A)
                {
                    txtDsc.SelectAll();
                }
            }
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        private void mplPic_MouseUp(object sender, MouseEventArgs e)
        {
            // These are mplPic's top-left corner in screen coordinates. Fps is placed one pixel
            // above mplPic's bottom edge, so the two overlap by one pixel.
            Point mPoint = mplPic.PointToScreen(new System.Drawing.Point(0, 0));
            Fps.Location = new Point(mPoint.X, mPoint.Y + mplPic.Height - 1);
            Fps.Visible = true;
            Fps.BringToFront();
            Fps.Focus();
        }

        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called with disposing true and the field
            // is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
