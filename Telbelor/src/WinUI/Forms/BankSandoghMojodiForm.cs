/*
 * Asks for one opening balance amount for the named account, with the field preset to the current
 * value. LastMojodi keeps the given value until OK copies the edited amount into it, so after
 * Cancel it still holds the original.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The opening balance of one cash or bank account for BankSandoghAvvaleDorehList, which reads
    /// LastMojodi when the form returns OK.
    /// </summary>
    public partial class BankSandoghMojodiForm : BaseForm1
    {
        public decimal LastMojodi;

        public BankSandoghMojodiForm(string SarfaslName, decimal Mojodi)
        {
            InitializeComponent();
            this.Text = "موجودی اول دوره";
            label_Name.Text = SarfaslName;
            label1.Text = "موجودی";
            LastMojodi = Mojodi;
            numericEditBox_Mablagh.Value = Mojodi;
        }

        private void BankSandoghMojodiForm_Load(object sender, EventArgs e)
        {
            numericEditBox_Mablagh.Select();
        }

        /// <summary>
        /// OK and Cancel both set DialogResult before closing, and AcceptButton and CancelButton
        /// send Enter and Esc to these handlers.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            LastMojodi = Convert.ToDecimal(numericEditBox_Mablagh.Value);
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
