/*
 * Assigns one intermediary, chosen from active customers flagged Vaseteh, to every active customer
 * ticked in the grid, optionally with a new commission. The commission box is enabled only while
 * checkBox_ChangeVasetehPorsant is ticked. The save button reads both, calls SetVasetehForCustomer
 * once per ticked customer, then unticks everything and reloads the grid so the form stays open
 * for the next intermediary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تعیین واسطه برای طرف حسابها ، از لیست طرف حسابها باز می شود
    /// طرف حسابهای علامت خورده به واسطه انتخاب شده منتسب می شوند و در صورت انتخاب ، پورسانت واسطه آنها نیز تغییر می کند
    /// </summary>
    public partial class SetVasetehForCustomerForm : BaseForm1
    {
        private CustomerDA m_CustomerDA;

        public SetVasetehForCustomerForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();

            // The combo lists rows from the Customer table itself, showing CustomerName and
            // returning the intermediary's CustomerId as SelectedValue.
            System.Data.DataSet ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            comboBox_Vaseteh.SelectedIndex = -1;
            ds = null;

            // Starts disabled to match the unticked commission check box;
            // checkBox_ChangeVasetehPorsant_CheckedChanged keeps the two in step from then on.
            numericEditBox_VasetehPorsant.Enabled = false;
            RefreshGrid();
        }

        private void SetVasetehForCustomerForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void RefreshGrid()
        {
            dataGridView1.DataSource = m_CustomerDA.FindSetVasetehForCustomerDTO(" where (dbo.Customer.IsActive = 1) order by dbo.Customer.FullName ");
        }

        private void comboBox_Vaseteh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
                errorProvider1.SetError(comboBox_Vaseteh, "");
        }

        private void checkBox_ChangeVasetehPorsant_CheckedChanged(object sender, EventArgs e)
        {
            numericEditBox_VasetehPorsant.Enabled = checkBox_ChangeVasetehPorsant.Checked;
        }

        private void checkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            // Commits any pending cell edit first so the cell being edited also takes the new
            // value.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
                r.Cells["Select"].Value = checkBox_All.Checked;
        }

        /// <summary>
        /// واسطه انتخاب شده برای طرف حسابهای علامت خورده ثبت می شود و فرم برای واسطه بعدی باز می ماند
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Vaseteh, "لطفا واسطه را انتخاب کنید");
                return;
            }
            dataGridView1.EndEdit();
            List<int> lstCustomerId = new List<int>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // A null Select cell converts to false, so rows the user never touched count as
                // unticked.
                if (Convert.ToBoolean(r.Cells["Select"].Value))
                    lstCustomerId.Add(Convert.ToInt32(r.Cells["CustomerId"].Value));
            }
            if (lstCustomerId.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nهیچ طرف حسابی انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // VasetehCode holds the intermediary's CustomerId; the commission value is read even
            // when the flag is off and is passed along with it.
            int VasetehCode = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
            bool ChangeVasetehPorsant = checkBox_ChangeVasetehPorsant.Checked;
            decimal VasetehPorsant = Convert.ToDecimal(numericEditBox_VasetehPorsant.Value);
            // For example, intermediary 12 with the flag on, commission 2.5 and customers 5 and 9
            // ticked gives SetVasetehForCustomer(12, 5, true, 2.5) and then
            // SetVasetehForCustomer(12, 9, true, 2.5).
            foreach (int CustomerId in lstCustomerId)
                m_CustomerDA.SetVasetehForCustomer(VasetehCode, CustomerId, ChangeVasetehPorsant, VasetehPorsant);

            // Unticking fires checkBox_All_CheckedChanged, which clears every tick before the grid
            // is rebound.
            checkBox_All.Checked = false;
            RefreshGrid();
            MessageBox.Show("عملیات انجام شد");
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
