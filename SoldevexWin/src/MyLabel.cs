/*
 * A Label that can show a bound column's caption, its description or its live value from a named
 * table. It can turn a left double-click into its own events instead of the base handling, and it
 * takes part in form-wide read-only control. FormLoad must store the form before BindData does
 * anything. BindData then either writes fixed text once or adds a Text binding to the form's
 * binding source, whose Format and BindingComplete handlers translate values and report errors
 * through that same form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Soldevex.Common;
using System.Data;

namespace Soldevex.Win
{
    /// <summary>
    /// 对标签控件的封装
    /// 支持绑定数据
    /// 支持表头标签只读化
    /// 支持权限处理
    /// </summary>
    public class MyLabel : Label,ICommonControl,IOneColumn
    {
        #region 封装事件
        /// <summary>
        /// Hides the base event; it is raised only by WndProc below when EnableCopy is false, so
        /// handlers attached through a plain Label reference are not called on that path.
        /// </summary>
        public new event EventHandler DoubleClick;
        public new event MouseEventHandler MouseDoubleClick;
        #endregion 封装事件

        #region 重写事件
        /// <summary>
        /// With EnableCopy true every message goes to the Label's own handling; with it false a
        /// left double-click is kept from the base and turned into the two events above, while all
        /// other messages still reach the base.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (enableCopy)
                base.WndProc(ref m);
            else
            {
                if (m.Msg == WinMsg.WM_LBUTTONDBLCLK.GetHashCode())
                {
                    if (this.DoubleClick != null)
                    {
                        this.DoubleClick(this, null);
                    }
                    if (this.MouseDoubleClick != null)
                    {
                        // Coordinates come from Control.MousePosition, so they are screen
                        // coordinates, not client ones; 2 is the click count and 120 the wheel
                        // delta.
                        MouseEventArgs mea = new MouseEventArgs(MouseButtons.Left, 2, MousePosition.X, MousePosition.Y, 120);
                        this.MouseDoubleClick(this, mea);
                    }
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
        }
        #endregion 重写事件

        #region 公开成员定义
        private IForm _iForm = null;
        private RightType _RightType = RightType.公用;

        private bool _CanReadOnly = true;  //可否参与只读控制
        [DisplayName("4.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        [Category("Soldevex")]
        [DefaultValue(true)]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        /// <summary>
        /// Becomes true on the first SetReadOnly call and stays true; it marks that the starting
        /// Enabled state has been checked.
        /// </summary>
        private bool _ReadOnly = false;
        [Description("定义当前控件所属的权限")]
        [DisplayName("5.RightType")]
        [DefaultValue(RightType.公用)]
        [Category("Soldevex")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        #endregion 公开成员定义

        #region 获取默认双击复制功能

        private bool enableCopy = true;
        [Category("Soldevex")]
        [DisplayName("6.EnableCopy")]
        [Description("默认启用双击复制")]
        [DefaultValue(true)]
        public bool EnableCopy
        {
            get { return enableCopy; }
            set { enableCopy = value; }
        }
        #endregion

        #region 解决只读模式跟容器的冲突问题


        /// <summary>
        /// Example: a label already disabled before the first call gets _CanReadOnly set to false,
        /// so SetReadOnly(true) and any later SetReadOnly(false) leave it disabled; an enabled
        /// label is disabled for true and enabled for false.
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
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        [Category("Soldevex")]
        [DisplayName("2.BindColumnName")]
        [DefaultValue("")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }

        private DataBindType _BindType = DataBindType.字段值;
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        [DisplayName("3.BindType")]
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
        /// Returns silently when FormLoad has not run or either name is empty, and throws when the
        /// table or the column is missing from the data set.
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
                // For a required column captioned Name the text becomes Name*:, for an optional
                // one Name:; it is written once and does not follow row changes.
                this.Text = dtSrv.Caption + (dtSrv.IsRequired ? "*" : "") + ":";
            }
            else if (BindType == DataBindType.字段说明)
            {
                this.Text = dtSrv.Description;
            }
            else //字段内容
            {
                // Clearing first keeps a repeated BindData call from adding a second binding on
                // Text, which the bindings collection rejects.
                this.DataBindings.Clear();
                Binding bind = new Binding("Text", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                if(!string.IsNullOrEmpty(dtSrv.DataFormat))
                    bind.FormatString = dtSrv.DataFormat;
                // Translation is hooked in label mode, and also in value mode whenever the column
                // has a non-empty BoxListItem.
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
        /// Looks the raw value up in a HashItemSrv built from the column's BoxListItem on every
        /// call; when GetText returns null, the value is left as it was.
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
        /// On a failed transfer the control is reset from the source with ReadValue, then the
        /// message goes to the form; _iForm is set, since bindings are only added after its null
        /// check.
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

        /// <summary>
        /// Removes every binding; the text already shown stays until something else sets it.
        /// </summary>
        public void UnBindData()
        {
            this.DataBindings.Clear();
        }

        #endregion
    }
}
