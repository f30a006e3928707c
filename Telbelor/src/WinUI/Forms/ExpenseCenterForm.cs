using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح مرکز هزینه
    /// ExpenseCenterList saves: on OK it reads ExpenceCenter_Data and inserts or updates it itself.
    /// </summary>
    public partial class ExpenseCenterForm : BaseForm1
    {
        public ExpenseCenterDATA ExpenceCenter_Data;
        private CustomerDA m_CustomerDA;

        //true=دراین فرم ارور داده شده است
        //false=درین فرم ارور وجود ندارد
        private bool _Error;

        //دراین تابع مرکز هزینه جدید ایجاد می گردد
        public ExpenseCenterForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            ExpenceCenter_Data = new ExpenseCenterDATA();
            this.Text = "معرفی مرکز هزینه";
            FillCustomers();
            comboBox_Customer.SelectedValue = 0;
            textBox_ExpenseCenterName.Select();
        }

        //دراین تابع مرکز هزینه ارسالی اصلاح می گردد
        public ExpenseCenterForm(ExpenseCenterDATA myExpenseCenter)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            ExpenceCenter_Data = myExpenseCenter;
            this.Text = "اصلاح مرکز هزینه";
            FillCustomers();
            textBox_ExpenseCenterName.Text = myExpenseCenter.ExpenseCenterName;
            comboBox_Customer.SelectedValue = myExpenseCenter.CustomerId;
            textBox_ExpenseCenterName.Select();
        }

        // The customers to tie the centre to; the first, empty row is no customer (CustomerId 0).
        private void FillCustomers()
        {
            System.Data.DataSet DS = m_CustomerDA.FindAllCustomer(" WHERE (IsActive=1) ");
            DataTable table = DS.Tables["Customer"];
            DataRow none = table.NewRow();
            none["CustomerId"] = 0;
            none["CustomerName"] = "";
            table.Rows.InsertAt(none, 0);
            comboBox_Customer.DataSource = table;
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
        }

        /// <summary>
        /// Enter passes; any other key opens CustomersList with it as the first letter of the
        /// search, and the customer chosen there is selected.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            e.Handled = true;
            CustomersList myCustomersList = new CustomersList(e.KeyChar, "FullName", false);
            if (myCustomersList.ShowDialog() == DialogResult.OK && myCustomersList.myCustomerData != null)
            {
                FillCustomers();
                comboBox_Customer.SelectedValue = myCustomersList.myCustomerData.CustomerId;
            }
        }

        /// <summary>
        /// تایید : fills ExpenceCenter_Data for the list; an empty name keeps the form open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_ExpenseCenterName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ExpenseCenterName, "لطفا نام مرکز هزینه را وارد کنید");
                return;
            }
            _Error = false;
            ExpenceCenter_Data.ExpenseCenterName = SafeFarsiStr(textBox_ExpenseCenterName.Text);
            ExpenceCenter_Data.CustomerId = (comboBox_Customer.SelectedValue == null) ? 0 : Convert.ToInt32(comboBox_Customer.SelectedValue);
            // The date the centre was last written.
            ExpenceCenter_Data.LastDate = DateTime.Now;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void ExpenseCenterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            _Error = false;
        }

        private void textBox_ExpenseCenterName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ExpenseCenterName.Text.Trim() != "")
                errorProvider1.SetError(textBox_ExpenseCenterName, "");
        }

        private void textBox_ExpenseCenterName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                comboBox_Customer.Select();
        }
    }
}
