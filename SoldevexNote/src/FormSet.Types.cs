/*
 * Builds the settings form's tile panels for note types, flow types, project types and frequently
 * used websites, plus a column of business-permission cards, and keeps those panels in step after
 * an editor closes. Each Creat method fetches rows through WinSrv and turns each row into a
 * TypePic tile or a BusCard. Tiles are split into a used list and a deleted list by type1_sta,
 * added to the matching panels, and then laid out by the section's Resort method. Clicking a tile
 * raises Submited, whose handler opens the matching editor with the tile stored in the editor's
 * Tag. The editor's own Submited handler reads that Tag back, creates or updates the tile, moves
 * it between the used and deleted panels, and merges the edited row into the cached DataSet.
 */
using Soldevex.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormSet : MyForm
    {
        #region 笔记
        /// <summary>
        /// Loads note types (category "B12") and keeps only rows whose type1_default is "0", "1" or
        /// "2". Each kept row gets one tile in either the used or the deleted panel, and rows with
        /// any other type1_default get no tile.
        /// </summary>
        public void CreatNote()
        {
            try
            {
                // Fresh lists on each call mean ResortTp lays out only the tiles built here; the
                // panels' existing controls are not cleared by this method.
                UsedTp = new List<TypePic>();
                DelTp = new List<TypePic>();
                // DsNote stays the cached source that the note editor receives as _totalWorkInfo
                // and that flow_Submited merges saved rows into.
                DsNote = Soldevex.Win.WinSrv.ItemTypeGet("B12");
                // Working on a copy means the blank-icon defaults filled in below change only
                // dbSorted, never DsNote.
                DataTable Dt1 = DsNote.Tables[0].Copy();
                #region 排序
                DataView dv = Dt1.DefaultView;
                // Rows with the smaller type1_sta come first, then they are ordered by type1_no,
                // with type1_sys descending breaking ties; tiles are added in this order, which
                // fixes their grid positions.
                dv.Sort = "type1_sta asc, type1_no asc,type1_sys desc";
                DataTable dbSorted = dv.ToTable();
                #endregion
                List<TypePic> tmp = new List<TypePic>();
                for (int i = 0; i < dbSorted.Rows.Count; i++)
                {
                    // A blank icon id falls back to the type1_default code when that code is "1"
                    // to "4", otherwise to "0"; a row with empty type1_ico and type1_default "2"
                    // gets icon "2".
                    if (dbSorted.Rows[i]["type1_ico"].ToString().Trim() == "")
                    {
                        if (dbSorted.Rows[i]["type1_default"].ToString() == "1")
                            dbSorted.Rows[i]["type1_ico"] = "1";//绿色
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "2")
                            dbSorted.Rows[i]["type1_ico"] = "2";//红色
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "3")
                            dbSorted.Rows[i]["type1_ico"] = "3";
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "4")
                            dbSorted.Rows[i]["type1_ico"] = "4";
                        else
                            dbSorted.Rows[i]["type1_ico"] = "0";
                    }
                    TypePic tpc = new TypePic(dbSorted.Rows[i]["type1_ico"].ToString(), dbSorted.Rows[i]["type1_name"].ToString());
                    // The type id in Tag is what the click handler passes to the editor; an empty
                    // Tag later marks a placeholder tile for a new type.
                    tpc.Tag = dbSorted.Rows[i]["type1_id"];
                    tpc.Submited += tpc_Submited;
                    // Only a type1_sta of "1" counts as deleted; any other value, including empty,
                    // puts the tile in the used panel.
                    tpc.Delete = dbSorted.Rows[i]["type1_sta"].ToString() == "1" ? true : false;
                    if (dbSorted.Rows[i]["type1_default"].ToString() == "1" || dbSorted.Rows[i]["type1_default"].ToString() == "2" || dbSorted.Rows[i]["type1_default"].ToString() == "0")
                    {
                        if (tpc.Delete)
                        {
                            DelTp.Add(tpc);
                            mplDel.Controls.Add(tpc);
                        }
                        else
                        {
                            UsedTp.Add(tpc);
                            mplUsed.Controls.Add(tpc);
                        }
                        tmp.Add(tpc);
                    }
                }
                // Column count comes from mplNote's current width, so the panel should already
                // have its final size when this runs.
                ResortTp();
            }
            catch (System.Net.WebException ex)
            {
                // WebException gets the network message and any other exception falls to the
                // general handler below; both pass the exception type's GUID as the first
                // argument.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
            }
        }
        /// <summary>
        /// Lays used and deleted note tiles out in a grid of 78-pixel columns and 80-pixel rows,
        /// and sizes each panel to its own row count.
        /// </summary>
        private void ResortTp()
        {
            int Width1 = mplNote.Width - 20;
            // Width1 / 78 is already integer division, so Floor does not change it; a 500-pixel
            // mplNote gives 480 / 78 = 6 columns.
            int Num1 = Convert.ToInt16(Math.Floor(Convert.ToDecimal(Width1 / 78)));

            // Rows are rounded up: with 6 columns, 13 used tiles need ceil(13 / 6) = 3 rows, so
            // mplUsed becomes 240 pixels tall, and an empty list gives a height of 0.
            int rate = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(UsedTp.Count) / Num1));
            mplUsed.Height = 80 * rate;

            int Ddd = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(DelTp.Count) / Num1));
            mplDel.Height = 80 * Ddd;

            for (int i = 0; i < UsedTp.Count; i++)
            {
                // Tile i goes to column i % Num1 and row i / Num1 with a 4-pixel left and 2-pixel
                // top margin; with 6 columns, tile 7 lands at (82, 82).
                UsedTp[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }

            for (int i = 0; i < DelTp.Count; i++)
            {
                DelTp[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }
        }
        #endregion

        #region 安排
        /// <summary>
        /// Builds flow types (category "B52") the same way as CreatNote, except that every row
        /// becomes a tile whatever its type1_default, and a blank icon otherwise falls back to "5".
        /// </summary>
        public void CreatFlow()
        {
            try
            {
                UsedFlow = new List<TypePic>();
                DelFlow = new List<TypePic>();
                DsFlow = Soldevex.Win.WinSrv.ItemTypeGet("B52");
                DataTable Dt1 = DsFlow.Tables[0].Copy();
                #region 排序
                DataView dv = Dt1.DefaultView;
                dv.Sort = "type1_sta asc, type1_no asc,type1_sys desc";
                DataTable dbSorted = dv.ToTable();
                #endregion
                List<TypePic> tmp = new List<TypePic>();
                for (int i = 0; i < dbSorted.Rows.Count; i++)
                {
                    if (dbSorted.Rows[i]["type1_ico"].ToString().Trim() == "")
                    {
                        if (dbSorted.Rows[i]["type1_default"].ToString() == "1")
                            dbSorted.Rows[i]["type1_ico"] = "1";//绿色
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "2")
                            dbSorted.Rows[i]["type1_ico"] = "2";//红色
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "3")
                            dbSorted.Rows[i]["type1_ico"] = "3";
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "4")
                            dbSorted.Rows[i]["type1_ico"] = "4";
                        else
                            dbSorted.Rows[i]["type1_ico"] = "5";
                    }
                    TypePic tpc = new TypePic(dbSorted.Rows[i]["type1_ico"].ToString(), dbSorted.Rows[i]["type1_name"].ToString());
                    tpc.Tag = dbSorted.Rows[i]["type1_id"];
                    // Clicks open the SetWorkFlow editor through OpenWorkFlowDetail.
                    tpc.Submited += tpc_Submited01;
                    tpc.Delete = dbSorted.Rows[i]["type1_sta"].ToString() == "1" ? true : false;
                    if (tpc.Delete)
                    {
                        DelFlow.Add(tpc);
                        mplDeflow.Controls.Add(tpc);
                    }
                    else
                    {
                        UsedFlow.Add(tpc);
                        mplUsflow.Controls.Add(tpc);
                    }
                }
                // Columns come from mplFlow's width while the heights go to mplUsflow and
                // mplDeflow.
                ResortFlow();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
            }
        }
        /// <summary>
        /// Uses the same grid arithmetic as ResortTp on UsedFlow and DelFlow; a 300-pixel mplFlow
        /// gives 280 / 78 = 3 columns, so 7 used flows need 3 rows and mplUsflow becomes 240 pixels
        /// tall.
        /// </summary>
        private void ResortFlow()
        {
            int Width1 = mplFlow.Width - 20;
            int Num1 = Convert.ToInt16(Math.Floor(Convert.ToDecimal(Width1 / 78)));

            int rate = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(UsedFlow.Count) / Num1));
            mplUsflow.Height = 80 * rate;

            int Ddd = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(DelFlow.Count) / Num1));
            mplDeflow.Height = 80 * Ddd;

            for (int i = 0; i < UsedFlow.Count; i++)
            {
                UsedFlow[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }

            for (int i = 0; i < DelFlow.Count; i++)
            {
                DelFlow[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }
        }
        #endregion

        #region 协作
        /// <summary>
        /// 创建经常网站
        /// </summary>
        public void CreatWeb()
        {
            try
            {
                UsedWeb = new List<TypePic>();
                DelWeb = new List<TypePic>();
                // Website rows come from WinSrv.WebSet rather than ItemTypeGet, are not copied or
                // sorted by type1_no, and take their icon id straight from type1_imag with no
                // blank-icon fallback.
                dsWeb = Soldevex.Win.WinSrv.WebSet;
                // An empty filter selects every row, and ordering by type1_sta descending puts
                // rows with the larger status first.
                DataRow[] drs = dsWeb.Tables[0].Select("", "type1_sta desc");
                for (int i = 0; i < drs.Length; i++)
                {
                    TypePic tpc = new TypePic(drs[i]["type1_imag"].ToString(), drs[i]["type1_name"].ToString());
                    tpc.Delete = drs[i]["type1_sta"].ToString() == "1";
                    tpc.Tag = drs[i]["type1_id"];
                    // Clicks go to OpenWorkFlowDetail6, which hands FormWeb the matching DataRow
                    // from dsWeb.
                    tpc.Submited += tpc_Submited06;
                    if (tpc.Delete)
                    {
                        DelWeb.Add(tpc);
                        mplDelWeb.Controls.Add(tpc);
                    }
                    else
                    {
                        UsedWeb.Add(tpc);
                        mplUsWeb.Controls.Add(tpc);
                    }
                }
                ResortWeb();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
            }
        }
        /// <summary>
        /// Same grid arithmetic as ResortTp, with columns taken from mplWeb's width.
        /// </summary>
        private void ResortWeb()
        {
            int Width1 = mplWeb.Width - 20;
            int Num1 = Convert.ToInt16(Math.Floor(Convert.ToDecimal(Width1 / 78)));

            int rate = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(UsedWeb.Count) / Num1));
            mplUsWeb.Height = 80 * rate;

            int Ddd = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(DelWeb.Count) / Num1));
            mplDelWeb.Height = 80 * Ddd;

            for (int i = 0; i < UsedWeb.Count; i++)
            {
                UsedWeb[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }

            for (int i = 0; i < DelWeb.Count; i++)
            {
                DelWeb[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }
        }
        #endregion

        #region 工作群
        /// <summary>
        /// Builds project types (category "B62") like flow types: every row becomes a tile, and a
        /// blank icon with a type1_default other than "1" to "4" falls back to "35".
        /// </summary>
        public void CreatProject()
        {
            try
            {
                UsedPro = new List<TypePic>();
                DelPro = new List<TypePic>();
                DsProject = WinSrv.ItemTypeGet("B62");
                DataTable Dt1 = DsProject.Tables[0].Copy();
                #region 排序
                DataView dv = Dt1.DefaultView;
                dv.Sort = "type1_sta asc, type1_no asc,type1_sys desc";
                DataTable dbSorted = dv.ToTable();
                #endregion
                List<TypePic> tmp = new List<TypePic>();
                for (int i = 0; i < dbSorted.Rows.Count; i++)
                {
                    if (dbSorted.Rows[i]["type1_ico"].ToString().Trim() == "")
                    {
                        if (dbSorted.Rows[i]["type1_default"].ToString() == "1")
                            dbSorted.Rows[i]["type1_ico"] = "1";//绿色
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "2")
                            dbSorted.Rows[i]["type1_ico"] = "2";//红色
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "3")
                            dbSorted.Rows[i]["type1_ico"] = "3";
                        else if (dbSorted.Rows[i]["type1_default"].ToString() == "4")
                            dbSorted.Rows[i]["type1_ico"] = "4";
                        else
                            dbSorted.Rows[i]["type1_ico"] = "35";
                    }
                    TypePic tpc = new TypePic(dbSorted.Rows[i]["type1_ico"].ToString(), dbSorted.Rows[i]["type1_name"].ToString());
                    tpc.Tag = dbSorted.Rows[i]["type1_id"];
                    // Clicks open SetWorkProject through OpenWorkFlowDetail3.
                    tpc.Submited += tpc_Submited03;
                    tpc.Delete = dbSorted.Rows[i]["type1_sta"].ToString() == "1" ? true : false;
                    if (tpc.Delete)
                    {
                        DelPro.Add(tpc);
                        mplDelProj.Controls.Add(tpc);
                    }
                    else
                    {
                        UsedPro.Add(tpc);
                        mplUsProj.Controls.Add(tpc);
                    }
                }
                ResortProj();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
            }
        }
        /// <summary>
        /// Same grid arithmetic as ResortTp, with columns taken from mplPro's width.
        /// </summary>
        private void ResortProj()
        {
            int Width1 = mplPro.Width - 20;
            int Num1 = Convert.ToInt16(Math.Floor(Convert.ToDecimal(Width1 / 78)));

            int rate = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(UsedPro.Count) / Num1));
            mplUsProj.Height = 80 * rate;

            int Ddd = Convert.ToInt16(Math.Ceiling(Convert.ToDouble(DelPro.Count) / Num1));
            mplDelProj.Height = 80 * Ddd;

            for (int i = 0; i < UsedPro.Count; i++)
            {
                UsedPro[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }

            for (int i = 0; i < DelPro.Count; i++)
            {
                DelPro[i].Location = new System.Drawing.Point(4 + (i % Num1) * 78, Convert.ToInt16(Math.Floor(Convert.ToDecimal(i / Num1))) * 80 + 2);
            }
        }
        #endregion

        #region 权限
        /// <summary>
        /// Turns each DsBusRight row that has a non-empty item_parent into a BusCard in myPanel33,
        /// then loads the item data for those rows. DsBusRight, BusList and BusNo must already
        /// exist, and rows with an empty item_parent are skipped.
        /// </summary>
        public void CreatBus()
        {
            try
            {
                string ss = "";
                for (int i = 0; i < DsBusRight.Tables[0].Rows.Count; i++)
                {
                    if (DsBusRight.Tables[0].Rows[i]["item_parent"].ToString() != "")
                    {
                        // Builds a comma-separated id list with no leading comma, so ids 5 and
                        // then 9 give "5,9"; the list is sent to ItemDataGet below.
                        ss += (ss == "" ? "" : ",") + DsBusRight.Tables[0].Rows[i]["item_id"];
                        BusCard bcd = new BusCard();
                        bcd.AppShareForm = this;
                        bcd.Row = DsBusRight.Tables[0].Rows[i];
                        // Rows with item_sys "1" get read-only cards and push BusNo past their
                        // item_no. With BusNo 0 and item_no 30, BusNo becomes 40, and a later row
                        // with item_no 20 leaves it at 40.
                        if (DsBusRight.Tables[0].Rows[i]["item_sys"].ToString() == "1")
                        {
                            bcd.CanEdit = false;
                            if (BusNo <= Convert.ToInt16(DsBusRight.Tables[0].Rows[i]["item_no"].ToString()))
                                BusNo = Convert.ToInt16(DsBusRight.Tables[0].Rows[i]["item_no"].ToString()) + 10;
                        }
                        else
                        {
                            // Only editable cards record their row index in DsBusRight.
                            bcd.inDex = i;
                        }
                        BusList.Add(bcd);
                        // Each card is sized two pixels narrower than the panel before it is
                        // added; Resort sets the positions.
                        bcd.Width = myPanel33.Width - 2;
                        myPanel33.Controls.Add(bcd);
                    }
                }
                // Selects the panel's first control; if myPanel33 holds no controls, the index
                // throws and the general exception message is shown.
                AppCallForm("Select", myPanel33.Controls[0]);
                // Resets every DsBusRight row to the Unchanged state, so only changes made after
                // loading show as modified.
                DsBusRight.AcceptChanges();
                dsBus = Soldevex.Win.WinSrv.ItemDataGet("aop_itemB11", ss);
                Resort();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系示例软件客服。", ex);
            }
        }

        /// <summary>
        /// Stacks every BusCard in a single column, 32 pixels apart with a 1-pixel margin, so card
        /// 3 sits at y = 97.
        /// </summary>
        private void Resort()
        {
            for (int i = 0; i < BusList.Count; i++)
            {
                BusList[i].Location = new System.Drawing.Point(1, i * 32 + 1);
            }
        }
        #endregion

        #region 类型设置
        // 打开笔记
        private void tpc_Submited(object sender, EventArgs e)
        {
            // sender is the clicked TypePic, and its Tag carries the type id that the editor
            // opens.
            TypePic tpc = sender as TypePic;
            OpenWorkFlowDetail2(tpc);
        }
        // 打开文件
        private void tpc_Submited01(object sender, EventArgs e)
        {
            TypePic tpc = sender as TypePic;
            OpenWorkFlowDetail(tpc);
        }
        // 工作群
        private void tpc_Submited03(object sender, EventArgs e)
        {
            TypePic tpc = sender as TypePic;
            OpenWorkFlowDetail3(tpc);
        }
        // 常用网站
        private void tpc_Submited06(object sender, EventArgs e)
        {
            TypePic tpc = sender as TypePic;
            OpenWorkFlowDetail6(tpc);
        }
        // 打开类型设置 
        private void tpc_Submited04(object sender, EventArgs e)
        {
            try
            {
                // Only administrators may go on; others get a notice and nothing opens.
                if (!WinSrv.SessionAdmin)
                {
                    NotifyBoxShow("设置提醒", "只有管理员可以设置", false);
                    return;
                }
                // Reuses an open FormSetType2 instead of opening a second one; a closed or hidden
                // form is replaced by a new one.
                if (formSetType == null || !formSetType.Visible)
                {
                    // The default type id of "B22" is what the editor opens with, under category
                    // "B21".
                    string type1_id = WinSrv.ItemTypeDefault("B22");
                    formSetType = new FormSetType2(type1_id, "B21");
                    formSetType.Show(this);
                }
            }
            catch (Exception ee)
            {
                // This catch shows the exception's message and stack trace rather than a fixed
                // text.
                MessageBoxShow(ee.GetType().GUID.ToString(), ee.Message, ee.StackTrace, false);
            }
        }
        // 打开工作流设置
        private void OpenWorkFlowDetail(TypePic tpc)
        {
            try
            {
                // Allows at most one visible SetWorkFlow; a click while one is open does nothing.
                if (sflow == null || !sflow.Visible)
                {
                    string type1_id = tpc.Tag.ToString();
                    sflow = new SetWorkFlow(type1_id);
                    // the editor works on the type (aop_type1, aop_typeown, aop_typecol; empty for a new type)
                    sflow.AppDataSet = WinSrv.ItemType1Get(type1_id);
                    // The editor receives the whole flow-type cache alongside the single type's
                    // data.
                    sflow._totalWorkInfo = DsFlow;
                    // ischanged is set as soon as the editor opens, whether or not anything is
                    // saved.
                    ischanged = true;
                    sflow.Submited += sflow_Submited;
                    // Tag carries the clicked tile so that sflow_Submited knows which tile to
                    // update.
                    sflow.Tag = tpc;
                    // The wait bar stays up until sflow_Submited calls CloseWaitBar.
                    OpenWaitBar("", 0);
                    sflow.Show(this);
                }
            }
            catch (Exception ee)
            {
                MessageBoxShow(ee.GetType().GUID.ToString(), ee.Message, ee.StackTrace, false);
            }
        }
        // 设置完成
        private void sflow_Submited(object sender, EventArgs e)
        {
            try
            {
                // Closes the bar opened in OpenWorkFlowDetail before any later step can throw.
                CloseWaitBar();
                SetWorkFlow tmp = sender as SetWorkFlow;
                TypePic tpc = tmp.Tag as TypePic;
                // When FormReasult is false the tiles are left alone, but the merge and layout
                // below still run.
                if (tmp.FormReasult)
                {
                    // An empty Tag marks the placeholder tile for a new type: a separate tile is
                    // built from the saved row and tagged with tmp.AppID, and the placeholder
                    // itself is kept.
                    if (tpc.Tag.ToString() == "")
                    {
                        string type1_id = tpc.Tag.ToString();
                        DataSet ds = Soldevex.Win.WinSrv.ItemType1Get(type1_id);
                        // Reads the first row of the editor's AppDataSet, so the saved type must
                        // be in Tables[0].Rows[0].
                        TypePic newTpc = new TypePic(tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim(), tmp.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString().Trim());
                        newTpc.Tag = tmp.AppID;
                        newTpc.Delete = tmp.AppDataSet.Tables[0].Rows[0]["type1_sta"].ToString().Trim() == "1" ? true : false;
                        newTpc.Submited += tpc_Submited01;
                        if (!newTpc.Delete)
                        {
                            UsedFlow.Add(newTpc);
                            mplUsflow.Controls.Add(newTpc);
                        }
                        else
                        {
                            DelFlow.Add(newTpc);
                            mplDeflow.Controls.Add(newTpc);
                        }
                    }
                    else
                    {
                        // An existing tile takes the saved name and status, and its icon is
                        // reassigned only when the id differs.
                        tpc.name = tmp.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString().Trim();
                        tpc.Delete = tmp.AppDataSet.Tables[0].Rows[0]["type1_sta"].ToString().Trim() == "1" ? true : false;
                        if (tpc.ImgId != tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim())
                            tpc.ImgId = tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim();
                        // A tile moves only when it sits in the opposite panel, so a save without
                        // a status change leaves it in place. The list and the panel change
                        // together so that ResortFlow's layout matches what is shown.
                        if (tpc.Delete)
                        {
                            if (mplUsflow.Controls.Contains(tpc))
                            {
                                UsedFlow.Remove(tpc);
                                mplUsflow.Controls.Remove(tpc);
                                DelFlow.Add(tpc);
                                mplDeflow.Controls.Add(tpc);
                            }
                        }
                        else
                        {
                            if (mplDeflow.Controls.Contains(tpc))
                            {
                                DelFlow.Remove(tpc);
                                mplDeflow.Controls.Remove(tpc);
                                UsedFlow.Add(tpc);
                                mplUsflow.Controls.Add(tpc);
                            }
                        }
                    }
                }
                // DataTable.Merge matches rows by primary key when the table has one, so the saved
                // row then updates the cached DsFlow row instead of adding a second copy.
                DsFlow.Tables[0].Merge(tmp.AppDataSet.Tables[0]);
                ResortFlow();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ee)
            {
                // Non-network failures show the message and the full exception text.
                MessageBoxShow(ee.Message, ee.ToString(), false);
            }
        }

        // 设置笔记
        private void OpenWorkFlowDetail2(TypePic tpc)
        {
            try
            {
                // Unlike the flow and project editors, no field guards this one, so each click
                // opens another SetWorkNote.
                string type1_id = tpc.Tag.ToString();
                SetWorkNote setF = new SetWorkNote(type1_id);
                setF.AppDataSet = WinSrv.ItemType1Get(type1_id);
                ischanged = true;
                setF._totalWorkInfo = DsNote;
                // Tag carries the clicked tile back to flow_Submited.
                setF.Tag = tpc;
                setF.Submited += flow_Submited;
                OpenWaitBar("", 0);
                setF.Show(this);
            }
            catch (Exception ee)
            {
                MessageBoxShow(ee.GetType().GUID.ToString(), ee.Message, ee.StackTrace, false);
            }
        }
        private void flow_Submited(object sender, EventArgs e)
        {
            // Closes the wait bar from OpenWorkFlowDetail2. This handler has no try block, so an
            // exception here is not caught in this method.
            CloseWaitBar();
            SetWorkNote tmp = sender as SetWorkNote;
            // The direct cast requires Tag to hold a TypePic.
            TypePic tpc = (TypePic)tmp.Tag;
            if (tmp.FormReasult)
            {
                // A new note tile is added whatever its type1_default, whereas CreatNote filters
                // on that column.
                if (tpc.Tag.ToString() == "")
                {
                    TypePic tpc1 = new TypePic(tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim(), tmp.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString().Trim());
                    tpc1.Tag = tmp.AppID;
                    tpc1.Delete = tmp.AppDataSet.Tables[0].Rows[0]["type1_sta"].ToString().Trim() == "1" ? true : false;
                    tpc1.Submited += tpc_Submited;
                    if (tpc1.Delete)
                    {
                        DelTp.Add(tpc1);
                        mplDel.Controls.Add(tpc1);
                    }
                    else
                    {
                        UsedTp.Add(tpc1);
                        mplUsed.Controls.Add(tpc1);
                    }
                    // Layout and focus run inside each branch, so nothing is re-laid out when
                    // FormReasult is false.
                    ResortTp();
                    tpc1.Focus();
                }
                else
                {
                    tpc.name = tmp.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString().Trim();
                    tpc.Delete = tmp.AppDataSet.Tables[0].Rows[0]["type1_sta"].ToString().Trim() == "1" ? true : false;
                    if (tpc.ImgId != tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim())
                        tpc.ImgId = tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim();
                    // The tile moves between the used and deleted panels only when it currently
                    // sits in the opposite one.
                    if (tpc.Delete)
                    {
                        if (mplUsed.Controls.Contains(tpc))
                        {
                            UsedTp.Remove(tpc);
                            mplUsed.Controls.Remove(tpc);
                            DelTp.Add(tpc);
                            mplDel.Controls.Add(tpc);
                        }
                    }
                    else
                    {
                        if (mplDel.Controls.Contains(tpc))
                        {
                            DelTp.Remove(tpc);
                            mplDel.Controls.Remove(tpc);
                            UsedTp.Add(tpc);
                            mplUsed.Controls.Add(tpc);
                        }
                    }
                    ResortTp();
                    tpc.Focus();
                }
                // Only saved results are merged into DsNote, whereas sflow_Submited merges on
                // every close.
                DsNote.Tables[0].Merge(tmp.AppDataSet.Tables[0]);
            }
        }

        // 打开工作群
        private void OpenWorkFlowDetail3(TypePic tpc)
        {
            try
            {
                // Allows a single visible SetWorkProject, as with flows.
                if (pflow == null || !pflow.Visible)
                {
                    string type1_id = tpc.Tag.ToString();
                    // The type is fetched before the editor is built, so a WebException here opens
                    // nothing and is reported by the network catch.
                    DataSet type1 = Soldevex.Win.WinSrv.ItemType1Get(type1_id);
                    pflow = new SetWorkProject(type1_id);
                    pflow.AppDataSet = type1;
                    pflow._totalWorkInfo = DsProject;
                    pflow.Submited += pflow_Submited;
                    pflow.Tag = tpc;
                    OpenWaitBar("", 0);
                    pflow.Show(this);
                }
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ee)
            {
                MessageBoxShow(ee.Message, ee.ToString(), false);
            }
        }
        private void pflow_Submited(object sender, EventArgs e)
        {
            // Closes the wait bar from OpenWorkFlowDetail3.
            CloseWaitBar();
            SetWorkProject tmp = sender as SetWorkProject;
            TypePic tpc = tmp.Tag as TypePic;
            if (tmp.FormReasult)
            {
                // For the placeholder tile with an empty Tag, a new tile tagged with tmp.AppID is
                // created, and its clicks are routed to tpc_Submited03.
                if (tpc.Tag.ToString() == "")
                {
                    TypePic newtpc = new TypePic(tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim(), tmp.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString().Trim());
                    newtpc.Tag = tmp.AppID;
                    newtpc.Delete = tmp.AppDataSet.Tables[0].Rows[0]["type1_sta"].ToString().Trim() == "1" ? true : false;
                    newtpc.Submited += tpc_Submited03;
                    if (!newtpc.Delete)
                    {
                        UsedPro.Add(newtpc);
                        mplUsProj.Controls.Add(newtpc);
                    }
                    else
                    {
                        DelPro.Add(newtpc);
                        mplDelProj.Controls.Add(newtpc);
                    }
                }
                else
                {
                    tpc.name = tmp.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString().Trim();
                    tpc.Delete = tmp.AppDataSet.Tables[0].Rows[0]["type1_sta"].ToString().Trim() == "1" ? true : false;
                    if (tpc.ImgId != tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim())
                        tpc.ImgId = tmp.AppDataSet.Tables[0].Rows[0]["type1_ico"].ToString().Trim();
                    // Moves the tile between used and deleted only when it currently sits in the
                    // opposite panel.
                    if (tpc.Delete)
                    {
                        if (mplUsProj.Controls.Contains(tpc))
                        {
                            UsedPro.Remove(tpc);
                            mplUsProj.Controls.Remove(tpc);
                            DelPro.Add(tpc);
                            mplDelProj.Controls.Add(tpc);
                        }
                    }
                    else
                    {
                        if (mplDelProj.Controls.Contains(tpc))
                        {
                            DelPro.Remove(tpc);
                            mplDelProj.Controls.Remove(tpc);
                            UsedPro.Add(tpc);
                            mplUsProj.Controls.Add(tpc);
                        }
                    }
                }
                // Merge and ResortProj run only for saved results.
                DsProject.Tables[0].Merge(tmp.AppDataSet.Tables[0]);
                ResortProj();
            }
        }

        // 打开常用网址
        private void OpenWorkFlowDetail6(TypePic tpc)
        {
            // Allows a single visible FormWeb at a time.
            if (fwb == null || !fwb.Visible)
            {
                string type1_id = tpc.Tag.ToString();
                // For the new-site placeholder, a row with an empty id is appended to dsWeb's
                // first table, so the Select below finds a row to hand to FormWeb.
                if (type1_id == "")
                {
                    DataRow newRow = dsWeb.Tables[0].NewRow();
                    newRow["type1_id"] = type1_id;
                    dsWeb.Tables[0].Rows.Add(newRow);
                }
                // Takes the first row whose type1_id equals the tile's id, which is placed inside
                // quotes in the filter expression.
                DataRow xRow = dsWeb.Tables[0].Select("type1_id='" + type1_id + "'")[0];
                // xRow is the row object held in dsWeb's table, passed by reference.
                fwb = new FormWeb(xRow);
                fwb.Submited += fwb_Submited;
                // Tag carries the clicked tile for fwb_Submited.
                fwb.Tag = tpc;
                fwb.Show(this);
            }
        }
        #endregion
    }
}
