/*
 * Rebuilds the extra stage section of the business item page, the pnlSignBill panel, to match the
 * business status it is given. The first row of the "aop_item" table in AppDataSet supplies the
 * values to show. Each new label, box, date picker and button copies its size, font, colours and
 * read-only or enabled state from a designer control already on the page. Rows are stacked from
 * the top down, and each row's Top is worked out from the row above it. Edits are wired to the
 * page's shared change handlers. The method ends by applying the border state taken from txtName.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Win;
using Soldevex.Common;

namespace Soldevex.Note
{
    public partial class PageBusinessItem : MyControl
    {
        //加载状态信息
        private void LoadStatusInfo(MyBusinessFlow.BusinessStatu statu)
        {
            // This path hides the panel and returns before the Clear below, so any controls from
            // an earlier call stay in the panel, only hidden. SetBorderVisible is not called on
            // this path.
            if (statu == MyBusinessFlow.BusinessStatu.立项阶段)
            {
                pnlSignBill.Visible = false;
                return;
            }
            // AutoSize lets the panel grow to hold however many rows the chosen case adds. The
            // Clear that follows drops the controls from any previous call, so calling this again
            // for a new status does not stack a second set of rows.
            pnlSignBill.Visible = true;
            pnlSignBill.AutoSize = true;
            //加载特有控件
            pnlSignBill.Controls.Clear();
            // Two x positions are used by every row: c is the label column, taken from lblBody,
            // and c2 is the input column, taken from txtEstimateAmount. This keeps the built rows
            // lined up with the designer fields above them.
            int c = lblBody.Left; //左边距
            int c2 = txtEstimateAmount.Left; //左边距
            int iSpace = 14; //行间距
            // Text boxes are placed deltaPixel (1 px) above their label's Top so that their text
            // sits level with the label text.
            int deltaPixel = 1; //微调像素
            //分割线
            MyPanel pnlSplit0 = new MyPanel();
            // The separator copies pnlSplit1's look and sits at y = 5. The first row of every case
            // is measured from its bottom.
            pnlSplit0.BackColor = pnlSplit1.BackColor;
            pnlSplit0.Size = pnlSplit1.Size;
            pnlSplit0.Location = new Point(c, 5);
            pnlSignBill.Controls.Add(pnlSplit0);

            // 已结款 and 签单 share one layout, and 丢单 and 放弃 each have their own. Any other status
            // gets only the separator added above.
            switch (statu)
            {
                case MyBusinessFlow.BusinessStatu.已结款:
                case MyBusinessFlow.BusinessStatu.签单:
                    var lblAmount1 = new MyLabel();
                    lblAmount1.Size = lblEstimateAmount.Size;
                    lblAmount1.ForeColor = lblEstimateAmount.ForeColor;
                    lblAmount1.Font = lblEstimateAmount.Font;
                    lblAmount1.Text = "签单金额：";
                    // Example: if pnlSplit0 is 1 px high at Top 5, this row starts at 5 + 1 + 14 =
                    // 20.
                    lblAmount1.Location = new Point(c, pnlSplit0.Top + pnlSplit0.Height + iSpace);
                    pnlSignBill.Controls.Add(lblAmount1);
                    // The numeric box takes Maximum and DecimalPlaces from txtEstimateAmount, so
                    // the signed amount follows the same limits as the estimated amount.
                    var txtAmount1 = new MyNumericTextBox();
                    txtAmount1.Maximum = txtEstimateAmount.Maximum;
                    txtAmount1.DecimalPlaces = txtEstimateAmount.DecimalPlaces;
                    // item_dec2 is turned into a string, then into a decimal, then formatted with
                    // "f2". A value of 1234.5 shows as "1234.50".
                    txtAmount1.Text = ConvertHelper.ObjectToDecimal(AppDataSet.Tables["aop_item"].Rows[0]["item_dec2"].ToString()).ToString("f2");
                    txtAmount1.Size = txtEstimateAmount.Size;
                    txtAmount1.Font = txtEstimateAmount.Font;
                    txtAmount1.BackColor = Color.White;
                    txtAmount1.Location = new Point(c2, lblAmount1.Top - deltaPixel);
                    // ReadOnly mirrors txtEstimateAmount, so the page's current read-only state
                    // carries over to the new box.
                    txtAmount1.ReadOnly = txtEstimateAmount.ReadOnly;
                    // The handler is attached after Text is set, so loading the stored value does
                    // not raise TxtAmount_TextChanged.
                    txtAmount1.TextChanged += TxtAmount_TextChanged;
                    txtAmount1.TabIndex = 11;
                    // Tag records the source column name item_dec2 on the control.
                    txtAmount1.Tag = "item_dec2";
                    pnlSignBill.Controls.Add(txtAmount1);
                    var lblUnit2 = new MyLabel();
                    lblUnit2.Text = "(元)";
                    lblUnit2.Size = lblUnit1.Size;
                    // The unit label takes lblUnit1's x position and the Top of this row.
                    lblUnit2.Location = new Point(lblUnit1.Left, lblAmount1.Top);
                    pnlSignBill.Controls.Add(lblUnit2);
                    var lblStar5 = new MyLabel();
                    lblStar5.Text = "*";
                    lblStar5.ForeColor = lblStar1.ForeColor;
                    // The asterisk copies lblStar1's colour and x position, so it lines up with
                    // the page's other asterisks.
                    lblStar5.Location = new System.Drawing.Point(lblStar1.Left, lblAmount1.Top);
                    pnlSignBill.Controls.Add(lblStar5);

                    var lblAmount2 = new MyLabel();
                    lblAmount2.Size = lblEstimateAmount.Size;
                    lblAmount2.ForeColor = lblEstimateAmount.ForeColor;
                    lblAmount2.Font = lblEstimateAmount.Font;
                    lblAmount2.Text = "签单日期：";
                    // The extra 3 px matches the date border panel below, which sits 3 px above
                    // its label. This keeps the visible gap between rows about the same.
                    lblAmount2.Location = new Point(c, lblAmount1.Top + lblAmount1.Height + iSpace + 3);
                    pnlSignBill.Controls.Add(lblAmount2);
                    var pnlDateBorder = new MyPanel();
                    pnlDateBorder.BorderStyle = pnlBorder1.BorderStyle;
                    pnlDateBorder.Size = pnlDtpBorder.Size;
                    // Tag "Date" marks this border panel as wrapping a date picker. The remark
                    // panels use "TextBox" instead.
                    pnlDateBorder.Location = new Point(c2, lblAmount2.Top - 3);
                    pnlDateBorder.Tag = "Date";
                    var dtpDate = new MyDateTimePicker();
                    // At (-1, -1) the picker sits one pixel up and left inside pnlDateBorder,
                    // whose BorderStyle is copied from pnlBorder1.
                    dtpDate.Location = new Point(-1, -1);
                    // item_day is read as a string and parsed with DateTime.Parse. An empty or
                    // unparsable cell throws here and stops the rest of the panel being built.
                    dtpDate.Value = DateTime.Parse(AppDataSet.Tables["aop_item"].Rows[0]["item_day"].ToString());
                    dtpDate.Font = dtpEstimateDate.Font;
                    dtpDate.Size = dtpEstimateDate.Size;
                    dtpDate.Enabled = dtpEstimateDate.Enabled;
                    dtpDate.Format = dtpEstimateDate.Format;
                    dtpDate.CustomFormat = dtpEstimateDate.CustomFormat;
                    // ValueChanged is wired only after Value is set, so setting the stored date
                    // does not raise DtpDate_ValueChanged.
                    dtpDate.ValueChanged += DtpDate_ValueChanged;
                    dtpDate.TabIndex = 12;
                    pnlDateBorder.Controls.Add(dtpDate);
                    pnlSignBill.Controls.Add(pnlDateBorder);
                    var lblStar3 = new MyLabel();
                    lblStar3.Text = "*";
                    lblStar3.ForeColor = lblStar1.ForeColor;
                    lblStar3.Location = new System.Drawing.Point(lblStar1.Left, lblAmount2.Top);
                    pnlSignBill.Controls.Add(lblStar3);

                    var lblRemark2 = new MyLabel();
                    lblRemark2.Size = lblEstimateAmount.Size;
                    lblRemark2.ForeColor = lblEstimateAmount.ForeColor;
                    lblAmount1.Font = lblEstimateAmount.Font;
                    lblRemark2.Text = "备注：";
                    // The remark row sits iSpace below the date label. The multiline box inside
                    // pnlBorder2 copies txtBody's size, scroll bars, border and read-only state.
                    lblRemark2.Location = new Point(c, lblAmount2.Top + lblAmount2.Height + iSpace);
                    pnlSignBill.Controls.Add(lblRemark2);
                    var pnlBorder2 = new MyPanel();
                    pnlBorder2.BorderStyle = pnlBorder1.BorderStyle;
                    pnlBorder2.Size = pnlBorder1.Size;
                    pnlBorder2.Location = new Point(c2, lblRemark2.Top);
                    pnlBorder2.Tag = "TextBox";
                    var txtRemark2 = new MyTextBox();
                    txtRemark2.Size = txtBody.Size;
                    txtRemark2.Multiline = txtBody.Multiline;
                    txtRemark2.ScrollBars = txtBody.ScrollBars;
                    txtRemark2.BackColor = Color.White;
                    txtRemark2.Font = txtBody.Font;
                    // item_char1 holds this remark. The 丢单 and 放弃 cases read the same column into
                    // their reason boxes, and all three boxes share TxtRemark_TextChanged.
                    txtRemark2.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_char1"].ToString();
                    txtRemark2.BorderStyle = txtBody.BorderStyle;
                    txtRemark2.ReadOnly = txtBody.ReadOnly;
                    txtRemark2.TextChanged += TxtRemark_TextChanged;
                    txtRemark2.TabIndex = 13;
                    pnlBorder2.Controls.Add(txtRemark2);
                    pnlSignBill.Controls.Add(pnlBorder2);

                    //分割线
                    var pnlSplit2 = new MyPanel();
                    pnlSplit2.BackColor = pnlSplit1.BackColor;
                    pnlSplit2.Size = pnlSplit1.Size;
                    // The second separator sits 5 px below the bottom of the remark border panel.
                    // The received-payment row is measured from it.
                    pnlSplit2.Location = new Point(c, pnlBorder2.Top + pnlBorder2.Height + 5);
                    pnlSignBill.Controls.Add(pnlSplit2);

                    var lblCompetitor3 = new MyLabel();
                    lblCompetitor3.Size = lblEstimateAmount.Size;
                    lblCompetitor3.ForeColor = lblEstimateAmount.ForeColor;
                    lblCompetitor3.Text = "已收款：";
                    lblCompetitor3.Location = new Point(c, pnlSplit2.Top + pnlSplit2.Height + iSpace);
                    pnlSignBill.Controls.Add(lblCompetitor3);
                    // The received amount is shown in a plain text box with Enabled = false and no
                    // change handler, so the user cannot edit it on this page.
                    var txtAmount3 = new MyTextBox();
                    txtAmount3.BackColor = Color.White;
                    // recplan_totalamt is passed to ObjectToDecimal as the raw cell object, not as
                    // a string as item_dec2 is, and is shown with two decimals.
                    txtAmount3.Text = ConvertHelper.ObjectToDecimal(AppDataSet.Tables["aop_item"].Rows[0]["recplan_totalamt"]).ToString("f2");
                    // The fixed width of 170 px, not txtEstimateAmount's width, sets where the
                    // unit label goes: 2 px past this box's right edge.
                    txtAmount3.Size = new Size(170, txtEstimateAmount.Size.Height);
                    txtAmount3.Location = new Point(c2, lblCompetitor3.Top - deltaPixel);
                    txtAmount3.Enabled = false;
                    txtAmount3.TabIndex = 15;
                    txtAmount3.Font = txtEstimateAmount.Font;
                    txtAmount3.Tag = "recplan_totalamt";
                    pnlSignBill.Controls.Add(txtAmount3);
                    var lblUnit3 = new MyLabel();
                    lblUnit3.Text = "(元)";
                    lblUnit3.Size = lblUnit1.Size;
                    lblUnit3.Location = new Point(txtAmount3.Left + txtAmount3.Width + 2, lblCompetitor3.Top);
                    pnlSignBill.Controls.Add(lblUnit3);
                    var btnPay = new MyButton();
                    btnPay.Text = "收款";
                    btnPay.Size = new Size(68, 28);
                    // The button's right edge stops 2 px left of the asterisk column. Example:
                    // with lblStar1.Left = 600 the button starts at 600 - 68 - 2 = 530. It sits 6
                    // px above the label so the 28 px tall button lines up with the row.
                    btnPay.Location = new Point(lblStar1.Left - btnPay.Size.Width - 2, lblCompetitor3.Top - 6);
                    // Flat style, colours and border settings are copied from bBlog, so the button
                    // looks like that one.
                    btnPay.FlatStyle = bBlog.FlatStyle;
                    btnPay.BackColor = bBlog.BackColor;
                    btnPay.ForeColor = bBlog.ForeColor;
                    btnPay.FlatAppearance.BorderColor = bBlog.FlatAppearance.BorderColor;
                    btnPay.FlatAppearance.BorderSize = bBlog.FlatAppearance.BorderSize;
                    // The handler is attached to MouseClick, which WinForms raises for mouse
                    // clicks only. Pressing Enter or Space on the focused button raises Click
                    // instead.
                    btnPay.MouseClick += BtnPay_MouseClick;
                    // TabIndex 14 puts the button before the disabled amount box (15) in tab
                    // order, even though the button is drawn later.
                    btnPay.TabIndex = 14;
                    btnPay.Tag = "btnPay";
                    pnlSignBill.Controls.Add(btnPay);

                    break;
                // The lost-order layout has four rows: amount, date, competitor and reason.
                case MyBusinessFlow.BusinessStatu.丢单:
                    var lblAmount4 = new MyLabel();
                    lblAmount4.Size = lblEstimateAmount.Size;
                    lblAmount4.Font = lblEstimateAmount.Font;
                    lblAmount4.ForeColor = lblEstimateAmount.ForeColor;
                    lblAmount4.Text = "丢单金额：";
                    // The first row starts at the same y as in the signed layout, directly under
                    // pnlSplit0.
                    lblAmount4.Location = new Point(c, pnlSplit0.Top + pnlSplit0.Height + iSpace);
                    pnlSignBill.Controls.Add(lblAmount4);
                    var txtAmount4 = new MyNumericTextBox();
                    txtAmount4.Maximum = txtEstimateAmount.Maximum;
                    txtAmount4.DecimalPlaces = txtEstimateAmount.DecimalPlaces;
                    txtAmount4.BackColor = Color.White;
                    // The lost amount is read from item_dec2, the same column the signed amount
                    // uses, with the same "f2" format.
                    txtAmount4.Text = ConvertHelper.ObjectToDecimal(AppDataSet.Tables["aop_item"].Rows[0]["item_dec2"].ToString()).ToString("f2");
                    txtAmount4.Size = txtEstimateAmount.Size;
                    txtAmount4.Font = txtEstimateAmount.Font;
                    txtAmount4.Location = new Point(c2, lblAmount4.Top - deltaPixel);
                    txtAmount4.ReadOnly = txtEstimateAmount.ReadOnly;
                    txtAmount4.TabIndex = 11;
                    txtAmount4.TextChanged += TxtAmount_TextChanged;
                    pnlSignBill.Controls.Add(txtAmount4);
                    var lblUnit4 = new MyLabel();
                    lblUnit4.Text = "(元)";
                    lblUnit4.Location = new Point(lblUnit1.Left, lblAmount4.Top);
                    pnlSignBill.Controls.Add(lblUnit4);
                    var lblStar6 = new MyLabel();
                    lblStar6.Text = "*";
                    lblStar6.ForeColor = lblStar1.ForeColor;
                    lblStar6.Location = new System.Drawing.Point(lblStar1.Left, lblAmount4.Top);
                    pnlSignBill.Controls.Add(lblStar6);

                    var lblAmount5 = new MyLabel();
                    lblAmount5.Size = lblEstimateAmount.Size;
                    lblAmount5.ForeColor = lblEstimateAmount.ForeColor;
                    lblAmount5.Text = "签单日期：";
                    lblAmount5.Font = lblEstimateAmount.Font;
                    lblAmount5.Location = new Point(c, lblAmount4.Top + lblAmount4.Height + iSpace + 3);
                    pnlSignBill.Controls.Add(lblAmount5);
                    var pnlDateBorder2 = new MyPanel();
                    pnlDateBorder2.BorderStyle = pnlBorder1.BorderStyle;
                    pnlDateBorder2.Size = pnlDtpBorder.Size;
                    pnlDateBorder2.Location = new Point(c2, lblAmount5.Top - 3);
                    pnlDateBorder2.Tag = "Date";
                    var dtpDate2 = new MyDateTimePicker();
                    dtpDate2.Location = new Point(-1, -1);
                    dtpDate2.Font = dtpEstimateDate.Font;
                    // The date comes from item_day as in the other cases, and DateTime.Parse
                    // throws the same way on an empty or unparsable cell.
                    dtpDate2.Value = DateTime.Parse(AppDataSet.Tables["aop_item"].Rows[0]["item_day"].ToString());
                    dtpDate2.Size = dtpEstimateDate.Size;
                    dtpDate2.Enabled = dtpEstimateDate.Enabled;
                    dtpDate2.Format = dtpEstimateDate.Format;
                    dtpDate2.CustomFormat = dtpEstimateDate.CustomFormat;
                    dtpDate2.ValueChanged += DtpDate_ValueChanged;
                    dtpDate2.TabIndex = 12;
                    pnlDateBorder2.Controls.Add(dtpDate2);
                    pnlSignBill.Controls.Add(pnlDateBorder2);
                    var lblStar7 = new MyLabel();
                    lblStar7.Text = "*";
                    lblStar7.ForeColor = lblStar1.ForeColor;
                    lblStar7.Location = new System.Drawing.Point(lblStar1.Left, lblAmount5.Top);
                    pnlSignBill.Controls.Add(lblStar7);

                    var lblCompetitor6 = new MyLabel();
                    lblCompetitor6.Size = lblEstimateAmount.Size;
                    lblCompetitor6.ForeColor = lblEstimateAmount.ForeColor;
                    lblCompetitor6.Text = "丢单对手：";
                    lblCompetitor6.Font = lblEstimateAmount.Font;
                    // The competitor row sits iSpace below the date label.
                    lblCompetitor6.Location = new Point(c, lblAmount5.Top + lblAmount5.Height + iSpace);
                    pnlSignBill.Controls.Add(lblCompetitor6);
                    var txtCompetitor6 = new MyTextBox();
                    txtCompetitor6.BackColor = Color.White;
                    // The competitor name is read from item_char7, and edits go to
                    // TxtRival_TextChanged.
                    txtCompetitor6.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_char7"].ToString();
                    txtCompetitor6.Size = txtCompetitor.Size;
                    txtCompetitor6.Font = txtCompetitor.Font;
                    txtCompetitor6.TabIndex = 13;
                    txtCompetitor6.Location = new Point(c2, lblCompetitor6.Top - deltaPixel);
                    // ReadOnly follows txtEstimateAmount here, not txtCompetitor, which supplies
                    // only the size and font.
                    txtCompetitor6.ReadOnly = txtEstimateAmount.ReadOnly;
                    txtCompetitor6.TextChanged += TxtRival_TextChanged;
                    pnlSignBill.Controls.Add(txtCompetitor6);

                    var lblRemark8 = new MyLabel();
                    lblRemark8.Size = lblEstimateAmount.Size;
                    lblRemark8.ForeColor = lblEstimateAmount.ForeColor;
                    lblRemark8.Text = "丢单原因：";
                    lblRemark8.Font = lblEstimateAmount.Font;
                    // The reason row stacks below the competitor label. Its multiline box copies
                    // txtBody in the same way as the signed-order remark box.
                    lblRemark8.Location = new Point(c, lblCompetitor6.Top + lblCompetitor6.Height + iSpace);
                    pnlSignBill.Controls.Add(lblRemark8);
                    var pnlBorder3 = new MyPanel();
                    pnlBorder3.BorderStyle = pnlBorder1.BorderStyle;
                    pnlBorder3.Size = pnlBorder1.Size;
                    pnlBorder3.Tag = "TextBox";
                    pnlBorder3.Location = new Point(c2, lblRemark8.Top);
                    var txtRemark8 = new MyTextBox();
                    txtRemark8.BackColor = Color.White;
                    txtRemark8.Size = txtBody.Size;
                    txtRemark8.Multiline = txtBody.Multiline;
                    txtRemark8.ScrollBars = txtBody.ScrollBars;
                    txtRemark8.Font = txtBody.Font;
                    txtRemark8.TabIndex = 14;
                    txtRemark8.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_char1"].ToString();
                    txtRemark8.BorderStyle = txtBody.BorderStyle;
                    txtRemark8.TextChanged += TxtRemark_TextChanged;
                    txtRemark8.ReadOnly = txtBody.ReadOnly;
                    pnlBorder3.Controls.Add(txtRemark8);
                    pnlSignBill.Controls.Add(pnlBorder3);
                    break;
                // The abandoned layout has only a date and a reason, with no amount. Its tab order
                // therefore starts at 11 with the date picker.
                case MyBusinessFlow.BusinessStatu.放弃:
                    var lblAmount7 = new MyLabel();
                    lblAmount7.Size = lblEstimateAmount.Size;
                    lblAmount7.ForeColor = lblEstimateAmount.ForeColor;
                    lblAmount7.Text = "弃单日期：";
                    lblAmount7.Font = lblEstimateAmount.Font;
                    // The date row takes the first position under pnlSplit0, where the other
                    // layouts put their amount row.
                    lblAmount7.Location = new Point(c, pnlSplit0.Top + pnlSplit0.Height + iSpace);
                    pnlSignBill.Controls.Add(lblAmount7);
                    var pnlDateBorder3 = new MyPanel();
                    pnlDateBorder3.BorderStyle = pnlBorder1.BorderStyle;
                    pnlDateBorder3.Size = pnlDtpBorder.Size;
                    pnlDateBorder3.Location = new Point(c2, lblAmount7.Top - 3);
                    pnlDateBorder3.Tag = "Date";
                    var dtpDate3 = new MyDateTimePicker();
                    dtpDate3.Location = new Point(-1, -1);
                    // item_day is parsed in the same way, and this picker shares
                    // DtpDate_ValueChanged with the pickers in the other cases.
                    dtpDate3.Value = DateTime.Parse(AppDataSet.Tables["aop_item"].Rows[0]["item_day"].ToString());
                    dtpDate3.Size = dtpEstimateDate.Size;
                    dtpDate3.Font = dtpEstimateDate.Font;
                    dtpDate3.Enabled = dtpEstimateDate.Enabled;
                    dtpDate3.Format = dtpEstimateDate.Format;
                    dtpDate3.TabIndex = 11;
                    dtpDate3.CustomFormat = dtpEstimateDate.CustomFormat;
                    dtpDate3.ValueChanged += DtpDate_ValueChanged;
                    pnlDateBorder3.Controls.Add(dtpDate3);
                    pnlSignBill.Controls.Add(pnlDateBorder3);
                    var lblStar9 = new MyLabel();
                    lblStar9.Text = "*";
                    lblStar9.ForeColor = lblStar1.ForeColor;
                    lblStar9.Location = new System.Drawing.Point(lblStar1.Left, lblAmount7.Top);
                    pnlSignBill.Controls.Add(lblStar9);

                    var lblRemark10 = new MyLabel();
                    lblRemark10.Size = lblEstimateAmount.Size;
                    lblRemark10.ForeColor = lblEstimateAmount.ForeColor;
                    lblRemark10.Text = "弃单原因：";
                    lblRemark10.Font = lblEstimateAmount.Font;
                    // The reason row sits iSpace below the date label.
                    lblRemark10.Location = new Point(c, lblAmount7.Top + lblAmount7.Height + iSpace);
                    pnlSignBill.Controls.Add(lblRemark10);
                    var pnlBorder4 = new MyPanel();
                    pnlBorder4.BorderStyle = pnlBorder1.BorderStyle;
                    pnlBorder4.Size = pnlBorder1.Size;
                    pnlBorder4.Location = new Point(c2, lblRemark10.Top);
                    var txtRemark10 = new MyTextBox();
                    txtRemark10.BackColor = Color.White;
                    txtRemark10.Size = txtBody.Size;
                    txtRemark10.Multiline = txtBody.Multiline;
                    txtRemark10.ScrollBars = txtBody.ScrollBars;
                    txtRemark10.Font = txtBody.Font;
                    // The abandon reason is stored in item_char1, the same column as the signed
                    // remark and the lost reason.
                    txtRemark10.Text = AppDataSet.Tables["aop_item"].Rows[0]["item_char1"].ToString();
                    txtRemark10.BorderStyle = txtBody.BorderStyle;
                    txtRemark10.TabIndex = 12;
                    txtRemark10.ReadOnly = txtBody.ReadOnly;
                    txtRemark10.TextChanged += TxtRemark_TextChanged;
                    pnlBorder4.Controls.Add(txtRemark10);
                    pnlSignBill.Controls.Add(pnlBorder4);
                    // In this layout the reason row also gets an asterisk, placed in lblStar1's
                    // column at the reason label's Top.
                    var lblStar11 = new MyLabel();
                    lblStar11.Text = "*";
                    lblStar11.ForeColor = lblStar1.ForeColor;
                    lblStar11.Location = new System.Drawing.Point(lblStar1.Left, lblRemark10.Top);
                    pnlSignBill.Controls.Add(lblStar11);
                    break;
            }
            // This is reached for every status except 立项阶段, after all the case's controls are in
            // the panel. It passes true only when txtName currently has a FixedSingle border.
            SetBorderVisible(txtName.BorderStyle == BorderStyle.FixedSingle);
        }
    }
}
