/*
 * A plain holder for one row of a data panel: the DataRow it shows, its position, key, height and
 * kind, plus its selection, focus and grouping state. Each property reads or writes its backing
 * field directly, with no checks and no change notification, so anything that displays the row has
 * to be refreshed separately after a value changes.
 */
using System.Data;

namespace Soldevex.Win
{
    /// <summary>
    /// 数据面板的行类型
    /// </summary>
    public enum DataPanelRowType
    {
        /// <summary>
        /// 数据行
        /// </summary>
        viewRow,
        /// <summary>
        /// 加载更多
        /// </summary>
        加载更多,
        /// <summary>
        /// 分组标题行（DataPanelView.IsGroup 时自动生成）
        /// </summary>
        groupRow
    }

    /// <summary>
    /// 数据面板的一行：数据与状态，显示它的控件由 SetItemTemplate 生成
    /// </summary>
    public class DataPanelViewRow
    {
        #region Field
        /// <summary>
        /// Stays null until the panel assigns a row; group title rows and load-more rows may never
        /// get one.
        /// </summary>
        private DataRow dataRow = null;
        private int rowIndex = 0;
        private string key = null;
        private int height = 0;
        /// <summary>
        /// A new row counts as a data row until RowType is set otherwise.
        /// </summary>
        private DataPanelRowType rowType = DataPanelRowType.viewRow;
        private bool isSelected = false;
        private string groupDispalyText = null;
        private object groupValue = null;
        /// <summary>
        /// Starts at 0 and is only meaningful together with GroupValue; nothing here keeps it in
        /// step with the rows of the same group.
        /// </summary>
        private int groupValueIndex = 0;
        private bool isFocus = false;
        #endregion

        #region Property
        /// <summary>
        /// 行的数据
        /// </summary>
        public DataRow DataRow
        {
            get { return this.dataRow; }
            set { this.dataRow = value; }
        }
        /// <summary>
        /// 行在面板中的位置
        /// </summary>
        public int RowIndex
        {
            get { return this.rowIndex; }
            set { this.rowIndex = value; }
        }
        /// <summary>
        /// 行的主键
        /// </summary>
        public string Key
        {
            get { return this.key; }
            set { this.key = value; }
        }
        /// <summary>
        /// 行高
        /// </summary>
        public int Height
        {
            get { return this.height; }
            // Any value is stored as given; zero or negative heights are not rejected here.
            set { this.height = value; }
        }
        /// <summary>
        /// 行类型
        /// </summary>
        public DataPanelRowType RowType
        {
            get { return this.rowType; }
            set { this.rowType = value; }
        }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            set { this.isSelected = value; }
        }
        /// <summary>
        /// 分组标题
        /// </summary>
        public string GroupDispalyText
        {
            get { return this.groupDispalyText; }
            // The property keeps the spelling of its field, so renaming either changes the public
            // member name.
            set { this.groupDispalyText = value; }
        }
        /// <summary>
        /// 分组值，值相同的行归为一组
        /// </summary>
        public object GroupValue
        {
            get { return this.groupValue; }
            set { this.groupValue = value; }
        }
        /// <summary>
        /// 在分组中的序号
        /// </summary>
        public int GroupValueIndex
        {
            get { return this.groupValueIndex; }
            set { this.groupValueIndex = value; }
        }
        /// <summary>
        /// 是否获得焦点
        /// </summary>
        public bool IsFocus
        {
            get { return this.isFocus; }
            set { this.isFocus = value; }
        }
        #endregion
    }
}
