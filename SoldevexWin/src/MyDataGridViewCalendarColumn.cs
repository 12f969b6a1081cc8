/*
 * Supplies DataGridView date columns whose cells hold DateTime values, show them as yyyy-MM-dd
 * text and are edited in a DateTimePicker. The cell names the picker as its EditType, hands it the
 * raw value and the nullable flag in InitializeEditingControl, and paints its own text. The picker
 * shows an empty cell through a blank custom format and returns "" for it. It marks the cell dirty
 * on every user change, and the nullable flag decides whether Delete and Backspace may empty it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Soldevex.Win
{
    /// <summary>
    /// Date column edited with a date picker; cells show yyyy-MM-dd.
    /// </summary>
    public class MyDataGridViewCalendarColumn : DataGridViewColumn
    {
        public MyDataGridViewCalendarColumn()
            : base(new MyCalendarCell(false))
        {
        }
    }

    /// <summary>
    /// Date column whose cells may be empty: Delete or Backspace in the picker empties the cell.
    /// </summary>
    public class MyNullableCalendarColumn : DataGridViewColumn
    {
        public MyNullableCalendarColumn()
            : base(new MyCalendarCell(true))
        {
        }
    }

    /// <summary>
    /// Derived from DataGridViewCell, not DataGridViewTextBoxCell, whose InitializeEditingControl
    /// puts its own text box in place of the picker under Mono.
    /// </summary>
    internal class MyCalendarCell : DataGridViewCell
    {
        private bool _Nullable;

        public MyCalendarCell()
            : this(false)
        {
        }

        public MyCalendarCell(bool nullable)
        {
            _Nullable = nullable;
            // This format turns the stored DateTime into the text that Paint draws.
            Style.Format = "yyyy-MM-dd";
        }

        public override object Clone()
        {
            // Grid rows get clones of the column's template cell, so _Nullable is copied here to
            // keep the column's setting in each clone.
            MyCalendarCell cell = (MyCalendarCell)base.Clone();
            cell._Nullable = _Nullable;
            return cell;
        }

        public override Type EditType
        {
            get { return typeof(MyCalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        public override object DefaultNewRowValue
        {
            // New rows start as DBNull, which the editor opens as an empty picker.
            get { return DBNull.Value; }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // After the base sets up the editor, the picker receives the stored value from
            // GetValue rather than the formatted text, so DBNull is seen as no date.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ((MyCalendarEditingControl)DataGridView.EditingControl).Init(GetValue(rowIndex), _Nullable);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Only the background, the border and the text are drawn. The text comes from
            // formattedValue, so an empty cell draws no text.
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            using (SolidBrush brush = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                graphics.FillRectangle(brush, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            TextRenderer.DrawText(graphics, formattedValue as string, cellStyle.Font, cellBounds,
                selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    internal class MyCalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        private bool _IsEmpty;
        private bool _Init;

        public MyCalendarEditingControl()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy-MM-dd";
        }

        public bool Nullable { get; set; }

        /// <summary>
        /// Shows the cell's value; a value that is not a date shows the picker empty.
        /// </summary>
        public void Init(object value, bool nullable)
        {
            // _Init stays true while the value loads, so OnValueChanged neither marks the cell
            // dirty nor clears IsEmpty. For DBNull, Value becomes today and that change is
            // ignored; IsEmpty then turns true and the picker shows a blank.
            _Init = true;
            Nullable = nullable;
            Value = value is DateTime ? (DateTime)value : DateTime.Today;
            IsEmpty = !(value is DateTime);
            _Init = false;
        }

        /// <summary>
        /// An empty picker hands "" to the cell, which stores DBNull.
        /// </summary>
        public bool IsEmpty
        {
            get { return _IsEmpty; }
            set
            {
                _IsEmpty = value;
                // A single-space format draws a blank field while Value still holds a date, and
                // the formatted-value getter below ignores that date.
                CustomFormat = value ? " " : "yyyy-MM-dd";
            }
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }

        public object EditingControlFormattedValue
        {
            get { return _IsEmpty ? "" : Value.ToString("yyyy-MM-dd"); }
            set
            {
                string s = value as string;
                // A null or empty string empties the picker; any other text goes through
                // DateTime.Parse.
                if (string.IsNullOrEmpty(s)) IsEmpty = true;
                else Value = DateTime.Parse(s);
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Arrows, Home, End, the paging keys, Delete and Backspace always stay with the picker
            // instead of moving the grid's current cell. Other keys go to the picker only when the
            // grid does not want them.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Up: case Keys.Down: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageDown: case Keys.PageUp:
                case Keys.Delete: case Keys.Back:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        private void NotifyChanged()
        {
            EditingControlValueChanged = true;
            // Marking the current cell dirty lets the grid commit the new value when editing ends.
            if (EditingControlDataGridView != null) EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Only user changes, not the load in Init, end the empty state and mark the cell
            // dirty, so picking a date after a Delete shows it again.
            if (!_Init)
            {
                IsEmpty = false;
                NotifyChanged();
            }
            base.OnValueChanged(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Only a nullable column can be emptied. e.Handled is set before the base call, so
            // KeyDown handlers see the key as already handled.
            if (Nullable && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                IsEmpty = true;
                NotifyChanged();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// While empty (the " " format) Mono's picker has no date part to type into, and its calendar (no day numbers are
        /// drawn here) changes nothing when today is taken: under Mono a click on an empty picker shows the date first.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Mono.Runtime is a type that exists only on Mono, so this branch never runs on .NET.
            // Refresh redraws the date before the base handles the click.
            if (IsEmpty && Type.GetType("Mono.Runtime") != null)
            {
                IsEmpty = false;
                NotifyChanged();
                Refresh();
            }
            base.OnMouseDown(e);
        }
    }
}
