/*
 * Assigns one route, chosen from a combo bound to all AndroidMasir rows, to every active customer
 * ticked in the grid. The save button gathers the ticked CustomerId values and calls
 * SetMasirForCustomer once per customer. It then unticks everything and reloads the grid, so the
 * form stays open for the next route.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تعیین مسیر برای طرف حسابها ، از لیست طرف حسابها باز می شود
    /// طرف حسابهای علامت خورده به مسیر انتخاب شده منتسب می شوند
    /// </summary>
    public partial class SetMasirForCustomerForm : BaseForm1
    {
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.AndroidMasirDA m_AndroidMasirDA;

        public SetMasirForCustomerForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_AndroidMasirDA = new Telbelor.DA.AndroidMasirDA();

            System.Data.DataSet ds = m_AndroidMasirDA.FindAllMasir("");
            comboBox_Masir.DataSource = ds.Tables["AndroidMasir"];
            comboBox_Masir.DisplayMember = "MasirName";
            comboBox_Masir.ValueMember = "MasirId";
            // No route is preselected, so SelectedValue stays null until the user picks one, and
            // the save handler rejects that state.
            comboBox_Masir.SelectedIndex = -1;
            ds = null;

            RefreshGrid();
        }

        private void SetMasirForCustomerForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// Rebinding drops all ticks; the filter keeps only active customers, ordered by full name.
        /// </summary>
        private void RefreshGrid()
        {
            dataGridView1.DataSource = m_CustomerDA.FindSetVasetehForCustomerDTO(" where (dbo.Customer.IsActive = 1) order by dbo.Customer.FullName ");
        }

        private void comboBox_Masir_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Masir.SelectedValue != null)
                errorProvider1.SetError(comboBox_Masir, "");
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
        /// مسیر انتخاب شده برای طرف حسابهای علامت خورده ثبت می شود و فرم برای مسیر بعدی باز می ماند
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_Masir.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Masir, "لطفا مسیر را انتخاب کنید");
                return;
            }
            dataGridView1.EndEdit();
            List<int> lstCustomerId = new List<int>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Convert.ToBoolean returns false for a null cell, so rows the user never touched
                // count as unticked.
                if (Convert.ToBoolean(r.Cells["Select"].Value))
                    lstCustomerId.Add(Convert.ToInt32(r.Cells["CustomerId"].Value));
            }
            if (lstCustomerId.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nهیچ طرف حسابی انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // For example, route 3 with customers 5 and 9 ticked gives SetMasirForCustomer(3, 5)
            // and then SetMasirForCustomer(3, 9).
            int MasirId = Convert.ToInt32(comboBox_Masir.SelectedValue);
            foreach (int CustomerId in lstCustomerId)
                m_CustomerDA.SetMasirForCustomer(MasirId, CustomerId);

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
