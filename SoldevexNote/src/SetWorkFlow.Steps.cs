/*
 * Handles the SetWorkFlow form's events: loading a field-definition row into the column editor and
 * keeping its controls consistent as the data type and box type change, and managing up to nine
 * approval steps in dtGetflowSetp through the ProjectStep dialog. dtGetflowSetp holds the steps as
 * table 0, plus the aop_itemto and aop_itemcc recipient tables linked by typeflow_id. Edits made
 * in the dialog are merged back only when it returns OK, and deletions go to WinSrv before the
 * local row is marked deleted. The rest covers step labels in the grid, collapsible section panels
 * recorded in strClickStep, the icon picker popup and the template combo that switches the rich
 * editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Soldevex.Win;
using System.Data.OleDb;
using System.Data.Common;

namespace Soldevex.Note
{
    public partial class SetWorkFlow : MyForm
    {
        /// <summary>
        /// 绑定字段属性
        /// </summary>
        private void BindDataFun(DataRow RowObj)
        {
            // The system flag is kept in the panel's Tag rather than shown, and the column id in
            // the name box's Tag, so later code can read them back from the controls.
            mypan_IsEditBox.Tag = RowObj["typecol_sys"].ToString();
            DbTypeColName.Text = RowObj["typecol_name"].ToString();
            DbTypeColName.Tag = RowObj["typecol_id"].ToString();
            //这三个类型都会有格式化，要统一设置事先的值
            switch (RowObj["typecol_dbtype"].ToString())
            {
                case "1"://文本
                    DbTypeColDbtype.Text = "文本字段(最多80个扩展字段)";
                    break;
                case "2"://整数
                    DbTypeColDbtype.Text = "整数字段(最多5个扩展字段)";
                    break;
                case "3"://小数
                    DbTypeColDbtype.Text = "小数字段(最多5个扩展字段)";
                    int temf = 0;
                    try
                    {
                        // A blank or non-numeric format falls back to index 0, the first
                        // decimal-format choice; for example, "2" selects the third entry.
                        temf = int.Parse(RowObj["typecol_format"].ToString());
                    }
                    catch { }
                    mycob_Float.SelectedIndex = temf;
                    break;
                case "4"://日期
                    DbTypeColDbtype.Text = "日期字段(最多5个扩展字段)";
                    break;
            }
            // The raw code is written first so that a box code outside 1–3 still shows as its raw
            // value instead of leaving stale text.
            DbTypeColBox.Text = RowObj["typecol_box"].ToString();//显示框类型
            switch (RowObj["typecol_box"].ToString())
            {
                case "1"://文本框
                    DbTypeColBox.Text = "文本框";
                    break;
                case "2"://下拉框
                    DbTypeColBox.Text = "下拉框";
                    break;
                case "3"://候选框
                    DbTypeColBox.Text = "候选框";
                    break;
            }
            // Only "1" shows as enabled; any other status value, including empty, shows as
            // disabled.
            DbTypeColSta.Text = RowObj["typecol_sta"].ToString() == "1" ? "启用" : "停用";
            // The list text is also kept in Tag, so the originally loaded value stays available
            // after the user edits the text.
            DbTypeColList.Tag = DbTypeColList.Text = RowObj["typecol_list"].ToString();
            DbTypeColDefault.Text = RowObj["typecol_default"].ToString();
        }
        /// <summary>
        /// 联动
        /// </summary>
        private void DbTypeColBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything starts disabled and is re-enabled per choice, so an index other than 0 or
            // 1 leaves the default, the list and the dropdown hint all off.
            mylab_DownTitle.Visible = DbTypeColList.Enabled = DbTypeColDefault.Enabled = false;
            if (DbTypeColBox.SelectedIndex == 0)
            {
                // Index 0 allows a default value but no option list.
                DbTypeColDefault.Enabled = true;
            }
            if (DbTypeColBox.SelectedIndex == 1)
            {
                DbTypeColDefault.Enabled = DbTypeColList.Enabled = mylab_DownTitle.Visible = true;
            }
        }
        /// <summary>
        /// 联动
        /// </summary>
        private void DbTypeColDbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets to the all-enabled state first, so switching away from the date or decimal
            // type undoes what those branches changed.
            mypan_Float.Visible = false;
            mypan_DbTypeColBox.Enabled = DbTypeColList.Enabled = DbTypeColDefault.Enabled = true;
            // Index 3 disables the default, the list and the box-type panel, and clears any
            // default already typed.
            if (DbTypeColDbtype.SelectedIndex == 3)
            {
                DbTypeColDefault.Text = string.Empty;
                DbTypeColDefault.Enabled = DbTypeColList.Enabled = mypan_DbTypeColBox.Enabled = false;
                mylab_DownTitle.Visible = false;
            }
            else if (DbTypeColDbtype.SelectedIndex == 2)
            {
                // Index 2 shows the decimal-format panel and resets the format to its first entry
                // whenever the type is chosen.
                mypan_Float.Visible = true;
                mycob_Float.SelectedIndex = 0;
            }
            // Runs after the type branches, so the option list stays enabled only when the box
            // type is the dropdown at index 1, whatever data type was picked.
            if (DbTypeColBox.SelectedIndex != 1)
            {
                DbTypeColList.Enabled = false;
            }
        }
        /// <summary>
        /// 其他消息
        /// </summary>
        private void DbTypeColDbtype_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every typed character, so the type can only be changed by picking from the
            // list.
            e.Handled = true;
        }

        /// <summary>
        /// 添加流程步骤
        /// </summary>
        private void llbAddSetp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // The limit counts grid rows, so nine steps already shown block a tenth.
            if (dgv_FlowSetp.Rows.Count >= 9)
            {
                MessageBoxShow("审批流程上限为9步，无法新增！");
                return;
            }
            // An empty id tells OpenWorkFlowSetp to create a step; the position passed here is
            // ignored in that case.
            OpenWorkFlowSetp("", 0);
        }
        /// <summary>
        /// 固定的申请步骤，如果id为空，则为添加(que)
        /// </summary>
        private void OpenWorkFlowSetp(string flowSetpid, int queryStep)
        {
            int i = 0;//显示第几步
            if (string.IsNullOrEmpty(flowSetpid))
            {
                // When adding, the new step's position is the number of step rows not deleted,
                // so three existing steps give position 3; with no data set, no table or no rows
                // it stays 0.
                if (dtGetflowSetp != null && dtGetflowSetp.Tables.Count > 0 && dtGetflowSetp.Tables[0].Rows.Count > 0)
                {
                    //表格记录数
                    int hegzhid = dtGetflowSetp.Tables[0].Select().Length;

                    //从那步开始
                    i = hegzhid == 10 ? 0 : hegzhid;
                }
            }
            else
            {
                //position+1  0+1=1  queryStep=id序号 
                i = queryStep;
            }

            // The dialog receives the step id, the form's AppID and the zero-based position worked
            // out above.
            ProjectStep FormOBJ = new ProjectStep(flowSetpid, AppID, i);
            //如果为增，复制流程表的结构
            if (string.IsNullOrEmpty(flowSetpid))
            {
                // Clone copies only the schema, so the dialog starts with empty step and recipient
                // tables, while dsAllStep gives it the live data set for reference.
                FormOBJ.AppDataSet = dtGetflowSetp.Clone();
                FormOBJ.aop_itemcc = dtGetflowSetp.Tables["aop_itemcc"].Clone();
                FormOBJ.aop_itemto = dtGetflowSetp.Tables["aop_itemto"].Clone();
                FormOBJ.dsAllStep = dtGetflowSetp;
            }
            else
            {
                //复制外测表
                DataSet dtCopy = dtGetflowSetp.Copy();
                //查询出当前流程的所有信息，然后传到流程明细窗口   在一系列的表集合中 查找指定行的记录
                var rows = dtCopy.Tables[0].Select(string.Format("typeflow_id='{0}'", flowSetpid));
                if (rows != null && rows.Length > 0)
                {
                    DataSet ms = new DataSet();

                    // Merging the selected rows creates a table with the step table's schema that
                    // holds only this step's row.
                    ms.Merge(rows);
                    //傅值给集合
                    FormOBJ.AppDataSet = ms;
                    //要去除没有用的数据，然后重新绑定（主要是抄送表和发送表）
                    DataTable dtaop_itemcc = dtCopy.Tables["aop_itemcc"].Clone();
                    // Only recipients of this step are copied, so the dialog never sees other
                    // steps' send or copy entries.
                    foreach (DataRow row in dtCopy.Tables["aop_itemcc"].Select(string.Format("typeflow_id='{0}'", flowSetpid)))
                    {
                        DataRow CpyRow = row;
                        dtaop_itemcc.ImportRow(CpyRow);
                    }
                    var dtaop_itemto = dtCopy.Tables["aop_itemto"].Clone();
                    foreach (DataRow row in dtCopy.Tables["aop_itemto"].Select(string.Format("typeflow_id='{0}'", flowSetpid)))
                    {
                        DataRow CpyRow = row;
                        dtaop_itemto.ImportRow(CpyRow);
                    }
                    //傅值给上面的DataTable
                    FormOBJ.aop_itemcc = dtaop_itemcc;
                    FormOBJ.aop_itemto = dtaop_itemto;
                    FormOBJ.dsAllStep = dtGetflowSetp;
                }
            }
            // All changes are applied only on OK; cancelling leaves dtGetflowSetp untouched
            // because the dialog worked on copies.
            if (FormOBJ.ShowDialog() == DialogResult.OK)
            {
                dtGetflowSetp.Merge(FormOBJ.AppDataSet);
                //更新表，发送人抄送人（必须在合并表的时候才更新）
                for (int n = 0; n < FormOBJ.aop_itemto.Rows.Count; n++)
                {
                    // Deleted rows are skipped because reading their fields throws.
                    if (FormOBJ.aop_itemto.Rows[n].RowState != DataRowState.Deleted)
                    {
                        string strWhere = string.Format("typeflow_id='{0}' and item_id='{1}'", FormOBJ.aop_itemto.Rows[n]["typeflow_id"].ToString(),
                            FormOBJ.aop_itemto.Rows[n]["item_id"].ToString());
                        var rows = dtGetflowSetp.Tables["aop_itemto"].Select(strWhere);
                        // A recipient is appended only when no row with the same typeflow_id and
                        // item_id exists; for example, step "A" with item "7" already present is
                        // skipped, which keeps repeated saves from duplicating recipients.
                        if (rows != null && rows.Length == 0)
                        {
                            // Adding the item array creates a new row in the Added state, not a
                            // link to the dialog's row.
                            dtGetflowSetp.Tables["aop_itemto"].Rows.Add(FormOBJ.aop_itemto.Rows[n].ItemArray);
                        }
                    }
                }
                // Same duplicate-safe append as above, for the copy recipients.
                for (int n = 0; n < FormOBJ.aop_itemcc.Rows.Count; n++)
                {
                    if (FormOBJ.aop_itemcc.Rows[n].RowState != DataRowState.Deleted)
                    {
                        string strWhere = string.Format("typeflow_id='{0}' and item_id='{1}'", FormOBJ.aop_itemcc.Rows[n]["typeflow_id"].ToString(),
                            FormOBJ.aop_itemcc.Rows[n]["item_id"].ToString());
                        var rows = dtGetflowSetp.Tables["aop_itemcc"].Select(strWhere);
                        if (rows != null && rows.Length == 0)
                        {
                            dtGetflowSetp.Tables["aop_itemcc"].Rows.Add(FormOBJ.aop_itemcc.Rows[n].ItemArray);
                        }
                    }
                }
                //设置面板的布局高度
                mypan_Step3.Height = myPanel5.Height + dgv_FlowSetp.Height;
            }
        }

        /// <summary>
        /// grid事件（主要的）
        /// </summary>
        private void dgv_FlowSetp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with row index -1 and have no step to act on.
            if (e.RowIndex == -1) { return; }// 点击特殊行隔过

            //流程ID
            var ControID = dgv_FlowSetp.Rows[e.RowIndex].Cells["typeflow_id"].Value.ToString();

            // Column7 holds the step number as text; if it doesn't parse, hegzhid stays 0.
            var stepation = dgv_FlowSetp.Rows[e.RowIndex].Cells["Column7"].Value.ToString();

            //转换id序号
            int hegzhid = 0;
            int.TryParse(stepation, out hegzhid);

            // Column 3 opens the editor with a zero-based position, so a row showing "3" passes 2.
            if (e.ColumnIndex == 3)
            {
                //编辑
                OpenWorkFlowSetp(ControID, hegzhid - 1);
            }
            // Column 4 deletes the step after the user confirms.
            if (e.ColumnIndex == 4)
            {　//删除
                if (NotifyBoxShow("", "你确定要将此流程步骤删除？", true) == DialogResult.OK)
                {
                    // The service call runs first; if it throws, the local row is not marked
                    // deleted and the exception details are shown instead.
                    try
                    {
                        //调用方法，删除
                        WinSrv.ItemTypeDel(ControID);
                        if (dtGetflowSetp != null && dtGetflowSetp.Tables.Count > 0 && dtGetflowSetp.Tables[0].Rows.Count > 0)
                        {
                            var rows = dtGetflowSetp.Tables[0].Select(string.Format("typeflow_id='{0}'", ControID));
                            if (rows != null && rows.Length > 0)
                            {
                                // Only the first matching row is marked deleted; it stays in the
                                // table until changes are accepted, and it drops out of the
                                // unfiltered Select count used when adding.
                                rows[0].Delete();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, true);
                    }
                }
            }
        }
        /// <summary>
        /// grid格式化事件，经常用到的哟
        /// </summary>
        private void dgv_FlowSetp_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgv_FlowSetp.Columns[e.ColumnIndex].Name == "Column7" && e.Value != null)
            {
                dgv_FlowSetp.Rows[e.RowIndex].Cells[0].Value.ToString();

                // Each time Column7 is formatted, its step number is turned into a label and
                // written to the next column.
                string oldValue = e.Value.ToString();
                SetColumnValue(e, oldValue);
            }
        }
        /// <summary>
        /// 设置列的值（序号）
        /// </summary>
        /// <param name="formatting">绑定序号属性</param>
        /// <param name="oldValue">流程序号传来的值</param>
        private void SetColumnValue(DataGridViewCellFormattingEventArgs formatting, string oldValue)
        {
            if (formatting != null)
            {
                try
                {
                    // Writes into the neighbouring column, not into the formatted cell; a value
                    // such as "3" becomes the third-step label.
                    dgv_FlowSetp.Rows[formatting.RowIndex].Cells[formatting.ColumnIndex + 1].Value = CastNumberToChinese(oldValue);
                }
                catch
                {
                    // If the write fails, the cell is marked as not formatted so the grid falls
                    // back to its default formatting.
                    formatting.FormattingApplied = false;
                }
            }
        }
        /// <summary>
        /// 阿拉伯数字 转换文字
        /// </summary>
        private string CastNumberToChinese(string setp)
        {
            string text = string.Empty;
            // Only "1" through "10" have labels; any other input, including null, returns an empty
            // string.
            switch (setp)
            {
                case "1":
                    text = "第一步";
                    break;
                case "2":
                    text = "第二步";
                    break;
                case "3":
                    text = "第三步";
                    break;
                case "4":
                    text = "第四步";
                    break;
                case "5":
                    text = "第五步";
                    break;
                case "6":
                    text = "第六步";
                    break;
                case "7":
                    text = "第七步";
                    break;
                case "8":
                    text = "第八步";
                    break;
                case "9":
                    text = "第九步";
                    break;
                case "10":
                    text = "第十步";
                    break;
            }
            return text;
        }

        /// <summary>
        /// 为了解决图片Bug
        /// </summary>
        private void RichBody_OnGetDocumentSize(Size SizeObj)
        {
            
        }
        #region 事件开始
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The loop doesn't stop at a match, so if several models share the chosen name, the
            // last one wins.
            for (int i = 0; i < dtt.Rows.Count; i++)
            {
                if (dtt.Rows[i]["model_name"].ToString() == cbxType.Text)
                {
                    // The chosen model id is stored as type1_mode on the first row of the form's
                    // main table.
                    AppDataSet.Tables[0].Rows[0]["type1_mode"] = dtt.Rows[i]["model_id"].ToString();
                    RichBody.NodeId = AppID;
                    String str = dtt.Rows[i]["model_id"].ToString();
                    // Model "1" or an empty id keeps the rich editor usable and reloads the stored
                    // body; any other model hides its toolbar and disables it.
                    if (str != "1" && str != "")
                    {
                        RichBody.Mts.Visible = false;
                        RichBody.Enabled = false;
                    }
                    else
                    {
                        RichBody.Mts.Visible = true;
                        RichBody.Enabled = true;
                        // The saved HTML is converted for the editor each time the basic model is
                        // chosen, which replaces any unsaved edits in the editor.
                        RichBody.BodyHtml = MyHtmlEditor.ConvertHtmlToRich(AppDataSet.Tables["aop_type1"].Rows[0]["type1_doc"].ToString());
                    }
                    RichBody.str_NoteType = str;
                }
            }
        }

        //标题点击
        private void mypan_Title1_Click(object sender, EventArgs e)
        {
            // Toggles the section, then moves focus to the main box; this section isn't recorded
            // in strClickStep.
            mypan_Step1.Visible = !mypan_Step1.Visible;
            mypan_MainBox.Focus();
        }

        //标题点击
        private void mypan_Title2_Click(object sender, EventArgs e)
        {
            mypan_Step2.Visible = !mypan_Step2.Visible;
            mypan_MainBox.Focus();
            // Records each opened section once, so opening section 2 twice still adds "2" only one
            // time.
            if (strClickStep.Contains("2") == false)
            {
                strClickStep += "2";
            }
        }

        //标题点击
        private void mypan_Title3_Click(object sender, EventArgs e)
        {
            mypan_Step3.Visible = !mypan_Step3.Visible;
            mypan_MainBox.Focus();
            // Same once-only record for section 3.
            if (strClickStep.Contains("3") == false)
            {
                strClickStep += "3";
            }
        }

        //标题点击
        private void mypan_Title4_Click(object sender, EventArgs e)
        {
            mypan_Step4.Visible = !mypan_Step4.Visible;
            mypan_MainBox.Focus();
            // Same once-only record for section 4.
            if (strClickStep.Contains("4") == false)
            {
                strClickStep += "4";
            }
        }

        private void time_Step_Tick(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 选择图标

        /// <summary>
        /// 鼠标点击选择图标
        /// </summary>
        private void mplPic_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// 选择完之后，获取数据并关闭
        /// </summary>
        private void Fps_Submited(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The sender is the icon picker; its image is shown and its Tag is saved as the
                // icon value on the main row.
                mplPic.BackgroundImage = ((FormPics)sender).IMG;
                AppDataSet.Tables[0].Rows[0]["type1_ico"] = ((FormPics)sender).Tag.ToString();
            }
        }

        #endregion

        private void txtDsc_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches only Ctrl on its own, so Ctrl+Shift+A doesn't select all.
            if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.A)
            {
                txtDsc.SelectAll();
            }
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            // The editor is disposed before the form closes.
            RichBody.Dispose();
            this.Close();
        }

        /// <summary>
        /// 鼠标按下，触发事件
        /// </summary>
        private void mplPic_MouseUp(object sender, MouseEventArgs e)
        {
            // Gets the picture's top-left in screen coordinates, so the popup lines up with it
            // wherever the form sits.
            Point LocationObj = this.mplPic.PointToScreen(new Point(0, 0));
            // Places the popup one pixel above the picture's bottom edge; a picture at (100,200)
            // with height 40 puts it at (100,239).
            Fps.Location = new Point(LocationObj.X, LocationObj.Y + this.mplPic.Height - 1);
            Fps.Visible = true;
            Fps.BringToFront();
            Fps.Focus();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnFormMouseMove();
        }

        /// <summary>
        /// 清理所有资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on explicit disposal, before passing
            // on to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
}
