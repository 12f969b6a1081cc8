/*
 * A text box that accepts only numeric text within a set range and reformats it when focus leaves
 * or Enter is pressed. OnTextChanged checks each edit against a character pattern and the
 * Minimum/Maximum bounds, and puts back the last accepted text when an edit fails. The shared
 * lastValue field holds that accepted text. The Leave and Enter-key paths convert the text to
 * decimal, pass it through ConvertHelper, and format it by DecimalPlaces and ThousandsSeparator in
 * GetFormatValue.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Soldevex.Common;

namespace Soldevex.Win
{
    public class MyNumericTextBox : MyTextBox
    {
        [DisplayName("1.Maximum")]
        [DefaultValue(100)]
        [Category("其他")]
        [Description("最大值")]
        public decimal Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
            }
        }

        [Description("最小值")]
        [Category("其他")]
        [DisplayName("2.Minimum")]
        [DefaultValue(0)]
        public decimal Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
            }
        }

        [DisplayName("3.DecimalPlaces")]
        [DefaultValue(0)]
        [Description("精度位数")]
        [Category("其他")]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set
            {
                // Values outside 0 to 8 throw before being stored, so decimalPlaces stays in that
                // range.
                if (value < 0 || value > 8)
                    throw new Exception("只能在 0~8 之间");
                decimalPlaces = value;
            }
        }


        [Category("其他")]
        [Description("是否启用千分位格式")]
        [DefaultValue(false)]
        [DisplayName("4.ThousandsSeparator")]
        public bool ThousandsSeparator
        {
            get { return thousandsSeparator; }
            set
            {
                thousandsSeparator = value;
            }
        }

        private decimal maximum = 100;
        private decimal minimum = 0;
        private int decimalPlaces = 0;
        private bool thousandsSeparator = false;
        /// <summary>
        /// Holds the text of the latest edit that passed both checks; rejected edits revert to it.
        /// </summary>
        private string lastValue = "0";

        public MyNumericTextBox()
        {
            this.KeyDown += new KeyEventHandler(NumericTextBoxEx_KeyDown);
            this.Leave += new EventHandler(MyNumericTextBox_Leave);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.BackColor = System.Drawing.Color.White;
        }

        void MyNumericTextBox_Leave(object sender, EventArgs e)
        {
            // Round-trips the text through decimal before formatting.
            string v = ConvertHelper.ObjectToDecimal(this.Text).ToString();
            v = ConvertHelper.ToSBC(v);
            this.Text = this.GetFormatValue(v);
        }

        void MyNumericTextBox_Enter(object sender, EventArgs e)
        {
            while (string.IsNullOrEmpty(this.SelectedText))
            {
                this.SelectAll();
            }
        }

        private void NumericTextBoxEx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)  //如果用户按了回车键
            {
                string v = ConvertHelper.ObjectToDecimal(this.Text).ToString();
                v = ConvertHelper.ToSBC(v);
                this.Text = this.GetFormatValue(v);
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // Saved so the caret can be put back even if Text is reassigned below.
            int selectionStart = this.SelectionStart;
            // Allows only digits, dots, commas, plus and minus, in any order, so formatted text
            // such as "1,234.50" still matches.
            string pattern = @"^[.,0-9,+,-]*$";
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
            bool result = false;
            if (r.IsMatch(this.Text))
            {
                // With Minimum 0 and Maximum 100, typing "150" fails here and the text reverts to
                // lastValue.
                if (ConvertHelper.ObjectToDecimal(this.Text) >= minimum &&
                    ConvertHelper.ObjectToDecimal(this.Text) <= maximum)
                {
                    lastValue = this.Text;
                    // TextChanged subscribers are notified only for accepted text.
                    base.OnTextChanged(e);
                    result = true;
                }

            }
            if (!result)
            {
                // This assignment re-enters OnTextChanged with lastValue, which passes the checks
                // again.
                this.Text = lastValue;
            }
            this.SelectionStart = selectionStart;
        }

        private string GetFormatValue(string value)
        {
            // With DecimalPlaces 2, "N2" formats 1234.5 as "1,234.50" and "F2" as "1234.50", using
            // the current culture.
            string format = (thousandsSeparator ? "N" : "F") + decimalPlaces;
            return Decimal.Parse(value).ToString(format);
        }


    }
}
