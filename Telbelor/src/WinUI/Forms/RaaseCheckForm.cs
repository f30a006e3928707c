using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The cheques' due-date average (راس چک): the due date of all the cheques taken together, each
    /// weighted by its amount. The cheque lists pass their chosen cheques (amount and Shamsi due
    /// date), which are shown and averaged at once; opened from the menu the grid is empty and the
    /// user types the cheques in, then asks for the average.
    /// </summary>
    public partial class RaaseCheckForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private bool _FromList;

        public RaaseCheckForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "راس چکها";
        }

        public RaaseCheckForm(IList<RaasDTO> myList)
            : this()
        {
            _FromList = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.ReadOnly = true;
            foreach (RaasDTO theRaas in myList)
            {
                dataGridView1.Rows.Add(theRaas.MyDate, theRaas.MyPrice);
            }
        }

        private void RaaseCheckForm_Load(object sender, EventArgs e)
        {
            if (_FromList) Calculate();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sum of amounts and the amount-weighted average of the due dates, counted in days from the
        /// earliest due date and rounded to the nearest day. A row with a wrong date is refused and
        /// nothing is shown.
        /// </summary>
        private void Calculate()
        {
            textBox_RaasDate.Text = "";
            numericEditBox_SumPrice.Value = 0;
            List<DateTime> myDates = new List<DateTime>();
            List<decimal> myPrices = new List<decimal>();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                DataGridViewRow theRow = dataGridView1.Rows[i];
                if (theRow.IsNewRow) continue;
                string myDate = Convert.ToString(theRow.Cells["MyDate"].Value).Trim();
                decimal myPrice;
                if (!decimal.TryParse(Convert.ToString(theRow.Cells["MyPrice"].Value), out myPrice)) myPrice = 0;
                if (myDate == "" && myPrice == 0) continue;
                if (myDate.Length != 10 || m_CommonDA.ShamsiDateIsTrue(myDate) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    dataGridView1.CurrentCell = theRow.Cells["MyDate"];
                    return;
                }
                myDates.Add(m_CommonDA.ShamsiToMiladi(myDate));
                myPrices.Add(myPrice);
            }

            decimal mySum = 0;
            foreach (decimal p in myPrices) mySum += p;
            numericEditBox_SumPrice.Value = mySum;
            if (myDates.Count == 0 || mySum == 0) return;

            DateTime myFirst = myDates[0];
            foreach (DateTime d in myDates) if (d < myFirst) myFirst = d;
            decimal myDays = 0;
            for (int i = 0; i < myDates.Count; i++)
            {
                myDays += myPrices[i] * (decimal)(myDates[i] - myFirst).TotalDays;
            }
            DateTime myRaas = myFirst.AddDays((double)Math.Round(myDays / mySum, MidpointRounding.AwayFromZero));
            textBox_RaasDate.Text = m_CommonDA.MiladiToShamsi(myRaas);
        }
    }
}
