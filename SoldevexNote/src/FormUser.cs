/*
 * Edits one employee record held in AppDataSet and writes it back through WinSrv. FormUser_Load
 * fills the form in one of two ways: when AppID is empty it adds a new default row, and otherwise
 * it loads the existing row. It then builds link labels for the subordinate rows in aop_itemowns
 * and binds the controls. The subordinate, tag and parent handlers change AppDataSet and
 * WinSrv.ItemCache in memory only, and nothing is persisted until menuStripSave_Click runs. A save
 * called with a null EventArgs, as menuCreat_Click does, clears the form and runs FormUser_Load
 * again to start a fresh record instead of closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    /// <summary>
    /// 好笔头 员工
    /// </summary>
    public partial class FormUser : MyForm
    {
        /// <summary>
        /// 构造FormUser 函数
        /// </summary>
        /// <param name="itemID">员工号 为空表示新建</param>
        public FormUser(string itemID)
        {
            InitializeComponent();
            // An empty itemID makes FormUser_Load take the branch that creates a new row and
            // generates the ID.
            AppID = itemID;
        }

        /// <summary>
        /// 构造FormUser 函数
        /// </summary>
        /// <param name="parentItem">父项目</param>
        /// <param name="eventNew">事件名称</param>
        public FormUser(string parentItem, string eventNew)
        {
            InitializeComponent();
            // This constructor does not set AppID, so the parent given here reaches a new row only
            // when FormUser_Load sees AppID as empty.
            _ParentItem = parentItem;
            _EventNew = eventNew;
        }

        #region [ 基本属性 ] 

        /// <summary>
        /// Filled by the second constructor and used for a new row's item_parent. For an existing
        /// record FormUser_Load overwrites it from the row, and the save uses it as the scope of
        /// the name check.
        /// </summary>
        private string _ParentItem = "";                //父项目
        private string _EventNew = "";                  //消息事件

        public IForm FormParent;                        //父窗口的接口
        /// <summary>
        /// Written into item_root of a new row, where it replaces the empty value assigned just
        /// before.
        /// </summary>
        public string rootname = "";
        /// <summary>
        /// Read from item_parentname on load and replaced with the picked group's text when the
        /// employee is moved.
        /// </summary>
        public string item_parent_name;                 //父项目名称

        #endregion

        #region [ Control ]

        //文件加载
        private void FormUser_Load(object sender, EventArgs e)
        {
            // Links the editor and its toolbar in both directions before any content is loaded.
            RichBody.Mts = myToolStrip1;
            myToolStrip1.HtmlEditor = RichBody;
            RichBody.myPanelHead.Visible = false;
            // The panel holding the name and the "move to" button is enabled only when
            // WinSrv.SessionAdmin is true.
            myPanel1.Enabled = WinSrv.SessionAdmin;

            // The data set is fetched even for an empty AppID, because the new-record branch below
            // needs its table schema to call NewRow.
            AppDataSet = WinSrv.ItemDataGet("aop_itemB12", AppID);
            if (AppDataSet != null && AppDataSet.Tables.Count > 0 && AppDataSet.Tables[0].Rows.Count > 0) {
                item_parent_name = AppDataSet.Tables[0].Rows[0]["item_parentname"].ToString();
            }

            if (AppID == "") {
                menuCreat.Enabled = true;
                menuStripDel.Enabled = false;
                // A new row gets a generated user number, the session org as org and owner, status
                // "1", not deleted, sex "1", birthday 1900-01-01 and the current user and time as
                // creator and last editor.
                DataRow drNew = AppDataSet.Tables[0].NewRow();
                AppID = WinSrv.GodUserNo();
                drNew["item_org"] = WinSrv.SessionOrg;
                drNew["item_id"] = AppID;
                drNew["item_type"] = WinSrv.ItemTypeDefault("B32");
                drNew["item_name"] = "";
                drNew["item_warn"] = "0";
                drNew["item_parent"] = _ParentItem;
                drNew["item_root"] = "";
                drNew["item_sta"] = "1";
                drNew["item_del"] = "0";
                drNew["item_no"] = 10;
                drNew["item_root"] = rootname;
                drNew["item_day"] = DateTime.Parse("1900-01-01");
                drNew["item_own"] = WinSrv.SessionOrg;
                drNew["item_firstuser"] = WinSrv.SessionUserName;
                drNew["item_firstdate"] = DateTime.Now;
                drNew["item_lastuser"] = WinSrv.SessionUserName;
                drNew["item_lastdate"] = DateTime.Now;
                drNew["item_sex"] = "1";
                AppDataSet.Tables[0].Rows.Add(drNew);
                //默认项
                DbItemName.Focus();
            }
            else {
                // An ID that returns no row leaves the form with saving disabled, and everything
                // below is skipped.
                if (AppDataSet.Tables.Count == 0 || AppDataSet.Tables[0].Rows.Count == 0) {
                    menuStripSave.Enabled = false;
                    return;
                }
                _ParentItem = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                // Both password boxes get the same placeholder, so the save checks for a
                // non-empty, matching pair pass unless the user edits one box.
                DbGodPwd1.Text = CommonSrv.EmptyPassworld;
                DbGodPwd2.Text = CommonSrv.EmptyPassworld;
            }

            //其它项
            DataSet dsItem = WinSrv.ItemDataGet("aop_itemB12", WinSrv.SessionOrg);
            // The custom fields come from the item type of the session org's own record, and their
            // values from this employee's table.
            string item_type = dsItem.Tables["aop_item"].Rows[0]["item_type"].ToString();
            RichBody.LoadCustomKey(this, item_type, true, AppDataSet.Tables[0]);
            myLabelParent.Text = "转移至...";
            // Looks up the parent in the cache among undeleted rows of type B30. When it is not
            // found, the label keeps "转移至...".
            DataRow[] drType2 = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B30'  AND item_del='0' AND item_id = '" + _ParentItem + "'");
            if (drType2.Length > 0) {
                myLabelParent.Text = drType2[0]["item_name"].ToString();
            }

            //创建Own
            myPanelOwn.Controls.Clear();
            string strText;
            MyLinkLabel sttLabel;
            // Each subordinate row becomes an orange link label whose click opens the delete menu
            // for that subordinate.
            foreach (DataRow dr in AppDataSet.Tables["aop_itemowns"].Rows) {
                strText = dr["itemowns_username"].ToString();
                sttLabel = new MyLinkLabel();
                sttLabel.AutoSize = true;                    //自动调整大小
                sttLabel.TextAlign = ContentAlignment.TopLeft; //文本内容的对齐方式
                sttLabel.LinkBehavior = LinkBehavior.HoverUnderline;
                sttLabel.Margin = new Padding(1, 8, 1, 3);
                sttLabel.Text = strText;
                sttLabel.LinkColor = Color.FromArgb(255, 157, 69);
                sttLabel.Click += new EventHandler(myLabelOwn_Click);
                myPanelOwn.Controls.Add(sttLabel);
            }
            // Clear removed menuOwn as well, so it is added back after the labels to keep the add
            // button last in the flow.
            myPanelOwn.Controls.Add(menuOwn);

            //内容
            string strNoteBody = AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
            RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(strNoteBody);

            RichBody.SetEditable(true);
            // Reset after loading the body so that the loaded content does not count as an edit.
            RichBody.Modified = false;

            // IDs ending in "000" cannot change login status, parent or name, and cannot be
            // deleted.
            if (AppID.EndsWith("000")) {
                DbGodSta.Enabled = false;
                myPanelParent.Enabled = false;
                DbItemName.ReadOnly = true;
                DbItemName.BackColor = Color.White;
                menuStripDel.Enabled = false;
            }
            // Binding covers every bound control under myPanelBody.
            BindData(myPanelBody, AppDataSet);

            //编辑处理
            DbItemSex.Text = AppDataSet.Tables[0].Rows[0]["item_sex"].ToString() == "1" ? "男" : "女";
            // Centers the button bar. For a form 1000 wide and a table 481 wide, Left is (1000 -
            // 481) / 2 = 259.
            myPanelTable.Left = (Width - myPanelTable.Width) / 2;
            DbItemName.Focus();
        }

        #region [ 用户树 ]

        //转移至.. 上级
        private void myPanelParent_Click(object sender, EventArgs e)
        {
            // The current parent is passed to the picker as its starting selection.
            string strParent = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
            FormListGroup form = new FormListGroup("B3", strParent, "");
            form.TopMost = true;
            if (form.ShowDialog() == DialogResult.OK) {
                HashItem hashItem = form.Message as HashItem;
                // On OK the parent ID, the root text and the label all take the picked group. The
                // change stays in memory until a save.
                AppDataSet.Tables[0].Rows[0]["item_parent"] = hashItem.Value;
                myLabelParent.Text = hashItem.Text;
                AppDataSet.Tables[0].Rows[0]["item_root"] = hashItem.Text;
                item_parent_name = hashItem.Text;
            }
        }

        #endregion

        #region [ 汇报给 ]

        //下属给事件
        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            MyLinkLabel myControl = sender as MyLinkLabel;
            if (myControl != null) {
                // The clicked label is stored in the menu's Tag so cmsOwn_ItemClicked knows which
                // subordinate to remove.
                cmsOwn.Tag = myControl;
                // The menu opens at the bottom-right corner of the label, in myPanelOwn
                // coordinates.
                cmsOwn.Show(myPanelOwn, myControl.Location.X + myControl.Width, myControl.Location.Y + myControl.Height);
            }
        }

        //下属给删除
        private void cmsOwn_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Rows are removed by display name, with single quotes doubled for the filter
            // expression, and the label is removed from the panel.
            MyLinkLabel myControl = cmsOwn.Tag as MyLinkLabel;
            if (myControl != null) {
                string strText = myControl.Text;
                if (!string.IsNullOrEmpty(strText)) {
                    //删除下属数据
                    new DataTableSrv(AppDataSet.Tables["aop_itemowns"]).Delete("itemowns_username='" + strText.Replace("'", "''") + "'");
                    //界面删除数据
                    myPanelOwn.Controls.Remove(myControl);
                }
            }
        }

        //下属添加
        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            //创建存放窗口数据集对象
            FormListGod probe = new FormListGod(true);
            // The picker is opened in multi-select mode and returns a list of HashItem, with the
            // user ID in Value and the display name in Text.
            probe.TopMost = true;
            if (probe.ShowDialog() == DialogResult.OK) {
                //显示新增员工项目
                List<HashItem> listUser = probe.Message as List<HashItem>;
                foreach (HashItem hasItem in listUser) {
                    // A user already present in itemowns_user is skipped, so picking the same
                    // person twice adds only one row and one label.
                    if (AppDataSet.Tables["aop_itemowns"].Select("itemowns_user='" + hasItem.Value + "'").Length == 0) {
                        // The values are positional: org, new GUID, this employee's ID, the
                        // subordinate's ID, sort number 10 and the display name.
                        AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, hasItem.Value, 10, hasItem.Text });
                        //增加游离 Label
                        MyLinkLabel sttLabel = new MyLinkLabel();
                        sttLabel.AutoSize = true;                    //自动调整大小
                        sttLabel.TextAlign = ContentAlignment.TopLeft; //文本内容的对齐方式
                        sttLabel.LinkBehavior = LinkBehavior.HoverUnderline;
                        sttLabel.Margin = new Padding(1, 8, 1, 3);
                        sttLabel.Text = hasItem.Text;
                        sttLabel.LinkColor = Color.FromArgb(255, 157, 69);
                        sttLabel.Click += new EventHandler(myLabelOwn_Click);
                        myPanelOwn.Controls.Add(sttLabel);
                        //设置MyMore最后
                        menuOwn.SendToBack();
                    }
                }
            }
        }

        #endregion

        #region [ 员工标签 ]

        //事件标签Label事件
        private void myLabelTag_Click(object sender, EventArgs e)
        {
            // This mirrors the subordinate labels: the Tag records the clicked tag label and the
            // menu opens at its bottom-right corner.
            MyLinkLabel myControl = sender as MyLinkLabel;
            if (myControl != null) {
                cmsTag.Tag = myControl;
                cmsTag.Show(myPanelTag, myControl.Location.X + myControl.Width, myControl.Location.Y + myControl.Height);
            }
        }

        //事件标签Label删除事件
        private void cmsTag_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The tag row is matched by typetag_name, with quotes doubled, and then its label is
            // removed.
            MyLinkLabel myControl = cmsTag.Tag as MyLinkLabel;
            if (myControl != null) {
                string strText = myControl.Text;
                if (!string.IsNullOrEmpty(strText)) {
                    //删除标签数据
                    new DataTableSrv(AppDataSet.Tables["aop_itemtag"]).Delete("typetag_name='" + strText.Replace("'", "''") + "'");
                    //界面删除数据
                    myPanelTag.Controls.Remove(myControl);
                }
            }
        }

        //事件标签myTextTag添加事件
        private void myTextTag_TextChanged(object sender, EventArgs e)
        {
            // Only typing while the box has focus opens suggestions. Programmatic changes such as
            // clearing the text after an add do not.
            if (myTextTag.Focused) {
                // Rows are prefix-matched with LIKE on the escaped text and sorted by name. For
                // input "ab" the filter ends in LIKE 'ab%'.
                string strText = myTextTag.OneValue.ToString();
                if (!string.IsNullOrEmpty(strText)) {
                    //获取可选类型
                    DataRow[] drRows = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_type ='B3' AND typetag_name LIKE '" + EscapeLikeValue(strText) + "%'", "typetag_name");
                    //显示下拉控件
                    listBoxTag.Items.Clear();
                    foreach (DataRow dr in drRows) {
                        listBoxTag.Items.Add(dr["typetag_name"].ToString());
                        // The check runs after each add, so the list stops at 31 entries.
                        if (listBoxTag.Items.Count > 30) {
                            break;
                        }
                    }
                    if (listBoxTag.Items.Count > 0) {
                        listBoxTag.Visible = true;
                        // Converts the text box's bottom-left corner to myPanelBorder coordinates
                        // so the list opens directly below the box.
                        listBoxTag.Location = myPanelBorder.PointToClient(myTextTag.PointToScreen(new Point(0, myTextTag.Height)));
                        // Twelve pixels per item plus 4, so three suggestions give a height of 40.
                        listBoxTag.Height = 4 + listBoxTag.Items.Count * 12;
                    }
                    else {
                        listBoxTag.Visible = false;
                    }
                    // Focus is returned to the text box so the user can keep typing.
                    myTextTag.Focus();
                }
            }
        }

        //事件标签myTextTag离开事件
        private void myTextTag_ItemChanged(object sender, CancelEventArgs e)
        {
            //如果不是点下拉控件
            if (!listBoxTag.Focused) {
                // This is skipped when the suggestion list has focus, because
                // listBoxTag_SelectedIndexChanged does the add in that case.
                string strText = myTextTag.OneValue.ToString();
                if (!string.IsNullOrEmpty(strText)) {
                    string strTagID = "";
                    //查看是否存在类型
                    DataRow[] drTypes = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_type ='B3' AND typetag_sys='1' AND typetag_name = '" + strText.Replace("'", "''") + "'");
                    // A name not yet among the B3 system tags becomes a new tag type. Its parent
                    // is the B3 system root, the row with typetag_sys = '1' and an empty
                    // typetag_parent, which must exist, since indexing [0] throws when none does.
                    if (drTypes.Length == 0) {
                        //创建新标签类型 在系统标签下
                        string strSysTagID = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_type ='B3' AND typetag_sys='1' AND typetag_parent=''")[0]["typetag_id"].ToString();
                        strTagID = WinSrv.NewGuid;
                        WinSrv.ItemCache.Tables["aop_typetag"].Rows.Add(new object[] { WinSrv.SessionOrg, strTagID, "B3", "1", strText, strText, strSysTagID, "", 10, WinSrv.SessionUserName, DateTime.Now });
                        //加载dsCache缓存
                        WinSrv.ItemDataSet("aop_typetag", WinSrv.ItemCache);
                        WinSrv.ItemCache.AcceptChanges();
                        //通知父窗口 显示新建标签
                        if (AppShareForm != null) {
                            // Only this path tells the shared form about a newly created tag type.
                            // The selection path below does not.
                            AppShareForm.AppCallForm("EventTag", strTagID);
                        }
                    }
                    else {
                        strTagID = drTypes[0]["typetag_id"].ToString();
                    }

                    //查看是否该项目存在
                    DataRow[] drRows = AppDataSet.Tables["aop_itemtag"].Select("typetag_name = '" + strText.Replace("'", "''") + "'");
                    // A tag already on this employee is not added again, but the text box is still
                    // cleared.
                    if (drRows.Length == 0) {
                        //创建内存项目
                        AppDataSet.Tables["aop_itemtag"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, strTagID, strText });
                        //增加游离 Label
                        MyLinkLabel sttLabel = new MyLinkLabel();
                        sttLabel.AutoSize = true;                    //自动调整大小
                        sttLabel.TextAlign = ContentAlignment.TopLeft; //文本内容的对齐方式
                        sttLabel.LinkBehavior = LinkBehavior.HoverUnderline;
                        sttLabel.Margin = new Padding(1, 8, 1, 3);
                        sttLabel.Text = strText;
                        sttLabel.LinkColor = Color.FromArgb(255, 157, 69);
                        sttLabel.Click += new EventHandler(myLabelTag_Click);
                        myPanelTag.Controls.Add(sttLabel);
                        //设置MyMore最后
                        myTextTag.SendToBack();
                    }
                    //清空内容方便重复增加
                    myTextTag.Text = "";
                }
            }
        }

        //事件事件Text离开
        private void myTextTag_Leave(object sender, EventArgs e)
        {
            // The list stays visible when focus moved into it, so a click can still select a
            // suggestion.
            if (!listBoxTag.Focused) {
                listBoxTag.Visible = false;
            }
        }

        //listBox SelectedItem事件
        private void listBoxTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxTag.SelectedItem == null) {
                return;
            }
            // Setting Text here does not reopen suggestions, because the text box is not focused
            // yet.
            myTextTag.Text = listBoxTag.SelectedItem.ToString();
            listBoxTag.Visible = false;
            myTextTag.Focus();
            // From here on the steps match myTextTag_ItemChanged, creating the tag type if needed
            // and adding the employee's tag and label.
            string strText = myTextTag.OneValue.ToString();
            if (!string.IsNullOrEmpty(strText)) {
                string strTagID = "";
                //查看是否存在类型
                DataRow[] drTypes = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_type ='B3' AND typetag_sys='1' AND typetag_name = '" + strText.Replace("'", "''") + "'");
                if (drTypes.Length == 0) {
                    //创建新标签类型 在系统标签下
                    string strSysTagID = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_type ='B3' AND typetag_sys='1' AND typetag_parent=''")[0]["typetag_id"].ToString();
                    strTagID = WinSrv.NewGuid;
                    WinSrv.ItemCache.Tables["aop_typetag"].Rows.Add(new object[] { WinSrv.SessionOrg, strTagID, "B3", "1", strText, strText, strSysTagID, "", 10, WinSrv.SessionUserName, DateTime.Now });
                    //加载dsCache缓存
                    WinSrv.ItemDataSet("aop_typetag", WinSrv.ItemCache);
                    WinSrv.ItemCache.AcceptChanges();
                }
                else {
                    strTagID = drTypes[0]["typetag_id"].ToString();
                }

                //查看是否该项目存在
                DataRow[] drRows = AppDataSet.Tables["aop_itemtag"].Select("typetag_name = '" + strText.Replace("'", "''") + "'");
                if (drRows.Length == 0) {
                    //创建内存项目
                    AppDataSet.Tables["aop_itemtag"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, AppID, strTagID, strText });
                    //增加游离 Label
                    MyLinkLabel sttLabel = new MyLinkLabel();
                    sttLabel.AutoSize = true;                    //自动调整大小
                    sttLabel.TextAlign = ContentAlignment.TopLeft; //文本内容的对齐方式
                    sttLabel.LinkBehavior = LinkBehavior.HoverUnderline;
                    sttLabel.Margin = new Padding(1, 8, 1, 3);
                    sttLabel.Text = strText;
                    sttLabel.LinkColor = Color.FromArgb(255, 157, 69);
                    sttLabel.Click += new EventHandler(myLabelTag_Click);
                    myPanelTag.Controls.Add(sttLabel);
                    //设置MyMore最后
                    myTextTag.SendToBack();
                }
                //清空内容方便重复增加
                myTextTag.Text = "";
            }
        }

        //键盘输入
        private void myTextTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the editor, which in turn fires the box's Leave handler and
            // hides the suggestions.
            if (e.KeyChar == '\r')
            {
                RichBody.Focus();
            }
        }

        #endregion

        //关闭窗体
        private void myButtonClose_Click(object sender, EventArgs e)
        {
            // Edits are committed first so that AppIsEditing reflects the latest values.
            AppEndEdit();
            if (AppIsEditing) {
                // Yes hands off to the save, which closes the form when it succeeds. Cancel keeps
                // the form open, and No falls through to close without saving.
                DialogResult flg = MessageBox.Show("当前用户已变更,是否保存？", "好笔头", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (flg == DialogResult.Yes)
                {
                    menuStripSave_Click(sender, e);
                    return;
                }
                else if (flg == DialogResult.Cancel) return;
            }

            RichBody.Dispose();
            Close();
        }

        //最大化窗体
        private void myButtonMax_Click(object sender, EventArgs e)
        {
        }

        //移动窗体
        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            // The header panel and the title control both start a form drag this way.
            OnFormMouseMove();
        }

        //名称Label事件
        private void lItemName_Click(object sender, EventArgs e)
        {
            DbItemName.Focus();
        }

        //系列设置事件
        private void menuMore_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
            // After the type dialog returns OK, the controls are unbound, custom fields for this
            // type are rebuilt from aop_typecol when any exist, and the data is bound again.
            if (e.ClickedItem == menuMoreSet)
            {
                string strType = AppDataSet.Tables["aop_item"].Rows[0]["item_type"].ToString();
                FormSetType2 form = new FormSetType2(strType, "B31");
                if (form.ShowDialog() == DialogResult.OK)
                {
                    //解除虚拟绑定
                    UnBindData(myPanelBody2, AppDataSet);

                    //处理工作域
                    DataTableSrv dtS = new DataTableSrv(WinSrv.ItemCache.Tables["aop_typecol"]);
                    DataTable dt = dtS.Copy("typecol_type='" + strType + "'");
                    if (dt.Rows.Count > 0)
                    {
                        //创建虚拟组件
                        RichBody.LoadCustomKey(this, strType, false, WinSrv.ItemCache.Tables["aop_typecol"]);

                        //添加显示按钮--用于下次设置
                        myPanelBody2.Controls.Add(menuMore);
                    }

                    //重新虚拟绑定
                    BindData(myPanelBody1, AppDataSet);
                }
            }
        }

        //删除员工
        private void menuStripDel_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the confirmation returns OK.
            if (NotifyBoxShow("", "确定删除：" + DbItemName.OneValue + " ?",true) == DialogResult.OK)
            {
                //新增询问判断
                if (AppDataSet.Tables[0].Rows.Count > 0 && AppDataSet.Tables[0].Rows[0].RowState != DataRowState.Added)
                {
                    // Server deletion runs only for a row that was already stored. A row still in
                    // the Added state is simply discarded when the form closes.
                    try
                    {
                        OpenWaitBar("正在删除,请稍后...");

                        WinSrv.ItemDelete(AppID); //删除员工
                        // The order is server item, user object, then local row, and finally the
                        // cache row is marked item_del = "1" so other views treat it as deleted.
                        WinSrv.GodUserClose(AppID); //删除全局对象
                        AppDataSet.Tables[0].Rows[0].Delete();   //删除本地数据集

                        //设置全局参数状态
                        WinSrv.ItemCacheUpdate(AppID, "item_del", "1");

                        CloseWaitBar();
                        OnSubmited();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Write(ex);
                        CloseWaitBar();
                        MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace);
                        // On failure the form stays open, so the user can retry or close it.
                        return;
                    }
                }

                //关闭窗口
                DialogResult = DialogResult.OK;
                // The editor is disposed explicitly before the form closes, here and on the other
                // closing paths.
                RichBody.Dispose();
                Close();
            }
        }

        //保存事务
        private void menuStripSave_Click(object sender, EventArgs e)
        {
            AppEndEdit();
            this.Cursor = Cursors.WaitCursor;
            //一.检查验证项目
            string strText = DbItemName.Text.ToString().Trim();
            // The name is validated before the phone numbers. Each failed check restores the
            // cursor, shows a message and returns before any data is changed.
            if (strText == "")
            {
                NotifyBoxShow("","【员工名称】不能为空",false);
                DbItemName.Focus();
                this.Cursor = Cursors.Default;
                return;
            }

            //二.检查非法字符()
            if(!CommonSrv.IsValidName(strText))
            {
                NotifyBoxShow("", "【员工名称】不能包含非法字符: [ ] 【 】 \\ 等等",false);
                DbItemName.Focus();
                this.Cursor = Cursors.Default;
                return;
            }

            //检查手机正确性
            string strMob = DbItemMobi.Text.Trim();
            // An empty mobile number is allowed, and only non-empty values are checked.
            if (strMob!="" && !CommonSrv.IsPhoneNumber(strMob))
            {
                DbItemMobi.Focus();
                NotifyBoxShow("", "必须输入有效的手机号码！",false);
                this.Cursor = Cursors.Default;
                return;
            }

            //联系电话
            System.Text.RegularExpressions.Regex regex;
            string[] arr;
            if (myTextBox4.Text.Trim() != string.Empty)
            {
                // Accepts digit groups with at most two hyphens, and at least three digits in
                // total. For example "0755-12345678" and "12345678901" pass, while "12a4" fails.
                regex = new System.Text.RegularExpressions.Regex("^[0-9]\\d*\\-?[0-9]\\d*\\-?[0-9]\\d*$");
                // Spaces become commas, so "123 456" is checked as two numbers. Empty pieces left
                // by repeated separators are skipped.
                myTextBox4.Text = myTextBox4.Text.Trim().Replace(" ", ",");
                arr = myTextBox4.Text.Split(',');
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i].Trim()!=string.Empty && !regex.IsMatch(arr[i]))
                    {
                        this.Cursor = Cursors.Default;
                        NotifyBoxShow("", "员工电话输入有误，纯数字 格式：xxxx-xxxxxxxx " + Environment.NewLine + "或 xxxxxxxxxxx 或 xxxx-xxxxxxx-xxx");
                        return;
                    }
                }
            }

            if (myTextBox3.Text.Trim() != string.Empty)
            {
                //QQ
                regex = new System.Text.RegularExpressions.Regex("^[0-9]\\d*$");
                myTextBox3.Text = myTextBox3.Text.Trim().Replace(" ", ",");
                arr = myTextBox3.Text.Split(',');
                for (int i = 0; i < arr.Length; i++)
                {
                    if (arr[i].Trim() != string.Empty && !regex.IsMatch(arr[i]))
                    {
                        this.Cursor = Cursors.Default;
                        NotifyBoxShow("", "QQ号只能输入数字");
                        return;
                    }
                }
            }
          

            //检查名称是否有变更
            DataRowSrv drs = new DataRowSrv(AppDataSet.Tables[0].Rows[0]);
            // Duplicate names are checked only when item_name changed. A result of -1 blocks the
            // save, 0 asks for confirmation, and any other value continues.
            if (drs.IsUpdate("item_name"))
            {
                string strMessage = "";
                //员工ID
                string strID =AppDataSet.Tables[0].Rows[0]["item_ID"].ToString();
                //项目类型
                string strItemType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                int iCheck = WinSrv.ItemNameCheck(strText, strItemType, _ParentItem, strID, out strMessage);
                if (iCheck == -1)  //存在该员工
                {
                    NotifyBoxShow("", "【" + strText + "】已存在,请修改后重新输入！\r\n （" + strMessage + "）");
                    DbItemName.Focus();
                    this.Cursor = Cursors.Default;
                    return;
                }
                else if (iCheck == 0)  //存在相似员工
                {
                    DialogResult f = NotifyBoxShow("", "【" + strText + "】已存在，确认继续保存？\r\n（" + strMessage + "）", true);
                    if (f == DialogResult.Cancel)
                    {
                        DbItemName.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                //设置保存名称
                AppDataSet.Tables[0].Rows[0]["item_name"] = strText;
            }

            //密码不为空
            if (DbGodPwd1.Text == "")
            {
                NotifyBoxShow("", "【安全密码】不能为空!");
                this.Cursor = Cursors.Default;
                return;
            }

            if (DbGodPwd1.Text != DbGodPwd2.Text)
            {
                NotifyBoxShow("", "密码不符请重新输入!");
                this.Cursor = Cursors.Default;
                return;
            }
            // Disabled from here on to prevent a second save. The catch block and the closing path
            // turn it back on.
            menuStripSave.Enabled = false;
            //二.注释内容
            string strOldNote = AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
            string strNewNote = RichBody.ConvertRichToHtml(RichBody.BodyHtml);
            // The body is written only when the converted HTML differs, so an unchanged note does
            // not mark the column as changed.
            if (!strNewNote.Equals(strOldNote))
            {
                AppDataSet.Tables[0].Rows[0]["item_body"] = strNewNote;
            }

            //性别
            AppDataSet.Tables[0].Rows[0]["item_sex"] = DbItemSex.Text == "男" ? "1" : "0";

            //自定义列
            List<MyHtmlEditor.CustomColumMod> modCusArray = RichBody.GetCustomComunValue();
            for (int i = 0; i < modCusArray.Count; i++)
            {
                // Every custom column value from the editor is written into the item row under its
                // column name.
                AppDataSet.Tables["aop_item"].Rows[0][modCusArray[i].strColunmName] = modCusArray[i].strColunmValue;
            }

            //二.保存操作
            try
            {
                // The result of registering the login, made with the name, the first password box
                // and the status flag, is stored in item_token before the data set is sent.
                AppDataSet.Tables[0].Rows[0]["item_token"] = WinSrv.GodUserRegister(AppID, strText, DbGodPwd1.Text, DbGodSta.Checked ? "1" : "0");
                if (AppDataSet.HasChanges())
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                }

                OpenWaitBar("正在保存员工,请稍后...");

                WinSrv.ItemDataSet("B32", AppDataSet);
                // Merges the saved row into the shared cache without keeping the cache's pending
                // changes and ignores columns the cache lacks, so other views see the new values.
                WinSrv.ItemCache.Merge(AppDataSet.Tables[0], false, MissingSchemaAction.Ignore); //更新本地数据共享

                WinSrv.IsChange = true;
                CloseWaitBar();

                // Removes this employee's cached image entry after the save.
                if (WinSrv.UserImageList.ContainsKey(AppDataSet.Tables[0].Rows[0]["item_ID"].ToString()))
                {
                    WinSrv.UserImageList.Remove(AppDataSet.Tables[0].Rows[0]["item_ID"].ToString());
                }

                OnSubmited();
                //判断新建
                if (e == null) {
                    AppID = "";
                    DbItemName.Text = "";
                    strText = "";
                    // Only direct children of myPanelBody1 whose runtime type name is exactly
                    // "MyTextBox" are cleared.
                    foreach (Control myTextControl in myPanelBody1.Controls)
                    {
                        if (myTextControl.GetType().Name == "MyTextBox")
                        {
                            ((MyTextBox)myTextControl).Text = "";
                        }
                    }
                    UnBindData(myPanelBody, AppDataSet);
                    AppIsEditing = false;
                    FormUser_Load(null, null);
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // A normal save returns OK to the caller and closes the form.
                    DialogResult = DialogResult.OK;
                    RichBody.Dispose();
                    menuStripSave.Enabled = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Write(ex);
                CloseWaitBar();
                MessageBoxShow(ex.Message, ex.ToString());
                menuStripSave.Enabled = true;
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region [ 窗体移动控制 ]

        private void myButtonMax_Click_1(object sender, EventArgs e)
        {
            // Switches between maximized and normal.
            WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized; 
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        #endregion

        private void DbItemSex_SelectedValueChanged(object sender, EventArgs e)
        {           
        }

        private void menuCreat_Click(object sender, EventArgs e)
        {
            // Passing null selects the "save and new" branch of the save. Save is enabled again
            // afterwards because that branch leaves it disabled.
            this.menuStripSave_Click(null, null);
            this.menuStripSave.Enabled = true;
        }

        /// <summary>
        /// 判断员工名称中是否存在： [ ] 【 】 \ 如果存在
        /// </summary>
        /// <param name="words"></param>
        /// <returns></returns>
        private bool WordsIScn(string words)
        {
            // Any double space makes the name invalid straight away.
            if (words.Contains("  ")) return false;   //含两个空格结束
            foreach (Char a in words)
            {
                // A character that encodes to two bytes in gb2312 is accepted as Chinese. Other
                // characters must be a space or an ASCII letter or digit, so "张三 Li" passes and
                // "a_b" fails.
                byte[] cByte = System.Text.Encoding.GetEncoding("gb2312").GetBytes(a.ToString());
                if (cByte.Length != 2)           //若长度不为2，则为非中文字符
                {
                    if (a.ToString() != " ")     //当前位置的字母或数字
                    {
                        if ((a < 'a' || a > 'z') && (a < 'A' || a > 'Z') && (a < '0' || a > '9'))  //小写字母a--z  大写字母A----Z  数字0-9
                        {
                            return false;
                        }
                    }

                }
            }
            return true;
        }

        /// <summary>
        /// Escapes text for a DataTable LIKE filter: each of [, ], * and % is wrapped in brackets
        /// and each single quote is doubled. For example "50%" becomes "50[%]" and "O'Neil" becomes
        /// "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        
    }
}
