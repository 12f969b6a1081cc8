/*
 * A user control that shows one step of a custom process as an editable name with add, delete,
 * move up and move down buttons. It wraps a DataRow: assigning Row fills the text box and sets
 * AppID from the row, and inDex writes the step's sort number back into that row. Each button, and
 * focusing or clicking the card, forwards a named command plus the card itself through
 * AppShareForm.AppCallForm, so the hosting form performs the actual add, delete, reorder, select
 * or save. CanEdit is read when the control loads and whenever Selected changes, so it should be
 * set before the control is shown.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;
using SQLiteORM;



namespace Soldevex.Note
{
    /// <summary>
    /// 流程元素
    /// </summary>
    public partial class BusCard : MyControl
    {
        /// <summary>
        /// The backing row for Row; it stays null until Row is assigned, and the inDex setter
        /// checks for that.
        /// </summary>
        DataRow dr;
        int index = 0;//记录序号
        bool sel = false;
         /// <summary>
         /// When false, the button panel stays hidden even while selected, and the name box is
         /// read-only once the control loads.
         /// </summary>
         public bool CanEdit = true;//是否可以删除和修改
        #region 属性
        /// <summary>
        /// 操作行
        /// </summary>
        public DataRow Row
        {
            get
            {
                return dr;
            }
            set
            {
                dr = value;
                // The assigned row must have item_name and item_id columns; AppID is later used to
                // look up the step's data before deletion.
                myTextBox1.Text = value["item_name"].ToString();
                base.AppID = value["item_id"].ToString();

            }
        }
        /// <summary>
        /// 顺序编号
        /// </summary>
        public int inDex
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
                if (Row != null)
                {
                    // The stored sort number is ten times the position, so index 3 writes item_no
                    // = 30.
                    Row["item_no"] = value*10;
                }
               
            }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Selected
        {
            get
            {
                return sel;
            }
            set
            {
                // A selected card gets a pale yellow background and an unselected one a white
                // background, whether or not editing is allowed.
                BackColor = value ? Color.FromArgb(255, 243, 208) : Color.White;
                if (CanEdit)
                {
                    // The buttons appear only on the selected card, and only when editing is
                    // allowed.
                    myPanel2.Visible = value;
                }
                
                sel = value;
            }
        }
        #endregion

       

        public BusCard()
        {
            InitializeComponent();
        }

        private void BusCard_Load(object sender, EventArgs e)
        {
            myPanel2.Visible = CanEdit;
            myTextBox1.ReadOnly = !CanEdit;
            // Every card starts unselected, which also hides the buttons again after they were
            // shown just above.
            Selected = false;
        }

      

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// 增加流程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myLinkLabel1_MouseUp(object sender, MouseEventArgs e)
        {
            // The host form receives the command name and this card, and decides where the new
            // step goes.
            AppShareForm.AppCallForm("AddStep",this);
         
        }

        /// <summary>
        /// 获取焦点
        /// </summary>
        public void GetFocus()
        {
            myTextBox1.Focus();
            myTextBox1.SelectAll();
        }

        /// <summary>
        /// 删除流程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myLinkLabel2_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Deletion is allowed only when the lookup returns no row, or a parent_count that
                // is empty or "0".
                DataSet ds = WinSrv.ItemDataGet("dir_count", AppID);
                if (ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0]["parent_count"].ToString() == ""
                    || ds.Tables[0].Rows[0]["parent_count"].ToString() == "0")
                {
                    // When the parent holds exactly five controls, deletion is refused with a
                    // message instead of being sent to the host form.
                    if (Parent.Controls.Count == 5)
                    {
                        MessageBoxShow("自定义流程不允许为空！");
                    }
                    else
                    {
                        //调用父窗体删除流程
                        AppShareForm.AppCallForm("DelStep",this);
                    }
                }
                else
                {
                    MessageBoxShow("此流程下有数据（包括回收站里的数据），不允许删除！");
                }
           
            }
            catch (System.Net.WebException ex)
            {
                // Network failures get their own message; any other exception falls through to the
                // generic handler below.
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myLinkLabel4_MouseUp(object sender, MouseEventArgs e)
        {
            //调用父窗体上移流程
            AppShareForm.AppCallForm("UpStep",this);
         
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myLinkLabel3_MouseUp(object sender, MouseEventArgs e)
        {
            AppShareForm.AppCallForm("DownStep",this);
         
        }

        private void myTextBox1_Leave(object sender, EventArgs e)
        {
            //修改标题
            string name = myTextBox1.Text.Trim();
            // A blank or whitespace-only name is not written, so the row keeps its previous name
            // and the host form is not told.
            if (name != "")
            {
                Row["item_name"] = name;
                AppShareForm.AppCallForm("ChangeValue", this);
            }
        }

        private void myTextBox1_Enter(object sender, EventArgs e)
        {
            //管理列表选择
            AppShareForm.AppCallForm("Select",this);
        }

        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing anywhere on the card's panel selects it in the same way as entering the
            // name box.
            myTextBox1_Enter(null,null);
        }




    }
}
