/*
 * Draws one clickable bar per stage row in the first table of AppDataSet, using the columns
 * item_id, item_name and item_no. A flag image sits above the current stage, and each stage's name
 * is shown under its bar. InitData throws away the old bars and builds new ones around the dirID
 * row. It runs again on every size change while IsInitData is true. A left click on a bar or its
 * caption first asks StatuChanging, then StatuChanged; only when both agree does the control
 * recolor the bars, move the flag and store the new stage in dirID. Bars differ from captions only
 * by their empty Text, and each bar's TabIndex is its left-to-right slot, which all recoloring
 * relies on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using System.ComponentModel;
using System.Drawing;
using System.Data;

namespace Soldevex.Note
{
    public partial class MyBusinessFlow : MyControl
    {
        #region 属性
        /// <summary>
        /// Holds the item_id of the stage drawn as current. InitData fills it from the second row
        /// when it is empty, and an accepted click overwrites it so a later rebuild keeps the new
        /// stage.
        /// </summary>
        private string dirID;
        /// <summary>
        /// 当前目录ID
        /// </summary>
        [Browsable(false)]
        [Description("当前目录ID")]
        public string DirID
        {
            get { return dirID; }
            set { dirID = value; }
        }
        /// <summary>
        /// When true, clicks on lost, abandoned or signed stages are refused with a notice.
        /// </summary>
        private bool isAdd;
        /// <summary>
        /// 是否是新增
        /// </summary>
        [Browsable(false)]
        [Description("是否是新增")]
        public bool IsAdd
        {
            get { return isAdd; }
            set { isAdd = value; }
        }

        /// <summary>
        /// 每个条目的宽度
        /// </summary>
        private int itemWidth;
        /// <summary>
        /// 条形的宽度
        /// </summary>
        private int barWidth;
        /// <summary>
        /// 当前目录所在行
        /// </summary>
        private DataRow itemRow;
        /// <summary>
        /// 当前标识所在行
        /// </summary>
        private DataRow flagDataRow;

        /// <summary>
        /// 是否在加载第一次
        /// </summary>
        public bool IsInitData
        {
            get { return isInitData; }
            set { isInitData = value; }
        }
        /// <summary>
        /// Starts true, so the first size change builds the bars. Once it is set false, resizing no
        /// longer rebuilds and InitData must be called directly.
        /// </summary>
        private bool isInitData = true;
        /// <summary>
        /// 状态
        /// </summary>
        public enum BusinessStatu 
        { 
            自定义 = 0, 
            /// <summary>
            /// 立项阶段：自定义的阶段，没有阶段信息
            /// </summary>
            立项阶段 = 自定义,
            /// <summary>
            /// Several names share one value, so 立项阶段 equals 自定义, and 未开票 and 回款中 equal 签单. No
            /// comparison can tell these apart, and ToString on a shared value may return any of
            /// its names.
            /// </summary>
            签单=1000, 
            /// <summary>
            /// 签单后回款计划未完成时仍在签单阶段
            /// </summary>
            未开票 = 签单,
            回款中 = 签单,
            已结款 = 1100, 
            丢单 = 1200, 
            放弃 = 1300 
        };
        /// <summary>
        /// 委托 当变化前触发
        /// </summary>
        /// <param name="row">当前选择节点</param>
        /// <returns></returns>
        public delegate bool StatuChangingEventHandler(DataRow row);
        /// <summary>
        /// 当变化前触发
        /// </summary>
        public event StatuChangingEventHandler StatuChanging;

        /// <summary>
        /// 当变化后触发
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public delegate bool StatuChangedEventHandler(DataRow row);
        /// <summary>
        /// 当变化后触发
        /// </summary>
        public event StatuChangedEventHandler StatuChanged;
        /// <summary>
        /// 控的颜色
        /// </summary>
        private Color flagAfterColor = Color.FromArgb(255, 192, 164);
        /// <summary>
        ///  控的颜色
        /// </summary>
        private Color flagBeforeColor = Color.FromArgb(251, 121, 58);
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public MyBusinessFlow()
        {
            // InitializeComponent creates picFlag hidden; it only becomes visible after InitData
            // has placed it.
            InitializeComponent();
            this.Load += new System.EventHandler(MyBusinessFlow_Load);
            this.SizeChanged += new EventHandler(MyBusinessFlow_SizeChanged);
        }

        private void MyBusinessFlow_Load(object sender, EventArgs args)
        {

        }

        private void MyBusinessFlow_SizeChanged(object sender, EventArgs e)
        {
            // The layout is computed from Width and Height, so each resize rebuilds every bar from
            // scratch.
            if (isInitData)
                InitData();
        }

        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
            // With no data set nothing is drawn and the flag stays hidden.
            if (AppDataSet != null)
            {
                // Clears the previous pass first so old bars are not left beneath the new ones.
                ClearData();
                // Controls under 100 pixels high use a 3-pixel margin instead of 5, and a 5-pixel
                // shortest bar instead of 10.
                int topMargin = this.Height < 100 ? 3 : 5;
                int statuMinHeight = this.Height<100?5:10;
                int PicHeight = Properties.Resources.Bus_Flag.Size.Height;
                BusinessStatu currentStatu = BusinessStatu.自定义;
                itemRow = null;
                if (string.IsNullOrEmpty( dirID))
                {
                    //默认获取第一顺位
                    dirID = AppDataSet.Tables[0].Rows[1]["item_id"].ToString();
                }
                // If no row matches dirID, for example a stage since deleted, the first stage is
                // taken as when no ID is set.
                foreach (DataRow row in AppDataSet.Tables[0].Rows)
                {
                    // Rows are matched on the string form of item_id.
                    if (row["item_id"].ToString() == dirID)
                    {
                        itemRow = row;
                        currentStatu = GetRowStatu(row);
                        break;
                    }
                }
                if (itemRow == null)
                {
                    itemRow = AppDataSet.Tables[0].Rows[1];
                    currentStatu = GetRowStatu(itemRow);
                }
                //需要的长度相当于去除"所有生意","丢单","放弃"或"所有生意","取款"
                List<string> removeStatu = new List<string>();
                // Names in this list are compared with item_name, and matching rows get no bar.
                removeStatu.Add("所有生意");
                //最高高度毕竟为6个
                int gaoCount = AppDataSet.Tables[0].Rows.Count - 4-1;
                if (currentStatu == BusinessStatu.已结款)
                {
                    // Only unshared members are turned into names here, so ToString gives exactly
                    // 丢单, 放弃 and 已结款. A settled current stage hides the lost and abandoned bars;
                    // any other current stage hides the settled bar.
                    removeStatu.Add(BusinessStatu.丢单.ToString());
                    removeStatu.Add(BusinessStatu.放弃.ToString());
                    gaoCount = AppDataSet.Tables[0].Rows.Count - 2 - 1;
                }
                else
                {
                    removeStatu.Add(BusinessStatu.已结款.ToString());
                }
                //实际显示的条目数 总长度减去要隐藏的条目数
                int totalDefaultCount = AppDataSet.Tables[0].Rows.Count - removeStatu.Count;
                //获取到除去底下及上方的控件高度 上下边距 相当于除去 上方节点控件个数及下方节点控件个数
                int bottomHeight = this.Height - PicHeight - topMargin * 2 - 12 - topMargin * 2;
                //底层的高度 还需要留出 控件底部的label高度 上下边距 以及图标高度一半
                int topHeight = bottomHeight + PicHeight + topMargin * 2;
                // Continuing the example with a 10-pixel minimum and gaoCount 5 (ten rows), each
                // step is 56/5 = 11 by integer division, so the rising bars are 10, 21, 32 and so
                // on.
                int addGao = (bottomHeight - statuMinHeight) / gaoCount;
                //相当于每一个的宽度
                itemWidth = (this.Width - topMargin * 2) / totalDefaultCount;
                barWidth = itemWidth - (topMargin * 2);
                if (barWidth < picFlag.Width)
                {
                    picFlag.Size = new Size(barWidth, barWidth);
                }
                //字的大小
                int minTextSize = this.Width < 280 ? 7 : 8;
                //去除上方及左边空余
                int left = topMargin;
                //用于定位默认图标
                Point defaultPoint = new Point();
                // index counts drawn bars only, so skipped rows leave no gap. It sets both the x
                // position and the TabIndex of each bar.
                int index = 0;
                foreach (DataRow row in AppDataSet.Tables[0].Rows)
                {
                    //隐藏不需要的条目
                    string name = row["item_name"].ToString();
                    if (removeStatu.Contains(name))
                        continue;
                    //获取状态[标准状态编号]
                    int statu = ConvertHelper.ObjectToInt( row["item_no"]);
                    BusinessStatu rowStatu =  GetRowStatu(row);

                    #region 生成一个label 充当按钮
                    MyLabel lbl = new MyLabel();
                    // TabIndex records the slot; clicks and SetFlagDir treat every bar with a
                    // TabIndex up to the chosen one as reached.
                    lbl.TabIndex = index;
                    lbl.AutoSize = false;
                    // The row is kept in Tag so a click can pass it to the events. The empty Text
                    // is what marks this label as a bar.
                    lbl.Tag = row;
                    lbl.Text = "";
                    left = itemWidth * index + topMargin;
                    lbl.Width = barWidth;
                    this.Controls.Add(lbl);
                    // Custom and signed stages grow by one addGao per slot, forming a staircase. A
                    // settled bar is full height, and lost or abandoned bars are two steps short
                    // of full.
                    if (rowStatu == BusinessStatu.自定义 || rowStatu == BusinessStatu.签单)
                    {
                        lbl.Height = statuMinHeight + addGao * index;
                        lbl.Location = new Point(left,topHeight - lbl.Height);
                        // When the current stage is lost or abandoned, none of the rising bars
                        // counts as reached.
                        if (currentStatu == BusinessStatu.放弃 || currentStatu == BusinessStatu.丢单)
                        {
                            lbl.BackColor = flagAfterColor;
                        }
                        else
                        {
                            // Reached is decided by item_no, not by slot: a bar is dark when its
                            // number is at most the current row's, so 1000 against a current 1000
                            // is dark.
                            if (statu <= ConvertHelper.ObjectToInt(itemRow["item_no"]))
                            {
                                lbl.BackColor = flagBeforeColor;
                            }
                            else
                            {
                                lbl.BackColor = flagAfterColor;
                            }
                        }
                    }
                    else if (rowStatu == BusinessStatu.已结款)
                    {
                        lbl.Height = bottomHeight;
                        lbl.Location = new Point(left, topHeight - lbl.Height);
                        lbl.BackColor = flagBeforeColor;
                    }

                    else
                    {
                        lbl.Height = bottomHeight - addGao * 2;
                        lbl.Location = new Point(left, topHeight - lbl.Height);
                        // A lost or abandoned bar is dark only when its item_no equals that of the
                        // current row.
                        if (statu == ConvertHelper.ObjectToInt(itemRow["item_no"]))
                        {
                            lbl.BackColor = flagBeforeColor;
                        }
                        else
                        {
                            lbl.BackColor = flagAfterColor;
                        }
                    }
                    lbl.MouseClick += new MouseEventHandler(Lbl_MouseClick);
                    // Remembers where the current stage's bar is so the flag can be placed after
                    // the loop. flagDataRow starts out as this row.
                    if (itemRow["item_id"].ToString() == row["item_id"].ToString())
                    {
                        defaultPoint = lbl.Location;
                        flagDataRow = row;
                    }
                    MyLabel lblText = new MyLabel();
                    lblText.Text = row["item_name"].ToString();
                    if (this.Width > 280)
                    {
                        lblText.MinimumSize = new Size(50, 12);
                    }
                    lblText.Size = new System.Drawing.Size(barWidth+topMargin*2-1, 12);
                    // Each caption gets its own Font, which ClearData disposes on the next
                    // rebuild.
                    lblText.Font = new System.Drawing.Font(lblText.Font.FontFamily, (float)minTextSize);
                    lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    lblText.ForeColor = Color.FromArgb(117, 117, 117);
                    // Each caption starts 2 pixels left of its bar and one margin below the bar's
                    // bottom. Since all bars end on topHeight, the captions line up in one row.
                    lblText.Location = new System.Drawing.Point(lbl.Left-2, lbl.Top+ lbl.Height + topMargin);
                    // The caption's Tag points to its bar, so clicking the text acts like clicking
                    // the bar.
                    lblText.Tag = lbl;
                    lblText.MouseClick += new MouseEventHandler(LblText_MouseClick);
                    this.Controls.Add(lblText);
                    index += 1;
                    #endregion
                }
                // Centers the flag over the current bar, with its bottom on the bar's top: a
                // 30-pixel bar and a 22-pixel flag move it 4 pixels right. The division is already
                // integer, so Floor has nothing to round.
                picFlag.Location = new System.Drawing.Point(defaultPoint.X +
                    ConvertHelper.ObjectToInt( Math.Floor(
                        ConvertHelper.ObjectToDecimal(
                            (barWidth - picFlag.Width) / 2))),
                      defaultPoint.Y - picFlag.Height);
                // The second flag image marks a current stage that is lost or abandoned.
                if (currentStatu == BusinessStatu.丢单 || currentStatu == BusinessStatu.放弃)
                {
                    picFlag.Image = Properties.Resources.Bus_Flag1;
                }
                else
                {
                    picFlag.Image = Properties.Resources.Bus_Flag;
                }
                picFlag.Visible = true;
            }
        }

        /// <summary>
        /// 文本事件鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblText_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            MyLabel lblText = sender as MyLabel;
            // The caption's Tag is the bar it was created with in InitData.
            MyLabel lbl = lblText.Tag as MyLabel;
            Lbl_MouseClick(lbl, e);
        }
        #endregion
        /// <summary>
        /// label鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Lbl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                MyLabel lbl = sender as MyLabel;
                DataRow currentRow = lbl.Tag as DataRow;
                // This status comes from itemRow, the row chosen at the last InitData, not from
                // the flag. Once the drawn current stage is settled, no click changes anything
                // until InitData runs with another dirID.
                BusinessStatu currentStatu = GetRowStatu(itemRow);
                BusinessStatu selectstatu = GetRowStatu(currentRow);
                //如果是已结款的情况下 则禁止更换状态
                if (currentStatu == BusinessStatu.已结款)
                {
                    NotifyBoxShow("提示", "已结款后，不允许更改！", false);
                    return;
                }
                if (isAdd)
                {
                    //如果为新增的话则判断是否点击了最后3步
                    List<BusinessStatu> statu = new List<BusinessStatu>() { BusinessStatu.丢单, BusinessStatu.放弃, BusinessStatu.签单 };
                    // 签单 also matches 未开票 and 回款中, because they share its value.
                    if (statu.Contains(selectstatu))
                    {
                        NotifyBoxShow("提示", "新增时不允许点击最后3步", false);
                        return;
                    }
                }
                // Starts false, so with no StatuChanging subscriber every click stops below with
                // nothing changed. With several subscribers, only the last handler's return value
                // counts.
                bool isValidation = false;
                string oldDirID = flagDataRow["item_id"].ToString();
                DataRow oldFlagRow = flagDataRow;
                if (StatuChanging != null)
                {
                    isValidation = StatuChanging(currentRow);
                }
                if (isValidation)
                {
                    flagDataRow = currentRow;
                    if (StatuChanged != null)
                    {
                        // flagDataRow moves before StatuChanged runs, so a handler that reads
                        // GetFlagDirDataRow or GetSelectedStatu already sees the new row. It goes
                        // back to the previous row if the handler returns false.
                        isValidation = StatuChanged(currentRow);
                        if (!isValidation)
                            flagDataRow = oldFlagRow;
                    }
                }
                //未验证通过 停止下面
                if (!isValidation || currentRow["item_id"].ToString() == oldDirID) 
                    return;
                //从退单或放弃后选择之前进度 则不需要变色
                if (selectstatu == BusinessStatu.丢单 || selectstatu == BusinessStatu.放弃)
                {
                    // Choosing a lost or abandoned stage marks only its own bar as reached.
                    foreach (Control c in this.Controls)
                    {
                        // Only bars have empty Text, so captions and the flag are skipped.
                        if (c.GetType() == typeof(MyLabel) && (c as MyLabel).Text == "")
                        {
                            MyLabel itemLabel = c as MyLabel;
                            if (itemLabel.TabIndex == lbl.TabIndex)
                            {
                                itemLabel.BackColor = flagBeforeColor;
                            }
                            else
                            {
                                itemLabel.BackColor = flagAfterColor;
                            }
                        }
                    }
                }
                else
                {
                    // Any other stage marks its own bar and every bar to its left.
                    foreach (Control c in this.Controls)
                    {
                        if (c.GetType() == typeof(MyLabel) && (c as MyLabel).Text == "")
                        {
                            MyLabel itemLabel = c as MyLabel;
                            if (itemLabel.TabIndex <= lbl.TabIndex)
                            {
                                itemLabel.BackColor = flagBeforeColor;
                            }
                            else
                            {
                                itemLabel.BackColor = flagAfterColor;
                            }
                        }
                    }
                }

                // The offset is taken from the flag's height, which equals its width while the
                // flag stays square.
                picFlag.Location = new Point(
                                     lbl.Left + (lbl.Width - picFlag.Height) / 2, lbl.Top - picFlag.Height);
                if (selectstatu == BusinessStatu.丢单 || selectstatu == BusinessStatu.放弃)
                {
                    picFlag.Image = Properties.Resources.Bus_Flag1;
                }
                else
                {
                    picFlag.Image = Properties.Resources.Bus_Flag;
                }

                // dirID follows the accepted stage, so a rebuild such as one after resizing keeps
                // it current.
                dirID = flagDataRow["item_id"].ToString();
            }
        }
        #region 获取当前条目状态
        /// <summary>
        /// 获取条目状态
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public BusinessStatu GetRowStatu(DataRow row)
        {
            // Only 1000, 1100, 1200 and 1300 map to named members; every other item_no counts as
            // custom.
            int statu = ConvertHelper.ObjectToInt(row["item_no"].ToString());
           
            BusinessStatu rowStatu = BusinessStatu.自定义;
            switch (statu)
            {
                case 1100: rowStatu = BusinessStatu.已结款; break;
                case 1200: rowStatu = BusinessStatu.丢单; break;
                case 1300: rowStatu = BusinessStatu.放弃; break;
                case 1000: rowStatu = BusinessStatu.签单; break;
                default: rowStatu = BusinessStatu.自定义; break;
            }
            return rowStatu;

        }
        #endregion
        /// <summary>
        /// 标识当前选中的标识 供主界面取值
        /// </summary>
        /// <returns></returns>
        public DataRow GetFlagDirDataRow
        {
            // Null until InitData, an accepted click or SetFlagDir has set it.
            get { return this.flagDataRow; }
        }

        /// <summary>
        /// 获取当前选择的状态
        /// </summary>
        /// <returns></returns>
        public BusinessStatu GetSelectedStatu()
        {
            // Reads item_no from flagDataRow, so it needs one of InitData, a click or SetFlagDir
            // to have run first.
            return GetRowStatu(flagDataRow);
        }

        /// <summary>
        /// 设置目录
        /// </summary>
        public void SetFlagDir(DataRow row)
        {
            Control defaultControl = null;
            foreach (Control c in this.Controls)
            {
                // Searches only bars, comparing the item_id values as strings.
                if (c.GetType() == typeof(MyLabel) && (c as MyLabel).Text == "")
                {
                    // This local hides the itemRow field, so the field, and with it the
                    // settled-stage rule for clicks, keeps the row from InitData.
                    DataRow itemRow = c.Tag as DataRow;
                    if (itemRow["item_id"].ToString() == row["item_id"].ToString())
                    {
                        defaultControl = c;
                        break;
                    }

                }
            }
            if (defaultControl != null)
            {
                foreach (Control c in this.Controls)
                {
                    if (c.GetType() == typeof(MyLabel) && (c as MyLabel).Text == "")
                    {
                        MyLabel itemLabel = c as MyLabel;
                        // Colors by slot in every case, with no single-bar rule for lost or
                        // abandoned stages as a click applies.
                        if (itemLabel.TabIndex <= defaultControl.TabIndex)
                        {
                            itemLabel.BackColor = flagBeforeColor;
                        }
                        else
                        {
                            itemLabel.BackColor = flagAfterColor;
                        }
                    }
                }
                // Centers using itemWidth rather than the bar width. The flag image, dirID and the
                // events are left untouched here.
                picFlag.Location = new Point(defaultControl.Left +
                    (itemWidth - picFlag.Height) / 2, defaultControl.Top - picFlag.Height);
                flagDataRow = row;
            }
            else
            {
                // A row that has no bar, because it is hidden or absent, only produces a notice
                // and leaves the flag where it was.
                NotifyBoxShow("系统提示", "找不到当前目录！", false);
            }
        }

        #region 清除数据
        /// <summary>
        /// 清除数据
        /// </summary>
        private void ClearData()
        {
            // Controls are copied to a list first because the collection cannot be changed while
            // it is being enumerated.
            List<Control> oldControls = new List<Control>();
            foreach (Control c in this.Controls)
            {
                if (c != picFlag)
                    oldControls.Add(c);
            }
            // Clear also removes picFlag, so it is added back at once, keeping its old position
            // and image until InitData sets them.
            this.Controls.Clear();
            this.Controls.Add(picFlag);
            foreach (Control c in oldControls)
            {
                // The font is read before Dispose. Only captions, which have non-empty Text, were
                // given their own Font in InitData.
                Font captionFont = (c is MyLabel && c.Text != "") ? c.Font : null;
                c.Dispose();
                if (captionFont != null)
                    captionFont.Dispose();
            }
        }
        #endregion
    }
}
