/*
 * Collects the settings for a spreadsheet export of customer or business records and starts it as
 * an ExpCard. The caller passes a selection string and a list of search arguments, and may set
 * NodeName before the form loads. A non-empty NodeName swaps the range choice for a directory
 * picker. The picker writes its choice into entry 0 of the shared argument list, and the export
 * button writes entry 6 before handing the list to ExpCard.starExp. Started cards are kept in
 * ResSrv.ExpItems, so the form lists them again each time it opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Soldevex.Note
{
    public partial class FormExport : MyForm
    {
        /// <summary>
        /// Must be set before Load runs: Load copies it into the directory menu item and uses it to
        /// pick which panel to hide, and bStart_Click treats a non-empty value as directory mode.
        /// </summary>
        public string NodeName="";
        private string _SelectedItems;
        private List<string> _SearchArgs;
        //导出类型，0为客户
        private int exportType=0;
  

        /// <summary>
        /// The list is kept by reference, so the appended entry and later writes to entries 0 and 6
        /// also change the caller's list. It needs at least four entries for the check on entry 3;
        /// with six passed in, the appended empty string becomes entry 6.
        /// </summary>
        public FormExport(string selectedItems,List<string> searchArgs)
        {
            InitializeComponent();
            _SelectedItems = selectedItems;
            _SearchArgs = searchArgs;
            _SearchArgs.Add("");
            if (searchArgs[3] == "C1")
            {
                exportType = 1;
                myHeadControl1.Tittle = "好笔头 - 生意导出";
            }
        }

        /// <summary>
        /// An empty NodeName hides the directory bar; otherwise the range radio buttons are hidden,
        /// because directory mode exports without the selection filter.
        /// </summary>
        private void FormExport_Load(object sender, EventArgs e)
        {
            Tsm.Text = NodeName;
            Tsm.Tag = _SearchArgs[0];
            if (NodeName == "")
            {
                myPanel2.Visible = false;
            }
            else
            {
                myPanel6.Visible = false;
            }
            LoadExp();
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
            this.WindowState = (this.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private void myPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        

        /// <summary>
        /// Only records the chosen path; the text box is read-only, so this dialog is how it gets
        /// filled.
        /// </summary>
        private void bFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "xls文件 (*.*)|*.xls";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string path = sfd.FileName;
                dbItemFile.Text = path;
            }
        }

        /// <summary>
        /// Checks run in order: directory text in directory mode, then the file path. Entry 6 is
        /// cleared for the whole set or directory mode, and otherwise carries the selected items.
        /// If anything in the try block throws, the card is neither stored nor shown.
        /// </summary>
        private void bStart_Click(object sender, EventArgs e)
        {
            string tips = "必须设定客户导出目录";
            if(exportType==1)
            {
                tips = "必须设定生意导出目录";
            }
            if(NodeName.Trim()!="" && Tsm.Text.Trim()=="")
            {
                NotifyBoxShow("",tips,false);
                return;
            }
            if (dbItemFile.Text.Trim() == "")
            {
                dbItemFile.Focus();
                NotifyBoxShow("", "必须设定导出的文件路径", false);
                return;
            }

            var ret = new DataSet();

            try
            {
                bool isCustomer = exportType == 0 ? true : false;
                ExpCard item = new ExpCard();
                item._strSavePath = dbItemFile.Text;
                //获取搜索参数
                if (radioButtonAll.Checked || NodeName != "")
                {
                    _SearchArgs[6] = "";
                    item.starExp(_SearchArgs, isCustomer, myCheckBoxNote.Checked);
                }
                else
                {
                    _SearchArgs[6] = _SelectedItems;
                    item.starExp(_SearchArgs, isCustomer, myCheckBoxNote.Checked);
                }
                
                item.Dock = DockStyle.Top;
                ResSrv.ExpItems.Add(item);
                myPanel8.Controls.Add(item);
            }
            catch (Exception)
            {
            }
            
        }


        //载入导出列表
        private void LoadExp()
        {
            
            // Cards persist across openings of the form; adding one here moves it from any earlier
            // parent, because a WinForms control has only one parent at a time.
            foreach (ExpCard Item in ResSrv.ExpItems)
            {
                Item.Dock = DockStyle.Top;
                myPanel8.Controls.Add(Item);
            }
        }


        //设置Json带地址格式
        private DataSet CombArea(DataSet dataSetData)
        {
            var jArrayArea = WinSrv.AreaMsg;
            // Item_to is read as province, city and district ids joined by '-'. A level is taken
            // only if every earlier one is non-empty, so "10--30" yields province 10 and no
            // district.
            for (int i = 0; i < dataSetData.Tables[0].Rows.Count; i++)
            {
                var Item_to = dataSetData.Tables[0].Rows[i]["Item_to"].ToString();
                string province_id = "", city_id = "", district_id = "";
                if (Item_to.Trim() != "")
                {
                    string[] arrayIte_to = Item_to.Split('-');
                    if (arrayIte_to.Length > 0)
                    {
                        if (arrayIte_to[0].Trim() != "")
                        {
                            province_id = arrayIte_to[0].Trim();
                            if (arrayIte_to.Length > 1)
                            {
                                if (arrayIte_to[1].Trim() != "")
                                {
                                    city_id = arrayIte_to[1].Trim();
                                    if (arrayIte_to.Length > 2)
                                    {
                                        if (arrayIte_to[2].Trim() != "")
                                        {
                                            district_id = arrayIte_to[2].Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                string[] addrName = new string[3];
                // Scans the whole area list for each row. An id with no match leaves its slot
                // null, which adds nothing when the names are concatenated.
                foreach (var Item in jArrayArea)
                {
                    if (province_id != "" && Item["REGION_ID"].ToString() == province_id)
                    {
                        addrName[0] = Item["REGION_NAME"].ToString();
                    }
                    if (city_id != "" && Item["REGION_ID"].ToString() == city_id)
                    {
                        addrName[1] = Item["REGION_NAME"].ToString();
                    }
                    if (district_id != "" && Item["REGION_ID"].ToString() == district_id)
                    {
                        addrName[2] = Item["REGION_NAME"].ToString();
                    }
                }
                // For example, names "A", "B", "C" and address "X" give "ABC  X". The row is
                // changed in place, and the same DataSet is returned.
                dataSetData.Tables[0].Rows[i]["item_addr"] = addrName[0] + addrName[1] + addrName[2] + "  " + dataSetData.Tables[0].Rows[i]["item_addr"].ToString();
            }
            return dataSetData;
        }

        private void Tsm_Click(object sender, EventArgs e)
        {
            // The group type follows exportType: B2 for customer export, C1 for business export.
            string groupType = exportType==0 ? "B2" : "C1";
            var selIndex = new FormListGroup(groupType, Tsm.Tag.ToString(),"");
            //目录切换
            if (selIndex.ShowDialog() == DialogResult.OK)
            {
                // The chosen value becomes argument 0, which the next export passes to starExp. It
                // is also stored as the tag, which is handed to the picker the next time it opens.
                HashItem hash = selIndex.Message as HashItem;
                _SearchArgs[0] = hash.Value;
                Tsm.Tag = hash.Value;
                Tsm.Text = hash.Text;
            }
        }

        private void myHeadControl1_Close(object sender, EventArgs e)
        {
            // Gives the header's close button the same Cancel result as a dismissed dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void myHeadControl1_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        
    }
}
