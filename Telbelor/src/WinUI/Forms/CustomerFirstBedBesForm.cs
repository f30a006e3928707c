/*
 * Shows a signed opening balance as a positive amount plus a بدهكار/بستانكار choice, and on OK
 * turns them back into a signed integer in FirstBedBes. For example, -500 shows as 500 with
 * بستانكار checked, and confirming gives -500 again.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The opening balance typed on the customer form (CustomersForm), which reads FirstBedBes when
    /// the form returns OK: the amount, positive for بدهكار, negative for بستانكار.
    /// </summary>
    public partial class CustomerFirstBedBesForm : BaseForm1
    {
        public int FirstBedBes;

        public CustomerFirstBedBesForm()
            : this(0)
        {
        }

        public CustomerFirstBedBesForm(decimal _FirstBedBes)
        {
            InitializeComponent();
            this.Text = "مانده اول دوره طرف حساب";
            label_Name.Text = "مانده اول دوره";
            // Set here so that Cancel returns the passed value unchanged. Convert.ToInt32 rounds
            // any fraction and throws outside int range.
            FirstBedBes = Convert.ToInt32(_FirstBedBes);
            numericEditBox_Mablagh.Value = Math.Abs(_FirstBedBes);
            // A balance of zero counts as بدهكار.
            radioButton_Bes.Checked = _FirstBedBes < 0;
            radioButton_Bed.Checked = _FirstBedBes >= 0;
        }

        private void CustomerFirstBedBesForm_Load(object sender, EventArgs e)
        {
            // Puts focus in the amount box when the form opens.
            numericEditBox_Mablagh.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The amount is made non-negative, and then the radio button gives the sign, e.g. 1200
            // with بستانكار gives -1200.
            int myMablagh = Convert.ToInt32(Math.Abs(Convert.ToDecimal(numericEditBox_Mablagh.Value)));
            FirstBedBes = radioButton_Bes.Checked ? -myMablagh : myMablagh;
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
