using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
namespace Soldevex.Note
{
    public class PageCustNote2 : MyControlChild
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private MyPanel myPanel2;
        private MyLabel mylab_Date;
        private MyPanel mypan_DateLine;
        private MyPanel myPanelRight;
        private MyPanel panelReply;
        private MyButton bBlog;
        private MyTextBox tbBlog;
        private MyPanel Mypan_BottomBox;
        private MyPanel mypan_Bottom;
        private MyPanel panelTop;
        private MyPanel myPanel1;
        private MyLabel myLinkReply;
        private MyLabel DbItemLogUser;
        private MyPictureBox myPictureBox1;
        private MyPictureBox mypict_Photo;
        private MyPanel myPanelLeft;
        private MyLinkLabel lbBody;
        private MyPictureBox myPictureBox2;
        private MyPanel myPanel3;
        private MyPanel mypan_BottomLine;
        private MyPanel myPanel4;
        private MyPanel myPanel5;
        public PageCustNote2(DataRow dataRowItem, int intParentWidth)
        {
            Date_GJMonth = DateTime.MinValue;
            try
            {
                this.InitializeComponent();
                SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
                this.intBoxWidth = intParentWidth - 95;
                UpdateStyles();
                string item_root = dataRowItem["item_root"].ToString();
                RowObj = dataRowItem;
                AppID = dataRowItem["item_id"].ToString();
                string username = dataRowItem["item_name"].ToString();
                string item_lastdate = string.Empty;
                DateTime date = DateTime.Now;
                try
                {
                    date = DateTime.Parse(dataRowItem["item_lastdate"].ToString());
                    item_lastdate = Common.CommonSrv.ConvertDateToName(date);
                }
                catch
                {
                }
                this.DbItemLogUser.Text = item_lastdate;
                string item_temp = dataRowItem["item_own"].ToString();
                if (!string.IsNullOrEmpty(item_temp))
                {
                    DataRow row = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(item_temp);
                    if (row != null)
                    {
                        username = row["item_name"].ToString();
                        this.DbItemLogUser.Text = item_lastdate + "  " + username;
                        this.mypict_Photo.BackgroundImage = WinSrv.ItemCacheUserPhoto(item_temp);
                    }
                }
                if (PCNFirstIndexObj == null)
                {
                    PCNFirstIndexObj = PCNMonthMaxObj = this;
                    Date_GJMonth = date;
                    mylab_Date.Text = date.ToString("yyyy年MM月");
                    myPanel2.Visible = mypan_DateLine.Visible = mylab_Date.Visible = true;
                    myPanel4.Visible = false;
                }
                else if (PCNFirstIndexObj.Date_GJMonth.Month != date.Month ||
                    PCNFirstIndexObj.Date_GJMonth.Year != date.Year)
                {
                    PCNFirstIndexObj = this;
                    if (PCNMonthMaxObj.Date_GJMonth.Year <= date.Year && PCNMonthMaxObj.Date_GJMonth.Month < date.Month)
                    {
                        PCNMonthMaxObj = this;
                    }
                    Date_GJMonth = date;
                    mylab_Date.Text = date.ToString("yyyy年MM月");
                    myPanel2.Visible = mypan_DateLine.Visible = mylab_Date.Visible = true;
                    myPanel4.Visible = false;
                }
                string item_body0 = dataRowItem["item_body"].ToString().Trim();
                item_body0 = item_body0.Replace("\r", "");
                item_body0 = item_body0.Replace("\n", "");
                item_body0 = Common.CommonSrv.ExtractText(item_body0, 250);
                string item_name0 = dataRowItem["item_name"].ToString().Trim();
                item_name0 = item_name0.Replace("\r", "");
                item_name0 = item_name0.Replace("\n", "");
                string warnState = dataRowItem["item_warn"].ToString();
                if (warnState == "3" || warnState == "2")
                {
                    myPictureBox1.Visible = true;
                    myPictureBox1.Image = Properties.Resources.clock02;
                }
                else
                {
                    myPictureBox1.Visible = false;
                }
                if (dataRowItem["Item_attachment"].ToString() == "1")
                {
                    myPictureBox2.Visible = true;
                    myPictureBox2.Image = Properties.Resources.attach;
                }
                else
                {
                    myPictureBox2.Visible = false;
                }
                if (RowObj["type1_type"].ToString() == "B52")//普通工作流
                {
                    myPictureBox1.Visible = true;
                    myPictureBox1.Image = Properties.Resources.Workflow_Tag;
                }
                else
                {
                    myPictureBox1.Visible = warnState == "3" || warnState == "2";
                }

                //取得相关评论
                if (dataRowItem.Table.DataSet != null)
                {
                    DataTable item_blogDtl = dataRowItem.Table.DataSet.Tables["aop_itemblog"];
                    DataRow[] items = item_blogDtl.Select("itemblog_item = '" + (this.AppID ?? string.Empty).Replace("'", "''") + "'", "itemblog_date");
                    //将查询出来的评论表示出来
                    for (int i = 0; i < items.Length; i++)
                    {
                        PageCustBlog pcb = new PageCustBlog(items[i]["itemblog_name"].ToString(), 
                            items[i]["itemblog_user"].ToString(), (DateTime)items[i]["itemblog_date"], intBoxWidth);
                        pcb.Dock = System.Windows.Forms.DockStyle.Top;
                        if (this.mypan_Bottom.Controls.Count > 0)
                        {
                            MyPanel mp = new MyPanel();
                            mp.Dock = System.Windows.Forms.DockStyle.Top;
                            mp.Height = 1;
                            mp.BackgroundImage = Properties.Resources.Split;
                            this.mypan_Bottom.Controls.Add(mp);
                        }
                        this.mypan_Bottom.Controls.Add(pcb);
                    }
                }

                if (item_name0 == item_body0 || item_name0 == string.Empty)
                {
                    item_name0 = item_body0;
                }
                else
                {
                    item_name0 = "[" + item_name0 + "] " + item_body0;
                    if (item_body0.Length > item_name0.Length &&
                        item_body0.Substring(0, item_name0.Length) == item_name0)
                    {
                        item_name0 = item_body0;
                    }
                }
                if (item_name0.Trim() == "")
                {
                    item_name0 = "无标题";
                }
                this.lbBody.Text = item_name0;
            }
            catch (Exception eee)
            {
                string gggg = eee.Message;
            }
        }
        /// <summary>
        /// 控件加载后，头像的背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageCustNote2_Load(object sender, EventArgs e)
        {
            SettingTitleHeight();
            this.mypict_Photo.Region = SetWindowRegion(this.mypict_Photo.Width, this.mypict_Photo.Height);
        }
        /// <summary>
        /// 设置头像区域背景
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        private Region SetWindowRegion(int width, int height)
        {
            //建立轮廓
            System.Collections.Generic.List<Point> LC = new System.Collections.Generic.List<Point>();
            LC.Add(new Point(0, 5));
            LC.Add(new Point(1, 5));
            LC.Add(new Point(1, 3));
            LC.Add(new Point(2, 3));
            LC.Add(new Point(2, 2));
            LC.Add(new Point(3, 2));
            LC.Add(new Point(3, 1));
            LC.Add(new Point(5, 1));
            LC.Add(new Point(5, 0));//左上角

            LC.Add(new Point(width - 5, 0));
            LC.Add(new Point(width - 5, 1));
            LC.Add(new Point(width - 3, 1));
            LC.Add(new Point(width - 3, 2));
            LC.Add(new Point(width - 2, 2));
            LC.Add(new Point(width - 2, 3));
            LC.Add(new Point(width - 1, 3));
            LC.Add(new Point(width - 1, 5));
            LC.Add(new Point(width, 5));//右上角

            LC.Add(new Point(width, height - 5));
            LC.Add(new Point(width - 1, height - 5));
            LC.Add(new Point(width - 1, height - 3));
            LC.Add(new Point(width - 2, height - 3));
            LC.Add(new Point(width - 2, height - 2));
            LC.Add(new Point(width - 3, height - 2));
            LC.Add(new Point(width - 3, height - 1));
            LC.Add(new Point(width - 5, height - 1));
            LC.Add(new Point(width - 5, height));//右下角

            LC.Add(new Point(5, height));
            LC.Add(new Point(5, height - 1));
            LC.Add(new Point(3, height - 1));
            LC.Add(new Point(3, height - 2));
            LC.Add(new Point(2, height - 2));
            LC.Add(new Point(2, height - 3));
            LC.Add(new Point(1, height - 3));
            LC.Add(new Point(1, height - 5));
            LC.Add(new Point(0, height - 5));//左下角，封闭图形


            Point[] points = LC.ToArray();//图形上所有点
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddPolygon(points);//绘制头像矩形区域
            Region region = new Region(gp);
            return region;

        }

        /// <summary>
        /// 计算文标题占用几行，相应的设置文本控件的高度
        /// </summary>
        private void SettingTitleHeight()
        {
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.panelTop.Handle);
            g.PageUnit = System.Drawing.GraphicsUnit.Pixel;//WeiRuan YaHei
            System.Drawing.SizeF size = g.MeasureString(this.lbBody.Text, new System.Drawing.Font("微软雅黑", 10f));
            int ii = (int)size.Width / this.intBoxWidth;
            if (ii != 0)
            {
                this.lbBody.AutoSize = false;
            }
            else
            {
                this.lbBody.AutoSize = true;
            }
            this.lbBody.Height = 20 * (ii + 1);
        }

        public void HidderMonth(DateTime item_lastdate)
        {
            PCNFirstIndexObj = null;
            if (PCNMonthMaxObj.Date_GJMonth.Month == item_lastdate.Month)
            {
                this.myPanel2.Visible = mypan_DateLine.Visible = mylab_Date.Visible = false;
                this.myPanel4.Visible = true;
            }
        }

        private void myLinkReply_Click(object sender, EventArgs e)
        {
            this.panelReply.Visible = !this.panelReply.Visible;
            if (this.panelReply.Visible)
            {
                this.myLinkReply.ForeColor = Color.FromArgb(89, 147, 226);
            }
            else
            {
                this.myLinkReply.ForeColor = Color.Gray;
            }
            this.panelReply.Focus();
        }

        /// <summary>
        /// 增加评论
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bBlog_Click(object sender, EventArgs e)
        {
            string itemblog_name = this.tbBlog.OneValue as string;
            if (itemblog_name.Length >= 255)
            {
                this.NotifyBoxShow("", "评论数不能大于255个字！", false);
                return;
            }
            if (!string.IsNullOrEmpty(itemblog_name))
            {
                WinSrv.ItemDataExe("itemblog_ins", AppID, itemblog_name, "1");

                PageCustBlog pcb = new PageCustBlog(itemblog_name, WinSrv.SessionUserName, DateTime.Now, this.intBoxWidth);
                pcb.Dock = System.Windows.Forms.DockStyle.Top;
                //不是第一条，加一分割线
                if (this.mypan_Bottom.Controls.Count > 0)
                {
                    MyPanel mp = new MyPanel();
                    mp.Dock = System.Windows.Forms.DockStyle.Top;
                    mp.Height = 1;
                    mp.BackgroundImage = Properties.Resources.Split;
                    this.mypan_Bottom.Controls.Add(mp);
                }
                this.mypan_Bottom.Controls.Add(pcb);
                //清空评论框中输入的内容
                this.panelReply.Visible = false;
                this.tbBlog.Text = string.Empty;
                this.Height = 50;//初始化条目高度
            }
        }

        /// <summary>
        /// 触发外部子控件的方法，调用该控件通知外部控件，然后外部控件调用这里的方法
        /// </summary>
        /// <param name="TM"></param>
        private void formNote_OnUpdateScrollBody(Soldevex.PendingItems.TodoModel TM)
        {
            string item_body = TM.strContent.Trim();
            item_body = item_body.Replace("\r", "");
            item_body = item_body.Replace("\n", "");
            item_body = Common.CommonSrv.ExtractText(item_body, 250);
            string item_name = TM.strTitle.Trim();
            item_name = item_name.Replace("\r", "");
            item_name = item_name.Replace("\n", "");
            if (item_name == item_body || item_name == string.Empty)
            {
                item_name = item_body;
            }
            else
            {
                item_name = "[" + item_name + "] " + item_body;
            }
            if (item_name.Trim() == "")
            {
                item_name = "无标题";
            }
            lbBody.Text = item_name;

            this.SettingTitleHeight();
            string[] hh = this.DbItemLogUser.Text.Split(' ');
            string hh2 = string.Empty;
            if (hh.Length > 1)
            {
                hh2 = hh[hh.Length - 1];
            }
            this.DbItemLogUser.Text = Soldevex.Common.CommonSrv.ConvertDateToName(DateTime.Now) + " " + hh2;
            if (OnUpdateScrollBody != null)
            {
                OnUpdateScrollBody(TM, this);
            }
        }
        /// <summary>
        /// 注册事件，调用外部控件，进行删除动作
        /// </summary>
        private void formNote_OnDeleteSingleTodo()
        {
            if (OnDeleteSingleTodo != null)//如果有挂接方法
            {
                OnDeleteSingleTodo(this);//由外部方法处理
            }
        }
        /// <summary>
        /// 点击相应工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbBody_Click(object sender, EventArgs e)
        {
            if (this.RowObj != null)
            {
                if (this.RowObj["type1_type"].ToString() == "B52")//工作流
                {
                    DataSet ds = WinSrv.ItemDataGet("aop_itemB12", this.RowObj["item_id"].ToString());
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow wl = ds.Tables[0].Rows[0];
                        string itemFLowSta = wl["item_flowsta"].ToString();
                        if (Tab_WorkFlow_Direct == null)
                        {
                            Tab_WorkFlow_Direct = WinSrv.ItemListGet("B5").Tables[0];
                        }
                        if (itemFLowSta.Equals("0") && wl["item_own"].ToString() == WinSrv.SessionUserID)//等于0是未审批，等于1已审批
                        {
                            FormWorkNote frm = new FormWorkNote(wl["item_id"].ToString());
                            frm._dtSource = Tab_WorkFlow_Direct;
                            frm.AppShareForm = this.AppShareForm;
                            frm.Submited += new EventHandler(_formWowkNote_Submited);
                            frm.ShowDialog(this);
                        }
                        else//否则转到查看界面
                        {
                            FormWorkApprovalNote frm = new FormWorkApprovalNote(wl["item_id"].ToString());
                            frm._dtSource = Tab_WorkFlow_Direct;
                            frm.AppShareForm = this.AppShareForm;
                            frm.isMySelf = true;
                            frm.Submited += new EventHandler(_formWowkNote_Submited);
                            frm.Show(this);
                        }
                    }
                }
                else
                {
                    FormNote frn = new FormNote(this.RowObj["item_id"].ToString());
                    frn.bo = this.RowObj["Type1_type"].ToString().Trim() == "B52" ? true : false;
                    frn.OnDeleteSingleTodo += new Soldevex.Note.FormNote.DeleteSingleTodo(formNote_OnDeleteSingleTodo);
                    frn.OnUpdateScrollBody += new FormNote.UpdateScrollBody(formNote_OnUpdateScrollBody);
                    frn.Submited += new EventHandler(formNote_Submited);
                    frn.Show(this);
                }
            }
        }

        public delegate void DeleteSingleTodo(Control Ctrl);

        /// <summary>
        /// 声明删除的事件
        /// </summary>
        public event DeleteSingleTodo OnDeleteSingleTodo;


        public delegate void UpdateScrollBody(Soldevex.PendingItems.TodoModel TM, Control Ctrl);

        /// <summary>
        /// 声明更新的事件
        /// </summary>
        public event UpdateScrollBody OnUpdateScrollBody;

        private void formNote_Submited(object sender, EventArgs e)
        {
            this.Tag = sender;
            this.OnSubmited();
        }
        /// <summary>
        /// 编辑工作流后修订
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _formWowkNote_Submited(object sender, EventArgs e)
        {
            try
            {
                string item_name0 = string.Empty;
                string item_body0 = string.Empty;
                if (sender as MyForm is FormWorkApprovalNote)
                {
                    FormWorkApprovalNote code = sender as FormWorkApprovalNote;
                    if (code != null && code.AppDataSet != null)
                    {
                        item_name0 = code.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                        item_body0 = code.AppDataSet.Tables["aop_item"].Rows[0]["item_body"].ToString();
                    }

                }
                if (sender as MyForm is FormWorkNote)
                {
                    FormWorkNote code = sender as FormWorkNote;
                    if (code != null && code.AppDataSet != null)
                    {
                        item_name0 = code.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
                        item_body0 = code.AppDataSet.Tables["aop_item"].Rows[0]["item_body"].ToString();
                    }
                }

                string item = string.IsNullOrEmpty(item_body0) ? "无标题" : item_body0;
                item = item.Replace("\r", "");
                item = item.Replace("\n", "");
                item = Soldevex.Common.CommonSrv.ExtractText(item, 30);
                string item_name = Soldevex.Common.CommonSrv.ExtractText(item_name0, 30);
                if (item_name == item)
                {
                    item_name = item;
                }
                else
                {
                    item_name = "[" + item_name + "] " + item;
                }
                if (item_name.Trim() == "")
                {
                    item_name = "无标题";
                }
                this.lbBody.Text = item_name;
                this.SettingTitleHeight();
                this.Tag = sender;
                this.OnSubmited();
            }
            catch (Exception ex)
            {
                this.NotifyBoxShow("", ex.Message, false);
            }
        }
        public delegate void GetParentWinFouce();
        public event GetParentWinFouce OnGetParentWinFouce;
        private void panelTop_Click(object sender, EventArgs e)
        {
            if (OnGetParentWinFouce != null)
            {
                OnGetParentWinFouce();//通知ListView，调用ListView的函数，可以获取当前选择项
            }
        }

        /// <summary>
        /// 计算文本框宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbBody_TextChanged(object sender, EventArgs e)
        {
            int gg = 0;
            if (myPictureBox1.Visible)
            {
                gg += 20;
            }
            if (myPictureBox2.Visible)
            {
                gg += 20;
            }
            string str10 = (gg == 40 ? "          " : (gg == 20 ? "     " : "")) + this.lbBody.Text.Trim();
            this.lbBody.Text = str10;
            this.myPanel3.Width = gg;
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.mypan_DateLine = new Soldevex.Win.MyPanel();
            this.mylab_Date = new Soldevex.Win.MyLabel();
            this.myPanelRight = new Soldevex.Win.MyPanel();
            this.panelReply = new Soldevex.Win.MyPanel();
            this.bBlog = new Soldevex.Win.MyButton();
            this.tbBlog = new Soldevex.Win.MyTextBox();
            this.Mypan_BottomBox = new Soldevex.Win.MyPanel();
            this.mypan_Bottom = new Soldevex.Win.MyPanel();
            this.panelTop = new Soldevex.Win.MyPanel();
            this.myPanel3 = new Soldevex.Win.MyPanel();
            this.myPictureBox2 = new Soldevex.Win.MyPictureBox();
            this.myPictureBox1 = new Soldevex.Win.MyPictureBox();
            this.lbBody = new Soldevex.Win.MyLinkLabel();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myLinkReply = new Soldevex.Win.MyLabel();
            this.DbItemLogUser = new Soldevex.Win.MyLabel();
            this.myPanelLeft = new Soldevex.Win.MyPanel();
            this.mypict_Photo = new Soldevex.Win.MyPictureBox();
            this.mypan_BottomLine = new Soldevex.Win.MyPanel();
            this.myPanel4 = new Soldevex.Win.MyPanel();
            this.myPanel5 = new Soldevex.Win.MyPanel();
            this.myPanel2.SuspendLayout();
            this.myPanelRight.SuspendLayout();
            this.panelReply.SuspendLayout();
            this.Mypan_BottomBox.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.myPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Photo)).BeginInit();
            this.myPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Controls.Add(this.mypan_DateLine);
            this.myPanel2.Controls.Add(this.mylab_Date);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(0, 18);
            this.myPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel2.MaximumSize = new System.Drawing.Size(0, 21);
            this.myPanel2.MinimumSize = new System.Drawing.Size(0, 21);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(352, 21);
            this.myPanel2.TabIndex = 365;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            this.myPanel2.Visible = false;
            // 
            // mypan_DateLine
            // 
            this.mypan_DateLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mypan_DateLine.BackColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.BackgroundImage = global::Soldevex.Note.Properties.Resources.Split;
            this.mypan_DateLine.BorderColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.Location = new System.Drawing.Point(83, 10);
            this.mypan_DateLine.MouseDownImage = null;
            this.mypan_DateLine.MouseEnterImage = null;
            this.mypan_DateLine.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.Name = "mypan_DateLine";
            this.mypan_DateLine.Size = new System.Drawing.Size(2022, 1);
            this.mypan_DateLine.TabIndex = 1;
            this.mypan_DateLine.TransparentColor = System.Drawing.Color.Transparent;
            this.mypan_DateLine.Visible = false;
            // 
            // mylab_Date
            // 
            this.mylab_Date.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mylab_Date.AutoSize = true;
            this.mylab_Date.CanReadOnly = true;
            this.mylab_Date.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylab_Date.ForeColor = System.Drawing.Color.Gray;
            this.mylab_Date.Location = new System.Drawing.Point(7, 4);
            this.mylab_Date.Margin = new System.Windows.Forms.Padding(0);
            this.mylab_Date.Name = "mylab_Date";
            this.mylab_Date.Size = new System.Drawing.Size(73, 12);
            this.mylab_Date.TabIndex = 0;
            this.mylab_Date.Text = "2014年10月";
            this.mylab_Date.Visible = false;
            // 
            // myPanelRight
            // 
            this.myPanelRight.AutoSize = true;
            this.myPanelRight.BackColor = System.Drawing.Color.Transparent;
            this.myPanelRight.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelRight.Controls.Add(this.panelReply);
            this.myPanelRight.Controls.Add(this.Mypan_BottomBox);
            this.myPanelRight.Controls.Add(this.panelTop);
            this.myPanelRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelRight.Location = new System.Drawing.Point(60, 39);
            this.myPanelRight.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelRight.MouseDownImage = null;
            this.myPanelRight.MouseEnterImage = null;
            this.myPanelRight.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelRight.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelRight.Name = "myPanelRight";
            this.myPanelRight.Size = new System.Drawing.Size(292, 88);
            this.myPanelRight.TabIndex = 367;
            this.myPanelRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelReply
            // 
            this.panelReply.BackColor = System.Drawing.Color.Transparent;
            this.panelReply.BorderColor = System.Drawing.Color.Transparent;
            this.panelReply.Controls.Add(this.bBlog);
            this.panelReply.Controls.Add(this.tbBlog);
            this.panelReply.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelReply.Location = new System.Drawing.Point(0, 43);
            this.panelReply.MouseDownImage = null;
            this.panelReply.MouseEnterImage = null;
            this.panelReply.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelReply.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelReply.Name = "panelReply";
            this.panelReply.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.panelReply.Size = new System.Drawing.Size(292, 45);
            this.panelReply.TabIndex = 363;
            this.panelReply.TransparentColor = System.Drawing.Color.Transparent;
            this.panelReply.Visible = false;
            // 
            // bBlog
            // 
            this.bBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlog.CanReadOnly = true;
            this.bBlog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlog.Location = new System.Drawing.Point(233, 4);
            this.bBlog.MouseDownImage = null;
            this.bBlog.MouseEnterImage = null;
            this.bBlog.Name = "bBlog";
            this.bBlog.Selected = false;
            this.bBlog.Size = new System.Drawing.Size(53, 35);
            this.bBlog.TabIndex = 349;
            this.bBlog.Text = "回复";
            this.bBlog.TransparentColor = System.Drawing.Color.Transparent;
            this.bBlog.UseVisualStyleBackColor = true;
            this.bBlog.Click += new System.EventHandler(this.bBlog_Click);
            // 
            // tbBlog
            // 
            this.tbBlog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBlog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbBlog.InsideTextTip = "快速输入评论";
            this.tbBlog.Location = new System.Drawing.Point(7, 4);
            this.tbBlog.Multiline = true;
            this.tbBlog.Name = "tbBlog";
            this.tbBlog.Size = new System.Drawing.Size(219, 35);
            this.tbBlog.TabIndex = 348;
            // 
            // Mypan_BottomBox
            // 
            this.Mypan_BottomBox.AutoSize = true;
            this.Mypan_BottomBox.BackColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.BorderColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.Controls.Add(this.mypan_Bottom);
            this.Mypan_BottomBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Mypan_BottomBox.Location = new System.Drawing.Point(0, 88);
            this.Mypan_BottomBox.Margin = new System.Windows.Forms.Padding(0);
            this.Mypan_BottomBox.MouseDownImage = null;
            this.Mypan_BottomBox.MouseEnterImage = null;
            this.Mypan_BottomBox.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.MouseOnColor = System.Drawing.Color.Transparent;
            this.Mypan_BottomBox.Name = "Mypan_BottomBox";
            this.Mypan_BottomBox.Padding = new System.Windows.Forms.Padding(4, 0, 15, 0);
            this.Mypan_BottomBox.Size = new System.Drawing.Size(292, 0);
            this.Mypan_BottomBox.TabIndex = 362;
            this.Mypan_BottomBox.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_Bottom
            // 
            this.mypan_Bottom.AutoSize = true;
            this.mypan_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.mypan_Bottom.BorderArc = 3;
            this.mypan_Bottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.mypan_Bottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.mypan_Bottom.Location = new System.Drawing.Point(4, 0);
            this.mypan_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.mypan_Bottom.MouseDownImage = null;
            this.mypan_Bottom.MouseEnterImage = null;
            this.mypan_Bottom.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_Bottom.Name = "mypan_Bottom";
            this.mypan_Bottom.Size = new System.Drawing.Size(273, 0);
            this.mypan_Bottom.TabIndex = 0;
            this.mypan_Bottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelTop
            // 
            this.panelTop.AutoSize = true;
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.BorderColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.myPanel3);
            this.panelTop.Controls.Add(this.lbBody);
            this.panelTop.Controls.Add(this.myPanel1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(0);
            this.panelTop.MouseDownImage = null;
            this.panelTop.MouseEnterImage = null;
            this.panelTop.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.panelTop.MouseOnColor = System.Drawing.Color.Transparent;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(292, 43);
            this.panelTop.TabIndex = 360;
            this.panelTop.TransparentColor = System.Drawing.Color.Transparent;
            this.panelTop.Click += new System.EventHandler(this.panelTop_Click);
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.BorderColor = System.Drawing.Color.White;
            this.myPanel3.Controls.Add(this.myPictureBox2);
            this.myPanel3.Controls.Add(this.myPictureBox1);
            this.myPanel3.Location = new System.Drawing.Point(1, 20);
            this.myPanel3.MaximumSize = new System.Drawing.Size(0, 20);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel3.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.myPanel3.Size = new System.Drawing.Size(38, 20);
            this.myPanel3.TabIndex = 369;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPictureBox2.FilePath = null;
            this.myPictureBox2.Location = new System.Drawing.Point(20, 0);
            this.myPictureBox2.MouseDownImage = null;
            this.myPictureBox2.MouseEnterImage = null;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.myPictureBox2.Size = new System.Drawing.Size(18, 20);
            this.myPictureBox2.TabIndex = 367;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.ThumbFilePath = null;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myPictureBox1.CanReadOnly = true;
            this.myPictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPictureBox1.FilePath = null;
            this.myPictureBox1.Location = new System.Drawing.Point(2, 0);
            this.myPictureBox1.MouseDownImage = null;
            this.myPictureBox1.MouseEnterImage = null;
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.myPictureBox1.Size = new System.Drawing.Size(18, 20);
            this.myPictureBox1.TabIndex = 364;
            this.myPictureBox1.TabStop = false;
            this.myPictureBox1.ThumbFilePath = null;
            this.myPictureBox1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lbBody
            // 
            this.lbBody.AutoSize = true;
            this.lbBody.BackColor = System.Drawing.Color.Transparent;
            this.lbBody.CanReadOnly = true;
            this.lbBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBody.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBody.ForeColor = System.Drawing.Color.Black;
            this.lbBody.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbBody.LinkColor = System.Drawing.Color.Black;
            this.lbBody.Location = new System.Drawing.Point(0, 20);
            this.lbBody.Margin = new System.Windows.Forms.Padding(0);
            this.lbBody.Name = "lbBody";
            this.lbBody.Size = new System.Drawing.Size(91, 20);
            this.lbBody.TabIndex = 368;
            this.lbBody.TabStop = true;
            this.lbBody.Text = "          好你好";
            this.lbBody.VisitedLinkColor = System.Drawing.Color.Black;
            this.lbBody.TextChanged += new System.EventHandler(this.lbBody_TextChanged);
            this.lbBody.Click += new System.EventHandler(this.lbBody_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.AutoSize = true;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.myLinkReply);
            this.myPanel1.Controls.Add(this.DbItemLogUser);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel1.MinimumSize = new System.Drawing.Size(0, 20);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(292, 20);
            this.myPanel1.TabIndex = 365;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLinkReply
            // 
            this.myLinkReply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLinkReply.BackColor = System.Drawing.Color.Transparent;
            this.myLinkReply.CanReadOnly = true;
            this.myLinkReply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myLinkReply.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLinkReply.ForeColor = System.Drawing.Color.Gray;
            this.myLinkReply.Image = global::Soldevex.Note.Properties.Resources.rep01;
            this.myLinkReply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLinkReply.Location = new System.Drawing.Point(237, 2);
            this.myLinkReply.MaximumSize = new System.Drawing.Size(90, 16);
            this.myLinkReply.Name = "myLinkReply";
            this.myLinkReply.Size = new System.Drawing.Size(51, 16);
            this.myLinkReply.TabIndex = 367;
            this.myLinkReply.TabStop = true;
            this.myLinkReply.Text = "      评论       ";
            this.myLinkReply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLinkReply.Click += new System.EventHandler(this.myLinkReply_Click);
            // 
            // DbItemLogUser
            // 
            this.DbItemLogUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLogUser.AutoEllipsis = true;
            this.DbItemLogUser.AutoSize = true;
            this.DbItemLogUser.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogUser.CanReadOnly = true;
            this.DbItemLogUser.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemLogUser.ForeColor = System.Drawing.Color.Gray;
            this.DbItemLogUser.Location = new System.Drawing.Point(3, 2);
            this.DbItemLogUser.Margin = new System.Windows.Forms.Padding(0);
            this.DbItemLogUser.Name = "DbItemLogUser";
            this.DbItemLogUser.Size = new System.Drawing.Size(30, 16);
            this.DbItemLogUser.TabIndex = 357;
            this.DbItemLogUser.Text = "用户";
            this.DbItemLogUser.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // myPanelLeft
            // 
            this.myPanelLeft.BackColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.BorderColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.Controls.Add(this.mypict_Photo);
            this.myPanelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanelLeft.Location = new System.Drawing.Point(0, 39);
            this.myPanelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.myPanelLeft.MouseDownImage = null;
            this.myPanelLeft.MouseEnterImage = null;
            this.myPanelLeft.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanelLeft.Name = "myPanelLeft";
            this.myPanelLeft.Size = new System.Drawing.Size(60, 106);
            this.myPanelLeft.TabIndex = 366;
            this.myPanelLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypict_Photo
            // 
            this.mypict_Photo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mypict_Photo.CanReadOnly = true;
            this.mypict_Photo.FilePath = null;
            this.mypict_Photo.Location = new System.Drawing.Point(11, 7);
            this.mypict_Photo.MouseDownImage = null;
            this.mypict_Photo.MouseEnterImage = null;
            this.mypict_Photo.Name = "mypict_Photo";
            this.mypict_Photo.Size = new System.Drawing.Size(40, 40);
            this.mypict_Photo.TabIndex = 0;
            this.mypict_Photo.TabStop = false;
            this.mypict_Photo.ThumbFilePath = null;
            this.mypict_Photo.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mypan_BottomLine
            // 
            this.mypan_BottomLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.mypan_BottomLine.BorderColor = System.Drawing.Color.White;
            this.mypan_BottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypan_BottomLine.Location = new System.Drawing.Point(60, 9);
            this.mypan_BottomLine.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.mypan_BottomLine.MouseDownImage = null;
            this.mypan_BottomLine.MouseEnterImage = null;
            this.mypan_BottomLine.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.mypan_BottomLine.MouseOnColor = System.Drawing.Color.Transparent;
            this.mypan_BottomLine.Name = "mypan_BottomLine";
            this.mypan_BottomLine.Size = new System.Drawing.Size(282, 1);
            this.mypan_BottomLine.TabIndex = 366;
            this.mypan_BottomLine.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel4
            // 
            this.myPanel4.BackColor = System.Drawing.Color.Transparent;
            this.myPanel4.BorderColor = System.Drawing.Color.White;
            this.myPanel4.Controls.Add(this.mypan_BottomLine);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(0, 0);
            this.myPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel4.MaximumSize = new System.Drawing.Size(0, 18);
            this.myPanel4.MinimumSize = new System.Drawing.Size(0, 18);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel4.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(60, 0, 10, 8);
            this.myPanel4.Size = new System.Drawing.Size(352, 18);
            this.myPanel4.TabIndex = 368;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel5
            // 
            this.myPanel5.BackColor = System.Drawing.Color.Transparent;
            this.myPanel5.BorderColor = System.Drawing.Color.White;
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel5.Location = new System.Drawing.Point(60, 137);
            this.myPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel5.MouseDownImage = null;
            this.myPanel5.MouseEnterImage = null;
            this.myPanel5.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel5.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(60, 0, 10, 8);
            this.myPanel5.Size = new System.Drawing.Size(292, 8);
            this.myPanel5.TabIndex = 369;
            this.myPanel5.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // PageCustNote2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanelRight);
            this.Controls.Add(this.myPanelLeft);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel4);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PageCustNote2";
            this.Size = new System.Drawing.Size(352, 145);
            this.Load += new System.EventHandler(this.PageCustNote2_Load);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanelRight.ResumeLayout(false);
            this.myPanelRight.PerformLayout();
            this.panelReply.ResumeLayout(false);
            this.panelReply.PerformLayout();
            this.Mypan_BottomBox.ResumeLayout(false);
            this.Mypan_BottomBox.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mypict_Photo)).EndInit();
            this.myPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private static string[] fileSuffix = new string[] { ".zip", ".rar", ".doc", ".xls", ".ppt", ".txt", ".docx",
        ".xlsx" };
        private static string[] filePic = new string[] { ".bmp", ".jpg", ".jpeg", ".png" };
        private DateTime Date_GJMonth = DateTime.MinValue;
        public static PageCustNote2 PCNMonthMaxObj;
        public static PageCustNote2 PCNFirstIndexObj;
        private DataRow RowObj { get; set; }
        private int intBoxWidth { get; set; }
        private DataTable Tab_WorkFlow_Direct;
        
    }
}
