/*
 * Shows a small modal box that takes one value and, when OK is pressed, leaves it in retValue for
 * the caller to read after ShowDialog returns. The mode picks the input: a list-only combo for 5
 * and 10, and for every other mode a text box whose key filter depends on the mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Asks for one condition value of an advanced-print filter. The mode says what is typed:
    /// 1 text, 2 number, 3 Shamsi date, 4 and 6 digits, 7 Miladi date, 5 one of the given items,
    /// 10 a row of the given table (retValue is then its key).
    /// </summary>
    public class AdvancedPrintColorButtonClickForm : Form
    {
        public enum ModeTypes { String = 1, MiladiDate = 7 }

        /// <summary>
        /// Stays null unless OK is pressed. Pressing Enter also reaches the OK handler, because
        /// that button is the AcceptButton.
        /// </summary>
        public object retValue;
        private int myMode;
        private TextBox textBox_Value = new TextBox();
        private ComboBox comboBox_Value = new ComboBox();

        public AdvancedPrintColorButtonClickForm(string Caption, object Value, int MaxLength, int Mode)
            : this(Caption, Value, MaxLength, Mode, new List<string>())
        {
        }

        public AdvancedPrintColorButtonClickForm(string Caption, object Value, int MaxLength, int Mode, IList<string> Items)
        {
            myMode = Mode;
            Text = Caption;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 75);
            Control input = textBox_Value;
            if (Mode == 5 || Mode == 10)
            {
                comboBox_Value.DropDownStyle = ComboBoxStyle.DropDownList;
                foreach (string item in Items) comboBox_Value.Items.Add(item);
                input = comboBox_Value;
            }
            // The text box gets MaxLength, Value and the key filter even in modes 5 and 10, so
            // Value is never preselected in the combo.
            textBox_Value.MaxLength = MaxLength;
            textBox_Value.Text = Convert.ToString(Value);
            textBox_Value.KeyPress += textBox_Value_KeyPress;
            input.Dock = DockStyle.Top;
            Button button_OK = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            button_OK.Click += button_OK_Click;
            AcceptButton = button_OK;
            // Docking runs from the last control to the first, so the button takes the bottom and
            // the label sits above the input.
            Controls.AddRange(new Control[] { input, new Label { Text = Caption, Dock = DockStyle.Top }, button_OK });
        }

        public AdvancedPrintColorButtonClickForm(string Caption, object Value, int MaxLength, int Mode, System.Data.DataSet Source, string TableName, string DisplayMember, string ValueMember)
            : this(Caption, Value, MaxLength, Mode, new List<string>())
        {
            comboBox_Value.DisplayMember = DisplayMember;
            comboBox_Value.ValueMember = ValueMember;
            // With a bound table, SelectedValue gives the selected row's ValueMember column, and
            // that is what mode 10 returns.
            comboBox_Value.DataSource = Source.Tables[TableName];
        }

        private void textBox_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace always pass. Mode 2 accepts "-12.5" but blocks "a",
            // modes 4 and 6 allow digits only, and a null list (modes 1, 5, 10) filters nothing.
            string allowed = myMode == 2 ? ".-" : myMode == 3 || myMode == 7 ? "/" : myMode == 4 || myMode == 6 ? "" : null;
            e.Handled = allowed != null && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && allowed.IndexOf(e.KeyChar) < 0;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Text-box modes return the string as typed, with no parsing here.
            retValue = myMode == 10 ? comboBox_Value.SelectedValue : myMode == 5 ? comboBox_Value.Text : (object)textBox_Value.Text;
        }
    }
}
