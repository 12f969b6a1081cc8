/*
 * A settings form that loads lists, rights and labels through WinSrv, shows per-user permission
 * rows for a chosen tree node in dgvItem, and saves edits back to the server. On Load it resets
 * state and shows admin-only panels when WinSrv.SessionAdmin is set. ShowPage then opens the page
 * named by FirstPage by calling the matching click handlers in turn. Nodes share AppDataSet and
 * LastNodeId: getUserPower replaces AppDataSet with one node's rows, and the tree's BeforeSelect
 * offers to submit pending edits through UpdateDs before that happens. UpdateDs merges the edited
 * items into WinSrv.ItemCache and uploads under the business code held in _type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Win;
using Newtonsoft.Json.Linq;

namespace Soldevex.Note
{
    public partial class FormSet : MyForm
    {
        //数据
        public bool ischanged = false;



        private DataSet DsUser;//用户列表
        private DataTable dtBus;
        private bool AddPlan = false;
        private DataSet DsNote;
        private DataSet DsFlow;
        private DataSet DsProject; //权限列表
        DataSet dsWeb;
        DataSet DsNoteLabel;
        DataSet DsCustLabel;
        DataSet DsProjectLabel;
        DataSet DsBusLabel;
        DataSet DsLabel;
        private bool LabelChg = false;
        /// <summary>
        /// Fetched only once, on the first myLabel1_Click, by WinSrv.ItemListGet("B1"); later
        /// clicks reuse this set until it is set back to null.
        /// </summary>
        DataSet DsNoteRight;
        DataSet DsCustRight;
        DataSet DsFlowRight;
        DataSet DsProjectRight;
        DataSet DsBusRight;



        DataSet dsBus; //业务列表
        DataSet dsBusRcd; //业务详情
        DataSet DsCustCol; //客户列名

        DataSet DsDum; //业务详情

        /// <summary>
        /// UpdateDs passes this code to WinSrv.ItemDataSet, so it must hold the right code before a
        /// submit; myLabel1_Click sets it to "B11".
        /// </summary>
        public string _type = ""; //当前业务  
        public bool IsAdd = false; //是否为新增操作 

        /// <summary>
        /// Read by ShowPage. Empty opens the default page. A value containing "per" or "Label"
        /// picks a page plus a sub-page by the code it also contains. "Note", "Cust", "Flow",
        /// "Proj", "Web" and "Bus" must match exactly. Any other value opens nothing.
        /// </summary>
        public string FirstPage = ""; //第一页显示
        private string UserList = ""; //搜索用户列表

        /*业务列名列名*/
        private List<BusCard> BusList = new List<BusCard>(); //业务列表全集
        private string DelArry = ""; //删除列项

        //Con- TabType- Label  GroupBox
        int ItemNo = 10;//列项头索引 
        int BusNo = 10;

        List<MyBox> ColList = new List<MyBox>();

        string strTagType = "B1";

        /*设置笔记的类型*/
        public string TpidList = "";

        /*左侧目录树*/
        public string NodeId = "";
        public string type = "B52";
        /// <summary>
        /// Stays empty until getUserPower loads a node. BeforeSelect only offers a submit once it
        /// is set, so the first selection never prompts.
        /// </summary>
        string LastNodeId = "";//上次选择节点

        //导航
        List<TypePic> UsedTp = new List<TypePic>();
        List<TypePic> DelTp = new List<TypePic>();
        List<TypePic> UsedFlow = new List<TypePic>();
        List<TypePic> DelFlow = new List<TypePic>();
        List<TypePic> UsedWeb = new List<TypePic>();
        List<TypePic> DelWeb = new List<TypePic>();
        List<TypePic> UsedPro = new List<TypePic>();
        List<TypePic> DelPro = new List<TypePic>();

        FormSetType2 formSetType = null;
        SetWorkFlow sflow = null;
        SetWorkProject pflow = null;
        FormWeb fwb = null;
        /*自定义列*/
        int SelectIndex = -1; //选择需要移动list
        string ColType = "";
        string OldCol = "";

        List<MyLabel> ListClm = new List<MyLabel>();
        MyBox SelectCtrl = null;
        MyBox MoveBox = null;

        MemberFrm frm = null;

        private int intOldWidth;
        private MyBox CheckBox;

        private System.ComponentModel.IContainer components;
        private MyPanel myPanel1;
        private MyPanel mplBody;
        private MyTabControl myTabControl1;
        private TabPage tabPage1;
        private MyPanel myPanel5;
        private TabPage tabPage2;
        private MyPanel myPanel6;
        private TabPage tabPage3;
        private MyPanel mplNote;
        private MyPanel mplHead;
        private MyPanel myPanel3;
        private MyCheckBox myCheckBox1;
        private MyPanel myPanel2;
        private MyHeadControl myHeadControl1;
        private MyPanel myPanel8;
        private MyPanel myPanel4;
        private MyPanel myPanel10;
        private MyPanel myPanel9;
        private MyLabel myLabel2;
        private MyPanel myPanel13;
        public MyDataGridView dgvItem;
        private MyLabel myLabel3;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private MyPanel myPanel28;
        private MyPanel myPanel29;
        private MyLabel myLabel12;
        private MyPanel myPanel26;
        private MyPanel myPanel27;
        private MyLabel myLabel11;
        private MyPanel myPanel24;
        private MyPanel myPanel25;
        private MyLabel myLabel10;
        private MyPanel myPanel20;
        private MyPanel myPanel21;
        private MyLabel myLabel8;
        private MyPanel myPanel18;
        private MyPanel myPanel19;
        private MyLabel myLabel7;
        private MyPanel myPanel16;
        private MyPanel myPanel17;
        private MyLabel myLabel6;
        private MyPanel myPanel14;
        private MyPanel myPanel15;
        private MyLabel myLabel5;
        private MyPanel mplFlow;
        private MyPanel mplPro;
        private MyPanel mplCust;
        private MyPanel mplLabel;
        private MyPanel myPanel22;
        private MyPanel myPanel7;
        private ImageList imageList2;
        private ImageList imageList1;
        private MyTreeView mytreeNote;
        private MyTreeView trwNote;
        private TabPage tabPage4;
        private MyPanel myPanel11;
        private MyPanel myPanel12;
        private MyLabel myLabel18;
        private MyPanel myPanel23;
        private MyBorder myBorder1;
        private MyPanel mplWeb;
        private Button button2;
        private Button button1;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        private Button button7;
        private Button button10;
        private Button button9;
        private Button button8;
        private Button button15;
        private Button button14;
        private Button button13;
        private Button button12;
        private Button button11;
        private Button button16;
        private TabPage tabPage5;
        private MyPanel myPanel30;
        private MyPanel myPanel31;
        private MyLabel myLabel1;
        private Button button17;
        private MyPanel myPanel32;
        private MyPanel myPanel33;
        private MyPanel myPanel35;
        private Button button23;
        private MyBorder myBorder2;
        private TabControl tabControl1;
        private TabPage tabPage10;
        private MyPanel myPanel34;
        private TabPage tabPage11;
        private MyPanel myPanel36;
        private MyPanel myPanel37;
        private MyPanel myPanel38;
        private MyLabel myLabel4;
        private MyBorder myBorder3;
        private DataGridView dataGridView1;
        private MyPanel myPanel39;
        private MyBorder myBorder4;
        private MyButton myButton3;
        private MyButton myButton2;
        private MyLabel myLabel9;
        private MyLabel myLabel13;
        private ComboBox comboBox2;
        private ComboBox comboBox1;
        private MyButton myButton1;
        private MyPanel myPanel40;
        private MyButton myButton5;
        private MyButton btnStep;
        private ContextMenuStrip cmsNote;
        private ToolStripSeparator cmsNote01;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private MyBorder myBorder5;
        private DataGridViewCheckBoxColumn strUType;
        private DataGridViewTextBoxColumn strName;
        private DataGridViewTextBoxColumn strPlanType;
        private DataGridViewTextBoxColumn strYear;
        private DataGridViewTextBoxColumn AllYear;
        private DataGridViewTextBoxColumn FirstHalfYear;
        private DataGridViewTextBoxColumn LastFalfYear;
        private DataGridViewTextBoxColumn FstSeason;
        private DataGridViewTextBoxColumn ScdSeason;
        private DataGridViewTextBoxColumn ThdSeason;
        private DataGridViewTextBoxColumn FthSeason;
        private DataGridViewTextBoxColumn Jan;
        private DataGridViewTextBoxColumn Feb;
        private DataGridViewTextBoxColumn Mar;
        private DataGridViewTextBoxColumn Apr;
        private DataGridViewTextBoxColumn May;
        private DataGridViewTextBoxColumn Jun;
        private DataGridViewTextBoxColumn Jul;
        private DataGridViewTextBoxColumn Aug;
        private DataGridViewTextBoxColumn sep;
        private DataGridViewTextBoxColumn Oct;
        private DataGridViewTextBoxColumn Nov;
        private DataGridViewTextBoxColumn dec;
        private Button button18;
        private Button button19;
        private MyLabel myLabel14;
        private MyLabel myLabel15;
        private MyPanel myPanel41;
        private MyPanel myPanel42;
        private MyPanel myPanel43;
        private MyPanel myPanel47;
        private MyPanel myPanel48;
        private MyPanel myPanel46;
        private MyPanel myPanel45;
        private MyPanel myPanel53;
        private MyPanel myPanel52;
        private MyPanel myPanel51;
        private MyPanel myPanel50;
        private MyPanel myPanel49;
        private MyPanel myPanel44;
        private Label label1;
        private MyPanel myPanel56;
        private Label label3;
        private MyPanel myPanel57;
        private MyPanel myPanel58;
        private System.Windows.Forms.Timer timer1;
        private MyPanel myPanel54;
        private MyTextBox myTextBox1;
        private Label label2;
        private MyPanel myPanel55;
        private MyPanel myPanel60;
        private MyPanel myPanel59;
        private MyPanel myPanel61;
        private ComboBox comboBox3;
        private Label label4;
        private MyPanel myPanel64;
        private ComboBox comboBox5;
        private Label label6;
        private Label label5;
        private MyPanel myPanel63;
        private MyTextBox myTextBox2;
        private MyPanel myPanel62;
        private ComboBox comboBox4;
        private MyCheckBox myCheckBox2;
        private MyPanel myPanel65;
        private MyPanel myPanel66;
        private MyTextBox myTextBox3;
        private Label label7;
        private MyPanel myPanel67;
        private MyPanel myPanel68;
        private MyLabel myLabel16;
        private MyBorder myBorder6;
        private MyPanel myPanel69;
        private MyPanel mplCol;
        private MyPanel myPanel70;
        private Label label8;
        private MyPanel mplDel;
        private MyPanel mplUsed;
        private MyPanel myPanel72;
        private Button AddNote;
        private Label label10;
        private Label label9;
        private MyBorder myBorder10;
        private MyBorder myBorder7;
        private MyBorder myBorder8;
        private MyBorder myBorder9;
        private MyPanel mplDeflow;
        private MyPanel myPanel75;
        private MyBorder myBorder12;
        private Label label11;
        private MyPanel mplUsflow;
        private MyPanel myPanel77;
        private Label label12;
        private MyPanel myPanel73;
        private MyBorder myBorder11;
        private Button button22;
        private MyPanel myPanel74;
        private MyBorder myBorder13;
        private Button button24;
        private MyPanel mplDelProj;
        private MyPanel myPanel78;
        private MyBorder myBorder14;
        private Label label13;
        private MyPanel mplUsProj;
        private MyPanel myPanel80;
        private Label label14;
        private MyPanel mplDelWeb;
        private MyPanel myPanel81;
        private MyBorder myBorder16;
        private Label label15;
        private MyPanel mplUsWeb;
        private MyPanel myPanel83;
        private Label label16;
        private MyPanel myPanel76;
        private MyBorder myBorder15;
        private Button button25;
        private MyPanel myPanel79;
        private Label label17;
        private MyPanel myPanel82;
        private MyLabel myLabel17;
        private MyBorder myBorder17;
        private MyPanel myPanel84;
        private MyComboBox myComboBox1;
        private MyPanel myPanel85;
        private MyLabel lblWidth;
        private DataGridViewTextBoxColumn itemuser_name;
        private MyDataGridViewComboBoxColumn itemown_open;
        private DataGridViewCheckBoxColumn itemown_new;
        private DataGridViewCheckBoxColumn itemown_edit;
        private DataGridViewCheckBoxColumn itemown_move;
        private DataGridViewCheckBoxColumn itemown_delete;
        private DataGridViewCheckBoxColumn itemown_share;
        private DataGridViewCheckBoxColumn itemown_admin;
        private DataGridViewCheckBoxColumn itemown_audit;
        private DataGridViewImageColumn delUser;
        private MyPanel myPanel71;
        private MyBorder myBorder18;
        private Button btnSure;
        private Button button21;
        private Button button20;
        private MyPanel myPanel86;
        private ComboBox comboBox6;
        private Label label18;
        private MyPanel myPanel87;
        private MyPanel myPanel88;
        private MyComboBox myComboBox2;

        public FormSet()
        {
            // InitializeComponent creates dataGridView1, so the Mono-only handler below can only
            // be attached after this call.
            InitializeComponent();
            // Mono's check cell raises no CurrentCellDirtyStateChanged when a click ticks it (.NET's does): its content click stands in.
            if (Type.GetType("Mono.Runtime") != null) dataGridView1.CellContentClick += dataGridView1_CurrentCellDirtyStateChanged;
        }

        /// <summary>
        /// The selection is never cancelled here. On No, the edits stay in AppDataSet until it is
        /// replaced, which getUserPower does when it loads a node, so those edits are dropped.
        /// </summary>
        void myTreeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e) //listclmtree前选择事件
        {
            if (LastNodeId != "")
            {
                if (AppDataSet != null)
                {
                    // GetChanges returns null when no row was added, changed or deleted, so the
                    // prompt appears only when something is pending.
                    if (AppDataSet.GetChanges() != null)
                    {
                        //权限发生改变
                        if (MessageBox.Show("权限发生改变,是否提交更改?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Locking AppDataSet keeps out any other code that locks the same
                            // instance while the merge and upload run.
                            lock (AppDataSet)
                            {
                                // The submit runs on the UI thread, so it saves this node's set
                                // before AfterSelect loads the next one.
                                UpdateDs();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Submits the current node's rights in three steps. First the aop_item table is merged
        /// into WinSrv.ItemCache. With preserveChanges false, incoming values replace the cached
        /// values of rows with matching keys. MissingSchemaAction.Ignore drops columns the cache
        /// lacks. Then the whole AppDataSet is sent under _type, and the cache's changes are
        /// accepted. If the upload throws, the cache has already been merged but its changes have
        /// not been accepted.
        /// </summary>
        private void UpdateDs()
        {
            try
            {
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                WinSrv.ItemDataSet(_type, AppDataSet, false);
                // Accepting only after a successful upload marks the merged cache rows unchanged.
                // Otherwise they would stay reported as modified.
                WinSrv.ItemCache.AcceptChanges();
                // Reached only when both calls above returned without throwing.
                OnSubmited();
            }
            catch (System.Net.WebException ex)
            {
                // The first argument is the GUID of the exception's type, so every exception of
                // the same type passes the same value.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                // This catch must follow the WebException one: C# rejects a specific catch placed
                // after a more general one that already covers it.
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星禾客服。", ex);
            }
        }

        /// <summary>
        /// 业务类型点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myLabel1_Click(object sender, EventArgs e)
        {
            try
            {
                // Highlights button1 and greys the six other tab buttons.
                Select(button1);
                _type = "B11"; //业务类型

                //左侧树
                if (DsNoteRight == null)
                {
                    DsNoteRight = WinSrv.ItemListGet("B1");
                }
                // RefreshRight fills the rights view from the cached set before the system nodes
                // are pruned below.
                RefreshRight(DsNoteRight);
                // Picks aop_type1 rows of type B12 whose type1_default is 5 or 4. Their type1_dir
                // values are the node IDs to hide.
                DataRow[] dr1 = WinSrv.ItemCache.Tables["aop_type1"].Select("type1_type ='B12' AND type1_default in ('5','4')");
                List<string> SysNodeList = new List<string>();
                if (dr1.Length > 0)
                {
                    for (int i = 0; i < dr1.Length; i++)
                    {
                        // Duplicate dirs are simply added twice; Contains below works the same
                        // either way.
                        SysNodeList.Add((dr1[i]["type1_dir"]).ToString());
                    }
                }
                // Walks backwards because Remove shrinks the collection. With 3 children, removing
                // index 1 on a forward pass would shift the old index 2 down to 1 and skip it.
                // Only the direct children of the first root node are checked, not deeper levels.
                for (int i = this.mytreeNote.Nodes[0].Nodes.Count - 1; i >= 0; i--)
                {
                    // The cast throws InvalidCastException if a child is not a MyTreeNode; the
                    // general catch below then reports it.
                    if (SysNodeList.Contains((((MyTreeNode)this.mytreeNote.Nodes[0].Nodes[i]).NodeID)))
                    {
                        this.mytreeNote.Nodes[0].Nodes[i].Remove();
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星禾客服。", ex);
            }
        }

        /// <summary>
        /// Resets the seven tab buttons (1, 2, 3, 4, 5, 17 and 19) to the grey style, then paints
        /// btn orange. Because the reset runs first, btn ends highlighted even when it is one of
        /// the seven. A button outside that group is painted too, but is never reset by a later
        /// call.
        /// </summary>
        private void Select(Button btn)
        {
            button1.ForeColor = Color.Black;
            button1.BackColor = Color.FromArgb(242, 242, 242);
            button1.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            button2.ForeColor = Color.Black;
            button2.BackColor = Color.FromArgb(242, 242, 242);
            button2.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            button3.ForeColor = Color.Black;
            button3.BackColor = Color.FromArgb(242, 242, 242);
            button3.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            button4.ForeColor = Color.Black;
            button4.BackColor = Color.FromArgb(242, 242, 242);
            button4.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            button5.ForeColor = Color.Black;
            button5.BackColor = Color.FromArgb(242, 242, 242);
            button5.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            button17.ForeColor = Color.Black;
            button17.BackColor = Color.FromArgb(242, 242, 242);
            button17.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);

            button19.ForeColor = Color.Black;
            button19.BackColor = Color.FromArgb(242, 242, 242);
            button19.FlatAppearance.BorderColor = Color.FromArgb(223, 223, 233);
            btn.ForeColor = Color.White;
            btn.BackColor = Color.FromArgb(255, 157, 69);
            btn.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
        }

        /// <summary>
        /// Loads one node's permission rows into AppDataSet, binds them to dgvItem, and opens
        /// editing only to admins of that node.
        /// </summary>
        private void getUserPower(MyTreeNode myselectnode)
        {
            try
            {
                string id = "";
                // Nodes without a NodeID fall back to their Tag. A null Tag throws here, and the
                // general catch reports it.
                if (myselectnode.NodeID == null)
                {
                    id = myselectnode.Tag.ToString();
                }
                else
                {
                    id = myselectnode.NodeID;
                }
                // Set before the fetch, so even if the fetch fails, the next BeforeSelect treats
                // this node as loaded.
                LastNodeId = id;
                // Replaces AppDataSet outright, discarding any unsubmitted edits from the previous
                // node.
                AppDataSet = WinSrv.ItemDataGet("aop_itemB11", id);

                // The null test on aop_itemown runs first, so a set without that table shows the
                // empty hint instead of throwing.
                if (AppDataSet.Tables["aop_itemown"] != null && AppDataSet.Tables.Count > 0 && AppDataSet.Tables["aop_itemown"].Rows.Count > 0)
                {
                    // myLabel3 is visible only when there are no permission rows to show.
                    this.myLabel3.Visible = false;
                }
                else
                {
                    this.myLabel3.Visible = true;
                }

                // Clearing DataSource first makes the grid drop its old binding before the new
                // table is bound.
                this.dgvItem.DataSource = null;
                this.dgvItem.DataSource = AppDataSet.Tables["aop_itemown"];
                // Admins get button16, column 9 (by position, so it depends on the grid's column
                // order) and an editable grid. Everyone else gets a read-only grid with both
                // hidden.
                if (WinSrv.IsAdminAuthority(id))
                {
                    button16.Visible = true;
                    this.dgvItem.Columns[9].Visible = true;
                    this.dgvItem.ReadOnly = false;
                }
                else
                {
                    button16.Visible = false;
                    this.dgvItem.Columns[9].Visible = false;
                    this.dgvItem.ReadOnly = true;
                }
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系星禾客服。", ex);
            }
        }

        /// <summary>
        /// ClearSta runs before any page is shown. ShowPage runs before the focus handlers are
        /// attached, so focus changes during the first page load do not recolour borders.
        /// </summary>
        private void FormSet_Load(object sender, EventArgs e)
        {
            ClearSta();

            // One chained assignment gives the seven panels 16, 18, 20, 24, 26, 28 and 11 the same
            // visibility: shown only when the session is an admin.
            myPanel16.Visible = myPanel18.Visible = myPanel20.Visible = myPanel24.Visible = myPanel26.Visible = myPanel28.Visible = myPanel11.Visible = Soldevex.Win.WinSrv.SessionAdmin;//超管控制专业版标签
            ShowPage();
            // Six input controls share one pair of handlers that recolour the border of the panel
            // each one sits in.
            this.myTextBox1.GotFocus += new EventHandler(myTextBox1_GotFocus);
            this.comboBox3.GotFocus += new EventHandler(myTextBox1_GotFocus);
            this.comboBox4.GotFocus += new EventHandler(myTextBox1_GotFocus);
            this.myTextBox2.GotFocus += new EventHandler(myTextBox1_GotFocus);
            this.comboBox5.GotFocus += new EventHandler(myTextBox1_GotFocus);
            this.myTextBox3.GotFocus += new EventHandler(myTextBox1_GotFocus);


            this.myTextBox1.LostFocus += new EventHandler(myTextBox1_LostFocus);
            this.comboBox3.LostFocus += new EventHandler(myTextBox1_LostFocus);
            this.comboBox4.LostFocus += new EventHandler(myTextBox1_LostFocus);
            this.myTextBox2.LostFocus += new EventHandler(myTextBox1_LostFocus);
            this.comboBox5.LostFocus += new EventHandler(myTextBox1_LostFocus);
            this.myTextBox3.LostFocus += new EventHandler(myTextBox1_LostFocus);

        }

        /// <summary>
        /// Assumes each control's direct parent is a MyPanel; any other parent throws
        /// InvalidCastException. Refresh repaints the border at once instead of waiting for the
        /// next paint.
        /// </summary>
        void myTextBox1_LostFocus(object sender, EventArgs e)
        {
            MyPanel mpl = (MyPanel)((Control)sender).Parent;
            mpl.BorderColor = Color.FromArgb(208, 208, 208);
            mpl.Refresh();
        }

        void myTextBox1_GotFocus(object sender, EventArgs e)
        {
            MyPanel mpl = (MyPanel)((Control)sender).Parent;
            // The orange matches the selected-button colour used in Select.
            mpl.BorderColor = Color.FromArgb(255, 157, 69);
            mpl.Refresh();

        }

        //显示第一个界面
        public void ShowPage()
        {
            // The new MyLabel is replaced in every branch. Each branch passes its own label to
            // myLabel5_Click to choose the main page.
            MyLabel ml = new MyLabel();
            // Empty FirstPage opens the myLabel5 page and returns without calling the tab-change
            // handler.
            if (FirstPage == "")
            {
                ml = myLabel5;
                myLabel5_Click(myLabel5, null);
                return;
            }
            // "per" is tested before "Label", so a value containing both opens the rights page.
            // The handlers are called with null sender and args, so they must not read them.
            if (FirstPage.Contains("per"))
            {
                ml = myLabel6;
                myLabel5_Click(ml, null);
                // Calls the tab handler directly, because the direct call above does not go
                // through the tab control's SelectedIndexChanged event.
                myTabControl1_SelectedIndexChanged(null, null);
                // The sub-page codes are tried in this order: B12, B42, B22, B32, B52, B62, then
                // C. The first match wins, and B42 deliberately does nothing. For example,
                // "per-B32" opens the rights page and then myLabel14_Click.
                if (FirstPage.Contains("B12"))
                {
                    myLabel1_Click(null, null);
                }
                else if (FirstPage.Contains("B42"))
                {
                }
                else if (FirstPage.Contains("B22"))
                {
                    myLabel4_Click(null, null);
                }
                else if (FirstPage.Contains("B32"))
                {
                    myLabel14_Click(null, null);
                }
                else if (FirstPage.Contains("B52"))
                {
                    button19_Click(null, null);
                }
                else if (FirstPage.Contains("B62"))
                {
                    myLabel15_Click(null, null);
                }
                else if (FirstPage.Contains("C"))
                {
                    // Checked last, so it applies only to "per" values that contain none of the
                    // earlier codes but do contain a capital C.
                    button17_Click(null, null);
                }
            }
            else if (FirstPage == "Note")
            {
                // The exact-match pages below follow one pattern: pick the label, open its page,
                // then run the tab handler.
                ml = (myLabel7);
                myLabel5_Click(ml, null);
                myTabControl1_SelectedIndexChanged(null, null);
            }
            else if (FirstPage == "Cust")
            {
                ml = (myLabel8);
                myLabel5_Click(ml, null);
                myTabControl1_SelectedIndexChanged(null, null);
            }
            else if (FirstPage == "Flow")
            {
                ml = (myLabel10);
                myLabel5_Click(ml, null);
                myTabControl1_SelectedIndexChanged(null, null);
            }
            else if (FirstPage == "Proj")
            {
                ml = (myLabel11);
                myLabel5_Click(ml, null);
                myTabControl1_SelectedIndexChanged(null, null);
            }

            else if (FirstPage.Contains("Label"))
            {
                ml = (myLabel12);
                myLabel5_Click(ml, null);
                myTabControl1_SelectedIndexChanged(null, null);
                // Label sub-pages are tried as B12, then B22, then B62; a "Label" value with none
                // of these opens only the main labels page.
                if (FirstPage.Contains("B12"))
                {
                    myLabel9_Click(null, null);
                }
                else if (FirstPage.Contains("B22"))
                {
                    myLabel16_Click(null, null);
                }
                // the projects' tags (PageProject asks for "Label-B62")
                else if (FirstPage.Contains("B62"))
                {
                    myLabel17_Click(null, null);
                }
            }
            else if (FirstPage == "Web")
            {
                // Only "Web" exactly opens this page. A lower-case or padded value falls through
                // every branch and nothing opens.
                ml = (myLabel18);
                myLabel5_Click(ml, null);
                myTabControl1_SelectedIndexChanged(null, null);
            }
            else if (FirstPage == "Bus")
            {
                // "Bus" opens the page of myLabel1, the label whose click handler is
                // myLabel5_Click here, not myLabel1_Click.
                ml = (myLabel1);
                myLabel5_Click(ml, null);
                myTabControl1_SelectedIndexChanged(null, null);
            }
        }
    }
}
