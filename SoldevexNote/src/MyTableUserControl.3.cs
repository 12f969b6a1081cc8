/*
 * Builds and refreshes one note item's detail panel from the tables in base.AppDataSet and the
 * shared item cache WinSrv.ItemCache. LoadDotoAndFollowRecordFun splits the "aop_itemnote" rows
 * into follow-record cards and to-do rows, and the card and to-do controls report back through
 * event handlers that move or drop them. AddFiled fills the header: the name, the parent folder,
 * owner and tag links, the custom-field form and the creator and updater labels. Several label and
 * panel Tag properties hold state, such as the to-do count in mylab_ShowDotoList.Tag and the
 * chosen level in myPanel9.Tag. Edits reach the server through WinSrv.ItemDataSet("B22", ...),
 * followed by AcceptChanges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Net;
using Soldevex.Win;
using Soldevex.Note;
using System.IO.Compression;
using Soldevex.Common;
using Newtonsoft.Json;
using Soldevex.PendingItems;
using Soldevex.Note.Properties;


namespace Soldevex.Note
{
    public partial class MyTableUserControl : MyControl
    {
        /// <summary>
        /// 加载待办和跟踪记录
        /// </summary>
        private void LoadDotoAndFollowRecordFun()
        {
            // Both counters are reset before the rebuild. mylab_ShowDotoList.Tag holds the to-do
            // count shown in myLabel2, and later code reads it back with int.Parse.
            int_DotoLoadCount = 1;
            mylab_ShowDotoList.Tag = 0;
            // The loop runs from the last index down, so removing a control never shifts an index
            // still to be visited. Each control is disposed because Controls.Remove alone does not
            // dispose it.
            for (int i = this.myPan_NoteDataList.Controls.Count - 1; i >= 0; i--)
            {
                Control ctrl = this.myPan_NoteDataList.Controls[i];
                this.myPan_NoteDataList.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            this.mypan_DotoList.Controls.Clear();
            // These are static members of PageCustNote2, shared by every instance, and they are
            // cleared before new cards are created.
            PageCustNote2.PCNMonthMaxObj = null;
            PageCustNote2.PCNFirstIndexObj = null;
            //根据所有数据集进行筛选  条件为item_warn<>'1'

            DataRow[] RowsDto = base.AppDataSet.Tables["aop_itemnote"].Select("item_warn <> '1' or item_warn is null", "item_lastdate desc");
            // Rows not flagged item_warn = '1', including null flags, become follow-record cards,
            // newest item_lastdate first. myLinkNote appears only when there are 10 or more of
            // them.
            myLinkNote.Visible = RowsDto.Length >= 10 ? true : false;


            for (int j = 0; j < RowsDto.Length; j++)
            {
                string sItem_id = RowsDto[j]["item_id"].ToString();
                PageCustNote2 pgCore = new PageCustNote2(RowsDto[j], myPan_NoteDataList.Width);
                pgCore.Dock = DockStyle.Bottom;
                pgCore.AutoSize = true;
                pgCore.Name = sItem_id;
                // The card raises these events to pass focus back to the list, to remove itself,
                // to be moved into the to-do panel, and to report a submit.
                pgCore.OnGetParentWinFouce += new PageCustNote2.GetParentWinFouce(PCN_OnGetParentWinFouce);
                pgCore.OnDeleteSingleTodo += new PageCustNote2.DeleteSingleTodo(PCN_OnDeleteSingleTodo);
                pgCore.OnUpdateScrollBody += new PageCustNote2.UpdateScrollBody(PCN_OnUpdateScrollBody);
                pgCore.Submited += new EventHandler(PCN_Submited);
                myPan_NoteDataList.Controls.Add(pgCore);
            }

            // The count is set to 0 again, so the header reads 待办（0） when no flagged rows exist.
            mylab_ShowDotoList.Tag = 0;
            myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
            RowsDto = base.AppDataSet.Tables["aop_itemnote"].Select("item_warn = '1'",
                 "item_lastdate desc"); //根据item_lastdate排序（时间倒序）
            // The rows are sorted newest first, so this reverse loop adds the oldest flagged row
            // first.
            for (int j = RowsDto.Length - 1; j >= 0; j--)
            {
                string sItem_id = RowsDto[j]["item_id"].ToString();
                string strbody = RowsDto[j]["item_name"].ToString();
                // A blank item_name falls back to text taken from item_body, with 30 passed to
                // CommonSrv.ExtractText.
                if (strbody.Trim() == "")
                {
                    strbody = CommonSrv.ExtractText(RowsDto[j]["item_body"].ToString(), 30);
                }
                // DateTime.Parse requires item_warndate to hold a parseable date string. An empty
                // value throws, and this method has no catch.
                SingleTodoCtrl ctrl = new SingleTodoCtrl(sItem_id, strbody, DateTime.Parse(RowsDto[j]["item_warndate"].ToString()));
                ctrl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                ctrl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                ctrl.Submited += new EventHandler(STC_Submited);
                ctrl.Dock = DockStyle.Top;
                ctrl.Name = sItem_id;
                mypan_DotoList.Controls.Add(ctrl);
                // Only the first control added (the oldest flagged row) sets the panel height and
                // the count. The height is 26 px per item_warncount, capped at 3. For example, a
                // count of 5 gives 78 px and a count of 2 gives 52 px.
                if (mypan_DotoList.Controls.Count == 1)
                {
                    // Convert.ToInt16 throws if item_warncount is not a number or is outside the
                    // short range.
                    int li_Count = Convert.ToInt16(RowsDto[j]["item_warncount"].ToString());
                    li_Count = li_Count > 3 ? 3 : li_Count;
                    mypan_DotoList.AutoSize = false;
                    mypan_DotoList.Height = 26 * li_Count;
                    mylab_ShowDotoList.Tag = RowsDto[j]["item_warncount"].ToString();
                    myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
                }
                // strLastItemID is filled only while it is still empty, so an earlier value
                // survives a reload.
                if (strLastItemID == string.Empty)
                {
                    strLastItemID = sItem_id;
                }

            }
            // With no to-do rows, the panel sizes itself and the count returns to 0.
            if (mypan_DotoList.Controls.Count == 0)
            {
                mypan_DotoList.AutoSize = true;
                mylab_ShowDotoList.Tag = 0;
            }
            // The expander label is disabled when the panel is already tall enough for every item.
            // For example, a count of 2 gives 52 = 2 × 26, so it is disabled. A count of 5 gives
            // 78 ≠ 130, so it stays enabled.
            if (mypan_DotoList.Height == int.Parse(mylab_ShowDotoList.Tag.ToString()) * 26)
            {
                mylab_ShowDotoList.Enabled = false;
            }
            this.mypan_MainBody.AutoScrollPosition = new Point(0, 0);


        }

        /// <summary>
        /// This runs when a follow-record card reports a state change. Only the state "进行中" has an
        /// effect: the item becomes a to-do control, the count goes up by one, and the card is
        /// removed and disposed. Any other state changes nothing.
        /// </summary>
        void PCN_OnUpdateScrollBody(TodoModel TM, Control Ctrl)
        {
            if (TM.strState == "进行中")
            {
                // An empty title falls back to the content text for the to-do caption.
                SingleTodoCtrl ctrl = new SingleTodoCtrl(TM.strItemID, TM.strTitle == "" ? TM.strContent : TM.strTitle, TM.Time_Value);
                ctrl.Dock = DockStyle.Bottom;
                ctrl.Name = TM.strItemID;
                ctrl.OnUpdateScrollBody += new SingleTodoCtrl.UpdateScrollBody(STC_OnUpdateScrollBody);
                ctrl.OnDeleteSingleTodo += new SingleTodoCtrl.DeleteSingleTodo(STC_OnDeleteSingleTodo);
                ctrl.Submited += new EventHandler(STC_Submited);
                mypan_DotoList.Controls.Add(ctrl);

                // The Tag may hold an int or the item_warncount string, so it goes through
                // ToString and int.Parse before the increment.
                mylab_ShowDotoList.Tag = int.Parse(mylab_ShowDotoList.Tag.ToString()) + 1;

                myLabel2.Text = "待办（" + mylab_ShowDotoList.Tag + "）";
                this.myPan_NoteDataList.Controls.Remove(Ctrl);
                Ctrl.Dispose();

            }
        }

        void PCN_OnDeleteSingleTodo(Control Ctrl)
        {
            this.myPan_NoteDataList.Controls.Remove(Ctrl);
            Ctrl.Dispose();
        }

        void PCN_OnGetParentWinFouce()
        {
            this.myPan_NoteDataList.Focus();
        }

        private void myDataListContract_ControlRemoved(object sender,
                ControlEventArgs e)
        {
        }

        private void myDataListContract_ControlAdded(object sender,
                ControlEventArgs e)
        {
        }

        /// <summary>
        /// The body runs only when the first table has at least one row. It reads row 0 of both
        /// Tables[0] and Tables["aop_item"].
        /// </summary>
        public void AddFiled()
        {
            if (base.AppDataSet.Tables.Count > 0 //有数据表
                   && base.AppDataSet.Tables[0].Rows.Count > 0) //有数据行
            {
                try
                {
                    // The loaded name is stored in both the label's Text and its Tag.
                    this.lbName
                        .Tag = this.lbName.Text = base.AppDataSet.Tables["aop_item"]
                        .Rows[0]["item_name"].ToString();
                    // 父级
                    string strParent = base.AppDataSet.Tables[0]
                            .Rows[0]["item_parent"].ToString();
                    //添加父亲级菜单的别名
                    myLabelParent.Text = "转移至...";  
                    // The parent name is taken from the cache only if the parent is a non-deleted
                    // B21 entry.
                    DataRow[] drArray= WinSrv.ItemCache.Tables["aop_item"]
                           .Select("type1_type  ='B21' " // 父级对象
                           + " AND item_del='0' AND item_id = '" +strParent + "'");
                    if (drArray.Length > 0)
                       myLabelParent.Text = drArray[0]["item_name"].ToString();
                    else
                    {
                        // When the parent is not a live B21 folder in the cache, the default
                        // folder of the item's type is used. If that is not a live B21 or B20
                        // folder either, the first live B21 by item_no is used.
                        string pitem_type = base.AppDataSet.Tables[0]
                          .Rows[0]["item_type"].ToString();
                        string new_parent = "";
                        // The default parent comes from the type1_dir of the B22 type row whose
                        // type1_id matches the item's type. If no row matches, rows[0] throws and
                        // the general catch below reports it.
                        DataSet ds = WinSrv.ItemTypeGet("B22");
                        DataTable dt = ds.Tables[0];
                        DataRow[] rows = dt.Select("type1_id='" + pitem_type + "'");
                        new_parent = rows[0]["type1_dir"].ToString();

                        DataRow[] drArray1 = WinSrv.ItemCache.Tables["aop_item"]
                            .Select("type1_type in ('B21','B20')"
                                + " and item_del='0' AND item_id = '" + new_parent + "'");
                        // If that default is not a live B21 or B20 entry, the live B21 with the
                        // smallest item_no is used. If none exists, indexing [0] throws into the
                        // catch.
                        if (drArray1.Length <= 0)
                        {
                            drArray1 = WinSrv.ItemCache.Tables["aop_item"]
                               .Select("type1_type ='B21' and item_del='0'", " item_no asc");
                            new_parent = drArray1[0]["item_id"].ToString();
                        }

                        // The substitute parent is written only to the in-memory row. Nothing in
                        // this method sends it to the server.
                        base.AppDataSet.Tables[0].Rows[0]["item_parent"] = new_parent;

                        DataRow[] drArray2 = WinSrv.ItemCache.Tables["aop_item"]//重新获取父级的名字
                         .Select("type1_type in ('B21','B20') "
                             + " AND item_del='0' AND item_id = '" + new_parent + "'"); 
                       myLabelParent.Text = drArray2[0]["item_name"].ToString();
                    }
                    

                    // 所属人
                    this.myPanelOwn.Controls.Clear();

                    MyLinkLabel labelOwn = null;
                    // Each owner row becomes a link. Name holds the user id, and Tag marks the
                    // source table, so the shared myLabelOwn_Click can tell owner links apart from
                    // tag links.
                    foreach (DataRow dRow in base.AppDataSet.Tables["aop_itemowns"].Rows)
                    {
                        string strView = dRow["itemowns_username"].ToString();

                        labelOwn = new MyLinkLabel();

                        labelOwn.AutoSize = true;
                        labelOwn.TextAlign = ContentAlignment.TopLeft;
                        labelOwn.LinkBehavior = LinkBehavior.HoverUnderline;
                        labelOwn.Margin = new Padding(1, 6, 1, 0);
                        labelOwn.Text = strView;
                        labelOwn.Dock = DockStyle.Left;
                        labelOwn.Tag = "aop_itemowns";
                        labelOwn.Name = dRow["itemowns_user"].ToString();
                        labelOwn.LinkColor = Color.FromArgb(78, 99, 144);
                        labelOwn.Click += new EventHandler(myLabelOwn_Click);

                        labelOwn.Parent = this.myPanelOwn;
                        this.myPanelOwn.Controls.Add(labelOwn);
                    }
                    // The add control is added after the owner links so it follows them.
                    this.myPanelOwn.Controls.Add(this.menuOwnAdd); //添加加号模块

                    // 标签
                    this.myPanelTag.Controls.Clear();
                    MyLinkLabel labelTag = null;
                    // Tag links follow the owner pattern, with Tag set to "aop_itemtags" and Name
                    // set to the tag id. mypict_CustTag is appended after them.
                    foreach (DataRow dRow in base.AppDataSet.Tables["aop_itemtag"].Rows)
                    {
                        string strView = dRow["typetag_name"].ToString();

                        labelTag = new MyLinkLabel();

                        labelTag.AutoSize = true;
                        labelTag.LinkBehavior = LinkBehavior.HoverUnderline;
                        labelTag.Margin = new Padding(1, 6, 1, 0);
                        labelTag.Text = strView;
                        labelTag.Tag = "aop_itemtags";
                        labelTag.Name = dRow["itemtag_tag"].ToString();
                        labelTag.LinkColor = Color.FromArgb(78, 99, 144);
                        labelTag.Click += new EventHandler(myLabelOwn_Click);
                        labelTag.Parent = this.myPanelTag;
                        this.myPanelTag.Controls.Add(labelTag);
                    }
                    this.myPanelTag.Controls.Add(this.mypict_CustTag);


                    // 自定义项目
                    string strType1 = base.AppDataSet.Tables["aop_item"]
                            .Rows[0]["item_type"].ToString();
                    {
                        // 加载自定义字段
                        DataTableSrv dtableSrv = new DataTableSrv(
                        WinSrv.ItemCache.Tables["aop_typecol"]);
                        // The custom-field definitions for this item type with typecol_sta = '1'
                        // are copied in typecol_no order. The form is built only when at least one
                        // exists.
                        string strfilter1 = "typecol_type='" + strType1 + "' and " +
                        " typecol_sta='1' "; //要求是子表过滤出来的

                        DataTable colCacheTable = dtableSrv.Copy(strfilter1, "typecol_no");
                        if (colCacheTable.Rows.Count > 0)
                        {

                            //设计Table构架的
                            ResSrv.BuildTypeColForm(this, colCacheTable, this.panelProperty,
                                true, 105, this.panelProperty.Width - 20, true,
                            base.AppDataSet.Tables["aop_item"], true); //构建自定义表的新表单
                        }

                        // The fields are made read-only even when no custom columns were built.
                        setReadOnly(true);
                    }


                }
                catch (WebException web)
                {
                    // The first argument is the GUID of the WebException type, so it is the same
                    // for every network failure.
                    base.MessageBoxShow(web.GetType().GUID.ToString(),
                            "网络中断或者不稳定，请检查您的网络。", web);
                }
                catch (Exception ex)
                {
                    base.MessageBoxShow(ex.Message, ex.ToString(), false);
                }
                // The audit labels are set outside the try, so they update even after a failure
                // above. A missing "aop_item" row would throw here unhandled.
                this.mylab_CreateMan.Text = "创建人：" + base.AppDataSet.Tables["aop_item"]
                    .Rows[0]["item_firstuser"].ToString();
                this.mylab_CreateTime.Text = "创建时间：" + base.AppDataSet
                        .Tables["aop_item"].Rows[0]["item_firstdate"].ToString();
                this.mylab_UpdateMan.Text = "更新人员：" + base.AppDataSet.Tables["aop_item"]
                    .Rows[0]["item_lastuser"].ToString();

                this.mylab_UpdateTime.Text = "更新时间：" + base.AppDataSet
                        .Tables["aop_item"].Rows[0]["item_lastdate"].ToString();
            }

        }

        //加载相关人员数据
        private void AddContart()
        {
            try
            {
                this.myDataListContract.Controls.Clear();
                // At most the first 3 "aop_itemman" rows are turned into cards, and rows marked
                // Deleted are skipped.
                int li_Count = 3;

                if (li_Count > base.AppDataSet.Tables["aop_itemman"].Rows.Count)
                {
                    li_Count = base.AppDataSet.Tables["aop_itemman"].Rows.Count;
                }
                //填充最近联系人
                for (int i = 0; i < li_Count; i++)
                {
                    if (base.AppDataSet.Tables["aop_itemman"].Rows[i].RowState != DataRowState.Deleted)
                    {
                        userControlItemCard card = new userControlItemCard(
                        base.AppDataSet.Tables["aop_itemman"].Rows[i], false);
                        card.Dock = DockStyle.Bottom;
                        card.Tag = base.AppDataSet.Tables["aop_itemman"].Rows[i];
                        card.Size = new Size(myDataListContract.Size.Width, card.Size.Height);
                        card.OnDeleteSingleMan += new userControlItemCard.DeleteSingleMan(card_OnDeleteSingleMan);
                        card.OnUpdateSingleMan += new userControlItemCard.UpdateSingleMan(card_OnUpdateSingleMan);
                        this.myDataListContract.Controls.Add(card);
                    }
                }
                // The expand box shows whenever fewer cards than rows exist. For example, 5 rows
                // give 3 cards, so it shows. 2 rows give 2 cards, so it hides. A deleted row among
                // the first three also makes it show.
                mypan_OpenCloseBox.Visible = myDataListContract.Controls.Count == base.AppDataSet.Tables["aop_itemman"].Rows.Count ? false : true;
            }
            catch { }

        }
        //上一级地目录
        private void myPanelParent_Click(object sender, EventArgs e)
        {


            string str_ParentItemID = base.AppDataSet.Tables[0]
                .Rows[0]["item_parent"].ToString();

            // The group picker opens at the current parent. A returned item whose Tag is empty
            // stands for the root and is refused.
            FormListGroup listGroup = new FormListGroup("B2", str_ParentItemID, "");
            if (listGroup.ShowDialog() == DialogResult.OK)
            {
                HashItem item = listGroup.Message as HashItem;
                if (item.Tag == "")
                {
                    MessageBoxShow("不允许移到根目录下，请重新选择！");
                    return;
                }
                //转移数据到新的模块
                base.AppDataSet.Tables["aop_item"].Rows[0]["item_parent"]
                        = item.Value;
                myLabelParent.Text = item.Text;
                this.menuStripSave_Click(sender, new EventArgs());
            }
        }




        private void myPanelOwn_Click(object sender, EventArgs e)
        {
            mypan_MainBody.Focus();
        }
        private void myPanelTag_Click(object sender, EventArgs e)
        {
            mypan_MainBody.Focus();
        }

        private void ShowTextCtrl()
        {
            // These two methods switch the name box between a black-bordered white edit look and a
            // borderless grey look. Refresh repaints straight away.
            this.myPanel29.BorderColor = Color.Black;
            lbName.BackColor = Color.White;
            myPanel29.Refresh();

        }

        private void HiddenTextCtrl()
        {
            this.myPanel29.BorderColor = Color.Transparent;
            lbName.BackColor = Color.FromArgb(242, 242, 242);
            myPanel29.Refresh();
        }

        /// <summary>
        /// 重新加载客户是
        /// </summary>
        public void AgainLoadCustomerKey()
        {
            // The property panel is hidden while it is cleared and rebuilt, then shown again.
            // Unlike AddFiled, it uses the full panel width, passes false as the seventh argument,
            // and does not call setReadOnly.
            this.panelProperty.Visible = false;
            this.panelProperty.Controls.Clear();
            // 自定义项目
            string strType1 = base.AppDataSet.Tables["aop_item"]
                    .Rows[0]["item_type"].ToString();

            // 加载自定义字段
            DataTableSrv dtableSrv = new DataTableSrv(
            WinSrv.ItemCache.Tables["aop_typecol"]);
            string strfilter1 = "typecol_type='" + strType1 + "' and " +
            " typecol_sta='1' "; //要求是子表过滤出来的

            DataTable colCacheTable = dtableSrv.Copy(strfilter1, "typecol_no");
            if (colCacheTable.Rows.Count > 0)
            {

                //设计Table构架的
                ResSrv.BuildTypeColForm(this, colCacheTable, this.panelProperty,
                    true, 105, this.panelProperty.Width, false,
                    base.AppDataSet.Tables["aop_item"], true); //构建自定义表的新表单
            }
            this.panelProperty.Visible = true;
        }

        private void myPanel9_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks are split into three zones by X: below 16 gives "3", 16 to 31 gives "2", and
            // 32 or more gives "1". Clicking the zone already chosen resets it to "0" and shows
            // g000. For example, with Tag "2", a click at X 20 gives "0" and a click at X 5 gives
            // "3". myPanel9.Tag must not be null here.
            if (e.X < 16)
            {
                if (myPanel9.Tag.ToString() == "3")
                {
                    myPanel9.Tag = "0";
                    myPanel9.BackgroundImage = Resources.g000;
                } //其他的跟方法如此 
                else
                {
                    myPanel9.Tag = "3";
                }
            }

            else if (e.X < 32)
            {
                if (myPanel9.Tag.ToString() == "2")
                {
                    myPanel9.Tag = "0";
                    myPanel9.BackgroundImage = Resources.g000;
                }
                else
                {
                    myPanel9.Tag = "2";
                }

            }
            else
            {
                if (myPanel9.Tag.ToString() == "1")
                {
                    myPanel9.Tag = "0";
                    myPanel9.BackgroundImage = Resources.g000;
                }
                else
                {
                    myPanel9.Tag = "1";
                }
            }
            try
            {
                // The chosen value is saved at once as item_no. OnSubmited is raised, then
                // AcceptChanges marks the rows unchanged.
                base.AppDataSet.Tables[0]
                  .Rows[0]["item_no"] = myPanel9.Tag.ToString();
                WinSrv.ItemDataSet("B22",
                    base.AppDataSet, false);
                base.OnSubmited();
                base.AppDataSet.AcceptChanges();
            }
            catch (WebException web)
            {
                base.MessageBoxShow(web.GetType().GUID.ToString(),
                        "网络中断或者不稳定，请检查您的网络。", web);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void myPanel9_MouseMove(object sender, MouseEventArgs e)
        {
            // myLabel1.Tag records which zone image is showing, so the image is reassigned only
            // when the pointer crosses into another zone.
            if (e.X < 16)
            {
                if (myLabel1.Tag.ToString() != "3")
                {
                    myLabel1.Tag = "3";
                    myPanel9.BackgroundImage = Resources.g100;

                }
            }
            else if (e.X < 32)
            {
                if (myLabel1.Tag.ToString() != "2")
                {
                    myLabel1.Tag = "2";
                    myPanel9.BackgroundImage = Resources.g110;

                }
            }
            else
            {
                if (myLabel1.Tag.ToString() != "1")
                {
                    myLabel1.Tag = "1";
                    myPanel9.BackgroundImage = Resources.g111;
                }
            }
        }

        /// <summary>
        /// On leave, the image is restored from the saved value in myPanel9.Tag. Any value other
        /// than "3", "2" or "1", such as "10", gives g000. myLabel1.Tag is synced so the next move
        /// compares against the image actually shown.
        /// </summary>
        private void myPanel9_MouseLeave(object sender, EventArgs e)
        {
            if (myPanel9.Tag != null)
            {
                if (myPanel9.Tag.ToString() == "3")
                {
                    myPanel9.BackgroundImage = Resources.g100;
                }
                else if (myPanel9.Tag.ToString() == "2")
                {
                    myPanel9.BackgroundImage = Resources.g110;
                }
                else if (myPanel9.Tag.ToString() == "1")
                {
                    myPanel9.BackgroundImage = Resources.g111;
                }
                else
                {
                    myPanel9.BackgroundImage = Resources.g000;
                }
                myLabel1.Tag = myPanel9.Tag;
            }
            else
            {
                myPanel9.BackgroundImage = Resources.g000;
                myLabel1.Tag = "0";
            }
        }

        private void button1_MouseClick(object sender, MouseEventArgs e)
        {
            myPanel9.BackgroundImage = Resources.g000;
            // "10" is written to both item_no and the Tag, but nothing is saved here.
            base.AppDataSet.Tables[0]
                    .Rows[0]["item_no"] = myPanel9.Tag = "10";
        }



        private void myDataListContract_SizeChanged(object sender, EventArgs e)
        {

        }

        private void myPanel3_SizeChanged(object sender, EventArgs e)
        {
            // myPanel11 keeps myPanel3's width and sits 10 px below it.
            this.myPanel11.Width = this.myPanel3.Width;
            this.myPanel11.Top = this.myPanel3.Top
                + this.myPanel3.Height + 10;
        }

        private void TsmSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The link is the owner label stored in cmsOwn.Tag.
                MyLinkLabel link = this.cmsOwn.Tag as MyLinkLabel;
                //先把当前修改放到第1位  然后进行调换，然后把＋放到最后一个
                int li_ControlCount = this.myPanelOwn.Controls.Count;
                int li_StartIndex = 0; //记录过滤控件使用
                //第一个往后移动一位  其他从右往左移动一位  + 放到最后一个
                List<MyLinkLabel> myList = new List<MyLinkLabel>();
                ///遍历controls 获取leftLable Lable控件
                for (int i = 0; i < li_ControlCount; i++)
                {
                    // Each pass either removes one control or moves the index forward. Count minus
                    // index therefore drops by exactly one per pass, so the index stays inside the
                    // collection for all passes. Every MyLinkLabel except the chosen one is
                    // removed in order and kept in myList. The chosen link and any non-label
                    // controls stay.
                    if (this.myPanelOwn.Controls[li_StartIndex].GetType() == typeof(MyLinkLabel))
                    {
                        //到当前控件跳过
                        if (this.myPanelOwn.Controls[li_StartIndex] == link)
                        {
                            li_StartIndex++;
                            continue;
                        }
                        //非当前控件使用list保存然后移除
                        myList.Add((MyLinkLabel)this.myPanelOwn.Controls[li_StartIndex]);
                        this.myPanelOwn.Controls.Remove(this.myPanelOwn
                            .Controls[li_StartIndex]);
                    }
                    else
                    {
                        li_StartIndex++;
                    }
                }
                // The removed labels are added back after the chosen one, and menuOwnAdd is added
                // last.
                for (int i = 0; i < myList.Count; i++)//放到最后一位
                {
                    this.myPanelOwn.Controls.Add(myList[i]);
                }
                //添加最后的+
                this.myPanelOwn.Controls.Add(this.menuOwnAdd);
                //交换序号小的和这个控件的序号
                DataRow CurrRow = base.AppDataSet.Tables["aop_itemowns"].Select("itemowns_username='" + link.Text.Replace("'", "''") + "'")[0];//简缩小的控件
                // The owner row with the lowest itemowns_no swaps numbers with the chosen row, so
                // the chosen owner takes the first position. If the chosen row is already first,
                // the swap changes nothing.
                DataRow firstRow = base.AppDataSet.Tables["aop_itemowns"].Select("", "itemowns_no")[0];
                string sI = CurrRow["itemowns_no"].ToString();
                CurrRow["itemowns_no"] = firstRow["itemowns_no"].ToString();
                firstRow["itemowns_no"] = sI;
                // item_own takes the chosen owner's user id, and the change is saved before
                // AcceptChanges.
                base.AppDataSet.Tables["aop_item"].Rows[0]["item_own"] = CurrRow["itemowns_user"].ToString();
                WinSrv.ItemDataSet("B22", base.AppDataSet, false);
                //提交数据
                base.AppDataSet.AcceptChanges();
                og(this.myPanelOwn.Controls[0].Name);
            }
            catch (WebException web)
            {
                base.MessageBoxShow(web.GetType().GUID.ToString(),
                        "网络中断或者不稳定，请检查您的网络。", web);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void MyTableUserControl_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The border and white background are applied once, when the first card arrives while the
        /// list is still transparent.
        /// </summary>
        private void myPan_NoteDataList_ControlAdded(object sender, ControlEventArgs e)
        {
            if (myPan_NoteDataList.BorderColor == Color.Transparent)
            {
                myPan_NoteDataList.BorderColor = Color.FromArgb(228, 228, 228);
                myPan_NoteDataList.BackColor = Color.White;
            }


        }

        private void myPan_NoteDataList_ControlRemoved(object sender, ControlEventArgs e)
        {
            // When the last card goes, the list turns transparent again.
            if (myPan_NoteDataList.Controls.Count == 0)
            {
                myPan_NoteDataList.BorderColor = Color.Transparent;
                myPan_NoteDataList.BackColor = Color.Transparent;
            }
        }

        private void mypan_DotoList_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Removing the last to-do hides both mypan_RightBottomBox and myPanel12.
            if (mypan_DotoList.Controls.Count == 0)
            {
                if (mypan_RightBottomBox.Visible == true)
                {
                    mypan_RightBottomBox.Visible = myPanel12.Visible = false;
                }
            }
        }

        private void mypan_MainBody_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        private void myPictureBox1_MouseEnter(object sender, EventArgs e)
        {
            myPictureBox1.BackColor = Color.FromArgb(211, 229, 249);
        }

        private void myPictureBox1_MouseLeave(object sender, EventArgs e)
        {
            myPictureBox1.BackColor = Color.Transparent;
        }

        private void myPictureBox2_Click(object sender, EventArgs e)
        {
            //默认是一步点击
            for (int i = 0; i < _noteMenuStrip.Items.Count; i++)
            {
                // Separators are skipped by the type check. Each menu item's Tag must split on '|'
                // into at least four fields, or the index throws.
                if (_noteMenuStrip.Items[i] is ToolStripMenuItem)
                {

                    string strJsonStr = _noteMenuStrip.Items[i].Tag.ToString(); ;

                    // The first item whose fourth field is "4" opens a FormTask without blocking,
                    // owned by this control. Only that item is used, because the loop stops there.
                    if (strJsonStr.Split(new char[] { '|' })[3].ToString() == "4")
                    {
                        string strEvent = strJsonStr.Split(new char[] { '|' })[0].ToString();
                        string strOption = strJsonStr.Split(new char[] { '|' })[2].ToString();
                        FormTask frm2 = new FormTask("");
                        frm2.Text = "云记 - 待办";
                        frm2.strRoot = base.AppID;
                        frm2.Submited += new EventHandler(formNote_Submited);
                        frm2.Show(this);
                        break;
                    }
                }
            }
        }


    }
}
