/*
 * A LinkLabel with the same binding, read-only and form handling as MyLabel, plus a default
 * address that is opened when a link carrying no string data is clicked. FormLoad stores the form
 * that BindData needs for its binding sources and that the binding handlers use to report errors.
 * The constructor wires the click handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Soldevex.Common;
using System.Data;

namespace Soldevex.Win
{
    /// <summary>
    /// 自定义Link通用控件，实现预先定义默认连接、参与只读模式、权限管理、绑定数据源等接口。
    /// </summary>
    public class MyLinkLabel : LinkLabel, ICommonControl,IOneColumn
    {
        private IForm _iForm = null;
        #region 定义属性
        private string _DefaultLinkData = "";
        [DisplayName("1.DefaultLinkData")]
        [Category("Soldevex")]
        [Description("定义当前控件默认连接地址")]
        [DefaultValue("")]
        public string DefaultLinkData
        {
            get { return _DefaultLinkData; }
            set { _DefaultLinkData = value; }
        }

        private RightType _RightType = RightType.公用;

        private bool _CanReadOnly = true;  //可否参与只读控制
        [DisplayName("2.CanReadOnly")]
        [Category("Soldevex")]
        [Description("定义当前控件是否参与只读控制中")]
        [DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        

        /// <summary>
        /// Becomes true on the first SetReadOnly call and stays true; it records that the starting
        /// Enabled state was checked, not the current read-only state.
        /// </summary>
        private bool _ReadOnly = false;
        [DisplayName("3.RightType")]
        [Description("定义当前控件所属的权限")]
        [Category("Soldevex")]
        [DefaultValue(RightType.公用)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        #endregion 定义属性

        #region 解决只读模式跟容器的冲突问题



        /// <summary>
        /// Only the first call looks at Enabled: a link already disabled then drops out of
        /// read-only control for good, so no later call re-enables it. Otherwise Enabled is simply
        /// the inverse of readOnly.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {

            if (!_ReadOnly)
            {
                //如果控件已经无效了，则不参与只读控制
                if (!this.Enabled)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }
        #endregion

        #region ICommonControl 成员

        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        } 
        #endregion

        #region IOneColumn 成员

        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }

        private string _BindTableName = "";
        [Description("定义控件绑定到来源数据中的表名")]
        [DefaultValue("")]
        [DisplayName("1.BindTableName")]
        [Category("Soldevex")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }

        private string _BindColumnName = "";
        [Category("Soldevex")]
        [DisplayName("2.BindColumnName")]
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        [DefaultValue("")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }

        private DataBindType _BindType = DataBindType.字段值;
        [DisplayName("3.BindType")]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        [DefaultValue(DataBindType.字段值)]
        [Category("Soldevex")]
        public DataBindType BindType
        {
            get { return _BindType; }
            set { _BindType = value; }
        }
        private DataColumn _BindColumn = null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value.ToString();
            }
        }

        /// <summary>
        /// Needs FormLoad first; with no form or an empty table or column name nothing happens,
        /// while a name absent from the data set throws.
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
            DataColumnSrv dtSrv = new DataColumnSrv(_BindColumn);

            if (BindType == DataBindType.字段名称)
            {
                // Caption mode writes fixed text once, e.g. Amount*: for a required column
                // captioned Amount.
                this.Text = dtSrv.Caption + (dtSrv.IsRequired ? "*" : "") + ":";
            }
            else if (BindType == DataBindType.字段说明)
            {
                this.Text = dtSrv.Description;
            }
            else //字段内容
            {
                // Removes the earlier Text binding so that calling BindData again rebinds instead
                // of adding a duplicate.
                this.DataBindings.Clear();
                // Binds Text to the form's binding source for the table with formatting enabled,
                // so FormatString and the Format handler take effect.
                Binding bind = new Binding("Text", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                if (!string.IsNullOrEmpty(dtSrv.DataFormat))
                    bind.FormatString = dtSrv.DataFormat;
                // Translation runs in label mode, and also in value mode whenever the column
                // defines a non-empty BoxListItem.
                if (BindType == DataBindType.字段标签 || dtSrv.BoxListItem != "")
                {
                    //需要将字段值转改成为字段标签
                    bind.Format += new ConvertEventHandler(bind_Format);
                }
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                this.DataBindings.Add(bind);
            }
        }

        /// <summary>
        /// Replaces the shown value with its text from the column's BoxListItem, creating the
        /// HashItemSrv anew each time; a null value or one with no match is shown unchanged.
        /// </summary>
        void bind_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value != null)
            {
                HashItemSrv hs = new HashItemSrv(new DataColumnSrv(this.BindColumn).BoxListItem);
                string value = hs.GetText(e.Value.ToString());
                if (value != null)
                    e.Value = value;
            }
        }

        /// <summary>
        /// Only Exception and DataError are handled: the control is refreshed from the source, then
        /// the form is given this control and the message.
        /// </summary>
        void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this,e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this,e.ErrorText);
            }
        }

        public void UnBindData()
        {
            this.DataBindings.Clear();
        }
        #endregion

        #region 构造函数
        public MyLinkLabel()
        {
            // Registered once per instance, so every click goes through the default-address
            // handling below.
            this.LinkClicked += new LinkLabelLinkClickedEventHandler(MyLinkLabel_LinkClicked);
        }

        void MyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the clicked link visited before anything else, whether or not an address is
            // opened.
            e.Link.Visited = true;
            string url = e.Link.LinkData as string;
            // Only links without string LinkData use the default; a link with string data is
            // marked visited, but nothing is opened here.
            if (url == null && !string.IsNullOrEmpty(DefaultLinkData))
            {
                try
                {
                    url = DefaultLinkData.Contains("://") ? DefaultLinkData : "http://" + DefaultLinkData;
                    System.Diagnostics.Process.Start(url);
                }
                catch
                { 
                
                }
            }
        }
        #endregion
    }
}
