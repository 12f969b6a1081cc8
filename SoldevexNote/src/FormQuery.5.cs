/*
 * A search-plan editor for notes. Each filter field writes its value into colList, keyed by column
 * name. Named plans are stored in a per-user XML file, and CreatSql turns the current values into
 * a SQL WHERE fragment. ReLoad loads a plan by id: it rebuilds colList from the XML (or starts a
 * blank plan), redraws the fixed fields, and adds one row per extra column taken from the
 * aop_typecol cache; it is also the only place dataTableCol is filled, which CreatSql and
 * fcl_Submited read. The pickers (tree popups, date popup, option box, combo, region menus) write
 * their results into colList, and the read-only text boxes reach the label laid over them through
 * Tag. Saving writes colList back under the plan's element, and the query button runs CreatSql so
 * strWhere, searchTag, searchUser and searPath are ready for listeners before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using Soldevex.Win;
using Soldevex.Common;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Soldevex.Note
{
    public partial class FormQuery : MyForm
    {
        /// <summary>
        /// Order matters here. InitializeComponent creates every control the later steps touch, and
        /// xmldoc must be loaded before GetPlan reads plan names from it. strConfigPath is a field
        /// initializer, so it is already set when CreateXmlDocument runs.
        /// </summary>
        public FormQuery()
        {
            InitializeComponent();
            this.HasShadown = false;
            xmldoc = CreateXmlDocument();
            // Fills only the province menu from WinSrv.AreaMsg; the city and district menus are
            // filled later by the TextChanged cascade.
            CreatCityMsg();
            GetPlan();

            // txtName's Tag is the string "item_name" from the designer, which is the key
            // myTextBox_LostFocus writes to; the other text boxes get a label in Tag instead,
            // below.
            txtName.LostFocus += new EventHandler(myTextBox_LostFocus);
          
            
            // Each overlay text box keeps a reference to its label, so shared handlers such as
            // txtUser_MouseDown, txtFsttime_MouseDown and txtUser_KeyPress can find the label from
            // the sender. The label's own Tag holds the colList key, e.g. mlbPath.Tag is
            // "item_path".
            this.txtPath.Tag = mlbPath;
            this.txtFsttime.Tag = mlbFsttime;
            this.txtLsttime.Tag = mlbLsttime;
          
            this.txtUser.Tag = mlbUser;
            this.txtTag.Tag = mlbTag;
           
            this.txtFstuser.Tag = mlbFstuser;
            this.txtFsttime.Tag = this.mlbFsttime;
           
            this.txtLstuser.Tag = this.mlbLstuser;
           
        }
    
        #region 参数

        /// <summary>
        /// Display name of the current plan. It is empty until ReLoad either reads it from the XML
        /// or generates a free name like 方案2.
        /// </summary>
        public string strName = "";
        /// <summary>
        /// Id of the plan being edited, which is also its element name under the Col root. "" means
        /// a new, unsaved plan; null means ReLoad has not run yet.
        /// </summary>
        public string strId;
        /// <summary>
        /// Item type used by ReLoad to pick the aop_typecol rows of this form.
        /// </summary>
        public string itemType = WinSrv.ItemTypeDefault("B22");
        /// <summary>
        /// Column definitions copied in ReLoad: active rows with typecol_sys='1' for itemType,
        /// sorted by typecol_no. ReLoad, CreatSql and fcl_Submited look columns up here.
        /// </summary>
        private DataTable dataTableCol;
        /// <summary>
        /// Current filter values keyed by column name (built-in item_* keys plus custom
        /// typecol_column values). Every picker writes here, UpdateFristQuery persists it and
        /// CreatSql reads it; an empty value adds no condition.
        /// </summary>
        private Dictionary<string, string> colList = new Dictionary<string, string>();
        /// <summary>
        /// Plan id to plan name for every plan under Col in the XML; used to keep new plan names
        /// unique.
        /// </summary>
        public Dictionary<string, string> NameList = new Dictionary<string, string>();
        /// <summary>
        /// In-memory copy of the plan file. Edits reach disk only through UpdateFristQuery,
        /// CreateXmlDocument and DelPlan.
        /// </summary>
        private XmlDocument xmldoc;
        /// <summary>
        /// Plan file under the application's Data folder, in a subfolder named by the session user
        /// id.
        /// </summary>
        private string strConfigPath = WinSrv.BaseDirectory + "Data\\" + WinSrv.SessionUserID + "\\QueryConfig.xml";
        /// <summary>
        /// Display names of the columns offered by the add-field popup FormCol.
        /// </summary>
        List<string> AutCol = new List<string>();
        /// <summary>
        /// Cache for the user picker, loaded on first use in mlbUser_MouseDown.
        /// </summary>
        DataSet dsUser = new DataSet();
        /// <summary>
        /// Tree data for the path picker. ReLoad also uses it to turn a saved item_path id back
        /// into a name, reading Tables[0] whenever a plan has a path.
        /// </summary>
        public DataSet DsPath = new DataSet();
        /// <summary>
        /// Tag lookup table, loaded lazily from WinSrv.ItemTagGet(SearchType). FindValue and
        /// CreatSql turn stored typetag ids into names through it.
        /// </summary>
        public DataSet dsComp = new DataSet();
        /// <summary>
        /// Separate lazy cache of the same ItemTagGet data, used by the tag tree picker.
        /// </summary>
        DataSet DsTag = new DataSet();
        /// <summary>
        /// Result of the last CreatSql call, read after the query button raises its submit event.
        /// </summary>
        public string strWhere = "";
        /// <summary>
        /// Tag filter as "name;id", set by CreatSql instead of going into the WHERE text.
        /// </summary>
        public string searchTag = "";
        /// <summary>
        /// User filter as "name;typetag_value" from the tag table, set by CreatSql.
        /// </summary>
        public string searchUser = "";
        /// <summary>
        /// Raw item_path id, set by CreatSql and kept out of the WHERE text.
        /// </summary>
        public string searPath = "";
        /// <summary>
        /// Argument passed to WinSrv.ItemTagGet for both tag caches.
        /// </summary>
        public string SearchType = "B2";
        #endregion

        #region 事件
        private void FormQuery_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads plan id into the form. Calling it again with the same non-empty id returns at once
        /// and keeps unsaved edits, while "" always rebuilds a blank plan. Everything a previous
        /// plan left (colList, AutCol, dynamic rows, labels, region menus, importance image) is
        /// cleared first. The XML is then re-read from the file, which also drops in-memory node
        /// removals that were never saved.
        /// </summary>
        public void ReLoad(string id)
        {
            myLabel5.Visible = false;
            if (strId != null && strId == id && strId != "") { return; }
            strId = id;
            // Resets the importance strip to its empty image; the stored level is reset below
            // through myPanel15.Tag.
            myPanel15.BackgroundImage = Properties.Resources.g000;
            strName = "";
            colList = new Dictionary<string, string>();
            AutCol = new List<string>();
            // Removes every row AddCol built for the previous plan.
            myPanel6.Controls.Clear();
            xmldoc = CreateXmlDocument();
            AutCol = new List<string>();
            try
            {
                txtName.Text = "";
                this.mlbPath.Text = "";
                this.mlbUser.Text = "";
                this.mlbTag.Text = "";
                this.mlbFstuser.Text = "";
                this.mlbFsttime.Text = "";
                this.mlbLstuser.Text = "";
                this.mlbLsttime.Text = "";
                myPanel15.Tag = "";
                // Resetting these controls can fire their change handlers, which write into the
                // new colList. cbxBlog sets item_warn123, and the province reset sets item_to, but
                // only when the text actually changes.
                cbxBlog.SelectedIndex = 0;

                // Tag is cleared before Text so that tsm01_TextChanged, fired by the Text change,
                // sees no province and also resets city and district.
                this.tsm01.Tag = null;
                this.tsm01.Text = "---省---";
                  
                // Keeps only active system columns of this item type, ordered by typecol_no.
                dataTableCol = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]).Copy("typecol_type='"+this.itemType+"' and  typecol_sta='1' and  typecol_sys='1'", "typecol_no");

                // The ContainsKey guards matter because the handlers above may already have added
                // some keys, and Dictionary.Add throws on a duplicate. After this block the
                // built-in keys always exist, so every plan saves and restores them even when
                // empty.
                if (!colList.ContainsKey("item_name")) { colList.Add("item_name", ""); }
                if (!colList.ContainsKey("item_path")) { colList.Add("item_path", ""); }
                if (!colList.ContainsKey("item_user")) { colList.Add("item_user", ""); }
                if (!colList.ContainsKey("item_tag")) { colList.Add("item_tag", ""); }
                if (!colList.ContainsKey("item_firstuser")) { colList.Add("item_firstuser", ""); }
                if (!colList.ContainsKey("item_firstdate")) { colList.Add("item_firstdate", ""); }
                if (!colList.ContainsKey("item_lastuser")) { colList.Add("item_lastuser", ""); }
                if (!colList.ContainsKey("item_lastdate")) { colList.Add("item_lastdate", ""); }
                if (!colList.ContainsKey("item_no")) { colList.Add("item_no", ""); }
                if (!colList.ContainsKey("item_warn123")) { colList.Add("item_warn123", ""); }
                if (!colList.ContainsKey("item_to")) { colList.Add("item_to", ""); }

                // New plan: it cannot be deleted yet, and it gets the first free name 方案N. For
                // example, with 方案1 and 方案2 already in NameList the loop stops at 方案3.
                if (strId == "")
                {
                    btnDel.Enabled = false;
                    strName = "方案1";
                    List<string> nameli = new List<string>();
                    int i = 1;
                    foreach (KeyValuePair<string, string> key in NameList)
                    {
                        nameli.Add(key.Value);
                    }
                    
                    while (nameli.Contains(strName))
                    {
                        i++;
                        strName = "方案" + i.ToString();
                    }

  
                    // For a new plan, columns with typecol_box "1" (plain text) are only offered
                    // through the add-field popup; every other column gets a row at once.
                    for (int k = 0; k < dataTableCol.Rows.Count; k++)
                    {
                        if (dataTableCol.Rows[k]["typecol_box"].ToString() == "1")
                        {
                            AutCol.Add(dataTableCol.Rows[k]["typecol_name"].ToString());
                        }
                        else
                        {
                            colList.Add(dataTableCol.Rows[k]["typecol_column"].ToString(), "");
                            AddCol(myPanel6, dataTableCol.Rows[k]["typecol_name"].ToString(), dataTableCol.Rows[k]["typecol_column"].ToString(), dataTableCol.Rows[k]["typecol_box"].ToString(), dataTableCol.Rows[k]["typecol_list"].ToString(),dataTableCol.Rows[k]["typecol_type"].ToString());
                        }
                    }

                }
                else
                {
                    // Existing plan: text (box "1") and date (box "4") columns go to the popup
                    // list. Which rows appear is decided later by the keys stored in the plan.
                    btnDel.Enabled = true;
                    myLabel5.Visible = false;
                    for (int j = 0; j < dataTableCol.Rows.Count; j++)
                    {
                        if (dataTableCol.Rows[j]["typecol_box"].ToString() == "1" || dataTableCol.Rows[j]["typecol_box"].ToString() == "4")
                        {
                            AutCol.Add(dataTableCol.Rows[j]["typecol_name"].ToString());
                        }
                    }
                    // Fills strName and overwrites colList with the values saved under this plan's
                    // element.
                    GetAttribute(strId);

                    txtName.Text = colList["item_name"];


                    // item_path holds an item_id. It is shown as that row's item_name and stays
                    // blank if DsPath has no such id.
                    if (colList["item_path"] != "")
                    {
                        DataRow[] rows = DsPath.Tables[0].Select("item_id ='" + colList["item_path"] + "'");
                        if (rows.Length > 0)
                        {
                            this.mlbPath .Text = rows[0]["item_name"].ToString();
                        }
                    }


                    // User and tag fields store typetag ids; FindValue turns them into names, or
                    // "" when an id is not found.
                    this.mlbUser .Text = FindValue(colList["item_user"]);
                    this.mlbTag .Text = FindValue(colList["item_tag"]);

                    this.mlbFstuser .Text = FindValue(colList["item_firstuser"]);
                    this.mlbLstuser .Text = FindValue(colList["item_lastuser"]);


                    // Dates are stored as a code like date_03 or a range "a#b"; getTime produces
                    // the display text.
                    this.mlbFsttime .Text = this.getTime(colList["item_firstdate"]);
                    this.mlbLsttime .Text = this.getTime(colList["item_lastdate"]);


                    // item_no is the importance level drawn by myPanel15: "3", "2" and "1" select
                    // images g100, g110 and g111, anything else g000.
                    this.myPanel15.Tag = colList["item_no"];

                    // item_warn123 is a cbxBlog index saved as text, so "2" selects the third
                    // entry. Setting the index fires cbxBlog_SelectedIndexChanged, which writes
                    // the same value back.
                    if (colList["item_warn123"] != "")
                    {
                        cbxBlog.SelectedIndex = (int)Convert.ToInt16(colList["item_warn123"]);
                    }

                    if (myPanel15.Tag != null)
                    {
                        if (myPanel15.Tag.ToString() == "3")
                        {
                            myPanel15.BackgroundImage = Properties.Resources.g100;
                        }
                        else if (myPanel15.Tag.ToString() == "2")
                        {
                            myPanel15.BackgroundImage = Properties.Resources.g110;
                        }
                        else if (myPanel15.Tag.ToString() == "1")
                        {
                            myPanel15.BackgroundImage = Properties.Resources.g111;
                        }
                        else
                        {
                            myPanel15.BackgroundImage = Properties.Resources.g000;
                        }
                    }
                    else
                    {
                        myPanel15.BackgroundImage = Properties.Resources.g000;
                    }


                    // item_to holds region ids joined by '-', e.g. "a-b-c" for province, city and
                    // district. Each level is matched against element 0 of a menu item's Tag
                    // array.
                    string to = colList["item_to"];
                    if (to.Trim() != "")
                    {
                        string[] tos = to.Split('-');
                        if (tos.Length > 0 && tos[0].Trim() != "")
                        {

                            // Setting tsm01.Text fires tsm01_TextChanged, which fills tsm02 with
                            // the chosen province's cities before the city loop searches them.
                            // tsm02.Text then fills tsm03 the same way, so these three steps must
                            // stay in this order.
                            for (int i = 0; i < tsm01.DropDownItems.Count; i++)
                            {
                                if (((string[])(tsm01.DropDownItems[i].Tag))[0] == tos[0])
                                {
                                    tsm01.Tag = tsm01.DropDownItems[i].Tag;
                                    tsm01.Text = tsm01.DropDownItems[i].Text;
                                    break;
                                }
                            }



                            if (tos.Length > 0 && tos[0].Trim() != "")
                            {
                                for (int i = 0; i < tsm02.DropDownItems.Count; i++)
                                {
                                    if (((string[])(tsm02.DropDownItems[i].Tag))[0] == tos[1])
                                    {
                                        tsm02.Tag = tsm02.DropDownItems[i].Tag;
                                        tsm02.Text = tsm02.DropDownItems[i].Text;
                                        break;
                                    }
                                }
                                if (tos.Length > 0 && tos[0].Trim() != "")
                                {
                                    for (int i = 0; i < tsm03.DropDownItems.Count; i++)
                                    {
                                        if (((string[])(tsm03.DropDownItems[i].Tag))[0] == tos[2])
                                        {
                                            tsm03.Tag = tsm03.DropDownItems[i].Tag;
                                            tsm03.Text = tsm03.DropDownItems[i].Text;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }
                    


                    // Rebuilds a row for each stored key that matches a typecol_column in
                    // dataTableCol. A column whose typecol_dbtype is "4" is drawn as a date row
                    // whatever its typecol_box.
                    foreach (KeyValuePair<string, string> key in colList)
                    {
                        DataRow[] rows = dataTableCol.Select("typecol_column='" + key.Key + "'");
                        if (rows.Length > 0)
                        {
                            AddCol(myPanel6, rows[0]["typecol_name"].ToString(), rows[0]["typecol_column"].ToString(), rows[0]["typecol_dbtype"].ToString() == "4" ? "4" : rows[0]["typecol_box"].ToString(), rows[0]["typecol_list"].ToString(),rows[0]["typecol_type"].ToString());
                        }
                    }
                }


                // The window text and the header both show the plan name.
                this.Text = myHeadControl1.Tittle = "速记本 - " + strName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

       /// <summary>
       /// 添加字段事件
       /// </summary>
       /// <param name="plCont"></param>
       /// <param name="Name"></param>
       /// <param name="ColName"></param>
       /// <param name="Type"></param>
       /// <param name="vList"></param>
        private void AddCol(MyPanel plCont, string Name, string ColName, string Type, string vList,string colType)
        {
            // Builds one 30-px row for column ColName and adds it to plCont. The row's Tag is
            // ColName, which the delete link uses to find the key. Type chooses the editor: "1"
            // text box, "2" drop-down list from vList, "3" option box with a popup dialog, "4"
            // date label over a read-only text box. Any other value gives a row with only the
            // caption. Each editor starts from colList[ColName] when that key exists.
            try
            {
                MyPanel plH = new MyPanel();
                plH.BorderColor = Color.Transparent;
                plH.Tag = ColName;
                plH.Height = 30;
                plH.Dock = DockStyle.Bottom;
                MyLabel mlb = new MyLabel();
                mlb.AutoSize = true;
                mlb.Text = Name;
                // Captions longer than six characters are cut to their first six; e.g. an
                // eight-character name shows only six.
                mlb.Text = mlb.Text.Length > 6 ? mlb.Text.Substring(0, 6) : mlb.Text;

                mlb.Location = new Point(7, 11);
                plH.Controls.Add(mlb);//名称

                if (Type == "1")
                {
                    MyPanel plbor = new MyPanel();
                    plbor.Width = 270;
                    plbor.Height = 24;
                    plbor.BorderColor = Color.White;
                    plbor.Location = new Point(90, 3);

                    // A 1-px grey strip docked to the bottom draws the underline in place of a
                    // border.
                    MyPanel pl001 = new MyPanel();
                    pl001.Height = 1;
                    pl001.BackColor = Color.FromArgb(228, 228, 228);
                    pl001.Dock = DockStyle.Bottom;
                    pl001.BorderColor = Color.White;
                    plbor.Controls.Add(pl001);


                    // The text box's Tag is the column key, so myTextBox_LostFocus stores its text
                    // in colList when focus leaves.
                    MyTextBox mtb = new MyTextBox();
                    mtb.Tag = ColName;
                    mtb.MaxLength = 50;
                    mtb.Font = new Font("微软雅黑", 10F);
                    mtb.BorderStyle = BorderStyle.None;
                    mtb.Width = 270;
                    mtb.Location = new Point(0, 3);

                    plbor.Controls.Add(mtb);
                    plH.Controls.Add(plbor);

                    if (colList.ContainsKey(ColName))
                    {
                        mtb.Text = colList[ColName];
                    }

                    mtb.LostFocus += new EventHandler(myTextBox_LostFocus);
                    // The delete link removes this row, its colList key and the matching node in
                    // the plan XML (see mln_LinkClicked).
                    MyLinkLabel mln = new MyLinkLabel();
                    mln.LinkColor =  Color.FromArgb(85, 85, 85);
                    mln.Text = "删除";
                    mln.LinkClicked += new LinkLabelLinkClickedEventHandler(mln_LinkClicked);
                    mln.Location = new Point(365, 10);
                    plH.Controls.Add(mln);

                }
                else if (Type == "2")
                {
                    MyPanel plbor = new MyPanel();
                    plbor.Width = 306;
                    plbor.Height = 24;
                    plbor.BorderColor = Color.White;
                    plbor.Location = new Point(90, 3);

                    MyPanel pl001 = new MyPanel();
                    pl001.Dock = DockStyle.Bottom;
                    pl001.Height = 1;
                    pl001.BackColor = Color.FromArgb(228, 228, 228);
                    pl001.BorderColor = Color.White;



                    // Drop-down-list style means the user can only pick a vList entry or the
                    // leading blank item, which stores "" and so adds no filter.
                    MyComboBox mcob = new MyComboBox();
                    mcob.DropDownStyle = ComboBoxStyle.DropDownList;
                    mcob.Font = new Font("微软雅黑", 10F);
                    mcob.Width = 306;
                    mcob.Height = 25;
                    mcob.Location = new Point(-1, -1);
                    mcob.Tag = ColName;
                    string strli = vList;
                    if (!string.IsNullOrEmpty(strli))
                    {
                        // Each listed separator (ASCII and full-width comma and semicolon, space,
                        // and the enumeration comma) becomes '|' before splitting, so "A,B；C"
                        // gives the items "", "A", "B", "C".
                        strli = strli.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("，", "|").Replace("；", "|").Replace("、", "|");

                    }
                    string[] lis = strli.Split('|');
                    mcob.Items.Add("");
                    for (int c = 0; c < lis.Length; c++)
                    {
                        string[] zts = lis[c].Split('|');
                        mcob.Items.Add(zts[0]);
                    }
                    if (colList.ContainsKey(ColName))
                    {
                        // With a drop-down list, setting Text selects the saved value when it is
                        // one of the items.
                        mcob.Text = colList[ColName];
                    }
                    mcob.BackColor = Color.White;

                    plbor.Controls.Add(mcob);
                    plbor.Controls.Add(pl001);
                    // The underline is brought to the front so the combo, placed at (-1,-1), does
                    // not cover it.
                    pl001.BringToFront();
                    plH.Controls.Add(plbor);
                    // The handler is attached only after the saved value is restored, so restoring
                    // does not write back into colList.
                    mcob.SelectedIndexChanged += new EventHandler(myComboBox_SelectedIndexChanged);
                }
                else if (Type == "3")
                {
                    MyPanel plbor = new MyPanel();
                    plbor.Width = 270;
                    plbor.Height = 24;
                    plbor.BorderColor = Color.White;
                    plbor.Location = new Point(90, 3);

                    MyPanel pl001 = new MyPanel();
                    pl001.Dock = DockStyle.Bottom;
                    pl001.Height = 1;
                    pl001.BackColor = Color.FromArgb(228, 228, 228);
                    pl001.BorderColor = Color.White;

                    // Option box whose value only comes from the popup dialog. Its Tag carries the
                    // caption and column type, which myOpteionBox_PopOptionBox requires as a
                    // two-element array.
                    MyOptionBox mob = new MyOptionBox();
                    mob.Font = new Font("微软雅黑", 10F);
                    mob.BindColumnName = ColName;
                    mob.ReadOnly = true;
                    mob.Width = 272;
                    mob.Height = 25;
                    mob.Location = new Point(-1, -1);
                    mob.BackColor = Color.White;
                    mob.Tag = new string[] { Name, colType };

                    plbor.Controls.Add(mob);
                    plbor.Controls.Add(pl001);
                    pl001.BringToFront();
                    plH.Controls.Add(plbor);

                    if (colList.ContainsKey(ColName))
                    {
                        mob.Text = colList[ColName];
                    }
                    mob.PopOptionBox += new PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);

                    // This link only clears the value; the row itself stays.
                    MyLinkLabel mln = new MyLinkLabel();
                    mln.LinkColor = Color.FromArgb(85, 85, 85);
                    mln.Text = "清空";
                    mln.Tag = mob;
                    mln.LinkClicked += new LinkLabelLinkClickedEventHandler(mln_LinkClicked02);
                    mln.Location = new Point(365, 8);
                    plH.Controls.Add(mln);
                }
                else if (Type == "4")
                {
                    MyPanel plbor = new MyPanel();
                    plbor.BorderStyle = BorderStyle.None;
                    plbor.Width = 270;
                    plbor.Height = 24;
                    plbor.BorderColor = Color.Transparent;
                    plbor.Location = new Point(90, 3);

                    MyPanel pl001 = new MyPanel();
                    pl001.BorderStyle = BorderStyle.None;
                    pl001.Dock = DockStyle.Bottom;
                    pl001.Height = 1;
                    pl001.BorderColor =Color.Transparent;
                    pl001.BackColor = Color.FromArgb(228, 228, 228);
                    plbor.Controls.Add(pl001);

                    // Type 4 mirrors the designer date fields. The label shows getTime of the
                    // stored code and its Tag is the column key. The text box in front only
                    // forwards clicks and Backspace to the label through its own Tag.
                    MyLabel mlb02 = new MyLabel();
                    mlb02.Font = new Font("微软雅黑", 10F);
                    mlb02.TextAlign = ContentAlignment.MiddleLeft;
                    mlb02.AutoSize = true;
                    mlb02.Cursor = Cursors.Hand;
                    mlb02.Tag = ColName;
                    mlb02.Dock = DockStyle.Left;
                    mlb02.MinimumSize = new System.Drawing.Size(0, 23);

                    if (colList.ContainsKey(ColName))
                    {
                        string ss=colList[ColName];
                        mlb02.Text = getTime(ss);
                    }

                    plbor.Controls.Add(mlb02);

                    MyTextBox mtb = new MyTextBox();
                    mtb.BorderStyle = BorderStyle.None;
                    mtb.Font = new Font("宋体", 15F);
                    mtb.Dock = DockStyle.Top;
                    mtb.Tag = mlb02;
                    mtb.KeyPress += new KeyPressEventHandler(txtUser_KeyPress);
                    mtb.MouseDown += new MouseEventHandler(txtFsttime_MouseDown);
                    plbor.Controls.Add(mtb);
                   
                    // Reorders the children so the text box sits on top and the underline behind
                    // it.
                    mtb.BringToFront();
                    pl001.SendToBack();
                    plH.Controls.Add(plbor);
                    mlb02.MouseDown += new MouseEventHandler(mlbFsttime_MouseDown);

                    MyLinkLabel mln = new MyLinkLabel();
                    mln.LinkColor = Color.FromArgb(85, 85, 85);
                    mln.Text = "删除";
                    mln.LinkClicked += new LinkLabelLinkClickedEventHandler(mln_LinkClicked);
                    mln.Location = new Point(365, 10);
                    plH.Controls.Add(mln);

                }

                // The finished row is added to plCont, where it joins the bottom-docked stack of
                // rows.
                plCont.Controls.Add(plH);
                this.mplBody .Focus();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

        }

        /// <summary>
        /// OptionBox回调事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private object myOpteionBox_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {

            // Acts only when the option box's action is clicked; every other call returns "".
            // Opens FormListBusCol with caption, column type and column name. On OK, a string
            // result that differs from the old value replaces it: it is written to e.DataRow when
            // the box is bound to a row, and to the box text otherwise. In every path the box text
            // and colList end up with the confirmed value, which is also returned.
            MyOptionBox objSender = sender as MyOptionBox;
            if (objSender != null && e.IsActionClick)
            {
                //获取原有值
                string oldValue = ((MyOptionBox)sender).Text;

                //弹出功能窗体

                string[] col;
                col = objSender.Tag as string[];
                // A box without the two-element Tag set by AddCol type "3" gets no dialog and
                // returns "".
                if (col == null || col.Length != 2)
                {
                    return "";

                }
                FormListBusCol fp = new FormListBusCol(col[0],col[1],objSender.BindColumnName);

                if (fp.ShowDialog() == DialogResult.OK)
                {

                    //如果返回了新值,则设置新值
                    object newValue = fp.Message;
                    string newStrValue = newValue as string;
                    if (newStrValue != null && newStrValue != oldValue)
                    {
                        if (e.DataRow != null)
                            e.DataRow[objSender.BindColumnName] = newValue;
                        else
                            ((MyOptionBox)sender).Text = newStrValue;

                        oldValue = newStrValue;
                    }
                }
                //设置OptionBox成用户确认的值
                objSender.Text = oldValue;
                this.colList[objSender.BindColumnName] = oldValue;

                return oldValue;
            }
            return "";

        }

        //客户名称手动触发
        private void txtName_LostFocus(object sender, EventArgs e)
        {
            colList["item_name"] = txtName.Text.Trim();
        }
        /// <summary>
        /// Removes the dynamic row this link sits in; the row panel's Tag is the column key.
        /// DelNode only edits the in-memory XML, so the removal reaches the file on the next save.
        /// For a new plan (strId "") there is no node to find and nothing is removed from the XML.
        /// </summary>
        private void mln_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MyLinkLabel objSender = sender as MyLinkLabel;
            colList.Remove(objSender.Parent.Tag.ToString());
            DelNode(strId, objSender.Parent.Tag.ToString());
            myPanel6.Controls.Remove(objSender.Parent);
        }
        /// <summary>
        /// Clears an option-box value both on screen and in colList; an empty value adds no
        /// condition in CreatSql.
        /// </summary>
        private void mln_LinkClicked02(object sender, LinkLabelLinkClickedEventArgs e)
        {

            MyLinkLabel objSender = sender as MyLinkLabel;
            MyOptionBox mob = objSender.Tag as MyOptionBox;
            colList[mob.BindColumnName] = mob.Text = "";
        }
        /// <summary>
        /// The combo's Tag is its column key; the blank first item stores "", which CreatSql skips.
        /// </summary>
        private void myComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            colList[((MyComboBox)sender).Tag.ToString()] = ((MyComboBox)sender).Text;
        }

        /// <summary>
        /// Writes the current plan to the XML file. A new plan gets the id "Col_" plus a new GUID
        /// and is registered in NameList. An existing plan has its Value attribute renamed, but
        /// only when its element already has children. Each colList pair is then written to a child
        /// element named after the key, creating the plan element and child elements when missing.
        /// Because the plan id is used as an element name, the "Col_" prefix gives it a letter
        /// start.
        /// </summary>
        public void UpdateFristQuery()
        {

            // With no keys nothing is written. ReLoad always adds the built-in keys, so this only
            // happens before ReLoad has run.
            if (colList.Count > 0)
            {
                if (strId == "")
                {
                    strId = "Col_" + WinSrv.NewGuid;
                    NameList.Add(strId, strName);

                }
                else
                {
                    XmlNode a = GetChildNode(xmldoc.ChildNodes, strId);
                    if (a != null && a.ChildNodes.Count > 0)
                    {
                        a.Attributes["Value"].Value = strName;
                    }

                    NameList[strId] = strName;
                }

                foreach (KeyValuePair<string, string> key in colList)
                {
                    if (!CheckNode(xmldoc.SelectSingleNode("Col").ChildNodes, strId))
                    {
                        XmlElement item001 = xmldoc.CreateElement(strId);
                        item001.SetAttribute("Value", strName);
                        xmldoc.SelectSingleNode("Col").AppendChild(item001);
                    }

                    if (!CheckNode(xmldoc.SelectSingleNode("Col").SelectSingleNode(strId).ChildNodes, key.Key))
                    {
                        XmlElement item002 = xmldoc.CreateElement(key.Key);
                        item002.SetAttribute("Value", "");
                        xmldoc.SelectSingleNode("Col").SelectSingleNode(strId).AppendChild(item002);
                    }
                    // The value goes into the Value attribute of the child element, whose name is
                    // the column key such as item_name.
                    xmldoc.SelectSingleNode("Col").SelectSingleNode(strId).SelectSingleNode(key.Key.ToString()).Attributes["Value"].InnerText = key.Value;
                }

                // Saving rewrites the whole file, including the other plans and any nodes DelNode
                // removed since the last save.
                xmldoc.Save(strConfigPath);


            }


        }

        /// <summary>
        /// Returns the plan file loaded into a new XmlDocument, creating the file first when it is
        /// missing. It then makes sure two default plans exist, identified by their Value names:
        /// one with item_warn123 "1" and one with "2", matching the second and third cbxBlog
        /// entries. A default plan missing by name, for example after DelPlan, is re-added with a
        /// new id each time this runs, and the file is saved every time.
        /// </summary>
        public XmlDocument CreateXmlDocument()
        {
            XmlDocument xmlDoc = new XmlDocument();

            if (!File.Exists(strConfigPath))
            {

                XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");
                xmlDoc.AppendChild(xmlDeclaration);
                XmlElement Root = xmlDoc.CreateElement("Col");
                xmlDoc.AppendChild(Root);
                string strid = "Col_" + WinSrv.NewGuid;
                XmlElement item001 = xmlDoc.CreateElement(strid);
                item001.SetAttribute("Value", "今日待跟进客户");
                xmlDoc.SelectSingleNode("Col").AppendChild(item001);
                XmlElement xn1 = xmlDoc.CreateElement("item_warn123");
                xn1.SetAttribute("Value", "1");
                xmlDoc.SelectSingleNode("Col").SelectSingleNode(strid).AppendChild(xn1);

                string strid02 = "Col_" + WinSrv.NewGuid;
                XmlElement item002 = xmlDoc.CreateElement(strid02);
                item002.SetAttribute("Value", "跟进已过期客户");
                xmlDoc.SelectSingleNode("Col").AppendChild(item002);
                XmlElement xn03 = xmlDoc.CreateElement("item_warn123");
                xn03.SetAttribute("Value", "2");
                xmlDoc.SelectSingleNode("Col").SelectSingleNode(strid02).AppendChild(xn03);
                xmlDoc.Save(strConfigPath);

            }
            xmlDoc.Load(strConfigPath);
            XmlNode xn0 = xmlDoc.SelectSingleNode("Col");
            bool Ishas001 = false;
            bool Ishas002 = false;
            // The check goes by each plan's Value name, not by its id.
            foreach (XmlNode xn1 in xn0.ChildNodes)
            {
                if (xn1.Attributes["Value"].Value == "今日待跟进客户")
                {
                    Ishas001 = true;

                }
                if (xn1.Attributes["Value"].Value == "跟进已过期客户")
                {
                    Ishas002 = true;

                }

            }

            if (!Ishas001)
            {
                string strid01 = "Col_" + WinSrv.NewGuid;
                XmlElement item001 = xmlDoc.CreateElement(strid01);
                item001.SetAttribute("Value", "今日待跟进客户");
                xmlDoc.SelectSingleNode("Col").AppendChild(item001);
                XmlElement xn1 = xmlDoc.CreateElement("item_warn123");
                xn1.SetAttribute("Value", "1");
                xmlDoc.SelectSingleNode("Col").SelectSingleNode(strid01).AppendChild(xn1);
            }
            if (!Ishas002)
            {
                string strid02 = "Col_" + WinSrv.NewGuid;
                XmlElement item002 = xmlDoc.CreateElement(strid02);
                item002.SetAttribute("Value", "跟进已过期客户");
                xmlDoc.SelectSingleNode("Col").AppendChild(item002);
                XmlElement xn03 = xmlDoc.CreateElement("item_warn123");
                xn03.SetAttribute("Value", "2");
                xmlDoc.SelectSingleNode("Col").SelectSingleNode(strid02).AppendChild(xn03);
            }
            xmlDoc.Save(strConfigPath);
            return xmlDoc;
        }
        #region 方法
        /// <summary>
        /// Saves the plan. FormNewName receives the current name, a 16-character limit and all
        /// existing names. On OK the new name goes into the title and UpdateFristQuery writes
        /// colList to disk; afterwards the success label is shown and deletion is enabled.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> nameli = new List<string>();
                foreach (KeyValuePair<string, string> key in NameList)
                {
                    nameli.Add(key.Value);
                }
                FormNewName fn = new FormNewName(strName);
                fn.MaxLength = 16;

                fn.Namelist = nameli;
                if (fn.ShowDialog() == DialogResult.OK)
                {
                    strName = fn.strName;
                    this.Text = myHeadControl1.Tittle = "速记本 - " + strName;
                    UpdateFristQuery();
                }
                myLabel5.Visible = true;
                btnDel.Enabled = true;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

        }

        /// <summary>
        /// True if any node in the list has exactly this element name. Only the given nodes are
        /// checked, not their children.
        /// </summary>
        private bool CheckNode(XmlNodeList NodeList, string name)
        {
            bool Ishas = false;

            foreach (XmlNode xn in NodeList)
            {
                if (xn.Name == name)
                {
                    Ishas = true;
                    break;
                }
            }

            return Ishas;

        }


        /// <summary>
        /// Rebuilds NameList from the Col root: each child element name is a plan id and its Value
        /// attribute is the plan name. xmldoc must already be loaded; a missing file or root leaves
        /// the list empty.
        /// </summary>
        private void GetPlan()
        {
            NameList = new Dictionary<string, string>();
            if (!File.Exists(strConfigPath))
            {
                return;
            }
            if (!CheckNode(xmldoc.ChildNodes, "Col"))
            {
                return;
            }
            foreach (XmlNode xn in xmldoc.SelectSingleNode("Col").ChildNodes)
            {
                // Dictionary.Add throws if two elements under Col share a name.
                NameList.Add(xn.Name, xn.Attributes["Value"].Value);
            }
        }

        /// <summary>
        /// Finds element parent anywhere in xmldoc (depth-first via GetChildNode) and removes its
        /// first direct child named NodeId. The change stays in memory until a caller saves the
        /// document.
        /// </summary>
        public void DelNode(string parent, string NodeId)
        {
            if (!File.Exists(strConfigPath))
            {
                return;
            }
            if (!CheckNode(xmldoc.ChildNodes, "Col"))
            {
                return;
            }

            XmlNode a = GetChildNode(xmldoc.ChildNodes, parent);
            if (a != null && a.ChildNodes.Count > 0)
            {
                foreach (XmlNode xn in a.ChildNodes)
                {
                    if (xn.Name == NodeId)
                    {
                        a.RemoveChild(xn);
                        break;
                    }
                }

            }
        }
        /// <summary>
        /// Deletes a whole plan: drops it from NameList, removes its element from the Col root and
        /// saves the file at once.
        /// </summary>
        public void DelPlan(string PlanId)
        {

            NameList.Remove(PlanId);
            DelNode("Col", PlanId);


            xmldoc.Save(strConfigPath);
        }

        /// <summary>
        /// Depth-first, pre-order search for the first node with this name. A node's own name is
        /// checked before its children, and siblings are visited in document order. Returns null
        /// when nothing matches, e.g. for "".
        /// </summary>
        private XmlNode GetChildNode(XmlNodeList nodes, string strid)
        {
            XmlNode p = null;
            foreach (XmlNode xn in nodes)
            {

                if (xn.Name == strid)
                {
                    p = xn;
                    break;
                }
                if (xn.ChildNodes.Count > 0)
                {
                    XmlNode a = GetChildNode(xn.ChildNodes, strid);
                    if (a != null)
                    {
                        p = a;
                        break;
                    }
                }
            }

            return p;
        }

        /// <summary>
        /// Reads plan strId into strName and colList, replacing values of keys already present and
        /// adding new ones. A plan element with no children is skipped, so strName keeps whatever
        /// ReLoad set.
        /// </summary>
        public void GetAttribute(string strId)
        {
            XmlNode a = GetChildNode(xmldoc.ChildNodes, strId);
            if (a != null && a.ChildNodes.Count > 0)
            {
                strName = a.Attributes["Value"].Value;
                foreach (XmlNode xn in a.ChildNodes)
                {
                    if (!colList.ContainsKey(xn.Name))
                    {
                        colList.Add(xn.Name, xn.Attributes["Value"].Value);
                    }
                    else
                    {
                        colList[xn.Name] = xn.Attributes["Value"].Value;
                    }


                }
            }
        }


        #endregion

        /// <summary>
        /// Cancel: closes without building a query.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CreatSql runs first so strWhere and the search fields are ready when the submit event's
        /// listeners read them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CreatSql();
            this.OnSubmited();
            this.Close();
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals, so it's becomes it''s; null is returned
        /// unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the WHERE fragment from colList, stores it in the strWhere field and returns it.
        /// Keys found in dataTableCol are custom columns, handled by their type; the rest are
        /// built-in keys with their own rules, and path, tag and user go to separate fields instead
        /// of the SQL text. Clauses start with a space and are joined by " AND ": item_name "ab"
        /// plus item_no "2" give " T1.item_name like '%ab%' AND T1.item_no = '2'".
        /// </summary>
        public string CreatSql()
        {
            // This local shadows the field; the field is only assigned at the end.
            string strWhere = "";
            searchTag = "";
            searchUser = "";
            searPath = "";
            // Loads the tag table once; the tag, user and fallback branches below read it.
            if (dsComp.Tables.Count == 0)
            {
                dsComp = WinSrv.ItemTagGet(SearchType);
            }
            foreach (KeyValuePair<string, string> key in colList)
            {
                // An empty string means no filter for every key, so cleared fields drop out here.
                if (key.Value == "")
                {
                    continue;
                }
                DataRow[] row = dataTableCol.Select("typecol_column='" + key.Key + "'");
                if (row.Length > 0)
                {

                    // Custom date columns (typecol_dbtype "4") become a range condition from
                    // getTimeSql.
                    if (row[0]["typecol_dbtype"].ToString() == "4")
                    {
                        strWhere += (strWhere == "" ? " " : " AND ") + getTimeSql(key.Value, key.Key);
                        continue;
                    }
                    // Box "1" text columns match by substring, while box "2" and "3" columns match
                    // exactly.
                    if (row[0]["typecol_box"].ToString() == "1")
                    {
                        strWhere += (strWhere == "" ? " " : " AND ") + "T1." + key.Key + " like '%" + SqlText(key.Value) + "%'";
                    }
                    else if (row[0]["typecol_box"].ToString() == "2")
                    {
                        strWhere += (strWhere == "" ? " " : " AND ") + "T1." + key.Key + " = '" + SqlText(key.Value) + "'";
                    }
                    else if (row[0]["typecol_box"].ToString() == "3")
                    {
                        strWhere += (strWhere == "" ? " " : " AND ") + "T1." + key.Key + " = '" + SqlText(key.Value) + "'";
                    }
                }
                else
                {
                    if (key.Key == "item_name")
                    {
                        strWhere += (strWhere == "" ? " " : " AND ") + "T1." + key.Key + " like '%" + SqlText(key.Value) + "%'";
                        continue;
                    }
                    // Built-in date keys use the same range logic as custom date columns.
                    if (key.Key == "item_firstdate" || key.Key == "item_lastdate")
                    {
                        strWhere += (strWhere == "" ? " " : " AND ") + getTimeSql(key.Value, key.Key);

                        continue;
                    }
                    // The path filter is handed to the caller through searPath rather than through
                    // SQL.
                    if (key.Key == "item_path")
                    {
                        searPath = key.Value;
                        continue;
                    }
                    if (key.Key == "item_tag")
                    {


                        // The tag value is a typetag_id. searchTag becomes "name;id" of that row
                        // and stays "" when the id is unknown.
                        DataRow[] rows = dsComp.Tables[0].Select("typetag_id='" + key.Value + "'");
                        if (rows.Length > 0)
                        {
                           searchTag = rows[0]["typetag_name"].ToString()+";"+rows[0]["typetag_id"].ToString();
                        }
                        continue;
                    }

                    if (key.Key == "item_user")
                    {
                        // The user value is also looked up in the tag table; searchUser becomes
                        // "name;typetag_value".
                        DataRow[] rows = dsComp.Tables[0].Select("typetag_id='" + key.Value + "'");
                        if (rows.Length > 0)
                        {
                            searchUser = rows[0]["typetag_name"].ToString() + ";" + rows[0]["typetag_value"].ToString();
                        }
                        continue;
                    }


                    if (key.Key == "item_no")
                    {
                        // Importance "0" means no level was chosen and adds nothing.
                        if (key.Value != "0")
                        {
                            strWhere += (strWhere == "" ? " " : " AND ") + "T1." + key.Key + " = '" + SqlText(key.Value) + "'";
                        }
                        continue;
                    }
                    if (key.Key == "item_warn123")
                    {
                        // Any follow-up choice requires item_warn123 = '1'. Value "1" also
                        // requires warndate between yesterday and tomorrow as yyyy-MM-dd strings,
                        // both bounds exclusive; any other value (cbxBlog index 2) requires
                        // warndate before today.
                        strWhere += (strWhere == "" ? " " : " AND ") + "T1.item_warn123 ='1'";

                        if (key.Value == "1")
                        {
                            strWhere += " and T1.item_warndate <'" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + "' and T1.item_warndate >'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "'";
                        }
                        else
                        {
                            strWhere += " and T1.item_warndate <'" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                        }
                        continue;
                    }

                    if (key.Key == "item_to")
                    {

                        // Region is matched by prefix, so "a-" (province only) also matches every
                        // city and district stored under it.
                        strWhere += (strWhere == "" ? " " : " AND ") + "T1.item_to like '" + SqlText(key.Value) + "%'";
                        continue;
                    }

                    // Any other built-in key is treated as a typetag id and compared by the tag's
                    // name; an unknown id adds nothing.
                    DataRow[] colrows = dsComp.Tables[0].Select("typetag_id='" + key.Value + "'");
                    if (colrows.Length > 0)
                    {
                        strWhere += (strWhere == "" ? " " : " AND ") + "T1." + key.Key + " = '" + SqlText(colrows[0]["typetag_name"].ToString()) + "'";
                    }


                }


            }
            this.strWhere = strWhere;
            return strWhere;
        }

       
        /// <summary>
        /// Shared by txtName and type-1 rows. The sender's Tag must be the column key string, not a
        /// label.
        /// </summary>
        private void myTextBox_LostFocus(object sender, EventArgs e)
        {
            colList[((TextBox)sender).Tag.ToString()] = ((TextBox)sender).Text;
        }
        private void mtb_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Opens FormCol non-modally just below the button, listing AutCol; the chosen names come
        /// back through fcl_Submited.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            Point p = this.btnAdd.PointToScreen(new Point(0, 0));
            FormCol fcl = new FormCol(AutCol);
            fcl.Submited += new EventHandler(fcl_Submited);

            fcl.Location = new System.Drawing.Point(p.X, p.Y + btnAdd.Height);
            fcl.Show(this);
        }
        /// <summary>
        /// Adds a row for each chosen name whose column is not yet in colList, so choosing one
        /// twice has no effect. Date columns (typecol_dbtype "4") get row type "4". The body panel
        /// is then scrolled to its maximum.
        /// </summary>
        private void fcl_Submited(object sender, EventArgs e)
        {
            FormCol fcl = sender as FormCol;
            List<string> collis = fcl.SelList;
            if (collis.Count > 0)
            {

                for (int i = 0; i < collis.Count; i++)
                {
                    DataRow[] rows = dataTableCol.Select("typecol_name='" + collis[i] + "'");
                    if (rows.Length > 0)
                    {
                        if (!colList.ContainsKey(rows[0]["typecol_column"].ToString()))
                        {
                            colList.Add(rows[0]["typecol_column"].ToString(), "");
                            AddCol(myPanel6, rows[0]["typecol_name"].ToString(), rows[0]["typecol_column"].ToString(), rows[0]["typecol_dbtype"].ToString() == "4" ? "4" : rows[0]["typecol_box"].ToString(), rows[0]["typecol_list"].ToString(), rows[0]["typecol_type"].ToString());
                        }
                    }
                }
            }
            mplBody.VerticalScroll.Value = mplBody.VerticalScroll.Maximum;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Passes a mouse-down on the header panel to the base form's OnFormMouseMove.
        /// </summary>
        private void mplHead_MouseDown(object sender, MouseEventArgs e)
        {

            this.OnFormMouseMove();
        }

        private void Date_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                MyLinkLabel mlb = sender as MyLinkLabel;
                Point p = mlb.PointToScreen(new Point(0, 0));

                FormQueryDate fqd = new FormQueryDate();
                fqd.Location = new System.Drawing.Point(p.X + 1, p.Y + mlb.Height + 1);

                if (fqd.ShowDialog() == DialogResult.OK)
                {
                    TextBox cti = mlb.Tag as TextBox;
                    string x = fqd.strResult;
                    this.colList[cti.Tag.ToString()] = x;
                    cti.Text = getTime(x);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }

        }

        /// <summary>
        /// Turns a stored date choice into display text. A range "a#b" becomes "a~b", the codes
        /// date_01 to date_11 become their labels, and any other string, including "", is returned
        /// unchanged.
        /// </summary>
        private string getTime(string result)
        {
            if (result.Contains("#"))
            {
                result = result.Replace("#", "~");
            }
            else
            {
                if (result == "date_01")
                {
                    result = "今天";
                }
                if (result == "date_02")
                {
                    result = "昨天";
                }
                if (result == "date_03")
                {
                    result = "近七天";
                }
                else if (result == "date_04")
                {
                    DateTime d2 = DateTime.Now;
                    while (d2.DayOfWeek != DayOfWeek.Saturday)
                    {
                        d2 = d2.AddDays(-1);
                    }
                    result = "本周";
                }
                else if (result == "date_05")
                {
                    DateTime d2 = DateTime.Now.AddDays(-7);
                    while (d2.DayOfWeek != DayOfWeek.Saturday)
                    {
                        d2 = d2.AddDays(-1);
                    }
                    result = "上周";
                }
                else if (result == "date_06")
                {
                    DateTime d2 = DateTime.Now;
                    result = "本月";
                }
                else if (result == "date_07")
                {
                    DateTime d2 = DateTime.Now;
                    result = "上月";
                }
                else if (result == "date_08")
                {
                    DateTime d2 = DateTime.Now;
                    result = "上2月";
                }
                else if (result == "date_09")
                {
                    DateTime d2 = DateTime.Now;
                    result = "上3月";
                }
                else if (result == "date_10")
                {
                    DateTime d2 = DateTime.Now;
                    result = "4-6月";
                }
                else if (result == "date_11")
                {
                    DateTime d2 = DateTime.Now;
                    result = "7-12月";
                }
            }
            return result;


        }
        /// <summary>
        /// Turns a stored date choice into a range condition on T1.strName, with an inclusive start
        /// and an exclusive end. A range "a#b" uses a and b as given, with quotes escaped. Codes
        /// are computed from the current date: date_01 is today, date_02 yesterday, and date_03 the
        /// last seven days including today (from six days back up to tomorrow).
        /// </summary>
        private string getTimeSql(string result, string strName)
        {

            if (result.Contains("#"))
            {
                result = "T1." + strName + " >= '" + SqlText(result.Split('#')[0])
                + "' AND T1." + strName + " < '" + SqlText(result.Split('#')[1]) + "'";
            }
            else
            {
                if (result == "date_01")
                {
                    result = "T1." + strName + " >= '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00")
                  + "' AND T1." + strName + " < '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                if (result == "date_02")
                {
                    result = "T1." + strName + " >= '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd 00:00:00")
                   + "' AND T1." + strName + " < '" + DateTime.Today.ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                if (result == "date_03")
                {
                    result = "T1." + strName + " >= '" + DateTime.Now.AddDays(-6).ToString("yyyy-MM-dd 00:00:00")
                  + "' AND T1." + strName + " < '" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_04")
                {
                    // date_04 steps back from today to the latest Saturday (today itself if it is
                    // one; from a Tuesday that is three days back) and spans seven days from
                    // there. date_05 does the same starting a week earlier.
                    DateTime d2 = DateTime.Now;
                    while (d2.DayOfWeek != DayOfWeek.Saturday)
                    {
                        d2 = d2.AddDays(-1);
                    }
                    result = "T1." + strName + " >= '" + d2.ToString("yyyy-MM-dd 00:00:00")
                 + "' AND T1." + strName + " < '" + d2.AddDays(7).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_05")
                {
                    DateTime d2 = DateTime.Now.AddDays(-7);
                    while (d2.DayOfWeek != DayOfWeek.Saturday)
                    {
                        d2 = d2.AddDays(-1);
                    }
                    result = "T1." + strName + " >= '" + d2.ToString("yyyy-MM-dd 00:00:00")
                 + "' AND T1." + strName + " < '" + d2.AddDays(7).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_06")
                {
                    // Month codes use the literal "01" in the format to get month starts. date_06
                    // is this month, date_07 last month, date_08 two months back, date_09 three
                    // months back, date_10 from six to three months back and date_11 from twelve
                    // to six months back, each end exclusive.
                    DateTime d2 = DateTime.Now;
                    result = "T1." + strName + " >= '" + d2.ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName + " < '" + Convert.ToDateTime(d2.AddMonths(1).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_07")
                {
                    DateTime d2 = DateTime.Now;
                    result = "T1." + strName + " >= '" + d2.AddMonths(-1).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName + " < '" + Convert.ToDateTime(d2.ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_08")
                {
                    DateTime d2 = DateTime.Now;
                    result = "T1." + strName + " >= '" + d2.AddMonths(-2).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName + " < '" + Convert.ToDateTime(d2.AddMonths(-1).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_09")
                {
                    DateTime d2 = DateTime.Now;
                    result = "T1." + strName + " >= '" + d2.AddMonths(-3).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName + " < '" + Convert.ToDateTime(d2.AddMonths(-2).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_10")
                {
                    DateTime d2 = DateTime.Now;
                    result = "T1." + strName + " >= '" + d2.AddMonths(-6).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName + " < '" + Convert.ToDateTime(d2.AddMonths(-3).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
                else if (result == "date_11")
                {
                    DateTime d2 = DateTime.Now;
                    result = "T1." + strName + " >= '" + d2.AddMonths(-12).ToString("yyyy-MM-01 00:00:00") + "' AND T1." + strName + " < '" + Convert.ToDateTime(d2.AddMonths(-6).ToString("yyyy-MM-01")).ToString("yyyy-MM-dd 00:00:00") + "'";
                }
            }
            // Any value that is neither a range nor a known code is returned unchanged.
            return result;


        }
        /// <summary>
        /// Clears a label-backed field. The sender is the label itself (txtUser_KeyPress passes the
        /// text box's Tag), and the label's Tag is the colList key.
        /// </summary>
        private void clr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            MyLabel mlb = sender as MyLabel;

            colList[(mlb.Tag.ToString())] = "";
            mlb.Text = "";
        }

        private void mplBody_MouseClick(object sender, MouseEventArgs e)
        {
            mplBody.Focus();
        }

        /// <summary>
        /// After confirmation, removes the current plan from NameList and the file, then closes the
        /// form.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (NotifyBoxShow("", "确定删除该方案?",true) == DialogResult.OK)
            {
                try
                {
                    DelPlan(strId);
                    this.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }
        /// <summary>
        /// 查询路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mlbPath_MouseUp(object sender, MouseEventArgs e)
        {

            // Opens the path tree picker below the field's bordered panel, bound to DsPath's
            // item_* columns. The label travels in fp.Tag so fpn_Submited knows which field to
            // fill. e is never read, which lets txtPath_MouseDown call this with null.
            MyLabel mlb = sender as MyLabel;
            MyPanel plbor = mlb.Parent as MyPanel;
            Point p = plbor.PointToScreen(new Point(0, 0));
            FormPerson fp = new FormPerson();
            fp.AppDataSet = DsPath;
            fp.BindParent = "item_parent";
            fp.BindChild = "item_id";
            fp.BindText = "item_name";
            fp.BindType = "itemr_type";
            fp.BindSort = "item_no";
            fp.addMyTreeNode = "item_parent";
            fp.Location = new System.Drawing.Point(p.X, p.Y + plbor.Height);
            fp.Tag = mlb;
            fp.Submited += new EventHandler(fpn_Submited);

            fp.Show(this);
        }

        void fpn_Submited(object sender, EventArgs e)
        {
            // Shared result handler of the path, user and tag pickers: the chosen HashItem's Value
            // (an id) goes into colList under the label's Tag key, and its Text is shown.
            FormPerson fp = sender as FormPerson;
            Common.HashItem theNode = fp.Message as Common.HashItem;
            MyLabel myLabel = fp.Tag as MyLabel;
            this.colList[myLabel.Tag.ToString()] = theNode.Value;
            myLabel.Text = theNode.Text;
            this.mplBody .Focus();
        }
        /// <summary>
        /// 查询时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void fqd_Submited(object sender, EventArgs e)
        {
            // Date picker result: the raw code or range is stored, and getTime supplies the label
            // text.
            FormQueryDate fqd = sender as FormQueryDate;
            MyLabel cti = fqd.Tag as MyLabel;
            string x = fqd.strResult;
            this.colList[cti.Tag.ToString()] = x;
            cti.Text = getTime(x);
            this.mplBody .Focus();
        }


        private void txtUser_MouseDown(object sender, MouseEventArgs e)
        {
            // Forwards a click on the text box to the label found in its Tag, so the user picker
            // opens below the field.
            TextBox txt = sender as TextBox;
            mlbUser_MouseDown(txt.Tag, null);
        }
        private void txtUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps the overlay text boxes from taking typed text: Backspace (char 8) clears the
            // field through its label, and every other key is marked handled and dropped.
            TextBox txt = sender as TextBox;
            if (e.KeyChar == 8)
            {
                clr_LinkClicked(txt.Tag, null);
                return;
            }
            e.Handled = true;
        }
        private void txtPath_MouseDown(object sender, MouseEventArgs e)
        {
            // The path and tag text boxes pass their label directly instead of going through Tag.
            mlbPath_MouseUp(this.mlbPath, null);
        }
        private void txtFsttime_MouseDown(object sender, MouseEventArgs e)
        {
            // Shared by the two designer date fields and the type-4 rows; the text box's Tag is
            // the label that opens the date picker.
            TextBox txt = sender as TextBox;
            mlbFsttime_MouseDown(txt.Tag, null);
        }
        private void txtTag_MouseDown(object sender, MouseEventArgs e)
        {
            mlbTag_MouseDown(this.mlbTag, null);
        }

        /// <summary>
        /// 查询客户更新人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mlbUser_MouseDown(object sender, MouseEventArgs e)
        {

            // Shared by the user, first-user and last-user fields; the label's Tag decides which
            // colList key receives the result. The user list is fetched from aov_itemuser once and
            // reused, and no Bind* columns are set here.
            MyLabel mlb = sender as MyLabel;
            MyPanel plbor = mlb.Parent as MyPanel;
            Point p = plbor.PointToScreen(new Point(0, 0));
            FormPerson fp = new FormPerson();
            if (dsUser.Tables.Count == 0)
            {
                dsUser = WinSrv.ItemDataGet("aov_itemuser", new object[0]);
            }
            fp.AppDataSet = dsUser;

            fp.Location = new System.Drawing.Point(p.X, p.Y + plbor.Height);
            fp.Tag = mlb;
            fp.Submited += new EventHandler(fpn_Submited);

            fp.Show(this);
        }
        private void mlbFsttime_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens the date picker non-modally, one pixel below and to the right of the label;
            // the label travels in Tag to fqd_Submited.
            FormQueryDate fqd = new FormQueryDate();
            MyLabel cti = sender as MyLabel;
            Point p = cti.PointToScreen(new Point(0, 0));
            fqd.Location = new System.Drawing.Point(p.X + 1, p.Y + cti.Height + 1);
            fqd.Tag = sender;
            fqd.Submited += new EventHandler(fqd_Submited);
            fqd.Show(this);
        }

        /// <summary>
        /// 查询客户标签
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mlbTag_MouseDown(object sender, MouseEventArgs e)
        {

            // Tag tree picker bound to the typetag_* columns of DsTag; addMyTreeNode passes a
            // filter fragment on typetag_sys and typetag_parent to FormPerson.
            MyLabel mlb = sender as MyLabel;
            MyPanel plbor = mlb.Parent as MyPanel;
            Point p = plbor.PointToScreen(new Point(0, 0));
            FormPerson fp = new FormPerson();
            fp.CanSelectTop = false;
            if (DsTag.Tables.Count == 0)
            {
                DsTag = WinSrv.ItemTagGet(SearchType);
            }
            fp.AppDataSet = DsTag;

            fp.BindParent = "typetag_parent";
            fp.BindChild = "typetag_id";
            fp.BindText = "typetag_name";
            fp.BindType = "typetag_type";
            fp.BindSort = "typetag_no";
            fp.addMyTreeNode = "typetag_sys='1' and   typetag_parent ";
            fp.Location = new System.Drawing.Point(p.X, p.Y + plbor.Height);
            fp.Tag = mlb;
            fp.Submited += new EventHandler(fpn_Submited);

            fp.Show(this);
        }

        private string FindValue(string id)
        {
            // Returns the typetag_name for a typetag_id, or "" when the id is not found; loads
            // dsComp on first use.
            string strResult = "";
            //确保数据集对像已赋值
            if (dsComp.Tables.Count == 0)
            {
                dsComp = WinSrv.ItemTagGet(SearchType);
            }

            DataRow[] rows = dsComp.Tables[0].Select(" typetag_id = '" + id + "'");
            if (rows.Length > 0)
            {
                strResult = rows[0]["typetag_name"].ToString();
            }
            return strResult;
        }
        #endregion

        private void myPanel15_MouseDown(object sender, MouseEventArgs e)
        {

            // The 48-px strip is split into three 16-px zones: x below 16 selects level 3, 16 to
            // 31 level 2, and the rest level 1. Clicking the level already chosen resets it to "0"
            // and the empty image. Otherwise the new level is stored as an int, whose ToString
            // still matches the "3"/"2"/"1" checks, and the hover image stays until MouseLeave
            // redraws it from Tag. The result is copied to colList["item_no"].
            if (e.X < 16)
            {
                if (myPanel15.Tag.ToString() == "3")
                {
                    myPanel15.Tag = "0";
                    myPanel15.BackgroundImage = Properties.Resources.g000;
                }
                else
                {
                    myPanel15.Tag = 3;

                }
            }
            else if (e.X < 32)
            {
                if (myPanel15.Tag.ToString() == "2")
                {
                    myPanel15.Tag = "0";
                    myPanel15.BackgroundImage = Properties.Resources.g000;
                }
                else
                {
                    myPanel15.Tag = 2;

                }

            }
            else
            {
                if (myPanel15.Tag.ToString() == "1")
                {
                    myPanel15.Tag = "0";
                    myPanel15.BackgroundImage = Properties.Resources.g000;
                }
                else
                {
                    myPanel15.Tag = 1;

                }
            }
            colList["item_no"] = myPanel15.Tag.ToString();
        }

        private void myPanel15_MouseMove(object sender, MouseEventArgs e)
        {


            // Previews the level under the pointer using the same zones. myLabel11.Tag remembers
            // the previewed level, so the image is only replaced when the pointer enters a
            // different zone.
            if (e.X < 16)
            {
                if (myLabel11.Tag.ToString() != "3")
                {
                    myLabel11.Tag = "3";
                    myPanel15.BackgroundImage = Properties.Resources.g100;
                }

            }
            else if (e.X < 32)
            {
                if (myLabel11.Tag.ToString() != "2")
                {
                    myLabel11.Tag = "2";
                    myPanel15.BackgroundImage = Properties.Resources.g110;
                }

            }
            else
            {
                if (myLabel11.Tag.ToString() != "1")
                {
                    myLabel11.Tag = "1";
                    myPanel15.BackgroundImage = Properties.Resources.g111;
                }

            }
            this.myPanel15.Focus();
        }

        private void myPanel15_MouseLeave(object sender, EventArgs e)
        {
            // Restores the image for the chosen level and copies that level into myLabel11.Tag, so
            // the next hover starts from the saved level.
            if (myPanel15.Tag != null)
            {

                if (myPanel15.Tag.ToString() == "3")
                {
                    myPanel15.BackgroundImage = Properties.Resources.g100;
                }
                else if (myPanel15.Tag.ToString() == "2")
                {
                    myPanel15.BackgroundImage = Properties.Resources.g110;
                }
                else if (myPanel15.Tag.ToString() == "1")
                {
                    myPanel15.BackgroundImage = Properties.Resources.g111;
                }
                else
                {
                    myPanel15.BackgroundImage = Properties.Resources.g000;
                }
                myLabel11.Tag = myPanel15.Tag;
            }
            else
            {
                myPanel15.BackgroundImage = Properties.Resources.g000;
                myLabel11.Tag = "0";
            }
        }

        private void cbxBlog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list index as text: the blank entry (index 0) stores "", and the other
            // entries store "1" and "2", which CreatSql reads.
            colList["item_warn123"] = "";
            if (cbxBlog.Text != "")
            {
                colList["item_warn123"] = cbxBlog.SelectedIndex.ToString();
            }
        }

        private void CreatCityMsg()
        {
            // Fills the province menu with entries whose PARENT_ID is 0. Each item's Tag is
            // {REGION_ID, REGION_CODE, REGION_NAME, PARENT_ID} as strings; element 0 is what
            // ReLoad matches and item_to stores.
            this.tsm01.Tag = null;
            this.tsm01.Text = "---省---";
            this.tsm01.DropDownItems.Clear();
            ja = WinSrv.AreaMsg;
            foreach (var s in ja)
            {
                int pid = Convert.ToInt32(s["PARENT_ID"].ToString());
                if (pid == 0)
                {
                    int id = Convert.ToInt32(s["REGION_ID"].ToString());
                    string code = s["REGION_CODE"].ToString();
                    string text = s["REGION_NAME"].ToString();
                    ToolStripMenuItem tsm = new ToolStripMenuItem();
                    tsm.Text = text;
                    tsm.Tag = new string[] { id.ToString(), code, text, pid.ToString() };

                    this.tsm01.DropDownItems.Add(tsm);
                }
            }
        }

        private void tsm01_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // Tag is set before Text because the Text change fires tsm01_TextChanged, which reads
            // Tag. Picking the province already shown does not change Text, so the lists are not
            // rebuilt.
            this.tsm01.Tag = e.ClickedItem.Tag;
            this.tsm01.Text = e.ClickedItem.Text;
        }

        private void tsm01_TextChanged(object sender, EventArgs e)
        {
            // Resets the city to its placeholder, which cascades to the district through
            // tsm02_TextChanged when the text changes. Then it lists the regions whose PARENT_ID
            // equals the chosen province id.
            this.tsm02.DropDownItems.Clear();
            this.tsm02.Tag = null;
            this.tsm02.Text = "---市---";
            if (this.tsm01.Tag != null)
            {
                string[] tag = (string[])this.tsm01.Tag;
                string pid = tag[0];

                foreach (var s in ja)
                {
                    int pid2 = Convert.ToInt32(s["PARENT_ID"].ToString());
                    if (pid2.ToString() == pid)
                    {
                        int id = Convert.ToInt32(s["REGION_ID"].ToString());
                        string code = s["REGION_CODE"].ToString();
                        string text = s["REGION_NAME"].ToString();
                        ToolStripMenuItem tsm = new ToolStripMenuItem();
                        tsm.Text = text;
                        tsm.Tag = new string[] { id.ToString(), code, text, pid2.ToString() };

                        this.tsm02.DropDownItems.Add(tsm);
                    }
                }
            }
            // Each chosen level adds its id, with '-' after province and city: all three give
            // "a-b-c", only a province gives "a-", and none gives "".
            colList["item_to"] = (this.tsm01.Tag == null ? "" : ((string[])this.tsm01.Tag)[0] + "-")
                +(this.tsm02.Tag == null ? "" : ((string[])this.tsm02.Tag)[0] + "-")+
                (this.tsm03.Tag == null ? "" : ((string[])this.tsm03.Tag)[0] );
        }

        private void tsm02_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.tsm02.Tag = e.ClickedItem.Tag;
            this.tsm02.Text = e.ClickedItem.Text;
        }

        private void tsm02_TextChanged(object sender, EventArgs e)
        {
            // Same pattern one level down: clears the district and lists the regions under the
            // chosen city. It also sets the base form's AppIsEditing flag.
            base.AppIsEditing = true;
            this.tsm03.Text = "---区---";
            this.tsm03.Tag = null;
            this.tsm03.DropDownItems.Clear();
            if (this.tsm02.Tag!=null)
            {
                string[] tag = (string[])this.tsm02.Tag;
                string pid = tag[0];

                foreach (var s in ja)
                {
                    int pid2 = Convert.ToInt32(s["PARENT_ID"].ToString());
                    if (pid2.ToString() == pid)
                    {
                        int id = Convert.ToInt32(s["REGION_ID"].ToString());
                        string code = s["REGION_CODE"].ToString();
                        string text = s["REGION_NAME"].ToString();
                        ToolStripMenuItem tsm = new ToolStripMenuItem();
                        tsm.Text = text;
                        tsm.Tag = new string[] { id.ToString(), code, text, pid2.ToString() };

                        this.tsm03.DropDownItems.Add(tsm);
                    }
                }
            }
            colList["item_to"] = (this.tsm01.Tag == null ? "" : ((string[])this.tsm01.Tag)[0] + "-")
                +(this.tsm02.Tag == null ? "" : ((string[])this.tsm02.Tag)[0] + "-")+
                (this.tsm03.Tag == null ? "" : ((string[])this.tsm03.Tag)[0]);
        }

        private void tsm03_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.tsm03.Tag = e.ClickedItem.Tag;
            this.tsm03.Text = e.ClickedItem.Text;
        }

        private void tsm03_TextChanged(object sender, EventArgs e)
        {
            // Only recomputes item_to, since there is no lower level to refill.
            base.AppIsEditing = true;
            colList["item_to"] = (this.tsm01.Tag == null ? "" : ((string[])this.tsm01.Tag)[0] + "-")
                +(this.tsm02.Tag == null ? "" : ((string[])this.tsm02.Tag)[0] + "-")+
                (this.tsm03.Tag == null ? "" : ((string[])this.tsm03.Tag)[0]);
        }

        private void myLabel14_Click(object sender, EventArgs e)
        {
            this.tsm01.Tag = null;
            this.tsm01.Text = "---省---";
        }

        
        /// <summary>
        /// Region list from WinSrv.AreaMsg, set by CreatCityMsg in the constructor and read by all
        /// three menu levels.
        /// </summary>
        public JArray ja = null;

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void myLinkLabel1_Click(object sender, EventArgs e)
        {
            // Clear link for the region. Clearing Tag before Text makes the TextChanged cascade
            // reset city and district and set item_to to "".
            this.tsm01.Tag = null;
            this.tsm01.Text = "---省---";
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // The header control passes its mouse-down to OnFormMouseMove, as mplHead does.
            this.OnFormMouseMove();
        }



    }
}
