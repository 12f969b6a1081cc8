/*
 * A NumericUpDown bound to one column of a named table. It either binds Value to the form's
 * binding source for that table or shows the column's caption as text. FormLoad must run first,
 * because BindData returns early while the form reference is null. A failed binding reloads the
 * source value and reports the error through the form. SetReadOnly toggles ReadOnly, except for a
 * control that was disabled or read-only at the first call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Soldevex.Common;

namespace Soldevex.Win
{
    public class MyNumericUpDown : System.Windows.Forms.NumericUpDown,ICommonControl, IOneColumn
    {
        #region 接口定义


        private IForm _iForm = null;
        /// <summary>
        /// Windows窗体初始化后,通过反射,触发与窗体相连的接口类对象,进行自动化的事件触发
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }

        private bool _CanReadOnly = true;
        /// <summary>
        /// 定义是否支持只读
        /// </summary>
        [DefaultValue(true)]
        [Category("Soldevex")]
        [DisplayName("4.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        private RightType _RightType = RightType.用户可编辑;
        /// <summary>
        ///  定义控件所属的权限
        /// </summary>
        [DefaultValue(RightType.用户可编辑)]
        [Category("Soldevex")]
        [DisplayName("5.RightType")]
        [Description("定义当前控件所属的权限")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置是否只读--------------------------------------------------!!!
        /// </summary>
        /// <param name="readOnly"></param>
        public void SetReadOnly(bool readOnly)
        {
            // The first call alone records the starting state: a control disabled or read-only at
            // that point stays out of read-only control.
            if (!_ReadOnly)
            {
                if (!this.Enabled) _CanReadOnly = false;
                if (this.ReadOnly) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.ReadOnly = readOnly;
            }
        }
        private string _BindTableName = "";
        /// <summary>
        /// 绑定的数据表名称
        /// </summary>
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("1.BindTableName")]
        [Description("定义控件绑定到来源数据中的表名")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }
        private string _BindColumnName = "";
        /// <summary>
        /// 控件绑定的字段名
        /// </summary>
        [DefaultValue("")]
        [Category("Soldevex")]
        [DisplayName("2.BindColumnName")]
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }
        /// <summary>
        /// Caption mode writes the column caption into Text and skips binding.
        /// </summary>
        private DataBindType _BindType = DataBindType.字段内容;
        /// <summary>
        /// 绑定类型=值,标题
        /// </summary>
        [Browsable(false)]
        [DefaultValue(DataBindType.字段内容)]
        [Category("Soldevex")]
        [DisplayName("3.BindType")]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        public DataBindType BindType
        {
            get { return _BindType; }
            set { _BindType = value; }
        }
        private DataColumn _BindColumn = null;
        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get { return this.Value; }
            // An unboxing cast, so the object must hold a decimal; a boxed int, for example,
            // throws InvalidCastException. Values outside Minimum and Maximum are rejected by
            // NumericUpDown.
            set { this.Value = (decimal)value; }
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            // Returns silently without a form or names; an unknown table or column throws.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;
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

            if (BindType == DataBindType.字段标题)
            {
                Text = dataColumnSrv.Caption;
            }
            else
            {

                // Binds the numeric Value rather than Text, with formatting on, so conversion
                // errors arrive through BindingComplete.
                Binding b = new Binding("Value", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                b.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                b.Format += new ConvertEventHandler(bind_Format);
                b.Parse += new ConvertEventHandler(bind_Parse);

                // Clearing first lets a repeated BindData replace the Value binding instead of
                // adding a second one.
                this.DataBindings.Clear();
                this.DataBindings.Add(b);
            }

            // A non-editable column forces ReadOnly regardless of CanReadOnly.
            if (!dataColumnSrv.IsEdit)
            {
                this.ReadOnly = true;
            }
        }
        void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                // Pulls the stored value back into the control before the form shows the error
                // text.
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
        }
        void bind_Parse(object sender, ConvertEventArgs e)
        {
        }
        void bind_Format(object sender, ConvertEventArgs e)
        {
        }
        /// <summary>
        /// 释放绑定对象
        /// </summary>
        public void UnBindData()
        {
            this.DataBindings.Clear();
        }





        #endregion
    }
}
