/*
 * Shows one lead from the data row Row as a card: a name link, an amount line, a date line and a
 * stage bar (mbf). When the stage bar loads, the card fills its labels, showing planned or signed
 * figures depending on the selected stage. Clicking the name opens an edit dialog; its Submited
 * handler updates Row and DsBus, then redraws the card or removes it. A stage change runs
 * mbf_StatuChanging first, which may refuse it or open a dialog whose submit fills DsBus through
 * DirChange_Submited. mbf_StatuChanged then redraws the labels and sends DsBus to the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Soldevex.Common;
using Soldevex.Win;

namespace Soldevex.Note
{
    public class BusRecord : MyControl
    {
        /// <summary>
        /// Must be set before the stage bar raises Load, because mbf_Load reads item_name, item_id
        /// and item_parent from it. Later handlers change its values in place.
        /// </summary>
        public DataRow Row;
        /// <summary>
        /// Copy of the item from ItemDataGet. It stays null until the first stage change or edit
        /// submit. mbf_StatuChanged sends it back and reads it without a null check, so it relies
        /// on mbf_StatuChanging having loaded it.
        /// </summary>
        private DataSet DsBus;
        private IContainer components;
        private MyBusinessFlow mbf;
        private MyBorder myBorder1;
        private MyPanel myPanel1;
        private MyPanel myPanel3;
        private MyPanel myPanel2;
        private MyLabel mblDate;
        private MyLabel mblAmt;
        private MyLinkLabel mlbName;

        public BusRecord()
        {
            InitializeComponent();
        }
        private void mbf_Load(object sender, EventArgs e)
        {
            mlbName.Text = Row["item_name"].ToString();

            string bstr = "预计";
            string amt = Row["item_dec1"].ToString();
            string date = Row["item_date1"].ToString();
            // mlbName_LinkClicked opens the edit dialog with this id.
            base.AppID = Row["item_id"].ToString();

            // AppDataSet and DirID must be set before InitData, since the selected stage read just
            // below depends on them.
            mbf.AppDataSet = base.AppDataSet;
            mbf.DirID = Row["item_parent"].ToString();
            mbf.InitData();


            // The 已结款, 签单 and 丢单 stages show the signed figures item_dec2 and item_day; every
            // other stage shows the planned item_dec1 and item_date1. For example, item_dec2 of
            // 1500 shows as "签单金额：￥1500.00元". fbn_Submited and mbf_StatuChanged repeat this rule,
            // so keep all three in step.
            if (mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.已结款 || mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.签单 || mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.丢单)
            {
                bstr = "签单";
                amt = Row["item_dec2"].ToString();
                date = Row["item_day"].ToString();
            }

            // The chosen columns must hold a number and a date, because an empty value makes these
            // conversions throw.
            mblAmt.Text = bstr  + "金额：￥" + Convert.ToDecimal(amt).ToString("0.00") + "元";
            mblDate.Text = bstr + "时间：" + Convert.ToDateTime(date).ToString("yyyy-MM-dd");

        }

        private void mlbName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Submited is subscribed before the modal dialog opens, so a save in the dialog
            // reaches fbn_Submited.
            FormBusiness fbn = new FormBusiness(base.AppID);
            fbn.Submited += new EventHandler(fbn_Submited);
            fbn.ShowDialog();
        }

        void fbn_Submited(object sender, EventArgs e)
        {
            // The first row of the dialog's AppDataSet holds the lead as it was saved.
            FormBusiness mfm = sender as FormBusiness;

            // This test must run first: reading a column of a Deleted row throws, and every later
            // step reads that row.
            if (mfm.AppDataSet.Tables[0].Rows[0].RowState == DataRowState.Deleted)
            {
                this.Parent.Controls.Remove(this);
                return;
            }

            // The dialog has just saved the lead, so DsBus is fetched afresh: a copy cached by
            // mbf_StatuChanging would send the values from before that save on the next stage
            // change.
            DsBus = WinSrv.ItemDataGet("item_business", Row["item_id"].ToString());

            // The saved figures go into Row so the label code below, and later stage changes, read
            // current values.
            Row["item_dec1"] = mfm.AppDataSet.Tables[0].Rows[0]["item_dec1"];
            Row["item_dec2"] = mfm.AppDataSet.Tables[0].Rows[0]["item_dec2"];
            Row["item_date1"] = mfm.AppDataSet.Tables[0].Rows[0]["item_date1"];
            Row["item_day"] = mfm.AppDataSet.Tables[0].Rows[0]["item_day"];

            // Keeps the fetched item's stage in step with the stage chosen in the dialog, before
            // any later send.
            DsBus.Tables[0].Rows[0]["item_parent"] = mfm.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();

            // A different item_root means the lead left this list. The card removes itself, and
            // AcceptChanges marks the pending DsBus edits as unchanged.
            if (mfm.AppDataSet.Tables[0].Rows[0]["item_root"].ToString() != Row["item_root"].ToString())
            {
                this.Parent.Controls.Remove(this);
                DsBus.AcceptChanges();
                return;
            }

            // The stage bar is reloaded only when the dialog moved the lead to another stage, so
            // the selected stage read below is current.
            if (mfm.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString() != mbf.DirID)
            {
                mbf.DirID = mfm.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                mbf.InitData();
            }

            mlbName.Text = mfm.AppDataSet.Tables[0].Rows[0]["item_name"].ToString();

            string bstr = "预计";
            string amt = Row["item_dec1"].ToString();
            string date = Row["item_date1"].ToString();


            if (mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.已结款 || mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.签单 || mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.丢单)
            {
                bstr = "签单";
                amt = Row["item_dec2"].ToString();
                date = Row["item_day"].ToString();
            }

            mblAmt.Text = bstr + "金额：￥" + Convert.ToDecimal(amt).ToString("0.00") + "元";
            mblDate.Text = bstr + "时间：" + Convert.ToDateTime(date).ToString("yyyy-MM-dd");
            DsBus.AcceptChanges();
        }

        /// <summary>
        /// Returns true only if the new stage's dialog ends with OK, or if the new stage needs no
        /// dialog.
        /// </summary>
        private bool mbf_StatuChanging(DataRow row)
        {
            try
            {
                if (DsBus == null)
                {
                    DsBus = WinSrv.ItemDataGet("item_business", Row["item_id"].ToString());
                }

                // GetRowStatu maps the clicked stage row to a BusinessStatu value.
                MyBusinessFlow.BusinessStatu statu = mbf.GetRowStatu(row);

                // isup is true when the target stage is the one already selected. The dialog
                // receives it.
                bool isup = mbf.GetSelectedStatu() == statu;

                // Starts as OK, so stages handled by the default branch are allowed without a
                // dialog.
                DialogResult dlgRet = DialogResult.OK;

                // While the current stage is 签单 and a repayment plan total is above zero, any
                // change is refused before a dialog opens.
                if (mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.签单)
                {
                    // This total is read from the table named aop_item, not from Tables[0] like
                    // the other DsBus reads.
                    if (Common.ConvertHelper.ObjectToDecimal(DsBus.Tables["aop_item"].Rows[0]["recplan_plantotalamt"]) > 0)
                    {
                        NotifyBoxShow("系统提示", "已经设置回款计划，不允许修改！", false);
                        return false;
                    }
                }

                switch (statu)
                {
                    case MyBusinessFlow.BusinessStatu.丢单:
                        FormLostBill flb = new FormLostBill(DsBus, isup);
                        // Tag gives the dialog the target stage row; each of the three dialogs is
                        // wired in the same way.
                        flb.Tag = row;
                        flb.Submited += new EventHandler(DirChange_Submited);
                        dlgRet = flb.ShowDialog();
                        break;
                    case MyBusinessFlow.BusinessStatu.放弃:
                        FormGiveupBill fgb = new FormGiveupBill(DsBus, isup);
                        fgb.Tag = row;
                        fgb.Submited += new EventHandler(DirChange_Submited);
                        dlgRet = fgb.ShowDialog();
                        break;
                    case MyBusinessFlow.BusinessStatu.签单:
                        FormSignBill fsb = new FormSignBill(DsBus, isup);
                        fsb.Tag = row;
                        fsb.Submited += new EventHandler(DirChange_Submited);
                        dlgRet = fsb.ShowDialog();
                        break;
                    // Other stages clear the signed amount and date so the saved item carries
                    // neither.
                    default:
                        DsBus.Tables[0].Rows[0]["item_dec2"] = 0.0;
                        DsBus.Tables[0].Rows[0]["item_day"] = DBNull.Value;
                        break;
                }

                // Closing the dialog with anything other than OK cancels the stage change.
                return dlgRet == DialogResult.OK;
            }
            catch (WebException w)
            {
                // The exception type's GUID is shown as the title, and the exception itself is
                // passed to the box.
                MessageBoxShow(w.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", w);

                return false;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);

                return false;
            }
        }

        /// <summary>
        /// The amount and date go into both Row and DsBus so the card and the saved item agree.
        /// item_char7 and item_char1 go only to DsBus. Nothing is sent here; mbf_StatuChanged does
        /// the save.
        /// </summary>
        private void DirChange_Submited(object sender, EventArgs e)
        {
            // sender is read as MyForm; the first row of its AppDataSet supplies every value
            // copied below.
            MyForm mfm = sender as MyForm;
            DataRow Row1 = mfm.AppDataSet.Tables[0].Rows[0];

            // The chained assignment writes the same signed amount to both rows, and the same
            // holds for item_day two lines down.
            Row["item_dec2"] = DsBus.Tables[0].Rows[0]["item_dec2"] = Row1["item_dec2"];
            DsBus.Tables[0].Rows[0]["item_char7"] = Row1["item_char7"];
            Row["item_day"] = DsBus.Tables[0].Rows[0]["item_day"] = Row1["item_day"];
            DsBus.Tables[0].Rows[0]["item_char1"] = Row1["item_char1"];
            // item_parent takes the dialog row's item_id, not its item_parent; mbf_StatuChanged
            // overwrites it again before sending.
            DsBus.Tables[0].Rows[0]["item_parent"] = Row1["item_id"].ToString();
        }

        /// <summary>
        /// Returns true when the save succeeds and false on any exception. The labels are redrawn
        /// from the stage that is now selected, using the same planned-or-signed rule as mbf_Load.
        /// </summary>
        private bool mbf_StatuChanged(DataRow row)
        {
            bool isRet = true;
            try
            {
                string bstr = "预计";
                string amt = Row["item_dec1"].ToString();
                string date = Row["item_date1"].ToString();

                if (mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.已结款 || mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.签单 || mbf.GetSelectedStatu() == MyBusinessFlow.BusinessStatu.丢单)
                {
                    bstr = "签单";
                    amt = Row["item_dec2"].ToString();
                    date = Row["item_day"].ToString();
                }

                mblAmt.Text = bstr + "金额：￥" + Convert.ToDecimal(amt).ToString("0.00") + "元";
                mblDate.Text = bstr + "时间：" + Convert.ToDateTime(date).ToString("yyyy-MM-dd");

                // item_parent must hold the new stage row's id before ItemDataSet sends DsBus.
                DsBus.Tables[0].Rows[0]["item_parent"] = row["item_id"].ToString();
                // ItemDataSet sends DsBus under "C12". A server refusal surfaces as an exception
                // and is handled by the catches below.
                WinSrv.ItemDataSet("C12", DsBus);

            }
            catch (WebException w)
            {
                // Network failures give false, just like the generic catch.
                isRet = false;
                MessageBoxShow(w.GetType().GUID.ToString(), "网络中断或者不稳定，请检查您的网络。", w);
            }
            catch (Exception ex)
            {
                // The server text is matched exactly, and any other wording falls through to the
                // generic message box.
                if (ex.Message == "此生意已有收款计划,禁止修改!")
                {
                    NotifyBoxShow("系统提示", "已经设置回款计划，不允许修改！", false);
                }
                else
                {
                    MessageBoxShow(ex.Message, ex.ToString(), false);
                }
                isRet = false;
                return isRet;
            }

            return isRet;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is disposed only when it is non-null.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the card, 464 by 85 in total. myPanel2, 180 wide and docked left, holds the name,
        /// amount and date labels. myPanel3 fills the remaining space with the stage bar, and a
        /// one-pixel border sits docked at the bottom. It also wires LinkClicked, StatuChanging,
        /// StatuChanged and the stage bar's Load, which is the event that triggers mbf_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.myBorder1 = new MyBorder();
            this.myPanel1 = new MyPanel();
            this.myPanel3 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.mblDate = new MyLabel();
            this.mblAmt = new MyLabel();
            this.mlbName = new MyLinkLabel();
            this.mbf = new MyBusinessFlow();
            this.myPanel1.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myBorder1
            // 
            this.myBorder1.BackColor = Color.FromArgb(228, 228, 228);
            this.myBorder1.BorderColor = Color.Transparent;
            this.myBorder1.Dock = DockStyle.Bottom;
            this.myBorder1.Location = new Point(0, 84);
            this.myBorder1.MouseDownImage = null;
            this.myBorder1.MouseEnterImage = null;
            this.myBorder1.MouseLeaveColor = Color.Transparent;
            this.myBorder1.MouseOnColor = Color.Transparent;
            this.myBorder1.Name = "myBorder1";
            this.myBorder1.Size = new Size(464, 1);
            this.myBorder1.TabIndex = 1;
            this.myBorder1.TransparentColor = Color.Transparent;
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = Color.Transparent;
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Location = new Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.MouseLeaveColor = Color.Transparent;
            this.myPanel1.MouseOnColor = Color.Transparent;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(464, 84);
            this.myPanel1.TabIndex = 2;
            this.myPanel1.TransparentColor = Color.Transparent;
            // 
            // myPanel3
            // 
            this.myPanel3.BorderColor = Color.White;
            this.myPanel3.Controls.Add(this.mbf);
            this.myPanel3.Dock = DockStyle.Fill;
            this.myPanel3.Location = new Point(180, 0);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.MouseLeaveColor = Color.Transparent;
            this.myPanel3.MouseOnColor = Color.Transparent;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new Padding(0, 0, 0, 10);
            this.myPanel3.Size = new Size(284, 84);
            this.myPanel3.TabIndex = 2;
            this.myPanel3.TransparentColor = Color.Transparent;
            // 
            // myPanel2
            // 
            this.myPanel2.BorderColor = Color.White;
            this.myPanel2.Controls.Add(this.mblDate);
            this.myPanel2.Controls.Add(this.mblAmt);
            this.myPanel2.Controls.Add(this.mlbName);
            this.myPanel2.Dock = DockStyle.Left;
            this.myPanel2.Location = new Point(0, 0);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.MouseLeaveColor = Color.Transparent;
            this.myPanel2.MouseOnColor = Color.Transparent;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(180, 84);
            this.myPanel2.TabIndex = 1;
            this.myPanel2.TransparentColor = Color.Transparent;
            // 
            // mblDate
            // 
            this.mblDate.AutoSize = true;
            this.mblDate.CanReadOnly = true;
            this.mblDate.Font = new Font("微软雅黑", 10F);
            this.mblDate.Location = new Point(4, 54);
            this.mblDate.Name = "mblDate";
            this.mblDate.Size = new Size(79, 20);
            this.mblDate.TabIndex = 1;
            this.mblDate.Text = "预计时间：";
            // 
            // mblAmt
            // 
            this.mblAmt.AutoSize = true;
            this.mblAmt.CanReadOnly = true;
            this.mblAmt.Font = new Font("微软雅黑", 10F);
            this.mblAmt.Location = new Point(4, 30);
            this.mblAmt.Name = "mblAmt";
            this.mblAmt.Size = new Size(79, 20);
            this.mblAmt.TabIndex = 1;
            this.mblAmt.Text = "预计金额：";
            // 
            // mlbName
            // 
            this.mlbName.AutoSize = true;
            this.mlbName.CanReadOnly = true;
            this.mlbName.Font = new Font("微软雅黑", 10F);
            this.mlbName.LinkBehavior = LinkBehavior.HoverUnderline;
            this.mlbName.LinkColor = Color.FromArgb(251, 121, 58);
            this.mlbName.Location = new Point(4, 6);
            this.mlbName.Name = "mlbName";
            this.mlbName.Size = new Size(65, 20);
            this.mlbName.TabIndex = 0;
            this.mlbName.TabStop = true;
            this.mlbName.Text = "生意名称";
            this.mlbName.VisitedLinkColor = Color.FromArgb(251, 121, 58);
            this.mlbName.LinkClicked += new LinkLabelLinkClickedEventHandler(this.mlbName_LinkClicked);
            // 
            // mbf
            // 
            this.mbf.AppDataSet = null;
            this.mbf.AppID = "MyBusinessFlow";
            this.mbf.AppShareForm = null;
            this.mbf.BackColor = Color.Transparent;
            this.mbf.DirID = null;
            this.mbf.Dock = DockStyle.Fill;
            this.mbf.IsAdd = false;
            this.mbf.Location = new Point(0, 0);
            this.mbf.Name = "mbf";
            this.mbf.Size = new Size(284, 74);
            this.mbf.TabIndex = 0;
            this.mbf.StatuChanging += new MyBusinessFlow.StatuChangingEventHandler(this.mbf_StatuChanging);
            this.mbf.StatuChanged += new MyBusinessFlow.StatuChangedEventHandler(this.mbf_StatuChanged);
            this.mbf.Load += new EventHandler(this.mbf_Load);
            // 
            // BusRecord
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myBorder1);
            this.Name = "BusRecord";
            this.Size = new Size(464, 85);
            this.myPanel1.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
