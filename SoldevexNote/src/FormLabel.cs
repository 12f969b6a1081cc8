/*
 * Shows the current item's tags, the rows of the "aop_itemtag" table in AppShareForm.AppDataSet,
 * as link labels in a flow panel between the caption label and the add button. The add button
 * opens CustTabPage and parses its result. New tag names are registered in the cached
 * "aop_typetag" table, and tag rows and labels are appended to the item. Clicking a label on an
 * editable form opens a menu whose Tag holds that label. Delete removes the label and its rows.
 * Change runs add and then, if anything was added, delete.
 */
using System;
using System.Windows.Forms;
using Soldevex.Win;
using System.Data;
using System.Drawing;
using System.Net;

namespace Soldevex.Note
{
    public partial class FormLabel : FormInfo
    {

        public FormLabel()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted DataTable filter string;
        /// for example it's becomes it''s, and null stays null.
        /// </summary>
        private static string EscapeFilter(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FormLabel_Load(object sender, EventArgs e)
        {
            // Clearing and then re-adding myLabel1 first and menuLabel last keeps the caption at
            // the start of the flow and the add button at its end.
            menuOwnAdd.Enabled = this.CanEdit;
            mplLabel.Controls.Clear();
            mplLabel.Controls.Add(myLabel1);
            string tmp;
            MyLinkLabel ll;
            foreach (DataRow dr in base.AppShareForm.AppDataSet.Tables["aop_itemtag"].Rows)
            {
                // Rows marked deleted are skipped because reading their fields throws; only live
                // rows get a label.
                if (dr.RowState != DataRowState.Deleted)
                {
                    tmp = dr["typetag_name"].ToString();
                    ll = new MyLinkLabel();
                    ll.AutoSize = true;
                    ll.TextAlign = ContentAlignment.TopLeft;
                    ll.LinkBehavior = LinkBehavior.HoverUnderline;
                    ll.Margin = new System.Windows.Forms.Padding(1, 4, 1, 0);
                    ll.Text = tmp;
                    ll.LinkColor = Color.FromArgb(255, 157, 69);
                    ll.Click += myLabelTag_Click;
                    mplLabel.Controls.Add(ll);
                }
            }
            mplLabel.Controls.Add(menuLabel);
        }

        void myLabelTag_Click(object sender, EventArgs e)
        {
            // On a read-only form clicks do nothing; otherwise the label is stored in cmsTag.Tag,
            // where the delete and change handlers read it, and the menu opens at the label's
            // lower-right corner in mplLabel coordinates.
            if (!this.CanEdit) { return; }
            MyLinkLabel ll = sender as MyLinkLabel;
            if (ll != null)
            {
                cmsTag.Tag = ll;
                cmsTag.Show(mplLabel, ll.Location.X + ll.Width, ll.Location.Y + ll.Height);
            }
        }

        private void menuOwnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // IsExit is cleared while the dialog is open and set back, with timer1.Interval at
                // 2000, on both the cancel and the success path.
                this.IsExit = false;
                CustTabPage ctp = new CustTabPage();
                ctp.strTagType = this.strType;
                ctp.IsDisplay =  false;
                ctp.ShowDialog();
                if (ctp.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    this.timer1.Interval = 2000;
                    this.IsExit = true;
                    return;
                }
                base.AppShareForm.AppIsEditing = true;
                
                // strResult holds entries split on '$', each "contentKey,name": "k1,Work$k2,Home"
                // gives two entries, and "k1,Work" yields strContKey "k1" and strKey "Work";
                // entries with an empty name are skipped.
                string[] strTag = ctp.strResult.Split(new char[] { '$' });
                // The add button leaves the panel during the loop and returns after it, so new
                // labels land before it.
                mplLabel.Controls.Remove(menuLabel);
                for (int i = 0; i < strTag.Length; i++)
                {
                    string strKey = strTag[i].Split(new char[] { ',' })[1];
                    string strContKey = strTag[i].Split(new char[] { ',' })[0];
                    if (!string.IsNullOrEmpty(strKey))
                    {
                        //记录到类型库
                        DataRow[] drRows = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_type ='" + EscapeFilter(this.strType) + "' AND typetag_sys='1' AND typetag_name = '" + EscapeFilter(strKey) + "'");
                        // A name not yet cached for strType is added under that type's root row
                        // (typetag_parent empty), the cache's changes are accepted, and the
                        // owner's owner, if any, receives "EventTag" with the content key.
                        if (drRows.Length == 0)//不存在，要增加
                        {
                            string DataTypePks = WinSrv.ItemCache.Tables["aop_typetag"].Select("typetag_type ='" + EscapeFilter(this.strType)  + "' AND typetag_sys='1' AND typetag_parent=''")[0]["typetag_id"].ToString();

                            WinSrv.ItemCache.Tables["aop_typetag"].Rows.Add(WinSrv.SessionOrg, strContKey, this.strType, "1", strKey, strKey, DataTypePks, "", 10, WinSrv.SessionUserName, DateTime.Now);
                            WinSrv.ItemCache.AcceptChanges();
                            //通知父窗体
                            if (base.AppShareForm.AppShareForm != null)
                            {
                                base.AppShareForm.AppShareForm.AppCallForm("EventTag", strContKey);
                            }
                        }
                        //记录到内容标签表中
                        DataRow[] dr = base.AppShareForm.AppDataSet.Tables["aop_itemtag"].Select("typetag_name = '" + EscapeFilter(strKey) + "'");
                        // The tag row and its label are added only when the item has no row with
                        // that name yet, so picking an existing tag again adds nothing.
                        if (dr.Length == 0)//如果有标签就不再重复添加
                        {
                            base.AppShareForm.AppDataSet.Tables["aop_itemtag"].Rows.Add(WinSrv.SessionOrg, WinSrv.NewGuid, base.AppShareForm.AppID, strContKey, strKey);
                            MyLinkLabel ll = new MyLinkLabel();
                            ll.AutoSize = true;
                            ll.TextAlign = ContentAlignment.TopLeft;
                            ll.LinkBehavior = LinkBehavior.HoverUnderline;
                            ll.Margin = new System.Windows.Forms.Padding(1, 4, 1, 0);
                            ll.Text = strKey;
                            ll.LinkColor = Color.FromArgb(255, 157, 69);
                            ll.Click += myLabelTag_Click;
                            mplLabel.Controls.Add(ll);
                        }
                    }
                }
                mplLabel.Controls.Add(menuLabel);
                this.timer1.Interval = 2000;
                this.IsExit = true;
            }
            catch (WebException we)
            {
                // Network failures get their own message; any other exception is shown with its
                // full text.
                base.MessageBoxShow(we.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", we);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(),false);
            }
        }

        private void cmsTagDel_Click(object sender, EventArgs e)
        {
            // The label comes from cmsTag.Tag, set when the menu opened, so tsmChange_Click can
            // call this handler with null arguments.
            MyLinkLabel ll = cmsTag.Tag as MyLinkLabel;
            if (ll != null)
            {
                base.AppShareForm.AppIsEditing = true;
                string key = ll.Text;
                if (!string.IsNullOrEmpty(key))
                {
                    // Every item tag row whose name equals the label's text is deleted through
                    // DataTableSrv, then the label leaves the panel.
                    new Soldevex.Common.DataTableSrv( base.AppShareForm.AppDataSet.Tables["aop_itemtag"]).Delete("typetag_name='" + EscapeFilter(key) + "'");
                    mplLabel.Controls.Remove(ll);
                }
            }
        }

        private void tsmChange_Click(object sender, EventArgs e)
        {
            // The control count changes only when at least one new label was added, because
            // cancelling returns before menuLabel is removed; only then is the label held in
            // cmsTag.Tag deleted.
            int iCount = mplLabel.Controls.Count;
            menuOwnAdd_Click(null, null);
            if (iCount != mplLabel.Controls.Count)
            {
                cmsTagDel_Click(null, null);
            }
        }
    }
}
