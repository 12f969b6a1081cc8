/*
 * Shows rows of data as a scrolling chat-style list, without creating a control for every row.
 * itemList holds every row model with its cached height. controlList is a small pool of row
 * controls, each mapped to the RowIndex it currently shows. The custom scrollbar is bound to
 * pnlContent, and scrolling or resizing moves and rebinds the pooled controls. The properties here
 * set the row height, jump to a row, and add or remove the load-more row at index 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Soldevex.Win;
using Soldevex.Common;

namespace Soldevex.Note
{
    /// <summary>
    /// 自定义面板，显示数据库里的数据  仿照：微信聊天记录
    /// </summary>
    public partial class IMPanelView : UserControl
    {
        /// <summary>
        /// Every row model, including the load-more row, in display order; lookups match on
        /// RowIndex, so RowIndex values must stay consecutive and in step with list position.
        /// </summary>
        private List<DataPanelViewRow> itemList = new List<DataPanelViewRow>();
        /// <summary>
        /// Pooled row controls mapped to the RowIndex each currently shows; the value, not the key
        /// order, decides which row a control displays.
        /// </summary>
        private Dictionary<DataPanelViewRowControl, int> controlList = new Dictionary<DataPanelViewRowControl, int>();

        public IMPanelView()
        {
            InitializeComponent();

            //双缓冲
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            BackColor = Color.White;
            // One scroll step is three minimum rows, e.g. 180 px with the default height of 60.
            pnlContent.LargeChange = MinRowHeight * 3;
            pnlContent.SmallChange = MinRowHeight * 3;
            myVScrollBar1.BindControl = pnlContent;   //关键点一：把设计里绘制的图形绑定到滚动条上
            myVScrollBar1.Scroll += myVScrollBar1_Scroll;
            SizeChanged += PanelEx_SizeChanged;
        }

        /// <summary>
        /// 设置数据模板事件
        /// </summary>
        public event ItemTemplateDelegate SetItemTemplate;
        /// <summary>
        /// 加载更多记录
        /// </summary>
        public event EventHandler LoadMore;
        /// <summary>
        /// 行高发生改变
        /// </summary>
        public event SelectionChangedDeletegate ItemHeightChanged;
        /// <summary>
        /// 鼠标单击事件
        /// </summary>
        public event MouseEventHandler ItemMouseClick;

        /// <summary>
        /// 最小行高 如果内容等高，这个就是行高
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true), DefaultValue(60), Category("其他"), Description("最小行高 如果内容等高，这个就是行高")]
        public int MinRowHeight
        {
            get { return minRowHeight; }
            set
            {
                if (minRowHeight <= 0)
                {
                    throw new Exception("行高必须大于0");
                }
                minRowHeight = value;
                // The pool is sized to fill the screen's working area plus two spares, e.g. 1040 /
                // 60 = 17, plus 2 gives 19 controls.
                maxControlCount = SystemInformation.WorkingArea.Height / minRowHeight + 2;
            }
        }

        /// <summary>
        /// 设置滚动条的偏移量
        /// </summary>
        [Browsable(false)]
        public int FirstDisplayedScrollingRowIndex
        {
            get
            {
                int rowIndex = 0;

                // Returns 0 when no row controls exist; otherwise the lowest RowIndex shown
                // by any row control.
                if (controlList.Count > 0)
                {
                    rowIndex = controlList.Values.Min();
                }

                return rowIndex;
            }
            set
            {
                if (value < 0)
                {
                    throw new Exception("FirstDisplayedScrollingRowIndex 必须大于 0");
                }
                if (!myVScrollBar1.Visible)
                {
                    UpdateScrollbar();
                }

                if (myVScrollBar1.Visible)
                {
                    // Walk upward from the last row, adding heights until they exceed the panel
                    // height; that row is the top, partly visible row when scrolled fully down,
                    // and the index stays 0 if every row fits.
                    int bottomRowIndex = 0;
                    int countHeight = 0;
                    for (int i = itemList.Count - 1; i >= 0; i--)
                    {
                        countHeight += itemList[i].Height;
                        if (pnlContent.Height - countHeight < 0)
                        {
                            bottomRowIndex = i;
                            break;
                        }
                    }

                    // A target inside the last screenful pins the view to the bottom (total height
                    // minus panel height, floored at 0) instead of scrolling past the end;
                    // otherwise the target row's top edge goes to the top of the panel.
                    if (bottomRowIndex <= value)
                    {
                        int barValue = displayRectangleHeight - pnlContent.Height;
                        if (barValue < 0)
                        {
                            barValue = 0;
                        }
                        pnlContent.VScrollValue = barValue;  //滚动条的值跟随 文本框里的光标
                    }
                    else
                    {
                        pnlContent.VScrollValue = GetItemHeightByRowIndex(value);  //滚动条的值跟随 文本框里的光标
                    }

                    UpdateScrollbar();
                    // The scroll direction passed to ScrollItem decides the order in which pooled
                    // controls are recycled.
                    bool isUp = pnlContent.VScrollValue < myVScrollBar1.Value;
                    ScrollItem(isUp);
                }
            }
        }

        /// <summary>
        /// 记录数
        /// </summary>
        [Browsable(false)]
        public int Count
        {
            get { return itemList.Count; }
        }

        /// <summary>
        /// 原始记录集合
        /// </summary>
        [Browsable(false)]
        public List<DataPanelViewRow> Rows
        {
            get { return itemList; }
        }

        /// <summary>
        /// 是否显示更多按钮
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true), DefaultValue(false), Category("其他"), Description("是否显示更多按钮")]
        public bool IsShowMore
        {
            get { return isShowMore; }
            set
            {
                isShowMore = value;
                // The load-more row is found by its RowType, not by position.
                DataPanelViewRow ldpvRow = itemList.FirstOrDefault(t => t.RowType == DataPanelRowType.加载更多);
                if (!value && ldpvRow != null)
                {
                    // Remove renumbers the rows after it, so data rows shift down by one.
                    Remove(new List<int> { ldpvRow.RowIndex });
                }
                else if (value && ldpvRow == null)
                {
                    DataPanelViewRow newLDPVRow = new DataPanelViewRow()
                    {
                        IsSelected = false,
                        RowIndex = 0,
                        RowType = DataPanelRowType.加载更多
                    };
                    // Inserted at RowIndex 0 so it sits above every data row; RefreshContent then
                    // rebinds the pooled controls to the new layout.
                    InsertItem(newLDPVRow.RowIndex, newLDPVRow);
                    RefreshContent();
                }
            }
        }

        /// <summary>
        /// Sum of Height over every row in itemList; InsertItem, Remove and item_SizeChanged keep
        /// it in step so the scrollbar range is right.
        /// </summary>
        int displayRectangleHeight = 0;   //面板显示 对应的滚动条高度
        /// <summary>
        /// InsertItem adds a control to the pool only while the pool holds fewer controls than
        /// this.
        /// </summary>
        int maxControlCount = 10;         //对应记录集的个数 新增加的时候小于10是直接添加，大于10就调用 AddControl  到达数字height之后不再做任何操作 虚拟滚动
        int minRowHeight = 60;            //最小行高 默认60 控件会根据内容大小修改控件大小

        /// <summary>
        /// Clear re-applies this flag, which puts the load-more row back after the list is emptied.
        /// </summary>
        private bool isShowMore;    //是否指示“显示更多按钮
    }
}
