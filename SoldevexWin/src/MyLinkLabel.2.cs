/*
 * A WinForms link label with the same read-only switching and DataSet binding as the project's
 * label, plus opening of a fallback address on click. FormLoad must store the form before BindData
 * does anything, and the binding handlers then use the form for binding sources and messages. The
 * constructor hooks LinkClicked. That handler marks the link visited and, when the link has no
 * string data, starts DefaultLinkData as a process.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Soldevex.Common;
using System.Data;

namespace Soldevex.Win
{
    public class MyLinkLabel : LinkLabel, ICommonControl, IOneColumn
    {
        private string _DefaultLinkData = "";
        [Category("Soldevex"), Description("定义当前控件默认连接地址"), DisplayName("1.DefaultLinkData"), DefaultValue("")]
        public string DefaultLinkData
        {
            get { return _DefaultLinkData; }
            set { _DefaultLinkData = value; }
        }

        private RightType _RightType = RightType.None;
        /// <summary>
        /// The designer default is true, matching the field's starting value, so a false value is
        /// written out.
        /// </summary>
        [Category("Soldevex"), DisplayName("2.CanReadOnly"), Description("定义当前控件是否参与只读控制中"), DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        [Category("Soldevex"), Description("定义当前控件所属的权限"), DefaultValue(RightType.None), DisplayName("3.RightType")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// _ReadOnly records that SetReadOnly has run once; that first run may clear _CanReadOnly.
        /// </summary>
        private bool _CanReadOnly = true, _ReadOnly = false;
        /// <summary>
        /// A label already disabled at the first call loses read-only control for good, so it stays
        /// disabled. In every other case Enabled follows the opposite of readOnly on each call,
        /// unless CanReadOnly was set false.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!this.Enabled)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }

        /// <summary>
        /// Null until FormLoad, which keeps BindData a no-op; bind_BindingComplete calls through
        /// it.
        /// </summary>
        private IForm _iForm = null;
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }

        #region 数据绑定
        private string _BindTableName = "";
        private string _BindColumnName = "";
        private DataBindType _BindType = DataBindType.FieldValue;

        private DataColumn _BindColumn = null;
        [Browsable(false)]
        public DataColumn BindColumn
        {
            get
            {
                return _BindColumn;
            }
        }

        [Category("Soldevex"), DefaultValue(""), DisplayName("1.BindTableName"), Description("定义控件绑定到来源数据中的表名")]
        public string BindTableName
        {
            get
            {
                return _BindTableName;
            }
            set
            {
                _BindTableName = value;
            }
        }
        [Category("Soldevex"), DefaultValue(""), DisplayName("2.BindColumnName"), Description("定义控件绑定到来源数据中表所对应的字段名")]
        public string BindColumnName
        {
            get
            {
                return _BindColumnName;
            }
            set
            {
                _BindColumnName = value;
            }
        }

        [Category("Soldevex"), DisplayName("3.BindType"), Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签"), DefaultValue(DataBindType.FieldValue)]
        public DataBindType BindType
        {
            get
            {
                return _BindType;
            }
            set
            {
                _BindType = value;
            }
        }
        #endregion

        #region IOneColumn 成员

        /// <summary>
        /// The getter returns the Text string and the setter stores value.ToString() into Text.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Stops quietly without a form or either name, and throws when the table or column is
        /// absent. Caption mode writes the caption, a "*" if the column is required, and ":".
        /// Description mode writes the description. Otherwise any earlier binding is replaced by
        /// one from the form's binding source for the table to Text, using the column's DataFormat
        /// when present.
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            if (_iForm == null || BindTableName == "" || BindColumnName == "")
                return;
            if (!dataSet.Tables.Contains(BindTableName))
            {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];

            DataColumnSrv dataColumnSrv = new DataColumnSrv(_BindColumn);

            if (BindType == DataBindType.ColumnCaption)
            {
                Text = dataColumnSrv.Caption + (dataColumnSrv.IsRequired ? "*" : "") + ":";
            }
            else if (BindType == DataBindType.ColumnDescription)
            {
                Text = dataColumnSrv.Description;
            }
            else
            {
                DataBindings.Clear();
                Binding tb = new Binding("Text", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                if (!string.IsNullOrEmpty(dataColumnSrv.DataFormat))
                    tb.FormatString = dataColumnSrv.DataFormat;
                // List-text translation is attached for FormatValue, or for a plain value binding
                // when the column has list items.
                if (BindType == DataBindType.FormatValue || dataColumnSrv.BoxListItem != "")
                {
                    tb.Format += new ConvertEventHandler(bind_Format);
                }

                tb.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                DataBindings.Add(tb);
            }
        }
        /// <summary>
        /// A fresh HashItemSrv is built on each call. A value with no matching text is shown
        /// unchanged.
        /// </summary>
        private void bind_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value != null)
            {
                HashItemSrv hashItemSrv = new HashItemSrv(new DataColumnSrv(BindColumn).BoxListItem);
                string formatString = hashItemSrv.GetText(e.Value.ToString());
                if (formatString != null)
                    e.Value = formatString;
            }

        }
        /// <summary>
        /// ReadValue puts the data source's value back into the control before the form shows the
        /// exception or error text.
        /// </summary>
        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
        }

        public void UnBindData()
        {
            DataBindings.Clear();
        }

        /// <summary>
        /// Wires the click handler once, when the control is created.
        /// </summary>
        public MyLinkLabel()
        {
            this.LinkClicked += new LinkLabelLinkClickedEventHandler(MyLinkLabel_LinkClicked);
        }
        /// <summary>
        /// The clicked link is always marked visited. A process starts only when LinkData is not a
        /// string and DefaultLinkData is non-empty, so a link that carries its own string data is
        /// just marked visited here.
        /// </summary>
        void MyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Visited = true;

            string urlString = e.Link.LinkData as string;
            if (urlString == null && !string.IsNullOrEmpty(DefaultLinkData))
            {
                // Any failure to start the process is swallowed, so nothing visible happens.
                try
                {
                    urlString = DefaultLinkData.Contains("://") ? DefaultLinkData : "http://" + DefaultLinkData;
                    System.Diagnostics.Process.Start(urlString);
                }
                catch { }
            }
        }
    }
}
