/*
 * Turns clicks, keys and menu choices on the query form's fields into filter values in the shared
 * colList dictionary, keyed by column name. FindValue and FindUser turn ids back into display
 * names, using datasets loaded from WinSrv on first use. The three-zone star panel, the province →
 * city → district menus and the price-range popup each write their own colList entry as the user
 * changes them. The MouseUp handlers on the surrounding panels pass the click on to the same
 * handlers as the inner fields, so clicking anywhere in a row opens that row's picker. Closing the
 * form raises OnSubmited so the caller gets the collected criteria.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class FormQuery : MyForm
    {
        /// <summary>
        /// Loads the tag table only when dsComp has no tables yet, then reuses it. A null id is
        /// treated as empty, and each quote is doubled so the id stays inside the Select literal:
        /// "a'b" becomes typetag_id = 'a''b'. Returns "" when no row matches.
        /// </summary>
        private string FindValue(string id)
        {
            string rtval = "";
            if (dsComp.Tables.Count == 0) { dsComp = WinSrv.ItemTagGet(SearchType); }
            DataRow[] dr = dsComp.Tables[0].Select(" typetag_id = '" + (id ?? "").Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                rtval = dr[0]["typetag_name"].ToString();
            }
            return rtval;
        }
        /// <summary>The member, creator and updater are member ids (picked from the member tree), so their names come from the member list.</summary>
        private string FindUser(string id)
        {
            // The member list is fetched once and cached in dsUser. The id goes through SqlEscape
            // before it is put into the filter, and "" comes back when there is no match.
            if (dsUser.Tables.Count == 0) { dsUser = WinSrv.ItemDataGet("aov_itemuser"); }
            DataRow[] dr = dsUser.Tables[0].Select("itemuser_id = '" + SqlEscape(id) + "'");
            return dr.Length > 0 ? dr[0]["itemuser_name"].ToString() : "";
        }
        private void txtUser_MouseDown(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// The box cannot be typed into. Only backspace (char 8) gets through, and it passes the
        /// box's Tag to clr_LinkClicked to clear the field. Every other key is marked handled and
        /// swallowed.
        /// </summary>
        private void txtUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTextBox mtb = (sender as MyTextBox);
            if (e.KeyChar == 8)
            {
                clr_LinkClicked(((Control)mtb).Tag, null);
            }
            else { e.Handled = true; }
        }
        private void txtPath_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void txtFsttime_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the textbox's Tag, not the textbox, because mlbFsttime_MouseDown is given the
            // Tag of the field in every call in this file.
            mlbFsttime_MouseDown(((Control)sender).Tag, null);
        }

        private void txtTag_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The panel is split into 16-pixel zones read from the left: X 0–15 means 3, 16–31 means
        /// 2, and 32 or more means 1. Clicking the zone that is already chosen clears it to "0".
        /// Tag holds an int once set but the string "0" once cleared, so it is always compared
        /// through ToString.
        /// </summary>
        private void myPanel15_MouseDown(object sender, MouseEventArgs e)
        {
            MyPanel mpe = myPanel15;
            if (e.X < 16)
            {
                if (mpe.Tag.ToString() == "3")
                {
                    mpe.Tag = "0";
                    mpe.BackgroundImage = Resources.g000;
                }
                else
                {
                    mpe.Tag = 3;
                }
            }
            else if (e.X < 32)
            {
                if (mpe.Tag.ToString() == "2")
                {
                    mpe.Tag = "0";
                    mpe.BackgroundImage = Resources.g000;
                }
                else
                {
                    mpe.Tag = 2;
                }
            }
            else
            {
                if (mpe.Tag.ToString() == "1")
                {
                    mpe.Tag = "0";
                    mpe.BackgroundImage = Resources.g000;
                }
                else
                {
                    mpe.Tag = 1;
                }
            }
            // Example: with Tag "0", a click at X=20 sets Tag to 2, so item_no becomes "2".
            // Clicking X=20 again clears it back to "0".
            colList["item_no"] = mpe.Tag.ToString();
        }

        /// <summary>
        /// Hover preview. myLabel11.Tag remembers which image was drawn last, so the background is
        /// only swapped when the pointer moves into a different zone, not on every mouse move.
        /// </summary>
        private void myPanel15_MouseMove(object sender, MouseEventArgs e)
        {
            MyPanel mpe = myPanel15;
            if (e.X < 16)
            {
                if (myLabel11.Tag.ToString() != "3")
                {
                    myLabel11.Tag = "3";
                    mpe.BackgroundImage = Resources.g100;
                }
            }
            else if (e.X < 32)
            {
                if (myLabel11.Tag.ToString() != "2")
                {
                    myLabel11.Tag = "2";
                    mpe.BackgroundImage = Resources.g110;
                }
            }
            else
            {
                if (myLabel11.Tag.ToString() != "1")
                {
                    myLabel11.Tag = "1";
                    mpe.BackgroundImage = Resources.g111;
                }
            }
            // Focusing the panel lets it take keyboard focus away from a text field while the
            // pointer is over it.
            mpe.Focus();
        }

        /// <summary>
        /// Puts back the image for the committed value in the panel's Tag and copies that value
        /// into myLabel11.Tag. The next MouseMove then redraws only if the pointer enters a zone
        /// that differs from the committed one.
        /// </summary>
        private void myPanel15_MouseLeave(object sender, EventArgs e)
        {
            MyPanel mpe = myPanel15;
            if (mpe.Tag != null)
            {
                if (mpe.Tag.ToString() == "3")
                {
                    mpe.BackgroundImage = Resources.g100;
                }
                else if (mpe.Tag.ToString() == "2")
                {
                    mpe.BackgroundImage = Resources.g110;
                }
                else if (mpe.Tag.ToString() == "1")
                {
                    mpe.BackgroundImage = Resources.g111;
                }
                else
                {
                    mpe.BackgroundImage = Resources.g000;
                }
                myLabel11.Tag = mpe.Tag;
            }
            else
            {
                mpe.BackgroundImage = Resources.g000;
                myLabel11.Tag = "0";
            }

        }

        /// <summary>
        /// Stores the selected index as a string, for example "2", but only when the combo shows
        /// text. Otherwise item_warn123 is left empty.
        /// </summary>
        private void cbxBlog_SelectedIndexChanged(object sender, EventArgs e)
        {
            colList["item_warn123"] = "";
            if (cbxBlog.Text!="")
            {
                colList["item_warn123"] = cbxBlog.SelectedIndex.ToString();
            }
        }
        /// <summary>
        /// Resets the province menu and caches WinSrv.AreaMsg in ja, which the city and district
        /// handlers search later. Only regions with PARENT_ID 0 are added here. Each item's Tag is
        /// the array [id, code, name, parentId], and the later handlers read index 0 of it as the
        /// region id.
        /// </summary>
        private void CreatCityMsg()
        {
            tsm01.Tag = null;
            tsm01.Text = "---省---";
            tsm01.DropDownItems.Clear();
            ja = WinSrv.AreaMsg;
            foreach (JToken jt in ja)
            {
                int parentid = Convert.ToInt32(jt["PARENT_ID"].ToString());
                if (parentid==0)
                {
                    int id = Convert.ToInt32(jt["REGION_ID"].ToString());
                    string code = jt["REGION_CODE"].ToString();
                    string name = jt["REGION_NAME"].ToString();

                    ToolStripMenuItem tp = new ToolStripMenuItem();
                    tp.Text = name;
                    tp.Tag = new string[] { id.ToString(), code, name, parentid.ToString() };
                    tsm01.DropDownItems.Add(tp);
                }
            }
        }

        private void tsm01_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Tag is set before Text so that tsm01_TextChanged, which reacts to the text change,
            // already sees the new province's id.
            tsm01.Tag = e.ClickedItem.Tag;
            tsm01.Text = e.ClickedItem.Text;
        }

        /// <summary>
        /// Resetting tsm02's Text to its placeholder also sets off tsm02_TextChanged, which empties
        /// the district menu, so one province change clears both lower levels. Children are the
        /// rows whose PARENT_ID, as a string, equals the chosen id.
        /// </summary>
        private void tsm01_TextChanged(object sender, EventArgs e)
        {
            tsm02.DropDownItems.Clear();
            tsm02.Tag = null;
            tsm02.Text = "---市---";

            if (tsm01.Tag!=null)
            {
                string[] tag=(string[])tsm01.Tag;
                string cmds = tag[0];
                foreach (JToken jt in ja)
                {
                    int parentid = Convert.ToInt32(jt["PARENT_ID"].ToString());
                    if (parentid.ToString() == cmds)
                    {
                        int id = Convert.ToInt32(jt["REGION_ID"].ToString());
                        string code = jt["REGION_CODE"].ToString();
                        string name = jt["REGION_NAME"].ToString();

                        ToolStripMenuItem tp = new ToolStripMenuItem();
                        tp.Text = name;
                        tp.Tag = new string[] { id.ToString(), code, name, parentid.ToString() };
                        tsm02.DropDownItems.Add(tp);
                    }
                }
            }
            // item_to joins the chosen ids with "-". With province 11, city 1101 and no district
            // it becomes "11-1101-", with a trailing dash. With no province at all it becomes "".
            colList["item_to"] = (tsm01.Tag == null ? "" : ((string[])tsm01.Tag)[0] + "-") + (tsm02.Tag == null ? "" : ((string[])tsm02.Tag)[0] + "-") + (tsm03.Tag == null ? "" : ((string[])tsm03.Tag)[0]);
        }

        private void tsm02_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsm02.Tag = e.ClickedItem.Tag;
            tsm02.Text = e.ClickedItem.Text;
        }

        /// <summary>
        /// Same pattern one level down: the districts are the rows whose PARENT_ID equals the
        /// chosen city id. Changing the city also marks the form as being edited.
        /// </summary>
        private void tsm02_TextChanged(object sender, EventArgs e)
        {
            this.AppIsEditing = true;
            tsm03.Text = "---区---";
            tsm03.Tag = null;
            tsm03.DropDownItems.Clear();
            if (tsm02.Tag != null)
            {
                string[] tag = (string[])tsm02.Tag;
                string cmds = tag[0];
                foreach (JToken jt in ja)
                {
                    int parentid = Convert.ToInt32(jt["PARENT_ID"].ToString());
                    if (parentid.ToString() == cmds)
                    {
                        int id = Convert.ToInt32(jt["REGION_ID"].ToString());
                        string code = jt["REGION_CODE"].ToString();
                        string name = jt["REGION_NAME"].ToString();

                        ToolStripMenuItem tp = new ToolStripMenuItem();
                        tp.Text = name;
                        tp.Tag = new string[] { id.ToString(), code, name, parentid.ToString() };
                        tsm03.DropDownItems.Add(tp);
                    }
                }
            }
            colList["item_to"] = (tsm01.Tag == null ? "" : ((string[])tsm01.Tag)[0] + "-") + (tsm02.Tag == null ? "" : ((string[])tsm02.Tag)[0] + "-") + (tsm03.Tag == null ? "" : ((string[])tsm03.Tag)[0]);
        }

        private void tsm03_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsm03.Tag = e.ClickedItem.Tag;
            tsm03.Text = e.ClickedItem.Text;
        }

        private void tsm03_TextChanged(object sender, EventArgs e)
        {
            this.AppIsEditing = true;
            // With all three levels chosen, for example 11, 1101 and 110105, item_to becomes
            // "11-1101-110105".
            colList["item_to"] = (tsm01.Tag == null ? "" : ((string[])tsm01.Tag)[0] + "-") + (tsm02.Tag == null ? "" : ((string[])tsm02.Tag)[0] + "-") + (tsm03.Tag == null ? "" : ((string[])tsm03.Tag)[0]);
        }

        private void myLabel14_Click(object sender, EventArgs e)
        {
            // Tag is cleared before Text so that tsm01_TextChanged finds no province and empties
            // the city list without adding any cities.
            tsm01.Tag = null;
            tsm01.Text = "---省---";
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void myLinkLabel1_Click(object sender, EventArgs e)
        {
            tsm01.Tag = null;
            tsm01.Text = "---省---";
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        private void txtDec1_MouseDown(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// The popup's Tag holds the label that opened it, and that label's own Tag holds the
        /// colList key. Minimum 100 and maximum 500 store "100-500" and show "100-500(元)".
        /// </summary>
        private void fnb_Submited(object sender, EventArgs e)
        {
            FormNumber fns = sender as FormNumber;
            MyLabel mlb = (MyLabel)((Control)fns).Tag;
            colList[mlb.Tag.ToString()] = fns.MinNum.ToString() + "-" + fns.MaxNum.ToString();
            mlb.Text = fns.MinNum.ToString() + "-" + fns.MaxNum.ToString() + "(元)";
        }

        private void myLabel24_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads the current range back from the label text: "100-500(元)" has its suffix removed
        /// and is split on '-' into 100 and 500. An empty label starts at "0-0". The popup opens
        /// just below the label's parent panel, in screen coordinates, so the label must sit inside
        /// a MyPanel.
        /// </summary>
        private void myLabel23_MouseDown(object sender, MouseEventArgs e)
        {
            MyLabel mlb = sender as MyLabel;
            string exist = "0-0";
            if (mlb.Text != "")
            {
                exist = mlb.Text.Replace("(元)", "");
            }
            double MinNum = Convert.ToDouble(exist.Split('-')[0]);
           FormNumber fnb = new FormNumber(MinNum, Convert.ToDouble(exist.Split('-')[1]));
            fnb.Tag = mlb;
            fnb.Submited += new EventHandler(fnb_Submited);
            MyPanel mpa = mlb.Parent as MyPanel;
            Point loc = mpa.PointToScreen(new Point(0, 0));
            fnb.Location = new Point(loc.X, loc.Y + mpa.Height);
            fnb.Show(this);
        }

        private void FormQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raising OnSubmited on every close, however the form is closed, hands the collected
            // colList criteria to whoever listens.
            OnSubmited();
        }

        private void txtPath_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtPath_MouseUp(object sender, MouseEventArgs e)
        {
            ((MyTextBox)sender).Focus();
        }

        /// <summary>
        /// Each of these panels wraps one field. A click on the panel's blank area calls the same
        /// handler the field uses, passing the field's Tag or label, so the whole row works as one
        /// button.
        /// </summary>
        private void myPanel22_MouseUp(object sender, MouseEventArgs e)
        {
            mlbPath_MouseUp(mlbPath, null);
        }

        private void myPanel23_MouseUp(object sender, MouseEventArgs e)
        {
            mlbUser_MouseDown(((System.Windows.Forms.Control)txtUser).Tag, null);
        }

        private void myPanel25_MouseUp(object sender, MouseEventArgs e)
        {
            mlbTag_MouseDown(mlbTag, null);
        }

        private void myPanel27_MouseUp(object sender, MouseEventArgs e)
        {
            mlbFsttime_MouseDown(((System.Windows.Forms.Control)txtFsttime).Tag, null);
        }

        private void myPanel26_MouseUp(object sender, MouseEventArgs e)
        {
            mlbUser_MouseDown(((System.Windows.Forms.Control)txtFstuser).Tag, null);
        }

        private void myPanel28_MouseUp(object sender, MouseEventArgs e)
        {
            mlbUser_MouseDown(((System.Windows.Forms.Control)txtLstuser).Tag, null);
        }

        private void myPanel29_MouseUp(object sender, MouseEventArgs e)
        {
            mlbFsttime_MouseDown(((System.Windows.Forms.Control)txtLsttime).Tag, null);
        }

        private void myPanel34_MouseUp(object sender, MouseEventArgs e)
        {
            mlbFsttime_MouseDown(((System.Windows.Forms.Control)txtDate1).Tag, null);
        }

        private void myPanel35_MouseUp(object sender, MouseEventArgs e)
        {
            mlbFsttime_MouseDown(((System.Windows.Forms.Control)txtday).Tag, null);
        }

        /// <summary>
        /// Finds the price label through txtDec1's Tag and opens the same range popup as a click on
        /// the label itself. myPanel38 does the same for txtDec2.
        /// </summary>
        private void myPanel36_MouseUp(object sender, MouseEventArgs e)
        {
            MyLabel mlb = (MyLabel)((Control)txtDec1).Tag;
            myLabel23_MouseDown(mlb, null);
        }

        private void myPanel38_MouseUp(object sender, MouseEventArgs e)
        {
            MyLabel mlb = (MyLabel)((Control)txtDec2).Tag;
            myLabel23_MouseDown(mlb, null);
        }

        /// <summary>
        /// Disposes the designer-created components only on an explicit dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
