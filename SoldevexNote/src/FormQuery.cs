/*
 * Builds a form for creating or editing a saved query scheme and stores its conditions in a
 * per-user XML file. ReLoad(id) loads one scheme. It reads column definitions from the cached
 * aop_typecol table and fills colList, a map from column key to condition value. It also sets the
 * labels, the status image, the three-level region menus, and one editable row per column in
 * myPanel6. The option-box, link and combo handlers write user edits back into colList.
 * UpdateFristQuery then turns colList into one XML element per key under the scheme's node and
 * saves xmldoc to strConfigPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml;

namespace Soldevex.Note
{
    public partial class FormQuery : MyForm
    {
        public string strId;   //方案ID
        public string strName = "";
        /// <summary>
        /// Item type for the default TypeId lookup; ReLoad only does that lookup while this equals
        /// "B22".
        /// </summary>
        private string itemType = "B22";
        /// <summary>
        /// Column definitions for TypeId, rebuilt on every ReLoad that does not return early;
        /// typecol_column is the key used in colList.
        /// </summary>
        private DataTable dataTableCol;
        /// <summary>
        /// Column key to condition value for the loaded scheme; UpdateFristQuery writes each entry
        /// as its own XML element.
        /// </summary>
        Dictionary<string, string> colList = new Dictionary<string, string>();
        /// <summary>
        /// Config document whose root "Col" holds one element per scheme id, each holding one
        /// element per column key.
        /// </summary>
        private XmlDocument xmldoc;
        public JArray ja;
        /// <summary>
        /// Scheme id to display name; ReLoad reads the names to avoid duplicates, and
        /// UpdateFristQuery adds or renames entries.
        /// </summary>
        public Dictionary<string, string> NameList = new Dictionary<string, string>();
        /// <summary>
        /// Per-user config path under the base directory, e.g. Data\&lt;user
        /// id&gt;\QueryConfig.xml.
        /// </summary>
        private string strConfigPath = WinSrv.BaseDirectory + @"Data\" + WinSrv.SessionUserID + @"\QueryConfig.xml";
        /// <summary>
        /// Display names of columns that ReLoad treats as automatic (typecol_box "1", or also "4"
        /// for saved schemes); these get no editable row.
        /// </summary>
        private List<string> AutCol = new List<string>();
        private DataSet dsUser = new DataSet();

        /// <summary>
        /// Paths whose Tables[0] maps item_id to item_name; ReLoad uses it to show the saved
        /// item_path as a name.
        /// </summary>
        public DataSet DsPath = new DataSet();

        public DataSet dsComp = new DataSet();


        public string strWhere = "";

        public string searchTag = "";

        public string searchUser = "";

        public string searPath = "";

        /// <summary>
        /// "B2" keeps the default layout; "C1" also loads and shows item_date1, item_dec1, item_day
        /// and item_dec2.
        /// </summary>
        public string SearchType = "B2";

        /// <summary>
        /// Type id used to filter aop_typecol; filled lazily by ReLoad when empty.
        /// </summary>
        private string TypeId = "";

        private MyPanel mplBorder;
        private MyPanel mplBody;
        private MyPanel mplBottom;
        private MyPanel myPanel1;
        private MyLabel myLabel2;
        private MyLabel myLabel3;
        private TextBox txtName;
        private MyPanel myPanel2;
        private MyPanel myPanel5;
        private MyPanel myPanel4;
        private MyPanel myPanel3;
        private MyLabel myLabel8;
        private MyLabel myLabel5;
        private MyLabel myLabel4;
        private MyLabel myLabel9;
        private MyLabel myLabel7;
        private MyLabel myLabel6;
        private Button button1;
        private Button btnQuery;
        private ToolTip toolTip1;
        private MyPanel myPanel6;
        private Button button2;
        private Button btnAdd;
        private MyLabel myLabel1;
        private Button btnDel;
        private MyPanel myPanel12;
        private MyPanel myPanel13;
        private MyPanel myPanel11;
        private MyPanel myPanel10;
        private MyLabel mlbFsttime;
        private MyLabel mlbLsttime;
        private MyLabel mlbLstuser;
        private MyLabel mlbTag;
        private MyLabel mlbUser;
        private MyLabel mlbPath;
        private MyLabel mlbFstuser;
        private MyPanel myPanel9;
        private MyTextBox txtUser;
        private MyTextBox txtFsttime;
        private MyTextBox txtLsttime;
        private MyTextBox txtLstuser;
        private MyTextBox txtTag;
        private MyTextBox txtPath;
        private MyTextBox txtFstuser;
        private MyLabel myLabel11;
        private MyPanel myPanel14;
        private MyPanel myPanel15;
        private MyPanel myPanel16;
        private MyPanel myPanel17;
        private ComboBox cbxBlog;
        private MyLabel myLabel12;
        private MyPanel myPanel32;
        private MyPanel myPanel24;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsm01;
        private ToolStripMenuItem tsm02;
        private ToolStripMenuItem tsm03;
        private MyLabel myLabel13;
        private MyPanel myPanel8;
        private MyLinkLabel myLinkLabel1;
        private MyPanel mplHead;
        private MyHeadControl myHeadControl1;
        private MyPanel myPanel7;
        private MyPanel myPanel18;
        private MyPanel myPanel19;
        private MyPanel myPanel20;
        private MyPanel myPanel30;
        private MyTextBox txtDate1;
        private MyLabel myLabel17;
        private MyLabel myLabel18;
        private MyPanel myPanel31;
        private MyTextBox txtday;
        private MyLabel myLabel19;
        private MyPanel myPanel33;
        private MyTextBox txtDec2;
        private MyLabel myLabel23;
        private MyLabel myLabel24;
        private MyLabel myLabel26;
        private MyLabel myLabel28;
        private MyPanel myPanel37;
        private MyTextBox txtDec1;
        private MyLabel myLabel30;
        private MyPanel myPanel27;
        private MyPanel myPanel29;
        private MyPanel myPanel28;
        private MyPanel myPanel25;
        private MyPanel myPanel23;
        private MyPanel myPanel22;
        private MyPanel myPanel26;
        private MyPanel myPanel21;
        private MyPanel myPanel34;
        private MyPanel myPanel35;
        private MyPanel myPanel38;
        private MyPanel myPanel36;

        public FormQuery(string itemtype, string type)
        {
            InitializeComponent();
            this.HasShadown = false;
            // SearchType is set before the form loads because FormQuery_Load reads it to choose
            // the layout.
            this.SearchType = type;
            xmldoc = CreateXmlDocument();
            CreatCityMsg();
            GetPlan();
            // Each input box's Tag is set to the label that shows its value, so shared handlers
            // can find the label from the box.
            txtName.LostFocus += new EventHandler(myTextBox_LostFocus);
            txtPath.Tag = mlbPath;
            txtFsttime.Tag = mlbFsttime;
            txtLsttime.Tag = mlbLsttime;
            txtUser.Tag = mlbUser;
            txtTag.Tag = mlbTag;
            txtFstuser.Tag = mlbFstuser;
            txtFsttime.Tag = mlbFsttime;
            txtLstuser.Tag = mlbLstuser;
            txtDate1.Tag = myLabel17;
            txtday.Tag = myLabel19;
            txtDec1.Tag = myLabel30;
            txtDec2.Tag = myLabel23;
        }

        /// <summary>
        /// Mono scales the form and its controls but not the body's MaximumSize (.NET scales it too): under Mono it is
        /// scaled here, so the rows' pickers at their right stay inside the body.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Height 0 in a WinForms MaximumSize means no height limit, so only the width is
            // scaled; e.g. width 600 at factor 1.5 becomes 900.
            if (Type.GetType("Mono.Runtime") != null) mplBody.MaximumSize = new System.Drawing.Size((int)Math.Round(mplBody.MaximumSize.Width * factor.Width), 0);
        }

        private void FormQuery_Load(object sender, EventArgs e)
        {
            // Any type other than "B2" shows the extra panel, hides the add controls, relabels the
            // name field and shrinks the fields panel to 298.
            if (this.SearchType != "B2")
            {
                this.myPanel20.Visible = true;

                this.myLabel13.Visible = this.myPanel32.Visible = this.btnAdd.Visible = this.myLinkLabel1.Visible = false;

                this.myLabel8.Text = "生意名称";

                this.myPanel9.Height = 298;

                this.myLabel6.Enabled = this.myPanel3.Enabled = false;
            }
        }

        public void ReLoad(string id)
        {
            // The result flag is cleared on every call, so a caller reads it only for this round
            // of the dialog.
            FormReasult = false;
            if (TypeId == "" && itemType == "B22")
            {
                TypeId = WinSrv.ItemTypeDefault(itemType);
            }
            this.myLabel5.Visible = false;

            // Asking again for the non-empty id already loaded keeps the current edits. An empty
            // id always resets, so each new scheme starts blank.
            if (strId != null && strId == id && strId != "")
            {
                return;
            }
            this.strId = id;
            this.myPanel15.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
            this.strName = "";
            // Everything tied to the previous scheme is reset before loading. This includes
            // colList, the rows in myPanel6, xmldoc and the labels.
            this.colList = new Dictionary<string, string>();
            this.AutCol = new List<string>();
            this.myPanel6.Controls.Clear();
            this.xmldoc = CreateXmlDocument();
            this.AutCol = new List<string>();
            try
            {
                this.txtName.Text = "";
                this.mlbPath.Text = "";
                this.mlbUser.Text = "";
                this.mlbTag.Text = "";
                this.mlbFstuser.Text = "";
                this.mlbFsttime.Text = "";
                this.mlbLstuser.Text = "";
                this.mlbLsttime.Text = "";
                this.myPanel15.Tag = "";
                this.cbxBlog.SelectedIndex = 0;
                tsm01.Tag = null;
                tsm01.Text = "---省---";
                // Copies only active (sta '1') system (sys '1') columns of this type, ordered by
                // typecol_no, so rows appear in that order.
                this.dataTableCol = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]).Copy("typecol_type='" + TypeId + "' and  typecol_sta='1' and  typecol_sys='1'", "typecol_no");//添加列
                // colList was just recreated, so these fixed keys always start empty. They are
                // kept even when dataTableCol has no matching column, so UpdateFristQuery saves
                // them all.
                if (!colList.ContainsKey("item_name"))
                {
                    colList.Add("item_name", "");
                }
                if (!colList.ContainsKey("item_path"))
                {
                    colList.Add("item_path", "");
                }
                if (!colList.ContainsKey("item_user"))
                {
                    colList.Add("item_user", "");
                }
                if (!colList.ContainsKey("item_tag"))
                {
                    colList.Add("item_tag", "");
                }
                if (!colList.ContainsKey("item_firstuser"))
                {
                    colList.Add("item_firstuser", "");
                }
                if (!colList.ContainsKey("item_firstdate"))
                {
                    colList.Add("item_firstdate", "");
                }
                if (!colList.ContainsKey("item_lastuser"))
                {
                    colList.Add("item_lastuser", "");
                }
                if (!colList.ContainsKey("item_lastdate"))
                {
                    colList.Add("item_lastdate", "");
                }
                if (!colList.ContainsKey("item_no"))
                {
                    colList.Add("item_no", "");
                }
                if (!colList.ContainsKey("item_warn123"))
                {
                    colList.Add("item_warn123", "");
                }
                if (!colList.ContainsKey("item_to"))
                {
                    colList.Add("item_to", "");
                }
                // Only the "C1" search stores these four extra values.
                if (this.SearchType == "C1")
                {
                    if (!colList.ContainsKey("item_date1"))
                    {
                        colList.Add("item_date1", "");
                    }
                    if (!colList.ContainsKey("item_dec1"))
                    {
                        colList.Add("item_dec1", "");
                    }

                    if (!colList.ContainsKey("item_day"))
                    {
                        colList.Add("item_day", "");
                    }

                    if (!colList.ContainsKey("item_dec2"))
                    {
                        colList.Add("item_dec2", "");
                    }
                }
                //新建
                if (strId == "")
                {
                    this.btnDel.Enabled = false;
                    // Picks the first free default name: if NameList already holds 方案1 and 方案2, i
                    // climbs to 3 and the name is 方案3.
                    this.strName = "方案1";
                    List<string> NameListTemp = new List<string>();//临时List
                    int i = 1;
                    foreach (KeyValuePair<string, string> de in NameList)
                    {
                        NameListTemp.Add(de.Value);
                    }
                    while (NameListTemp.Contains(strName))
                    {
                        i += 1;
                        this.strName = "方案" + i;
                    }
                    if (this.SearchType != "C1")
                    {
                        // For a new non-"C1" scheme, each column with typecol_box "1" is only
                        // recorded as automatic. Every other column gets an empty colList entry
                        // and a row in myPanel6. A column whose key is already in colList makes
                        // Add throw, and the catch below shows the message.
                        for (int i1 = 0; i1 < this.dataTableCol.Rows.Count; i1++)
                        {
                            if (this.dataTableCol.Rows[i1]["typecol_box"].ToString() == "1")
                            {
                                this.AutCol.Add(this.dataTableCol.Rows[i1]["typecol_name"].ToString());
                            }
                            else
                            {
                                this.colList.Add(this.dataTableCol.Rows[i1]["typecol_column"].ToString(), "");
                                this.AddCol(this.myPanel6, this.dataTableCol.Rows[i1]["typecol_name"].ToString(), this.dataTableCol.Rows[i1]["typecol_column"].ToString(), this.dataTableCol.Rows[i1]["typecol_box"].ToString(), this.dataTableCol.Rows[i1]["typecol_list"].ToString(), this.dataTableCol.Rows[i1]["typecol_type"].ToString());
                            }
                        }
                    }
                }
                else
                {
                    this.btnDel.Enabled = true;
                    this.myLabel5.Visible = false;
                    //查出自动设置的列
                    for (int i = 0; i < this.dataTableCol.Rows.Count; i++)
                    {
                        // For a saved scheme, box types "1" and "4" both count as automatic. Rows
                        // are built later from colList, not from this loop.
                        if (this.dataTableCol.Rows[i]["typecol_box"].ToString() == "1" || this.dataTableCol.Rows[i]["typecol_box"].ToString() == "4")
                        {
                            this.AutCol.Add(this.dataTableCol.Rows[i]["typecol_name"].ToString());
                        }
                    }
                    GetAttribute(strId);
                    // The values read from here on come from colList after GetAttribute(strId).
                    this.txtName.Text = this.colList["item_name"];
                    if (colList["item_path"] != "")
                    {
                        // item_path holds an id; the label shows the matching item_name. If no row
                        // matches, the label stays blank.
                        DataRow[] drs = this.DsPath.Tables[0].Select("item_id ='" + colList["item_path"] + "'");
                        if (drs.Length > 0)
                        {
                            this.mlbPath.Text = drs[0]["item_name"].ToString();
                        }
                    }
                    this.mlbUser.Text = FindUser(this.colList["item_user"]);
                    this.mlbTag.Text = FindValue(this.colList["item_tag"]);
                    this.mlbFstuser.Text = FindUser(this.colList["item_firstuser"]);
                    this.mlbLstuser.Text = FindUser(this.colList["item_lastuser"]);
                    this.mlbFsttime.Text = getTime(this.colList["item_firstdate"]);
                    this.mlbLsttime.Text = getTime(this.colList["item_lastdate"]);
                    if (this.SearchType == "C1")
                    {
                        this.txtDec1.Text = this.colList["item_dec1"];
                        this.txtDec2.Text = this.colList["item_dec2"];
                        this.txtDate1.Text = getTime(this.colList["item_date1"]);
                        this.txtday.Text = getTime(this.colList["item_day"]);
                    }
                    this.myPanel15.Tag = colList["item_no"];
                    if (colList["item_warn123"] != "")
                    {
                        // item_warn123 holds the combo index as text; a non-numeric value throws
                        // and lands in the catch.
                        this.cbxBlog.SelectedIndex = Convert.ToInt16(colList["item_warn123"]);
                    }
                    // item_no selects the status image: "3" gives g100, "2" gives g110, "1" gives
                    // g111, anything else g000.
                    if (myPanel15.Tag != null)
                    {
                        if (myPanel15.Tag.ToString() == "3")
                        {
                            this.myPanel15.BackgroundImage = Soldevex.Note.Properties.Resources.g100;
                        }
                        else if (myPanel15.Tag.ToString() == "2")
                        {
                            this.myPanel15.BackgroundImage = Soldevex.Note.Properties.Resources.g110;
                        }
                        else if (myPanel15.Tag.ToString() == "1")
                        {
                            this.myPanel15.BackgroundImage = Soldevex.Note.Properties.Resources.g111;
                        }
                        else
                        {
                            this.myPanel15.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                        }
                    }
                    else
                    {
                        myPanel15.BackgroundImage = Soldevex.Note.Properties.Resources.g000;
                    }
                    //联运展示
                    string strTo = colList["item_to"];
                    // item_to holds up to three region codes joined by '-'. Each code is matched
                    // against element 0 of a dropdown item's string[] Tag; e.g. "A-B-C" selects A
                    // in tsm01, then B in tsm02, then C in tsm03. A level is only tried when the
                    // one before it is present and non-blank; an unmatched code leaves that menu
                    // unchanged.
                    if (strTo.Trim() != "")
                    {
                        string[] tos = strTo.Split('-');
                        if (tos.Length > 0 && tos[0].Trim() != "")
                        {
                            for (int dd = 0; dd < tsm01.DropDownItems.Count; dd++)
                            {
                                if (((string[])tsm01.DropDownItems[dd].Tag)[0] == tos[0])
                                {
                                    tsm01.Tag = tsm01.DropDownItems[dd].Tag;
                                    tsm01.Text = tsm01.DropDownItems[dd].Text;
                                    break;
                                }
                            }
                            if (tos.Length > 1 && tos[1].Trim() != "")
                            {
                                for (int dd = 0; dd < tsm02.DropDownItems.Count; dd++)
                                {
                                    if (((string[])tsm02.DropDownItems[dd].Tag)[0] == tos[1])
                                    {
                                        tsm02.Tag = tsm02.DropDownItems[dd].Tag;
                                        tsm02.Text = tsm02.DropDownItems[dd].Text;
                                        break;
                                    }
                                }
                                if (tos.Length > 2 && tos[2].Trim() != "")
                                {
                                    for (int dd = 0; dd < tsm03.DropDownItems.Count; dd++)
                                    {
                                        if (((string[])tsm03.DropDownItems[dd].Tag)[0] == tos[2])
                                        {
                                            tsm03.Tag = tsm03.DropDownItems[dd].Tag;
                                            tsm03.Text = tsm03.DropDownItems[dd].Text;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //右边的列表
                    foreach (KeyValuePair<string, string> de in colList)
                    {
                        DataRow[] drs = dataTableCol.Select("typecol_column='" + de.Key + "'");
                        if (drs.Length > 0)
                        {
                            this.AddCol(this.myPanel6, drs[0]["typecol_name"].ToString(), drs[0]["typecol_column"].ToString(), drs[0]["typecol_dbtype"].ToString() == "4" ? "4" : drs[0]["typecol_box"].ToString(), drs[0]["typecol_list"].ToString(), drs[0]["typecol_type"].ToString());
                        }
                    }
                }
                this.Text = this.myHeadControl1.Tittle = "好笔头 - " + this.strName;
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message);
            }
        }

        private object myOpteionBox_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            // Acts only on an action click from a MyOptionBox whose Tag is a two-element string[];
            // otherwise it returns "" and changes nothing.
            MyOptionBox obox = sender as MyOptionBox;
            if (obox != null)
            {
                if (e.IsActionClick)
                {
                    string strChoice = ((Soldevex.Win.MyOptionBox)sender).Text;
                    string[] sv = obox.Tag as string[];
                    if (sv == null || sv.Length != 2)
                        return "";
                    // The two Tag values and the bound column are passed to the list picker. A
                    // changed choice goes into the bound DataRow if there is one, otherwise into
                    // the box text.
                    FormListBusCol frm = new FormListBusCol(sv[0], sv[1], obox.BindColumnName);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        string sc = frm.Message as string;
                        if (sc != null)
                        {
                            if (sc != strChoice)
                            {
                                if (e.DataRow != null)
                                {
                                    e.DataRow[obox.BindColumnName] = sc;
                                }
                                else
                                {
                                    ((Soldevex.Win.MyOptionBox)sender).Text = sc;
                                }
                                strChoice = sc;
                            }
                        }
                    }
                    // Runs whether or not the picker was confirmed, so a cancelled pick writes the
                    // unchanged text back into colList and returns it.
                    obox.Text = strChoice;
                    colList[obox.BindColumnName] = strChoice;
                    return strChoice;
                }
            }
            return "";
        }
        /// <summary>
        /// 方案名称
        /// </summary>
        private void txtName_LostFocus(object sender, EventArgs e)
        {
            // Stores the trimmed name so it is saved with the other entries by UpdateFristQuery.
            colList["item_name"] = txtName.Text.Trim();
        }

        private void mln_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The row's container carries the column key in its Tag. The key is removed from
            // colList and from the saved scheme before the row is removed from the panel.
            MyLinkLabel mll = sender as MyLinkLabel;
            this.colList.Remove(mll.Parent.Tag.ToString());
            this.DelNode(strId, mll.Parent.Tag.ToString());
            this.myPanel6.Controls.Remove(mll.Parent);
        }

        private void mln_LinkClicked02(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The clear link carries its option box in Tag; the box text and its colList value are
            // both emptied.
            MyLinkLabel mll = sender as MyLinkLabel;
            MyOptionBox obx = mll.Tag as MyOptionBox;
            colList[obx.BindColumnName] = obx.Text = "";
        }

        private void myComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's Tag is the column key; the displayed text, not the index, is stored as
            // the value.
            colList[((Soldevex.Win.MyComboBox)sender).Tag.ToString()] = ((Soldevex.Win.MyComboBox)sender).Text;
        }

        /// <summary>
        /// 把最近一次的查询方案保存到配置文件里
        /// </summary>
        public void UpdateFristQuery()
        {
            // Nothing is written when colList is empty.
            if (colList.Count > 0)
            {
                if (strId == "")
                {
                    // A new scheme gets its id here. After saving, strId is non-empty, so a later
                    // ReLoad with the same id returns early.
                    strId = "Col_" + WinSrv.NewGuid;
                    NameList.Add(strId, strName);
                }
                else
                {
                    // A saved scheme is renamed in the XML only when its node already has
                    // children; NameList is updated either way.
                    XmlNode XMN = GetChildNode(this.xmldoc.ChildNodes, strId);
                    if (XMN != null && XMN.ChildNodes.Count > 0)
                    {
                        XMN.Attributes["Value"].Value = strName;
                    }
                    NameList[strId] = strName;
                }
                foreach (KeyValuePair<string, string> de in colList)
                {

                    // Makes sure the root holds an element named by the scheme id, with Value set
                    // to the scheme name. After the first entry it exists, so later passes skip
                    // creating it.
                    if (!CheckNode(this.xmldoc.SelectSingleNode("Col").ChildNodes, strId))  //看根节点下有没有这个列
                    {
                        XmlElement xe = xmldoc.CreateElement(strId);
                        xe.SetAttribute("Value", strName);
                        xmldoc.SelectSingleNode("Col").AppendChild(xe);
                    }

                    //看一级节点下有没有这个列
                    if (!CheckNode(this.xmldoc.SelectSingleNode("Col").SelectSingleNode(strId).ChildNodes, de.Key))
                    {
                        XmlElement xe = xmldoc.CreateElement(de.Key);
                        xe.SetAttribute("Value", "");
                        xmldoc.SelectSingleNode("Col").SelectSingleNode(strId).AppendChild(xe);
                    }
                    xmldoc.SelectSingleNode("Col").SelectSingleNode(strId).SelectSingleNode(de.Key.ToString()).Attributes["Value"].InnerText = de.Value;
                }
                // The whole document is written back to the per-user file on each call.
                this.xmldoc.Save(this.strConfigPath);
            }
        }
    }
}
