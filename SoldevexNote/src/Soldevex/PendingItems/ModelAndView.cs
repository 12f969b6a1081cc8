/*
 * Holds plain data models for to-do items, to-do popup settings and a weather forecast, along with
 * a borderless download dialog and a helper class. XMLFactoryTool keeps a per-user page style in
 * application settings as '$'-separated "userID,style" pairs and mirrors the chosen style into
 * WinSrv.TXPageStyle. It also maps small integer option indexes to display labels and reminder
 * times. For weather, GetDataXML fetches an XML document from a web service, and ParsingXML turns
 * that document into a DataModel with DetailModel entries, downloading the day and night icons to
 * local files. GetDataXML may return null, and ParsingXML answers that with an empty model.
 * IponeAndAandroid picks its texts and QR image from a constructor argument, clips itself to a
 * notched-corner region when painted, and can be dragged with the mouse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Soldevex.Win;
using System.Drawing;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net;
namespace Soldevex.PendingItems
{
    #region Model

    /// <summary>
    /// todoList 
    /// </summary>
    public class TodoModel
    {
        /// <summary>
        /// Public field rather than a property, initialized to "1" on every new instance.
        /// </summary>
        public string Root_Type = "1";
        #region Model

        private string _strItemID;

        public string strItemID
        {
            get { return _strItemID; }
            set { _strItemID = value; }
        }
        private string _strTitle;

        public string strTitle
        {
            get { return _strTitle; }
            set { _strTitle = value; }
        }
        private string _strContent;

        public string strContent
        {
            get { return _strContent; }
            set { _strContent = value; }
        }
        private DateTime _Time_Value;

        public DateTime Time_Value
        {
            get { return _Time_Value; }
            set { _Time_Value = value; }
        }

        private string _strTXtype;

        public string strTXtype
        {
            get { return _strTXtype; }
            set { _strTXtype = value; }
        }
        private string _strState;

        public string strState
        {
            get { return _strState; }
            set { _strState = value; }
        }
        private string _strCustID;
        /// <summary>
        ///关联客户
        /// </summary>
        public string strCustID
        {
            get { return _strCustID; }
            set { _strCustID = value; }
        }
        private string _strCustName;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string strCustName
        {
            get { return _strCustName; }
            set { _strCustName = value; }
        }

        /// <summary>
        /// Starts as true, so a freshly created model reports that a reload is wanted until a
        /// caller sets it to false.
        /// </summary>
        private bool _bolisAgainLoad = true;
        /// <summary>
        ///是否重新加载数据
        /// </summary>
        public bool bolisAgainLoad
        {
            get { return _bolisAgainLoad; }
            set { _bolisAgainLoad = value; }
        }
     
        #endregion Model

    }


    /// <summary>
    /// One weather result as filled by ParsingXML; string members stay null when parsing returns
    /// early on null input or a non-success status.
    /// </summary>
    public class DataModel
    {
        public DataModel()
        {
            // The list is created here so that ParsingXML can Add to it without a null check; an
            // empty result has an empty list, not a null one.
            _DetailList = new List<DetailModel>();
        }

        #region Model

        private string _currentCity;

        public string strcurrentCity
        {
            get { return _currentCity; }
            set { _currentCity = value; }
        }
        private string _date;

        public string strdate
        {
            get { return _date; }
            set { _date = value; }
        }
        private string _dayPictureUrl;

        /// <summary>
        /// ParsingXML stores a local file path here, not the remote URL, and it does so even when
        /// the download failed.
        /// </summary>
        public string strdayPictureUrl
        {
            get { return _dayPictureUrl; }
            set { _dayPictureUrl = value; }
        }
        private string _nightPictureUrl;

        public string strnightPictureUrl
        {
            get { return _nightPictureUrl; }
            set { _nightPictureUrl = value; }
        }
        private string _weather;

        public string strweather
        {
            get { return _weather; }
            set { _weather = value; }
        }
        private string _wind;

        public string strwind
        {
            get { return _wind; }
            set { _wind = value; }
        }
        private string _temperature;

        public string strtemperature
        {
            get { return _temperature; }
            set { _temperature = value; }
        }
        private List<DetailModel> _DetailList;

        public List<DetailModel> DetailList
        {
            get { return _DetailList; }
            set { _DetailList = value; }
        }
        private string _pm25;

        public string strpm25
        {
            get { return _pm25; }
            set { _pm25 = value; }
        }

        #endregion Model

    }
    #endregion
    #region 个人待办底层Model
    /// <summary>
    /// Per-item display state of a to-do popup (collapsed, closed, screen location, load order,
    /// current item, jitter flag) plus the item's date, title, customer and type; all fields start
    /// at their type defaults.
    /// </summary>
    public class TXsettingModel
    {
        #region Model
        private string _ItemID;

        public string strItemID
        {
            get { return _ItemID; }
            set { _ItemID = value; }
        }
        private bool _isLeepShow;
        /// <summary>
        /// 收缩状态
        /// </summary>
        public bool bol_isLeepShow
        {
            get { return _isLeepShow; }
            set { _isLeepShow = value; }
        }
        private bool _isClose;

        public bool bol_isClose
        {
            get { return _isClose; }
            set { _isClose = value; }
        }
        private Point _location;

        public Point Point_location
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// Defaults to 0 like every int field, so items whose order was never set all compare
        /// equal.
        /// </summary>
        private int _LoadSort;

        public int int_LoadSort
        {
            get { return _LoadSort; }
            set { _LoadSort = value; }
        }

        private bool _IsCurrent;

        public bool bol_IsCurrent
        {
            get { return _IsCurrent; }
            set { _IsCurrent = value; }
        }
        private bool _Jitter;

        public bool bol_Jitter
        {
            get { return _Jitter; }
            set { _Jitter = value; }
        }
        private string _Date;

        public string str_Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        private string _Title;

        public string str_Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _CustID;

        public string str_CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        private string _CustName;

        public string str_CustName
        {
            get { return _CustName; }
            set { _CustName = value; }
        }
        private string _RootType;
        /// <summary>
        /// 待办类型
        /// </summary>
        public string str_RootType
        {
            get { return _RootType; }
            set { _RootType = value; }
        }
        #endregion
    }
    #endregion

    #region IponeAndAandroid
    public class IponeAndAandroid : MyForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码
        private MyLabel myLabel1;
        private MyPictureBox myPictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private MyLabel myLabel3;
        private MyPanel myPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private MyPictureBox myPictureBox2;
        private MyPictureBox my_Close;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Cursor position, in form client coordinates, captured on MouseDown; MouseMove subtracts
        /// it to get the drag offset.
        /// </summary>
        private Point _oldPosition = new Point(0, 0);
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public IponeAndAandroid(int int_type)
        {
            InitializeComponent();
            #region
            // Case 1 sets Android texts and hides label2; case 2 sets Apple texts and turns the
            // download button into a plain display by giving it the default cursor. Any other
            // value keeps the designer defaults, which are also the Android texts.
            switch (int_type)
            {
                case 1:
                    myLabel1.Text = "速记本安卓(Android)版下载";
                    label1.Text = "扫描二维码 , 下载安卓版";
                    myPictureBox1.BackgroundImage = Soldevex.Note.Properties.Resources.AandroidCode;
                    label2.Visible = false;
                    break;
                case 2:
                    myLabel1.Text = "速记本苹果版下载";
                    myPictureBox1.BackgroundImage = Soldevex.Note.Properties.Resources.iPhoneCode;
                    label1.Text = "Iphone版下载";
                    myLabel3.Text = "扫描下载安装包";
                    // The cursor doubles as a flag: myLabel3_Click checks for Cursors.Default and
                    // does nothing, so the panel and label stop downloading in this mode.
                    myPanel1.Cursor = myLabel3.Cursor = Cursors.Default;
                    break;
            }
            #endregion
        }

        #region myLabel3_Click
        private void my_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myLabel3_Click(object sender, EventArgs e)
        {
            try
            {
                // Both myPanel1 and myLabel3 route Click here, so this one check disables the
                // download for either control.
                if (myLabel3.Cursor == Cursors.Default)
                {
                    return;
                }

                // The dialog suggests a file name; DownloadFile runs synchronously, so the form
                // stops responding until the whole file is written.
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.FileName = "soldevex.apk";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    WebClient myDown = new WebClient();
                    myDown.DownloadFile("http://www.soldevex.example/download/soldevex.apk", fileDialog.FileName);
                    myDown.Dispose();
                }

            }
            catch (Exception ex)
            {
                // Any failure, whether from the dialog, the network or the file write, is passed
                // to the base form's MessageBoxShow with the exception type's GUID, message and
                // stack trace instead of being rethrown.
                this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
            }
        }
        #endregion

        #region 绘制窗体样式
        /// <summary>
        /// Builds a polygon around the form's outer size and assigns it as the window Region, so
        /// everything outside it is clipped. This happens on every paint, so a resized form gets a
        /// matching shape.
        /// </summary>
        private void IponeAndAndrider_Paint(object sender, PaintEventArgs e)
        {

            Form frm = (Form)sender;
            List<Point> pointList = new List<Point>();

            int w = frm.Width;
            int h = frm.Height;

            #region
            // Each corner steps inward through x or y offsets 1, 2, 3 and 5, which cuts a
            // staircase notch about 5 pixels deep. For a 500x300 form, the top edge runs from
            // (5,0) to (495,0) and the left edge from (0,5) to (0,295).
            pointList.Add(new Point(0, 5));
            pointList.Add(new Point(1, 5));
            pointList.Add(new Point(1, 3));
            pointList.Add(new Point(2, 3));
            pointList.Add(new Point(2, 2));
            pointList.Add(new Point(3, 2));
            pointList.Add(new Point(3, 1));
            pointList.Add(new Point(5, 1));
            pointList.Add(new Point(5, 0));

            pointList.Add(new Point(w - 5, 0));
            pointList.Add(new Point(w - 5, 1));
            pointList.Add(new Point(w - 3, 1));
            pointList.Add(new Point(w - 3, 2));
            pointList.Add(new Point(w - 2, 2));
            pointList.Add(new Point(w - 2, 3));
            pointList.Add(new Point(w - 1, 3));
            pointList.Add(new Point(w - 1, 5));
            pointList.Add(new Point(w, 5));

            pointList.Add(new Point(w, h - 5));
            pointList.Add(new Point(w - 1, h - 5));
            pointList.Add(new Point(w - 1, h - 3));
            pointList.Add(new Point(w - 2, h - 3));
            pointList.Add(new Point(w - 2, h - 2));
            pointList.Add(new Point(w - 3, h - 2));
            pointList.Add(new Point(w - 3, h - 1));
            pointList.Add(new Point(w - 5, h - 1));
            pointList.Add(new Point(w - 5, h));

            pointList.Add(new Point(5, h));
            pointList.Add(new Point(5, h - 1));
            pointList.Add(new Point(3, h - 1));
            pointList.Add(new Point(3, h - 2));
            pointList.Add(new Point(2, h - 2));
            pointList.Add(new Point(2, h - 3));
            pointList.Add(new Point(1, h - 3));
            pointList.Add(new Point(1, h - 5));
            pointList.Add(new Point(0, h - 5));
            #endregion

            // AddPolygon closes the figure itself, joining the last point (0, h - 5) back to the
            // first point (0, 5).
            Point[] pointArray = pointList.ToArray();
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(pointArray);
            frm.Region = new System.Drawing.Region(path);
        }
        #endregion
        #region 关闭按钮
        /// <summary>
        /// Restores the normal close image; MouseMove below sets the hover image, so together they
        /// give a hover effect.
        /// </summary>
        private void my_Close_MouseLeave(object sender, EventArgs e)
        {
            my_Close.BackgroundImage = Soldevex.Note.Properties.Resources.Close1;

        }
        /// <summary>
        /// Fires on every mouse movement over the button, setting the same hover image again each
        /// time.
        /// </summary>
        private void my_Close_MouseMove(object sender, MouseEventArgs e)
        {
            my_Close.BackgroundImage = Soldevex.Note.Properties.Resources.Close2;
        }

        #endregion

        #region 窗口移动

        /// <summary>
        /// Only presses on the form surface itself reach this handler; presses on child controls do
        /// not start a drag.
        /// </summary>
        private void IponeAndAandroid_MouseDown(object sender, MouseEventArgs e)
        {
            _oldPosition = e.Location;
        }

        private void IponeAndAandroid_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moving the form keeps the cursor at about the same client point, so each event
                // applies only the change since the press point. For example, a press at (100,10)
                // and a move to (104,12) shift the form by (4,2).
                this.Location = new Point(this.Location.X + e.Location.X - _oldPosition.X, this.Location.Y + e.Location.Y - _oldPosition.Y);
            }
        }
        #endregion

        #region 释放资源，生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: myPanel1 and myLabel3 share myLabel3_Click, the Android QR image and
        /// texts are the defaults that the constructor may overwrite, and myPictureBox2 and label2
        /// start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myLabel3 = new Soldevex.Win.MyLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.my_Close = new Soldevex.Win.MyPictureBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.my_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.Location = new System.Drawing.Point(13, 12);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(225, 16);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "速记本安卓(Android)版下载";
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.BackgroundImage = global::Soldevex.Note.Properties.Resources.AandroidCode;
            this.myPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.FilePath = null;
            this.myPictureBox1.Location = new System.Drawing.Point(45, 74);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(160, 160);
            this.myPictureBox1.TabIndex = 1;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.ThumbFilePath = null;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.DimGray;
            this.groupBox1.Location = new System.Drawing.Point(240, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1, 200);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel3.ForeColor = System.Drawing.Color.White;
            this.myLabel3.Location = new System.Drawing.Point(26, 17);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(127, 16);
            this.myLabel3.TabIndex = 4;
            this.myLabel3.Text = "点击下载安装包";
            this.myLabel3.Click += new System.EventHandler(this.myLabel3_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.DimGray;
            this.myPanel1.BackgroundImage = global::Soldevex.Note.Properties.Resources.DownLoadBtn;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPanel1.Location = new System.Drawing.Point(276, 120);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(174, 50);
            this.myPanel1.TabIndex = 5;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel1.Click += new System.EventHandler(this.myLabel3_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Gray;
            this.groupBox2.Location = new System.Drawing.Point(12, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 1);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(45, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "扫描二维码 , 下载安卓版";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.BackgroundImage = global::Soldevex.Note.Properties.Resources.iPadCode;
            this.myPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.FilePath = null;
            this.myPictureBox2.Location = new System.Drawing.Point(335, 11);
            this.myPictureBox2.MouseDownImage = null;
            this.myPictureBox2.MouseEnterImage = null;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Size = new System.Drawing.Size(51, 17);
            this.myPictureBox2.TabIndex = 9;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.ThumbFilePath = null;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPictureBox2.Visible = false;
            // 
            // my_Close
            // 
            this.my_Close.BackgroundImage = global::Soldevex.Note.Properties.Resources.Close1;
            this.my_Close.CanReadOnly = true;
            this.my_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.my_Close.FilePath = null;
            this.my_Close.Location = new System.Drawing.Point(459, 3);
            this.my_Close.MouseDownImage = null;
            this.my_Close.MouseEnterImage = null;
            this.my_Close.Name = "my_Close";
            this.my_Close.Size = new System.Drawing.Size(26, 26);
            this.my_Close.TabIndex = 10;
            this.my_Close.TabStop = false;
            this.my_Close.ThumbFilePath = null;
            this.my_Close.TransparentColor = System.Drawing.Color.Transparent;
            this.my_Close.Click += new System.EventHandler(this.my_Close_Click);
            this.my_Close.MouseLeave += new System.EventHandler(this.my_Close_MouseLeave);
            this.my_Close.MouseMove += new System.Windows.Forms.MouseEventHandler(this.my_Close_MouseMove);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(276, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Ipad版下载";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;
            // 
            // IponeAndAandroid
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(492, 276);
            this.ControlBox = false;
            this.Controls.Add(this.my_Close);
            this.Controls.Add(this.myPictureBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.myPictureBox1);
            this.Controls.Add(this.myLabel1);
            this.KeyPreview = true;
            this.Name = "IponeAndAandroid";
            this.ShowInTaskbar = false;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IponeAndAndrider_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IponeAndAandroid_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.IponeAndAandroid_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.my_Close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    #endregion
    /// <summary>
    /// Stateless helpers: the static methods handle user style and option labels, and the instance
    /// methods fetch and parse weather XML.
    /// </summary>
    public class XMLFactoryTool
    {
        public XMLFactoryTool()
        {
        }

        #region 页面样式
        /// <summary>
        /// 获取页面样式
        /// </summary>
        public static void GetUserStyle(string strStyle)
        {
            // Stays true only when no stored entry matches the current user, in which case a
            // default entry is appended below.
            Boolean bol_isCreateNodes = true;
            #region
            // Example: stored "a,s1$b,s2" with session user b. With strStyle "" the method sets
            // TXPageStyle to "s2" and leaves the text unchanged; with "s3" the entry becomes
            // "b,s3".
            if (Note.Properties.Settings.Default.UserStyle != string.Empty)
            {
                string[] strRes = Note.Properties.Settings.Default.UserStyle.Split('$');
                for (int i = 0; i < strRes.Length; i++)
                {
                    // The first comma field of each entry is compared exactly with
                    // WinSrv.SessionUserID, and the loop stops at the first match.
                    if (strRes[i].Split(',')[0] == WinSrv.SessionUserID)
                    {
                        if (strStyle != string.Empty)
                        {
                            strRes[i] = WinSrv.SessionUserID + "," + strStyle;
                            WinSrv.TXPageStyle = strStyle;
                        }
                        else
                        {
                            WinSrv.TXPageStyle = strRes[i].Split(',')[1];
                        }
                        bol_isCreateNodes = false;
                        break;
                    }
                }
                // The setting is cleared and rebuilt from the array, keeping only the first two
                // comma fields of each entry. An entry without a comma makes Split(',')[1] throw
                // IndexOutOfRangeException.
                Note.Properties.Settings.Default.UserStyle = string.Empty;
                for (int i = 0; i < strRes.Length; i++)
                {
                    if (i == 0)
                    {
                        Note.Properties.Settings.Default.UserStyle = strRes[i].Split(',')[0] + "," + strRes[i].Split(',')[1];
                    }
                    else
                    {
                        Note.Properties.Settings.Default.UserStyle = Note.Properties.Settings.Default.UserStyle + "$" + strRes[i].Split(',')[0] + "," + strRes[i].Split(',')[1];
                    }
                }
            }
            // A user with no entry always gets menu_Background1, even if a non-empty strStyle was
            // passed in.
            if (bol_isCreateNodes)
            {
                if (Note.Properties.Settings.Default.UserStyle == string.Empty)
                {
                    Note.Properties.Settings.Default.UserStyle = WinSrv.SessionUserID + "," + "menu_Background1";
                }
                else
                {
                    Note.Properties.Settings.Default.UserStyle = Note.Properties.Settings.Default.UserStyle + "$" + WinSrv.SessionUserID + "," + "menu_Background1";

                }
                WinSrv.TXPageStyle = "menu_Background1";
            }
            // Settings are saved on every call, including calls that only read the style.
            Note.Properties.Settings.Default.Save();
            #endregion
        }
        #endregion

        #region 跟进状态
        /// <summary>
        /// 跟进状态
        /// </summary>
        public static string GetWarnState(int intIndex)
        {
            // Maps indexes 0 to 3 to state labels; any other index returns an empty string.
            string strReturn = string.Empty;
            switch (intIndex)
            {
                case 0:
                    strReturn = "非待办";
                    break;
                case 1:
                    strReturn = "进行中";
                    break;
                case 2:
                    strReturn = "终止";
                    break;
                case 3:
                    strReturn = "完成";
                    break;
            }
            return strReturn;
        }
        #endregion
        #region 提醒周期
        /// <summary>
        /// 提醒周期
        /// </summary>
        public static string GetCycle(int intIndex)
        {
            // Maps indexes 0 to 4 to reminder-cycle labels; any other index returns an empty
            // string.
            string strReturn = string.Empty;
            switch (intIndex)
            {
                case 0:
                    strReturn = "按时提醒一次";
                    break;
                case 1:
                    strReturn = "半小时周期提醒";
                    break;
                case 2:
                    strReturn = "1小时周期提醒";
                    break;
                case 3:
                    strReturn = "2小时周期提醒";
                    break;
                case 4:
                    strReturn = "一天周期提醒";
                    break;
            }
            return strReturn;
        }
        #endregion
        #region 获取提醒
        /// <summary>
        /// 获取提醒
        /// </summary>
        public static string GetWarn123(int intIndex)
        {
            // Indexes 0 to 7 line up with GetWarnDateTime's offsets, so both methods can take the
            // same selected index; other values return an empty string.
            string strReturn = string.Empty;
            switch (intIndex)
            {
                case 0:
                    strReturn = "不提醒";
                    break;
                case 1:
                    strReturn = "准时";
                    break;
                case 2:
                    strReturn = "提前10分钟";
                    break;
                case 3:
                    strReturn = "提前30分钟";
                    break;
                case 4:
                    strReturn = "提前1小时";
                    break;
                case 5:
                    strReturn = "提前1天";
                    break;
                case 6:
                    strReturn = "提前3天";
                    break;
                case 7:
                    strReturn = "提前1周";
                    break;
            }
            return strReturn;
        }

        /// <summary>
        /// 获取提醒
        /// </summary>
        public static DateTime GetWarnDateTime(int intIndex, DateTime dateObj)
        {
            // Index 0 (no reminder) and out-of-range indexes return DateTime.MinValue. Example:
            // index 3 with 10:00 gives 09:30. A date within a week of MinValue can make AddDays
            // throw ArgumentOutOfRangeException.
            DateTime strReturn = DateTime.MinValue;
            switch (intIndex)
            {
                case 1:
                    strReturn = dateObj;
                    break;
                case 2:
                    strReturn = dateObj.AddMinutes(-10);
                    break;
                case 3:
                    strReturn = dateObj.AddMinutes(-30);
                    break;
                case 4:
                    strReturn = dateObj.AddHours(-1);
                    break;
                case 5:
                    strReturn = dateObj.AddDays(-1);
                    break;
                case 6:
                    strReturn = dateObj.AddDays(-3);
                    break;
                case 7:
                    strReturn = dateObj.AddDays(-7);
                    break;
            }
            return strReturn;
        }
        #endregion

        /// <summary>
        /// Inserts the city text into the query string as given and returns the parsed response, or
        /// null on any failure.
        /// </summary>
        public XmlDocument GetDataXML(string strCity)
        {
            try
            {
                string url = "http://api.map.baidu.com/telematics/v3/weather?location=" + strCity + "&output=xml&ak=YOUR_BAIDU_AK";
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
                request.Method = "GET";
                request.Accept = "text/html";
                request.UserAgent = "Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0)";

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                System.IO.Stream stream = response.GetResponseStream();
                System.IO.StreamReader sr = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8);

                XmlDocument xmldoc = new XmlDocument();
                // With a null resolver the document does not fetch external resources that the
                // response refers to.
                xmldoc.XmlResolver = null;
                // Loading from BaseStream skips the UTF8 reader, so XmlDocument reads the encoding
                // from the stream itself.
                xmldoc.Load(sr.BaseStream);
                stream.Flush();
                stream.Dispose();
                stream.Close();
                sr.Dispose();
                sr.Close();

                return xmldoc;
            }
            catch
            {
                // Network errors, non-success HTTP statuses (GetResponse throws WebException for
                // these) and malformed XML all return null here, which ParsingXML turns into an
                // empty model.
                return null;
            }


        }

        /// <summary>
        /// Expects CityWeatherResponse with status, and results holding currentCity, weather_data,
        /// index and pm25. SelectSingleNode takes only the first matching element at each step.
        /// </summary>
        public DataModel ParsingXML(XmlDocument XmldocObj)
        {
            #region 解析
            DataModel dataModelObj = new DataModel();
            // A null document, as returned by GetDataXML on failure, gives an empty model with an
            // empty DetailList.
            if (XmldocObj == null)
            {
                return dataModelObj;
            }
            // A missing expected element makes SelectSingleNode return null, and the following
            // InnerText access throws NullReferenceException.
            XmlNode xmlNode = XmldocObj.SelectSingleNode("CityWeatherResponse");
            var status = xmlNode.SelectSingleNode("status").InnerText;
            if (status != "success")
            {
                return dataModelObj;
            }
            XmlNode results_node = xmlNode.SelectSingleNode("results");
            dataModelObj.strcurrentCity = results_node.SelectSingleNode("currentCity").InnerText;///获取城市

            XmlNode weather_data_node = results_node.SelectSingleNode("weather_data");
            // Only the first date element is read, so a response with several days yields just the
            // first day's values.
            dataModelObj.strdate = weather_data_node.SelectSingleNode("date").InnerText;//日期
            // Icons are saved under imagefile in the application base directory, and the value of
            // WinSrv.NewGuid is appended to each name.
            string dayPictureUrl = System.AppDomain.CurrentDomain.BaseDirectory + @"imagefile\day" + WinSrv.NewGuid + ".png";
            string nightPictureUrl = System.AppDomain.CurrentDomain.BaseDirectory + @"imagefile\night" + WinSrv.NewGuid + ".png";
            // Download failures are swallowed, yet both paths are still stored below, so the model
            // can point at files that were never written.
            try
            {
                WebClient myDown = new WebClient();
                myDown.DownloadFile(weather_data_node.SelectSingleNode("dayPictureUrl").InnerText, dayPictureUrl);
                myDown.DownloadFile(weather_data_node.SelectSingleNode("nightPictureUrl").InnerText, nightPictureUrl);
                myDown.Dispose();
            }
            catch
            {

            }
            dataModelObj.strnightPictureUrl = nightPictureUrl;///晚上
            dataModelObj.strdayPictureUrl = dayPictureUrl;///白天

            dataModelObj.strweather = weather_data_node.SelectSingleNode("weather").InnerText;///获取天气
            dataModelObj.strwind = weather_data_node.SelectSingleNode("wind").InnerText;///获取风向
            dataModelObj.strtemperature = weather_data_node.SelectSingleNode("temperature").InnerText;///温度  

            // The children of index are read in fixed groups of four: title, index value, tip and
            // description. With 2 title elements, children 0 to 3 and 4 to 7 are read. Any other
            // child node would shift every later group.
            XmlNode index_node = results_node.SelectSingleNode("index");
            int countList = index_node.SelectNodes("title").Count;
            for (int i = 0; i < countList; i++)
            {
                DetailModel detailobj = new DetailModel();
                detailobj.strtitle = index_node.ChildNodes[i * 4].InnerText;
                detailobj.strzs = index_node.ChildNodes[1 + i * 4].InnerText;
                detailobj.strtipt = index_node.ChildNodes[2 + i * 4].InnerText;
                detailobj.strdes = index_node.ChildNodes[3 + i * 4].InnerText;
                dataModelObj.DetailList.Add(detailobj);
            }
            dataModelObj.strpm25 = results_node.SelectSingleNode("pm25").InnerText;///pm
            return dataModelObj;
            #endregion
        }

    }
    /// <summary>
    /// One entry of the weather index list, filled in order by ParsingXML's four-child groups.
    /// </summary>
    public class DetailModel
    {
        #region Model
        private string _title; ///标题
        private string _zs;///指数
        private string _tipt;///提示
        private string _des;///说明

        public string strtitle
        {
            get { return _title; }
            set { _title = value; }
        }

        public string strzs
        {
            get { return _zs; }
            set { _zs = value; }
        }

        public string strtipt
        {
            get { return _tipt; }
            set { _tipt = value; }
        }

        public string strdes
        {
            get { return _des; }
            set { _des = value; }
        }
        #endregion Model

    }



}
