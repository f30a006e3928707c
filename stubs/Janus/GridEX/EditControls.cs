// Stand-in for the Janus GridEX edit controls (not served by any registry), built on Windows Forms'
// TextBox, MaskedTextBox, NumericUpDown and ComboBox, with the members Telbelor calls.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX.EditControls
{
    static class Align
    {
        public static HorizontalAlignment Of(TextAlignment a)
        {
            return a == TextAlignment.Center ? HorizontalAlignment.Center : a == TextAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>A text box (masked when given a mask) with an optional button at its end that raises ButtonClick.</summary>
    public class EditBase : MaskedTextBox
    {
        readonly Button _button = new Button { Dock = DockStyle.Right, Width = 22, Visible = false, Text = "…", Cursor = Cursors.Default };
        EditButtonStyle _buttonStyle;
        TextAlignment _textAlignment;

        public EditBase()
        {
            Controls.Add(_button);
            _button.Click += (s, e) => ButtonClick?.Invoke(this, e);
        }

        public event EventHandler ButtonClick;
        public EditButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set { _buttonStyle = value; _button.Visible = value != EditButtonStyle.NoButton; }
        }
        public string ButtonText { get { return _button.Text; } set { _button.Text = value; } }
        public Font ButtonFont { get { return _button.Font; } set { _button.Font = value; } }
        public TextAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; TextAlign = Align.Of(value); } }
        // Settings that only style the control: kept as given.
        public bool UseCompatibleTextRendering { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color FlatBorderColor { get; set; }
    }

    public class EditBox : EditBase { }

    /// <summary>A box for numbers: Value reads and writes the text as a number of ValueType with DecimalDigits.</summary>
    public class NumericEditBox : EditBase
    {
        public NumericEditBox() { ValueType = NumericEditValueType.Decimal; DecimalDigits = 2; }

        public event EventHandler ValueChanged;
        public int DecimalDigits { get; set; }
        public string FormatString { get; set; }
        public NumericEditFormatMask FormatMask { get; set; }
        public NumericEditValueType ValueType { get; set; }

        public object Value
        {
            get
            {
                decimal d;
                decimal.TryParse(Text, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                if (ValueType == NumericEditValueType.Int32) return (int)Math.Round(d);
                return d;
            }
            set
            {
                decimal d = value == null || value is DBNull ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                if (ValueType == NumericEditValueType.Int32 || DecimalDigits == 0) d = Math.Round(d);
                Text = d.ToString(CultureInfo.InvariantCulture);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
                && !(e.KeyChar == '.' && DecimalDigits != 0 && ValueType != NumericEditValueType.Int32))
                e.Handled = true;
        }
    }

    /// <summary>A masked box; Text holds the typed characters with the mask's literals (e.g. 1402/01/15). A text set
    /// before the box is created is kept without TextChanged (the screens set their boxes in turn in their constructors).</summary>
    public class MaskedEditBox : EditBase
    {
        public MaskedEditBox() { Culture = CultureInfo.InvariantCulture; }
        public bool Numeric { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            if (IsHandleCreated) base.OnTextChanged(e);
        }
    }

    /// <summary>An up-down box of whole numbers.</summary>
    public class IntegerUpDown : NumericUpDown
    {
        TextAlignment _textAlignment;
        public IntegerUpDown() { Maximum = int.MaxValue; }
        public new int Value { get { return (int)base.Value; } set { base.Value = Math.Max(base.Minimum, Math.Min(base.Maximum, value)); } }
        public new int Maximum { get { return (int)base.Maximum; } set { base.Maximum = value; } }
        public new int Minimum { get { return (int)base.Minimum; } set { base.Minimum = value; } }
        public int MaxLength { get; set; }
        public UpDownStyle UpDownStyle { get; set; }
        public TextAlignment TextAlignment { get { return _textAlignment; } set { _textAlignment = value; TextAlign = Align.Of(value); } }
        public bool UseCompatibleTextRendering { get; set; }
    }

    /// <summary>A combo whose list is a grid: DropDownList holds the rows; picking a row makes it DropDownList's current row.
    /// The designer's initialization (ISupportInitialize) holds back the list's drawing until it ends.</summary>
    public class MultiColumnCombo : ComboBox, System.ComponentModel.ISupportInitialize
    {
        public MultiColumnCombo() { DropDownList = new GridEXDropDown(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public GridEXDropDown DropDownList { get; }
        /// <summary>The list's layout: its columns and settings are loaded into DropDownList.</summary>
        public GridEXLayout DesignTimeLayout { get { return DropDownList.DesignTimeLayout; } set { DropDownList.DesignTimeLayout = value; } }
        public HoverMode HoverMode { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public event EventHandler ValueChanged;

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            var text = Text;
            Items.Clear();
            foreach (DataGridViewRow r in DropDownList.Rows)
                Items.Add(string.Join("   ", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => Convert.ToString(c.Value))));
            Text = text;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0) DropDownList.Row = SelectedIndex;
            base.OnSelectedIndexChanged(e);
            ValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A combo of check boxes over the rows of DropDownList; OK writes each row's IsSelected and raises CheckedValuesChanged.</summary>
    public class CheckedComboBox : ComboBox
    {
        public CheckedComboBox() { DropDownList = new GridEXDropDown(); }
        public GridEXDropDown DropDownList { get; }
        /// <summary>The list's layout: its columns and settings are loaded into DropDownList.</summary>
        public GridEXLayout DesignTimeLayout { get { return DropDownList.DesignTimeLayout; } set { DropDownList.DesignTimeLayout = value; } }
        public HoverMode HoverMode { get; set; }
        public ComboStyle ComboStyle { get; set; }
        public bool SaveSettings { get; set; }
        public string ValuesDataMember { get; set; }
        public string ButtonOKText { get; set; } = "OK";
        public string ButtonCancelText { get; set; } = "Cancel";
        public bool UseCompatibleTextRendering { get; set; }
        public event EventHandler CheckedValuesChanged, ButtonClick, CloseUp;

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            ButtonClick?.Invoke(this, e);
            BeginInvoke((Action)ShowChecks);
        }

        void ShowChecks()
        {
            DroppedDown = false;
            var list = new CheckedListBox { Width = Math.Max(Width, 200), Height = 200, CheckOnClick = true, RightToLeft = RightToLeft };
            var sel = DropDownList.RootTable.Columns["IsSelected"];
            for (int i = 0; i < DropDownList.RowCount; i++)
            {
                var cells = DropDownList.Rows[i].Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible && c.ColumnIndex != sel.Dgv.Index);
                list.Items.Add(string.Join("   ", cells.Select(c => Convert.ToString(c.Value))), Equals(DropDownList.Rows[i].Cells[sel.Dgv.Index].Value, true));
            }
            var ok = new Button { Text = ButtonOKText, Dock = DockStyle.Left, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = ButtonCancelText, Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            var buttons = new Panel { Height = 28, Dock = DockStyle.Bottom };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            list.Dock = DockStyle.Fill;
            using (var f = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, AcceptButton = ok, CancelButton = cancel })
            {
                f.Controls.Add(list);
                f.Controls.Add(buttons);
                f.Location = PointToScreen(new Point(0, Height));
                f.Size = new Size(list.Width, 228);
                if (f.ShowDialog(this) != DialogResult.OK) { CloseUp?.Invoke(this, EventArgs.Empty); return; }
                for (int i = 0; i < DropDownList.RowCount; i++)
                {
                    DropDownList.Row = i;
                    DropDownList.SetValue("IsSelected", list.GetItemChecked(i));
                }
            }
            CheckedValuesChanged?.Invoke(this, EventArgs.Empty);
            CloseUp?.Invoke(this, EventArgs.Empty);
        }
    }
}
