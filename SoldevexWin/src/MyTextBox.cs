using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Soldevex.Common;

namespace Soldevex.Win
{
    /// <summary>
    /// Text box bound to one column of the host's data set. While empty and unfocused it shows
    /// InsideTextTip in grey; the tip is no text: Text (so the bound column too) is "" meanwhile.
    /// </summary>
    public class MyTextBox : TextBox, ICommonControl, IOneColumn
    {
        public delegate void ItemChangedEventHandler(object sender, CancelEventArgs e);

        /// <summary>
        /// Raised on validation when the text differs from the text on entering (the tip is no text).
        /// </summary>
        public event ItemChangedEventHandler ItemChanged;

        private IForm _iForm = null;
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
        private string _BindTableName = "";
        private string _BindColumnName = "";
        private DataColumn _BindColumn = null;
        private string _InsideTextTip = "";
        private Color _TextColor = Color.Empty;
        private string _EnterText = "";
        private bool _TipShown = false;
        private bool _Inside = false;

        #region tip
        [Category("Soldevex"), Description("内容为空时显示的提示"), DefaultValue("")]
        public string InsideTextTip
        {
            get { return _InsideTextTip; }
            set
            {
                _InsideTextTip = value;
                if (Text == "" && !_Inside) ShowTip();
            }
        }

        public override string Text
        {
            get { return _TipShown ? "" : base.Text; }
            set { base.Text = value; }
        }

        private void ShowTip()
        {
            if (_InsideTextTip == "" || _TipShown) return;
            _TextColor = ForeColor;
            _TipShown = true;
            Text = _InsideTextTip;
            ForeColor = Color.Gray;
        }

        /// <summary>
        /// Other text replacing the tip gets the box's own colour back; emptied while unfocused,
        /// the box shows the tip.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (_TipShown && base.Text != _InsideTextTip)
            {
                _TipShown = false;
                ForeColor = _TextColor;
            }
            if (Text == "" && !_Inside) ShowTip();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Focus, not Enter, takes the tip away: Mono gives the focus back to a form's active box
        /// without Enter.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            _Inside = true;
            if (_TipShown)
            {
                _TipShown = false;
                ForeColor = _TextColor;
                Text = "";
            }
            base.OnGotFocus(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            _EnterText = Text;
            base.OnEnter(e);
        }

        /// <summary>
        /// The tip comes back once the focus has gone.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            _Inside = false;
            if (Text == "") ShowTip();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (ItemChanged != null && !_TipShown && Text != _EnterText) ItemChanged(this, e);
        }
        #endregion

        /// <summary>
        /// Lines as shown, wrapped lines counted.
        /// </summary>
        [Browsable(false)]
        public int TrueLines
        {
            get { return GetLineFromCharIndex(TextLength) + 1; }
        }

        #region ICommonControl
        [Category("Soldevex"), DisplayName("4.CanReadOnly"), Description("定义当前控件是否参与只读控制中"), DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        [Category("Soldevex"), DisplayName("5.RightType"), Description("定义当前控件所属的权限"), DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// A box disabled or read-only at the first call stays out of read-only control.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!Enabled) _CanReadOnly = false;
                if (ReadOnly) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly) ReadOnly = readOnly;
        }

        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }
        #endregion

        #region IOneColumn
        [Category("Soldevex"), DisplayName("1.BindTableName"), Description("定义控件绑定到来源数据中的表名"), DefaultValue("")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }

        [Category("Soldevex"), DisplayName("2.BindColumnName"), Description("定义控件绑定到来源数据中表所对应的字段名"), DefaultValue("")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }

        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get { return Text; }
            set { Text = value.ToString(); }
        }

        /// <summary>
        /// Binds Text to the column; a column that is not editable makes the box read-only.
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            if (MyFormSrv.Bind(this, _iForm, dataSet, BindTableName, BindColumnName, "Text") == null) return;
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];
            if (!new DataColumnSrv(_BindColumn).IsEdit) ReadOnly = true;
        }

        public void UnBindData()
        {
            DataBindings.Clear();
        }
        #endregion
    }
}
