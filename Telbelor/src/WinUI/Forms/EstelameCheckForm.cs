using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Enquiry of a cheque from the cheque collection form: a received (CheckIn true) or paid cheque
    /// found by its number, account number or back number, shown with its voucher, owner or payee,
    /// dates, amount and state (CheckDA.FindEstelamCheckIn / FindEstelamCheckOut).
    /// </summary>
    public partial class EstelameCheckForm : BaseForm1
    {
        private bool _CheckIn;
        private CheckDA m_CheckDA;
        private CommonDA m_CommonDA;

        public EstelameCheckForm(bool CheckIn)
        {
            InitializeComponent();
            _CheckIn = CheckIn;
            m_CheckDA = new CheckDA();
            m_CommonDA = new CommonDA();
            this.Text = _CheckIn ? "استعلام چک دریافتی" : "استعلام چک پرداختی";
            numericEditBox_BackNumber.Visible = _CheckIn;
            label3.Visible = _CheckIn;
        }

        private void EstelameCheckForm_Load(object sender, EventArgs e)
        {
            textBox_CheckNumber.Select();
        }

        private void textBox_CheckNumber_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(textBox_CheckNumber, "");
        }

        /// <summary>
        /// Looks the cheques up by the fields filled in; every filled field must match.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string myNumber = textBox_CheckNumber.Text.Trim();
            string myAccount = textBox_AccountNumber.Text.Trim();
            int myBack = _CheckIn ? Convert.ToInt32(numericEditBox_BackNumber.Value) : 0;
            if (myNumber == "" && myAccount == "" && myBack == 0)
            {
                errorProvider1.SetError(textBox_CheckNumber, "لطفا شماره چك را وارد كنيد");
                return;
            }
            IList<EstelamCheckDTO> myList = _CheckIn ? m_CheckDA.FindEstelamCheckIn("") : m_CheckDA.FindEstelamCheckOut("");
            var myFound = myList.Where(c => (myNumber == "" || c.CheckNumber.Contains(myNumber))
                                          && (myAccount == "" || c.AccountNumber.Contains(myAccount))
                                          && (myBack == 0 || c.BackNumber == myBack));
            dataGridView1.Rows.Clear();
            foreach (EstelamCheckDTO c in myFound)
            {
                dataGridView1.Rows.Add(c.CheckNumber, c.BackNumber, c.BankName, c.BranchName, c.AccountNumber,
                    m_CommonDA.MiladiToShamsi(c.SodoorDate), m_CommonDA.MiladiToShamsi(c.SarresidDate), c.Price,
                    c.CustomerName, c.SanadNumber, c.CheckStatus, c.Comment);
            }
            label_Count.Text = "تعداد : " + dataGridView1.RowCount;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
