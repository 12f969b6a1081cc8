using System;
using System.Data;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// What MyForm, MyControl and MyControlChild share: the message boxes and the binding of the
    /// one-column controls and grids to the host's data set.
    /// </summary>
    internal static class MyFormSrv
    {
        private const string Caption = "提示";

        internal static void MessageBoxShow(string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// ask gives OK and Cancel buttons; otherwise only OK.
        /// </summary>
        internal static DialogResult NotifyBoxShow(string title, string message, bool ask)
        {
            return NotifyBoxShow(title, message, MessageBoxIcon.Information, ask);
        }

        internal static DialogResult NotifyBoxShow(string title, string message, MessageBoxIcon icon, bool ask)
        {
            return MessageBox.Show(message, title == "" ? Caption : title,
                ask ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Calls FormLoad on every common control of the host, not entering other hosts.
        /// </summary>
        internal static void FormLoad(IForm iForm, Control host)
        {
            foreach (ICommonControl c in WinSrv.GetICommonControls(host)) c.FormLoad(iForm);
            if (Type.GetType("Mono.Runtime") != null) OpaqueBars(host);
        }

        /// <summary>
        /// Mono paints a tool bar whose back colour is transparent black, its text too: it gets the colour it lies on.
        /// </summary>
        static void OpaqueBars(Control control)
        {
            foreach (Control c in control.Controls)
            {
                ToolStrip bar = c as ToolStrip;   // its own BackColor: Mono's hides the control's
                if (bar != null && bar.BackColor.A == 0)
                {
                    Control under = c.Parent;
                    while (under.Parent != null && under.BackColor.A == 0) under = under.Parent;
                    bar.BackColor = under.BackColor;
                }
                OpaqueBars(c);
            }
        }

        /// <summary>
        /// Registers one BindingSource per table of dataSet (a new data set replaces those of the
        /// last one), then binds the one-column controls and the grids below control. A value
        /// changed or a row deleted in a registered table sets AppIsEditing.
        /// </summary>
        internal static void BindData(IForm iForm, Control control, DataSet dataSet, ref DataSet boundDataSet)
        {
            if (dataSet == null) return;
            MyBindingSources sources = iForm.AppBindingSources;
            if (boundDataSet != dataSet)
            {
                sources.Clear();
                boundDataSet = dataSet;
            }
            foreach (DataTable table in dataSet.Tables)
            {
                if (sources.Contains(table)) continue;
                sources.Add(table);
                table.ColumnChanging += delegate(object sender, DataColumnChangeEventArgs e)
                {
                    if (!Equals(e.Row[e.Column], e.ProposedValue)) iForm.AppIsEditing = true;
                };
                table.RowDeleted += delegate { iForm.AppIsEditing = true; };
            }
            foreach (ICommonControl c in WinSrv.GetICommonControls(control))
            {
                IOneColumn oneColumn = c as IOneColumn;
                if (oneColumn != null) oneColumn.BindData(dataSet);
            }
            foreach (IGrid grid in WinSrv.GetGrids(control)) grid.BindData(dataSet);
        }

        internal static void UnBindData(Control control)
        {
            foreach (ICommonControl c in WinSrv.GetICommonControls(control))
            {
                IOneColumn oneColumn = c as IOneColumn;
                if (oneColumn != null) oneColumn.UnBindData();
            }
            foreach (IGrid grid in WinSrv.GetGrids(control)) grid.UnBindData();
        }

        /// <summary>
        /// Writes the focused control's value, the grids' open rows and the binding sources' open
        /// rows into the data set.
        /// </summary>
        internal static void AppEndEdit(IForm iForm, ContainerControl host)
        {
            Control active = host.ActiveControl;
            while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
                active = ((ContainerControl)active).ActiveControl;
            if (active != null)
            {
                foreach (Binding binding in active.DataBindings) binding.WriteValue();
            }
            foreach (IGrid grid in WinSrv.GetGrids(host))
            {
                MyDataGridView dataGridView = grid as MyDataGridView;
                if (dataGridView != null) dataGridView.EndRowEdit();
            }
            if (iForm.AppDataSet == null) return;
            foreach (DataTable table in iForm.AppDataSet.Tables)
            {
                BindingSource source = iForm.AppBindingSources[table];
                if (source != null) source.EndEdit();
            }
        }

        /// <summary>
        /// Binds property of control to a column through the host's binding source for the table.
        /// Returns null, binding nothing, until FormLoad has given the host and both names are set;
        /// throws when the table or column is missing. A value the column refuses is put back and
        /// reported through the host. format and parse, when given, convert between the column and
        /// the property.
        /// </summary>
        internal static Binding Bind(Control control, IForm iForm, DataSet dataSet, string tableName, string columnName, string property,
            ConvertEventHandler format = null, ConvertEventHandler parse = null)
        {
            if (iForm == null || tableName == "" || columnName == "") return null;
            if (!dataSet.Tables.Contains(tableName))
                throw new Exception("不存在的绑定的表名【" + tableName + "】");
            if (!dataSet.Tables[tableName].Columns.Contains(columnName))
                throw new Exception("不存在的绑定的字段【" + columnName + "】");
            Binding binding = new Binding(property, iForm.AppBindingSources[tableName], columnName, true);
            if (format != null) binding.Format += format;
            if (parse != null) binding.Parse += parse;
            binding.BindingComplete += delegate(object sender, BindingCompleteEventArgs e)
            {
                if (e.BindingCompleteState == BindingCompleteState.Exception)
                {
                    e.Binding.ReadValue();
                    iForm.NotifyBoxShow(control, e.Exception.Message);
                }
                else if (e.BindingCompleteState == BindingCompleteState.DataError)
                {
                    e.Binding.ReadValue();
                    iForm.NotifyBoxShow(control, e.ErrorText);
                }
            };
            control.DataBindings.Clear();
            control.DataBindings.Add(binding);
            control.Validated -= EndEdit;
            control.Validated += EndEdit;
            return binding;
        }

        /// <summary>
        /// A value the control has written ends its row's edit when the control is left, so that a save reads it among the
        /// data set's changes (most forms save without AppEndEdit).
        /// </summary>
        static void EndEdit(object sender, EventArgs e)
        {
            foreach (Binding binding in ((Control)sender).DataBindings)
            {
                if (binding.BindingManagerBase != null) binding.BindingManagerBase.EndCurrentEdit();
            }
        }
    }
}
