/*
 * Loads permission data for a tree node and submits pending permission edits before the tree moves
 * to another node. Clicking myLabel1 sets _type, fetches the node's dataset into AppDataSet and
 * _lastDS, toggles myLabel3 and binds. BeforeSelect checks Tables[1] of _lastDS for changed rows
 * and, if the user agrees, UpdateDs saves them with the current _type.
 */
using Soldevex.Common;
using Soldevex.Win;
using System;
using System.Data;
using System.Windows.Forms;

namespace Soldevex.Note
{
    public partial class FormSet : MyForm
    {
        /// <summary>
        /// Points to the same DataSet as AppDataSet after a load; it stays null until the first
        /// load, so BeforeSelect does nothing before then.
        /// </summary>
        DataSet _lastDS = null;
        #region 成员
        MyTreeNode nodeNote;
        public string _type;
        #endregion
        public FormSet()
        {
            InitializeComponent();
        }
        private void myTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        private void myTreeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (_lastDS != null && _lastDS.Tables.Count > 1 && _lastDS.Tables[1].Rows.Count > 0)
            {
                foreach (DataRow row in _lastDS.Tables[1].Rows)
                {
                    // Break after the first changed row so the user is asked at most once per
                    // selection. Answering No leaves the edits pending and does not cancel the
                    // selection.
                    if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Added ||row.RowState ==DataRowState.Deleted)
                    {
                        if (MessageBox.Show("权限发生改变,是否提交更改?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            lock (this.AppDataSet)
                            {
                                // The submit runs on the UI thread, so the tree selection waits
                                // for it to finish.
                                this.UpdateDs();
                            }
                        }
                        break;
                    }
                }
            }
        }
        private void UpdateDs()
        {
            // preserveChanges false lets incoming values overwrite the cache's current values;
            // Ignore drops columns the cache schema lacks.
            WinSrv.ItemCache.Merge(this.AppDataSet.Tables["aop_item"], false, MissingSchemaAction.Ignore);
            WinSrv.ItemDataSet(_type, this.AppDataSet, true);
            WinSrv.ItemCache.AcceptChanges();
            OnSubmited();
        }

        private void myLabel1_Click(object sender, EventArgs e)
        {
            _type = "B11";
            getUserPower(this.nodeNote);
            return;
        }
        #region 获取用户的权限数据
        private void getUserPower(MyTreeNode myselectnode)
        {
            try
            {
                this.AppDataSet = WinSrv.ItemDataGet("aop_itemB11", myselectnode.NodeID);
                _lastDS = this.AppDataSet;
                DataSet downds = this.AppDataSet;
                // myLabel3 shows only when the aop_itemown table is missing or empty.
                if (downds.Tables["aop_itemown"] != null && downds.Tables.Count > 0 && downds.Tables["aop_itemown"].Rows.Count > 0)
                {
                    myLabel3.Visible = false;
                }
                else
                {
                    myLabel3.Visible = true;
                }
                this.BindData();
                return;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
  
        
    }
}
