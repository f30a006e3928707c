using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Tells the user that a voucher was saved and under which number ("12" or "12/3"). Some
    /// callers (CheckDA) show it before they commit the voucher's transaction, so it reads
    /// nothing from the database.
    /// </summary>
    public partial class SabtSanadForm : BaseForm1
    {
        public SabtSanadForm(int SanadId, string SanadNumber)
        {
            InitializeComponent();
            this.Text = "ثبت سند حسابداری";
            label_SanadNumber.Text = SanadNumber;
        }

        private void SabtSanadForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            uiButton1.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
