using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Soldevex.Note;

namespace Soldevex.PendingItems
{
    public partial class AddTodoPage : MyForm
    {
        /// <summary>
        /// Raised by Save after the data set is written, carrying the item id, title, start time,
        /// reminder text, state and customer taken from the form.
        /// </summary>
        public delegate void UpdateScrollBody(TodoModel TM);
        public event UpdateScrollBody OnUpdateScrollBody;

        /// <summary>
        /// Raised by the delete handler after the item has been written back with item_del set to
        /// "1".
        /// </summary>
        public delegate void DeleteSingleTodo();
        public event DeleteSingleTodo OnDeleteSingleTodo;

        /// <summary>
        /// Start time for a new item. It is read only in Load's new-item branch and defaults to the
        /// moment the form object was constructed.
        /// </summary>
        private DateTime Time_Select = System.DateTime.Now;

        /// <summary>
        /// Set by the callers that open it as FormTask: the item a new entry belongs to, the
        /// project step it starts in, and (after saving) the participants' names.
        /// </summary>
        public string strRoot = "", stepid = "", strOwns = "";

        /// <summary>
        /// Opens an existing item. A non-empty id sends both Load and Save down their edit
        /// branches.
        /// </summary>
        public AddTodoPage(string strAppID)
        {
            InitializeComponent();

            this.AppID = strAppID;
        }

        /// <summary>
        /// Opens a blank item. An empty AppID makes Load show defaults and makes Save create a new
        /// row and id.
        /// </summary>
        public AddTodoPage(DateTime TimeObj)
        {
            InitializeComponent();

            this.AppID = "";
            Time_Select = TimeObj;
        }

        /// <summary>
        /// The callers title the form (Text) after its ClientSize is set, which gives the FixedSingle form a caption when
        /// its handle is made: .NET keeps the ClientSize then, Mono the form's Size, so the body panel (docked to the
        /// bottom) covered the tool bar. Under Mono the ClientSize is put back.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Read before the base call, because making the handle is where the caption is added
            // and the size can shift.
            Size client = ClientSize;
            base.OnHandleCreated(e);
            if (Type.GetType("Mono.Runtime") != null) ClientSize = client;
        }

        private void AddTodoPage_Load(object sender, EventArgs e)
        {
            // Fetched even for a new item, because Save adds its rows to the aop_item and
            // aop_itemowns tables that this call returns.
            this.AppDataSet = WinSrv.ItemDataGet("aop_itemB12", AppID);

            if (this.AppID != "")
            {
                //旧数据

                DataRow Dr = AppDataSet.Tables["aop_item"].Rows[0];
                this.txt_Title.Text = Dr["item_name"].ToString();
                this.txt_ContentText.Text = Dr["item_body"].ToString();
                // Removes every tag between angle brackets, so "<p>Call</p>" shows as "Call". Save
                // writes this text back to item_body, so the markup is not kept.
                this.txt_ContentText.Text = System.Text.RegularExpressions.Regex.Replace(this.txt_ContentText.Text, @"<[^>]*>", "");
                // Value, not Text: Mono's DateTimePicker reads Text only in its custom format.
                this.txt_TXTime.Value = Convert.ToDateTime(Dr["item_warndate"]);
                this.txt_AssociatedCust.Text = Dr["root_name"].ToString();
                this.txt_AssociatedCust.Tag = Dr["item_root"].ToString();
                this.txt_CreateMan.Text = Dr["item_firstuser"].ToString();
                this.txt_CreateTime.Text = Dr["item_firstdate"].ToString();

                // Any code other than 1 to 3 leaves no state checked. Save then leaves item_warn
                // as it was stored.
                switch (Dr["item_warn"].ToString())
                {
                    case "1": rad_State1.Checked = true; break;
                    case "2": rad_State2.Checked = true; break;
                    case "3": rad_State3.Checked = true; break;
                }

                // With no end date, lab_EndTime ("无") is laid over the end picker to mean "no end
                // time". Clicking it hides it, and Save reads the label's visibility to decide
                // whether to store the picker's value.
                if (Dr["item_warnenddate"].ToString() == "" || Dr["item_warnenddate"] == System.DBNull.Value)
                {
                    lab_EndTime.Visible = true;
                }
                else
                {
                    txt_EndTime.Value = Convert.ToDateTime(Dr["item_warnenddate"]);
                    lab_EndTime.Visible = false;
                }

                cbx_IsOpen.Checked = Dr["item_ispublic"].ToString() == "1" ? true : false;

                // The column holds the combo index itself, and Save writes SelectedIndex back. An
                // empty value selects index 1.
                this.txt_TXSetting.SelectedIndex = Dr["item_warn123"].ToString().Trim() == "" ? 1 : int.Parse(Dr["item_warn123"].ToString());

                bool DelHave = false;

                // One label per owner row; its Name holds the user id that Save and the remove
                // handler match against.
                for (int i = 0; i < AppDataSet.Tables["aop_itemowns"].Rows.Count; i++)
                {
                    MyLabel Ly = new MyLabel();
                    Ly.AutoSize = true;
                    Ly.Cursor = Cursors.Hand;
                    Ly.Dock = DockStyle.Left;
                    Ly.Text = AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_username"].ToString() + " ";
                    Ly.Name = AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString();
                    Ly.Click += new EventHandler(myLabelOwn_Click);
                    txt_JoinMan.Controls.Add(Ly);

                    // Compares by name, trimming the label's trailing space, not by user id.
                    if (Ly.Text.Trim() == WinSrv.SessionUserName)
                    {
                        DelHave = true;
                    }
                }

                if (!DelHave)
                {
                    // If the current user is not a participant, the toolbar and the whole body
                    // panel are disabled. Only the close button and Escape still work.
                    menuStrip.Enabled = myPanel1.Enabled = false;
                }
            }
            else
            {
                //新建数据
                this.txt_TXTime.Text = this.Time_Select.ToString("yyyy-MM-dd HH:mm");
                this.rad_State1.Checked = true;
                this.txt_TXSetting.SelectedIndex = 1;

                // A new item can only start in state "1", because the other two states cannot be
                // picked until it is reopened.
                this.rad_State2.Enabled = this.rad_State3.Enabled = false;

                this.txt_CreateTime.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                this.txt_CreateMan.Text = WinSrv.SessionUserName;

                // The creator is always the first participant of a new item.
                MyLabel Ly = new MyLabel();
                Ly.AutoSize = true;
                Ly.Cursor = Cursors.Hand;
                Ly.Dock = DockStyle.Left;
                Ly.Text = WinSrv.SessionUserName + " ";
                Ly.Name = WinSrv.SessionUserID;
                Ly.Click += new EventHandler(myLabelOwn_Click);
                txt_JoinMan.Controls.Add(Ly);
            }
        }

        private void myLabelOwn_Click(object sender, EventArgs e)
        {
            // Remembers which label was clicked so the context menu's remove handler acts on it.
            // The menu opens 18 pixels below the label's top-left corner.
            Menu_Delete.Tag = (MyLabel)sender;
            this.Menu_Delete.Show((MyLabel)sender, 0, 18);
        }

        private void Menu_DelJoinMan_Click(object sender, EventArgs e)
        {
            try
            {
                MyLabel ML = this.Menu_Delete.Tag as MyLabel;
                // The current user's own label cannot be removed.
                if (ML.Name == WinSrv.SessionUserID)
                {
                    return;
                }
                // Removes the owner rows whose user id matches the label. The change stays in the
                // data set until Save writes it.
                DataTableSrv dt = new DataTableSrv(this.AppDataSet.Tables["aop_itemowns"]);
                dt.Delete("itemowns_user = '" + ML.Name + "'");

                this.txt_JoinMan.Controls.Remove(ML);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
        }

        private void AddTodoPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void pict_AddJoin_Click(object sender, EventArgs e)
        {
            FormListGod Frm2 = new FormListGod(true);
            Frm2.StartPosition = FormStartPosition.Manual;
            // Opens the picker 10 pixels to the right of this form, at the same height.
            Frm2.Location = new Point(this.Width + this.Location.X + 10, this.Location.Y);
            if (Frm2.ShowDialog() == DialogResult.OK)
            {
                // Each picked entry carries a display name in Text and a user id in Value.
                List<HashItem> hsi = Frm2.Message as List<HashItem>;
                foreach (HashItem Hi in hsi)
                {
                    // The flag stays true when no shown label's Text equals the picked name, and
                    // only then is a label added.
                    bool is_exists = true;
                    for (int i = 0; i < this.txt_JoinMan.Controls.Count; i++)
                    {
                        if (Hi.Text == this.txt_JoinMan.Controls[i].Text)
                        {
                            is_exists = false;
                            break;
                        }
                    }

                    if (is_exists)
                    {
                        MyLabel Ly = new MyLabel();
                        Ly.AutoSize = true;
                        Ly.Cursor = Cursors.Hand;
                        Ly.Dock = DockStyle.Left;
                        Ly.Text = Hi.Text + " ";
                        Ly.Name = Hi.Value;
                        Ly.Click += new EventHandler(myLabelOwn_Click);
                        txt_JoinMan.Controls.Add(Ly);
                    }
                }
            }
        }

        private void lab_EndTime_Click(object sender, EventArgs e)
        {
            this.lab_EndTime.Visible = false;
        }

        //保存
        private void menuStripSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked only when an end time is shown. Both pickers' Text is parsed in the
                // yyyy-MM-dd HH:mm format.
                if(!this.lab_EndTime.Visible)
                {
                    if(DateTime.Parse(this.txt_EndTime.Text) < DateTime.Parse(this.txt_TXTime.Text))
                    {
                        MessageBoxShow("结束时间不能小于提醒时间");
                        return;
                    }
                }

                // The reminder moment is the start time minus the chosen offset: index 2 is 10
                // minutes, 3 is 30 minutes, 4 is 1 hour, 5 is 1 day, 6 is 3 days and 7 is 7 days.
                // For example, a start at 09:00 with index 4 reminds at 08:00, and the save is
                // refused if that moment has already passed. Indexes 0 and 1 skip the check, so a
                // past start time is accepted with them.
                if (this.txt_TXSetting.SelectedIndex > 1)
                {
                    DateTime dt = this.txt_TXTime.Value;
                    switch (this.txt_TXSetting.SelectedIndex)
                    {
                        case 2:
                            dt = dt.AddMinutes(-10.0);
                            break;
                        case 3:
                            dt = dt.AddMinutes(-30.0);
                            break;
                        case 4:
                            dt = dt.AddHours(-1);
                            break;
                        case 5:
                            dt = dt.AddDays(-1);
                            break;
                        case 6:
                            dt = dt.AddDays(-3);
                            break;
                        case 7:
                            dt = dt.AddDays(-7);
                            break;
                    }

                    if (dt < System.DateTime.Now)
                    {
                        MessageBoxShow("开始时间小于当前时间，请重新选择  提醒时间或提醒类型 \r\n\r\n 开始时间 = 提醒时间 + 提醒类型 ");
                        return;
                    }
                }

                // The body is required; an empty title is derived from it below.
                if (txt_ContentText.Text.Trim().Length == 0)
                {
                    MessageBoxShow("待办正文不能为空");
                    return;
                }

                if (txt_Title.Text.Trim().Length > 200)
                {
                    MessageBoxShow("标题不能超过200字!");
                    return;
                }

                DataRow drNew = null;
                bool IsNew = false;

                if (this.AppID == "")
                {
                    //新数据
                    drNew = this.AppDataSet.Tables["aop_item"].NewRow();
                    drNew["item_org"] = WinSrv.SessionOrg;
                    // AppID must be set here, before the owner rows added below take it as their
                    // item id.
                    this.AppID = WinSrv.NewGuid;
                    drNew["item_id"] = this.AppID;
                    drNew["item_parent"] = WinSrv.ParentItemValue;
                    drNew["item_type"] = WinSrv.ItemTypeDefault("B12");
                    this.AppDataSet.Tables["aop_item"].Rows.Add(drNew);
                    IsNew = true;
                }
                else
                {
                    drNew = this.AppDataSet.Tables["aop_item"].Rows[0];
                }

                drNew["item_body"] = this.txt_ContentText.Text; //正文
                drNew["item_firstuser"] = this.txt_CreateMan.Text;
                drNew["item_firstdate"] = this.txt_CreateTime.Text;

                // An empty title is built from the body: trimmed, with CRLF pairs dropped, cut to
                // 20 characters, and with any remaining LF dropped. "Call back\r\nabout order"
                // becomes "Call backabout order".
                if (this.txt_Title.Text.Trim().Length == 0)
                {
                    //标题
                    string CName = this.txt_ContentText.Text.Trim().Replace("\r\n", "");
                    if (CName.Length > 20)
                    {
                        CName = CName.Substring(0, 20);
                    }
                    drNew["item_name"] = CName.Replace("\n", "");
                }
                else
                {
                    this.txt_Title.Text = this.txt_Title.Text.Trim().Replace("\n", "");
                    drNew["item_name"] = this.txt_Title.Text;
                }

                // Stored as the picker's Text, which is in the yyyy-MM-dd HH:mm format.
                drNew["item_warndate"] = this.txt_TXTime.Text;

                if (!this.lab_EndTime.Visible) //是否填写了结束时间
                {
                    drNew["item_warnenddate"] = this.txt_EndTime.Text;
                }
                else
                {
                    drNew["item_warnenddate"] = System.DBNull.Value;
                }

                drNew["item_ispublic"] = this.cbx_IsOpen.Checked ? 1 : 0;
                drNew["item_warn123"] = this.txt_TXSetting.SelectedIndex;
                drNew["item_warncycle"] = 1;

                // The order matters. A picked customer id is stored first, an emptied customer box
                // then clears it, and for a new item a non-empty strRoot finally overrides both.
                if (string.Concat(this.txt_AssociatedCust.Tag) != string.Empty)
                {
                    drNew["item_root"] = string.Concat(this.txt_AssociatedCust.Tag);
                }

                if (this.txt_AssociatedCust.Text.Trim() == string.Empty)
                {
                    drNew["item_root"] = string.Empty;
                }

                if (IsNew && strRoot != "") drNew["item_root"] = strRoot;
                if (stepid != "") drNew["item_flowto"] = stepid;

                drNew["item_del"] = "0";

                // The radios share one group box, so at most one of them sets the code.
                if (rad_State1.Checked) drNew["item_warn"] = "1";
                if (rad_State2.Checked) drNew["item_warn"] = "2";
                if (rad_State3.Checked) drNew["item_warn"] = "3";

                drNew["item_sta"] = "1";
                drNew["item_own"] = WinSrv.SessionUserID;

                // A public item keeps just one owner row, for the current user. The shown
                // participants are not stored in that case.
                if (this.cbx_IsOpen.Checked)
                {
                    // Walks backwards because deleting a row that was added but not yet saved
                    // takes it out of the collection, which would shift the higher indexes.
                    for (int i = this.AppDataSet.Tables["aop_itemowns"].Rows.Count - 1; i >= 0; i--)
                    {
                        if (this.AppDataSet.Tables["aop_itemowns"].Rows[i].RowState != System.Data.DataRowState.Deleted)
                        {
                            DataTableSrv dt = new DataTableSrv(this.AppDataSet.Tables["aop_itemowns"]);
                            dt.Delete("itemowns_user = '" + this.AppDataSet.Tables["aop_itemowns"].Rows[i]["itemowns_user"].ToString() + "'");
                        }
                    }

                    // Values go in the table's column order: organisation, new row id, item id,
                    // user id, 1, user name.
                    this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, this.AppID, WinSrv.SessionUserID, 1, WinSrv.SessionUserName });
                }
                else
                {
                    // Adds a row only for labels whose user id has no current row. Select skips
                    // deleted rows, so a participant removed and then added again gets a fresh
                    // row.
                    for (int i = 0; i < this.txt_JoinMan.Controls.Count; i++)
                    {
                        if (this.AppDataSet.Tables["aop_itemowns"].Select("itemowns_user = '" + this.txt_JoinMan.Controls[i].Name + "'", "").Length == 0)
                        {
                            this.AppDataSet.Tables["aop_itemowns"].Rows.Add(new object[] { WinSrv.SessionOrg, WinSrv.NewGuid, this.AppID, this.txt_JoinMan.Controls[i].Name, 1, 
                                this.txt_JoinMan.Controls[i].Text });
                        }
                    }
                }

                strOwns = "";
                // The names are joined with "、", for example "A、B", for callers to read after the
                // save.
                foreach (Control c in this.txt_JoinMan.Controls) strOwns += (strOwns == "" ? "" : "、") + c.Text.Trim();

                // The last argument is true only when the row was created in this save.
                if (IsNew)
                {
                    WinSrv.ItemDataSet("B12", this.AppDataSet, true);
                }
                else
                {
                    WinSrv.ItemDataSet("B12", this.AppDataSet, false);
                }

                TodoModel TM = new TodoModel();
                TM.strItemID = AppID;
                TM.strTitle = this.txt_Title.Text;
                TM.Time_Value = this.txt_TXTime.Value;
                TM.strTXtype = XMLFactoryTool.GetWarn123(this.txt_TXSetting.SelectedIndex);
                TM.strState = XMLFactoryTool.GetWarnState(
                    int.Parse(drNew["item_warn"].ToString())
                );
                // Empty when no customer has been picked.
                TM.strCustID = string.Concat(this.txt_AssociatedCust.Tag);
                TM.strCustName = this.txt_AssociatedCust.Text.Replace("\n", "");
                // Raised before the form closes, so the handler can still read the form's public
                // fields.
                this.OnUpdateScrollBody(TM);

                // Setting DialogResult closes the modal dialog; one opened with Show() is closed here.
                this.DialogResult = DialogResult.OK;
                if (!this.Modal) this.Close();
            }
            catch (System.Exception ex)
            {
                this.MessageBoxShow("操作失败: " + ex.Message + ex.StackTrace);
            }
        }

        //删除
        private void menuStripDel_Click(object sender, EventArgs e)
        {
            try
            {
                // A soft delete: the row stays and is marked with item_del "1", then it is written
                // back as an existing item.
                DataRow drNew = this.AppDataSet.Tables["aop_item"].Rows[0];
                drNew["item_del"] = "1";
                WinSrv.ItemDataSet("B12", this.AppDataSet, false);

                TodoModel TM = new TodoModel();
                TM.Time_Value = this.txt_TXTime.Value;
                this.OnDeleteSingleTodo();

                this.DialogResult = DialogResult.OK;
                if (!this.Modal) this.Close();
            }
            catch (System.Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
        }

        private void cbx_IsOpen_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the explanation of the public checkbox only while the pointer is over it.
            this.lab_title.Visible = true;
        }

        private void cbx_IsOpen_MouseLeave(object sender, EventArgs e)
        {
            this.lab_title.Visible = false;
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            // Cancel tells a modal caller that nothing was saved.
            this.DialogResult = DialogResult.Cancel;
            if (!this.Modal) this.Close();
        }

        private void mypict_QueryCust_Click(object sender, EventArgs e)
        {
            try
            {
                // The customer list opens seeded with the box's trimmed text.
                CustomerListPage frm = new CustomerListPage(this.txt_AssociatedCust.Text.Trim());
                frm.StartPosition = FormStartPosition.Manual;
                // Placed 5 pixels to the right of this form, or flush with the right edge of the
                // primary screen's working area if it would not fit. For example, with this form
                // at X 600 and 516 wide, a 400-wide list and a 1366-wide screen, 1521 exceeds
                // 1366, so the list opens at X 966.
                if ((this.Width + this.Location.X + 5 + frm.Width) <= Screen.PrimaryScreen.WorkingArea.Width)
                {
                    frm.Location = new Point(this.Width + this.Location.X + 5, this.Location.Y);
                }
                else
                {
                    frm.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - frm.Width, this.Location.Y);
                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The result is "id,name": the id goes to Tag, which Save stores as item_root,
                    // and the name goes to Text.
                    string[] child = frm.strResult.Split(',');
                    this.txt_AssociatedCust.Text = child[1];
                    this.txt_AssociatedCust.Tag = child[0];
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message + ex.StackTrace);
            }
        }

        private void txt_AssociatedCust_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and Enter reuse the icon's handler, which ignores its arguments, so
            // null is passed.
            this.mypict_QueryCust_Click(null, null);
        }

        private void txt_AssociatedCust_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.mypict_QueryCust_Click(null, null);
            }
        }
    }
}
