/*
 * Edits one employee's pay item for a month. The constructor puts the column titles on the labels,
 * then offers employees (new mode) or shows the one being edited, and copies each item property
 * into its box by reflection on the box's name. Pair builds the label and box pairs and registers
 * each box in _Boxes, which every later loop indexes by ColumnCode - 1. Leaving a box recomputes
 * the columns that depend on it. OK copies every box back into the item and then inserts or
 * updates it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.HoghoghDA;
using Telbelor.Model.Data.HoghoghData;

namespace Telbelor.WinUI.Forms.HoghoghForm
{
    /// <summary>
    /// One employee's pay for the month of HoghoghDastmozdData, which HoghoghDastmozdRizList opens,
    /// inserted (new) or updated (edit) through HoghoghDastmozdItemDA. Each
    /// box belongs to the column whose ColumnCode is its place in _Boxes; the codes follow
    /// HoghoghDastmozdList's payslip print (1 HoghoghRoozaneh … 55 Kasr20) and the item's own
    /// field order for the totals after them.
    /// </summary>
    public partial class HoghoghDastmozdForm
    {
        /// <summary>
        /// Position in this list is ColumnCode - 1. Each box's Tag holds its label.
        /// </summary>
        private List<Control> _Boxes = new List<Control>();

        public HoghoghDastmozdForm(HoghoghDastmozdDATA HoghoghDastmozdData, IList<HoghoghColumnDATA> HoghoghColumns)
            : this(HoghoghDastmozdData, null, HoghoghColumns)
        {
        }

        public HoghoghDastmozdForm(HoghoghDastmozdDATA HoghoghDastmozdData, HoghoghDastmozdItemDATA HoghoghDastmozdItem, IList<HoghoghColumnDATA> HoghoghColumns)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_HoghoghDastmozdItemDA = new HoghoghDastmozdItemDA();
            my_HoghoghDastmozd = HoghoghDastmozdData;
            HoghoghColumnList = HoghoghColumns;
            // No item passed means new mode. The new item starts with its default field values.
            _NewMode = HoghoghDastmozdItem == null;
            myHoghoghDastmozdItem = HoghoghDastmozdItem ?? new HoghoghDastmozdItemDATA();
            label_YearValue.Text = my_HoghoghDastmozd.Year.ToString();
            label_MonthValue.Text = my_HoghoghDastmozd.Month.ToString();
            // A ColumnCode of 0, or one beyond the number of boxes, throws here.
            foreach (HoghoghColumnDATA c in HoghoghColumnList)
                ((Label)_Boxes[c.ColumnCode - 1].Tag).Text = c.TilteName;
            if (_NewMode)
            {
                // The same personnel the list offers: active, not yet in this month's payroll.
                DataTable karmandTable = m_CustomerDA.FindAllCustomer(" WHERE     (Personel = 1) AND (IsActive = 1) ").Tables["Customer"];
                IList<HoghoghDastmozdItemDATA> paidItems = m_HoghoghDastmozdItemDA.FillHoghoghDastmozdItemList(my_HoghoghDastmozd.HoghoghDastmozdId);
                // Select() returns an array of the rows, so rows can be removed from the table
                // inside this loop.
                foreach (DataRow karmandRow in karmandTable.Select())
                    if (paidItems.Any(x => x.CustomerId == Convert.ToInt32(karmandRow["CustomerId"])))
                        karmandTable.Rows.Remove(karmandRow);
                comboBox_Karmand.DataSource = karmandTable;
                comboBox_Karmand.DisplayMember = "CustomerName";
                comboBox_Karmand.ValueMember = "CustomerId";
            }
            else
            {
                comboBox_Karmand.Visible = false;
                label_CustomerNameInEditMode.Text = myHoghoghDastmozdItem.TheCustomer.FullName;
                textBox_PersoneliNo.Text = myHoghoghDastmozdItem.TheCustomer.CustomerCode;
            }
            // Every mapped property must be decimal. Otherwise the unboxing cast throws.
            foreach (Control b in _Boxes)
                SetValue(b, (decimal)Field(b).GetValue(myHoghoghDastmozdItem, null));
        }

        private void Pair<T>(Control page, string name, out Label label, out T box) where T : Control, new()
        {
            // Each earlier pair added two controls, so i is this pair's index. Three pairs go on
            // each row, 28 pixels apart. For example, i = 4 puts the label at (480, 38) with tab
            // index 8, and its box at (320, 38) with tab index 9.
            int i = page.Controls.Count / 2;
            label = new Label { Name = "label_" + name, Location = new Point(770 - (i % 3) * 290, 10 + (i / 3) * 28), Size = new Size(110, 20), TabIndex = 2 * i };
            // The prefix ends at the first '_', and Field strips it. The rest of the name must be
            // a property of HoghoghDastmozdItemDATA.
            box = new T { Name = (typeof(T) == typeof(TextBox) ? "textBox_" : "numericEditBox_") + name, Location = new Point(label.Left - 160, label.Top), Size = new Size(150, 21), TabIndex = 2 * i + 1, Tag = label };
            page.Controls.Add(label);
            page.Controls.Add(box);
            _Boxes.Add(box);
        }

        private static PropertyInfo Field(Control b)
        {
            // A name with no matching property gives null.
            return typeof(HoghoghDastmozdItemDATA).GetProperty(b.Name.Substring(b.Name.IndexOf('_') + 1));
        }

        private static decimal GetValue(Control b)
        {
            decimal d;
            // A '/' separator is read as a decimal point, so "2/5" gives 2.5. Text that does not
            // parse gives 0.
            decimal.TryParse(b.Text.Replace('/', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            return d;
        }

        private void SetValue(Control b, decimal v)
        {
            // TextBoxes get text formatted through FixedMyNumber. Numeric boxes take the value
            // directly.
            if (b is TextBox)
                b.Text = m_CommonDA.FixedMyNumber(v.ToString(CultureInfo.InvariantCulture));
            else
                ((Janus.Windows.GridEX.EditControls.NumericEditBox)b).Value = v;
        }

        /// <summary>
        /// Recomputes every column whose formula uses a changed column, starting from
        /// _CurentColumnIdDataChanged, in column order, then the columns using those in turn; a
        /// column is computed once per call. The formula is turned into text the way
        /// FormulForCalculatorHoghoghColumnForm builds it for its check (Type 1: operator by Id
        /// "+-*/()", Type 2: the column with that HoghoghColumnId, here its current value, Type 3:
        /// Value) and evaluated the way that form evaluates it (a DataColumn expression; a failing
        /// one gives 0).
        /// </summary>
        private void CalculateWithCurentColumnIdDataChanged()
        {
            // Holds the ids already computed. It starts with the edited column, so that column is
            // never overwritten.
            List<int> changed = new List<int> { _CurentColumnIdDataChanged };
            for (int i = 0; i < HoghoghColumnList.Count; i++)
            {
                HoghoghColumnDATA col = HoghoghColumnList[i];
                if (changed.Contains(col.HoghoghColumnId) || col.TheHoghoghColFormul == null || !col.TheHoghoghColFormul.Any(f => f.Type == 2 && changed.Contains(f.Id)))
                    continue;
                string exp = "";
                foreach (HoghoghColFormulDATA f in col.TheHoghoghColFormul)
                {
                    // Id 0 is '+', 2 is '*' and 5 is ')'. Ids outside 0–5 add nothing.
                    if (f.Type == 1 && f.Id >= 0 && f.Id < 6)
                        exp += "+-*/()"[f.Id];
                    if (f.Type == 2)
                    {
                        HoghoghColumnDATA inner = HoghoghColumnList.FirstOrDefault(c => c.HoghoghColumnId == f.Id);
                        // Each value is wrapped in parentheses, so a negative one such as (-5)
                        // stays a single operand. A referenced column that is not in the list
                        // counts as 0.
                        exp += "(" + (inner == null ? 0 : GetValue(_Boxes[inner.ColumnCode - 1])).ToString(CultureInfo.InvariantCulture) + ")";
                    }
                    if (f.Type == 3)
                        exp += f.Value.ToString(CultureInfo.InvariantCulture);
                }
                decimal value = 0;
                try
                {
                    // For example, "(2000000)*0.1" evaluates to 200000.
                    value = Convert.ToDecimal(new DataTable().Compute(exp, ""));
                }
                catch (Exception)
                {
                }
                changed.Add(col.HoghoghColumnId);
                SetValue(_Boxes[col.ColumnCode - 1], value);
                // Setting i to -1 restarts the scan from the first column after the loop's
                // increment. That catches earlier columns that depend on the one just set. Each
                // pass adds one id to changed, so there are at most as many passes as columns.
                i = -1;
            }
        }

        /// <summary>A box left after an edit recomputes the columns that use its column.</summary>
        private void numericEditBox_Leave(object sender, EventArgs e)
        {
            // The sender is matched by reference against each column's box. A box with no column
            // does nothing.
            HoghoghColumnDATA col = HoghoghColumnList.FirstOrDefault(c => _Boxes[c.ColumnCode - 1] == sender);
            if (col == null)
                return;
            _CurentColumnIdDataChanged = col.HoghoghColumnId;
            CalculateWithCurentColumnIdDataChanged();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // In new mode, nothing is saved until an employee is picked.
            if (_NewMode && comboBox_Karmand.SelectedValue == null)
                return;
            // Every box is written back, including boxes whose column is not in HoghoghColumnList.
            foreach (Control b in _Boxes)
                Field(b).SetValue(myHoghoghDastmozdItem, GetValue(b), null);
            if (_NewMode)
            {
                myHoghoghDastmozdItem.HoghoghDastmozdId = my_HoghoghDastmozd.HoghoghDastmozdId;
                myHoghoghDastmozdItem.CustomerId = Convert.ToInt32(comboBox_Karmand.SelectedValue);
                m_HoghoghDastmozdItemDA.Insert(myHoghoghDastmozdItem);
            }
            else
            {
                int NetWorkCode;
                m_HoghoghDastmozdItemDA.Update(myHoghoghDastmozdItem, out NetWorkCode);
                // -1 means another user deleted the record, and 1 means another user changed it.
                // Either way the message is shown and the form still returns OK.
                if (NetWorkCode == -1)
                    MessageBox.Show("حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                if (NetWorkCode == 1)
                    MessageBox.Show("حقوق و دستمزد مورد نظر توسط کاربر دیگری تغییر کرده است ", "خطای شبکه ");
            }
            DialogResult = DialogResult.OK;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal form without a result gives the caller Cancel.
            Close();
        }
    }
}
