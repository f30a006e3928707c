using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A customer's opening balance for CustomersList, which stores BedBes when the form returns OK:
    /// the amount, positive when the customer owes us (بدهكار), negative when we owe the customer
    /// (بستانكار), as the customer's FirstBedBes holds it.
    /// </summary>
    public partial class BedBesAvvaledorehForm : BaseForm1
    {
        public decimal BedBes;

        public BedBesAvvaledorehForm(CustomerData myCustomer)
        {
            InitializeComponent();
            this.Text = "مانده اول دوره طرف حساب";
            label_Name.Text = myCustomer.FirstName + " " + myCustomer.LastName;
            BedBes = myCustomer.FirstBedBes;
            numericEditBox_Mablagh.Value = Math.Abs(BedBes);
            radioButton_Bes.Checked = BedBes < 0;
            radioButton_Bed.Checked = BedBes >= 0;
        }

        private void BedBesAvvaledorehForm_Load(object sender, EventArgs e)
        {
            numericEditBox_Mablagh.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            decimal myMablagh = Math.Abs(Convert.ToDecimal(numericEditBox_Mablagh.Value));
            BedBes = radioButton_Bes.Checked ? -myMablagh : myMablagh;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
