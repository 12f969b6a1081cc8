/*
 * Hosts a business-item page inside a borderless dialog that has a header bar with Save and Delete
 * buttons. Three public constructors pick a mode: edit an existing item by id, add one for a
 * customer, or add one under a parent id. Load builds the matching PageBusinessItem, enables the
 * buttons by rights checks, and docks the page into pnlContent. A save closes the form with
 * DialogResult.OK when the page raises Submited. A delete removes the item on the server and also
 * closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class FormBusiness : MyForm
    {
        /// <summary>
        /// These three fields are read only in Load when AppID is empty, to choose which add-mode
        /// page to build.
        /// </summary>
        string cusId = string.Empty;
        string cusName = string.Empty;
        string parentId = string.Empty;

        /// <summary>
        /// Edit mode: a non-empty AppID makes Load open the existing item, and this mode uses a
        /// larger window size.
        /// </summary>
        public FormBusiness(string item_id):this()
        {
            AppID = item_id;
            Width = 992;
            Height = 651;
        }

        public FormBusiness(string cusId, string cusName):this()
        {
            this.cusId = cusId;
            this.cusName = cusName;
        }

        /// <summary>
        /// The bool parameter only tells this overload apart from the customer overload, since both
        /// take a string first.
        /// </summary>
        public FormBusiness(string parentId, bool isAdd) :this()
        {
            this.parentId = parentId;
        }

        /// <summary>
        /// Every public constructor chains here, so handlers are always wired. Delete starts
        /// disabled and only the edit branch of Load can enable it.
        /// </summary>
        private FormBusiness()
        {
            InitializeComponent();

            this.Load += new EventHandler(FormBusiness_Load);
            myPanelHead.Close += new EventHandler(MyPanelHead_Close);
            myPanelHead.MouseDown += new MouseEventHandler(MyPanelHead_MouseDown);
            menuStripSave.Click += new EventHandler(MenuStripSave_Click);
            menuStripDel.Click += new EventHandler(MenuStripDel_Click);
            menuStripDel.Enabled = false;
        }

        private PageBusinessItem busItem;
        /// <summary>
        /// The order of checks matters: an empty AppID with a customer id gives customer add, an
        /// empty AppID alone gives parent add, and anything else gives edit. Rights codes "2", "3"
        /// and "6" go to WinSrv.ItemRight, and the customer-add branch leaves Save as built.
        /// </summary>
        private void FormBusiness_Load(object sender, EventArgs e)
        {
            // 动态加载的Control
            if (string.IsNullOrEmpty(AppID) && !string.IsNullOrEmpty(cusId))//新增生意
            {
                busItem = new PageBusinessItem(cusId, cusName);
                busItem.PageStatus = PageBusinessItem.PageStatu.Add;
            }
            else if (string.IsNullOrEmpty(AppID))//新增生意
            {
                busItem = new PageBusinessItem(parentId, true);
                busItem.PageStatus = PageBusinessItem.PageStatu.Add;
                menuStripSave.Enabled = WinSrv.ItemRight(parentId, "2");
            }
            else//编辑生意
            {
                menuStripSave.Enabled = WinSrv.ItemRight(AppID, "3");
                menuStripDel.Enabled = WinSrv.ItemRight(AppID, "6");

                busItem = new PageBusinessItem(AppID);
                busItem.PageStatus = PageBusinessItem.PageStatu.Edit;
            }
            // The page is subscribed before it is added, so a Submited raised by the page reaches
            // BusItem_Submited.
            busItem.Submited += new EventHandler(BusItem_Submited);
            busItem.Dock = DockStyle.Fill;
            pnlContent.Controls.Add(busItem);
        }

        //窗口关闭
        private void MyPanelHead_Close(object sender, EventArgs e)
        {
            // If the user answers OK, closing goes through save, and the form shuts only once the
            // page raises Submited. Any other answer discards the changes.
            if (busItem.AppIsEditing)
            {
                DialogResult r = NotifyBoxShow("系统提示", "内容已修改是否保存？", true);

                if (r == DialogResult.OK)
                {
                    MenuStripSave_Click(null, null);
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        //拖拽
        private void MyPanelHead_MouseDown(object sender, MouseEventArgs e)
        {
            OnFormMouseMove();
        }

        //保存菜单
        private bool isSave;
        private void MenuStripSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Set before Save so that BusItem_Submited acts. A Submited raised before any save
                // click is ignored.
                isSave = true;
                busItem.Save(true); //业务明细保存
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
            }
        }

        /// <summary>
        /// Copies the page's data set and id onto the form before OnSubmited, so the caller can
        /// read them after OK.
        /// </summary>
        void BusItem_Submited(object sender, EventArgs e)
        {
            if(!isSave)
                return;
            AppDataSet = busItem.AppDataSet;
            AppID = busItem.AppID;

            OnSubmited();
            DialogResult = DialogResult.OK;
            Close();
        }
        //删除菜单
        private void MenuStripDel_Click(object sender, EventArgs e)
        {
            try
            {
                AppDataSet = busItem.AppDataSet;

                // Reads row 0 of aop_item. A positive recplan_plantotalamt blocks the delete
                // before the confirmation is shown.
                string itemName = busItem.AppDataSet.Tables["aop_item"].Rows[0]["item_name"].ToString();

                //删除校验
                if (Common.ConvertHelper.ObjectToDecimal(busItem.AppDataSet.Tables["aop_item"].Rows[0]["recplan_plantotalamt"])
                    > 0)
                {
                    NotifyBoxShow("系统提示", itemName + " 已经有回款计划，不允许删除，请先删除回款计划！", false);
                    return;
                }

                if (DialogResult.OK != NotifyBoxShow("", "确定删除：" + itemName + " ?", true))
                {
                    return;
                }

                OpenWaitBar("正在删除,请稍后...", 0);

                // A row still in Added state was never stored, so the server call is skipped and
                // the form just closes with OK.
                if (AppDataSet.Tables["aop_item"].Rows.Count > 0
                    && AppDataSet.Tables["aop_item"].Rows[0].RowState != DataRowState.Added)
                {
                    WinSrv.ItemDelete(AppID);
                    AppDataSet.Tables["aop_item"].Rows[0].Delete();

                    OnSubmited();
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (System.Net.WebException ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", ex);
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.GetType().GUID.ToString(), "系统发生了一个异常，请联系好笔头客服。", ex);
            }
            finally
            {
                // Runs on every exit, including the early returns made before the wait bar was
                // opened.
                CloseWaitBar();
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码生成的
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Soldevex.Win.MyHeadControl myPanelHead;
        private Soldevex.Win.MyBorder myBorder1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip menuStrip;
        private System.Windows.Forms.ToolStripButton menuStripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton menuStripDel;
        private Soldevex.Win.MyLabel myLabelTitle;
        private Soldevex.Win.MyPanel pnlContent;

        /// <summary>
        /// Lays out the header docked at the top, holding the title, the Save/Delete strip and a
        /// 1-pixel bottom border, with pnlContent filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanelHead = new Soldevex.Win.MyHeadControl();
            this.myBorder1 = new Soldevex.Win.MyBorder();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.ToolStrip();
            this.menuStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStripDel = new System.Windows.Forms.ToolStripButton();
            this.myLabelTitle = new Soldevex.Win.MyLabel();
            this.pnlContent = new Soldevex.Win.MyPanel();
            this.myPanelHead.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanelHead
            // 
            this.myPanelHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.myPanelHead.Controls.Add(this.myBorder1);
            this.myPanelHead.Controls.Add(this.label1);
            this.myPanelHead.Controls.Add(this.menuStrip);
            this.myPanelHead.Controls.Add(this.myLabelTitle);
            this.myPanelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelHead.Location = new System.Drawing.Point(0, 0);
            this.myPanelHead.MaxVisible = false;
            this.myPanelHead.MinVisible = false;
            this.myPanelHead.Name = "myPanelHead";
            this.myPanelHead.Size = new System.Drawing.Size(415, 52);
            this.myPanelHead.TabIndex = 74;
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228))))); 
            this.myBorder1.BorderColor = System.Drawing.Color.Transparent;
            this.myBorder1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myBorder1.Location = new System.Drawing.Point(0, 51);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.myBorder1.MouseOnColor = System.Drawing.Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new System.Drawing.Size(415, 1);
            this.myBorder1.TabIndex = 81;
            this.myBorder1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.label1.Location = new System.Drawing.Point(44, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 8);
            this.label1.TabIndex = 75;
            // 
            // menuStrip
            // 
            this.menuStrip.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.menuStrip.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStripSave,
            this.toolStripSeparator3,
            this.menuStripDel});
            this.menuStrip.Location = new System.Drawing.Point(130, 6);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(1);
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(142, 35);
            this.menuStrip.TabIndex = 73;
            this.menuStrip.Text = "toolStrip1";
            // 
            // menuStripSave
            // 
            this.menuStripSave.ForeColor = System.Drawing.Color.Black;
            this.menuStripSave.Image = global::Soldevex.Note.Properties.Resources.Hao072;
            this.menuStripSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuStripSave.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.menuStripSave.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.menuStripSave.Name = "menuStripSave";
            this.menuStripSave.Padding = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.menuStripSave.Size = new System.Drawing.Size(58, 30);
            this.menuStripSave.Text = "保存";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(6, 0, 10, 15);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 18);
            // 
            // menuStripDel
            // 
            this.menuStripDel.ForeColor = System.Drawing.Color.Black;
            this.menuStripDel.Image = global::Soldevex.Note.Properties.Resources.Hao097;
            this.menuStripDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuStripDel.Name = "menuStripDel";
            this.menuStripDel.Size = new System.Drawing.Size(52, 30);
            this.menuStripDel.Text = "删除";
            // 
            // myLabelTitle
            // 
            this.myLabelTitle.AutoSize = true;
            this.myLabelTitle.BackColor = System.Drawing.Color.Transparent;            
            this.myLabelTitle.CanReadOnly = true;
            this.myLabelTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.myLabelTitle.ForeColor = System.Drawing.Color.FromArgb(77, 77, 79);
            this.myLabelTitle.Location = new System.Drawing.Point(4, 9);
            this.myLabelTitle.Name = "myLabelTitle";
            this.myLabelTitle.Size = new System.Drawing.Size(93, 20);
            this.myLabelTitle.TabIndex = 0;
            this.myLabelTitle.Text = "好笔头 - 生意";
            // 
            // pnlContent
            // 
            this.pnlContent.BorderColor = System.Drawing.Color.White;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 52);
            this.pnlContent.MouseDownImage = null;
            this.pnlContent.MouseEnterImage = null;
            this.pnlContent.MouseLeaveColor = System.Drawing.Color.Transparent;
            this.pnlContent.MouseOnColor = System.Drawing.Color.Transparent;
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(415, 502);
            this.pnlContent.TabIndex = 75;
            this.pnlContent.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // FormBusiness
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 554);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.myPanelHead);
            this.Name = "FormBusiness";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "生意";
            this.myPanelHead.ResumeLayout(false);
            this.myPanelHead.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
