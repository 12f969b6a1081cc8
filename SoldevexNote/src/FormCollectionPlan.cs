/*
 * Edits the instalment rows of one deal and then writes the results back to that deal. The
 * constructor takes the deal's DataSet and loads a folder list. Form_Load fetches the plan rows
 * into AppDataSet, binds them to the grid and fills the cells that have no data binding. The
 * cell-edit handlers keep each row's amount and rate in step. ValidateSubmit rebuilds
 * plantotalamt, totalamt and isFinish, so it must run before those fields are read. btnSure saves
 * the plan and then UpdateBusInfo saves the deal's totals and folder, while btnFinish saves only
 * the plan.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Soldevex.Note
{
    /// <summary>
    /// This dialog edits the instalment rows of one deal. It reports IsFinish, PlantotalAmt and
    /// TotalAmt for the item update.
    /// </summary>
    public class FormCollectionPlan : MyForm
    {
        /// <summary>
        /// Taken from row 0 of aop_item in the constructor. It is the key for fetching the plan
        /// rows and is written into recplan_itemid of every new row.
        /// </summary>
        private string busItemId = string.Empty;
        /// <summary>
        /// Sum of the planned amounts, rebuilt by ValidateSubmit. The delete branch of btnSure sets
        /// it to zero, and UpdateBusInfo reads it through PlantotalAmt.
        /// </summary>
        private decimal plantotalamt;
        /// <summary>
        /// Sum of the actual amounts, rebuilt by ValidateSubmit and zeroed by the delete branch of
        /// btnSure.
        /// </summary>
        private decimal totalamt;
        /// <summary>
        /// Stays true unless a check finds an unpaid row.
        /// </summary>
        private bool isFinish = true;
        /// <summary>
        /// Chooses between the editing dialog and the read-only view. It drives grid ReadOnly,
        /// button visibility, the delete link colour, and whether btnSure saves or deletes.
        /// </summary>
        private bool allowEdit = true;
        /// <summary>
        /// Stays null if the load in the constructor fails. UpdateBusInfo searches its first table
        /// for the target folder.
        /// </summary>
        private DataSet directoryDs;
        /// <summary>
        /// Holds the caller's DataSet object itself. UpdateBusInfo writes into row 0 of aop_item
        /// and saves it.
        /// </summary>
        private DataSet busDataSet;


        /// <summary>
        /// Meaningful only after a submit, because ValidateSubmit and the button handlers set it.
        /// </summary>
        public bool IsFinish
        {
            get { return isFinish; }
        }


        /// <summary>
        /// Holds the planned total from the last ValidateSubmit run, or zero after a delete.
        /// </summary>
        public decimal PlantotalAmt
        {
            get { return plantotalamt; }
        }


        /// <summary>
        /// Holds the actual total from the last ValidateSubmit run, or zero after a delete.
        /// </summary>
        public decimal TotalAmt
        {
            get { return totalamt; }
        }


        /// <summary>
        /// dataSet must contain an aop_item table. allowEdit false opens the read-only view, which
        /// offers a delete to administrators.
        /// </summary>
        public FormCollectionPlan(DataSet dataSet, bool allowEdit = true)
        {
            InitializeComponent();

            // A failure here is shown to the user and then swallowed, so construction continues
            // without the folder list.
            try
            {
                // UpdateBusInfo looks up the target status folder in this list.
                directoryDs = WinSrv.ItemListGet("C1");
            }
            catch (System.Net.WebException err)
            {
                base.MessageBoxShow(err.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", err);
            }
            catch (Exception err)
            {
                base.MessageBoxShow(err.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", err);
            }


            // The reference is kept so that UpdateBusInfo can change and save the caller's rows
            // later.
            busDataSet = dataSet;
            this.allowEdit = allowEdit;
            // This assumes aop_item holds at least one row. Row 0 is the deal whose plan is
            // edited.
            this.busItemId = dataSet.Tables["aop_item"].Rows[0]["item_id"].ToString();
            this.lblTitle.Text = dataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();
            // The signed amount is kept in Tag as a two-decimal string, and every later
            // calculation converts it back. 12345.6 becomes "12345.60", shown as "12345.60(元)".
            this.lblTotalAmount.Tag = ConvertHelper.ObjectToDecimal(dataSet.Tables["aop_item"].Rows[0]["item_dec2"].ToString()).ToString("f2");//签约金额
            this.lblTotalAmount.Text = string.Format("{0}(元)", this.lblTotalAmount.Tag);
            
            // Only the form and button handlers are attached here. The grid handlers are attached
            // in Form_Load, after the data is bound.
            this.Load += new System.EventHandler(Form_Load);
            this.cbPayFull.CheckedChanged += new System.EventHandler(cbPayFull_CheckedChanged);
            this.btnSure.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSure_MouseClick);
            this.btnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(btnCancel_MouseClick);
            myHeadControl.MouseMove += new System.Windows.Forms.MouseEventHandler(myHeadControl_MouseMove);
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            btnFinish.Click += new System.EventHandler(btnFinish_Click);
        }


        /// <summary>
        /// Loads the plan and configures the view. colNoName, colRate and colAction have no
        /// DataPropertyName, so their cells are filled in code after binding.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            dgvData.ReadOnly = !allowEdit;
            dgvData.Dock = DockStyle.Fill;
            btnAdd.Visible = allowEdit;

            try
            {
                // The plan rows are requested with the deal id taken in the constructor.
                AppDataSet = WinSrv.ItemDataGet("item_recplan", new object[] { busItemId });
                dgvData.DataSource = AppDataSet.Tables["aop_recplan"];
                // The pay-in-full option is offered only for an editable plan that has no rows
                // yet.
                cbPayFull.Visible = allowEdit ? (AppDataSet.Tables[0].Rows.Count == 0) : false;//allowEdit这句话是为了避免已收录的回款中显示出来

                // In the read-only view, an administrator gets btnSure relabelled as a delete of
                // the whole plan.
                if (!allowEdit && WinSrv.SessionAdmin)
                { 
                    this.btnCancel.Visible = true;
                    this.btnSure.Visible = true;
                    this.btnSure.Text = "删除";
                }
                else
                { 
                    // Otherwise both buttons follow allowEdit, so a read-only view for a
                    // non-administrator has neither button.
                    btnCancel.Visible = allowEdit;
                    btnSure.Visible = allowEdit;
                }
                // Visibility follows allowEdit, and EnabelFinishBtn decides whether the button is
                // enabled.
                btnFinish.Visible = allowEdit;
                // An empty plan gets one starting row, in the read-only view as well. InitRow also
                // fills that row's unbound cells.
                if (AppDataSet.Tables[0].Rows.Count == 0)
                {
                    InitRow();
                }
                else
                {
                    foreach (DataGridViewRow dgvRow in dgvData.Rows)
                    {
                        if (dgvRow.IsNewRow)
                            continue;

                        // The label comes from the grid position, not from recplan_no. The third
                        // row reads 第3期.
                        dgvRow.Cells["colNoName"].Value = string.Format("第{0}期", dgvRow.Index + 1);
                        dgvRow.Cells["colAction"].Value = "删除";
                        // This is called for every row in turn, so only the last row ends with the
                        // active link colour.
                        SetEnabledDel(dgvRow.Index);

                        // The rate is kept as a fraction of the signed amount, so 2500 of 10000 is
                        // 0.25, shown as "25%". A signed amount of zero makes this division throw,
                        // and the catch below handles it.
                        dgvRow.Cells["colRate"].Value = ConvertHelper.ObjectToDecimal(dgvRow.Cells["colPlanamt"].Value) / ConvertHelper.ObjectToDecimal(this.lblTotalAmount.Tag);
                    }
                }

                // The handlers are attached after the unbound cells above are filled.
                dgvData.DataError += new DataGridViewDataErrorEventHandler(dgvData_DataError);
                dgvData.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgvData_CellBeginEdit);
                dgvData.CellEndEdit += new DataGridViewCellEventHandler(dgvData_CellEndEdit);
                this.dgvData.CellContentClick += new DataGridViewCellEventHandler(dgvData_CellContentClick);
                dgvData.KeyDown += new KeyEventHandler(dgvData_KeyDown);

                // Sets the force-close button from the loaded actual amounts.
                EnabelFinishBtn();
            }
            catch (System.Net.WebException err)
            {
                base.MessageBoxShow(err.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", err);
            }
            catch (Exception err)
            {
                base.MessageBoxShow(err.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", err);
            }
        }


        /// <summary>
        /// Only moves with the left button pressed are passed on to the base form.
        /// </summary>
        void myHeadControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                base.OnFormMouseMove();
        }


        private void cbPayFull_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling discards every row and starts over with one row. The row is the full amount
            // when checked and blank when unchecked.
            AppDataSet.Tables["aop_recplan"].Rows.Clear();
            // The checkbox is shown only for a plan that loaded with no rows, so the cleared rows
            // are ones added in this dialog.
            InitRow();
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            // isAdd forces a blank row even while pay-in-full is checked.
            InitRow(true);
        }


        /// <summary>
        /// Saves the plan in the editing dialog, and deletes the whole plan in the administrator's
        /// read-only view. Both paths end in UpdateBusInfo.
        /// </summary>
        private void btnSure_MouseClick(object sender, MouseEventArgs e)
        {
            // Becomes false when a confirmation is refused, and then nothing is saved.
            bool isSubmit = true;
            // Reset before ValidateSubmit, which only ever clears it.
            this.isFinish = true;

            if (allowEdit)
            {
                // This fills plantotalamt and totalamt, and it clears isFinish when any row is
                // still unpaid.
                if (!ValidateSubmit())
                    return;

                // With no rows, ValidateSubmit passes with both totals at zero, and the plan is
                // saved as not finished.
                if (dgvData.Rows.Count == 0)
                {
                    this.isFinish = false;
                }
                else
                {
                    // The planned instalments together must cover at least the signed amount.
                    if (plantotalamt < ConvertHelper.ObjectToDecimal( this.lblTotalAmount.Tag ))
                    {
                        // Nothing is saved. With a signed amount of 10000 and instalments of 6000
                        // and 3000, the planned total of 9000 stops here.
                        NotifyBoxShow("系统提示", "计划收款总金额必须大于等于签单金额！", false);
                        return;
                    }

                    // Yes closes the deal as paid, No saves it as still collecting, and Cancel
                    // saves nothing.
                    if (this.isFinish && totalamt < plantotalamt)
                    {
                        // The prompt appears only while every row has actual entries. With a
                        // planned total of 10000 and 8000 received, it asks. When an unpaid row
                        // has already cleared isFinish, the plan is saved as still collecting
                        // without a prompt.
                        System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("实际收款总金额小于计划收款总金额，是否转到已结款！", "系统提示", System.Windows.Forms.MessageBoxButtons.YesNoCancel);

                        this.isFinish = (dr == System.Windows.Forms.DialogResult.Yes);
                        isSubmit = (dr != System.Windows.Forms.DialogResult.Cancel);
                    }
                }
            }
            else 
            {
                // A delete leaves both totals at zero and marks the plan not finished, and these
                // values are then written to the item.
                this.isFinish = false;
                plantotalamt = 0;
                totalamt = 0;


                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("确定删除回款计划，生意将自动转到签单目录？", "系统提示", System.Windows.Forms.MessageBoxButtons.YesNoCancel);

                // No and Cancel both leave the rows untouched and save nothing.
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    // The count is read once because each RemoveAt(0) shrinks Rows. Removing a
                    // bound row deletes its DataRow, so the save below sends the deletions.
                    int count = this.dgvData.Rows.Count;
                    for (int i = 0; i < count; i++) 
                    {
                        this.dgvData.Rows.RemoveAt(0);
                    }
                }
                else
                {
                    isSubmit = false;
                }

            }

            if (isSubmit)
            {
                // The cursor is set back to Default after the try block, whatever the outcome.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    AppEndEdit();
                    // The plan is saved before the item's totals and folder. If the second save
                    // fails, the plan rows are already stored.
                    WinSrv.ItemDataSet("C120", AppDataSet, false);

                    //Update BusinessInfo
                    UpdateBusInfo();

                    // Setting DialogResult closes a modally shown form. After an exception neither
                    // line runs, so the dialog stays open.
                    this.OnSubmited();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (System.Net.WebException err)
                {
                    base.MessageBoxShow(err.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", err);
                }
                catch (Exception err)
                {
                    base.MessageBoxShow(err.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", err);
                }
                // The catches do not rethrow, so the cursor is restored on success and failure
                // alike.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }


        /// <summary>
        /// Writes the totals from the last submit into row 0 of aop_item, moves the deal to the
        /// folder for its status, and saves the deal. It relies on isFinish and the totals already
        /// being set by btnSure.
        /// </summary>
        private void UpdateBusInfo()
        {
            this.busDataSet.Tables["aop_item"].Rows[0]["recplan_totalamt"] = this.TotalAmt;
            this.busDataSet.Tables["aop_item"].Rows[0]["recplan_plantotalamt"] = this.PlantotalAmt;

            // A finished plan maps to 已结款, and any other outcome, including a delete, maps to 回款中.
            MyBusinessFlow.BusinessStatu statu = this.IsFinish ? MyBusinessFlow.BusinessStatu.已结款 : MyBusinessFlow.BusinessStatu.回款中;
            // The status folder is found by matching item_no to the enum's integer value. If no
            // row matches, item_parent keeps its old value.
            foreach (DataRow dirRow in directoryDs.Tables[0].Rows)
            {
                // item_no is converted to an int before the comparison, so a folder whose item_no
                // holds the enum's integer value is the one chosen.
                if (ConvertHelper.ObjectToInt(dirRow["item_no"]) == (int)statu)
                {
                    this.busDataSet.Tables["aop_item"].Rows[0]["item_parent"] = dirRow["item_id"].ToString();
                    break;
                }
            }

            // The user and time are stamped only when the item actually changed.
            if (this.busDataSet.HasChanges())
            {
                this.busDataSet.Tables[0].Rows[0]["item_lastuser"] = WinSrv.SessionUserName;
                this.busDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
            }
            // The deal is saved through the same call and code as the plan rows.
            WinSrv.ItemDataSet("C120", this.busDataSet, false);
        }



        /// <summary>
        /// Rows added or edited in AppDataSet are not saved on cancel.
        /// </summary>
        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }


        /// <summary>
        /// A forced close saves only the plan rows and skips the planned-total check. The caller
        /// learns the outcome from IsFinish.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Used here only for the per-row required-field checks. The totals it computes are not
            // checked in this path.
            if (!ValidateSubmit())
                return;

            // Only Yes continues, and No and Cancel leave the dialog as it was.
            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("确定强制结案，结案后不许更改，且生意会转到已结款目录！", "系统提示", System.Windows.Forms.MessageBoxButtons.YesNoCancel);

            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // This is set after ValidateSubmit, which may have cleared it for unpaid rows.
                    isFinish = true;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    AppEndEdit();
                    WinSrv.ItemDataSet("C120", AppDataSet, false);

                    this.OnSubmited();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (System.Net.WebException err)
                {
                    base.MessageBoxShow(err.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", err);
                }
                catch (Exception err)
                {
                    base.MessageBoxShow(err.GetType().GUID.ToString(), "系统发生了一个异常，请联系云帆客服。", err);
                }
                // The cursor is restored after both success and a caught failure.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }



        /// <summary>
        /// A row passes only with a non-zero planned amount and a planned date. The actual date and
        /// actual amount must be both set or both empty, and an amount of zero counts as empty. The
        /// check stops at the first failing row and shows one notice, so the totals then hold only
        /// the rows before it.
        /// </summary>
        private bool ValidateSubmit()
        {
            // Worked example with a signed amount of 10000. Row 1 has plan 5000, actual 5000 and a
            // date, which adds 5000 to both totals. Row 2 has plan 5000 and no actual entries,
            // which adds 5000 to the plan and clears isFinish. The result is true, with
            // plantotalamt 10000, totalamt 5000 and isFinish false.
            bool isSubmit = true;
            
            // The totals are rebuilt from scratch on every call.
            plantotalamt = 0;
            totalamt = 0;

            foreach (DataGridViewRow dgvRow in dgvData.Rows)
            {
                if (dgvRow.IsNewRow)
                    continue;

                // An empty planned amount and an amount of zero are rejected alike.
                if (dgvRow.Cells["colPlanamt"].Value == DBNull.Value || ConvertHelper.ObjectToDecimal(dgvRow.Cells["colPlanamt"].Value) == 0)
                {
                    isSubmit = false;
                    NotifyBoxShow("系统提示", "请输入" + dgvRow.Cells["colNoName"].Value.ToString() + "的计划收款金额！", false);
                    break;
                }

                if (dgvRow.Cells["colPlandate"].Value == DBNull.Value)
                {
                    isSubmit = false;
                    NotifyBoxShow("系统提示", "请输入" + dgvRow.Cells["colNoName"].Value.ToString() + "的计划日期！", false);
                    break;
                }

                // The planned amount is added before the checks on the actual fields.
                plantotalamt += ConvertHelper.ObjectToDecimal(dgvRow.Cells["colPlanamt"].Value);

                if (dgvRow.Cells["colDate"].Value == DBNull.Value)
                {
                    if (dgvRow.Cells["colAmt"].Value == DBNull.Value || ConvertHelper.ObjectToDecimal(dgvRow.Cells["colAmt"].Value) == 0)
                    {
                        // A row with neither actual date nor actual amount is still unpaid, so the
                        // plan cannot count as finished.
                        isFinish = false;
                        totalamt += ConvertHelper.ObjectToDecimal(dgvRow.Cells["colAmt"].Value);
                        continue;
                    }
                }

                if (dgvRow.Cells["colDate"].Value != DBNull.Value)
                {
                    if (dgvRow.Cells["colAmt"].Value == DBNull.Value || ConvertHelper.ObjectToDecimal(dgvRow.Cells["colAmt"].Value) == 0)
                    {
                        isSubmit = false;
                        NotifyBoxShow("系统提示", "请输入" + dgvRow.Cells["colNoName"].Value.ToString() + "的实际收款金额！", false);
                        break;
                    }
                }

                // Reaching this test with no actual date means the amount is non-zero, because a
                // zero or empty amount already continued above. An amount of 800 with no date
                // therefore fails here.
                if (dgvRow.Cells["colDate"].Value == DBNull.Value && dgvRow.Cells["colAmt"].Value != DBNull.Value)
                {
                    isSubmit = false;
                    NotifyBoxShow("系统提示", "请输入" + dgvRow.Cells["colNoName"].Value.ToString() + "的实际日期！", false);
                    break;
                }

                // Reached only when the actual date and a non-zero actual amount are both set.
                totalamt += ConvertHelper.ObjectToDecimal(dgvRow.Cells["colAmt"].Value);
            }

            return isSubmit;
        }


        /// <summary>
        /// Shared between CellBeginEdit and CellEndEdit, and holds the value a cell had before its
        /// current edit.
        /// </summary>
        private object oldValue;
        private void dgvData_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // An empty grid has no cell to read.
            if (dgvData.Rows.Count == 0)
            {
                return;
            }

            oldValue = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }


        private void dgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count == 0)
                {
                    return;
                }

                DataGridViewRow dgvRow = dgvData.Rows[e.RowIndex];
                object newValue = dgvRow.Cells[e.ColumnIndex].Value;

                // With both operands typed as object, != compares references, not values.
                if (oldValue != newValue)
                {
                    switch (dgvData.Columns[e.ColumnIndex].Name)
                    {
                        case "colRate":
                            // Here the rate cell is typed as a whole percent. A signed amount of
                            // 10000 and an entry of 30 give a planned amount of 10000 * 30 / 100 =
                            // 3000, and the cell is rewritten as the text "30%".
                            dgvRow.Cells["colPlanamt"].Value = ConvertHelper.ObjectToDecimal(this.lblTotalAmount.Tag) * ConvertHelper.ObjectToDecimal(newValue) / 100;
                            dgvRow.Cells["colRate"].Value = (ConvertHelper.ObjectToDecimal(newValue) / 100).ToString("P0");
                            break;
                        case "colPlanamt":
                            // Editing the amount instead stores the rate as a fraction, shown by
                            // the P0 format. 3000 of 10000 is 0.3, shown as "30%".
                            dgvRow.Cells["colRate"].Value = ConvertHelper.ObjectToDecimal(newValue) / ConvertHelper.ObjectToDecimal(this.lblTotalAmount.Tag);
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                // Only the message is shown. EnabelFinishBtn below still runs.
                base.MessageBoxShow(err.Message);
            }
            // An edit of the actual amount can change whether force close is allowed.
            EnabelFinishBtn();
        }


        /// <summary>
        /// Handles the 删除 link in colAction. Clicks on other cells only refresh the link colour and
        /// the finish button.
        /// </summary>
        private void dgvData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1, and in the read-only view every click is ignored.
            if (dgvData.Rows.Count == 0 || e.RowIndex < 0 || e.ColumnIndex < 0 || !this.allowEdit)
            {
                return;
            }

            if (dgvData.Columns[e.ColumnIndex].Name == "colAction")
            {
                if (e.RowIndex >= 0)
                {
                    // Only the last instalment may be removed, which keeps the numbering 第1期, 第2期
                    // … without gaps.
                    if (dgvData.Rows.Count - e.RowIndex == 1)
                    {
                        // With three rows, a click on row index 2 gives 3 - 2 = 1 and removes the
                        // row. A click on row index 1 shows the notice instead.
                        dgvData.Rows.RemoveAt(e.RowIndex);
                    }
                    else
                    {
                        NotifyBoxShow("系统提示", "当前行不允许删除！", false);
                    }
                }
            }

            // After a removal, the new last row becomes the deletable one.
            if (dgvData.Rows.Count - 1 >= 0)
                SetEnabledDel(dgvData.Rows.Count - 1);

            // A removed row may have been the only one holding a positive actual amount.
            EnabelFinishBtn();
        }


        /// <summary>
        /// Delete is handled only on the current cell of a non-empty grid.
        /// </summary>
        private void dgvData_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvData.Rows.Count == 0 || dgvData.CurrentCell == null)
            {
                return;
            }

            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key empties a date cell, and only in columns whose type is exactly
                // MyDataGridViewCalendarColumn.
                if (this.dgvData.CurrentCell.OwningColumn.GetType() == typeof(MyDataGridViewCalendarColumn))
                {
                    this.dgvData.CurrentCell.Value = DBNull.Value;
                }
            }
        }


        private void dgvData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Because a handler is attached, the grid does not show its own error dialog for bad
            // cell input.
            e.Cancel = false;
        }


        /// <summary>
        /// Only the last row, and only when editing is allowed, gets the active link colour. Every
        /// other row is greyed.
        /// </summary>
        private void SetEnabledDel(int rowIndex)
        {
            if (rowIndex < 0)
            {
                return;
            }

            DataGridViewLinkCell action_LinkCell = dgvData.Rows[rowIndex].Cells["colAction"] as DataGridViewLinkCell;

            // Grey is the default, so rows that are not last are shown as inactive.
            Color linkActiveColor = Color.FromArgb(200, 200, 200);
            if ((dgvData.Rows.Count - 1 == rowIndex) && allowEdit)
            {
                linkActiveColor = Color.FromArgb(78, 99, 144);
            }

            action_LinkCell.LinkColor = linkActiveColor;
            action_LinkCell.ActiveLinkColor = linkActiveColor;
            action_LinkCell.VisitedLinkColor = linkActiveColor;
        }


        /// <summary>
        /// Builds a DataRow with defaults and adds it to aop_recplan. Binding places it as the last
        /// grid row, and the unbound cells of that grid row are filled only after the add.
        /// </summary>
        private void InitRow(bool isAdd = false)
        {
            DataRow dr = AppDataSet.Tables["aop_recplan"].NewRow();
            dr["recplan_org"] = WinSrv.SessionOrg;
            dr["recplan_id"] = WinSrv.NewGuid;
            dr["recplan_itemid"] = busItemId;
            // Instalment numbers start at 1 and follow the grid row count.
            dr["recplan_no"] = dgvData.Rows.Count + 1;
            dr["recplan_user"] = WinSrv.SessionUserID;
            dr["recplan_rectype"] = (int)RecType.现金;

            // Any row added through btnAdd is blank. Only the starting row honours pay-in-full.
            if (isAdd || !this.cbPayFull.Checked)
            {
                dr["recplan_date"] = DBNull.Value;
                dr["recplan_plandate"] = DBNull.Value;
                dr["recplan_planamt"] = "0.00";
                dr["recplan_amt"] = "0.00";
            }
            else if (this.cbPayFull.Checked)
            {
                // A full payment is one row already paid: both dates are now, both amounts equal
                // the signed amount, and the rate is 1, shown as 100%.
                dr["recplan_date"] = System.DateTime.Now;
                dr["recplan_plandate"] = System.DateTime.Now;
                dr["recplan_planamt"] = this.lblTotalAmount.Tag.ToString();
                dr["recplan_amt"] = this.lblTotalAmount.Tag.ToString();
            }

            dr["recplan_user"] = WinSrv.SessionUserID;
            dr["recplan_rectype"] = (int)RecType.现金;
            dr["recplan_remark"] = "";
            AppDataSet.Tables["aop_recplan"].Rows.Add(dr);

            // The new row is taken to be the last grid row, which is where the binding places it.
            int row = dgvData.Rows.Count - 1;
            dgvData.Rows[row].Cells["colNoName"].Value = string.Format("第{0}期", dgvData.Rows.Count);
            dgvData.Rows[row].Cells["colAction"].Value = "删除";

            if (!this.cbPayFull.Checked)
            {
                dgvData.Rows[row].Cells["colPlandate"].Value = DBNull.Value;
                dgvData.Rows[row].Cells["colDate"].Value = DBNull.Value;
            }

            // The previous last row loses its active delete link. For the first row this passes
            // -1, which SetEnabledDel ignores.
            SetEnabledDel(row-1);

            // Selection moves to the planned amount of the new row.
            dgvData.Rows[row].Cells["colPlanamt"].Selected = true;

            if (isAdd || !this.cbPayFull.Checked)
            {
                // A rate of 0 shows as 0%, and a full-payment rate of 1 shows as 100% through the
                // P0 format.
                dgvData.Rows[row].Cells["colRate"].Value = 0;
            }
            else if (this.cbPayFull.Checked)
            {
                dgvData.Rows[row].Cells["colRate"].Value = 1;
            }
        }


        /// <summary>
        /// Force close becomes available only once some row has a positive actual amount.
        /// </summary>
        private void EnabelFinishBtn()
        {
            // An actual amount of zero or an empty one does not count. The back colour is the same
            // in both states, and only the text and border colours differ.
            bool bl = false;
            foreach (DataGridViewRow dgvRow in this.dgvData.Rows)
            {
                if (ConvertHelper.ObjectToDecimal(dgvRow.Cells["colAmt"].Value) > 0)
                {
                    bl = true;
                    break;
                }
            }


            btnFinish.Enabled = bl;
            if (bl)
            {
                btnFinish.BackColor = Color.FromArgb(255, 157, 69);
                btnFinish.FlatAppearance.BorderColor = Color.FromArgb(255, 157, 69);
                btnFinish.ForeColor = Color.White;
            }
            else
            {
                btnFinish.BackColor = Color.FromArgb(255, 157, 69);
                btnFinish.ForeColor = Color.Gray;
            }
        }


        /// <summary>
        /// InitRow uses only 现金.
        /// </summary>
        private enum RecType
        {
            /// <summary>
            /// The integer values are what the rows store.
            /// </summary>
            现金 = 1,
            支票 = 2,
            期票 = 3,
        }


        /// <summary>
        /// Container for designer components, and it stays null unless components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components is disposed only on an explicit dispose. The base form handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Columns with a DataPropertyName bind to aop_recplan fields, and the
        /// hidden ones carry ids, number, user and type. AllowUserToAddRows is false, so rows come
        /// only from the loaded data or InitRow.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myBorder2 = new Soldevex.Win.MyBorder();
            this.myHeadControl = new Soldevex.Win.MyHeadControl();
            this.lblTitle = new Soldevex.Win.MyLabel();
            this.myLabel1 = new Soldevex.Win.MyLabel();
            this.lblTotalAmount = new Soldevex.Win.MyLabel();
            this.dgvData = new Soldevex.Win.MyDataGridView();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.myPanel1 = new Soldevex.Win.MyPanel();
            this.myPanel2 = new Soldevex.Win.MyPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new Soldevex.Win.MyLabel();
            this.cbPayFull = new Soldevex.Win.MyCheckBox();
            this.lblTips = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.colNoName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlanamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlandate = new Soldevex.Win.MyNullableCalendarColumn();
            this.colAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new Soldevex.Win.MyNullableCalendarColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBusId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myBorder2
            // 
            this.myBorder2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myBorder2.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myBorder2.Location = new System.Drawing.Point(0, 38);
            this.myBorder2.MouseDownImage = null;
            this.myBorder2.MouseEnterImage = null;
            this.myBorder2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder2.Name = "myBorder2";
            this.myBorder2.Size = new System.Drawing.Size(752, 1);
            this.myBorder2.TabIndex = 353;
            this.myBorder2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myHeadControl
            // 
            this.myHeadControl.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.myHeadControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.myHeadControl.Location = new System.Drawing.Point(0, 0);
            this.myHeadControl.MaxVisible = false;
            this.myHeadControl.MinVisible = false;
            this.myHeadControl.Name = "myHeadControl";
            this.myHeadControl.Size = new System.Drawing.Size(752, 38);
            this.myHeadControl.TabIndex = 352;
            this.myHeadControl.Tittle = "云帆 - 收款";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.CanReadOnly = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lblTitle.Location = new System.Drawing.Point(18, 49);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(415, 23);
            this.lblTitle.TabIndex = 354;
            this.lblTitle.Text = "标题";
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(151, 151, 151);
            this.myLabel1.Location = new System.Drawing.Point(583, 60);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 355;
            this.myLabel1.Text = "签单金额：";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.CanReadOnly = true;
            this.lblTotalAmount.ForeColor = System.Drawing.Color.FromArgb(151, 151, 151);
            this.lblTotalAmount.Location = new System.Drawing.Point(645, 60);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(47, 12);
            this.lblTotalAmount.TabIndex = 355;
            this.lblTotalAmount.Text = "0（元）";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.CanReadOnly = true;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(161, 161, 161);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 40;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.ColumnImageList = null;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNoName,
            this.colPlanamt,
            this.colRate,
            this.colPlandate,
            this.colAmt,
            this.colDate,
            this.colRemark,
            this.colAction,
            this.colId,
            this.colOrg,
            this.colBusId,
            this.colNo,
            this.colUser,
            this.colRecType});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.dgvData.Location = new System.Drawing.Point(1, 1);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.ShowCellErrors = false;
            this.dgvData.ShowRowErrors = false;
            this.dgvData.Size = new System.Drawing.Size(713, 160);
            this.dgvData.TabIndex = 356;
            // 
            // btnSure
            // 
            this.btnSure.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSure.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.ForeColor = System.Drawing.Color.White;
            this.btnSure.Location = new System.Drawing.Point(669, 304);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(68, 28);
            this.btnSure.TabIndex = 364;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(594, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 365;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.myPanel1.BackColor = System.Drawing.Color.White;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.dgvData);
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel1.Location = new System.Drawing.Point(22, 84);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.myPanel1.Size = new System.Drawing.Size(715, 192);
            this.myPanel1.TabIndex = 366;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myPanel2.MouseOnColor = System.Drawing.Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(713, 1);
            this.myPanel2.TabIndex = 368;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 161);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(713, 30);
            this.panel1.TabIndex = 369;
            // 
            // btnAdd
            // 
            this.btnAdd.AutoSize = true;
            this.btnAdd.CanReadOnly = true;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(81, 101, 146);
            this.btnAdd.Location = new System.Drawing.Point(6, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(41, 12);
            this.btnAdd.TabIndex = 357;
            this.btnAdd.Text = "+ 添加";
            // 
            // cbPayFull
            // 
            this.cbPayFull.AutoSize = true;
            this.cbPayFull.CanReadOnly = true;
            this.cbPayFull.Location = new System.Drawing.Point(22, 283);
            this.cbPayFull.Name = "cbPayFull";
            this.cbPayFull.Size = new System.Drawing.Size(48, 16);
            this.cbPayFull.TabIndex = 367;
            this.cbPayFull.Text = "全款";
            this.cbPayFull.UseVisualStyleBackColor = true;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(459, 283);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(209, 12);
            this.lblTips.TabIndex = 368;
            this.lblTips.Text = "注：收完所有款后，不允许再修改数据";
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFinish.BackColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.btnFinish.Enabled = false;
            this.btnFinish.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 157, 69);
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinish.ForeColor = System.Drawing.Color.White;
            this.btnFinish.Location = new System.Drawing.Point(91, 304);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(68, 28);
            this.btnFinish.TabIndex = 369;
            this.btnFinish.Text = "强制结案";
            this.btnFinish.UseVisualStyleBackColor = false;
            // 
            // colNoName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNoName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colNoName.HeaderText = "期数";
            this.colNoName.Name = "colNoName";
            this.colNoName.ReadOnly = true;
            this.colNoName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNoName.Width = 60;
            // 
            // colPlanamt
            // 
            this.colPlanamt.DataPropertyName = "recplan_planamt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colPlanamt.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPlanamt.HeaderText = "计划收款(元)";
            this.colPlanamt.Name = "colPlanamt";
            this.colPlanamt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPlanamt.Width = 90;
            // 
            // colRate
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "P0";
            this.colRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.colRate.HeaderText = "回款比例";
            this.colRate.Name = "colRate";
            this.colRate.Width = 80;
            // 
            // colPlandate
            // 
            this.colPlandate.DataPropertyName = "recplan_plandate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPlandate.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPlandate.HeaderText = "计划日期";
            this.colPlandate.Name = "colPlandate";
            this.colPlandate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPlandate.Width = 80;
            // 
            // colAmt
            // 
            this.colAmt.DataPropertyName = "recplan_amt";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colAmt.DefaultCellStyle = dataGridViewCellStyle8;
            this.colAmt.HeaderText = "实际收款(元)";
            this.colAmt.Name = "colAmt";
            this.colAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAmt.Width = 90;
            // 
            // colDate
            // 
            this.colDate.DataPropertyName = "recplan_date";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDate.HeaderText = "实际日期";
            this.colDate.Name = "colDate";
            this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDate.Width = 80;
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "recplan_remark";
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRemark.Width = 167;
            // 
            // colAction
            // 
            this.colAction.ActiveLinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAction.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAction.HeaderText = "操作";
            this.colAction.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.colAction.LinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            this.colAction.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAction.VisitedLinkColor = System.Drawing.Color.FromArgb(78, 99, 144);
            this.colAction.Width = 55;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "recplan_id";
            this.colId.HeaderText = "主键";
            this.colId.Name = "colId";
            this.colId.Visible = false;
            // 
            // colOrg
            // 
            this.colOrg.DataPropertyName = "recplan_org";
            this.colOrg.HeaderText = "组织号";
            this.colOrg.Name = "colOrg";
            this.colOrg.Visible = false;
            // 
            // colBusId
            // 
            this.colBusId.DataPropertyName = "recplan_itemid";
            this.colBusId.HeaderText = "生意ID";
            this.colBusId.Name = "colBusId";
            this.colBusId.Visible = false;
            // 
            // colNo
            // 
            this.colNo.DataPropertyName = "recplan_no";
            this.colNo.HeaderText = "序号";
            this.colNo.Name = "colNo";
            this.colNo.Visible = false;
            // 
            // colUser
            // 
            this.colUser.DataPropertyName = "recplan_user";
            this.colUser.HeaderText = "收款人";
            this.colUser.Name = "colUser";
            this.colUser.Visible = false;
            // 
            // colRecType
            // 
            this.colRecType.DataPropertyName = "recplan_rectype";
            this.colRecType.HeaderText = "收款类型";
            this.colRecType.Name = "colRecType";
            this.colRecType.Visible = false;
            // 
            // FormCollectionPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.ClientSize = new System.Drawing.Size(752, 348);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.cbPayFull);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblTotalAmount);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.myBorder2);
            this.Controls.Add(this.myHeadControl);
            this.Name = "FormCollectionPlan";
            this.Text = "收款";
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Soldevex.Win.MyBorder myBorder2;
        private Soldevex.Win.MyHeadControl myHeadControl;
        private Soldevex.Win.MyLabel lblTitle;
        private Soldevex.Win.MyLabel myLabel1;
        private Soldevex.Win.MyLabel lblTotalAmount;
        /// <summary>
        /// Handlers look cells up by column name strings such as "colAmt", so a renamed column
        /// breaks those lookups.
        /// </summary>
        private Soldevex.Win.MyDataGridView dgvData;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private Soldevex.Win.MyPanel myPanel1;
        /// <summary>
        /// Shown by Form_Load only for an editable plan that loaded with no rows.
        /// </summary>
        private Soldevex.Win.MyCheckBox cbPayFull;
        private Soldevex.Win.MyPanel myPanel2;
        private Soldevex.Win.MyLabel btnAdd;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlanamt;
        /// <summary>
        /// Unbound. Its value is a fraction, displayed as a whole percent by P0, or the percent
        /// text written by CellEndEdit.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private Soldevex.Win.MyNullableCalendarColumn colPlandate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmt;
        private Soldevex.Win.MyNullableCalendarColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        /// <summary>
        /// A read-only link column. Its 删除 text and colour are set per row in code.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBusId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecType;
    }
}
