/*
 * Keeps a per-user XML file of saved query plans and turns the selected plan's filters into a SQL
 * WHERE fragment. The file has a Col root, and each plan is a child element whose Value attribute
 * holds its display name and whose own children map filter keys to values. CreateXmlDocument fixes
 * strConfigPath, creates the file if needed, re-adds any missing built-in plans and returns the
 * loaded document. GetPlan, DelNode, GetAttribute and DelPlan work on the xmldoc field, and
 * DelPlan saves to strConfigPath, so CreateXmlDocument must run before them. When the run button
 * is clicked, CreatSql reads colList (which GetAttribute fills) and sets strWhere, searchTag,
 * searchUser and searPath before the form closes with FormReasult set.
 */
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Soldevex.Note
{
    public partial class FormQuery : MyForm
    {
        /// <summary>
        /// Builds the plan file path, seeds the file with built-in plans if it is missing, then
        /// reloads it and appends any built-in plan whose display name is no longer present. The
        /// document is saved before it is returned, so the file on disk always matches the returned
        /// document.
        /// </summary>
        public XmlDocument CreateXmlDocument()
        {
            // The file lives in a folder named after the session user. SearchType "B2" selects
            // QueryConfig.xml and every other value selects BusConfig.xml, so the two kinds of
            // plan lists never share a file.
            strConfigPath = WinSrv.BaseDirectory + "Data\\" + WinSrv.SessionUserID
                + (SearchType == "B2" ? "\\QueryConfig.xml" : "\\BusConfig.xml");
            XmlDocument xml = new XmlDocument();
            // Only a missing file is seeded. An existing file is left as it is and fixed up by the
            // repair pass below.
            if (!File.Exists(strConfigPath))
            {
                if (SearchType == "B2")
                {
                    XmlDeclaration dec1 = xml.CreateXmlDeclaration("1.0", "utf-8", "");
                    xml.AppendChild(dec1);
                    XmlElement el_Col = xml.CreateElement("Col");
                    xml.AppendChild(el_Col);
                    // Each plan element gets a fresh "Out_" plus GUID name. The plan is identified
                    // by that element name, which becomes the NameList key and the id passed to
                    // DelPlan and GetAttribute.
                    String Out_Id = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id = xml.CreateElement(Out_Id);
                    get_Out_Id.SetAttribute("Value", "今日待跟进客户");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id);
                    // item_warn123 with value "1" is the "today" variant. CreatSql turns it into a
                    // warn date window around the current day.
                    XmlElement item_warn = xml.CreateElement("item_warn123");
                    item_warn.SetAttribute("Value", "1");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id).AppendChild(item_warn);
                    String Out_Id1 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id1 = xml.CreateElement(Out_Id1);
                    get_Out_Id1.SetAttribute("Value", "跟进已过期客户");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id1);
                    XmlElement item_warn1 = xml.CreateElement("item_warn123");
                    // Value "2" is the overdue variant. Any value other than "1" makes CreatSql
                    // test for a warn date before today.
                    item_warn1.SetAttribute("Value", "2");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id1).AppendChild(item_warn1);
                    // This save is overwritten by the final save after the reload, but the reload
                    // at the end needs the file to exist on disk.
                    xml.Save(strConfigPath);
                }
                else
                {

                    XmlDeclaration dec = xml.CreateXmlDeclaration("1.0", "utf-8", "");
                    xml.AppendChild(dec);
                    XmlElement el_Col = xml.CreateElement("Col");
                    xml.AppendChild(el_Col);
                    String Out_Id = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id = xml.CreateElement(Out_Id);
                    get_Out_Id.SetAttribute("Value", "今日待跟进生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id);
                    XmlElement item_warn = xml.CreateElement("item_warn123");
                    item_warn.SetAttribute("Value", "1");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id).AppendChild(item_warn);
                    String Out_Id1 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id1 = xml.CreateElement(Out_Id1);
                    get_Out_Id1.SetAttribute("Value", "跟进已过期生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id1);
                    XmlElement item_warn1 = xml.CreateElement("item_warn123");
                    item_warn1.SetAttribute("Value", "2");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id1).AppendChild(item_warn1);

                    xml.Save(strConfigPath);


                    // For item_sign, item_tosign and item_ntosign the stored "0" only needs to be
                    // non-empty. CreatSql ignores the value and builds the filter from the key
                    // alone.
                    String Out_Id5 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id5 = xml.CreateElement(Out_Id5);
                    get_Out_Id5.SetAttribute("Value", "过期未签单生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id5);
                    XmlElement item_sign = xml.CreateElement("item_sign");
                    item_sign.SetAttribute("Value", "0");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id5).AppendChild(item_sign);

                    xml.Save(strConfigPath);

                    String Out_Id7 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id9 = xml.CreateElement(Out_Id7);
                    get_Out_Id9.SetAttribute("Value", "本月待签单生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id9);
                    XmlElement item_tosign = xml.CreateElement("item_tosign");
                    item_tosign.SetAttribute("Value", "0");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id7).AppendChild(item_tosign);

                    xml.Save(strConfigPath);

                    String Out_Id9 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_ld = xml.CreateElement(Out_Id9);
                    get_Out_ld.SetAttribute("Value", "下月待签单生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_ld);
                    XmlElement ntosign = xml.CreateElement("item_ntosign");
                    ntosign.SetAttribute("Value", "0");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id9).AppendChild(ntosign);

                    xml.Save(strConfigPath);
                }
            }
            // Load replaces the whole in-memory document with the file's contents. A freshly
            // seeded document and an existing file are therefore handled by the same repair pass.
            xml.Load(strConfigPath);
            // This relies on the file having a top-level Col element. Without one, node_Root is
            // null and reading its ChildNodes throws.
            XmlNode node_Root = xml.SelectSingleNode("Col");
            if (SearchType == "B2")
            {
                // The file counts as containing a built-in plan when any plan carries the same
                // display name. Element names are GUIDs and cannot be compared, so the name is the
                // only match.
                bool blHas2 = false;
                bool blHas3 = false;
                foreach (XmlNode node in node_Root.ChildNodes)
                {
                    // Every child of Col must carry a Value attribute, or this lookup throws a
                    // NullReferenceException.
                    if (node.Attributes["Value"].Value == "今日待跟进客户")
                    {
                        blHas2 = true;
                    }
                    if (node.Attributes["Value"].Value == "跟进已过期客户")
                    {
                        blHas3 = true;
                    }

                }
                // A missing built-in plan is appended with a new GUID name and the same filter
                // child that seeding uses. A user who deletes a built-in plan gets it back on the
                // next call.
                if (!blHas2)
                {
                    String Out_Id = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id = xml.CreateElement(Out_Id);
                    get_Out_Id.SetAttribute("Value", "今日待跟进客户");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id);
                    XmlElement item_warn = xml.CreateElement("item_warn123");
                    item_warn.SetAttribute("Value", "1");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id).AppendChild(item_warn);
                }
                if (!blHas3)
                {
                    String Out_Id1 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id1 = xml.CreateElement(Out_Id1);
                    get_Out_Id1.SetAttribute("Value", "跟进已过期客户");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id1);
                    XmlElement item_warn1 = xml.CreateElement("item_warn123");
                    item_warn1.SetAttribute("Value", "2");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id1).AppendChild(item_warn1);
                }
            }
            else
            {
                // The business list checks five built-in names instead of two, and each flag
                // controls whether its plan is re-created below.
                bool blHas3 = false;
                bool blHas4 = false;
                bool blHas5 = false;
                bool blHas6 = false;
                bool blHas7 = false;
                foreach (XmlNode node in node_Root.ChildNodes)
                {
                    if (node.Attributes["Value"].Value == "今日待跟进生意")
                    {
                        blHas3 = true;
                    }
                    if (node.Attributes["Value"].Value == "跟进已过期生意")
                    {
                        blHas4 = true;
                    }
                    if (node.Attributes["Value"].Value == "过期未签单生意")
                    {
                        blHas5 = true;
                    }
                    if (node.Attributes["Value"].Value == "本月待签单生意")
                    {
                        blHas6 = true;
                    }
                    if (node.Attributes["Value"].Value == "下月待签单生意")
                    {
                        blHas7 = true;
                    }
                }
                if (!blHas3)
                {
                    String Out_Id = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id = xml.CreateElement(Out_Id);
                    get_Out_Id.SetAttribute("Value", "今日待跟进生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id);
                    XmlElement item_warn = xml.CreateElement("item_warn123");
                    item_warn.SetAttribute("Value", "1");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id).AppendChild(item_warn);
                }
                if (!blHas4)
                {
                    String Out_Id1 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id1 = xml.CreateElement(Out_Id1);
                    get_Out_Id1.SetAttribute("Value", "跟进已过期生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id1);
                    XmlElement item_warn1 = xml.CreateElement("item_warn123");
                    item_warn1.SetAttribute("Value", "2");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id1).AppendChild(item_warn1);
                }
                if (!blHas5)
                {
                    String Out_Id5 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id5 = xml.CreateElement(Out_Id5);
                    get_Out_Id5.SetAttribute("Value", "过期未签单生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id5);
                    XmlElement item_sign = xml.CreateElement("item_sign");
                    item_sign.SetAttribute("Value", "0");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id5).AppendChild(item_sign);
                }
                if (!blHas6)
                {
                    String Out_Id7 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_Id9 = xml.CreateElement(Out_Id7);
                    get_Out_Id9.SetAttribute("Value", "本月待签单生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_Id9);
                    XmlElement item_tosign = xml.CreateElement("item_tosign");
                    item_tosign.SetAttribute("Value", "0");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id7).AppendChild(item_tosign);
                }
                if (!blHas7)
                {
                    String Out_Id9 = "Out_" + WinSrv.NewGuid;
                    XmlElement get_Out_ld = xml.CreateElement(Out_Id9);
                    get_Out_ld.SetAttribute("Value", "下月待签单生意");
                    xml.SelectSingleNode("Col").AppendChild(get_Out_ld);
                    XmlElement ntosign = xml.CreateElement("item_ntosign");
                    ntosign.SetAttribute("Value", "0");
                    xml.SelectSingleNode("Col").SelectSingleNode(Out_Id9).AppendChild(ntosign);
                }

            }

            // The document is saved even when nothing was added, so an unchanged file is simply
            // rewritten.
            xml.Save(strConfigPath);
            return xml;
        }


        /// <summary>
        /// Renames the current plan through a dialog. On OK it updates the window titles and turns
        /// on the delete controls.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // The display names of all loaded plans are collected and handed to the dialog
                // along with the current name.
                List<string> clist = new List<string>();
                foreach (KeyValuePair<string, string> de in NameList)
                {
                    clist.Add(de.Value);
                }

                FormNewName newFrom = new FormNewName(strName);
                // Plan names are limited to 16 characters in the dialog.
                newFrom.MaxLength = 16;
                newFrom.Namelist = clist;
                if (newFrom.ShowDialog() == DialogResult.OK)
                {
                    // strName is assigned before UpdateFristQuery runs, so that call sees the new
                    // name.
                    this.strName = newFrom.strName;
                    this.Text = this.myHeadControl1.Tittle = "meldanix - " + strName;
                    #region 保存方案名称
                    this.UpdateFristQuery();
                    #endregion
                    // After a successful save the plan counts as existing, so the label is shown
                    // and deletion is enabled.
                    this.myLabel5.Visible = true;
                    this.btnDel.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // Any failure, including one from UpdateFristQuery, is shown to the user instead
                // of propagating out of the click handler.
                MessageBoxShow(ex.Message);
            }
        }


        /// <summary>
        /// Searches only the given list, not its descendants, and returns true on the first element
        /// whose name matches exactly, case-sensitively. An empty list gives false.
        /// </summary>
        private bool CheckNode(XmlNodeList NodeList, String name)
        {
            bool isExit = false;
            foreach (XmlNode node in NodeList)
            {
                if (node.Name == name)
                {
                    isExit = true;
                    break;
                }
            }
            return isExit;
        }
        /// <summary>
        /// 重新将xml文档中的数据存储到方案列表中
        /// </summary>
        private void GetPlan()
        {
            // NameList is replaced before the checks, so a missing file or a missing Col root
            // leaves an empty plan list rather than stale entries.
            NameList = new Dictionary<string, string>();
            if (!File.Exists(strConfigPath))
            {
                return;
            }
            // Only the top level of xmldoc is searched, so Col must be the root element.
            if (!CheckNode(xmldoc.ChildNodes, "Col"))
            {
                return;
            }
            foreach (XmlNode childNode in xmldoc.SelectSingleNode("Col").ChildNodes)
            {
                // Keys are element names and values are display names. Dictionary.Add throws if
                // two plans share an element name, and reading Value throws if a child lacks that
                // attribute.
                NameList.Add(childNode.Name, childNode.Attributes["Value"].Value);
            }
        }

        /// <summary>
        /// 删除子节点
        /// </summary>
        /// <param name="parent">节点名</param>
        /// <param name="NodeId">节点id</param>
        public void DelNode(string parent, string NodeId)
        {
            // Removes the first direct child named NodeId from the first element named parent
            // anywhere in xmldoc. Only the in-memory document changes; nothing is saved here.
            if (!File.Exists(strConfigPath))
            {
                return;
            }
            if (!CheckNode(xmldoc.ChildNodes, "Col"))
            {
                return;
            }
            // GetChildNode searches depth-first, so with parent "Col" this finds the root before
            // anything nested.
            XmlNode xmlnode = GetChildNode(xmldoc.ChildNodes, parent);
            if (xmlnode != null && xmlnode.ChildNodes.Count > 0)
            {
                foreach (XmlNode childnode in xmlnode.ChildNodes)
                {
                    if (childnode.Name == NodeId)
                    {
                        // The loop stops after the first removal, so at most one child goes and
                        // enumeration does not continue over the list it just changed.
                        xmlnode.RemoveChild(childnode);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 删除方案
        /// </summary>
        /// <param name="PlanId"></param>
        public void DelPlan(String PlanId)
        {
            // Removing a key that NameList does not hold is a no-op. The XML removal and save
            // still run.
            NameList.Remove(PlanId);
            DelNode("Col", PlanId);
            // The save happens here rather than in DelNode, so the deletion reaches disk only
            // through this method.
            xmldoc.Save(strConfigPath);

        }

        /// <summary>
        /// Depth-first, pre-order search through the nodes and all their descendants for the first
        /// node whose Name equals strid. It returns null if there is none. A node's own name is
        /// checked before its children, and the first match in document order wins.
        /// </summary>
        private XmlNode GetChildNode(XmlNodeList nodes,string strid)
        {
           XmlNode  refnode  = null;
            foreach (XmlNode node in nodes)
            {
                if (node.Name == strid)
                {
                    refnode = node;
                    break;
                }
                // Recursion only happens for nodes that have children, and a hit in a subtree
                // stops the outer loop at once.
                if (node.ChildNodes.Count > 0)
                {
                    XmlNode cnode = GetChildNode(node.ChildNodes, strid);
                    if (cnode != null)
                    {
                        refnode = cnode;
                        break;
                    }
                }
            }
            return refnode;
        }

        /// <summary>
        /// Loads a plan's display name into strName and its filter entries into colList. A plan
        /// that is not found or has no children leaves both unchanged.
        /// </summary>
        public void GetAttribute(String strId)
        {
            XmlNode node = GetChildNode(xmldoc.ChildNodes, strId);
            // A plan with no filter children is ignored entirely, so strName is not updated from
            // it either.
            if (node != null && node.ChildNodes.Count > 0)
            {
                this.strName = node.Attributes["Value"].Value;
                foreach (XmlNode childnode in node.ChildNodes)
                {
                    // Existing keys are overwritten and new ones added. Keys already in colList
                    // that this plan lacks keep their earlier values.
                    if (!this.colList.ContainsKey(childnode.Name))
                    {
                        this.colList.Add(childnode.Name, childnode.Attributes["Value"].Value);
                    }
                    else
                    {
                        this.colList[childnode.Name] = childnode.Attributes["Value"].Value;
                    }

                }
            }

        }




        /// <summary>
        /// Closes without calling CreatSql or setting FormReasult.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// CreatSql runs before FormReasult is set and the form closes, so strWhere and the search
        /// fields are ready when the caller checks the result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CreatSql();
            this.FormReasult = true;
            this.Close();
        }


        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil, and null is returned as null. % and _ are left unchanged, so
        /// inside the like patterns below they still act as wildcards.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses "low-high" into the tail of a SQL between clause. For example, "10-20.5" gives
        /// "10 and 20.5" and "1,000-2,000" gives "1000 and 2000". The output is rebuilt from the
        /// parsed decimals, so only numbers reach the SQL.
        /// </summary>
        private static string NumberRangeSql(string value)
        {
            string[] parts = value.Split('-');
            decimal low, high;
            // Exactly one '-' is required. A negative bound such as "-5-10" splits into three
            // parts and is rejected, as is any part that fails invariant-culture parsing. In those
            // cases the method returns null and the caller adds no clause.
            if (parts.Length == 2
                && decimal.TryParse(parts[0].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out low)
                && decimal.TryParse(parts[1].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out high))
            {
                // A low above high is kept as entered, so the resulting between matches no rows.
                return low.ToString(CultureInfo.InvariantCulture) + " and " + high.ToString(CultureInfo.InvariantCulture);
            }
            return null;
        }

        /// <summary>
        /// Walks colList and appends one clause per non-empty filter. The first clause is prefixed
        /// with a space and later ones with " AND ". Tag, member and path filters are not put into
        /// the WHERE text; they are reported through searchTag, searchUser and searPath. The
        /// finished string is stored in strWhere and returned.
        /// </summary>
        public string CreatSql()
        {
            String wherestr = "";
            // The side outputs are cleared on every call, so a filter removed since the last run
            // leaves no leftover tag, member or path.
            this.searchTag = "";
            this.searchUser = "";
            this.searPath = "";
            String strpath = "";

            foreach (KeyValuePair<string, string> col in this.colList)
            {
                // An empty value means the filter is unused and adds nothing.
                if (col.Value != "")
                {
                    // Keys that name a user-defined column in dataTableCol are handled first, by
                    // their column settings, before any of the fixed keys below are tried.
                    DataRow[] drCol = dataTableCol.Select("typecol_column='" + col.Key + "'");
                    if (drCol.Length > 0)
                    {
                        // typecol_dbtype "4" marks a date column, and getTimeSql builds its
                        // condition. A date column never reaches the typecol_box tests.
                        if (drCol[0]["typecol_dbtype"].ToString() == "4")
                        {
                            wherestr += (wherestr == "" ? " " : " AND ") + getTimeSql(col.Value, col.Key);

                        }
                        else if (drCol[0]["typecol_box"].ToString() == "1")
                        {
                           
                            // typecol_box "1" gives a contains match, "2" and "3" give exact
                            // matches, and any other box type adds no clause.
                            wherestr += (wherestr == "" ? " " : " AND ") + "T1." + col.Key + " like '%" + SqlEscape(col.Value) + "%'";

                        }
                        else if (drCol[0]["typecol_box"].ToString() == "2")
                        {
                            
                            wherestr += (wherestr == "" ? " " : " AND ") + "T1." + col.Key + " = '" + SqlEscape(col.Value) + "'";

                        }
                        else if (drCol[0]["typecol_box"].ToString() == "3")
                        {
                          
                            wherestr += (wherestr == "" ? " " : " AND ") + "T1." + col.Key + " = '" + SqlEscape(col.Value) + "'";

                        }

                    }
                    else if (col.Key == "item_name")
                    {
                        
                        // The item name is matched anywhere in the text.
                        wherestr += (wherestr == "" ? " " : " AND ") +"T1."+ col.Key + " like '%" + SqlEscape(col.Value) + "%'";

                    }
                    else if (col.Key == "item_firstdate" || col.Key == "item_lastdate" || col.Key == "item_date1" || col.Key == "item_day")
                    {
                        // The fixed date keys go through getTimeSql just like custom date columns.
                        wherestr += (wherestr == "" ? " " : " AND ") + getTimeSql(col.Value, col.Key);
                        if (col.Key == "item_day")
                        {
                            // Both the item_day and item_dec2 filters also limit results to the
                            // two DsPath rows whose item_no is 1000 or 1100. The second index
                            // requires both rows to exist, or it throws.
                            DataRow[] dr_bus = this.DsPath.Tables[0].Select("item_no in ('1000',1100)");
                            strpath = "T1.item_parent in ('" + dr_bus[0]["item_id"].ToString() + "','" + dr_bus[1]["item_id"].ToString() + "')";
                        }
                    }

                    else if (col.Key == "item_path")
                    {
                        // The path filter is only passed back through searPath and is left out of
                        // the WHERE text.
                        this.searPath = col.Value;
                    }
                    else if (col.Key == "item_tag")
                    {
                        // The value is a tag id, and searchTag is set to "name;id" for that tag.
                        // An unknown id sets nothing.
                        DataRow[] dr0 = this.dsComp.Tables[0].Select("typetag_id='" + SqlEscape(col.Value) + "'");
                        if (dr0.Length > 0)
                        {
                            this.searchTag = dr0[0]["typetag_name"].ToString() + ";" + dr0[0]["typetag_id"].ToString();
                        }
                    }
                    else if (col.Key == "item_user" || col.Key == "item_firstuser" || col.Key == "item_lastuser")
                    {
                        // The member, creator and updater are picked from the member tree (mlbUser_MouseDown), so they are looked up there.
                        if (dsUser.Tables.Count == 0) { dsUser = WinSrv.ItemDataGet("aov_itemuser"); }
                        // The value is a member id, and it is looked up in dsUser.
                        DataRow[] dr1 = this.dsUser.Tables[0].Select("itemuser_id='" + SqlEscape(col.Value) + "'");
                        if (dr1.Length > 0 && col.Key != "item_user")
                        {
                            // 创建人/更新人 hold the member's name: compared exactly, as the last branch does with a tag's name.
                            wherestr += (wherestr == "" ? " " : " AND ") + "T1." + col.Key + " = '" + SqlEscape(dr1[0]["itemuser_name"].ToString()) + "'";
                        }
                        else if (dr1.Length > 0)
                        {
                            // A member filter covers the chosen member and everyone whose
                            // itemuser_path starts with that member's path, which means the
                            // member's whole subtree.
                            DataRow[] selectdr1 = this.dsUser.Tables[0].Select("itemuser_path like'" + SqlEscape(dr1[0]["itemuser_path"].ToString()) + "%'");
                            string userrid = "";
                            for (int i = 0; i < selectdr1.Length; i++)
                            {
                                userrid += (userrid == "" ? "" : ",") + "'" + SqlEscape(selectdr1[i]["itemuser_id"].ToString()) + "'";
                            }

                            // searchUser becomes the member's name, a semicolon, and a comma list
                            // of quoted ids, for example "name;'a','b'", ready for an in list.
                            this.searchUser = dr1[0]["itemuser_name"].ToString() + ";" + userrid;
                        }
                    }
                   
                    else if (col.Key == "item_no")
                    {
                        // An item_no of "0" means any number and adds no clause.
                        if (col.Value != "0")
                        {
                            wherestr += (wherestr == "" ? " " : " AND ") + "T1." + col.Key + " = '" + SqlEscape(col.Value) + "'";

                        }
                    }
                    else if (col.Key == "item_warn123")
                    {

                        // The item_warn123 filter always requires the warn flag to be '1'. The
                        // stored value only decides which date condition follows.
                        wherestr += (wherestr == "" ? " " : " AND ") + "T1.item_warn123 ='1'";
                        if (col.Value == "1")
                        {
                            // Value "1" keeps warn dates strictly after yesterday's and before
                            // tomorrow's yyyy-MM-dd strings. The comparison is textual, done on
                            // the formatted dates.
                            wherestr += " and T1.item_warndate <'" + DateTime.Now.AddDays(1).ToString("yyyy-MM-dd") + "' and T1.item_warndate >'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "'";

                        }
                        else
                        {
                            // Any other value, such as the seeded "2", keeps warn dates before
                            // today's date string.
                            wherestr += " and T1.item_warndate <'" + DateTime.Now.ToString("yyyy-MM-dd") + "'";

                        }
                    }
                    else if (col.Key == "item_to")
                    {
                        // A prefix match: the stored value must begin the column text.
                        wherestr += (wherestr == "" ? " " : " AND ") + "T1.item_to like '" + SqlEscape(col.Value) + "%'";
                    }
                    else if (col.Key == "item_sign")
                    {
                        String pathSql = "";

                        // Collects, as quoted ids, every DsPath row with item_sys "0" and a
                        // non-empty item_parent. item_tosign and item_ntosign below repeat the
                        // same loop.
                        for (int i = 0; i < DsPath.Tables[0].Rows.Count; i++)
                        {
                            if (DsPath.Tables[0].Rows[i]["item_sys"].ToString() == "0" && DsPath.Tables[0].Rows[i]["item_parent"].ToString() != "")
                            {
                                pathSql += (pathSql == "" ? "" : ",") + "'" +
                                DsPath.Tables[0].Rows[i]["item_id"].ToString() + "'";
                            }
                        }
                        // These are the unsigned items whose item_date1 falls before the first day
                        // of the current month.
                        wherestr += (wherestr == "" ? " " : " AND ") + @"  T1.item_parent in (" + pathSql + ") AND T1.item_date1 <'" + DateTime.Now.ToString("yyyy-MM-01") + "' ";
                    }
                    else if (col.Key == "item_tosign")
                    {
                        String pathSql2 = "";

                        for (int i = 0; i < DsPath.Tables[0].Rows.Count; i++)
                        {
                            if (DsPath.Tables[0].Rows[i]["item_sys"].ToString() == "0" && DsPath.Tables[0].Rows[i]["item_parent"].ToString() != "")
                            {
                                pathSql2 += (pathSql2 == "" ? "" : ",") + "'" +
                                DsPath.Tables[0].Rows[i]["item_id"].ToString() + "'";
                            }
                        }
                        // The window runs from the first of this month up to the first of next
                        // month. On the 31st, AddMonths(1) clamps to the last day of the next
                        // month, but the "yyyy-MM-01" format still gives that month's 1st.
                        wherestr += (wherestr == "" ? " " : " AND ") + @"  T1.item_parent in (" + pathSql2 + ")" + "AND T1.item_date1 >='" + DateTime.Now.ToString("yyyy-MM-01") + "' AND T1.item_date1 <'" + DateTime.Now.AddMonths(1).ToString("yyyy-MM-01") + "' ";
                    }
                    else if (col.Key == "item_ntosign")
                    {
                        String pathSql3 = "";

                        for (int i = 0; i < DsPath.Tables[0].Rows.Count; i++)
                        {
                            if (DsPath.Tables[0].Rows[i]["item_sys"].ToString() == "0" && DsPath.Tables[0].Rows[i]["item_parent"].ToString() != "")
                            {
                                pathSql3 += (pathSql3 == "" ? "" : ",") + "'" +
                                DsPath.Tables[0].Rows[i]["item_id"].ToString() + "'";
                            }
                        }
                        // The window is next month: from the first of next month up to the first
                        // of the month after.
                        wherestr += (wherestr == "" ? " " : " AND ") + @"  T1.item_parent in (" + pathSql3 + ")" + "AND T1.item_date1 >='" + DateTime.Now.AddMonths(1).ToString("yyyy-MM-01") + "' AND T1.item_date1 <'" + DateTime.Now.AddMonths(2).ToString("yyyy-MM-01") + "' ";
                    }
                    else if (col.Key == "item_dec1" || col.Key == "item_dec2")
                    {
                        // A value that cannot be parsed adds no between clause, but item_dec2
                        // still applies the parent restriction below.
                        string range = NumberRangeSql(col.Value);
                        if (range != null)
                        {
                            wherestr += (wherestr == "" ? " " : " AND ") + "  T1." + col.Key + " between " + range;
                        }
                        // This sets the same item_parent restriction as item_day. Whichever of the
                        // two keys comes later in colList writes strpath last, and both set the
                        // same text apart from spacing.
                        if (col.Key == "item_dec2")
                        {
                            DataRow[] dr_dec = this.DsPath.Tables[0].Select("item_no in ('1000',1100)");
                            strpath = " T1.item_parent in ('" + dr_dec[0]["item_id"].ToString() + "','" + dr_dec[1]["item_id"].ToString() + "')";
                        }
                    }

                    else
                    {
                        
                        // Any other key holds a tag id from dsComp and is compared exactly with
                        // that tag's name. An unknown id adds nothing.
                        DataRow[] drType = this.dsComp.Tables[0].Select("typetag_id='" + SqlEscape(col.Value) + "'");
                        if (drType.Length > 0)
                        {
                            wherestr += (wherestr == "" ? " " : " AND ") + "T1." + col.Key + " = '" + SqlEscape(drType[0]["typetag_name"].ToString()) + "'";


                        }
                    }
                }
            }
            // strpath is appended after all per-key clauses, so the parent restriction always
            // comes last in strWhere.
            this.strWhere = wherestr;
            if (strpath != "")
            {
                // strpath is added once even if both item_day and item_dec2 are set, because each
                // only overwrote the same variable.
                this.strWhere += (this.strWhere == "" ? " " : " AND ") + strpath;
            }


            return this.strWhere;

        }
    }
}
