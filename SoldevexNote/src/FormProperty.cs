/*
 * Shows and edits one item's properties, backed by an aop_item row and its aop_itemown grant rows,
 * inside a borderless dialog. The dialog has a general tab, a grant tab and a tab that hosts an
 * embedded FormProperty2 page. Load builds the embedded page and fetches the data set. It then
 * either adds a new row with defaults or reads the existing row, enables controls from WinSrv
 * rights checks, and finally calls BindData. bOk_Click validates the name and sort number, submits
 * the embedded page, merges the item table into WinSrv.ItemCache and saves through ItemDataSet,
 * rolling the cache back if the save throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Note.Properties;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class FormProperty : MyForm
    {
        /// <summary>
        /// Created only in Load; bOk_Click calls its OK button, so saving relies on Load having
        /// run.
        /// </summary>
        private FormProperty2 formp3;
        /// <summary>
        /// Starts empty; Load overwrites it from type1_type when editing. It decides which controls
        /// show, the checkbox wording, and the type passed to ItemDataSet.
        /// </summary>
        private string _ItemType = "";
        /// <summary>
        /// Written into item_parent of a new row, and used for the rights checks on a new item.
        /// </summary>
        private string _ParentItem = "";//所在目录
        /// <summary>
        /// Copied into type1_name of a new row only.
        /// </summary>
        private string _ParentPath = "";
        #region "构造"

        /// <summary>
        /// 项目属性页
        /// </summary>
        /// <param name="itemID">项目主键</param>
        public FormProperty(String itemID)
        {
            InitializeComponent();

            // An empty ID makes Load treat the dialog as creating a new item.
            base.AppID = itemID;

            //更新权限清单
            WinSrv.IsAdminAuthority(base.AppID);
        }

        /// <summary>
        /// 更新重载
        /// </summary>
        /// <param name="itemID"></param>
        /// <param name="isUpdate"></param>
        public FormProperty(String itemID, bool isUpdate)
            : this(itemID)
        {
            if (!isUpdate)
            {
                // Only the name box is locked; bOk_Click still rejects an empty name.
                DbItemName.Enabled = false;
            }
        }
        #endregion

        #region "MyForm override"

        private void FormItemProperty_Load(object sender, EventArgs e)
        {
            try
            {
                // The fresh GUID is used for the embedded page now, but is assigned to AppID only
                // after the data fetch. Until then, rights checks still see the empty ID.
                String newItemID = base.AppID == "" ? WinSrv.NewGuid : base.AppID;
                if (WinSrv.IsAdminAuthority(base.AppID))
                {
                    // Both branches embed the same page; the non-admin branch also passes false
                    // and disables its grid.
                    this.formp3 = new FormProperty2(newItemID, true);
                    this.formp3.TopLevel = false;
                    this.formp3.Show();
                    this.myPanel1.Controls.Add(this.formp3);
                    this.formp3.Dock = DockStyle.Top;
                    // Adds 50 to the host panel height, so the designer height of 452 gives 502.
                    this.formp3.Height = this.myPanel1.Height + 50;
                }
                else
                {
                    this.formp3 = new FormProperty2(newItemID, false);
                    this.formp3.TopLevel = false;
                    this.formp3.dgvItem.Enabled = false;
                    this.formp3.Show();
                    this.myPanel1.Controls.Add(this.formp3);
                    this.formp3.Dock = DockStyle.Top;
                    this.formp3.Height = this.myPanel1.Height + 50;
                }

                //装载数据
                AppDataSet = WinSrv.ItemDataGet("aop_itemB11", base.AppID);

                //判断是否是修改还是新建
                if (base.AppID == "")
                {
                    // Assigned after ItemDataGet ran with the empty ID, so the new row and all
                    // later rights checks use the new GUID.
                    base.AppID = newItemID;

                    // The defaults match the form's rules: item_no 10 passes bOk's minimum of 10,
                    // item_rule "0" is the combo's first entry, and item_span starts at 15 days.
                    DataRow dr = AppDataSet.Tables[0].NewRow();
                    dr["item_org"] = WinSrv.SessionOrg;     //所属组织
                    dr["item_id"] = base.AppID;                 //项目主键
                    dr["item_type"] = WinSrv.ItemTypeDefault(_ItemType);    //项目类型
                    dr["item_name"] = "";    //项目名称
                    dr["item_parent"] = _ParentItem;  //所属项目
                    dr["item_root"] = "";    //项目root
                    dr["item_sta"] = "1";    //项目状态
                    dr["item_del"] = "0";    //删除标记
                    dr["item_warn"] = "0";    //警告标记
                    dr["item_no"] = 10;    //序号
                    dr["item_rule"] = "0";    //保护规则
                    dr["item_span"] = 15;    //保护规则时间
                    dr["item_to"] = "";    //保护规则转到目录
                    dr["item_sys"] = "0";    //系统标记
                    dr["item_see"] = "1";    //可见子目录
                    dr["item_own"] = WinSrv.SessionOrg;    //所属组织
                    dr["item_firstuser"] = WinSrv.SessionUserName;    //创建者
                    dr["item_firstdate"] = DateTime.Now;    //创建时间
                    dr["item_lastuser"] = WinSrv.SessionUserName;    //最后修改者
                    dr["item_lastdate"] = DateTime.Now;    //最后修改时间
                    dr["type1_type"] = _ItemType;    //项目类型
                    dr["type1_name"] = _ParentPath;    //项目类型名称
                    AppDataSet.Tables[0].Rows.Add(dr);
                }
                else
                {
                    // Editing an existing item: the window title shows its name, and its type
                    // replaces _ItemType.
                    String itemName = AppDataSet.Tables[0].Rows[0]["item_name"].ToString();
                    _ItemType = AppDataSet.Tables[0].Rows[0]["type1_type"].ToString();
                    this.myHeadControl1.Tittle = "云笺 - " + itemName + " 属性";
                    
                    //判断是否是系统目录
                    DbItemNo.Enabled = !(AppDataSet.Tables[0].Rows[0]["item_sys"].ToString() == "1");
                }

                //客户不能显示子目录笔记
                if (_ItemType == "B30")
                {
                    // The chained assignment hides both the checkbox and the third tab button.
                    DbItemSee.Visible = this.myTab3.Visible = false;
                }

                // The rule and move panel is only shown for type "B21".
                panelMove.Visible = (_ItemType == "B21");

                // The suffix follows the type prefix: "B1" gives 笔记, "B2" gives 客户, "C" gives 生意,
                // anything else gives 员工. For example, "B21" gives 显示所有子目录客户, and an empty type
                // gives 员工.
                DbItemSee.Text = "显示所有子目录" + (_ItemType.StartsWith("B1") ? "笔记" : _ItemType.StartsWith("B2") ? "客户" : (_ItemType.StartsWith("C") ? "生意" : "员工"));

                //显示移动目录路径
                String itemTo = AppDataSet.Tables[0].Rows[0]["item_to"].ToString();
                if (!String.IsNullOrEmpty(itemTo))
                {
                    // Turns the stored target ID into a display name, looking only at undeleted
                    // "B21" items in the cache. If nothing matches, the box keeps its current
                    // text.
                    DataRow[] drs = WinSrv.ItemCache.Tables["aop_item"].Select("type1_type ='B21'  AND item_del='0' AND item_id = '" + itemTo + "'");
                    if (drs.Length > 0)
                    {
                        DbItemTo.Text = drs[0]["item_name"].ToString();
                    }
                }

                //判断是否是新建
                if (AppDataSet.Tables[0].Rows[0].RowState == System.Data.DataRowState.Added)
                {
                    //没有添加权限
                    if (!WinSrv.ItemRight(_ParentItem, "2"))
                    {
                        // For a new item, rights are checked on the parent: without right "2",
                        // saving is blocked.
                        bOk.Enabled = false;
                    }

                    //只有管理员可以添加授权記錄（2.0以前版本）
                    if (WinSrv.ItemRight(_ParentItem, "7") && (WinSrv.SessionOrgType == "5" || WinSrv.SessionOrgDate < new DateTime(2013, 5, 25)))
                    {
                        // Grant editing opens only with right "7" on the parent plus org type "5"
                        // or an org date before the cutoff. The move panel also requires org type
                        // "5".
                        bItemOwnAdd.Enabled = true;
                        bItemOwnDel.Enabled = true;
                        panelItemOwn.Enabled = true;

                        //公司老板可以移动目录
                        if (WinSrv.SessionOrgType == "5")
                        {
                            panelMove.Enabled = true;
                        }
                    }
                }
                else
                {
                    //没有编辑权限则控件都设为只读权限
                    if (!WinSrv.ItemRight(base.AppID, "3"))
                    {
                        // Without right "3", every common control on the general tab becomes
                        // read-only and OK is disabled. myTab3_Click can enable OK again for
                        // admins.
                        var ics = WinSrv.GetICommonControls(this.tabPage1);
                        foreach (var ic in ics)
                        {
                            ic.SetReadOnly(true);
                        }

                        bOk.Enabled = false;
                    }

                    //判断是否有管理权限，管理员可以修改归属权限
                    if (WinSrv.IsAdminAuthority(base.AppID))
                    {
                        // For an existing item, admin authority on the item itself opens grant
                        // editing.
                        bItemOwnAdd.Enabled = true;
                        bItemOwnDel.Enabled = true;
                        panelItemOwn.Enabled = true;

                        //公司老板可以移动目录
                        if (WinSrv.SessionOrgType == "5")
                        {
                            panelMove.Enabled = true;
                        }
                    }
                }


                // Runs after the row is added and the controls are configured, so bound controls
                // see the final row.
                base.BindData();

                base.Show();
            }
            catch (System.Net.WebException wex)
            {
                // Network failures get their own message, separate from other exceptions.
                MessageBoxShow(wex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", wex);
            }
            catch (Exception ex)
            {

                // Discards pending changes on AppDataSet, including a just-added new row.
                AppDataSet.RejectChanges();
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系云笺客服。", ex);
            }
        }
        #endregion

        #region "代码"

        private void myTab1_Click(object sender, EventArgs e)
        {
            // Returning to the general tab hides the footer rights-list button.
            this.tabMain.SelectedIndex = 0;
            this.myButton1.Visible = false;
        }

        private void bRightAdd_Click(object sender, EventArgs e)
        {
            FormListGod fg = new FormListGod(true);
            if (fg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The picker's result is expected as a list; anything else ends the handler
                // without changes.
                List<HashItem> hiT = fg.Message as List<HashItem>;
                if (hiT == null)
                {
                    return;
                }

                // Ends up holding the last picked owner, whose row is then selected even if it
                // already existed.
                string gaci = "";
                foreach (var hi in hiT)
                {
                    gaci = hi.Value;
                    String filter = "itemown_item = '" + base.AppID + "' AND itemown_own = '" + gaci + "'";
                    // Each item and owner pair is added only once; pairs already present are
                    // skipped.
                    if (this.AppDataSet.Tables["aop_itemown"].Select(filter).Length == 0)
                    {
                        //组织，目录ID,用户或部门ID,权限类型,新建，打开，编辑，移动，删除，管理，审核，共享，实际用户或者部门名称
                        this.AppDataSet.Tables["aop_itemown"].Rows.Add(WinSrv.SessionOrg, base.AppID, gaci, '2', '1', '0', '0', '0', '0', '0', '0', hi.Text);
                    }
                }

                if (gaci != "")
                {
                    this.dgvItemOwn.SelectRow(new object[] { base.AppID, gaci });
                }
            }
        }

        private void bRightDel_Click(object sender, EventArgs e)
        {
            this.dgvItemOwn.DeleteRow();
        }

        private void bItemOwnList_Click(object sender, EventArgs e)
        {
            // Opens the modal rights list for this item; both the grant-tab button and the footer
            // button use this handler.
            FormListRight flr = new FormListRight(base.AppID, "");
            flr.ShowDialog();
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            // Lets the user drag the borderless window from its header.
            OnFormMouseMove();
        }

        private void dgvItemOwn_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header rows report a negative index and are ignored. Otherwise the label resets,
            // then names the selected user or department when a bound row exists.
            if (e.RowIndex >= 0)
            {
                this.myLabelRigth.Text = "用户或部门的权限：";

                DataRowView drv = this.dgvItemOwn.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (drv != null)
                {
                    this.myLabelRigth.Text = drv["itemuser_name"].ToString() + " 的权限：";
                }
            }
        }

        private void DbItemRule_SelectedIndexChanged(object sender, EventArgs e)
        {
            HashItem hi = DbItemRule.SelectedItem as HashItem;
            // Days and target are editable only for rule values "1" or "2". Value "0" or no
            // selection disables both.
            if (hi != null && (hi.Value == "1" || hi.Value == "2"))
            {
                DbItemSpan.Enabled = true;
                DbItemTo.Enabled = true;
            }
            else
            {
                DbItemSpan.Enabled = false;
                DbItemTo.Enabled = false;
            }
        }

        private object DbItemTo_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            // The picker offers "B2" groups under the item's parent. On OK, the chosen ID goes
            // into item_to and its text into the box. The handler always returns null.
            string parent = base.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
            var fap = new FormListGroup("B2", parent, "");
            if (fap.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                HashItem hi = fap.Message as HashItem;

                base.AppDataSet.Tables[0].Rows[0]["item_to"] = hi.Value;
                this.DbItemTo.Text = hi.Text;
            }

            return null;
        }
#endregion

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Checks run in order: name not empty, then sort number of at least 10 for non-system
            // items, then uniqueness only if item_name changed.
            String itemType = base.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
            String itemParent = base.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
            String itemName = this.DbItemName.Text.Trim();

            if (itemName == "")
            {
                NotifyBoxShow("", "【名称】不能为空");
                return;
            }

            if (AppDataSet.Tables[0].Rows[0]["item_sys"].ToString() == "0" && this.DbItemNo.Value < 10)
            {
                NotifyBoxShow(this.DbItemNo, "不能小于10");
                NotifyBoxShow("", "【序号】不能小于10");
                return;
            }

            //检查名称
            DataRowSrv drs = new DataRowSrv(AppDataSet.Tables[0].Rows[0]);
            if (drs.IsUpdate("item_name"))
            {
                String pathName;
                // A result of -1 blocks the save, 0 asks the user to confirm, and any other value
                // continues. pathName shows where the clash is.
                int nc = WinSrv.ItemNameCheck(itemName, itemType, itemParent, base.AppID, out pathName);

                if (nc == -1)
                {
                    NotifyBoxShow("", "【" + itemName + "】已存在,请修改后重新输入！\r\n （" + pathName + "）");
                    return;
                }
                else if (nc == 0)
                {
                    DialogResult dr = NotifyBoxShow("", "【" + itemName + "】已存在，确认继续保存？\r\n（" + pathName + "）", true);
                    if (dr == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            // The embedded permission page submits whether the save below succeeds or fails. It runs first: under Mono, Close()
            // hides the modal form at once, and the hidden page's PerformClick would then do nothing.
            this.formp3.bOk.PerformClick();
            try
            {
                Cursor = Cursors.WaitCursor;

                // With preserveChanges false, merged values overwrite the cache, and columns
                // unknown to the cache are ignored. The cache accepts them only after ItemDataSet
                // succeeds; the catch rolls them back.
                WinSrv.ItemCache.Merge(AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
                WinSrv.ItemDataSet(_ItemType, AppDataSet, true);

                WinSrv.ItemCache.AcceptChanges();
                this.OnSubmited();

                // OK is only returned after the save and the submit notification.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                WinSrv.ItemCache.RejectChanges();

                MessageBoxShow(ex.Message, ex.ToString());
            }
        }

        private void myTab3_Click(object sender, EventArgs e)
        {
            // The third tab shows the footer list button and gives admins OK back, even if Load
            // disabled it.
            this.tabMain.SelectedIndex = 2;
            this.myButton1.Visible = true;

            //如果有管理权限则给出
            if (WinSrv.IsAdminAuthority(base.AppID))
            {
                bOk.Enabled = true;
            }
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // DialogResult comes from the button's designer setting, which is Cancel.
            this.Close();
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            // The header close button sets Cancel explicitly before closing.
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging on the header control also moves the window.
            this.OnFormMouseMove();
        }
    }
}
