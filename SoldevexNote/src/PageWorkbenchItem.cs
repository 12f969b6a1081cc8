/*
 * Shows workbench entries as grouped panels and opens the one the user double-clicks. On Load it
 * binds either the first table of a DataSet or a prepared row list, each entry drawn by a
 * WorkBenchChild. Rows whose Mod is "A" open a web address from WinSrv.WebSet in Internet Explorer
 * with the session id. Other rows build a page control from their type id and pass it through a
 * BackgroundWorker, so FormWorkbenchPlat opens it in a tab from the completion handler. ReBind and
 * DelItem add, update or remove web-application rows by matching their type column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using System.Diagnostics;
using System.Drawing;
namespace Soldevex.Note
{
    public partial class PageWorkbenchItem : UserControl
    {
        /// <summary>
        /// When set, this takes precedence over dpvrList at Load, even if a list was also given.
        /// </summary>
        private DataSet dataSource;
        /// <summary>
        /// 数据列表
        /// </summary>
        private List<DataPanelViewRow> dpvrList = new List<DataPanelViewRow>();
        public PageWorkbenchItem()
        {
            InitializeComponent();

            // Both handlers are attached here, so the other constructors get them by chaining to
            // this one.
            dataPanelView1.SetItemTemplate += new DataPanelView.ItemTemplateDelegate(dataPanelView1_SetItemTemplate);
            dataPanelView1.ItemMouseDoubleClick += new DataPanelView.ItemMouseDoubleClickDeletegate(dataPanelView1_ItemMouseDoubleClick);
        }
        void dataPanelView1_ItemMouseDoubleClick(DataPanelViewRow item, MouseEventArgs e)
        {
            // Only a left-button double-click with event data opens anything.
            if (e != null && e.Button == MouseButtons.Left)
            {
                if (item.DataRow["Mod"].ToString() == "A")           //打开WEB应用
                {
                    // Single quotes are doubled so the id cannot break the filter expression; for
                    // example O'K becomes O''K. Only entries whose type1_sta is '0' count.
                    DataRow[] dr = WinSrv.WebSet.Tables[0].Select("type1_id='" + item.DataRow["type"].ToString().Replace("'", "''") + "' and type1_sta='0' ");
                    if (dr.Length == 0)
                    {
                        MessageBox.Show("该应用不存在！");
                        return;
                    }
                    // When several entries match, the first one's address is used.
                    String strUrl = dr[0]["type1_item1"].ToString();
                    Process.Start("iexplore.exe", strUrl + "?code=" + WinSrv.SessionID + "&type=soldevex&state=workflow");
                }
                else
                {
                    // Entries that are not enabled show a notice and open nothing.
                    if (!ConvertHelper.StringToBoolean(item.DataRow["IsEnable"].ToString()))
                    {
                        MessageBox.Show("仅VIP用户使用！", "系统提示");
                        return;
                    }
                    MyControl form = GetModel(item.DataRow["type"].ToString());
                    // The control's Tag is handed on because the completion handler casts it to
                    // MyForm.
                    form.Tag = this.Tag;
                    string TabTitle = item.DataRow["Title"].ToString();
                    // The worker must be idle, because RunWorkerAsync throws
                    // InvalidOperationException while a previous run is busy.
                    backgroundWorker1.RunWorkerAsync(new object[] { TabTitle, form });
                }
            }
        }
        private MyControl GetModel(string TypeId)
        {
            // An unrecognised type id falls through the switch and returns this plain MyControl.
            MyControl form = new MyControl();
            switch (TypeId)
            {
                case "Model1":
                    form = new PageNote();
                    break;
                case "Model2":
                    form = new PageCust();
                    break;
                case "Model3":
                    form = new PagePending();
                    break;
                case "Model4":
                    form = new PageWorkFlow();
                    break;
                case "Model5":
                    form = new NewPageUser();
                    break;
                case "Model6":
                    form = new PageProject();
                    break;
                case "Model7":
                    form = new PageProduct();
                    break;
                case "Model8": //考勤系統
                    form = new PageAttendance();
                    break;
                case "Model9":
                    form = new PageReportView();
                    break;
                case "Model10":
                    form = new PageNotice();
                    break;
                case "C1":
                    form = new PageBusiness();
                    break;
                case "C2":
                    form = new PageCollectionPlanList();
                    break;
            }
            return form;
        }
        private DataPanelViewRowControl dataPanelView1_SetItemTemplate(DataPanelViewRow item)
        {
            return new WorkBenchChild() { DataPanelRow = item };

        }

        public PageWorkbenchItem(DataSet dataSource)
            : this()
        {
            this.dataSource = dataSource;
        }

        public PageWorkbenchItem(List<DataPanelViewRow> dpvrList)
            : this()
        {
            this.dpvrList = dpvrList;
        }

        //加载工作台栏目数据
        private void PageWorkbenchItem_Load(object sender, EventArgs e)
        {
            // The DataSet is checked first, so the list is bound only when no DataSet was
            // supplied.
            if (dataSource != null)
            {
                dataPanelView1.DataSource<DataPanelViewRow>(dataSource.Tables[0]);
            }
            else if (dpvrList != null)
            {
                dataPanelView1.DataSource<DataPanelViewRow>(dpvrList);
            }
        }

        /// <summary>
        /// 更新或增加子表
        /// </summary>
        public void ReBind(DataRow dr)
        {
            // Stays true when no existing row has the same type as dr's type1_id, which sends the
            // code to the add branch.
            bool bo = true;
            foreach (DataPanelViewRow dpr in dataPanelView1.Rows)
            {
                if (dpr.DataRow != null && dpr.DataRow["type"].ToString() == dr["type1_id"].ToString())
                {
                    bo = false;
                    //图标修改
                    string strpic = dr["type1_imag"].ToString().Trim();
                    // A blank type1_imag uses image 7. For example "" gives 7 and the file
                    // TypePic4_0\7.png under the startup folder. Convert.ToInt16 throws on text
                    // that is not a number.
                    int imgid = strpic == "" ? 7 : Convert.ToInt16(strpic);
                    string strImg = Application.StartupPath + "\\TypePic4_0\\" + imgid + ".png";
                    new ImageBox().creatImage(Convert.ToInt16(imgid));
                    //命名修改
                    dpr.DataRow["Mod"] = "A";
                    dpr.DataRow["Desc"] = dr["type1_describe"];
                    dpr.DataRow["Title"] = dr["type1_name"];
                    dpr.DataRow["Pic"] = Image.FromFile(strImg);
                    // Only the changed row is redrawn, and the loop stops at the first match.
                    dataPanelView1.Refresh(dpr.RowIndex, false);
                    break;
                }
            }
            //增加行
            if (bo)
            {
                DataPanelViewRow dpvr = new DataPanelViewRow();
                string strpic = dr["type1_imag"].ToString().Trim();
                int imgid = strpic == "" ? 7 : Convert.ToInt16(strpic);
                string strImg = Application.StartupPath + "\\TypePic4_0\\" + imgid + ".png";
                new ImageBox().creatImage(Convert.ToInt16(imgid));
                // The new row is created from the table behind Rows[1], so at least two panel rows
                // must exist. It is added to that table before its columns are filled.
                DataRow drnew = dataPanelView1.Rows[1].DataRow.Table.NewRow();
                dataPanelView1.Rows[1].DataRow.Table.Rows.Add(drnew);
                drnew["Mod"] = "A";
                drnew["Desc"] = dr["type1_describe"];
                drnew["Title"] = dr["type1_name"];
                drnew["Pic"] = Image.FromFile(strImg);
                drnew["type"] = dr["type1_id"];

                dpvr.DataRow = drnew;
                // Added rows always go into the web-application group, whose display text doubles
                // as the group value.
                dpvr.GroupDispalyText = "WEB应用";
                dpvr.GroupValue = dpvr.GroupDispalyText;
                // The group index is the new row's position in its table.
                dpvr.GroupValueIndex = dataPanelView1.Rows[1].DataRow.Table.Rows.IndexOf(drnew);

                dataPanelView1.Add(dpvr);
                // Focus is set only after Add, so the new panel is the one selected.
                dpvr.IsFocus = true;
            }
        }
        /// <summary>
        /// 删除子表
        /// </summary>
        /// <param name="strId">标识</param>
        public void DelItem(string strId)
        {
            foreach (DataPanelViewRow dpr in dataPanelView1.Rows)
            {
                if (dpr.DataRow != null && dpr.DataRow["type"].ToString() == strId)
                {
                    // Only the first row with a matching type is removed. The break also ends the
                    // loop before it enumerates the altered row collection, and an unmatched id
                    // changes nothing.
                    dataPanelView1.Remove(new List<int>() { dpr.RowIndex });
                    break;
                }
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is passed through unchanged, so the title and control reach the
            // completion handler, which runs on the thread that started the worker.
            e.Result = e.Argument;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] res = e.Result as object[];
            string TabTitle = (string)res[0];
            MyControl form = (MyControl)res[1];
            // Tag must hold a MyForm or be null; any other value makes this cast throw.
            FormWorkbenchPlat.Instance().AppShareForm = (MyForm)Tag;
            // The tab title is passed as both of the first two arguments.
            FormWorkbenchPlat.Instance().OpenForm(TabTitle, TabTitle, null, form);
        }
    }


}
