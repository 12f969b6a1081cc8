/*
 * Exports item data to an Excel file. The caller passes the selected item ids and a
 * search-argument list to the constructor, and may set NodeName before the form loads. Load uses
 * NodeName to choose the mode: with an empty NodeName the user picks a data range, otherwise the
 * user picks a customer directory. Export checks the inputs, then calls WinSrv.ItemExport on a
 * worker thread and rewrites addresses through CombArea. It then returns to the UI thread to write
 * the workbook with CommonSrv.DataSetToExcel. The constructor keeps a reference to the caller's
 * list, so Tsm_Click's changes to entry 0 also change the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;
using Newtonsoft.Json.Linq;
using DataTable = System.Data.DataTable;

namespace Soldevex.Note
{
    public partial class FormExport : MyForm
    {
        /// <summary>
        /// Used as the item filter only when NodeName is empty and the current-selection option is
        /// checked.
        /// </summary>
        private string _SelectedItems;
        /// <summary>
        /// Must hold at least six entries, because indexes 0 to 5 are passed to ItemExport; entry 0
        /// also holds the chosen directory id.
        /// </summary>
        private List<string> _SearchArgs;

        /// <summary>
        /// Must be set before the form loads; any non-empty value switches the dialog to directory
        /// mode.
        /// </summary>
        public string NodeName = "";
        public FormExport(string selectedItems, List<string> searchArgs)
        {
            InitializeComponent();
            _SelectedItems = selectedItems;
            _SearchArgs = searchArgs;
        }

        private void FormExport_Load(object sender, EventArgs e)
        {
            Tsm.Text = NodeName;
            // Reads _SearchArgs[0] even in range mode, so the list can never be empty.
            Tsm.Tag = _SearchArgs[0];
            // Directory mode hides the range choice, and the export then always covers all data.
            if (NodeName == "")
            {
                myPanel2.Visible = false;
            }
            else
            {
                myPanel6.Visible = false;
            }
        }

        private void myButtonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void myButtonMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void myButtonMax_Click(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }



        /// <summary>
        /// The file box is read-only, so this dialog is the only way to set the output path.
        /// </summary>
        private void bFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "xls文件 (*.*)|*.xls";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                dbItemFile.Text = saveFileDialog.FileName;
            }
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            // The directory is required only in directory mode.
            if (NodeName.Trim() != "")
            {
                if (Tsm.Text.Trim() == "")
                {
                    NotifyBoxShow("", "必须设定客户导出目录", false);
                    return;
                }
            }
            if (dbItemFile.Text.Trim() == "")
            {
                dbItemFile.Focus();
                NotifyBoxShow("", "必须设定导出的文件路径", false);
                return;
            }

            // Both delegates capture ds; the worker assigns it before the UI delegate reads it.
            DataSet ds = new DataSet();
            OpenWaitBar("数据导出中,请稍候...", 500);
            Thread thread = new Thread(delegate()
                {
                    try
                    {
                        // An empty item string exports every row matching the search arguments;
                        // the selection string narrows the export to those items.
                        if (radioButtonAll.Checked || NodeName!="")
                        {
                           ds = WinSrv.ItemExport(_SearchArgs[0], _SearchArgs[1], _SearchArgs[2], _SearchArgs[3], _SearchArgs[4], _SearchArgs[5], "", true, myCheckBoxNote.Checked);
                        }
                        else
                        {
                            ds = WinSrv.ItemExport(_SearchArgs[0], _SearchArgs[1], _SearchArgs[2], _SearchArgs[3], _SearchArgs[4], _SearchArgs[5], _SelectedItems, true, myCheckBoxNote.Checked);
                        }
                        ds = CombArea(ds);
                    }
                    catch (Exception ex)
                    {
                        // Sends the error back to the UI thread, and the return skips the Excel
                        // step.
                        Invoke((MethodInvoker)(delegate
                        {
                            CloseWaitBar();
                            MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                        }));
                        return;
                    }

                    Invoke((MethodInvoker)(delegate
                    {
                        try
                        {
                            // Runs on the UI thread; on success, setting DialogResult to OK closes
                            // the modal dialog.
                            CommonSrv.DataSetToExcel(ds, dbItemFile.Text, true);
                            CloseWaitBar();
                            NotifyBoxShow("", "导出Excel成功！", false);
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            return;
                        }
                        catch (Exception ex)
                        {
                            CloseWaitBar();
                            MessageBoxShow(ex.GetType().GUID.ToString(), ex.Message, ex.StackTrace, false);
                        }
                    }));
                });
            thread.Start();
        }

        /// <summary>
        /// Splits each row's Item_to on '-' into province, city and district ids, and takes a level
        /// only if every earlier level is non-empty. It looks up each id's REGION_NAME in
        /// WinSrv.AreaMsg and prepends the joined names plus two spaces to item_addr. For example,
        /// "11-1101-" gives province 11 and city 1101 with no district, so item_addr becomes the
        /// two names, two spaces, then the old address. An id with no match leaves a null entry,
        /// which adds nothing to the join. Rows are changed in place, and the same DataSet is
        /// returned.
        /// </summary>
        private DataSet CombArea(DataSet dataSetData)
        {
            JArray jsonData = WinSrv.AreaMsg;
            for (int i = 0; i < dataSetData.Tables[0].Rows.Count; i++)
            {
                string item_to = dataSetData.Tables[0].Rows[i]["Item_to"].ToString();
                string province_id = "";
                string city_id = "";
                string district_if = "";
                if (item_to.Trim() != "")
                {
                    string[] areaIdList = item_to.Split('-');
                    if (areaIdList.Length > 0 && areaIdList[0].Trim()!="")
                    {
                        province_id = areaIdList[0].Trim();
                        if (areaIdList.Length > 1 && areaIdList[1].Trim()!="")
                        {
                            city_id = areaIdList[1].Trim();
                            if (areaIdList.Length > 2 && areaIdList[2].Trim()!="")
                            {
                                district_if = areaIdList[2].Trim();
                            }
                        }
                    }
                }
                string[] areaNameList=new string[3];
                foreach (JToken jToken in jsonData)
                {
                    if ((province_id!="" && jToken["REGION_ID"].ToString() == province_id))
                    {
                        areaNameList[0] = jToken["REGION_NAME"].ToString();
                    }
                    if ((city_id != "" && jToken["REGION_ID"].ToString() == city_id))
                    {
                        areaNameList[1] = jToken["REGION_NAME"].ToString();
                    }
                    if ((district_if != "" && jToken["REGION_ID"].ToString() == district_if))
                    {
                        areaNameList[2] = jToken["REGION_NAME"].ToString();
                    }
                }

                dataSetData.Tables[0].Rows[i]["item_addr"] = areaNameList[0] + areaNameList[1] + areaNameList[2] + "  " + dataSetData.Tables[0].Rows[i]["item_addr"];
            }
            return dataSetData;
        }

        private void Tsm_Click(object sender, EventArgs e)
        {
            // Opens the group picker on the current directory id; on OK, Message must be a
            // HashItem.
            FormListGroup frmListGroup = new FormListGroup("B2", Tsm.Tag.ToString(), "");
            if (frmListGroup.ShowDialog() == DialogResult.OK)
            {
                HashItem hash = frmListGroup.Message as HashItem;
                // Updates the search argument that bStart_Click later passes as the first
                // argument.
                this._SearchArgs[0] = hash.Value;
                Tsm.Tag = hash.Value;
                Tsm.Text = hash.Text;
            }
        }

        /// <summary>
        /// The header's close button cancels the dialog.
        /// </summary>
        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }
    }
}
