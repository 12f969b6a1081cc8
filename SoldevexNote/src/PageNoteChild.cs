/*
 * Shows one note as a selectable row in a parent list. The constructor fills the title, date and
 * owner line, customer link, tag line and status icons from a DataRow; the context menu and the
 * note form then keep the row, its Row data and the server in step when a note is saved, deleted,
 * reassigned or archived to a customer. Setting the customer or tag text hides or shows its panel,
 * and those VisibleChanged handlers call SetSize to recompute the row height, which raises
 * EnveType once loading is done. Mouse handlers start a drag and do plain, Ctrl and Shift
 * selection using Checked, the IsFirst anchor and the list's HasFirst flag. SetMsg and ClearMsg
 * add or remove a month-summary footer built from EndDate (refreshed by GetTime) and Amt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.PendingItems;
using Soldevex.Win;

namespace Soldevex.Note
{
    public partial class PageNoteChild : MyControlChild
    {
        private static string[] fileSuffix = new string[] { ".zip", ".rar", ".doc", ".xls", ".ppt", ".txt", ".docx", ".xlsx" };//文件图片
        private static string[] filePic = new string[] { ".bmp", ".jpg", ".jpeg", ".png","BMP","JPG","JPEG" };//图片

        /// <summary>
        /// Backing delegate for OnEventHandler; pItemChild_MouseHover raises it with this row as
        /// sender.
        /// </summary>
        private EventHandler _eventHandler;
        /// <summary>
        /// Backing delegate for EnveType. It is invoked with a boxed bool as sender rather than the
        /// row: true after content changes such as a save, delete or unarchive, false after an
        /// archive or a height change from SetSize.
        /// </summary>
        private EventHandler _eventDelegate;

        /// <summary>
        /// Starts as the current time and is overwritten by GetTime; SetMsg uses it as the anchor
        /// month for the footer text.
        /// </summary>
        public DateTime EndDate;
        /// <summary>
        /// Record count printed in the SetMsg footer; nothing in this class sets it.
        /// </summary>
        public int Amt;
        /// <summary>
        /// Set to true by SetMsg once a footer has been added.
        /// </summary>
        public bool IsAct;
        /// <summary>
        /// Marks the anchor of a Shift-click range. A plain click sets it, a Ctrl-click that checks
        /// the row sets it, and after a delete the newly checked row gets it.
        /// </summary>
        public bool IsFirst;
        /// <summary>
        /// Stays false for the whole constructor so that SetSize does not raise EnveType while the
        /// row is first being built.
        /// </summary>
        private bool IsLoad;

        /// <summary>
        /// 行的背景色
        /// </summary>
        [DescriptionAttribute("项目行的颜色")]
        [Category("框架")]
        public Color RowBackColor
        {
            // Passes straight through to pItemChild, the docked top strip of the row.
            get { return this.pItemChild.BackColor; }
            set { this.pItemChild.BackColor = value; }
        }
        /// <summary>
        /// 鼠标悬停事件
        /// </summary>
        public event EventHandler OnEventHandler
        {
            add { _eventHandler += value; }
            remove { _eventHandler -= value; }
        }
        /// <summary>
        /// 数据或高度变化时的通知事件
        /// </summary>
        public event EventHandler EnveType
        {
            add { _eventDelegate += value; }
            remove { _eventDelegate -= value; }
        }
        /// <summary>
        /// 生成笔记项
        /// </summary>
        /// <param name="dataRowItem"></param>
        public PageNoteChild(DataRow dataRowItem)
        {

            // Set before InitializeComponent, so EndDate always has a value even if GetTime is
            // never called.
            EndDate = DateTime.Now;
            InitializeComponent();

            // Tag and Row point to the same DataRow. DbItemName_MouseUp reads it through Tag; the
            // menu handlers read and write it through Row.
            this.Tag = this.Row = dataRowItem;
            // The item_id string becomes AppID, the key passed to every WinSrv rights check and
            // update for this row.
            this.AppID = dataRowItem["item_id"].ToString();
            string strName = dataRowItem["item_name"].ToString();//笔记名

            // A blank name falls back to text taken from the note body, with 30 passed as the
            // length argument.
            if (strName.Trim() == "")
                strName = CommonSrv.ExtractText(dataRowItem["item_note"].ToString(), 30);

            // Whitespace-only input becomes "无标题". Otherwise names longer than 25 characters are
            // cut, so a 40-character name shows only its first 25.
            this.DbItemName.Text = string.IsNullOrEmpty(strName.Trim()) ? "无标题" : strName.Length <= 25 ? strName : strName.Substring(0, 25);
            // CRLF pairs are turned into spaces so the title stays on one line.
            this.DbItemName.Text = this.DbItemName.Text.Replace("\r\n", " ");

            // The reminder icon shows only when item_warn is exactly "1". Its VisibleChanged
            // handler keeps the flowLayoutPanel2 spacer in step.
            this.DbItemWarnSta.Visible = dataRowItem["item_warn"].ToString() == "1";

            string strNote = dataRowItem["root_name"].ToString();//所属客户

            // Setting this text runs DbItemRoot_TextChanged, which hides myPanel5 when the text is
            // blank. That hide reaches SetSize, but IsLoad is still false here, so no event is
            // raised.
            this.DbItemRoot.Text = string.IsNullOrEmpty(strNote) ? "" : strNote;

            // This direct cast needs item_lastdate to hold a DateTime; DBNull or any other type
            // throws InvalidCastException.
            DateTime dayTime = (DateTime)dataRowItem["item_lastdate"];//最后更新时间

            // GetTagName turns the semicolon-separated tag ids into space-separated names.
            this.btnLabel.Text = GetTagName(dataRowItem["item_tag"].ToString());//收藏夹名
            if (this.btnLabel.Text.Trim() == "")
                this.myPanel6.Visible = false;

            // Date-only default. It is replaced by date plus owner name below when the owner is
            // found in the cache.
            this.DbItemLogUser.Text = dayTime.ToString("yyyy-MM-dd HH:mm");//日记时间

            string ownId = dataRowItem["item_own"].ToString();//所属用户



            // Rows.Find searches by primary key, so the cached aop_item table must have one
            // defined.
            if (!string.IsNullOrEmpty(ownId))
            {
                DataRow ownRow = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(ownId);
                if (ownRow != null)
                {
                    string userName = ownRow["item_name"].ToString();
                    // If the owner has no cached photo, the image looked up with an empty id is
                    // used instead.
                    Image img = WinSrv.ItemCacheUserPhoto(ownId);
                    if (img != null)
                        this.DbItemPhoto.Image = img;
                    else
                        this.DbItemPhoto.Image = WinSrv.ItemCacheUserPhoto("");
                    this.DbItemLogUser.Text = dayTime.ToString("yyyy-MM-dd HH:mm") + " " + userName;
                }
            }

            // Any value other than "0" or empty counts as set; for example "1" gives true and ""
            // gives false.
            bool IsNotebbs = dataRowItem["item_notebbs"].ToString() == "0" || string.IsNullOrEmpty(dataRowItem["item_notebbs"].ToString()) ? false : true;
            // The attachment icon shows when item_file is non-empty or when the note HTML contains
            // "<IMG" in any letter case, because the text is upper-cased first.
            this.myPictureBoxSuffix.Visible = string.IsNullOrEmpty(dataRowItem["item_file"].ToString()) && !dataRowItem["item_note"].ToString().ToUpper().Contains("<IMG") ? false : true;
            // Runs after the attachment icon's visibility is set, so this value, which depends
            // only on item_file, is the one that stays even if myPictureBoxSuffix_VisibleChanged
            // also set the spacer.
            this.flowLayoutPanel1.Visible = string.IsNullOrEmpty(dataRowItem["item_file"].ToString()) ? false : true;
            this.myPictureBoxNotebbs.Visible = IsNotebbs;

            // Computes the starting height from the panels that are now visible; no event is
            // raised yet because IsLoad is false.
            this.SetSize();
            this.IsLoad = true;

        }

        /// <summary>
        /// Splits on ';' and looks up each piece through WinSrv.ItemCacheTagName, joining the
        /// results with spaces and trimming the ends. For example, "3;8" becomes "name3 name8". An
        /// empty input still gives one empty piece, which is looked up once.
        /// </summary>
        public string GetTagName(string strId)
        {
            string[] sodes = strId.Split(';');
            string tagName="";
            for (int i = 0; i < sodes.Length; i++)
            {
                tagName =tagName +" "+ WinSrv.ItemCacheTagName(sodes[i].ToString());
            }
            return tagName.Trim();
        }

        /// <summary>
        /// Runs when a FormNote opened from this row raises Submited. It reads the form's dataset
        /// and either removes this row or refreshes its text from the saved data.
        /// </summary>
        void formNote_Submited(object sender, EventArgs e)
        {
            FormNote note = sender as FormNote;
            if (note != null)
            {
                if (note.AppDataSet != null)
                {
                    // The first aop_item row in the form's dataset is the note that was edited.
                    DataRow dataRow = note.AppDataSet.Tables["aop_item"].Rows[0];
                    if (dataRow.RowState == DataRowState.Deleted)
                    {
                        // The next sibling is read before this row is removed, since it can no
                        // longer be reached from this row afterwards.
                        MyControlChild pChild = this.NextControlChild();
                        this.ParentDataList.Remove(this);
                        if (pChild != null)
                        {
                            // The check moves to the next row only if this row was checked, so an
                            // unchecked deleted row leaves the selection as it was.
                            if (this.Checked)
                                pChild.Checked = true;
                        }
                        // Commits the deletion in the form's dataset, which removes the deleted
                        // row from that table.
                        note.AppDataSet.AcceptChanges();
                    }
                    else
                    {
                        string strName = dataRow["item_name"].ToString();//笔记名
                        // Unlike the constructor, this path does not cut the title to 25
                        // characters.
                        this.DbItemName.Text = string.IsNullOrEmpty(strName.Trim()) ? "无标题" : strName;
                        this.DbItemName.Text = this.DbItemName.Text.Replace("\r\n", " ");
                        // After a save the customer text is shown with the "来自：" prefix; an empty
                        // root_name leaves the label blank, which hides myPanel5.
                        this.DbItemRoot.Text = dataRow["root_name"].ToString() == "" ? "" : "来自：" + dataRow["root_name"].ToString();
                        // Writes the new customer id back into Row, because the mail, SMS and
                        // customer-link handlers read item_root from there.
                        this.Row["item_root"] = dataRow["item_root"].ToString();//客户端号
                        string strsodeName = "";  //标签 
                        // Rebuilds the tag line from the form's aop_itemtag rows, each name
                        // preceded by a space. btnLabel_TextChanged trims the text before deciding
                        // whether myPanel6 stays visible.
                        for (int i = 0; i < note.AppDataSet.Tables["aop_itemtag"].Rows.Count; i++)
                        {
                            strsodeName = strsodeName +" "+ note.AppDataSet.Tables["aop_itemtag"].Rows[i]["typetag_name"].ToString();
                        }                        
                        this.btnLabel.Text = strsodeName;
                        if (this.btnLabel.Text.Trim() == "")
                            this.myPanel6.Visible = false;
                        // After a save, the attachment icon depends only on item_body containing
                        // "<IMG " (with the space), not on item_file.
                        this.myPictureBoxSuffix.Visible = note.AppDataSet.Tables[0].Rows[0]["item_body"].ToString().ToUpper().Contains("<IMG ");
                    }
                    
                    if (note.AppDataSet.Tables[0].Rows.Count>0)
                        this.DbItemPhoto.Image = WinSrv.ItemCacheUserPhoto(dataRow["item_Own"].ToString());//头像 


                    //通知列表重新为选中项赋值
                    if ((this.ParentDataList.SelectedItems.Count > 0 && this.ParentDataList.SelectedItems[0] == this) || (!this.ParentDataList.Controls.Contains(this)))
                        this.ParentDataList.OnSelectedIndexChanged(e);
                    // Notifies EnveType subscribers with true as sender.
                    if (_eventDelegate != null)
                        _eventDelegate(true,e);
                }
            }
        }
        /// <summary>
        /// 显示右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsNote_Opening(object sender, CancelEventArgs e)
        {
            // Builds a '|'-joined id list of the selected rows, for example "12|15". When nothing
            // is selected it falls back to this row's own id.
            string appId = "";

            foreach (MyControlChild child in this.ParentDataList.SelectedItems)
            {
                appId += (string.IsNullOrEmpty(appId) ? "" : "|") + child.AppID;
            }
            if (string.IsNullOrEmpty(appId)) appId = this.AppID;
            // Each rights-limited menu item is enabled by ItemRight with its own code. Delete uses
            // "6", the same code the delete branch checks for each row. Open, mail, SMS and
            // unarchive are not checked here.
            this.cmsNoteBus.Enabled = WinSrv.ItemRight(appId, "3");
            this.cmsNoteMove.Enabled = WinSrv.ItemRight(appId, "4");
            this.cmsNoteOwn.Enabled = WinSrv.ItemRight(appId, "5");
            this.cmsNoteDel.Enabled = WinSrv.ItemRight(appId, "6");
        }
        /// <summary>
        /// 菜单点击处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmsNote_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every branch below is a separate if that compares ClickedItem with a menu item, so
            // exactly one branch runs for each click.
            if (e.ClickedItem == this.cmsNoteOpen)
            {
                FormNote _formWowkNote = new FormNote(this.AppID);
                _formWowkNote.AppShareForm = this.AppShareForm;
                // Opens the note modally and routes its Submited event back to formNote_Submited.
                _formWowkNote.Submited += new EventHandler(formNote_Submited);
                _formWowkNote.ShowDialog(this);

            }
            if (e.ClickedItem == this.cmsNoteDel)
            {
                string strDel = "";
                string strRem = "";
                bool isSelf = false;
                // Collects the names of selected rows that lack delete right "6" into a
                // comma-separated list. strDel becomes "," after the first name, so two refused
                // rows A and B give "A,B".
                foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                {
                    if (!WinSrv.ItemRight(child.AppID, "6"))
                    {
                        strRem = strRem + strDel + child.Row["item_name"].ToString();
                        strDel = ",";
                    }

                    // isSelf records whether the right-clicked row is part of the selection. That
                    // decides whether the whole selection or only this row is acted on.
                    if (child == this)
                        isSelf = true;
                }
                // When this row is outside the selection it is the only row to delete, so its own
                // right is checked as well.
                if (!isSelf && !WinSrv.ItemRight(this.AppID, "6"))
                    strRem = strRem + strDel + this.Row["item_name"].ToString();
                // Deletion goes ahead only when no row was refused. Otherwise the refused names
                // are shown and the handler returns.
                if (strRem.Trim() == "")
                {
                    if (this.NotifyBoxShow("", "确定删除选定的笔记？", true) == DialogResult.OK)
                    {
                        try
                        {
                            MyControlChild first = null;
                            this.Cursor = Cursors.WaitCursor;
                            if (isSelf)
                            {
                                // Each selected row is deleted on the server, removed from both
                                // list collections, and the bound table commits the change.
                                foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                                {
                                    // first ends as the row after the last deleted row in
                                    // enumeration order.
                                    first = child.NextControlChild();//下一个
                                    WinSrv.ItemDelete(child.AppID);
                                    this.ParentDataList.Remove(child);
                                    this.ParentDataList.Items.Remove(child);
                                    this.ParentDataList.BindTable.AcceptChanges();
                                }
                            }
                            else
                            {
                                first = this;
                                WinSrv.ItemDelete(this.AppID);
                                this.ParentDataList.Remove(this);
                                this.ParentDataList.Items.Remove(this);
                                this.ParentDataList.BindTable.AcceptChanges();
                            }

                            // The chosen row becomes checked and becomes the Shift-range anchor,
                            // and HasFirst is set so later range clicks start from it.
                            if (first != null)
                            {
                                first.Checked = true;
                                ((PageNoteChild)first).IsFirst = true;
                                this.ParentDataList.HasFirst = true;
                            }
                            this.ParentDataList.OnSelectedIndexChanged(new EventArgs());
                            if (_eventDelegate != null)
                                _eventDelegate(true, e);
                        }
                        catch (Exception ex)
                        {
                            // Any failure during the server delete or list update is shown with
                            // its exception message, and the finally block restores the cursor.
                            this.NotifyBoxShow("", "删除失败:" + ex.Message, false);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Default;
                        }

                    }
                }
                else
                {
                    this.MessageBoxShow(strRem + "无权限删除！");
                    return;
                }




            }
            if (e.ClickedItem == this.cmsNoteOwn)
            {
                FormListGod childFrm = new FormListGod(true);
                // The picker returns its choice through Message as a List of HashItem. The values
                // are joined with commas, so "7" and "9" give "7,9".
                if (childFrm.ShowDialog() == DialogResult.OK)
                {
                    List<HashItem> lstResult = childFrm.Message as List<HashItem>;
                    string strResult = "";
                    foreach (HashItem item in lstResult)
                        strResult = (strResult == "" ? "" : strResult + ",") + item.Value;

                    // As with delete, the whole selection is acted on only when the right-clicked
                    // row belongs to it.
                    bool isSelf = false;
                    foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                    {
                        if (child == this)
                        {
                            isSelf = true;
                            break;
                        }
                    }
                    try
                    {
                        if (isSelf)
                        {
                            foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                            {
                                // Resets the participants of each selected note on the server,
                                // then shows the first listed id as the owner on that row.
                                WinSrv.ItemDataExe("ItemResetOwns", child.AppID, strResult);
                                if (!string.IsNullOrEmpty(strResult))
                                {
                                    string userId = strResult.Split(',')[0];
                                    DateTime dt = (DateTime)child.Row["item_lastdate"];
                                    DataRow ownRow = WinSrv.ItemCache.Tables["aop_item"].Rows.Find(userId);
                                    if (ownRow != null)
                                    {
                                        string userName = ownRow["item_name"].ToString();
                                        Image img = WinSrv.ItemCacheUserPhoto(userId);
                                        if (img != null)
                                            ((PageNoteChild)child).DbItemPhoto.Image = img;
                                        ((PageNoteChild)child).DbItemLogUser.Text = CommonSrv.ConvertDateToName(dt) + " " + userName;
                                    }
                                    // Raised once for each updated selected row, not once at the
                                    // end.
                                    this.ParentDataList.OnSelectedIndexChanged(e);
                                }
                            }
                        }
                        else
                            WinSrv.ItemDataExe("ItemResetOwns", this.AppID, strResult);
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown with the exception type's GUID, the message and the
                        // stack trace.
                        this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                    }
                }

            }
            if (e.ClickedItem == this.cmsNoteBus)
            {
                CustomerListPage childFrm = new CustomerListPage("");
                if (childFrm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's result is read as "id,name", so "15,Name" gives id 15 and name
                    // "Name". A result without a comma throws IndexOutOfRangeException at the
                    // second index.
                    string[] strResult = childFrm.strResult.Split(',');
                    if (strResult == null) return;
                    string strCustId = strResult[0];
                    string strCustName = strResult[1];

                    bool isSelf = false;
                    foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                    {
                        if (child == this)
                        {
                            isSelf = true;
                            break;
                        }
                    }
                    try
                    {
                        if (isSelf)
                        {
                            foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                            {
                                // For the selection the server call is ItemRootUpdate; for a lone
                                // row it is ItemColumnUpdate naming the item_root column. Both
                                // paths then update Row and the label.
                                WinSrv.ItemDataExe("ItemRootUpdate", child.AppID, strCustId);
                                ((PageNoteChild)child).Row["item_root"] = strCustId;
                                ((PageNoteChild)child).DbItemRoot.Text = strCustName;
                            }
                        }
                        else
                        {
                            WinSrv.ItemDataExe("ItemColumnUpdate", this.AppID, "item_root", strCustId);
                            this.Row["item_root"] = strCustId;
                            this.DbItemRoot.Text = strCustName;

                        }
                        // Changing DbItemRoot text can show myPanel5 and resize the row. The list
                        // is then told to refresh, and EnveType is raised with false.
                        this.ParentDataList.OnSelectedIndexChanged(new EventArgs());
                        if (_eventDelegate != null)
                            _eventDelegate(false, e);
                    }
                    catch (Exception ex)
                    {
                        this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                    }

                }

            }
            if (e.ClickedItem == this.cmsNoteMail)
            {
                // The recipient address is looked up only when the note is archived to a customer;
                // otherwise it stays empty.
                string custId = this.Row["item_root"].ToString();
                string email = "";
                if (!string.IsNullOrEmpty(custId))
                {
                    email = WinSrv.ItemDataScalar("itemman", custId, "itemman_mail");

                }
                // The note body is fetched fresh from the server and converted from HTML before
                // being handed to the mail form together with the title.
                string body = WinSrv.ItemDataScalar("ItemBody", this.AppID);//传入内容
                body = HtmlEditor.ConvertHtmlToRich(body);

                FormMail frmMail = new FormMail(DbItemName.Text, body,email);
                frmMail.ShowDialog(this);
            }

            if (e.ClickedItem == this.cmsNoteSms)
            {
                string custId = this.Row["item_root"].ToString();
                string mobile = "";
                if (!string.IsNullOrEmpty(custId))
                {
                    // Same lookup pattern as mail, but it reads the customer's mobile number, and
                    // the body is reduced to plain text with 0 as the length argument.
                    mobile = WinSrv.ItemDataScalar("itemman", custId, "itemman_mobi");

                }
                string body = WinSrv.ItemDataScalar("ItemBody", this.AppID);//传入内容
                body = CommonSrv.ExtractText(body,0);

                FormSms frmSms = new FormSms(body,mobile);
                frmSms.ShowDialog(this);
            }

            if (e.ClickedItem == this.cmsNoteMove)
            {
                return;
            }
            if (e.ClickedItem == this.cmsNoteRem)
            {
                bool isSelf = false;
                foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                {
                    if (child == this)
                    {
                        isSelf = true;
                        break;
                    }
                }
                try
                {
                    if (isSelf)
                    {
                        foreach (MyControlChild child in this.ParentDataList.SelectedItems)
                        {
                            // Clears item_root on the server, in Row and on the label. The empty
                            // label hides myPanel5 through DbItemRoot_TextChanged.
                            WinSrv.ItemDataExe("ItemRootUpdate", child.AppID, "");
                            ((PageNoteChild)child).Row["item_root"] = "";
                            ((PageNoteChild)child).DbItemRoot.Text = "";
                        }
                    }
                    else
                    {
                        WinSrv.ItemDataExe("ItemColumnUpdate", this.AppID, "item_root", "");
                        this.Row["item_root"] = "";
                        this.DbItemRoot.Text = "";

                    }
                    // Raised with true, unlike the archive branch, which passes false.
                    if (_eventDelegate != null)
                        _eventDelegate(true, e);
                }
                catch (Exception ex)
                {
                    this.MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                }
            }

        }
        /// <summary>
        /// 客户标签点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DbItemRoot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ignored while the context menu is showing, so the link does not open a customer form
            // at the same time as the menu.
            if (this.cmsNote.Visible) return;
            string rootId = this.Row["item_root"].ToString();
            // The rights check uses the customer id rather than the note id, with code "1". The
            // customer form opens modeless.
            if (WinSrv.ItemRight(rootId, "1"))
            {
                FormCust custForm = new FormCust(this.Row["item_root"].ToString());
                custForm.Show();
            }
            else
                this.NotifyBoxShow("", "你无权查看该客户!", false);
        }
        /// <summary>
        /// 标题点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DbItemName_MouseUp(object sender, MouseEventArgs e)
        {

            // Only a left-button release opens the note. Unlike the menu's open item, which uses
            // ShowDialog, this shows the form modeless through Show(this).
            if (e.Button == MouseButtons.Left)
            {
                MyLinkLabel label = sender as MyLinkLabel;

                if (label != null)
                {
                    if (this.cmsNote.Visible) return;
                    DataRow dataRow = this.Tag as DataRow;
                    if (dataRow != null)
                    {
                        FormNote _formWowkNote = new FormNote(dataRow["item_id"].ToString());
                        _formWowkNote.AppShareForm = this.AppShareForm;
                        // When this row's id equals the share form's AppID, its strNewValue is
                        // copied across. The cast requires AppShareForm to be a PageNote.
                        if (this.AppID == this.AppShareForm.AppID)//自己左键，右键状态下属主键变化
                            _formWowkNote.strNewValue = ((PageNote)this.AppShareForm).strNewValue;
                        _formWowkNote.Submited += new EventHandler(formNote_Submited);
                        _formWowkNote.Show(this);
                    }
                }                
            }
        }

        /// <summary>
        /// A shorter Submited handler. On deletion it always checks the next row, and on save it
        /// only refreshes the title, without replacing line breaks.
        /// </summary>
        void _formWowkNote_Submited(object sender, EventArgs e)
        {
            MyForm note = sender as MyForm;
            if ((MyForm)sender as FormNote != null)
            {
                if (note.AppDataSet != null)
                {
                    DataRow dataRow = note.AppDataSet.Tables["aop_item"].Rows[0];
                    if (dataRow.RowState == DataRowState.Deleted)
                    {
                        MyControlChild pChild = this.NextControlChild();
                        this.ParentDataList.Remove(this);
                        if (pChild != null)
                        {
                            pChild.Checked = true;
                        }
                    }
                    else
                    {
                        string strName = note.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();//笔记名
                        this.DbItemName.Text = string.IsNullOrEmpty(strName) ? "无标题" : strName;
                    }
                }
            }
        }

        /// <summary>
        /// 鼠标按下 选中与拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pItemChild_MouseDown(object sender, MouseEventArgs e)
        {

            // Receives mouse-downs from the row panels (through myPanel1_MouseDown) and from the
            // title, customer, owner and photo controls.
            if (e.Button == MouseButtons.Left)
            {

                // A MyLinkLabel sender (title or customer link) returns at once, leaving the click
                // to its own handlers. Any other sender starts a drag with the ids from
                // DropOperator.GetPageID.
                MyLinkLabel label = sender as MyLinkLabel;
                if (label == null)
                {
                    List<string> lstPageID = null;
                    try
                    {
                        DropOperator dropOpertor = new DropOperator();
                        lstPageID = dropOpertor.GetPageID(this);
                    }
                    catch (Exception ex)
                    {
                        this.MessageBoxShow("", ex.Message, false);
                    }
                    // DoDragDrop does not return until the drag ends, so the selection logic below
                    // runs after the drop or after a plain click is released.
                    if (lstPageID != null)
                        this.DoDragDrop(lstPageID, DragDropEffects.Move);
                }
                else
                    return;

                // A click without Ctrl or Shift makes this the only checked row and the new range
                // anchor.
                if (Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift)
                {


                    if (this.ParentDataList != null)
                    {
                        MyControlChild item = null;
                        foreach (MyControlChild child in this.ParentDataList.Items)
                        {
                            // Remembers the first row that was checked before this click. The
                            // selection-change event fires only if that row differs from this one.
                            if (child.Checked && item == null)
                                item = child;
                            child.Checked = (child == this ? true : false);
                            ((PageNoteChild)child).IsFirst = (child == this ? true : false);
                            this.ParentDataList.HasFirst = true;
                            // Lets the list repaint as each row's checked state changes.
                            Application.DoEvents();
                        }
                        if (item != this)
                            this.ParentDataList.OnSelectedIndexChanged(e);
                    }
                    // Passes the press on to the control's own MouseDown subscribers.
                    this.OnMouseDown(e);


                }
                else
                {
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        // isSelect flips on entering the anchor row and again on this row, so it
                        // is true only between them. With rows A, B, C, D, anchor B and a click on
                        // D, B, C and D end checked and A does not.
                        bool isSelect = false;
                        foreach (MyControlChild child in this.ParentDataList.Items)
                        {
                            if (((PageNoteChild)child).IsFirst) //首选项
                            {
                                isSelect = !isSelect;
                            }

                            //当选中项的下一项
                            if (child == this)
                            {
                                isSelect = !isSelect;
                            }

                            // The anchor and the clicked row are always checked. If HasFirst is
                            // false, only the clicked row stays checked. Clicking the anchor
                            // itself flips isSelect twice, so only the anchor stays checked.
                            child.Checked = (((!isSelect && !((PageNoteChild)child).IsFirst) || (!this.ParentDataList.HasFirst)) && child != this) ? false : true;
                        }




                    }
                    else //选中或取消选中(只处理自己)
                    {

                        foreach (MyControlChild child in this.ParentDataList.Items)
                        {

                            if (child == this)
                            {
                                // A Ctrl-click toggles only this row. HasFirst follows the new
                                // state, and the anchor moves to this row only when it became
                                // checked; every other row loses the anchor.
                                child.Checked = !child.Checked;//选中状态
                                this.ParentDataList.HasFirst = child.Checked;//哪个项取消选中时会有单击选中效果
                            }
                            ((PageNoteChild)child).IsFirst = (child == this && child.Checked) ? true : false;//哪个项首次选中时那个项有单击选中效果

                        }
                        Application.DoEvents();
                    }
                }
            }
        }
        /// <summary>
        /// 鼠标悬停事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pItemChild_MouseHover(object sender, EventArgs e)
        {
            if (this._eventHandler != null)
                this._eventHandler(this, e);
        }


        private void PageNoteChild_Load(object sender, EventArgs e)
        {
        }
        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender here is a panel, not a MyLinkLabel, so the drag and selection path always
            // runs.
            pItemChild_MouseDown(sender, e);
        }
        /// <summary>
        /// 客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DbItemRoot_TextChanged(object sender, EventArgs e)
        {

            // Hiding or showing myPanel5 runs myPanel5_VisibleChanged, which calls SetSize, so
            // customer text changes resize the row.
            if (this.DbItemRoot.Text.Trim() == "")
                this.myPanel5.Visible = false;
            else
                this.myPanel5.Visible = true;
        }
        /// <summary>
        /// 用户时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DbItemLogUser_TextChanged(object sender, EventArgs e)
        {
            if (this.DbItemLogUser.Text.Trim() == "")
                this.myPanel7.Visible = false;
            else
                this.myPanel7.Visible = true;
        }
        /// <summary>
        ///收藏夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLabel_TextChanged(object sender, EventArgs e)
        {
            // Same pattern for the tag line; the visibility change reaches SetSize through
            // myPanel6_VisibleChanged.
            if (this.btnLabel.Text.Trim() == "")
                this.myPanel6.Visible = false;
            else
                this.myPanel6.Visible = true;
        }
        /// <summary>
        /// 附件值变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPictureBoxSuffix_VisibleChanged(object sender, EventArgs e)
        {
            // The spacer after the attachment icon follows that icon's visibility.
            this.flowLayoutPanel1.Visible = this.myPictureBoxSuffix.Visible;
        }
        /// <summary>
        /// 分享值变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPictureBoxNotebbs_VisibleChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 提醒值变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DbItemWarnSta_VisibleChanged(object sender, EventArgs e)
        {
            // The spacer after the reminder icon follows that icon's visibility.
            this.flowLayoutPanel2.Visible = this.DbItemWarnSta.Visible;
        }
        /// <summary>
        /// 客户变化 高度变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void myPanel5_VisibleChanged(object sender, EventArgs e)
        {
            this.SetSize();
        }
        /// <summary>
        /// 标签修改 高度变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myPanel6_VisibleChanged(object sender, EventArgs e)
        {
            this.SetSize();
        }


        #region 处理提示
        public void ClearMsg()
        {
            // Acts only when a footer is present. It removes the footer, sets its height to zero
            // and recomputes the row height with the SetSize formula, but does not raise EnveType.
            if (this.myPanel9.Height > 0)
            {
                this.myPanel9.Controls.Clear();
                this.myPanel9.Height = 0;
                this.Height = this.myPanel2.Height + this.myPanel7.Height + this.myPanel8.Height
                        + (this.myPanel5.Visible ? this.myPanel5.Height : 0)
                        + (this.myPanel6.Visible ? this.myPanel6.Height : 0) + (this.myPanel9.Visible ? this.myPanel9.Height : 0);
            }
        }
        /// <summary>
        /// 显示提示
        /// </summary>
        /// <param name="n">几个月</param>
        public void SetMsg(int n, bool SortStyle)
        {
            try
            {

                // Any earlier footer is removed first, so repeated calls replace the message
                // instead of stacking messages.
                this.myPanel9.Controls.Clear();
                MyPanel myPanelMsg = new MyPanel();
                myPanelMsg.Height = 25;
                myPanelMsg.BackColor = Color.White;
                myPanelMsg.Dock = DockStyle.Bottom;
                MyLabel labTip = new MyLabel();
                labTip.Width = this.myPanel9.Width - 2;
                labTip.Location = new Point(2, 6);
                labTip.ForeColor = Color.Blue;
                MyPanel  splitLine = new MyPanel();
                splitLine.Height = 1;
                // A 1-pixel line using the Split image is docked at the bottom of the 25-pixel
                // white message strip.
                splitLine.BackgroundImage = Properties.Resources.Split;
                splitLine.Dock = DockStyle.Bottom;
                myPanelMsg.Controls.Add(labTip);
                myPanelMsg.Controls.Add(splitLine);
                splitLine.BringToFront();
                this.myPanel9.Controls.Add(myPanelMsg);
                // With n = 0 the text names only EndDate's month. Otherwise it covers EndDate and
                // EndDate.AddMonths(n). SortStyle true puts EndDate first; false puts the shifted
                // month first, so for n = -2 the earlier month appears first.
                if (n == 0)//表示同一个月
                {
                    labTip.Text = "以上为 " + EndDate.ToString("yyyy年MM月") + " 的数据,共 " + Amt + " 条";
                }
                else
                {
                    if (SortStyle)
                        labTip.Text = "以上为 " + this.EndDate.ToString("yyyy年MM月") + " — " + this.EndDate.AddMonths(n).ToString("yyyy年MM月") + " 的数据,共 " + Amt + " 条";
                    else
                        labTip.Text = "以上为 " + this.EndDate.AddMonths(n).ToString("yyyy年MM月") + " — " + this.EndDate.ToString("yyyy年MM月") + " 的数据,共 " + Amt + " 条";
                }

                // Height is recomputed here directly, including myPanel9, without going through
                // SetSize, so no EnveType event is raised.
                this.myPanel9.Visible = true;
                this.IsAct = true;
                this.Height = this.myPanel2.Height + this.myPanel7.Height + this.myPanel8.Height
                    + (this.myPanel5.Visible ? this.myPanel5.Height : 0)
                    + (this.myPanel6.Visible ? this.myPanel6.Height : 0) + (this.myPanel9.Visible ? this.myPanel9.Height : 0);
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message);
            }


        }
        /// <summary>
        /// 返回当前记录时间
        /// </summary>
        /// <param name="style">0最初1最后更新时间</param>
        public DateTime GetTime(int style)
        {
            // Style 0 reads item_firstdate and any other value reads item_lastdate. The value goes
            // through text and back via Convert.ToDateTime, and is stored in EndDate for SetMsg.
            if (style == 0)
                this.EndDate = Convert.ToDateTime(this.Row["item_firstdate"].ToString());
            else
                this.EndDate = Convert.ToDateTime(this.Row["item_lastdate"].ToString());
            return this.EndDate;
        }



        #endregion

        #region 处理内容显示大小
        /// <summary>
        /// 设置大小
        /// </summary>
        private void SetSize()
        {
            // Height is myPanel2 + myPanel7 + myPanel8, plus myPanel5, myPanel6 and myPanel9 when
            // visible. With the designer sizes and everything visible except an empty footer, that
            // is 36 + 28 + 15 + 20 + 20 = 119.
            int iHeight = this.Height;
            this.Height = this.myPanel2.Height + this.myPanel7.Height + this.myPanel8.Height
                + (this.myPanel5.Visible ? this.myPanel5.Height : 0)
                + (this.myPanel6.Visible ? this.myPanel6.Height : 0) + (this.myPanel9.Visible ? this.myPanel9.Height : 0);
            // EnveType fires with a false sender and null args only once loading is done and only
            // when the height actually changed.
            if (this.IsLoad)  //加载时不执行 因为数据表中会有更新所以也要加一个判断 可能造成表中数据不更新
                if (this.Height != iHeight)
                {
                    if (this._eventDelegate != null)
                        this._eventDelegate(false, null);
                }
        }

        #endregion
    }
}
