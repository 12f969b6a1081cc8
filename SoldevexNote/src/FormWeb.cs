/*
 * Edits one web-application record held in a caller-supplied DataRow. Load fills a blank row with
 * defaults, then copies its columns into the controls. Save checks the name and PC link and writes
 * the controls back into the same row, while delete removes the row after confirmation. One icon
 * picker, Fps, is reused: its Submited event updates mplPic's image and Tag, and cbPwd.Tag holds
 * the status flag as "0" or "1". Row must be set, through the DataRow constructor, before the form
 * loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Soldevex.Win;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class FormWeb : MyForm
    {
        /// <summary>
        /// Edited in place, so the caller reads the results from this row after DialogResult.OK.
        /// </summary>
        public DataRow Row;
        FormPics Fps = new FormPics();
        /// <summary>
        /// Set only by a successful save, not by delete.
        /// </summary>
        public bool IsChanged;

        public FormWeb()
        {
            InitializeComponent();
        }
        public FormWeb(DataRow dr)
        {
            InitializeComponent();
            this.Row = dr;
        }

        private void FormWeb_Load(object sender, EventArgs e)
        {
            this.IsChanged = false;

            Fps.Submited += new EventHandler(Fps_Submited);

            // An empty type1_id marks a new record, which gets its id, org, type, icon, status and
            // description defaults here.
            if (Row["type1_id"].ToString() == "")
            {
                Row["type1_id"] = AppID = WinSrv.NewGuid;
                Row["type1_org"] = WinSrv.SessionOrg;
                Row["type1_type"] = "A10";
                Row["type1_imag"] = "7";
                Row["type1_imag"] = "1";
                Row["type1_sta"] = "0";
                Row["type1_describe"] = Common.CommonSrv.GetDescription();
            }

            cbPwd.Tag = Row["type1_sta"];
            // A status of "0" or empty shows the login02 image; any other value shows login01.
            if (cbPwd.Tag.ToString() == "0" || cbPwd.Tag.ToString() == "")
            {
                cbPwd.BackgroundImage = Resources.login02;
            }
            else
            {
                cbPwd.BackgroundImage = Resources.login01;
            }

            mplPic.Tag = Row["type1_imag"];

            tbFlowName.Text = Row["type1_name"].ToString();
            myTextBox1.Text = Row["type1_item1"].ToString();
            myTextBox2.Text = Row["type1_item2"].ToString();
            txtDsc.Text = Row["type1_describe"].ToString();

            var str = Row["type1_imag"].ToString().Trim();
            // An empty icon column falls back to 7, so a stored "3" loads TypePic4_0\3.png under
            // the startup folder, after creatImage runs for that number.
            var zone_theme = str == "" ? 7 : Convert.ToInt16(str);


            string p = Application.StartupPath + "\\TypePic4_0\\" + zone_theme + ".png";
            new ImageBox().creatImage(Convert.ToInt16(zone_theme));
            mplPic.BackgroundImage = Image.FromFile(p);

        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (tbFlowName.Text.Trim() == "")
            {
                MessageBoxShow("应用名称不允许为空。");
                return;
            }

            // Text equal to the placeholder hint counts as empty.
            if (myTextBox1.Text.Trim() == "" || myTextBox1.Text.Trim() == myTextBox1.InsideTextTip)
            {
                MessageBoxShow("PC链接不允许为空。");
                return;
            }

            Row["type1_imag"] = mplPic.Tag.ToString();
            Row["type1_name"] = tbFlowName.Text.ToString();
            Row["type1_item1"] = myTextBox1.Text;
            // A blank mobile link, or one equal to its hint, is stored as a copy of the PC link.
            Row["type1_item2"] = myTextBox2.Text.Trim() == "" || myTextBox2.Text.Trim() == myTextBox2.InsideTextTip ? myTextBox1.Text : myTextBox2.Text;
            Row["type1_describe"] = txtDsc.Text;
            Row["type1_sta"] = cbPwd.Tag.ToString();

            IsChanged = true;

            FormReasult = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Fps_Submited(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The picker passes itself as sender, and its Tag becomes the value saved to
                // type1_imag.
                mplPic.BackgroundImage = ((FormPics)sender).IMG;
                mplPic.Tag = ((FormPics)sender).Tag;

            }
        }

        private void myButton1_MouseUp(object sender, MouseEventArgs e)
        {
            // Places the picker just under mplPic in screen coordinates: with mplPic at (500,300)
            // and height 32, it opens at (500,331).
            Point p = mplPic.PointToScreen(new Point(0, 0));
            Fps.Location = new Point(p.X, p.Y + mplPic.Height - 1);
            Fps.Visible = true;

            Fps.BringToFront();
            Fps.Focus();
        }

        private void cbPwd_MouseUp(object sender, MouseEventArgs e)
        {

            // Any value other than "1" switches to "1", so an empty status from the row becomes
            // enabled on the first click.
            if (cbPwd.Tag.ToString() == "1")
            {
                cbPwd.Tag = "0";
                cbPwd.BackgroundImage = Resources.login02;
                return;
            }

            cbPwd.Tag = "1";
            cbPwd.BackgroundImage = Resources.login01;
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            if (NotifyBoxShow("", "确定彻底删除该应用？", true) == DialogResult.OK)
            {
                // Only marks or removes the row in its table; the caller must still persist the
                // change.
                Row.Delete();

                FormReasult = true;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void FormWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raised on every close, including cancel.
            OnSubmited();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

    }
}
