/*
 * Holds the data for one tree node: its id and parent link, an image and its position, behaviour
 * flags, the backing DataRow and a node type. Every property is a plain get/set over a field or an
 * auto-property, with no checks and no change events. Any link between related flags, such as
 * IsOpened and IsExpanded, must be kept by the code that sets them.
 */
using Soldevex.Win;
using Soldevex.Common;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Note
{
    internal class UserModel
    {
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Holds another node's Id; nothing here checks that such a node exists or that the links
        /// form no cycle.
        /// </summary>
        private string parentId;

        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }
        private Point imagePoint;

        public Point ImagePoint
        {
            get { return imagePoint; }
            set { imagePoint = value; }
        }

        private bool readOnly = false;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }
        /// <summary>
        /// Starts true, so a new node allows deletion until a caller turns it off.
        /// </summary>
        private bool isAllowDel = true;

        public bool IsAllowDel
        {
            get { return isAllowDel; }
            set { isAllowDel = value; }
        }

        /// <summary>
        /// 内存中该节点对应的数据源
        /// </summary>
        public DataRow DataRow { get; set; }
        /// <summary>
        /// Starts true, so the plus/minus mark shows even on nodes with no children unless cleared.
        /// </summary>
        private bool showPlusMinus = true;

        public bool ShowPlusMinus
        {
            get { return showPlusMinus; }
            set { showPlusMinus = value; }
        }
        private bool isOpened = false;

        public bool IsOpened
        {
            get { return isOpened; }
            set { isOpened = value; }
        }
        /// <summary>
        /// Starts true; like IsAllowDel, the restriction is opt-in per node.
        /// </summary>
        private bool isAllowMove = true;

        public bool IsAllowMove
        {
            get { return isAllowMove; }
            set { isAllowMove = value; }
        }
        /// <summary>
        /// If never set this is 0, which matches no named member, since the enum starts at 1.
        /// </summary>
        public eNodeType NodeType { get; set; }
        /// <summary>
        /// 是否展开
        /// </summary>
        public bool IsExpanded { get; set; }
        /// <summary>
        /// Starts as TreeNodeStates.Default, which has no flags set.
        /// </summary>
        private TreeNodeStates state = TreeNodeStates.Default;

        public TreeNodeStates State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// Not initialised, so it starts as CheckState.Unchecked, the enum's zero value.
        /// </summary>
        private CheckState isChecked;

        public CheckState IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }
        private bool isDefaultSelected;

        public bool IsDefaultSelected
        {
            get { return isDefaultSelected; }
            set { isDefaultSelected = value; }
        }
        /// <summary>
        /// Starts false, so IsDefaultSelected is meant to stay fixed unless a caller enables
        /// changes.
        /// </summary>
        private bool isAllowChangeDefaultSelected = false;

        public bool IsAllowChangeDefaultSelected
        {
            get { return isAllowChangeDefaultSelected; }
            set { isAllowChangeDefaultSelected = value; }
        }
        /// <summary>
        /// Values are explicit and run from 1 to 10 with no gaps; code that stores or compares the
        /// numbers relies on them staying fixed.
        /// </summary>
        public enum eNodeType
        {
            Org = 1,
            Group = 2,
            Friend = 3,
            LeaveUser = 4,
            User = 5,
            Dept = 6,
            Com = 7,
            Stor = 8,
            GroupItem = 9,
            Recycle = 10
        }
        public PointF SelPicPt { get; set; }
        public string LeaveUserComId { get; set; }
    }
}
