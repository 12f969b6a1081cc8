/*
 * A field tile that shows a caption label and a value label in a bordered panel, with an 8 px
 * strip above. It is driven by a DataRow of column settings. Load reads the row and picks the
 * layout: address rows get a fixed two-line form, and all other rows go through ShowType using
 * BoxType. SetValue writes to the row and refreshes the labels. Mouse handlers send "SelectBox",
 * "MoveBox", "EnterBox", "AddBox", "ClearBox" and "DelBox" to the host through
 * AppShareForm.AppCallForm. A 10 ms timer undoes the hover highlight once the pointer leaves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Soldevex.Note.Properties;

namespace Soldevex.Note
{
    public partial class MyBox : Soldevex.Win.MyControl
    {
        /// <summary>
        /// Set on the first move with the left button held, so drag messages begin only on the
        /// second such move. Cleared on mouse up or on any move without the left button.
        /// </summary>
        bool IsDown;
        /// <summary>
        /// A code from "1" to "6" that picks the value label's icon and height in ShowType and the
        /// drag cursor in SetCursor. Load sets it to "5" for item_body rows.
        /// </summary>
        public string BoxType = "1";
        public DataRow Row;
        /// <summary>
        /// Caption taken at load and again on each selection; ResetNane writes it back to the row
        /// as typecol_name.
        /// </summary>
        string strName = "";
        public MyBox()
        {
            InitializeComponent();
        }
      
        public string ColSta
        {
            get
            {
                return Row["typecol_sta"].ToString();
            }
            set
            {
                Row["typecol_sta"] = value;
            }
        }
        public void ResetNane()
        {
            SetValue("typecol_name", strName);

        }
        /// <summary>
        /// Row must be assigned before the control loads, because typecol_id and typecol_column are
        /// read here with no null check. Address rows are 92 px high, with the caption docked at
        /// the top and 40 px tall. ShowType is not called for them, so BoxType does not affect
        /// their layout.
        /// </summary>
        private void MyBox_Load(object sender, EventArgs e)
        {
            this.AppID = Row["typecol_id"].ToString();
            if (Row["typecol_column"].ToString() == "item_addr")
            {
                this.Height = 92;
                myLabel2.TextAlign = myLabel2.TextAlign = ContentAlignment.MiddleLeft;
                myLabel1.Dock = DockStyle.Top;
                myLabel1.Height = 40;
                myLabel1.Text = "省、市、区";
                myLabel2.Text = "街、道";
                myLabel1.Image = myLabel2.Image = Resources.Addr;
                myLabel2.ForeColor = Color.Black;
            }
            else
            {
                myLabel2.ImageAlign = ContentAlignment.MiddleRight;
                if (Row["typecol_column"].ToString() == "item_body")
                {
                    BoxType = "5";
                }
                strName=myLabel1.Text = Row["typecol_name"].ToString();//标题
                ShowType();
                myPanel3.BackColor = myLabel1.BackColor = myLabel2.BackColor = Color.White;
            }
        }
        /// <summary>
        /// The value label's text and image are cleared first, so switching type leaves no old icon
        /// behind. Height is 53 px, or 76 px for "5", which also aligns both labels top-left.
        /// Unknown codes keep the plain layout.
        /// </summary>
        public void ShowType()
        {
            int intHigth = 53;
            myLabel2.Image = null;
            myLabel2.Text = "";
            myLabel1.TextAlign = myLabel2.TextAlign = ContentAlignment.MiddleLeft;
            if (BoxType == "1")//文本框类型
            {

            }
            else if (BoxType == "2")//下拉框类型
            {
                myLabel2.Image = Resources.downTriggle;
            }
            else if (BoxType == "3")//查看类型
            {
                myLabel2.Image = Resources.look;
            }
            else if (BoxType == "4")//日期时间类型
            {
                myLabel2.Image = Resources.cld02;
            }
            else if (BoxType == "5")//文本框类型
            {
                intHigth = 76;
                myLabel1.TextAlign = myLabel2.TextAlign = ContentAlignment.TopLeft;
            }
            else if (BoxType == "6")
            {
                myLabel2.Text = Row["typecol_default"].ToString();
                myLabel2.Image = Resources.icons_29;
            }
            this.Height = intHigth;
        }
        private void myLabel2_Paint(object sender, PaintEventArgs e)
        {
            //绘制边框
            e.Graphics.DrawLine(new Pen(Color.FromArgb(218, 218, 218)), new Point(0, 21), new Point(myLabel2.Width - 2, 21));
            e.Graphics.DrawString(">", new Font("微软雅黑", 10), new SolidBrush(Color.FromArgb(146, 146, 146)), new Point(myLabel2.Width - 15, 1));
            e.Graphics.DrawString(">", new Font("微软雅黑", 10), new SolidBrush(Color.FromArgb(146, 146, 146)), new Point(myLabel2.Width - 15, 22));
        }
        bool slct;
        /// <summary>
        /// Selecting makes the panel blue, saves the caption into strName and sends "SelectBox" to
        /// the host. Deselecting only restores the grey; the host is not told.
        /// </summary>
        public bool Selected
        {
            get
            {
                return slct;
            }
            set
            {
                if (value)
                {
                    myPanel1.BackColor = Color.FromArgb(81, 153, 213);
                    strName = myLabel1.Text;
                    this.AppShareForm.AppCallForm("SelectBox", this);
                }
                else
                {
                    myPanel1.BackColor = Color.FromArgb(216, 216, 216);
                }
                slct = value;
            }
        }
       

        /// <summary>
        /// Both labels share this handler. While dragging, each move sets the type cursor again and
        /// sends "MoveBox" then "EnterBox".
        /// </summary>
        private void myLabel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseButtons == MouseButtons.Left)
            {
                if (IsDown)
                {
                    SetCursor(this.BoxType);
                    this.AppShareForm.AppCallForm("MoveBox", this);
                    this.AppShareForm.AppCallForm("EnterBox", this);
                }
                else
                {
                    IsDown = true;
                }
            }
            else
            {
                IsDown = false;
            }
        }
        Cursor dragCursor;
        IntPtr dragIcon = IntPtr.Zero;
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);
        /// <summary>
        /// Address rows always use type01, and any unknown code gets a blank 147x43 bitmap. The new
        /// cursor and its icon handle are kept in fields. The previous cursor is disposed and its
        /// icon destroyed only after the new one is assigned, so the cursor on screen is never
        /// freed. On the first call there is nothing to free.
        /// </summary>
        public void SetCursor(string type)
        {
            Bitmap b = null;
            if (Row["typecol_column"].ToString() == "item_addr")
            {
                b = Resources.type01;
            }
            else if (type == "1")//文本框类型
            {
                b = Resources.type01;
            }
            else if (type == "2")//下拉框类型
            {
                b = Resources.type03;
            }
            else if (type == "3")//查看类型
            {
                b = Resources.type05;
            }
            else if (type == "4")//日期时间类型
            {
                b = Resources.type04;
            }
            else if (type == "5")//文本框类型
            {
                b = Resources.type02;
            }
            else if (type == "6")
            {
                b = Resources.type06;
            }
            if (b == null)
            {
                b = new Bitmap(147, 43);
            }
            IntPtr hIcon = b.GetHicon();
            b.Dispose();
            Cursor oldCursor = dragCursor;
            IntPtr oldIcon = dragIcon;
            dragCursor = new Cursor(hIcon);
            dragIcon = hIcon;
            this.Cursor = dragCursor;
            if (oldCursor != null)
            {
                oldCursor.Dispose();
                try
                {
                    DestroyIcon(oldIcon);
                }
                catch (DllNotFoundException) { }
                catch (EntryPointNotFoundException) { }
            }
        }

        /// <summary>
        /// The panel and its border turn blue. The delete marker is shown unless typecol_sys is
        /// "2". The timer starts so the hover can be undone, and the host gets "AddBox".
        /// </summary>
        private void myLabel2_MouseEnter(object sender, EventArgs e)
        {           
            myPanel1.BorderColor=myPanel1.BackColor = Color.FromArgb(81, 153, 213);
            if (Row != null)
            {
                if (Row["typecol_sys"].ToString() != "2")
                {
                    myPanel3.Visible = true;
                }
            }
            myPanel1.Refresh();
            timer1.Start();
            this.AppShareForm.AppCallForm("AddBox", this);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Tests whether the pointer is still inside myPanel1, measured in screen coordinates.
        /// Example: the panel's top-left is at (100,200) on screen and it is 421 wide, so a pointer
        /// at X=530 is past 521. The timer then stops, the grey returns unless the tile is
        /// selected, and the marker hides.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Point MPoint = MousePosition;
            Point point = this.PointToScreen(myPanel1.Location);
            if (MPoint.X < point.X || MPoint.X > point.X + myPanel1.Width ||
                MPoint.Y < point.Y || MPoint.Y > point.Y + myPanel1.Height)
            {
                timer1.Stop();
                if (!Selected)
                {
                    myPanel1.BackColor = Color.FromArgb(216, 216, 216);
                }
                myPanel3.Visible = false;
            }
        }

        /// <summary>
        /// Ends the drag and sends "ClearBox" with no box.
        /// </summary>
        private void myLabel2_MouseUp(object sender, MouseEventArgs e)
        {
            IsDown = false;
            this.Cursor = Cursors.Default;
            this.AppShareForm.AppCallForm("ClearBox", null);
        }

        private void myPanel2_MouseEnter(object sender, EventArgs e)
        {
            this.AppShareForm.AppCallForm("AddBox", this);
            this.Cursor = Cursors.Default;
        }

        private void myPanel3_Click(object sender, EventArgs e)
        {
            this.AppShareForm.AppCallForm("DelBox", this);
        }
        /// <summary>
        /// The row is written only when Row is set. A typecol_name change then updates the caption,
        /// except on address tiles. A typecol_default change updates the value label. Any other
        /// name changes only the row.
        /// </summary>
        public void SetValue(string strName, string strValue)
        {
            if (Row != null)
            {
                Row[strName] = strValue;
            }
            if (strName == "typecol_name")
            {
                if (Row["typecol_column"].ToString() == "item_addr")
                {
                    return;
                }
                myLabel1.Text = strValue;//标题
            }
            if (strName == "typecol_default")
            {
                myLabel2.Text = strValue;
            }
        }

        private void myLabel2_MouseDown(object sender, MouseEventArgs e)
        {
            this.Selected = true;
        }
        /// <summary>
        /// 上层的顶点
        /// </summary>
        public Point TopPoint
        {
            get
            {

                return myPanel2.PointToScreen(new Point(0, 0));
            }
        }
        /// <summary>
        /// 下层的底点
        /// </summary>
        public Point BottomPoint
        {
            get
            {
                // This is the screen position of the main panel's top-left corner, just below the
                // 8 px strip.
                return myPanel1.PointToScreen(new Point(0, 0));
            }
        }

        /// <summary>
        /// The orange strip colour serves as the flag, so any other BackColor reads as false.
        /// </summary>
        public bool IsCheck
        {
            get
            {
                return myPanel2.BackColor == Color.FromArgb(255, 157, 69);
            }
            set
            {
                myPanel2.BackColor = value ? Color.FromArgb(255, 157, 69) : Color.Transparent;
            }
        }
    }
}
